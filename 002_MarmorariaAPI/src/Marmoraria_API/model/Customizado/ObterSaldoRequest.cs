/*
 * Balance query for one company, optionally up to an end date.
 */
using System;

namespace model.Customizado
{
    public class ObterSaldoRequest
    {
        public long id_empresa { get; set; }

        public DateTime? d_data_fim { get; set; }
    }
}
