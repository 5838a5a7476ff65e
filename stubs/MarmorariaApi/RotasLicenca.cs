// Stand-in for the Marmore backend REST API (the real server is not in the repository): licences (computed validity, trial), plans and per-company plan prices.
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    /// <summary>A company's own price for a plan (table of the stand-in; the API only exposes PrecoPlanoEmpresa).</summary>
    public class PrecoPlanoEmpresaRegistro
    {
        public long id { get; set; }
        public long id_empresa { get; set; }
        public long id_plano { get; set; }
        public decimal n_valor { get; set; }
        public string s_observacao { get; set; }
        public DateTime d_data_atualizacao { get; set; }
    }

    public partial class ApiServer
    {
        /// <summary>Fills b_vencida, n_dias_restantes and b_exibir_aviso from the dates (valid through d_fim_vigencia, inclusive).</summary>
        public static void CalcularLicenca(Licenca l, ConfiguracaoStandIn cfg)
        {
            if (l == null) return;
            var hoje = DateTime.Today;
            l.n_dias_restantes = Math.Max(0, (l.d_fim_vigencia.Date - hoje).Days);
            l.b_vencida = !l.b_ativo || l.d_fim_vigencia.Date < hoje || l.d_inicio_vigencia.Date > hoje;
            l.b_exibir_aviso = l.b_vencida || l.b_trial || l.n_dias_restantes <= cfg.n_dias_aviso_licenca;
        }

        /// <summary>
        /// The company's current licence, computed: the active one covering today with the latest end; when none covers
        /// today, the active one with the latest end (then it is expired or not started yet). Null when it has none.
        /// </summary>
        public Licenca LicencaDaEmpresa(long idEmpresa)
        {
            var hoje = DateTime.Today;
            var lista = Store.Lista<Licenca>(l => l.id_empresa == idEmpresa && l.b_ativo);
            var lic = lista.Where(l => l.d_inicio_vigencia.Date <= hoje && l.d_fim_vigencia.Date >= hoje).OrderByDescending(l => l.d_fim_vigencia).FirstOrDefault()
                      ?? lista.OrderByDescending(l => l.d_fim_vigencia).FirstOrDefault();
            CalcularLicenca(lic, Store.Config);
            return lic;
        }

        /// <summary>A business error when the company has no licence in force (called by the core for every route except login, renewal, static files and CEP).</summary>
        public void VerificarLicencaEmVigor(long idEmpresa)
        {
            var lic = LicencaDaEmpresa(idEmpresa);
            if (lic == null)
                throw new ErroNegocio("A empresa não possui licença. Adquira um plano para continuar usando o sistema.");
            if (lic.b_vencida)
                throw new ErroNegocio(lic.d_inicio_vigencia.Date > DateTime.Today
                    ? $"A licença da empresa começa a valer em {lic.d_inicio_vigencia:dd/MM/yyyy}."
                    : $"A licença da empresa venceu em {lic.d_fim_vigencia:dd/MM/yyyy}. Renove a licença para continuar usando o sistema.");
        }

        public static string NovaChaveLicenca()
        {
            string g = Guid.NewGuid().ToString("N").ToUpperInvariant();
            return $"MRM-{g.Substring(0, 4)}-{g.Substring(4, 4)}-{g.Substring(8, 4)}-{g.Substring(12, 4)}";
        }

        /// <summary>End date of a licence of the plan starting on the given day (trial: Config.n_dias_teste days).</summary>
        public DateTime FimVigencia(Plano plano, DateTime inicio)
        {
            if (plano.b_trial) return inicio.Date.AddDays(Store.Config.n_dias_teste);
            if (!Descricoes.MesesPeriodicidade.TryGetValue(plano.s_periodicidade ?? "", out int meses))
                throw new ErroNegocio($"Periodicidade inválida no plano '{plano.s_descricao}'.");
            return inicio.Date.AddMonths(meses).AddDays(-1);
        }

        /// <summary>A new licence copied from the plan, valid from today.</summary>
        public Licenca LicencaDoPlano(Plano plano, long? idEmpresa, long idRevenda, long idUsuarioCriacao)
        {
            var hoje = DateTime.Today;
            var l = new Licenca
            {
                id_empresa = idEmpresa,
                s_licenca = NovaChaveLicenca(),
                d_inicio_vigencia = hoje,
                d_fim_vigencia = FimVigencia(plano, hoje),
                s_tipo_cobranca = plano.s_tipo_cobranca,
                b_ativo = true,
                n_valor = plano.n_valor,
                s_descricao = plano.s_descricao,
                s_periodicidade = plano.s_periodicidade,
                b_renovacao_automatica = plano.b_renovacao_automatica,
                id_revenda = idRevenda,
                id_usuario_revenda_criacao = idUsuarioCriacao,
                d_data_criacao = DateTime.Now,
                b_trial = plano.b_trial,
                id_plano = plano.id
            };
            l = Store.Inserir(l);
            CalcularLicenca(l, Store.Config);
            return l;
        }

        /// <summary>The trial licence a new company gets (from the active trial plan).</summary>
        public Licenca CriarLicencaTeste(long idEmpresa, Usuario criador)
        {
            var plano = Store.Primeiro<Plano>(p => p.b_trial && p.b_ativo)
                        ?? new Plano { b_trial = true, s_descricao = "Período de avaliação", s_periodicidade = D.Licenca.Periodicidade.Mensal, s_tipo_cobranca = D.Licenca.TipoCobranca.MensalidadeFixa };
            var e = Store.Obter<Empresa>(idEmpresa);
            return LicencaDoPlano(plano, idEmpresa, e?.id_revenda_responsavel ?? 0, criador?.id ?? 0);
        }

        private void ExigirAdministracao(Requisicao r)
        {
            if (r.ExigirUsuario().s_tipo != D.Usuario.Tipo.AdministradorMagma)
                throw new ErroNegocio("Somente a administração pode alterar planos e preços.");
        }

        private void ValidarPlano(Plano p)
        {
            if (string.IsNullOrWhiteSpace(p.s_descricao)) throw new ErroNegocio("Informe a descrição do plano.");
            if (!p.b_trial && !Descricoes.MesesPeriodicidade.ContainsKey(p.s_periodicidade ?? ""))
                throw new ErroNegocio("Informe uma periodicidade válida (M, B, T, S ou A).");
            if (p.n_valor < 0) throw new ErroNegocio("O valor do plano não pode ser negativo.");
            if (!string.IsNullOrWhiteSpace(p.s_codigo) && Store.Lista<Plano>(x => x.id != p.id && string.Equals(x.s_codigo, p.s_codigo, StringComparison.OrdinalIgnoreCase)).Any())
                throw new ErroNegocio($"Já existe um plano com o código '{p.s_codigo}'.");
        }

        private void RegistrarLicenca()
        {
            Rota("POST", "licenca/Planos", r => Store.Lista<Plano>(p => p.b_ativo).OrderBy(p => p.id).ToList());

            Rota("POST", "licenca/CriarLicencaPeloPlano", r =>
            {
                ExigirAdministracaoOuRevenda(r);
                var pedido = r.Corpo<Licenca>();
                var plano = Store.ObterOuErro<Plano>(pedido.id_plano, "Plano não encontrado.");
                if (!plano.b_ativo) throw new ErroNegocio("Este plano não está ativo.");
                long revenda = pedido.id_revenda != 0 ? pedido.id_revenda : r.IdEmpresa;
                long usuario = pedido.id_usuario_revenda_criacao != 0 ? pedido.id_usuario_revenda_criacao : (r.Usuario?.id ?? 0);
                return LicencaDoPlano(plano, null, revenda, usuario);
            });

            // ---- Plano (ParaApiResponse: data parsed as T when Success) ----
            Rota("GET", "Plano", r => Store.Lista<Plano>().OrderBy(p => p.id).ToList());

            Rota("GET", "Plano/{id}", r => Store.ObterOuErro<Plano>(r.Id(), "Plano não encontrado."));

            Rota("POST", "Plano", r =>
            {
                ExigirAdministracao(r);
                var p = r.Corpo<Plano>();
                p.id = 0;
                ValidarPlano(p);
                return Store.Inserir(p);
            });

            Rota("PUT", "Plano/{id}", r =>
            {
                ExigirAdministracao(r);
                var p = r.Corpo<Plano>();
                p.id = r.Id();
                Store.ObterOuErro<Plano>(p.id, "Plano não encontrado.");
                ValidarPlano(p);
                return Store.Atualizar(p);
            });

            Rota("DELETE", "Plano/{id}", r =>
            {
                ExigirAdministracao(r);
                long id = r.Id();
                Store.ObterOuErro<Plano>(id, "Plano não encontrado.");
                if (Store.Lista<Licenca>(l => l.id_plano == id).Any())
                    Store.Alterar<Plano>(id, p => p.b_ativo = false); // licences refer to it: it only leaves the offer
                else
                {
                    Store.Remover<Plano>(id);
                    Store.RemoverOnde<PrecoPlanoEmpresaRegistro>(x => x.id_plano == id);
                }
                return null;
            });

            // ---- per-company prices ----
            Rota("GET", "Licenca/Empresa/{id}/Precos", r =>
            {
                long idEmpresa = r.Id();
                var proprios = Store.Lista<PrecoPlanoEmpresaRegistro>(x => x.id_empresa == idEmpresa);
                return Store.Lista<Plano>(p => p.b_ativo && !p.b_trial).OrderBy(p => p.id).Select(p =>
                {
                    var proprio = proprios.FirstOrDefault(x => x.id_plano == p.id);
                    return new PrecoPlanoEmpresa
                    {
                        id_plano = p.id,
                        s_codigo = p.s_codigo,
                        s_descricao = p.s_descricao,
                        s_periodicidade = p.s_periodicidade,
                        s_periodicidade_descricao = Descricoes.De(Descricoes.Periodicidade, p.s_periodicidade),
                        n_valor_padrao = p.n_valor,
                        n_valor_personalizado = proprio?.n_valor,
                        s_observacao = proprio?.s_observacao
                    };
                }).ToList();
            });

            Rota("PUT", "Licenca/Empresa/{id}/Precos/{idPlano}", r =>
            {
                ExigirAdministracao(r);
                long idEmpresa = r.Id(), idPlano = r.Id("idPlano");
                Store.ObterOuErro<Empresa>(idEmpresa, "Empresa não encontrada.");
                Store.ObterOuErro<Plano>(idPlano, "Plano não encontrado.");
                var req = r.Corpo<SalvarPrecoPlanoRequest>();
                if (req.n_valor <= 0) throw new ErroNegocio("Informe um valor maior que zero.");
                PrecoPlanoEmpresaRegistro salvo = null;
                Store.Transacao(() =>
                {
                    var atual = Store.Primeiro<PrecoPlanoEmpresaRegistro>(x => x.id_empresa == idEmpresa && x.id_plano == idPlano)
                                ?? new PrecoPlanoEmpresaRegistro { id_empresa = idEmpresa, id_plano = idPlano };
                    atual.n_valor = req.n_valor;
                    atual.s_observacao = req.s_observacao;
                    atual.d_data_atualizacao = DateTime.Now;
                    salvo = atual.id == 0 ? Store.Inserir(atual) : Store.Atualizar(atual);
                });
                return salvo;
            });

            Rota("DELETE", "Licenca/Empresa/{id}/Precos/{idPlano}", r =>
            {
                ExigirAdministracao(r);
                long idEmpresa = r.Id(), idPlano = r.Id("idPlano");
                Store.RemoverOnde<PrecoPlanoEmpresaRegistro>(x => x.id_empresa == idEmpresa && x.id_plano == idPlano);
                return null;
            });
        }
    }
}
