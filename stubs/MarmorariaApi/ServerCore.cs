// Stand-in for the Marmore backend REST API (the real server is not in the repository): HTTP listener, route table, request object and the ApiResponse envelope.
using Marmoraria.dao;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;

namespace MarmorariaApi
{
    /// <summary>Business error: answered as Success=false with the message in ErrorList[0].</summary>
    public class ErroNegocio : Exception
    {
        public ErroNegocio(string mensagem) : base(mensagem) { }
    }

    /// <summary>An answer written as it is, without the envelope (Static files, CEP).</summary>
    public class RespostaBruta
    {
        public byte[] Dados;
        public string ContentType = "application/octet-stream";
        public int Status = 200;
    }

    /// <summary>A file of a multipart request.</summary>
    public class ArquivoEnviado
    {
        public string Campo;
        public string NomeArquivo;
        public string ContentType;
        public byte[] Dados;
    }

    /// <summary>What a route handler gets.</summary>
    public class Requisicao
    {
        // a query string or form body as name/value pairs (System.Web's parser is not used: under Mono it resets the
        // host's appSettings when the stand-in runs in-process in the tests)
        public static NameValueCollection LerQuery(string texto)
        {
            var nv = new NameValueCollection();
            foreach (var par in texto.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = par.IndexOf('=');
                string Decodificar(string x) => Uri.UnescapeDataString(x.Replace('+', ' '));
                nv.Add(Decodificar(i < 0 ? par : par.Substring(0, i)), i < 0 ? "" : Decodificar(par.Substring(i + 1)));
            }
            return nv;
        }

