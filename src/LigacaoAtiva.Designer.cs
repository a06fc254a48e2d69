namespace BrilaLio
{
    partial class LigacaoAtiva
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LigacaoAtiva));
            this.lbNumero = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btAtenderM = new System.Windows.Forms.Button();
            this.btTeclado = new System.Windows.Forms.Button();
            this.btConferencia = new System.Windows.Forms.Button();
            this.btDesligar = new System.Windows.Forms.Button();
            this.btPause = new System.Windows.Forms.Button();
            this.btMudo = new System.Windows.Forms.Button();
            this.btTransfer = new System.Windows.Forms.Button();
            this.lbStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbNumero
            // 
            this.lbNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNumero.Location = new System.Drawing.Point(42, 6);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(180, 20);
            this.lbNumero.TabIndex = 32;
            this.lbNumero.Text = "Empresa Exemplo";
            this.lbNumero.Click += new System.EventHandler(this.LigacaoAtiva_Click);
            this.lbNumero.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.lbNumero.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // lbTime
            // 
            this.lbTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new System.Drawing.Point(228, 6);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(63, 20);
            this.lbTime.TabIndex = 33;
            this.lbTime.Text = "00:00:00";
            this.lbTime.Click += new System.EventHandler(this.LigacaoAtiva_Click);
            this.lbTime.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.lbTime.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "People-24.png");
            this.imageList1.Images.SetKeyName(1, "People-24b.png");
            // 
            // btAtenderM
            // 
            this.btAtenderM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAtenderM.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btAtenderM.FlatAppearance.BorderSize = 0;
            this.btAtenderM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btAtenderM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btAtenderM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtenderM.Image = Properties.Resources.Phone_24verde;
            this.btAtenderM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btAtenderM.Location = new System.Drawing.Point(329, 3);
            this.btAtenderM.Name = "btAtenderM";
            this.btAtenderM.Size = new System.Drawing.Size(26, 26);
            this.btAtenderM.TabIndex = 47;
            this.btAtenderM.UseVisualStyleBackColor = true;
            this.btAtenderM.Visible = false;
            this.btAtenderM.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.btAtenderM.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // btTeclado
            // 
            this.btTeclado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTeclado.BackColor = System.Drawing.Color.Transparent;
            this.btTeclado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btTeclado.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btTeclado.FlatAppearance.BorderSize = 0;
            this.btTeclado.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btTeclado.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btTeclado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTeclado.Image = Properties.Resources.Ten_Keys_24;
            this.btTeclado.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btTeclado.Location = new System.Drawing.Point(361, 3);
            this.btTeclado.Name = "btTeclado";
            this.btTeclado.Size = new System.Drawing.Size(26, 26);
            this.btTeclado.TabIndex = 46;
            this.btTeclado.UseVisualStyleBackColor = false;
            this.btTeclado.Visible = false;
            this.btTeclado.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.btTeclado.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // btConferencia
            // 
            this.btConferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConferencia.BackColor = System.Drawing.Color.Transparent;
            this.btConferencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btConferencia.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btConferencia.FlatAppearance.BorderSize = 0;
            this.btConferencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btConferencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btConferencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btConferencia.ImageKey = "People-24.png";
            this.btConferencia.ImageList = this.imageList1;
            this.btConferencia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btConferencia.Location = new System.Drawing.Point(297, 3);
            this.btConferencia.Name = "btConferencia";
            this.btConferencia.Size = new System.Drawing.Size(26, 26);
            this.btConferencia.TabIndex = 45;
            this.btConferencia.UseVisualStyleBackColor = false;
            this.btConferencia.Visible = false;
            this.btConferencia.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.btConferencia.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // btDesligar
            // 
            this.btDesligar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDesligar.BackColor = System.Drawing.Color.Transparent;
            this.btDesligar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDesligar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btDesligar.FlatAppearance.BorderSize = 0;
            this.btDesligar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btDesligar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btDesligar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDesligar.Image = Properties.Resources.Phone_Disconnected_24;
            this.btDesligar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btDesligar.Location = new System.Drawing.Point(489, 3);
            this.btDesligar.Name = "btDesligar";
            this.btDesligar.Size = new System.Drawing.Size(26, 26);
            this.btDesligar.TabIndex = 44;
            this.btDesligar.UseVisualStyleBackColor = false;
            this.btDesligar.Click += new System.EventHandler(this.btDesligar_Click);
            this.btDesligar.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.btDesligar.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // btPause
            // 
            this.btPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPause.BackColor = System.Drawing.Color.Transparent;
            this.btPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btPause.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btPause.FlatAppearance.BorderSize = 0;
            this.btPause.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btPause.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPause.Image = Properties.Resources.Pause_Button_24;
            this.btPause.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btPause.Location = new System.Drawing.Point(457, 3);
            this.btPause.Name = "btPause";
            this.btPause.Size = new System.Drawing.Size(26, 26);
            this.btPause.TabIndex = 43;
            this.btPause.UseVisualStyleBackColor = false;
            this.btPause.Visible = false;
            this.btPause.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.btPause.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // btMudo
            // 
            this.btMudo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMudo.BackColor = System.Drawing.Color.Transparent;
            this.btMudo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btMudo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btMudo.FlatAppearance.BorderSize = 0;
            this.btMudo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btMudo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btMudo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMudo.Image = Properties.Resources.Block_Microphone_24;
            this.btMudo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btMudo.Location = new System.Drawing.Point(425, 3);
            this.btMudo.Name = "btMudo";
            this.btMudo.Size = new System.Drawing.Size(26, 26);
            this.btMudo.TabIndex = 42;
            this.btMudo.UseVisualStyleBackColor = false;
            this.btMudo.Visible = false;
            this.btMudo.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.btMudo.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // btTransfer
            // 
            this.btTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btTransfer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btTransfer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btTransfer.FlatAppearance.BorderSize = 0;
            this.btTransfer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btTransfer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTransfer.Image = Properties.Resources.Call_Transfer_24;
            this.btTransfer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btTransfer.Location = new System.Drawing.Point(393, 3);
            this.btTransfer.Name = "btTransfer";
            this.btTransfer.Size = new System.Drawing.Size(26, 26);
            this.btTransfer.TabIndex = 41;
            this.btTransfer.UseVisualStyleBackColor = false;
            this.btTransfer.Visible = false;
            this.btTransfer.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.btTransfer.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // lbStatus
            // 
            this.lbStatus.Image = Properties.Resources.call_in18;
            this.lbStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbStatus.Location = new System.Drawing.Point(4, 4);
            this.lbStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(31, 25);
            this.lbStatus.TabIndex = 31;
            this.lbStatus.UseMnemonic = false;
            this.lbStatus.Click += new System.EventHandler(this.LigacaoAtiva_Click);
            this.lbStatus.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.lbStatus.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            // 
            // LigacaoAtiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.btAtenderM);
            this.Controls.Add(this.btTeclado);
            this.Controls.Add(this.btConferencia);
            this.Controls.Add(this.btDesligar);
            this.Controls.Add(this.btPause);
            this.Controls.Add(this.btMudo);
            this.Controls.Add(this.btTransfer);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.lbNumero);
            this.Controls.Add(this.lbStatus);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "LigacaoAtiva";
            this.Size = new System.Drawing.Size(519, 32);
            this.Load += new System.EventHandler(this.LigacaoAtiva_Load);
            this.Click += new System.EventHandler(this.LigacaoAtiva_Click);
            this.MouseEnter += new System.EventHandler(this.LigacaoAtiva_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.LigacaoAtiva_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbNumero;
        private System.Windows.Forms.Button btAtenderM;
        private System.Windows.Forms.Button btTeclado;
        private System.Windows.Forms.Button btConferencia;
        private System.Windows.Forms.Button btDesligar;
        private System.Windows.Forms.Button btPause;
        private System.Windows.Forms.Button btMudo;
        private System.Windows.Forms.Button btTransfer;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.Label lbTime;
    }
}
