/*
 * Plain data record with a URL, an Automatico flag, and Abrir, Atalho, janela, Quando and Metodo
 * strings, all auto-properties with no behavior of their own.
 */
namespace BrilaLio.Class
{
    public class Integracaoexterna
    {
        public string URL
        {
            get;
            set;
        }

        public string Abrir
        {
            get;
            set;
        }

        public bool Automatico
        {
            get;
            set;
        }

        public string Atalho
        {
            get;
            set;
        }

        public string janela
        {
            get;
            set;
        }

        public string Quando
        {
            get;
            set;
        }

        public string Metodo
        {
            get;
            set;
        }
    }
}
