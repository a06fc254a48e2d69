/*
 * Lays out an advanced settings page with three yes/no questions and a save button. Each Sim/Não
 * pair sits in its own panel, so the three choices are independent; all start on Não.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrilaLio.Pages.Configuracoes
{
    public class PageConfAvancadas : UserControl
    {
        private IContainer components = null;
        private Label lbHome;
        private Label label1;
        /// <summary>
        /// Holding only the echo pair, this panel keeps it from unchecking the other two pairs.
        /// </summary>
        private Panel panel3;
        private RadioButton RbEcoSim;
        private RadioButton RbEcoNao;
        private Label label2;
        private Panel panel1;
        private RadioButton rbRuidoSim;
        private RadioButton rbRuidoNao;
        private Label label3;
        private Panel panel2;
        private RadioButton rbGanhoSim;
        private RadioButton rbGanhoNao;
        private Button btSalvar;

        public PageConfAvancadas()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbHome = new Label();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.RbEcoSim = new RadioButton();
            this.RbEcoNao = new RadioButton();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.rbRuidoSim = new RadioButton();
            this.rbRuidoNao = new RadioButton();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.rbGanhoSim = new RadioButton();
            this.rbGanhoNao = new RadioButton();
            this.btSalvar = new Button();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.lbHome.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbHome.AutoSize = true;
            this.lbHome.Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lbHome.ForeColor = Color.White;
            this.lbHome.Location = new Point(3, 0);
            this.lbHome.Name = "lbHome";
            this.lbHome.Padding = new Padding(0, 0, 0, 10);
            this.lbHome.Size = new Size(237, 35);
            this.lbHome.TabIndex = 32;
            this.lbHome.Text = "Configurações avançadas";
            this.lbHome.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(165, 21);
            this.label1.TabIndex = 33;
            this.label1.Text = "Cancelamento de eco?";
            this.panel3.Controls.Add(this.RbEcoSim);
            this.panel3.Controls.Add(this.RbEcoNao);
            this.panel3.Location = new Point(8, 61);
            this.panel3.Margin = new Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(350, 30);
            this.panel3.TabIndex = 39;
            this.RbEcoSim.AutoSize = true;
            this.RbEcoSim.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.RbEcoSim.ForeColor = Color.White;
            this.RbEcoSim.Location = new Point(0, 5);
            this.RbEcoSim.Margin = new Padding(4, 5, 4, 5);
            this.RbEcoSim.Name = "RbEcoSim";
            this.RbEcoSim.Size = new Size(47, 21);
            this.RbEcoSim.TabIndex = 14;
            this.RbEcoSim.Text = "Sim";
            this.RbEcoSim.UseVisualStyleBackColor = true;
            this.RbEcoNao.AutoSize = true;
            this.RbEcoNao.Checked = true;
            this.RbEcoNao.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.RbEcoNao.ForeColor = Color.White;
            this.RbEcoNao.Location = new Point(55, 5);
            this.RbEcoNao.Margin = new Padding(4, 5, 4, 5);
            this.RbEcoNao.Name = "RbEcoNao";
            this.RbEcoNao.Size = new Size(51, 21);
            this.RbEcoNao.TabIndex = 15;
            this.RbEcoNao.TabStop = true;
            this.RbEcoNao.Text = "Não";
            this.RbEcoNao.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 96);
            this.label2.Name = "label2";
            this.label2.Size = new Size(139, 21);
            this.label2.TabIndex = 40;
            this.label2.Text = "Redução de ruído?";
            this.panel1.Controls.Add(this.rbRuidoSim);
            this.panel1.Controls.Add(this.rbRuidoNao);
            this.panel1.Location = new Point(8, 122);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(350, 30);
            this.panel1.TabIndex = 41;
            this.rbRuidoSim.AutoSize = true;
            this.rbRuidoSim.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.rbRuidoSim.ForeColor = Color.White;
            this.rbRuidoSim.Location = new Point(0, 5);
            this.rbRuidoSim.Margin = new Padding(4, 5, 4, 5);
            this.rbRuidoSim.Name = "rbRuidoSim";
            this.rbRuidoSim.Size = new Size(47, 21);
            this.rbRuidoSim.TabIndex = 14;
            this.rbRuidoSim.Text = "Sim";
            this.rbRuidoSim.UseVisualStyleBackColor = true;
            this.rbRuidoNao.AutoSize = true;
            this.rbRuidoNao.Checked = true;
            this.rbRuidoNao.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.rbRuidoNao.ForeColor = Color.White;
            this.rbRuidoNao.Location = new Point(55, 5);
            this.rbRuidoNao.Margin = new Padding(4, 5, 4, 5);
            this.rbRuidoNao.Name = "rbRuidoNao";
            this.rbRuidoNao.Size = new Size(51, 21);
            this.rbRuidoNao.TabIndex = 15;
            this.rbRuidoNao.TabStop = true;
            this.rbRuidoNao.Text = "Não";
            this.rbRuidoNao.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(4, 157);
            this.label3.Name = "label3";
            this.label3.Size = new Size(98, 21);
            this.label3.TabIndex = 42;
            this.label3.Text = "Auto ganho?";
            this.panel2.Controls.Add(this.rbGanhoSim);
            this.panel2.Controls.Add(this.rbGanhoNao);
            this.panel2.Location = new Point(8, 183);
            this.panel2.Margin = new Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(350, 30);
            this.panel2.TabIndex = 43;
            this.rbGanhoSim.AutoSize = true;
            this.rbGanhoSim.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.rbGanhoSim.ForeColor = Color.White;
            this.rbGanhoSim.Location = new Point(0, 5);
            this.rbGanhoSim.Margin = new Padding(4, 5, 4, 5);
            this.rbGanhoSim.Name = "rbGanhoSim";
            this.rbGanhoSim.Size = new Size(47, 21);
            this.rbGanhoSim.TabIndex = 14;
            this.rbGanhoSim.Text = "Sim";
            this.rbGanhoSim.UseVisualStyleBackColor = true;
            this.rbGanhoNao.AutoSize = true;
            this.rbGanhoNao.Checked = true;
            this.rbGanhoNao.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.rbGanhoNao.ForeColor = Color.White;
            this.rbGanhoNao.Location = new Point(55, 5);
            this.rbGanhoNao.Margin = new Padding(4, 5, 4, 5);
            this.rbGanhoNao.Name = "rbGanhoNao";
            this.rbGanhoNao.Size = new Size(51, 21);
            this.rbGanhoNao.TabIndex = 15;
            this.rbGanhoNao.TabStop = true;
            this.rbGanhoNao.Text = "Não";
            this.rbGanhoNao.UseVisualStyleBackColor = true;
            this.btSalvar.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btSalvar.ForeColor = Color.Black;
            this.btSalvar.Location = new Point(8, 224);
            this.btSalvar.Margin = new Padding(3, 10, 3, 3);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new Size(75, 40);
            this.btSalvar.TabIndex = 51;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(9f, 21f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(50, 50, 50);
            this.Controls.Add(this.btSalvar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbHome);
            this.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ForeColor = Color.White;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = nameof(PageConfAvancadas);
            this.Size = new Size(457, 289);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
