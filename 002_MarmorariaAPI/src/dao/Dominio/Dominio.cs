/*
 * Holds the fixed codes and values the rest of the program compares against, grouped into nested
 * static classes by area. No logic runs here. The only computed state is three dictionaries, built
 * when their classes are first touched: two map codes to display text and one maps length units to
 * metre factors. Some groups use const, which is copied into callers at compile time and can be
 * used in switch labels. Others use static fields, which are read at runtime. A code is unique
 * only inside its own class: "PE", "FI", "CL" and others recur across groups.
 */
using System.Collections.Generic;

namespace Marmoraria.dao.Dominio
{
    /// <summary>
    /// The outer class only groups the classes below, so values are reached by full paths such as
    /// Dominio.Pedido.Status.PO.
    /// </summary>
    public static class Dominio
    {
        #region Configuracao
        public static class Configuracao
        {
            public static string CaminhoPdf = "caminhopdf";
        }
        #endregion
        #region Funcionalidade
        /// <summary>
        /// Feature codes are upper-case words without spaces. Every field here is a static string,
        /// not a const, so none of them can be a switch case label, and comparisons read the
        /// current value at runtime.
        /// </summary>
        public static class Funcionalidade
        {
            public static string PritaTec = "PRITATEC";
            public static string ControleDeProducao = "CONTROLEPRODUCAO";
            public static string BaseUnificada = "BASEUNIFICADA";
            public static string Dashboard = "DASHBOARD";
            public static string Cliente = "CLIENTE";
            public static string Produtos = "PRODUTOS";
            public static string Pedido = "PEDIDO";
            public static string Orcamento = "ORCAMENTO";
            public static string Entrega = "ENTREGA";
            public static string Visitas = "VISITAS";
            public static string Feedback = "FEEDBACK";
            public static string Logoff = "LOGOFF";
            public static string Cadastro = "CADASTRO";
            public static string Movimentacao = "MOVIMENTACAO";
            public static string Ferramenta = "FERRAMENTA";
            public static string Ajuda = "AJUDA";
            public static string Administracao = "ADMINISTRACAO";
            public static string MeusDados = "MEUSDADOS";
            public static string Empresa = "EMPRESA";
            public static string Usuarios = "USUARIOS";
            public static string Financeiro = "FINANCEIRO";
        }
        #endregion
        #region Financeiro
        public static class Financeiro
        {
            public static class TipoMovimentacao
            {
                public static string Entrada = "C";
                public static string Saida = "D";
                public static string Transferencia = "T";
            }
        }
        #endregion
        #region Fabrica
        public static class Fabrica
        {
            /// <summary>
            /// Comando.FinalizarServico and StatusExecucao.Finalizado share "FI", so a bare "FI"
            /// cannot tell a command from an execution status. The field or column it came from
            /// decides which group applies.
            /// </summary>
            public static class Comando
            {
                public static string IniciarServico = "IN";
                public static string FinalizarServico = "FI";
                public static string VoltarServico = "VO";
            }
            public static class StatusPedido
            {
                public static string Aprovado = "AP";
                public static string PendenteAnalise = "PE";
                public static string Rejeitado = "RE";
                public static string Pago = "PG";
            }
            public static class FaseProducao
            {
                /// <summary>
                /// These are const, so they work in switch case labels. Any assembly that
                /// references them gets the values copied in at compile time and must be rebuilt
                /// after a change. Concluido is "CL", the same text as the Pedido completion codes.
                /// </summary>
                public const string Serra = "SE";
                public const string Acabamento = "AC";
                public const string Vistoria = "VI";
                public const string Triagem = "TR";
                public const string Entrega = "EN";
                public const string Concluido = "CL";
            }
            /// <summary>
            /// Maxima is 0 and Normal is 1, so the lower number is the more urgent one. Sorting
            /// ascending puts maximum priority first: values 1, 0, 1 sort to 0, 1, 1.
            /// </summary>
            public static class Prioridade
            {
                public const int Normal = 1;
                public const int Maxima = 0;
            }
            public static class StatusExecucao
            {
                public const string NaFila = "NF";
                public const string EmExecucao = "EX";
                public const string Finalizado = "FI";
            }
        }
        #endregion
        #region Produto
        public static class Produto
        {
            public static class Uso
            {
                public static string Fornecedor = "F";
                public static string Marmoraria = "M";
            }
            /// <summary>
            /// Acabamento uses "C" because "A" belongs to Acessorio, so the letters do not always
            /// match the names' initials.
            /// </summary>
            public static class Tipo
            {
                public static string Acessorio = "A";
                public static string Pedra = "P";
                public static string Acabamento = "C";
            }
            public static class OrigemPedra
            {
                public static string Nacional = "NA";
                public static string Importada = "IM";
            }

