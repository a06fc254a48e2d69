/*
 * Contract between the forms and the phone connection. Events report connection changes, line
 * switches, call stages (new, ringing, completed, ended, on hold), agent queue joins and leaves,
 * agent status, pauses, queue status and popup saves. Methods list current calls and history,
 * record history, pause or resume the agent, join or leave queues, dial, hang up and open the call
 * popup.
 */
using System;
using System.Collections.Generic;

namespace BrilaLio.Class
{
    public interface XPhone
    {
        event EventHandler<Eventos.ConexaoEvento> OnConexaoEvento;
        event EventHandler<Eventos.TrocaDeLinha> OnTrocaDeLinha;
        event EventHandler<Eventos.LigacaoEvento> OnNovaLigacao;
        event EventHandler<Eventos.LigacaoEvento> OnLigacaoRing;
        event EventHandler<Eventos.LigacaoEvento> OnLigacaoCompletou;
        event EventHandler<Eventos.LigacaoEvento> OnFimLigacao;
        event EventHandler<Eventos.LigacaoEvento> OnLigacaoEmEspera;
        event EventHandler<WellaliaOnlineLib.Eventos.AgenteAdicionado> AgenteAdicionado;
        event EventHandler<WellaliaOnlineLib.Eventos.AgenteRemovido> AgenteRemovido;
        event EventHandler<WellaliaOnlineLib.Eventos.AgenteStatus> OnAgenteStatus;
        event EventHandler<WellaliaOnlineLib.Eventos.AgentePausa> OnAgentePausa;
        event EventHandler<WellaliaOnlineLib.Eventos.FilasStatus> OnFilaStatus;
        /// <summary>
        /// Declared with plain EventArgs, so handlers receive no call data through it.
        /// </summary>
        event EventHandler OnPopupSave;

        List<Class.Ligacao> getLigacoes();
        List<Class.Ligacao> getHistorico();
        List<Class.Ligacao> getHistorico(String status);
        void AddHistorico(Ligacao lig);
        void PausaAgente(string motivo);
        void TiraPausaAgente();
        void AddAgente(string fila);
        void AddAgente();
        void RemoveAgente(string fila);
        void RemoveAgente();
        int getXStatusConexao();
        void load();
        void Disca(string destino);
        void Desligar(Ligacao lig);
        void AbrePopup(Ligacao lig);
        void getFilasStatus();
        /// <summary>
        /// PopupLigacao fills its list from this; a null list leaves that list empty.
        /// </summary>
        List<Class.Classificacao> classificacoes { get; set; }

    }
}
