/*
 * Batch update request: one user, configuration type and screen, with a list of
 * UsuarioConfiguracao entries.
 */
using System.Collections.Generic;

namespace model.Customizado
{
    public class UsuarioConfiguracaoAtualizar
    {
        public long id_usuario { get; set; }

        public string s_tipo_configuracao { get; set; }

        public string s_tela { get; set; }

        public List<UsuarioConfiguracao> configuracoes { get; set; }
    }
}
