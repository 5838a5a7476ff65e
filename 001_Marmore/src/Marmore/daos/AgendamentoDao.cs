/*
 * Client-side CRUD for Agendamento records over the REST calls in ApiClient: a filtered listing,
 * fetch by id, create, delete and update, all under the "agendamento" resource. The two read
 * methods throw when the call fails. The three write methods instead return an ApiResponse marked
 * as failed, carrying one error message. On success each method unwraps the server's ApiResponse
 * envelope and parses its data again as the concrete type.
 */
using Marmoraria.dao;
using model.Filtro;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class AgendamentoDao
    {
        /// <summary>
        /// The filter travels as the JSON body of a POST, not as query parameters. A failed call
        /// becomes an exception built from the ApiResult's ErrorMessage and ErrorException.
        /// </summary>
        public static List<Agendamento> ListaAgendamentos(AgendamentoFiltro filtro)
        {
            string json = JsonConvert.SerializeObject(filtro);
            var response = ApiClient.Post("agendamento/filtro", json);
            if (response.IsSuccessful)
            {
                var result = JsonConvert.DeserializeObject<ApiResponse>(response.Content);
                // The envelope's data is untyped here, so its JSON text, obtained via ToString, is
                // parsed a second time into the list.
                return JsonConvert.DeserializeObject<List<Agendamento>>(result.data.ToString());
            }
            else
            {
                throw new System.Exception(response.ErrorMessage, response.ErrorException);
            }
        }
        
        public static Agendamento GetById(long id)
        {
            var response = ApiClient.Get("agendamento/" + id);
            if (response.IsSuccessful)
            {
                var result = JsonConvert.DeserializeObject<ApiResponse>(response.Content);
                return JsonConvert.DeserializeObject<Agendamento>(result.data.ToString());
            }
            else
            {
                throw new System.Exception(response.ErrorMessage, response.ErrorException);
            }
        }

        public static ApiResponse NovoAgendamento(Agendamento agendamento)
        {
            string json = JsonConvert.SerializeObject(agendamento);
            var response = ApiClient.Post("agendamento/Create", json);
            if (response.IsSuccessful)
            {
                var result = JsonConvert.DeserializeObject<ApiResponse>(response.Content);
                // Reassigning the parameter does not touch the caller's object, so callers must
                // read the server's copy from result.data.
                if (result.Success)
                {
                    agendamento = JsonConvert.DeserializeObject<Agendamento>(result.data.ToString());
                    result.data = agendamento;
                }
                return result;
            }
            else
            {
                // The local failure has the same shape as a server envelope, so callers handle
                // transport errors and API errors the same way.
                ApiResponse result = new ApiResponse
                {
                    Success = false,
                    ErrorList = new List<string>()
                };
                result.ErrorList.Add(response.ErrorMessage);
                return result;
            }
        }

        public static ApiResponse RemoveAgendamento(long id)
        {
            var response = ApiClient.Delete("agendamento/" + id);
            if (response.IsSuccessful)
            {
                var result = JsonConvert.DeserializeObject<ApiResponse>(response.Content);
                return result;
            }
            else
            {
                ApiResponse result = new ApiResponse
                {
                    Success = false,
                    ErrorList = new List<string>()
                };
                result.ErrorList.Add(response.ErrorMessage);
                return result;
            }
        }

        public static ApiResponse SalvaAgendamento(Agendamento agendamento)
        {
            string json = JsonConvert.SerializeObject(agendamento);
            // The PUT address is built from agendamento.id, so the object must carry the id of an
            // existing record.
            var response = ApiClient.Put("agendamento/" + agendamento.id, json);
            if (response.IsSuccessful)
            {
                var result = JsonConvert.DeserializeObject<ApiResponse>(response.Content);
                if (result.Success)
                {
                    agendamento = JsonConvert.DeserializeObject<Agendamento>(result.data.ToString());
                    result.data = agendamento;
                }
                return result;
            }
            else
            {
                ApiResponse result = new ApiResponse
                {
                    Success = false,
                    ErrorList = new List<string>()
                };
                result.ErrorList.Add(response.ErrorMessage);
                return result;
            }
        }
    }
}
