/*
 * Lays out an audio settings page: a yes/no ring choice, a ring file box with a change button,
 * three drop-down lists, a volume slider with play and stop buttons, and a save button. All
 * controls are created, styled and placed inside InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrilaLio.Properties;

namespace BrilaLio.Pages.Configuracoes
{
    public class PageConfAudio : UserControl
    {
        private IContainer components = null;
        private Label label1;
        private Label lbHome;
        private Panel panel3;
        /// <summary>
        /// Starts checked. RbRingSim and RbRingNao sit alone in panel3, so they form their own
        /// exclusive group.
        /// </summary>
        private RadioButton RbRingSim;
        private RadioButton RbRingNao;
        private Label label2;
        /// <summary>
        /// Disabled, so the user cannot type a path here; its text can only be set from code.
        /// </summary>
        private TextBox tfRing;
        private Button btTrocaRing;
        private Label label3;
        private ComboBox cbRing;
        private Label label4;
        /// <summary>
        /// Maximum is 100 and Minimum is left at its default of 0, so the volume ranges from 0 to
        /// 100.
        /// </summary>
        private TrackBar ringVolume;
        private Label label5;
        private ComboBox cbMic;
        private Label label6;
        private ComboBox cbSaida;
        private Button btSalvar;
        private Button btPlay;
        private Button btStop;

        public PageConfAudio()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the panel, the track bar and the page while properties are set,
        /// then resumed at the end so layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lbHome = new Label();
            this.panel3 = new Panel();
            this.RbRingSim = new RadioButton();
            this.RbRingNao = new RadioButton();
            this.label2 = new Label();
            this.tfRing = new TextBox();
            this.btTrocaRing = new Button();
            this.label3 = new Label();
            this.cbRing = new ComboBox();
            this.label4 = new Label();
            this.ringVolume = new TrackBar();
            this.label5 = new Label();
            this.cbMic = new ComboBox();
            this.label6 = new Label();
            this.cbSaida = new ComboBox();
            this.btSalvar = new Button();
            this.btStop = new Button();
            this.btPlay = new Button();
            this.panel3.SuspendLayout();
            this.ringVolume.BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(239, 21);
            this.label1.TabIndex = 30;
            this.label1.Text = "Ativar som de campainha (Ring)?";
            this.lbHome.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbHome.AutoSize = true;
            this.lbHome.Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lbHome.ForeColor = Color.White;
            this.lbHome.Location = new Point(3, 0);
            this.lbHome.Name = "lbHome";
            this.lbHome.Padding = new Padding(0, 0, 0, 10);
            this.lbHome.Size = new Size(187, 35);
            this.lbHome.TabIndex = 31;
            this.lbHome.Text = "Definições de áudio";
            this.lbHome.TextAlign = ContentAlignment.MiddleLeft;
            this.panel3.Controls.Add(this.RbRingSim);
            this.panel3.Controls.Add(this.RbRingNao);
            this.panel3.Location = new Point(8, 61);
            this.panel3.Margin = new Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(350, 30);
            this.panel3.TabIndex = 38;
            this.RbRingSim.AutoSize = true;
            this.RbRingSim.Checked = true;
            this.RbRingSim.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.RbRingSim.ForeColor = Color.White;
            this.RbRingSim.Location = new Point(0, 5);
            this.RbRingSim.Margin = new Padding(4, 5, 4, 5);
            this.RbRingSim.Name = "RbRingSim";
            this.RbRingSim.Size = new Size(47, 21);
            this.RbRingSim.TabIndex = 14;
            this.RbRingSim.TabStop = true;
            this.RbRingSim.Text = "Sim";
            this.RbRingSim.UseVisualStyleBackColor = true;
            this.RbRingNao.AutoSize = true;
            this.RbRingNao.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.RbRingNao.ForeColor = Color.White;
            this.RbRingNao.Location = new Point(55, 5);
            this.RbRingNao.Margin = new Padding(4, 5, 4, 5);
            this.RbRingNao.Name = "RbRingNao";
            this.RbRingNao.Size = new Size(51, 21);
            this.RbRingNao.TabIndex = 15;
            this.RbRingNao.Text = "Não";
            this.RbRingNao.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 96);
            this.label2.Margin = new Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(267, 21);
            this.label2.TabIndex = 39;
            this.label2.Text = "Arquivo de som de campainha (Ring)";
            this.tfRing.BackColor = Color.FromArgb(64, 64, 64);
            this.tfRing.Enabled = false;
            this.tfRing.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tfRing.ForeColor = Color.White;
            this.tfRing.Location = new Point(8, 123);
            this.tfRing.Name = "tfRing";
            this.tfRing.Size = new Size(263, 29);
            this.tfRing.TabIndex = 40;
            this.btTrocaRing.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btTrocaRing.ForeColor = Color.Black;
            this.btTrocaRing.Location = new Point(277, 123);
            this.btTrocaRing.Margin = new Padding(3, 10, 3, 3);
            this.btTrocaRing.Name = "btTrocaRing";
            this.btTrocaRing.Size = new Size(81, 29);
            this.btTrocaRing.TabIndex = 41;
            this.btTrocaRing.Text = "Trocar";
            this.btTrocaRing.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(4, 158);
            this.label3.Margin = new Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(289, 21);
            this.label3.TabIndex = 42;
            this.label3.Text = "Dispositivo de som de campainha (Ring)";
            this.cbRing.BackColor = Color.FromArgb(65, 65, 65);
            this.cbRing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRing.FlatStyle = FlatStyle.Flat;
            this.cbRing.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbRing.ForeColor = Color.White;
            this.cbRing.FormattingEnabled = true;
            this.cbRing.Items.AddRange(new object[3]
            {
        "Acima de todas as janelas",
        "Normal",
        "Sem popup"
            });
            this.cbRing.Location = new Point(8, 185);
            this.cbRing.Name = "cbRing";
            this.cbRing.Size = new Size(350, 29);
            this.cbRing.TabIndex = 43;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(4, 220);
            this.label4.Margin = new Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(266, 21);
            this.label4.TabIndex = 44;
            this.label4.Text = "Volume do som de campainha (Ring)";
            this.ringVolume.AutoSize = false;
            this.ringVolume.ImeMode = ImeMode.NoControl;
            this.ringVolume.Location = new Point(0, 247);
            this.ringVolume.Margin = new Padding(0, 3, 3, 3);
            this.ringVolume.Maximum = 100;
            this.ringVolume.Name = "ringVolume";
            this.ringVolume.Size = new Size(282, 25);
            this.ringVolume.TabIndex = 45;
            this.ringVolume.TickStyle = TickStyle.None;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(4, 278);
            this.label5.Margin = new Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(81, 21);
            this.label5.TabIndex = 46;
            this.label5.Text = "Microfone";
            this.cbMic.BackColor = Color.FromArgb(65, 65, 65);
            this.cbMic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMic.FlatStyle = FlatStyle.Flat;
            this.cbMic.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbMic.ForeColor = Color.White;
            this.cbMic.FormattingEnabled = true;
            this.cbMic.Items.AddRange(new object[3]
            {
        "Acima de todas as janelas",
        "Normal",
        "Sem popup"
            });
            this.cbMic.Location = new Point(8, 305);
            this.cbMic.Name = "cbMic";
            this.cbMic.Size = new Size(350, 29);
            this.cbMic.TabIndex = 47;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(4, 340);
            this.label6.Margin = new Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new Size(94, 21);
            this.label6.TabIndex = 48;
            this.label6.Text = "Reprodução";
            this.cbSaida.BackColor = Color.FromArgb(65, 65, 65);
            this.cbSaida.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSaida.FlatStyle = FlatStyle.Flat;
            this.cbSaida.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbSaida.ForeColor = Color.White;
            this.cbSaida.FormattingEnabled = true;
            this.cbSaida.Items.AddRange(new object[3]
            {
        "Acima de todas as janelas",
        "Normal",
        "Sem popup"
            });
            this.cbSaida.Location = new Point(8, 367);
            this.cbSaida.Name = "cbSaida";
            this.cbSaida.Size = new Size(350, 29);
            this.cbSaida.TabIndex = 49;
            this.btSalvar.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btSalvar.ForeColor = Color.Black;
            this.btSalvar.Location = new Point(8, 409);
            this.btSalvar.Margin = new Padding(3, 10, 3, 3);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new Size(75, 40);
            this.btSalvar.TabIndex = 50;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btStop.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btStop.ForeColor = Color.Black;
            this.btStop.Image = Resources.Stop_18;
            this.btStop.Location = new Point(288, 243);
            this.btStop.Margin = new Padding(3, 10, 3, 3);
            this.btStop.Name = "btStop";
            this.btStop.Size = new Size(32, 29);
            this.btStop.TabIndex = 52;
            this.btStop.UseVisualStyleBackColor = true;
            this.btPlay.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btPlay.ForeColor = Color.Black;
            this.btPlay.Image = Resources.Play_18;
            this.btPlay.Location = new Point(326, 243);
            this.btPlay.Margin = new Padding(3, 10, 3, 3);
            this.btPlay.Name = "btPlay";
            this.btPlay.Size = new Size(32, 29);
            this.btPlay.TabIndex = 51;
            this.btPlay.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(9f, 21f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(50, 50, 50);
            this.Controls.Add(this.btStop);
            this.Controls.Add(this.btPlay);
            this.Controls.Add(this.btSalvar);
            this.Controls.Add(this.cbSaida);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbMic);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ringVolume);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbRing);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btTrocaRing);
            this.Controls.Add(this.tfRing);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lbHome);
            this.Controls.Add(this.label1);
            this.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ForeColor = Color.White;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = nameof(PageConfAudio);
            this.Size = new Size(579, 468);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ringVolume.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
