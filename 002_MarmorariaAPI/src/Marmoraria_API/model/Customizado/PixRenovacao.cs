/*
 * Result of a renewal Pix charge: status, amount, plan text, copy-paste code, QR and instruction
 * URLs, an optional expiry and a Licenca object.
 */
using System;

namespace model.Customizado
{
    public class PixRenovacao
    {
        public long id { get; set; }
        public string s_status { get; set; }
        public decimal n_valor { get; set; }
        public string s_plano_descricao { get; set; }
        public string s_pix_copia_cola { get; set; }
        public string s_qr_code_url { get; set; }
        public string s_instrucoes_url { get; set; }
        public DateTime? d_expiracao { get; set; }
        
        // Info da licença reativada (para atualizar tela)
        public Licenca licenca { get; set; }
    }
}
