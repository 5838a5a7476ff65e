// Stand-in for the Marmore backend REST API (the real server is not in the repository): anuncio/* routes (PritaTec leftover ads).
using model.Filtro;
using System;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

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

        private Anuncio AnuncioDaEmpresa(Requisicao r, long id)
        {
            var a = Store.Obter<Anuncio>(id);
            return DaEmpresa(r, a, a?.id_empresa ?? 0, "Anúncio não encontrado.");
        }

        /// <summary>The ad fields sent in the multipart form (Create and PUT) onto the stored ad.</summary>
        private Anuncio AnuncioDoFormulario(Requisicao r, Anuncio a)
        {
            var f = r.Formulario<Anuncio>();
            if (Store.Obter<ProdutoBase>(f.id_produto_base) == null) throw new ErroNegocio("Informe a pedra base.");
            if (string.IsNullOrWhiteSpace(f.s_titulo)) throw new ErroNegocio("Informe o título do anúncio.");
            if (f.n_quantidade_anunciada <= 0) throw new ErroNegocio("Informe a quantidade anunciada.");
            if (f.n_preco < 0 || f.n_comprimento < 0 || f.n_altura < 0) throw new ErroNegocio("Preço e medidas não podem ser negativos.");
            a.n_quantidade_restante = Math.Max(0, a.n_quantidade_restante + f.n_quantidade_anunciada - a.n_quantidade_anunciada);
            a.id_produto_base = f.id_produto_base; a.n_quantidade_anunciada = f.n_quantidade_anunciada; a.s_titulo = f.s_titulo.Trim();
            a.n_preco = f.n_preco; a.n_comprimento = f.n_comprimento; a.n_altura = f.n_altura; a.s_descricao = f.s_descricao;
            if (f.b_pritatec && !a.b_pritatec) { a.s_pritatec_status = D.Anuncio.StatusPritaTec.PendenteDeAprovacao; a.d_data_status_publicacao = DateTime.Now; }
            if (!f.b_pritatec) a.s_pritatec_status = null;
            a.b_pritatec = f.b_pritatec;
            return a;
        }

        /// <summary>Stores the files sent in "arquivos" as photos of the ad.</summary>
        private void SalvarFotos(Requisicao r, long idAnuncio)
        {
            int ordem = Store.Lista<AnuncioFotos>(f => f.id_anuncio == idAnuncio).Select(f => f.n_ordem).DefaultIfEmpty(0).Max();
            foreach (var arq in r.Arquivos)
                Store.Inserir(new AnuncioFotos { id_anuncio = idAnuncio, s_url_arquivo = UrlArquivo(SalvarArquivo(arq.NomeArquivo, arq.Dados)), d_data_criacao = DateTime.Now, n_ordem = ++ordem });
        }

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

            Rota("GET", "anuncio/{id}", r => PreencherAnuncio(AnuncioDaEmpresa(r, r.Id())));

            Rota("POST", "anuncio/Create", r =>
            {
                var a = AnuncioDoFormulario(r, new Anuncio { b_ativo = true, d_data_criacao = DateTime.Now, d_data_status_publicacao = DateTime.Now });
                a.id_empresa = EmpresaDoFiltro(r, r.Formulario<Anuncio>().id_empresa);
                a.id_usuario_registro = r.Usuario.id;
                Store.Transacao(() => { a = Store.Inserir(a); SalvarFotos(r, a.id); });
                return PreencherAnuncio(Store.Obter<Anuncio>(a.id));
            });

            Rota("PUT", "anuncio/{id}", r =>
            {
                var a = Store.Atualizar(AnuncioDoFormulario(r, AnuncioDaEmpresa(r, r.Id())));
                SalvarFotos(r, a.id);
                return PreencherAnuncio(a);
            });

            Rota("POST", "anuncio/{id}/AdicionarFotos", r =>
            {
                var a = AnuncioDaEmpresa(r, r.Id());
                if (r.Arquivos.Count == 0) throw new ErroNegocio("Nenhuma foto enviada.");
                SalvarFotos(r, a.id);
                return PreencherAnuncio(a);
            });

            Rota("DELETE", "anuncio/RemoverFoto/{id}", r =>
            {
                var foto = Store.ObterOuErro<AnuncioFotos>(r.Id(), "Foto não encontrada.");
                AnuncioDaEmpresa(r, foto.id_anuncio);
                return Store.Remover<AnuncioFotos>(foto.id);
            });

            Rota("DELETE", "anuncio/{id}", r =>
            {
                var a = AnuncioDaEmpresa(r, r.Id());
                Store.RemoverOnde<AnuncioFotos>(f => f.id_anuncio == a.id);
                return Store.Remover<Anuncio>(a.id);
            });
        }
    }
}
