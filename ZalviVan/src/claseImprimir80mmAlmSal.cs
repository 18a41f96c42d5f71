/*
 * Turns a warehouse exit record and its detail rows into one 40-column text ticket and sends it
 * raw to a printer. ImprimirTicketSalidaVersatil builds the text once through BodyAlmacenSalida,
 * which reads the header fields from the first row of dtSalida and appends the three-line item
 * blocks made by ListaArticulosSalidaImprimir. Each copy is then sent, followed by the cutter
 * sequence that CortarTicket assembles. Item lines look up the article and unit of measure per row
 * through the two lookup fields.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Builds and prints warehouse exit slips on an 80 mm, 40-column raw ticket.
    /// </summary>
    public class claseImprimir80mmAlmSal
    {

        /// <summary>
        /// Both lookup fields are replaced on every detail row, so after a listing they hold the
        /// last row's article and unit.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();

        public claseImprimir80mmAlmSal()
        {

        }

        public void MandarImprimirGeneric(string Impresora, string TextoTicket)
        {
            claseRawPrinterHelper.Send(Impresora, TextoTicket);
        }

        /// <summary>
        /// Comma-separated cutter commands; a "++n" token becomes char n. Tokens that fail to
        /// convert are sent as literal text.
        /// </summary>
        public void CortarTicket(string Impresora, string Comandos)
        {
            string Codigo = string.Empty;
            // An empty Comandos splits into one empty token, so an empty string is still sent as
            // the cut.
            string[] InstComandos = Comandos.Split(',');
            foreach (string rowInst in InstComandos)
            {
                try
                {
                    if (rowInst.Contains("++"))//si el comando contiene el texto "++" entonces se convierte el asccii en char
                    {
                        // For example, "++29" becomes char 29. A bare "++" leaves an empty string,
                        // which Convert.ToInt32 rejects, so the catch appends the literal "++".
                        int num = Convert.ToInt32(rowInst.Replace("++", string.Empty));
                        Codigo += Convert.ToString((char)(num));
                    }
                    else
                    {
                        Codigo += rowInst;
                    }
                }
                catch (Exception)
                {
                    Codigo += rowInst;
                }
            }
            claseRawPrinterHelper.Send(Impresora, Codigo);
        }

        /// <summary>
        /// Only row 0 of dtSalida is read, so it must have at least one row or an index exception
        /// is thrown.
        /// </summary>
        public string BodyAlmacenSalida(int IdSucursal, DataTable dtSalida, DataTable dtDetalle)
        {
            string Json = Environment.NewLine;
            string text = string.Empty;

            // These Convert calls throw if the id or either date column holds DBNull; the text
            // columns below print empty instead.
            int IdSalida = Convert.ToInt32(dtSalida.Rows[0]["alm_id"]);
            DateTime FechaSalida = Convert.ToDateTime(dtSalida.Rows[0]["alm_fecha"]);
            DateTime FechaInventario = Convert.ToDateTime(dtSalida.Rows[0]["alm_fechainventario"]);
            string NombreUsuario = dtSalida.Rows[0]["alm_nombreempleado"].ToString();
            string NombreSucursalOrigen = dtSalida.Rows[0]["alm_nombresucursalorigen"].ToString();
            string NombreSucursalDestino = dtSalida.Rows[0]["alm_nombresucursaldestino"].ToString();
            string NombreAlmacenOrigen = dtSalida.Rows[0]["alm_nombrealmacenorigen"].ToString();
            string NombreAlmacenDestino = dtSalida.Rows[0]["alm_nombrealmacendestino"].ToString();
            string Comentarios = dtSalida.Rows[0]["alm_comentarios"].ToString();

            string sfechasalida = string.Empty;
            // Dates up to year 1900 are treated as unset and printed blank.
            if (FechaSalida.Year > 1900)
            {
                // Short date and time use the current culture's patterns.
                sfechasalida = FechaSalida.ToShortDateString() + " " + FechaSalida.ToShortTimeString();
            }

            string sfechafactura = string.Empty;
            if (FechaInventario.Year > 1900)
            {
                sfechafactura = FechaInventario.ToShortDateString() + " " + FechaInventario.ToShortTimeString();
            }

            string comentarios = string.Empty;

            // Comments carry their own newline only when present, so an empty comment adds no
            // blank line under the heading.
            if (Comentarios.Trim().Length > 0)
            {
                comentarios = Comentarios + Json;
            }



            // Assignment rather than append, so the slip starts with its title and no leading
            // blank lines.
            text = "*** SALIDA DE ALMACEN ***" + Json;
            text = text + "________________________________________" + Json;
            text = text + "FOLIO     : " + IdSalida.ToString() + Json;
            text = text + "FECHA     : " + sfechasalida + Json;
            text = text + "INVENTARIO: " + sfechafactura + Json;
            text = text + "USUARIO   : " + NombreUsuario + Json;
            text = text + "----------------------------------------" + Json;
            text = text + "ORIGEN" + Json;
            text = text + "SUCURSAL: " + NombreSucursalOrigen + Json;
            text = text + "ALMACEN : " + NombreAlmacenOrigen + Json;
            text = text + "----------------------------------------" + Json;
            text = text + "DESTINO" + Json;
            text = text + "SUCURSAL: " + NombreSucursalDestino + Json;
            text = text + "ALMACEN : " + NombreAlmacenDestino + Json;
            text = text + "----------------------------------------" + Json;
            text = text + "COMENTARIOS" + Json;
            text = text + comentarios;
            text = text + "________________________________________" + Json + Json;


            System.Collections.Generic.List<string> dt = ListaArticulosSalidaImprimir(IdSucursal, dtDetalle);
            foreach (string art in dt)
            {
                text = text + art + Json;
            }

            // The four trailing newlines are sent before the cut in ImprimirTicketSalidaVersatil,
            // so the cut falls below blank space.
            text = text + Json + Json + Json + Json;
            return text;
        }

        public void ImprimirTicketSalidaVersatil(string Impresora, string ComandosCortar, int IdSucursal, DataTable dtSalida, DataTable dtDetalle, int Copias)
        {
            // The body is built once and reused for every copy; a Copias value of 0 or less prints
            // nothing and sends no cut.
            string Cuerpo = this.BodyAlmacenSalida(IdSucursal, dtSalida, dtDetalle);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, Cuerpo);
                CortarTicket(Impresora, ComandosCortar);
            }
        }




        /// <summary>
        /// Each item gives three lines: code | alternate code, description cut to 40 characters,
        /// and the right-aligned "qty unit x cost =$amount" line.
        /// </summary>
        public System.Collections.Generic.List<string> ListaArticulosSalidaImprimir(int idsucursal, DataTable dtSalidaDetalle)
        {
            // These working variables are reassigned on every row before they are used, so no
            // value carries over between items.
            string det_cantidad = string.Empty;
            string det_descripcion = string.Empty;
            int det_idarticulo = 0;

            string dfd = string.Empty;
            string dfd2 = string.Empty;
            string det_costo = string.Empty;
            string det_costoimporte = string.Empty;
            string dfd6 = string.Empty;
            string dfd7 = string.Empty;
            string dfd8 = string.Empty;

            System.Collections.Generic.List<string> rtnlist1 = new System.Collections.Generic.List<string>();


            // Select with no filter returns the table's current rows as an array in table order.
            DataRow[] resultsdt = dtSalidaDetalle.Select();

            foreach (DataRow rowDet in resultsdt)
            {
                // Quantity has no group separator while cost does, so 1234.5 prints as "1234.5"
                // for quantity but "1,234.50" for cost.
                det_cantidad = Convert.ToDecimal(rowDet["det_cantidad"]).ToString("##0.###");
                det_idarticulo = Convert.ToInt32(rowDet["det_idarticulo"]);
                ClassArtLoc = new claseArticulosaLocal(det_idarticulo, idsucursal, 1);

                int det_idumv = Convert.ToInt32(rowDet["det_idumv"]);
                // The unit printed comes from the row's own det_idumv, not from the article
                // record.
                ClassUmLoc = new claseCatUmLocal(det_idumv);

                det_costo = Convert.ToDecimal(rowDet["det_costo"]).ToString("###,##0.00");
                det_costoimporte = Convert.ToDecimal(rowDet["det_costoimporte"]).ToString("###,##0.00");

                det_descripcion = rowDet["det_descripcion"].ToString();

                // The " | " separator is always written, even when the alternate code is empty.
                dfd = ClassArtLoc.Codigo + " | " + ClassArtLoc.CodigoAlterno;

                // The leading space separates quantity from unit, giving "2 PZA" rather than
                // "2PZA".
                dfd2 = " " + ClassUmLoc.Impresion;
                // Package components print a blank unit instead of the unit of measure.
                if (ClassArtLoc.Paquete & ClassArtLoc.IdPater > 0)
                {
                    dfd2 = " ";
                }

                if (det_descripcion.Length > 40)
                {
                    det_descripcion = det_descripcion.Substring(0, 40);
                }

                dfd6 = dfd;
                rtnlist1.Add(dfd6);
                dfd7 = det_descripcion;
                rtnlist1.Add(dfd7);

                // Traced: quantity "2", unit " PZA", cost "15.00" and amount "30.00" padded to 12
                // give "2 PZA x 15.00 =$       30.00", 29 characters, padded left to 40. A line
                // already over 40 characters is left as is.
                dfd8 = (det_cantidad + dfd2 + " x " + det_costo + " =$" + det_costoimporte.PadLeft(12)).PadLeft(40);
                rtnlist1.Add(dfd8);
            }

            return rtnlist1;
        }

    }
}
