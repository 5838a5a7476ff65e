/*
 * Dapper.Contrib entity for tb_sugestao storing a user id, date, subject and description.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_sugestao")]
public class Sugestao
{
    public long id { get; set; }
    public long id_usuario { get; set; }
    public DateTime d_data { get; set; }
    public string s_assunto { get; set; }
    public string s_descricao { get; set; }
}
