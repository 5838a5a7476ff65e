/*
 * Serializable set of boolean switches for contract generation, covering which sections to print,
 * page breaks, output target and whether to remember the choice.
 */
using System;

namespace model.Customizado
{
    [Serializable()]
    public class OpcoesGeracaoContrato
    {
        /// <summary>
        /// All fourteen flags default to false, so a new instance has every option switched off.
        /// </summary>
        public bool b_imprimir_pecas { get; set; }
        public bool b_imprimir_forma_de_pagamento { get; set; }
        public bool b_impressao_simplificada { get; set; }
        public bool b_quebrar_pagina_termos { get; set; }
        public bool b_quebrar_pagina_forma_de_pagamento { get; set; }
        public bool b_solicitar_local_pdf { get; set; }
        public bool b_lembrar_escolha { get; set; }
        public bool b_enviar_whatsapp { get; set; }
        public bool b_enviar_impressora { get; set; }
        public bool b_imprimir_valor_instalacao { get; set; }
        public bool b_imprimir_acabamentos { get; set; }
        public bool b_imprimir_mt2_ml { get; set; }
        public bool b_imprimir_precos { get; set; }
        public bool b_imprimir_subtotais { get; set; }
    }
}
