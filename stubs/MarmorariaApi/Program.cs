// Stand-in for the Marmore backend REST API (the real server is not in the repository): console entry point. Usage: MarmorariaApi.exe [prefix] [seed.json]
using System;
using System.Threading;

namespace MarmorariaApi
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string prefixo = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            string seed = args.Length > 1 ? args[1] : null;
            var servidor = new ApiServer(prefixo, seed);
            try
            {
                servidor.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Não foi possível iniciar em " + prefixo + ": " + ex.Message);
                return 1;
            }

            // Runs until Ctrl+C (or SIGTERM); does not read stdin, so it keeps running with stdin at /dev/null.
            var fim = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; fim.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => fim.Set();
            fim.WaitOne();
            servidor.Stop();
            return 0;
        }
    }
}
