using System.Windows.Forms;
using BrilaLio.Class;

namespace BrilaLio.Componentes
{
    /// <summary>
    /// A etiqueta de uma fila em que o agente está, com o botão que a deixa.
    /// </summary>
    public partial class TAGfila : UserControl
    {
        public TAGfila(Fila f)
        {
            InitializeComponent();
            lbFila.Text = f.fila;
        }
    }
}
