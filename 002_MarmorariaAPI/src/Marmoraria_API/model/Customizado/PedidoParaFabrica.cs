/*
 * Request sending selected items of one order to a factory, with the item ids in a list and a due
 * date.
 */
using System;
using System.Collections.Generic;

namespace model.Customizado
{
    public class PedidoParaFabrica
    {
        public long id_fabrica { get; set; }

        public long id_pedido { get; set; }

        public List<long> l_id_pedido_item { get; set; }

        public DateTime d_data_vencimento { get; set; }
    }
}
