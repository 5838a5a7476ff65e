using System;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmPleaseWait : Form
    {
        private readonly Action acao;

        public frmPleaseWait(Action acao)
        {
            InitializeComponent();
            this.acao = acao;
        }

        //Mostra a mensagem e só então executa a ação; fecha sozinho ao terminar
        private void frmPleaseWait_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                acao?.Invoke();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
