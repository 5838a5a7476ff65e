/*
 * Dapper.Contrib entity for tb_produto with company, type, and cost and sale prices;
 * id_produto_base is a plain long, so an unset value is 0. Computed members are excluded from
 * Insert and Update.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_produto")]
[Serializable()]
public class Produto
{
    public long id { get; set; }
    public long id_empresa { get; set; }
    public string s_descricao { get; set; }
    public string s_tipo { get; set; }
    public decimal n_preco_custo { get; set; }
    public decimal n_preco_venda { get; set; }
    public bool b_ativo { get; set; }

    public long id_produto_base { get; set; }

    /// <summary>
    /// The attribute applies to the property below the existing comment, so s_descricao_completa is
    /// Computed too.
    /// </summary>
    [Computed]
    //Dados Complementares
    public string s_descricao_completa { get; set; }

    [Computed]
    public string s_tipo_descricao { get; set; }

    [Computed]
    public string s_tipo_pedra { get; set; }

    [Computed]
    public long id_tipo_pedra { get; set; }

    [Computed]
    public string s_origem { get; set; }

    [Computed]
    public string s_origem_descricao { get; set; }

    [Computed]
    public string s_url_foto { get; set; }

    [Computed]
    public string s_apelido { get; set; }

}
