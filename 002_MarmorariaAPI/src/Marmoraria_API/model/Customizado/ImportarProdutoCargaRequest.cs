/*
 * Request naming a region id and a list of product type codes to import.
 */
using System.Collections.Generic;

namespace model.Customizado
{
    public class ImportarProdutoCargaRequest
    {
        public long id_regiao { get; set; }
        public List<string> l_s_tipos { get; set; }
    }
}
