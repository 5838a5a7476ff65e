using Marmoraria.dao;
using model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class FormaPagamentoDao
    {
        /// <summary>
        /// A failed call is raised as an exception, so callers must catch it.
        /// </summary>
        public static List<FormaPagamento> ListaFormaPagamento()
        {
            var resultado = ApiClient.Get("formapagamento/GetAll");

            if (resultado.IsSuccessful)
            {
                //Converte para o "ApiResponse" que contem todo o esquema da REST Api
                //O ApiResponse contém toda a informação que vem da Api REST
                //Todos os códigos de retorno, falahs de validação, etc...
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                // The list is read from data, written back as JSON and parsed into FormaPagamento
                // objects.
                return JsonConvert.DeserializeObject<List<FormaPagamento>>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

    }
}
