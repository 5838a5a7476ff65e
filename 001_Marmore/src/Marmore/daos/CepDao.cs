/*
 * Looks up a CEP by appending an escaped query to the CepServiceURL setting, or to a built-in
 * default host, and sending it as an absolute URL through ApiClient.Get. The setting must end with
 * "/". The method returns null when the call fails or the status is not a success.
 */
using model;
using Newtonsoft.Json;
using System;
using System.Configuration;

namespace Marmore.daos
{
    public static class CepDao
    {   
        public static CepResponse GetCep(string cep)
        {
            string uri = (ConfigurationManager.AppSettings["CepServiceURL"] ?? "http://cep.republicavirtual.com.br/") + "web_cep.php?formato=json&cep=" + Uri.EscapeDataString(cep);
            var result = ApiClient.Get(uri);
            if (result.IsSuccessful)
            {
                CepResponse cepResponse = JsonConvert.DeserializeObject<CepResponse>(result.Content);
                return cepResponse;
            }
            else
            {
                return null;
            }

        }
    }
}
