/*
 * Fetches renewal plans and creates or looks up Pix renewal records through the "Renovacao"
 * endpoints, converting each result with ApiClient.ParaApiResponse through a private helper.
 */
using Marmoraria.dao;
using model.Customizado;
using Newtonsoft.Json;

namespace Marmore.daos
{
    public static class RenovacaoDao
    {
        public static ApiResponse Planos()
        {
            return Converter<System.Collections.Generic.List<PlanoRenovacao>>(ApiClient.Get("Renovacao/Planos"));
        }

        public static ApiResponse GerarPix(long idPlano)
        {
            // The body carries only the chosen plan id.
            var requestJson = JsonConvert.SerializeObject(new GerarPixRequest { id_plano = idPlano });
            return Converter<PixRenovacao>(ApiClient.Post("Renovacao/Pix", requestJson));
        }

        public static ApiResponse ConsultarPix(long idPix)
        {
            // Looks a record up by id, so 12 gives "Renovacao/Pix/12".
            return Converter<PixRenovacao>(ApiClient.Get("Renovacao/Pix/" + idPix));
        }

        private static ApiResponse Converter<T>(ApiResult response)
        {
            return ApiClient.ParaApiResponse<T>(response);
        }
    }
}
