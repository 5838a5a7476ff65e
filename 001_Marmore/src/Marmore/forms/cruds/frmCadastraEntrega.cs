using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraEntrega : Form
    {
        public frmCadastraEntrega()
        {
            InitializeComponent();
        }

        private void frmCadastraEntrega_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }
    }
}
