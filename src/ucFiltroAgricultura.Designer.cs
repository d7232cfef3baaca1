namespace ExpAgrSus_Amazonia
{
    partial class ucFiltroAgricultura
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblProducaoV1 = new System.Windows.Forms.Label();
            this.cbProducao = new System.Windows.Forms.ComboBox();
            this.txtProducaoV1 = new System.Windows.Forms.TextBox();
            this.lblProducao = new System.Windows.Forms.Label();
            this.lblProducaoV2 = new System.Windows.Forms.Label();
            this.lblCultura = new System.Windows.Forms.Label();
            this.txtProducaoV2 = new System.Windows.Forms.TextBox();
            this.cbCulturaAgricola = new System.Windows.Forms.ComboBox();
            this.txtAreaPlantadaV2 = new System.Windows.Forms.TextBox();
            this.lblAreaPlantadaV1 = new System.Windows.Forms.Label();
            this.lblAreaPlantadaV2 = new System.Windows.Forms.Label();
            this.cbAreaPlantada = new System.Windows.Forms.ComboBox();
            this.lblAreaPlantada = new System.Windows.Forms.Label();
            this.txtAreaPlantadaV1 = new System.Windows.Forms.TextBox();
            this.txtAreaColhidaV2 = new System.Windows.Forms.TextBox();
            this.lblAreaColhidaV1 = new System.Windows.Forms.Label();
            this.lblAreaColhidaV2 = new System.Windows.Forms.Label();
            this.cbAreaColhida = new System.Windows.Forms.ComboBox();
            this.lblAreaColhida = new System.Windows.Forms.Label();
            this.txtAreaColhidaV1 = new System.Windows.Forms.TextBox();
            this.txtAreaPerdidaV2 = new System.Windows.Forms.TextBox();
            this.lblAreaPerdidaV1 = new System.Windows.Forms.Label();
            this.lblAreaPerdidaV2 = new System.Windows.Forms.Label();
            this.cbAreaPerdida = new System.Windows.Forms.ComboBox();
            this.lblAreaPerdida = new System.Windows.Forms.Label();
            this.txtAreaPerdidaV1 = new System.Windows.Forms.TextBox();
            this.txtValorProducaoV2 = new System.Windows.Forms.TextBox();
            this.lblValorProducaoV1 = new System.Windows.Forms.Label();
            this.lblValorProducaoV2 = new System.Windows.Forms.Label();
            this.cbValorProducao = new System.Windows.Forms.ComboBox();
            this.lblValorProducao = new System.Windows.Forms.Label();
            this.txtValorProducaoV1 = new System.Windows.Forms.TextBox();
            this.pProducao = new System.Windows.Forms.Panel();
            this.lblProducaoAmostragem = new System.Windows.Forms.Label();
            this.cbProducaoAmostragem = new System.Windows.Forms.ComboBox();
            this.pAreaPlantada = new System.Windows.Forms.Panel();
            this.pAreaColhida = new System.Windows.Forms.Panel();
            this.pAreaPerdida = new System.Windows.Forms.Panel();
            this.cbAreaPerdidaAmostragem = new System.Windows.Forms.ComboBox();
            this.lblAmostragemAreaPerdida = new System.Windows.Forms.Label();
            this.pValorProducao = new System.Windows.Forms.Panel();
            this.lblAmostragemValorProducao = new System.Windows.Forms.Label();
            this.cbValorProducaoAmostragem = new System.Windows.Forms.ComboBox();
            this.tlpFiltroAgricultura = new System.Windows.Forms.TableLayoutPanel();
            this.pCulturaAgricola = new System.Windows.Forms.Panel();
            this.pTipoCultura = new System.Windows.Forms.Panel();
            this.lblTipoCultura = new System.Windows.Forms.Label();
            this.cbTipoCultura = new System.Windows.Forms.ComboBox();
            this.gbProducao = new System.Windows.Forms.GroupBox();
            this.lblNotaAreaPerdida = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbIncrementoProducaoAmostragem = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIncrementoProducaoV1 = new System.Windows.Forms.TextBox();
            this.cbIncrementoProducao = new System.Windows.Forms.ComboBox();
            this.lblIncrementoProducaoV2 = new System.Windows.Forms.Label();
            this.lblIncrementoProducaoV1 = new System.Windows.Forms.Label();
            this.txtIncrementoProducaoV2 = new System.Windows.Forms.TextBox();
            this.btnRemoverFiltroProducao = new System.Windows.Forms.Button();
            this.btnNovoFiltroProducao = new System.Windows.Forms.Button();
            this.gbValorProducao = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cbIncrementoValorProducaoAmostragem = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIncrementoValorProducaoV2 = new System.Windows.Forms.TextBox();
            this.txtIncrementoValorProducaoV1 = new System.Windows.Forms.TextBox();
            this.lblIncrementoValorProducaoV1 = new System.Windows.Forms.Label();
            this.cbIncrementoValorProducao = new System.Windows.Forms.ComboBox();
            this.lblIncrementoValorProducaoV2 = new System.Windows.Forms.Label();
            this.gbAreaColhida = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbIncrementoAreaColhidaAmostragem = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbIncrementoAreaColhida = new System.Windows.Forms.ComboBox();
            this.txtIncrementoAreaColhidaV1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblIncrementoAreaColhidaV2 = new System.Windows.Forms.Label();
            this.lblIncrementoAreaColhidaV1 = new System.Windows.Forms.Label();
            this.txtIncrementoAreaColhidaV2 = new System.Windows.Forms.TextBox();
            this.gbAreaPlantada = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbIncrementoAreaPlantadaAmostragem = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtIncrementoAreaPlantadaV1 = new System.Windows.Forms.TextBox();
            this.cbIncrementoAreaPlantada = new System.Windows.Forms.ComboBox();
            this.lblIncrementoAreaPlantadaV2 = new System.Windows.Forms.Label();
            this.lblIncrementoAreaPlantadaV1 = new System.Windows.Forms.Label();
            this.txtIncrementoAreaPlantadaV2 = new System.Windows.Forms.TextBox();
            this.gbAreaPerdida = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pVariacaoAreaPlantada = new System.Windows.Forms.Panel();
            this.cbIncrementoAreaPerdidaAmostragem = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtIncrementoAreaPerdidaV1 = new System.Windows.Forms.TextBox();
            this.cbIncrementoAreaPerdida = new System.Windows.Forms.ComboBox();
            this.lblIncrementoAreaPerdidaV2 = new System.Windows.Forms.Label();
            this.lblIncrementoAreaPerdidaV1 = new System.Windows.Forms.Label();
            this.txtIncrementoAreaPerdidaV2 = new System.Windows.Forms.TextBox();
            this.pProducao.SuspendLayout();
            this.pAreaPlantada.SuspendLayout();
            this.pAreaColhida.SuspendLayout();
            this.pAreaPerdida.SuspendLayout();
            this.pValorProducao.SuspendLayout();
            this.tlpFiltroAgricultura.SuspendLayout();
            this.pCulturaAgricola.SuspendLayout();
            this.pTipoCultura.SuspendLayout();
            this.gbProducao.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbValorProducao.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbAreaColhida.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbAreaPlantada.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbAreaPerdida.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.pVariacaoAreaPlantada.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProducaoV1
            // 
            this.lblProducaoV1.AutoSize = true;
            this.lblProducaoV1.Location = new System.Drawing.Point(3, 60);
            this.lblProducaoV1.Name = "lblProducaoV1";
            this.lblProducaoV1.Size = new System.Drawing.Size(40, 13);
            this.lblProducaoV1.TabIndex = 2;
            this.lblProducaoV1.Text = "Valor 1";
            this.lblProducaoV1.Visible = false;
            // 
            // cbProducao
            // 
            this.cbProducao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProducao.DropDownWidth = 146;
            this.cbProducao.FormattingEnabled = true;
            this.cbProducao.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbProducao.Location = new System.Drawing.Point(62, 30);
            this.cbProducao.Name = "cbProducao";
            this.cbProducao.Size = new System.Drawing.Size(158, 21);
            this.cbProducao.TabIndex = 1;
            this.cbProducao.SelectedIndexChanged += new System.EventHandler(this.cbProducao_SelectedIndexChanged);
            // 
            // txtProducaoV1
            // 
            this.txtProducaoV1.Location = new System.Drawing.Point(62, 57);
            this.txtProducaoV1.Name = "txtProducaoV1";
            this.txtProducaoV1.Size = new System.Drawing.Size(158, 20);
            this.txtProducaoV1.TabIndex = 2;
            this.txtProducaoV1.Visible = false;
            // 
            // lblProducao
            // 
            this.lblProducao.AutoSize = true;
            this.lblProducao.Location = new System.Drawing.Point(3, 33);
            this.lblProducao.Name = "lblProducao";
            this.lblProducao.Size = new System.Drawing.Size(29, 13);
            this.lblProducao.TabIndex = 0;
            this.lblProducao.Text = "Filtro";
            // 
            // lblProducaoV2
            // 
            this.lblProducaoV2.AutoSize = true;
            this.lblProducaoV2.Location = new System.Drawing.Point(3, 86);
            this.lblProducaoV2.Name = "lblProducaoV2";
            this.lblProducaoV2.Size = new System.Drawing.Size(40, 13);
            this.lblProducaoV2.TabIndex = 4;
            this.lblProducaoV2.Text = "Valor 2";
            this.lblProducaoV2.Visible = false;
            // 
            // lblCultura
            // 
            this.lblCultura.AutoSize = true;
            this.lblCultura.Location = new System.Drawing.Point(3, 6);
            this.lblCultura.Name = "lblCultura";
            this.lblCultura.Size = new System.Drawing.Size(40, 13);
            this.lblCultura.TabIndex = 0;
            this.lblCultura.Text = "Cultura";
            // 
            // txtProducaoV2
            // 
            this.txtProducaoV2.Location = new System.Drawing.Point(62, 83);
            this.txtProducaoV2.Name = "txtProducaoV2";
            this.txtProducaoV2.Size = new System.Drawing.Size(158, 20);
            this.txtProducaoV2.TabIndex = 3;
            this.txtProducaoV2.Visible = false;
            // 
            // cbCulturaAgricola
            // 
            this.cbCulturaAgricola.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCulturaAgricola.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCulturaAgricola.FormattingEnabled = true;
            this.cbCulturaAgricola.Location = new System.Drawing.Point(87, 3);
            this.cbCulturaAgricola.Name = "cbCulturaAgricola";
            this.cbCulturaAgricola.Size = new System.Drawing.Size(136, 21);
            this.cbCulturaAgricola.TabIndex = 0;
            this.cbCulturaAgricola.TextChanged += new System.EventHandler(this.cbCulturaAgricola_TextChanged);
            // 
            // txtAreaPlantadaV2
            // 
            this.txtAreaPlantadaV2.Location = new System.Drawing.Point(62, 56);
            this.txtAreaPlantadaV2.Name = "txtAreaPlantadaV2";
            this.txtAreaPlantadaV2.Size = new System.Drawing.Size(158, 20);
            this.txtAreaPlantadaV2.TabIndex = 3;
            this.txtAreaPlantadaV2.Visible = false;
            // 
            // lblAreaPlantadaV1
            // 
            this.lblAreaPlantadaV1.AutoSize = true;
            this.lblAreaPlantadaV1.Location = new System.Drawing.Point(3, 33);
            this.lblAreaPlantadaV1.Name = "lblAreaPlantadaV1";
            this.lblAreaPlantadaV1.Size = new System.Drawing.Size(40, 13);
            this.lblAreaPlantadaV1.TabIndex = 2;
            this.lblAreaPlantadaV1.Text = "Valor 1";
            this.lblAreaPlantadaV1.Visible = false;
            // 
            // lblAreaPlantadaV2
            // 
            this.lblAreaPlantadaV2.AutoSize = true;
            this.lblAreaPlantadaV2.Location = new System.Drawing.Point(3, 59);
            this.lblAreaPlantadaV2.Name = "lblAreaPlantadaV2";
            this.lblAreaPlantadaV2.Size = new System.Drawing.Size(40, 13);
            this.lblAreaPlantadaV2.TabIndex = 4;
            this.lblAreaPlantadaV2.Text = "Valor 2";
            this.lblAreaPlantadaV2.Visible = false;
            // 
            // cbAreaPlantada
            // 
            this.cbAreaPlantada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAreaPlantada.DropDownWidth = 146;
            this.cbAreaPlantada.FormattingEnabled = true;
            this.cbAreaPlantada.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbAreaPlantada.Location = new System.Drawing.Point(62, 3);
            this.cbAreaPlantada.Name = "cbAreaPlantada";
            this.cbAreaPlantada.Size = new System.Drawing.Size(158, 21);
            this.cbAreaPlantada.TabIndex = 1;
            this.cbAreaPlantada.SelectedIndexChanged += new System.EventHandler(this.cbAreaPlantada_SelectedIndexChanged);
            // 
            // lblAreaPlantada
            // 
            this.lblAreaPlantada.AutoSize = true;
            this.lblAreaPlantada.Location = new System.Drawing.Point(3, 6);
            this.lblAreaPlantada.Name = "lblAreaPlantada";
            this.lblAreaPlantada.Size = new System.Drawing.Size(29, 13);
            this.lblAreaPlantada.TabIndex = 0;
            this.lblAreaPlantada.Text = "Filtro";
            // 
            // txtAreaPlantadaV1
            // 
            this.txtAreaPlantadaV1.Location = new System.Drawing.Point(62, 30);
            this.txtAreaPlantadaV1.Name = "txtAreaPlantadaV1";
            this.txtAreaPlantadaV1.Size = new System.Drawing.Size(158, 20);
            this.txtAreaPlantadaV1.TabIndex = 2;
            this.txtAreaPlantadaV1.Visible = false;
            // 
            // txtAreaColhidaV2
            // 
            this.txtAreaColhidaV2.Location = new System.Drawing.Point(57, 56);
            this.txtAreaColhidaV2.Name = "txtAreaColhidaV2";
            this.txtAreaColhidaV2.Size = new System.Drawing.Size(158, 20);
            this.txtAreaColhidaV2.TabIndex = 3;
            this.txtAreaColhidaV2.Visible = false;
            // 
            // lblAreaColhidaV1
            // 
            this.lblAreaColhidaV1.AutoSize = true;
            this.lblAreaColhidaV1.Location = new System.Drawing.Point(3, 33);
            this.lblAreaColhidaV1.Name = "lblAreaColhidaV1";
            this.lblAreaColhidaV1.Size = new System.Drawing.Size(40, 13);
            this.lblAreaColhidaV1.TabIndex = 2;
            this.lblAreaColhidaV1.Text = "Valor 1";
            this.lblAreaColhidaV1.Visible = false;
            // 
            // lblAreaColhidaV2
            // 
            this.lblAreaColhidaV2.AutoSize = true;
            this.lblAreaColhidaV2.Location = new System.Drawing.Point(3, 59);
            this.lblAreaColhidaV2.Name = "lblAreaColhidaV2";
            this.lblAreaColhidaV2.Size = new System.Drawing.Size(40, 13);
            this.lblAreaColhidaV2.TabIndex = 4;
            this.lblAreaColhidaV2.Text = "Valor 2";
            this.lblAreaColhidaV2.Visible = false;
            // 
            // cbAreaColhida
            // 
            this.cbAreaColhida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAreaColhida.DropDownWidth = 146;
            this.cbAreaColhida.FormattingEnabled = true;
            this.cbAreaColhida.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbAreaColhida.Location = new System.Drawing.Point(57, 3);
            this.cbAreaColhida.Name = "cbAreaColhida";
            this.cbAreaColhida.Size = new System.Drawing.Size(158, 21);
            this.cbAreaColhida.TabIndex = 1;
            this.cbAreaColhida.SelectedIndexChanged += new System.EventHandler(this.cbAreaColhida_SelectedIndexChanged);
            // 
            // lblAreaColhida
            // 
            this.lblAreaColhida.AutoSize = true;
            this.lblAreaColhida.Location = new System.Drawing.Point(3, 6);
            this.lblAreaColhida.Name = "lblAreaColhida";
            this.lblAreaColhida.Size = new System.Drawing.Size(29, 13);
            this.lblAreaColhida.TabIndex = 0;
            this.lblAreaColhida.Text = "Filtro";
            // 
            // txtAreaColhidaV1
            // 
            this.txtAreaColhidaV1.Location = new System.Drawing.Point(57, 30);
            this.txtAreaColhidaV1.Name = "txtAreaColhidaV1";
            this.txtAreaColhidaV1.Size = new System.Drawing.Size(158, 20);
            this.txtAreaColhidaV1.TabIndex = 2;
            this.txtAreaColhidaV1.Visible = false;
            // 
            // txtAreaPerdidaV2
            // 
            this.txtAreaPerdidaV2.Location = new System.Drawing.Point(57, 83);
            this.txtAreaPerdidaV2.Name = "txtAreaPerdidaV2";
            this.txtAreaPerdidaV2.Size = new System.Drawing.Size(158, 20);
            this.txtAreaPerdidaV2.TabIndex = 3;
            this.txtAreaPerdidaV2.Visible = false;
            // 
            // lblAreaPerdidaV1
            // 
            this.lblAreaPerdidaV1.AutoSize = true;
            this.lblAreaPerdidaV1.Location = new System.Drawing.Point(3, 60);
            this.lblAreaPerdidaV1.Name = "lblAreaPerdidaV1";
            this.lblAreaPerdidaV1.Size = new System.Drawing.Size(40, 13);
            this.lblAreaPerdidaV1.TabIndex = 2;
            this.lblAreaPerdidaV1.Text = "Valor 1";
            this.lblAreaPerdidaV1.Visible = false;
            // 
            // lblAreaPerdidaV2
            // 
            this.lblAreaPerdidaV2.AutoSize = true;
            this.lblAreaPerdidaV2.Location = new System.Drawing.Point(3, 86);
            this.lblAreaPerdidaV2.Name = "lblAreaPerdidaV2";
            this.lblAreaPerdidaV2.Size = new System.Drawing.Size(40, 13);
            this.lblAreaPerdidaV2.TabIndex = 4;
            this.lblAreaPerdidaV2.Text = "Valor 2";
            this.lblAreaPerdidaV2.Visible = false;
            // 
            // cbAreaPerdida
            // 
            this.cbAreaPerdida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAreaPerdida.DropDownWidth = 146;
            this.cbAreaPerdida.FormattingEnabled = true;
            this.cbAreaPerdida.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbAreaPerdida.Location = new System.Drawing.Point(57, 30);
            this.cbAreaPerdida.Name = "cbAreaPerdida";
            this.cbAreaPerdida.Size = new System.Drawing.Size(158, 21);
            this.cbAreaPerdida.TabIndex = 1;
            this.cbAreaPerdida.SelectedIndexChanged += new System.EventHandler(this.cbAreaPerdida_SelectedIndexChanged);
            // 
            // lblAreaPerdida
            // 
            this.lblAreaPerdida.AutoSize = true;
            this.lblAreaPerdida.Location = new System.Drawing.Point(3, 33);
            this.lblAreaPerdida.Name = "lblAreaPerdida";
            this.lblAreaPerdida.Size = new System.Drawing.Size(29, 13);
            this.lblAreaPerdida.TabIndex = 0;
            this.lblAreaPerdida.Text = "Filtro";
            // 
            // txtAreaPerdidaV1
            // 
            this.txtAreaPerdidaV1.Location = new System.Drawing.Point(57, 57);
            this.txtAreaPerdidaV1.Name = "txtAreaPerdidaV1";
            this.txtAreaPerdidaV1.Size = new System.Drawing.Size(158, 20);
            this.txtAreaPerdidaV1.TabIndex = 2;
            this.txtAreaPerdidaV1.Visible = false;
            // 
            // txtValorProducaoV2
            // 
            this.txtValorProducaoV2.Location = new System.Drawing.Point(57, 83);
            this.txtValorProducaoV2.Name = "txtValorProducaoV2";
            this.txtValorProducaoV2.Size = new System.Drawing.Size(158, 20);
            this.txtValorProducaoV2.TabIndex = 3;
            this.txtValorProducaoV2.Visible = false;
            // 
            // lblValorProducaoV1
            // 
            this.lblValorProducaoV1.AutoSize = true;
            this.lblValorProducaoV1.Location = new System.Drawing.Point(3, 60);
            this.lblValorProducaoV1.Name = "lblValorProducaoV1";
            this.lblValorProducaoV1.Size = new System.Drawing.Size(40, 13);
            this.lblValorProducaoV1.TabIndex = 2;
            this.lblValorProducaoV1.Text = "Valor 1";
            this.lblValorProducaoV1.Visible = false;
            // 
            // lblValorProducaoV2
            // 
            this.lblValorProducaoV2.AutoSize = true;
            this.lblValorProducaoV2.Location = new System.Drawing.Point(3, 86);
            this.lblValorProducaoV2.Name = "lblValorProducaoV2";
            this.lblValorProducaoV2.Size = new System.Drawing.Size(40, 13);
            this.lblValorProducaoV2.TabIndex = 4;
            this.lblValorProducaoV2.Text = "Valor 2";
            this.lblValorProducaoV2.Visible = false;
            // 
            // cbValorProducao
            // 
            this.cbValorProducao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValorProducao.DropDownWidth = 146;
            this.cbValorProducao.FormattingEnabled = true;
            this.cbValorProducao.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbValorProducao.Location = new System.Drawing.Point(57, 30);
            this.cbValorProducao.Name = "cbValorProducao";
            this.cbValorProducao.Size = new System.Drawing.Size(158, 21);
            this.cbValorProducao.TabIndex = 1;
            this.cbValorProducao.SelectedIndexChanged += new System.EventHandler(this.cbValorProducao_SelectedIndexChanged);
            // 
            // lblValorProducao
            // 
            this.lblValorProducao.AutoSize = true;
            this.lblValorProducao.Location = new System.Drawing.Point(3, 33);
            this.lblValorProducao.Name = "lblValorProducao";
            this.lblValorProducao.Size = new System.Drawing.Size(29, 13);
            this.lblValorProducao.TabIndex = 0;
            this.lblValorProducao.Text = "Filtro";
            // 
            // txtValorProducaoV1
            // 
            this.txtValorProducaoV1.Location = new System.Drawing.Point(57, 57);
            this.txtValorProducaoV1.Name = "txtValorProducaoV1";
            this.txtValorProducaoV1.Size = new System.Drawing.Size(158, 20);
            this.txtValorProducaoV1.TabIndex = 2;
            this.txtValorProducaoV1.Visible = false;
            // 
            // pProducao
            // 
            this.pProducao.AutoSize = true;
            this.pProducao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pProducao.Controls.Add(this.lblProducaoAmostragem);
            this.pProducao.Controls.Add(this.cbProducaoAmostragem);
            this.pProducao.Controls.Add(this.lblProducao);
            this.pProducao.Controls.Add(this.txtProducaoV1);
            this.pProducao.Controls.Add(this.cbProducao);
            this.pProducao.Controls.Add(this.lblProducaoV2);
            this.pProducao.Controls.Add(this.lblProducaoV1);
            this.pProducao.Controls.Add(this.txtProducaoV2);
            this.pProducao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pProducao.Location = new System.Drawing.Point(3, 16);
            this.pProducao.Name = "pProducao";
            this.pProducao.Size = new System.Drawing.Size(223, 106);
            this.pProducao.TabIndex = 1;
            // 
            // lblProducaoAmostragem
            // 
            this.lblProducaoAmostragem.AutoSize = true;
            this.lblProducaoAmostragem.Location = new System.Drawing.Point(3, 6);
            this.lblProducaoAmostragem.Name = "lblProducaoAmostragem";
            this.lblProducaoAmostragem.Size = new System.Drawing.Size(48, 13);
            this.lblProducaoAmostragem.TabIndex = 6;
            this.lblProducaoAmostragem.Text = "Amostrar";
            // 
            // cbProducaoAmostragem
            // 
            this.cbProducaoAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducaoAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducaoAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProducaoAmostragem.FormattingEnabled = true;
            this.cbProducaoAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período",
            "Total no período"});
            this.cbProducaoAmostragem.Location = new System.Drawing.Point(62, 3);
            this.cbProducaoAmostragem.Name = "cbProducaoAmostragem";
            this.cbProducaoAmostragem.Size = new System.Drawing.Size(158, 21);
            this.cbProducaoAmostragem.TabIndex = 0;
            // 
            // pAreaPlantada
            // 
            this.pAreaPlantada.AutoSize = true;
            this.pAreaPlantada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAreaPlantada.Controls.Add(this.lblAreaPlantada);
            this.pAreaPlantada.Controls.Add(this.txtAreaPlantadaV1);
            this.pAreaPlantada.Controls.Add(this.cbAreaPlantada);
            this.pAreaPlantada.Controls.Add(this.lblAreaPlantadaV2);
            this.pAreaPlantada.Controls.Add(this.lblAreaPlantadaV1);
            this.pAreaPlantada.Controls.Add(this.txtAreaPlantadaV2);
            this.pAreaPlantada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAreaPlantada.Location = new System.Drawing.Point(3, 16);
            this.pAreaPlantada.Name = "pAreaPlantada";
            this.pAreaPlantada.Size = new System.Drawing.Size(223, 106);
            this.pAreaPlantada.TabIndex = 3;
            // 
            // pAreaColhida
            // 
            this.pAreaColhida.AutoSize = true;
            this.pAreaColhida.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAreaColhida.Controls.Add(this.cbAreaColhida);
            this.pAreaColhida.Controls.Add(this.txtAreaColhidaV1);
            this.pAreaColhida.Controls.Add(this.lblAreaColhida);
            this.pAreaColhida.Controls.Add(this.lblAreaColhidaV2);
            this.pAreaColhida.Controls.Add(this.lblAreaColhidaV1);
            this.pAreaColhida.Controls.Add(this.txtAreaColhidaV2);
            this.pAreaColhida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAreaColhida.Location = new System.Drawing.Point(3, 16);
            this.pAreaColhida.Name = "pAreaColhida";
            this.pAreaColhida.Size = new System.Drawing.Size(218, 106);
            this.pAreaColhida.TabIndex = 4;
            // 
            // pAreaPerdida
            // 
            this.pAreaPerdida.AutoSize = true;
            this.pAreaPerdida.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAreaPerdida.Controls.Add(this.cbAreaPerdidaAmostragem);
            this.pAreaPerdida.Controls.Add(this.lblAmostragemAreaPerdida);
            this.pAreaPerdida.Controls.Add(this.lblAreaPerdida);
            this.pAreaPerdida.Controls.Add(this.txtAreaPerdidaV1);
            this.pAreaPerdida.Controls.Add(this.cbAreaPerdida);
            this.pAreaPerdida.Controls.Add(this.lblAreaPerdidaV2);
            this.pAreaPerdida.Controls.Add(this.lblAreaPerdidaV1);
            this.pAreaPerdida.Controls.Add(this.txtAreaPerdidaV2);
            this.pAreaPerdida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAreaPerdida.Location = new System.Drawing.Point(3, 16);
            this.pAreaPerdida.Name = "pAreaPerdida";
            this.pAreaPerdida.Size = new System.Drawing.Size(223, 106);
            this.pAreaPerdida.TabIndex = 6;
            // 
            // cbAreaPerdidaAmostragem
            // 
            this.cbAreaPerdidaAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAreaPerdidaAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAreaPerdidaAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAreaPerdidaAmostragem.FormattingEnabled = true;
            this.cbAreaPerdidaAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período",
            "Total no período"});
            this.cbAreaPerdidaAmostragem.Location = new System.Drawing.Point(57, 3);
            this.cbAreaPerdidaAmostragem.Name = "cbAreaPerdidaAmostragem";
            this.cbAreaPerdidaAmostragem.Size = new System.Drawing.Size(158, 21);
            this.cbAreaPerdidaAmostragem.TabIndex = 13;
            // 
            // lblAmostragemAreaPerdida
            // 
            this.lblAmostragemAreaPerdida.AutoSize = true;
            this.lblAmostragemAreaPerdida.Location = new System.Drawing.Point(3, 6);
            this.lblAmostragemAreaPerdida.Name = "lblAmostragemAreaPerdida";
            this.lblAmostragemAreaPerdida.Size = new System.Drawing.Size(48, 13);
            this.lblAmostragemAreaPerdida.TabIndex = 12;
            this.lblAmostragemAreaPerdida.Text = "Amostrar";
            // 
            // pValorProducao
            // 
            this.pValorProducao.AutoSize = true;
            this.pValorProducao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pValorProducao.Controls.Add(this.lblAmostragemValorProducao);
            this.pValorProducao.Controls.Add(this.cbValorProducaoAmostragem);
            this.pValorProducao.Controls.Add(this.lblValorProducao);
            this.pValorProducao.Controls.Add(this.txtValorProducaoV2);
            this.pValorProducao.Controls.Add(this.txtValorProducaoV1);
            this.pValorProducao.Controls.Add(this.lblValorProducaoV1);
            this.pValorProducao.Controls.Add(this.cbValorProducao);
            this.pValorProducao.Controls.Add(this.lblValorProducaoV2);
            this.pValorProducao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pValorProducao.Location = new System.Drawing.Point(3, 16);
            this.pValorProducao.Name = "pValorProducao";
            this.pValorProducao.Size = new System.Drawing.Size(218, 106);
            this.pValorProducao.TabIndex = 2;
            // 
            // lblAmostragemValorProducao
            // 
            this.lblAmostragemValorProducao.AutoSize = true;
            this.lblAmostragemValorProducao.Location = new System.Drawing.Point(3, 6);
            this.lblAmostragemValorProducao.Name = "lblAmostragemValorProducao";
            this.lblAmostragemValorProducao.Size = new System.Drawing.Size(48, 13);
            this.lblAmostragemValorProducao.TabIndex = 8;
            this.lblAmostragemValorProducao.Text = "Amostrar";
            // 
            // cbValorProducaoAmostragem
            // 
            this.cbValorProducaoAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbValorProducaoAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbValorProducaoAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValorProducaoAmostragem.FormattingEnabled = true;
            this.cbValorProducaoAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período",
            "Total no período"});
            this.cbValorProducaoAmostragem.Location = new System.Drawing.Point(57, 3);
            this.cbValorProducaoAmostragem.Name = "cbValorProducaoAmostragem";
            this.cbValorProducaoAmostragem.Size = new System.Drawing.Size(158, 21);
            this.cbValorProducaoAmostragem.TabIndex = 0;
            // 
            // tlpFiltroAgricultura
            // 
            this.tlpFiltroAgricultura.AutoSize = true;
            this.tlpFiltroAgricultura.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpFiltroAgricultura.ColumnCount = 4;
            this.tlpFiltroAgricultura.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFiltroAgricultura.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFiltroAgricultura.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFiltroAgricultura.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFiltroAgricultura.Controls.Add(this.pCulturaAgricola, 0, 1);
            this.tlpFiltroAgricultura.Controls.Add(this.pTipoCultura, 0, 0);
            this.tlpFiltroAgricultura.Controls.Add(this.gbProducao, 0, 2);
            this.tlpFiltroAgricultura.Controls.Add(this.lblNotaAreaPerdida, 0, 5);
            this.tlpFiltroAgricultura.Controls.Add(this.groupBox1, 1, 2);
            this.tlpFiltroAgricultura.Controls.Add(this.btnRemoverFiltroProducao, 3, 1);
            this.tlpFiltroAgricultura.Controls.Add(this.btnNovoFiltroProducao, 3, 0);
            this.tlpFiltroAgricultura.Controls.Add(this.gbValorProducao, 2, 2);
            this.tlpFiltroAgricultura.Controls.Add(this.groupBox2, 3, 2);
            this.tlpFiltroAgricultura.Controls.Add(this.gbAreaColhida, 2, 3);
            this.tlpFiltroAgricultura.Controls.Add(this.groupBox3, 3, 3);
            this.tlpFiltroAgricultura.Controls.Add(this.gbAreaPlantada, 0, 3);
            this.tlpFiltroAgricultura.Controls.Add(this.groupBox4, 1, 3);
            this.tlpFiltroAgricultura.Controls.Add(this.gbAreaPerdida, 0, 4);
            this.tlpFiltroAgricultura.Controls.Add(this.groupBox5, 1, 4);
            this.tlpFiltroAgricultura.Location = new System.Drawing.Point(0, 0);
            this.tlpFiltroAgricultura.Name = "tlpFiltroAgricultura";
            this.tlpFiltroAgricultura.RowCount = 6;
            this.tlpFiltroAgricultura.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFiltroAgricultura.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFiltroAgricultura.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFiltroAgricultura.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFiltroAgricultura.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFiltroAgricultura.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFiltroAgricultura.Size = new System.Drawing.Size(930, 485);
            this.tlpFiltroAgricultura.TabIndex = 0;
            // 
            // pCulturaAgricola
            // 
            this.pCulturaAgricola.AutoSize = true;
            this.pCulturaAgricola.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pCulturaAgricola.Controls.Add(this.lblCultura);
            this.pCulturaAgricola.Controls.Add(this.cbCulturaAgricola);
            this.pCulturaAgricola.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCulturaAgricola.Location = new System.Drawing.Point(3, 36);
            this.pCulturaAgricola.Name = "pCulturaAgricola";
            this.pCulturaAgricola.Size = new System.Drawing.Size(229, 27);
            this.pCulturaAgricola.TabIndex = 9;
            // 
            // pTipoCultura
            // 
            this.pTipoCultura.AutoSize = true;
            this.pTipoCultura.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pTipoCultura.Controls.Add(this.lblTipoCultura);
            this.pTipoCultura.Controls.Add(this.cbTipoCultura);
            this.pTipoCultura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTipoCultura.Location = new System.Drawing.Point(3, 3);
            this.pTipoCultura.Name = "pTipoCultura";
            this.pTipoCultura.Size = new System.Drawing.Size(229, 27);
            this.pTipoCultura.TabIndex = 11;
            // 
            // lblTipoCultura
            // 
            this.lblTipoCultura.AutoSize = true;
            this.lblTipoCultura.Location = new System.Drawing.Point(3, 6);
            this.lblTipoCultura.Name = "lblTipoCultura";
            this.lblTipoCultura.Size = new System.Drawing.Size(78, 13);
            this.lblTipoCultura.TabIndex = 0;
            this.lblTipoCultura.Text = "Tipo de cultura";
            // 
            // cbTipoCultura
            // 
            this.cbTipoCultura.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTipoCultura.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTipoCultura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoCultura.FormattingEnabled = true;
            this.cbTipoCultura.Items.AddRange(new object[] {
            "Temporária",
            "Permanente",
            "Todas"});
            this.cbTipoCultura.Location = new System.Drawing.Point(87, 3);
            this.cbTipoCultura.Name = "cbTipoCultura";
            this.cbTipoCultura.Size = new System.Drawing.Size(136, 21);
            this.cbTipoCultura.TabIndex = 0;
            this.cbTipoCultura.SelectedIndexChanged += new System.EventHandler(this.cbTipoCultura_SelectedIndexChanged);
            // 
            // gbProducao
            // 
            this.gbProducao.AutoSize = true;
            this.gbProducao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbProducao.Controls.Add(this.pProducao);
            this.gbProducao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProducao.Location = new System.Drawing.Point(3, 69);
            this.gbProducao.Name = "gbProducao";
            this.gbProducao.Size = new System.Drawing.Size(229, 125);
            this.gbProducao.TabIndex = 13;
            this.gbProducao.TabStop = false;
            this.gbProducao.Text = "Produção (tonelada)";
            // 
            // lblNotaAreaPerdida
            // 
            this.lblNotaAreaPerdida.AutoSize = true;
            this.lblNotaAreaPerdida.Location = new System.Drawing.Point(3, 459);
            this.lblNotaAreaPerdida.Name = "lblNotaAreaPerdida";
            this.lblNotaAreaPerdida.Size = new System.Drawing.Size(164, 26);
            this.lblNotaAreaPerdida.TabIndex = 6;
            this.lblNotaAreaPerdida.Text = "*Diferença entre a área plantada \r\ne a área colhida";
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(238, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(229, 125);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Variação anual da produção (tonelada)";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbIncrementoProducaoAmostragem);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtIncrementoProducaoV1);
            this.panel1.Controls.Add(this.cbIncrementoProducao);
            this.panel1.Controls.Add(this.lblIncrementoProducaoV2);
            this.panel1.Controls.Add(this.lblIncrementoProducaoV1);
            this.panel1.Controls.Add(this.txtIncrementoProducaoV2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 106);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Amostrar";
            // 
            // cbIncrementoProducaoAmostragem
            // 
            this.cbIncrementoProducaoAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIncrementoProducaoAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIncrementoProducaoAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoProducaoAmostragem.FormattingEnabled = true;
            this.cbIncrementoProducaoAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período",
            "Total no período"});
            this.cbIncrementoProducaoAmostragem.Location = new System.Drawing.Point(62, 3);
            this.cbIncrementoProducaoAmostragem.Name = "cbIncrementoProducaoAmostragem";
            this.cbIncrementoProducaoAmostragem.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoProducaoAmostragem.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Filtro";
            // 
            // txtIncrementoProducaoV1
            // 
            this.txtIncrementoProducaoV1.Location = new System.Drawing.Point(62, 57);
            this.txtIncrementoProducaoV1.Name = "txtIncrementoProducaoV1";
            this.txtIncrementoProducaoV1.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoProducaoV1.TabIndex = 2;
            this.txtIncrementoProducaoV1.Visible = false;
            // 
            // cbIncrementoProducao
            // 
            this.cbIncrementoProducao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoProducao.DropDownWidth = 146;
            this.cbIncrementoProducao.FormattingEnabled = true;
            this.cbIncrementoProducao.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbIncrementoProducao.Location = new System.Drawing.Point(62, 30);
            this.cbIncrementoProducao.Name = "cbIncrementoProducao";
            this.cbIncrementoProducao.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoProducao.TabIndex = 1;
            this.cbIncrementoProducao.SelectedIndexChanged += new System.EventHandler(this.cbIncrementoProducao_SelectedIndexChanged);
            // 
            // lblIncrementoProducaoV2
            // 
            this.lblIncrementoProducaoV2.AutoSize = true;
            this.lblIncrementoProducaoV2.Location = new System.Drawing.Point(3, 86);
            this.lblIncrementoProducaoV2.Name = "lblIncrementoProducaoV2";
            this.lblIncrementoProducaoV2.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoProducaoV2.TabIndex = 4;
            this.lblIncrementoProducaoV2.Text = "Valor 2";
            this.lblIncrementoProducaoV2.Visible = false;
            // 
            // lblIncrementoProducaoV1
            // 
            this.lblIncrementoProducaoV1.AutoSize = true;
            this.lblIncrementoProducaoV1.Location = new System.Drawing.Point(3, 60);
            this.lblIncrementoProducaoV1.Name = "lblIncrementoProducaoV1";
            this.lblIncrementoProducaoV1.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoProducaoV1.TabIndex = 2;
            this.lblIncrementoProducaoV1.Text = "Valor 1";
            this.lblIncrementoProducaoV1.Visible = false;
            // 
            // txtIncrementoProducaoV2
            // 
            this.txtIncrementoProducaoV2.Location = new System.Drawing.Point(62, 83);
            this.txtIncrementoProducaoV2.Name = "txtIncrementoProducaoV2";
            this.txtIncrementoProducaoV2.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoProducaoV2.TabIndex = 3;
            this.txtIncrementoProducaoV2.Visible = false;
            // 
            // btnRemoverFiltroProducao
            // 
            this.btnRemoverFiltroProducao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverFiltroProducao.AutoSize = true;
            this.btnRemoverFiltroProducao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRemoverFiltroProducao.Location = new System.Drawing.Point(845, 40);
            this.btnRemoverFiltroProducao.Name = "btnRemoverFiltroProducao";
            this.btnRemoverFiltroProducao.Size = new System.Drawing.Size(82, 23);
            this.btnRemoverFiltroProducao.TabIndex = 8;
            this.btnRemoverFiltroProducao.Text = "Remover filtro";
            this.btnRemoverFiltroProducao.UseVisualStyleBackColor = true;
            this.btnRemoverFiltroProducao.Visible = false;
            // 
            // btnNovoFiltroProducao
            // 
            this.btnNovoFiltroProducao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovoFiltroProducao.AutoSize = true;
            this.btnNovoFiltroProducao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnNovoFiltroProducao.Location = new System.Drawing.Point(844, 7);
            this.btnNovoFiltroProducao.Name = "btnNovoFiltroProducao";
            this.btnNovoFiltroProducao.Size = new System.Drawing.Size(83, 23);
            this.btnNovoFiltroProducao.TabIndex = 12;
            this.btnNovoFiltroProducao.Text = "Adicionar filtro";
            this.btnNovoFiltroProducao.UseVisualStyleBackColor = true;
            // 
            // gbValorProducao
            // 
            this.gbValorProducao.AutoSize = true;
            this.gbValorProducao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbValorProducao.Controls.Add(this.pValorProducao);
            this.gbValorProducao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbValorProducao.Location = new System.Drawing.Point(473, 69);
            this.gbValorProducao.Name = "gbValorProducao";
            this.gbValorProducao.Size = new System.Drawing.Size(224, 125);
            this.gbValorProducao.TabIndex = 16;
            this.gbValorProducao.TabStop = false;
            this.gbValorProducao.Text = "Valor da produção (R$)";
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(703, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 125);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Variação anual do valor da produção (R$)";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cbIncrementoValorProducaoAmostragem);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtIncrementoValorProducaoV2);
            this.panel2.Controls.Add(this.txtIncrementoValorProducaoV1);
            this.panel2.Controls.Add(this.lblIncrementoValorProducaoV1);
            this.panel2.Controls.Add(this.cbIncrementoValorProducao);
            this.panel2.Controls.Add(this.lblIncrementoValorProducaoV2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(218, 106);
            this.panel2.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Amostrar";
            // 
            // cbIncrementoValorProducaoAmostragem
            // 
            this.cbIncrementoValorProducaoAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIncrementoValorProducaoAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIncrementoValorProducaoAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoValorProducaoAmostragem.FormattingEnabled = true;
            this.cbIncrementoValorProducaoAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período",
            "Total no período"});
            this.cbIncrementoValorProducaoAmostragem.Location = new System.Drawing.Point(57, 3);
            this.cbIncrementoValorProducaoAmostragem.Name = "cbIncrementoValorProducaoAmostragem";
            this.cbIncrementoValorProducaoAmostragem.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoValorProducaoAmostragem.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Filtro";
            // 
            // txtIncrementoValorProducaoV2
            // 
            this.txtIncrementoValorProducaoV2.Location = new System.Drawing.Point(57, 83);
            this.txtIncrementoValorProducaoV2.Name = "txtIncrementoValorProducaoV2";
            this.txtIncrementoValorProducaoV2.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoValorProducaoV2.TabIndex = 3;
            this.txtIncrementoValorProducaoV2.Visible = false;
            // 
            // txtIncrementoValorProducaoV1
            // 
            this.txtIncrementoValorProducaoV1.Location = new System.Drawing.Point(57, 57);
            this.txtIncrementoValorProducaoV1.Name = "txtIncrementoValorProducaoV1";
            this.txtIncrementoValorProducaoV1.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoValorProducaoV1.TabIndex = 2;
            this.txtIncrementoValorProducaoV1.Visible = false;
            // 
            // lblIncrementoValorProducaoV1
            // 
            this.lblIncrementoValorProducaoV1.AutoSize = true;
            this.lblIncrementoValorProducaoV1.Location = new System.Drawing.Point(3, 60);
            this.lblIncrementoValorProducaoV1.Name = "lblIncrementoValorProducaoV1";
            this.lblIncrementoValorProducaoV1.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoValorProducaoV1.TabIndex = 2;
            this.lblIncrementoValorProducaoV1.Text = "Valor 1";
            this.lblIncrementoValorProducaoV1.Visible = false;
            // 
            // cbIncrementoValorProducao
            // 
            this.cbIncrementoValorProducao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoValorProducao.DropDownWidth = 146;
            this.cbIncrementoValorProducao.FormattingEnabled = true;
            this.cbIncrementoValorProducao.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbIncrementoValorProducao.Location = new System.Drawing.Point(57, 30);
            this.cbIncrementoValorProducao.Name = "cbIncrementoValorProducao";
            this.cbIncrementoValorProducao.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoValorProducao.TabIndex = 1;
            this.cbIncrementoValorProducao.SelectedIndexChanged += new System.EventHandler(this.cbIncrementoValorProducao_SelectedIndexChanged);
            // 
            // lblIncrementoValorProducaoV2
            // 
            this.lblIncrementoValorProducaoV2.AutoSize = true;
            this.lblIncrementoValorProducaoV2.Location = new System.Drawing.Point(3, 86);
            this.lblIncrementoValorProducaoV2.Name = "lblIncrementoValorProducaoV2";
            this.lblIncrementoValorProducaoV2.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoValorProducaoV2.TabIndex = 4;
            this.lblIncrementoValorProducaoV2.Text = "Valor 2";
            this.lblIncrementoValorProducaoV2.Visible = false;
            // 
            // gbAreaColhida
            // 
            this.gbAreaColhida.AutoSize = true;
            this.gbAreaColhida.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbAreaColhida.Controls.Add(this.pAreaColhida);
            this.gbAreaColhida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAreaColhida.Location = new System.Drawing.Point(473, 200);
            this.gbAreaColhida.Name = "gbAreaColhida";
            this.gbAreaColhida.Size = new System.Drawing.Size(224, 125);
            this.gbAreaColhida.TabIndex = 17;
            this.gbAreaColhida.TabStop = false;
            this.gbAreaColhida.Text = "Área colhida (hectare)";
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(703, 200);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 125);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Variação anual da área colhida (hectare)";
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.cbIncrementoAreaColhidaAmostragem);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.cbIncrementoAreaColhida);
            this.panel3.Controls.Add(this.txtIncrementoAreaColhidaV1);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.lblIncrementoAreaColhidaV2);
            this.panel3.Controls.Add(this.lblIncrementoAreaColhidaV1);
            this.panel3.Controls.Add(this.txtIncrementoAreaColhidaV2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(218, 106);
            this.panel3.TabIndex = 4;
            // 
            // cbIncrementoAreaColhidaAmostragem
            // 
            this.cbIncrementoAreaColhidaAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIncrementoAreaColhidaAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIncrementoAreaColhidaAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoAreaColhidaAmostragem.FormattingEnabled = true;
            this.cbIncrementoAreaColhidaAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período"});
            this.cbIncrementoAreaColhidaAmostragem.Location = new System.Drawing.Point(57, 3);
            this.cbIncrementoAreaColhidaAmostragem.Name = "cbIncrementoAreaColhidaAmostragem";
            this.cbIncrementoAreaColhidaAmostragem.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoAreaColhidaAmostragem.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Amostrar";
            // 
            // cbIncrementoAreaColhida
            // 
            this.cbIncrementoAreaColhida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoAreaColhida.DropDownWidth = 146;
            this.cbIncrementoAreaColhida.FormattingEnabled = true;
            this.cbIncrementoAreaColhida.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbIncrementoAreaColhida.Location = new System.Drawing.Point(57, 30);
            this.cbIncrementoAreaColhida.Name = "cbIncrementoAreaColhida";
            this.cbIncrementoAreaColhida.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoAreaColhida.TabIndex = 1;
            this.cbIncrementoAreaColhida.SelectedIndexChanged += new System.EventHandler(this.cbIncrementoAreaColhida_SelectedIndexChanged);
            // 
            // txtIncrementoAreaColhidaV1
            // 
            this.txtIncrementoAreaColhidaV1.Location = new System.Drawing.Point(57, 57);
            this.txtIncrementoAreaColhidaV1.Name = "txtIncrementoAreaColhidaV1";
            this.txtIncrementoAreaColhidaV1.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoAreaColhidaV1.TabIndex = 2;
            this.txtIncrementoAreaColhidaV1.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Filtro";
            // 
            // lblIncrementoAreaColhidaV2
            // 
            this.lblIncrementoAreaColhidaV2.AutoSize = true;
            this.lblIncrementoAreaColhidaV2.Location = new System.Drawing.Point(3, 86);
            this.lblIncrementoAreaColhidaV2.Name = "lblIncrementoAreaColhidaV2";
            this.lblIncrementoAreaColhidaV2.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoAreaColhidaV2.TabIndex = 4;
            this.lblIncrementoAreaColhidaV2.Text = "Valor 2";
            this.lblIncrementoAreaColhidaV2.Visible = false;
            // 
            // lblIncrementoAreaColhidaV1
            // 
            this.lblIncrementoAreaColhidaV1.AutoSize = true;
            this.lblIncrementoAreaColhidaV1.Location = new System.Drawing.Point(3, 60);
            this.lblIncrementoAreaColhidaV1.Name = "lblIncrementoAreaColhidaV1";
            this.lblIncrementoAreaColhidaV1.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoAreaColhidaV1.TabIndex = 2;
            this.lblIncrementoAreaColhidaV1.Text = "Valor 1";
            this.lblIncrementoAreaColhidaV1.Visible = false;
            // 
            // txtIncrementoAreaColhidaV2
            // 
            this.txtIncrementoAreaColhidaV2.Location = new System.Drawing.Point(57, 83);
            this.txtIncrementoAreaColhidaV2.Name = "txtIncrementoAreaColhidaV2";
            this.txtIncrementoAreaColhidaV2.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoAreaColhidaV2.TabIndex = 3;
            this.txtIncrementoAreaColhidaV2.Visible = false;
            // 
            // gbAreaPlantada
            // 
            this.gbAreaPlantada.AutoSize = true;
            this.gbAreaPlantada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbAreaPlantada.Controls.Add(this.pAreaPlantada);
            this.gbAreaPlantada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAreaPlantada.Location = new System.Drawing.Point(3, 200);
            this.gbAreaPlantada.Name = "gbAreaPlantada";
            this.gbAreaPlantada.Size = new System.Drawing.Size(229, 125);
            this.gbAreaPlantada.TabIndex = 14;
            this.gbAreaPlantada.TabStop = false;
            this.gbAreaPlantada.Text = "Área plantada (hectare)";
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox4.Controls.Add(this.panel4);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(238, 200);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(229, 125);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Variação anual da área plantada (hectare)";
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel4.Controls.Add(this.cbIncrementoAreaPlantadaAmostragem);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.txtIncrementoAreaPlantadaV1);
            this.panel4.Controls.Add(this.cbIncrementoAreaPlantada);
            this.panel4.Controls.Add(this.lblIncrementoAreaPlantadaV2);
            this.panel4.Controls.Add(this.lblIncrementoAreaPlantadaV1);
            this.panel4.Controls.Add(this.txtIncrementoAreaPlantadaV2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(223, 106);
            this.panel4.TabIndex = 3;
            // 
            // cbIncrementoAreaPlantadaAmostragem
            // 
            this.cbIncrementoAreaPlantadaAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIncrementoAreaPlantadaAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIncrementoAreaPlantadaAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoAreaPlantadaAmostragem.FormattingEnabled = true;
            this.cbIncrementoAreaPlantadaAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período"});
            this.cbIncrementoAreaPlantadaAmostragem.Location = new System.Drawing.Point(62, 3);
            this.cbIncrementoAreaPlantadaAmostragem.Name = "cbIncrementoAreaPlantadaAmostragem";
            this.cbIncrementoAreaPlantadaAmostragem.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoAreaPlantadaAmostragem.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Amostrar";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Filtro";
            // 
            // txtIncrementoAreaPlantadaV1
            // 
            this.txtIncrementoAreaPlantadaV1.Location = new System.Drawing.Point(62, 57);
            this.txtIncrementoAreaPlantadaV1.Name = "txtIncrementoAreaPlantadaV1";
            this.txtIncrementoAreaPlantadaV1.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoAreaPlantadaV1.TabIndex = 2;
            this.txtIncrementoAreaPlantadaV1.Visible = false;
            // 
            // cbIncrementoAreaPlantada
            // 
            this.cbIncrementoAreaPlantada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoAreaPlantada.DropDownWidth = 146;
            this.cbIncrementoAreaPlantada.FormattingEnabled = true;
            this.cbIncrementoAreaPlantada.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbIncrementoAreaPlantada.Location = new System.Drawing.Point(62, 30);
            this.cbIncrementoAreaPlantada.Name = "cbIncrementoAreaPlantada";
            this.cbIncrementoAreaPlantada.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoAreaPlantada.TabIndex = 1;
            this.cbIncrementoAreaPlantada.SelectedIndexChanged += new System.EventHandler(this.cbIncrementoAreaPlantada_SelectedIndexChanged);
            // 
            // lblIncrementoAreaPlantadaV2
            // 
            this.lblIncrementoAreaPlantadaV2.AutoSize = true;
            this.lblIncrementoAreaPlantadaV2.Location = new System.Drawing.Point(3, 86);
            this.lblIncrementoAreaPlantadaV2.Name = "lblIncrementoAreaPlantadaV2";
            this.lblIncrementoAreaPlantadaV2.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoAreaPlantadaV2.TabIndex = 4;
            this.lblIncrementoAreaPlantadaV2.Text = "Valor 2";
            this.lblIncrementoAreaPlantadaV2.Visible = false;
            // 
            // lblIncrementoAreaPlantadaV1
            // 
            this.lblIncrementoAreaPlantadaV1.AutoSize = true;
            this.lblIncrementoAreaPlantadaV1.Location = new System.Drawing.Point(3, 60);
            this.lblIncrementoAreaPlantadaV1.Name = "lblIncrementoAreaPlantadaV1";
            this.lblIncrementoAreaPlantadaV1.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoAreaPlantadaV1.TabIndex = 2;
            this.lblIncrementoAreaPlantadaV1.Text = "Valor 1";
            this.lblIncrementoAreaPlantadaV1.Visible = false;
            // 
            // txtIncrementoAreaPlantadaV2
            // 
            this.txtIncrementoAreaPlantadaV2.Location = new System.Drawing.Point(62, 83);
            this.txtIncrementoAreaPlantadaV2.Name = "txtIncrementoAreaPlantadaV2";
            this.txtIncrementoAreaPlantadaV2.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoAreaPlantadaV2.TabIndex = 3;
            this.txtIncrementoAreaPlantadaV2.Visible = false;
            // 
            // gbAreaPerdida
            // 
            this.gbAreaPerdida.AutoSize = true;
            this.gbAreaPerdida.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbAreaPerdida.Controls.Add(this.pAreaPerdida);
            this.gbAreaPerdida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAreaPerdida.Location = new System.Drawing.Point(3, 331);
            this.gbAreaPerdida.Name = "gbAreaPerdida";
            this.gbAreaPerdida.Size = new System.Drawing.Size(229, 125);
            this.gbAreaPerdida.TabIndex = 18;
            this.gbAreaPerdida.TabStop = false;
            this.gbAreaPerdida.Text = "*Área perdida (hectare)";
            // 
            // groupBox5
            // 
            this.groupBox5.AutoSize = true;
            this.groupBox5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox5.Controls.Add(this.pVariacaoAreaPlantada);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(238, 331);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(229, 125);
            this.groupBox5.TabIndex = 23;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "*Variação anual da área perdida (hectare)";
            // 
            // pVariacaoAreaPlantada
            // 
            this.pVariacaoAreaPlantada.AutoSize = true;
            this.pVariacaoAreaPlantada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pVariacaoAreaPlantada.Controls.Add(this.cbIncrementoAreaPerdidaAmostragem);
            this.pVariacaoAreaPlantada.Controls.Add(this.label17);
            this.pVariacaoAreaPlantada.Controls.Add(this.label18);
            this.pVariacaoAreaPlantada.Controls.Add(this.txtIncrementoAreaPerdidaV1);
            this.pVariacaoAreaPlantada.Controls.Add(this.cbIncrementoAreaPerdida);
            this.pVariacaoAreaPlantada.Controls.Add(this.lblIncrementoAreaPerdidaV2);
            this.pVariacaoAreaPlantada.Controls.Add(this.lblIncrementoAreaPerdidaV1);
            this.pVariacaoAreaPlantada.Controls.Add(this.txtIncrementoAreaPerdidaV2);
            this.pVariacaoAreaPlantada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pVariacaoAreaPlantada.Location = new System.Drawing.Point(3, 16);
            this.pVariacaoAreaPlantada.Name = "pVariacaoAreaPlantada";
            this.pVariacaoAreaPlantada.Size = new System.Drawing.Size(223, 106);
            this.pVariacaoAreaPlantada.TabIndex = 6;
            // 
            // cbIncrementoAreaPerdidaAmostragem
            // 
            this.cbIncrementoAreaPerdidaAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIncrementoAreaPerdidaAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIncrementoAreaPerdidaAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoAreaPerdidaAmostragem.FormattingEnabled = true;
            this.cbIncrementoAreaPerdidaAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período",
            "Total no período"});
            this.cbIncrementoAreaPerdidaAmostragem.Location = new System.Drawing.Point(57, 3);
            this.cbIncrementoAreaPerdidaAmostragem.Name = "cbIncrementoAreaPerdidaAmostragem";
            this.cbIncrementoAreaPerdidaAmostragem.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoAreaPerdidaAmostragem.TabIndex = 13;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "Amostrar";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Filtro";
            // 
            // txtIncrementoAreaPerdidaV1
            // 
            this.txtIncrementoAreaPerdidaV1.Location = new System.Drawing.Point(57, 57);
            this.txtIncrementoAreaPerdidaV1.Name = "txtIncrementoAreaPerdidaV1";
            this.txtIncrementoAreaPerdidaV1.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoAreaPerdidaV1.TabIndex = 2;
            this.txtIncrementoAreaPerdidaV1.Visible = false;
            // 
            // cbIncrementoAreaPerdida
            // 
            this.cbIncrementoAreaPerdida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncrementoAreaPerdida.DropDownWidth = 146;
            this.cbIncrementoAreaPerdida.FormattingEnabled = true;
            this.cbIncrementoAreaPerdida.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbIncrementoAreaPerdida.Location = new System.Drawing.Point(57, 30);
            this.cbIncrementoAreaPerdida.Name = "cbIncrementoAreaPerdida";
            this.cbIncrementoAreaPerdida.Size = new System.Drawing.Size(158, 21);
            this.cbIncrementoAreaPerdida.TabIndex = 1;
            this.cbIncrementoAreaPerdida.SelectedIndexChanged += new System.EventHandler(this.cbIncrementoAreaPerdida_SelectedIndexChanged);
            // 
            // lblIncrementoAreaPerdidaV2
            // 
            this.lblIncrementoAreaPerdidaV2.AutoSize = true;
            this.lblIncrementoAreaPerdidaV2.Location = new System.Drawing.Point(3, 86);
            this.lblIncrementoAreaPerdidaV2.Name = "lblIncrementoAreaPerdidaV2";
            this.lblIncrementoAreaPerdidaV2.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoAreaPerdidaV2.TabIndex = 4;
            this.lblIncrementoAreaPerdidaV2.Text = "Valor 2";
            this.lblIncrementoAreaPerdidaV2.Visible = false;
            // 
            // lblIncrementoAreaPerdidaV1
            // 
            this.lblIncrementoAreaPerdidaV1.AutoSize = true;
            this.lblIncrementoAreaPerdidaV1.Location = new System.Drawing.Point(3, 60);
            this.lblIncrementoAreaPerdidaV1.Name = "lblIncrementoAreaPerdidaV1";
            this.lblIncrementoAreaPerdidaV1.Size = new System.Drawing.Size(40, 13);
            this.lblIncrementoAreaPerdidaV1.TabIndex = 2;
            this.lblIncrementoAreaPerdidaV1.Text = "Valor 1";
            this.lblIncrementoAreaPerdidaV1.Visible = false;
            // 
            // txtIncrementoAreaPerdidaV2
            // 
            this.txtIncrementoAreaPerdidaV2.Location = new System.Drawing.Point(57, 83);
            this.txtIncrementoAreaPerdidaV2.Name = "txtIncrementoAreaPerdidaV2";
            this.txtIncrementoAreaPerdidaV2.Size = new System.Drawing.Size(158, 20);
            this.txtIncrementoAreaPerdidaV2.TabIndex = 3;
            this.txtIncrementoAreaPerdidaV2.Visible = false;
            // 
            // ucFiltroAgricultura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tlpFiltroAgricultura);
            this.Name = "ucFiltroAgricultura";
            this.Size = new System.Drawing.Size(933, 488);
            this.Load += new System.EventHandler(this.ucFiltroAgricultura_Load);
            this.pProducao.ResumeLayout(false);
            this.pProducao.PerformLayout();
            this.pAreaPlantada.ResumeLayout(false);
            this.pAreaPlantada.PerformLayout();
            this.pAreaColhida.ResumeLayout(false);
            this.pAreaColhida.PerformLayout();
            this.pAreaPerdida.ResumeLayout(false);
            this.pAreaPerdida.PerformLayout();
            this.pValorProducao.ResumeLayout(false);
            this.pValorProducao.PerformLayout();
            this.tlpFiltroAgricultura.ResumeLayout(false);
            this.tlpFiltroAgricultura.PerformLayout();
            this.pCulturaAgricola.ResumeLayout(false);
            this.pCulturaAgricola.PerformLayout();
            this.pTipoCultura.ResumeLayout(false);
            this.pTipoCultura.PerformLayout();
            this.gbProducao.ResumeLayout(false);
            this.gbProducao.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbValorProducao.ResumeLayout(false);
            this.gbValorProducao.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbAreaColhida.ResumeLayout(false);
            this.gbAreaColhida.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbAreaPlantada.ResumeLayout(false);
            this.gbAreaPlantada.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbAreaPerdida.ResumeLayout(false);
            this.gbAreaPerdida.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.pVariacaoAreaPlantada.ResumeLayout(false);
            this.pVariacaoAreaPlantada.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProducaoV1;
        private System.Windows.Forms.ComboBox cbProducao;
        private System.Windows.Forms.TextBox txtProducaoV1;
        public System.Windows.Forms.Label lblProducao;
        private System.Windows.Forms.Label lblProducaoV2;
        private System.Windows.Forms.Label lblCultura;
        private System.Windows.Forms.TextBox txtProducaoV2;
        private System.Windows.Forms.ComboBox cbCulturaAgricola;
        private System.Windows.Forms.TextBox txtAreaPlantadaV2;
        private System.Windows.Forms.Label lblAreaPlantadaV1;
        private System.Windows.Forms.Label lblAreaPlantadaV2;
        private System.Windows.Forms.ComboBox cbAreaPlantada;
        public System.Windows.Forms.Label lblAreaPlantada;
        private System.Windows.Forms.TextBox txtAreaPlantadaV1;
        private System.Windows.Forms.TextBox txtAreaColhidaV2;
        private System.Windows.Forms.Label lblAreaColhidaV1;
        private System.Windows.Forms.Label lblAreaColhidaV2;
        private System.Windows.Forms.ComboBox cbAreaColhida;
        public System.Windows.Forms.Label lblAreaColhida;
        private System.Windows.Forms.TextBox txtAreaColhidaV1;
        private System.Windows.Forms.TextBox txtAreaPerdidaV2;
        private System.Windows.Forms.Label lblAreaPerdidaV1;
        private System.Windows.Forms.Label lblAreaPerdidaV2;
        private System.Windows.Forms.ComboBox cbAreaPerdida;
        public System.Windows.Forms.Label lblAreaPerdida;
        private System.Windows.Forms.TextBox txtAreaPerdidaV1;
        private System.Windows.Forms.TextBox txtValorProducaoV2;
        private System.Windows.Forms.Label lblValorProducaoV1;
        private System.Windows.Forms.Label lblValorProducaoV2;
        private System.Windows.Forms.ComboBox cbValorProducao;
        public System.Windows.Forms.Label lblValorProducao;
        private System.Windows.Forms.TextBox txtValorProducaoV1;
        private System.Windows.Forms.Panel pProducao;
        private System.Windows.Forms.Panel pAreaPlantada;
        private System.Windows.Forms.Panel pAreaColhida;
        private System.Windows.Forms.Panel pAreaPerdida;
        private System.Windows.Forms.Panel pValorProducao;
        private System.Windows.Forms.TableLayoutPanel tlpFiltroAgricultura;
        public System.Windows.Forms.Button btnRemoverFiltroProducao;
        private System.Windows.Forms.Panel pCulturaAgricola;
        private System.Windows.Forms.Panel pTipoCultura;
        private System.Windows.Forms.Label lblTipoCultura;
        private System.Windows.Forms.ComboBox cbTipoCultura;
        public System.Windows.Forms.Button btnNovoFiltroProducao;
        private System.Windows.Forms.Label lblProducaoAmostragem;
        private System.Windows.Forms.ComboBox cbProducaoAmostragem;
        private System.Windows.Forms.GroupBox gbProducao;
        private System.Windows.Forms.GroupBox gbAreaPlantada;
        private System.Windows.Forms.GroupBox gbValorProducao;
        private System.Windows.Forms.GroupBox gbAreaColhida;
        private System.Windows.Forms.GroupBox gbAreaPerdida;
        private System.Windows.Forms.Label lblAmostragemAreaPerdida;
        private System.Windows.Forms.Label lblAmostragemValorProducao;
        private System.Windows.Forms.ComboBox cbValorProducaoAmostragem;
        private System.Windows.Forms.ComboBox cbAreaPerdidaAmostragem;
        private System.Windows.Forms.Label lblNotaAreaPerdida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbIncrementoProducaoAmostragem;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIncrementoProducaoV1;
        private System.Windows.Forms.ComboBox cbIncrementoProducao;
        private System.Windows.Forms.Label lblIncrementoProducaoV2;
        private System.Windows.Forms.Label lblIncrementoProducaoV1;
        private System.Windows.Forms.TextBox txtIncrementoProducaoV2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbIncrementoValorProducaoAmostragem;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtIncrementoValorProducaoV2;
        private System.Windows.Forms.TextBox txtIncrementoValorProducaoV1;
        private System.Windows.Forms.Label lblIncrementoValorProducaoV1;
        private System.Windows.Forms.ComboBox cbIncrementoValorProducao;
        private System.Windows.Forms.Label lblIncrementoValorProducaoV2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cbIncrementoAreaColhidaAmostragem;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbIncrementoAreaColhida;
        private System.Windows.Forms.TextBox txtIncrementoAreaColhidaV1;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblIncrementoAreaColhidaV2;
        private System.Windows.Forms.Label lblIncrementoAreaColhidaV1;
        private System.Windows.Forms.TextBox txtIncrementoAreaColhidaV2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cbIncrementoAreaPlantadaAmostragem;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtIncrementoAreaPlantadaV1;
        private System.Windows.Forms.ComboBox cbIncrementoAreaPlantada;
        private System.Windows.Forms.Label lblIncrementoAreaPlantadaV2;
        private System.Windows.Forms.Label lblIncrementoAreaPlantadaV1;
        private System.Windows.Forms.TextBox txtIncrementoAreaPlantadaV2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel pVariacaoAreaPlantada;
        private System.Windows.Forms.ComboBox cbIncrementoAreaPerdidaAmostragem;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtIncrementoAreaPerdidaV1;
        private System.Windows.Forms.ComboBox cbIncrementoAreaPerdida;
        private System.Windows.Forms.Label lblIncrementoAreaPerdidaV2;
        private System.Windows.Forms.Label lblIncrementoAreaPerdidaV1;
        private System.Windows.Forms.TextBox txtIncrementoAreaPerdidaV2;
    }
}
