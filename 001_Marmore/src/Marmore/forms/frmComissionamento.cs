/*
 * Shows commission totals per commissioned person for the logged-in user's company in a list view.
 * The name box, the monthly/general radio buttons and the month arrows each call atualizar, which
 * builds a ComissionadoFiltro, queries ComissionadoDao.ResumoComissionados and redraws the list.
 * Each row's Tag holds its Comissionado, which receber reads to open the detail dialog for that id
 * and, in monthly view, that month. On close the form reports its string Tag to the frmPrincipal
 * MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Marmore.helpers;
using Marmore.daos;
namespace Marmore.forms
{
  public partial class frmComissionamento : Form
  {

    // Atributos
    List<Comissionado> listaComissionado;
    /// <summary>
    /// Focused by setEditMode and setInsertMode.
    /// </summary>
    private Control mainControl;
    /// <summary>
    /// Sort expression set by lvDados_ColumnClick; clicks on columns 1, 4 and 5 leave it unchanged.
    /// </summary>
    private string ordenacao;
    // Construtor
    public frmComissionamento()
    {
      InitializeComponent();
      // CustomTabControl hides the tab headers, so this choice decides which page is shown.
      tbctrlDados.SelectedTab = tbpgListaConsulta;
    }
    #region Interface
    // Fechamento com teclado
    private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Character 27 is Escape; KeyPreview is on in the designer, so the form sees it before the
      // focused child control.
      if (e.KeyChar == (char)27)
      {
        Close();
      }
    }

    // Botões de ação do rodapé
    private void btnSair_Click(object sender, EventArgs e)
    {
      Close();
    }
    #endregion


    #region Métodos Privados
    private void controlaEstadoBotoes()
    {

    }

    // Responsável por atualizar o estado dos botões do rodapé
    private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, Boolean habilitado)
    {
      botao.Enabled = habilitado;
      // The image comes from one of the hidden template PictureBoxes, so the enabled and disabled
      // looks depend on those images.
      botao.Image = (habilitado) ? imagemHabilitada.Image : imagemDesabilitada.Image;
    }

    // Carrega a configuração e inicializa o cadastro dependendo do tipo de consulta
    private void frmConsultaDadosBase_Load(object sender, EventArgs e)
    {
      carregarConfiguracoes_checkBox();
      // Runs before atualizar so the month navigator matches the checked radio button before the
      // first query.
      atualizaVisibilidadeNavegadorMes();
      atualizar();
    }

    private void atualizaVisibilidadeNavegadorMes()
    {
      Boolean visivel = rbVisaoMensal.Checked;
      btnDataMenos.Visible = visivel;
      dpData.Visible = visivel;
      btnDataMais.Visible = visivel;
    }

    /// <summary>
    /// Switching views unchecks one radio button and checks the other, so both handlers fire and
    /// the list is reloaded twice.
    /// </summary>
    private void rbVisaoMensal_CheckedChanged(object sender, EventArgs e)
    {
      atualizaVisibilidadeNavegadorMes();
      atualizar();
    }

    private void rbVisaoGeral_CheckedChanged(object sender, EventArgs e)
    {
      atualizaVisibilidadeNavegadorMes();
      atualizar();
    }

    private void btnDataMenos_Click(object sender, EventArgs e)
    {
      // AddMonths clamps the day (day 31 becomes 28, 29 or 30 as needed); only year and month are
      // read later, so the day never matters.
      dpData.Value = dpData.Value.AddMonths(-1);
      atualizar();
    }

    private void btnDataMais_Click(object sender, EventArgs e)
    {
      dpData.Value = dpData.Value.AddMonths(1);
      atualizar();
    }

    private void atualizar()
    {
      carregaDadosLista();
      montaListView(listaComissionado);
      controlaEstadoBotoes();
    }

    // Carrega os dados na lista
    private void carregaDadosLista()
    {
      ComissionadoFiltro filtro = new ComissionadoFiltro();
      // The company filter is always set; the name filter only when the box has text.
      filtro.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;

      if (!string.IsNullOrEmpty(txtFiltroNome.Text))
      {
        filtro.s_nome = txtFiltroNome.Text;
      }

      if (rbVisaoMensal.Checked)
      {
        // Start is day 1 of the picked month; the end is one month later minus one day, its last
        // day (28 or 29 for February, 30 or 31 otherwise). General view leaves both unset.
        filtro.d_data_inicio = new DateTime(dpData.Value.Year, dpData.Value.Month, 1);
        filtro.d_data_fim = filtro.d_data_inicio.Value.AddMonths(1).AddDays(-1);
      }

      // ToList gives montaListView a list it can count and iterate.
      listaComissionado = ComissionadoDao.ResumoComissionados(filtro).ToList();
    }

    // Mostra a lista de dados do evento
    private void montaListView(List<Comissionado> listaDados)
    {
      lvDados.Items.Clear();
      lvDados.BeginUpdate();
      if (listaDados != null)
        foreach (Comissionado comissionado in listaDados)
        {

          ListViewItem item = new ListViewItem();
          item.Text = comissionado.id.ToString();
          item.SubItems.Add(comissionado.s_nome);
          // N2 uses the current culture's separators with two decimals, so 1234.5 shows as "R$
          // 1,234.50" in an English culture.
          item.SubItems.Add("R$ " + comissionado.n_total_venda.ToString("N2"));
          item.SubItems.Add("R$ " + comissionado.n_total_comissao.ToString("N2"));
          item.SubItems.Add("R$ " + comissionado.n_total_comissao_recebida.ToString("N2"));
          item.SubItems.Add("R$ " + comissionado.n_total_comissao_a_receber.ToString("N2"));

          // Kept so receber can read the record back without another query.
          item.Tag = comissionado;

          lvDados.Items.Add(item);
        }
      lvDados.EndUpdate();
      // Selecting the first row lets Detalhes act at once after each reload.
      if (listaDados != null && listaDados.Count > 0)
      {
        lvDados.Items[0].Selected = true;
      }

      Utils.zebrarListView(lvDados);
    }

    // Salva configurações dos checkbox no banco de dados
    private void salvarConfiguracoes_checkBox()
    {
      var configuracoes = new List<UsuarioConfiguracao>();
      var configuracao = new UsuarioConfiguracao();
      if (configuracoes.Count == 0)
        return;

      // Sends the settings with the user id, this form's Name and the FiltroTela type, and also
      // replaces the logged user's cached settings.
      model.Customizado.UsuarioConfiguracaoAtualizar usuarioConfiguracaoAtualizar = new model.Customizado.UsuarioConfiguracaoAtualizar();
      usuarioConfiguracaoAtualizar.configuracoes = configuracoes;
      usuarioConfiguracaoAtualizar.id_usuario = frmPrincipal.Global.usuarioLogado.id;
      usuarioConfiguracaoAtualizar.s_tela = this.Name;
      usuarioConfiguracaoAtualizar.s_tipo_configuracao = Dominio.Usuario.Configuracao.Tipo.FiltroTela;
      frmPrincipal.Global.usuarioLogado.configuracoes = configuracoes;

      var response = UsuarioDao.AtualizarConfiguracao(usuarioConfiguracaoAtualizar);
    }

    private void carregarConfiguracoes_checkBox()
    {
      var config = frmPrincipal.Global.usuarioLogado.configuracoes;
    }
    #endregion

    private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Settings are saved before notifying the parent; the cast needs MdiParent to be a
      // frmPrincipal and Tag a string.
      salvarConfiguracoes_checkBox();
      ((frmPrincipal)MdiParent).mdiChidlClosed((string)Tag);
    }
    private void receber()
    {
      if (lvDados.SelectedItems.Count > 0)
      {
        Comissionado comissionado = (Comissionado)lvDados.SelectedItems[0].Tag;
        // Monthly view passes day 1 of the picked month; general view passes null.
        DateTime? data = (rbVisaoMensal.Checked) ? new DateTime(dpData.Value.Year, dpData.Value.Month, 1) : (DateTime?)null;
        frmComissaoDetalhea frmDetalha = new frmComissaoDetalhea(comissionado.id, data);
        frmDetalha.ShowDialog();
        // The list reloads only when the dialog returns OK.
        if (frmDetalha.DialogResult == DialogResult.OK)
          atualizar();
      }
    }
    private void setEditMode()
    {
      // Status colours are copied from the hidden swatch panels pnlEdit, pnlView and pnlInsert.
      pnlStatus.BackColor = pnlEdit.BackColor;
      lblStatus.Text = "Editando";
      mainControl.Focus();
    }
    private void setViewMode()
    {
      pnlStatus.BackColor = pnlView.BackColor;
      lblStatus.Text = "Visualizando";
    }
    private void setInsertMode()
    {
      pnlStatus.BackColor = pnlInsert.BackColor;
      lblStatus.Text = "Inserindo";
      mainControl.Focus();
    }
    #region Eventos

    private void lvDados_DoubleClick(object sender, EventArgs e)
    {
      receber();
      atualizar();
    }

    private void btnAtualizar_Click(object sender, EventArgs e)
    {
      atualizar();
    }

    private void chkComAtraso_CheckedChanged(object sender, EventArgs e)
    {
      atualizar();
    }

    private void chkSemAtraso_CheckedChanged(object sender, EventArgs e)
    {
      atualizar();
    }

    private void lvDados_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      // Column 0 sorts by id, 2 by d_data_po and 3 by d_data_pv.
      if (e.Column == 0)
      {
        ordenacao = "p.id";
      }
      if (e.Column == 2)
      {
        ordenacao = "p.d_data_po";
      }
      if (e.Column == 3)
      {
        ordenacao = "p.d_data_pv";
      }
    }

    private void txtFiltroNome_TextChanged(object sender, EventArgs e)
    {
      atualizar();
    }

    private void txtFiltroPedido_TextChanged(object sender, EventArgs e)
    {
      atualizar();
    }

    /// <summary>
    /// Wired to btnDetalhes in the designer.
    /// </summary>
    private void btnReceber_Click(object sender, EventArgs e)
    {
      receber();
    }
    #endregion

  }
}
