/*
 * Filter for available base products by company and description, with optional lists for
 * l_s_origem, l_s_tipo_pedra and l_s_marca.
 */
using System.Collections.Generic;

namespace Marmoraria.dao.Filtro
{
    public class ProdutoBaseDisponivelFiltro
    {
        public long id_empresa { get; set; }
        public string s_descricao { get; set; }
        public List<string> l_s_origem { get; set; }
        public List<string> l_s_tipo_pedra { get; set; }
        public List<string> l_s_marca { get; set; }
    }
}
