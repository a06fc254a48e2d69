// Substituto da biblioteca cliente do servidor Wellalia (WellaliaOnlineLib), que não se pode obter:
// as ações que o programa envia pelo canal de eventos, cada uma como uma linha JSON com o nome da classe.
using System.Collections.Generic;

namespace WellaliaOnlineLib.Acoes
{
    public class QueuePause
    {
        public string location { get; set; }
        public string reason { get; set; }
    }

    public class QueueUnpause
    {
        public string location { get; set; }
    }

    public class QueueAdd
    {
        public string membername { get; set; }
        public string location { get; set; }
        public string queue { get; set; }
    }

    public class QueueRemove
    {
        public string queue { get; set; }
        public string location { get; set; }
    }

    public class QueueAddMultiple
    {
        public string membername { get; set; }
        public string location { get; set; }
        public List<string> queue { get; set; }
    }

    public class QueueRemoveMultiple
    {
        public string location { get; set; }
        public List<string> queue { get; set; }
    }

    public class QueueStatus
    {
    }

    /// <summary>
    /// Origina uma ligação da interface origem para o número destino.
    /// </summary>
    public class Disca
    {
        public string contexto { get; set; }
        public string origem { get; set; }
        public string destino { get; set; }
    }

    /// <summary>
    /// Desliga o canal.
    /// </summary>
    public class Desliga
    {
        public string canal { get; set; }
    }
}
