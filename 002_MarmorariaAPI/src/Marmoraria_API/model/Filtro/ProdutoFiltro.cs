/*
 * Product filter; b_ativo is nullable, so it can be left null, and the single s_tipo sits beside
 * the list filters l_s_tipos and l_s_usos.
 */
using System.Collections.Generic;

namespace Marmoraria.dao.Filtro
{
    public class ProdutoFiltro
    {
        public long id_empresa { get; set; }

        public string s_descricao { get; set; }

        public string s_tipo { get; set; }

        public bool? b_ativo { get; set; }

        public List<string> l_s_tipos { get; set; }

        public List<string> l_s_usos { get; set; }
    }
}
