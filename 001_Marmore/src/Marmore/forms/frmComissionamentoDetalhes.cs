using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmComissionamentoDetalhes : Form
    {
        public frmComissionamentoDetalhes(Pedido pedido)
        {
            InitializeComponent();
        }
    }
}
