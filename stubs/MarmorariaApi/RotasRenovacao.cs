// Stand-in for the Marmore backend REST API (the real server is not in the repository): Renovacao/* routes (licence renewal plans and Pix charges).
using model.Customizado;
using System;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        // Billing stand-in: a Pix charge stays "pendente" (it never calls out); only a test's own in-process call to
        // MarcarPixComoPago turns it "pago" and renews the licence. Routes under "Renovacao/" answer even when the
        // caller's licence is expired (ApiServer.RotasSemLicenca).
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

            Rota("POST", "Renovacao/Pix", r =>
            {
                var u = r.ExigirUsuario();
                long idPlano = r.Corpo<GerarPixRequest>().id_plano;
                var plano = Store.Obter<Plano>(idPlano);
                if (plano == null || !plano.b_ativo || plano.b_trial) throw new ErroNegocio("Plano não disponível para renovação.");
                decimal valor = Store.Primeiro<PrecoPlanoEmpresaRegistro>(x => x.id_empresa == u.id_empresa && x.id_plano == idPlano)?.n_valor ?? plano.n_valor;
                var cobranca = Store.Inserir(new CobrancaPix
                {
                    id_empresa = u.id_empresa,
                    id_plano = idPlano,
                    s_status = D.LicencaPix.Status.Pendente,
                    n_valor = valor,
                    s_plano_descricao = plano.s_descricao,
                    d_expiracao = DateTime.Now.AddMinutes(30)
                });
                cobranca.s_pix_copia_cola = CodigoPix(cobranca);
                cobranca.s_qr_code_url = UrlArquivo(SalvarArquivo("pix-" + cobranca.id + ".png", ImagemPix(cobranca.s_pix_copia_cola)));
                return Store.Atualizar(cobranca);
            });

            Rota("GET", "Renovacao/Pix/{id}", r =>
            {
                var cobranca = Store.Obter<CobrancaPix>(r.Id());
                if (cobranca == null || cobranca.id_empresa != r.ExigirUsuario().id_empresa) throw new ErroNegocio("Cobrança não encontrada.");
                if (cobranca.s_status == D.LicencaPix.Status.Pendente && cobranca.d_expiracao < DateTime.Now)
                    cobranca = Store.Alterar<CobrancaPix>(cobranca.id, c => c.s_status = D.LicencaPix.Status.Expirado);
                if (cobranca.licenca != null) CalcularLicenca(cobranca.licenca, Store.Config);
                return cobranca;
            });
        }

        /// <summary>A test's own in-process call: the charge is paid and the company's licence renewed from the plan,
        /// the new period starting after the current one ends.</summary>
        public PixRenovacao MarcarPixComoPago(long idPix)
        {
            var cobranca = Store.Obter<CobrancaPix>(idPix);
            var atual = LicencaDaEmpresa(cobranca.id_empresa);
            var nova = LicencaDoPlano(Store.Obter<Plano>(cobranca.id_plano), cobranca.id_empresa, atual?.id_revenda ?? 0, 0);
            DateTime inicio = atual != null && !atual.b_vencida ? atual.d_fim_vigencia.Date.AddDays(1) : DateTime.Today;
            nova = Store.Alterar<Licenca>(nova.id, l => { l.n_valor = cobranca.n_valor; l.d_inicio_vigencia = inicio; l.d_fim_vigencia = FimVigencia(Store.Obter<Plano>(cobranca.id_plano), inicio); });
            return Store.Alterar<CobrancaPix>(idPix, c => { c.s_status = D.LicencaPix.Status.Pago; c.licenca = nova; });
        }

        // the charge's image, drawn from its copy-and-paste code (a stand-in picture, not a scannable QR code)
        private static byte[] ImagemPix(string codigo)
        {
            byte[] hash = System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(codigo));
            using (var bmp = new System.Drawing.Bitmap(200, 200))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            using (var ms = new System.IO.MemoryStream())
            {
                g.Clear(System.Drawing.Color.White);
                for (int i = 0; i < 20 * 20; i++)
                    if ((hash[(i / 8) % hash.Length] >> (i % 8) & 1) == 1) g.FillRectangle(System.Drawing.Brushes.Black, (i % 20) * 10, (i / 20) * 10, 10, 10);
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        private static string CodigoPix(CobrancaPix c)
        {
            string valor = c.n_valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            string conta = "0014br.gov.bcb.pix01" + ("marmore-" + c.id).Length.ToString("00") + "marmore-" + c.id;
            string semCrc = "000201" + "26" + conta.Length.ToString("00") + conta + "52040000" + "5303986" + "54" + valor.Length.ToString("00") + valor
                            + "5802BR" + "5907MARMORE" + "6009SAO PAULO" + "62" + (4 + c.id.ToString().Length).ToString("00") + "05" + c.id.ToString().Length.ToString("00") + c.id + "6304";
            int crc = 0xFFFF;
            foreach (byte b in System.Text.Encoding.ASCII.GetBytes(semCrc))
            {
                crc ^= b << 8;
                for (int i = 0; i < 8; i++) crc = (crc & 0x8000) != 0 ? (crc << 1) ^ 0x1021 : crc << 1;
            }
            return semCrc + (crc & 0xFFFF).ToString("X4");
        }
    }

    /// <summary>A stored Pix charge: the model's PixRenovacao plus the company and plan it belongs to.</summary>
    public class CobrancaPix : PixRenovacao
    {
        public long id_empresa { get; set; }
        public long id_plano { get; set; }
    }
}
