/*
 * Lists invoiced articles with their customs entry and the client's address through
 * RepListaSimple. It passes eleven fixed columns, a branch, terminal and period heading, and no
 * closing text.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Invoices with customs entries (frmSetReporteCfdiFacturas, document FACTURAS DE
    /// PEDIMENTOS): one line per invoiced article with its customs entry and the client's address.
    /// </summary>
    public class RepCfdisFacturasPedimentos : RepListaSimple
    {
        /// <summary>
        /// PIEZAS and PRECIO pass null instead of a format but still pass true, unlike the text
        /// columns.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("cfd_folio", "FOLIO", 1.6D),
            new Columna("cfd_fecha", "FECHA", 2.2D),
            new Columna("cfd_piezas", "PIEZAS", 1.4D, null, true),
            new Columna("cfd_precio", "PRECIO", 1.8D, null, true),
            new Columna("cfd_descripcion", "DESCRIPCION", 4.4D),
            new Columna("cfd_pedimento", "PEDIMENTO", 2.8D),
            new Columna("cfd_ciudad", "CIUDAD", 2.2D),
            new Columna("cfd_cp", "CP", 1.2D),
            new Columna("cfd_direccion", "DIRECCION", 3.6D),
            new Columna("cfd_rfc", "RFC", 2.4D),
            new Columna("cfd_uuidnumero", "UUID", 2.3D),
        };

        /// <summary>
        /// The period uses ToShortDateString, so its date form follows the current culture, while
        /// RepArtVentasExist fixes dd/MM/yyyy.
        /// </summary>
        public RepCfdisFacturasPedimentos(DataTable DtCFDIS, DateTime FechaInicio, DateTime FechaFin, string Sucursal, string Terminal)
            : base("FACTURAS DE PEDIMENTOS",
                  new[] { "SUCURSAL", Sucursal, "TERMINAL", Terminal, "PERIODO", FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString() },
                  Columnas, DtCFDIS, null)
        {
        }
    }
}
