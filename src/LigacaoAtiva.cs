/*
 * Shows one call as a row with its status icon, caller name or number, elapsed time and a hang-up
 * button. The constructor stores the phone and the call, and Load then calls UpdateUI, which picks
 * the status icon from the call's status string and starts a one-second timer for active or
 * answered calls. Clicking the row or its labels sends the call to phone.AbrePopup, and the
 * hang-up button sends it to phone.Desligar. Hovering lightens the background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrilaLio.Class;

namespace BrilaLio
{
    public partial class LigacaoAtiva : UserControl
    {
        Ligacao ligacao;
        Timer callDurationTimer;
        /// <summary>
        /// Elapsed time on display. It is seeded from callstable when the timer starts, then raised
        /// by one second per tick rather than recomputed.
        /// </summary>
        TimeSpan t;

        XPhone phone;

        public LigacaoAtiva(XPhone xp, Ligacao l)
        {
            // Both fields are set before the Load event, which reads ligacao through UpdateUI.
            phone = xp;
            ligacao = l;
            InitializeComponent();
        }


        private void LigacaoAtiva_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(94, 94, 94);
        }

        private void LigacaoAtiva_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(64, 64, 64);
        }

        public void UpdateUI()
        {
            Console.WriteLine("*** LigacaoAtiva UPDATE UI *** " + ligacao.status);
            // Falls back to numero when nome is null or empty.
            lbNumero.Text = (ligacao.nome != null && ligacao.nome.Length > 0) ? ligacao.nome : ligacao.numero;

            // status must not be null, or Equals throws.
            if (ligacao.status.Equals("Ativa"))
            {
                lbStatus.Image = Properties.Resources.Phone_181;
                btPause.Image = Properties.Resources.Pause_18;
                startCallDurationTimer();
            }
            if (ligacao.status.Equals("Em pausa"))
            {
                lbStatus.Image = Properties.Resources.Pause_18;
            }
            if (ligacao.status.Equals("Tocando"))
            {
                lbStatus.Image = Properties.Resources.Phone_Ring_18;
            }
            // English statuses are rewritten in the shared Ligacao, so later calls see the
            // Portuguese value. For example, "Ringing" becomes "Tocando", which the check above
            // matches on the next call.
            if (ligacao.status.Equals("Trying"))
            {
                ligacao.status = "Tentando";
                lbStatus.Image = Properties.Resources.Phone_Ring_18;
            }
            if (ligacao.status.Equals("Ringing"))
            {
                ligacao.status = "Tocando";
                lbStatus.Image = Properties.Resources.Phone_Ring_18;
            }
            if (ligacao.status.Equals("Atendida"))
            {
                lbStatus.Image = Properties.Resources.Phone_181;
                startCallDurationTimer();
            }
        }


        private void startCallDurationTimer()
        {
            // The timer is created once and added to components, so Dispose releases it. Later
            // calls only reseed t and restart the timer.
            if (callDurationTimer == null)
            {
                callDurationTimer = new Timer(this.components);
                callDurationTimer.Tick += new EventHandler(OnCallDurationTimerEvent);
                callDurationTimer.Interval = 1000;
            }
            
            // Formatting and parsing back drops fractional seconds. For example, 75.6 s elapsed
            // becomes 00:01:15.
            t = TimeSpan.Parse((DateTime.Now - ligacao.callstable).ToString(@"hh\:mm\:ss"));
            callDurationTimer.Start();
        }

        private void OnCallDurationTimerEvent(Object sender, EventArgs e)
        {
            // With a seed of 00:01:15, the first tick shows 00:01:16.
            t = t.Add(new TimeSpan(0, 0, 1));
            lbTime.Text = t.ToString(@"hh\:mm\:ss");
        }

        //... properties
        public Ligacao getLigacao()
        {
            return ligacao;
        }

        public void setLigacao(Ligacao l)
        {
            // This does not refresh the display. Call UpdateUI afterwards.
            ligacao = l;
        }

        private void LigacaoAtiva_Load(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void btDesligar_Click(object sender, EventArgs e)
        {
            phone.Desligar(ligacao);
        }

        private void LigacaoAtiva_Click(object sender, EventArgs e)
        {
            phone.AbrePopup(ligacao);
        }

    }

}
