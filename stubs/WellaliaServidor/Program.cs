// Substituto do servidor Wellalia (ver Servidor.cs): WellaliaServidor.exe [portaApi] [portaEventos],
// e os comandos do outro lado das ligações pela entrada padrão.
using System;
using System.IO;
using System.Threading;

namespace WellaliaServidor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int portaApi = args.Length > 0 ? int.Parse(args[0]) : 8001;
            int portaEventos = args.Length > 1 ? int.Parse(args[1]) : 8002;
            Servidor servidor = new Servidor(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados"));
            servidor.Iniciar(portaApi, portaEventos);
            Console.WriteLine("Servidor Wellalia (substituto): API na porta " + portaApi + ", eventos na porta " + portaEventos);
            servidor.Comando("ajuda");
            string linha;
            while ((linha = Console.ReadLine()) != null && linha.Trim() != "sair")
            {
                if (linha.Trim().Length > 0) servidor.Comando(linha);
            }
            // Sem entrada padrão (em segundo plano), segue servindo.
            if (linha == null) Thread.Sleep(Timeout.Infinite);
            servidor.Parar();
        }
    }
}
