/*
 * Starts the Windows Forms application on frmPrincipal after sending unhandled exceptions to
 * TratadorErros and registering a resolver for WebView2 assemblies. Every handler is attached
 * before Application.Run, so they all cover the main form.
 */
using Marmore.helpers;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Marmore
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Attached first so the resolver is active before any form is created.
            AppDomain.CurrentDomain.AssemblyResolve += ResolverWebView2;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // CatchException sends UI-thread exceptions to ThreadException; this must be set
            // before any control is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => TratadorErros.Tratar(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (s, e) => TratadorErros.TratarFatal(e.ExceptionObject as Exception);

            Application.Run(new frmPrincipal());
        }

        // Carrega os assemblies Microsoft.Web.WebView2.* a partir da pasta da aplicação
        private static Assembly ResolverWebView2(object sender, ResolveEventArgs args)
        {
            // Example: "Microsoft.Web.WebView2.Core, Version=..." gives
            // Microsoft.Web.WebView2.Core.dll in BaseDirectory; any other name returns null.
            string name = new AssemblyName(args.Name).Name;
            if (!name.StartsWith("Microsoft.Web.WebView2.", StringComparison.OrdinalIgnoreCase))
                return null;

            string candidato = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".dll");
            if (!File.Exists(candidato))
                return null;

            return Assembly.LoadFrom(candidato);
        }

    }
}
