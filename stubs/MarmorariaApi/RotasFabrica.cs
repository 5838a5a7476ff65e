// Stand-in for the Marmore backend REST API (the real server is not in the repository): fabrica/* routes (orders sent to a factory and their queue).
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
        /// <summary>Factory item row: factory, shop order, client, item and descriptions joined.</summary>
        public FabricaPedidoItem PreencherFabricaPedidoItem(FabricaPedidoItem fi)
        {
            var fp = Store.Obter<FabricaPedido>(fi.id_fabrica_pedido);
            var item = Store.Obter<PedidoItem>(fi.id_pedido_item);
            var pedido = fp == null ? null : Store.Obter<Pedido>(fp.id_pedido);
            fi.id_fabrica = fp?.id_fabrica ?? 0;
            fi.d_data_registro = fp?.d_data_registro ?? default;
            fi.s_fabrica = Store.Obter<Empresa>(fi.id_fabrica)?.s_nome;
            fi.id_loja = pedido?.id_empresa ?? 0;
            fi.id_pedido_loja = pedido?.id ?? 0;
            fi.id_pedido_item_loja = fi.id_pedido_item;
            fi.s_cliente = pedido == null ? null : Store.Obter<Cliente>(pedido.id_cliente)?.s_nome;
            fi.s_item_descricao = item == null ? null : ((item.s_descricao ?? "") + " - " + Store.Obter<Produto>(item.id_produto)?.s_descricao).Trim(' ', '-');
            fi.s_fase_producao_descricao = Descricoes.De(Descricoes.FaseProducao, fi.s_fase_producao);
            fi.s_status_validacao_descricao = Descricoes.De(Descricoes.StatusValidacaoFabrica, fi.s_status_validacao);
            fi.s_executor = fi.id_usuario_executor.HasValue ? Store.Obter<Usuario>(fi.id_usuario_executor.Value)?.s_nome : null;
            fi.anexos = Store.Lista<PedidoItemAnexo>(a => a.id_pedido_item == fi.id_pedido_item);
            fi.s_path_projeto_corte = fi.anexos.FirstOrDefault(a => a.s_tipo == D.Pedido.ItemTipoAnexo.ProjetoParaCorte)?.s_path;
            return fi;
        }

        private static string StatusExecucao(FabricaPedidoItem fi) =>
            fi.d_data_fim.HasValue ? D.Fabrica.StatusExecucao.Finalizado
            : fi.d_data_inicio.HasValue ? D.Fabrica.StatusExecucao.EmExecucao
            : D.Fabrica.StatusExecucao.NaFila;

        /// <summary>The stored queue item when the caller's company is its factory or its shop (the administration sees all).</summary>
        private FabricaPedidoItem FabricaItemVisivel(Requisicao r, long id)
        {
            var fi = Store.Obter<FabricaPedidoItem>(id);
            if (fi == null || !(r.EhAdministradorMagma || PreencherFabricaPedidoItem(fi).id_fabrica == r.IdEmpresa || fi.id_loja == r.IdEmpresa))
                throw new ErroNegocio("Item do pedido da fábrica não encontrado.");
            return fi;
        }

        private void RegistrarFabrica()
        {
            Rota("POST", "fabrica/Filtro", r =>
            {
                var f = r.Corpo<PedidoFabricaFiltro>();
                return Store.Lista<FabricaPedidoItem>().Select(PreencherFabricaPedidoItem).Where(fi =>
                        (!f.id.HasValue || f.id.Value == 0 || fi.id == f.id.Value)
                        && (!f.id_fabrica.HasValue || fi.id_fabrica == f.id_fabrica.Value)
                        && (!f.id_loja.HasValue || fi.id_loja == f.id_loja.Value)
                        && (!f.id_fabrica_ou_id_loja.HasValue || fi.id_fabrica == f.id_fabrica_ou_id_loja.Value || fi.id_loja == f.id_fabrica_ou_id_loja.Value)
                        && (!f.id_pedido_loja.HasValue || fi.id_pedido_loja == f.id_pedido_loja.Value)
                        && (r.Usuario == null || r.EhAdministradorMagma || fi.id_fabrica == r.IdEmpresa || fi.id_loja == r.IdEmpresa)
                        && Store.Contem(fi.s_cliente, f.s_nome_cliente)
                        && Store.NaLista(fi.s_status_validacao, f.lista_status_validacao)
                        && Store.NaLista(fi.s_fase_producao, f.lista_status_producao)
                        && Store.NaLista(StatusExecucao(fi), f.lista_status_execucao)
                        && Store.NoPeriodo(fi.d_data_registro, f.d_data_inicio, f.d_data_fim))
                    .OrderBy(fi => fi.n_prioridade).ThenBy(fi => fi.d_data_referencia).ThenBy(fi => fi.id).ToList();
            });

            // the company's factories (its own one first when it is also a factory)
            Rota("GET", "fabrica/{id}/ObterFabricasDisponiveis", r =>
            {
                long id = r.Id();
                var e = Store.ObterOuErro<Empresa>(id, "Empresa não encontrada.");
                var ids = Store.Lista<EmpresaFabrica>(x => x.id_empresa == id).Select(x => x.id_fabrica).ToList();
                var lista = new List<Empresa>();
                if (e.b_fabrica || e.s_tipo == D.Empresa.Tipo.MarmorariaFabrica) lista.Add(PreencherEmpresa(e));
                lista.AddRange(Store.Lista<Empresa>(x => x.id != id && ids.Contains(x.id) && x.b_ativo).Select(PreencherEmpresa).OrderBy(x => x.s_nome));
                return lista;
            });

            Rota("POST", "fabrica/EnviarPedidoParaFabrica", r =>
            {
                var pf = r.Corpo<PedidoParaFabrica>();
                var pedido = Store.Obter<Pedido>(pf.id_pedido);
                DaEmpresa(r, pedido, pedido?.id_empresa ?? 0, "Pedido não encontrado.");
                Store.ObterOuErro<Empresa>(pf.id_fabrica, "Fábrica não encontrada.");
                var itens = (pf.l_id_pedido_item ?? new List<long>()).Select(id => Store.Obter<PedidoItem>(id)).ToList();
                if (itens.Count == 0 || itens.Any(i => i == null || i.id_pedido != pedido.id)) throw new ErroNegocio("Informe os itens do pedido a enviar.");
                if (itens.Any(i => Store.Lista<FabricaPedidoItem>(x => x.id_pedido_item == i.id).Any())) throw new ErroNegocio("Item já enviado para a fábrica.");
                Store.Transacao(() =>
                {
                    var fp = Store.Inserir(new FabricaPedido { id_fabrica = pf.id_fabrica, id_pedido = pedido.id, d_data_registro = DateTime.Now });
                    foreach (var i in itens)
                        Store.Inserir(new FabricaPedidoItem { id_fabrica_pedido = fp.id, id_pedido_item = i.id, s_fase_producao = D.Fabrica.FaseProducao.Serra, d_data_referencia = DateTime.Now, n_prioridade = D.Fabrica.Prioridade.Normal, s_status_validacao = D.Fabrica.StatusPedido.PendenteAnalise });
                });
                return null;
            });

            // approve (AP: value and delivery date) or reject (RE: with a reason) a pending item
            Rota("POST", "fabrica/AprovarPedidoFabricaItem", r =>
            {
                var a = r.Corpo<FabricaPedidoItem>();
                var fi = FabricaItemVisivel(r, a.id);
                if (fi.s_status_validacao != D.Fabrica.StatusPedido.PendenteAnalise) throw new ErroNegocio("Somente itens pendentes de análise podem ser aprovados ou rejeitados.");
                if (a.s_status_validacao == D.Fabrica.StatusPedido.Aprovado)
                {
                    if (a.n_valor <= 0) throw new ErroNegocio("Informe o valor do item.");
                    if (!a.d_data_entrega.HasValue) throw new ErroNegocio("Informe a data de entrega.");
                    fi.n_valor = a.n_valor; fi.d_data_entrega = a.d_data_entrega; fi.s_motivo_rejeitado = null;
                }
                else if (a.s_status_validacao == D.Fabrica.StatusPedido.Rejeitado)
                {
                    if (string.IsNullOrWhiteSpace(a.s_motivo_rejeitado)) throw new ErroNegocio("Informe o motivo da rejeição.");
                    fi.s_motivo_rejeitado = a.s_motivo_rejeitado.Trim();
                }
                else throw new ErroNegocio("Situação inválida.");
                fi.s_status_validacao = a.s_status_validacao;
                fi.id_usuario_aprovacao = r.Usuario.id;
                return PreencherFabricaPedidoItem(Store.Atualizar(fi));
            });

            Rota("POST", "fabrica/ReenviarPedidoItemParaFabrica", r =>
            {
                var fi = FabricaItemVisivel(r, r.Corpo<FabricaPedidoItem>().id);
                if (fi.s_status_validacao != D.Fabrica.StatusPedido.Rejeitado) throw new ErroNegocio("Somente itens rejeitados podem ser reenviados.");
                fi.s_status_validacao = D.Fabrica.StatusPedido.PendenteAnalise;
                fi.id_usuario_aprovacao = null;
                fi.d_data_referencia = DateTime.Now;
                return PreencherFabricaPedidoItem(Store.Atualizar(fi));
            });
        }
    }
}
