// Stand-in for the Marmore backend REST API (the real server is not in the repository): descriptions of the Dominio codes, for the [Computed] *_descricao fields.
using System.Collections.Generic;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public static class Descricoes
    {
        public static string De(Dictionary<string, string> tabela, string codigo) =>
            codigo != null && tabela.TryGetValue(codigo, out var d) ? d : null;

        public static readonly Dictionary<string, string> TipoUsuario = D.Usuario.TipoDescricao.Descricoes;

        public static readonly Dictionary<string, string> ItemStatusProducao = D.Pedido.ItemStatusProducaoDescricao.Descricoes;

        public static readonly Dictionary<string, string> StatusPedido = new Dictionary<string, string>
        {
            { D.Pedido.Status.PO, "Orçamento" },
            { D.Pedido.Status.PV, "Pedido de Venda" },
            { D.Pedido.Status.PC, "Cancelado" },
        };

        public static readonly Dictionary<string, string> StatusProducao = new Dictionary<string, string>
        {
            { D.Pedido.StatusProducao.Concluido, "Concluído" },
            { D.Pedido.StatusProducao.PendenteDeEntrega, "Pendente de entrega" },
            { D.Pedido.StatusProducao.NaoAgendado, "Não agendado" },
        };

        public static readonly Dictionary<string, string> TipoProduto = new Dictionary<string, string>
        {
            { D.Produto.Tipo.Pedra, "Pedra" },
            { D.Produto.Tipo.Acessorio, "Acessório" },
            { D.Produto.Tipo.Acabamento, "Acabamento" },
        };

        public static readonly Dictionary<string, string> UsoProduto = new Dictionary<string, string>
        {
            { D.Produto.Uso.Fornecedor, "Fornecedor" },
            { D.Produto.Uso.Marmoraria, "Marmoraria" },
        };

        public static readonly Dictionary<string, string> OrigemPedra = new Dictionary<string, string>
        {
            { D.Produto.OrigemPedra.Nacional, "Nacional" },
            { D.Produto.OrigemPedra.Importada, "Importada" },
        };

        public static readonly Dictionary<string, string> TipoEmpresa = new Dictionary<string, string>
        {
            { D.Empresa.Tipo.Marmoraria, "Marmoraria" },
            { D.Empresa.Tipo.Revenda, "Revenda" },
            { D.Empresa.Tipo.Fabrica, "Fábrica" },
            { D.Empresa.Tipo.MarmorariaFabrica, "Marmoraria e Fábrica" },
        };

        public static readonly Dictionary<string, string> TipoAgendamento = new Dictionary<string, string>
        {
            { D.Agendamento.Tipo.Visita, "Visita técnica" },
        };

        public static readonly Dictionary<string, string> Periodicidade = new Dictionary<string, string>
        {
            { D.Licenca.Periodicidade.Mensal, "Mensal" },
            { D.Licenca.Periodicidade.Bimestral, "Bimestral" },
            { D.Licenca.Periodicidade.Trimestral, "Trimestral" },
            { D.Licenca.Periodicidade.Semestral, "Semestral" },
            { D.Licenca.Periodicidade.Anual, "Anual" },
        };

        /// <summary>Months of each licence periodicity.</summary>
        public static readonly Dictionary<string, int> MesesPeriodicidade = new Dictionary<string, int>
        {
            { D.Licenca.Periodicidade.Mensal, 1 },
            { D.Licenca.Periodicidade.Bimestral, 2 },
            { D.Licenca.Periodicidade.Trimestral, 3 },
            { D.Licenca.Periodicidade.Semestral, 6 },
            { D.Licenca.Periodicidade.Anual, 12 },
        };

        public static readonly Dictionary<string, string> StatusPritaTec = new Dictionary<string, string>
        {
            { D.Anuncio.StatusPritaTec.PendenteDeAprovacao, "Pendente de aprovação" },
            { D.Anuncio.StatusPritaTec.Rejeitado, "Rejeitado" },
            { D.Anuncio.StatusPritaTec.Ativo, "Ativo" },
            { D.Anuncio.StatusPritaTec.Pausado, "Pausado" },
            { D.Anuncio.StatusPritaTec.Finalizado, "Finalizado" },
            { D.Anuncio.StatusPritaTec.Cancelado, "Cancelado" },
        };

        public static readonly Dictionary<string, string> StatusValidacaoFabrica = new Dictionary<string, string>
        {
            { D.Fabrica.StatusPedido.PendenteAnalise, "Pendente de análise" },
            { D.Fabrica.StatusPedido.Aprovado, "Aprovado" },
            { D.Fabrica.StatusPedido.Rejeitado, "Rejeitado" },
            { D.Fabrica.StatusPedido.Pago, "Pago" },
        };

        public static readonly Dictionary<string, string> FaseProducao = new Dictionary<string, string>
        {
            { D.Fabrica.FaseProducao.Serra, "Serra" },
            { D.Fabrica.FaseProducao.Acabamento, "Acabamento" },
            { D.Fabrica.FaseProducao.Vistoria, "Vistoria" },
            { D.Fabrica.FaseProducao.Triagem, "Triagem" },
            { D.Fabrica.FaseProducao.Entrega, "Entrega" },
            { D.Fabrica.FaseProducao.Concluido, "Concluído" },
        };
    }
}
