/*
 * Filter for regional product prices by region id and product types.
 */
using System.Collections.Generic;

namespace Marmoraria.dao.Filtro
{
    public class ProdutoRegiaoFiltro
    {
        public long id_regiao { get; set; }

        public List<string> l_s_tipos { get; set; }
    }
}
