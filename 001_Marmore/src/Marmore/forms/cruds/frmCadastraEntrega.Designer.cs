namespace Marmore.forms.cruds
{
    partial class frmCadastraEntrega
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tbctrlDados = new frmCadastraEntrega.CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFiltroNome = new System.Windows.Forms.TextBox();
            this.btnDataMenos = new System.Windows.Forms.Button();
            this.lblDataInicio = new System.Windows.Forms.Label();
            this.dpDataInicio = new System.Windows.Forms.DateTimePicker();
            this.lblDataFim = new System.Windows.Forms.Label();
            this.dpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnDataMais = new System.Windows.Forms.Button();
            this.lvDados = new System.Windows.Forms.ListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.s_cliente = new System.Windows.Forms.ColumnHeader();
            this.d_data_entrega = new System.Windows.Forms.ColumnHeader();
            this.s_periodo_entrega = new System.Windows.Forms.ColumnHeader();
            this.s_endereco = new System.Windows.Forms.ColumnHeader();
            this.s_celular = new System.Windows.Forms.ColumnHeader();
            this.s_status_producao = new System.Windows.Forms.ColumnHeader();
            this.btnEntrega = new System.Windows.Forms.Button();
            this.btnAbrirPedido = new System.Windows.Forms.Button();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            this.grpbxFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlDados.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbctrlDados.Location = new System.Drawing.Point(0, 0);
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(1000, 560);
            this.tbctrlDados.Name = "tbctrlDados";
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.btnEntrega);
            this.tbpgListaConsulta.Controls.Add(this.btnAbrirPedido);
            this.tbpgListaConsulta.Controls.Add(this.btnAtualizar);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(992, 527);
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Controls.Add(this.btnDataMenos);
            this.grpbxFiltros.Controls.Add(this.lblDataInicio);
            this.grpbxFiltros.Controls.Add(this.dpDataInicio);
            this.grpbxFiltros.Controls.Add(this.lblDataFim);
            this.grpbxFiltros.Controls.Add(this.dpDataFim);
            this.grpbxFiltros.Controls.Add(this.btnDataMais);
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Size = new System.Drawing.Size(975, 76);
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            this.grpbxFiltros.Name = "grpbxFiltros";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 19);
            this.label10.Text = "Cliente";
            this.label10.Name = "label10";
            // 
            // txtFiltroNome
            // 
            this.txtFiltroNome.Location = new System.Drawing.Point(17, 39);
            this.txtFiltroNome.Size = new System.Drawing.Size(260, 25);
            this.txtFiltroNome.Name = "txtFiltroNome";
            this.txtFiltroNome.TextChanged += new System.EventHandler(this.txtFiltroNome_TextChanged);
            // 
            // btnDataMenos
            // 
            this.btnDataMenos.Location = new System.Drawing.Point(300, 37);
            this.btnDataMenos.Size = new System.Drawing.Size(120, 29);
            this.btnDataMenos.Text = "< Dia anterior";
            this.btnDataMenos.UseVisualStyleBackColor = true;
            this.btnDataMenos.Name = "btnDataMenos";
            this.btnDataMenos.Click += new System.EventHandler(this.btnDataMenos_Click);
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.Location = new System.Drawing.Point(430, 19);
            this.lblDataInicio.Text = "Entrega de";
            this.lblDataInicio.Name = "lblDataInicio";
            // 
            // dpDataInicio
            // 
            this.dpDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpDataInicio.Location = new System.Drawing.Point(433, 39);
            this.dpDataInicio.Size = new System.Drawing.Size(130, 25);
            this.dpDataInicio.Name = "dpDataInicio";
            this.dpDataInicio.ValueChanged += new System.EventHandler(this.dpData_ValueChanged);
            // 
            // lblDataFim
            // 
            this.lblDataFim.AutoSize = true;
            this.lblDataFim.Location = new System.Drawing.Point(573, 19);
            this.lblDataFim.Text = "até";
            this.lblDataFim.Name = "lblDataFim";
            // 
            // dpDataFim
            // 
            this.dpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpDataFim.Location = new System.Drawing.Point(576, 39);
            this.dpDataFim.Size = new System.Drawing.Size(130, 25);
            this.dpDataFim.Name = "dpDataFim";
            this.dpDataFim.ValueChanged += new System.EventHandler(this.dpData_ValueChanged);
            // 
            // btnDataMais
            // 
            this.btnDataMais.Location = new System.Drawing.Point(716, 37);
            this.btnDataMais.Size = new System.Drawing.Size(120, 29);
            this.btnDataMais.Text = "Próximo dia >";
            this.btnDataMais.UseVisualStyleBackColor = true;
            this.btnDataMais.Name = "btnDataMais";
            this.btnDataMais.Click += new System.EventHandler(this.btnDataMais_Click);
            // 
            // lvDados
            // 
            this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.s_cliente,
            this.d_data_entrega,
            this.s_periodo_entrega,
            this.s_endereco,
            this.s_celular,
            this.s_status_producao});
            this.lvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(9, 90);
            this.lvDados.MultiSelect = false;
            this.lvDados.Size = new System.Drawing.Size(974, 383);
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.Name = "lvDados";
            this.lvDados.SelectedIndexChanged += new System.EventHandler(this.lvDados_SelectedIndexChanged);
            this.lvDados.DoubleClick += new System.EventHandler(this.lvDados_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "Pedido";
            this.id.Width = 60;
            // 
            // s_cliente
            // 
            this.s_cliente.Text = "Cliente";
            this.s_cliente.Width = 200;
            // 
            // d_data_entrega
            // 
            this.d_data_entrega.Text = "Entrega";
            this.d_data_entrega.Width = 90;
            // 
            // s_periodo_entrega
            // 
            this.s_periodo_entrega.Text = "Período";
            this.s_periodo_entrega.Width = 80;
            // 
            // s_endereco
            // 
            this.s_endereco.Text = "Endereço de Entrega";
            this.s_endereco.Width = 310;
            // 
            // s_celular
            // 
            this.s_celular.Text = "Celular";
            this.s_celular.Width = 120;
            // 
            // s_status_producao
            // 
            this.s_status_producao.Text = "Produção";
            this.s_status_producao.Width = 110;
            // 
            // btnEntrega
            // 
            this.btnEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEntrega.Location = new System.Drawing.Point(9, 481);
            this.btnEntrega.Size = new System.Drawing.Size(121, 38);
            this.btnEntrega.Text = "Entrega";
            this.btnEntrega.UseVisualStyleBackColor = true;
            this.btnEntrega.Name = "btnEntrega";
            this.btnEntrega.Click += new System.EventHandler(this.btnEntrega_Click);
            // 
            // btnAbrirPedido
            // 
            this.btnAbrirPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbrirPedido.Location = new System.Drawing.Point(136, 481);
            this.btnAbrirPedido.Size = new System.Drawing.Size(121, 38);
            this.btnAbrirPedido.Text = "Abrir Pedido";
            this.btnAbrirPedido.UseVisualStyleBackColor = true;
            this.btnAbrirPedido.Name = "btnAbrirPedido";
            this.btnAbrirPedido.Click += new System.EventHandler(this.btnAbrirPedido_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Location = new System.Drawing.Point(263, 481);
            this.btnAtualizar.Size = new System.Drawing.Size(121, 38);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.Location = new System.Drawing.Point(862, 481);
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Name = "btnSair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // frmCadastraEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.tbctrlDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadastraEntrega";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entregas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastraEntrega_FormClosed);
            this.Load += new System.EventHandler(this.frmCadastraEntrega_Load);
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            this.tbctrlDados.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private frmCadastraEntrega.CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFiltroNome;
        private System.Windows.Forms.Button btnDataMenos;
        private System.Windows.Forms.Label lblDataInicio;
        private System.Windows.Forms.DateTimePicker dpDataInicio;
        private System.Windows.Forms.Label lblDataFim;
        private System.Windows.Forms.DateTimePicker dpDataFim;
        private System.Windows.Forms.Button btnDataMais;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader s_cliente;
        private System.Windows.Forms.ColumnHeader d_data_entrega;
        private System.Windows.Forms.ColumnHeader s_periodo_entrega;
        private System.Windows.Forms.ColumnHeader s_endereco;
        private System.Windows.Forms.ColumnHeader s_celular;
        private System.Windows.Forms.ColumnHeader s_status_producao;
        private System.Windows.Forms.Button btnEntrega;
        private System.Windows.Forms.Button btnAbrirPedido;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnSair;
    }
}
