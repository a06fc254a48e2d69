using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WellaliaServidor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrilaLio.Tests
{
    /// <summary>
    /// O servidor substituto nas portas do App.config, a pasta das sessões, e a janela principal como o
    /// programa a inicia.
    /// </summary>
    public static class Ambiente
    {
        public static Servidor servidor;
        public static readonly string pastaSessoes = Path.Combine(Path.GetTempPath(), "brilalio-testes-" + Process.GetCurrentProcess().Id);

        public static void IniciaServidor()
        {
            Directory.CreateDirectory(pastaSessoes);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", pastaSessoes);
            if (servidor != null) return;
            servidor = new Servidor(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados"));
            servidor.Iniciar(8001, 8002);
        }

        public static void ParaServidor()
        {
            servidor.Parar();
            servidor = null;
        }

        /// <summary>
        /// Inicia o programa e mostra a janela principal, já conectada.
        /// </summary>
        public static FormPrincipal Inicia(Action antesDeMostrar = null)
        {
            IniciaServidor();
            Assert.Null(Program.Iniciar());
            antesDeMostrar?.Invoke();
            Program.mainform.Show();
            Espera(() => Texto("lbConexao") == "Conectado");
            return Program.mainform;
        }

        public static void Fecha()
        {
            if (!Program.mainform.IsDisposed) Program.mainform.Close();
            Application.DoEvents();
        }

        /// <summary>
        /// Processa as mensagens da tela até a condição valer (ou 8 s).
        /// </summary>
        public static void Espera(Func<bool> condicao)
        {
            Stopwatch tempo = Stopwatch.StartNew();
            while (!condicao())
            {
                Assert.True(tempo.ElapsedMilliseconds < 8000, "tempo esgotado");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static T Controle<T>(string nome, Control dentro = null) where T : Control
        {
            return (T)(dentro ?? Program.mainform).Controls.Find(nome, true).First();
        }

        public static string Texto(string nome, Control dentro = null)
        {
            return Controle<Control>(nome, dentro).Text;
        }

        public static void Clica(string botao, Control dentro = null)
        {
            Controle<Button>(botao, dentro).PerformClick();
        }

        /// <summary>
        /// Chama um manipulador privado, como o clique de um controle que não é botão.
        /// </summary>
        public static void Chama(object alvo, string metodo, params object[] args)
        {
            alvo.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(alvo, args);
        }

        public static T Campo<T>(object alvo, string nome)
        {
            return (T)alvo.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(alvo);
        }
    }
}
