// Stand-in for the Marmore backend REST API (the real server is not in the repository): relatorio/* routes (dashboard totals and rankings).
using model.Filtro;
using model.Relatorio;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        /// <summary>The company's orders with d_data_po in the report's period.</summary>
        private List<Pedido> PedidosDoRelatorio(Requisicao r, RelatorioFiltro f)
        {
            long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
            return Store.Lista<Pedido>(p => p.id_empresa == idEmpresa && Store.NoPeriodo(p.d_data_po, f.d_data_inicio, f.d_data_fim));
        }

        private static string MesAno(DateTime d) => d.ToString("yyyy-MM", CultureInfo.InvariantCulture);

        /// <summary>Items of sales orders ranked per month by the product type (P stones by m2, A accessories by quantity).</summary>
        private List<PedrasMaisVendidas> MaisVendidos(Requisicao r, string tipo)
        {
            var f = r.Corpo<RelatorioFiltro>();
            long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
            // sold in the period: by the sale date (d_data_pv)
            var pedidos = Store.Lista<Pedido>(p => p.id_empresa == idEmpresa && p.s_status == D.Pedido.Status.PV
                && Store.NoPeriodo(p.d_data_pv ?? p.d_data_po, f.d_data_inicio, f.d_data_fim));
            var produtos = Store.Lista<Produto>(p => p.s_tipo == tipo).ToDictionary(p => p.id);
            var unidade = Store.Primeiro<EmpresaConfiguracao>(c => c.id_empresa == idEmpresa)?.s_unidade_calculadora;
            var pecas = Store.Lista<PedidoItemPeca>().ToLookup(x => x.id_pedido_item);
            decimal fator(PedidoItem i) => D.Empresa.FatorUnidadeCalculadoraPecas.Fator.TryGetValue(i.s_unidade_calculadora_pecas ?? unidade ?? "", out var fa) ? fa : 100m;
            var linhas = new List<PedrasMaisVendidas>();
            foreach (var mes in pedidos.GroupBy(p => new DateTime((p.d_data_pv ?? p.d_data_po).Year, (p.d_data_pv ?? p.d_data_po).Month, 1)).OrderBy(g => g.Key))
            {
                var ids = new HashSet<long>(mes.Select(p => p.id));
                var itens = Store.Lista<PedidoItem>(i => ids.Contains(i.id_pedido) && produtos.ContainsKey(i.id_produto));
                foreach (var g in itens.GroupBy(i => i.id_produto))
                {
                    var prod = produtos[g.Key];
                    linhas.Add(new PedrasMaisVendidas
                    {
                        d_referencia = mes.Key.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        s_mes = mes.Key.ToString("MMMM", new CultureInfo("pt-BR")),
                        n_ano = mes.Key.Year.ToString(CultureInfo.InvariantCulture),
                        id_empresa = prod.id_empresa,
                        id_produto = prod.id,
                        s_descricao = prod.s_descricao,
                        s_status = D.Pedido.Status.PV,
                        mt2 = Math.Round(g.Sum(i => pecas[i.id].Sum(pc => pc.n_quantidade * pc.n_comprimento / fator(i) * pc.n_largura / fator(i))), 3),
                        n_total_quantidade_venda = g.Sum(i => i.n_quantidade),
                        n_total_valor_venda = g.Sum(i => i.n_total),
                        n_total_valor_custo = g.Sum(i => i.n_quantidade * i.n_preco_unitario_custo),
                        n_total_lucro = g.Sum(i => i.n_total - i.n_quantidade * i.n_preco_unitario_custo)
                    });
                }
            }
            return linhas.OrderBy(l => l.d_referencia)
                .ThenByDescending(l => tipo == D.Produto.Tipo.Pedra ? l.mt2 : l.n_total_quantidade_venda)
                .ThenByDescending(l => l.n_total_valor_venda).ToList();
        }

        /// <summary>Dashboard figures, all computed from the company's stored orders (period on d_data_po, inclusive).</summary>
        private void RegistrarRelatorio()
        {
            Rota("POST", "relatorio/TotaisPorStatus", r =>
            {
                var f = r.Corpo<RelatorioFiltro>();
                return PedidosDoRelatorio(r, f).GroupBy(p => p.s_status).OrderBy(g => g.Key)
                    .Select(g => new TotaisPorStatus { s_status = g.Key, n_total = g.Sum(p => p.n_total_com_desconto), n_quantidade = g.Count() })
                    .ToList();
            });

            Rota("POST", "relatorio/TotaisPorTipoDeProduto", r =>
            {
                var f = r.Corpo<RelatorioFiltro>();
                var ids = new HashSet<long>(PedidosDoRelatorio(r, f).Where(p => p.s_status == D.Pedido.Status.PV).Select(p => p.id));
                var tipos = Store.Lista<Produto>().ToDictionary(p => p.id, p => p.s_tipo);
                return Store.Lista<PedidoItem>(i => ids.Contains(i.id_pedido))
                    .GroupBy(i => tipos.TryGetValue(i.id_produto, out var t) ? t : null).Where(g => g.Key != null).OrderBy(g => g.Key)
                    .Select(g => new TotaisPorTipoDeProduto { s_tipo = g.Key, n_total = g.Sum(i => i.n_total), n_quantidade = g.Sum(i => (long)i.n_quantidade) })
                    .ToList();
            });

            Rota("POST", "relatorio/TotaisPorStatusMesAno", r =>
            {
                var f = r.Corpo<RelatorioFiltro>();
                return PedidosDoRelatorio(r, f).GroupBy(p => MesAno(p.d_data_po)).OrderBy(g => g.Key)
                    .Select(g => new TotaisPorStatusMesAno
                    {
                        s_mes_ano_referencia = g.Key,
                        n_total_po = g.Where(p => p.s_status == D.Pedido.Status.PO).Sum(p => p.n_total_com_desconto),
                        n_total_pv = g.Where(p => p.s_status == D.Pedido.Status.PV).Sum(p => p.n_total_com_desconto),
                        n_total_pc = g.Where(p => p.s_status == D.Pedido.Status.PC).Sum(p => p.n_total_com_desconto)
                    }).ToList();
            });

            Rota("POST", "relatorio/PedrasMaisVendidas", r => MaisVendidos(r, D.Produto.Tipo.Pedra));

            Rota("POST", "relatorio/AcessoriosMaisVendidos", r => MaisVendidos(r, D.Produto.Tipo.Acessorio));

            // sales orders per month of d_data_pv (n_total_pv)
            Rota("POST", "relatorio/RelatorioProducao", r =>
            {
                var f = r.Corpo<RelatorioFiltro>();
                long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
                return Store.Lista<Pedido>(p => p.id_empresa == idEmpresa && p.s_status == D.Pedido.Status.PV && Store.NoPeriodo(p.d_data_pv, f.d_data_inicio, f.d_data_fim))
                    .GroupBy(p => MesAno(p.d_data_pv.Value)).OrderBy(g => g.Key)
                    .Select(g => new TotaisPorStatusMesAno { s_mes_ano_referencia = g.Key, n_total_pv = g.Sum(p => p.n_total_com_desconto) })
                    .ToList();
            });
        }
    }
}
