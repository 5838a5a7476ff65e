/*
 * Dapper.Contrib entity for tb_produto_regiao holding prices per id_regiao and id_produto_carga,
 * with a price date; the Computed names are excluded from Insert and Update.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_produto_regiao")]
[Serializable()]
public class ProdutoRegiao
{
    public long id { get; set; }
    public long id_produto_carga { get; set; }
    public long id_regiao { get; set; }
    public decimal n_preco_custo { get; set; }
    public decimal n_preco_venda { get; set; }
    public string s_uso { get; set; }
    public DateTime d_data_preco { get; set; }

    [Computed]
    public string s_produto { get; set; }

    [Computed]
    public string s_regiao { get; set; }

    [Computed]
    public string s_tipo_descricao { get; set; }
}
