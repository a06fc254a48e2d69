// Substituto da biblioteca cliente do servidor Wellalia (WellaliaOnlineLib), que não se pode obter.
// O canal de eventos é uma conexão TCP com o endereço de iourl (http://host:porta): cada ação vai como
// uma linha JSON com "Action" e o nome da classe, cada evento chega como uma linha JSON com "Event".
using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WellaliaOnlineLib.Acoes;
using WellaliaOnlineLib.Eventos;

namespace WellaliaOnlineLib
{
    public class WellaliaOnline
    {
        public event EventHandler<ConexaoEvento> EventoConexao;
        public event EventHandler<Newstate> EventoNewstate;
        public event EventHandler<Newchannel> EventoNewchannel;
        public event EventHandler<Hangup> EventoHangup;
        public event EventHandler<AgenteAdicionado> EventoAgenteAdicionado;
        public event EventHandler<AgenteRemovido> EventoAgenteRemovido;
        public event EventHandler<AgenteStatus> EventoAgenteStatus;
        public event EventHandler<AgentePausa> EventoAgentePausa;
        public event EventHandler<DiscaResposta> EventoDiscaResposta;
        public event EventHandler<FilasStatus> EventoFilasStatus;

        private readonly object trava = new object();
        private StreamWriter escritor;

        /// <summary>
        /// Conecta em segundo plano e volta a conectar 5 s depois de cada queda ou falha.
        /// </summary>
        public void Conectar(string url)
        {
            Uri uri = new Uri(url);
            Thread t = new Thread(() => Executar(uri.Host, uri.Port));
            t.IsBackground = true;
            t.Start();
        }

        private void Executar(string host, int porta)
        {
            // Quem chama Conectar liga os eventos logo depois.
            Thread.Sleep(100);
            while (true)
            {
                bool conectado = false;
                try
                {
                    using (TcpClient cliente = new TcpClient(host, porta))
                    {
                        StreamReader leitor = new StreamReader(cliente.GetStream(), new UTF8Encoding(false));
                        lock (trava) escritor = new StreamWriter(cliente.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
                        conectado = true;
                        Conexao(ConexaoEvento.CONECTADO);
                        string linha;
                        while ((linha = leitor.ReadLine()) != null)
                        {
                            Despacha(JObject.Parse(linha));
                        }
                    }
                }
                catch (Exception)
                {
                }
                lock (trava) escritor = null;
                Conexao(conectado ? ConexaoEvento.DESCONECTADO : ConexaoEvento.ERRO);
                Thread.Sleep(5000);
            }
        }

        private void Conexao(int status)
        {
            EventoConexao?.Invoke(this, new ConexaoEvento { Status = status });
        }

        /// <summary>
        /// Entrega o evento ao EventoNOME, com NOME o campo "Event", na classe de Eventos de mesmo nome.
        /// </summary>
        private void Despacha(JObject evento)
        {
            string nome = (string)evento["Event"];
            Type tipo = typeof(ConexaoEvento).Assembly.GetType("WellaliaOnlineLib.Eventos." + nome);
            FieldInfo campo = GetType().GetField("Evento" + nome, BindingFlags.NonPublic | BindingFlags.Instance);
            Delegate manipulador = campo == null ? null : (Delegate)campo.GetValue(this);
            if (tipo != null && manipulador != null)
            {
                manipulador.DynamicInvoke(this, evento.ToObject(tipo));
            }
        }

        public void enviaAcao(object acao)
        {
            Envia(acao, null);
        }

        /// <summary>
        /// Envia a discagem e devolve o id da ação, que volta no DiscaResposta.
        /// </summary>
        public string Disca(Disca acao)
        {
            string actionid = Guid.NewGuid().ToString();
            Envia(acao, actionid);
            return actionid;
        }

        public void Desliga(Desliga acao)
        {
            Envia(acao, null);
        }

        private void Envia(object acao, string actionid)
        {
            JObject linha = JObject.FromObject(acao);
            linha["Action"] = acao.GetType().Name;
            if (actionid != null) linha["actionid"] = actionid;
            lock (trava)
            {
                if (escritor == null) throw new InvalidOperationException("Sem conexão com o servidor");
                escritor.WriteLine(linha.ToString(Formatting.None));
            }
        }
    }
}
