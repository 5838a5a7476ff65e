namespace Marmore.helpers
{
    /// <summary>
    /// Splits the offline case into no internet at all and only the server not responding.
    /// </summary>
    public enum StatusConexao
    {
        Verificando,       // Estado inicial de verificação
        Online,            // Conectado e o servidor está disponível
        SemInternet,       // Não há conectividade com a Internet
        ServidorIndisponivel // Há internet, mas o servidor específico não responde
    }
}
