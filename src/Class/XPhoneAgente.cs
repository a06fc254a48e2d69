/*
 * Tracks the configured user's phone calls and queue membership over a WellaliaOnline connection.
 * load() opens the connection and subscribes the handlers. The call and agent handlers pass on
 * only events for the user's extension, and the queue handler only events naming one of the user's
 * queues; they update the in-progress list Ligacoes by callid and re-raise the events as this
 * class's own for the UI. Ended calls move from Ligacoes to Historico, which keeps the last 15.
 * The action methods build library action objects from Program.configuracoes.user and send them
 * through Xonline, so load() must run first; their exceptions are logged, not thrown.
 */
using System.Collections.Generic;
using System;
using WellaliaOnlineLib;
using WellaliaOnlineLib.Acoes;
using BrilaLio.Eventos;
using System.Windows.Forms;
using WellaliaOnlineLib.Eventos;
using System.Linq;
using BrilaLio.Controles;

namespace BrilaLio.Class
{
    public class XPhoneAgente : XPhone
    {
        private WellaliaOnline Xonline;
        public List<Classificacao> classificacoes { get; set; }
        /// <summary>
        /// Last status received from the connection; it stays disconnected until the first
        /// connection event and is what getXStatusConexao returns.
        /// </summary>
        private int XstatusCom = WellaliaOnlineLib.Eventos.ConexaoEvento.DESCONECTADO;
        public event EventHandler<BrilaLio.Eventos.ConexaoEvento> OnConexaoEvento;
        public event EventHandler<TrocaDeLinha> OnTrocaDeLinha;
        public event EventHandler<LigacaoEvento> OnNovaLigacao;
        public event EventHandler<LigacaoEvento> OnLigacaoRing;
        public event EventHandler<LigacaoEvento> OnLigacaoCompletou;
        public event EventHandler<LigacaoEvento> OnFimLigacao;
        public event EventHandler<LigacaoEvento> OnLigacaoEmEspera;
        public event EventHandler<AgenteAdicionado> AgenteAdicionado;
        public event EventHandler<AgenteRemovido> AgenteRemovido;
        public event EventHandler<AgenteStatus> OnAgenteStatus;
        public event EventHandler<AgentePausa> OnAgentePausa;
        public event EventHandler<FilasStatus> OnFilaStatus;
        /// <summary>
        /// Forwarded from the popup's own save event once load() has subscribed to it.
        /// </summary>
        public event EventHandler OnPopupSave;

        /// <summary>
        /// Calls in progress, keyed by callid through AddOrUpdateLigacao; handlers change the
        /// entries found here in place.
        /// </summary>
        private List<Ligacao> Ligacoes = new List<Ligacao>();
        /// <summary>
        /// Finished calls, oldest first, capped at 15 by AddHistorico.
        /// </summary>
        private List<Ligacao> Historico = new List<Ligacao>();

        private PopupLigacao popup;
        
        public XPhoneAgente()
        {
            // One popup is built here and reused for every call; it keeps a reference back to this
            // instance.
            popup = new PopupLigacao(this);
            
        }
        
        /// <summary>
        /// Must run before any action method, which otherwise hit a null Xonline and only log the
        /// error. Calling it twice opens a second connection and subscribes the popup handler
        /// again, so OnPopupSave would fire twice per save.
        /// </summary>
        public void load()
        {
            Xonline = new WellaliaOnline();
            Xonline.Conectar(Program.configuracoes.iourl);
            Xonline.EventoConexao += Xonline_EventoConexao;
            Xonline.EventoNewstate += Xonline_EventoNewstate;
            Xonline.EventoNewchannel += Xonline_EventoNewchannel;
            Xonline.EventoHangup += Xonline_EventoHangup;
            Xonline.EventoAgenteAdicionado += Xonline_EventoAgenteAdicionado;
            Xonline.EventoAgenteRemovido += Xonline_EventoAgenteRemovido;
            Xonline.EventoAgenteStatus += Xonline_EventoAgenteStatus;
            Xonline.EventoAgentePausa += Xonline_EventoAgentePausa;
            Xonline.EventoDiscaResposta += Xonline_EventoDiscaResposta;
            Xonline.EventoFilasStatus += Xonline_EventoFilasStatus;

            popup.OnPopupSave += Popup_OnPopupSave;
        }

