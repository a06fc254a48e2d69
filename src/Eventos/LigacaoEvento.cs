/*
 * Event data carrying one Ligacao object to handlers through its ligacao property.
 */
using System;
using BrilaLio.Class;

namespace BrilaLio.Eventos
{
    public class LigacaoEvento : EventArgs
    {
        public Ligacao ligacao { get; set; }
    }
}
