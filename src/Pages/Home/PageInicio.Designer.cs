namespace BrilaLio.Pages.Home
{
    partial class PageInicio
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageInicio));
            this.lbAtivas = new System.Windows.Forms.Label();
            this.spkVolume = new System.Windows.Forms.TrackBar();
            this.btSpkMute = new System.Windows.Forms.Button();
            this.btMute = new System.Windows.Forms.Button();
            this.PanelAtivas = new BrilaLio.Componentes.StackPanel();
            this.micVolume = new System.Windows.Forms.TrackBar();
            this.tfNumeroDiscar = new System.Windows.Forms.TextBox();
            this.pbAgenteFoto = new System.Windows.Forms.PictureBox();
            this.lbAgenteRamal = new System.Windows.Forms.Label();
            this.lbAgenteNome = new System.Windows.Forms.Label();
            this.panelFilas = new System.Windows.Forms.FlowLayoutPanel();
            this.btAtenderM = new System.Windows.Forms.Button();
            this.btAddFila = new System.Windows.Forms.Button();
            this.MenuFilas = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spkVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.micVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAgenteFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAtivas
            // 
            this.lbAtivas.AutoSize = true;
            this.lbAtivas.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAtivas.Location = new System.Drawing.Point(0, 106);
            this.lbAtivas.Name = "lbAtivas";
            this.lbAtivas.Size = new System.Drawing.Size(140, 25);
            this.lbAtivas.TabIndex = 25;
            this.lbAtivas.Text = "Ligações ativas";
            this.lbAtivas.Visible = false;
            // 
            // spkVolume
            // 
            this.spkVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spkVolume.AutoSize = false;
            this.spkVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.spkVolume.Location = new System.Drawing.Point(622, 67);
            this.spkVolume.Maximum = 100;
            this.spkVolume.Name = "spkVolume";
            this.spkVolume.Size = new System.Drawing.Size(128, 25);
            this.spkVolume.TabIndex = 16;
            this.spkVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.spkVolume.Visible = false;
            // 
            // btSpkMute
            // 
            this.btSpkMute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSpkMute.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btSpkMute.FlatAppearance.BorderSize = 0;
            this.btSpkMute.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btSpkMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSpkMute.Image = ((System.Drawing.Image)(resources.GetObject("btSpkMute.Image")));
            this.btSpkMute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btSpkMute.Location = new System.Drawing.Point(597, 65);
            this.btSpkMute.Name = "btSpkMute";
            this.btSpkMute.Size = new System.Drawing.Size(25, 25);
            this.btSpkMute.TabIndex = 18;
            this.btSpkMute.UseVisualStyleBackColor = true;
            this.btSpkMute.Visible = false;
            // 
            // btMute
            // 
            this.btMute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMute.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btMute.FlatAppearance.BorderSize = 0;
            this.btMute.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMute.Image = ((System.Drawing.Image)(resources.GetObject("btMute.Image")));
            this.btMute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btMute.Location = new System.Drawing.Point(439, 65);
            this.btMute.Name = "btMute";
            this.btMute.Size = new System.Drawing.Size(25, 25);
            this.btMute.TabIndex = 21;
            this.btMute.UseVisualStyleBackColor = true;
            this.btMute.Visible = false;
            // 
            // PanelAtivas
            // 
            this.PanelAtivas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelAtivas.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PanelAtivas.Location = new System.Drawing.Point(0, 134);
            this.PanelAtivas.Name = "PanelAtivas";
            this.PanelAtivas.Size = new System.Drawing.Size(750, 236);
            this.PanelAtivas.TabIndex = 24;
            this.PanelAtivas.WrapContents = false;
            // 
            // micVolume
            // 
            this.micVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.micVolume.AutoSize = false;
            this.micVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.micVolume.Location = new System.Drawing.Point(465, 67);
            this.micVolume.Maximum = 100;
            this.micVolume.Name = "micVolume";
            this.micVolume.Size = new System.Drawing.Size(128, 25);
            this.micVolume.TabIndex = 14;
            this.micVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.micVolume.Visible = false;
            // 
            // tfNumeroDiscar
            // 
            this.tfNumeroDiscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tfNumeroDiscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfNumeroDiscar.ForeColor = System.Drawing.Color.White;
            this.tfNumeroDiscar.Location = new System.Drawing.Point(4, 67);
            this.tfNumeroDiscar.Name = "tfNumeroDiscar";
            this.tfNumeroDiscar.Size = new System.Drawing.Size(232, 29);
            this.tfNumeroDiscar.TabIndex = 22;
            this.tfNumeroDiscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tfNumeroDiscar_KeyDown);
            // 
            // pbAgenteFoto
            // 
            this.pbAgenteFoto.Image = global::BrilaLio.Properties.Resources.customer_48px;
            this.pbAgenteFoto.Location = new System.Drawing.Point(0, 3);
            this.pbAgenteFoto.Name = "pbAgenteFoto";
            this.pbAgenteFoto.Size = new System.Drawing.Size(40, 41);
            this.pbAgenteFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAgenteFoto.TabIndex = 19;
            this.pbAgenteFoto.TabStop = false;
            // 
            // lbAgenteRamal
            // 
            this.lbAgenteRamal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAgenteRamal.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbAgenteRamal.Location = new System.Drawing.Point(41, 24);
            this.lbAgenteRamal.Name = "lbAgenteRamal";
            this.lbAgenteRamal.Size = new System.Drawing.Size(192, 20);
            this.lbAgenteRamal.TabIndex = 17;
            // 
            // lbAgenteNome
            // 
            this.lbAgenteNome.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAgenteNome.Location = new System.Drawing.Point(41, 3);
            this.lbAgenteNome.Name = "lbAgenteNome";
            this.lbAgenteNome.Size = new System.Drawing.Size(192, 21);
            this.lbAgenteNome.TabIndex = 15;
            // 
            // panelFilas
            // 
            this.panelFilas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFilas.AutoScroll = true;
            this.panelFilas.Location = new System.Drawing.Point(274, 3);
            this.panelFilas.Name = "panelFilas";
            this.panelFilas.Size = new System.Drawing.Size(476, 47);
            this.panelFilas.TabIndex = 13;
            // 
            // btAtenderM
            // 
            this.btAtenderM.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btAtenderM.FlatAppearance.BorderSize = 0;
            this.btAtenderM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btAtenderM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btAtenderM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtenderM.Image = global::BrilaLio.Properties.Resources.Sainte_24b;
            this.btAtenderM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btAtenderM.Location = new System.Drawing.Point(242, 67);
            this.btAtenderM.Name = "btAtenderM";
            this.btAtenderM.Size = new System.Drawing.Size(26, 29);
            this.btAtenderM.TabIndex = 49;
            this.btAtenderM.UseVisualStyleBackColor = true;
            this.btAtenderM.Click += new System.EventHandler(this.btAtenderM_Click);
            // 
            // btAddFila
            // 
            this.btAddFila.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btAddFila.FlatAppearance.BorderSize = 0;
            this.btAddFila.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btAddFila.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btAddFila.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddFila.Image = global::BrilaLio.Properties.Resources.Plus_28px;
            this.btAddFila.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btAddFila.Location = new System.Drawing.Point(242, 3);
            this.btAddFila.Name = "btAddFila";
            this.btAddFila.Size = new System.Drawing.Size(26, 29);
            this.btAddFila.TabIndex = 50;
            this.btAddFila.UseVisualStyleBackColor = true;
            this.btAddFila.Click += new System.EventHandler(this.btAddFila_Click);
            // 
            // MenuFilas
            // 
            this.MenuFilas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.MenuFilas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.MenuFilas.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.MenuFilas.Name = "MenuFilas";
            this.MenuFilas.Size = new System.Drawing.Size(61, 4);
            // 
            // PageInicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.Controls.Add(this.btAddFila);
            this.Controls.Add(this.btAtenderM);
            this.Controls.Add(this.lbAtivas);
            this.Controls.Add(this.spkVolume);
            this.Controls.Add(this.btSpkMute);
            this.Controls.Add(this.btMute);
            this.Controls.Add(this.PanelAtivas);
            this.Controls.Add(this.micVolume);
            this.Controls.Add(this.tfNumeroDiscar);
            this.Controls.Add(this.pbAgenteFoto);
            this.Controls.Add(this.lbAgenteRamal);
            this.Controls.Add(this.lbAgenteNome);
            this.Controls.Add(this.panelFilas);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "PageInicio";
            this.Size = new System.Drawing.Size(753, 373);
            this.Load += new System.EventHandler(this.PageInicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spkVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.micVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAgenteFoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAtivas;
        private System.Windows.Forms.TrackBar spkVolume;
        private System.Windows.Forms.Button btSpkMute;
        private System.Windows.Forms.Button btMute;
        private Componentes.StackPanel PanelAtivas;
        private System.Windows.Forms.TrackBar micVolume;
        private System.Windows.Forms.TextBox tfNumeroDiscar;
        private System.Windows.Forms.PictureBox pbAgenteFoto;
        private System.Windows.Forms.Label lbAgenteRamal;
        private System.Windows.Forms.Label lbAgenteNome;
        private System.Windows.Forms.FlowLayoutPanel panelFilas;
        private System.Windows.Forms.Button btAtenderM;
        private System.Windows.Forms.Button btAddFila;
        private System.Windows.Forms.ContextMenuStrip MenuFilas;
    }
}
