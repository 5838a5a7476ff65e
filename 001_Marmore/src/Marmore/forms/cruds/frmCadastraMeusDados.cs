using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraMeusDados : Form
    {
        public frmCadastraMeusDados()
        {
            InitializeComponent();
        }

        private void frmCadastraMeusDados_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }
    }
}
