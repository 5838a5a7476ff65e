/*
 * Dapper.Contrib entity for one row of tb_pedido_pagamento; the Computed members, such as client
 * contacts and days overdue, are excluded from Insert and Update.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_pedido_pagamento")]
[Serializable()]
public class PedidoPagamento
{
    public long id { get; set; }
    public long id_pedido { get; set; }
    public string s_descricao { get; set; }
    public int n_sequencia { get; set; }
    public DateTime d_data_vencimento { get; set; }
    /// <summary>
    /// Nullable, so an installment can have no payment date, kept apart from the b_pago flag.
    /// </summary>
    public DateTime? d_data_pagamento { get; set; }
    public long id_forma_pagamento { get; set; }
    public decimal n_valor { get; set; }
    public bool b_pago { get; set; }

    [Computed]
    public string s_forma_pagamento { get; set; }

    [Computed]
    public long id_usuario_responsavel { get; set; }

    [Computed]
    public long id_conta { get; set; }

    [Computed]
    public long n_dias_atraso { get; set; }

    [Computed]
    public string s_cliente { get; set; }

    [Computed]
    public string s_cliente_celular { get; set; }

    [Computed]
    public string s_cliente_telefone2 { get; set; }

    [Computed]
    public string s_cliente_telefone3 { get; set; }

}
