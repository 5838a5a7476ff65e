/*
 * Report filter with a non-nullable date range for one company and a flag for month-year grouping.
 */
using System;
namespace model.Filtro
{
    public class RelatorioFiltro
    {
        public long id_empresa { get; set; }
        public DateTime d_data_inicio { get; set; }
        public DateTime d_data_fim { get; set; }
        //Filtros Agrupadores
        public bool b_agrupa_por_mes_ano { get; set; }
    }
}
