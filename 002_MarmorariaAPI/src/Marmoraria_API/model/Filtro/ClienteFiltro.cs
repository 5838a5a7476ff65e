/*
 * Client search filter; b_ativo is a plain bool, so an unset value reads as false, with no way to
 * express no preference.
 */
namespace Marmoraria.dao.Filtro
{
    public class ClienteFiltro
    {
        #region [Propriedades]
        public long id_empresa { get; set; }

        public string s_nome { get; set; }

        public string s_estado { get; set; }

        public string s_cidade { get; set; }

        public string s_cep { get; set; }

        public string s_logradouro { get; set; }

        public string s_celular { get; set; }

        public bool b_ativo { get; set; }
        #endregion
    }
}