            /// <summary>
            /// TipoPedra and MarcaPedra hold capitalised words, not short codes. String == is
            /// ordinal and case-sensitive, so "granito" would not match Granito.
            /// </summary>
            public static class TipoPedra
            {
                public static string Marmore = "Marmore";
                public static string Lamina = "Lamina";
                public static string Quartzo = "Quartzo";
                public static string Granito = "Granito";
                public static string Prime = "Prime";
            }
            public static class MarcaPedra
            {
                public static string Dekton = "Dekton";
                public static string Silestone = "Silestone";
                public static string Generica = "Generica";
            }
        }
        #endregion
        #region Pedido
        public static class Pedido
        {
            public static class ItemStatusProducaoDescricao
            {
                /// <summary>
                /// Built once from the ItemStatusProducao constants declared further down. Because
                /// those are const, declaration order does not matter. A duplicate key would throw
                /// while the class initialises. Reading a code that has no entry through the
                /// indexer throws KeyNotFoundException, so TryGetValue is the tolerant lookup.
                /// </summary>
                public static Dictionary<string, string> Descricoes = new Dictionary<string, string>()
                {
                    { ItemStatusProducao.Concluido, "Concluido" },
                    { ItemStatusProducao.Pendente, "Pendente" },
                    { ItemStatusProducao.EmPreparo, "Em preparo" }
                };
            }
            /// <summary>
            /// These values are SQL column references qualified by the aliases p and cli. They
            /// resolve only in a query whose FROM or JOIN clauses define those aliases. Pedido here
            /// is "p.id", not a status code.
            /// </summary>
            public static class FiltroOrdenacao
            {
                public const string DataPO = "p.d_data_po";
                public const string DataPV = "p.d_data_pv";
                public const string DataEntrega = "p.d_data_entrega";
                public const string Pedido = "p.id";
                public const string Cliente = "cli.s_nome";

            }

            /// <summary>
            /// All three codes have entries in ItemStatusProducaoDescricao.Descricoes. A code added
            /// here without a matching entry there would fail indexer lookups.
            /// </summary>
            public static class ItemStatusProducao
            {
                public const string Concluido = "CL";
                public const string Pendente = "PE";
                public const string EmPreparo = "PR";
            }

            public static class ItemTipoAnexo
            {
                public const string ProjetoParaCorte = "PC";
                public const string ProjetoRascuro = "RA";
                public const string Outros = "OU";
            }

            public static class PedidoCanceladoMotivo
            {
                public const string PrecoAlto = "PA";
                public const string ComprouNoConcorrente = "CC";
                public const string PrazoIncompativel = "PI";
                public const string SemLimiteNoCartao = "SL";
            }

            public static class Status
            {
                public const string PO = "PO";
                public const string PV = "PV";
                public const string PC = "PC";
            }

            /// <summary>
            /// "PE" here is PendenteDeEntrega, while ItemStatusProducao uses the same "PE" for
            /// Pendente. Order-level and item-level values must be read against their own class.
            /// </summary>
            public static class StatusProducao
            {
                public const string Concluido = "CL";
                public const string PendenteDeEntrega = "PE";
                public const string NaoAgendado = "NA";
            }

        }
        #endregion
        #region Empresa
        public static class Empresa
        {
            public static class CriadoVia
            {
                public static string Site = "S";
                public static string Programa = "P";
            }

            public static class FatorUnidadeCalculadoraPecas
            {
                /// <summary>
                /// Each factor is how many of that unit make one metre. Multiplying a metre value
                /// by the factor converts it: 2.35 becomes 235 for Centimetro and 2350 for
                /// Milimetro, and Metro leaves it unchanged. Keys are the UnidadeCalculadoraPecas
                /// codes, so any other unit string is not found.
                /// </summary>
                public static Dictionary<string, decimal> Fator = new Dictionary<string, decimal>()
                {
                    { Empresa.UnidadeCalculadoraPecas.Metro, 1 },
                    { Empresa.UnidadeCalculadoraPecas.Centimetro, 100 },
                    { Empresa.UnidadeCalculadoraPecas.Milimetro, 1000 },
                };
            }

            /// <summary>
            /// These are long constants compared as numbers. They are not consecutive and are
            /// listed out of numeric order (3, 7, 6), so no range or position test can stand in for
            /// checking each value.
            /// </summary>
            public static class Plano
            {
                public const long Premium = 3;
                public const long Basico = 7;
                public const long Avancado = 6;
            }

            public static class Tipo
            {
                public const string Marmoraria = "M";
                public const string Revenda = "R";
                public const string Fabrica = "F";
                /// <summary>
                /// The combined type has its own letter, "A". An equality check for "M" or "F"
                /// alone does not match a company of this type.
                /// </summary>
                public const string MarmorariaFabrica = "A";
            }

