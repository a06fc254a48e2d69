/*
 * Tracks how long an agent stays logged in per day, keeping an encrypted per-agent JSON record in
 * the user's application-data folder and using the API server's clock for start and end times.
 * NotificarInicioDaSessao must run first: it fetches server time, carries over same-day hours from
 * the saved record, and creates Timer and SessaoAtual. AtualizarSessao stamps a locally computed
 * end time, NotificarFinalDaSessao stops Timer and stamps the server end time, and
 * VerificarLimiteDaSessao compares the saved record's accumulated hours with the agent's limit.
 * Durations are held in hours.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace BrilaLio.Class
{
    public static class ControladorTempoSessao
    {
        /// <summary>
        /// Prefix joined to the agent name before GetCaminhoConfiguracao encrypts the whole string
        /// into the file name.
        /// </summary>
        private const String FILE_NAME = "BrilaLio SIP - ";
        /// <summary>
        /// Round-trip format with seven fractional-second digits and the K offset specifier, which
        /// DateTime.Parse reads back when the record is loaded.
        /// </summary>
        private const String ISO_DATE_FORMAT = "yyyy-MM-ddTHH:mm:ss.fffffffK";

        /// <summary>
        /// Resolves to the nested Stopwatch below, not System.Diagnostics.Stopwatch; stays null
        /// until NotificarInicioDaSessao gets a server time, and NotificarFinalDaSessao relies on
        /// that null.
        /// </summary>
        public static Stopwatch Timer { get; set; }
        /// <summary>
        /// Record of the running session; as a struct, each SalvarSessao call serializes its state
        /// at that moment.
        /// </summary>
        public static Sessao SessaoAtual;

        /// <summary>
        /// duracao is in hours. When horario_fim_servidor is false, horario_fim was computed
        /// locally and the span from horario_inicio to horario_fim is not yet part of duracao, so
        /// readers add it.
        /// </summary>
        public struct Sessao
        {
            public double duracao;
            public String horario_inicio;
            public String horario_fim;
            public Boolean horario_fim_servidor;
            public String agente;

            public Sessao(double duracao,
                          String horario_inicio,
                          String horario_fim,
                          Boolean horario_fim_servidor,
                          String agente)
            {
                this.duracao = duracao;
                this.horario_inicio = horario_inicio;
                this.horario_fim = horario_fim;
                this.horario_fim_servidor = horario_fim_servidor;
                this.agente = agente;
            }
        }

        /// <summary>
        /// Stopwatch whose reported times include a fixed offset, used to carry hours already
        /// logged earlier the same day into the running count.
        /// </summary>
        public class Stopwatch : System.Diagnostics.Stopwatch
        {
            private TimeSpan offset;
            
            /// <summary>
            /// Starts timing at once, so elapsed time counts from construction.
            /// </summary>
            public Stopwatch(TimeSpan offset)
            {
                this.offset = offset;
                this.Start();
            }

            public void SetOffset(TimeSpan offsetElapsedTimeSpan)
            {
                this.offset = offsetElapsedTimeSpan;
            }

            /// <summary>
            /// Measured time of this run only; AtualizarSessao uses it to place the end time
            /// relative to horario_inicio.
            /// </summary>
            public TimeSpan ElapsedWithoutOffset
            {
                get
                {
                    return base.Elapsed;
                }
            }

            /// <summary>
            /// Hides the base member, so the offset is added only when accessed through this type;
            /// the setter replaces the offset, not the measured time. Example: offset 2h with 30
            /// min measured reads 2h30.
            /// </summary>
            new public TimeSpan Elapsed
            {
                get
                {
                    return base.Elapsed + this.offset;
                }

                set
                {
                    this.offset = value;
                }
            }

            new public long ElapsedMilliseconds
            {
                get
                {
                    // Offset is truncated to whole milliseconds before adding.
                    return base.ElapsedMilliseconds + (long)this.offset.TotalMilliseconds;
                }
            }

            new public long ElapsedTicks
            {
                get
                {
                    return base.ElapsedTicks + this.offset.Ticks;
                }
            }
        }

        /// <summary>
        /// Does nothing when server time can't be fetched, leaving Timer as it was.
        /// </summary>
        public static void NotificarInicioDaSessao(User agente)
        {
            //Tenta puxar o horario do servidor
            DateTime? horario_servidor = PuxarHorarioDoServidor();
            if (horario_servidor != null && horario_servidor.HasValue)
            {
                //Tenta carregar o último registro dessa máquina e desse agente
                Sessao? sessao_salva_anteriormente = CarregarSessao(agente.nome);

                DateTime? fim_da_sessao = null;

                // horario_fim is null when the saved session was neither updated nor ended.
                if (sessao_salva_anteriormente != null && sessao_salva_anteriormente.Value.horario_fim != null)
                {
                    fim_da_sessao = DateTime.Parse(sessao_salva_anteriormente.Value.horario_fim);
                }

                //Se existe um arquivo de sessão salvo e ele é datado do dia de hoje, carrega as informações dele
                if (fim_da_sessao != null
                    && sessao_salva_anteriormente != null
                    && VerificarDatasMesmoDia(horario_servidor.Value, fim_da_sessao.Value))
                {
                    Double duracao = sessao_salva_anteriormente.Value.duracao;

                    // Example: duracao 2, start 08:00, locally stamped end 09:30 gives 3.5, so the
                    // timer starts showing 3h30.
                    if (sessao_salva_anteriormente.Value.horario_fim_servidor == false)
                    {
                        duracao += (fim_da_sessao.Value - DateTime.Parse(sessao_salva_anteriormente.Value.horario_inicio)).TotalHours;
                    }

                    Timer = new Stopwatch(ConverterHorasEmTimespan(duracao));
                    SessaoAtual = new Sessao(duracao,
                                             horario_servidor.Value.ToString(ISO_DATE_FORMAT),
                                             null,
                                             true,
                                             agente.nome);
                    SalvarSessao(sessao_salva_anteriormente.Value);
                }
                else
                {
                    // New day, unreadable record, or no saved end: start from zero.
                    Timer = new Stopwatch(new TimeSpan(0));
                    SessaoAtual = new Sessao(0,
                                            horario_servidor.Value.ToString(ISO_DATE_FORMAT),
                                            null,
                                            true,
                                            agente.nome);
                    SalvarSessao(SessaoAtual);
                }
            }
        }
        /// <summary>
        /// If server time is unobtainable, nothing is saved here and the file keeps whatever
        /// AtualizarSessao last wrote.
        /// </summary>
        public static void NotificarFinalDaSessao()
        {
            //Sem o horário do servidor no início, a sessão não começou
            if (Timer == null)
            {
                return;
            }
            Timer.Stop();
            
            double horas = Timer.Elapsed.TotalHours;
            DateTime? horario = PuxarHorarioDoServidor();
            if (horario != null && horario.HasValue)
            {
                SessaoAtual.horario_fim = horario.Value.ToString(ISO_DATE_FORMAT);
                // False means AtualizarSessao stamped a local end, so the span from start to the
                // just-set server end is added; setting the flag true afterwards stops a second
                // call from adding it again.
                if (SessaoAtual.horario_fim_servidor == false)
                {
                    SessaoAtual.duracao += CalcularDuracaoSessao(SessaoAtual);
                }
                SessaoAtual.horario_fim_servidor = true;

                //Salva com o horario do fim da sessão
                SalvarSessao(SessaoAtual);
            }
        }

        /// <summary>
        /// Returns false only when the saved record's hours reach tempo_maximo_sessao and the
        /// record passes the same-day check; a missing record or any exception yields true.
        /// </summary>
        public static Boolean VerificarLimiteDaSessao(User agente)
        {
            try
            {
                Sessao? sessao_salva_anteriormente = CarregarSessao(agente.nome);
                if (sessao_salva_anteriormente == null)
                {
                    return true;
                }

                DateTime horario_inicio_arquivo_sessao = DateTime.Parse(sessao_salva_anteriormente.Value.horario_inicio);

                DateTime? fim_da_sessao = null;

                // With no saved end, the current server time is used as the end; if the server is
                // unreachable fim_da_sessao stays null.
                if (sessao_salva_anteriormente.Value.horario_fim == null)
                {
                    DateTime? horario_servidor = PuxarHorarioDoServidor();
                    if (horario_servidor != null && horario_servidor.HasValue)
                    {
                        fim_da_sessao = horario_servidor.Value;
                    }
                }
                else
                {
                    fim_da_sessao = DateTime.Parse(sessao_salva_anteriormente.Value.horario_fim);
                }

                Double duracao = sessao_salva_anteriormente.Value.duracao;

                // Example: duracao 7.5, start 08:00, end 09:00 gives 8.5 hours.
                if (sessao_salva_anteriormente.Value.horario_fim_servidor == false)
                {
                    duracao += (fim_da_sessao.Value - DateTime.Parse(sessao_salva_anteriormente.Value.horario_inicio)).TotalHours;
                }

                // Uses the local clock, not server time. A known end must be today, and then the
                // start must be today too; with no end only the start is checked.
                Boolean verificacao_datas = true;
                if (fim_da_sessao != null && !VerificarDatasMesmoDia(DateTime.Now, fim_da_sessao.Value))
                {
                    verificacao_datas = false;
                }
                else if (!VerificarDatasMesmoDia(DateTime.Now, horario_inicio_arquivo_sessao))
                {
                    verificacao_datas = false;
                }

                //Verifica se não excedeu o limite de horas da sessão
                if (duracao >= agente.tempo_maximo_sessao && verificacao_datas == true)
                {
                    Program.configuracoes.log.Info("Usuário " + agente.nome + " excedeu o tempo máximo logado de -> " + agente.tempo_maximo_sessao);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao verificar o limite da sessão -> " + ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Needs Timer and SessaoAtual from NotificarInicioDaSessao; without them the exception is
        /// logged and nothing is saved.
        /// </summary>
        public static void AtualizarSessao()
        {
            try
            {
                DateTime sessao = DateTime.Parse(SessaoAtual.horario_inicio);
                // Time without the offset, because horario_inicio marks this run's start; adding
                // the carried hours would push the end past the real time.
                sessao = sessao.Add(Timer.ElapsedWithoutOffset);

                SessaoAtual.horario_fim = sessao.ToString(ISO_DATE_FORMAT);
                // Marks the end as local so readers add the start-to-end span to duracao.
                SessaoAtual.horario_fim_servidor = false;
                SalvarSessao(SessaoAtual);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao atualizar sessão -> " + ex.Message);
            }
        }

        /// <summary>
        /// Splits hours into hour, minute, second and millisecond parts. Example: 1.5 becomes
        /// 5,400,000 ms, then 5400 s, 90 min, 1 h 30 min. Fractions below a millisecond are
        /// truncated; returns zero if building the TimeSpan throws.
        /// </summary>
        private static TimeSpan ConverterHorasEmTimespan(Double total)
        {
            try
            {
                int miliseconds = (int)(total * 60 * 60 * 1000);
                int seconds = miliseconds / 1000;
                miliseconds = miliseconds - seconds * 1000;
                int minutes = seconds / 60;
                seconds = seconds - minutes * 60;
                int horas = minutes / 60;
                minutes = minutes - horas * 60;
                return new TimeSpan(0, horas, minutes, seconds, miliseconds);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao converter horas em timespan -> " + ex.Message);
            }
            return new TimeSpan(0);
        }

        /// <summary>
        /// Reads, decrypts and deserializes the agent's file; returns null on any failure,
        /// including a missing file.
        /// </summary>
        private static Sessao? CarregarSessao(String nomeAgente)
        {
            try
            {
                String caminho = GetCaminhoConfiguracao(nomeAgente);

                var criptografado = File.ReadAllText(caminho);
                var json = EncryptionHelper.Decrypt(criptografado);
                Sessao sessao = JsonConvert.DeserializeObject<Sessao>(json);
                return sessao;
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao carregar arquivo de sessão -> " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Overwrites the agent's file with encrypted JSON; failures are logged and swallowed, so
        /// callers can't tell.
        /// </summary>
        private static void SalvarSessao(Sessao sessao)
        {
            try
            {
                String caminho = GetCaminhoConfiguracao(sessao.agente);
                String conteudo = EncryptionHelper.Encrypt(JsonConvert.SerializeObject(sessao));
                if (!File.Exists(caminho))
                {
                    File.Create(caminho).Close();
                }

                File.WriteAllText(caminho, conteudo);
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao salvar o arquivo de sessão -> " + ex.Message);
            }
        }

        /// <summary>
        /// One file per agent name: the encrypted name with the listed characters removed, so it
        /// holds no path separators or dots.
        /// </summary>
        private static String GetCaminhoConfiguracao(String nomeAgente)
        {
            String nome = FILE_NAME + nomeAgente;
            nome = string.Join("", EncryptionHelper.Encrypt(nome).Split(
                '@', '=', '{', '}', '(', ')', ';', ',', '.', '+', '-', '\\', '/'));
            return Path.Combine(Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData),
                nome);
        }

        /// <summary>
        /// Uses servidor_api when set, else servidor. Expects a JSON object with a timestamp
        /// string; returns null on any error, missing key or empty value.
        /// </summary>
        private static DateTime? PuxarHorarioDoServidor()
        {
            try
            {
                String servidor = Program.configuracoes.servidor_api != null ? Program.configuracoes.servidor_api : Program.configuracoes.servidor;
                var client = new RestClient("http://" + $"{servidor}:8001/api/v4/servidor");
                var request = new RestRequest("horario", Method.GET);
                request.RequestFormat = DataFormat.Json;
                request.AddHeader("Authorization", $"Bearer {Program.configuracoes.APIKEY}");

                var response = client.Execute(request);
                var deserializer = new JsonDeserializer();

                var content = deserializer.Deserialize<Dictionary<String, String>>(response)["timestamp"];
                if (content != null && content.Length > 0)
                {
                    return DateTime.Parse(content);
                }
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao puxar horario do servidor -> " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Compares calendar fields directly without converting time zones or kinds. Example: 23:59
        /// and 00:01 the next day gives false.
        /// </summary>
        private static Boolean VerificarDatasMesmoDia(DateTime a, DateTime b)
        {
            if (a.Day != b.Day
                || a.Month != b.Month
                || a.Year != b.Year)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hours between start and end, e.g. 08:00 to 12:30 gives 4.5; returns 0 when either fails
        /// to parse, such as a null end.
        /// </summary>
        private static Double CalcularDuracaoSessao(Sessao sessao)
        {
            try
            {
                DateTime horario_inicio = DateTime.Parse(sessao.horario_inicio);

                TimeSpan span = DateTime.Parse(sessao.horario_fim) - horario_inicio;

                return span.TotalHours;
            }
            catch (Exception ex)
            {
                Program.configuracoes.log.Error("Erro ao calcular duração da sessão -> " + ex.Message);
            }
            return 0;
        }
    }
}
