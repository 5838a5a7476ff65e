/*
 * The outer class holds no data of its own; it only scopes three nested row types, which callers
 * reach as FilaTermometro.VisitaTecnica, FilaTermometro.FilaProducao and FilaTermometro.Entrega.
 */
using System;

namespace model.Customizado
{
    public class FilaTermometro
    {
        public class VisitaTecnica
        {
            public string s_nome_cliente { get; set; }

            public DateTime d_data_visita { get; set; }

        }

        /// <summary>
        /// Queue row per order item; its two dates are non-nullable, so unset values become
        /// DateTime.MinValue, and both flags default to false.
        /// </summary>
        public class FilaProducao
        {
            public long id_pedido { get; set; }

            public long id_pedido_item { get; set; }

            public string s_produto { get; set; }

            public string s_executor { get; set; }

            public DateTime d_data_referencia { get; set; }

            public DateTime d_data_entrega { get; set; }

            public bool b_alerta_limite { get; set; }

            public bool b_em_execucao { get; set; }

        }

        /// <summary>
        /// Delivery row keyed by both order id and order-item id, with a sequence date and a limit
        /// date.
        /// </summary>
        public class Entrega
        {
            public string s_nome_cliente { get; set; }

            public long id_pedido { get; set; }

            public long id_pedido_item { get; set; }

            public DateTime d_data_sequencia { get; set; }

            public DateTime d_data_limite { get; set; }

        }


    }
}
