/*
 * Runs the agent's main window: every page is built once, fills the same panel, and is shown by
 * bringing it to the front. Phone events arrive on another thread and are posted to the UI context
 * captured in the constructor through NaTela, which skips them once the form is disposed. The
 * connection, queue and pause handlers update labels and also the shared
 * Program.configuracoes.user, which the pause button and close logic later read. Closing is
 * refused after DisableClose until the phone raises OnPopupSave; otherwise, in single-queue mode,
 * the agent leaves the queue before the window closes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BrilaLio.Class;
using BrilaLio.Eventos;
using BrilaLio.Pages.Configuracoes;
using BrilaLio.Pages.Home;

namespace BrilaLio
{
    /// <summary>
    /// A janela principal: uma página por vez, o estado da conexão, a pausa, e os eventos do telefone
    /// passados à tela (eles chegam pela thread da rede).
    /// </summary>
    public partial class FormPrincipal : Form
    {
        XPhone phone;
        PageInicio pageInicio;
        PageHistorico pageHistorico;
        PageAgendamentos pageAgendamentos;
        PageMonitor pageMonitor;
        PageConfAudio pageConfAudio;
        PageConfAvancadas pageConfAvancadas;
        /// <summary>
        /// Enquanto a ligação do popup não foi salva, a janela não fecha.
        /// </summary>
        bool fechamentoBloqueado;
        /// <summary>
        /// A thread da tela, para onde os eventos do telefone são passados.
        /// </summary>
        SynchronizationContext tela;

        public FormPrincipal(XPhone xp, List<string> pausas)
        {
            phone = xp;
            InitializeComponent();
            // Read after InitializeComponent: creating the first control installs the Windows
            // Forms context on this thread, and later events from other threads are posted back to
            // it.
            tela = SynchronizationContext.Current;

            pageInicio = new PageInicio(phone);
            pageHistorico = new PageHistorico(phone);
            pageAgendamentos = new PageAgendamentos();
            pageMonitor = new PageMonitor();
            pageConfAudio = new PageConfAudio();
            pageConfAvancadas = new PageConfAvancadas();
            // Every page stays in the panel for the window's lifetime, so each keeps its state
            // between visits.
            foreach (UserControl page in new UserControl[] { pageInicio, pageHistorico, pageAgendamentos, pageMonitor, pageConfAudio, pageConfAvancadas })
            {
                page.Dock = DockStyle.Fill;
                panelConteudo.Controls.Add(page);
            }
            // All pages fill the panel, so only the frontmost one is visible.
            MostraPagina(pageInicio);

            foreach (string motivo in pausas)
            {
                // The lambda captures motivo, the foreach variable, which C# makes fresh on each
                // iteration, so each item pauses with its own reason.
                MenuPausas.Items.Add(motivo, null, (sender, e) => phone.PausaAgente(motivo));
            }

            // Each handler runs on the phone's thread and wraps its work in NaTela, so controls
            // are only touched on the UI thread.
            phone.OnConexaoEvento += (sender, e) => NaTela(() => AtualizaConexao(e.Status));
            phone.OnNovaLigacao += (sender, e) => NaTela(() => pageInicio.UpdateLigacao(e.ligacao));
            phone.OnLigacaoCompletou += (sender, e) => NaTela(() => pageInicio.UpdateLigacao(e.ligacao));
            // Removing the call and reloading the history run in that order inside one posted
            // action.
            phone.OnFimLigacao += (sender, e) => NaTela(() => { pageInicio.removeLigacao(e.ligacao); pageHistorico.UpdateHistorico(); });
            phone.AgenteAdicionado += (sender, e) => NaTela(() => AtualizaFila(e.fila, true));
            phone.AgenteRemovido += (sender, e) => NaTela(() => AtualizaFila(e.fila, false));
            phone.OnAgentePausa += (sender, e) => NaTela(() => AtualizaPausa(e.pausado));
            phone.OnFilaStatus += (sender, e) => NaTela(() => e.Filas.ForEach(pageMonitor.UpdateFilaStatus));
            // This handler is not posted; it only clears the flag that FormPrincipal_FormClosing
            // reads.
            phone.OnPopupSave += (sender, e) => fechamentoBloqueado = false;
        }

        private void NaTela(Action acao)
        {
            // Post queues the action without waiting; by the time it runs the window may be gone,
            // so IsDisposed is checked and the action dropped.
            tela.Post(estado => { if (!IsDisposed) acao(); }, null);
        }

        public void DisableClose()
        {
            // Stays set until the phone raises OnPopupSave; until then every close attempt is
            // cancelled.
            fechamentoBloqueado = true;
        }

        private void MostraPagina(UserControl page)
        {
            page.BringToFront();
        }

        private void AtualizaConexao(int status)
        {
            if (status == ConexaoEvento.CONECTADO)
            {
                lbConexao.Text = "Conectado";
                // This runs on every CONECTADO, including each one after a reconnection, so the
                // agent is added to the queue again each time.
                if (Program.configuracoes.user.modo == User.MODO_FILAUNICA) phone.AddAgente();
            }
            else
            {
                // Any status other than CONECTADO and ERRO, such as DESCONECTADO, shows
                // "Desconectado".
                lbConexao.Text = status == ConexaoEvento.ERRO ? "Erro de conexão" : "Desconectado";
            }
        }

        private void AtualizaFila(string nome, bool adicionado)
        {
            // Queue names that are not in the user's configured list are ignored.
            Fila fila = Program.configuracoes.user.filas.Find(f => f.fila == nome);
            if (fila == null) return;
            // Removing before adding keeps a queue once in logado when the same event repeats:
            // logado [A], then AgenteAdicionado for A gives [] and then [A]; a removal just leaves
            // it out.
            Program.configuracoes.user.logado.Remove(fila);
            if (adicionado) Program.configuracoes.user.logado.Add(fila);
            pageInicio.LoadFilas();
        }

        private void AtualizaPausa(bool pausado)
        {
            // btPausa_Click reads this value: PAUSA makes the next click end the pause.
            Program.configuracoes.user.status = pausado ? User.PAUSA : User.DISPONIVEL;
            btPausa.Text = pausado ? "Sair da pausa" : "Pausa";
        }

        private void btInicio_Click(object sender, EventArgs e)
        {
            MostraPagina(pageInicio);
        }

        private void btHistorico_Click(object sender, EventArgs e)
        {
            MostraPagina(pageHistorico);
        }

        private void btAgendamentos_Click(object sender, EventArgs e)
        {
            MostraPagina(pageAgendamentos);
        }

        private void btMonitor_Click(object sender, EventArgs e)
        {
            MostraPagina(pageMonitor);
            // The reply arrives later as OnFilaStatus, and each queue is passed to
            // pageMonitor.UpdateFilaStatus.
            phone.getFilasStatus();
        }

        private void btAudio_Click(object sender, EventArgs e)
        {
            MostraPagina(pageConfAudio);
        }

        private void btAvancadas_Click(object sender, EventArgs e)
        {
            MostraPagina(pageConfAvancadas);
        }

        private void btPausa_Click(object sender, EventArgs e)
        {
            // While paused, one click ends the pause; otherwise the reason menu opens just below
            // the button (y equals its height), and choosing an item calls PausaAgente.
            if (Program.configuracoes.user.status == User.PAUSA)
                phone.TiraPausaAgente();
            else
                MenuPausas.Show(btPausa, 0, btPausa.Height);
        }

        private void FormPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (fechamentoBloqueado)
            {
                // Cancelling keeps the window open, and a warning balloon asks for 10000 ms that
                // the call's classification be saved.
                e.Cancel = true;
                notifyIcon1.BalloonTipTitle = "Atenção";
                notifyIcon1.BalloonTipText = "Salve a classificação da ligação antes de fechar.";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                notifyIcon1.ShowBalloonTip(10000);
                return;
            }
            // In single-queue mode the agent leaves the queue on close, matching the AddAgente
            // call on connection.
            if (Program.configuracoes.user.modo == User.MODO_FILAUNICA) phone.RemoveAgente();
            // Sob Mono, o ícone com um balão ainda aberto derruba o programa na saída.
            notifyIcon1.Visible = false;
        }
    }
}
