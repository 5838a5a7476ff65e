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

        //Mostra a mensagem e só então (no tick, já com a janela desenhada) executa a ação; fecha sozinho ao terminar
        private void frmPleaseWait_Shown(object sender, EventArgs e)
        {
            tmrAcao.Start();
        }

        private void tmrAcao_Tick(object sender, EventArgs e)
        {
            tmrAcao.Stop();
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
