/*
 * Dapper.Contrib entity for tb_produto_base; the photo file name is stored, while Computed fields
 * such as s_url_foto and s_tipo_pedra are excluded from Insert and Update.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_produto_base")]
[Serializable()]
public class ProdutoBase
{
    public long id { get; set; }
    public string s_descricao { get; set; }
    public string s_foto_nome_arquivo { get; set; }
    public long id_tipo_pedra { get; set; }
    public string s_apelido { get; set; }
    public string s_tipo_produto { get; set; }
    public string s_origem { get; set; }
    public string s_marca { get; set; }
    public DateTime d_data_cadastro { get; set; }

    [Computed]
    public string s_tipo_pedra { get; set; }
    
    [Computed]
    public string s_origem_descricao { get; set; }
    
    [Computed]
    public string s_descricao_completa { get; set; }
    
    [Computed]
    public string s_url_foto { get; set; }

}
