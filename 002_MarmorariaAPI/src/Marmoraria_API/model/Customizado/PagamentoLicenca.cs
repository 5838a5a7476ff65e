/*
 * Read model for a license payment; d_pagamento is nullable, so null marks a payment with no
 * recorded payment date.
 */
using System;

namespace model.Customizado
{
    public class PagamentoLicenca
    {
        public long id { get; set; }
        public DateTime d_criacao { get; set; }
        public DateTime? d_pagamento { get; set; }
        public decimal n_valor { get; set; }
        public string s_status { get; set; }
        public string s_plano_descricao { get; set; }
        public string s_periodicidade { get; set; }
    }
}
