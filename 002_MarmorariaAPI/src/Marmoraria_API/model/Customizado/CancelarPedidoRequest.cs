/*
 * Request body carrying a cancellation reason and optional extra detail text.
 */
namespace model.Customizado
{
    public class CancelarPedidoRequest
    {
        public string s_motivo_cancelamento_detalhes_extra { get; set; }

        public string s_motivo_cancelamento { get; set; }
    }
}
