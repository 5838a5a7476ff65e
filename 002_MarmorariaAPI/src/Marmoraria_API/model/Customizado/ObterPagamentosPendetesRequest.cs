/*
 * Pending-payments query; the due-date range is optional, while b_somente_vencidos and id_pedido
 * fall back to false and 0 when omitted.
 */
using System;

namespace model.Customizado
{
    public class ObterPagamentosPendetesRequest
    {
        public long id_empresa { get; set; }

        public bool b_somente_vencidos { get; set; }

        public DateTime? d_data_vencimento_inicio { get; set; }

        public DateTime? d_data_vencimento_fim { get; set; }

        public string s_cliente { get; set; }

        public long id_pedido { get; set; }
    }
}
