/*
 * Manages company records in a two-tab form: a filterable list tab and a details tab used for both
 * inserting and editing. On Load the form fills the lookup combos (plans, regions, states, company
 * type, factories, features), fetches the companies through EmpresaDao and renders them through
 * aplicarFiltro. Editing reloads the selected company into the fields and into two in-memory
 * lists, fabricaMemo and funcionalidadeMemo. The add and remove buttons change only those lists
 * until Salvar sends them with the record. The text of lblStatus ("Inserindo", "Editando",
 * "Visualizando") is the mode flag that Salvar reads to choose between creating and updating, so a
 * set*Mode method must run before saving.
 */
using KellermanSoftware.CompareNetObjects;
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao.Dominio;
using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmAdmCadastraEmpresa : Form
    {
        /// <summary>
        /// Control that receives focus whenever setInsertMode or setEditMode runs; the constructor
        /// points it at txtNome.
        /// </summary>
        private Control mainControl;

        /// <summary>
        /// Company shown on the details tab. In insert mode Salvar replaces it with a fresh
        /// Empresa, and after a successful save it becomes the object returned by the server.
        /// btnPrecosPersonalizados_Click reads it too.
        /// </summary>
        private Empresa empresaOriginal;
        /// <summary>
        /// Full, unfiltered result of the last load. aplicarFiltro filters it and
        /// controlaEstadoBotoes reads its count, so it must be loaded before either runs.
        /// </summary>
        List<Empresa> listaEmpresas;
        /// <summary>
        /// Working list of factories linked to the company being edited. Salvar assigns this same
        /// list instance to l_fabricas, so it is the list that gets saved.
        /// </summary>
        private List<Empresa> fabricaMemo;
        private List<Funcionalidade> funcionalidadeMemo;
        /// <summary>
        /// Copy of listaEmpresas sorted by s_nome, rebuilt on every load.
        /// </summary>
        private List<Empresa> listaEmpresasBase;

        
        public frmAdmCadastraEmpresa()
        {
            InitializeComponent();

            // Starts on the list tab; the details tab is reached only through New, Edit or a
            // double click.
            tbctrlDados.SelectedTab = tbpgListaConsulta;
            mainControl = txtNome;
            // The memo lists are created here so the Clear calls in limparCampos and the
            // carrega*Disponiveis methods never meet null.
            fabricaMemo = new List<Empresa>();
            funcionalidadeMemo = new List<Funcionalidade>();
        }

        private void carregarListaPlanos()
        {

            // DisplayMember and ValueMember are set before DataSource so the binding uses them at
            // once. btGerarLicenca_Click parses SelectedValue, the plan id, as a long.
            cmbTipoLicenca.ValueMember = "id";
            cmbTipoLicenca.DisplayMember = "s_descricao";
            cmbTipoLicenca.DataSource = LicencaDao.ListaPlanos();

        }
        private void carregarListaRegioes()
        {
            // Each region becomes a ComboboxItem whose Text is the name and whose Value is the id.
            // Salvar and editar both read and match items by Value, so every item in the combo
            // must be a ComboboxItem.
            var regioes = RegiaoDao.ListaRegioes().Select(o => new ComboboxItem() { Text = o.s_nome, Value = o.id }).ToList();
            cmbRegiao.Items.AddRange(regioes.ToArray());

        }

        private void carregaListaEmpresas()
        {
            // An empty Empresa is passed as the filter object, and whatever list ListaEmpresas
            // returns becomes listaEmpresas.
            Empresa empresaMemo = new Empresa();
            listaEmpresas = EmpresaDao.ListaEmpresas(empresaMemo);
            listaEmpresasBase = listaEmpresas.OrderBy(w => w.s_nome).ToList();
        }

        private void aplicarFiltro()
        {
            // The text is trimmed and upper-cased, and the name is upper-cased too, so the match
            // ignores case. For example, "12" keeps company id 12 and any name containing "12",
            // while "abc" keeps "Mármores ABC". An empty filter shows every company.
            string filtro = this.txtFiltroNome.Text.Trim().ToUpper();
            // A list that has not loaded yet is treated as empty instead of failing.
            List<Empresa> listaLocal = listaEmpresas ?? new List<Empresa>();

            if (filtro.Length > 0)
            {
                listaLocal = listaLocal.Where(w => (w.s_nome ?? "").ToUpper().Contains(filtro) || w.id.ToString() == filtro).ToList();
            }

            montaListView(listaLocal);
        }
        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            aplicarFiltro();
        }

        private void controlaEstadoBotoes()
        {
            // Edit and Remove depend on the count of the full list, not the filtered one, so they
            // stay enabled even when the filter hides every row.
            habilitaDesabilitaBotao(btnEditar, btnEditarEnabled, btnEditarDisabled, (listaEmpresas.Count > 0));
            habilitaDesabilitaBotao(btnRemover, btnRemoverEnabled, btnRemoverDisabled, (listaEmpresas.Count > 0));
            // Print is always shown disabled.
            habilitaDesabilitaBotao(btnImprimir, btnImprimirEnabled, btnImprimirDisabled, false);
        }

        /// <summary>
        /// Rebuilds lvDados from the given list. Each row has five cells: id, name, type
        /// description, creator and region. Missing values become " " so every row fills all five
        /// columns. The Empresa goes into Tag, where editar and btnRemover_Click read it back.
        /// </summary>
        private void montaListView(List<Empresa> listaDados)
        {
            this.lvDados.Items.Clear();
            this.lvDados.BeginUpdate();

            if (listaDados != null)
            {
                foreach (Empresa empresa in listaDados)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = empresa.id.ToString();
                    item.SubItems.Add(empresa.s_nome);
                    item.SubItems.Add(empresa.s_tipo_descricao);
                    if (!string.IsNullOrEmpty(empresa.s_criado_por))
                    {
                        item.SubItems.Add(empresa.s_criado_por);
                    }
                    else
                    {
                        item.SubItems.Add(" ");
                    }

                    if (!string.IsNullOrEmpty(empresa.s_regiao))
                    {
                        item.SubItems.Add(empresa.s_regiao);
                    }
                    else
                    {
                        item.SubItems.Add(" ");
                    }

                    item.Tag = empresa;
                    this.lvDados.Items.Add(item);
                }
            }

            this.lvDados.EndUpdate();

            if (listaDados.Count > 0)
            {
                // The first row is selected so that Edit and Remove act on something right after a
                // load or a filter.
                this.lvDados.Items[0].Selected = true;
            }

            // Row striping is applied after EndUpdate, once all items exist.
            Utils.zebrarListView(lvDados);
        }

        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Esc; KeyPreview, set in the designer, lets the form see the key before the
            // focused control does.
            if (e.KeyChar == 27)
            {
                if (tbctrlDados.SelectedTab == this.tbpgDetalhes)
                {
                    // On the details tab Esc goes through the same confirmation as Cancelar
                    // instead of closing the form.
                    btnCancelar_Click(this.btnCancelar, new EventArgs());
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These buttons are PictureBoxes and have no disabled look of their own. The image is
        /// swapped with the one held by a hidden template box: an Enabled copy or a Disabled copy.
        /// </summary>
        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            botao.Image = (habilitado ? imagemHabilitada.Image : imagemDesabilitada.Image);
        }

        private void controlaCamposVisiveis(string s_tipo_empresa)
        {
           // "M" is the key of "Marmoraria" in carregaComboTipoEmpresa. That type hides the
           // commission field; "R" and any other value show it.
           if (s_tipo_empresa == "M")
            {
                lblComissao.Visible = false;
                txtComissao.Visible = false;
            }
            else
            {
                lblComissao.Visible = true;
                txtComissao.Visible = true;
            }
        }
        
        /// <summary>
        /// Rebuilds fabricaMemo from empresaOriginal.l_fabricas, copying only id and s_nome into
        /// new Empresa objects. Add and remove then change this separate list, not the loaded one.
        /// The list is cleared first so repeated edits do not pile up entries.
        /// </summary>
        private void carregaFabricasDisponiveis()
        {
           fabricaMemo.Clear();

           if (empresaOriginal.l_fabricas != null && empresaOriginal.l_fabricas.Count > 0)
            {
                Empresa novaEmpresa = null;

                //carrega lista original na lista de memoria
                foreach(Empresa fabrica in empresaOriginal.l_fabricas)
                {
                    novaEmpresa  = new Empresa();
                    novaEmpresa.id = fabrica.id;
                    novaEmpresa.s_nome = fabrica.s_nome;
                    fabricaMemo.Add(novaEmpresa);
                }
            }
        }

        /// <summary>
        /// Same as carregaFabricasDisponiveis, but for features: copies id and s_descricao from
        /// empresaOriginal.funcionalidades into funcionalidadeMemo.
        /// </summary>
        private void carregaFuncionalidadeDisponiveis()
        {
            funcionalidadeMemo.Clear();

            if (empresaOriginal.funcionalidades != null && empresaOriginal.funcionalidades.Count > 0)
             {
                Funcionalidade novaFuncionalidade = null;

                 //carrega lista original na lista de memoria
                 foreach(Funcionalidade funcionalidade in empresaOriginal.funcionalidades)
                 {
                    novaFuncionalidade = new Funcionalidade();
                    novaFuncionalidade.id = funcionalidade.id;
                    novaFuncionalidade.s_descricao = funcionalidade.s_descricao;
                     funcionalidadeMemo.Add(novaFuncionalidade);
                 }
             }
         }
        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            // The combos must be filled before controlaCamposVisiveis, which reads
            // cmbTipoEmpresa.SelectedValue. That value is null until carregaComboTipoEmpresa binds
            // the source.
            carregarListaPlanos();
            carregarListaRegioes();
            carregaListaEstados();
            carregaComboTipoEmpresa();

            controlaCamposVisiveis(cmbTipoEmpresa.SelectedValue.ToString());

            // The list is loaded before aplicarFiltro renders it and before controlaEstadoBotoes
            // reads its count.
            carregaListaEmpresas();
            aplicarFiltro();
            controlaEstadoBotoes();
            setViewMode();
            // The custom-prices button is visible only for one administrator user type. When no
            // user is logged in, the null-conditional gives null and the button is hidden.
            btnPrecosPersonalizados.Visible = (frmPrincipal.Global.usuarioLogado?.s_tipo == Marmoraria.dao.Dominio.Dominio.Usuario.Tipo.AdministradorMagma);

            atualizaComboFabrica();
            atualizaComboFuncionalidade();
        }

        private void carregaComboTipoEmpresa()
        {
            Dictionary<string, string> opcoes = new Dictionary<string, string>();
            opcoes.Add("M", "Marmoraria");
            opcoes.Add("R", "Revenda");

            // A Dictionary bound through a BindingSource yields KeyValuePair items. DisplayMember
            // "Value" therefore shows the name, and ValueMember "Key" makes SelectedValue return
            // "M" or "R".
            this.cmbTipoEmpresa.DataSource = new BindingSource(opcoes, null);
            this.cmbTipoEmpresa.DisplayMember = "Value";
            this.cmbTipoEmpresa.ValueMember = "Key";
        }
        /// <summary>
        /// Fills cmbEstado with the 27 Brazilian state codes. Salvar stores the combo's Text as
        /// s_estado, and the CEP lookup and limparCampos set it by text.
        /// </summary>
        private void carregaListaEstados()
        {
            var opcoes = new List<string>();
            opcoes.Add("AC");
            opcoes.Add("AL");
            opcoes.Add("AP");
            opcoes.Add("AM");
            opcoes.Add("BA");
            opcoes.Add("CE");
            opcoes.Add("DF");
            opcoes.Add("ES");
            opcoes.Add("GO");
            opcoes.Add("MA");
            opcoes.Add("MT");
            opcoes.Add("MS");
            opcoes.Add("MG");
            opcoes.Add("PA");
            opcoes.Add("PB");
            opcoes.Add("PR");
            opcoes.Add("PE");
            opcoes.Add("PI");
            opcoes.Add("RJ");
            opcoes.Add("RN");
            opcoes.Add("RS");
            opcoes.Add("RO");
            opcoes.Add("RR");
            opcoes.Add("SC");
            opcoes.Add("SP");
            opcoes.Add("SE");
            opcoes.Add("TO");

            this.cmbEstado.DataSource = opcoes;
        }

        /// <summary>
        /// Reports the closing to the MDI parent with the form's Tag. This assumes the form was
        /// opened as a frmPrincipal MDI child whose Tag is a string.
        /// </summary>
        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void SetarMascaraCPFCNPJ()
        {
            // The CPF mask holds 11 digits and the CNPJ mask 14. Both radio buttons call this
            // method on CheckedChanged, so switching type reshapes the field at once.
            if (rbCPF.Checked)
            {
                txtCnpjCpf.Mask = "000.000.000-00";
            }
            else
            {
                txtCnpjCpf.Mask = "00.000.000/0000-00";
            }
        }

        /// <summary>
        /// Creates or updates the company from the details tab. In insert mode it first builds a
        /// new Empresa with fixed defaults. In both modes it then copies every field, calls the
        /// matching DAO method and, on success, returns to the list in view mode.
        /// </summary>
        private void Salvar()
        {
            if (lblStatus.Text == "Inserindo")
            {
                empresaOriginal = new Empresa();
                // A new company is tied to the logged user's company and records the logged user
                // as its creator; both calls need a logged user.
                empresaOriginal.id_revenda_responsavel = frmPrincipal.Global.usuarioLogado.id_empresa;

                empresaOriginal.n_valor_m2_instalacao = 1;
                empresaOriginal.n_valor_minimo_instalacao = 1;
                empresaOriginal.b_primeiro_acesso = true;
                empresaOriginal.b_ativo = true;
                empresaOriginal.b_base_unificada = false;
                empresaOriginal.b_finalizou_assistente = true;
                empresaOriginal.d_data_criacao = DateTime.Now;
                empresaOriginal.id_criado_por = frmPrincipal.Global.usuarioLogado.id;
                empresaOriginal.s_criado_via = Marmoraria.dao.Dominio.Dominio.Empresa.CriadoVia.Programa;
            }

            // Fields are copied in every mode, over the defaults set above or over the record
            // loaded by editar.
            empresaOriginal.s_bairro = txtBairro.Text;
            empresaOriginal.s_telefone = txtTelefone.Text;
            empresaOriginal.s_bairro = txtBairro.Text;
            empresaOriginal.s_nome = txtNome.Text;
            empresaOriginal.s_cidade = txtCidade.Text;
            empresaOriginal.s_complemento = this.txtComplemento.Text;
            empresaOriginal.s_logradouro = this.txtEndereco.Text;
            empresaOriginal.s_estado = this.cmbEstado.Text;
            empresaOriginal.s_cep = this.txtCEP.Text;
            empresaOriginal.s_cpf_cnpj = this.txtCnpjCpf.Text;
            empresaOriginal.s_email_usuario_principal = this.txtEmailUsuarioMaster.Text.Trim();
            empresaOriginal.s_tipo = this.cmbTipoEmpresa.SelectedValue.ToString();
            empresaOriginal.s_chave_licenca = this.txtChaveLicenca.Text;
            // The memo lists are attached by reference, so what the grids show at save time is
            // what gets sent.
            empresaOriginal.l_fabricas = fabricaMemo;
            empresaOriginal.funcionalidades = funcionalidadeMemo;
            empresaOriginal.b_fabrica = cbFabrica.Checked;
            empresaOriginal.b_loja = cbLoja.Checked;
            empresaOriginal.s_contrato_prestacao = this.txtContratoVenda.Text;

            // A region is stored only when the selected item has a positive id; otherwise
            // id_regiao is set to null.
            if (cmbRegiao.SelectedItem != null && ((ComboboxItem)cmbRegiao.SelectedItem).Value > 0)
            {
                empresaOriginal.id_regiao = (long?)((ComboboxItem)cmbRegiao.SelectedItem).Value;
            }
            else
            {
                empresaOriginal.id_regiao = null;
            }

            if (this.rbCPF.Checked)
            {
                empresaOriginal.s_tipo_pf_pj = Marmoraria.dao.Dominio.Dominio.Cliente.TipoPF_PJ.PessoaFisica;
            }
            else
            {
                empresaOriginal.s_tipo_pf_pj = Marmoraria.dao.Dominio.Dominio.Cliente.TipoPF_PJ.PessoaJuridica;
            }

            // A master user object is attached only when an email was entered; the email and
            // password are both trimmed.
            if (!string.IsNullOrEmpty(this.txtEmailUsuarioMaster.Text))
            {
                empresaOriginal.usuarioMaster = new Usuario();
                empresaOriginal.usuarioMaster.s_usuario = txtEmailUsuarioMaster.Text.Trim();
                empresaOriginal.usuarioMaster.s_senha = txtSenhaUsuarioMaster.Text.Trim();
            }

            // Text that int.Parse rejects is ignored, and n_numero keeps its previous value: the
            // loaded one when editing, the object's default when inserting.
            if (!string.IsNullOrEmpty(txtNumero.Text))
            {
                try
                {
                    empresaOriginal.n_numero = int.Parse(this.txtNumero.Text);
                }
                catch (Exception ex)
                {
                }
            }

            if (!string.IsNullOrEmpty(txtComissao.Text))
            {
                try
                {
                    // decimal.Parse follows the current culture. Under a Brazilian culture "2,5"
                    // gives 2.5, while "2.5" does not parse that way. Text that is rejected leaves
                    // n_perc_comissao unchanged.
                    empresaOriginal.n_perc_comissao = decimal.Parse(this.txtComissao.Text);
                }
                catch (Exception ex)
                {
                }
            }

            

            ApiResponse resposta = null;
            // Only "Editando" updates an existing company; any other status, in practice
            // "Inserindo", creates a new one.
            if (lblStatus.Text == "Editando")
            {
                resposta = EmpresaDao.SalvaEmpresa(empresaOriginal);
            }
            else
            {
                resposta = EmpresaDao.NovaEmpresa(empresaOriginal);
            }

            // On failure the first error is shown and the form stays on the details tab with all
            // input kept.
            if (!resposta.Success)
            {
                Utils.showError(resposta.ErrorList.FirstOrDefault());
                return;
            }

            this.tbctrlDados.SelectedTab = tbpgListaConsulta;

            // The saved object returned by the server replaces empresaOriginal. The list is then
            // reloaded and refiltered so the change appears, and the fields are cleared for the
            // next operation.
            empresaOriginal = (Empresa)resposta.data;
            carregaListaEmpresas();
            aplicarFiltro();
            controlaEstadoBotoes();
            setViewMode();
            limparCampos();
        }

        /// <summary>
        /// Resets the details fields to their defaults: state "SP" and type "M". Setting
        /// SelectedValue to "M" fires SelectedIndexChanged, which hides the commission field again.
        /// Region, licence fields, the CPF/CNPJ choice, rbAtivo and the two check boxes keep their
        /// values.
        /// </summary>
        private void limparCampos()
        {
            this.txtNome.Text = string.Empty;
            this.txtEndereco.Text = string.Empty;
            this.txtCidade.Text = string.Empty;
            this.txtCEP.Text = string.Empty;
            this.txtTelefone.Text = string.Empty;
            this.txtNumero.Text = string.Empty;
            this.cmbEstado.Text = "SP";
            this.txtComplemento.Text = string.Empty;
            this.txtBairro.Text = string.Empty;
            this.txtCnpjCpf.Text = string.Empty;
            this.cmbTipoEmpresa.SelectedValue = "M";
            
            this.txtEmailUsuarioMaster.Text = string.Empty;
            this.txtSenhaUsuarioMaster.Text = string.Empty;

            this.txtComissao.Text = string.Empty;

            this.lvDadosFabrica.Items.Clear();
            this.lvDadosFuncionalidade.Items.Clear();
            fabricaMemo.Clear();
            funcionalidadeMemo.Clear();

            this.txtContratoVenda.Clear();
 
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancelling needs confirmation. It returns to the list in view mode but leaves the
            // fields filled.
            if (Utils.showQuestion("Cancelar as alterações no registro?"))
            {
                this.tbctrlDados.SelectedTab = tbpgListaConsulta;
                setViewMode();
            }
        }

        private void setEditMode()
        {
            // The status colour is copied from a hidden swatch panel. The "Editando" text is the
            // flag Salvar checks.
            pnlStatus.BackColor = pnlEdit.BackColor;
            lblStatus.Text = "Editando";
            mainControl.Focus();
        }

        private void setViewMode()
        {
            pnlStatus.BackColor = pnlView.BackColor;
            lblStatus.Text = "Visualizando";
        }

        private void txtCEP_Leave(object sender, EventArgs e)
        {
            // Looks up the postcode each time the field loses focus. State, street, district and
            // city are overwritten only when resultado is "1"; otherwise the fields are left as
            // they are.
            CepResponse res = CepDao.GetCep(this.txtCEP.Text);

            if (res.resultado == "1")
            {
                this.cmbEstado.Text = res.uf;
                this.txtEndereco.Text = res.logradouro;
                this.txtBairro.Text = res.bairro;
                this.txtCidade.Text = res.cidade;
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Shows the details tab and marks it as inserting, so the next Salvar calls
            // NovaEmpresa.
            this.tbctrlDados.SelectedTab = tbpgDetalhes;

            setInsertMode();
        }

        private void setInsertMode()
        {
            // Insert mode uses pnlInsert's colour and the "Inserindo" status that Salvar checks.
            pnlStatus.BackColor = pnlInsert.BackColor;
            lblStatus.Text = "Inserindo";
            mainControl.Focus();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            editar();
        }

        /// <summary>
        /// Loads the selected company into the details tab. The list item's Tag gives only the id;
        /// the full record is fetched with ObtemEmpresa and becomes empresaOriginal. Nothing
        /// happens when no row is selected.
        /// </summary>
        private void editar()
        {
            if (lvDados.SelectedItems.Count > 0)
            {
                Empresa empresa = (Empresa)lvDados.SelectedItems[0].Tag;
                empresa = EmpresaDao.ObtemEmpresa(empresa.id);
                empresaOriginal = empresa;

                this.txtNome.Text = empresa.s_nome;
                this.txtEndereco.Text = empresa.s_logradouro;
                this.txtCidade.Text = empresa.s_cidade;
                this.txtCEP.Text = empresa.s_cep;
                this.txtTelefone.Text = empresa.s_telefone;
                this.txtNumero.Text = empresa.n_numero.ToString();
                this.cmbEstado.Text = empresa.s_estado;
                this.txtComplemento.Text = empresa.s_complemento;
                this.txtBairro.Text = empresa.s_bairro;
                this.txtCnpjCpf.Text = empresa.s_cpf_cnpj;
                this.cmbTipoEmpresa.SelectedValue = empresa.s_tipo;
                
                this.rbAtivo.Checked = empresa.b_ativo;
                this.cbFabrica.Checked = empresa.b_fabrica;
                this.cbLoja.Checked = empresa.b_loja;
                this.txtChaveLicenca.Text = empresa.s_chave_licenca;

                this.txtEmailUsuarioMaster.Text = empresa.s_email_usuario_principal;
                // "N2" gives two decimals in the current culture, for example 5 becomes "5,00"
                // under a Brazilian culture.
                this.txtComissao.Text = empresa.n_perc_comissao.ToString("N2");
               
                this.txtContratoVenda.Text = empresa.s_contrato_prestacao;

                if (empresa.id_regiao != null)
                {
                    // Selects the region item whose Value equals id_regiao; if none matches,
                    // SelectedItem becomes null and nothing is selected.
                    this.cmbRegiao.SelectedItem = cmbRegiao.Items.OfType<ComboboxItem>().FirstOrDefault(x => x.Value == empresa.id_regiao);
                }

                // An empty type counts as a person, so CPF is the default. Changing the radio
                // button fires SetarMascaraCPFCNPJ.
                if (String.IsNullOrEmpty(empresa.s_tipo_pf_pj) || empresa.s_tipo_pf_pj == Marmoraria.dao.Dominio.Dominio.Cliente.TipoPF_PJ.PessoaFisica)
                {
                    this.rbCPF.Checked = true;
                }
                else
                {
                    this.rbCNPJ.Checked = true;
                }

                // A second ObtemEmpresa call supplies the factories, features, licence and master
                // user shown below.
                Empresa empr = EmpresaDao.ObtemEmpresa(empresa.id);
                empresaOriginal.l_fabricas = empr.l_fabricas;
                empresaOriginal.funcionalidades = empr.funcionalidades;
               



                if (empr != null && empr.licenca != null)
                { 
                    // Licence dates are shown as dd/MM/yyyy; the plan combo is matched by its
                    // description text.
                    txtInicioVigencia.Text = empr.licenca.d_inicio_vigencia.ToString("dd/MM/yyyy");
                    txtFimVigencia.Text = empr.licenca.d_fim_vigencia.ToString("dd/MM/yyyy");
                    cmbTipoLicenca.Text = empr.licenca.s_descricao;
                }
                if (empr != null && empr.usuarioMaster != null)
                {
                    this.txtEmailUsuarioMaster.Text = empr.s_email_usuario_principal;
                    this.txtSenhaUsuarioMaster.Text = empr.usuarioMaster.s_senha;
                }

                // The mask is applied explicitly and the document is assigned again so its digits
                // fill the mask of the chosen type.
                SetarMascaraCPFCNPJ();
                this.txtCnpjCpf.Text = empresa.s_cpf_cnpj;

                // The memo lists are rebuilt from empresaOriginal and then drawn in their grids.
                carregaFabricasDisponiveis();
                montaListViewFabricas(fabricaMemo);


                carregaFuncionalidadeDisponiveis();
                montaListViewFuncionalidade(funcionalidadeMemo);

                this.tbctrlDados.SelectedTab = tbpgDetalhes;

                setEditMode();

                // Commission visibility is set again for the loaded company's type.
                controlaCamposVisiveis(empresa.s_tipo);
            }
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            editar();
        }

        private void btnPrecosPersonalizados_Click(object sender, EventArgs e)
        {
            // Custom prices need a company that already has a database id, so it does not work
            // while inserting or before any edit.
            if (this.empresaOriginal == null || this.empresaOriginal.id <= 0)
            {
                Utils.showWarning("Selecione uma empresa já cadastrada.");
                return;
            }

            // The dialog is modal and disposed when the using block ends.
            using (var form = new frmPrecosPersonalizados(this.empresaOriginal))
            {
                form.ShowDialog(this);
            }
        }

        private void btGerarLicenca_Click(object sender, EventArgs e)
        {
            if (Utils.showQuestion("Confirma geração da licença?"))
            {
                // Requests a licence for the logged user's company and the plan chosen in
                // cmbTipoLicenca. SelectedValue must be a plan id that parses as a long.
                var lic = new Licenca()
                {
                    id_revenda = frmPrincipal.Global.usuarioLogado.id_empresa,
                    id_usuario_revenda_criacao = frmPrincipal.Global.usuarioLogado.id,
                    id_plano = long.Parse(cmbTipoLicenca.SelectedValue.ToString())
                };
                ApiResponse resposta = LicencaDao.NovaLicenca(lic);
                if (resposta.Success)
                {
                    var novaLicenca = (Licenca)resposta.data;
                    // Only a successful response with data fills the key and the dd/MM/yyyy dates.
                    // The key is stored on the company only at the next Salvar.
                    if (novaLicenca != null)
                    {
                        txtChaveLicenca.Text = novaLicenca.s_licenca;
                        txtInicioVigencia.Text = novaLicenca.d_inicio_vigencia.ToString("dd/MM/yyyy");
                        txtFimVigencia.Text = novaLicenca.d_fim_vigencia.ToString("dd/MM/yyyy");
                    }
                }
            }
        }

        private void cmbTipoEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows or hides the commission field whenever the type changes, including changes
            // made from code.
            controlaCamposVisiveis(this.cmbTipoEmpresa.SelectedValue.ToString());
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads from the server and reapplies whatever filter text is present.
            carregaListaEmpresas();
            aplicarFiltro();
        }
        /// <summary>
        /// Fills cmbFabrica with the active companies, sorted by name and keyed by id.
        /// Dictionary.Add throws if the DAO returns the same id twice.
        /// </summary>
        private void atualizaComboFabrica()
        {
            var opcoes = new Dictionary<long, string>();
            Empresa filtro = new Empresa();
            filtro.b_ativo = true;
          
            List<Empresa> l_fabricas = EmpresaDao.ListaEmpresas(filtro);

            var values = l_fabricas
                .OrderBy(o => o.s_nome)
                .ToList();

            foreach (var valor in values)
            {
               opcoes.Add(valor.id, valor.s_nome);
            }

            this.cmbFabrica.DataSource = new BindingSource(opcoes, null);
            this.cmbFabrica.DisplayMember = "Value";
            this.cmbFabrica.ValueMember = "Key";
        }      

        //Enviado a List em memoria
        private void montaListViewFabricas(List<Empresa> fabricaMemo)
        {
           
            // Rows hold id and name only, with no Tag; btnRemoverFabrica_Click reads the id back
            // from the row text.
            this.lvDadosFabrica.Items.Clear();
            this.lvDadosFabrica.BeginUpdate();

            if(fabricaMemo != null)
            {
                foreach (var item in fabricaMemo)
                {
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.Text = item.id.ToString();
                    listViewItem.SubItems.Add(item.s_nome);
                    this.lvDadosFabrica.Items.Add(listViewItem); 
                }               
            }
                       
            this.lvDadosFabrica.EndUpdate();
            Utils.zebrarListView(lvDadosFabrica);
        }

        /// <summary>
        /// Fills cmbFuncionalidade with every feature, in the order returned, keyed by id and
        /// showing its description.
        /// </summary>
        private void atualizaComboFuncionalidade()
        {
            var opcoes = new Dictionary<long, string>();

            List<Funcionalidade> l_funcionalidades = EmpresaDao.ListaFuncionalidades();

            var values = l_funcionalidades
                .ToList();

            foreach (var valor in values)
            {
                opcoes.Add(valor.id, valor.s_descricao);
            }

            this.cmbFuncionalidade.DataSource = new BindingSource(opcoes, null);
            this.cmbFuncionalidade.DisplayMember = "Value";
            this.cmbFuncionalidade.ValueMember = "Key";
        }

        //Enviado a List em memoria
        private void montaListViewFuncionalidade(List<Funcionalidade> funcionalidadeMemo)
        {
            // Same layout as the factory grid; removal parses the id from the first cell.
            this.lvDadosFuncionalidade.Items.Clear();
            this.lvDadosFuncionalidade.BeginUpdate();

            if(funcionalidadeMemo != null)
            {
                foreach(var item in funcionalidadeMemo)
                {
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.Text = item.id.ToString();
                    listViewItem.SubItems.Add(item.s_descricao);
                    this.lvDadosFuncionalidade.Items.Add(listViewItem);
                }
            }
           
            this.lvDadosFuncionalidade.EndUpdate();
            Utils.zebrarListView(lvDadosFuncionalidade);
         }


        private void salvarFabricaMemoria()
        {
            // SelectedValue is the long Key of the bound dictionary, so the cast unboxes it
            // directly. The displayed name is taken from the combo text.
            var novaEmpresa = new Empresa();
            novaEmpresa.id = (long)cmbFabrica.SelectedValue;
            novaEmpresa.s_nome = cmbFabrica.Text;

            // The id check keeps each factory in the list at most once. Removal's Single call
            // relies on that.
            var listaEmpresa = fabricaMemo.Where(x => x.id == novaEmpresa.id).FirstOrDefault();
            //Desta forma só add uma unica vez
            if(listaEmpresa == null)
            {
                 fabricaMemo.Add(novaEmpresa);    
             
            }
            else
            {
                // A factory already in the list is rejected with a message.
                Utils.showError("Você já incluiu essa fábrica !");  
            }  
        }
        
        private void salvarFuncionalidadeMemoria()
        {
            var novaFuncionalidade = new Funcionalidade();
            // SelectedValue is the long Key of the bound dictionary, so the cast unboxes it
            // directly. The displayed description is taken from the combo text.
            novaFuncionalidade.id = (long)cmbFuncionalidade.SelectedValue;
            novaFuncionalidade.s_descricao = cmbFuncionalidade.Text;

            // The id check keeps each feature in the list at most once. Removal's Single call
            // relies on that.
            var funcionalidadeMem = funcionalidadeMemo.Where(x => x.id == novaFuncionalidade.id).FirstOrDefault();
            if (funcionalidadeMem == null)
            {
                funcionalidadeMemo.Add(novaFuncionalidade);
            }
            else
            {
                // A feature already in the list is rejected with a message.
                Utils.showError("Você já incluiu essa funcionalidade !");
            }        
        }

        private void RemoverFabricaList(long id)
        {
            // Single expects exactly one entry with this id, which the duplicate check guarantees.
            // Only the in-memory list changes; the server sees it at Salvar.
            fabricaMemo.Remove(fabricaMemo.Single(x => x.id == id));           
        }

        private void btnAdicionarFabrica_Click(object sender, EventArgs e)
        {
            salvarFabricaMemoria();
            // Redraws the grid from fabricaMemo so it matches the list even when the add was
            // rejected.
            montaListViewFabricas(fabricaMemo);

        }

        private void btnRemoverFabrica_Click(object sender, EventArgs e)
        {
            // Every selected row is removed by the id in its first cell, then the grid is rebuilt
            // from the list.
            foreach (ListViewItem item in this.lvDadosFabrica.SelectedItems)
            {
                var id = item.Text;
                RemoverFabricaList(long.Parse(id));
            }
            montaListViewFabricas(fabricaMemo);
        }

        private void btnAdicionarFuncionalidade_Click_1(object sender, EventArgs e)
        {
            salvarFuncionalidadeMemoria();
            // Redraws the grid from funcionalidadeMemo so it matches the list even when the add
            // was rejected.
            montaListViewFuncionalidade(funcionalidadeMemo);
        }

        private void RemoverFuncionalidadeList(long id)
        {
            // Single expects exactly one entry with this id, which the duplicate check guarantees.
            // Only the in-memory list changes; the server sees it at Salvar.
            funcionalidadeMemo.Remove(funcionalidadeMemo.Single(x => x.id == id));
        }

      
        private void btnRemoverFuncionalidade_Click_1(object sender, EventArgs e)
        {
            // Every selected row is removed by the id in its first cell, then the grid is rebuilt
            // from the list.
            foreach (ListViewItem item in this.lvDadosFuncionalidade.SelectedItems)
            {
                var id = item.Text;
                RemoverFuncionalidadeList(long.Parse(id));
            }
            montaListViewFuncionalidade(funcionalidadeMemo);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Deletes the first selected company on the server after confirmation. On success the
            // list is reloaded and refiltered; on failure the first error is shown.
            if (lvDados.SelectedItems.Count > 0)
            {
                Empresa empresa = (Empresa)lvDados.SelectedItems[0].Tag;

                if (Utils.showQuestion("Deseja remover a empresa: '" + empresa.s_nome + "?"))
                {
                    ApiResponse resposta = EmpresaDao.RemoverEmpresa(empresa.id);

                    if (resposta.Success)
                    {
                        carregaListaEmpresas();
                        aplicarFiltro();
                    }
                    else
                    {
                        Utils.showError(resposta.ErrorList.FirstOrDefault());
                    }
                }
            }
        }

        private void rbCPF_CheckedChanged(object sender, EventArgs e)
        {
            SetarMascaraCPFCNPJ();
        }

        private void rbCNPJ_CheckedChanged(object sender, EventArgs e)
        {
            SetarMascaraCPFCNPJ();
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            // Passes the phone field and a fixed greeting to the Utils messaging helper.
            Utils.SendWhatsppMsg(this.txtTelefone.Text, "Olá... ");
        }

        /// <summary>
        /// Tab control whose tab headers are hidden at run time, so pages change only when code
        /// sets SelectedTab.
        /// </summary>
        public class CustomTabControl : TabControl
        {
            private const int TCM_ADJUSTRECT = 0x1328;

            public CustomTabControl()
            {
            }

            // Oculta as abas em tempo de execução
            protected override void WndProc(ref Message m)
            {
                // TCM_ADJUSTRECT is the tab control's request to compute its page area. Answering
                // it with 1 without calling the base leaves the rectangle unadjusted, so pages
                // cover the header strip. In design mode the message is passed on, so the designer
                // still shows the tabs.
                if (m.Msg == TCM_ADJUSTRECT && !this.DesignMode)
                {
                    m.Result = (IntPtr)1;
                    return;
                }
                base.WndProc(ref m);
            }
        }
    }
}
