/*
 * Dapper.Contrib entity for tb_usuario; stored columns cover credentials, token, phone, type and
 * registration date, while Computed members attach company data, configurations and print options
 * and are excluded from Insert and Update.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;

[Table("tb_usuario")]
[Serializable()]
public class Usuario
{
    public long id { get; set; }

    public string s_nome { get; set; }

    public long id_empresa { get; set; }

    public string s_senha { get; set; }

    public string s_usuario { get; set; }

    public bool b_ativo { get; set; }

    public string s_token_acesso { get; set; }

    public string s_telefone { get; set; }

    public DateTime d_data_registro { get; set; }

    public string s_tipo { get; set; }

    public string s_senha_curta { get; set; }

    [Computed]
    public string s_empresa { get; set; }


    [Computed]
    public string s_tipo_empresa { get; set; }

    [Computed]
    public bool b_empresa_primeiro_acesso { get; set; }

    [Computed]
    public Empresa empresa { get; set; }

    [Computed]
    public string s_tipo_descricao { get; set; }

    [Computed]
    public List<UsuarioConfiguracao> configuracoes { get; set; }

    /// <summary>
    /// Fully qualified because this file imports only the Dapper.Contrib and System namespaces.
    /// </summary>
    [Computed]
    public model.Customizado.OpcoesGeracaoContrato opcoesImpressao { get; set; }

    [Computed]
    public bool b_suporta_renovacao { get; set; }
}
