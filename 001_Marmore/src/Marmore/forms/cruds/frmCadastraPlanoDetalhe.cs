using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraPlanoDetalhe : Form
    {
        public Plano PlanoSalvo { get; private set; }

        public static string DescricaoPeriodicidade(string s_periodicidade)
        {
            return s_periodicidade;
        }

        public static string DescricaoCobranca(string s_tipo_cobranca)
        {
            return s_tipo_cobranca;
        }

        public frmCadastraPlanoDetalhe(Plano plano)
        {
            InitializeComponent();
        }
    }
}
