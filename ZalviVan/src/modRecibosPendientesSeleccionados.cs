/*
 * Holds a selected pending receipt as a receipt id, a terminal id and a date; the two-argument
 * constructor leaves FechaJalmenia at its initializer value.
 */
using System;

namespace ZalviVan
{
    public class modRecibosPendientesSeleccionados 
    {
        public int IdRecibo { get; set; } = 0;
        public int IdTerminal { get; set; } = 0;
        public DateTime FechaJalmenia { get; set; } = new DateTime(1900, 1, 1, 0, 0, 0);

        public modRecibosPendientesSeleccionados(int idrecibo, int idterminal) 
        {
            IdRecibo = idrecibo;
            IdTerminal = idterminal;
        }

        public modRecibosPendientesSeleccionados(int idrecibo, int idterminal, DateTime fechaorigo)
        {
            IdRecibo = idrecibo;
            IdTerminal = idterminal;
            FechaJalmenia = fechaorigo;
        }
    }
}
