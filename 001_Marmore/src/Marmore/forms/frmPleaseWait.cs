using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmPleaseWait : Form
    {
        public frmPleaseWait(Action acao)
        {
            InitializeComponent();
        }
    }
}
