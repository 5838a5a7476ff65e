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
        // TO COMPLETE (finance developer): CriarConta/AtualizarConta/RemoverConta, ObterConta, categories CRUD,
        // movements CRUD (C/D/T), ObterExtrato. FinanceiroDao reads the raw body: every answer must be an envelope.
        // The routes below answer now because screens call them when they open; complete them as needed
        // (registering the same verb + pattern again replaces a handler).
        private void RegistrarFinanceiro()
        {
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
