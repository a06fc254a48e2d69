/*
 * Checks the program's start against the Servidor that Ambiente runs on ports 8001 and 8002: the
 * agent shown once the window connects, the page each side button opens, the history filter, and
 * three ways WellaliaApi.Get reaches the server's REST data. Tests that open a window close it in
 * finally through Fecha, and the test that stops the server starts it again, so later tests find
 * both as Ambiente expects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrilaLio.Class;
using BrilaLio.Componentes;
using BrilaLio.Pages.Home;
using Xunit;
using static BrilaLio.Tests.Ambiente;

namespace BrilaLio.Tests
{
    public class InicioTests
    {
        [Fact]
        public void InicioMostraOAgenteECadaPaginaAbrePeloSeuBotao()
        {
            FormPrincipal form = Inicia();
            try
            {
                Assert.Equal("Ana Souza", Texto("lbAgenteNome"));
                Assert.Equal("4001", Texto("lbAgenteRamal"));
                Panel conteudo = Controle<Panel>("panelConteudo");
                // Each pair names a button and the type of page its click must leave as the first
                // control of panelConteudo; btInicio comes last, so it is checked after another
                // page has replaced the start page.
                var paginas = new[] { ("btHistorico", "PageHistorico"), ("btAgendamentos", "PageAgendamentos"), ("btMonitor", "PageMonitor"),
                    ("btAudio", "PageConfAudio"), ("btAvancadas", "PageConfAvancadas"), ("btInicio", "PageInicio") };
                foreach (var (botao, pagina) in paginas)
                {
                    Clica(botao);
                    Assert.Equal(pagina, conteudo.Controls[0].GetType().Name);
                }
            }
            finally
            {
                Fecha();
            }
        }

        [Fact]
        public void InicioSemServidorDizQueNaoObteveOAgente()
        {
            // ParaServidor needs a running server, so one is started first; the finally block
            // starts a new one because ParaServidor leaves the field null.
            IniciaServidor();
            ParaServidor();
            try
            {
                // With nothing on the API port, Program.Iniciar returns a message instead of null,
                // and that message must mention the agent.
                Assert.Contains("agente", Program.Iniciar());
            }
            finally
            {
                IniciaServidor();
            }
        }

        [Fact]
        public void FiltroDoHistoricoListaAsLigacoesDeCadaEscolhaEOTotal()
        {
            FormPrincipal form = Inicia();
            try
            {
                XPhone phone = Campo<XPhone>(form, "phone");
                // Five calls with callid 0 to 4, covering both directions and both final statuses;
                // call 4 repeats call 2's pair, so a filter can list more than one row of a kind.
                string[][] ligacoes = { new[] { "Entrante", "Finalizada" }, new[] { "Entrante", "NaoCompletou" }, new[] { "Sainte", "Finalizada" },
                    new[] { "Sainte", "NaoCompletou" }, new[] { "Sainte", "Finalizada" } };
                for (int i = 0; i < ligacoes.Length; i++)
                    phone.AddHistorico(new Ligacao { callid = "" + i, numero = "1190000000" + i, sentido = ligacoes[i][0], status = ligacoes[i][1] });
                PageHistorico pagina = Campo<PageHistorico>(form, "pageHistorico");
                pagina.UpdateHistorico();
                Clica("btHistorico");

                ImagedComboBox filtro = Controle<ImagedComboBox>("cbStatus", pagina);
                // Recebidas, Não atendidas, Efetuadas, Não completadas, Todas
                string[][] esperado = { new[] { "0", "1" }, new[] { "1" }, new[] { "2", "3", "4" }, new[] { "3" }, new[] { "0", "1", "2", "3", "4" } };
                StackPanel painel = Controle<StackPanel>("PanelAtivas", pagina);
                for (int escolha = 0; escolha < esperado.Length; escolha++)
                {
                    List<Historico> anteriores = painel.Controls.OfType<Historico>().ToList();
                    // Todas is the combo's first item, so escolha 0 to 3 set indexes 1 to 4 and
                    // escolha 4 wraps to 0; for example, escolha 2 sets index 3, Efetuadas, which
                    // must list the Sainte calls 2, 3 and 4 and show 3 in lbTotal.
                    filtro.SelectedIndex = (escolha + 1) % 5;
                    // Rows from the previous choice must be disposed, not only taken out of the
                    // panel.
                    Assert.All(anteriores, h => Assert.True(h.IsDisposed));
                    IEnumerable<string> linhas = painel.Controls.OfType<Historico>().Select(h => Campo<Ligacao>(h, "ligacao").callid);
                    Assert.Equal(esperado[escolha], linhas.OrderBy(c => c));
                    Assert.Equal("" + esperado[escolha].Length, Texto("lbTotal", pagina));
                }
                List<Historico> todas = painel.Controls.OfType<Historico>().ToList();
                pagina.UpdateHistorico();
                // Refreshing the history also disposes every row it replaces.
                Assert.All(todas, h => Assert.True(h.IsDisposed));
            }
            finally
            {
                Fecha();
            }
        }

        [Fact]
        public void ApiDoServidorNasTresFormasDeGet()
        {
            IniciaServidor();
            Program.configuracoes = new Configuracoes();
            WellaliaApi api = new WellaliaApi();

            Assert.Equal(4, api.Get("classificacoes").total);

            // With max 3 and page 2, the server skips 3 of the 4 classifications and keeps only
            // the fourth, and pages is (4 + 3 - 1) / 3 = 2.
            XResponse pagina = api.Get("classificacoes", new Dictionary<string, string> { { "max", "3" }, { "page", "2" } });
            Assert.Equal(new[] { "4" }, pagina.dados.Select(d => d["id"]));
            Assert.Equal(2, pagina.pages);
            // Any query key other than page or max keeps only the records whose field equals the
            // value exactly.
            Assert.Equal("2", api.Get("pausas", new Dictionary<string, string> { { "nome", "Banheiro" } }).dados.Single()["id"]);

            // The server turns a fourth path segment into an id filter, so a single agent comes
            // back.
            XResponse agente = api.Get("agentes/{id}", new Dictionary<string, string>(), new Dictionary<string, string> { { "id", "1" } });
            Assert.Equal("Ana Souza", agente.dados.Single()["fullname"]);

            // With no nada.json, the server answers 404 with an error text and null dados.
            XResponse desconhecido = api.Get("nada");
            Assert.NotNull(desconhecido.error);
            Assert.Null(desconhecido.dados);
        }
    }
}