        public string Verbo { get; internal set; }
        /// <summary>Path relative to the prefix, without leading/trailing '/'.</summary>
        public string Caminho { get; internal set; }
        /// <summary>The {name} segments of the pattern (case-insensitive keys).</summary>
        public Dictionary<string, string> Parametros { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public NameValueCollection Query { get; internal set; } = new NameValueCollection();
        public byte[] CorpoBytes { get; internal set; } = new byte[0];
        public string ContentType { get; internal set; }
        /// <summary>The caller (from the Bearer token); null when there is no valid token.</summary>
        public Usuario Usuario { get; internal set; }
        public string Token { get; internal set; }
        public long IdEmpresa => Usuario?.id_empresa ?? 0;
        public bool EhAdministradorMagma => Usuario != null && Usuario.s_tipo == Marmoraria.dao.Dominio.Dominio.Usuario.Tipo.AdministradorMagma;

        private string corpoTexto;
        public string CorpoTexto => corpoTexto ?? (corpoTexto = Encoding.UTF8.GetString(CorpoBytes ?? new byte[0]));

        /// <summary>Path parameter as a number; a business error when it is not one.</summary>
        public long Id(string nome = "id")
        {
            if (Parametros.TryGetValue(nome, out var v) && long.TryParse(v, out var n)) return n;
            throw new ErroNegocio($"Parâmetro '{nome}' inválido.");
        }

        public string Texto(string nome) => Parametros.TryGetValue(nome, out var v) ? v : null;

        public string QueryTexto(string nome) => Query[nome];

        /// <summary>The JSON body as T (Newtonsoft defaults); an empty body gives a new T (or default for types without a parameterless constructor).</summary>
        public T Corpo<T>()
        {
            if (!string.IsNullOrWhiteSpace(CorpoTexto) && CorpoTexto.Trim() != "null")
            {
                if (ContentType != null && ContentType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
                    return Formulario<T>();
                return JsonConvert.DeserializeObject<T>(CorpoTexto);
            }
            var t = typeof(T);
            if (!t.IsValueType && !t.IsAbstract && t != typeof(string) && t.GetConstructor(Type.EmptyTypes) != null)
                return (T)Activator.CreateInstance(t);
            return default(T);
        }

        private Dictionary<string, string> campos;
        private List<ArquivoEnviado> arquivos;

        /// <summary>Multipart (or urlencoded) string fields.</summary>
        public Dictionary<string, string> Campos { get { LerFormulario(); return campos; } }

        /// <summary>Multipart files, with their field names and file names.</summary>
        public List<ArquivoEnviado> Arquivos { get { LerFormulario(); return arquivos; } }

        public string Campo(string nome) => Campos.TryGetValue(nome, out var v) ? v : null;

        /// <summary>The form fields as a T (string values converted by Newtonsoft: "12", "True", "10.5").</summary>
        public T Formulario<T>()
        {
            var obj = new JObject();
            foreach (var kv in Campos) obj[kv.Key] = kv.Value;
            return obj.ToObject<T>();
        }

        private void LerFormulario()
        {
            if (campos != null) return;
            campos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            arquivos = new List<ArquivoEnviado>();
            var ct = ContentType ?? "";
            if (ct.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
            {
                var nv = LerQuery(CorpoTexto);
                foreach (string k in nv.AllKeys.Where(k => k != null)) campos[k] = nv[k];
                return;
            }
            string fronteira = ParametroDoCabecalho(ct, "boundary");
            if (!ct.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(fronteira)) return;

            // Latin-1 maps every byte to one char, so indexes in the string are indexes in the bytes.
            var latin1 = Encoding.GetEncoding(28591);
            string texto = latin1.GetString(CorpoBytes);
            string delimitador = "--" + fronteira;
            int pos = texto.IndexOf(delimitador, StringComparison.Ordinal);
            while (pos >= 0)
            {
                int inicio = pos + delimitador.Length;
                if (texto.Length >= inicio + 2 && texto.Substring(inicio, 2) == "--") break;
                int fimCabecalho = texto.IndexOf("\r\n\r\n", inicio, StringComparison.Ordinal);
                if (fimCabecalho < 0) break;
                int proximo = texto.IndexOf("\r\n" + delimitador, fimCabecalho, StringComparison.Ordinal);
                if (proximo < 0) break;
                string cabecalhos = texto.Substring(inicio, fimCabecalho - inicio);
                int inicioDados = fimCabecalho + 4;
                var dados = new byte[proximo - inicioDados];
                Array.Copy(CorpoBytes, inicioDados, dados, 0, dados.Length);

                string disposicao = null, tipo = null;
                foreach (var linha in cabecalhos.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int dp = linha.IndexOf(':');
                    if (dp < 0) continue;
                    string nomeCab = linha.Substring(0, dp).Trim();
                    string valorCab = Encoding.UTF8.GetString(latin1.GetBytes(linha.Substring(dp + 1).Trim()));
                    if (nomeCab.Equals("Content-Disposition", StringComparison.OrdinalIgnoreCase)) disposicao = valorCab;
                    else if (nomeCab.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) tipo = valorCab;
                }
                string nome = ParametroDoCabecalho(disposicao, "name") ?? "";
                string nomeArquivo = ParametroDoCabecalho(disposicao, "filename");
                string nomeArquivoEstrela = ParametroDoCabecalho(disposicao, "filename*");
                if (!string.IsNullOrEmpty(nomeArquivoEstrela))
                {
                    int aspas = nomeArquivoEstrela.IndexOf("''", StringComparison.Ordinal);
                    nomeArquivo = Uri.UnescapeDataString(aspas >= 0 ? nomeArquivoEstrela.Substring(aspas + 2) : nomeArquivoEstrela);
                }
                if (nomeArquivo != null)
                    arquivos.Add(new ArquivoEnviado { Campo = nome, NomeArquivo = nomeArquivo, ContentType = tipo, Dados = dados });
                else
                    campos[nome] = Encoding.UTF8.GetString(dados);
                pos = proximo + 2;
            }
        }

        private static string ParametroDoCabecalho(string cabecalho, string nome)
        {
            if (cabecalho == null) return null;
            foreach (var parte in cabecalho.Split(';'))
            {
                int ig = parte.IndexOf('=');
                if (ig < 0) continue;
                if (!parte.Substring(0, ig).Trim().Equals(nome, StringComparison.OrdinalIgnoreCase)) continue;
                return parte.Substring(ig + 1).Trim().Trim('"');
            }
            return null;
        }

        /// <summary>The caller, or a business error when the request carries no valid token.</summary>
        public Usuario ExigirUsuario()
        {
            if (Usuario == null) throw new ErroNegocio("Sessão inválida ou expirada. Faça login novamente.");
            return Usuario;
        }
    }

    public partial class ApiServer
    {
        private class RotaRegistrada
        {
            public string Verbo;
            public string Padrao;
            public string[] Segmentos;
            public int Literais;
            public Func<Requisicao, object> Handler;
        }

        private readonly List<RotaRegistrada> rotas = new List<RotaRegistrada>();
        private readonly ConcurrentDictionary<string, long> tokens = new ConcurrentDictionary<string, long>();
        private readonly string caminhoBase;
        private HttpListener listener;
        private Thread threadEscuta;

        /// <summary>Routes answered without a session token (pattern prefixes; "" is only the base URL).</summary>
        private static readonly string[] RotasPublicas = { "", "usuario/login", "static/", "web_cep.php" };

        /// <summary>Routes that answer even when the caller's licence is expired (pattern prefixes).</summary>
        private static readonly string[] RotasSemLicenca = { "renovacao/" };

        private static bool ComecaCom(string padrao, string[] prefixos) =>
            prefixos.Any(p => p.Length == 0 ? padrao.Length == 0 : padrao.StartsWith(p, StringComparison.OrdinalIgnoreCase));

        public string Prefixo { get; }
        public Store Store { get; }
        /// <summary>Folder holding the uploaded files served at Static/{name}.</summary>
        public string PastaArquivos { get; }

        public ApiServer(string prefix = "http://127.0.0.1:5080/", string dataFile = null)
        {
            if (!prefix.EndsWith("/")) prefix += "/";
            Prefixo = prefix;
            var uri = new Uri(prefix.Replace("://+", "://localhost").Replace("://*", "://localhost"));
            caminhoBase = uri.AbsolutePath;
            PastaArquivos = Path.Combine(Path.GetTempPath(), "marmore-api-static-" + uri.Port);
            Directory.CreateDirectory(PastaArquivos);

            Store = new Store();
            Store.CarregarSeed(dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));

            RegistrarCore();
            RegistrarUsuarioEmpresa();
            RegistrarCadastros();
            RegistrarProduto();
            RegistrarPedido();
            RegistrarLicenca();
            RegistrarFinanceiro();
            RegistrarRelatorio();
            RegistrarRenovacao();
            RegistrarFabrica();
            RegistrarAnuncio();
            RegistrarCalculos();
        }

        /// <summary>
        /// Registers a route. Pattern segments like "{id}" are captured into Requisicao.Parametros; matching is
        /// case-insensitive; with several matches the one with more literal segments wins. Registering the same
        /// verb + pattern again replaces the earlier handler.
        /// </summary>
        public void Rota(string verbo, string padrao, Func<Requisicao, object> handler)
        {
            var segmentos = Segmentar(padrao);
            var nova = new RotaRegistrada
            {
                Verbo = verbo.ToUpperInvariant(),
                Padrao = string.Join("/", segmentos),
                Segmentos = segmentos,
                Literais = segmentos.Count(s => !EhParametro(s)),
                Handler = handler
            };
            lock (rotas)
            {
                rotas.RemoveAll(r => r.Verbo == nova.Verbo && r.Padrao.Equals(nova.Padrao, StringComparison.OrdinalIgnoreCase));
                rotas.Add(nova);
            }
        }

        private static string[] Segmentar(string caminho) =>
            (caminho ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

        private static bool EhParametro(string s) => s.StartsWith("{") && s.EndsWith("}");

        private RotaRegistrada Encontrar(string verbo, string[] segmentos, Dictionary<string, string> parametros)
        {
            RotaRegistrada melhor = null;
            lock (rotas)
            {
                foreach (var r in rotas)
                {
                    if (r.Verbo != verbo || r.Segmentos.Length != segmentos.Length) continue;
                    bool ok = true;
                    for (int i = 0; i < segmentos.Length && ok; i++)
                        ok = EhParametro(r.Segmentos[i]) || r.Segmentos[i].Equals(segmentos[i], StringComparison.OrdinalIgnoreCase);
                    if (ok && (melhor == null || r.Literais > melhor.Literais)) melhor = r;
                }
            }
            if (melhor != null)
                for (int i = 0; i < segmentos.Length; i++)
                    if (EhParametro(melhor.Segmentos[i]))
                        parametros[melhor.Segmentos[i].Trim('{', '}')] = segmentos[i];
            return melhor;
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(Prefixo);
            listener.Start();
            threadEscuta = new Thread(Escutar) { IsBackground = true, Name = "MarmorariaApi" };
            threadEscuta.Start();
            Log("ouvindo em " + Prefixo);
        }

        public void Stop()
        {
            var l = listener;
            listener = null;
            if (l == null) return;
            try { l.Stop(); l.Close(); } catch (Exception) { }
        }

        private void Escutar()
        {
            var l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); }
                catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => Atender(ctx));
            }
        }

