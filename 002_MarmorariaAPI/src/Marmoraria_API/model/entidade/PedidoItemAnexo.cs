/*
 * Dapper.Contrib entity for tb_pedido_item_anexo; id is the key by convention, and the three
 * Computed properties are never written by Insert or Update.
 */
using System;
using Dapper.Contrib.Extensions;

[Table("tb_pedido_item_anexo")]
[Serializable()]
public class PedidoItemAnexo
{
    public long id { get; set; }
    public long id_pedido_item { get; set; }
    public string s_path { get; set; }
    public string s_descricao { get; set; }
    public DateTime d_data { get; set; }
    public string s_tipo { get; set; }

    [Computed]
    public string s_path_local { get; set; }

    [Computed]
    public string s_nome_arquivo_local { get; set; }

    [Computed]
    public string s_base64_anexo { get; set; }
}
