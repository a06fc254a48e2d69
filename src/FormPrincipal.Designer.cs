namespace BrilaLio
{
    partial class FormPrincipal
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
            this.components = new System.ComponentModel.Container();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.btInicio = new System.Windows.Forms.Button();
            this.btHistorico = new System.Windows.Forms.Button();
            this.btAgendamentos = new System.Windows.Forms.Button();
            this.btMonitor = new System.Windows.Forms.Button();
            this.btAudio = new System.Windows.Forms.Button();
            this.btAvancadas = new System.Windows.Forms.Button();
            this.btPausa = new System.Windows.Forms.Button();
            this.lbConexao = new System.Windows.Forms.Label();
            this.panelConteudo = new System.Windows.Forms.Panel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.MenuPausas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panelMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.panelMenu.Controls.Add(this.lbConexao);
            this.panelMenu.Controls.Add(this.btPausa);
            this.panelMenu.Controls.Add(this.btAvancadas);
            this.panelMenu.Controls.Add(this.btAudio);
            this.panelMenu.Controls.Add(this.btMonitor);
            this.panelMenu.Controls.Add(this.btAgendamentos);
            this.panelMenu.Controls.Add(this.btHistorico);
            this.panelMenu.Controls.Add(this.btInicio);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(170, 480);
            this.panelMenu.TabIndex = 0;
            // 
            // btInicio
            // 
            this.btInicio.FlatAppearance.BorderSize = 0;
            this.btInicio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btInicio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btInicio.Location = new System.Drawing.Point(0, 10);
            this.btInicio.Name = "btInicio";
            this.btInicio.Size = new System.Drawing.Size(170, 40);
            this.btInicio.TabIndex = 1;
            this.btInicio.Text = "Início";
            this.btInicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btInicio.Click += new System.EventHandler(this.btInicio_Click);
            // 
            // btHistorico
            // 
            this.btHistorico.FlatAppearance.BorderSize = 0;
            this.btHistorico.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btHistorico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistorico.Location = new System.Drawing.Point(0, 50);
            this.btHistorico.Name = "btHistorico";
            this.btHistorico.Size = new System.Drawing.Size(170, 40);
            this.btHistorico.TabIndex = 2;
            this.btHistorico.Text = "Histórico";
            this.btHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHistorico.Click += new System.EventHandler(this.btHistorico_Click);
            // 
            // btAgendamentos
            // 
            this.btAgendamentos.FlatAppearance.BorderSize = 0;
            this.btAgendamentos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btAgendamentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAgendamentos.Location = new System.Drawing.Point(0, 90);
            this.btAgendamentos.Name = "btAgendamentos";
            this.btAgendamentos.Size = new System.Drawing.Size(170, 40);
            this.btAgendamentos.TabIndex = 3;
            this.btAgendamentos.Text = "Agendamentos";
            this.btAgendamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAgendamentos.Click += new System.EventHandler(this.btAgendamentos_Click);
            // 
            // btMonitor
            // 
            this.btMonitor.FlatAppearance.BorderSize = 0;
            this.btMonitor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMonitor.Location = new System.Drawing.Point(0, 130);
            this.btMonitor.Name = "btMonitor";
            this.btMonitor.Size = new System.Drawing.Size(170, 40);
            this.btMonitor.TabIndex = 4;
            this.btMonitor.Text = "Monitor";
            this.btMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMonitor.Click += new System.EventHandler(this.btMonitor_Click);
            // 
            // btAudio
            // 
            this.btAudio.FlatAppearance.BorderSize = 0;
            this.btAudio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAudio.Location = new System.Drawing.Point(0, 170);
            this.btAudio.Name = "btAudio";
            this.btAudio.Size = new System.Drawing.Size(170, 40);
            this.btAudio.TabIndex = 5;
            this.btAudio.Text = "Áudio";
            this.btAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAudio.Click += new System.EventHandler(this.btAudio_Click);
            // 
            // btAvancadas
            // 
            this.btAvancadas.FlatAppearance.BorderSize = 0;
            this.btAvancadas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btAvancadas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAvancadas.Location = new System.Drawing.Point(0, 210);
            this.btAvancadas.Name = "btAvancadas";
            this.btAvancadas.Size = new System.Drawing.Size(170, 40);
            this.btAvancadas.TabIndex = 6;
            this.btAvancadas.Text = "Avançadas";
            this.btAvancadas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAvancadas.Click += new System.EventHandler(this.btAvancadas_Click);
            // 
            // btPausa
            // 
            this.btPausa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPausa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btPausa.FlatAppearance.BorderSize = 0;
            this.btPausa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btPausa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPausa.Image = global::BrilaLio.Properties.Resources.Pause_18;
            this.btPausa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPausa.Location = new System.Drawing.Point(8, 400);
            this.btPausa.Name = "btPausa";
            this.btPausa.Size = new System.Drawing.Size(154, 36);
            this.btPausa.TabIndex = 7;
            this.btPausa.Text = "Pausa";
            this.btPausa.UseVisualStyleBackColor = false;
            this.btPausa.Click += new System.EventHandler(this.btPausa_Click);
            // 
            // lbConexao
            // 
            this.lbConexao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbConexao.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbConexao.Location = new System.Drawing.Point(8, 446);
            this.lbConexao.Name = "lbConexao";
            this.lbConexao.Size = new System.Drawing.Size(154, 24);
            this.lbConexao.TabIndex = 8;
            this.lbConexao.Text = "Conectando...";
            // 
            // panelConteudo
            // 
            this.panelConteudo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.panelConteudo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConteudo.Name = "panelConteudo";
            this.panelConteudo.Padding = new System.Windows.Forms.Padding(8);
            this.panelConteudo.TabIndex = 9;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "BrilaLio";
            this.notifyIcon1.Visible = true;
            // 
            // MenuPausas
            // 
            this.MenuPausas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.MenuPausas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.MenuPausas.ForeColor = System.Drawing.Color.White;
            this.MenuPausas.Name = "MenuPausas";
            // 
            // FormPrincipal
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.ClientSize = new System.Drawing.Size(950, 480);
            this.Controls.Add(this.panelConteudo);
            this.Controls.Add(this.panelMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "FormPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrilaLio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrincipal_FormClosing);
            this.panelMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Button btInicio;
        private System.Windows.Forms.Button btHistorico;
        private System.Windows.Forms.Button btAgendamentos;
        private System.Windows.Forms.Button btMonitor;
        private System.Windows.Forms.Button btAudio;
        private System.Windows.Forms.Button btAvancadas;
        private System.Windows.Forms.Button btPausa;
        private System.Windows.Forms.Label lbConexao;
        private System.Windows.Forms.Panel panelConteudo;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip MenuPausas;
    }
}
