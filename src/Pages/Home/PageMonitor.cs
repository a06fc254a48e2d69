/*
 * Shows one FilaMonitor card per queue in the user's configuration, stacked top-down in a
 * scrolling StackPanel. The Load handler builds the cards. UpdateFilaStatus then pushes fresh
 * counts into the card whose name matches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrilaLio.Componentes;
using WellaliaOnlineLib.Objetos;

namespace BrilaLio.Pages.Home
{
    public class PageMonitor : UserControl
    {
        private IContainer components = null;
        private StackPanel PanelAtivas;

        public PageMonitor()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Scans every child of PanelAtivas and updates each FilaMonitor whose name equals
        /// fila.nome; if none matches, nothing changes.
        /// </summary>
        public void UpdateFilaStatus(Fila fila)
        {

            foreach (var f in PanelAtivas.Controls)
            {
                // An exact type comparison, so a subclass of FilaMonitor would be skipped.
                if(f.GetType() == typeof(FilaMonitor))
                {
                    FilaMonitor fl = (FilaMonitor)f;
                    if(fl.getFilaNome().Equals(fila.nome))
                    {
                        fl.UpdateStatus(fila);
                    }
                }
            }
        }

        private void PanelAtivas_Resize(object sender, EventArgs e)
        {
            // Invalidate followed by Update repaints the page at once rather than waiting for the
            // next paint.
            this.Invalidate();
            this.Update();
        }

        private void PageMonitor_Load(object sender, EventArgs e)
        {
            // Clearing first keeps a repeated Load from adding duplicate cards.
            this.PanelAtivas.Controls.Clear();

            foreach (Class.Fila fila in Program.configuracoes.user.filas)
            {
                // Copies the configuration queue into the library Fila type; completadas is stored
                // as atendidas.
                Fila f = new Fila();
                f.nome = fila.fila;
                f.abandonadas = fila.abandonadas;
                f.aguardando = fila.aguardando;
                f.atendidas = fila.completadas;
                FilaMonitor control = new FilaMonitor();
                control.UpdateStatus(f);
                control.Margin = new Padding(4, 2, 4, 2);
                control.Size = new Size(600, 116);
                control.Padding = new Padding(0, 0, 6, 0);
                PanelAtivas.Controls.Add(control);
            }
            this.Invalidate();
            this.Update();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PanelAtivas = new StackPanel();
            this.SuspendLayout();
            this.PanelAtivas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PanelAtivas.AutoScroll = true;
            this.PanelAtivas.BackColor = Color.FromArgb(43, 43, 43);
            this.PanelAtivas.FlowDirection = FlowDirection.TopDown;
            this.PanelAtivas.Location = new Point(3, 3);
            this.PanelAtivas.Name = "PanelAtivas";
            this.PanelAtivas.Size = new Size(702, 312);
            this.PanelAtivas.TabIndex = 26;
            this.PanelAtivas.WrapContents = false;

            this.PanelAtivas.Resize += new EventHandler(this.PanelAtivas_Resize);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 43, 43);
            this.Controls.Add(this.PanelAtivas);
            this.Name = "PageMonitor";
            this.Size = new Size(708, 318);
            this.Load += new EventHandler(this.PageMonitor_Load);
            this.ResumeLayout(false);
        }
    }
}
