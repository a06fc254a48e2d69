using System.Windows.Forms;
using WellaliaOnlineLib.Objetos;

namespace BrilaLio.Componentes
{
    /// <summary>
    /// Uma fila no monitor: o nome e as ligações aguardando, atendidas e abandonadas.
    /// </summary>
    public partial class FilaMonitor : UserControl
    {
        private string nome;

        public FilaMonitor()
        {
            InitializeComponent();
        }

        public void UpdateStatus(Fila fila)
        {
            nome = fila.nome;
            lbNome.Text = fila.nome;
            lbAguardando.Text = "" + fila.aguardando;
            lbAtendidas.Text = "" + fila.atendidas;
            lbAbandonadas.Text = "" + fila.abandonadas;
        }

        public string getFilaNome()
        {
            return nome;
        }
    }
}
