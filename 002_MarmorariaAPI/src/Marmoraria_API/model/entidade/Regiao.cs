/*
 * Dapper.Contrib entity for tb_regiao with a name and a description.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_regiao")]
[Serializable()]
public class Regiao
{
    public long id { get; set; }
    public string s_nome { get; set; }
    public string s_descricao { get; set; }
}
