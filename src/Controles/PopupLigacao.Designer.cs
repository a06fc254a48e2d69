namespace BrilaLio.Controles
{
    partial class PopupLigacao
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

        private void InitializeComponent()
        {
            this.lbNumero = new System.Windows.Forms.Label();
            this.lbNome = new System.Windows.Forms.Label();
            this.lbSentido = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbInicio = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lstClassificacoes = new System.Windows.Forms.ListBox();
            this.btSalvar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNumero
            // 
            this.lbNumero.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbNumero.Location = new System.Drawing.Point(12, 9);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(376, 28);
            this.lbNumero.TabIndex = 0;
            // 
            // lbNome
            // 
            this.lbNome.Location = new System.Drawing.Point(12, 40);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(376, 21);
            this.lbNome.TabIndex = 1;
            // 
            // lbSentido
            // 
            this.lbSentido.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbSentido.Location = new System.Drawing.Point(12, 64);
            this.lbSentido.Name = "lbSentido";
            this.lbSentido.Size = new System.Drawing.Size(90, 21);
            this.lbSentido.TabIndex = 2;
            // 
            // lbStatus
            // 
            this.lbStatus.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbStatus.Location = new System.Drawing.Point(104, 64);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(100, 21);
            this.lbStatus.TabIndex = 3;
            // 
            // lbInicio
            // 
            this.lbInicio.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbInicio.Location = new System.Drawing.Point(208, 64);
            this.lbInicio.Name = "lbInicio";
            this.lbInicio.Size = new System.Drawing.Size(180, 21);
            this.lbInicio.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "Classificação";
            // 
            // lstClassificacoes
            // 
            this.lstClassificacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lstClassificacoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstClassificacoes.DisplayMember = "nome";
            this.lstClassificacoes.ForeColor = System.Drawing.Color.White;
            this.lstClassificacoes.Location = new System.Drawing.Point(12, 118);
            this.lstClassificacoes.Name = "lstClassificacoes";
            this.lstClassificacoes.Size = new System.Drawing.Size(376, 130);
            this.lstClassificacoes.TabIndex = 6;
            // 
            // btSalvar
            // 
            this.btSalvar.BackColor = System.Drawing.Color.SteelBlue;
            this.btSalvar.FlatAppearance.BorderSize = 0;
            this.btSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSalvar.Location = new System.Drawing.Point(288, 258);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(100, 32);
            this.btSalvar.TabIndex = 7;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = false;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // PopupLigacao
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.lbNumero);
            this.Controls.Add(this.lbNome);
            this.Controls.Add(this.lbSentido);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.lbInicio);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstClassificacoes);
            this.Controls.Add(this.btSalvar);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PopupLigacao";
            this.ShowInTaskbar = false;
            this.Text = "Ligação";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopupLigacao_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbNumero;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Label lbSentido;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstClassificacoes;
        private System.Windows.Forms.Button btSalvar;
    }
}
