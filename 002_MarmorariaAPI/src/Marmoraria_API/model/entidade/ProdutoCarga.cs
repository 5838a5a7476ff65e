/*
 * Dapper.Contrib entity for tb_produto_carga with type, use and prices; the two Computed
 * description fields are excluded from Insert and Update.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_produto_carga")]
[Serializable()]
public class ProdutoCarga
{
    public long id { get; set; }
    public string s_descricao { get; set; }
    public string s_tipo { get; set; }
    public decimal n_preco_custo { get; set; }
    public decimal n_preco_venda { get; set; }
    public string s_uso { get; set; }

    [Computed]
    public string s_tipo_descricao { get; set; }

    [Computed]
    public string s_uso_descricao { get; set; }
}
