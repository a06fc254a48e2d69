/*
 * Shows one history row. The icon combines the direction with whether the status is "Finalizada";
 * the time column shows talking time for completed calls and total duration otherwise; the button
 * redials the stored number through the phone.
 */
using System;
using System.Windows.Forms;
using BrilaLio.Class;

namespace BrilaLio
{
    /// <summary>
    /// Uma ligação do histórico: sentido e resultado, nome ou número, início, duração e classificação.
    /// </summary>
    public partial class Historico : UserControl
    {
        Ligacao ligacao;
        XPhone phone;

        public Historico(XPhone xp, Ligacao l)
        {
            phone = xp;
            ligacao = l;
            InitializeComponent();

            bool completou = "Finalizada".Equals(l.status);
            if ("Entrante".Equals(l.sentido))
                lbStatus.Image = completou ? Properties.Resources.Entrante_24b : Properties.Resources.Missed_Call_24vm;
            else
                lbStatus.Image = completou ? Properties.Resources.Sainte_24b : Properties.Resources.SainteFalha_24vm;

            // A null or empty name falls back to the number.
            lbNumero.Text = (l.nome != null && l.nome.Length > 0) ? l.nome : l.numero;
            lbHora.Text = l.calldate.ToString("dd/MM HH:mm");
            lbTime.Text = completou ? l.falando : l.duracao_total;
            // Calls without a classification leave the label empty.
            lbClassificacao.Text = l.classificacao != null ? l.classificacao.nome : "";
        }

        private void btDiscar_Click(object sender, EventArgs e)
        {
            phone.Disca(ligacao.numero);
        }
    }
}
