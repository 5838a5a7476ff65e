/*
 * Drives the "Mais opções" dialog for a single order (Pedido). Each button either changes the
 * order through PedidoDao and copies the returned fields back into the pedido field, opens another
 * form, or writes a PDF of the order. Printing starts in btnImprimirPedido_Click: it collects
 * options from frmImprimirDetalhes, picks a path, and runs gerarPDFDetalhado or gerarPDF inside
 * frmPleaseWait. gerarPDFUnificado follows the same pattern with its own templates. Each generator
 * reads HTML templates from the Template folder, replaces bracketed placeholders in order, expands
 * loop templates into StringBuilders and converts the result with iText's HtmlConverter. The Load
 * handler enables actions from the order's status fields.
 */
using iText.Html2pdf;
using Marmore.daos;
using Marmore.forms.cruds;
using model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Marmore;
using Marmore.forms;
using Marmoraria.dao.Dominio;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using model.Relatorio;
using Marmoraria.dao;
using Marmore.helpers;
using System.Text;

namespace Marmore.forms
{
    public partial class frmPedidoNovoMaisOpcoes : Form
    {
        /// <summary>
        /// The order every action works on. TransformarEmPV, btnDefinirDataEntrega_Click,
        /// concluirPedido and btnUnirPedido_Click write into this instance in place rather than
        /// replacing it. The PDF generators read it exactly as it stands when the user clicks.
        /// </summary>
        private Pedido pedido;
        /// <summary>
        /// Comes from the caller. When it is true, TransformarEmPV stops with an error before
        /// asking anything, because the conversion call receives only the order id and works on the
        /// stored order.
        /// </summary>
        private bool bPrecisaSalvar;
        /// <summary>
        /// NLog logger for this class, obtained in the constructor.
        /// </summary>
        private readonly NLog.Logger _logger;

        /// <summary>
        /// Takes the order and the unsaved-changes flag as given. Nothing is reloaded here, so
        /// every button starts from the instance the caller passed in.
        /// </summary>
        public frmPedidoNovoMaisOpcoes(Pedido pedido, bool bPrecisaSalvar)
        {
            // Must run before the title line below. The designer code sets Text to "Mais opções",
            // and running it later would overwrite the order-specific title.
            this.InitializeComponent();
            this.pedido = pedido;
            this.bPrecisaSalvar = bPrecisaSalvar;

            // Zero-pads the id to five digits, so id 42 gives "Pedido #00042 - Mais Opções". Ids
            // with more than five digits are shown in full.
            this.Text = "Pedido #"+ pedido.id.ToString().PadLeft(5, '0') + " - Mais Opções";
            _logger = NLog.LogManager.GetCurrentClassLogger();
        }


        /// <summary>
        /// Turns a quote into a sales order and returns true only when PedidoDao reports success. A
        /// pending-save flag, a "no" to the confirmation and a DAO error all return false, and
        /// btnTransformarPV_Click then keeps the dialog open.
        /// </summary>
        private bool TransformarEmPV()
        {
            // Guard for unsaved edits: the DAO call below sends only the id, so local changes
            // would not be part of the conversion.
            if(bPrecisaSalvar)
            {
                Utils.showError("Pedido precisa ser salvo antes de virar PV");
                return false;
            }

            if (Utils.showQuestion("Confirma efetivar Orçamento em Pedido de Venda?"))
            {
                // The status change is requested by id. response.Success chooses the branch and
                // response.data carries the updated Pedido.
                var response = PedidoDao.TransformarEmPV(this.pedido.id);
                if (response.Success)
                {
                    // Only the status and the PV date are copied from the returned order. Every
                    // other field of the local instance keeps its current, possibly unsaved,
                    // value.
                    var pedidoRetornado = (Pedido)response.data;
                    this.pedido.s_status = pedidoRetornado.s_status;
                    this.pedido.d_data_pv = pedidoRetornado.d_data_pv;

                    //Pergunta se é de momento pra já pra colocar a data de entrega
                    if(Utils.showQuestion("Gostaria de marcar a data de entrega?"))
                    {
                        // Opens the delivery editor modally for this id. That form stores its own
                        // data, so the order is read back from the database afterwards instead of
                        // being taken from the editor.
                        new cruds.frmCadastraEntregaDetalhes(this.pedido.id).ShowDialog();

                        //Recarregando status
                        pedidoRetornado = PedidoDao.ObtemPedido(this.pedido.id);
                        // Copies only delivery date, period and production status from the
                        // reloaded order. If the editor was closed without saving, these are
                        // simply the values already stored.
                        this.pedido.d_data_entrega = pedidoRetornado.d_data_entrega;
                        this.pedido.s_periodo_entrega = pedidoRetornado.s_periodo_entrega;
                        this.pedido.s_status_producao = pedidoRetornado.s_status_producao;
                    }
                    // Returns true even when the delivery question was answered "no", because the
                    // conversion itself has already succeeded.
                    return true;
                }
                else
                {
                    // Only the first error of the list is shown. FirstOrDefault yields null when
                    // the list is empty.
                    Utils.showError(response.ErrorList.FirstOrDefault());
                    return false;
                }
            }

            // Reached when the user declines the confirmation. Nothing was changed.
            return false;
        }

        /// <summary>
        /// Writes the "unificado" PDF to path. It fills company, client, dates, totals and terms in
        /// modelo_pedido_unificado.html, then expands acabamentos, acessórios, parcelas and
        /// per-stone piece groups from loop templates. The flags in opcaoGeracao switch sections
        /// and price columns on or off. Any exception is shown with Utils.showError and the method
        /// returns normally, so callers cannot tell success from failure.
        /// </summary>
        private void gerarPDFUnificado(String path, model.Customizado.OpcoesGeracaoContrato opcaoGeracao)
        {
            // A single try covers template reading, every DAO call and the file write. A missing
            // template file or a failed lookup therefore stops generation at that point, and no
            // later replacement runs.
            try
            {
                #region variaveis

                //Carregando modelo HTML
                var template = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "modelo_pedido_unificado.html"));

                
                //Listas de string para montar no final
                var stringBuilder = new StringBuilder();

                // Company data comes from the logged-in user's id_empresa, not from the order. The
                // creator printed later comes from the order's id_usuario.
                var empresa = EmpresaDao.ObtemEmpresa(frmPrincipal.Global.usuarioLogado.id_empresa);
                var usuarioCriacao = UsuarioDao.GetById(pedido.id_usuario);

                // The response data is cast to the per-product totals list. It only feeds the
                // acabamentos section, which checks it for null and emptiness.
                var totais = (List<TotaisPorProduto>)PedidoDao.CalculaTotaisPorProduto(pedido).data;

                //REGISTROS DENTRO DO PEDIDO
                Cliente cliente = null;
                // An order without a client (id_cliente zero or negative) gets an in-memory
                // Cliente holding only a name. Later fields such as s_celular and s_cpf_cnpj are
                // therefore unset on it.
                if (pedido.id_cliente <= 0)
                {
                    cliente = new Cliente();
                    cliente.s_nome = "Cliente orçamento";
                }
                else
                {
                    cliente = ClienteDao.GetById(pedido.id_cliente);
                }

                #endregion

                #region PRINT STATUS INNERHTML

