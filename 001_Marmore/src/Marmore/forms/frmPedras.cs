using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmPedras : Form
    {
        public void adicionaNovoItem()
        {
        }

        public void removeItem(PedidoItemPeca peca)
        {
        }

        public void changeCurrentItem(PedidoItemPeca peca)
        {
        }

        public void removeAnexo(Anexo anexo)
        {
        }

        public void AlterarAnexo(Anexo anexo)
        {
        }

        public class Anexo
        {
            public bool flagPDF { get; set; }
            public bool flagImagem { get; set; }
            public bool b_projeto_corte { get; set; }
            public long id_pedido_item { get; set; }
            public string caminhoArquivo { get; set; }
            public string urlArquivo { get; set; }
            public string descricaoArquivo { get; set; }
        }

        public frmPedras(Pedido pedido)
        {
            InitializeComponent();
        }

        public frmPedras(PedidoItem item)
        {
            InitializeComponent();
        }
    }
}
