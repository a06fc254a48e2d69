// Substituto do servidor Wellalia, que comanda o PABX e os telefones dos agentes e não é refeito aqui.
// Serve, nesta máquina, a API REST (horário e os registros dos arquivos em dados/) e o canal de eventos
// (linhas JSON por TCP, como WellaliaOnlineLib em stubs/ as fala): aplica cada ação às filas, pausas e
// ligações que guarda em memória e envia os eventos que dela seguem. O outro lado das ligações vem
// dos comandos digitados (Comando).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WellaliaServidor
{
    public class Servidor
    {
        private class Chamada
        {
            public string uniqueid, canal, ramal, numero, nome, fila;
            public bool atendida, encerrada;
        }

        private readonly string pastaDados;
        private readonly object trava = new object();
        private HttpListener http;
        private TcpListener canal;
        private readonly List<TcpClient> clientes = new List<TcpClient>();
        private readonly Dictionary<string, List<string>> membros = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, string> nomes = new Dictionary<string, string>();
        private readonly Dictionary<string, string> pausas = new Dictionary<string, string>();
        private readonly List<Chamada> chamadas = new List<Chamada>();
        private int sequencia;

        public Servidor(string pastaDados)
        {
            this.pastaDados = pastaDados;
        }

        public void Iniciar(int portaApi, int portaEventos)
        {
            http = new HttpListener();
            http.Prefixes.Add("http://*:" + portaApi + "/");
            http.Start();
            canal = new TcpListener(IPAddress.Loopback, portaEventos);
            canal.Start();
            new Thread(AtendeHttp) { IsBackground = true }.Start();
            new Thread(AtendeCanal) { IsBackground = true }.Start();
        }

        public void Parar()
        {
            http.Close();
            canal.Stop();
            lock (trava)
            {
                foreach (TcpClient c in clientes) c.Close();
                clientes.Clear();
            }
        }

        private void AtendeHttp()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = http.GetContext(); }
                catch (Exception) { return; }
                int status;
                object resposta = Responde(ctx.Request.Url.AbsolutePath.Trim('/').Split('/'), ctx.Request.QueryString, out status);
                byte[] corpo = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(resposta));
                Console.WriteLine("GET " + ctx.Request.Url.PathAndQuery + " -> " + status);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
                ctx.Response.Close();
            }
        }

        private object Responde(string[] caminho, NameValueCollection query, out int status)
        {
            status = 200;
            if (string.Join("/", caminho) == "api/v4/servidor/horario")
                return new { timestamp = DateTime.Now.ToString("o") };

            string arquivo = caminho.Length >= 3 && caminho.Length <= 4 && caminho[0] == "api" && caminho[1] == "v2"
                ? Path.Combine(pastaDados, caminho[2] + ".json") : null;
            if (arquivo == null || !File.Exists(arquivo))
            {
                status = 404;
                return new { error = "Recurso desconhecido: " + string.Join("/", caminho), dados = (object)null };
            }

            IEnumerable<Dictionary<string, string>> registros = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(File.ReadAllText(arquivo));
            if (caminho.Length == 4) query = new NameValueCollection(query) { { "id", caminho[3] } };
            foreach (string chave in query.AllKeys.Where(k => k != null && k != "page" && k != "max"))
            {
                string valor;
                registros = registros.Where(r => r.TryGetValue(chave, out valor) && valor == query[chave]);
            }
            List<Dictionary<string, string>> lista = registros.ToList();
            int max, page;
            if (!int.TryParse(query["max"], out max) || max < 1) max = 50;
            if (!int.TryParse(query["page"], out page) || page < 1) page = 1;
            return new
            {
                dados = lista.Skip((page - 1) * max).Take(max).ToList(),
                total = lista.Count,
                page,
                max,
                pages = (lista.Count + max - 1) / max,
                error = (string)null,
                message = ""
            };
        }

        private void AtendeCanal()
        {
            while (true)
            {
                TcpClient cliente;
                try { cliente = canal.AcceptTcpClient(); }
                catch (Exception) { return; }
                lock (trava) clientes.Add(cliente);
                new Thread(() => LeCliente(cliente)) { IsBackground = true }.Start();
            }
        }

        private void LeCliente(TcpClient cliente)
        {
            try
            {
                StreamReader leitor = new StreamReader(cliente.GetStream(), Encoding.UTF8);
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    try { Acao(JObject.Parse(linha)); }
                    catch (Exception ex) { Console.WriteLine("Ação inválida: " + ex.Message); }
                }
            }
            catch (Exception)
            {
            }
            lock (trava) clientes.Remove(cliente);
            cliente.Close();
        }

        /// <summary>
        /// Envia o evento a todos os clientes conectados.
        /// </summary>
        private void Envia(string evento, object campos)
        {
            JObject linha = JObject.FromObject(campos);
            linha["Event"] = evento;
            byte[] dados = new UTF8Encoding(false).GetBytes(linha.ToString(Formatting.None) + "\n");
            Console.WriteLine("<- " + linha.ToString(Formatting.None));
            lock (trava)
            {
                foreach (TcpClient c in clientes)
                {
                    try { c.GetStream().Write(dados, 0, dados.Length); }
                    catch (Exception) { }
                }
            }
        }

        private void Acao(JObject a)
        {
            Console.WriteLine("-> " + a.ToString(Formatting.None));
            string location = (string)a["location"];
            lock (trava)
            {
                switch ((string)a["Action"])
                {
                    case "QueueAdd":
                    case "QueueAddMultiple":
                        foreach (string fila in Filas(a["queue"])) Adiciona(fila, location, (string)a["membername"]);
                        break;
                    case "QueueRemove":
                    case "QueueRemoveMultiple":
                        foreach (string fila in Filas(a["queue"])) Remove(fila, location);
                        break;
                    case "QueuePause":
                        pausas[location] = (string)a["reason"];
                        Envia("AgentePausa", new { agente = Agente(location), pausado = true, motivo = (string)a["reason"] });
                        break;
                    case "QueueUnpause":
                        pausas.Remove(location);
                        Envia("AgentePausa", new { agente = Agente(location), pausado = false, motivo = "" });
                        break;
                    case "QueueStatus":
                        Envia("FilasStatus", new { Filas = StatusFilas() });
                        break;
                    case "Disca":
                        Chamada nova = NovaChamada((string)a["origem"], (string)a["destino"], "", null);
                        Envia("Newchannel", new { nova.uniqueid, channel = nova.canal, exten = nova.numero });
                        Envia("Newstate", new { nova.uniqueid, channel = nova.canal, channelstate = "Ring", connectedlinenum = nova.numero, connectedlinename = "" });
                        Envia("DiscaResposta", new { actionid = (string)a["actionid"], nova.uniqueid });
                        break;
                    case "Desliga":
                        Chamada ch = chamadas.Find(c => !c.encerrada && c.canal == (string)a["canal"]);
                        if (ch != null) Encerra(ch);
                        break;
                    default:
                        Console.WriteLine("Ação desconhecida");
                        break;
                }
            }
        }

        private static IEnumerable<string> Filas(JToken queue)
        {
            return queue is JArray ? queue.Values<string>() : new[] { (string)queue };
        }

        private object Agente(string location)
        {
            string nome;
            nomes.TryGetValue(location, out nome);
            return new { ramal = location, nome, status = pausas.ContainsKey(location) ? "pausa" : "disponivel" };
        }

        private void Adiciona(string fila, string location, string nome)
        {
            if (!membros.ContainsKey(fila)) membros[fila] = new List<string>();
            if (!membros[fila].Contains(location)) membros[fila].Add(location);
            nomes[location] = nome;
            Envia("AgenteAdicionado", new { agente = Agente(location), fila });
        }

        private void Remove(string fila, string location)
        {
            if (membros.ContainsKey(fila)) membros[fila].Remove(location);
            Envia("AgenteRemovido", new { agente = Agente(location), fila });
        }

        /// <summary>
        /// As filas dos agentes, as que têm membros e as que têm ligações, com as contagens das suas ligações.
        /// </summary>
        private List<object> StatusFilas()
        {
            SortedSet<string> filas = new SortedSet<string>(membros.Keys);
            foreach (Dictionary<string, string> agente in JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(File.ReadAllText(Path.Combine(pastaDados, "agentes.json"))))
            {
                string lista;
                if (agente.TryGetValue("filas", out lista)) filas.UnionWith(lista.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
            filas.UnionWith(chamadas.Where(c => c.fila != null).Select(c => c.fila));
            return filas.Select(f => (object)new
            {
                nome = f,
                aguardando = chamadas.Count(c => c.fila == f && !c.atendida && !c.encerrada),
                atendidas = chamadas.Count(c => c.fila == f && c.atendida),
                abandonadas = chamadas.Count(c => c.fila == f && !c.atendida && c.encerrada)
            }).ToList();
        }

        /// <summary>
        /// Uma ligação do número com o ramal da interface location (SIP/4001), ou ainda sem ramal (na fila).
        /// </summary>
        private Chamada NovaChamada(string location, string numero, string nome, string fila)
        {
            sequencia++;
            Chamada ch = new Chamada { uniqueid = DateTime.Now.Ticks + "." + sequencia, numero = numero, nome = nome, fila = fila };
            if (location != null) Liga(ch, location);
            chamadas.Add(ch);
            return ch;
        }

        private void Liga(Chamada ch, string location)
        {
            ch.canal = location + "-" + sequencia.ToString("x8");
            ch.ramal = location.Substring(location.IndexOf('/') + 1);
        }

        private void Toca(Chamada ch)
        {
            Envia("Newchannel", new { ch.uniqueid, channel = ch.canal, exten = "" });
            Envia("Newstate", new { ch.uniqueid, channel = ch.canal, channelstate = "Ringing", connectedlinenum = ch.numero, connectedlinename = ch.nome });
        }

        private void Encerra(Chamada ch)
        {
            ch.encerrada = true;
            if (ch.canal != null) Envia("Hangup", new { ch.uniqueid, channel = ch.canal });
        }

        /// <summary>
        /// O outro lado das ligações: chamar RAMAL NUMERO [NOME], fila FILA NUMERO [NOME], atender RAMAL,
        /// desligar RAMAL|NUMERO.
        /// </summary>
        public void Comando(string linha)
        {
            string[] p = linha.Trim().Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
            string nome = p.Length > 3 ? p[3] : "";
            Chamada ch = null;
            lock (trava)
            {
                if (p.Length >= 3 && p[0] == "chamar")
                {
                    Toca(NovaChamada("SIP/" + p[1], p[2], nome, null));
                }
                else if (p.Length >= 3 && p[0] == "fila")
                {
                    ch = NovaChamada(null, p[2], nome, p[1]);
                    List<string> lista;
                    string livre = membros.TryGetValue(p[1], out lista) ? lista.FirstOrDefault(l => !pausas.ContainsKey(l)) : null;
                    if (livre == null) Console.WriteLine("Nenhum agente livre na fila " + p[1] + ": a ligação aguarda");
                    else
                    {
                        Liga(ch, livre);
                        Toca(ch);
                    }
                }
                else if (p.Length == 2 && p[0] == "atender")
                {
                    ch = chamadas.Find(c => !c.encerrada && !c.atendida && c.ramal == p[1]);
                    if (ch == null) Console.WriteLine("Nenhuma ligação para atender no ramal " + p[1]);
                    else
                    {
                        ch.atendida = true;
                        Envia("Newstate", new { ch.uniqueid, channel = ch.canal, channelstate = "Up", connectedlinenum = ch.numero, connectedlinename = ch.nome });
                    }
                }
                else if (p.Length == 2 && p[0] == "desligar")
                {
                    ch = chamadas.Find(c => !c.encerrada && (c.ramal == p[1] || c.numero == p[1]));
                    if (ch == null) Console.WriteLine("Nenhuma ligação de " + p[1]);
                    else Encerra(ch);
                }
                else
                {
                    Console.WriteLine("Comandos: chamar RAMAL NUMERO [NOME] | fila FILA NUMERO [NOME] | atender RAMAL | desligar RAMAL|NUMERO | sair");
                }
                // As contagens das filas seguem as suas ligações.
                if (ch != null && ch.fila != null) Envia("FilasStatus", new { Filas = StatusFilas() });
            }
        }
    }
}