            public static class TipoCobrancaInstalacao
            {
                public const string MetroLinear = "ML";
                public const string MetroQuadrado = "MQ";
            }
            /// <summary>
            /// These codes are the keys of FatorUnidadeCalculadoraPecas.Fator. A unit added here
            /// also needs a factor there, or lookups for it fail.
            /// </summary>
            public static class UnidadeCalculadoraPecas
            {
                public const string Centimetro = "CM";
                public const string Milimetro = "MM";
                public const string Metro = "MT";
            }
        }
        #endregion

        #region Licenca
        public static class Licenca
        {
            public static class TipoCobranca
            {
                public static string ParticipacaoPorcentagem = "P";
                public static string MensalidadeFixa = "F";
            }

            /// <summary>
            /// Five single-letter periods, each distinct within the class. Anual is "A" and
            /// Semestral is "S", so the letters follow the names rather than the period's length.
            /// </summary>
            public static class Periodicidade
            {
                public static string Mensal = "M";
                public static string Bimestral = "B";
                public static string Trimestral = "T";
                public static string Anual = "A";
                public static string Semestral = "S";
            }


        }

        #endregion

        #region Agendamento
        public static class Agendamento
        {
            public static class Tipo
            {
                public static string Visita = "V";
            }
            public static class Periodo
            {
                /// <summary>
                /// Periods are display words, including the accented "Manhã". A stored value must
                /// hold the same character sequence; an "ã" written in a different Unicode
                /// normalisation form would not be equal under ordinal comparison.
                /// </summary>
                public static string Manha = "Manhã";
                public static string Tarde = "Tarde";
            }
        }
        #endregion

        #region Anuncio
        public static class Anuncio
        {
            /// <summary>
            /// Six statuses. "PE", "RE" and "FI" also appear in Fabrica.StatusPedido and
            /// StatusExecucao, so the code alone does not identify its group.
            /// </summary>
            public static class StatusPritaTec
            {
                public static string PendenteDeAprovacao = "PE";
                public static string Rejeitado = "RE";
                public static string Ativo = "AT";
                public static string Pausado = "PA";
                public static string Finalizado = "FI";
                public static string Cancelado = "CA";
            }
        }

        #endregion

        #region Cliente

        public static class Cliente
        {
            public static class TipoPF_PJ
            {
                public static string PessoaFisica = "PF";
                public static string PessoaJuridica = "PJ";
            }
        }

        #endregion
        #region Usuario
        public static class Usuario
        {
            public static class Tipo
            {
                public static string Vendedor = "VE";
                public static string Serrador = "SE";
                public static string Acabador = "AC";
                public static string Ajudante = "AJ";
                public static string Fiscalizador = "FI";
                public static string MedidorTecnico = "MT";
                public static string AdministradorLoja = "AD";
                public static string AdministradorMagma = "AM";
            }
            public static class TipoDescricao
            {
                /// <summary>
                /// Covers all eight Usuario.Tipo codes. Those are static fields, not const, so
                /// building this dictionary runs Tipo's initialiser first. If a Tipo field is
                /// reassigned later, the dictionary keeps the key it held when it was built.
                /// </summary>
                public static Dictionary<string, string> Descricoes = new Dictionary<string, string>()
                {
                    { Usuario.Tipo.AdministradorLoja, "Administrador Loja" },
                    { Usuario.Tipo.Vendedor, "Vendedor" },
                    { Usuario.Tipo.Acabador, "Acabador" },
                    { Usuario.Tipo.Serrador, "Serrador" },
                    { Usuario.Tipo.Ajudante, "Ajudante" },
                    { Usuario.Tipo.Fiscalizador, "Fiscalizador" },
                    { Usuario.Tipo.MedidorTecnico, "Medidor Técnico" },
                    { Usuario.Tipo.AdministradorMagma, "Administrador Magma" },
                };
            }

            public static class Configuracao
            {
                /// <summary>
                /// This nested Tipo is separate from Usuario.Tipo above and from
                /// Dominio.Configuracao. FiltroTela is a lower-case word, not a two-letter code.
                /// </summary>
                public static class Tipo
                {
                    public static string FiltroTela = "filtro";
                }
            }
        }
        #endregion

        #region LicencaPix
        public static class LicencaPix
        {
            /// <summary>
            /// Pix statuses are lower-case words, unlike the upper-case short codes used elsewhere.
            /// Exact comparisons must use that case.
            /// </summary>
            public static class Status
            {
                public const string Pendente = "pendente";
                public const string Pago = "pago";
                public const string Expirado = "expirado";
            }
        }
        #endregion

    }
}
