using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmProdutoBaseEmprsa : Form
    {
        public frmProdutoBaseEmprsa(List<ProdutoBase> produtos)
        {
            InitializeComponent();
        }
    }
}
