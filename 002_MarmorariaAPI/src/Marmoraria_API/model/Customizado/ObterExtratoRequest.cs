/*
 * Statement query parameters: the company id is a plain long, while the nullable dates, the
 * comissionado id and the list filters may be left unset.
 */
using System;
using System.Collections.Generic;

namespace model.Customizado
{
    public class ObterExtratoRequest
    {
        public long id_empresa { get; set; }

        public string s_descricao { get; set; }

        public List<long> l_id_contas { get; set; }

        public List<string> l_s_tipo_movimentacao { get; set; }

        public DateTime? d_data_inicio { get; set; }

        public DateTime? d_data_fim { get; set; }

        public long? id_comissionado { get; set; }
    }
}
