// Stand-in for the Marmore backend REST API (the real server is not in the repository): financeiro/* routes (accounts, categories, movements, balances, pending instalments) and commission summaries.
using Marmoraria.dao.Filtro;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        private Conta ContaDaEmpresa(Requisicao r, long id) =>
            DaEmpresa(r, Store.Obter<Conta>(id), Store.Obter<Conta>(id)?.id_empresa ?? 0, "Conta não encontrada.");

        private Movimentacao PreencherMovimentacao(Movimentacao m)
        {
            m.s_conta = Store.Obter<Conta>(m.id_conta)?.s_nome;
            m.s_conta_destino = m.id_conta_destino.HasValue ? Store.Obter<Conta>(m.id_conta_destino.Value)?.s_nome : null;
            m.s_categoria = m.id_categoria.HasValue ? Store.Obter<DominioCategoriaMovimentacao>(m.id_categoria.Value)?.s_nome : null;
            m.s_usuario_responsavel = Store.Obter<Usuario>(m.id_usuario_responsavel)?.s_nome;
            return m;
        }

        // checks a movement sent by the client and fills what the server owns
        private Movimentacao ValidarMovimentacao(Requisicao r, Movimentacao m)
        {
            var t = D.Financeiro.TipoMovimentacao.Transferencia;
            if (m.s_tipo_movimentacao != D.Financeiro.TipoMovimentacao.Entrada && m.s_tipo_movimentacao != D.Financeiro.TipoMovimentacao.Saida && m.s_tipo_movimentacao != t)
                throw new ErroNegocio("Tipo de movimentação inválido.");
            if (m.n_valor <= 0) throw new ErroNegocio("O valor deve ser maior que zero.");
            if (m.id_conta == 0 || Store.Obter<Conta>(m.id_conta)?.id_empresa != r.IdEmpresa) throw new ErroNegocio("Informe a conta.");
            if (m.s_tipo_movimentacao == t && (!m.id_conta_destino.HasValue || Store.Obter<Conta>(m.id_conta_destino.Value)?.id_empresa != r.IdEmpresa))
                throw new ErroNegocio("Informe a conta de destino.");
            if (m.s_tipo_movimentacao == t && m.id_conta_destino == m.id_conta) throw new ErroNegocio("A conta de destino deve ser diferente da conta de origem.");
            if (m.s_tipo_movimentacao != t) m.id_conta_destino = null;
            var cat = m.id_categoria.HasValue ? Store.Obter<DominioCategoriaMovimentacao>(m.id_categoria.Value) : null;
            if (m.id_categoria.HasValue && (cat == null || (cat.id_empresa.HasValue && cat.id_empresa != r.IdEmpresa))) throw new ErroNegocio("Categoria não encontrada.");
            if (m.d_data == DateTime.MinValue) m.d_data = DateTime.Now;
            m.id_empresa = r.IdEmpresa;
            return m;
        }

        private DominioCategoriaMovimentacao CategoriaPropria(Requisicao r, long id)
        {
            var c = Store.ObterOuErro<DominioCategoriaMovimentacao>(id, "Categoria não encontrada.");
            if (!c.id_empresa.HasValue) throw new ErroNegocio("As categorias comuns não podem ser alteradas.");
            return DaEmpresa(r, c, c.id_empresa.Value, "Categoria não encontrada.");
        }

        private void RegistrarFinanceiro()
        {
            // ---------------- contas ----------------
            Rota("GET", "Financeiro/ObterConta/{id}", r => ContaDaEmpresa(r, r.Id()));

            Rota("POST", "financeiro/CriarConta", r =>
            {
                var c = r.Corpo<Conta>();
                if (string.IsNullOrWhiteSpace(c.s_nome)) throw new ErroNegocio("Informe o nome da conta.");
                c.id = 0;
                c.id_empresa = r.IdEmpresa;
                c.b_ativo = true;
                return Store.Inserir(c);
            });

            Rota("POST", "financeiro/AtualizarConta", r =>
            {
                var c = r.Corpo<Conta>();
                var atual = ContaDaEmpresa(r, c.id);
                if (string.IsNullOrWhiteSpace(c.s_nome)) throw new ErroNegocio("Informe o nome da conta.");
                c.id_empresa = atual.id_empresa;
                c.b_ativo = atual.b_ativo;
                return Store.Atualizar(c);
            });

            Rota("POST", "financeiro/RemoverConta/{id}", r =>
            {
                long id = ContaDaEmpresa(r, r.Id()).id;
                if (Store.Lista<Movimentacao>(m => m.id_conta == id || m.id_conta_destino == id).Any())
                    throw new ErroNegocio("A conta possui movimentações e não pode ser removida.");
                Store.Remover<Conta>(id);
                return null;
            });

            // ---------------- categorias ----------------
            Rota("POST", "financeiro/CriarCategoria", r =>
            {
                var c = r.Corpo<DominioCategoriaMovimentacao>();
                if (string.IsNullOrWhiteSpace(c.s_nome)) throw new ErroNegocio("Informe o nome da categoria.");
                if (!new[] { "C", "D", "T" }.Contains(c.s_tipo_movimentacao)) throw new ErroNegocio("Informe o tipo da categoria.");
                c.id = 0;
                c.id_empresa = r.IdEmpresa;
                c.b_ativo = true;
                return Store.Inserir(c);
            });

            Rota("POST", "financeiro/AtualizarCategoria", r =>
            {
                var c = r.Corpo<DominioCategoriaMovimentacao>();
                var atual = CategoriaPropria(r, c.id);
                if (string.IsNullOrWhiteSpace(c.s_nome)) throw new ErroNegocio("Informe o nome da categoria.");
                return Store.Alterar<DominioCategoriaMovimentacao>(atual.id, x => x.s_nome = c.s_nome.Trim());
            });

            Rota("POST", "financeiro/RemoverCategoria/{id}", r =>
            {
                long id = CategoriaPropria(r, r.Id()).id;
                if (Store.Lista<Movimentacao>(m => m.id_categoria == id).Any())
                    throw new ErroNegocio("A categoria está em uso por movimentações e não pode ser removida.");
                Store.Remover<DominioCategoriaMovimentacao>(id);
                return null;
            });

            // ---------------- movimentações ----------------
            Rota("GET", "financeiro/ObterMovimentacao/{id}", r =>
            {
                var m = Store.Obter<Movimentacao>(r.Id());
                return PreencherMovimentacao(DaEmpresa(r, m, m?.id_empresa ?? 0, "Movimentação não encontrada."));
            });

            Rota("POST", "financeiro/CriarMovimentacao", r =>
            {
                var m = ValidarMovimentacao(r, r.Corpo<Movimentacao>());
                m.id = 0;
                m.d_data_registro = DateTime.Now;
                m.id_usuario_responsavel = r.Usuario?.id ?? 0;
                return PreencherMovimentacao(Store.Inserir(m));
            });

            Rota("POST", "financeiro/AtualizarMovimentacao", r =>
            {
                var m = r.Corpo<Movimentacao>();
                var atual = Store.Obter<Movimentacao>(m.id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Movimentação não encontrada.");
                ValidarMovimentacao(r, m);
                m.d_data_registro = atual.d_data_registro;
                m.id_usuario_responsavel = atual.id_usuario_responsavel;
                return PreencherMovimentacao(Store.Atualizar(m));
            });

            Rota("POST", "financeiro/RemoverMovimentacao/{id}", r =>
            {
                var m = Store.Obter<Movimentacao>(r.Id());
                Store.Remover<Movimentacao>(DaEmpresa(r, m, m?.id_empresa ?? 0, "Movimentação não encontrada.").id);
                return null;
            });

            // movements of the chosen accounts (all when none) in the period; transfers between two chosen accounts are neither income nor expense
            Rota("POST", "Financeiro/ObterExtrato", r =>
            {
                var req = r.Corpo<ObterExtratoRequest>();
                long idEmpresa = EmpresaDoFiltro(r, req.id_empresa);
                var contas = Store.Lista<Conta>(c => c.id_empresa == idEmpresa && (req.l_id_contas == null || req.l_id_contas.Count == 0 || req.l_id_contas.Contains(c.id)));
                var ids = new HashSet<long>(contas.Select(c => c.id));
                Func<Movimentacao, decimal> efeito = m => m.s_tipo_movimentacao == D.Financeiro.TipoMovimentacao.Entrada ? (ids.Contains(m.id_conta) ? m.n_valor : 0)
                    : m.s_tipo_movimentacao == D.Financeiro.TipoMovimentacao.Saida ? (ids.Contains(m.id_conta) ? -m.n_valor : 0)
                    : (ids.Contains(m.id_conta_destino ?? 0) ? m.n_valor : 0) - (ids.Contains(m.id_conta) ? m.n_valor : 0);
                var todas = Store.Lista<Movimentacao>(m => m.id_empresa == idEmpresa && (ids.Contains(m.id_conta) || ids.Contains(m.id_conta_destino ?? 0)));
                var movs = todas.Where(m => Store.NoPeriodo(m.d_data, req.d_data_inicio, req.d_data_fim) && Store.Contem(m.s_descricao, req.s_descricao)
                                            && Store.NaLista(m.s_tipo_movimentacao, req.l_s_tipo_movimentacao)
                                            && (!req.id_comissionado.HasValue || m.id_comissionado == req.id_comissionado))
                    .OrderBy(m => m.d_data).ThenBy(m => m.id).Select(PreencherMovimentacao).ToList();
                return new Extrato
                {
                    movimentacoes = movs,
                    n_receitas = movs.Select(efeito).Where(v => v > 0).Sum(),
                    n_gastos = -movs.Select(efeito).Where(v => v < 0).Sum(),
                    // balance of the accounts at the end of the period
                    n_saldo = contas.Sum(c => c.n_saldo_inicial) + todas.Where(m => !req.d_data_fim.HasValue || m.d_data.Date <= req.d_data_fim.Value.Date).Sum(efeito)
                };
            });

            Rota("GET", "Financeiro/ListaContas/{id_empresa}", r =>
            {
                long idEmpresa = EmpresaDoFiltro(r, r.Id("id_empresa"));
                return Store.Lista<Conta>(c => c.id_empresa == idEmpresa).OrderBy(c => c.s_nome).ToList();
            });

            Rota("GET", "Financeiro/ListaCategorias/{id_empresa}", r =>
            {
                long idEmpresa = EmpresaDoFiltro(r, r.Id("id_empresa"));
                return Store.Lista<DominioCategoriaMovimentacao>(c => !c.id_empresa.HasValue || c.id_empresa == idEmpresa)
                    .OrderBy(c => c.s_nome).ToList();
            });

            // balance of each account: initial + C - D - T out + T in, up to the date (inclusive)
            Rota("POST", "Financeiro/ObterSaldoContas", r =>
            {
                var req = r.Corpo<ObterSaldoRequest>();
                long idEmpresa = EmpresaDoFiltro(r, req.id_empresa);
                var movs = Store.Lista<Movimentacao>(m => m.id_empresa == idEmpresa && (!req.d_data_fim.HasValue || m.d_data.Date <= req.d_data_fim.Value.Date));
                return Store.Lista<Conta>(c => c.id_empresa == idEmpresa && c.b_ativo).OrderBy(c => c.s_nome).Select(c => new SaldoConta
                {
                    id_conta = c.id,
                    s_conta = c.s_nome,
                    n_saldo_inicial = c.n_saldo_inicial,
                    n_saldo = c.n_saldo_inicial
                              + movs.Where(m => m.id_conta == c.id && m.s_tipo_movimentacao == D.Financeiro.TipoMovimentacao.Entrada).Sum(m => m.n_valor)
                              - movs.Where(m => m.id_conta == c.id && m.s_tipo_movimentacao == D.Financeiro.TipoMovimentacao.Saida).Sum(m => m.n_valor)
                              - movs.Where(m => m.id_conta == c.id && m.s_tipo_movimentacao == D.Financeiro.TipoMovimentacao.Transferencia).Sum(m => m.n_valor)
                              + movs.Where(m => m.id_conta_destino == c.id && m.s_tipo_movimentacao == D.Financeiro.TipoMovimentacao.Transferencia).Sum(m => m.n_valor)
                }).ToList();
            });

            // unpaid instalments of the company's orders that are not cancelled
            Rota("POST", "Financeiro/ObterParcelasPendentes", r =>
            {
                var req = r.Corpo<ObterPagamentosPendetesRequest>();
                long idEmpresa = EmpresaDoFiltro(r, req.id_empresa);
                var pedidos = new HashSet<long>(Store.Lista<Pedido>(p => p.id_empresa == idEmpresa && p.s_status != D.Pedido.Status.PC).Select(p => p.id));
                return Store.Lista<PedidoPagamento>(pp => !pp.b_pago && pedidos.Contains(pp.id_pedido)
                                                          && (req.id_pedido == 0 || pp.id_pedido == req.id_pedido)
                                                          && Store.NoPeriodo(pp.d_data_vencimento, req.d_data_vencimento_inicio, req.d_data_vencimento_fim))
                    .Select(PreencherPagamento)
                    .Where(pp => Store.Contem(pp.s_cliente, req.s_cliente) && (!req.b_somente_vencidos || pp.n_dias_atraso > 0))
                    .OrderBy(pp => pp.d_data_vencimento).ThenBy(pp => pp.id_pedido).ToList();
            });

            // per commissioned person over its sales orders (by d_data_pv) in the period
            Rota("POST", "comissionado/ResumoComissionados", r =>
            {
                var f = r.Corpo<ComissionadoFiltro>();
                long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
                var pedidos = Store.Lista<Pedido>(p => p.id_empresa == idEmpresa && p.s_status == D.Pedido.Status.PV && p.id_comissionado.HasValue
                                                       && Store.NoPeriodo(p.d_data_pv, f.d_data_inicio, f.d_data_fim));
                var movs = Store.Lista<Movimentacao>(m => m.id_empresa == idEmpresa && m.id_comissionado.HasValue
                                                          && Store.NoPeriodo(m.d_data, f.d_data_inicio, f.d_data_fim));
                return Store.Lista<Comissionado>(c => c.id_empresa == idEmpresa && (f.id_comissionado == 0 || c.id == f.id_comissionado) && Store.Contem(c.s_nome, f.s_nome))
                    .Select(c =>
                    {
                        var seus = pedidos.Where(p => p.id_comissionado == c.id).ToList();
                        c.n_total_venda = seus.Sum(p => p.n_total_com_desconto);
                        c.n_total_comissao = Math.Round(seus.Sum(p => p.n_total_com_desconto * (p.n_porcentatem_comissao ?? c.n_porcetagem_comissao) / 100m), 2);
                        c.n_total_comissao_recebida = movs.Where(m => m.id_comissionado == c.id)
                            .Sum(m => m.s_tipo_movimentacao == D.Financeiro.TipoMovimentacao.Entrada ? -m.n_valor : m.n_valor);
                        c.n_total_comissao_a_receber = c.n_total_comissao - c.n_total_comissao_recebida;
                        return c;
                    }).OrderBy(c => c.s_nome).ToList();
            });
        }
    }
}
