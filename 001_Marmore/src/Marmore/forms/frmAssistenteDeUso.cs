/*
 * A first-run setup wizard guides the logged-in user's company through store data, stones,
 * accessories and finishes. The steps are pages of a tab control whose headers are hidden, so
 * Proximo is the only way forward: it finds the selected page and selects the next one.
 * SinalizarPassoAtivo marks the current phase in the left step list. The fill-in and choice pages
 * open a registration dialog from their Enter handler and call Proximo again when it closes, so
 * the user passes through them automatically. The analysis pages read the saved data back through
 * the DAOs, and the conclusion page stores the finished flag before closing.
 */
using Guna.UI2.WinForms;
using Marmoraria.dao.Dominio;
using Marmore.daos;
using Marmore.forms.cruds;
using Marmore.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Marmore.forms
{
  public class frmAssistenteDeUso : Form
  {
    /// <summary>
    /// Set to true by any failed check in AnalisarDadosLoja or AnalisarPedrasLoja and never set
    /// back to false in this form. AnalisarDadosLoja reads it to choose its summary sentence.
    /// </summary>
    private bool bPossouAlertaDadosLoja;
    private IContainer components;
    private Panel pnlHeader;
    private Label lblSubtitle;
    private Label lblHeader;
    private PictureBox pictureBox1;
    private Panel panel1;
    private Panel panel2;
    private TabControl tbAssistente;
    private TabPage tbPrimeiroAcesso;
    private TabPage tbDadosLojaIntroducao;
    private Panel panel3;
    private PictureBox pictureBox3;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label8;
    private TabPage tbDadosLojaAnalise;
    private Label lblResultadoAnalise;
    private Label label12;
    private ImageList imageList1;
    private Panel panel4;
    private Label label9;
    private Panel panel5;
    private Label label10;
    private TabPage tbPedrasIntroducao;
    private Label label14;
    private Label label15;
    private Label label16;
    private Label label17;
    private TabPage tbPedrasEscolha;
    private TabPage tbDadosDaLojaPreenchimento;
    private TabPage tbPedrasAvaliacao;
    private TabPage tbAcessoriosIntroducao;
    private Label label18;
    private Label label19;
    private Label label20;
    private Label label21;
    private TabPage tbAcessoriosEscolha;
    private TabPage tbAcabamentosIntroducao;
    private Label label22;
    private Label label23;
    private Label label24;
    private Label label25;
    private TabPage tbAcabamentosEscolha;
    private Panel panel9;
    private Label label28;
    private Panel panel8;
    private Label label27;
    private PictureBox pbTelefoneLoja;
    private Panel panel7;
    private Label label26;
    private Panel panel10;
    private Label label29;
    private Panel panel11;
    private Label label30;
    private Panel panel6;
    private Label label13;
    private PictureBox pbAlerta;
    private PictureBox pbOk;
    private PictureBox pbCepLoja;
    private PictureBox pbNomeLoja;
    private PictureBox pbValorMtqInstalacao;
    private PictureBox pbValorMinimoInstalacao;
    private PictureBox pbEnderecoLoja;
    private PictureBox pbLogo;
    private PictureBox pbCpfCnpjLoja;
    private PictureBox pbPedrasAvaliacao;
    private Label label40;
    private Label lblPedrasAvaliacao;
    private Label label34;
    private Label label33;
    private Label label32;
    private Label label31;
    private Label label35;
    private TabPage tbConclusao;
    private Label label36;
    private Label label38;
    private Label label39;
    private Label lblPedras;
    private Label lblDadosLoja;
    private Label lblPassos;
    private Label lblAcabamentos;
    private Label lblAcessorios;
    private PictureBox pbDadosLoja;
    private PictureBox pbAcabamentos;
    private PictureBox pbAcessorios;
    private PictureBox pbPedras;
    private PictureBox pbFimAssistente;
    private Label lblFimAssistente;
    private Guna2Button btCancelar;
    private Guna2Button btProximo;

    /// <summary>
    /// Only builds the controls; step state is set up in the Load handler.
    /// </summary>
    public frmAssistenteDeUso()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Sets Cancel as the dialog result before closing, so a caller of ShowDialog sees Cancel.
    /// </summary>
    private void btnCancelar_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    /// <summary>
    /// Clears every marker first: all five icons are hidden and all five labels go back to regular,
    /// then only the icon and label for f are shown and bolded. new Font(prototype, style) copies
    /// the family and size and changes only the style.
    /// </summary>
    private void SinalizarPassoAtivo(frmAssistenteDeUso.Fases f)
    {
      this.pbDadosLoja.Visible = false;
      this.pbPedras.Visible = false;
      this.pbAcabamentos.Visible = false;
      this.pbAcessorios.Visible = false;
      this.pbFimAssistente.Visible = false;
      this.lblDadosLoja.Font = new Font(this.lblDadosLoja.Font, FontStyle.Regular);
      this.lblPedras.Font = new Font(this.lblPedras.Font, FontStyle.Regular);
      this.lblAcabamentos.Font = new Font(this.lblAcabamentos.Font, FontStyle.Regular);
      this.lblAcessorios.Font = new Font(this.lblAcessorios.Font, FontStyle.Regular);
      this.lblFimAssistente.Font = new Font(this.lblFimAssistente.Font, FontStyle.Regular);
      if (f == frmAssistenteDeUso.Fases.DadosDaLoja)
      {
        this.pbDadosLoja.Visible = true;
        this.lblDadosLoja.Font = new Font(this.lblDadosLoja.Font, FontStyle.Bold);
      }
      else if (f == frmAssistenteDeUso.Fases.Pedras)
      {
        this.pbPedras.Visible = true;
        this.lblPedras.Font = new Font(this.lblPedras.Font, FontStyle.Bold);
      }
      else if (f == frmAssistenteDeUso.Fases.Acabamentos)
      {
        this.pbAcabamentos.Visible = true;
        this.lblAcabamentos.Font = new Font(this.lblAcabamentos.Font, FontStyle.Bold);
      }
      else if (f == frmAssistenteDeUso.Fases.Acessorios)
      {
        this.pbAcessorios.Visible = true;
        this.lblAcessorios.Font = new Font(this.lblAcessorios.Font, FontStyle.Bold);
      }
      else
      {
        // A value outside the five phases leaves every step unmarked, because the clearing above
        // has already run.
        if (f != frmAssistenteDeUso.Fases.Fim)
          return;
        this.pbFimAssistente.Visible = true;
        this.lblFimAssistente.Font = new Font(this.lblFimAssistente.Font, FontStyle.Bold);
      }
    }

    /// <summary>
    /// Advances one page per call in this fixed order: welcome, store intro, store fill-in, store
    /// analysis, stones intro, stones choice, stones evaluation, accessories intro, accessories
    /// registration, finishes intro, finishes registration, conclusion. The side marker changes
    /// only when an intro page or the conclusion is entered.
    /// </summary>
    private void Proximo()
    {
      if (this.tbAssistente.SelectedTab == this.tbPrimeiroAcesso)
      {
        this.tbAssistente.SelectTab(this.tbDadosLojaIntroducao);
        this.SinalizarPassoAtivo(frmAssistenteDeUso.Fases.DadosDaLoja);
      }
      else if (this.tbAssistente.SelectedTab == this.tbDadosLojaIntroducao)
      {
        // Selecting this page raises its Enter event, which opens the company dialog and then
        // calls Proximo again. A single click therefore runs the dialog and then lands on the
        // analysis page.
        this.tbAssistente.SelectTab(this.tbDadosDaLojaPreenchimento);
      }
      else if (this.tbAssistente.SelectedTab == this.tbDadosDaLojaPreenchimento)
      {
        // The page is selected before the analysis runs. AnalisarDadosLoja then fills that page's
        // icons and summary text from the freshly saved record.
        this.tbAssistente.SelectTab(this.tbDadosLojaAnalise);
        this.AnalisarDadosLoja();
      }
      else if (this.tbAssistente.SelectedTab == this.tbDadosLojaAnalise)
      {
        this.tbAssistente.SelectTab(this.tbPedrasIntroducao);
        this.SinalizarPassoAtivo(frmAssistenteDeUso.Fases.Pedras);
      }
      else if (this.tbAssistente.SelectedTab == this.tbPedrasIntroducao)
      {
        this.tbAssistente.SelectTab(this.tbPedrasEscolha);
      }
      else if (this.tbAssistente.SelectedTab == this.tbPedrasEscolha)
      {
        this.tbAssistente.SelectTab(this.tbPedrasAvaliacao);
        this.AnalisarPedrasLoja();
      }
      else if (this.tbAssistente.SelectedTab == this.tbPedrasAvaliacao)
      {
        this.tbAssistente.SelectTab(this.tbAcessoriosIntroducao);
        this.SinalizarPassoAtivo(frmAssistenteDeUso.Fases.Acessorios);
      }
      else if (this.tbAssistente.SelectedTab == this.tbAcessoriosIntroducao)
      {
        this.tbAssistente.SelectTab(this.tbAcessoriosEscolha);
      }
      else if (this.tbAssistente.SelectedTab == this.tbAcessoriosEscolha)
      {
        // Here the marker is set before the page switch; the order has no effect, because
        // SinalizarPassoAtivo only touches the side panel.
        this.SinalizarPassoAtivo(frmAssistenteDeUso.Fases.Acabamentos);
        this.tbAssistente.SelectTab(this.tbAcabamentosIntroducao);
      }
      else if (this.tbAssistente.SelectedTab == this.tbAcabamentosIntroducao)
      {
        this.tbAssistente.SelectTab(this.tbAcabamentosEscolha);
      }
      else if (this.tbAssistente.SelectedTab == this.tbAcabamentosEscolha)
      {
        this.SinalizarPassoAtivo(frmAssistenteDeUso.Fases.Fim);
        this.tbAssistente.SelectTab(this.tbConclusao);
      }
      else
      {
        // On a page not listed above, the method returns without changing anything.
        if (this.tbAssistente.SelectedTab != this.tbConclusao)
          return;
        // Only the company id and the finished flag are filled in on the Empresa passed to the
        // update.
        EmpresaDao.UpdateAssistenteFinalizado(new Empresa()
        {
          id = frmPrincipal.Global.usuarioLogado.id_empresa,
          b_finalizou_assistente = true
        });
        // Mirrors the saved flag into the in-memory logged user, so code that reads it afterwards
        // sees the change without reloading the company.
        frmPrincipal.Global.usuarioLogado.empresa.b_finalizou_assistente = true;
        this.Close();
      }
    }

    /// <summary>
    /// Reloads the company and checks eight fields. Each row's icon gets either pbAlerta's image or
    /// pbOk's image; those two hidden picture boxes serve only as image sources.
    /// </summary>
    private void AnalisarDadosLoja()
    {
      Empresa empresa = EmpresaDao.ObtemEmpresa(frmPrincipal.Global.usuarioLogado.id_empresa);
      if (string.IsNullOrEmpty(empresa.s_nome))
      {
        this.pbNomeLoja.Image = this.pbAlerta.Image;
        this.bPossouAlertaDadosLoja = true;
      }
      else
        this.pbNomeLoja.Image = this.pbOk.Image;
      // An empty phone number or the bare mask text with no digits counts as missing.
      if (string.IsNullOrEmpty(empresa.s_telefone) || empresa.s_telefone == "" || empresa.s_telefone == "(  )      -")
      {
        this.pbTelefoneLoja.Image = this.pbAlerta.Image;
        this.bPossouAlertaDadosLoja = true;
      }
      else
        this.pbTelefoneLoja.Image = this.pbOk.Image;
      if (string.IsNullOrEmpty(empresa.s_logradouro))
      {
        this.pbEnderecoLoja.Image = this.pbAlerta.Image;
        this.bPossouAlertaDadosLoja = true;
      }
      else
        this.pbEnderecoLoja.Image = this.pbOk.Image;
      if (string.IsNullOrEmpty(empresa.s_cep))
      {
        this.pbCepLoja.Image = this.pbAlerta.Image;
        this.bPossouAlertaDadosLoja = true;
      }
      else
        this.pbCepLoja.Image = this.pbOk.Image;
      // A null value, a whitespace-only value, the unfilled mask or the all-zero formatted number
      // all count as missing. The masks are compared as literal text.
      if (string.IsNullOrEmpty(empresa.s_cpf_cnpj) || empresa.s_cpf_cnpj.Trim() == "" || empresa.s_cpf_cnpj == "   .   .   -" || empresa.s_cpf_cnpj == "00.000.000/0000-00")
      {
        this.pbCpfCnpjLoja.Image = this.pbAlerta.Image;
        this.bPossouAlertaDadosLoja = true;
      }
      else
        this.pbCpfCnpjLoja.Image = this.pbOk.Image;
      // The threshold is inclusive: a minimum of 1.00 gives a warning, while 1.01 passes. The
      // per-m² value below uses the same rule.
      if (empresa.n_valor_minimo_instalacao <= 1M)
      {
        this.pbValorMinimoInstalacao.Image = this.pbAlerta.Image;
        this.bPossouAlertaDadosLoja = true;
      }
      else
        this.pbValorMinimoInstalacao.Image = this.pbOk.Image;
      if (empresa.n_valor_m2_instalacao <= 1M)
      {
        this.pbValorMtqInstalacao.Image = this.pbAlerta.Image;
        this.bPossouAlertaDadosLoja = true;
      }
      else
        this.pbValorMtqInstalacao.Image = this.pbOk.Image;
      if (string.IsNullOrEmpty(empresa.s_path_logo))
      {
        this.pbLogo.Image = this.pbAlerta.Image;
        this.bPossouAlertaDadosLoja = true;
      }
      else
        this.pbLogo.Image = this.pbOk.Image;
      // Any single warning above is enough to select the "not filled" sentence.
      if (this.bPossouAlertaDadosLoja)
        this.lblResultadoAnalise.Text = "Veriquei que ainda não foi preenchido todos os dados da sua loja";
      else
        this.lblResultadoAnalise.Text = "Perfeito, todos os dados da loja foram configurados";
    }

    /// <summary>
    /// Lists the company's products of type Pedra. A null or empty list shows the warning;
    /// otherwise the count is shown, e.g. three stones give "Perfeito, sua loja possui: 3 pedras
    /// cadastradas".
    /// </summary>
    private void AnalisarPedrasLoja()
    {
      List<Produto> produtoList = ProdutoDao.ListaProdutos(new Marmoraria.dao.Filtro.ProdutoFiltro()
      {
        id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa,
        s_tipo = Dominio.Produto.Tipo.Pedra
      });
      if (produtoList == null || produtoList.Count <= 0)
      {
        this.pbPedrasAvaliacao.Image = this.pbAlerta.Image;
        this.lblPedrasAvaliacao.Text = "Identificamos que não foi cadastrado nenhuma pedra.";
        this.bPossouAlertaDadosLoja = true;
      }
      else
      {
        this.pbPedrasAvaliacao.Image = this.pbOk.Image;
        this.lblPedrasAvaliacao.Text = "Perfeito, sua loja possui: " + produtoList.Count.ToString() + " pedras cadastradas";
      }
    }

    private void tbDadosDaLojaPreenchimento_Enter(object sender, EventArgs e)
    {
      // run after the tab change: Mono raises Enter before the page is shown
      this.BeginInvoke((Action) (() => { new frmCadastraEmpresa().ShowDialog(); this.Proximo(); }));
    }

    /// <summary>
    /// Same pattern as the store fill-in page: after the stone dialog closes, Proximo moves to the
    /// evaluation page and runs AnalisarPedrasLoja.
    /// </summary>
    private void tbPedrasEscolha_Enter(object sender, EventArgs e)
    {
      this.BeginInvoke((Action) (() => { new frmCadastraProdutoBase().ShowDialog(); this.Proximo(); }));
    }

    /// <summary>
    /// After the accessory dialog closes, Proximo moves on to the finishes introduction.
    /// </summary>
    private void tbAcessoriosEscolha_Enter(object sender, EventArgs e)
    {
      this.BeginInvoke((Action) (() => { new frmCadastraProduto(Dominio.Produto.Tipo.Acessorio).ShowDialog(); this.Proximo(); }));
    }

    /// <summary>
    /// After the finishes dialog closes, Proximo marks the final step and shows the conclusion
    /// page.
    /// </summary>
    private void tbAcabamentosEscolha_Enter(object sender, EventArgs e)
    {
      this.BeginInvoke((Action) (() => { new frmCadastraProduto(Dominio.Produto.Tipo.Acabamento).ShowDialog(); this.Proximo(); }));
    }

    /// <summary>
    /// An item height of 1 in fixed size mode, plus blank page texts, collapses the tab headers, so
    /// the user cannot click to jump between steps.
    /// </summary>
    private void frmAssistenteDeUso_Load(object sender, EventArgs e)
    {
      this.tbAssistente.ItemSize = new Size(0, 1);
      this.tbAssistente.SizeMode = TabSizeMode.Fixed;
      foreach (TabPage tabPage in this.tbAssistente.TabPages)
        tabPage.Text = "";
      // The welcome page already shows step 1 as active; the first Proximo call marks the same
      // phase again.
      this.SinalizarPassoAtivo(frmAssistenteDeUso.Fases.DadosDaLoja);
    }

    private void btProximo_Click(object sender, EventArgs e)
    {
      this.Proximo();
    }

    /// <summary>
    /// Closes without saving the finished flag, so b_finalizou_assistente stays unchanged.
    /// </summary>
    private void btCancelar_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Disposes the designer container, which owns imageList1, before the base form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the Click, Enter and Load handlers. Each row on the analysis
    /// page starts with the warning image, and the pbAlerta and pbOk sources start hidden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (frmAssistenteDeUso));
      this.pnlHeader = new Panel();
      this.panel3 = new Panel();
      this.lblSubtitle = new Label();
      this.lblHeader = new Label();
      this.pictureBox1 = new PictureBox();
      this.panel1 = new Panel();
      this.btCancelar = new Guna2Button();
      this.btProximo = new Guna2Button();
      this.panel2 = new Panel();
      this.pbFimAssistente = new PictureBox();
      this.lblFimAssistente = new Label();
      this.pbAcabamentos = new PictureBox();
      this.pbAcessorios = new PictureBox();
      this.pbPedras = new PictureBox();
      this.pbDadosLoja = new PictureBox();
      this.lblAcabamentos = new Label();
      this.lblAcessorios = new Label();
      this.lblPedras = new Label();
      this.lblDadosLoja = new Label();
      this.lblPassos = new Label();
      this.pictureBox3 = new PictureBox();
      this.tbAssistente = new TabControl();
      this.tbPrimeiroAcesso = new TabPage();
      this.label35 = new Label();
      this.label34 = new Label();
      this.label33 = new Label();
      this.label32 = new Label();
      this.label31 = new Label();
      this.label3 = new Label();
      this.label2 = new Label();
      this.label1 = new Label();
      this.tbDadosLojaIntroducao = new TabPage();
      this.label8 = new Label();
      this.label7 = new Label();
      this.label4 = new Label();
      this.label5 = new Label();
      this.label6 = new Label();
      this.tbDadosDaLojaPreenchimento = new TabPage();
      this.tbDadosLojaAnalise = new TabPage();
      this.panel11 = new Panel();
      this.pbValorMtqInstalacao = new PictureBox();
      this.label30 = new Label();
      this.panel6 = new Panel();
      this.pbValorMinimoInstalacao = new PictureBox();
      this.label13 = new Label();
      this.pbAlerta = new PictureBox();
      this.pbOk = new PictureBox();
      this.panel10 = new Panel();
      this.pbEnderecoLoja = new PictureBox();
      this.label29 = new Label();
      this.panel9 = new Panel();
      this.pbCepLoja = new PictureBox();
      this.label28 = new Label();
      this.panel8 = new Panel();
      this.pbTelefoneLoja = new PictureBox();
      this.label27 = new Label();
      this.panel7 = new Panel();
      this.pbNomeLoja = new PictureBox();
      this.label26 = new Label();
      this.panel5 = new Panel();
      this.pbLogo = new PictureBox();
      this.label10 = new Label();
      this.panel4 = new Panel();
      this.pbCpfCnpjLoja = new PictureBox();
      this.label9 = new Label();
      this.lblResultadoAnalise = new Label();
      this.label12 = new Label();
      this.tbPedrasIntroducao = new TabPage();
      this.label14 = new Label();
      this.label15 = new Label();
      this.label16 = new Label();
      this.label17 = new Label();
      this.tbPedrasEscolha = new TabPage();
      this.tbPedrasAvaliacao = new TabPage();
      this.pbPedrasAvaliacao = new PictureBox();
      this.label40 = new Label();
      this.lblPedrasAvaliacao = new Label();
      this.tbAcessoriosIntroducao = new TabPage();
      this.label18 = new Label();
      this.label19 = new Label();
      this.label20 = new Label();
      this.label21 = new Label();
      this.tbAcessoriosEscolha = new TabPage();
      this.tbAcabamentosIntroducao = new TabPage();
      this.label22 = new Label();
      this.label23 = new Label();
      this.label24 = new Label();
      this.label25 = new Label();
      this.tbAcabamentosEscolha = new TabPage();
      this.tbConclusao = new TabPage();
      this.label36 = new Label();
      this.label38 = new Label();
      this.label39 = new Label();
      this.imageList1 = new ImageList(this.components);
      this.pnlHeader.SuspendLayout();
      ((ISupportInitialize) this.pictureBox1).BeginInit();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      ((ISupportInitialize) this.pbFimAssistente).BeginInit();
      ((ISupportInitialize) this.pbAcabamentos).BeginInit();
      ((ISupportInitialize) this.pbAcessorios).BeginInit();
      ((ISupportInitialize) this.pbPedras).BeginInit();
      ((ISupportInitialize) this.pbDadosLoja).BeginInit();
      ((ISupportInitialize) this.pictureBox3).BeginInit();
      this.tbAssistente.SuspendLayout();
      this.tbPrimeiroAcesso.SuspendLayout();
      this.tbDadosLojaIntroducao.SuspendLayout();
      this.tbDadosLojaAnalise.SuspendLayout();
      this.panel11.SuspendLayout();
      ((ISupportInitialize) this.pbValorMtqInstalacao).BeginInit();
      this.panel6.SuspendLayout();
      ((ISupportInitialize) this.pbValorMinimoInstalacao).BeginInit();
      ((ISupportInitialize) this.pbAlerta).BeginInit();
      ((ISupportInitialize) this.pbOk).BeginInit();
      this.panel10.SuspendLayout();
      ((ISupportInitialize) this.pbEnderecoLoja).BeginInit();
      this.panel9.SuspendLayout();
      ((ISupportInitialize) this.pbCepLoja).BeginInit();
      this.panel8.SuspendLayout();
      ((ISupportInitialize) this.pbTelefoneLoja).BeginInit();
      this.panel7.SuspendLayout();
      ((ISupportInitialize) this.pbNomeLoja).BeginInit();
      this.panel5.SuspendLayout();
      ((ISupportInitialize) this.pbLogo).BeginInit();
      this.panel4.SuspendLayout();
      ((ISupportInitialize) this.pbCpfCnpjLoja).BeginInit();
      this.tbPedrasIntroducao.SuspendLayout();
      this.tbPedrasAvaliacao.SuspendLayout();
      ((ISupportInitialize) this.pbPedrasAvaliacao).BeginInit();
      this.tbAcessoriosIntroducao.SuspendLayout();
      this.tbAcabamentosIntroducao.SuspendLayout();
      this.tbConclusao.SuspendLayout();
      this.SuspendLayout();
      this.pnlHeader.BackColor = Color.White;
      this.pnlHeader.Controls.Add(this.panel3);
      this.pnlHeader.Controls.Add(this.lblSubtitle);
      this.pnlHeader.Controls.Add(this.lblHeader);
      this.pnlHeader.Controls.Add(this.pictureBox1);
      this.pnlHeader.Dock = DockStyle.Top;
      this.pnlHeader.Location = new Point(0, 0);
      this.pnlHeader.Margin = new Padding(3, 4, 3, 4);
      this.pnlHeader.Name = "pnlHeader";
      this.pnlHeader.Size = new Size(1062, 86);
      this.pnlHeader.TabIndex = 0;
      this.panel3.Location = new Point(274, 86);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(696, 32);
      this.panel3.TabIndex = 0;
      this.lblSubtitle.AutoSize = true;
      this.lblSubtitle.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblSubtitle.Location = new Point(89, 33);
      this.lblSubtitle.Name = "lblSubtitle";
      this.lblSubtitle.Size = new Size(473, 20);
      this.lblSubtitle.TabIndex = 2;
      this.lblSubtitle.Text = "Te ajudarei a configurar sua loja para melhor utilização do MagmaPro";
      this.lblHeader.AutoSize = true;
      this.lblHeader.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblHeader.Location = new Point(89, 12);
      this.lblHeader.Name = "lblHeader";
      this.lblHeader.Size = new Size(234, 21);
      this.lblHeader.TabIndex = 1;
      this.lblHeader.Text = "Ola, sou seu assistente virtual";
      this.pictureBox1.Image = (Image) componentResourceManager.GetObject("pictureBox1.Image");
      this.pictureBox1.Location = new Point(12, 12);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(64, 64);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      this.panel1.Controls.Add(this.btCancelar);
      this.panel1.Controls.Add(this.btProximo);
      this.panel1.Dock = DockStyle.Bottom;
      this.panel1.Location = new Point(0, 681);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(1062, 68);
      this.panel1.TabIndex = 26;
      this.btCancelar.BorderRadius = 6;
      this.btCancelar.CheckedState.Parent = this.btCancelar;
      this.btCancelar.CustomImages.Parent = this.btCancelar;
      this.btCancelar.FillColor = Color.FromArgb(229, 115, 115);
      this.btCancelar.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btCancelar.ForeColor = Color.White;
      this.btCancelar.HoverState.Parent = this.btCancelar;
      this.btCancelar.Image = (Image) componentResourceManager.GetObject("btCancelar.Image");
      this.btCancelar.ImageOffset = new Point(-3, 0);
      this.btCancelar.Location = new Point(922, 18);
      this.btCancelar.Name = "btCancelar";
      this.btCancelar.ShadowDecoration.Parent = this.btCancelar;
      this.btCancelar.Size = new Size(129, 38);
      this.btCancelar.TabIndex = 9;
      this.btCancelar.Text = "Cancelar";
      this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
      this.btProximo.BorderRadius = 6;
      this.btProximo.CheckedState.Parent = this.btProximo;
      this.btProximo.CustomImages.Parent = this.btProximo;
      this.btProximo.FillColor = Color.FromArgb(74, 144, 226);
      this.btProximo.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btProximo.ForeColor = Color.White;
      this.btProximo.HoverState.Parent = this.btProximo;
      this.btProximo.Image = (Image) componentResourceManager.GetObject("btProximo.Image");
      this.btProximo.ImageOffset = new Point(-4, 0);
      this.btProximo.ImageSize = new Size(30, 30);
      this.btProximo.Location = new Point(787, 18);
      this.btProximo.Name = "btProximo";
      this.btProximo.ShadowDecoration.Parent = this.btProximo;
      this.btProximo.Size = new Size(129, 38);
      this.btProximo.TabIndex = 8;
      this.btProximo.Text = "Próximo";
      this.btProximo.Click += new EventHandler(this.btProximo_Click);
      this.panel2.Controls.Add(this.pbFimAssistente);
      this.panel2.Controls.Add(this.lblFimAssistente);
      this.panel2.Controls.Add(this.pbAcabamentos);
      this.panel2.Controls.Add(this.pbAcessorios);
      this.panel2.Controls.Add(this.pbPedras);
      this.panel2.Controls.Add(this.pbDadosLoja);
      this.panel2.Controls.Add(this.lblAcabamentos);
      this.panel2.Controls.Add(this.lblAcessorios);
      this.panel2.Controls.Add(this.lblPedras);
      this.panel2.Controls.Add(this.lblDadosLoja);
      this.panel2.Controls.Add(this.lblPassos);
      this.panel2.Controls.Add(this.pictureBox3);
      this.panel2.Dock = DockStyle.Left;
      this.panel2.Location = new Point(0, 86);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(207, 595);
      this.panel2.TabIndex = 27;
      this.pbFimAssistente.Image = (Image) componentResourceManager.GetObject("pbFimAssistente.Image");
      this.pbFimAssistente.Location = new Point(35, 243);
      this.pbFimAssistente.Name = "pbFimAssistente";
      this.pbFimAssistente.Size = new Size(22, 21);
      this.pbFimAssistente.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbFimAssistente.TabIndex = 16;
      this.pbFimAssistente.TabStop = false;
      this.lblFimAssistente.AutoSize = true;
      this.lblFimAssistente.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblFimAssistente.Location = new Point(63, 243);
      this.lblFimAssistente.Name = "lblFimAssistente";
      this.lblFimAssistente.Size = new Size(52, 21);
      this.lblFimAssistente.TabIndex = 15;
      this.lblFimAssistente.Text = "5. Fim";
      this.pbAcabamentos.Image = (Image) componentResourceManager.GetObject("pbAcabamentos.Image");
      this.pbAcabamentos.Location = new Point(35, 205);
      this.pbAcabamentos.Name = "pbAcabamentos";
      this.pbAcabamentos.Size = new Size(22, 21);
      this.pbAcabamentos.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbAcabamentos.TabIndex = 14;
      this.pbAcabamentos.TabStop = false;
      this.pbAcessorios.Image = (Image) componentResourceManager.GetObject("pbAcessorios.Image");
      this.pbAcessorios.Location = new Point(35, 172);
      this.pbAcessorios.Name = "pbAcessorios";
      this.pbAcessorios.Size = new Size(22, 21);
      this.pbAcessorios.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbAcessorios.TabIndex = 13;
      this.pbAcessorios.TabStop = false;
      this.pbPedras.Image = (Image) componentResourceManager.GetObject("pbPedras.Image");
      this.pbPedras.Location = new Point(35, 137);
      this.pbPedras.Name = "pbPedras";
      this.pbPedras.Size = new Size(22, 21);
      this.pbPedras.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbPedras.TabIndex = 12;
      this.pbPedras.TabStop = false;
      this.pbDadosLoja.Image = (Image) componentResourceManager.GetObject("pbDadosLoja.Image");
      this.pbDadosLoja.Location = new Point(35, 102);
      this.pbDadosLoja.Name = "pbDadosLoja";
      this.pbDadosLoja.Size = new Size(22, 21);
      this.pbDadosLoja.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbDadosLoja.TabIndex = 11;
      this.pbDadosLoja.TabStop = false;
      this.lblAcabamentos.AutoSize = true;
      this.lblAcabamentos.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblAcabamentos.Location = new Point(63, 205);
      this.lblAcabamentos.Name = "lblAcabamentos";
      this.lblAcabamentos.Size = new Size(120, 21);
      this.lblAcabamentos.TabIndex = 10;
      this.lblAcabamentos.Text = "4. Acabamentos";
      this.lblAcessorios.AutoSize = true;
      this.lblAcessorios.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblAcessorios.Location = new Point(63, 170);
      this.lblAcessorios.Name = "lblAcessorios";
      this.lblAcessorios.Size = new Size(100, 21);
      this.lblAcessorios.TabIndex = 8;
      this.lblAcessorios.Text = "3. Acessórios";
      this.lblPedras.AutoSize = true;
      this.lblPedras.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblPedras.Location = new Point(63, 134);
      this.lblPedras.Name = "lblPedras";
      this.lblPedras.Size = new Size(72, 21);
      this.lblPedras.TabIndex = 4;
      this.lblPedras.Text = "2. Pedras";
      this.lblDadosLoja.AutoSize = true;
      this.lblDadosLoja.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblDadosLoja.Location = new Point(63, 102);
      this.lblDadosLoja.Name = "lblDadosLoja";
      this.lblDadosLoja.Size = new Size(134, 21);
      this.lblDadosLoja.TabIndex = 3;
      this.lblDadosLoja.Text = "1. Dados da Loja";
      this.lblPassos.AutoSize = true;
      this.lblPassos.Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblPassos.ForeColor = Color.CornflowerBlue;
      this.lblPassos.Location = new Point(36, 42);
      this.lblPassos.Name = "lblPassos";
      this.lblPassos.Size = new Size(70, 25);
      this.lblPassos.TabIndex = 2;
      this.lblPassos.Text = "Passos";
      this.pictureBox3.Image = (Image) componentResourceManager.GetObject("pictureBox3.Image");
      this.pictureBox3.Location = new Point(3, 501);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new Size(168, 172);
      this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
      this.pictureBox3.TabIndex = 1;
      this.pictureBox3.TabStop = false;
      this.tbAssistente.Controls.Add(this.tbPrimeiroAcesso);
      this.tbAssistente.Controls.Add(this.tbDadosLojaIntroducao);
      this.tbAssistente.Controls.Add(this.tbDadosDaLojaPreenchimento);
      this.tbAssistente.Controls.Add(this.tbDadosLojaAnalise);
      this.tbAssistente.Controls.Add(this.tbPedrasIntroducao);
      this.tbAssistente.Controls.Add(this.tbPedrasEscolha);
      this.tbAssistente.Controls.Add(this.tbPedrasAvaliacao);
      this.tbAssistente.Controls.Add(this.tbAcessoriosIntroducao);
      this.tbAssistente.Controls.Add(this.tbAcessoriosEscolha);
      this.tbAssistente.Controls.Add(this.tbAcabamentosIntroducao);
      this.tbAssistente.Controls.Add(this.tbAcabamentosEscolha);
      this.tbAssistente.Controls.Add(this.tbConclusao);
      this.tbAssistente.Dock = DockStyle.Fill;
      this.tbAssistente.Location = new Point(207, 86);
      this.tbAssistente.Name = "tbAssistente";
      this.tbAssistente.SelectedIndex = 0;
      this.tbAssistente.Size = new Size(855, 595);
      this.tbAssistente.TabIndex = 28;
      this.tbPrimeiroAcesso.Controls.Add(this.label35);
      this.tbPrimeiroAcesso.Controls.Add(this.label34);
      this.tbPrimeiroAcesso.Controls.Add(this.label33);
      this.tbPrimeiroAcesso.Controls.Add(this.label32);
      this.tbPrimeiroAcesso.Controls.Add(this.label31);
      this.tbPrimeiroAcesso.Controls.Add(this.label3);
      this.tbPrimeiroAcesso.Controls.Add(this.label2);
      this.tbPrimeiroAcesso.Controls.Add(this.label1);
      this.tbPrimeiroAcesso.Location = new Point(4, 26);
      this.tbPrimeiroAcesso.Name = "tbPrimeiroAcesso";
      this.tbPrimeiroAcesso.Padding = new Padding(3);
      this.tbPrimeiroAcesso.Size = new Size(847, 565);
      this.tbPrimeiroAcesso.TabIndex = 0;
      this.tbPrimeiroAcesso.Text = "Primeiro Acesso";
      this.tbPrimeiroAcesso.UseVisualStyleBackColor = true;
      this.label35.AutoSize = true;
      this.label35.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label35.ForeColor = SystemColors.ButtonShadow;
      this.label35.Location = new Point(73, 177);
      this.label35.Name = "label35";
      this.label35.Size = new Size(163, 23);
      this.label35.TabIndex = 7;
      this.label35.Text = "- Preço dos serviços";
      this.label34.AutoSize = true;
      this.label34.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label34.ForeColor = SystemColors.ButtonShadow;
      this.label34.Location = new Point(73, 315);
      this.label34.Name = "label34";
      this.label34.Size = new Size(358, 23);
      this.label34.TabIndex = 6;
      this.label34.Text = "- Acabamentos que irá oferecer nos servicços";
      this.label33.AutoSize = true;
      this.label33.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label33.ForeColor = SystemColors.ButtonShadow;
      this.label33.Location = new Point(73, 267);
      this.label33.Name = "label33";
      this.label33.Size = new Size(266, 23);
      this.label33.TabIndex = 5;
      this.label33.Text = "- Acessórios que irá comercializar";
      this.label32.AutoSize = true;
      this.label32.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label32.ForeColor = SystemColors.ButtonShadow;
      this.label32.Location = new Point(73, 221);
      this.label32.Name = "label32";
      this.label32.Size = new Size(236, 23);
      this.label32.TabIndex = 4;
      this.label32.Text = "- Pedras que irá comercializar";
      this.label31.AutoSize = true;
      this.label31.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label31.ForeColor = SystemColors.ButtonShadow;
      this.label31.Location = new Point(73, 130);
      this.label31.Name = "label31";
      this.label31.Size = new Size(128, 23);
      this.label31.TabIndex = 3;
      this.label31.Text = "- Dados da Loja";
      this.label3.AutoSize = true;
      this.label3.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label3.ForeColor = SystemColors.ButtonShadow;
      this.label3.Location = new Point(73, 569);
      this.label3.Name = "label3";
      this.label3.Size = new Size(271, 23);
      this.label3.TabIndex = 2;
      this.label3.Text = "Clique em Próximo para continuar";
      this.label2.AutoSize = true;
      this.label2.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label2.ForeColor = SystemColors.ButtonShadow;
      this.label2.Location = new Point(73, 69);
      this.label2.Name = "label2";
      this.label2.Size = new Size(515, 23);
      this.label2.TabIndex = 1;
      this.label2.Text = "Este assistente irá guiá-lo para melhor aproveitamento do sistema";
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label1.ForeColor = SystemColors.ControlDarkDark;
      this.label1.Location = new Point(43, 29);
      this.label1.Name = "label1";
      this.label1.Size = new Size(262, 30);
      this.label1.TabIndex = 0;
      this.label1.Text = "Bem vindo ao MagmaPro";
      this.tbDadosLojaIntroducao.Controls.Add(this.label8);
      this.tbDadosLojaIntroducao.Controls.Add(this.label7);
      this.tbDadosLojaIntroducao.Controls.Add(this.label4);
      this.tbDadosLojaIntroducao.Controls.Add(this.label5);
      this.tbDadosLojaIntroducao.Controls.Add(this.label6);
      this.tbDadosLojaIntroducao.Location = new Point(4, 26);
      this.tbDadosLojaIntroducao.Name = "tbDadosLojaIntroducao";
      this.tbDadosLojaIntroducao.Padding = new Padding(3);
      this.tbDadosLojaIntroducao.Size = new Size(847, 565);
      this.tbDadosLojaIntroducao.TabIndex = 1;
      this.tbDadosLojaIntroducao.Text = "Dados da Loja - Introdução";
      this.tbDadosLojaIntroducao.UseVisualStyleBackColor = true;
      this.label8.AutoSize = true;
      this.label8.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label8.ForeColor = SystemColors.ButtonShadow;
      this.label8.Location = new Point(64, 144);
      this.label8.Name = "label8";
      this.label8.Size = new Size(307, 23);
      this.label8.TabIndex = 7;
      this.label8.Text = "- Cálculo correto do valor da instalação";
      this.label7.AutoSize = true;
      this.label7.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label7.ForeColor = SystemColors.ButtonShadow;
      this.label7.Location = new Point(63, 111);
      this.label7.Name = "label7";
      this.label7.Size = new Size(407, 23);
      this.label7.TabIndex = 6;
      this.label7.Text = "- Emissão do Pedido com dados corretos da sua loja";
      this.label4.AutoSize = true;
      this.label4.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label4.ForeColor = SystemColors.ButtonShadow;
      this.label4.Location = new Point(63, 594);
      this.label4.Name = "label4";
      this.label4.Size = new Size(454, 23);
      this.label4.TabIndex = 5;
      this.label4.Text = "Clique em Próximo para preencher dos dados da sua loja";
      this.label5.AutoSize = true;
      this.label5.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label5.ForeColor = SystemColors.ButtonShadow;
      this.label5.Location = new Point(64, 76);
      this.label5.Name = "label5";
      this.label5.Size = new Size(434, 23);
      this.label5.TabIndex = 4;
      this.label5.Text = "Os dados cadastrais da sua loja são importantes para: ";
      this.label6.AutoSize = true;
      this.label6.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label6.ForeColor = SystemColors.ControlDarkDark;
      this.label6.Location = new Point(34, 20);
      this.label6.Name = "label6";
      this.label6.Size = new Size(190, 30);
      this.label6.TabIndex = 3;
      this.label6.Text = "Dados da sua Loja";
      this.tbDadosDaLojaPreenchimento.Location = new Point(4, 26);
      this.tbDadosDaLojaPreenchimento.Name = "tbDadosDaLojaPreenchimento";
      this.tbDadosDaLojaPreenchimento.Size = new Size(847, 565);
      this.tbDadosDaLojaPreenchimento.TabIndex = 5;
      this.tbDadosDaLojaPreenchimento.Text = "Dados da Loja - Preenchimento";
      this.tbDadosDaLojaPreenchimento.UseVisualStyleBackColor = true;
      this.tbDadosDaLojaPreenchimento.Enter += new EventHandler(this.tbDadosDaLojaPreenchimento_Enter);
      this.tbDadosLojaAnalise.Controls.Add(this.panel11);
      this.tbDadosLojaAnalise.Controls.Add(this.panel6);
      this.tbDadosLojaAnalise.Controls.Add(this.pbAlerta);
      this.tbDadosLojaAnalise.Controls.Add(this.pbOk);
      this.tbDadosLojaAnalise.Controls.Add(this.panel10);
      this.tbDadosLojaAnalise.Controls.Add(this.panel9);
      this.tbDadosLojaAnalise.Controls.Add(this.panel8);
      this.tbDadosLojaAnalise.Controls.Add(this.panel7);
      this.tbDadosLojaAnalise.Controls.Add(this.panel5);
      this.tbDadosLojaAnalise.Controls.Add(this.panel4);
      this.tbDadosLojaAnalise.Controls.Add(this.lblResultadoAnalise);
      this.tbDadosLojaAnalise.Controls.Add(this.label12);
      this.tbDadosLojaAnalise.Location = new Point(4, 26);
      this.tbDadosLojaAnalise.Name = "tbDadosLojaAnalise";
      this.tbDadosLojaAnalise.Padding = new Padding(3);
      this.tbDadosLojaAnalise.Size = new Size(847, 565);
      this.tbDadosLojaAnalise.TabIndex = 2;
      this.tbDadosLojaAnalise.Text = "Análise Dados da Loja";
      this.tbDadosLojaAnalise.UseVisualStyleBackColor = true;
      this.panel11.Controls.Add(this.pbValorMtqInstalacao);
      this.panel11.Controls.Add(this.label30);
      this.panel11.Location = new Point(77, 329);
      this.panel11.Name = "panel11";
      this.panel11.Size = new Size(306, 28);
      this.panel11.TabIndex = 15;
      this.pbValorMtqInstalacao.Image = Resources.warning;
      this.pbValorMtqInstalacao.Location = new Point(3, 3);
      this.pbValorMtqInstalacao.Name = "pbValorMtqInstalacao";
      this.pbValorMtqInstalacao.Size = new Size(19, 17);
      this.pbValorMtqInstalacao.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbValorMtqInstalacao.TabIndex = 6;
      this.pbValorMtqInstalacao.TabStop = false;
      this.label30.AutoSize = true;
      this.label30.Location = new Point(28, 3);
      this.label30.Name = "label30";
      this.label30.Size = new Size(227, 17);
      this.label30.TabIndex = 1;
      this.label30.Text = "Valor do mt2 da instalação (em reais)";
      this.panel6.Controls.Add(this.pbValorMinimoInstalacao);
      this.panel6.Controls.Add(this.label13);
      this.panel6.Location = new Point(77, 295);
      this.panel6.Name = "panel6";
      this.panel6.Size = new Size(306, 28);
      this.panel6.TabIndex = 11;
      this.pbValorMinimoInstalacao.Image = Resources.warning;
      this.pbValorMinimoInstalacao.Location = new Point(3, 3);
      this.pbValorMinimoInstalacao.Name = "pbValorMinimoInstalacao";
      this.pbValorMinimoInstalacao.Size = new Size(19, 17);
      this.pbValorMinimoInstalacao.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbValorMinimoInstalacao.TabIndex = 5;
      this.pbValorMinimoInstalacao.TabStop = false;
      this.label13.AutoSize = true;
      this.label13.Location = new Point(28, 3);
      this.label13.Name = "label13";
      this.label13.Size = new Size(229, 17);
      this.label13.TabIndex = 1;
      this.label13.Text = "Valor Mínimo da instalação (em reais)";
      this.pbAlerta.Image = Resources.warning;
      this.pbAlerta.Location = new Point(638, 175);
      this.pbAlerta.Name = "pbAlerta";
      this.pbAlerta.Size = new Size(45, 22);
      this.pbAlerta.TabIndex = 2;
      this.pbAlerta.TabStop = false;
      this.pbAlerta.Visible = false;
      this.pbOk.Image = (Image) componentResourceManager.GetObject("pbOk.Image");
      this.pbOk.Location = new Point(638, 149);
      this.pbOk.Name = "pbOk";
      this.pbOk.Size = new Size(23, 20);
      this.pbOk.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbOk.TabIndex = 2;
      this.pbOk.TabStop = false;
      this.pbOk.Visible = false;
      this.panel10.Controls.Add(this.pbEnderecoLoja);
      this.panel10.Controls.Add(this.label29);
      this.panel10.Location = new Point(78, 227);
      this.panel10.Name = "panel10";
      this.panel10.Size = new Size(306, 28);
      this.panel10.TabIndex = 14;
      this.pbEnderecoLoja.Image = Resources.warning;
      this.pbEnderecoLoja.Location = new Point(2, 3);
      this.pbEnderecoLoja.Name = "pbEnderecoLoja";
      this.pbEnderecoLoja.Size = new Size(19, 17);
      this.pbEnderecoLoja.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbEnderecoLoja.TabIndex = 3;
      this.pbEnderecoLoja.TabStop = false;
      this.label29.AutoSize = true;
      this.label29.Location = new Point(28, 3);
      this.label29.Name = "label29";
      this.label29.Size = new Size(110, 17);
      this.label29.TabIndex = 1;
      this.label29.Text = "Endereço da Loja";
      this.panel9.Controls.Add(this.pbCepLoja);
      this.panel9.Controls.Add(this.label28);
      this.panel9.Location = new Point(77, 193);
      this.panel9.Name = "panel9";
      this.panel9.Size = new Size(306, 28);
      this.panel9.TabIndex = 13;
      this.pbCepLoja.Image = Resources.warning;
      this.pbCepLoja.Location = new Point(3, 3);
      this.pbCepLoja.Name = "pbCepLoja";
      this.pbCepLoja.Size = new Size(19, 17);
      this.pbCepLoja.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbCepLoja.TabIndex = 2;
      this.pbCepLoja.TabStop = false;
      this.label28.AutoSize = true;
      this.label28.Location = new Point(28, 3);
      this.label28.Name = "label28";
      this.label28.Size = new Size(77, 17);
      this.label28.TabIndex = 1;
      this.label28.Text = "CEP da Loja";
      this.panel8.Controls.Add(this.pbTelefoneLoja);
      this.panel8.Controls.Add(this.label27);
      this.panel8.Location = new Point(77, 159);
      this.panel8.Name = "panel8";
      this.panel8.Size = new Size(306, 28);
      this.panel8.TabIndex = 12;
      this.pbTelefoneLoja.Image = Resources.warning;
      this.pbTelefoneLoja.Location = new Point(3, 3);
      this.pbTelefoneLoja.Name = "pbTelefoneLoja";
      this.pbTelefoneLoja.Size = new Size(19, 17);
      this.pbTelefoneLoja.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbTelefoneLoja.TabIndex = 0;
      this.pbTelefoneLoja.TabStop = false;
      this.label27.AutoSize = true;
      this.label27.Location = new Point(28, 3);
      this.label27.Name = "label27";
      this.label27.Size = new Size(104, 17);
      this.label27.TabIndex = 1;
      this.label27.Text = "Telefone da Loja";
      this.panel7.Controls.Add(this.pbNomeLoja);
      this.panel7.Controls.Add(this.label26);
      this.panel7.Location = new Point(76, 125);
      this.panel7.Name = "panel7";
      this.panel7.Size = new Size(306, 28);
      this.panel7.TabIndex = 11;
      this.pbNomeLoja.Image = Resources.warning;
      this.pbNomeLoja.Location = new Point(4, 3);
      this.pbNomeLoja.Name = "pbNomeLoja";
      this.pbNomeLoja.Size = new Size(19, 17);
      this.pbNomeLoja.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbNomeLoja.TabIndex = 2;
      this.pbNomeLoja.TabStop = false;
      this.label26.AutoSize = true;
      this.label26.Location = new Point(28, 3);
      this.label26.Name = "label26";
      this.label26.Size = new Size(91, 17);
      this.label26.TabIndex = 1;
      this.label26.Text = "Nome da Loja";
      this.panel5.Controls.Add(this.pbLogo);
      this.panel5.Controls.Add(this.label10);
      this.panel5.Location = new Point(77, 363);
      this.panel5.Name = "panel5";
      this.panel5.Size = new Size(306, 28);
      this.panel5.TabIndex = 11;
      this.pbLogo.Image = Resources.warning;
      this.pbLogo.Location = new Point(3, 3);
      this.pbLogo.Name = "pbLogo";
      this.pbLogo.Size = new Size(19, 17);
      this.pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbLogo.TabIndex = 7;
      this.pbLogo.TabStop = false;
      this.label10.AutoSize = true;
      this.label10.Location = new Point(28, 3);
      this.label10.Name = "label10";
      this.label10.Size = new Size(38, 17);
      this.label10.TabIndex = 1;
      this.label10.Text = "Logo";
      this.panel4.Controls.Add(this.pbCpfCnpjLoja);
      this.panel4.Controls.Add(this.label9);
      this.panel4.Location = new Point(77, 261);
      this.panel4.Name = "panel4";
      this.panel4.Size = new Size(306, 28);
      this.panel4.TabIndex = 10;
      this.pbCpfCnpjLoja.Image = Resources.warning;
      this.pbCpfCnpjLoja.Location = new Point(3, 3);
      this.pbCpfCnpjLoja.Name = "pbCpfCnpjLoja";
      this.pbCpfCnpjLoja.Size = new Size(19, 17);
      this.pbCpfCnpjLoja.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbCpfCnpjLoja.TabIndex = 4;
      this.pbCpfCnpjLoja.TabStop = false;
      this.label9.AutoSize = true;
      this.label9.Location = new Point(28, 3);
      this.label9.Name = "label9";
      this.label9.Size = new Size(118, 17);
      this.label9.TabIndex = 1;
      this.label9.Text = "CPF / CNPJ da Loja";
      this.lblResultadoAnalise.AutoSize = true;
      this.lblResultadoAnalise.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblResultadoAnalise.ForeColor = SystemColors.ButtonShadow;
      this.lblResultadoAnalise.Location = new Point(73, 85);
      this.lblResultadoAnalise.Name = "lblResultadoAnalise";
      this.lblResultadoAnalise.Size = new Size(519, 23);
      this.lblResultadoAnalise.TabIndex = 9;
      this.lblResultadoAnalise.Text = "Veriquei que ainda não foi preenchido todos os dados da sua loja";
      this.label12.AutoSize = true;
      this.label12.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label12.ForeColor = SystemColors.ControlDarkDark;
      this.label12.Location = new Point(43, 29);
      this.label12.Name = "label12";
      this.label12.Size = new Size(190, 30);
      this.label12.TabIndex = 8;
      this.label12.Text = "Dados da sua Loja";
      this.tbPedrasIntroducao.Controls.Add(this.label14);
      this.tbPedrasIntroducao.Controls.Add(this.label15);
      this.tbPedrasIntroducao.Controls.Add(this.label16);
      this.tbPedrasIntroducao.Controls.Add(this.label17);
      this.tbPedrasIntroducao.Location = new Point(4, 26);
      this.tbPedrasIntroducao.Name = "tbPedrasIntroducao";
      this.tbPedrasIntroducao.Size = new Size(847, 565);
      this.tbPedrasIntroducao.TabIndex = 3;
      this.tbPedrasIntroducao.Text = "Pedras - Introdução";
      this.tbPedrasIntroducao.UseVisualStyleBackColor = true;
      this.label14.AutoSize = true;
      this.label14.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label14.ForeColor = SystemColors.ButtonShadow;
      this.label14.Location = new Point(75, 157);
      this.label14.Name = "label14";
      this.label14.Size = new Size(293, 23);
      this.label14.TabIndex = 11;
      this.label14.Text = "- Valor de Venda do Metro Quadrado";
      this.label15.AutoSize = true;
      this.label15.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label15.ForeColor = SystemColors.ButtonShadow;
      this.label15.Location = new Point(74, 124);
      this.label15.Name = "label15";
      this.label15.Size = new Size(264, 23);
      this.label15.TabIndex = 10;
      this.label15.Text = "- Valor custo do Metro Quadrado";
      this.label16.AutoSize = true;
      this.label16.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label16.ForeColor = SystemColors.ButtonShadow;
      this.label16.Location = new Point(75, 89);
      this.label16.Name = "label16";
      this.label16.Size = new Size(749, 23);
      this.label16.TabIndex = 9;
      this.label16.Text = "Agora precisamos escolher quais pedras sua loja irá comercializar e determina para cada uma:";
      this.label17.AutoSize = true;
      this.label17.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label17.ForeColor = SystemColors.ControlDarkDark;
      this.label17.Location = new Point(45, 33);
      this.label17.Name = "label17";
      this.label17.Size = new Size(207, 30);
      this.label17.TabIndex = 8;
      this.label17.Text = "Pedras para sua loja";
      this.tbPedrasEscolha.Location = new Point(4, 26);
      this.tbPedrasEscolha.Name = "tbPedrasEscolha";
      this.tbPedrasEscolha.Size = new Size(847, 565);
      this.tbPedrasEscolha.TabIndex = 4;
      this.tbPedrasEscolha.Text = "Pedras - Escolha";
      this.tbPedrasEscolha.UseVisualStyleBackColor = true;
      this.tbPedrasEscolha.Enter += new EventHandler(this.tbPedrasEscolha_Enter);
      this.tbPedrasAvaliacao.Controls.Add(this.pbPedrasAvaliacao);
      this.tbPedrasAvaliacao.Controls.Add(this.label40);
      this.tbPedrasAvaliacao.Controls.Add(this.lblPedrasAvaliacao);
      this.tbPedrasAvaliacao.Location = new Point(4, 26);
      this.tbPedrasAvaliacao.Name = "tbPedrasAvaliacao";
      this.tbPedrasAvaliacao.Size = new Size(847, 565);
      this.tbPedrasAvaliacao.TabIndex = 6;
      this.tbPedrasAvaliacao.Text = "Pedras - Avaliação";
      this.tbPedrasAvaliacao.UseVisualStyleBackColor = true;
      this.pbPedrasAvaliacao.Image = Resources.warning;
      this.pbPedrasAvaliacao.Location = new Point(95, 110);
      this.pbPedrasAvaliacao.Name = "pbPedrasAvaliacao";
      this.pbPedrasAvaliacao.Size = new Size(19, 17);
      this.pbPedrasAvaliacao.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbPedrasAvaliacao.TabIndex = 2;
      this.pbPedrasAvaliacao.TabStop = false;
      this.label40.AutoSize = true;
      this.label40.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label40.ForeColor = SystemColors.ControlDarkDark;
      this.label40.Location = new Point(44, 39);
      this.label40.Name = "label40";
      this.label40.Size = new Size(207, 30);
      this.label40.TabIndex = 26;
      this.label40.Text = "Pedras para sua loja";
      this.lblPedrasAvaliacao.AutoSize = true;
      this.lblPedrasAvaliacao.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblPedrasAvaliacao.ForeColor = SystemColors.ButtonShadow;
      this.lblPedrasAvaliacao.Location = new Point(120, 104);
      this.lblPedrasAvaliacao.Name = "lblPedrasAvaliacao";
      this.lblPedrasAvaliacao.Size = new Size(519, 23);
      this.lblPedrasAvaliacao.TabIndex = 17;
      this.lblPedrasAvaliacao.Text = "Veriquei que ainda não foi preenchido todos os dados da sua loja";
      this.tbAcessoriosIntroducao.Controls.Add(this.label18);
      this.tbAcessoriosIntroducao.Controls.Add(this.label19);
      this.tbAcessoriosIntroducao.Controls.Add(this.label20);
      this.tbAcessoriosIntroducao.Controls.Add(this.label21);
      this.tbAcessoriosIntroducao.Location = new Point(4, 26);
      this.tbAcessoriosIntroducao.Name = "tbAcessoriosIntroducao";
      this.tbAcessoriosIntroducao.Size = new Size(847, 565);
      this.tbAcessoriosIntroducao.TabIndex = 7;
      this.tbAcessoriosIntroducao.Text = "Acessórios - Introdução";
      this.tbAcessoriosIntroducao.UseVisualStyleBackColor = true;
      this.label18.AutoSize = true;
      this.label18.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label18.ForeColor = SystemColors.ButtonShadow;
      this.label18.Location = new Point(80, 167);
      this.label18.Name = "label18";
      this.label18.Size = new Size(59, 23);
      this.label18.TabIndex = 15;
      this.label18.Text = "- Cuba";
      this.label19.AutoSize = true;
      this.label19.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label19.ForeColor = SystemColors.ButtonShadow;
      this.label19.Location = new Point(79, 134);
      this.label19.Name = "label19";
      this.label19.Size = new Size(83, 23);
      this.label19.TabIndex = 14;
      this.label19.Text = "- Torneira";
      this.label20.AutoSize = true;
      this.label20.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label20.ForeColor = SystemColors.ButtonShadow;
      this.label20.Location = new Point(80, 99);
      this.label20.Name = "label20";
      this.label20.Size = new Size(659, 23);
      this.label20.TabIndex = 13;
      this.label20.Text = "Agora vamos cadastrar os acessórios que sua loja irá vender, veja alguns exemplos";
      this.label21.AutoSize = true;
      this.label21.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label21.ForeColor = SystemColors.ControlDarkDark;
      this.label21.Location = new Point(50, 43);
      this.label21.Name = "label21";
      this.label21.Size = new Size(116, 30);
      this.label21.TabIndex = 12;
      this.label21.Text = "Acessórios";
      this.tbAcessoriosEscolha.Location = new Point(4, 26);
      this.tbAcessoriosEscolha.Name = "tbAcessoriosEscolha";
      this.tbAcessoriosEscolha.Size = new Size(847, 565);
      this.tbAcessoriosEscolha.TabIndex = 8;
      this.tbAcessoriosEscolha.Text = "Acessórios - Cadastro";
      this.tbAcessoriosEscolha.UseVisualStyleBackColor = true;
      this.tbAcessoriosEscolha.Enter += new EventHandler(this.tbAcessoriosEscolha_Enter);
      this.tbAcabamentosIntroducao.Controls.Add(this.label22);
      this.tbAcabamentosIntroducao.Controls.Add(this.label23);
      this.tbAcabamentosIntroducao.Controls.Add(this.label24);
      this.tbAcabamentosIntroducao.Controls.Add(this.label25);
      this.tbAcabamentosIntroducao.Location = new Point(4, 26);
      this.tbAcabamentosIntroducao.Name = "tbAcabamentosIntroducao";
      this.tbAcabamentosIntroducao.Size = new Size(847, 565);
      this.tbAcabamentosIntroducao.TabIndex = 9;
      this.tbAcabamentosIntroducao.Text = "Acabamentos - Introdução";
      this.tbAcabamentosIntroducao.UseVisualStyleBackColor = true;
      this.label22.AutoSize = true;
      this.label22.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label22.ForeColor = SystemColors.ButtonShadow;
      this.label22.Location = new Point(81, 179);
      this.label22.Name = "label22";
      this.label22.Size = new Size(118, 23);
      this.label22.TabIndex = 19;
      this.label22.Text = "- Reto Simples";
      this.label23.AutoSize = true;
      this.label23.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label23.ForeColor = SystemColors.ButtonShadow;
      this.label23.Location = new Point(80, 146);
      this.label23.Name = "label23";
      this.label23.Size = new Size(138, 23);
      this.label23.TabIndex = 18;
      this.label23.Text = "- Meia Esquadria";
      this.label24.AutoSize = true;
      this.label24.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label24.ForeColor = SystemColors.ButtonShadow;
      this.label24.Location = new Point(81, 111);
      this.label24.Name = "label24";
      this.label24.Size = new Size(668, 23);
      this.label24.TabIndex = 17;
      this.label24.Text = "Agora vamos cadastrar os Acabamentos que serão utilizados da sua loja, exemplos: ";
      this.label25.AutoSize = true;
      this.label25.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label25.ForeColor = SystemColors.ControlDarkDark;
      this.label25.Location = new Point(51, 55);
      this.label25.Name = "label25";
      this.label25.Size = new Size(146, 30);
      this.label25.TabIndex = 16;
      this.label25.Text = "Acabamentos";
      this.tbAcabamentosEscolha.Location = new Point(4, 26);
      this.tbAcabamentosEscolha.Name = "tbAcabamentosEscolha";
      this.tbAcabamentosEscolha.Size = new Size(847, 565);
      this.tbAcabamentosEscolha.TabIndex = 10;
      this.tbAcabamentosEscolha.Text = "Acabamentos - Cadastro";
      this.tbAcabamentosEscolha.UseVisualStyleBackColor = true;
      this.tbAcabamentosEscolha.Enter += new EventHandler(this.tbAcabamentosEscolha_Enter);
      this.tbConclusao.Controls.Add(this.label36);
      this.tbConclusao.Controls.Add(this.label38);
      this.tbConclusao.Controls.Add(this.label39);
      this.tbConclusao.Location = new Point(4, 26);
      this.tbConclusao.Name = "tbConclusao";
      this.tbConclusao.Size = new Size(847, 565);
      this.tbConclusao.TabIndex = 11;
      this.tbConclusao.Text = "Conclusão";
      this.tbConclusao.UseVisualStyleBackColor = true;
      this.label36.AutoSize = true;
      this.label36.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label36.ForeColor = SystemColors.ButtonShadow;
      this.label36.Location = new Point(123, 479);
      this.label36.Name = "label36";
      this.label36.Size = new Size(539, 23);
      this.label36.TabIndex = 22;
      this.label36.Text = "MagmaPro agredece, clique em próxima para encerrar o assistente";
      this.label38.AutoSize = true;
      this.label38.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label38.ForeColor = SystemColors.ButtonShadow;
      this.label38.Location = new Point(123, 105);
      this.label38.Name = "label38";
      this.label38.Size = new Size(414, 23);
      this.label38.TabIndex = 21;
      this.label38.Text = "Agora sua loja esta pronta para iniciar as atividades";
      this.label39.AutoSize = true;
      this.label39.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label39.ForeColor = SystemColors.Highlight;
      this.label39.Location = new Point(68, 41);
      this.label39.Name = "label39";
      this.label39.Size = new Size(317, 30);
      this.label39.TabIndex = 20;
      this.label39.Text = "Obrigado por usar o Assistente";
      this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
      this.imageList1.ImageSize = new Size(16, 16);
      this.imageList1.TransparentColor = Color.Transparent;
      this.AutoScaleDimensions = new SizeF(7f, 17f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1062, 749);
      this.Controls.Add(this.tbAssistente);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.pnlHeader);
      this.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.Margin = new Padding(3, 4, 3, 4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmAssistenteDeUso";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Asssistente MagmaPro";
      this.Load += new EventHandler(this.frmAssistenteDeUso_Load);
      this.pnlHeader.ResumeLayout(false);
      this.pnlHeader.PerformLayout();
      ((ISupportInitialize) this.pictureBox1).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((ISupportInitialize) this.pbFimAssistente).EndInit();
      ((ISupportInitialize) this.pbAcabamentos).EndInit();
      ((ISupportInitialize) this.pbAcessorios).EndInit();
      ((ISupportInitialize) this.pbPedras).EndInit();
      ((ISupportInitialize) this.pbDadosLoja).EndInit();
      ((ISupportInitialize) this.pictureBox3).EndInit();
      this.tbAssistente.ResumeLayout(false);
      this.tbPrimeiroAcesso.ResumeLayout(false);
      this.tbPrimeiroAcesso.PerformLayout();
      this.tbDadosLojaIntroducao.ResumeLayout(false);
      this.tbDadosLojaIntroducao.PerformLayout();
      this.tbDadosLojaAnalise.ResumeLayout(false);
      this.tbDadosLojaAnalise.PerformLayout();
      this.panel11.ResumeLayout(false);
      this.panel11.PerformLayout();
      ((ISupportInitialize) this.pbValorMtqInstalacao).EndInit();
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      ((ISupportInitialize) this.pbValorMinimoInstalacao).EndInit();
      ((ISupportInitialize) this.pbAlerta).EndInit();
      ((ISupportInitialize) this.pbOk).EndInit();
      this.panel10.ResumeLayout(false);
      this.panel10.PerformLayout();
      ((ISupportInitialize) this.pbEnderecoLoja).EndInit();
      this.panel9.ResumeLayout(false);
      this.panel9.PerformLayout();
      ((ISupportInitialize) this.pbCepLoja).EndInit();
      this.panel8.ResumeLayout(false);
      this.panel8.PerformLayout();
      ((ISupportInitialize) this.pbTelefoneLoja).EndInit();
      this.panel7.ResumeLayout(false);
      this.panel7.PerformLayout();
      ((ISupportInitialize) this.pbNomeLoja).EndInit();
      this.panel5.ResumeLayout(false);
      this.panel5.PerformLayout();
      ((ISupportInitialize) this.pbLogo).EndInit();
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      ((ISupportInitialize) this.pbCpfCnpjLoja).EndInit();
      this.tbPedrasIntroducao.ResumeLayout(false);
      this.tbPedrasIntroducao.PerformLayout();
      this.tbPedrasAvaliacao.ResumeLayout(false);
      this.tbPedrasAvaliacao.PerformLayout();
      ((ISupportInitialize) this.pbPedrasAvaliacao).EndInit();
      this.tbAcessoriosIntroducao.ResumeLayout(false);
      this.tbAcessoriosIntroducao.PerformLayout();
      this.tbAcabamentosIntroducao.ResumeLayout(false);
      this.tbAcabamentosIntroducao.PerformLayout();
      this.tbConclusao.ResumeLayout(false);
      this.tbConclusao.PerformLayout();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Steps shown in the side panel. SinalizarPassoAtivo compares these values only for equality,
    /// so their numeric order does not affect behaviour.
    /// </summary>
    private enum Fases
    {
      DadosDaLoja,
      Pedras,
      Acessorios,
      Acabamentos,
      Fim,
    }
  }
}
