using System;

namespace BrilaLio.Class
{
    public class Ligacao
    {
        public string callid { get; set; }
        public string canal { get; set; }
        public string numero { get; set; }
        public string nome { get; set; }
        public string status { get; set; }
        public string sentido { get; set; }
        public DateTime calldate { get; set; }
        /// <summary>
        /// Quando a ligação foi atendida; DateTime.MinValue enquanto não foi.
        /// </summary>
        public DateTime callstable { get; set; }
        public DateTime callend { get; set; }
        public string falando { get; set; }
        public string duracao_total { get; set; }
        /// <summary>
        /// A classificação que o popup salvou.
        /// </summary>
        public Classificacao classificacao { get; set; }
    }
}
