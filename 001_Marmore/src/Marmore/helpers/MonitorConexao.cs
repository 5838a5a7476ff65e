using Marmore.daos;
using System;
using System.Drawing;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Marmore.helpers
{
    /// <summary>
    /// Monitora a conexão com a internet e o servidor da API, em segundo plano.
    /// </summary>
    public static class MonitorConexao
    {
        /// <summary>
        /// Intervalo entre verificações enquanto estiver online;
        /// </summary>
        private const int IntervaloOnlineMs = 30000;

        /// <summary>
        /// Intervalo entre verificações enquanto estiver sem conexão;
        /// </summary>
        private const int IntervaloSemConexaoMs = 5000;

        /// <summary>
        /// Tempo dado ao Windows para a interface de rede terminar de subir.
        /// </summary>
        private const int AtrasoReverificacaoMs = 3000;

        /// <summary>
        /// URL conhecida do Windows usada para confirmar se o problema é a internet ou apenas o nosso servidor.
        /// </summary>
        private const string UrlTesteInternet = "http://www.msftconnecttest.com/connecttest.txt";

        /// <summary>
        /// HttpClient próprio do monitor, com timeout curto.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient
        {
            Timeout = TimeSpan.FromSeconds(5)
        };

        private static System.Threading.Timer _timer;
        private static int _verificando = 0;

        /// <summary>
        /// Status atual da conexão.
        /// </summary>
        public static StatusConexao Status { get; private set; } = StatusConexao.Verificando;

        /// <summary>
        /// Instante da última verificação concluída.
        /// </summary>
        public static DateTime? UltimaVerificacao { get; private set; }

        /// <summary>
        /// Disparado sempre que o status muda.
        /// </summary>
        public static event EventHandler StatusMudou;

        /// <summary>
        /// Inicia o monitor: faz a primeira verificação e agenda as seguintes.
        /// Chamar uma única vez ao abrir o sistema.
        /// </summary>
        public static void Iniciar()
        {
            if (_timer != null) return;

            try
            {
                // Failures to subscribe are ignored, and the monitor then relies on the timer
                // alone.
                NetworkChange.NetworkAvailabilityChanged += (s, e) => aoMudarRede();
                NetworkChange.NetworkAddressChanged += (s, e) => aoMudarRede();
            }
            catch (Exception) { }

            // The timer is created stopped and only started on the next line, so _timer is already
            // assigned when the first callback runs. Otherwise definirStatus could find it still
            // null and skip adjusting the period.
            _timer = new System.Threading.Timer(_ => verificar(), null, Timeout.Infinite, Timeout.Infinite);
            _timer.Change(0, intervaloAtual());
        }

        /// <summary>
        /// Reage a qualquer mudança de rede: verifica na hora e de novo, para dar tempo de configurar
        /// </summary>
        private static void aoMudarRede()
        {
            VerificarAgora();
            // If the first check is still running after 3000 ms, the guard in verificar silently
            // drops this recheck.
            Task.Delay(AtrasoReverificacaoMs).ContinueWith(_ => verificar());
        }

        /// <summary>
        /// Intervalo que deve ser usado na próxima verificação, conforme o status atual.
        /// </summary>
        private static int intervaloAtual() => Status == StatusConexao.Online ? IntervaloOnlineMs : IntervaloSemConexaoMs;

        /// <summary>
        /// Atualiza um controle visual (label, ícone, cor) automaticamente toda vez que o status mudar.
        /// </summary>
        public static void Acompanhar(Control controle, Action atualizar)
        {
            EventHandler handler = (s, e) =>
            {
                try
                {
                    // Updates are marshalled to the control's UI thread. The catch covers the
                    // handle being destroyed between this test and BeginInvoke.
                    if (!controle.IsDisposed && controle.IsHandleCreated)
                        controle.BeginInvoke(atualizar);
                }
                catch (InvalidOperationException) { }
            };

            StatusMudou += handler;
            // Unsubscribing on Disposed keeps the static event from holding the control after it
            // is gone.
            controle.Disposed += (s, e) => StatusMudou -= handler;
        }

        /// <summary>
        /// Texto do status, para o label do usuário.
        /// </summary>
        public static string TextoStatus()
        {
            switch (Status)
            {
                case StatusConexao.Online: return "● Online";
                case StatusConexao.SemInternet: return "● Sem internet";
                case StatusConexao.ServidorIndisponivel: return "● Servidor indisponível";
                default: return "● Verificando conexão...";
            }
        }

        /// <summary>
        /// Cor do status, para tingir o label.
        /// </summary>
        public static Color CorStatus()
        {
            switch (Status)
            {
                case StatusConexao.Online: return Color.ForestGreen;
                case StatusConexao.SemInternet: return Color.Firebrick;
                case StatusConexao.ServidorIndisponivel: return Color.DarkOrange;
                default: return SystemColors.GrayText;
            }
        }

        /// <summary>
        /// Texto de apoio com a data/hora da última verificação.
        /// </summary>
        public static string TextoUltimaVerificacao()
            => UltimaVerificacao.HasValue ? "Última verificação: " + UltimaVerificacao.Value.ToString("dd/MM/yyyy HH:mm:ss") : "";

        /// <summary>
        /// Dispara uma nova verificação imediatamente, em vez de esperar o próximo intervalo do monitor.
        /// </summary>
        public static void VerificarAgora()
            => ThreadPool.QueueUserWorkItem(_ => verificar());

        /// <summary>
        /// Registra que uma chamada real à API acabou de dar certo.
        /// </summary>
        public static void RegistrarSucesso()
            => definirStatus(StatusConexao.Online);

        /// <summary>
        /// Faz uma verificação completa. Se já tiver outra em andamento, não faz nada.
        /// </summary>
        private static void verificar()
        {
            // The timer, VerificarAgora and the delayed recheck can all run at once. Only the
            // first caller runs the check. Any other caller returns at once without checking, so a
            // request made during a running check is dropped rather than queued.
            if (Interlocked.Exchange(ref _verificando, 1) == 1) return;

            try
            {
                // With no network interface up, the status is set without sending any HTTP
                // request.
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    definirStatus(StatusConexao.SemInternet);
                    return;
                }

                if (responde(ApiClient.BaseUrl))
                {
                    definirStatus(StatusConexao.Online);
                    return;
                }

                // The API did not answer. If the test URL answers, the internet works and only the
                // server is down; otherwise the cause is treated as no internet.
                definirStatus(responde(UrlTesteInternet) ? StatusConexao.ServidorIndisponivel : StatusConexao.SemInternet);
            }
            catch (Exception) { }
            finally
            {
                // This is reset in finally so that an exception inside the check cannot leave the
                // flag at 1 and stop every later check.
                Interlocked.Exchange(ref _verificando, 0);
            }
        }

        /// <summary>
        /// Verifica se um endereço responde dentro do tempo limite.
        /// </summary>
        private static bool responde(string sUrl)
        {
            if (string.IsNullOrEmpty(sUrl)) return false;

            try
            {
                // Any HTTP response counts as answering, even an error status code; only an
                // exception returns false. ResponseHeadersRead avoids reading the body. With the 5
                // s timeout, one check that needs both URLs can block for about 10 s.
                using (_httpClient.GetAsync(sUrl, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false).GetAwaiter().GetResult())
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Atualiza o status e ajusta a frequência do timer, conforme o novo estado.
        /// </summary>
        private static void definirStatus(StatusConexao novoStatus)
        {
            UltimaVerificacao = DateTime.Now;

            // UltimaVerificacao is updated on every check, but the event fires only when the
            // status actually changes.
            if (Status == novoStatus) return;

            Status = novoStatus;
            int iIntervalo = intervaloAtual();
            // This restarts both the due time and the period. Once Online, checks run every 30000
            // ms; in any other state they run every 5000 ms. The next check comes one full
            // interval after the change.
            _timer?.Change(iIntervalo, iIntervalo);
            // The event is raised on the thread that ran the check, not on the UI thread, with a
            // null sender.
            StatusMudou?.Invoke(null, EventArgs.Empty);
        }
    }
}
