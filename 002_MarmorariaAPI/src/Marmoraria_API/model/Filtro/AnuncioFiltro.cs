/*
 * Listing filter: optional company id, publication and listing status lists, and an optional date
 * range; the lists stay null unless set.
 */
using System;
using System.Collections.Generic;

namespace model.Filtro
{
    public class AnuncioFiltro
    {
        public long id { get; set; }

        public long? id_empresa { get; set; }

        public List<string> l_status_publicacao { get; set; }
      
        public List<string> l_status_anuncio { get; set; }

        public DateTime? d_data_inicio { get; set; }
        
        public DateTime? d_data_fim { get; set; }
    }
}
