namespace BrilaLio
{
    partial class Historico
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
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbNumero = new System.Windows.Forms.Label();
            this.lbHora = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.lbClassificacao = new System.Windows.Forms.Label();
            this.btDiscar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(4, 4);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(31, 25);
            this.lbStatus.TabIndex = 0;
            // 
            // lbNumero
            // 
            this.lbNumero.Location = new System.Drawing.Point(42, 6);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(180, 20);
            this.lbNumero.TabIndex = 1;
            // 
            // lbHora
            // 
            this.lbHora.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbHora.Location = new System.Drawing.Point(228, 6);
            this.lbHora.Name = "lbHora";
            this.lbHora.Size = new System.Drawing.Size(100, 20);
            this.lbHora.TabIndex = 2;
            // 
            // lbTime
            // 
            this.lbTime.Location = new System.Drawing.Point(334, 6);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(70, 20);
            this.lbTime.TabIndex = 3;
            // 
            // lbClassificacao
            // 
            this.lbClassificacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbClassificacao.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbClassificacao.Location = new System.Drawing.Point(410, 6);
            this.lbClassificacao.Name = "lbClassificacao";
            this.lbClassificacao.Size = new System.Drawing.Size(60, 20);
            this.lbClassificacao.TabIndex = 4;
            // 
            // btDiscar
            // 
            this.btDiscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDiscar.FlatAppearance.BorderSize = 0;
            this.btDiscar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btDiscar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btDiscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDiscar.Image = Properties.Resources.Phone_24verde;
            this.btDiscar.Location = new System.Drawing.Point(478, 1);
            this.btDiscar.Name = "btDiscar";
            this.btDiscar.Size = new System.Drawing.Size(36, 30);
            this.btDiscar.TabIndex = 5;
            this.btDiscar.UseVisualStyleBackColor = true;
            this.btDiscar.Click += new System.EventHandler(this.btDiscar_Click);
            // 
            // Historico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.btDiscar);
            this.Controls.Add(this.lbClassificacao);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.lbHora);
            this.Controls.Add(this.lbNumero);
            this.Controls.Add(this.lbStatus);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Historico";
            this.Size = new System.Drawing.Size(519, 32);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbNumero;
        private System.Windows.Forms.Label lbHora;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label lbClassificacao;
        private System.Windows.Forms.Button btDiscar;
    }
}
