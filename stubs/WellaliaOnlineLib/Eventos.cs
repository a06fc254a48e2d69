// Substituto da biblioteca cliente do servidor Wellalia (WellaliaOnlineLib), que não se pode obter:
// os eventos do PABX que o canal de eventos entrega, com os nomes e campos que o programa lê.
using System;
using System.Collections.Generic;
using WellaliaOnlineLib.Objetos;

namespace WellaliaOnlineLib.Eventos
{
    public class ConexaoEvento : EventArgs
    {
        public int Status { get; set; }

        public static int CONECTADO = 1;
        public static int DESCONECTADO = 2;
        public static int ERRO = 3;
        public static int TIMEOUT = 4;

        public static int RECONECTOU = 5;
        public static int RECONECTANDO = 6;
        public static int RECONECTANDO_ERRO = 7;
        public static int RECONECTANDO_FALHA = 8;
    }

    /// <summary>
    /// Evento de um canal do PABX, como SIP/4001-00000001.
    /// </summary>
    public class EventoCanal : EventArgs
    {
        public string uniqueid { get; set; }
        public string channel { get; set; }

        /// <summary>
        /// O número do ramal no nome do canal: SIP/4001-00000001 dá 4001.
        /// </summary>
        public string getRamal()
        {
            if (channel == null) return null;
            int inicio = channel.IndexOf('/') + 1;
            int fim = channel.LastIndexOf('-');
            return fim > inicio ? channel.Substring(inicio, fim - inicio) : channel.Substring(inicio);
        }
    }

    public class Newchannel : EventoCanal
    {
        public string exten { get; set; }
    }

    public class Hangup : EventoCanal
    {
    }

    public class Newstate : EventoCanal
    {
        public string channelstate { get; set; }
        public string connectedlinenum { get; set; }
        public string connectedlinename { get; set; }

        /// <summary>O telefone do ramal está tocando (ligação recebida).</summary>
        public bool isRinging() { return "Ringing".Equals(channelstate); }

        /// <summary>O ramal está chamando o outro lado (ligação efetuada).</summary>
        public bool isChamando() { return "Ring".Equals(channelstate); }

        public bool isAtiva() { return "Up".Equals(channelstate); }
    }

    public class AgenteAdicionado : EventArgs
    {
        public Agente agente { get; set; }
        public string fila { get; set; }
    }

    public class AgenteRemovido : EventArgs
    {
        public Agente agente { get; set; }
        public string fila { get; set; }
    }

    public class AgenteStatus : EventArgs
    {
        public Agente agente { get; set; }
    }

    public class AgentePausa : EventArgs
    {
        public Agente agente { get; set; }
        public bool pausado { get; set; }
        public string motivo { get; set; }
    }

    public class DiscaResposta : EventArgs
    {
        public string actionid { get; set; }
        public string uniqueid { get; set; }
    }

    public class FilasStatus : EventArgs
    {
        public List<Fila> Filas { get; set; }
    }
}
