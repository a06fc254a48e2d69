/*
 * Drives calls, queues and pauses through the connected main window while Servidor.Comando plays
 * the caller's side. It also checks one-queue mode and some XPhoneAgente event handlers on their
 * own. xUnit builds a new LigacoesTests for each test, so each test starts with a window from
 * Inicia, and Dispose closes it. The server object outlives the tests and keeps its queue members,
 * pauses and calls, so tests that join a queue leave it and tests that pause end the pause. Espera
 * pumps window messages, which lets server events reach the controls while a test waits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrilaLio.Class;
using BrilaLio.Componentes;
using BrilaLio.Controles;
using BrilaLio.Pages.Home;
using WellaliaOnlineLib;
using WellaliaOnlineLib.Eventos;
using Xunit;
using static BrilaLio.Tests.Ambiente;

namespace BrilaLio.Tests
{
    public class LigacoesTests : IDisposable
    {
        readonly FormPrincipal form;
        readonly XPhoneAgente phone;
        readonly PageInicio inicio;

        public LigacoesTests()
        {
            form = Inicia();
            phone = Campo<XPhoneAgente>(form, "phone");
            inicio = Campo<PageInicio>(form, "pageInicio");
        }

        public void Dispose()
        {
            Fecha();
        }

        List<LigacaoAtiva> Linhas()
        {
            return Controle<StackPanel>("PanelAtivas", inicio).Controls.OfType<LigacaoAtiva>().ToList();
        }

        void EntraNaFila(string fila)
        {
            phone.AddAgente(fila);
            // Servidor picks a queue call's agent from the members it holds when the fila command
            // arrives, so this wait must end before a test sends one.
            Espera(() => Program.configuracoes.user.logado.Any(f => f.fila == fila));
        }

        void SaiDasFilas()
        {
            phone.RemoveAgente();
            // Leaving every queue empties the agent's membership in Servidor, which lives on into
            // the next test.
            Espera(() => Program.configuracoes.user.logado.Count == 0);
        }

        [Fact]
        public void ConexaoSegueOServidor()
        {
            try
            {
                Assert.Equal(ConexaoEvento.CONECTADO, phone.getXStatusConexao());
                ParaServidor();
                Espera(() => Texto("lbConexao") == "Desconectado");
                Espera(() => Texto("lbConexao") == "Erro de conexão");
                Assert.Equal(ConexaoEvento.ERRO, phone.getXStatusConexao());
            }
            finally
            {
                IniciaServidor();
            }
        }

        [Fact]
        public void DiscaPeloBotaoEPeloEnterEAtivaQuandoAtendem()
        {
            TextBox numero = Controle<TextBox>("tfNumeroDiscar", inicio);
            // The first click comes with the box empty, before any number is typed.
            Clica("btAtenderM", inicio);
            numero.Text = "11988887777";
            Clica("btAtenderM", inicio);
            Espera(() => Linhas().Count == 1);
            LigacaoAtiva linha = Linhas()[0];
            Assert.Equal("11988887777", Texto("lbNumero", linha));
            Assert.Equal("Tocando", linha.getLigacao().status);
            Assert.Equal("Sainte", linha.getLigacao().sentido);
            Assert.True(Controle<Label>("lbAtivas", inicio).Visible);

            // Servidor answers the first call on extension 4001 that is neither answered nor ended
            // and reports it Up, which makes the row Ativa; the time label leaves 00:00:00 once a
            // second has been counted.
            servidor.Comando("atender 4001");
            Espera(() => linha.getLigacao().status == "Ativa");
            Espera(() => linha.lbTime.Text != "00:00:00");

            // Enter in the number box dials the same number again, which gives a second row.
            Chama(inicio, "tfNumeroDiscar_KeyDown", numero, new KeyEventArgs(Keys.Return));
            Espera(() => Linhas().Count == 2);
            // Each desligar ends only the first open call on the extension, so clearing both rows
            // takes two commands.
            servidor.Comando("desligar 4001");
            servidor.Comando("desligar 4001");
            Espera(() => Linhas().Count == 0);
            Assert.False(Controle<Label>("lbAtivas", inicio).Visible);
        }

        [Fact]
        public void LigacaoRecebidaDiretaEPelaFila()
        {
            // chamar sends Newstate Ringing with the caller's name, and the row shows that name in
            // lbNumero instead of the number.
            servidor.Comando("chamar 4001 11955554444 Carla");
            Espera(() => Linhas().Count == 1);
            Assert.Equal("Carla", Texto("lbNumero", Linhas()[0]));
            Assert.Equal("Entrante", Linhas()[0].getLigacao().sentido);
            Assert.Equal("Tocando", Linhas()[0].getLigacao().status);
            servidor.Comando("atender 4001");
            Espera(() => Linhas()[0].getLigacao().status == "Ativa");
            servidor.Comando("desligar 4001");
            Espera(() => Linhas().Count == 0);

            EntraNaFila("vendas");
            // With no name given, the row shows the number; Servidor rings the first free member
            // of vendas, which here is this agent.
            servidor.Comando("fila vendas 11944443333");
            Espera(() => Linhas().Count == 1);
            Assert.Equal("11944443333", Texto("lbNumero", Linhas()[0]));
            servidor.Comando("desligar 4001");
            Espera(() => Linhas().Count == 0);
            SaiDasFilas();
        }

        [Fact]
        public void DesligaPeloBotaoEPeloOutroLadoEVaiParaOHistorico()
        {
            servidor.Comando("chamar 4001 11933332222 Dani");
            Espera(() => Linhas().Count == 1);
            servidor.Comando("atender 4001");
            Espera(() => Linhas()[0].getLigacao().status == "Ativa");
            LigacaoAtiva linha = Linhas()[0];
            // The ?. keeps the wait going while the timer field is still null, so the call ends
            // only after its duration timer runs.
            Espera(() => Campo<System.Windows.Forms.Timer>(linha, "callDurationTimer")?.Enabled == true);
            Clica("btDesligar", linha);
            Espera(() => Linhas().Count == 0);
            // Ending the call must stop its timer as well as remove the row.
            Assert.False(Campo<System.Windows.Forms.Timer>(linha, "callDurationTimer").Enabled);
            Ligacao atendida = phone.getHistorico().Last();
            Assert.Equal("Finalizada", atendida.status);
            // A call the agent answered and then ended is Finalizada, with its talk time as
            // hh:mm:ss.
            Assert.Matches(@"^\d\d:\d\d:\d\d$", atendida.falando);

            servidor.Comando("chamar 4001 11922221111");
            Espera(() => Linhas().Count == 1);
            // Hanging up by number ends the call before anyone answered it, and the history marks
            // such a call NaoCompletou.
            servidor.Comando("desligar 11922221111");
            Espera(() => Linhas().Count == 0);
            Assert.Equal("NaoCompletou", phone.getHistorico().Last().status);
            Assert.Equal("2", Texto("lbTotal", Campo<PageHistorico>(form, "pageHistorico")));
        }

        [Fact]
        public void PopupClassificaALigacaoEPrendeAJanelaAteSalvar()
        {
            servidor.Comando("chamar 4001 11911112222 Eva");
            Espera(() => Linhas().Count == 1);
            LigacaoAtiva linha = Linhas()[0];
            Chama(linha, "LigacaoAtiva_Click", linha, EventArgs.Empty);

            PopupLigacao popup = Campo<PopupLigacao>(phone, "popup");
            Assert.True(popup.Visible);
            Assert.True(popup.TopMost);
            // The popup is centred horizontally on the window: with the form at x 100 and 800 wide
            // and a popup 400 wide, x is 100 + 400 - 200 = 300.
            Assert.Equal(form.Location.X + form.Width / 2 - popup.Width / 2, popup.Location.X);
            Assert.Equal("11911112222", Texto("lbNumero", popup));
            ListBox lista = Controle<ListBox>("lstClassificacoes", popup);
            // There is one item for each of the four records in classificacoes.json.
            Assert.Equal(4, lista.Items.Count);

            // While the popup waits for a classification, closing the main window must not dispose
            // it.
            form.Close();
            Assert.False(form.IsDisposed);

            lista.SelectedIndex = 1;
            Clica("btSalvar", popup);
            Assert.False(popup.Visible);
            // Saving hides the popup and stores the chosen classification on the call, which
            // carries it into the call's history row.
            Assert.Equal("Sem interesse", linha.getLigacao().classificacao.nome);

            servidor.Comando("desligar 4001");
            Espera(() => Linhas().Count == 0);
            Historico registro = Controle<StackPanel>("PanelAtivas", Campo<PageHistorico>(form, "pageHistorico")).Controls.OfType<Historico>().Single();
            Assert.Equal("Sem interesse", Texto("lbClassificacao", registro));
            form.Close();
            // Once the call is classified and ended, Close does dispose the window.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EntraPeloMenuESaiPelaEtiquetaDaFila()
        {
            ContextMenuStrip menu = Campo<ContextMenuStrip>(inicio, "MenuFilas");
            FlowLayoutPanel etiquetas = Controle<FlowLayoutPanel>("panelFilas", inicio);
            Clica("btAddFila", inicio);
            Assert.Equal(new[] { "vendas", "suporte" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            menu.Items[1].PerformClick();
            menu.Close();
            Espera(() => etiquetas.Controls.Count == 1);
            Assert.Equal("suporte", Texto("lbFila", etiquetas.Controls[0]));
            Clica("btAddFila", inicio);
            // The menu offers only the queues the agent is not in, so after joining suporte only
            // vendas is left.
            Assert.Equal(new[] { "vendas" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            menu.Close();

            ((TAGfila)etiquetas.Controls[0]).btExcluir.PerformClick();
            Espera(() => etiquetas.Controls.Count == 0);
            Assert.Empty(Program.configuracoes.user.logado);

            phone.PausaAgente("Almoço");
            Espera(() => Program.configuracoes.user.status == User.PAUSA);
            // While the agent is paused, the add button opens no menu, and a balloon tip mentions
            // the pause instead.
            Clica("btAddFila", inicio);
            Assert.False(menu.Visible);
            Assert.Contains("pausa", form.notifyIcon1.BalloonTipText);
            // Servidor keeps pauses by location across tests, so the pause is lifted before this
            // test ends.
            phone.TiraPausaAgente();
            Espera(() => Program.configuracoes.user.status == User.DISPONIVEL);
        }

        [Fact]
        public void PausaPeloBotaoTiraOAgenteDasLigacoesDaFila()
        {
            EntraNaFila("vendas");
            Clica("btPausa");
            ContextMenuStrip motivos = Campo<ContextMenuStrip>(form, "MenuPausas");
            Assert.Equal(new[] { "Almoço", "Banheiro", "Treinamento" }, motivos.Items.Cast<ToolStripItem>().Select(i => i.Text));
            motivos.Items[0].PerformClick();
            motivos.Close();
            Espera(() => Program.configuracoes.user.status == User.PAUSA);

            // Servidor rings only members that are not paused, so this call waits with no
            // extension; the short sleep and one pump give any stray event a chance to add a row
            // before the check.
            servidor.Comando("fila vendas 11900001111");
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.Empty(Linhas());

            Clica("btPausa");
            Espera(() => Program.configuracoes.user.status == User.DISPONIVEL);
            // The waiting call has no extension, so it is ended by its number.
            servidor.Comando("desligar 11900001111");
            SaiDasFilas();
        }

        [Fact]
        public void MonitorPedeOStatusAoAbrirESegueAsLigacoesDaFila()
        {
            // No one is in suporte yet, so this call waits in the queue.
            servidor.Comando("fila suporte 11912345678");
            PageMonitor monitor = Campo<PageMonitor>(form, "pageMonitor");
            List<FilaMonitor> filas = Controle<StackPanel>("PanelAtivas", monitor).Controls.OfType<FilaMonitor>().ToList();
            // Rows come as vendas then suporte, so filas[1] is suporte.
            Assert.Equal(new[] { "vendas", "suporte" }, filas.Select(f => f.getFilaNome()));
            Clica("btMonitor");
            Espera(() => Texto("lbAguardando", filas[1]) == "1");

            servidor.Comando("desligar 11912345678");
            // Ended without being answered, the call moves from aguardando to abandonadas.
            Espera(() => Texto("lbAbandonadas", filas[1]) == "1" && Texto("lbAguardando", filas[1]) == "0");
            EntraNaFila("suporte");
            servidor.Comando("fila suporte 11912345679");
            Espera(() => Linhas().Count == 1);
            servidor.Comando("atender 4001");
            // Servidor sends fresh queue counts after each command on a call that belongs to a
            // queue, so answering this call shows up as 1 in atendidas.
            Espera(() => Texto("lbAtendidas", filas[1]) == "1");
            servidor.Comando("desligar 4001");
            Espera(() => Linhas().Count == 0);
            SaiDasFilas();
        }
    }

    public class FilaUnicaTests
    {
        [Fact]
        public void FilaUnicaEntraEmTodasAoConectarESaiAoFechar()
        {
            IniciaServidor();
            // A second connection to the event channel; Servidor sends each event to every
            // connected client, so this one sees the removals the window causes.
            WellaliaOnline observador = new WellaliaOnline();
            List<string> removidas = new List<string>();
            // The handler fills the list and Espera reads it, both under the same lock.
            observador.EventoAgenteRemovido += (s, e) => { lock (removidas) removidas.Add(e.fila); };
            // If configuracoes is still null, the address falls back to port 8002, where Ambiente
            // runs the event channel.
            observador.Conectar(Program.configuracoes?.iourl ?? "http://127.0.0.1:8002");

            // The mode is set before the window shows; in this mode the agent ends up in two
            // queues after connecting, with the queue panel and add button hidden.
            FormPrincipal form = Inicia(() => Program.configuracoes.user.modo = User.MODO_FILAUNICA);
            PageInicio inicio = Campo<PageInicio>(form, "pageInicio");
            Espera(() => Program.configuracoes.user.logado.Count == 2);
            Assert.False(Controle<Control>("panelFilas", inicio).Visible);
            Assert.False(Controle<Control>("btAddFila", inicio).Visible);

            form.Close();
            // Closing the window must take the agent out of both queues.
            Espera(() => { lock (removidas) return removidas.Count == 2; });
            Fecha();
        }
    }

    public class EventosTests
    {
        static XPhoneAgente Telefone()
        {
            Program.configuracoes = new Configuracoes();
            // A user on SIP/4001 in the vendas queue, built by hand instead of fetched from the
            // server.
            Program.configuracoes.user = new User(new Dictionary<string, string> { { "nome", "ana.souza" }, { "fullname", "Ana Souza" },
                { "ramal", "SIP/4001" }, { "contexto", "agentes" }, { "modo", "normal" }, { "tempo_maximo_sessao", "8" }, { "filas", "vendas" } });
            return new XPhoneAgente();
        }

        [Fact]
        public void DesligamentoDeLigacaoNaoAcompanhadaAvisaMasNaoEntraNoHistorico()
        {
            XPhoneAgente phone = Telefone();
            Ligacao fim = null;
            phone.OnFimLigacao += (s, e) => fim = e.ligacao;
            // A Hangup for a call the phone never tracked still raises OnFimLigacao, with the
            // uniqueid as callid, but adds nothing to the history.
            Chama(phone, "Xonline_EventoHangup", null, new Hangup { uniqueid = "9", channel = "SIP/4001-00000009" });
            Assert.Equal("9", fim.callid);
            Assert.Empty(phone.getHistorico());
        }

        [Fact]
        public void EventosDeOutroRamalSaoIgnorados()
        {
            XPhoneAgente phone = Telefone();
            bool avisou = false;
            phone.OnAgentePausa += (s, e) => avisou = true;
            phone.OnNovaLigacao += (s, e) => avisou = true;
            // Both events name SIP/4002, not the user's SIP/4001, so neither may raise an event or
            // add a call.
            Chama(phone, "Xonline_EventoAgentePausa", null, new AgentePausa { agente = new WellaliaOnlineLib.Objetos.Agente { ramal = "SIP/4002" }, pausado = true });
            Chama(phone, "Xonline_EventoNewstate", null, new Newstate { uniqueid = "1", channel = "SIP/4002-00000001", channelstate = "Ringing" });
            Assert.False(avisou);
            Assert.Empty(phone.getLigacoes());
        }

        [Fact]
        public void HistoricoGuardaAsUltimas15Ligacoes()
        {
            XPhoneAgente phone = Telefone();
            // Sixteen calls, callid 0 to 15, are added; the oldest, 0, drops out, leaving 15 that
            // start at 1.
            for (int i = 0; i < 16; i++) phone.AddHistorico(new Ligacao { callid = "" + i });
            Assert.Equal(15, phone.getHistorico().Count);
            Assert.Equal("1", phone.getHistorico()[0].callid);
        }
    }
}
