namespace BrilaLio.Componentes
{
    partial class TAGfila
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
            this.lbFila = new System.Windows.Forms.Label();
            this.btExcluir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbFila
            // 
            this.lbFila.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFila.Name = "lbFila";
            this.lbFila.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lbFila.TabIndex = 0;
            this.lbFila.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btExcluir
            // 
            this.btExcluir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btExcluir.FlatAppearance.BorderSize = 0;
            this.btExcluir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(24, 28);
            this.btExcluir.TabIndex = 1;
            this.btExcluir.Text = "X";
            this.btExcluir.UseVisualStyleBackColor = true;
            // 
            // TAGfila
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.lbFila);
            this.Controls.Add(this.btExcluir);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "TAGfila";
            this.Size = new System.Drawing.Size(102, 28);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbFila;
        public System.Windows.Forms.Button btExcluir;
    }
}
