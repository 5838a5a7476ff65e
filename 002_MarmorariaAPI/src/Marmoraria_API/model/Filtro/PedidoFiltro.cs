/*
 * Order search filter; most criteria are nullable so they can be left unset, and paired start and
 * end fields bound creation, delivery and PV dates.
 */
using System;
using System.Collections.Generic;

namespace Marmoraria.dao.Filtro
{
    public class PedidoFiltro
    {
        public long? id { get; set; }

        public long? id_comissionado { get; set; }

        public string s_nome_cliente { get; set; }

        public long? id_empresa { get; set; }

        public long? id_cliente { get; set; }

        public DateTime? d_data_inicio { get; set; }

        public DateTime? d_data_fim { get; set; }

        /// <summary>
        /// Holds a single status, while lista_status and lista_status_producao each carry several.
        /// </summary>
        public string s_status { get; set; }

        public List<string> lista_status_producao { get; set; }

        public List<string> lista_status { get; set; }

        /// <summary>
        /// A plain bool defaulting to false, unlike the nullable b_parcelas_atrasadas and
        /// b_comissionado, which can also be null.
        /// </summary>
        public bool b_entrega_marcada { get; set; }

        public DateTime? d_data_entrega_inicio { get; set; }
        
        public DateTime? d_data_entrega_fim { get; set; }

        public DateTime? d_data_pv_inicio { get; set; }

        public DateTime? d_data_pv_fim { get; set; }

        public bool? b_parcelas_atrasadas { get; set; }

        public bool? b_comissionado { get; set; }

        /// <summary>
        /// Ordenação: "pv" = Data PV, "entrega" = Data Entrega
        /// </summary>
        public string ordenacao { get; set; }
    }
}
