/*
 * Serializable record of an evaluation outcome: result text, notes and the evaluating user's id.
 */
using System;

namespace model.Customizado
{
    [Serializable()]
    public class AnuncioAvaliacao
    {
        public string s_resultado { get; set; }

        public string s_obs { get; set; }

        public long id_user_avaliador { get; set; }
    }
}
