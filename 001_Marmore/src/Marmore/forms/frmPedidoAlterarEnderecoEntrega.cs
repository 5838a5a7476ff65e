using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmPedidoAlterarEnderecoEntrega : Form
    {
        public Pedido pedido;

        public frmPedidoAlterarEnderecoEntrega(Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
        }
    }
}
