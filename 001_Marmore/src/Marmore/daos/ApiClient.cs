/*
 * Turns one shared HttpClient into blocking calls that return an ApiResult, which callers unwrap,
 * for example through ParaApiResponse. Relative resources are appended to a base URL read from app
 * settings, and absolute URLs pass through unchanged. The bearer token is attached only to URLs
 * under that base. Each request gets its own cancellation deadline: 30 seconds for plain calls and
 * 5 minutes for multipart calls. Any exception becomes a failed ApiResult with a friendly message.
 * Any response that arrives, even with an error status, is reported to MonitorConexao as a
 * success.
 */
using Marmoraria.dao;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;

namespace Marmore.daos
{
    public static class ApiClient
    {
        // Uma única instância para todo o aplicativo (boa prática para HttpClient).
        private static readonly HttpClient _httpClient;
        private static readonly string _baseUrl;

        // Teto por requisição para uma falha de rede virar mensagem.
        // Uploads levam mais tempo por causa do tamanho do arquivo.
        private static readonly TimeSpan TimeoutRequisicao = TimeSpan.FromSeconds(30);
        private static readonly TimeSpan TimeoutUpload = TimeSpan.FromMinutes(5);

        public static string BaseUrl => _baseUrl;

        static ApiClient()
        {
            // This is a process-wide setting, so POST and PUT bodies are sent without first
            // waiting for a 100-Continue reply.
            ServicePointManager.Expect100Continue = false;

            // If the setting is missing, the base stays empty. A relative resource then makes
            // BuildUri throw inside the try block, so the call comes back as a failed ApiResult
            // instead of crashing.
            _baseUrl = ConfigurationManager.AppSettings["BackendBaseApiURL"] ?? string.Empty;
            if (_baseUrl.Length > 0 && !_baseUrl.EndsWith("/"))
            {
                _baseUrl += "/";
            }

            // O timeout de sistema fica desligado: quem encerra a chamada é o
            // CancellationTokenSource de cada requisição (TimeoutRequisicao/TimeoutUpload).
            _httpClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        }

        /// <summary>
        /// A single static value is shared by every caller. While it is null or empty, no
        /// Authorization header is sent.
        /// </summary>
        public static string Token { get; set; }

        private static void AdicionarToken(HttpRequestMessage requestMessage)
        {
            if (!string.IsNullOrEmpty(Token) && PertenceAoBackend(requestMessage.RequestUri))
            {
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue(
                    "Bearer", Token);
            }
        }

        // O token só acompanha requisições ao backend configurado, nunca a serviços externos.
        private static bool PertenceAoBackend(Uri uri)
        {
            return uri != null
                && Uri.TryCreate(_baseUrl, UriKind.Absolute, out Uri baseUri)
                && baseUri.IsBaseOf(uri);
        }

        /// <summary>
        /// The body alone decides the outcome; IsSuccessful is not consulted. An error status with
        /// a JSON envelope therefore returns the server's own ApiResponse and its ErrorList.
        /// </summary>
        public static ApiResponse ParaApiResponse<T>(ApiResult response)
        {
            ApiResponse resposta = null;

            if (!string.IsNullOrEmpty(response.Content))
            {
                try
                {
                    resposta = JsonConvert.DeserializeObject<ApiResponse>(response.Content);
                }
                catch (JsonException)
                {
                    // Corpo não-JSON (ex.: página HTML de proxy/CDN em queda).
                    resposta = null;
                }
            }

            // The fallback covers three cases: an empty body, a non-JSON body, and a body of
            // literal "null". ErrorMessage is only filled by ResultadoDeFalha, so a non-JSON error
            // page gets the generic connection message.
            if (resposta == null)
            {
                resposta = new ApiResponse();
                resposta.Success = false;
                resposta.ErrorList = new List<string>();
                resposta.ErrorList.Add(
                    response.ErrorMessage ?? "Não foi possivel conectar no servidor. Verifique sua internet.");
                return resposta;
            }

            if (resposta.Success && resposta.data != null)
            {
                // Untyped data is turned back into JSON text and parsed as T. Failed envelopes
                // keep their data unchanged.
                resposta.data = JsonConvert.DeserializeObject<T>(resposta.data.ToString());
            }

            return resposta;
        }

        // --- Métodos publicos ---

        public static ApiResult Get(string resource)
        {
            return Execute(HttpMethod.Get, resource, null);
        }

        public static ApiResult Post(string resource, string json)
        {
            return Execute(HttpMethod.Post, resource, json);
        }

        public static ApiResult Put(string resource, string json)
        {
            return Execute(HttpMethod.Put, resource, json);
        }

        public static ApiResult Delete(string resource)
        {
            return Execute(HttpMethod.Delete, resource, null);
        }

        public static ApiResult PostMultipart(string resource,
                                              Dictionary<string, string> fields,
                                              Dictionary<string, List<string>> fileFields)
        {
            return ExecuteMultipart(HttpMethod.Post, resource, fields, fileFields);
        }

        public static ApiResult PutMultipart(string resource,
                                             Dictionary<string, string> fields,
                                             Dictionary<string, List<string>> fileFields)
        {
            return ExecuteMultipart(HttpMethod.Put, resource, fields, fileFields);
        }

