namespace ExpAgrSus_Amazonia
{
    partial class ucFiltroAmostragem
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtV2 = new System.Windows.Forms.TextBox();
            this.lblV2 = new System.Windows.Forms.Label();
            this.txtV1 = new System.Windows.Forms.TextBox();
            this.lblV1 = new System.Windows.Forms.Label();
            this.cbTipoFiltro = new System.Windows.Forms.ComboBox();
            this.lblTipoFiltro = new System.Windows.Forms.Label();
            this.lblAmostragem = new System.Windows.Forms.Label();
            this.cbAmostragem = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // txtV2
            // 
            this.txtV2.Location = new System.Drawing.Point(58, 83);
            this.txtV2.Name = "txtV2";
            this.txtV2.Size = new System.Drawing.Size(160, 20);
            this.txtV2.TabIndex = 24;
            this.txtV2.Visible = false;
            // 
            // lblV2
            // 
            this.lblV2.AutoSize = true;
            this.lblV2.Location = new System.Drawing.Point(3, 86);
            this.lblV2.Name = "lblV2";
            this.lblV2.Size = new System.Drawing.Size(40, 13);
            this.lblV2.TabIndex = 23;
            this.lblV2.Text = "Valor 2";
            this.lblV2.Visible = false;
            // 
            // txtV1
            // 
            this.txtV1.Location = new System.Drawing.Point(58, 57);
            this.txtV1.Name = "txtV1";
            this.txtV1.Size = new System.Drawing.Size(160, 20);
            this.txtV1.TabIndex = 22;
            this.txtV1.Visible = false;
            // 
            // lblV1
            // 
            this.lblV1.AutoSize = true;
            this.lblV1.Location = new System.Drawing.Point(3, 60);
            this.lblV1.Name = "lblV1";
            this.lblV1.Size = new System.Drawing.Size(40, 13);
            this.lblV1.TabIndex = 21;
            this.lblV1.Text = "Valor 1";
            this.lblV1.Visible = false;
            // 
            // cbTipoFiltro
            // 
            this.cbTipoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoFiltro.DropDownWidth = 146;
            this.cbTipoFiltro.FormattingEnabled = true;
            this.cbTipoFiltro.Items.AddRange(new object[] {
            "Nenhum",
            "Maior que",
            "Menor que",
            "Entre"});
            this.cbTipoFiltro.Location = new System.Drawing.Point(58, 30);
            this.cbTipoFiltro.Name = "cbTipoFiltro";
            this.cbTipoFiltro.Size = new System.Drawing.Size(160, 21);
            this.cbTipoFiltro.TabIndex = 20;
            this.cbTipoFiltro.SelectedIndexChanged += new System.EventHandler(this.cbTipoFiltro_SelectedIndexChanged);
            // 
            // lblTipoFiltro
            // 
            this.lblTipoFiltro.AutoSize = true;
            this.lblTipoFiltro.Location = new System.Drawing.Point(3, 33);
            this.lblTipoFiltro.Name = "lblTipoFiltro";
            this.lblTipoFiltro.Size = new System.Drawing.Size(29, 13);
            this.lblTipoFiltro.TabIndex = 19;
            this.lblTipoFiltro.Text = "Filtro";
            // 
            // lblAmostragem
            // 
            this.lblAmostragem.AutoSize = true;
            this.lblAmostragem.Location = new System.Drawing.Point(3, 6);
            this.lblAmostragem.Name = "lblAmostragem";
            this.lblAmostragem.Size = new System.Drawing.Size(48, 13);
            this.lblAmostragem.TabIndex = 25;
            this.lblAmostragem.Text = "Amostrar";
            // 
            // cbAmostragem
            // 
            this.cbAmostragem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAmostragem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAmostragem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAmostragem.FormattingEnabled = true;
            this.cbAmostragem.Items.AddRange(new object[] {
            "Qualquer valor no período",
            "Média no período",
            "Total no período"});
            this.cbAmostragem.Location = new System.Drawing.Point(58, 3);
            this.cbAmostragem.Name = "cbAmostragem";
            this.cbAmostragem.Size = new System.Drawing.Size(160, 21);
            this.cbAmostragem.TabIndex = 26;
            // 
            // ucFiltroAmostragem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.lblAmostragem);
            this.Controls.Add(this.cbAmostragem);
            this.Controls.Add(this.txtV2);
            this.Controls.Add(this.lblV2);
            this.Controls.Add(this.txtV1);
            this.Controls.Add(this.lblV1);
            this.Controls.Add(this.cbTipoFiltro);
            this.Controls.Add(this.lblTipoFiltro);
            this.Name = "ucFiltroAmostragem";
            this.Size = new System.Drawing.Size(221, 106);
            this.Load += new System.EventHandler(this.ucFiltroAmostragem_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtV2;
        private System.Windows.Forms.Label lblV2;
        private System.Windows.Forms.TextBox txtV1;
        private System.Windows.Forms.Label lblV1;
        private System.Windows.Forms.ComboBox cbTipoFiltro;
        private System.Windows.Forms.Label lblTipoFiltro;
        private System.Windows.Forms.Label lblAmostragem;
        private System.Windows.Forms.ComboBox cbAmostragem;

    }
}
