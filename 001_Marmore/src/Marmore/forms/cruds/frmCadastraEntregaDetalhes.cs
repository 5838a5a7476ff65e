using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraEntregaDetalhes : Form
    {
        public frmCadastraEntregaDetalhes(long id_pedido)
        {
            InitializeComponent();
        }
    }
}
