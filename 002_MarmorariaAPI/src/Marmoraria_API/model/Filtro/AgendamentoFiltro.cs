/*
 * Scheduling record shape reused as a filter, adding an optional start and end date range to the
 * record fields.
 */
using System;

namespace model.Filtro
{
    public class AgendamentoFiltro
    {
        public long id { get; set; }

        public long id_cliente { get; set; }

        public string s_cliente { get; set; }

        public long id_empresa { get; set; }

        public DateTime d_data_agendamento { get; set; }

        /// <summary>
        /// Nullable, unlike d_data_agendamento, so an unset hour stays null while an unset date
        /// becomes DateTime.MinValue.
        /// </summary>
        public DateTime? d_hora { get; set; }

        public DateTime d_data_criacao { get; set; }

        public string s_observacao { get; set; }

        public string s_periodo { get; set; }

        public string s_tipo { get; set; }

        //filtros
        public DateTime? d_data_inicio { get; set; }

        public DateTime? d_data_fim { get; set; }
    }
}
