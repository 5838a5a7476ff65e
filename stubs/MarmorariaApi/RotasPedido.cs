// Stand-in for the Marmore backend REST API (the real server is not in the repository): plain pedido routes (deep graph, filter, save, status changes, delivery, cancellation, instalments, attachments).
using Marmoraria.dao.Filtro;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        /// <summary>
        /// Hook for the pricing routes (RotasCalculos.cs): called with the whole graph before an order is saved
        /// (Create, PUT, InserirPedidoItem) so the totals can be recomputed. Without an implementation the totals
        /// sent by the client are kept.
        /// </summary>
        partial void AntesDeSalvarPedido(Pedido pedido);

        // ---------------- filling ----------------

        private static bool Atrasada(PedidoPagamento pp) => !pp.b_pago && pp.d_data_vencimento.Date < DateTime.Today;

        public PedidoPagamento PreencherPagamento(PedidoPagamento pp)
        {
            if (pp == null) return null;
            pp.s_forma_pagamento = Store.Obter<FormaPagamento>(pp.id_forma_pagamento)?.s_descricao;
            var pedido = Store.Obter<Pedido>(pp.id_pedido);
            var c = pedido == null ? null : Store.Obter<Cliente>(pedido.id_cliente);
            pp.s_cliente = c?.s_nome;
            pp.s_cliente_celular = c?.s_celular;
            pp.s_cliente_telefone2 = c?.s_telefone2;
            pp.s_cliente_telefone3 = c?.s_telefone3;
            pp.n_dias_atraso = Atrasada(pp) ? (long)(DateTime.Today - pp.d_data_vencimento.Date).TotalDays : 0;
            return pp;
        }

        /// <summary>Order row: names joined, descriptions, overdue flag.</summary>
        public Pedido PreencherPedido(Pedido p)
        {
            if (p == null) return null;
            var c = Store.Obter<Cliente>(p.id_cliente);
            p.s_cliente = c?.s_nome;
            p.s_cliente_telefone = c?.s_celular;
            p.s_celular = c?.s_celular;
            p.s_telefone2 = c?.s_telefone2;
            p.s_telefone3 = c?.s_telefone3;
            p.s_usuario = Store.Obter<Usuario>(p.id_usuario)?.s_nome;
            p.s_comissionado = p.id_comissionado.HasValue ? Store.Obter<Comissionado>(p.id_comissionado.Value)?.s_nome : null;
            p.s_status_descricao = Descricoes.De(Descricoes.StatusPedido, p.s_status);
            p.s_status_producao_descricao = Descricoes.De(Descricoes.StatusProducao, p.s_status_producao);
            p.s_motivo_cancelamento_descricao = string.IsNullOrEmpty(p.s_motivo_cancelamento) ? null
                : Store.Primeiro<DominioMotivoCancelamentoPedido>(m => m.s_tipo == p.s_motivo_cancelamento)?.s_descricao;
            p.b_possui_pagamento_atrasado = Store.Lista<PedidoPagamento>(x => x.id_pedido == p.id).Any(Atrasada);
            return p;
        }

        private PedidoItem MontarItem(PedidoItem i, List<PedidoItem> todos)
        {
            var produto = Store.Obter<Produto>(i.id_produto);
            PreencherProduto(produto);
            i.s_produto = produto?.s_descricao;
            i.s_produto_completo = produto?.s_descricao_completa;
            i.s_tipo = produto?.s_tipo;
            i.s_status_producao_descricao = Descricoes.De(Descricoes.ItemStatusProducao, i.s_status_producao);
            i.pecas = Store.Lista<PedidoItemPeca>(x => x.id_pedido_item == i.id).OrderBy(x => x.id).ToList();
            foreach (var peca in i.pecas)
                peca.s_acabamento = peca.id_produto_acabamento.HasValue ? Store.Obter<Produto>(peca.id_produto_acabamento.Value)?.s_descricao : null;
            i.anexos = Store.Lista<PedidoItemAnexo>(x => x.id_pedido_item == i.id).OrderBy(x => x.id).ToList();
            i.acessorios = todos.Where(x => x.id_ambiente == i.id).OrderBy(x => x.n_ordem).ThenBy(x => x.id).Select(x => MontarItem(x, todos)).ToList();
            i.b_enviado_fabrica = Store.Lista<FabricaPedidoItem>(x => x.id_pedido_item == i.id).Any();
            return i;
        }

        /// <summary>The whole order: items (with pieces, attachments, nested accessories), instalments, delivery address, technical visit, revisions.</summary>
        public Pedido PedidoCompleto(long id)
        {
            var p = PreencherPedido(Store.Obter<Pedido>(id));
            if (p == null) return null;
            var todos = Store.Lista<PedidoItem>(i => i.id_pedido == id);
            var ids = new HashSet<long>(todos.Select(i => i.id));
            p.itens = todos.Where(i => !i.id_ambiente.HasValue || !ids.Contains(i.id_ambiente.Value))
                .OrderBy(i => i.n_ordem).ThenBy(i => i.id).Select(i => MontarItem(i, todos)).ToList();
            p.parcelas = Store.Lista<PedidoPagamento>(x => x.id_pedido == id).OrderBy(x => x.n_sequencia).ThenBy(x => x.d_data_vencimento)
                .Select(PreencherPagamento).ToList();
            p.EnderecoEntrega = p.id_endereco_entrega.HasValue ? Store.Obter<Endereco>(p.id_endereco_entrega.Value) : null;
            p.VisitaTecnica = PreencherAgendamento(Store.Primeiro<Agendamento>(a => a.id_pedido == id));
            p.revisoes = Store.Lista<Pedido>(x => x.id_pedido_pai == id).Select(PreencherPedido).OrderBy(x => x.id).ToList();
            return p;
        }

        private Pedido PedidoDoCaller(Requisicao r, long id)
        {
            var p = Store.Obter<Pedido>(id);
            return DaEmpresa(r, p, p?.id_empresa ?? 0, $"Pedido {id} não encontrado.");
        }

        // ---------------- saving the graph ----------------

        private void SalvarAnexo(PedidoItemAnexo a)
        {
            if (!string.IsNullOrEmpty(a.s_base64_anexo))
            {
                byte[] dados;
                try { dados = Convert.FromBase64String(a.s_base64_anexo); }
                catch (FormatException) { throw new ErroNegocio("Anexo com conteúdo inválido."); }
                string nome = a.s_nome_arquivo_local;
                if (string.IsNullOrWhiteSpace(nome) && !string.IsNullOrWhiteSpace(a.s_path_local)) nome = Path.GetFileName(a.s_path_local);
                a.s_path = SalvarArquivo(string.IsNullOrWhiteSpace(nome) ? "anexo" : nome, dados);
            }
            a.s_base64_anexo = null;
            if (a.d_data == DateTime.MinValue) a.d_data = DateTime.Now;
            if (a.id > 0 && Store.Obter<PedidoItemAnexo>(a.id)?.id_pedido_item == a.id_pedido_item) Store.Atualizar(a);
            else { a.id = 0; Store.Inserir(a); }
        }

        /// <summary>Upserts one item with its pieces, attachments and nested accessories; records the ids kept.</summary>
        private void SalvarItem(PedidoItem item, long idPedido, long? idAmbiente, HashSet<long> itensMantidos)
        {
            var existente = item.id > 0 ? Store.Obter<PedidoItem>(item.id) : null;
            if (existente == null || existente.id_pedido != idPedido) item.id = 0;
            item.id_pedido = idPedido;
            item.id_ambiente = idAmbiente;
            if (Store.Obter<Produto>(item.id_produto) == null) throw new ErroNegocio($"Produto {item.id_produto} do item '{item.s_descricao}' não encontrado.");
            if (item.id == 0) Store.Inserir(item); else Store.Atualizar(item);
            itensMantidos.Add(item.id);

            if (item.pecas != null)
            {
                var mantidas = new HashSet<long>();
                foreach (var peca in item.pecas)
                {
                    if (peca.id > 0 && Store.Obter<PedidoItemPeca>(peca.id)?.id_pedido_item != item.id) peca.id = 0;
                    peca.id_pedido_item = item.id;
                    if (peca.id == 0) Store.Inserir(peca); else Store.Atualizar(peca);
                    mantidas.Add(peca.id);
                }
                Store.RemoverOnde<PedidoItemPeca>(x => x.id_pedido_item == item.id && !mantidas.Contains(x.id));
            }
            if (item.anexos != null)
            {
                var mantidos = new HashSet<long>();
                foreach (var a in item.anexos)
                {
                    a.id_pedido_item = item.id;
                    SalvarAnexo(a);
                    mantidos.Add(a.id);
                }
                RemoverAnexosOnde(x => x.id_pedido_item == item.id && !mantidos.Contains(x.id));
            }
            if (item.acessorios != null)
                foreach (var acessorio in item.acessorios) SalvarItem(acessorio, idPedido, item.id, itensMantidos);
            else
                MarcarFilhos(item.id, idPedido, itensMantidos); // not sent: nested accessories stay
        }

        private void MarcarFilhos(long idItem, long idPedido, HashSet<long> itensMantidos)
        {
            foreach (var filho in Store.Lista<PedidoItem>(x => x.id_pedido == idPedido && x.id_ambiente == idItem))
                if (itensMantidos.Add(filho.id)) MarcarFilhos(filho.id, idPedido, itensMantidos);
        }

        private void RemoverAnexosOnde(Func<PedidoItemAnexo, bool> filtro)
        {
            foreach (var a in Store.Lista<PedidoItemAnexo>(filtro))
            {
                Store.Remover<PedidoItemAnexo>(a.id);
                if (!Store.Lista<PedidoItemAnexo>(x => x.s_path == a.s_path).Any()) ApagarArquivo(a.s_path);
            }
        }

        private void ApagarArquivo(string nome)
        {
            if (string.IsNullOrEmpty(nome)) return;
            try { File.Delete(Path.Combine(PastaArquivos, Path.GetFileName(nome))); } catch (Exception) { }
        }

        private void RemoverItens(Func<PedidoItem, bool> filtro)
        {
            foreach (var i in Store.Lista<PedidoItem>(filtro))
            {
                Store.Remover<PedidoItem>(i.id);
                Store.RemoverOnde<PedidoItemPeca>(x => x.id_pedido_item == i.id);
                RemoverAnexosOnde(x => x.id_pedido_item == i.id);
            }
        }

        /// <summary>
        /// Saves the order and its children: new children (id 0, or ids of another order) are created, children
        /// left out of a list that was sent are deleted; a list that is null is left as stored.
        /// </summary>
        private long SalvarGrafoPedido(Pedido p, bool novo)
        {
            var itens = p.itens;
            var parcelas = p.parcelas;
            Store.Transacao(() =>
            {
                if (novo) { p.id = 0; Store.Inserir(p); } else Store.Atualizar(p);
                if (itens != null)
                {
                    var mantidos = new HashSet<long>();
                    foreach (var item in itens) SalvarItem(item, p.id, null, mantidos);
                    RemoverItens(x => x.id_pedido == p.id && !mantidos.Contains(x.id));
                }
                if (parcelas != null)
                {
                    var mantidas = new HashSet<long>();
                    int seq = 0;
                    foreach (var pp in parcelas)
                    {
                        seq++;
                        var existente = pp.id > 0 ? Store.Obter<PedidoPagamento>(pp.id) : null;
                        if (existente == null || existente.id_pedido != p.id) pp.id = 0;
                        else if (existente.b_pago)
                        {
                            // receipts are only recorded by ConfirmarPagamento
                            pp.b_pago = true;
                            pp.d_data_pagamento = existente.d_data_pagamento;
                        }
                        pp.id_pedido = p.id;
                        if (pp.n_sequencia == 0) pp.n_sequencia = seq;
                        if (pp.id == 0) Store.Inserir(pp); else Store.Atualizar(pp);
                        mantidas.Add(pp.id);
                    }
                    Store.RemoverOnde<PedidoPagamento>(x => x.id_pedido == p.id && !mantidas.Contains(x.id) && !x.b_pago);
                }
            });
            return p.id;
        }

        /// <summary>Runs the totals hook on the stored graph and saves the order row again.</summary>
        private void RecalcularPedido(long id)
        {
            var p = PedidoCompleto(id);
            if (p == null) return;
            AntesDeSalvarPedido(p);
            p.itens = null;
            p.parcelas = null;
            Store.Atualizar(p);
        }

        private Pedido AlterarPedido(Requisicao r, long id, Action<Pedido> alteracao)
        {
            PedidoDoCaller(r, id);
            Store.Alterar<Pedido>(id, x => { alteracao(x); x.d_data_ultima_atualizacao = DateTime.Now; });
            return PedidoCompleto(id);
        }

        private static void ExigirStatus(Pedido p, string status, string mensagem)
        {
            if (p.s_status != status) throw new ErroNegocio(mensagem);
        }

        private static readonly string[] CamposOrdenacao =
        {
            D.Pedido.FiltroOrdenacao.DataPO, D.Pedido.FiltroOrdenacao.DataPV, D.Pedido.FiltroOrdenacao.DataEntrega,
            D.Pedido.FiltroOrdenacao.Pedido, D.Pedido.FiltroOrdenacao.Cliente
        };

        private static IEnumerable<Pedido> Ordenar(IEnumerable<Pedido> lista, string ordenacao)
        {
            if (string.IsNullOrWhiteSpace(ordenacao)) return lista.OrderByDescending(p => p.id);
            var partes = ordenacao.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string campo = CamposOrdenacao.FirstOrDefault(c => c.Equals(partes[0], StringComparison.OrdinalIgnoreCase));
            string sentido = partes.Length > 1 ? partes[1].ToLowerInvariant() : "asc";
            if (campo == null || partes.Length > 2 || (sentido != "asc" && sentido != "desc"))
                throw new ErroNegocio($"Ordenação inválida: '{ordenacao}'.");
            Func<Pedido, object> chave;
            switch (campo)
            {
                case D.Pedido.FiltroOrdenacao.DataPO: chave = p => p.d_data_po; break;
                case D.Pedido.FiltroOrdenacao.DataPV: chave = p => p.d_data_pv; break;
                case D.Pedido.FiltroOrdenacao.DataEntrega: chave = p => p.d_data_entrega; break;
                case D.Pedido.FiltroOrdenacao.Cliente: chave = p => p.s_cliente ?? ""; break;
                default: chave = p => p.id; break;
            }
            var ordenada = sentido == "desc" ? lista.OrderByDescending(chave) : lista.OrderBy(chave);
            return ordenada.ThenByDescending(p => p.id);
        }

        private void RegistrarPedido()
        {
            Rota("GET", "pedido/deep/{id}", r =>
            {
                PedidoDoCaller(r, r.Id());
                return PedidoCompleto(r.Id());
            });

            Rota("GET", "pedido/{id}", r => PreencherPedido(PedidoDoCaller(r, r.Id())));

            Rota("POST", "pedido/filtro", r =>
            {
                var f = r.Corpo<PedidoFiltro>();
                IEnumerable<Pedido> lista;
                if (f.id.HasValue && f.id.Value > 0)
                {
                    var p = Store.Obter<Pedido>(f.id.Value);
                    lista = p != null && (r.Usuario == null || r.EhAdministradorMagma || p.id_empresa == r.IdEmpresa) ? new[] { p } : new Pedido[0];
                }
                else
                {
                    long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
                    lista = Store.Lista<Pedido>(p =>
                        p.id_empresa == idEmpresa
                        && (!f.id_cliente.HasValue || f.id_cliente.Value == 0 || p.id_cliente == f.id_cliente.Value)
                        && (!f.id_comissionado.HasValue || f.id_comissionado.Value == 0 || p.id_comissionado == f.id_comissionado.Value)
                        && (string.IsNullOrWhiteSpace(f.s_status) || string.Equals(p.s_status, f.s_status.Trim(), StringComparison.OrdinalIgnoreCase))
                        && Store.NaLista(p.s_status, f.lista_status)
                        && Store.NaLista(string.IsNullOrEmpty(p.s_status_producao) ? D.Pedido.StatusProducao.NaoAgendado : p.s_status_producao, f.lista_status_producao)
                        && (!f.b_entrega_marcada || p.d_data_entrega.HasValue)
                        && Store.NoPeriodo(p.d_data_po, f.d_data_inicio, f.d_data_fim)
                        && Store.NoPeriodo(p.d_data_entrega, f.d_data_entrega_inicio, f.d_data_entrega_fim)
                        && Store.NoPeriodo(p.d_data_pv, f.d_data_pv_inicio, f.d_data_pv_fim)
                        && (!f.b_comissionado.HasValue || f.b_comissionado.Value == (p.id_comissionado.HasValue && p.id_comissionado.Value > 0)));
                }
                var linhas = lista.Select(PreencherPedido)
                    .Where(p => Store.Contem(p.s_cliente, f.s_nome_cliente))
                    .Where(p => !f.b_parcelas_atrasadas.HasValue || p.b_possui_pagamento_atrasado == f.b_parcelas_atrasadas.Value);
                return Ordenar(linhas, f.ordenacao).ToList();
            });

            Func<Requisicao, object> criar = r =>
            {
                var p = r.Corpo<Pedido>();
                p.id_empresa = EmpresaDoFiltro(r, p.id_empresa);
                if (p.id_usuario == 0) p.id_usuario = r.Usuario?.id ?? 0;
                Store.ObterOuErro<Empresa>(p.id_empresa, "Empresa do pedido não encontrada.");
                var cliente = Store.Obter<Cliente>(p.id_cliente);
                if (cliente == null || cliente.id_empresa != p.id_empresa) throw new ErroNegocio("Informe o cliente do pedido.");
                p.s_status = D.Pedido.Status.PO;
                p.d_data_po = DateTime.Now;
                p.d_data_pv = null;
                p.d_data_ultima_atualizacao = DateTime.Now;
                p.s_motivo_cancelamento = null;
                p.s_motivo_cancelamento_detalhes_extra = null;
                AntesDeSalvarPedido(p);
                return PedidoCompleto(SalvarGrafoPedido(p, true));
            };
            Rota("POST", "pedido/Create", criar);

            Rota("PUT", "pedido/{id}", r =>
            {
                var p = r.Corpo<Pedido>();
                p.id = r.Id();
                var atual = PedidoDoCaller(r, p.id);
                if (atual.s_status == D.Pedido.Status.PC) throw new ErroNegocio("Pedido cancelado não pode ser alterado.");
                var cliente = Store.Obter<Cliente>(p.id_cliente);
                if (cliente == null || cliente.id_empresa != atual.id_empresa) throw new ErroNegocio("Informe o cliente do pedido.");
                // changed only by their own routes
                p.id_empresa = atual.id_empresa;
                p.s_status = atual.s_status;
                p.d_data_po = atual.d_data_po;
                p.d_data_pv = atual.d_data_pv;
                p.s_motivo_cancelamento = atual.s_motivo_cancelamento;
                p.s_motivo_cancelamento_detalhes_extra = atual.s_motivo_cancelamento_detalhes_extra;
                if (p.id_usuario == 0) p.id_usuario = atual.id_usuario;
                p.d_data_ultima_atualizacao = DateTime.Now;
                AntesDeSalvarPedido(p);
                return PedidoCompleto(SalvarGrafoPedido(p, false));
            });

            Rota("DELETE", "pedido/{id}", r =>
            {
                long id = r.Id();
                PedidoDoCaller(r, id);
                if (Store.Lista<PedidoPagamento>(x => x.id_pedido == id && x.b_pago).Any())
                    throw new ErroNegocio("O pedido possui pagamentos recebidos e não pode ser removido.");
                Store.Transacao(() =>
                {
                    RemoverItens(x => x.id_pedido == id);
                    Store.RemoverOnde<PedidoPagamento>(x => x.id_pedido == id);
                    foreach (var a in Store.Lista<Agendamento>(a => a.id_pedido == id)) Store.Alterar<Agendamento>(a.id, x => x.id_pedido = null);
                    Store.Remover<Pedido>(id);
                });
                return null;
            });

            Rota("POST", "pedido/{id}/VirarPV", r =>
            {
                var p = PedidoDoCaller(r, r.Id());
                ExigirStatus(p, D.Pedido.Status.PO, "Somente orçamentos podem virar pedido de venda.");
                if (!Store.Lista<PedidoItem>(i => i.id_pedido == p.id).Any()) throw new ErroNegocio("O orçamento não possui itens.");
                var cfg = Store.Primeiro<EmpresaConfiguracao>(c => c.id_empresa == p.id_empresa);
                var cliente = Store.Obter<Cliente>(p.id_cliente);
                if (cfg != null && cfg.b_exigir_cpf_cnpj_pv && string.IsNullOrWhiteSpace(cliente?.s_cpf_cnpj))
                    throw new ErroNegocio("Informe o CPF/CNPJ do cliente para gerar o pedido de venda.");
                foreach (var i in Store.Lista<PedidoItem>(i => i.id_pedido == p.id && string.IsNullOrEmpty(i.s_status_producao)))
                    Store.Alterar<PedidoItem>(i.id, x => { x.s_status_producao = D.Pedido.ItemStatusProducao.Pendente; x.d_data_status_producao = DateTime.Now; });
                return AlterarPedido(r, p.id, x =>
                {
                    x.s_status = D.Pedido.Status.PV;
                    x.d_data_pv = DateTime.Now;
                    if (string.IsNullOrEmpty(x.s_status_producao)) x.s_status_producao = D.Pedido.StatusProducao.NaoAgendado;
                });
            });

            Rota("POST", "pedido/{id}/VoltarParaPO", r =>
            {
                var p = PedidoDoCaller(r, r.Id());
                ExigirStatus(p, D.Pedido.Status.PV, "Somente pedidos de venda podem voltar para orçamento.");
                if (p.s_status_producao == D.Pedido.StatusProducao.Concluido) throw new ErroNegocio("O pedido já foi concluído e não pode voltar para orçamento.");
                return AlterarPedido(r, p.id, x =>
                {
                    x.s_status = D.Pedido.Status.PO;
                    x.d_data_pv = null;
                    x.s_status_producao = null;
                    x.d_data_entrega = null;
                    x.s_periodo_entrega = null;
                });
            });

            Rota("POST", "pedido/{id}/MudarStatusProducao", r =>
            {
                var p = PedidoDoCaller(r, r.Id());
                string status = (r.QueryTexto("s_status") ?? "").Trim().ToUpperInvariant();
                if (!Descricoes.StatusProducao.ContainsKey(status)) throw new ErroNegocio($"Status de produção inválido: '{status}'.");
                ExigirStatus(p, D.Pedido.Status.PV, "Somente pedidos de venda têm status de produção.");
                foreach (var i in Store.Lista<PedidoItem>(i => i.id_pedido == p.id))
                    Store.Alterar<PedidoItem>(i.id, x => { x.s_status_producao = status; x.d_data_status_producao = DateTime.Now; });
                return AlterarPedido(r, p.id, x =>
                {
                    x.s_status_producao = status;
                    x.d_data_producao_concluido = status == D.Pedido.StatusProducao.Concluido ? DateTime.Now : (DateTime?)null;
                });
            });

            Rota("POST", "pedido/PedidoItem/{id}/MudarStatusProducaoItem", r =>
            {
                var item = Store.ObterOuErro<PedidoItem>(r.Id(), "Item do pedido não encontrado.");
                var p = PedidoDoCaller(r, item.id_pedido);
                string status = (r.QueryTexto("s_status") ?? "").Trim().ToUpperInvariant();
                if (!Descricoes.ItemStatusProducao.ContainsKey(status)) throw new ErroNegocio($"Status de produção inválido: '{status}'.");
                ExigirStatus(p, D.Pedido.Status.PV, "Somente itens de pedidos de venda têm status de produção.");
                Store.Alterar<PedidoItem>(item.id, x => { x.s_status_producao = status; x.d_data_status_producao = DateTime.Now; });
                var todos = Store.Lista<PedidoItem>(i => i.id_pedido == p.id);
                return MontarItem(todos.First(i => i.id == item.id), todos);
            });

            Rota("POST", "pedido/{id}/UpdateEntrega", r =>
            {
                var p = PedidoDoCaller(r, r.Id());
                var dados = r.Corpo<Pedido>();
                ExigirStatus(p, D.Pedido.Status.PV, "Somente pedidos de venda podem ter entrega marcada.");
                if (!dados.d_data_entrega.HasValue || dados.d_data_entrega.Value == DateTime.MinValue) throw new ErroNegocio("Informe a data da entrega.");
                return AlterarPedido(r, p.id, x =>
                {
                    x.d_data_entrega = dados.d_data_entrega;
                    x.s_periodo_entrega = dados.s_periodo_entrega;
                    x.s_status_producao = D.Pedido.StatusProducao.PendenteDeEntrega;
                });
            });

            Rota("POST", "pedido/{id}/DesmarcarEntrega", r =>
                AlterarPedido(r, r.Id(), x =>
                {
                    x.d_data_entrega = null;
                    x.s_periodo_entrega = null;
                    x.s_status_producao = D.Pedido.StatusProducao.NaoAgendado;
                }));

            Rota("POST", "pedido/{id}/AlterarEnderecoEntrega/{idEndereco}", r =>
            {
                var p = PedidoDoCaller(r, r.Id());
                var e = Store.ObterOuErro<Endereco>(r.Id("idEndereco"), "Endereço não encontrado.");
                if (e.id_cliente != p.id_cliente) throw new ErroNegocio("O endereço não é do cliente do pedido.");
                return AlterarPedido(r, p.id, x => x.id_endereco_entrega = e.id);
            });

            Rota("POST", "pedido/ListarMotivoCancelamentoPedido", r => Store.Lista<DominioMotivoCancelamentoPedido>());

            Rota("POST", "pedido/{id}/CancelaPedido", r =>
            {
                var p = PedidoDoCaller(r, r.Id());
                var req = r.Corpo<CancelarPedidoRequest>();
                if (p.s_status == D.Pedido.Status.PC) throw new ErroNegocio("O pedido já está cancelado.");
                if (Store.Primeiro<DominioMotivoCancelamentoPedido>(m => m.s_tipo == req.s_motivo_cancelamento) == null)
                    throw new ErroNegocio("Informe o motivo do cancelamento.");
                return AlterarPedido(r, p.id, x =>
                {
                    x.s_status = D.Pedido.Status.PC;
                    x.s_motivo_cancelamento = req.s_motivo_cancelamento;
                    x.s_motivo_cancelamento_detalhes_extra = req.s_motivo_cancelamento_detalhes_extra;
                });
            });

            // ---------------- instalments ----------------
            Rota("GET", "pedido/ObtemPedidoPagamento/{id}", r =>
            {
                var pp = Store.ObterOuErro<PedidoPagamento>(r.Id(), "Parcela não encontrada.");
                PedidoDoCaller(r, pp.id_pedido);
                return PreencherPagamento(pp);
            });

            Rota("POST", "pedido/ConfirmarPagamento/{id}", r =>
            {
                var pp = Store.ObterOuErro<PedidoPagamento>(r.Id(), "Parcela não encontrada.");
                var p = PedidoDoCaller(r, pp.id_pedido);
                var dados = r.Corpo<PedidoPagamento>();
                if (pp.b_pago) throw new ErroNegocio("Esta parcela já foi paga.");
                if (p.s_status == D.Pedido.Status.PC) throw new ErroNegocio("O pedido está cancelado.");
                long idConta = dados.id_conta;
                if (idConta == 0) idConta = Store.Primeiro<Conta>(c => c.id_empresa == p.id_empresa && c.b_ativo)?.id ?? 0;
                var conta = Store.Obter<Conta>(idConta);
                if (conta == null || conta.id_empresa != p.id_empresa) throw new ErroNegocio("Informe a conta que recebe o pagamento.");
                DateTime data = dados.d_data_pagamento.HasValue && dados.d_data_pagamento.Value != DateTime.MinValue ? dados.d_data_pagamento.Value : DateTime.Now;
                Store.Transacao(() =>
                {
                    Store.Alterar<PedidoPagamento>(pp.id, x => { x.b_pago = true; x.d_data_pagamento = data; if (dados.id_forma_pagamento != 0) x.id_forma_pagamento = dados.id_forma_pagamento; });
                    Store.Inserir(new Movimentacao
                    {
                        id_empresa = p.id_empresa,
                        s_tipo_movimentacao = D.Financeiro.TipoMovimentacao.Entrada,
                        n_valor = pp.n_valor,
                        d_data = data,
                        d_data_registro = DateTime.Now,
                        id_usuario_responsavel = dados.id_usuario_responsavel != 0 ? dados.id_usuario_responsavel : (r.Usuario?.id ?? 0),
                        id_conta = conta.id,
                        s_descricao = $"Recebimento da parcela {pp.n_sequencia} do pedido {p.id}",
                        id_pedido_pagamento = pp.id,
                        id_pedido = p.id
                    });
                });
                return PreencherPagamento(Store.Obter<PedidoPagamento>(pp.id));
            });

            Rota("POST", "pedido/ValidarPedidoPagamento", r =>
            {
                var lista = r.Corpo<List<PedidoPagamento>>() ?? new List<PedidoPagamento>();
                if (lista.Count == 0) throw new ErroNegocio("Informe ao menos uma parcela.");
                if (lista.Any(x => x.n_valor <= 0)) throw new ErroNegocio("Todas as parcelas devem ter valor maior que zero.");
                if (lista.Any(x => x.d_data_vencimento == DateTime.MinValue)) throw new ErroNegocio("Informe o vencimento de todas as parcelas.");
                if (lista.Any(x => Store.Obter<FormaPagamento>(x.id_forma_pagamento) == null)) throw new ErroNegocio("Informe a forma de pagamento de todas as parcelas.");
                var idsPedido = lista.Select(x => x.id_pedido).Distinct().ToList();
                if (idsPedido.Count > 1) throw new ErroNegocio("As parcelas são de pedidos diferentes.");
                // the down payment is one of the rows; the sum is checked by the client against its unsaved total (Utils.PrecisaRefazerParcelamento)
                if (idsPedido[0] > 0) PedidoDoCaller(r, idsPedido[0]);
                return null;
            });

            Rota("POST", "pedido/{id_pedido}/InserirPedidoItem", r =>
            {
                long idPedido = r.Id("id_pedido");
                var p = PedidoDoCaller(r, idPedido);
                if (p.s_status == D.Pedido.Status.PC) throw new ErroNegocio("Pedido cancelado não pode ser alterado.");
                var item = r.Corpo<PedidoItem>();
                item.id = 0;
                long? ambiente = item.id_ambiente.HasValue && Store.Obter<PedidoItem>(item.id_ambiente.Value)?.id_pedido == idPedido ? item.id_ambiente : null;
                Store.Transacao(() =>
                {
                    SalvarItem(item, idPedido, ambiente, new HashSet<long>());
                    Store.Alterar<Pedido>(idPedido, x => x.d_data_ultima_atualizacao = DateTime.Now);
                    RecalcularPedido(idPedido);
                });
                var todos = Store.Lista<PedidoItem>(i => i.id_pedido == idPedido);
                return MontarItem(todos.First(i => i.id == item.id), todos);
            });

            // ---------------- attachments ----------------
            // {id} is the order: the attachments of all its items.
            Rota("GET", "pedido/{id}/AnexoItem", r =>
            {
                var p = PedidoDoCaller(r, r.Id());
                var itens = new HashSet<long>(Store.Lista<PedidoItem>(i => i.id_pedido == p.id).Select(i => i.id));
                return Store.Lista<PedidoItemAnexo>(a => itens.Contains(a.id_pedido_item)).OrderBy(a => a.id).ToList();
            });

            Rota("POST", "pedido/EnviarAnexos", r =>
            {
                var lista = r.Corpo<List<PedidoItemAnexo>>() ?? new List<PedidoItemAnexo>();
                var salvos = new List<PedidoItemAnexo>();
                foreach (var a in lista)
                {
                    var item = Store.ObterOuErro<PedidoItem>(a.id_pedido_item, "Item do anexo não encontrado.");
                    PedidoDoCaller(r, item.id_pedido);
                    if (string.IsNullOrEmpty(a.s_base64_anexo)) throw new ErroNegocio("Anexo sem conteúdo.");
                    a.id = 0;
                    a.d_data = DateTime.Now;
                    SalvarAnexo(a);
                    salvos.Add(Store.Obter<PedidoItemAnexo>(a.id));
                }
                return salvos;
            });

            Rota("POST", "pedido/AtualizarAnexo", r =>
            {
                var a = r.Corpo<PedidoItemAnexo>();
                var atual = Store.ObterOuErro<PedidoItemAnexo>(a.id, "Anexo não encontrado.");
                var item = Store.ObterOuErro<PedidoItem>(atual.id_pedido_item, "Item do anexo não encontrado.");
                PedidoDoCaller(r, item.id_pedido);
                a.id_pedido_item = atual.id_pedido_item;
                a.d_data = atual.d_data;
                if (string.IsNullOrEmpty(a.s_base64_anexo)) a.s_path = atual.s_path;
                else ApagarArquivo(atual.s_path);
                SalvarAnexo(a);
                return Store.Obter<PedidoItemAnexo>(a.id);
            });

            Rota("DELETE", "pedido/AnexoItem/{id}", r =>
            {
                var atual = Store.ObterOuErro<PedidoItemAnexo>(r.Id(), "Anexo não encontrado.");
                var item = Store.Obter<PedidoItem>(atual.id_pedido_item);
                if (item != null) PedidoDoCaller(r, item.id_pedido);
                RemoverAnexosOnde(x => x.id == atual.id);
                return null;
            });
        }
    }
}
