/*
 * Sorts exceptions into network errors and timeouts by walking each InnerException chain, then
 * turns them into what the user sees. Tratar logs every error. For network errors it also asks
 * MonitorConexao for an immediate check and shows a warning box. For anything else it builds a
 * small dialog whose button copies a detail report to the clipboard. A static flag keeps a second
 * error from opening another window while one is on screen. TratarFatal logs at fatal level,
 * flushes the log and shows a closing notice, swallowing any failure of its own.
 */
using NLog;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Marmore.helpers
{
    public static class TratadorErros
    {
        public const string MensagemSemConexao = "Não foi possível conectar ao servidor.\n\nVerifique sua conexão com a internet e tente novamente.";
        public const string MensagemTimeout = "O servidor demorou muito para responder.\n\nVerifique sua conexão com a internet e tente novamente.";
        private const string MensagemErroInesperado = "Ocorreu um erro inesperado.\n\nSe o problema persistir, clique em \"Copiar detalhes\" e envie para o suporte.";

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Plain static bool, true only while Tratar is showing a window. It is reset in finally,
        /// so every path out of Tratar clears it.
        /// </summary>
        private static bool bExibindoErro = false;

        /// <summary>
        /// Verifica se o erro foi causado por falta de conexão ou falha ao acessar o servidor.
        /// </summary>
        public static bool IsErroDeRede(Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                // TaskCanceledException also counts here, so every timeout passes this test too.
                // Example: an AggregateException wrapping an HttpRequestException returns true on
                // the second step of the loop.
                if (e is HttpRequestException || e is WebException || e is SocketException || e is TaskCanceledException)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when any exception in the chain, including the outer one, is a
        /// TaskCanceledException.
        /// </summary>
        public static bool IsTimeout(Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (e is TaskCanceledException) return true;
            }
            return false;
        }

        /// <summary>
        /// Mensagem exibível para um erro de rede (timeout, servidor fora do ar ou sem internet).
        /// </summary>
        public static string MensagemAmigavel(Exception ex)
        {
            // Timeout is tested first because timeouts also satisfy IsErroDeRede; swapping the two
            // checks would show MensagemSemConexao for timeouts.
            if (IsTimeout(ex)) return MensagemTimeout;
            if (IsErroDeRede(ex)) return MensagemSemConexao;
            // Errors that are neither timeouts nor network errors fall back to the exception's own
            // message.
            return ex.Message;
        }

        /// <summary>
        /// Registra em log e exibe a janela de erro para o usuário,
        /// </summary>
        public static void Tratar(Exception ex)
        {
            // Logging comes before the flag check, so errors that arrive while a window is open
            // are still recorded, just not shown.
            _logger.Error(ex, "Erro não tratado");

            if (bExibindoErro) return;

            bExibindoErro = true;
            try
            {
                if (IsErroDeRede(ex))
                {
                    // Queues a background connection check, so status labels can change without
                    // waiting for the monitor's next timer tick.
                    MonitorConexao.VerificarAgora();
                    MessageBox.Show(MensagemAmigavel(ex),
                        "Sem conexão",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Returning from inside the try still runs finally, which clears the flag.
                    return;
                }

                exibirErroInesperado(ex);
            }
            catch (Exception e)
            {
                _logger.Error(e, "Falha ao exibir mensagem de erro");
            }
            finally
            {
                // Clearing here means a failure while showing a window does not block every later
                // error window.
                bExibindoErro = false;
            }
        }

        /// <summary>
        /// Registra um erro capturado no AppDomain inteiro, que não tem com quem conversar.
        /// </summary>
        public static void TratarFatal(Exception ex)
        {
            try
            {
                _logger.Fatal(ex, "Erro fatal não tratado");
                // Flushes so that buffered log entries are written before the process may end.
                LogManager.Flush();

                MessageBox.Show(
                    "Ocorreu um erro inesperado e o sistema precisa ser fechado.\n\nSe o problema persistir, entre em contato com o suporte.",
                    "Erro",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Monta e exibe, em um diálogo, a janela de erro inesperado
        /// </summary>
        private static void exibirErroInesperado(Exception ex)
        {
            // The using block disposes the form and the controls it owns once ShowDialog returns.
            using (Form frmErro = new Form())
            {
                frmErro.Text = "Erro";
                frmErro.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmErro.StartPosition = FormStartPosition.CenterScreen;
                frmErro.MinimizeBox = false;
                frmErro.MaximizeBox = false;
                frmErro.ShowInTaskbar = false;
                frmErro.ClientSize = new Size(420, 150);
                frmErro.Font = new Font("Segoe UI", 9F);

                PictureBox pbIcone = new PictureBox();
                pbIcone.Image = SystemIcons.Error.ToBitmap();
                pbIcone.SizeMode = PictureBoxSizeMode.AutoSize;
                pbIcone.Location = new Point(20, 20);

                Label lblMensagem = new Label();
                lblMensagem.Text = MensagemErroInesperado;
                lblMensagem.Location = new Point(70, 20);
                lblMensagem.Size = new Size(330, 70);

                Button btnCopiar = new Button();
                btnCopiar.Text = "Copiar detalhes";
                btnCopiar.Size = new Size(120, 28);
                btnCopiar.Location = new Point(200, 105);
                btnCopiar.Click += (s, e) =>
                {
                    try
                    {
                        // The report is built only when the button is clicked; if the clipboard
                        // call fails, the button keeps its original text.
                        Clipboard.SetText(montarDetalhes(ex));
                        btnCopiar.Text = "Copiado!";
                    }
                    catch (Exception) { }
                };

                Button btnOk = new Button();
                btnOk.Text = "OK";
                btnOk.Size = new Size(80, 28);
                btnOk.Location = new Point(325, 105);
                // Setting DialogResult closes the modal dialog on click; AcceptButton and
                // CancelButton below map Enter and Escape to this same button.
                btnOk.DialogResult = DialogResult.OK;

                frmErro.Controls.AddRange(new Control[] { pbIcone, lblMensagem, btnCopiar, btnOk });
                frmErro.AcceptButton = btnOk;
                frmErro.CancelButton = btnOk;

                frmErro.ShowDialog();
            }
        }

        /// <summary>
        /// Monta o texto com os detalhes do erro
        /// </summary>
        private static string montarDetalhes(Exception ex)
        {
            string _versao = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
            // With no logged-in user, the company and user lines come out empty instead of
            // throwing.
            string _empresa = frmPrincipal.Global.usuarioLogado?.s_empresa ?? "";
            string _usuario = frmPrincipal.Global.usuarioLogado?.s_nome ?? "";

            StringWriter sw = new StringWriter();
            sw.WriteLine("Data: " + Utils.getDataHoraAtual());
            sw.WriteLine("Versão: " + _versao);
            sw.WriteLine("Empresa: " + _empresa);
            sw.WriteLine("Usuário: " + _usuario);
            sw.WriteLine();
            sw.WriteLine(ex.ToString());

            return sw.ToString();
        }
    }
}
