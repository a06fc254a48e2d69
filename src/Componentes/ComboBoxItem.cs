using System.Drawing;

namespace BrilaLio.Componentes
{
    /// <summary>
    /// Um item do ImagedComboBox: texto, imagem e a sigla que identifica a escolha.
    /// </summary>
    public class ComboBoxItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public string sigla { get; set; }

        public ComboBoxItem(string text, Image image, string sigla)
        {
            this.Text = text;
            this.Image = image;
            this.sigla = sigla;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