        /// <summary>
        /// Raises OnFilaStatus once for every pair of a queue in the event and a user queue with
        /// the same name, passing the whole event each time; e.g. an event listing queues A, B and
        /// C, for a user in A and C, fires twice with the same arguments, and an event with none of
        /// the user's queues fires nothing.
        /// </summary>
        private void Xonline_EventoFilasStatus(object sender, FilasStatus e)
        {
            try
            {
                foreach(WellaliaOnlineLib.Objetos.Fila fila in e.Filas)
                {
                    foreach(Fila user_fila in Program.configuracoes.user.filas)
                    {
                        if (fila.nome.Equals(user_fila.fila))
                        {
                            OnFilaStatus?.Invoke(this, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoFilasStatus: " + ex.Message);
            }
        }

        /// <summary>
        /// Only writes the reply's action id and unique id to the console; no call state changes
        /// here.
        /// </summary>
        private void Xonline_EventoDiscaResposta(object sender, DiscaResposta e)
        {
            Console.WriteLine("Resposta do Disca: AccUID: " + e.actionid + ", Uniqueid: " + e.uniqueid);
        }

        /// <summary>
        /// Re-raises with this instance as sender and empty arguments, so subscribers never receive
        /// the popup itself.
        /// </summary>
        private void Popup_OnPopupSave(object sender, EventArgs e)
        {
            OnPopupSave?.Invoke(this, new EventArgs());
        }

        private void Xonline_EventoAgentePausa(object sender, AgentePausa e)
        {
            try
            {
                if (e.agente == null) return;
                // An event without an agent was dropped above; a null ramal here would throw on
                // Equals and end in the catch log.
                if (e.agente.ramal.Equals(Program.configuracoes.user.ramal))
                {
                    OnAgentePausa?.Invoke(this, e);
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoAgentePausa: " + ex.Message);
            }
        }

        private void Xonline_EventoAgenteStatus(object sender, AgenteStatus e)
        {
            try
            {
                
                if (e.agente == null) return;
                // Same extension filter as the pause handler: only the configured user's status
                // changes reach OnAgenteStatus.
                if (e.agente.ramal.Equals(Program.configuracoes.user.ramal))
                {
                    OnAgenteStatus?.Invoke(this, e);
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoAgenteStatus: " + ex.Message);
            }
        }

        private void Xonline_EventoAgenteRemovido(object sender, AgenteRemovido e)
        {
            try
            {
                // Unlike the other agent handlers, a missing ramal is ignored here as well instead
                // of reaching the catch.
                if (e.agente?.ramal == null) return;
                if (e.agente.ramal.Equals(Program.configuracoes.user.ramal))
                {
                    AgenteRemovido?.Invoke(this, e);
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoAgenteRemovido: " + ex.Message);
            }
        }

        private void Xonline_EventoAgenteAdicionado(object sender, AgenteAdicionado e)
        {
            try
            {
                if (e.agente == null) return;
                if (e.agente.ramal.Equals(Program.configuracoes.user.ramal))
                {
                    AgenteAdicionado?.Invoke(this, e);
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoAgenteAdicionado: " + ex.Message);
            }
        }

        private void Xonline_EventoNewchannel(object sender, Newchannel e)
        {
            try
            {
                // Only a channel on the user's own extension number with a non-empty dialed
                // extension is taken as an outgoing call.
                if ((Program.configuracoes.user.ramalnumero().Equals(e.getRamal())) && (e.exten != null && e.exten.Length > 0))
                {
                    /* Adiciona uma ligacao de saida */
                    Ligacao lig = getLigacaoByCallid(e.uniqueid);

                    // A callid already tracked, e.g. one created earlier by the Newstate handler,
                    // is left as it is and raises no event, so only the first sighting produces
                    // OnNovaLigacao.
                    if (lig == null)
                    {
                        lig = new Ligacao();
                        lig.callid = e.uniqueid;
                        // calldate is the local time the client first saw the call; Hangup uses it
                        // for total duration and to judge whether the call was answered.
                        lig.calldate = DateTime.Now;
                        lig.status = "Iniciando";
                        lig.sentido = "Sainte";
                        lig.numero = e.exten;
                        lig.canal = e.channel;
                        LigacaoEvento evt = new LigacaoEvento();
                        evt.ligacao = this.AddOrUpdateLigacao(lig);
                        OnNovaLigacao?.Invoke(this, evt);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoNewchannel: " + ex.Message);
            }
        }

        private void Xonline_EventoHangup(object sender, Hangup e)
        {
            try
            {
                // Hangups on other extensions are ignored.
                if (Program.configuracoes.user.ramalnumero().Equals(e.getRamal()))
                {
                    bool ok = true;
                    Ligacao lig = getLigacaoByCallid(e.uniqueid);
                    // A hangup for an untracked callid gets a fresh call object whose calldate is
                    // now, so its total duration is about zero.
                    if (lig == null)
                    {
                        ok = false;
                        lig = new Ligacao();
                        lig.callid = e.uniqueid;
                        lig.calldate = DateTime.Now;
                        Console.WriteLine("Caiu aqui, bosta...!!!");
                    }
                    lig.callend = DateTime.Now;
                    // Total duration is end minus start as hh:mm:ss, e.g. a call first seen at
                    // 10:00:00 and hung up at 10:02:05 gives 00:02:05; hh shows only the hours
                    // part of the TimeSpan, so 25 hours shows as 01.
                    lig.duracao_total = (DateTime.Now - lig.calldate).ToString("hh\\:mm\\:ss");

                    /* Se a data de acerto é valida, a ligacao ficou ativa. Se for maior que a data de atendimento, é ativa */
                    if (lig.callstable >= lig.calldate)
                    {
                        lig.status = "Finalizada";
                        // Talking time counts from callstable, which the Newstate handler stamps
                        // when the call becomes active.
                        lig.falando = (DateTime.Now - lig.callstable).ToString("hh\\:mm\\:ss");
                    }
                    else
                    {
                        lig.status = "NaoCompletou";
                    }


                    // A hangup for a call that was not being tracked is not put in history, but
                    // OnFimLigacao still fires with a call that has only callid, calldate, callend,
                    // duration and status (NaoCompletou) filled in.
                    if (ok)
                    {
                        Console.WriteLine("### FIM ### CallID: " + lig.callid + ", De:" + lig.numero + ", Data Inicio:" + lig.calldate + ", Data Falando:" + lig.callstable + ", Data Fim:" + lig.callend + ", Duracao:" + lig.falando + ", Duracao total:" + lig.duracao_total);
                        // The call is removed from Ligacoes and added to Historico before
                        // OnFimLigacao fires, so subscribers that read getLigacoes or getHistorico
                        // already see it moved.
                        removeLigacaoByCallid(e.uniqueid);
                        AddHistorico(lig);
                    }

                    LigacaoEvento evt = new LigacaoEvento();
                    evt.ligacao = lig;
                    OnFimLigacao?.Invoke(this, evt);
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoHangup: " + ex.Message);
            }
        }

        private void Xonline_EventoNewstate(object sender, Newstate e)
        {
            try
            {
                // Every state change on the user's extension is handled, tracked or not; an
                // untracked callid gets a new call object stamped with the current time and
                // channel.
                if (Program.configuracoes.user.ramalnumero().Equals(e.getRamal()))
                {
                    Ligacao lig = getLigacaoByCallid(e.uniqueid);

                    if (lig == null)
                    {
                        lig = new Ligacao();
                        lig.callid = e.uniqueid;
                        lig.calldate = DateTime.Now;
                        lig.canal = e.channel;
                    }

                    // The raw channel state is only the default status; the ringing, calling and
                    // active branches below overwrite it with the client's own labels.
                    lig.status = e.channelstate;

                    if (e.isRinging())
                    {
                        // Ringing means an incoming call, so the other party's number and name
                        // come from the connected line fields.
                        lig.numero = e.connectedlinenum;
                        lig.nome = e.connectedlinename;
                        lig.status = "Tocando";
                        lig.sentido = "Entrante";
                    }
                    else if (e.isChamando())
                    {
                        /* Ligaçao tentando */
                        Console.WriteLine("=======>>> Sainte ==== Numero:" + lig.numero + ", connectedlinenum:" + e.connectedlinenum);
                        // Calling keeps whatever number is already stored, e.g. the exten set by
                        // the Newchannel handler.
                        lig.status = "Tocando";
                        lig.sentido = "Sainte";
                    }

                    LigacaoEvento evt = new LigacaoEvento();

                    // An active state stamps callstable with now and resets talking time, which
                    // Hangup later uses to mark the call Finalizada; a repeated active state moves
                    // the stamp forward.
                    if (e.isAtiva())
                    {
                        lig.callstable = DateTime.Now;
                        lig.status = "Ativa";
                        lig.falando = "00:00:00";
                        evt.ligacao = AddOrUpdateLigacao(lig);
                        OnLigacaoCompletou?.Invoke(this, evt);
                    }
                    else
                    {
                        // Any non-active state, including updates of a call already known, raises
                        // OnNovaLigacao, so subscribers must treat it as add-or-update.
                        evt.ligacao = AddOrUpdateLigacao(lig);
                        OnNovaLigacao?.Invoke(this, evt);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoNewstate: " + ex.Message);
            }
        }


        private void Xonline_EventoConexao(object sender, WellaliaOnlineLib.Eventos.ConexaoEvento e)
        {
            try
            {
                // Stored before the event is raised, so subscribers that call getXStatusConexao
                // see the new value.
                XstatusCom = e.Status;
                // Only Status is copied into the client's own event type.
                BrilaLio.Eventos.ConexaoEvento evt = new BrilaLio.Eventos.ConexaoEvento();
                evt.Status = e.Status;
                OnConexaoEvento?.Invoke(this, evt);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro em EventoConexao: " + ex.Message);
            }
        }

        /// <summary>
        /// Linear search that returns the first call with this callid, or null when none matches;
        /// an entry with a null callid would throw on Equals.
        /// </summary>
        public Ligacao getLigacaoByCallid(String callid)
        {
            foreach (Ligacao lig in Ligacoes)
            {
                if (lig.callid.Equals(callid)) return lig;
            }
            return null;
        }

        /// <summary>
        /// Replaces the entry with the same callid in place, keeping its position, or appends; the
        /// argument is returned so callers can assign it. The empty-list branch gives the same
        /// result as the final append.
        /// </summary>
        private Ligacao AddOrUpdateLigacao(Ligacao l)
        {
            if (Ligacoes.Count == 0)
            {
                Ligacoes.Add(l);
                return l;
            }

            for (int i = 0; i < Ligacoes.Count; i++)
            {
                Ligacao li = Ligacoes[i];
                if (l.callid.Equals(li.callid))
                {
                    Ligacoes[i] = l;
                    return l;
                }
            }

            Ligacoes.Add(l);
            return l;
        }

        /// <summary>
        /// Removes entries with a matching callid; errors are logged and swallowed, so the hangup
        /// handler goes on either way.
        /// </summary>
        private void removeLigacaoByCallid(String callid)
        {
            try
            {
                for (int i = 0; i < Ligacoes.Count; i++)
                {
                    if (Ligacoes[i].callid.Equals(callid))
                    {
                        Ligacoes.RemoveAt(i);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro no removeLigacaoByConnID: ", ex);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy: later handler changes show through, and changes made
        /// by the caller alter the tracked calls.
        /// </summary>
        public List<Ligacao> getLigacoes()
        {
            return Ligacoes;
        }

        /// <summary>
        /// Also the live list, shared with AddHistorico and the Todas filter.
        /// </summary>
        public List<Ligacao> getHistorico()
        {
            return Historico;
        }

        public void AddHistorico(Ligacao lig)
        {
            Console.WriteLine("------------->>>>>>>>>> AddHistorico, total: " + Historico.Count);
            // With 15 entries the oldest at index 0 is dropped before adding, so the list never
            // goes past 15; e.g. the 16th finished call evicts the first.
            if(Historico.Count >= 15)
            {
                Historico.RemoveAt(0);
            }

            Historico.Add(lig);
        }

        /// <summary>
        /// Maps a filter name to a direction and status: Recebidas is all incoming, NaoAtendida is
        /// incoming with NaoCompletou, Sainte is all outgoing, Falha is outgoing with NaoCompletou,
        /// and any other name keeps every call. Todas returns the live Historico; the others return
        /// a new list.
        /// </summary>
        public List<Ligacao> getHistorico(String status)
        {
            // A null status throws here.
            if (status.Equals("Todas")) return Historico;

            String h_status; /* Todas - Sainte - Falha - Finalizada - Ativa */
            String h_sentido; /* Todas - Sainte - Entrante - Falha */

            switch (status)
            {
                case "Recebidas":
                    h_status = "Todas";
                    h_sentido = "Entrante";
                    break;
                case "NaoAtendida":
                    h_status = "NaoCompletou";
                    h_sentido = "Entrante";
                    break;
                case "Sainte":
                    h_status = "Todas";
                    h_sentido = "Sainte";
                    break;
                case "Falha":
                    h_status = "NaoCompletou";
                    h_sentido = "Sainte";
                    break;
                default:
                    h_status = "Todas";
                    h_sentido = "Todas";
                    break;
            }

            List<Ligacao> retorno = new List<Ligacao>();

            foreach (Ligacao lig in Historico)
            {
                if (h_status.Equals("Todas"))
                {
                    if (h_sentido.Equals("Todas")) retorno.Add(lig);
                    else
                    {
                        if (lig.sentido.Equals(h_sentido)) retorno.Add(lig);
                    }
                }
                else
                {
                    // Both direction and status must match, e.g. Falha keeps an outgoing call with
                    // status NaoCompletou and skips an outgoing Finalizada one.
                    if ((lig.sentido.Equals(h_sentido)) && (lig.status.Equals(h_status))) retorno.Add(lig);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Sends a pause for the user's extension with motivo as the reason; a failure to send is
        /// only logged, so the caller gets no error.
        /// </summary>
        public void PausaAgente(String motivo)
        {
            try
            {
                WellaliaOnlineLib.Acoes.QueuePause acao = new WellaliaOnlineLib.Acoes.QueuePause();
                acao.location = Program.configuracoes.user.ramal;
                acao.reason = motivo;
                Xonline.enviaAcao(acao);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar PausaAgente: " + ex.Message);
            }
        }

        /// <summary>
        /// Unpause targets the same extension and carries no reason.
        /// </summary>
        public void TiraPausaAgente()
        {
            try
            {
                WellaliaOnlineLib.Acoes.QueueUnpause acao = new WellaliaOnlineLib.Acoes.QueueUnpause();
                acao.location = Program.configuracoes.user.ramal;
                Xonline.enviaAcao(acao);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar TiraPausaAgente: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds the user to one queue, with the full name as member name and the extension as
        /// location.
        /// </summary>
        public void AddAgente(String fila)
        {
            try
            {
                WellaliaOnlineLib.Acoes.QueueAdd acao = new WellaliaOnlineLib.Acoes.QueueAdd();
                acao.membername = Program.configuracoes.user.fullname;
                acao.location = Program.configuracoes.user.ramal;
                acao.queue = fila;
                Xonline.enviaAcao(acao);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar AddAgente: " + ex.Message);
            }
        }

        public void RemoveAgente(String fila)
        {
            try
            {
                WellaliaOnlineLib.Acoes.QueueRemove acao = new WellaliaOnlineLib.Acoes.QueueRemove();
                acao.queue = fila;
                acao.location = Program.configuracoes.user.ramal;
                Xonline.enviaAcao(acao);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar RemoveAgente: " + ex.Message);
            }
        }

        public int getXStatusConexao()
        {
            return XstatusCom;
        }

        /// <summary>
        /// Dials numero from the user's extension in the user's context; the returned string is
        /// only written to the console.
        /// </summary>
        public void Disca(String numero)
        {
            try
            {
                WellaliaOnlineLib.Acoes.Disca acao = new WellaliaOnlineLib.Acoes.Disca();
                acao.contexto = Program.configuracoes.user.contexto;
                acao.origem = Program.configuracoes.user.ramal;
                acao.destino = numero;
                string retorno = Xonline.Disca(acao);
                Console.WriteLine("Disca retornou: " + retorno);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar Disca: " + ex.Message);
            }
        }

        /// <summary>
        /// Hangs up by channel, so the call must have canal set; the Newchannel and Newstate
        /// handlers set it on the calls they create. The console line runs outside the try, so a
        /// null lig throws to the caller.
        /// </summary>
        public void Desligar(Ligacao lig)
        {
            Console.WriteLine("Chamou desligar para canal = " + lig.canal);
            try
            {
                WellaliaOnlineLib.Acoes.Desliga acao = new WellaliaOnlineLib.Acoes.Desliga();
                acao.canal = lig.canal;
                Xonline.Desliga(acao);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar Disca: " + ex.Message);
            }
        }

        public void AbrePopup(Ligacao lig)
        {
            // With the popup setting Top the popup stays above other windows; nothing here turns
            // that off again.
            if (Program.configuracoes.popup.Equals("Top")) popup.TopMost = true;

            Program.mainform.DisableClose();
            
            // If the popup is already open for an earlier call, that call's data is saved before
            // the popup is filled with the new one.
            if (popup.Visible)
            {
                popup.Save();
            }
            else
            {
                popup.StartPosition = FormStartPosition.Manual;
                // Centers the popup over the main form, e.g. main form at X 100 with width 800 and
                // popup width 400 gives X 100 + 400 - 200 = 300.
                popup.Location = new System.Drawing.Point(Program.mainform.Location.X + Program.mainform.Width / 2 - popup.Width / 2, Program.mainform.Location.Y + Program.mainform.Height / 2 - popup.Height / 2);
                popup.Show(Program.mainform);
            }
            
            if (popup.WindowState == FormWindowState.Minimized)
            {
                popup.WindowState = FormWindowState.Normal;
            }
            // Runs on every path, after the window is shown or restored.
            popup.UpdateUI(lig);
        }

        /// <summary>
        /// Joins the user to all configured queues in one action rather than one QueueAdd per
        /// queue; an empty queue list still sends the action with an empty list.
        /// </summary>
        public void AddAgente()
        {
            try
            {
                List<string> filas = new List<string>();

                foreach(Fila fila in Program.configuracoes.user.filas)
                {
                    filas.Add(fila.fila);
                }

                QueueAddMultiple acao = new WellaliaOnlineLib.Acoes.QueueAddMultiple();
                acao.membername = Program.configuracoes.user.fullname;
                acao.location = Program.configuracoes.user.ramal;
                acao.queue = filas;
                Xonline.enviaAcao(acao);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar AddAgente: " + ex.Message);
            }
        }

        /// <summary>
        /// Leaves all configured queues in one action, built the same way as AddAgente().
        /// </summary>
        public void RemoveAgente()
        {
            try
            {
                List<string> filas = new List<string>();

                foreach (Fila fila in Program.configuracoes.user.filas)
                {
                    filas.Add(fila.fila);
                }

                WellaliaOnlineLib.Acoes.QueueRemoveMultiple acao = new WellaliaOnlineLib.Acoes.QueueRemoveMultiple();
                acao.queue = filas;
                acao.location = Program.configuracoes.user.ramal;
                Xonline.enviaAcao(acao);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar RemoveAgente: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends a queue status request and returns nothing; the EventoFilasStatus handler passes
        /// on only events that name one of the user's queues.
        /// </summary>
        public void getFilasStatus()
        {
            try
            {
                WellaliaOnlineLib.Acoes.QueueStatus acao = new WellaliaOnlineLib.Acoes.QueueStatus();
                Xonline.enviaAcao(acao);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao enviar RemoveAgente: " + ex.Message);
            }
        }

    }

}
