/*
 * Lists call records from the shared phone object as stacked entry controls, with a count label
 * and a combo box that filters by call type. On load the combo gets five items, each pairing a
 * localized caption and icon with a key string, and selecting one rebuilds the panel from
 * phone.getHistorico(key). UpdateHistorico rebuilds it with the keyless overload instead. Both
 * rebuild paths dispose the old entries before adding new ones, so each rebuild starts from an
 * empty panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrilaLio.Class;

namespace BrilaLio.Pages.Home
{
    public partial class PageHistorico : UserControl
    {
        /// <summary>
        /// Must be set before Load, since every rebuild path reads records through it.
        /// </summary>
        XPhone phone;

        public PageHistorico(XPhone xp)
        {
            this.phone = xp;
            InitializeComponent();
        }

        private void PageHistorico_Load(object sender, EventArgs e)
        {
            cbStatus.Items.Add(new Componentes.ComboBoxItem(Lang.Textos.ResourceManager.GetString("Todas"), Properties.Resources.Phone_24b, "Todas"));
            cbStatus.Items.Add(new Componentes.ComboBoxItem(Lang.Textos.ResourceManager.GetString("Recebidas"), Properties.Resources.Entrante_24b, "Recebidas"));
            cbStatus.Items.Add(new Componentes.ComboBoxItem(Lang.Textos.ResourceManager.GetString("Nao_atendidas"), Properties.Resources.Missed_Call_24vm, "NaoAtendida"));
            cbStatus.Items.Add(new Componentes.ComboBoxItem(Lang.Textos.ResourceManager.GetString("Efetuadas"), Properties.Resources.Sainte_24b, "Sainte"));
            cbStatus.Items.Add(new Componentes.ComboBoxItem(Lang.Textos.ResourceManager.GetString("Nao_completadas"), Properties.Resources.SainteFalha_24vm, "Falha"));
            // Moving the selection from -1 to 0 raises SelectedIndexChanged, which builds the list
            // for the first key; UpdateHistorico then rebuilds it right after.
            cbStatus.SelectedIndex = 0;
           
            UpdateHistorico();
        } 
        
        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

            Componentes.ComboBoxItem item = (Componentes.ComboBoxItem)((Componentes.ImagedComboBox)sender).SelectedItem;

            // Copy to a list first: disposing a child detaches it from the panel, which would
            // change the collection while it is being enumerated.
            foreach (Control t in this.PanelAtivas.Controls.Cast<Control>().ToList())
            {
                t.Dispose();
            }
            this.PanelAtivas.Controls.Clear();

            List<Ligacao> historico = phone.getHistorico(item.sigla);
            // The count is written before the empty check, so a filter with no records shows "0"
            // over an empty panel.
            lbTotal.Text = "" + historico.Count;
            if (historico.Count == 0)
            {
                return;
            }
            foreach (Ligacao l in historico)
            {
                // The panel flows BottomUp, so the first record returned ends up at the bottom of
                // the list.
                Historico u = new Historico(phone, l);
                u.Margin = new Padding(4, 2, 4, 2);
                this.PanelAtivas.Controls.Add(u);
            }
            this.Update();
        }

        public void UpdateHistorico()
        {
            
            foreach (Control t in this.PanelAtivas.Controls.Cast<Control>().ToList())
            {
                t.Dispose();
            }
            this.PanelAtivas.Controls.Clear();

            // Uses the overload without a key, unlike the filter handler, and ignores the combo's
            // current selection.
            List<Ligacao> hoje = phone.getHistorico();
            lbTotal.Text = "" + hoje.Count;
            if (hoje.Count == 0)
            {
                return;
            }
            foreach (Ligacao l in hoje)
            {
                Historico u = new Historico(phone, l);
                u.Margin = new Padding(4, 2, 4, 2);
                this.PanelAtivas.Controls.Add(u);
            }
            this.Update();
        }

        private void PageHistorico_Resize(object sender, EventArgs e)
        {
            this.Update();
        }
    }
}
