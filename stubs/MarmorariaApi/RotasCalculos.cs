// Stand-in for the Marmore backend REST API (the real server is not in the repository): pricing routes (pedido/CalculaValorPeca, CalculaTotais, CalculaTotaisPorProduto).
using System;
using System.Collections.Generic;
using System.Linq;
using model.Relatorio;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        private void RegistrarCalculos()
        {
            Rota("POST", "pedido/CalculaValorPeca", r =>
            {
                var item = r.Corpo<PedidoItem>();
                CalcularItem(item, Store.Obter<Empresa>(r.IdEmpresa));
                return item;
            });

            Rota("POST", "pedido/CalculaTotais", r =>
            {
                var p = r.Corpo<Pedido>();
                if (p.id_empresa == 0) p.id_empresa = r.IdEmpresa;
                CalcularPedido(p);
                return p;
            });

            Rota("POST", "pedido/CalculaTotaisPorProduto", r =>
            {
                var p = r.Corpo<Pedido>();
                var empresa = Store.Obter<Empresa>(r.IdEmpresa);
                return TodosOsItens(p.itens).Where(i => i.pecas != null)
                    .SelectMany(i => i.pecas.Select(x => new { x, f = Fator(i.s_unidade_calculadora_pecas, empresa) }))
                    .Where(a => a.x.id_produto_acabamento.HasValue)
                    .GroupBy(a => a.x.id_produto_acabamento.Value)
                    .Select(g => new TotaisPorProduto
                    {
                        s_produto = Store.Obter<Produto>(g.Key)?.s_descricao ?? g.First().x.s_acabamento,
                        n_total_ml = g.Sum(a => MetrosLineares(a.x, a.f))
                    }).ToList();
            });
        }

        /// <summary>Saved orders carry the totals computed from their items.</summary>
        partial void AntesDeSalvarPedido(Pedido pedido)
        {
            if (pedido.itens != null) CalcularPedido(pedido);
            if (!pedido.d_ultima_atualizacao_preco.HasValue) pedido.d_ultima_atualizacao_preco = DateTime.Now;
        }

        private static IEnumerable<PedidoItem> TodosOsItens(IEnumerable<PedidoItem> itens) =>
            (itens ?? new List<PedidoItem>()).SelectMany(i => new[] { i }.Concat(TodosOsItens(i.acessorios)));

        /// <summary>Unit factor of the piece calculator (MT 1, CM 100, MM 1000); the company's configured unit when the item has none.</summary>
        private decimal Fator(string unidade, Empresa empresa)
        {
            if (string.IsNullOrEmpty(unidade) && empresa != null)
                unidade = Store.Primeiro<EmpresaConfiguracao>(c => c.id_empresa == empresa.id)?.s_unidade_calculadora;
            if (unidade != null && D.Empresa.FatorUnidadeCalculadoraPecas.Fator.TryGetValue(unidade, out decimal f)) return f;
            throw new ErroNegocio($"Unidade da calculadora de peças inválida: '{unidade}'.");
        }

        private static decimal MetrosLineares(PedidoItemPeca x, decimal f) =>
            x.n_quantidade * ((x.b_acabamento_inferior ? x.n_comprimento : 0) + (x.b_acabamento_superior ? x.n_comprimento : 0)
                              + (x.b_acabamento_esquerda ? x.n_largura : 0) + (x.b_acabamento_direita ? x.n_largura : 0)) / f;

        /// <summary>Prices one stone item: pieces (stone area + finished edges), installation, item totals.</summary>
        private void CalcularItem(PedidoItem item, Empresa empresa)
        {
            if (item.pecas == null) item.pecas = new List<PedidoItemPeca>();
            if (string.IsNullOrEmpty(item.s_unidade_calculadora_pecas))
                item.s_unidade_calculadora_pecas = Store.Primeiro<EmpresaConfiguracao>(c => c.id_empresa == (empresa?.id ?? 0))?.s_unidade_calculadora;
            decimal f = Fator(item.s_unidade_calculadora_pecas, empresa);
            decimal m2 = 0, ml = 0, mlAcabamento = 0, pedra = 0;
            foreach (var x in item.pecas)
            {
                if (x.n_quantidade < 0 || x.n_comprimento < 0 || x.n_largura < 0) throw new ErroNegocio("Quantidade e medidas das peças não podem ser negativas.");
                decimal area = x.n_quantidade * (x.n_comprimento / f) * (x.n_largura / f);
                decimal metros = MetrosLineares(x, f);
                var acabamento = x.id_produto_acabamento.HasValue ? Store.Obter<Produto>(x.id_produto_acabamento.Value) : null;
                if (acabamento == null) { x.id_produto_acabamento = null; x.n_preco_venda_acabamento = x.n_preco_custo_acabamento = 0; }
                else if (x.n_preco_venda_acabamento == 0)
                {
                    x.n_preco_venda_acabamento = x.n_preco_venda_acabamento_original = acabamento.n_preco_venda;
                    x.n_preco_custo_acabamento = acabamento.n_preco_custo;
                }
                x.s_acabamento = acabamento?.s_descricao;
                decimal valorPedra = Math.Round(area * item.n_preco_unitario_venda, 2);
                x.n_total = valorPedra + Math.Round(metros * x.n_preco_venda_acabamento, 2);
                m2 += area; ml += metros; pedra += valorPedra;
                if (acabamento != null) mlAcabamento += metros;
            }
            item.n_total_m2 = Math.Round(m2, 4);
            item.n_total_ml = Math.Round(ml, 4);
            item.n_total_ml_acabamento = Math.Round(mlAcabamento, 4);
            item.n_total_produto = pedra;
            item.n_valor_instalacao = 0;
            if (item.b_instalacao && empresa != null)
            {
                decimal baseInstalacao = empresa.s_tipo_cobranca_instalacao == D.Empresa.TipoCobrancaInstalacao.MetroLinear ? ml : m2;
                item.n_valor_instalacao = Math.Max(Math.Round(baseInstalacao * empresa.n_valor_m2_instalacao, 2), empresa.n_valor_minimo_instalacao);
            }
            item.n_total = item.pecas.Sum(x => x.n_total) + item.n_valor_instalacao;
        }

        /// <summary>Fills every item and order total from the items sent (the graph is echoed as it came).</summary>
        private void CalcularPedido(Pedido p)
        {
            var empresa = Store.Obter<Empresa>(p.id_empresa);
            decimal pedras = 0, acessorios = 0, instalacao = 0, m2 = 0, ml = 0, custo = 0;
            foreach (var i in TodosOsItens(p.itens))
            {
                var produto = Store.Obter<Produto>(i.id_produto);
                if (string.IsNullOrEmpty(i.s_tipo)) i.s_tipo = produto?.s_tipo;
                if (i.s_tipo == D.Produto.Tipo.Pedra)
                {
                    CalcularItem(i, empresa);
                    pedras += i.n_total - i.n_valor_instalacao;
                    instalacao += i.n_valor_instalacao;
                    m2 += i.n_total_m2;
                    ml += i.n_total_ml;
                    custo += Math.Round(i.n_total_m2 * i.n_preco_unitario_custo
                                        + i.pecas.Sum(x => MetrosLineares(x, Fator(i.s_unidade_calculadora_pecas, empresa)) * x.n_preco_custo_acabamento), 2);
                }
                else
                {
                    i.n_total_produto = i.n_total = i.n_quantidade * i.n_preco_unitario_venda;
                    acessorios += i.n_total;
                    custo += i.n_quantidade * i.n_preco_unitario_custo;
                }
            }
            p.n_total_pedras = pedras;
            p.n_total_acessorios = acessorios;
            p.n_total_instalacao = instalacao;
            p.n_total_m2 = Math.Round(m2, 4);
            p.n_total_ml = Math.Round(ml, 4);
            p.n_total_custo = custo;
            p.n_total_sem_desconto = pedras + acessorios + instalacao;
            p.n_total_com_desconto = p.n_total_sem_desconto - p.n_desconto;
        }
    }
}
