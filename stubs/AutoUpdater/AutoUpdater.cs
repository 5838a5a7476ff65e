// Stand-in for AutoUpdaterDotNET (not served here): fetches the update XML, offers the download when its version is newer, stays silent on any failure.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public delegate void ApplicationExitEventHandler();

    public static class AutoUpdater
    {
        public static int TimeoutMilliseconds { get; set; } = 5000;

        public static event ApplicationExitEventHandler ApplicationExitEvent;

        public static void Start(string xmlUrl)
        {
            // Questions and the exit event go back to the caller's (UI) thread when there is one.
            var context = SynchronizationContext.Current;
            var thread = new Thread(() => Check(xmlUrl, context)) { IsBackground = true, Name = "AutoUpdater" };
            thread.Start();
        }

        private static void Check(string xmlUrl, SynchronizationContext context)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(xmlUrl);
                request.Timeout = TimeoutMilliseconds;
                request.ReadWriteTimeout = TimeoutMilliseconds;
                string xml;
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    xml = reader.ReadToEnd();

                var doc = XDocument.Parse(xml);
                var item = doc.Root.DescendantsAndSelf().FirstOrDefault(e => e.Name.LocalName == "item");
                if (item == null) return;
                string versionText = item.Elements().FirstOrDefault(e => e.Name.LocalName == "version")?.Value?.Trim();
                string url = item.Elements().FirstOrDefault(e => e.Name.LocalName == "url")?.Value?.Trim();
                if (string.IsNullOrEmpty(versionText) || string.IsNullOrEmpty(url)) return;

                var latest = new Version(versionText);
                var current = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
                if (latest <= current) return;

                if (context != null) context.Post(_ => Offer(latest, current, url), null);
                else Offer(latest, current, url);
            }
            catch
            {
                // The address could not be reached or the answer was not understood: say nothing.
            }
        }

        private static void Offer(Version latest, Version current, string url)
        {
            try
            {
                // A plain Yes/No box, where AutoUpdater.NET shows its own update window with
                // options to skip or be reminded later.
                var answer = MessageBox.Show(
                    "Uma nova versão (" + latest + ") está disponível. Você está usando a versão " + current + ".\n\nDeseja baixar a atualização agora?",
                    "Atualização disponível", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (answer != DialogResult.Yes) return;

                // Only opens the URL through the shell before exiting, unlike AutoUpdater.NET,
                // which downloads the file itself and starts it as the installer.
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                var handler = ApplicationExitEvent;
                if (handler != null) handler();
                else Application.Exit();
            }
            catch
            {
            }
        }
    }
}
