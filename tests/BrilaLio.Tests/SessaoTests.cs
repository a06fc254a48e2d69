/*
 * xUnit tests of how ControladorTempoSessao records, sums and limits agent session time. Each
 * session is started, updated and ended through static calls, and the tests read the result from
 * SessaoAtual. They share static state (Program.configuracoes, SessaoAtual, Timer) and the session
 * folder pastaSessoes through helpers imported from Ambiente.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using BrilaLio.Class;
using Xunit;
using static BrilaLio.Tests.Ambiente;

namespace BrilaLio.Tests
{
    public class SessaoTests
    {
        static User Agente(string nome)
        {
            return new User(new Dictionary<string, string> { { "nome", nome }, { "fullname", nome }, { "ramal", "SIP/4009" },
                { "contexto", "agentes" }, { "modo", "normal" }, { "tempo_maximo_sessao", "8" }, { "filas", "" } });
        }

        /// <summary>
        /// Runs one session of about 1.2 s and returns SessaoAtual.duracao times 3600. A 1.2 s
        /// session stored as about 0.000333 therefore comes back as about 1.2.
        /// </summary>
        static double Sessao(User agente)
        {
            ControladorTempoSessao.NotificarInicioDaSessao(agente);
            Thread.Sleep(1200);
            ControladorTempoSessao.AtualizarSessao();
            ControladorTempoSessao.NotificarFinalDaSessao();
            return ControladorTempoSessao.SessaoAtual.duracao * 3600;
        }

        [Fact]
        public void DuasSessoesDoMesmoDiaSeSomam()
        {
            IniciaServidor();
            Program.configuracoes = new Configuracoes();
            // The unique name keeps records left by other tests or runs out of this agent's total.
            User agente = Agente("soma." + Guid.NewGuid());
            double primeira = Sessao(agente);
            Assert.InRange(primeira, 1.1, 4);
            // The second call returns the day's total, not just the new session, so it must exceed
            // the first by at least about 1.1.
            Assert.InRange(Sessao(agente), primeira + 1.1, primeira + 4);
        }

        [Fact]
        public void RegistroDoDiaNoLimiteRecusaOInicioEDeOutroDiaNao()
        {
            try
            {
                Inicia();
                Fecha();
                User ana = Program.configuracoes.user;
                // Setting the duration equal to the agent's maximum leaves the day's record at the
                // limit, so Iniciar must refuse with a "tempo máximo" message.
                ControladorTempoSessao.SessaoAtual.duracao = ana.tempo_maximo_sessao;
                ControladorTempoSessao.NotificarFinalDaSessao();
                Assert.Contains("tempo máximo", Program.Iniciar());

                ControladorTempoSessao.NotificarInicioDaSessao(ana);
                // Moving the start back one day makes the record belong to another day, so Iniciar
                // returns null.
                ControladorTempoSessao.SessaoAtual.horario_inicio = DateTime.Now.AddDays(-1).ToString("o");
                ControladorTempoSessao.AtualizarSessao();
                Assert.Null(Program.Iniciar());
                Program.mainform.Dispose();
            }
            finally
            {
                // Deletes every session file so the at-limit record cannot block later tests.
                foreach (string arquivo in Directory.GetFiles(pastaSessoes)) File.Delete(arquivo);
            }
        }

        [Fact]
        public void SessaoIniciadaSemHorarioDoServidorTerminaSemErro()
        {
            IniciaServidor();
            // The server is stopped before the session starts. The test passes only if start and
            // end throw no exception.
            ParaServidor();
            try
            {
                Program.configuracoes = new Configuracoes();
                ControladorTempoSessao.Timer = null;
                ControladorTempoSessao.NotificarInicioDaSessao(Agente("sem.horario." + Guid.NewGuid()));
                ControladorTempoSessao.NotificarFinalDaSessao();
            }
            finally
            {
                IniciaServidor();
            }
        }

        [Fact]
        public void RegistroNoDiscoECifrado()
        {
            IniciaServidor();
            Program.configuracoes = new Configuracoes();
            User agente = Agente("cifra." + Guid.NewGuid());
            ControladorTempoSessao.NotificarInicioDaSessao(agente);

            // Files are matched by decrypting each one. Single fails unless exactly one record
            // holds the agent's name.
            string registro = Directory.GetFiles(pastaSessoes).Single(a => EncryptionHelper.Decrypt(File.ReadAllText(a)).Contains(agente.nome));
            Assert.DoesNotContain(agente.nome, Path.GetFileName(registro));
            Assert.DoesNotContain("duracao", File.ReadAllText(registro));
            Assert.StartsWith("{\"duracao\":0.0", EncryptionHelper.Decrypt(File.ReadAllText(registro)));
        }
    }
}
