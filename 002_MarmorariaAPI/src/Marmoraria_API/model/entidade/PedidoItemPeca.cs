/*
 * Dapper.Contrib entity for tb_pedido_item_peca: quantity, dimensions, four edge finish flags, an
 * optional finish product and prices. Computed members are not written by Insert or Update.
 */
using System;
using Dapper.Contrib.Extensions;

[Table("tb_pedido_item_peca")]
[Serializable()]
public class PedidoItemPeca
{
    public long id { get; set; }
    public long id_pedido_item { get; set; }
    public int n_quantidade { get; set; }
    public decimal n_comprimento { get; set; }
    public decimal n_largura { get; set; }
    public string s_obs { get; set; }
    public bool b_acabamento_inferior { get; set; }
    public bool b_acabamento_superior { get; set; }
    public bool b_acabamento_esquerda { get; set; }
    public bool b_acabamento_direita { get; set; }
    /// <summary>
    /// Nullable, so a piece can have no finish product, while the finish price fields still default
    /// to 0.
    /// </summary>
    public long? id_produto_acabamento { get; set; }
    public decimal n_preco_custo_acabamento { get; set; }
    public decimal n_preco_venda_acabamento { get; set; }
    public decimal n_preco_venda_acabamento_original { get; set; }
    public decimal n_total { get; set; }
    public bool b_servico { get; set; }

    [Computed]
    public string s_acabamento { get; set; }

    /// <summary>
    /// Starts false on every new instance; being Computed, it never reaches the table.
    /// </summary>
    [Computed]
    public bool b_modificado { get; set; } = false;

    [Computed]
    public long id_interno { get; set; }

}
