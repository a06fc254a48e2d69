/*
 * Event data that carries the integer IdLinha to handlers.
 */
using System;

namespace BrilaLio.Eventos
{
    public class TrocaDeLinha : EventArgs
    {
        public int IdLinha { get; set; }

    }
}
