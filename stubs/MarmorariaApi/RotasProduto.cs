// Stand-in for the Marmore backend REST API (the real server is not in the repository): produto, produtobase (photo uploads), produtoCarga, regiao and produtoRegiao routes.
using Marmoraria.dao.Filtro;
using model.Customizado;
using System;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        public ProdutoBase PreencherProdutoBase(ProdutoBase b)
        {
            if (b == null) return null;
            b.s_tipo_pedra = Store.Obter<DominioTipoPedra>(b.id_tipo_pedra)?.s_descricao;
            b.s_origem_descricao = Descricoes.De(Descricoes.OrigemPedra, b.s_origem);
            b.s_descricao_completa = ((b.s_tipo_pedra ?? "") + " " + b.s_descricao).Trim()
                                     + (string.IsNullOrWhiteSpace(b.s_marca) || b.s_marca == D.Produto.MarcaPedra.Generica ? "" : " (" + b.s_marca + ")");
            b.s_url_foto = UrlArquivo(b.s_foto_nome_arquivo);
            return b;
        }

        public Produto PreencherProduto(Produto p)
        {
            if (p == null) return null;
            p.s_tipo_descricao = Descricoes.De(Descricoes.TipoProduto, p.s_tipo);
            var b = p.id_produto_base > 0 ? PreencherProdutoBase(Store.Obter<ProdutoBase>(p.id_produto_base)) : null;
            p.s_tipo_pedra = b?.s_tipo_pedra;
            p.id_tipo_pedra = b?.id_tipo_pedra ?? 0;
            p.s_origem = b?.s_origem;
            p.s_origem_descricao = b?.s_origem_descricao;
            p.s_url_foto = b?.s_url_foto;
            p.s_apelido = b?.s_apelido;
            p.s_descricao_completa = b == null ? p.s_descricao : ((b.s_tipo_pedra ?? "") + " " + p.s_descricao).Trim();
            return p;
        }

        public ProdutoCarga PreencherProdutoCarga(ProdutoCarga c)
        {
            if (c == null) return null;
            c.s_tipo_descricao = Descricoes.De(Descricoes.TipoProduto, c.s_tipo);
            c.s_uso_descricao = Descricoes.De(Descricoes.UsoProduto, c.s_uso);
            return c;
        }

        public ProdutoRegiao PreencherProdutoRegiao(ProdutoRegiao pr)
        {
            if (pr == null) return null;
            var c = Store.Obter<ProdutoCarga>(pr.id_produto_carga);
            pr.s_produto = c?.s_descricao;
            pr.s_tipo_descricao = Descricoes.De(Descricoes.TipoProduto, c?.s_tipo);
            pr.s_regiao = Store.Obter<Regiao>(pr.id_regiao)?.s_nome;
            return pr;
        }

        private void ValidarProduto(Produto p)
        {
            if (!Descricoes.TipoProduto.ContainsKey(p.s_tipo ?? "")) throw new ErroNegocio("Informe o tipo do produto (pedra, acessório ou acabamento).");
            if (p.id_produto_base > 0)
            {
                var b = Store.ObterOuErro<ProdutoBase>(p.id_produto_base, "Pedra base não encontrada.");
                if (string.IsNullOrWhiteSpace(p.s_descricao)) p.s_descricao = b.s_descricao;
                if (p.b_ativo && Store.Lista<Produto>(x => x.id != p.id && x.id_empresa == p.id_empresa && x.b_ativo && x.id_produto_base == p.id_produto_base).Any())
                    throw new ErroNegocio($"A pedra '{b.s_descricao}' já está cadastrada nos seus produtos.");
            }
            if (string.IsNullOrWhiteSpace(p.s_descricao)) throw new ErroNegocio("Informe a descrição do produto.");
            if (p.n_preco_custo < 0 || p.n_preco_venda < 0) throw new ErroNegocio("Os preços não podem ser negativos.");
        }

        private ProdutoBase ProdutoBaseDoFormulario(Requisicao r, ProdutoBase b)
        {
            var campos = r.Formulario<ProdutoBase>();
            b.s_descricao = campos.s_descricao;
            b.s_apelido = campos.s_apelido;
            b.id_tipo_pedra = campos.id_tipo_pedra;
            b.s_marca = campos.s_marca;
            b.s_origem = campos.s_origem;
            b.s_tipo_produto = campos.s_tipo_produto;
            if (string.IsNullOrWhiteSpace(b.s_descricao)) throw new ErroNegocio("Informe a descrição da pedra.");
            if (Store.Obter<DominioTipoPedra>(b.id_tipo_pedra) == null) throw new ErroNegocio("Informe o tipo da pedra.");
            var arquivo = r.Arquivos.FirstOrDefault(a => a.Campo.Equals("arquivo", StringComparison.OrdinalIgnoreCase)) ?? r.Arquivos.FirstOrDefault();
            if (arquivo != null) b.s_foto_nome_arquivo = SalvarArquivo(arquivo.NomeArquivo, arquivo.Dados);
            return b;
        }

        private void RegistrarProduto()
        {
            // ---------------- produto ----------------
            Rota("POST", "produto/filtro", r =>
            {
                var f = r.Corpo<ProdutoFiltro>();
                long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
                return Store.Lista<Produto>(p => p.id_empresa == idEmpresa && Store.Combina(f, p))
                    .Select(PreencherProduto).OrderBy(p => p.s_tipo).ThenBy(p => p.s_descricao).ToList();
            });

            Rota("POST", "produto/Create", r =>
            {
                var p = r.Corpo<Produto>();
                p.id = 0;
                p.id_empresa = EmpresaDoFiltro(r, p.id_empresa);
                Store.ObterOuErro<Empresa>(p.id_empresa, "Empresa do produto não encontrada.");
                ValidarProduto(p);
                return PreencherProduto(Store.Inserir(p));
            });

            Rota("PUT", "produto/{id}", r =>
            {
                var p = r.Corpo<Produto>();
                p.id = r.Id();
                var atual = Store.Obter<Produto>(p.id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Produto não encontrado.");
                p.id_empresa = atual.id_empresa;
                ValidarProduto(p);
                return PreencherProduto(Store.Atualizar(p));
            });

            Rota("DELETE", "produto/{id}", r =>
            {
                var atual = Store.Obter<Produto>(r.Id());
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Produto não encontrado.");
                Store.Alterar<Produto>(atual.id, p => p.b_ativo = false);
                return null;
            });

            Rota("POST", "produto/ListarDisponiveis", r =>
            {
                var f = r.Corpo<ProdutoBaseDisponivelFiltro>();
                var adotadas = f.id_empresa == 0 ? new long[0]
                    : Store.Lista<Produto>(p => p.id_empresa == f.id_empresa && p.b_ativo && p.id_produto_base > 0).Select(p => p.id_produto_base).ToArray();
                return Store.Lista<ProdutoBase>(b => !adotadas.Contains(b.id))
                    .Select(PreencherProdutoBase)
                    .Where(b => Store.Combina(f, b))
                    .OrderBy(b => b.s_descricao).ToList();
            });

            // ---------------- produtobase ----------------
            Rota("GET", "produtobase/TiposDePedras", r => Store.Lista<DominioTipoPedra>());

            Rota("GET", "produtobase/MarcaDasPedras", r => Store.Lista<DominioMarcaPedra>());

            Rota("GET", "produtobase/{id}", r => PreencherProdutoBase(Store.ObterOuErro<ProdutoBase>(r.Id(), "Pedra base não encontrada.")));

            Rota("POST", "produtobase/Filtro", r =>
            {
                var f = r.Corpo<ProdutoBase>();
                return Store.Lista<ProdutoBase>(b => Store.Combina(f, b, "d_data_cadastro"))
                    .Select(PreencherProdutoBase).OrderBy(b => b.s_descricao).ToList();
            });

            Rota("POST", "ProdutoBase/Create", r =>
            {
                var b = ProdutoBaseDoFormulario(r, new ProdutoBase());
                b.d_data_cadastro = DateTime.Now;
                return PreencherProdutoBase(Store.Inserir(b));
            });

            Rota("PUT", "ProdutoBase/{id}", r =>
            {
                var b = ProdutoBaseDoFormulario(r, Store.ObterOuErro<ProdutoBase>(r.Id(), "Pedra base não encontrada."));
                return PreencherProdutoBase(Store.Atualizar(b));
            });

            // ---------------- produtoCarga ----------------
            Rota("POST", "produtoCarga/filtro", r =>
            {
                var f = r.Corpo<ProdutoFiltro>();
                return Store.Lista<ProdutoCarga>(c => Store.Combina(f, c))
                    .Select(PreencherProdutoCarga).OrderBy(c => c.s_tipo).ThenBy(c => c.s_descricao).ToList();
            });

            Func<ProdutoCarga, ProdutoCarga> validarCarga = c =>
            {
                if (string.IsNullOrWhiteSpace(c.s_descricao)) throw new ErroNegocio("Informe a descrição do produto.");
                if (!Descricoes.TipoProduto.ContainsKey(c.s_tipo ?? "")) throw new ErroNegocio("Informe o tipo do produto.");
                if (!Descricoes.UsoProduto.ContainsKey(c.s_uso ?? "")) throw new ErroNegocio("Informe o uso do produto (fornecedor ou marmoraria).");
                if (c.n_preco_custo < 0 || c.n_preco_venda < 0) throw new ErroNegocio("Os preços não podem ser negativos.");
                return c;
            };

            Rota("POST", "produtoCarga/Create", r =>
            {
                var c = validarCarga(r.Corpo<ProdutoCarga>());
                c.id = 0;
                return PreencherProdutoCarga(Store.Inserir(c));
            });

            Rota("PUT", "produtoCarga/{id}", r =>
            {
                var c = validarCarga(r.Corpo<ProdutoCarga>());
                c.id = r.Id();
                Store.ObterOuErro<ProdutoCarga>(c.id, "Produto não encontrado.");
                return PreencherProdutoCarga(Store.Atualizar(c));
            });

            Rota("DELETE", "produtoCarga/{id}", r =>
            {
                long id = r.Id();
                if (!Store.Remover<ProdutoCarga>(id)) throw new ErroNegocio("Produto não encontrado.");
                Store.RemoverOnde<ProdutoRegiao>(x => x.id_produto_carga == id);
                return null;
            });

            // ---------------- regiao ----------------
            Rota("POST", "regiao/Regioes", r => Store.Lista<Regiao>().OrderBy(x => x.s_nome).ToList());

            Rota("POST", "regiao/Create", r =>
            {
                var g = r.Corpo<Regiao>();
                g.id = 0;
                if (string.IsNullOrWhiteSpace(g.s_nome)) throw new ErroNegocio("Informe o nome da região.");
                return Store.Inserir(g);
            });

            Rota("PUT", "regiao/Update", r =>
            {
                var g = r.Corpo<Regiao>();
                Store.ObterOuErro<Regiao>(g.id, "Região não encontrada.");
                if (string.IsNullOrWhiteSpace(g.s_nome)) throw new ErroNegocio("Informe o nome da região.");
                return Store.Atualizar(g);
            });

            Rota("DELETE", "regiao/{id}", r =>
            {
                long id = r.Id();
                Store.ObterOuErro<Regiao>(id, "Região não encontrada.");
                if (Store.Lista<Empresa>(e => e.id_regiao == id).Any())
                    throw new ErroNegocio("Há empresas nesta região; ela não pode ser removida.");
                Store.Remover<Regiao>(id);
                Store.RemoverOnde<ProdutoRegiao>(x => x.id_regiao == id);
                return null;
            });

            // ---------------- produtoRegiao ----------------
            Rota("POST", "produtoRegiao/filtro", r =>
            {
                var f = r.Corpo<ProdutoRegiaoFiltro>();
                var tipos = Store.Lista<ProdutoCarga>().ToDictionary(c => c.id, c => c.s_tipo);
                return Store.Lista<ProdutoRegiao>(x => (f.id_regiao == 0 || x.id_regiao == f.id_regiao)
                                                       && Store.NaLista(tipos.TryGetValue(x.id_produto_carga, out var t) ? t : null, f.l_s_tipos))
                    .Select(PreencherProdutoRegiao).OrderBy(x => x.s_produto).ToList();
            });

            Rota("POST", "produtoRegiao/ImportarProdutoCarga", r =>
            {
                var req = r.Corpo<ImportarProdutoCargaRequest>();
                Store.ObterOuErro<Regiao>(req.id_regiao, "Região não encontrada.");
                int importados = 0;
                Store.Transacao(() =>
                {
                    var existentes = Store.Lista<ProdutoRegiao>(x => x.id_regiao == req.id_regiao).Select(x => x.id_produto_carga).ToList();
                    foreach (var c in Store.Lista<ProdutoCarga>(c => Store.NaLista(c.s_tipo, req.l_s_tipos) && !existentes.Contains(c.id)))
                    {
                        Store.Inserir(new ProdutoRegiao
                        {
                            id_produto_carga = c.id, id_regiao = req.id_regiao, n_preco_custo = c.n_preco_custo,
                            n_preco_venda = c.n_preco_venda, s_uso = c.s_uso, d_data_preco = DateTime.Now
                        });
                        importados++;
                    }
                });
                return importados;
            });

            Rota("POST", "produtoRegiao/AtualizarPrecos", r =>
            {
                var dados = r.Corpo<ProdutoRegiao>();
                if (dados.n_preco_custo < 0 || dados.n_preco_venda < 0) throw new ErroNegocio("Os preços não podem ser negativos.");
                return PreencherProdutoRegiao(Store.Alterar<ProdutoRegiao>(dados.id, x =>
                {
                    x.n_preco_custo = dados.n_preco_custo;
                    x.n_preco_venda = dados.n_preco_venda;
                    x.d_data_preco = DateTime.Now;
                }));
            });

            Rota("DELETE", "produtoRegiao/{id}", r =>
            {
                if (!Store.Remover<ProdutoRegiao>(r.Id())) throw new ErroNegocio("Preço da região não encontrado.");
                return null;
            });
        }
    }
}
