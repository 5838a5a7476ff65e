/*
 * Dapper.Contrib entity for tb_usuario_configuracao holding one value per user, type, screen and
 * filter.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;

[Table("tb_usuario_configuracao")]
[Serializable()]
public class UsuarioConfiguracao
{
    public long id { get; set; }

    public long id_usuario { get; set; }

    public string s_tipo_configuracao { get; set; }

    public string s_tela { get; set; }

    public string s_filtro { get; set; }

    public string s_valor { get; set; }
  
   /// <summary>
   /// A public field rather than a property, so Dapper.Contrib's property-based mapping leaves it
   /// out.
   /// </summary>
   public List<UsuarioConfiguracao> configuracao;
}
