/*
 * Queue filter by id and company, with optional lists of order statuses and production phases.
 */
using System.Collections.Generic;

namespace model.Filtro
{
    public class FilaProducaoFiltro
    {
        public long id { get; set; }
        public long id_empresa { get; set; }
        public List<string> l_status_pedido { get; set; }
        public List<string> l_fase_producao { get; set; }
    }
}
