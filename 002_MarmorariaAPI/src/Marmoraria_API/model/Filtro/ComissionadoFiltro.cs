/*
 * Filter for comissionado records by company, name or id, with an optional date range.
 */
using System;

namespace Marmoraria.dao.Filtro
{
    public class ComissionadoFiltro
    {
        public long id_empresa { get; set; }

        public string s_nome { get; set; }

        public long id_comissionado { get; set; }

        public DateTime? d_data_inicio { get; set; }

        public DateTime? d_data_fim { get; set; }

    }
}
