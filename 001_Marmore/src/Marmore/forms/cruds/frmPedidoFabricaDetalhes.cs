using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmPedidoFabricaDetalhes : Form
    {
        public frmPedidoFabricaDetalhes(long id)
        {
            InitializeComponent();
        }
    }
}
