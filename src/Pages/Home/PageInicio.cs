/*
 * Home page for a phone agent: shows the user's name and extension, tags for the queues they are
 * logged into, a menu of queues they can join, a dial box and a panel of active calls. Load fills
 * the labels, builds the queue tags and menu unless the user is in single-queue mode, then builds
 * one entry per call from phone.getLigacoes(). Queue clicks only call phone.AddAgente or
 * RemoveAgente; LoadFilas and LoadMenuFilas are public so the shown lists can be rebuilt.
 * UpdateLigacao and removeLigacao patch single entries in the call panel, matching them by callid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrilaLio.Class;
using BrilaLio.Componentes;

namespace BrilaLio.Pages.Home
{
    public partial class PageInicio : UserControl
    {
        User usuario;
        XPhone phone;

        public PageInicio(XPhone xp)
        {
            this.phone = xp;
            InitializeComponent();
            // The user is read from the global settings once, at construction; Load and the queue
            // lists use this reference.
            usuario = Program.configuracoes.user;
        }

        private void PageInicio_Load(object sender, EventArgs e)
        {
            lbAgenteNome.Text = usuario.fullname;
            lbAgenteRamal.Text = usuario.ramalnumero();

            if(Program.configuracoes.user.modo == User.MODO_FILAUNICA)
            {
                btAddFila.Visible = false;
                panelFilas.Visible = false;
            }
            else
            {
                LoadFilas();
                LoadMenuFilas();
            }
            LoadLigacoes();
        }

        public void LoadFilas()
        {
            // Copied to a list because disposing a tag detaches it from panelFilas during the
            // loop.
            foreach (Control t in panelFilas.Controls.Cast<Control>().ToList())
            {
                t.Dispose();
            }
            panelFilas.Controls.Clear();
            foreach (Fila f in this.usuario.logado)
            {
                TAGfila tag = new TAGfila(f);
                // Width grows with the queue name: a 7-character name gives 7 * 6 + 60 = 102 px,
                // at a fixed height of 28.
                tag.Size = new System.Drawing.Size(((f.fila.Length * 6) + 60), 28);
                // The lambda captures this iteration's f, so each tag's delete button removes its
                // own queue.
                tag.btExcluir.Click += (object sender, System.EventArgs e) => {
                    this.BtExcluir_Click(f);
                };
                panelFilas.Controls.Add(tag);
            }
        }

        private void BtExcluir_Click(Fila f)
        {
            phone.RemoveAgente(f.fila);
        }

        public void LoadMenuFilas()
        {
            // Cleared first so that rebuilding the menu each time it opens doesn't add duplicate
            // entries.
            MenuFilas.Items.Clear();
            foreach (Fila f in usuario.getFilasNaoLogado())
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Text = f.fila;
                menu.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
                menu.ForeColor = System.Drawing.Color.White;
                menu.Size = new System.Drawing.Size(127, 22);
                menu.Click += (object sender, System.EventArgs e) => {
                    this.MenuFilaClick(f);
                };
                MenuFilas.Items.Add(menu);
            }
        }

        private void MenuFilaClick(Fila f)
        {
            phone.AddAgente(f.fila);
        }
        
        public void LoadLigacoes()
        {

            foreach (Control t in this.PanelAtivas.Controls.Cast<Control>().ToList())
            {
                t.Dispose();
            }
            this.PanelAtivas.Controls.Clear();

            // Hidden before the empty check so that an empty call list leaves the header hidden.
            this.lbAtivas.Visible = false;
            if (phone.getLigacoes().Count == 0)
            {
                return;
            }

            this.lbAtivas.Visible = true;
            foreach (Ligacao l in phone.getLigacoes())
            {
                LigacaoAtiva u = new LigacaoAtiva(this.phone,l);
                u.Margin = new Padding(4, 2, 4, 2);
                this.PanelAtivas.Controls.Add(u);
            }
        }

        /// <summary>
        /// Updates every entry whose call has the same callid as l; if none matches, a new entry is
        /// appended and the header is shown.
        /// </summary>
        public void UpdateLigacao(Ligacao l)
        {
            bool chamadaExistente = false;
            if (this.PanelAtivas.Controls.Count > 0)
            {
                foreach (Control t in this.PanelAtivas.Controls)
                {
                    // Exact type comparison, so only LigacaoAtiva itself matches and a subclass
                    // would not.
                    if (t.GetType() == typeof(LigacaoAtiva))
                    {

                        LigacaoAtiva u = (LigacaoAtiva)t;
                        if (u.getLigacao().callid.Equals(l.callid))
                        {

                            chamadaExistente = true;
                            u.setLigacao(l);
                            u.UpdateUI();
                        }
                    }
                }
            }

            if (!chamadaExistente)
            {
                LigacaoAtiva lig = new LigacaoAtiva(this.phone, l);
                lig.Margin = new Padding(4, 2, 4, 2);
                this.PanelAtivas.Controls.Add(lig);
                this.lbAtivas.Visible = true;
            }
        }

        public void removeLigacao(Ligacao l)
        {
            if (this.PanelAtivas.Controls.Count > 0)
            {
                foreach (Control t in this.PanelAtivas.Controls)
                {
                    if (t.GetType() == typeof(LigacaoAtiva))
                    {
                        LigacaoAtiva u = (LigacaoAtiva)t;
                        if (u.getLigacao().callid.Equals(l.callid))
                        {
                            this.PanelAtivas.Controls.Remove(u);
                            u.Dispose();
                        }
                    }
                }
            }

            // Hides the header once no entries remain in the panel.
            if(this.PanelAtivas.Controls.Count == 0)
            {
                this.lbAtivas.Visible = false;
            }
        }

        private void pbDisca_Click(object sender, EventArgs e)
        {
            
        }

        private void pbAddFila_Click(object sender, EventArgs e)
        {
            
        }
        private void btAddFila_Click(object sender, EventArgs e)
        {
            //Valida se o agente esta em pausa
            if (Program.configuracoes.user.status == User.PAUSA)
            {
                Program.mainform.notifyIcon1.BalloonTipTitle = "Atenção";
                Program.mainform.notifyIcon1.BalloonTipText = "Você está em pausa. Para adicionar uma nova fila você precisa sair da pausa.";
                Program.mainform.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Error;
                Program.mainform.notifyIcon1.ShowBalloonTip(120000);
            }
            else
            {
                // Rebuilt on every click so it lists the queues the user is not logged into at
                // that moment, then opened at the button's top-left corner.
                this.LoadMenuFilas();
                MenuFilas.Show(this.btAddFila, 0, 0);
            }
        }

        private void btAtenderM_Click(object sender, EventArgs e)
        {
            // Only empty text is skipped; the text is passed to Disca exactly as typed.
            if (this.tfNumeroDiscar.Text.Length > 0)
                this.phone.Disca(this.tfNumeroDiscar.Text);
        }

        private void tfNumeroDiscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return dials; all other keys go through to the text box unchanged, and the text
            // is kept after dialing.
            if (this.tfNumeroDiscar.Text.Length > 0)
            {
                //Realiza a discagem do numero caso tenha apertado enter
                if (e.KeyCode == Keys.Return)
                {
                    this.phone.Disca(this.tfNumeroDiscar.Text);
                }
            }
            
        }
    }
}
