using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraCliente : Form
    {
        public Cliente clienteOriginal;

        public frmCadastraCliente()
            : this(0)
        {
        }

        public frmCadastraCliente(long id)
        {
            InitializeComponent();
        }

        private void frmCadastraCliente_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }
    }
}
