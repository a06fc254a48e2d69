/*
 * Event data for connection changes: Status holds one of the static codes below, which cover
 * connect, disconnect, error, timeout and the reconnection stages.
 */
using System;

namespace BrilaLio.Eventos
{
    public class ConexaoEvento : EventArgs
    {
        public int Status { get; set; }

        public static int CONECTADO = 1;
        public static int DESCONECTADO = 2;
        public static int ERRO = 3;
        public static int TIMEOUT = 4;

        public static int RECONECTOU = 5;
        public static int RECONECTANDO = 6;
        public static int RECONECTANDO_ERRO = 7;
        public static int RECONECTANDO_FALHA = 8;
    }
}
