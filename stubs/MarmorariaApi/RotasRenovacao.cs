// Stand-in for the Marmore backend REST API (the real server is not in the repository): Renovacao/* routes (licence renewal plans and Pix charges).
using model.Customizado;
using System;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        // TO COMPLETE (renewal developer): POST Renovacao/Pix (charge "pendente", never calls out) and
        // GET Renovacao/Pix/{id} (paid only through a test's in-process call, then the renewed licenca).
        // Routes under "Renovacao/" answer even when the caller's licence is expired (ApiServer.RotasSemLicenca).
        // Renovacao/Planos answers now because the renewal screen calls it when it opens.
        private void RegistrarRenovacao()
        {
            // the active paid plans for the caller's company, with its own price where set
            Rota("GET", "Renovacao/Planos", r =>
            {
                long idEmpresa = r.ExigirUsuario().id_empresa;
                var proprios = Store.Lista<PrecoPlanoEmpresaRegistro>(x => x.id_empresa == idEmpresa);
                var planos = Store.Lista<Plano>(p => p.b_ativo && !p.b_trial && Descricoes.MesesPeriodicidade.ContainsKey(p.s_periodicidade ?? ""));
                Func<Plano, decimal> valor = p => proprios.FirstOrDefault(x => x.id_plano == p.id)?.n_valor ?? p.n_valor;
                var mensal = planos.Where(p => p.s_periodicidade == D.Licenca.Periodicidade.Mensal).Select(valor).DefaultIfEmpty(0m).Min();
                return planos.Select(p =>
                {
                    int meses = Descricoes.MesesPeriodicidade[p.s_periodicidade];
                    decimal v = valor(p), porMes = Math.Round(v / meses, 2);
                    return new PlanoRenovacao
                    {
                        id = p.id,
                        s_descricao = p.s_descricao,
                        s_periodicidade = p.s_periodicidade,
                        s_periodicidade_descricao = Descricoes.De(Descricoes.Periodicidade, p.s_periodicidade),
                        n_meses = meses,
                        n_valor = v,
                        n_valor_mensal = porMes,
                        b_personalizado = proprios.Any(x => x.id_plano == p.id),
                        n_valor_padrao = p.n_valor,
                        n_desconto_percentual = mensal > 0 && porMes < mensal ? (int)Math.Round((1 - porMes / mensal) * 100) : 0
                    };
                }).OrderBy(p => p.n_meses).ToList();
            });
        }
    }
}
