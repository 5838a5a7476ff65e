using MarmorariaApi;
using Marmore;
using Marmore.forms;
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Marmore.Tests
{
    /// <summary>
    /// Hosts the API stand-in in-process for the whole test run and points the client's settings at it.
    /// The port comes from MARMORE_TEST_PORT (default 5091).
    /// </summary>
    public class ApiFixture : IDisposable
    {
        public ApiServer Server { get; }
        public string BaseUrl { get; }

        public ApiFixture()
        {
            string porta = Environment.GetEnvironmentVariable("MARMORE_TEST_PORT") ?? "5091";
            BaseUrl = "http://127.0.0.1:" + porta + "/";
            var settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
            settings.Set("BackendBaseApiURL", BaseUrl);
            settings.Set("CepServiceURL", BaseUrl);
            // Mono hands out a new AppSettings collection on each read: point ApiClient at the port itself
            typeof(Marmore.daos.ApiClient).GetField("_baseUrl", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, BaseUrl);
            Server = new ApiServer(BaseUrl);
            Server.Start();
        }

        /// <summary>Logs in through the program's own login window, as the user does.</summary>
        public static frmLogin Entrar(string usuario, string senha)
        {
            var frm = new frmLogin();
            Campo<TextBox>(frm, "txtUsuario").Text = usuario;
            Campo<TextBox>(frm, "txtSenha").Text = senha;
            Chamar(frm, "btnEntrar_Click", frm, EventArgs.Empty);
            return frm;
        }

        public static void EntrarComoMarmoraria() => Entrar("admin@marmoraria.local", "admin123");

        public static void EntrarComoAdministracao() => Entrar("am@marmore.local", "am123");

        /// <summary>Reads a private field (control) of a form.</summary>
        public static T Campo<T>(object obj, string nome)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, nome);
        }

        /// <summary>Calls a private method (handler) of a form.</summary>
        public static object Chamar(object obj, string nome, params object[] args)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (m != null) return m.Invoke(obj, args);
            }
            throw new MissingMethodException(obj.GetType().Name, nome);
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("api")]
    public class ApiCollection : ICollectionFixture<ApiFixture>
    {
    }
}
