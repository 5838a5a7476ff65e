// Stand-in for the Marmore backend REST API (the real server is not in the repository): anuncio/* routes (PritaTec leftover ads).
using model.Filtro;
using System.Linq;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        /// <summary>Ad row: company, user, base-stone fields, status description and photos joined.</summary>
        public Anuncio PreencherAnuncio(Anuncio a)
        {
            if (a == null) return null;
            var b = PreencherProdutoBase(Store.Obter<ProdutoBase>(a.id_produto_base));
            a.s_empresa = Store.Obter<Empresa>(a.id_empresa)?.s_nome;
            a.s_usuario_registro_nome = Store.Obter<Usuario>(a.id_usuario_registro)?.s_nome;
            a.s_produto_base = b?.s_descricao;
            a.s_produto_base_origem = b?.s_origem;
            a.s_produto_base_origem_descricao = b?.s_origem_descricao;
            a.s_produto_base_tipo_pedra = b?.s_tipo_pedra;
            a.s_tipo_produto = b?.s_tipo_produto;
            a.s_produto_base_completo = b?.s_descricao_completa;
            a.s_produto_base_marca = b?.s_marca;
            a.s_pritatec_status_descricao = Descricoes.De(Descricoes.StatusPritaTec, a.s_pritatec_status);
            a.fotos = Store.Lista<AnuncioFotos>(f => f.id_anuncio == a.id).OrderBy(f => f.n_ordem).ThenBy(f => f.id).ToList();
            return a;
        }

        // TO COMPLETE (ads developer): GET anuncio/{id}, multipart anuncio/Create and PUT anuncio/{id}
        // (files "arquivos" -> SalvarArquivo), AdicionarFotos, RemoverFoto, DELETE, l_status_anuncio.
        // anuncio/Filtro answers now because the leftovers screen calls it when it opens.
        private void RegistrarAnuncio()
        {
            Rota("POST", "anuncio/Filtro", r =>
            {
                var f = r.Corpo<AnuncioFiltro>();
                long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
                return Store.Lista<Anuncio>(a => a.id_empresa == idEmpresa
                                                 && (f.id == 0 || a.id == f.id)
                                                 && Store.NaLista(a.s_pritatec_status, f.l_status_publicacao)
                                                 && Store.NoPeriodo(a.d_data_criacao, f.d_data_inicio, f.d_data_fim))
                    .Select(PreencherAnuncio).OrderByDescending(a => a.d_data_criacao).ToList();
            });
        }
    }
}
