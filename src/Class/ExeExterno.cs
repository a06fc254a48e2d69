/*
 * Plain data record holding a caminho and parametros, an Automatico flag, and Atalho, janela and
 * Quando strings.
 */
namespace BrilaLio.Class
{
    public class ExeExterno
    {
        public string caminho { get; set; }
        public string parametros { get; set; }
        public bool Automatico { get; set; }
        public string Atalho { get; set; }
        public string janela { get; set; }
        public string Quando { get; set; }
    }
}
