namespace BrilaLio.Componentes
{
    partial class FilaMonitor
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
            this.lbNome = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbAguardando = new System.Windows.Forms.Label();
            this.lbAtendidas = new System.Windows.Forms.Label();
            this.lbAbandonadas = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbNome
            // 
            this.lbNome.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbNome.Location = new System.Drawing.Point(8, 6);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(400, 28);
            this.lbNome.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(8, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Aguardando";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.Location = new System.Drawing.Point(168, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Atendidas";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Gainsboro;
            this.label3.Location = new System.Drawing.Point(328, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "Abandonadas";
            // 
            // lbAguardando
            // 
            this.lbAguardando.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lbAguardando.Location = new System.Drawing.Point(8, 66);
            this.lbAguardando.Name = "lbAguardando";
            this.lbAguardando.Size = new System.Drawing.Size(150, 36);
            this.lbAguardando.TabIndex = 4;
            this.lbAguardando.Text = "0";
            // 
            // lbAtendidas
            // 
            this.lbAtendidas.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lbAtendidas.Location = new System.Drawing.Point(168, 66);
            this.lbAtendidas.Name = "lbAtendidas";
            this.lbAtendidas.Size = new System.Drawing.Size(150, 36);
            this.lbAtendidas.TabIndex = 5;
            this.lbAtendidas.Text = "0";
            // 
            // lbAbandonadas
            // 
            this.lbAbandonadas.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lbAbandonadas.Location = new System.Drawing.Point(328, 66);
            this.lbAbandonadas.Name = "lbAbandonadas";
            this.lbAbandonadas.Size = new System.Drawing.Size(150, 36);
            this.lbAbandonadas.TabIndex = 6;
            this.lbAbandonadas.Text = "0";
            // 
            // FilaMonitor
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.lbNome);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbAguardando);
            this.Controls.Add(this.lbAtendidas);
            this.Controls.Add(this.lbAbandonadas);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "FilaMonitor";
            this.Size = new System.Drawing.Size(600, 116);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbAguardando;
        private System.Windows.Forms.Label lbAtendidas;
        private System.Windows.Forms.Label lbAbandonadas;
    }
}