                // Signature terms depend on status. PV loads termos_assinatura_pv.html and shows
                // the delivery-address block with "flex". PO loads the PO terms and hides that
                // block with "none". Any other status leaves both placeholders for later steps.
                if (pedido.s_status == "PV")
                {
                    var termosPV = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "termos_assinatura_pv.html"));
                    template = template.Replace("[TERMOS_ASSINATURA]", termosPV);
                    template = template.Replace("[B_IMPRIMIR_ENDERECO_ENTREGA]", "flex");
                }
                else if (pedido.s_status == "PO")
                {
                    var termosPO = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "termos_assinatura_po.html"));
                    template = template.Replace("[TERMOS_ASSINATURA]", termosPO);
                    template = template.Replace("[B_IMPRIMIR_ENDERECO_ENTREGA]", "none");
                }

                #endregion

                // The logo URL is the base returned by Utils.UrlArquivosS3 followed directly by
                // the company's stored logo path, with no separator added.
                var logo = Utils.UrlArquivosS3() + empresa.s_path_logo;
                template = template.Replace("[NOME_EMPRESA]", empresa.s_nome.ToUpper());
                // All five address parts are always joined with their separators, so an empty part
                // still leaves its comma. For example, L, 10, empty bairro, C and E give "L, 10, ,
                // C/E".
                template = template.Replace("[ENDERECO_ESTABELECIMENTO]", empresa.s_logradouro + ", " + empresa.n_numero + ", " + empresa.s_bairro + ", " + empresa.s_cidade + "/" + empresa.s_estado);
                template = template.Replace("[CONTATO_ESTABELECIMENTO]", empresa.s_telefone);
                template = template.Replace("[CPF_CNPJ_ESTABELECIMENTO]", empresa.s_cpf_cnpj);
                template = template.Replace("[URL_LOGO]", logo);

                #region [TIPO_CPF_CNPJ_CLIENTE_EMPRESA]

                // The document label is inferred from the length of the stored text. Up to 14
                // characters is labelled "CPF: ", anything longer "CNPJ: ", and an empty value
                // gets a single space.
                if (!String.IsNullOrEmpty(empresa.s_cpf_cnpj))
                {
                    if (empresa.s_cpf_cnpj.Length <= 14)
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", "CPF: ");
                    }
                    else
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", "CNPJ: ");
                    }
                }
                else
                {
                    template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", " ");
                }


                #endregion

                // For PV, a non-empty custom contract fills the custom-terms tag and hides the
                // standard terms; otherwise the standard terms are shown with "flex". For PO, the
                // PO custom text is inserted whatever its value.
                if (pedido.s_status == "PV")
                {
                    if (!String.IsNullOrEmpty(empresa.s_modelo_contrato_pv))
                    {
                        template = template.Replace("[B_IMPRIMIR_TERMOS_PADROES]", "none");
                        template = template.Replace("[TERMOS_CUSTOMIZADO]", empresa.s_modelo_contrato_pv);
                    }
                    else
                    {
                        template = template.Replace("[B_IMPRIMIR_TERMOS_PADROES]", "flex");
                    }
                }
                else if (pedido.s_status == "PO")
                {
                    template = template.Replace("[TERMOS_CUSTOMIZADO]", empresa.s_modelo_contrato_po);
                }
                // Clears any [TERMOS_CUSTOMIZADO] still present, for example a PV without a custom
                // contract or a status other than PV and PO. It must stay after the branches
                // above, or it would remove the tag before the custom text goes in.
                template = template.Replace("[TERMOS_CUSTOMIZADO]", "");

                // Uses the same five-digit padding as the window title, so id 7 becomes "#00007".
                template = template.Replace("[NUMERO_PEDIDO]", "#" + pedido.id.ToString().PadLeft(5, '0'));
                template = template.Replace("[NOME_USUARIO_CRIACAO]", usuarioCriacao.s_nome);
                // Only status PO is labelled "Orçamento". Every other status prints "Pedido de
                // Venda".
                if (pedido.s_status == "PO")
                {
                    template = template.Replace("[STATUS_PEDIDO]", "Orçamento");
                }
                else
                {
                    template = template.Replace("[STATUS_PEDIDO]", "Pedido de Venda");
                }
                // With a delivery date, the date and period fill both the header and the footer.
                // Without one, the header reads "não definido" and the footer gets underscore
                // lines to be filled in by hand.
                if (pedido.d_data_entrega != null)
                {
                    template = template.Replace("[DATA_ENTREGA]", pedido.d_data_entrega.Value.ToString("dd/MM/yyyy"));
                    template = template.Replace("[PERIODO_ENTREGA]", pedido.s_periodo_entrega);

                    template = template.Replace("[RODAPE_DATA_ENTREGA]", pedido.d_data_entrega.Value.ToString("dd/MM/yyyy"));
                    template = template.Replace("[RODAPE_PERIODO_ENTREGA]", pedido.s_periodo_entrega);

                    // Adds the company's allowed delay after the delivery date. A value of 1 gives
                    // ", podendo ser até 1 dia após essa data" and 3 gives "... 3 dias ...". Zero
                    // or less adds nothing.
                    if (empresa.n_dias_entrega_atraso > 0)
                    {
                        var sufix = (empresa.n_dias_entrega_atraso == 1) ? "dia" : "dias";
                        template = template.Replace("[DIAS_ENTREGA_ATRASO]", ", podendo ser até " + empresa.n_dias_entrega_atraso + " " + sufix + " após essa data");
                    }
                    else
                    {
                        template = template.Replace("[DIAS_ENTREGA_ATRASO]", "");
                    }
                }
                else
                {
                    // Every delivery placeholder is still replaced in this branch, so none is left
                    // raw in the HTML.
                    template = template.Replace("[DATA_ENTREGA]", "não definido");
                    template = template.Replace("[PERIODO_ENTREGA]", " ");

                    template = template.Replace("[RODAPE_DATA_ENTREGA]", "__________________");
                    template = template.Replace("[RODAPE_PERIODO_ENTREGA]", "__________________");
                    template = template.Replace("[DIAS_ENTREGA_ATRASO]", "");
                }

                // A saved order (id above zero) shows its PO creation timestamp. An unsaved order
                // shows the current date and time instead.
                if (pedido.id > 0)
                    template = template.Replace("[DATA_CRIACAO]", pedido.d_data_po.ToString("dd/MM/yyyy") + " às " + pedido.d_data_po.ToString("hh:mm:ss"));
                else
                    template = template.Replace("[DATA_CRIACAO]", DateTime.Now.ToString("dd/MM/yyyy") + " às " + DateTime.Now.ToString("hh:mm:ss"));

                // ToUpper needs a non-null name. The placeholder client created above always has
                // one.
                template = template.Replace("[NOME_CLIENTE]", cliente.s_nome.ToUpper());

                // The seller shown is whoever is logged in when the PDF is generated. That can
                // differ from the creator printed in [NOME_USUARIO_CRIACAO].
                template = template.Replace("[NOME_VENDEDOR]", frmPrincipal.Global.usuarioLogado.s_nome.ToUpper());
                template = template.Replace("[TELEFONE_CLIENTE]", cliente.s_celular);

                // Addresses are built only for orders with a real client. The delivery address is
                // loaded only when id_endereco_entrega has a positive value.
                if (pedido.id_cliente > 0)
                {
                    Endereco enderecoEntrega = null;
                    if (pedido.id_endereco_entrega != null && pedido.id_endereco_entrega > 0)
                        enderecoEntrega = EnderecoDao.GetById(pedido.id_endereco_entrega.Value);

                    var enderecoCliente = "";
                    if (!String.IsNullOrEmpty(cliente.s_logradouro))
                    {

                        // Optional parts are appended only when present. L, 10, empty complemento,
                        // B, C and E give "L, 10, B, C/E". A numero of zero or less is left out,
                        // and without a logradouro the whole address reads "não informado".
                        enderecoCliente = cliente.s_logradouro;
                        enderecoCliente += (cliente.n_numero <= 0 ? "" : ", " + cliente.n_numero);
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_complemento) ? ", " + cliente.s_complemento : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_bairro) ? ", " + cliente.s_bairro : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_cidade) ? ", " + cliente.s_cidade : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_estado) ? "/" + cliente.s_estado : "");
                    }
                    else
                    {
                        enderecoCliente = "não informado";
                    }

                    var enderecoClienteEntrega = "";
                    if (enderecoEntrega != null)
                    {
                        // The delivery address starts with its own name before the street, such as
                        // "N - L, 10, C/E", and follows the same optional-part rules.
                        enderecoClienteEntrega = enderecoEntrega.s_nome + " - " + enderecoEntrega.s_logradouro;
                        enderecoClienteEntrega += (enderecoEntrega.n_numero <= 0 ? "" : ", " + enderecoEntrega.n_numero);
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_complemento) ? ", " + enderecoEntrega.s_complemento : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_bairro) ? ", " + enderecoEntrega.s_bairro : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_cidade) ? ", " + enderecoEntrega.s_cidade : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_estado) ? "/" + enderecoEntrega.s_estado : "");
                    }
                    else
                    {
                        // Hides the delivery block when the client has no delivery address. The PV
                        // and PO branches at the top have already consumed this placeholder, so
                        // this line only changes the output for other statuses.
                        template = template.Replace("[B_IMPRIMIR_ENDERECO_ENTREGA]", "none");
                    }

                    template = template.Replace("[ENDERECO_CLIENTE]", enderecoCliente);
                    template = template.Replace("[ENDERECO_CLIENTE_ENTREGA]", enderecoClienteEntrega);
                }
                else
                {
                    // With no client, both address tags become a single space, so no raw
                    // placeholder reaches the PDF.
                    template = template.Replace("[ENDERECO_CLIENTE]", " ");
                    template = template.Replace("[ENDERECO_CLIENTE_ENTREGA]", " ");
                }

                // For the placeholder client this value is null, and String.Replace treats a null
                // replacement as removing the tag.
                template = template.Replace("[CPF_CNPJ_CLIENTE]", cliente.s_cpf_cnpj);

                #region [TIPO_CPF_CNPJ_CLIENTE_EMPRESA]

                // Applies the same length rule as for the company to the client's document. An
                // empty value gets two spaces.
                if (!String.IsNullOrEmpty(cliente.s_cpf_cnpj))
                {
                    if (cliente.s_cpf_cnpj.Length <= 14)
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "CPF: ");
                    }
                    else
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "CNPJ: ");
                    }
                }
                else
                {
                    template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "  ");
                }

                #endregion

                //******************************************
                template = template.Replace("[VALOR_TOTAL_COM_DESCONTO]", pedido.n_total_com_desconto.ToString("N2"));
                // Money and area values use the N2 format: two decimals with the current culture's
                // separators. The surcharge is printed as a fixed "0,00".
                template = template.Replace("[VALOR_DESCONTO]", pedido.n_desconto.ToString("N2"));
                template = template.Replace("[TOTAL_M2]", pedido.n_total_m2.ToString("N2"));
                template = template.Replace("[VALOR_TOTAL_GERAL]", pedido.n_total_sem_desconto.ToString("N2"));
                template = template.Replace("[VALOR_ACRESCIMO]", "0,00");

                template = template.Replace("[VALOR_INSTALACAO]", pedido.n_total_instalacao.ToString("N2"));
                template = template.Replace("[TOTAL_ML]", pedido.n_total_ml.ToString("N2"));
                // In this layout, the stone total shows the order total before discount.
                template = template.Replace("[VALOR_TOTAL_PEDRAS]", pedido.n_total_sem_desconto.ToString("N2"));

                //Print Acabamentos
                stringBuilder.Clear();

                #region LOOP_LISTA_ACABAMENTOS

                // When acabamentos are enabled, the section is shown and one row is written per
                // product total, holding the product name and its n_total_ml in N2. When disabled,
                // only the visibility flag is set to "none".
                if (opcaoGeracao.b_imprimir_acabamentos)
                {
                    template = template.Replace("[B_IMPRIMIR_ACABAMENTOS]", "flex");

                    stringBuilder.Clear();

                    if (totais != null && totais.Count > 0)
                    {
                        var templateAcabamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acabamento.html"));
                        // Each row starts from a fresh copy of the loop template. Replace returns
                        // a new string, so after a filled row is appended the working copy is
                        // reset to the untouched template. Without that reset, the next Replace
                        // would find no placeholders and every row would repeat the first one.
                        var templateAcabamentoClone = templateAcabamento.Clone().ToString();

                        foreach (var _acabamento in totais)
                        {
                            templateAcabamentoClone = templateAcabamentoClone.Replace("[ITEM_PEDRA_NOME_ACABAMENTO]", _acabamento.s_produto);
                            templateAcabamentoClone = templateAcabamentoClone.Replace("[ITEM_PEDRA_MT2]", _acabamento.n_total_ml.ToString("N2"));

                            stringBuilder.Append(templateAcabamentoClone);
                            templateAcabamentoClone = templateAcabamento.Clone().ToString();
                        }
                    }

                    // A null or empty totals list still replaces the list tag, with an empty
                    // string.
                    template = template.Replace("[LISTA_ITENS_ACABAMENTOS]", stringBuilder.ToString());
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_ACABAMENTOS]", "none");
                }

                #endregion

                //Print Acessorios 
                stringBuilder.Clear();

                #region LOOP_LISTA_ACESSORIOS
                // Only items whose s_tipo is Acessorio go into this table. When there are none,
                // the section is hidden with "none".
                if (pedido.itens != null)
                {
                    var listaAcessorios = pedido.itens.Where(w => w.s_tipo == Dominio.Produto.Tipo.Acessorio).ToList();
                    if (listaAcessorios != null && listaAcessorios.Count > 0)
                    {
                        template = template.Replace("[B_IMPRIMIR_ACESSORIOS]", "flex");

                        var templateAcessorio = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acessorios.html"));
                        var templateAcessorioClone = templateAcessorio.Clone().ToString();
                        foreach (var _pedidoItem in listaAcessorios)
                        {
                            //Aqui faz a substituição no templateAcessorioClone
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_DESCRICAO]", _pedidoItem.s_descricao);
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_TIPO]", _pedidoItem.s_tipo);
                            // With prices off, the unit and total cells get a space. Description,
                            // type and quantity are always printed.
                            if (opcaoGeracao.b_imprimir_precos)
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_UNITARIO]", _pedidoItem.n_preco_unitario_venda.ToString("N2"));
                            }
                            else
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_UNITARIO]", " ");
                            }
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_QTDE]", _pedidoItem.n_quantidade.ToString());
                            if (opcaoGeracao.b_imprimir_precos)
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_TOTAL]", _pedidoItem.n_total.ToString("N2"));
                            }
                            else
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_TOTAL]", " ");
                            }
                            stringBuilder.Append(templateAcessorioClone);
                            templateAcessorioClone = templateAcessorio.Clone().ToString();
                        }

                        // The footer row is appended after the item rows, so it ends up at the
                        // bottom of the same list tag. Its total is blanked when subtotais are
                        // off.
                        var templateAcessorioRodape = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acessorios_rodape.html"));
                        if (opcaoGeracao.b_imprimir_subtotais)
                        {
                            templateAcessorioRodape = templateAcessorioRodape.Replace("[VALOR_TOTAL_ACESSORIOS]", pedido.n_total_acessorios.ToString("N2"));
                        }
                        else
                        {
                            templateAcessorioRodape = templateAcessorioRodape.Replace("[VALOR_TOTAL_ACESSORIOS]", " ");
                        }
                        
                        stringBuilder.Append(templateAcessorioRodape);

                    }
                    else
                    {
                        template = template.Replace("[B_IMPRIMIR_ACESSORIOS]", "none");
                    }
                }
                #endregion

                //Substitui a TAG do itens acessorios
                template = template.Replace("[LISTA_ITENS_ACESSORIOS]", stringBuilder.ToString());

                //Print Forma de pagamento 
                stringBuilder.Clear();
                //Preenche o valor do TAG de exibir o bloco de forma de pagto e se deve ser registrado
                if (opcaoGeracao.b_imprimir_forma_de_pagamento)
                {
                    // This flag only sets visibility. The installment rows below are built either
                    // way and are simply hidden when it is off.
                    template = template.Replace("[B_IMPRIMIR_FORMA_DE_PAGAMENTO]", "flex");
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_FORMA_DE_PAGAMENTO]", "none");
                }

                #region LOOP_LISTA_PARCELAS
                // Installments are written in n_sequencia order with description, payment type,
                // due date and value. A footer follows whose total is the discounted order total,
                // not the sum of the rows.
                if (pedido.parcelas != null)
                {
                    List<PedidoPagamento> listaParcelas = pedido.parcelas;
                    if (listaParcelas != null && listaParcelas.Count > 0)
                    {
                        var templateFormaPagamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_forma_pgto.html"));
                        var templateFormaPagamentoClone = templateFormaPagamento.Clone().ToString();
                        // OrderBy keeps installments with the same n_sequencia in their list
                        // order.
                        foreach (var _pedidoParcela in listaParcelas.OrderBy(w => w.n_sequencia))
                        {
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_DESCRICAO]", _pedidoParcela.s_descricao);
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_TIPO]", _pedidoParcela.s_forma_pagamento);
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_DATA]", _pedidoParcela.d_data_vencimento.ToString("dd/MM/yyy"));
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_VALOR]", _pedidoParcela.n_valor.ToString("N2"));
                            stringBuilder.Append(templateFormaPagamentoClone);
                            templateFormaPagamentoClone = templateFormaPagamento.Clone().ToString();
                        }
                        
                        templateFormaPagamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_forma_pgto_rodape.html"));
                        templateFormaPagamento = templateFormaPagamento.Replace("[ITEM_FORMA_PAGAMENTO_VALOR_TOTAL]", pedido.n_total_com_desconto.ToString("N2"));
                        stringBuilder.Append(templateFormaPagamento);
                    }
                }

                //Substitui a TAG das formas de pagamento
                template = template.Replace("[LISTA_ITENS_FORMA_PGTO]", stringBuilder.ToString());
                #endregion


                // The builder is reused for the per-stone piece groups. listaDetalhesPecas holds
                // only the piece rows of the group being built.
                stringBuilder.Clear();

                //Imprimindo as peças com seus acessorinhos
                var listaDetalhesPecas = new StringBuilder();

                var templatePecasAmbiente = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_detalhepecaambiente_unificado.html"));
                var templatePecasAmbienteClone = templatePecasAmbiente.Clone().ToString();

                var templatePecas = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_detalhepeca_unificado.html"));
                var templatePecasClone = templatePecas.Clone().ToString();

                // Piece measures are divided by this factor to print metres. It starts at 1000, so
                // 2500 by 600 prints as 2.500 x 0.600 m in N3 with the culture's separators.
                decimal divisorMedida = 1000;
                if (pedido.itens != null)
                {
                    //Verificando se existe peças também
                    var listaPedraAmbiente = pedido.itens.Where(w => w.s_tipo == Dominio.Produto.Tipo.Pedra).OrderBy(w => w.n_ordem).ThenBy(w => w.id).ToList();
                    // Stone items are sorted by n_ordem and then id, so items with the same order
                    // number keep a stable sequence. Items without pieces produce no group.
                    if (listaPedraAmbiente != null && listaPedraAmbiente.Count > 0)
                    {
                        foreach (var _ambientePedra in listaPedraAmbiente)
                        {
                            if (_ambientePedra != null && _ambientePedra.pecas != null && _ambientePedra.pecas.Count > 0)
                            {
                                // The group header is "DESCRIÇÃO - PRODUTO" in upper case. ToUpper
                                // needs both fields to be non-null.
                                templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[PECA_AMBIENTE_PEDRA]", _ambientePedra.s_descricao.ToUpper() + " - " + _ambientePedra.s_produto.ToUpper());

                                try
                                {
                                    // Looks up the factor for the item's measuring unit. If the
                                    // key is missing or null, the exception is ignored and
                                    // divisorMedida keeps its previous value: 1000 for the first
                                    // group, or the factor of the last stone that resolved one.
                                    divisorMedida = Marmoraria.dao.Dominio.Dominio.Empresa.FatorUnidadeCalculadoraPecas.Fator[_ambientePedra.s_unidade_calculadora_pecas];
                                }
                                catch (Exception e)
                                {
                                }

                                foreach (var _pecaAmbientePedra in _ambientePedra.pecas)
                                {
                                    templatePecasClone = templatePecasClone.Replace("[PECA_AMBIENTE]", _ambientePedra.s_descricao);
                                    templatePecasClone = templatePecasClone.Replace("[PECA_PEDRA]", _ambientePedra.s_produto);
                                    templatePecasClone = templatePecasClone.Replace("[PECA_QTDE]", _pecaAmbientePedra.n_quantidade.ToString());
                                    // Length and width are each divided by divisorMedida. With a
                                    // factor of 10, values 250 and 60 print as "25.000 x 6.000 m".
                                    templatePecasClone = templatePecasClone.Replace("[PECA_MEDIDAS]", (_pecaAmbientePedra.n_comprimento / divisorMedida).ToString("N3") + " x " + (_pecaAmbientePedra.n_largura / divisorMedida).ToString("N3") + " m");

                                    // Service pieces show their acabamento in the observation
                                    // column. Ordinary pieces show s_obs.
                                    if (!_pecaAmbientePedra.b_servico)
                                    {
                                        templatePecasClone = templatePecasClone.Replace("[PECA_OBSERVACAO]", _pecaAmbientePedra.s_obs);
                                    }
                                    else
                                    {
                                        templatePecasClone = templatePecasClone.Replace("[PECA_OBSERVACAO]", _pecaAmbientePedra.s_acabamento);
                                    }

                                    if (opcaoGeracao.b_imprimir_precos)
                                    {
                                        // The piece price is prefixed with "R$ " when prices are
                                        // on, and is a single space otherwise.
                                        templatePecasClone = templatePecasClone.Replace("[PECA_VALOR]", "R$ " + _pecaAmbientePedra.n_total.ToString("N2"));
                                    }
                                    else
                                    {
                                        templatePecasClone = templatePecasClone.Replace("[PECA_VALOR]", " ");
                                    }

                                    listaDetalhesPecas.Append(templatePecasClone);
                                    templatePecasClone = templatePecas.Clone().ToString();
                                }

                                //Imprimindo os acessorios das pecas (aramdo por exemplo)
                                if (_ambientePedra.acessorios != null)
                                {
                                    // The stone's own accessories become extra rows of the same
                                    // piece template. Each holds the quantity, the product name in
                                    // the observation cell, a blank measure and its price when
                                    // prices are on.
                                    foreach (var _acessorio in _ambientePedra.acessorios)
                                    {
                                        templatePecasClone = templatePecasClone.Replace("[PECA_QTDE]", _acessorio.n_quantidade.ToString());
                                        templatePecasClone = templatePecasClone.Replace("[PECA_MEDIDAS]", " ");

                                        templatePecasClone = templatePecasClone.Replace("[PECA_OBSERVACAO]", _acessorio.s_produto);

                                        if (opcaoGeracao.b_imprimir_precos)
                                        {
                                            templatePecasClone = templatePecasClone.Replace("[PECA_VALOR]", "R$ " + _acessorio.n_total.ToString("N2"));
                                        }
                                        else
                                        {
                                            templatePecasClone = templatePecasClone.Replace("[PECA_VALOR]", " ");
                                        }

                                        listaDetalhesPecas.Append(templatePecasClone);
                                        templatePecasClone = templatePecas.Clone().ToString();
                                    }
                                }

                                //Colocando a lista de peças na tag correspondente
                                templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[LISTA_DETALHES_PECAS]", listaDetalhesPecas.ToString());

                                //Colocando os totais
                                if (opcaoGeracao.b_imprimir_subtotais)
                                {
                                    //Adicionando o total na pedra
                                    templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[TOTAL_AMBIENTE_PECA]", _ambientePedra.n_total.ToString("N2"));

                                }
                                else
                                {
                                    // With subtotais off, the group total is blanked. With them
                                    // on, it shows the stone item's n_total.
                                    templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[TOTAL_AMBIENTE_PECA]", " ");
                                }
                                //adicionando no listras de pecas das pedras para ser colocado ao final
                                stringBuilder.Append(templatePecasAmbienteClone);


                                // Both working buffers are reset before the next stone. The group
                                // template gets its placeholders back and the piece list starts
                                // empty, so rows never carry over into the next group.
                                templatePecasAmbienteClone = templatePecasAmbiente.Clone().ToString();
                                listaDetalhesPecas.Clear();
                            }
                        }
                    }
                }

                //Print Peças 
                template = template.Replace("[LOOP_LISTA_DETALHES_PECAS]", stringBuilder.ToString());

                // The footer city is the company's, and the date is today's rather than the
                // order's.
                template = template.Replace("[CIDADE_ESTABELECIMENTO]", empresa.s_cidade);
                template = template.Replace("[DATA_HOJE]", DateTime.Now.ToString("dd/MM/yyyy"));

                // Observations are shown only when present. Windows line breaks are turned into
                // <br> so they survive in the HTML.
                if (string.IsNullOrEmpty(pedido.s_obs))
                {
                    template = template.Replace("[B_IMPRIMIR_OBS]", "none");
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_OBS]", "flex");
                    template = template.Replace("[TAG_OBS]", pedido.s_obs.Replace("\r\n", "<br>"));
                }

                //Formatando todas as possibilidades de exibição da data da validade (dependendo das configurações do usuario logado)
                if (frmPrincipal.Global.usuarioLogado.empresa != null && 
                    frmPrincipal.Global.usuarioLogado.empresa.configuracoes != null &&
                    frmPrincipal.Global.usuarioLogado.empresa.configuracoes.n_dias_validade_po > 0
                )
                {
                    // A positive n_dias_validade_po prints that many days. A missing company or
                    // settings object falls back to 30 days. Settings with zero or less print no
                    // validity text.
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "O orçamento tem validade de <strong>" + frmPrincipal.Global.usuarioLogado.empresa.configuracoes.n_dias_validade_po + " dia(s).</strong>");
                }
                else if (frmPrincipal.Global.usuarioLogado.empresa == null || frmPrincipal.Global.usuarioLogado.empresa.configuracoes == null)
                {
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "O orçamento tem validade de <strong>30 dia(s).</strong>");
                }
                else
                {
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "");
                }

                #region [FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]

                // Both page-break tags receive CSS page-break keywords: "always" forces a break,
                // and "avoid" asks the renderer not to split there.
                if (opcaoGeracao.b_quebrar_pagina_forma_de_pagamento)
                {
                    template = template.Replace("[FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]", "always");
                }
                else
                {
                    template = template.Replace("[FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]", "avoid");
                }

                #endregion


                #region [ASSINATURA_QUEBRA_PAGINA]
                if (opcaoGeracao.b_quebrar_pagina_termos)
                {
                    template = template.Replace("[ASSINATURA_QUEBRA_PAGINA]", "always");
                }
                else
                {
                    template = template.Replace("[ASSINATURA_QUEBRA_PAGINA]", "avoid");
                }
                #endregion


                // The footer info tag gets a fixed text.
                template = template.Replace("[INFO_VERSAO_SISTEMA]", "ElleVio - www.gestao-pedidos.example");


                // FileMode.Create overwrites any existing file at path. The using block disposes
                // the stream even when conversion throws.
                using (FileStream outputStream = File.Open(path, FileMode.Create))
                {
                    ConverterProperties converterProperties = new ConverterProperties();
                    // Renders the fully replaced HTML. Any placeholder not replaced above appears
                    // literally, and the logo is referenced by the URL inserted earlier.
                    HtmlConverter.ConvertToPdf(template, outputStream, converterProperties);
                }

            }
            catch (Exception e)
            {
                // Failures are only shown to the user and no exception escapes. The caller goes on
                // as if the file had been written.
                Utils.showError(e.Message);
            }
        }



        /// <summary>
        /// Writes the detailed PDF from modelo_pedido_detalhado.html, filling fields in the same
        /// order as gerarPDFUnificado. Installation is handled in one of two ways: printed as its
        /// own value and piece row, or spread proportionally over the piece prices. It also fills
        /// the accessories total, per-group m² and the PO custom contract tag.
        /// btnImprimirPedido_Click uses it unless simplified printing is selected.
        /// </summary>
        private void gerarPDFDetalhado(String path, model.Customizado.OpcoesGeracaoContrato opcaoGeracao)
        {
            try
            {
                #region variaveis
                // The template is read from disk on every call, so edits to the file apply to the
                // next PDF.
                var template = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "modelo_pedido_detalhado.html"));

                //Listas de string para montar no final
                var stringBuilder = new StringBuilder();

                // Same lookups as in the unified layout: company from the logged-in user, creator
                // from the order, and per-product totals for acabamentos.
                var empresa = EmpresaDao.ObtemEmpresa(frmPrincipal.Global.usuarioLogado.id_empresa);
                var usuarioCriacao = UsuarioDao.GetById(pedido.id_usuario);

                var totais = (List<TotaisPorProduto>)PedidoDao.CalculaTotaisPorProduto(pedido).data;

                //REGISTROS DENTRO DO PEDIDO
                Cliente cliente = null;
                // Orders without a client get the same name-only placeholder client.
                if (pedido.id_cliente <= 0)
                {
                    cliente = new Cliente();
                    cliente.s_nome = "Cliente orçamento";
                }
                else
                {
                    cliente = ClienteDao.GetById(pedido.id_cliente);
                }

                #endregion

                #region PRINT STATUS INNERHTML

                // Only the signature terms depend on status here. This method sets no
                // delivery-address visibility tag.
                if (pedido.s_status == "PV")
                {
                    var termosPV = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "termos_assinatura_pv.html"));
                    template = template.Replace("[TERMOS_ASSINATURA]", termosPV);
                }
                else if (pedido.s_status == "PO")
                {
                    var termosPO = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "termos_assinatura_po.html"));
                    template = template.Replace("[TERMOS_ASSINATURA]", termosPO);
                }

                #endregion

                var logo = Utils.UrlArquivosS3() + empresa.s_path_logo;
                template = template.Replace("[NOME_EMPRESA]", empresa.s_nome.ToUpper());
                template = template.Replace("[ENDERECO_ESTABELECIMENTO]", empresa.s_logradouro + ", " + empresa.n_numero + ", " + empresa.s_bairro + ", " + empresa.s_cidade + "/" + empresa.s_estado);
                template = template.Replace("[CONTATO_ESTABELECIMENTO]", empresa.s_telefone);
                template = template.Replace("[CPF_CNPJ_ESTABELECIMENTO]", empresa.s_cpf_cnpj);
                template = template.Replace("[URL_LOGO]", logo);

                #region [TIPO_CPF_CNPJ_CLIENTE_EMPRESA]

                // Same CPF/CNPJ length rule as the other generators.
                if (!String.IsNullOrEmpty(empresa.s_cpf_cnpj))
                {
                    if (empresa.s_cpf_cnpj.Length <= 14)
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", "CPF: ");
                    }
                    else
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", "CNPJ: ");
                    }
                }
                else
                {
                    template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", " ");
                }


                #endregion

                if (pedido.s_status == "PV")
                {
                    if (!String.IsNullOrEmpty(empresa.s_modelo_contrato_pv))
                    {
                        template = template.Replace("[B_IMPRIMIR_TERMOS_PADROES]", "none");
                        template = template.Replace("[TERMOS_CUSTOMIZADO]", empresa.s_modelo_contrato_pv);
                    }
                    else
                    {
                        template = template.Replace("[B_IMPRIMIR_TERMOS_PADROES]", "flex");
                    }
                }
                else if (pedido.s_status == "PO")
                {
                    template = template.Replace("[TERMOS_CUSTOMIZADO]", empresa.s_modelo_contrato_po);
                }
                // Clears the custom-terms tag wherever the branches above left it in place.
                template = template.Replace("[TERMOS_CUSTOMIZADO]", "");

                template = template.Replace("[NUMERO_PEDIDO]", "#" + pedido.id.ToString().PadLeft(5, '0'));
                template = template.Replace("[NOME_USUARIO_CRIACAO]", usuarioCriacao.s_nome);
                if (pedido.s_status == "PO")
                {
                    template = template.Replace("[STATUS_PEDIDO]", "Orçamento");
                }
                else
                {
                    template = template.Replace("[STATUS_PEDIDO]", "Pedido de Venda");
                }
                // The delivery date block is identical to the unified layout, including the
                // underscore lines for an undefined date.
                if (pedido.d_data_entrega != null)
                {
                    template = template.Replace("[DATA_ENTREGA]", pedido.d_data_entrega.Value.ToString("dd/MM/yyyy"));
                    template = template.Replace("[PERIODO_ENTREGA]", pedido.s_periodo_entrega);

                    template = template.Replace("[RODAPE_DATA_ENTREGA]", pedido.d_data_entrega.Value.ToString("dd/MM/yyyy"));
                    template = template.Replace("[RODAPE_PERIODO_ENTREGA]", pedido.s_periodo_entrega);

                    if (empresa.n_dias_entrega_atraso > 0)
                    {
                        var sufix = (empresa.n_dias_entrega_atraso == 1) ? "dia" : "dias";
                        template = template.Replace("[DIAS_ENTREGA_ATRASO]", ", podendo ser até " + empresa.n_dias_entrega_atraso + " " + sufix + " após essa data");
                    }
                    else
                    {
                        template = template.Replace("[DIAS_ENTREGA_ATRASO]", "");
                    }
                }
                else
                {
                    template = template.Replace("[DATA_ENTREGA]", "não definido");
                    template = template.Replace("[PERIODO_ENTREGA]", " ");

                    template = template.Replace("[RODAPE_DATA_ENTREGA]", "__________________");
                    template = template.Replace("[RODAPE_PERIODO_ENTREGA]", "__________________");
                    template = template.Replace("[DIAS_ENTREGA_ATRASO]", "");
                }

                if (pedido.id > 0)
                    template = template.Replace("[DATA_CRIACAO]", pedido.d_data_po.ToString("dd/MM/yyyy") + " às " + pedido.d_data_po.ToString("hh:mm:ss"));
                else
                    template = template.Replace("[DATA_CRIACAO]", DateTime.Now.ToString("dd/MM/yyyy") + " às " + DateTime.Now.ToString("hh:mm:ss"));

                template = template.Replace("[NOME_CLIENTE]", cliente.s_nome.ToUpper());

                template = template.Replace("[NOME_VENDEDOR]", frmPrincipal.Global.usuarioLogado.s_nome.ToUpper());
                template = template.Replace("[TELEFONE_CLIENTE]", cliente.s_celular);

                if (pedido.id_cliente > 0)
                {
                    Endereco enderecoEntrega = null;
                    if (pedido.id_endereco_entrega != null && pedido.id_endereco_entrega > 0)
                        enderecoEntrega = EnderecoDao.GetById(pedido.id_endereco_entrega.Value);

                    var enderecoCliente = "";
                    if (!String.IsNullOrEmpty(cliente.s_logradouro))
                    {

                        enderecoCliente = cliente.s_logradouro;
                        enderecoCliente += (cliente.n_numero <= 0 ? "" : ", " + cliente.n_numero);
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_complemento) ? ", " + cliente.s_complemento : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_bairro) ? ", " + cliente.s_bairro : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_cidade) ? ", " + cliente.s_cidade : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_estado) ? "/" + cliente.s_estado : "");
                    }
                    else
                    {
                        enderecoCliente = "não informado";
                    }

                    var enderecoClienteEntrega = "";
                    // When there is no separate delivery address, the delivery text stays empty
                    // here. The simplified layout repeats the client address instead.
                    if (enderecoEntrega != null)
                    {
                        enderecoClienteEntrega = enderecoEntrega.s_nome + " - " + enderecoEntrega.s_logradouro;
                        enderecoClienteEntrega += (enderecoEntrega.n_numero <= 0 ? "" : ", " + enderecoEntrega.n_numero);
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_complemento) ? ", " + enderecoEntrega.s_complemento : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_bairro) ? ", " + enderecoEntrega.s_bairro : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_cidade) ? ", " + enderecoEntrega.s_cidade : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_estado) ? "/" + enderecoEntrega.s_estado : "");
                    }

                    template = template.Replace("[ENDERECO_CLIENTE]", enderecoCliente);
                    template = template.Replace("[ENDERECO_CLIENTE_ENTREGA]", enderecoClienteEntrega);
                }
                else
                {
                    template = template.Replace("[ENDERECO_CLIENTE]", " ");
                    template = template.Replace("[ENDERECO_CLIENTE_ENTREGA]", " ");
                }

                template = template.Replace("[CPF_CNPJ_CLIENTE]", cliente.s_cpf_cnpj);

                #region [TIPO_CPF_CNPJ_CLIENTE_EMPRESA]

                if (!String.IsNullOrEmpty(cliente.s_cpf_cnpj))
                {
                    if (cliente.s_cpf_cnpj.Length <= 14)
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "CPF: ");
                    }
                    else
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "CNPJ: ");
                    }
                }
                else
                {
                    template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "  ");
                }

                #endregion

                //******************************************
                template = template.Replace("[VALOR_TOTAL_COM_DESCONTO]", pedido.n_total_com_desconto.ToString("N2"));
                template = template.Replace("[VALOR_DESCONTO]", pedido.n_desconto.ToString("N2"));
                template = template.Replace("[TOTAL_M2]", pedido.n_total_m2.ToString("N2"));
                template = template.Replace("[VALOR_TOTAL_GERAL]", pedido.n_total_sem_desconto.ToString("N2")); 
                template = template.Replace("[VALOR_ACRESCIMO]", "0,00");
                // Installation visibility uses "table-row", the CSS display value for a table row.
                // When off, installation is folded into the stone values instead.
                if (opcaoGeracao.b_imprimir_valor_instalacao)
                {
                    template = template.Replace("[B_IMPRIMIR_INSTALACAO]", "table-row");
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_INSTALACAO]", "none");
                }
                template = template.Replace("[VALOR_INSTALACAO]", pedido.n_total_instalacao.ToString("N2"));
                template = template.Replace("[TOTAL_ML]", pedido.n_total_ml.ToString("N2"));
                // With installation shown separately, the stone total is n_total_pedras alone;
                // otherwise installation is added back. For example, 5000 in stones plus 400
                // installation prints 5000 or 5400, with two decimals.
                if (opcaoGeracao.b_imprimir_valor_instalacao)
                {
                    template = template.Replace("[VALOR_TOTAL_PEDRAS]", pedido.n_total_pedras.ToString("N2"));
                }
                else
                {
                    template = template.Replace("[VALOR_TOTAL_PEDRAS]", (pedido.n_total_pedras + pedido.n_total_instalacao).ToString("N2"));
                }
                // The accessories total tag is filled whatever the options. The accessories table
                // footer below still follows subtotais.
                template = template.Replace("[VALOR_TOTAL_ACESSORIOS]", pedido.n_total_acessorios.ToString("N2"));

                //Print Acabamentos
                stringBuilder.Clear();

                #region LOOP_LISTA_ACABAMENTOS

                // Same acabamentos section as in the unified layout: rows from the per-product
                // totals, or hidden with "none".
                if(opcaoGeracao.b_imprimir_acabamentos)
                {
                    template = template.Replace("[B_IMPRIMIR_ACABAMENTOS]", "flex");

                    stringBuilder.Clear();

                    if (totais != null && totais.Count > 0)
                    {
                        var templateAcabamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acabamento.html"));
                        var templateAcabamentoClone = templateAcabamento.Clone().ToString();

                        foreach (var _acabamento in totais)
                        {
                            templateAcabamentoClone = templateAcabamentoClone.Replace("[ITEM_PEDRA_NOME_ACABAMENTO]", _acabamento.s_produto);
                            templateAcabamentoClone = templateAcabamentoClone.Replace("[ITEM_PEDRA_MT2]", _acabamento.n_total_ml.ToString("N2"));

                            stringBuilder.Append(templateAcabamentoClone);
                            templateAcabamentoClone = templateAcabamento.Clone().ToString();
                        }
                    }

                    template = template.Replace("[LISTA_ITENS_ACABAMENTOS]", stringBuilder.ToString());
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_ACABAMENTOS]", "none");
                }
                #endregion

                stringBuilder.Clear();

                #region LOOP_LISTA_ACESSORIOS
                if (pedido.itens != null)
                {
                    // Accessory rows work as in the unified layout, but this method sets no
                    // accessory visibility flag. Without accessories, the list tag simply becomes
                    // empty.
                    var listaAcessorios = pedido.itens.Where(w => w.s_tipo == Dominio.Produto.Tipo.Acessorio).ToList();
                    if (listaAcessorios != null && listaAcessorios.Count > 0)
                    {
                        var templateAcessorio = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acessorios.html"));
                        var templateAcessorioClone = templateAcessorio.Clone().ToString();
                        foreach (var _pedidoItem in listaAcessorios)
                        {
                            //Aqui faz a substituição no templateAcessorioClone
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_DESCRICAO]", _pedidoItem.s_descricao);
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_TIPO]", _pedidoItem.s_tipo);
                            if (opcaoGeracao.b_imprimir_precos)
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_UNITARIO]", _pedidoItem.n_preco_unitario_venda.ToString("N2"));
                            }
                            else
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_UNITARIO]", " ");
                            }
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_QTDE]", _pedidoItem.n_quantidade.ToString());
                            if (opcaoGeracao.b_imprimir_precos)
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_TOTAL]", _pedidoItem.n_total.ToString("N2"));
                            }
                            else
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_TOTAL]", " ");
                            }
                            stringBuilder.Append(templateAcessorioClone);
                            templateAcessorioClone = templateAcessorio.Clone().ToString();
                        }

                        var templateAcessorioRodape = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acessorios_rodape.html"));
                        if(opcaoGeracao.b_imprimir_subtotais)
                        {
                            templateAcessorioRodape = templateAcessorioRodape.Replace("[VALOR_TOTAL_ACESSORIOS]", pedido.n_total_acessorios.ToString("N2"));
                        }
                        else
                        {
                            templateAcessorioRodape = templateAcessorioRodape.Replace("[VALOR_TOTAL_ACESSORIOS]", " ");
                        }
                        stringBuilder.Append(templateAcessorioRodape);

                    }
                }
                #endregion

                //Substitui a TAG do itens acessorios
                template = template.Replace("[LISTA_ITENS_ACESSORIOS]", stringBuilder.ToString());

                #region LOOP_LISTA_PARCELAS
                //Print Forma de pagamento 
                stringBuilder.Clear();
                // Installments are listed in n_sequencia order, followed by a footer with the
                // discounted order total.
                if (pedido.parcelas != null)
                {
                    List<PedidoPagamento> listaParcelas = pedido.parcelas;
                    if (listaParcelas != null && listaParcelas.Count > 0)
                    {
                        var templateFormaPagamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_forma_pgto.html"));
                        var templateFormaPagamentoClone = templateFormaPagamento.Clone().ToString();
                        foreach (var _pedidoParcela in listaParcelas.OrderBy(w => w.n_sequencia))
                        {
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_DESCRICAO]", _pedidoParcela.s_descricao);
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_TIPO]", _pedidoParcela.s_forma_pagamento);
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_DATA]", _pedidoParcela.d_data_vencimento.ToString("dd/MM/yyy"));
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_VALOR]", _pedidoParcela.n_valor.ToString("N2"));
                            stringBuilder.Append(templateFormaPagamentoClone);
                            templateFormaPagamentoClone = templateFormaPagamento.Clone().ToString();
                        }

                        templateFormaPagamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_forma_pgto_rodape.html"));
                        templateFormaPagamento = templateFormaPagamento.Replace("[ITEM_FORMA_PAGAMENTO_VALOR_TOTAL]", pedido.n_total_com_desconto.ToString("N2"));
                        stringBuilder.Append(templateFormaPagamento);
                    }
                }

                //Substitui a TAG das formas de pagamento
                template = template.Replace("[LISTA_ITENS_FORMA_PGTO]", stringBuilder.ToString());
                #endregion

                stringBuilder.Clear();

                //Imprimindo as peças com seus acessorinhos
                var listaDetalhesPecas = new StringBuilder();

                // The detailed loop templates differ from the unified ones by file name. The
                // filling below is the same except for installation.
                var templatePecasAmbiente = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_detalhepecaambiente_detalhado.html"));
                var templatePecasAmbienteClone = templatePecasAmbiente.Clone().ToString();

                var templatePecas = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_detalhepeca_detalhado.html"));
                var templatePecasClone = templatePecas.Clone().ToString();

                decimal divisorMedida = 1000;
                if (pedido.itens != null)
                {
                    //Verificando se existe peças também
                    var listaPedraAmbiente = pedido.itens.Where(w => w.s_tipo == Dominio.Produto.Tipo.Pedra).OrderBy(w => w.n_ordem).ThenBy(w => w.id).ToList();
                    if (listaPedraAmbiente != null && listaPedraAmbiente.Count > 0)
                    {
                        foreach (var _ambientePedra in listaPedraAmbiente)
                        {
                            if (_ambientePedra != null && _ambientePedra.pecas != null && _ambientePedra.pecas.Count > 0)
                            {
                                // The header is "descrição - produto" without upper-casing. When
                                // the stone includes installation that is not printed separately,
                                // " c/ instalação" is appended so the reader knows it is inside
                                // the prices.
                                var itemPedraNomeDescricao = _ambientePedra.s_descricao + " - " + _ambientePedra.s_produto;
                                if(_ambientePedra.b_instalacao && !opcaoGeracao.b_imprimir_valor_instalacao)
                                {
                                    itemPedraNomeDescricao += " c/ instalação";
                                }
                                templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[PECA_AMBIENTE_PEDRA]", itemPedraNomeDescricao);

                                // Unit factor lookup. A failure keeps the previous factor, as in
                                // the unified layout.
                                try
                                {
                                    //Ajusta caso seja diferente de milimetros
                                    divisorMedida = Marmoraria.dao.Dominio.Dominio.Empresa.FatorUnidadeCalculadoraPecas.Fator[_ambientePedra.s_unidade_calculadora_pecas];
                                }
                                catch (Exception e)
                                {

                                }

                                // Maps each piece to its price plus its share of installation. The
                                // map is filled only when installation is hidden, the stone has
                                // installation and that value is positive; otherwise it stays
                                // empty and pieces show their own n_total.
                                var valorTotalComRateioPorPeca = new Dictionary<PedidoItemPeca, decimal>();
                                if (!opcaoGeracao.b_imprimir_valor_instalacao &&
                                    _ambientePedra.b_instalacao &&
                                    _ambientePedra.n_valor_instalacao > 0
                                )
                                {
                                    // Each share is proportional to the piece's n_total over the
                                    // sum of all pieces. With a sum of zero nothing is spread,
                                    // which avoids dividing by zero.
                                    var somaTotalPecasSemInstalacao = _ambientePedra.pecas.Sum(p =>  p.n_total);
                                    if (somaTotalPecasSemInstalacao > 0)
                                    {
                                        decimal rateado = 0;
                                        for (int i = 0; i < _ambientePedra.pecas.Count; i++)
                                        {
                                            PedidoItemPeca peca = _ambientePedra.pecas[i];

                                            decimal valorInstalacaoRateado;
                                            if (i == _ambientePedra.pecas.Count - 1)
                                            {
                                                // The last piece takes whatever is left, so the
                                                // shares add up exactly to n_valor_instalacao. With
                                                // a single piece, that piece gets the whole value.
                                                valorInstalacaoRateado = _ambientePedra.n_valor_instalacao - rateado;
                                            }
                                            else
                                            {
                                                // Every piece except the last gets its share rounded
                                                // to cents, away from zero at midpoints. For
                                                // installation 100 over three pieces of 100 each:
                                                // 33.33, 33.33, then 100 − 66.66 = 33.34.
                                                valorInstalacaoRateado = Math.Round(_ambientePedra.n_valor_instalacao * peca.n_total / somaTotalPecasSemInstalacao, 2, MidpointRounding.AwayFromZero);
                                                rateado = rateado + valorInstalacaoRateado;
                                            }

                                            // Keyed by the piece object and looked up later with
                                            // the same objects from _ambientePedra.pecas.
                                            valorTotalComRateioPorPeca[peca] = peca.n_total + valorInstalacaoRateado;

                                        }
                                    }
                                }

                                foreach (var _pecaAmbientePedra in _ambientePedra.pecas)
                                {
                                    templatePecasClone = templatePecasClone.Replace("[PECA_AMBIENTE]", _ambientePedra.s_descricao);
                                    templatePecasClone = templatePecasClone.Replace("[PECA_PEDRA]", _ambientePedra.s_produto);
                                    templatePecasClone = templatePecasClone.Replace("[PECA_QTDE]", _pecaAmbientePedra.n_quantidade.ToString());
                                    templatePecasClone = templatePecasClone.Replace("[PECA_MEDIDAS]", (_pecaAmbientePedra.n_comprimento / divisorMedida).ToString("N3") + " x " + (_pecaAmbientePedra.n_largura / divisorMedida).ToString("N3") + " m");

                                    if (!_pecaAmbientePedra.b_servico)
                                    {
                                        templatePecasClone = templatePecasClone.Replace("[PECA_OBSERVACAO]", _pecaAmbientePedra.s_obs);
                                    }
                                    else
                                    {
                                        templatePecasClone = templatePecasClone.Replace("[PECA_OBSERVACAO]", _pecaAmbientePedra.s_acabamento);
                                    }

                                    if (opcaoGeracao.b_imprimir_precos)
                                    {
                                        decimal valorTotalComRateio;
                                        // Pieces found in the map print price plus installation
                                        // share. Pieces not in it print their own n_total.
                                        if(valorTotalComRateioPorPeca.TryGetValue(_pecaAmbientePedra, out valorTotalComRateio))
                                        {
                                            templatePecasClone = templatePecasClone.Replace("[PECA_VALOR]", "R$ " + valorTotalComRateio.ToString("N2"));
                                        }
                                        else
                                        {
                                            templatePecasClone = templatePecasClone.Replace("[PECA_VALOR]", "R$ " + _pecaAmbientePedra.n_total.ToString("N2"));
                                        }
                                    }
                                    else
                                    {
                                        templatePecasClone = templatePecasClone.Replace("[PECA_VALOR]", " ");
                                    }

                                    listaDetalhesPecas.Append(templatePecasClone);
                                    templatePecasClone = templatePecas.Clone().ToString();
                                }

                                //Adicionando o serviço da instalação para ser apresentado como uma peça
                                if (opcaoGeracao.b_imprimir_valor_instalacao &&
                                    _ambientePedra.b_instalacao)
                                {
                                    //Obrigatorio setar para Instalacao
                                    templatePecasClone = templatePecasClone.Replace("[PECA_OBSERVACAO]", "Instalacao");
                                    templatePecasClone = templatePecasClone.Replace("[PECA_QTDE]", "1");
                                    templatePecasClone = templatePecasClone.Replace("[PECA_MEDIDAS]", " ");
                                    templatePecasClone = templatePecasClone.Replace("[PECA_VALOR]", "R$ " + _ambientePedra.n_valor_instalacao.ToString("N2"));

                                    // When installation is printed separately, it is added after
                                    // the pieces as one extra row. That row has quantity 1, a
                                    // blank measure and the stone's n_valor_instalacao as value,
                                    // built from a fresh copy of the piece template.
                                    listaDetalhesPecas.Append(templatePecasClone);
                                    templatePecasClone = templatePecas.Clone().ToString();
                                }

                                templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[LISTA_DETALHES_PECAS]", listaDetalhesPecas.ToString());

                                // Subtotais fill both the group total and the group's m² total.
                                // When off, both are blanked.
                                if (opcaoGeracao.b_imprimir_subtotais)
                                {
                                    templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[TOTAL_AMBIENTE_PECA]", _ambientePedra.n_total.ToString("N2"));
                                    templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[TOTAL_M2_PECA]", _ambientePedra.n_total_m2.ToString("N2"));
                                }
                                else
                                {
                                    templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[TOTAL_AMBIENTE_PECA]", " ");
                                    templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[TOTAL_M2_PECA]", " ");
                                }

                                stringBuilder.Append(templatePecasAmbienteClone);


                                // Same reset as in the unified layout, so each stone group starts
                                // from clean templates.
                                templatePecasAmbienteClone = templatePecasAmbiente.Clone().ToString();
                                listaDetalhesPecas.Clear();
                            }
                        }
                    }
                }

                // All finished stone groups go into the single details tag in sorted item order.
                template = template.Replace("[LOOP_LISTA_DETALHES_PECAS]", stringBuilder.ToString());
                template = template.Replace("[CIDADE_ESTABELECIMENTO]", empresa.s_cidade);
                template = template.Replace("[DATA_HOJE]", DateTime.Now.ToString("dd/MM/yyyy"));

                if (string.IsNullOrEmpty(pedido.s_obs))
                {
                    template = template.Replace("[B_IMPRIMIR_OBS]", "none");
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_OBS]", "flex");
                    template = template.Replace("[TAG_OBS]", pedido.s_obs.Replace("\r\n", "<br>"));
                }

                //Formatando todas as possibilidades de exibição da data da validade (dependendo das configurações do usuario logado)
                if (frmPrincipal.Global.usuarioLogado.empresa != null && 
                    frmPrincipal.Global.usuarioLogado.empresa.configuracoes != null &&
                    frmPrincipal.Global.usuarioLogado.empresa.configuracoes.n_dias_validade_po > 0
                )
                {
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "O orçamento tem validade de <strong>" + frmPrincipal.Global.usuarioLogado.empresa.configuracoes.n_dias_validade_po + " dia(s).</strong>");
                }
                else if (frmPrincipal.Global.usuarioLogado.empresa == null || frmPrincipal.Global.usuarioLogado.empresa.configuracoes == null)
                {
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "O orçamento tem validade de <strong>30 dia(s).</strong>");
                }
                else
                {
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "");
                }

                #region [FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]

                if (opcaoGeracao.b_quebrar_pagina_forma_de_pagamento)
                {
                    template = template.Replace("[FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]", "always");
                }
                else
                {
                    template = template.Replace("[FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]", "avoid");
                }

                #endregion


                #region [ASSINATURA_QUEBRA_PAGINA]
                if (opcaoGeracao.b_quebrar_pagina_termos)
                {
                    template = template.Replace("[ASSINATURA_QUEBRA_PAGINA]", "always");
                }
                else
                {
                    template = template.Replace("[ASSINATURA_QUEBRA_PAGINA]", "avoid");
                }
                #endregion



                #region [CONTRATO_CUSTOMIZADO_PO]
                // The PO custom contract fills its own tag only when the company has one, whatever
                // the order's status.
                if (!String.IsNullOrEmpty(empresa.s_modelo_contrato_po))
                {
                    template = template.Replace("[CONTRATO_CUSTOMIZADO_PO]", empresa.s_modelo_contrato_po);
                }
                #endregion

                template = template.Replace("[INFO_VERSAO_SISTEMA]", "ElleVio - www.gestao-pedidos.example");


                using (FileStream outputStream = File.Open(path, FileMode.Create))
                {
                    ConverterProperties converterProperties = new ConverterProperties();
                    HtmlConverter.ConvertToPdf(template, outputStream, converterProperties);
                }

            }
            catch (Exception e)
            {
                // As in the other generators, errors only reach the user through a message.
                Utils.showError(e.Message);
            }
        }

        /// <summary>
        /// Writes the simplified PDF from modelo_pedido.html. It holds a table of stone items with
        /// m², linear metres and installation, then acabamentos, accessories, installments and an
        /// optional list of raw piece measures. btnImprimirPedido_Click uses it when
        /// b_impressao_simplificada is set. Errors are reported through Utils.showError, like in
        /// the other generators.
        /// </summary>
        private void gerarPDF(String path, model.Customizado.OpcoesGeracaoContrato opcaoGeracao)
        {
            try
            {
                #region variaveis
                // This template is the only one of the three layouts that has a per-stone summary
                // table ([LISTA_ITENS_PEDRAS]).
                var template = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "modelo_pedido.html"));

                var stringBuilder = new StringBuilder();

                var empresa = EmpresaDao.ObtemEmpresa(frmPrincipal.Global.usuarioLogado.id_empresa);
                var usuarioCriacao = UsuarioDao.GetById(pedido.id_usuario);

                var totais = (List<TotaisPorProduto>)PedidoDao.CalculaTotaisPorProduto(pedido).data;

                //REGISTROS DENTRO DO PEDIDO
                Cliente cliente = null;
                if (pedido.id_cliente <= 0)
                {
                    cliente = new Cliente();
                    cliente.s_nome = "Cliente orçamento";
                }
                else
                {
                    cliente = ClienteDao.GetById(pedido.id_cliente);
                }

                #endregion

                #region PRINT STATUS INNERHTML

                if (pedido.s_status == "PV")
                {
                    var termosPV = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "termos_assinatura_pv.html"));
                    template = template.Replace("[TERMOS_ASSINATURA]", termosPV);
                }
                else if (pedido.s_status == "PO")
                {
                    var termosPO = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "termos_assinatura_po.html"));
                    template = template.Replace("[TERMOS_ASSINATURA]", termosPO);
                }

                #endregion

                var logo = Utils.UrlArquivosS3() + empresa.s_path_logo;
                template = template.Replace("[NOME_EMPRESA]", empresa.s_nome.ToUpper());
                template = template.Replace("[ENDERECO_ESTABELECIMENTO]", empresa.s_logradouro + ", " + empresa.n_numero + ", " + empresa.s_bairro + ", " + empresa.s_cidade + "/" + empresa.s_estado);
                template = template.Replace("[CONTATO_ESTABELECIMENTO]", empresa.s_telefone);
                template = template.Replace("[CPF_CNPJ_ESTABELECIMENTO]", empresa.s_cpf_cnpj);
                template = template.Replace("[URL_LOGO]", logo);

                #region [TIPO_CPF_CNPJ_CLIENTE_EMPRESA]

                    if (!String.IsNullOrEmpty(empresa.s_cpf_cnpj))
                    {
                        if (empresa.s_cpf_cnpj.Length <= 14)
                        {
                            template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", "CPF: ");
                        }
                        else
                        {
                            template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", "CNPJ: ");
                        }
                    }
                    else
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE_EMPRESA]", " ");
                    }


                #endregion

                if (pedido.s_status == "PV")
                {
                    if (!String.IsNullOrEmpty(empresa.s_modelo_contrato_pv))
                    {
                    template = template.Replace("[B_IMPRIMIR_TERMOS_PADROES]", "none");
                    template = template.Replace("[TERMOS_CUSTOMIZADO]", empresa.s_modelo_contrato_pv);
                    }
                    else
                    {
                        template = template.Replace("[B_IMPRIMIR_TERMOS_PADROES]", "flex");
                    }
                }
                else if (pedido.s_status == "PO")
                {
                    template = template.Replace("[TERMOS_CUSTOMIZADO]", empresa.s_modelo_contrato_po);
                }
                template = template.Replace("[TERMOS_CUSTOMIZADO]", "");

                template = template.Replace("[NUMERO_PEDIDO]", "#" + pedido.id.ToString().PadLeft(5, '0'));
                template = template.Replace("[NOME_USUARIO_CRIACAO]", usuarioCriacao.s_nome);
                if (pedido.s_status == "PO")
                {
                    template = template.Replace("[STATUS_PEDIDO]", "Orçamento");
                }
                else
                {
                    template = template.Replace("[STATUS_PEDIDO]", "Pedido de Venda");
                }
                if (pedido.d_data_entrega != null)
                {
                    template = template.Replace("[DATA_ENTREGA]", pedido.d_data_entrega.Value.ToString("dd/MM/yyyy"));
                    template = template.Replace("[PERIODO_ENTREGA]", pedido.s_periodo_entrega);

                    template = template.Replace("[RODAPE_DATA_ENTREGA]", pedido.d_data_entrega.Value.ToString("dd/MM/yyyy"));
                    template = template.Replace("[RODAPE_PERIODO_ENTREGA]", pedido.s_periodo_entrega);

                    if (empresa.n_dias_entrega_atraso > 0)
                    {
                        var sufix = (empresa.n_dias_entrega_atraso == 1) ? "dia" : "dias";
                        template = template.Replace("[DIAS_ENTREGA_ATRASO]", ", podendo ser até " + empresa.n_dias_entrega_atraso + " " + sufix + " após essa data");
                    }
                    else
                    {
                        template = template.Replace("[DIAS_ENTREGA_ATRASO]", "");
                    }
                }
                else
                {
                    template = template.Replace("[DATA_ENTREGA]", "não definido");
                    template = template.Replace("[PERIODO_ENTREGA]", " ");

                    template = template.Replace("[RODAPE_DATA_ENTREGA]", "__________________");
                    template = template.Replace("[RODAPE_PERIODO_ENTREGA]", "__________________");
                    template = template.Replace("[DIAS_ENTREGA_ATRASO]", "");
                }

                if (pedido.id > 0)
                    template = template.Replace("[DATA_CRIACAO]", pedido.d_data_po.ToString("dd/MM/yyyy") + " às " + pedido.d_data_po.ToString("hh:mm:ss"));
                else
                    template = template.Replace("[DATA_CRIACAO]", DateTime.Now.ToString("dd/MM/yyyy") + " às " + DateTime.Now.ToString("hh:mm:ss"));

                template = template.Replace("[NOME_CLIENTE]", cliente.s_nome.ToUpper());

                template = template.Replace("[NOME_VENDEDOR]", frmPrincipal.Global.usuarioLogado.s_nome.ToUpper());

                // Builds a "/"-joined phone list. Each non-blank phone is added with a leading
                // slash and the first slash is then cut, so celular A and telefone3 C give "/A/C",
                // which becomes "A/C". No phones leaves it empty.
                var telefones = "";
                if (!String.IsNullOrWhiteSpace(cliente.s_celular))
                {
                    telefones += "/" + cliente.s_celular;
                }
                if (!String.IsNullOrWhiteSpace(cliente.s_telefone2))
                {
                    telefones += "/" + cliente.s_telefone2;
                }
                if (!String.IsNullOrWhiteSpace(cliente.s_telefone3))
                {
                    telefones += "/" + cliente.s_telefone3;
                }
                if (!String.IsNullOrWhiteSpace(telefones) && telefones.Length > 0)
                {
                    telefones = telefones.Substring(1);
                }
                template = template.Replace("[TELEFONE_CLIENTE]", telefones);

                if (pedido.id_cliente > 0)
                {
                    Endereco enderecoEntrega = null;
                    if (pedido.id_endereco_entrega != null && pedido.id_endereco_entrega > 0)
                        enderecoEntrega = EnderecoDao.GetById(pedido.id_endereco_entrega.Value);

                    var enderecoCliente = "";
                    if (!String.IsNullOrEmpty(cliente.s_logradouro))
                    {
                       
                        enderecoCliente = cliente.s_logradouro;
                        enderecoCliente += (cliente.n_numero <= 0 ? "" : ", "  + cliente.n_numero);
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_complemento) ? ", " + cliente.s_complemento : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_bairro) ? ", " + cliente.s_bairro : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_cidade) ? ", " + cliente.s_cidade : "");
                        enderecoCliente += (!String.IsNullOrEmpty(cliente.s_estado) ? "/" + cliente.s_estado : "");
                    }
                    else
                    {
                        enderecoCliente = "não informado";
                    }

                    var enderecoClienteEntrega = "";
                    if(enderecoEntrega != null)
                    {                        
                        enderecoClienteEntrega = enderecoEntrega.s_nome + " - " + enderecoEntrega.s_logradouro;
                        enderecoClienteEntrega += (enderecoEntrega.n_numero <= 0 ? "" : ", "  + enderecoEntrega.n_numero);
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_complemento) ? ", " + enderecoEntrega.s_complemento : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_bairro) ? ", " + enderecoEntrega.s_bairro : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_cidade) ? ", " + enderecoEntrega.s_cidade : "");
                        enderecoClienteEntrega += (!String.IsNullOrEmpty(enderecoEntrega.s_estado) ? "/" + enderecoEntrega.s_estado : "");
                    }
                    else
                    {
                        // Without a separate delivery address, the delivery text repeats the
                        // client's address.
                        enderecoClienteEntrega = enderecoCliente;
                    }

                    template = template.Replace("[ENDERECO_CLIENTE]", enderecoCliente);
                    template = template.Replace("[ENDERECO_CLIENTE_ENTREGA]", enderecoClienteEntrega);
                }
                else
                {
                    template = template.Replace("[ENDERECO_CLIENTE]", " ");
                    template = template.Replace("[ENDERECO_CLIENTE_ENTREGA]", " ");
                }               

                template = template.Replace("[CPF_CNPJ_CLIENTE]", cliente.s_cpf_cnpj);

                #region [TIPO_CPF_CNPJ_CLIENTE_EMPRESA]

                if (!String.IsNullOrEmpty(cliente.s_cpf_cnpj))
                {
                    if (cliente.s_cpf_cnpj.Length <= 14)
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "CPF: ");
                    }
                    else
                    {
                        template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "CNPJ: ");
                    }
                }
                else
                {
                    template = template.Replace("[TIPO_CPF_CNPJ_CLIENTE]", "  ");
                }

                #endregion


                //******************************************
                template = template.Replace("[VALOR_TOTAL_COM_DESCONTO]", pedido.n_total_com_desconto.ToString("N2"));
                template = template.Replace("[VALOR_DESCONTO]", pedido.n_desconto.ToString("N2"));
                template = template.Replace("[TOTAL_M2]", pedido.n_total_m2.ToString("N2"));
                template = template.Replace("[VALOR_TOTAL_GERAL]", pedido.n_total_sem_desconto.ToString("N2"));
                template = template.Replace("[VALOR_ACRESCIMO]", "0,00");
                // Installation visibility uses "flex" in this layout.
                if(opcaoGeracao.b_imprimir_valor_instalacao)
                {
                    template = template.Replace("[B_IMPRIMIR_INSTALACAO]", "flex");
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_INSTALACAO]", "none");
                }
                template = template.Replace("[VALOR_INSTALACAO]", pedido.n_total_instalacao.ToString("N2"));
                template = template.Replace("[TOTAL_ML]", pedido.n_total_ml.ToString("N2"));
                // The stone total is derived from the order totals: the total without discount
                // minus accessories, and minus installation too when installation is shown apart.
                // For example, 10000 total, 1500 accessories and 800 installation give 7700, or
                // 8500 when installation is hidden.
                if (opcaoGeracao.b_imprimir_valor_instalacao)
                {
                    template = template.Replace("[VALOR_TOTAL_PEDRAS]", (pedido.n_total_sem_desconto - pedido.n_total_acessorios - pedido.n_total_instalacao).ToString("N2"));
                }
                else
                {
                    template = template.Replace("[VALOR_TOTAL_PEDRAS]", (pedido.n_total_sem_desconto - pedido.n_total_acessorios).ToString("N2"));
                }
                template = template.Replace("[VALOR_TOTAL_ACESSORIOS]", pedido.n_total_acessorios.ToString("N2"));

                stringBuilder.Clear();

                #region LOOP_LISTA_PEDRAS
                if (pedido.itens != null)
                {
                    var listaPedraAmbiente = pedido.itens.Where(w => w.s_tipo == Dominio.Produto.Tipo.Pedra).OrderBy(w => w.n_ordem).ThenBy(w => w.id).ToList();
                    if (listaPedraAmbiente != null && listaPedraAmbiente.Count > 0)
                    {
                        // Row template reset per stone item follows the same rule as the other
                        // loops.
                        var templateLoopGroup = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_pedras.html"));
                        var templateLoopGroupClone = templateLoopGroup.Clone().ToString();
                        foreach (var _pedidoItem in listaPedraAmbiente)
                        {
                            templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_AMBIENTE]", _pedidoItem.s_descricao);
                            templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_DESCRICAO]", _pedidoItem.s_produto);
                            templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_QTDE]", _pedidoItem.n_quantidade.ToString());
                            // When m² and linear metres are off, the header cells are removed from
                            // the main template by matching the literal texts "M. Linear</th>" and
                            // "M2</th>". The replace runs for every row, but only the first pass
                            // finds anything. Changing those header texts in the template would
                            // leave the headers in place.
                            if (opcaoGeracao.b_imprimir_mt2_ml)
                            {
                                templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_M2]", _pedidoItem.n_total_m2.ToString("N2"));
                                templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_ML]", _pedidoItem.n_total_ml.ToString("N2"));
                            }
                            else
                            {
                                template = template.Replace("M. Linear</th>", " ");
                                template = template.Replace("M2</th>", " ");
                                templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_M2]", " ");
                                templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_ML]", " ");
                            }

                            // With installation shown, each row prints its n_valor_instalacao.
                            // With it hidden, the row says "incluso" or "não incluso" according to
                            // b_instalacao.
                            if (opcaoGeracao.b_imprimir_valor_instalacao)
                            {
                                if (_pedidoItem.b_instalacao)
                                {
                                    templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_INSTALACAO]", "R$ " + _pedidoItem.n_valor_instalacao.ToString("N2"));
                                }
                                else
                                {
                                    templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_INSTALACAO]", "R$ " + _pedidoItem.n_valor_instalacao.ToString("N2"));
                                }
                            }
                            else
                            {
                                if (_pedidoItem.b_instalacao)
                                {
                                    templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_INSTALACAO]", "incluso");
                                }
                                else
                                {
                                    templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_INSTALACAO]", "não incluso");
                                }
                            }

                            // The stone price leaves out installation when installation has its
                            // own column, so n_total 1200 with 200 installation prints 1000.
                            // Otherwise n_total is printed whole.
                            if (opcaoGeracao.b_imprimir_precos)
                            {
                                if (opcaoGeracao.b_imprimir_valor_instalacao)
                                {
                                    templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_VALOR_PEDRA]", (_pedidoItem.n_total - _pedidoItem.n_valor_instalacao).ToString("N2"));
                                }
                                else
                                {
                                    templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_VALOR_PEDRA]", _pedidoItem.n_total.ToString("N2"));
                                }
                            }
                            else
                            {
                                templateLoopGroupClone = templateLoopGroupClone.Replace("[ITEM_PEDRA_VALOR_PEDRA]", " ");
                            }

                            stringBuilder.Append(templateLoopGroupClone);
                            templateLoopGroupClone = templateLoopGroup.Clone().ToString();
                        }

                        // The stones footer gets the installation total. When installation is
                        // hidden, the whole text "R$ [VALOR_INSTALACAO_PEDRAS]", currency sign
                        // included, becomes a space, so the template must contain exactly that
                        // string.
                        var templatePedrasRodape = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_pedras_rodape.html"));
                        if (opcaoGeracao.b_imprimir_valor_instalacao)
                        {
                            templatePedrasRodape = templatePedrasRodape.Replace("[VALOR_INSTALACAO_PEDRAS]", pedido.n_total_instalacao.ToString("N2"));
                        }
                        else
                        {
                            templatePedrasRodape = templatePedrasRodape.Replace("R$ [VALOR_INSTALACAO_PEDRAS]", " ");
                        }

                        // Subtotais fill m² and the stones total using the same formula as
                        // [VALOR_TOTAL_PEDRAS] above. When off, both are blanked.
                        if (opcaoGeracao.b_imprimir_subtotais)
                        {
                            templatePedrasRodape = templatePedrasRodape.Replace("[VALOR_M2]", pedido.n_total_m2.ToString("N2"));
                            if(opcaoGeracao.b_imprimir_valor_instalacao)
                            {
                                templatePedrasRodape = templatePedrasRodape.Replace("[VALOR_TOTAL_PEDRAS]", (pedido.n_total_sem_desconto - pedido.n_total_acessorios - pedido.n_total_instalacao).ToString("N2"));
                            }
                            else
                            {
                                templatePedrasRodape = templatePedrasRodape.Replace("[VALOR_TOTAL_PEDRAS]", (pedido.n_total_sem_desconto - pedido.n_total_acessorios).ToString("N2"));
                            }
                        }
                        else
                        {
                            templatePedrasRodape = templatePedrasRodape.Replace("[VALOR_TOTAL_PEDRAS]", " ");
                            templatePedrasRodape = templatePedrasRodape.Replace("[VALOR_M2]", " ");
                        }

                        stringBuilder.Append(templatePedrasRodape);
                    }
                }

                //Substitui a TAG dos itens pedras
                template = template.Replace("[LISTA_ITENS_PEDRAS]", stringBuilder.ToString());
                // Cleared so the acabamentos section starts from an empty builder.
                stringBuilder.Clear();
                #endregion
                #region LOOP_LISTA_ACABAMENTOS

                if(opcaoGeracao.b_imprimir_acabamentos)
                {
                    template = template.Replace("[B_IMPRIMIR_ACABAMENTOS]", "flex");

                    stringBuilder.Clear();

                    if (totais != null && totais.Count > 0)
                    {
                        var templateAcabamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acabamento.html"));
                        var templateAcabamentoClone = templateAcabamento.Clone().ToString();

                        foreach (var _acabamento in totais)
                        {
                            templateAcabamentoClone = templateAcabamentoClone.Replace("[ITEM_PEDRA_NOME_ACABAMENTO]", _acabamento.s_produto);
                            templateAcabamentoClone = templateAcabamentoClone.Replace("[ITEM_PEDRA_MT2]", _acabamento.n_total_ml.ToString("N2"));

                            stringBuilder.Append(templateAcabamentoClone);
                            templateAcabamentoClone = templateAcabamento.Clone().ToString();
                        }
                    }

                    template = template.Replace("[LISTA_ITENS_ACABAMENTOS]", stringBuilder.ToString());
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_ACABAMENTOS]", "none");
                }

                #endregion


                stringBuilder.Clear();


                #region LOOP_LISTA_PECAS_ACESSORIOS
                // The accessories table works as in the other layouts, with its footer total
                // following subtotais.
                if (pedido.itens != null)
                {
                    #region LOOP_LISTA_ACESSORIOS
                    var listaAcessorios = pedido.itens.Where(w => w.s_tipo == Dominio.Produto.Tipo.Acessorio).ToList();
                    if (listaAcessorios != null && listaAcessorios.Count > 0)
                    {
                        var templateAcessorio = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acessorios.html"));
                        var templateAcessorioClone = templateAcessorio.Clone().ToString();
                        foreach (var _pedidoItem in listaAcessorios)
                        {
                            //Aqui faz a substituição no templateAcessorioClone
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_DESCRICAO]", _pedidoItem.s_descricao);
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_TIPO]", _pedidoItem.s_tipo);
                            if (opcaoGeracao.b_imprimir_precos)
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_UNITARIO]", _pedidoItem.n_preco_unitario_venda.ToString("N2"));
                            }
                            else
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_UNITARIO]", " ");
                            }
                            templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_QTDE]", _pedidoItem.n_quantidade.ToString());
                            if (opcaoGeracao.b_imprimir_precos)
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_TOTAL]", _pedidoItem.n_total.ToString("N2"));
                            }
                            else
                            {
                                templateAcessorioClone = templateAcessorioClone.Replace("[ITEM_ACESSORIO_VALOR_TOTAL]", " ");
                            }
                            stringBuilder.Append(templateAcessorioClone);
                            templateAcessorioClone = templateAcessorio.Clone().ToString();
                        }

                        var templateAcessorioRodape = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_acessorios_rodape.html"));
                        if (opcaoGeracao.b_imprimir_subtotais)
                        {
                            templateAcessorioRodape = templateAcessorioRodape.Replace("[VALOR_TOTAL_ACESSORIOS]", pedido.n_total_acessorios.ToString("N2"));
                        }
                        else
                        {
                            templateAcessorioRodape = templateAcessorioRodape.Replace("[VALOR_TOTAL_ACESSORIOS]", " ");
                        }

                        stringBuilder.Append(templateAcessorioRodape);

                    }
                    #endregion
                }
                //Substitui a TAG do itens acessorios
                template = template.Replace("[LISTA_ITENS_ACESSORIOS]", stringBuilder.ToString());
                #endregion

                #region LOOP_LISTA_PARCELAS
                //Preenche o valor do TAG de exibir o bloco de forma de pagto e se deve ser registrado
                if (opcaoGeracao.b_imprimir_forma_de_pagamento)
                {
                    template = template.Replace("[B_IMPRIMIR_FORMA_DE_PAGAMENTO]", "flex");
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_FORMA_DE_PAGAMENTO]", "none");
                }
                //Print Forma de pagamento 
                stringBuilder.Clear();
                // Installments are listed in n_sequencia order with the discounted total in the
                // footer. Visibility was decided just above.
                if (pedido.parcelas != null)
                {
                    List<PedidoPagamento> listaParcelas = pedido.parcelas;
                    if (listaParcelas != null && listaParcelas.Count > 0)
                    {
                        var templateFormaPagamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_forma_pgto.html"));
                        var templateFormaPagamentoClone = templateFormaPagamento.Clone().ToString();
                        foreach (var _pedidoParcela in listaParcelas.OrderBy(w => w.n_sequencia))
                        {
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_DESCRICAO]", _pedidoParcela.s_descricao);
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_TIPO]", _pedidoParcela.s_forma_pagamento);
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_DATA]", _pedidoParcela.d_data_vencimento.ToString("dd/MM/yyy"));
                            templateFormaPagamentoClone = templateFormaPagamentoClone.Replace("[ITEM_FORMA_PAGAMENTO_VALOR]", _pedidoParcela.n_valor.ToString("N2"));
                            stringBuilder.Append(templateFormaPagamentoClone);
                            templateFormaPagamentoClone = templateFormaPagamento.Clone().ToString();
                        }
                        templateFormaPagamento = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_forma_pgto_rodape.html"));
                        templateFormaPagamento = templateFormaPagamento.Replace("[ITEM_FORMA_PAGAMENTO_VALOR_TOTAL]", pedido.n_total_com_desconto.ToString("N2"));
                        stringBuilder.Append(templateFormaPagamento);
                    }
                }

                //Substitui a TAG das formas de pagamento
                template = template.Replace("[LISTA_ITENS_FORMA_PGTO]", stringBuilder.ToString());
                #endregion


                #region LOOP_LISTA_PECAS_PEDRAS
                //<!-- LOOP_LISTA_DETALHES_PECAS -->
                if (opcaoGeracao.b_imprimir_pecas)
                {
                    // b_imprimir_pecas only toggles visibility. The piece list is built either
                    // way.
                    template = template.Replace("[B_IMPRIMIR_PECAS]", "flex");
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_PECAS]", "none");
                }
                //Imprimindo os Detalhes das peças
                stringBuilder.Clear();

                var listaDetalhesPecas = new StringBuilder();

                var templatePecasAmbiente = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_detalhepecaambiente.html"));
                var templatePecasAmbienteClone = templatePecasAmbiente.Clone().ToString();

                var templatePecas = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "loop_detalhepeca.html"));
                var templatePecasClone = templatePecas.Clone().ToString();

                if (pedido.itens != null)
                {
                    // Pieces in this layout print comprimento and largura as stored, without the
                    // unit factor used by the other layouts, and have no price column.
                    var listaPedraAmbientePecas = pedido.itens.Where(w => w.s_tipo == Dominio.Produto.Tipo.Pedra).OrderBy(w => w.n_ordem).ThenBy(w => w.id).ToList();
                    if (listaPedraAmbientePecas != null && listaPedraAmbientePecas.Count > 0)
                    {
                       

                        foreach (var _ambientePedra in listaPedraAmbientePecas)
                        {
                            if (_ambientePedra != null && _ambientePedra.pecas != null && _ambientePedra.pecas.Count > 0)
                            {
                                //Opcional o Ambiente aparecer, aqui ele ja insere
                                templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[PECA_AMBIENTE_PEDRA]", _ambientePedra.s_descricao + " - " + _ambientePedra.s_produto);
                                foreach (var _pecaAmbientePedra in _ambientePedra.pecas)
                                {
                                    templatePecasClone = templatePecasClone.Replace("[PECA_AMBIENTE]", _ambientePedra.s_descricao);
                                    templatePecasClone = templatePecasClone.Replace("[PECA_PEDRA]", _ambientePedra.s_produto);
                                    templatePecasClone = templatePecasClone.Replace("[PECA_QTDE]", _pecaAmbientePedra.n_quantidade.ToString());
                                    templatePecasClone = templatePecasClone.Replace("[PECA_COMPRIMENTO]", _pecaAmbientePedra.n_comprimento.ToString());
                                    templatePecasClone = templatePecasClone.Replace("[PECA_LARGURA]", _pecaAmbientePedra.n_largura.ToString());
                                    templatePecasClone = templatePecasClone.Replace("[PECA_OBSERVACAO]", _pecaAmbientePedra.s_obs);
                                    
                                    listaDetalhesPecas.Append(templatePecasClone);
                                    templatePecasClone = templatePecas.Clone().ToString();
                                }
                        
                                //Colocando a lista de peças na tag correspondente
                                templatePecasAmbienteClone = templatePecasAmbienteClone.Replace("[LISTA_DETALHES_PECAS]", listaDetalhesPecas.ToString());
                                stringBuilder.Append(templatePecasAmbienteClone);


                                // Clean templates for the next stone, so pieces do not spill into
                                // the following group.
                                templatePecasAmbienteClone = templatePecasAmbiente.Clone().ToString();
                                listaDetalhesPecas.Clear();
                            }
                        }
                    }
                }


                template = template.Replace("[LOOP_LISTA_DETALHES_PECAS]", stringBuilder.ToString());
                #endregion

                template = template.Replace("[CIDADE_ESTABELECIMENTO]", empresa.s_cidade);
                template = template.Replace("[DATA_HOJE]", DateTime.Now.ToString("dd/MM/yyyy"));

                // Fills [TAG_OBS]. An empty or null observation removes the tag, since
                // String.Replace treats a null replacement as empty.
                if (!String.IsNullOrEmpty(pedido.s_obs))
                {
                    template = template.Replace("[TAG_OBS]", pedido.s_obs.Replace("\r\n", "<br>"));
                }
                else
                {
                    template = template.Replace("[TAG_OBS]", pedido.s_obs);
                }

                //Formatando todas as possibilidades de exibição da data da validade (dependendo das configurações do usuario logado)
                if (frmPrincipal.Global.usuarioLogado.empresa != null && 
                    frmPrincipal.Global.usuarioLogado.empresa.configuracoes != null &&
                    frmPrincipal.Global.usuarioLogado.empresa.configuracoes.n_dias_validade_po > 0
                )
                {
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "O orçamento tem validade de <strong>" + frmPrincipal.Global.usuarioLogado.empresa.configuracoes.n_dias_validade_po + " dia(s).</strong>");
                }
                else if (frmPrincipal.Global.usuarioLogado.empresa == null || frmPrincipal.Global.usuarioLogado.empresa.configuracoes == null)
                {
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "O orçamento tem validade de <strong>30 dia(s).</strong>");
                }
                else
                {
                    template = template.Replace("[VALIDADE_ORCAMENTO]", "");
                }

                #region [FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]

                if (opcaoGeracao.b_quebrar_pagina_forma_de_pagamento)
                {
                    template = template.Replace("[FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]", "always");
                }
                else
                {
                    template = template.Replace("[FORMA_DE_PAGAMENTO_QUEBRA_PAGINA]", "avoid");
                }

                #endregion


                #region [ASSINATURA_QUEBRA_PAGINA]
                if (opcaoGeracao.b_quebrar_pagina_termos)
                {
                    template = template.Replace("[ASSINATURA_QUEBRA_PAGINA]", "always");
                }
                else
                {
                    template = template.Replace("[ASSINATURA_QUEBRA_PAGINA]", "avoid");
                }
                #endregion


                // Sets the visibility of the observation block: hidden when there is no text.
                if (string.IsNullOrEmpty(pedido.s_obs))
                {
                    template = template.Replace("[B_IMPRIMIR_OBS]", "none");
                }
                else
                {
                    template = template.Replace("[B_IMPRIMIR_OBS]", "flex");
                    template = template.Replace("[TAG_OBS]", pedido.s_obs.Replace("\r\n", "<br>"));
                }

                template = template.Replace("[INFO_VERSAO_SISTEMA]", "ElleVio - www.gestao-pedidos.example");


                using (FileStream outputStream = File.Open(path, FileMode.Create))
                {
                    ConverterProperties converterProperties = new ConverterProperties();
                    HtmlConverter.ConvertToPdf(template, outputStream, converterProperties);
                }
            }
            catch (Exception e)
            {
                Utils.showError(e.Message);
            }
        }


        /// <summary>
        /// Closes the dialog only after a successful conversion. A refused or failed one keeps it
        /// open.
        /// </summary>
        private void btnTransformarPV_Click(object sender, EventArgs e)
        {
            if (TransformarEmPV())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Print flow: get options, optionally remember them, build the file name, check that
        /// installments match the order, choose a folder, generate the PDF, then optionally send it
        /// by WhatsApp or open it. The dialog closes only when the options form returned OK and no
        /// early return happened.
        /// </summary>
        private void btnImprimirPedido_Click(object sender, EventArgs e)
        {

            #region OPCOES DE IMPRESSÃO
            // frmImprimirDetalhes collects the print options. Any result other than OK leaves this
            // dialog open and does nothing.
            frmImprimirDetalhes imprimirOpcoes = new frmImprimirDetalhes();
            if (imprimirOpcoes.ShowDialog() == DialogResult.OK)
            {
                var opcoesDeImpressao = imprimirOpcoes.opcoes;
                // Remembered options are stored on the logged-in user object. This method writes
                // them nowhere else.
                if (opcoesDeImpressao.b_lembrar_escolha)
                {
                    frmPrincipal.Global.usuarioLogado.opcoesImpressao = opcoesDeImpressao;
                }

                String path = null;
                //Gerando nome do arquivo
                var nomePdf = "";
                // Name pattern: cliente_status.pdf for an unsaved order, otherwise
                // cliente_status_id.pdf, so client X, PO and id 42 give "X_PO_42.pdf".
                if (this.pedido.id <= 0)
                {
                    nomePdf = pedido.s_cliente + "_" + pedido.s_status + ".pdf";
                }
                else
                {
                    nomePdf = pedido.s_cliente + "_" + pedido.s_status + "_" + pedido.id.ToString() + ".pdf";
                }

                //INICIA GERAÇÃO DO PDF  
                if (Utils.PrecisaRefazerParcelamento(pedido))
                {
                    // When Utils reports that the installments no longer match the order value, no
                    // file is generated and the dialog stays open.
                    Utils.showError("Favor refazer o parcelamento porque o valor do pedido foi alterado");
                    return;
                }
                else
                {
                    // The save dialog appears when the user asked for it, or when the company's
                    // default folder is empty, missing or not writable according to
                    // Utils.PermissaoEscrita. Evaluation stops at the first true test, so
                    // Directory.Exists is never given an empty path.
                    if (
                        opcoesDeImpressao.b_solicitar_local_pdf ||
                        String.IsNullOrEmpty(frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento) || 
                        !Directory.Exists(frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento) ||
                        !Utils.PermissaoEscrita(frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento)
                    )
                    {
                        SaveFileDialog dialogoSalvarPdf = new SaveFileDialog();
                        dialogoSalvarPdf.RestoreDirectory = true;
                        dialogoSalvarPdf.Title = "Escolha a pasta para salvar ...";
                        dialogoSalvarPdf.Filter = "Pdf files|*.pdf";
                        dialogoSalvarPdf.FileName = nomePdf;

                        if (dialogoSalvarPdf.ShowDialog() == DialogResult.OK)
                        {
                            path = dialogoSalvarPdf.FileName;
                            // The chosen folder is stored as the user's PDF path setting and on
                            // the in-memory company. The next print goes straight there unless the
                            // user asks to choose again.
                            Utils.SetUserAppConfig(frmPrincipal.Global.usuarioLogado.id, Dominio.Configuracao.CaminhoPdf, Path.GetDirectoryName(path));
                            frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento = Path.GetDirectoryName(path);
                        }
                        else
                        {
                            // Cancelling the save dialog stops printing without closing this form.
                            return;
                        }
                    }
                    else
                    {
                        // Default folder plus the generated name. A file with the same name is
                        // overwritten by the generator's FileMode.Create.
                        path = Path.Combine(frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento, nomePdf);
                    }

                    if (!opcoesDeImpressao.b_impressao_simplificada)
                    {
                        // frmPleaseWait receives the generator as a delegate, and ShowDialog
                        // blocks until that form closes, so the WhatsApp or open step runs
                        // afterwards. The detailed layout is used unless simplified printing was
                        // chosen.
                        new frmPleaseWait(() => gerarPDFDetalhado(path, opcoesDeImpressao)).ShowDialog();
                    }
                    else
                    {
                        new frmPleaseWait(() => gerarPDF(path, opcoesDeImpressao)).ShowDialog();
                    }

                    // The WhatsApp option takes precedence: when it is set, the file is not
                    // opened.
                    if (opcoesDeImpressao.b_enviar_whatsapp)
                    {
                        // For a saved order with a client but no WhatsApp number, the client form
                        // is opened again and again until the re-read client's s_celular is not
                        // empty.
                        while (this.pedido.id > 0 && this.pedido.id_cliente > 0 && String.IsNullOrEmpty(this.pedido.s_cliente_telefone))
                        {
                            Utils.showError("Telefone Whatsapp do cliente não cadasatrado, o cadastro do cliente será aberto para que você possa cadastrar");
                            new frmCadastraCliente(this.pedido.id_cliente).ShowDialog();

                            //Verifica se o telefone foi cadastrado para prosseguir
                            Cliente cliente = ClienteDao.GetById(this.pedido.id_cliente);
                            this.pedido.s_cliente_telefone = cliente.s_celular;
                        }

                        //confirmar que será enviado por whats
                        MessageBox.Show("O Whatsapp será aberto.!", "Contrato gerado", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // Utils.SendWhatsppMsg receives the client number and a fixed greeting.
                        // The generated file path is not passed to it.
                        Utils.SendWhatsppMsg(this.pedido.s_cliente_telefone, "Olá, segue a proposta");
                    }
                    else if (opcoesDeImpressao.b_enviar_impressora)
                    {

                        //Abre o PDF gerado no programa padrão do Windows
                        try
                        {
                            // Process.Start with a file path opens the file in the program
                            // associated with .pdf. Failures are ignored and the dialog still
                            // closes.
                            System.Diagnostics.Process.Start(path);
                        }
                        catch (Exception excep)
                        {
                        }

                    }
                }

                // Reached after every print path that did not return early, so the dialog closes
                // once generation and the follow-up action are done.
                this.Close();
            }
            #endregion
        }

        /// <summary>
        /// Opens the delivery editor, reloads the order, and copies back only delivery date, period
        /// and production status, so unsaved local changes to other fields survive. The dialog
        /// closes whether or not the editor saved anything.
        /// </summary>
        private void btnDefinirDataEntrega_Click(object sender, EventArgs e)
        {
            new cruds.frmCadastraEntregaDetalhes(this.pedido.id).ShowDialog();

            //Recarregando status
            Pedido pedidoRetornado = PedidoDao.ObtemPedido(this.pedido.id);
            this.pedido.d_data_entrega = pedidoRetornado.d_data_entrega;
            this.pedido.s_periodo_entrega = pedidoRetornado.s_periodo_entrega;
            this.pedido.s_status_producao = pedidoRetornado.s_status_producao;

            this.Close();
        }

        private void frmPedidoNovoMaisOpcoes_Load(object sender, EventArgs e)
        {
            // For this one company id, the commission button gets a different image. The size is
            // fixed to the designer size and the image stretched, because AutoSize mode would
            // otherwise size the box to the new image.
            if (frmPrincipal.Global.usuarioLogado.id_empresa == 161)
            {
                btnComissao.Image = Marmore.Properties.Resources.comissao_sem;
                btnComissao.Size = new System.Drawing.Size(131, 106);
                btnComissao.SizeMode = PictureBoxSizeMode.StretchImage;
            }

            // Each call gets the clickable box, its enabled and disabled image boxes, and the
            // condition for that action. Printing and cloning are always allowed.
            Utils.habilitaDesabilitaBotao(btnImprimirPedido, btnImprimirPedidoEnabled, btnImprimirPedidoDisabled, true);
            // Converting to PV needs a saved quote: status PO and a positive id.
            Utils.habilitaDesabilitaBotao(btnTransformarPV, btnTransformarPVEnabled, btnTransformarPVDisabled, (pedido.s_status == "PO" && pedido.id > 0.00 && pedido.s_status != "PC"));
            // Setting a delivery date needs a saved order whose production is not CL and whose
            // status is not PC.
            Utils.habilitaDesabilitaBotao(btnDefinirDataEntrega, btnDefinirDataEntregaEnabled, btnDefinirDataEntregaDisabled, (pedido.id > 0.00 && pedido.s_status_producao != "CL" && pedido.s_status != "PC"));
            // Concluding needs status PV with production not yet CL.
            Utils.habilitaDesabilitaBotao(btnConcluirPedido, btnConcluirPedidoEnabled, btnConcluirPedidoDisabled, (pedido.s_status == "PV" && pedido.s_status_producao != "CL" && pedido.s_status != "PC"));
            Utils.habilitaDesabilitaBotao(btnClonarPedido, btnClonarPedidoEnabled, btnClonarPedidoDisabled, true);

            // The merge button is always visible. It stays enabled only for PO; any other status,
            // PC included, disables it and paints it grey (163, 163, 163).
            if (pedido.s_status == "PO")
            {
                btnUnirPedido.Visible = true;
            }
            else
            {
                btnUnirPedido.Visible = true;
                btnUnirPedido.Enabled = false;
                btnUnirPedido.FillColor = Color.FromArgb(163, 163, 163);
            }

            if(pedido.s_status == "PC")
            {
                btnUnirPedido.Visible = true;
                btnUnirPedido.Enabled = false;
                btnUnirPedido.FillColor = Color.FromArgb(163, 163, 163);
            }
        }

        /// <summary>
        /// Escape closes the dialog even when a child control has focus, because the designer sets
        /// KeyPreview and the form sees key presses first.
        /// </summary>
        private void frmPedidoNovoMaisOpcoes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// The dialog closes after concluirPedido whatever the outcome: confirmed, declined or
        /// failed.
        /// </summary>
        private void btnConcluirPedido_Click(object sender, EventArgs e)
        {
            concluirPedido();
            Close();

        }

        /// <summary>
        /// Asks for confirmation, then sets production status CL through PedidoDao. On success, the
        /// returned status is copied and every local item is marked CL with the current time, so
        /// the local copy matches without a reload. A failed response shows nothing.
        /// </summary>
        private void concluirPedido()
        {
            if (Utils.showQuestion("Confirma Concluir o Pedido?"))
            {


                var response = PedidoDao.MudarStatusProducao(pedido.id, "CL");
                if (response.Success)
                {
                    Pedido pedidoRetornado = (Pedido)response.data;
                    this.pedido.s_status_producao = pedidoRetornado.s_status_producao;

                    // Needs this.pedido.itens to be non-null; a null list would throw here after
                    // the server change was already made.
                    foreach (PedidoItem item in this.pedido.itens)
                    {
                        item.s_status_producao = "CL";
                        item.d_data_status_producao = DateTime.Now;
                    }
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Opens frmPedidoNovo with 0 as its first argument and this order as the second. This
        /// dialog closes once that form is dismissed.
        /// </summary>
        private void btnClonarPedido_Click(object sender, EventArgs e)
        {
            new frmPedidoNovo(0, this.pedido, null).ShowDialog();
            
            this.Close();
        }

        /// <summary>
        /// Opens the commission details for this order modally, then closes this dialog.
        /// </summary>
        private void btnComissao_Click(object sender, EventArgs e)
        {
            new frmComissionamentoDetalhes(this.pedido).ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Merges another order into this one in memory. The chosen order is loaded in full, and
        /// each of its items is deep-cloned and appended to this.pedido.itens. Nothing is saved
        /// here, and the dialog closes only when the chooser returned OK.
        /// </summary>
        private void btnUnirPedido_Click(object sender, EventArgs e)
        {
            var formPedidoUnir = new frmUnirPedidoEscolher();
            if(formPedidoUnir.ShowDialog() == DialogResult.OK)
            {
                foreach(var item in PedidoDao.ObtemPedidoCompleto(formPedidoUnir.id_pedido).itens)
                {
                    // Deep cloning keeps the appended items separate from the objects of the
                    // loaded order.
                    this.pedido.itens.Add(Utils.DeepClone(item));
                }
                this.Close();
            }
        }

    }
}
