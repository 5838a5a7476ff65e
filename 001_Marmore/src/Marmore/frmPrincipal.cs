/*
 * The main MDI window of the application: on load it shows a modal login, then fills the status
 * strip with user, role, company, version, connection state and clock, and hides menus and toolbar
 * buttons by the company's functionalities. Most menu and toolbar handlers open a child through
 * createNewForm, which keeps one child per window title by tagging the form and a button on the
 * window toolbar with the MD5 hash of that title; activation, button clicks and mdiChidlClosed
 * keep those buttons in step. Login state lives in the nested static Global class, which login,
 * logoff and license renewal read and overwrite. A text-file import turns customer blocks into
 * Cliente records saved through ClienteDao.
 */
using AutoUpdaterDotNET;
using Guna.UI2.WinForms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Marmore.forms;
using Marmore.forms.cruds;
using Marmore.helpers;
using NLog;
using Marmoraria.dao.Dominio;
using System.Web;
using Marmore.daos;

namespace Marmore
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Set only by AutoUpdater_ApplicationExitEvent, so that an exit requested by the updater
        /// skips the confirmation question in frmPrincipal_FormClosing.
        /// </summary>
        private bool bForceExit = false;
        public frmPrincipal()
        {
            InitializeComponent();
        }
        private void mnuSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer enables this timer from the start with a 3000 ms interval, so the clock
        /// label can lag the real time by up to three seconds.
        /// </summary>
        private void tmrDataHora_Tick(object sender, EventArgs e)
        {
            lblDataHora.Text = Utils.getDataHoraAtual();
        }

        /// <summary>
        /// Copies text, colour and last-check tooltip from MonitorConexao into the status label.
        /// frmPrincipal_Load registers it as the monitor's callback and also calls it once
        /// directly, so the label is filled before the monitor starts.
        /// </summary>
        private void atualizarStatusConexao()
        {
            lblConexao.Text = MonitorConexao.TextoStatus();
            lblConexao.ForeColor = MonitorConexao.CorStatus();
            lblConexao.ToolTipText = MonitorConexao.TextoUltimaVerificacao();
        }

        /// <summary>
        /// Handles every close path: the Sair menu item (Alt+F4), the Sair toolbar button and the
        /// window's own close button all end here. Setting e.Cancel keeps the application open;
        /// only bForceExit bypasses the question.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bForceExit)
            {
                if (!Utils.showQuestion("Deseja realmente sair do sistema?"))
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Wired to the Pedidos toolbar button; it opens the same MDI child as mnuOrcamentos_Click.
        /// </summary>
        private void btnOrcamento_Click(object sender, EventArgs e)
        {
            frmCadastraPedido form = new frmCadastraPedido();
            createNewForm(form);
        }



        /// <summary>
        /// Each window button's Tag holds the MD5 hash of its child's title. The clicked button
        /// becomes the only checked one, and focusWindow brings forward the child whose current
        /// title hashes to that tag.
        /// </summary>
        private void handleWindowButtonClick(object sender, EventArgs e)
        {
            uncheckAllWindowsButtons();
            checkWindowButton((sender as ToolStripButton).Tag as string);
            focusWindow((sender as ToolStripButton).Tag as string);
        }

        /// <summary>
        /// Opens aFormInstance as a maximized MDI child unless a child with the same title already
        /// exists. The key is the MD5 of Text, so two different form classes with equal titles
        /// count as one window. Example: clicking Clientes twice creates a second
        /// frmCadastraCliente, finds the first by its Tag, brings the first forward and closes the
        /// second, so callers must not use their instance after this call.
        /// </summary>
        private void createNewForm(Form aFormInstance)
        {
            bool novo = true;
            Form janelaAberta = null;
            foreach (Form item in this.MdiChildren)
            {
                string tagId = item.Tag as string;

                // Compares against each child's stored Tag, not its current title, so a child that
                // renamed itself is still found by the title it had when opened.
                if (Utils.getMD5Hash(aFormInstance.Text) == tagId)
                {
                    janelaAberta = item;
                    novo = false;
                    break;
                }
            }

            if (novo)
            {
                // The same hash goes on the form, the button and the separator; MdiChildActivate,
                // checkWindowButton and mdiChidlClosed depend on the three matching.
                aFormInstance.Tag = Utils.getMD5Hash(aFormInstance.Text);
                aFormInstance.MdiParent = this;
                aFormInstance.WindowState = FormWindowState.Maximized;
                aFormInstance.Show();

                ToolStripButton button = new ToolStripButton();
                button.Text = aFormInstance.Text;
                button.MergeAction = MergeAction.Append;
                button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                // Unchecking first leaves the new button as the only checked one.
                uncheckAllWindowsButtons();
                button.Checked = true;
                button.Tag = Utils.getMD5Hash(button.Text);
                button.CheckState = CheckState.Checked;
                button.Click += new EventHandler(handleWindowButtonClick);
                toolStripWindows.Items.Add(button);

                // The separator carries the button's tag so mdiChidlClosed removes both together.
                ToolStripSeparator ts1 = new ToolStripSeparator();
                ts1.MergeAction = MergeAction.Append;
                ts1.Tag = button.Tag;
                toolStripWindows.Items.Add(ts1);
            }
            else
            {
                uncheckAllWindowsButtons();
                checkWindowButton(janelaAberta.Tag as string);
                janelaAberta.BringToFront();
                janelaAberta.Show();
                // The duplicate instance is discarded; the already open child keeps its state.
                aFormInstance.Close();
            }

            showOrHideWindowToolbar();
        }

        /// <summary>
        /// Unlike createNewForm, this hashes each child's current Text instead of reading its Tag,
        /// so a child whose title changed after opening is not matched and nothing is focused.
        /// </summary>
        private void focusWindow(string tag)
        {
            Form janelaAberta = null;
            foreach (Form item in this.MdiChildren)
            {
                if (Utils.getMD5Hash(item.Text) == tag)
                {
                    janelaAberta = item;
                    break;
                }
            }

            if (janelaAberta != null)
            {
                janelaAberta.BringToFront();
                janelaAberta.Show();
            }
        }

        /// <summary>
        /// Separators are skipped; only buttons carry a checked state.
        /// </summary>
        private void uncheckAllWindowsButtons()
        {
            for (int i = 0; i < toolStripWindows.Items.Count; i++)
            {
                if (toolStripWindows.Items[i] is ToolStripButton)
                {
                    (toolStripWindows.Items[i] as ToolStripButton).Checked = false;
                    (toolStripWindows.Items[i] as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Stops at the first button whose tag matches; a tag with no button leaves everything
        /// unchecked.
        /// </summary>
        private void checkWindowButton(string tag)
        {
            for (int i = 0; i < toolStripWindows.Items.Count; i++)
            {
                if (toolStripWindows.Items[i] is ToolStripButton)
                {
                    if ((toolStripWindows.Items[i] as ToolStripButton).Tag as string == tag)
                    {
                        (toolStripWindows.Items[i] as ToolStripButton).Checked = true;
                        (toolStripWindows.Items[i] as ToolStripButton).CheckState = CheckState.Checked;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens frmPedidoNovo modally rather than as an MDI child, so it gets no window button and
        /// blocks the main window until closed; mnuPedidoVenda_Click does the same.
        /// </summary>
        private void btnPedidoVenda_Click(object sender, EventArgs e)
        {
            frmPedidoNovo frm = new frmPedidoNovo(0, null, null);
            frm.ShowDialog();
        }

        /// <summary>
        /// ActiveMdiChild is null once the last child closes; then only the toolbar visibility is
        /// refreshed.
        /// </summary>
        private void frmPrincipal_MdiChildActivate(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                uncheckAllWindowsButtons();
                checkWindowButton(ActiveMdiChild.Tag as string);
            }

            showOrHideWindowToolbar();
        }

        /// <summary>
        /// Public so a child can report its own closing with its tag. The loop runs from the end
        /// because removing an item shifts the later indexes down; a forward loop would skip the
        /// item right after each removal. Both the button and its separator with that tag are
        /// removed.
        /// </summary>
        public void mdiChidlClosed(string tag)
        {
            int i = toolStripWindows.Items.Count;
            while (i-- > 0)
            {
                if (toolStripWindows.Items[i] is ToolStripSeparator)
                {
                    if ((toolStripWindows.Items[i] as ToolStripSeparator).Tag as string == tag)
                    {
                        toolStripWindows.Items.Remove(toolStripWindows.Items[i]);
                    }
                }
                else if (toolStripWindows.Items[i] is ToolStripButton)
                {
                    if ((toolStripWindows.Items[i] as ToolStripButton).Tag as string == tag)
                    {
                        toolStripWindows.Items.Remove(toolStripWindows.Items[i]);
                    }
                }
            }

            showOrHideWindowToolbar();
        }

        /// <summary>
        /// Shows the banner only when the logged company has a license whose b_exibir_aviso is set;
        /// trial and paid licenses get different texts. Example: a trial with n_dias_restantes 5
        /// shows "O período de avaliação vence em 5 dia(s)". With no license or no warning the
        /// banner is hidden; with no logged user it is left as it was.
        /// </summary>
        private void atualizarInformacoesDeLicenca()
        {
            if (Global.usuarioLogado != null)
            {
                var licenca = Global.usuarioLogado.empresa?.licenca;
                if (licenca != null)
                {
                    if (licenca.b_exibir_aviso)
                    {
                        if (licenca.b_trial)
                        {
                            lblTrialAviso.Text = "Atenção! Está é uma versão de demonstração.";
                            lblTrialPeriodo.Text = $"O período de avaliação vence em {licenca.n_dias_restantes} dia(s)";
                        }
                        else
                        {
                            lblTrialAviso.Text = $"Atenção!.";
                            lblTrialPeriodo.Text = $"Sua licença vence em {licenca.n_dias_restantes} dia(s)";
                        }
                        toolStripTrial.Visible = true;
                        return;
                    }
                }
                
                toolStripTrial.Visible = false;
            }
        }

        /// <summary>
        /// Needs Global.usuarioLogado and its empresa to be non-null, since both are dereferenced
        /// without checks. A toolbar button and the menu item for the same feature read the same
        /// functionality flag, so they appear and vanish together.
        /// </summary>
        private void aplicarControlePermissao()
        {
            // Companies of type "M" never see the Administrativo menu; every other type does.
            if (Global.usuarioLogado.s_tipo_empresa=="M")
            {
                revendaToolStripMenuItem.Visible = false;

            }
            else
            {
                revendaToolStripMenuItem.Visible = true;
            }

            // The Planos item appears only for users whose s_tipo is AdministradorMagma.
            planosToolStripMenuItem.Visible =
                Global.usuarioLogado.s_tipo == Dominio.Usuario.Tipo.AdministradorMagma;

            mnuSobras.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.PritaTec);

            mnuPedidosFabrica.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.ControleDeProducao);

            btnDashboard.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Dashboard);

            btnCliente.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Cliente);

            btnProdutoAcessorio.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Produtos);

            btnPedido.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Pedido);

            btnVenda.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Orcamento);

            btnEntregas.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Entrega);

            btnVisitas.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Visitas);

            btnFeedback.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Feedback);

            btnLogOff.Visible = Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Logoff);

            mnuMovimentacao.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Movimentacao);

            mnuFerramentas.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Ferramenta);

            mnuAjuda.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Ajuda);

            meusDadosToolStripMenuItem.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.MeusDados);

            empresaToolStripMenuItem.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Empresa);

            usuáriosToolStripMenuItem.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Usuarios);

            mnuClientes.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Cliente);

            mnuProdutosAcessorios.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Produtos);

            entregasToolStripMenuItem.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Entrega);

            visitasToolStripMenuItem.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Visitas);
            
            btnFinanceiro.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Financeiro);

            financeiroToolStripMenuItem.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Financeiro);

            btnParcelaEmAberto.Visible =
                Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.Financeiro);

            // Insumos and the separator before it are hidden on every login, whatever the
            // company's functionalities.
            btnInsumos.Visible = false;
            toolStripSeparator2.Visible = false;


        }

        /// <summary>
        /// Runs after each successful login, from frmPrincipal_Load and from btnLogOff_Click. The
        /// license banner is refreshed first, since that method checks for a null user itself; the
        /// rest needs a logged user.
        /// </summary>
        private void acaoPosLogin()
        {
            atualizarInformacoesDeLicenca();

            if (Global.usuarioLogado != null)
            {
                aplicarControlePermissao();

                // The modal usage wizard opens only for type "M" companies on first access or
                // while the company has not finished the wizard.
                if(Global.usuarioLogado.b_empresa_primeiro_acesso || !Global.usuarioLogado.empresa.b_finalizou_assistente)
                {
                    if(Global.usuarioLogado.s_tipo_empresa=="M")
                    {
                        frmAssistenteDeUso frmAssitente = new frmAssistenteDeUso();
                        frmAssitente.ShowDialog();
                    }
                }

                verificarAtualizacoes();
            }
        }

        /// <summary>
        /// Order matters: the updater exit handler is attached before any update check can fire,
        /// and the connection callback is registered and painted before the monitor starts. The
        /// login dialog is modal, so nothing below runs until it closes; if login fails, the labels
        /// keep their designer text and no permissions are applied.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            AutoUpdater.ApplicationExitEvent += AutoUpdater_ApplicationExitEvent;
            showOrHideWindowToolbar();

            lblVersao.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

            MonitorConexao.Acompanhar(this, atualizarStatusConexao);
            atualizarStatusConexao();
            MonitorConexao.Iniciar();

            frmLogin frm = new frmLogin();
            frm.ShowDialog();

            // Filling the labels sits inside a try with an empty catch, so a failure there still
            // lets acaoPosLogin run.
            if (Global.IsAuthenticated)
            {
                try
                {
                    lblNomeUsuario.Text = Global.usuarioLogado.s_nome;
                    lblFuncaoUsuario.Text = Global.usuarioLogado.s_tipo_descricao;
                    // A null or empty role description is shown as "Admin".
                    if (string.IsNullOrEmpty(Global.usuarioLogado.s_tipo_descricao))
                    {
                        lblFuncaoUsuario.Text = "Admin";
                    }
                    else
                    {
                        lblFuncaoUsuario.Text = Global.usuarioLogado.s_tipo_descricao;
                    }
                    lblNomeEmpresa.Text = Global.usuarioLogado.s_empresa;
                }
                catch (Exception)
                {

                }
                acaoPosLogin();
            }
        }

        /// <summary>
        /// Called after each window change and also every 500 ms by tmrToolBarWindows, so the
        /// window toolbar shows only while at least one MDI child is open.
        /// </summary>
        private void showOrHideWindowToolbar()
        {
            toolStripWindows.Visible = this.MdiChildren.Length >= 1;
        }

        private void mnuPedidoVenda_Click(object sender, EventArgs e)
        {
            frmPedidoNovo frm = new frmPedidoNovo(0, null, null);
            frm.ShowDialog();
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            frmCadastraCliente form = new frmCadastraCliente();
            createNewForm(form);
        }

        private void tmrToolBarWindows_Tick(object sender, EventArgs e)
        {
            showOrHideWindowToolbar();
        }

        private void btnProdutoAcessorio_Click(object sender, EventArgs e)
        {
            frmCadastraProduto form = new frmCadastraProduto();
            createNewForm(form);
        }

        private void empresaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraEmpresa form = new frmCadastraEmpresa();
            createNewForm(form);
        }

        private void usuáriosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraUsuario form = new frmCadastraUsuario();
            createNewForm(form);
        }

        private void entregasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraEntrega form = new frmCadastraEntrega();
            createNewForm(form);
        }

        private void btnEntregas_Click(object sender, EventArgs e)
        {
            frmCadastraEntrega form = new frmCadastraEntrega();
            createNewForm(form);
        }

        private void btnDashboard_Click(object sender, EventArgs e)
        {
            frmDashboard form = new frmDashboard();
            createNewForm(form);
        }

        /// <summary>
        /// Closes every MDI child, clears the Global login state, the API token and the status
        /// labels, then shows the login again. If that login is cancelled or fails, the session
        /// stays cleared and the menus keep the visibility of the previous user.
        /// </summary>
        private void btnLogOff_Click(object sender, EventArgs e)
        {
            foreach (var form in this.MdiChildren)
            {
                form.Close();
            }

            Global.IsAuthenticated = false;
            Global.usuarioLogado = null;

            ApiClient.Token = null;

            lblNomeUsuario.Text = "";
            lblNomeEmpresa.Text = "";
            lblFuncaoUsuario.Text = "";

            frmLogin frm = new frmLogin();
            frm.ShowDialog();

            if(Global.IsAuthenticated)
            {
                lblNomeUsuario.Text = Global.usuarioLogado.s_nome;
                if(string.IsNullOrEmpty(Global.usuarioLogado.s_tipo_descricao))
                {
                    lblFuncaoUsuario.Text = "Admin";
                    
                }
                else
                {
                    lblFuncaoUsuario.Text = Global.usuarioLogado.s_tipo_descricao;
                    
                }
                lblNomeEmpresa.Text = Global.usuarioLogado.s_empresa;

                acaoPosLogin();
            }
        }

        private void mnuRelatorios_Click(object sender, EventArgs e)
        {
            frmDashboard form = new frmDashboard();
            createNewForm(form);
        }

        private void mnuSobre_Click(object sender, EventArgs e)
        {
            frmSobre frm = new frmSobre();
            frm.ShowDialog();
        }

        private void enviarSugestõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSugestoes frm = new frmSugestoes();
            frm.ShowDialog();
        }

        private void mnuOrcamentos_Click(object sender, EventArgs e)
        {
            frmCadastraPedido form = new frmCadastraPedido();
            createNewForm(form);
        }

        private void mnuClientes_Click(object sender, EventArgs e)
        {
            frmCadastraCliente form = new frmCadastraCliente();
            createNewForm(form);
        }

        private void mnuProdutosAcessorios_Click(object sender, EventArgs e)
        {
            frmCadastraProduto form = new frmCadastraProduto();
            createNewForm(form);
        }

        private void planosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraPlano form = new frmCadastraPlano();
            createNewForm(form);
        }

        private void revendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAdmCadastraEmpresa form = new frmAdmCadastraEmpresa();
            createNewForm(form);
        }

        /// <summary>
        /// Sets the current thread's UI culture to pt-BR before starting AutoUpdater. The feed is
        /// chosen by Environment.Is64BitOperatingSystem, which reports the operating system, so a
        /// 32-bit process on a 64-bit system still reads the 64-bit feed.
        /// </summary>
        private void verificarAtualizacoes()
        {
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
            if(Environment.Is64BitOperatingSystem)
            {
                AutoUpdater.Start("https://updates.example/instaladores/Versao64bits.xml");
            }
            else
            {
                AutoUpdater.Start("https://updates.example/instaladores/Versao32bits.xml");
            }
            
        }

        private void verificarAtualizaçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            verificarAtualizacoes();
        }

        /// <summary>
        /// AutoUpdater raises this when it needs the application to exit; bForceExit makes the
        /// following Close skip the confirmation.
        /// </summary>
        private void AutoUpdater_ApplicationExitEvent()
        {
            bForceExit = true;
            Close();
        }

        private void meusDadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraMeusDados form = new frmCadastraMeusDados();
            createNewForm(form);
        }

        private void visitasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraAgendamento form = new frmCadastraAgendamento();
            createNewForm(form);
        }

        private void btnVisitas_Click(object sender, EventArgs e)
        {
            frmCadastraAgendamento form = new frmCadastraAgendamento();
            createNewForm(form);
        }

        /// <summary>
        /// Process.Start with an address hands it to the system's default handler; the Vídeos menu
        /// item and the Tutoriais button both use this.
        /// </summary>
        private void abrirVideosExplicativos()
        {
            Process.Start("https://youtu.be/9958Kr3fe1I");
        }

        private void vídeosExplicativosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            abrirVideosExplicativos();
        }

        private void btnTutoriais_Click(object sender, EventArgs e)
        {
            abrirVideosExplicativos();
        }

        /// <summary>
        /// Opens the renewal dialog with the current license, which may be null. Only an OK result
        /// with a non-null LicencaAtualizada replaces the license in Global and refreshes the
        /// banner.
        /// </summary>
        private void btnComprarVersao_Click(object sender, EventArgs e)
        {
            using (var frm = new frmRenovacaoLicenca(Global.usuarioLogado.empresa?.licenca))
            {
                var resultado = frm.ShowDialog(this);
                if (resultado == DialogResult.OK)
                {
                    if (frm.LicencaAtualizada != null)
                    {
                        Global.usuarioLogado.empresa.licenca = frm.LicencaAtualizada;
                        atualizarInformacoesDeLicenca();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a message with the logged user's name and company, URL-encodes it into a chat
        /// link and opens it with the default handler; it dereferences Global.usuarioLogado.
        /// </summary>
        private void sugestõesReclamaçõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string texto = $"Ola, sou o(a) '{Global.usuarioLogado.s_nome}' da '{Global.usuarioLogado.s_empresa}' e gostaria de reportar um erro, poderia me auxiliar ?";
var url = $"https://wa.me/5500000000000?text={HttpUtility.UrlEncode(texto)}";
Process.Start(url);
        }

        private void produtoBaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmListaProdutoBase form = new frmListaProdutoBase();
            createNewForm(form);
        }

        private void simularProdutoEmpresaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraProdutoBase form = new frmCadastraProdutoBase();
            createNewForm(form);
        }

        private void pritaTecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmListaSobras form = new frmListaSobras();
            createNewForm(form);
        }

        private void mnuPedidosFabrica_Click(object sender, EventArgs e)
        {
            frmListaPedidosFabrica form = new frmListaPedidosFabrica();
            createNewForm(form);
        }

        private void mnuSobras_Click(object sender, EventArgs e)
        {
            frmListaSobras form = new frmListaSobras();
            createNewForm(form);
        }

        /// <summary>
        /// Builds one Cliente from the lines of one customer block, each field taken by its own
        /// extractor; the fixed id_empresa and the "11" passed to FormatarCelular go unchanged into
        /// every imported record.
        /// </summary>
        private Cliente extraiCliente(string[] conteudo)
        {
            return new Cliente()
            {
                id_empresa = 161,
                b_ativo = true,
                s_nome = extraiNome(conteudo),
                s_cpf_cnpj = extraiCpfCnpj(conteudo),
                s_logradouro = extraiLogradouro(conteudo),
                s_celular = Utils.FormatarCelular(extraiCelular(conteudo),"11"),
                s_cep = extrairCep(conteudo)
            };
        }

        /// <summary>
        /// Takes the first line with the address marker and returns the third colon-separated
        /// field, trimmed, up to the first space. Example: "ENDEREÇO....: RUA A, 10 CEP: 01234-000
        /// SP" splits into three parts, the third trims to "01234-000 SP" and yields "01234-000". A
        /// matching line with fewer than two colons throws, is caught, and the search goes on to
        /// the next matching line; with no match the result is "".
        /// </summary>
        private string extrairCep(string[] conteudo)
        {
            string cep = "";
            foreach (var item in conteudo)
            {
                if (item.Contains("ENDEREÇO...."))
                {
                    try
                    {
                        cep = item.Split(':')[2];
                        cep = cep.Trim();
                        cep = cep.Split(' ')[0];
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    break;
                }
            }

            if (cep != null)
                cep = cep.Trim();

            return cep;
        }

        /// <summary>
        /// Returns the text between the first and second colon of the first line containing
        /// CELULAR, trimmed; "CELULAR: 99999-0000" gives "99999-0000". Lines without a colon are
        /// skipped through the catch.
        /// </summary>
        private string extraiCelular(string[] conteudo)
        {
            string celular = "";
            foreach (var item in conteudo)
            {
                if (item.Contains("CELULAR"))
                {
                    try
                    {
                        celular = item.Split(':')[1];
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    break;
                }
            }
            if (celular != null)
                celular = celular.Trim();

            return celular;
        }

        /// <summary>
        /// Returns the second dash-separated part of the header line, trimmed: "CÓDIGO/NOME: 123 -
        /// ABC" gives "ABC". A name containing a dash keeps only the part before that dash.
        /// </summary>
        private string extraiNome(string[] conteudo)
        {
            string nome = "";
            foreach (var item in conteudo)
            {
                if(item.Contains("CÓDIGO/NOME"))
                {
                    try
                    {
                        nome = item.Split('-')[1];
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    
                    break;
                }
            }
            if (nome != null)
                nome = nome.Trim();

            return nome;
        }

        /// <summary>
        /// Replacing "CEP:" with ":" makes the street end where the postal code starts. Example:
        /// the address line in extrairCep becomes "ENDEREÇO....: RUA A, 10 : 01234-000 SP", whose
        /// second field trims to "RUA A, 10".
        /// </summary>
        private string extraiLogradouro(string[] conteudo)
        {
            string logradouro = "";
            foreach (var item in conteudo)
            {
                if (item.Contains("ENDEREÇO...."))
                {
                    try
                    {
                        logradouro = item.Replace("CEP:",":");
                        logradouro = logradouro.Split(':')[1];
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    break;
                }
            }

            if (logradouro != null)
                logradouro = logradouro.Trim();

            return logradouro;
        }

        /// <summary>
        /// Takes the text after the first colon of the CPF/CNPJ line, trimmed; a value containing
        /// the pattern below becomes null, so that customer is passed to ClienteDao without a
        /// document.
        /// </summary>
        private string extraiCpfCnpj(string[] conteudo)
        {
            string cpfcnpj = "";
            foreach (var item in conteudo)
            {
                if (item.Contains("CPF/CNPJ"))
                {
                    try
                    {
                        cpfcnpj = item.Split(':')[1];
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    break;
                }
            }

            if (cpfcnpj != null)
            {
                cpfcnpj = cpfcnpj.Trim();
                if (cpfcnpj.Contains("000.000.000-00"))
                    cpfcnpj = null;
            }

            return cpfcnpj;
        }

        /// <summary>
        /// Reads the chosen text file whole and splits it on '\n', so each line may keep a trailing
        /// '\r' that the extractors later trim. Lines are grouped into blocks that each start at a
        /// CÓDIGO/NOME line; lines before the first such header are dropped because their block
        /// does not start with the marker. Example: lines A, NOME1, x, NOME2, y give blocks [NOME1,
        /// x] and [NOME2, y]. The last block is flushed after the loop, and each block is saved
        /// through ClienteDao.NovoCliente; a cancelled dialog saves nothing.
        /// </summary>
        private void importarArquivosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Arquivos texto|*.txt";
            dlg.Multiselect = false;

            List<string[]> clientes = new List<string[]>();
            List<string> linhasArquivo = new List<string>();

            List<Cliente> clientesAtivos = new List<Cliente>();

            if(dlg.ShowDialog() == DialogResult.OK)
            {
                string[] linhas = File.ReadAllText(dlg.FileName).Split('\n');
                foreach (var linha in linhas)
                {
                    if (linha.Contains("CÓDIGO/NOME"))
                    {
                        if (linhasArquivo.Count > 0 && linhasArquivo[0].Contains("CÓDIGO/NOME"))
                            clientes.Add(linhasArquivo.ToArray());
                        linhasArquivo.Clear();
                        linhasArquivo.Add(linha);
                    }
                    else
                    {
                        linhasArquivo.Add(linha);
                    }
                }

                if (linhasArquivo.Count > 0 && linhasArquivo[0].Contains("CÓDIGO/NOME"))
                    clientes.Add(linhasArquivo.ToArray());
            }

            foreach (var item in clientes)
            {
                Cliente cliente = extraiCliente(item);
                ClienteDao.NovoCliente(cliente);
                clientesAtivos.Add(cliente);
            }
        }

        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            frmFinanceiro form = new frmFinanceiro();
            createNewForm(form);
        }

        private void parcelasEmAbertoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFinanceiroPendentes form = new frmFinanceiroPendentes();
            createNewForm(form);
        }

        private void categoriasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmListaCategorias form = new frmListaCategorias();
            createNewForm(form);
        }

        private void btnParcelaEmAberto_Click(object sender, EventArgs e)
        {
            frmFinanceiroPendentes form = new frmFinanceiroPendentes();
            createNewForm(form);
        }

        private void comissõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmComissionamento form = new frmComissionamento();
            createNewForm(form);
        }

        private void financeiroToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmFinanceiro form = new frmFinanceiro();
            createNewForm(form);
        }

        private void produtoCargaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraProdutoCarga form = new frmCadastraProdutoCarga();
            createNewForm(form);
        }

        private void regiõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCadastraRegiao form = new frmCadastraRegiao();
            createNewForm(form);
        }

        private void btnInsumos_Click(object sender, EventArgs e)
        {
            frmInsumos form = new frmInsumos();
            createNewForm(form);
        }

        /// <summary>
        /// Holds lists of Produto and Cliente; Global exposes one instance through its cahe
        /// property.
        /// </summary>
        public class Cache
        {
            public List<Produto> Acabamentos { get; set; }
            public List<Cliente> Clientes { get; set; }
        }

        /// <summary>
        /// Process-wide login state: btnLogOff_Click and frmPrincipal_Load read IsAuthenticated
        /// after frmLogin closes to decide whether a login happened, and logoff clears
        /// IsAuthenticated and usuarioLogado. The methods here read the company through
        /// usuarioLogado.empresa rather than through the separate empresa property.
        /// </summary>
        public static class Global
        {
            public static bool IsAuthenticated { get; set; }
            public static Usuario usuarioLogado { get; set; }
            public static Empresa empresa { get; set; }
            public static Cache cahe { get; set; }
        }
    }
}
