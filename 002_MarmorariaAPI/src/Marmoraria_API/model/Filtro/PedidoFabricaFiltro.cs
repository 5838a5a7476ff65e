using System;
using System.Collections.Generic;

namespace Marmoraria.dao.Filtro
{
    public class PedidoFabricaFiltro
    {
        /// <summary>
        /// All ids here are nullable, so each criterion can be left unset on its own.
        /// </summary>
        public long? id { get; set; }
        public string s_nome_cliente { get; set; }
        public long? id_fabrica { get; set; }
        public long? id_loja { get; set; }

        /// <summary>
        /// Campo para busca unificada: busca em id_fabrica OU id_loja.
        /// Usado quando quem executa o pedido pode ser tanto fábrica quanto loja.
        /// </summary>
        public long? id_fabrica_ou_id_loja { get; set; }
        public DateTime? d_data_inicio { get; set; }
        public DateTime? d_data_fim { get; set; }
        /// <summary>
        /// The three status lists are independent and each stays null unless set.
        /// </summary>
        public List<string> lista_status_producao { get; set; }
        public List<string> lista_status_validacao { get; set; }
        public List<string> lista_status_execucao { get; set; }
        /// <summary>
        /// b_completo is a plain bool and defaults to false when not supplied.
        /// </summary>
        public bool b_completo { get; set; }

        /// <summary>
        /// Filtro para buscar pedidos de fábrica pelo ID do pedido original da loja parceira.
        /// Usado para evitar duplicatas no envio para fábrica.
        /// </summary>
        public long? id_pedido_loja { get; set; }
    }
}
