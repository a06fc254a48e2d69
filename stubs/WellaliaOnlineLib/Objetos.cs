// Substituto da biblioteca cliente do servidor Wellalia (WellaliaOnlineLib), que não se pode obter:
// só os objetos que o programa usa, como o canal de eventos os envia.
namespace WellaliaOnlineLib.Objetos
{
    public class Fila
    {
        public string nome { get; set; }
        public int aguardando { get; set; }
        public int atendidas { get; set; }
        public int abandonadas { get; set; }
    }

    /// <summary>
    /// Um membro de fila: ramal é a interface do agente (SIP/4001).
    /// </summary>
    public class Agente
    {
        public string ramal { get; set; }
        public string nome { get; set; }
        public string status { get; set; }
    }
}
