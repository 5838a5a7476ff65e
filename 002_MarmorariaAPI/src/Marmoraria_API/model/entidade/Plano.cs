/*
 * Dapper.Contrib entity for tb_plano; b_ativo is initialized to true, so a new Plano starts
 * active, while b_trial and b_renovacao_automatica start false.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_plano")]
[Serializable()]
public class Plano
{
    public long id { get; set; }
    public string s_codigo { get; set; }
    public string s_descricao { get; set; }
    public bool b_renovacao_automatica { get; set; }
    public string s_periodicidade { get; set; }
    public string s_tipo_cobranca { get; set; }
    public decimal n_valor { get; set; }
    public bool b_trial { get; set; }
    public bool b_ativo { get; set; } = true;
}
