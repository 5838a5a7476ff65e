/*
 * Shows the running assembly's name and version, read by reflection when the form is built; OK
 * closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmSobre : Form
    {
        public frmSobre()
        {
            InitializeComponent();
            AssemblyName programa = Assembly.GetExecutingAssembly().GetName();
            lblNome.Text = programa.Name;
            lblVersao.Text = "Versão " + programa.Version;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
