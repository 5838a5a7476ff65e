/*
 * Sends a new suggestion to the API as JSON and returns the server's ApiResponse.
 */
using Marmoraria.dao;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class SugestaoDao
    {
        /// <summary>
        /// On success, data is replaced with the Sugestao parsed from the reply. A failed call
        /// returns Success false with the client's error message in ErrorList instead of throwing.
        /// </summary>
        public static Marmoraria.dao.ApiResponse NovaSugestao(Sugestao sugestao)
        {
            string json = JsonConvert.SerializeObject(sugestao);
            var result = ApiClient.Post($"sugestao/Create", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    var novo = JsonConvert.DeserializeObject<Sugestao>(response.data.ToString());
                    response.data = novo;
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                var response = new Marmoraria.dao.ApiResponse
                {
                    Success = false,
                    ErrorList = new List<string>()
                };
                response.ErrorList.Add(result.ErrorMessage);
                return response;
            }
        }
    }
}
