/*
 * Holds the values used to open a restaurant account: ids for the account, branch, terminal, area,
 * table, client and waiter, plus a start time, a party size and a reference. It also carries five
 * Ser values, which come as int and decimal pairs plus a payment-form id. The constructor only
 * copies its arguments, so all validation is left to the callers.
 */
using System;

namespace ZalviVan
{
    public class claseRestAbrirCuenta
    {
        public long IdCuenta { get; set; } = 0;
        public int IdSucursal { get; set; } = 0;
        public int IdTerminal { get; set; } = 0;
        /// <summary>
        /// The start time defaults to 1 January 1900 rather than DateTime.MinValue.
        /// </summary>
        public DateTime Inicio { get; set; } = new DateTime(1900, 1, 1);
        public int Personas { get; set; } = 0;
        public string Referencia { get; set; } = string.Empty;
        public int IdArea { get; set; } = 0;
        public int IdMesa { get; set; } = 0;
        public int IdCliente { get; set; } = 0;
        public int IdMesero { get; set; } = 0;
        /// <summary>
        /// SerImpoint and SerImpo, and SerPorcint and SerPorc, each pair an int with a decimal of
        /// similar name.
        /// </summary>
        public int SerImpoint { get; set; } = 0;
        public decimal SerImpo { get; set; } = 0;
        public int SerPorcint { get; set; } = 0;
        public decimal SerPorc { get; set; } = 0;
        public int SerIdFormaPago { get; set; } = 0;

        public claseRestAbrirCuenta() { }
        /// <summary>
        /// Assigns by position, so arguments must follow this order. An int and a decimal swapped
        /// within a Ser pair would still compile after an implicit conversion.
        /// </summary>
        public claseRestAbrirCuenta(long idcuenta, int idsucursal, int idterminal, DateTime inicio, 
            int personas, string referencia, int idarea, int idmesa, int idcliente, int idmesero, 
            int servicioimporteint, decimal servicioimporte, int servicioporcientoint,
            decimal servicioporciento, int servicioidformapago)
        {
            IdCuenta = idcuenta;
            IdSucursal = idsucursal;
            IdTerminal = idterminal;
            Inicio = inicio;
            Personas= personas;
            Referencia = referencia;
            IdArea = idarea;
            IdMesa = idmesa;
            IdCliente = idcliente;
            IdMesero = idmesero;
            SerImpoint = servicioimporteint;
            SerImpo = servicioimporte;
            SerPorcint= servicioporcientoint;
            SerPorc= servicioporciento;
            SerIdFormaPago= servicioidformapago;
        }
    }
}
