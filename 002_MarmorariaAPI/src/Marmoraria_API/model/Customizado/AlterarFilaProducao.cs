/*
 * Request body for changing a queue entry: target id, acting user and factory, a command string,
 * user type, executor password and reason.
 */
namespace model.Customizado
{
    public class AlterarFilaProducao
    {
        public long id { get; set; }
        public long id_usuario { get; set; }
        public long id_fabrica { get; set; }
        public string s_comando { get; set; }
        public string s_user_type { get; set; }
        public string s_senha_executor { get; set; }
        public string s_motivo { get; set; }
    }
}
