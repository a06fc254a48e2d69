using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BrilaLio.Class
{
    public class User
    {
        public const string MODO_FILAUNICA = "filaunica";
        public const string PAUSA = "pausa";
        public const string DISPONIVEL = "disponivel";

        public string nome { get; set; }
        public string fullname { get; set; }
        /// <summary>
        /// A interface do ramal, como SIP/4001.
        /// </summary>
        public string ramal { get; set; }
        public string contexto { get; set; }
        public string modo { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Horas que o agente pode ficar logado por dia.
        /// </summary>
        public double tempo_maximo_sessao { get; set; }
        public List<Fila> filas { get; set; }
        /// <summary>
        /// As filas em que o agente está agora.
        /// </summary>
        public List<Fila> logado { get; set; }

        /// <summary>
        /// Um agente como a API o devolve; filas vem separado por vírgulas.
        /// </summary>
        public User(Dictionary<string, string> dados)
        {
            nome = dados["nome"];
            fullname = dados["fullname"];
            ramal = dados["ramal"];
            contexto = dados["contexto"];
            modo = dados["modo"];
            status = DISPONIVEL;
            tempo_maximo_sessao = double.Parse(dados["tempo_maximo_sessao"], CultureInfo.InvariantCulture);
            filas = dados["filas"].Split(',').Where(f => f.Trim().Length > 0).Select(f => new Fila { fila = f.Trim() }).ToList();
            logado = new List<Fila>();
        }

        /// <summary>
        /// O número do ramal: SIP/4001 dá 4001.
        /// </summary>
        public string ramalnumero()
        {
            return ramal.Substring(ramal.IndexOf('/') + 1);
        }

        public List<Fila> getFilasNaoLogado()
        {
            return filas.Where(f => !logado.Contains(f)).ToList();
        }
    }
}
