/*
 * User control that only builds its designer layout: one caption label on a dark background.
 */
using System.Windows.Forms;

namespace BrilaLio.Pages.Home
{
    public partial class PageAgendamentos : UserControl
    {
        public PageAgendamentos()
        {
            InitializeComponent();
        }
    }
}
