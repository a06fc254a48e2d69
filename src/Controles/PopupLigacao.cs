/*
 * UpdateUI loads a call and the phone's classification list into the form. The Salvar button
 * writes the selected classification back onto that same Ligacao object, raises OnPopupSave and
 * hides the window.
 */
using System;
using System.Windows.Forms;
using BrilaLio.Class;

namespace BrilaLio.Controles
{
    /// <summary>
    /// Mostra a ligação e as classificações; salvar guarda a classificação escolhida na ligação.
    /// Fechar só esconde: a mesma instância serve para as próximas ligações.
    /// </summary>
    public partial class PopupLigacao : Form
    {
        public event EventHandler OnPopupSave;

        XPhone phone;
        Ligacao ligacao;

        /// <summary>
        /// The XPhoneAgente is kept through the XPhone interface, and only its classificacoes list
        /// is read here.
        /// </summary>
        public PopupLigacao(XPhoneAgente xp)
        {
            phone = xp;
            InitializeComponent();
        }

        public void UpdateUI(Ligacao lig)
        {
            ligacao = lig;
            lbNumero.Text = lig.numero;
            lbNome.Text = lig.nome;
            lbSentido.Text = lig.sentido;
            lbStatus.Text = lig.status;
            lbInicio.Text = lig.calldate.ToString("dd/MM/yyyy HH:mm:ss");

            lstClassificacoes.Items.Clear();
            if (phone.classificacoes != null) lstClassificacoes.Items.AddRange(phone.classificacoes.ToArray());
            // Matching is by reference, since Classificacao does not override Equals, so a
            // different object with the same id stays unselected.
            lstClassificacoes.SelectedItem = lig.classificacao;
        }

        public void Save()
        {
            // With nothing selected, the call's classification becomes null. The event fires even
            // when no call was loaded.
            if (ligacao != null) ligacao.classificacao = (Classificacao)lstClassificacoes.SelectedItem;
            OnPopupSave?.Invoke(this, new EventArgs());
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            Save();
            Hide();
        }

        private void PopupLigacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into hiding; a close for another reason, such as
            // application exit, really closes the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
