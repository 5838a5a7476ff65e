/*
 * Runs the license renewal dialog: on load it shows the current license state, fetches the plans
 * through RenovacaoDao and lists each one as a radio button with the first one checked. Generating
 * a Pix calls the DAO off the UI thread, swaps the plan list for the QR code panel and starts
 * tmrStatus, which polls the charge status every 4000 ms. A "pago" status closes the dialog with
 * OK and exposes the renewed license in LicencaAtualizada, while "expirado" fades the QR code and
 * offers a new charge. pixAtual and the timer's enabled state are shared by the handlers, and the
 * closing handler reads both to decide whether to ask before leaving a pending payment.
 */
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Marmore.forms
{
	/// <summary>
	/// Fluxo de renovação da licença: exibe os planos/períodos da empresa, gera a cobrança Pix e
	/// acompanha o pagamento até a liberação automática (polling do retorno da API).
	/// </summary>
	public partial class frmRenovacaoLicenca : Form
	{
		/// <summary>
		/// Formats money as Brazilian real regardless of the machine culture, e.g. 120 becomes "R$
		/// 120,00".
		/// </summary>
		private static readonly CultureInfo ptBR = new CultureInfo( "pt-BR" );

		/// <summary>
		/// Can be null, in which case the status panel is hidden.
		/// </summary>
		private readonly Licenca licencaAtual;
		/// <summary>
		/// The charge being paid; null while the plan list is shown, which makes the polling
		/// handler and the closing prompt do nothing.
		/// </summary>
		private model.Customizado.PixRenovacao pixAtual;
		/// <summary>
		/// Set while a status query is awaiting, so a tick that fires before the previous query
		/// returns is skipped instead of overlapping it.
		/// </summary>
		private bool consultando;

		/// <summary>
		/// Assigned only in pagamentoConfirmado, so it stays null unless the dialog ends with
		/// DialogResult.OK.
		/// </summary>
		public Licenca LicencaAtualizada { get; private set; }

		public frmRenovacaoLicenca( Licenca licenca )
		{
			this.InitializeComponent();
			this.licencaAtual = licenca;
		}

		private void frmRenovacaoLicenca_Load( object sender, EventArgs e )
		{
			this.exibirSituacaoLicenca();
			// The icon is drawn at runtime, 36 px square, in the button's own text color.
			this.btnRegerar.Image = iconeAtualizar( 36, this.btnRegerar.ForeColor );
			this.carregarPlanos();
		}

		private void exibirSituacaoLicenca()
		{
			pnlSituacao.Visible = true;

			// Three states: an expired license gets the red warning, a valid one gets the blue
			// info and no license hides the panel.
			if ( this.licencaAtual != null && this.licencaAtual.b_vencida )
			{
				exibirSituacao( "Sua licença venceu em " + this.licencaAtual.d_fim_vigencia.ToString( "dd/MM/yyyy" ),
								"Escolha um plano e pague com Pix para continuar usando o sistema.",
								Marmore.Properties.Resources.warning,
								Color.FromArgb( 253, 236, 234 ), Color.FromArgb( 176, 42, 42 ) );
			}
			else if ( this.licencaAtual != null )
			{
				exibirSituacao( "Sua licença vale até " + this.licencaAtual.d_fim_vigencia.ToString( "dd/MM/yyyy" ),
								"Ao renovar agora, o novo período começa após essa data.",
								Marmore.Properties.Resources.info,
								Color.FromArgb( 232, 242, 252 ), Color.FromArgb( 39, 82, 132 ) );
			}
			else
			{
				pnlSituacao.Visible = false;
			}
		}

		/// <summary>
		/// Replaces the license state while the QR code is shown; exibirSituacaoLicenca puts it
		/// back on return or expiry.
		/// </summary>
		private void exibirAvisoAguardandoPagamento()
		{
			pnlSituacao.Visible = true;
			exibirSituacao( "Não feche esta tela até a confirmação do pagamento",
							"Após pagar o Pix, aguarde alguns segundos: a liberação é automática.",
							Marmore.Properties.Resources.warning,
							Color.FromArgb( 255, 248, 225 ), Color.FromArgb( 138, 90, 0 ) );
		}

		private void exibirSituacao( string titulo, string detalhe, Image icone, Color fundo, Color corTitulo )
		{
			pnlSituacao.BackColor = fundo;
			lblSituacaoTitulo.ForeColor = corTitulo;
			lblSituacaoTitulo.Text = titulo;
			lblSituacao.Text = detalhe;
			picSituacao.Image = icone;
		}

		/// <summary> Lista, em rádios, os planos/períodos disponíveis para a empresa. </summary>
		private void carregarPlanos()
		{
			// Clearing first matters because an item is checked only while the container is still
			// empty, so the first plan added becomes the default.
			flpPlanos.Controls.Clear();

			// Runs synchronously on the UI thread, unlike the Pix calls, which go through
			// Task.Run.
			ApiResponse response = RenovacaoDao.Planos();
			if ( !response.Success )
			{
				Utils.showError( response.ErrorList?.FirstOrDefault() ?? "Não foi possível carregar os planos." );
				this.btnGerarPix.Enabled = false;
				return;
			}

			List<model.Customizado.PlanoRenovacao> planos =
				(List<model.Customizado.PlanoRenovacao>) response.data ?? new List<model.Customizado.PlanoRenovacao>();

			foreach ( model.Customizado.PlanoRenovacao plano in planos )
			{
				// Example: a plan worth 120 with 10% off reads "<period> - R$ 120,00  • 10% de
				// desconto", plus "  • Condição especial" if it is personalized.
				string linha = plano.s_periodicidade_descricao + " - " + plano.n_valor.ToString( "C", ptBR );
				if ( plano.n_desconto_percentual > 0 )
				{
					linha += "  • " + plano.n_desconto_percentual + "% de desconto";
				}
				if ( plano.b_personalizado )
				{
					linha += "  • Condição especial";
				}

				RadioButton item = new RadioButton();
				item.AutoSize = false;
				item.Size = new Size( flpPlanos.ClientSize.Width - 30, 48 );
				item.Font = new Font( "Segoe UI", 11F );
				item.Text = linha + Environment.NewLine + plano.s_descricao;
				// The plan travels in Tag; planoSelecionado reads it back from the checked radio.
				item.Tag = plano;
				item.Checked = flpPlanos.Controls.Count == 0;
				flpPlanos.Controls.Add( item );
			}

			this.btnGerarPix.Enabled = planos.Count > 0;

			if ( planos.Count == 0 )
			{
				Utils.showWarning( "Nenhum plano disponível no momento. Entre em contato com o suporte." );
			}
		}

		/// <summary>
		/// Returns null when the list is empty or no radio is checked.
		/// </summary>
		private model.Customizado.PlanoRenovacao planoSelecionado()
		{
			RadioButton selecionado = flpPlanos.Controls
				.OfType<RadioButton>()
				.FirstOrDefault( w => w.Checked );

			return selecionado?.Tag as model.Customizado.PlanoRenovacao;
		}

		private async void btnGerarPix_Click( object sender, EventArgs e )
		{
			await this.gerarPix();
		}

		/// <summary> Gera a cobrança Pix do plano marcado e substitui a lista pelo QR Code. </summary>
		private async Task gerarPix()
		{
			model.Customizado.PlanoRenovacao plano = this.planoSelecionado();
			if ( plano == null )
			{
				Utils.showWarning( "Selecione um plano." );
				return;
			}

			// The button stays disabled while the request runs, so a second click cannot start
			// another charge; the finally block restores it on every exit, including errors and
			// the already-paid close.
			this.btnGerarPix.Enabled = false;
			this.btnGerarPix.Text = "Gerando Pix...";
			this.Cursor = Cursors.WaitCursor;

			try
			{
				// The DAO call runs on the thread pool; the await resumes on the UI thread, so the
				// controls can be updated afterwards.
				ApiResponse response = await Task.Run( () => RenovacaoDao.GerarPix( plano.id ) );
				if ( !response.Success )
				{
					Utils.showError( response.ErrorList?.FirstOrDefault() ?? "Não foi possível gerar o Pix." );
					return;
				}

				this.pixAtual = (model.Customizado.PixRenovacao) response.data;

				// Pix já identificado como pago: libera direto, sem QR Code.
				if ( this.pixAtual.s_status == "pago" )
				{
					this.pagamentoConfirmado( this.pixAtual );
					return;
				}

				// Resets what an earlier expiry left behind (regenerate button, disabled copy
				// button, changed caption) when a new charge is made.
				this.btnRegerar.Visible = false;
				this.btnCopiar.Enabled = true;
				this.btnCopiar.Text = "Copiar código Pix";

				// Shows the charge's own value rather than the plan's.
				this.lblPlanoEscolhido.Text = plano.s_periodicidade_descricao + " - " + this.pixAtual.n_valor.ToString( "C", ptBR );
				this.txtCopiaCola.Text = this.pixAtual.s_pix_copia_cola;
				this.lnkInstrucoes.Visible = !String.IsNullOrEmpty( this.pixAtual.s_instrucoes_url );
				this.atualizarTextoStatus();

				// Baixa a imagem do QR Code fora da UI thread.
				this.picQrCode.Image = await Task.Run( () => baixarQrCode( this.pixAtual.s_qr_code_url ) );

				// The panel swap waits for the image download; if it failed, the QR box is empty
				// but the copy-and-paste code is still shown.
				this.pnlPlanos.Visible = false;
				this.pnlPix.Visible = true;
				this.exibirAvisoAguardandoPagamento();
				this.btnVoltar.Visible = true;
				this.tmrStatus.Enabled = true;
			}
			finally
			{
				this.Cursor = Cursors.Default;
				this.btnGerarPix.Text = "Gerar Pix";
				this.btnGerarPix.Enabled = true;
			}
		}

		/// <summary> Baixa e converte a imagem do QR Code (null em caso de falha). </summary>
		private static Image baixarQrCode( string url )
		{
			// A null or empty URL, and any download or decode error, yields null instead of an
			// exception.
			if ( String.IsNullOrEmpty( url ) )
			{
				return null;
			}

			try
			{
				// Sets TLS 1.2 process-wide before every download.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				using ( WebClient web = new WebClient() )
				{
					// The MemoryStream is left open because GDI+ needs the source stream for as
					// long as the image is used.
					return Image.FromStream( new MemoryStream( web.DownloadData( url ) ) );
				}
			}
			catch ( Exception )
			{
				return null;
			}
		}

		private void atualizarTextoStatus()
		{
			string texto = "Aguardando pagamento...";
			// Example: an expiry at 14:35 gives "Aguardando pagamento... (válido até 14:35)".
			if ( this.pixAtual?.d_expiracao != null )
			{
				texto += " (válido até " + this.pixAtual.d_expiracao.Value.ToString( "HH:mm" ) + ")";
			}
			this.lblStatus.ForeColor = Color.DimGray;
			this.lblStatus.Text = texto;
		}

		/// <summary> Polling: consulta o status do Pix até ser pago ou expirar. </summary>
		private async void tmrStatus_Tick( object sender, EventArgs e )
		{
			// Ticks after btnVoltar cleared the charge, or while a query is still pending, do
			// nothing.
			if ( this.pixAtual == null || this.consultando )
			{
				return;
			}

			this.consultando = true;
			try
			{
				ApiResponse response = await Task.Run( () => RenovacaoDao.ConsultarPix( this.pixAtual.id ) );
				// A failed query is ignored; the next tick simply retries.
				if ( !response.Success ) return;

				model.Customizado.PixRenovacao pix = (model.Customizado.PixRenovacao) response.data;
				// Statuses are compared exactly; any other value leaves the screen as it is and
				// polling goes on.
				if ( pix.s_status == "pago" )
				{
					this.pagamentoConfirmado( pix );
				}
				else if ( pix.s_status == "expirado" )
				{
					// Polling stops and the code, link and copy button are cleared so the expired
					// charge cannot be reused.
					this.tmrStatus.Enabled = false;
					this.lblStatus.ForeColor = Color.Firebrick;
					this.lblStatus.Text = "Este Pix expirou ou não foi concluído.";
					this.txtCopiaCola.Text = "";
					this.lnkInstrucoes.Visible = false;
					this.btnCopiar.Enabled = false;

					if ( this.picQrCode.Image != null )
					{
						this.picQrCode.Image = esmaecer( this.picQrCode.Image );
					}

					this.btnRegerar.Visible = true;
					// Brought to front because it lies over the QR image area.
					this.btnRegerar.BringToFront();
					this.exibirSituacaoLicenca();
				}
			}
			finally
			{
				this.consultando = false;
			}
		}

		/// <summary> Pagamento confirmado: atualiza a licença e encerra a tela com sucesso. </summary>
		private void pagamentoConfirmado( model.Customizado.PixRenovacao pix )
		{
			// Stopping the timer first keeps further ticks from querying again while the message
			// box is open.
			this.tmrStatus.Enabled = false;
			this.LicencaAtualizada = pix.licenca;

			string mensagem = ( pix.licenca != null )
				? " Sua licença é válida até " + pix.licenca.d_fim_vigencia.ToString( "dd/MM/yyyy" ) + "."
				: "";

			Utils.showInformation( "Pagamento confirmado! Obrigado." + mensagem );

			// Setting OK before Close makes the closing handler skip its pending-payment prompt.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void lnkInstrucoes_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			if ( !String.IsNullOrEmpty( this.pixAtual?.s_instrucoes_url ) )
			{
				System.Diagnostics.Process.Start( this.pixAtual.s_instrucoes_url );
			}
		}

		/// <summary> Gera um novo Pix do mesmo plano, reaproveitando a seleção do rádio. </summary>
		private async void btnRegerar_Click( object sender, EventArgs e )
		{
			// gerarPix reuses the radio still checked in the hidden plan list, so the same plan is
			// charged again.
			this.btnRegerar.Enabled = false;
			try
			{
				await this.gerarPix();
			}
			finally
			{
				this.btnRegerar.Enabled = true;
			}
		}

		private static Image esmaecer( Image original )
		{
			Bitmap copia = new Bitmap( original.Width, original.Height );
			using ( Graphics g = Graphics.FromImage( copia ) )
			using ( ImageAttributes attrs = new ImageAttributes() )
			{
				// An identity matrix except Matrix33, which scales alpha: an opaque pixel ends at
				// 15% opacity over the white background, leaving a faint copy.
				ColorMatrix matriz = new ColorMatrix();
				matriz.Matrix33 = 0.15f;
				attrs.SetColorMatrix( matriz );

				g.Clear( Color.White );
				g.DrawImage( original, new Rectangle( 0, 0, copia.Width, copia.Height ),
							 0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attrs );
			}
			return copia;
		}

		/// <summary> Ícone desenhado de recarga (arco + seta), para o botão "Gerar novo Pix". </summary>
		private static Bitmap iconeAtualizar( int tamanho, Color cor )
		{
			// For tamanho 36: pen 4 px, margin 7.2, arc box 21.6 px square, arrowhead length 7.92.
			Bitmap bmp = new Bitmap( tamanho, tamanho );
			using ( Graphics g = Graphics.FromImage( bmp ) )
			using ( Pen caneta = new Pen( cor, tamanho / 9f ) )
			using ( SolidBrush preenchimento = new SolidBrush( cor ) )
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;

				float margem = tamanho * 0.2f;
				RectangleF area = new RectangleF( margem, margem, tamanho - 2 * margem, tamanho - 2 * margem );

				// arco aberto desenhado no sentido horário a partir de 30°
				g.DrawArc( caneta, area, 30, 290 );

				// ponta da seta na extremidade do arco (em 320°, na direção horária)
				double anguloFim = 320 * Math.PI / 180;
				// The arc starts at 30° and sweeps 290°, so it ends at 320°; with y growing
				// downward, angles run clockwise, and cos/sin of 320° place that end on the circle
				// (radius 10.8 for 36 px).
				float raio = area.Width / 2f;
				PointF centro = new PointF( area.X + raio, area.Y + raio );
				PointF ponta = new PointF( centro.X + raio * (float) Math.Cos( anguloFim ),
										  centro.Y + raio * (float) Math.Sin( anguloFim ) );

				// tangente na direção do movimento horário = (-sen, cos)
				PointF tangente = new PointF( (float) -Math.Sin( anguloFim ), (float) Math.Cos( anguloFim ) );
				// The triangle's tip lies tamanhoSeta ahead along the tangent, and its base
				// corners lie 0.8 × tamanhoSeta to each side of the arc end.
				PointF perpendicular = new PointF( -tangente.Y, tangente.X );
				float tamanhoSeta = tamanho * 0.22f;

				g.FillPolygon( preenchimento, new[]
				{
					new PointF( ponta.X + tangente.X * tamanhoSeta, ponta.Y + tangente.Y * tamanhoSeta ),
					new PointF( ponta.X + perpendicular.X * tamanhoSeta * 0.8f, ponta.Y + perpendicular.Y * tamanhoSeta * 0.8f ),
					new PointF( ponta.X - perpendicular.X * tamanhoSeta * 0.8f, ponta.Y - perpendicular.Y * tamanhoSeta * 0.8f )
				} );
			}
			return bmp;
		}

		private void btnCopiar_Click( object sender, EventArgs e )
		{
			// After expiry the text is empty, so nothing is copied; the caption stays "Código
			// copiado!" until a new charge or return resets it.
			if ( !String.IsNullOrEmpty( this.txtCopiaCola.Text ) )
			{
				Clipboard.SetText( this.txtCopiaCola.Text );
				this.btnCopiar.Text = "Código copiado!";
			}
		}

		private void btnVoltar_Click( object sender, EventArgs e )
		{
			// Dropping the charge, not just hiding it, stops the tick work and the closing prompt
			// from treating it as pending.
			this.tmrStatus.Enabled = false;
			this.pixAtual = null;
			this.btnRegerar.Visible = false;
			this.btnCopiar.Enabled = true;
			this.picQrCode.Image = null;
			this.txtCopiaCola.Text = "";
			this.btnCopiar.Text = "Copiar código Pix";
			this.pnlPix.Visible = false;
			this.pnlPlanos.Visible = true;
			this.btnVoltar.Visible = false;
			this.exibirSituacaoLicenca();
		}

		private void btnFechar_Click( object sender, EventArgs e )
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void frmRenovacaoLicenca_KeyPress( object sender, KeyPressEventArgs e )
		{
			// 27 is Escape; KeyPreview lets the form see it first, and routing through the close
			// handler gives DialogResult.Cancel.
			if ( e.KeyChar == 27 )
			{
				this.btnFechar_Click( this.btnFechar, new EventArgs() );
			}
		}

		private void frmRenovacaoLicenca_FormClosing( object sender, FormClosingEventArgs e )
		{
			// Com Pix pendente (na tela de QR Code) o usuário pode ter acabado de pagar: evita
			// fechar de forma acidental.
			bool pagamentoPendente = this.DialogResult != DialogResult.OK
									 && this.pixAtual != null
									 && this.pnlPix.Visible
									 && this.tmrStatus.Enabled;

			if ( pagamentoPendente )
			{
				bool confirmou = Utils.showQuestion(
					"O pagamento ainda não foi confirmado." + Environment.NewLine + Environment.NewLine +
					"Se você já pagou, aguarde alguns segundos nesta tela. Caso feche, a renovação será aplicada automaticamente no próximo acesso." + Environment.NewLine + Environment.NewLine +
					"Deseja fechar esta tela mesmo assim?" );

				if ( !confirmou )
				{
					e.Cancel = true;
					// Clears the Cancel set by the close button, so the result reads as undecided
					// while the dialog stays open.
					this.DialogResult = DialogResult.None;
					return;
				}
			}

			// Every close that goes ahead stops polling, so no tick runs against a closed form.
			this.tmrStatus.Enabled = false;
		}
	}
}
