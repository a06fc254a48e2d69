using System.Configuration;
using System.Reflection;
using log4net;

namespace BrilaLio.Class
{
    /// <summary>
    /// As configurações do App.config (BrilaLio.exe.config) e o agente logado.
    /// </summary>
    public class Configuracoes
    {
        public string servidor { get; set; }
        /// <summary>
        /// Servidor da API de horário; null usa servidor.
        /// </summary>
        public string servidor_api { get; set; }
        public string versao { get; set; }
        public string APIKEY { get; set; }
        public string iourl { get; set; }
        /// <summary>
        /// "Top" põe o popup da ligação acima de todas as janelas.
        /// </summary>
        public string popup { get; set; }
        public string agente { get; set; }
        public User user { get; set; }
        public ILog log { get; set; }

        public Configuracoes()
        {
            servidor = ConfigurationManager.AppSettings["servidor"];
            servidor_api = string.IsNullOrEmpty(ConfigurationManager.AppSettings["servidor_api"]) ? null : ConfigurationManager.AppSettings["servidor_api"];
            APIKEY = ConfigurationManager.AppSettings["APIKEY"];
            iourl = ConfigurationManager.AppSettings["iourl"];
            popup = ConfigurationManager.AppSettings["popup"] ?? "";
            agente = ConfigurationManager.AppSettings["agente"];
            versao = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            log = LogManager.GetLogger("BrilaLio");
        }
    }
}
