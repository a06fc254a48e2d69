using System;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;
using NAudio.Wave;

namespace BrilaLio.Class
{
    public class XPhoneSIP
    {

        User agente;
        public bool autoatendimento;
        SoundPlayer simpleSound;
        IWavePlayer waveOutDevice;
        int lineID;
        
        //Defincao dos eventos mapeados
        public event EventHandler<Eventos.ConexaoEvento> OnConexaoEvento;
        public event EventHandler<Eventos.TrocaDeLinha> OnTrocaDeLinha;
        public event EventHandler<Eventos.LigacaoEvento> OnNovaLigacao;
        public event EventHandler<Eventos.LigacaoEvento> OnLigacaoRing;
        public event EventHandler<Eventos.LigacaoEvento> OnLigacaoCompletou;
        public event EventHandler<Eventos.LigacaoEvento> OnFimLigacao;
        public event EventHandler<Eventos.LigacaoEvento> OnLigacaoEmEspera;
        public event EventHandler<WellaliaOnlineLib.Eventos.AgenteAdicionado> AgenteAdicionado;
        public event EventHandler<WellaliaOnlineLib.Eventos.AgenteRemovido> AgenteRemovido;
        public event EventHandler<WellaliaOnlineLib.Eventos.AgenteStatus> OnAgenteStatus;
        public event EventHandler<WellaliaOnlineLib.Eventos.AgentePausa> OnAgentePausa;
        public event EventHandler OnPopupSave;

        //Configuração do arquivo
        SharpConfig.Configuration configX = new SharpConfig.Configuration();
        string cfgFileName = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\BrilaLioSIP.ini";
        int RegExpire = 30;//Tempo de re-registro em segundos

        //Lista de ligações
        List<Ligacao> Ligacoes = new List<Ligacao>();
        //Histórico das ligações no softphone
        List<Ligacao> Historico = new List<Ligacao>();

        public List<Classificacao> classificacoes { get; set; }

        public XPhoneSIP(User ag)
        {
        }

