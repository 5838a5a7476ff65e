using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmComissaoDetalhea : Form
    {
        public frmComissaoDetalhea(long id_comissionado, DateTime? data)
        {
            InitializeComponent();
        }
    }
}
