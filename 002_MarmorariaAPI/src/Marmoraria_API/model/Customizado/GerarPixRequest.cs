/*
 * Request body holding only the id of the plan for which a Pix charge is generated.
 */
namespace model.Customizado
{
    public class GerarPixRequest
    {
        public long id_plano { get; set; }
    }
}