        private void OnIncomingCall(String AddrFrom, int LineId)
        {
            try
            {
                // The ringtone plays only when ativatoque is 1; load() sets it to 1 when the key
                // is absent or loading fails. A failed Play is logged and the call is still
                // recorded.
                if (configX["Configuracoes"]["ativatoque"].IntValue == 1)
                {
                    waveOutDevice.Play();
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro no OnIncommingCall, ativatoque: ", ex);
            }

            //Detecta a ligacao
            Ligacao lig = this.getLigacaoByLineID(LineId);
            if (lig == null)
            {
                // A call already on this line is reused and only its status and direction change;
                // a new one starts with connid 1, so several new calls can share the same conn id.
                lig = new Ligacao();
                lig.calldate = DateTime.Now;
                lig.lineid = LineId;
                lig.connid = 1;
            }
            lig.status = "Tocando";
            lig.sentido = "Entrante";

            //Obtém os dados da ligação
            try
            {
                //O Alias preenche o campo nome
                if (AddrFrom != null && AddrFrom.Contains("\""))
                {
                    // Takes the text between the first and last double quote as the caller name;
                    // with a single quote the two indexes match, the length is -1 and Substring
                    // throws, which the catch below only logs.
                    lig.nome = AddrFrom.Substring(AddrFrom.IndexOf("\"") + 1, AddrFrom.LastIndexOf("\"") - AddrFrom.IndexOf("\"") - 1);
                }

                //- Numero remoto
                if (AddrFrom != null && AddrFrom.Contains("sip:"))
                {
                    // encontrou sip contact (modo de registro sip registrar)
                    String[] divs = AddrFrom.Split(new char[] { '@' })[0].Split(new char[] { ':' });
                    // Keeps the user part before '@' and the field after the first ':'. For
                    // "\"Ana\" <sip:4001@host>" this gives "4001"; with no ':' before the '@',
                    // divs[1] is out of range and the catch only logs it.
                    lig.numero = divs[1];
                }
                else if (AddrFrom != null)
                {
                    // caso seja proprietary IP
                    lig.numero = AddrFrom;
                }

            }
            catch (Exception e)
            {
                Program.configuracoes.log.Warn("Erro ao obter dados do from: " + e.Message);
            }

            //Obtém os dados adcionais, caso existam
            //CamposIntegracao, contém o nome dos campos
            if (Program.configuracoes.CamposIntegracao != null)
            {
                try
                {
                    Dictionary<String, String> adds = new Dictionary<string, string>();
                    foreach (String s in Program.configuracoes.CamposIntegracao)
                    {
                    }
                    lig.adcionais = adds;
                }
                catch (Exception e)
                {
                    Program.configuracoes.log.Warn("Erro ao obter dados adcionais da ligacao: " + e.Message);
                }
            }
            //Adiciona a ligação, se ela ainda não está na lista
            if (!Ligacoes.Contains(lig))
            {
                Ligacoes.Add(lig);
            }
        }

        private void OnLineSwiched(int LineId)
        {
            Eventos.TrocaDeLinha trocalin = new Eventos.TrocaDeLinha();

            trocalin.IdLinha = LineId;
            // Listeners get the new line id; with no subscribers the change is dropped.
            if (OnTrocaDeLinha != null)
            {
                OnTrocaDeLinha(this, trocalin);
            }
        }

        //Carregamento das configurações extras, que ainda foram adicionadas no
        //Software; configurações aqui pois a mesma não existe no produto SIP dll
        public void load()
        {
            try
            {
                // Reads from Program.configuracoes.XConfigFileName, not from cfgFileName declared
                // on this class.
                configX = SharpConfig.Configuration.LoadFromFile(Program.configuracoes.XConfigFileName);

                //Pega as configurações dos agentes
                SharpConfig.Section cfg = configX["Configuracoes"];
                // Any value other than 0 turns autoatendimento on.
                autoatendimento = (cfg["autoatendimento"].IntValue == 0 ? false : true);

                //Flags para nao dar erro em versoes ja instaladas
                if (!cfg.Contains("ativatoque"))
                {
                    configX["Configuracoes"]["ativatoque"].IntValue = 1;
                }
                if (!cfg.Contains("toquedevice"))
                {
                    configX["Configuracoes"]["toquedevice"].IntValue = -1;
                }
            }
            catch (Exception e)
            {
                // On any load failure configX may still hold the empty configuration from the
                // constructor or the loaded file, and only the ring defaults are filled;
                // autoatendimento keeps its previous value.
                configX["Configuracoes"]["ativatoque"].IntValue = 1;
                configX["Configuracoes"]["toquedevice"].IntValue = -1;
                Program.configuracoes.log.Warn("Erro no load das configurações extras ", e);
            }
        }

        //Retorna o line id atual da ligação
        public int getLine()
        {
            return lineID;
        }

        //Retorna a ligação pelo lineid - liha na qual a ligação esta
        private Ligacao getLigacaoByLineID(int lineid)
        {
            foreach (Ligacao lig in Ligacoes)
            {
                if (lig.lineid == lineid)
                    return lig;
            }
            return null;
        }

        //Obtém a ligação pelo conn id
        private Ligacao getLigacaoByConnID(int connid)
        {
            foreach (Ligacao lig in Ligacoes)
            {
                if (lig.connid == connid)
                    return lig;
            }
            return null;
        }

        //Retorna a ligação ativa
        private Ligacao getLigacaoAtiva()
        {
            // The active call is the one on lineID, the line this class last stored as current.
            return this.getLigacaoByLineID(lineID);
        }

        //Remove ligação pelo conn id
        private void removeLigacaoByConnID(int connid)
        {
            try
            {
                // Removes every call with this conn id. After RemoveAt the next item shifts into
                // index i, so i steps back to check it too.
                for (int i = 0; i < Ligacoes.Count; i++)
                {
                    if (Ligacoes[i].connid == connid)
                    {
                        Ligacoes.RemoveAt(i);
                        i--;
                    }
                }
            }
            catch (Exception e)
            {
                Program.configuracoes.log.Error("Erro no removeLigacaoByConnID: ", e);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; callers that change it change the calls kept here.
        /// </summary>
        public List<Ligacao> getLigacoes()
        {
            return Ligacoes;
        }

        //Retorna todo o historico
        public List<Ligacao> getHistorico()
        {
            return Historico;
        }

        //Retorna o historico por status
        public List<Ligacao> getHistorico(String status)
        {
            // "Todas" returns the live history list itself; other filters return a new list. A
            // null status throws here.
            if (status.Equals("Todas"))
            {
                return Historico;
            }

            String sstatus;
            String ssentido;
            //Converte tipo para o padrao cti
            switch (status)
            {
                case "Recebidas":
                    sstatus = "Todas";
                    ssentido = "Entrante";
                    break;
                case "NaoAtendida":
                    sstatus = "NaoCompletou";
                    ssentido = "Entrante";
                    break;
                case "Sainte":
                    sstatus = "Todas";
                    ssentido = "Sainte";
                    break;
                case "Falha":
                    sstatus = "NaoCompletou";
                    ssentido = "Sainte";
                    break;
                default:
                    sstatus = "Todas";
                    ssentido = "Todas";
                    break;
            }

            //Faz a seleção do historico correne
            List<Ligacao> retorno = new List<Ligacao>();
            foreach (Ligacao his in Historico)
            {
                if (sstatus.Equals("Todas"))
                {
                    if (ssentido.Equals("Todas"))
                    {
                        retorno.Add(his);
                    }
                    else
                    {
                        if (his.sentido.Equals(ssentido))
                        {
                            retorno.Add(his);
                        }
                    }
                }
                else
                {
                    // Compares with Equals on the stored fields, so a call whose sentido or status
                    // is null throws when it reaches this check.
                    if (his.sentido.Equals(ssentido) && his.status.Equals(sstatus))
                    {
                        retorno.Add(his);
                    }
                }
            }

            return retorno;
        }

    }
}
