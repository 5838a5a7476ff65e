/*
 * Plain data holder for a postal-code lookup reply; every field, the result code included, is kept
 * as a string.
 */
namespace model
{
    public class CepResponse
    {
        public string resultado { get; set; }
        public string resultado_txt { get; set; }
        public string uf { get; set; }
        public string cidade { get; set; }
        public string bairro { get; set; }
        public string tipo_logradouro { get; set; }
        public string logradouro { get; set; }
    }
}