        internal static void Log(string mensagem) =>
            Console.WriteLine($"[MarmorariaApi {DateTime.Now:HH:mm:ss}] {mensagem}");

        private void Atender(HttpListenerContext ctx)
        {
            var resposta = new ApiResponse();
            RespostaBruta bruta = null;
            string verbo = ctx.Request.HttpMethod.ToUpperInvariant();
            string caminho = "";
            try
            {
                string absoluto = ctx.Request.Url.AbsolutePath;
                if (absoluto.StartsWith(caminhoBase, StringComparison.OrdinalIgnoreCase)) absoluto = absoluto.Substring(caminhoBase.Length);
                var segmentos = Segmentar(absoluto).Select(Uri.UnescapeDataString).ToArray();
                caminho = string.Join("/", segmentos);

                byte[] corpo;
                using (var ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    corpo = ms.ToArray();
                }
                var req = new Requisicao
                {
                    Verbo = verbo,
                    Caminho = caminho,
                    Query = Requisicao.LerQuery(ctx.Request.Url.Query ?? ""),
                    CorpoBytes = corpo,
                    ContentType = ctx.Request.ContentType
                };
                string autorizacao = ctx.Request.Headers["Authorization"];
                if (autorizacao != null && autorizacao.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                {
                    req.Token = autorizacao.Substring(7).Trim();
                    if (tokens.TryGetValue(req.Token, out long idUsuario))
                    {
                        var u = Store.Obter<Usuario>(idUsuario);
                        if (u != null && u.b_ativo) req.Usuario = u;
                    }
                }

                var rota = Encontrar(verbo, segmentos, req.Parametros);
                if (rota == null)
                {
                    Log($"Rota não encontrada: {verbo} {caminho}");
                    throw new ErroNegocio($"Rota não encontrada: {verbo} {caminho}");
                }
                if (!ComecaCom(rota.Padrao, RotasPublicas))
                {
                    req.ExigirUsuario();
                    if (!ComecaCom(rota.Padrao, RotasSemLicenca)) VerificarLicencaEmVigor(req.Usuario.id_empresa);
                }

                object dados = rota.Handler(req);
                if (dados is RespostaBruta rb) bruta = rb;
                else
                {
                    resposta.Success = true;
                    resposta.data = dados;
                }
            }
            catch (Exception ex)
            {
                var erro = ex;
                while ((erro is TargetInvocationException || erro is AggregateException) && erro.InnerException != null) erro = erro.InnerException;
                if (!(erro is ErroNegocio)) Log($"Erro em {verbo} {caminho}: {erro}");
                resposta.Success = false;
                resposta.data = null;
                resposta.ErrorList = new List<string> { erro.Message };
            }

            try
            {
                byte[] saida;
                if (bruta != null)
                {
                    ctx.Response.StatusCode = bruta.Status;
                    ctx.Response.ContentType = bruta.ContentType;
                    saida = bruta.Dados ?? new byte[0];
                }
                else
                {
                    ctx.Response.StatusCode = 200;
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                    saida = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(resposta));
                }
                ctx.Response.ContentLength64 = saida.Length;
                ctx.Response.OutputStream.Write(saida, 0, saida.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Log($"Falha ao responder {verbo} {caminho}: {ex.Message}");
            }
        }

        // ---- caller / tokens ----

        /// <summary>Creates a session token for the user (used by Login; tests may use it to act as a user).</summary>
        public string CriarToken(long idUsuario)
        {
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = idUsuario;
            return token;
        }

        // ---- files ----

        /// <summary>Stores an uploaded file in the static folder; returns the stored name (served at Static/{name}).</summary>
        public string SalvarArquivo(string nome, byte[] dados)
        {
            string ext = new string((Path.GetExtension(nome ?? "") ?? "").Where(c => c < 128 && (char.IsLetterOrDigit(c) || c == '.')).ToArray());
            string baseNome = Path.GetFileNameWithoutExtension(nome ?? "arquivo");
            var limpo = new string(baseNome.Normalize(NormalizationForm.FormD).Where(c => c < 128)
                .Select(c => char.IsLetterOrDigit(c) || c == '-' || c == '_' ? c : '_').ToArray());
            if (limpo.Length > 40) limpo = limpo.Substring(0, 40);
            string armazenado = Guid.NewGuid().ToString("N").Substring(0, 12) + "_" + limpo + ext.ToLowerInvariant();
            File.WriteAllBytes(Path.Combine(PastaArquivos, armazenado), dados ?? new byte[0]);
            return armazenado;
        }

        /// <summary>Absolute URL of a stored file.</summary>
        public string UrlArquivo(string nomeArmazenado) =>
            string.IsNullOrEmpty(nomeArmazenado) ? null : Prefixo + "Static/" + nomeArmazenado;

        private static readonly Dictionary<string, string> TiposConteudo = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".png", "image/png" }, { ".jpg", "image/jpeg" }, { ".jpeg", "image/jpeg" }, { ".gif", "image/gif" },
            { ".bmp", "image/bmp" }, { ".pdf", "application/pdf" }, { ".txt", "text/plain" }, { ".html", "text/html" },
            { ".json", "application/json" }, { ".dxf", "application/dxf" }, { ".svg", "image/svg+xml" }, { ".webp", "image/webp" }
        };

        private void RegistrarCore()
        {
            // MonitorConexao's check: any answer.
            Rota("GET", "", r => "Marmore API stand-in");

            Rota("GET", "Static/{nome}", r =>
            {
                string nome = Path.GetFileName(r.Texto("nome"));
                string caminho = Path.Combine(PastaArquivos, nome);
                if (!File.Exists(caminho))
                    return new RespostaBruta { Status = 404, ContentType = "text/plain", Dados = Encoding.UTF8.GetBytes("Arquivo não encontrado") };
                TiposConteudo.TryGetValue(Path.GetExtension(nome), out string tipo);
                return new RespostaBruta { Dados = File.ReadAllBytes(caminho), ContentType = tipo ?? "application/octet-stream" };
            });

            // CEP lookup (the client's CepDao reads the raw CepResponse, no envelope).
            Rota("GET", "web_cep.php", r =>
            {
                string cep = new string((r.QueryTexto("cep") ?? "").Where(char.IsDigit).ToArray());
                var achado = Store.Lista<CepRegistro>().FirstOrDefault(c => new string((c.s_cep ?? "").Where(char.IsDigit).ToArray()) == cep);
                var resp = achado == null
                    ? new model.CepResponse { resultado = "0", resultado_txt = "sucesso - cep não encontrado" }
                    : new model.CepResponse
                    {
                        resultado = "1", resultado_txt = "sucesso - cep completo", uf = achado.uf, cidade = achado.cidade,
                        bairro = achado.bairro, tipo_logradouro = achado.tipo_logradouro, logradouro = achado.logradouro
                    };
                return new RespostaBruta { ContentType = "application/json; charset=utf-8", Dados = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(resp)) };
            });
        }
    }

    /// <summary>A row of the CEP table of the seed.</summary>
    public class CepRegistro
    {
        public long id { get; set; }
        public string s_cep { get; set; }
        public string uf { get; set; }
        public string cidade { get; set; }
        public string bairro { get; set; }
        public string tipo_logradouro { get; set; }
        public string logradouro { get; set; }
    }
}