        private static Uri BuildUri(string resource)
        {
            // An absolute, well-formed URL such as the one CepDao builds is used as given.
            // Anything else is treated as relative to the base.
            if (Uri.IsWellFormedUriString(resource, UriKind.Absolute))
            {
                return new Uri(resource);
            }

            return new Uri(_baseUrl + resource);
        }

        private static ApiResult Execute(HttpMethod method, string resource, string json)
        {
            try
            {
                // When the deadline expires, the token cancels SendAsync. The resulting
                // cancellation exception is caught below and handed to ResultadoDeFalha like any
                // network error.
                using (var cts = new CancellationTokenSource(TimeoutRequisicao))
                using (var requestMessage = new HttpRequestMessage(method,
                           BuildUri(resource)))
                {
                    if (json != null)
                    {
                        requestMessage.Content =
                            new StringContent(json, Encoding.UTF8, "application/json");
                    }
                    // The header is decided only after the URI is built, so PertenceAoBackend
                    // checks the final address.
                    AdicionarToken(requestMessage);

                    using (var responseMessage = _httpClient
                               .SendAsync(requestMessage, cts.Token)
                               .ConfigureAwait(false).GetAwaiter().GetResult())
                    {
                        // The body is read inside this using block, before the response is
                        // disposed.
                        return ToApiResult(responseMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                return ResultadoDeFalha(ex);
            }
        }

        /// <summary>
        /// Fields with a null value are skipped. Every path in a file list becomes its own
        /// octet-stream part under the same key, named with the file name only. A missing file
        /// makes File.OpenRead throw, and that is caught as a failed call. The opened streams
        /// belong to reqContent and are released when it is disposed.
        /// </summary>
        private static ApiResult ExecuteMultipart(HttpMethod method,
                                                  string resource,
                                                  Dictionary<string, string> fields,
                                                  Dictionary<string, List<string>> fileFields)
        {
            try
            {
                using (var cts = new CancellationTokenSource(TimeoutUpload))
                using (var reqContent = new MultipartFormDataContent())
                {
                    if (fields != null)
                    {
                        foreach (var item in fields)
                        {
                            if (item.Value != null)
                            {
                                reqContent.Add(new StringContent(item.Value), item.Key);
                            }
                        }
                    }

                    if (fileFields != null)
                    {
                        foreach (var item in fileFields)
                        {
                            if (item.Value != null)
                            {
                                foreach (var filePath in item.Value)
                                {
                                    var content = new StreamContent(File.OpenRead(filePath));
                                    content.Headers.ContentType =
                                        new MediaTypeHeaderValue("application/octet-stream");
                                    reqContent.Add(content, item.Key, Path.GetFileName(filePath));
                                }
                            }
                        }
                    }

                    var requestMessage = new HttpRequestMessage(method,
                        BuildUri(resource));
                    // The request wraps the finished multipart content, and its using block is
                    // nested inside the one for reqContent.
                    requestMessage.Content = reqContent;
                    using (requestMessage)
                    {
                        AdicionarToken(requestMessage);

                        using (var responseMessage = _httpClient
                                   .SendAsync(requestMessage, cts.Token)
                                   .ConfigureAwait(false).GetAwaiter().GetResult())
                        {
                            return ToApiResult(responseMessage);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return ResultadoDeFalha(ex);
            }
        }

        /// <summary>
        /// When TratadorErros.IsErroDeRede accepts the exception, MonitorConexao.VerificarAgora
        /// runs. The exception is kept in ErrorException so callers such as AgendamentoDao can
        /// rethrow it. StatusCode is left at 0.
        /// </summary>
        private static ApiResult ResultadoDeFalha(Exception ex)
        {
            // Falha de rede: descobre se a internet voltou agora, em vez de esperar o
            // verificador periódico.
            if (helpers.TratadorErros.IsErroDeRede(ex))
            {
                helpers.MonitorConexao.VerificarAgora();
            }

            return new ApiResult
            {
                IsSuccessful = false,
                ErrorMessage = helpers.TratadorErros.MensagemAmigavel(ex),
                ErrorException = ex
            };
        }

        /// <summary>
        /// IsSuccessful follows the HTTP status, for example true for 200 and false for 404.
        /// ErrorMessage and ErrorException stay null because a response did arrive.
        /// </summary>
        private static ApiResult ToApiResult(HttpResponseMessage responseMessage)
        {
            // Chegou uma resposta (mesmo de erro da API): a conexão está de pé.
            helpers.MonitorConexao.RegistrarSucesso();

            // A response with no content yields a null string, which ParaApiResponse treats as an
            // empty body.
            string content = responseMessage.Content?
                .ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();

            return new ApiResult
            {
                IsSuccessful = responseMessage.IsSuccessStatusCode,
                StatusCode = (int)responseMessage.StatusCode,
                Content = content,
                ErrorMessage = null,
                ErrorException = null
            };
        }
    }

    /// <summary>
    /// The transport result for every ApiClient call. A StatusCode of 0 means no response arrived.
    /// </summary>
    public class ApiResult
    {
        public bool IsSuccessful { get; set; }
        public int StatusCode { get; set; }
        public string Content { get; set; }
        public string ErrorMessage { get; set; }
        public Exception ErrorException { get; set; }
    }
}
