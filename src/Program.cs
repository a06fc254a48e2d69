/*
 * Starts the agent client: Main shows Iniciar's error and exits, or runs the main window. While
 * the window runs, a timer updates the session every minute; once the window closes, one last
 * update and the end of the session are recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrilaLio.Class;

namespace BrilaLio
{
    public static class Program
    {
        public static Configuracoes configuracoes;
        public static FormPrincipal mainform;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string erro = Iniciar();
            if (erro != null)
            {
                MessageBox.Show(erro, "BrilaLio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This is the Windows Forms timer, so its ticks run on the UI thread while
            // Application.Run pumps messages; 60000 ms is one minute.
            Timer sessao = new Timer();
            sessao.Interval = 60000;
            sessao.Tick += (sender, e) => ControladorTempoSessao.AtualizarSessao();
            sessao.Start();

            Application.Run(mainform);

            // The last update counts the time since the final tick before the end is reported.
            sessao.Stop();
            ControladorTempoSessao.AtualizarSessao();
            ControladorTempoSessao.NotificarFinalDaSessao();
        }

        /// <summary>
        /// Lê as configurações, busca o agente, as classificações e as pausas, verifica o limite de tempo
        /// do dia, começa a sessão e cria o telefone e a janela principal. Devolve a mensagem de erro que
        /// impede o início, ou null.
        /// </summary>
        public static string Iniciar()
        {
            log4net.Config.XmlConfigurator.Configure();
            configuracoes = new Configuracoes();

            WellaliaApi api = new WellaliaApi();
            api.api_key = configuracoes.APIKEY;

            XResponse agente = null;
            try
            {
                // An exception is logged and leaves agente null, so a failed request and an empty
                // answer reach the same error message.
                agente = api.Get("agentes/{id}", new Dictionary<string, string>(), new Dictionary<string, string> { { "id", configuracoes.agente } });
            }
            catch (Exception ex)
            {
                configuracoes.log.Error("Erro ao buscar o agente", ex);
            }
            if (agente == null || agente.dados == null || agente.dados.Count == 0)
            {
                configuracoes.log.Error("Não foi possível obter o agente " + configuracoes.agente + " do servidor " + configuracoes.servidor);
                return "Não foi possível obter os dados do agente no servidor " + configuracoes.servidor + ".";
            }
            // Only the first returned record is used.
            configuracoes.user = new User(agente.dados[0]);

            // The limit is checked before NotificarInicioDaSessao, so a refused agent never starts
            // a session.
            if (!ControladorTempoSessao.VerificarLimiteDaSessao(configuracoes.user))
            {
                return "Você atingiu o tempo máximo de " + configuracoes.user.tempo_maximo_sessao + " horas logado hoje.";
            }

            XResponse classificacoes = api.Get("classificacoes", new Dictionary<string, string> { { "max", "100" } });
            XResponse pausas = api.Get("pausas");

            ControladorTempoSessao.NotificarInicioDaSessao(configuracoes.user);

            XPhoneAgente phone = new XPhoneAgente();
            // A null dados list becomes an empty one, so a missing answer gives no
            // classifications, and no pause reasons below.
            phone.classificacoes = (classificacoes.dados ?? new List<Dictionary<string, string>>())
                .Select(c => new Classificacao { id = c["id"], nome = c["nome"] }).ToList();
            // The form subscribes to the phone's events in its constructor, so it is built before
            // phone.load() is called.
            mainform = new FormPrincipal(phone, (pausas.dados ?? new List<Dictionary<string, string>>()).Select(p => p["nome"]).ToList());
            phone.load();
            configuracoes.log.Info("Agente " + configuracoes.user.nome + " iniciou o BrilaLio " + configuracoes.versao);
            return null;
        }
    }
}
