/*
 * Prints a pending pre-bill ("PRECUENTA") receipt as one page with System.Drawing. The print-page
 * handler takes the header values from the first row of _dtRecibo and the item lines from
 * _dtReciboDet. It reads per-section font settings for the branch through ClassTicLoc, then draws
 * each section from top to bottom, advancing one shared vertical cursor Y. Two helpers add up the
 * detail lines' amounts in currency one or currency two, so the total line can also show the
 * amount in the other currency. Both tables must be filled before printing starts, and the handler
 * ends by setting HasMorePages to false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseImprimirTickets
    {
        /// <summary>
        /// Sums the per-line currency-one amounts as base plus IVA and IEPS, minus the withheld
        /// ISR, IVA and IEPS. With base 100, IVA 16 and retained IVA 10.67, the result is 105.33.
        /// With pendiente true the pending-ticket columns (detp_ prefix) are read instead of the
        /// sale columns (det_ prefix); every listed column must exist and be convertible to decimal.
        /// </summary>
        private decimal CalcularTotalM1(DataTable dtdetalleticket, bool pendiente)
        {
            // Each of the seven accumulators starts at zero, so a table with no rows returns 0.
            decimal TotalSinImp = 0;
            decimal TotalDeImp = 0;
            decimal TotalIva = 0;
            decimal TotalIeps = 0;
            decimal TotalRetisr = 0;
            decimal TotalRetiva = 0;
            decimal TotalRetieps = 0;
            // The prefix is joined to each column name, so with pendiente true the first column
            // read is "detp_importeunitariom1".
            string p = pendiente ? "detp_" : "det_";
            // Convert.ToDecimal throws on a DBNull cell, so every row needs a value in all seven
            // columns.
            foreach (DataRow rw in dtdetalleticket.Rows)
            {
                TotalSinImp += Convert.ToDecimal(rw[p + "importeunitariom1"]);
                TotalDeImp += Convert.ToDecimal(rw[p + "descuentoimporteunitariom1"]);
                TotalIva += Convert.ToDecimal(rw[p + "ivasm1"]);
                TotalIeps += Convert.ToDecimal(rw[p + "iepsm1"]);
                TotalRetisr += Convert.ToDecimal(rw[p + "retisrm1"]);
                TotalRetiva += Convert.ToDecimal(rw[p + "retivam1"]);
                TotalRetieps += Convert.ToDecimal(rw[p + "retiepm1"]);
            }
            // The discount sum is accumulated but is not part of this formula. The returned figure
            // is base plus taxes minus the three withheld amounts.
            return TotalSinImp + TotalIva + TotalIeps - TotalRetisr - TotalRetiva - TotalRetieps;
        }
        /// <summary>
        /// Same sum as CalcularTotalM1, but over the currency-two columns (suffix m2). For example,
        /// base 200 with IEPS 16 and withheld ISR 2 gives 214. The pendiente flag again picks the
        /// detp_ or det_ column prefix.
        /// </summary>
        private decimal CalcularTotalM2(DataTable dtdetalleticket, bool pendiente)
        {
            decimal TotalSinImp = 0;
            decimal TotalDeImp = 0;
            decimal TotalIva = 0;
            decimal TotalIeps = 0;
            decimal TotalRetisr = 0;
            decimal TotalRetiva = 0;
            decimal TotalRetieps = 0;
            // With pendiente false the columns read are det_importeunitariom2, det_ivasm2 and so
            // on.
            string p = pendiente ? "detp_" : "det_";
            foreach (DataRow rw in dtdetalleticket.Rows)
            {
                TotalSinImp += Convert.ToDecimal(rw[p + "importeunitariom2"]);
                TotalDeImp += Convert.ToDecimal(rw[p + "descuentoimporteunitariom2"]);
                TotalIva += Convert.ToDecimal(rw[p + "ivasm2"]);
                TotalIeps += Convert.ToDecimal(rw[p + "iepsm2"]);
                TotalRetisr += Convert.ToDecimal(rw[p + "retisrm2"]);
                TotalRetiva += Convert.ToDecimal(rw[p + "retivam2"]);
                TotalRetieps += Convert.ToDecimal(rw[p + "retiepm2"]); 
            }
            // The result uses base, IVA and IEPS minus the withholdings. Nothing from the discount
            // column is subtracted here.
            return TotalSinImp + TotalIva + TotalIeps - TotalRetisr - TotalRetiva - TotalRetieps;
        }
        /// <summary>
        /// PrintPage handler that draws the whole pre-bill in a single call. The order is header
        /// rows, title, folio, cashier, seller and date, then optional client and address, the item
        /// lines, totals, amount in words, comments and footer. Every block draws into a rectangle
        /// 280 units wide at X 0 and then moves Y down by the line height.
        /// </summary>
        private void pd_PrintPageReciboVentaPendiente(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {

           // Assigned to the class field, and read throughout this method for the flags
           // ImprimirCliente, ImprimirCteDir, IdFormatoTickets and ImprimirMarcaArticulo.
           ClassAmbVenLoc = new claseAmbVenLocal(this._idsucursal);

            claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal(this._idsucursal);
            // The terminal record supplies Numero and Letra, which form the printed folio prefix.
            claseSucursalesTerminalesLocal ClassTerLoc = new claseSucursalesTerminalesLocal(this._idterminal);

            // These default instances are replaced inside the address block and the item loop with
            // instances loaded by id.
            claseClientesaLocal ClassCliLoc = new claseClientesaLocal();
            claseClientesDireccionesLocal ClassCliDirLoc = new claseClientesDireccionesLocal();

            claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
            claseArticulosCla2Local ClassArt2Loc = new claseArticulosCla2Local();

            claseMonedasLocal ClassMon1Loc = new claseMonedasLocal();

            claseMonedasLocal ClassMon2Loc = new claseMonedasLocal();
            // The default instance in ClassMon2Loc serves only to look up the ids of currencies
            // one and two. It must still be the default object here, because the next line
            // replaces it.
            ClassMon1Loc = new claseMonedasLocal(ClassMon2Loc.LeerMonedaUnoId());
            ClassMon2Loc = new claseMonedasLocal(ClassMon2Loc.LeerMonedaDosId());
           
            // declaracion de variable a de datos de tipo recibo
            int Folio = Convert.ToInt32(_dtRecibo.Rows[0]["ticp_id"]);
            // The receipt id gets group separators, so 12345 becomes "12,345" in a culture that
            // groups with commas.
            string sFolioRecibo = Folio.ToString("###,##0");
            string nombreticket = _dtRecibo.Rows[0]["ticp_nombreticket"].ToString();
            int idcliente = Convert.ToInt32(_dtRecibo.Rows[0]["ticp_idcliente"]);
            string nombrecliente = _dtRecibo.Rows[0]["ticp_nombrecliente"].ToString();
            int iddireccion = Convert.ToInt32(_dtRecibo.Rows[0]["ticp_iddireccion"]);
            DateTime Fecha = Convert.ToDateTime(_dtRecibo.Rows[0]["ticp_fecha"]);
            decimal Total = Convert.ToDecimal(_dtRecibo.Rows[0]["ticp_total"]);
            int idmoneda = Convert.ToInt32(_dtRecibo.Rows[0]["ticp_idmoneda"]);
            string nombremoneda = _dtRecibo.Rows[0]["ticp_moneda"].ToString();
            string usuario = _dtRecibo.Rows[0]["ticp_nombreusuario"].ToString();
            string Vendedor = _dtRecibo.Rows[0]["ticp_nombrevendedor"].ToString();
            string Comentarios = _dtRecibo.Rows[0]["ticp_comentarios"].ToString();

            // Formato Serie y Folio
            Folio = ClassTerLoc.Numero;
            // The folio is the terminal number, then the terminal letter, then the formatted
            // receipt id. Numero 3, Letra "A" and id 1234 give "3A1,234".
            string sFolio = Folio.ToString() + ClassTerLoc.Letra + sFolioRecibo;
            //
// variables que se usaran en el reporte
            float X = 0;
            // Y is the running vertical position in the page Graphics units. X stays 0 for the
            // whole receipt.
            float Y = 0;
            string letra;
            float Tamanio = 0;
            string unidades;
            string estilo;
            int margenizq;
            int columnas;
            string texto;
            System.Drawing.FontStyle style;
            System.Drawing.GraphicsUnit units;
            // The variable Font is rebuilt for nearly every section. The final dot is drawn with
            // whatever Font was built last.
            Font Font = new System.Drawing.Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point);
            
            //variables de fueltes fijos
            Font Fontn8 = new System.Drawing.Font("Etiquetas", 10F, ClassAd.FontsStylev("Regular"), ClassAd.FontsUnitsv("Point"));
            
            //variables de fuentes variables
            //articulo
            string Font1 = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Articulo");
            // The article and amount fonts are read once before the item loop, because every item
            // line uses the same settings.
            float sizeFont1 = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Articulo");
            string Font1Units = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Articulo");
            string Font1Style = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Articulo");
            int Font1Margen = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Articulo");
            // Although named as lines, this value is used in the item loop as the maximum number
            // of description characters kept.
            int Font1Lineas = ClassTicLoc.LeerFRPColumnas(this._idsucursal, "Articulo");
            System.Drawing.FontStyle FStyle1 = ClassAd.FontsStylev(Font1Style);
            System.Drawing.GraphicsUnit FUnits1 = ClassAd.FontsUnitsv(Font1Units);
            System.Drawing.Font FontArticulo = new System.Drawing.Font(Font1, sizeFont1, FStyle1, FUnits1);
            //importe
            string Font2 = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Importe");
            float sizeFont2 = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Importe");
            string Font2Units = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Importe");
            string Font2Style = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Importe");
            int Font2Margen = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Importe");
            int Font2Lineas = ClassTicLoc.LeerFRPColumnas(this._idsucursal, "Importe");
            System.Drawing.FontStyle FStyle2 = ClassAd.FontsStylev(Font2Style);
            System.Drawing.GraphicsUnit FUnits2 = ClassAd.FontsUnitsv(Font2Units);
            // FontImporte is used in format 1 for the brand line and for the quantity-times-price
            // row.
            System.Drawing.Font FontImporte = new System.Drawing.Font(Font2, sizeFont2, FStyle2, FUnits2);

            RectangleF r1 = new RectangleF();
            // Three layouts share vertical centering and differ in horizontal alignment: near for
            // labels, center for headings and far for amount rows.
            StringFormat aligncen = new StringFormat();
            aligncen.Alignment = StringAlignment.Near;
            aligncen.LineAlignment = StringAlignment.Center;
            StringFormat aligncenCen = new StringFormat();
            aligncenCen.Alignment = StringAlignment.Center;
            aligncenCen.LineAlignment = StringAlignment.Center;
            StringFormat aligncenFar = new StringFormat();
            aligncenFar.Alignment = StringAlignment.Far;
            aligncenFar.LineAlignment = StringAlignment.Center;
           
            //recupero datos del encabezado
            DataTable dte = ClassTicLoc.LeerFormatoPrecuenta(this._idsucursal, "encabezado");
           
            // Header rows come from the "encabezado" format for this branch. Each row carries its
            // own font, size, style and text, and every row is drawn centered. With no rows the
            // block is skipped, and the separator still gets its 5-unit gap.
            if (ClassAb.DatatableWhithRows(dte) == true)
            {
                Y += 5;
                foreach (DataRow rc in dte.Rows)
                {
                    letra = rc["for_letra"].ToString().Trim();
                    // float.Parse uses the current culture, so the decimal separator stored in
                    // for_tamanio must match it.
                    Tamanio = float.Parse(rc["for_tamanio"].ToString());
                    unidades = rc["for_unidades"].ToString().Trim();
                    estilo = rc["for_estilo"].ToString().Trim();
                    margenizq = Convert.ToInt32(rc["for_margenizq"]);
                    columnas = Convert.ToInt32(rc["for_columnas"]);
                    style = ClassAd.FontsStylev(estilo);
                    units = ClassAd.FontsUnitsv(unidades);
                    Font = new Font(letra, Tamanio, style, units);
                    texto = rc["for_texto"].ToString().Trim();
                    // The box height comes from GetHeight() without arguments, while Y advances by
                    // GetHeight(ev.Graphics), the line spacing in the printer Graphics units.
                    r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                    ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncenCen);
                    Y += Font.GetHeight(ev.Graphics);
                }
            }
            Y += 5;
            //codigo
            texto = "-".PadLeft(40, '-');
            r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
            ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenCen);
            Y += Fontn8.GetHeight(ev.Graphics);
            texto = "*** PRECUENTA ***";
            r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
            ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenCen);
            Y += Fontn8.GetHeight(ev.Graphics);

            // The ticket name line is drawn only when the pending ticket has a non-empty name.
            if (nombreticket.Length > 0)
            {
                texto = nombreticket;
                r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
                ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenCen);
                Y += Fontn8.GetHeight(ev.Graphics);
            }
            texto = "-".PadLeft(40, '-');
            r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
            ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenCen);
            Y += Fontn8.GetHeight(ev.Graphics);
            
            //linea
            Y += 5;
            // This rule is 50 underscores and opens the folio, cashier and date block.
            texto = "_".PadLeft(50,'_');
            r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
            ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenCen);
            Y += Fontn8.GetHeight(ev.Graphics);

            //folio
            letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Folio");
            // Each section re-reads its letter, size, units, style and margin by section name and
            // builds a fresh Font before drawing.
            Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Folio");
            unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Folio");
            estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Folio");
            margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Folio");
            style = ClassAd.FontsStylev(estilo);
            units = ClassAd.FontsUnitsv(unidades);
            Font = new Font(letra, Tamanio, style, units); 
            // The folio is left-aligned (near) with the "Folio" section font.
            texto = "FOLIO: " + sFolio;
            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
            Y += Font.GetHeight(ev.Graphics);
            
            //caje
            letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Cajero");
            Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Cajero");
            unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Cajero");
            estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Cajero");
            margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Cajero");
            style = ClassAd.FontsStylev(estilo);
            units = ClassAd.FontsUnitsv(unidades);
            Font = new Font(letra, Tamanio, style, units); 
            // The cashier line shows ticp_nombreusuario.
            texto = "CAJERO: " + usuario;
            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
            Y += Font.GetHeight(ev.Graphics);
            //vendedor
            texto = "ATENDIO: " + Vendedor;
            // The seller line reuses the cashier font because no "Atendio" settings are read.
            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
            Y += Font.GetHeight(ev.Graphics);
               
            //fecha
            letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Fecha");
            Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Fecha");
            unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Fecha");
            estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Fecha");
            margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Fecha");
            style = ClassAd.FontsStylev(estilo);
            units = ClassAd.FontsUnitsv(unidades);
            Font = new Font(letra, Tamanio, style, units);
            // Format "g" prints the short date and short time of the current culture.
            texto = "FECHA: " + Fecha.ToString("g");
            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
            Y += Font.GetHeight(ev.Graphics);
            //cliente
           
            if (ClassAmbVenLoc.ImprimirCliente == true)
            {
                // The client block appears only when the branch setting ImprimirCliente is true.
                // It adds a 5-unit gap before it.
                Y += 5;
                // letra
                letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Cliente");
                Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Cliente");
                unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Cliente");
                estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Cliente");
                margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Cliente");
                style = ClassAd.FontsStylev(estilo);
                units = ClassAd.FontsUnitsv(unidades);
                Font = new Font(letra, Tamanio, style, units);  
                // Client id 1 prints id and name on the label line. Any other id prints "CLIENTE:"
                // alone, then "id | name" on the next line.
                if (idcliente == 1)
                {
                    texto = "CLIENTE: " + idcliente.ToString() + " | " + nombrecliente;
                    r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                    ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                    Y += Font.GetHeight(ev.Graphics);
                }
                else
                {
                    texto = "CLIENTE: ";
                    r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                    ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                    Y += Font.GetHeight(ev.Graphics);

                    // For example, client 57 named "ABC" prints "57 | ABC" on its own line.
                    texto = idcliente.ToString() + " | " + nombrecliente;
                    r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                    ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                    Y += Font.GetHeight(ev.Graphics);
                }
            }
            // fin linea
            texto = "_".PadLeft(50, '_');
            // This closing rule is drawn whether or not the client block was printed.
            r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
            ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncen);
            Y += Fontn8.GetHeight(ev.Graphics);
            
            // The address block needs both ImprimirCteDir and a client id above 1. Contact and
            // address lines also need iddireccion above 0; otherwise only the heading and the
            // closing dashes appear.
            if (ClassAmbVenLoc.ImprimirCteDir == true)
            {
               
                Y += 5;

                if (idcliente > 1)
                {

                    //cliente direccion
                    letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Cliente");
                    Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Cliente");
                    unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Cliente");
                    estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Cliente");
                    margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Cliente");
                    style = ClassAd.FontsStylev(estilo);
                    units = ClassAd.FontsUnitsv(unidades);
                    // Contact lines (contact name, phone, mobile) use the "Cliente" font settings.
                    Font = new Font(letra, Tamanio, style, units);

                    texto = "----- DOMICILIO -----";
                    // The heading uses the fixed Fontn8 with near alignment, unlike the other dash
                    // headings, which are centered.
                    r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
                    ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncen);
                    Y += Fontn8.GetHeight(ev.Graphics);
                    if (iddireccion > 0)
                    {
                        // The address record is loaded by iddireccion and the client record by
                        // idcliente. Each of their text fields is printed only when its length is
                        // above 0.
                        ClassCliDirLoc = new claseClientesDireccionesLocal(iddireccion);
                        ClassCliLoc = new claseClientesaLocal(idcliente);
                        if ( ClassCliLoc.Contacto.Length  > 0)
                        {
                            texto = ClassCliLoc.Contacto;
                            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                            Y += Font.GetHeight(ev.Graphics);
                        }
                        if ( ClassCliLoc.Telefono.Length > 0)
                        {
                            texto = ClassCliLoc.Telefono;
                            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                            Y += Font.GetHeight(ev.Graphics);
                        }
                        if ( ClassCliLoc.Celular.Length > 0)
                        {
                            texto = ClassCliLoc.Celular;
                            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                            Y += Font.GetHeight(ev.Graphics);
                        }
                        Y += 5;
                        // After the contact lines and a 5-unit gap, the font switches to the
                        // "Cliente direccion" settings for the street and locality lines.
                        letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Cliente direccion");
                        Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Cliente direccion");
                        unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Cliente direccion");
                        estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Cliente direccion");
                        margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Cliente direccion");
                        style = ClassAd.FontsStylev(estilo);
                        units = ClassAd.FontsUnitsv(unidades);
                        Font = new Font(letra, Tamanio, style, units);
                        if (ClassCliDirLoc.Calle.Length >  0)
                        {
                            texto = ClassCliDirLoc.Calle;
                            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                            Y += Font.GetHeight(ev.Graphics);
                        }
                        // The non-short-circuit | evaluates both lengths. If either is non-empty,
                        // both parts are joined with one space, so a missing interior number
                        // leaves a trailing space.
                        if (ClassCliDirLoc.Numext.Length > 0 | ClassCliDirLoc.Numint.Length > 0)
                        {
                            texto = ClassCliDirLoc.Numext + " " + ClassCliDirLoc.Numint;
                            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                            Y += Font.GetHeight(ev.Graphics);
                        }
                        if ( ClassCliDirLoc.Referencia.Length > 0)
                        {
                            texto = ClassCliDirLoc.Referencia;
                            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                            Y += Font.GetHeight(ev.Graphics);
                        }
                        if (ClassCliDirLoc.Colonia.Length > 0)
                        {
                            texto = ClassCliDirLoc.Colonia;
                            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                            Y += Font.GetHeight(ev.Graphics);
                        }
                        if (ClassCliDirLoc.Municipio.Length > 0)
                        {
                            // Only the Municipio length is checked. Estado is appended after a
                            // space even when it is empty.
                            texto = ClassCliDirLoc.Municipio + " " + ClassCliDirLoc.Estado;
                            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                            ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                            Y += Font.GetHeight(ev.Graphics);
                        }
                    }
                    // These 50 centered dashes close the address block.
                    texto = "-".PadLeft(50, '-');
                    r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
                    ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenCen);
                    Y += Fontn8.GetHeight(ev.Graphics);
                }
               
            }

            Y += 5;

            // Each pending-ticket detail row becomes one or more lines, depending on
            // IdFormatoTickets, with a 5-unit gap before each item.
            foreach (DataRow rc in _dtReciboDet.Rows)
            {
                decimal det_cantidad = Convert.ToDecimal(rc["detp_cantidad"]);
                // Quantity keeps up to three decimals with no trailing zeros, so 3 prints "3" and
                // 0.5 prints "0.5".
                string cantidad_und = det_cantidad.ToString("##0.###");
                // The article is reloaded per row by its id and the branch id, and its class
                // record is then loaded through IdCla2.
                ClassArtLoc = new claseArticulosaLocal(Convert.ToInt32(rc["detp_idarticulo"]), this._idsucursal,1);
                ClassArt2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
                // The class's receipt character follows the amount after a space. If that is
                // blank, two spaces are used, so "E" gives " E" and an empty value gives "  ".
                string mo = " " + ClassArt2Loc.CaracterRecibo;
                if (mo.Trim().Length == 0) { mo = "  "; }
                decimal det_descuento = Convert.ToDecimal(rc["detp_descuento"]);
                string precio_unitario = Convert.ToDecimal(rc["detp_precio"]).ToString("###,##0.00");
                // The amount string already carries that suffix, so 1234.5 with " E" becomes
                // "1,234.50 E" before any padding.
                string importe = Convert.ToDecimal(rc["detp_importe"]).ToString("###,##0.00") + mo;
                string descripcion = rc["detp_descripcion"].ToString();
                string um = ClassArtLoc.UmVimpre;
                // The non-short-circuit & checks both sides. A package article with IdPater above
                // 0 prints a blank unit instead of UmVimpre.
                if (ClassArtLoc.Paquete & ClassArtLoc.IdPater > 0)
                {
                    um = " ";
                }
                // The description is cut to Font1Lineas characters. With a value of 30, a
                // 45-character description keeps its first 30.
                if (descripcion.Length > Font1Lineas)
                {
                    descripcion = descripcion.Substring(0, Font1Lineas);
                }
                // imprimir
                Y += 5;
                //desicion de formato
                int IdFormatoTickets = ClassAmbVenLoc.IdFormatoTickets;
                // Only formats 1 and 2 draw anything. Any other value leaves the item invisible,
                // although Y has already moved 5 units.
                switch (IdFormatoTickets)
                {
                    // Format 1 draws the description, then the brand if ImprimirMarcaArticulo is
                    // on, then a right-aligned quantity-times-price row.
                    case 1:
                        texto = descripcion;
                        r1 = new RectangleF(X, Y, 280, FontArticulo.GetHeight());
                        ev.Graphics.DrawString(texto, FontArticulo, Brushes.Black, r1, aligncen);
                        Y += FontArticulo.GetHeight(ev.Graphics);
                     
                        if (ClassAmbVenLoc.ImprimirMarcaArticulo == true)
                        {
                            texto = ClassArtLoc.Marca;
                            r1 = new RectangleF(X, Y, 280, FontImporte.GetHeight());
                            ev.Graphics.DrawString(texto, FontImporte, Brushes.Black, r1, aligncen);
                            Y += FontImporte.GetHeight(ev.Graphics);
                        }
                        // Quantity "2", unit "KG", price "10.00" and amount "20.00 E" give "2KG
                        // x10.00=$     20.00 E", because PadLeft(12) adds 5 spaces to the
                        // 7-character amount.
                        string renglonimporte = cantidad_und + um + " x" + precio_unitario + "=$" + importe.PadLeft(12);
                        if (det_descuento > 0)
                        {
                            // With a positive discount the percent goes between price and amount,
                            // as in "x10.00-10% =$". The number comes from decimal.ToString, so it
                            // keeps the value's stored decimals.
                            renglonimporte = cantidad_und + um + " x" + precio_unitario + "-" + det_descuento.ToString() + "% =$" + importe.PadLeft(12);
                        }                            
                        texto = renglonimporte;
                        r1 = new RectangleF(X, Y, 280, FontImporte.GetHeight());
                        ev.Graphics.DrawString(texto, FontImporte, Brushes.Black, r1, aligncenFar);
                        Y += FontImporte.GetHeight(ev.Graphics);
                       

                        break;
                    case 2:
                        // Format 2 is a single line of quantity padded right to 7, then
                        // description, then the amount padded left to 12. With quantity "2" the
                        // line starts with "2" and six spaces.
                        texto = cantidad_und.PadRight(7) + " " + descripcion + " " + importe.PadLeft(12);
                        r1 = new RectangleF(X, Y, 280, FontArticulo.GetHeight());
                        ev.Graphics.DrawString(texto, FontArticulo, Brushes.Black, r1, aligncen);
                        Y += FontArticulo.GetHeight(ev.Graphics);
                        break;

               

                }
            }
           
            //total
            letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Total");
            // The "Total" font settings are used for the total lines below. The separator above
            // them uses the fixed Fontn8.
            Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Total");
            unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Total");
            estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Total");
            margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Total");
            style = ClassAd.FontsStylev(estilo);
            units = ClassAd.FontsUnitsv(unidades);
            Font = new Font(letra, Tamanio, style, units); 
            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
            // These 30 dashes are right-aligned so they sit above the amount columns.
            texto = "-".PadLeft(30, '-');
            r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
            ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenFar);
            Y += Fontn8.GetHeight(ev.Graphics);
             
            // When the receipt is in currency one, TOTAL shows ticp_total and the left part shows
            // the currency-two sum computed from the detp_ columns.
            if (idmoneda == ClassMon1Loc.IdMoneda )
            {
                decimal TotM1 = Convert.ToDecimal(_dtRecibo.Rows[0]["ticp_total"]);
                decimal TotalM2 = CalcularTotalM2(_dtReciboDet, true);
                string lamonedaotra = TotalM2.ToString("###,##0.00") + ClassMon2Loc.Simbolo;
                // "1,050.00" plus two spaces is 10 characters, and PadLeft(14) adds 4 more in
                // front. The line then reads "<other amount><symbol> | TOTAL    1,050.00  ".
                string lamonedados = (TotM1.ToString("###,##0.00") + "  ").PadLeft(14);
                texto = lamonedaotra + " | TOTAL" + lamonedados;
                r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncenFar);
                Y += Font.GetHeight(ev.Graphics);
              
            }
            // This mirrors the block above for currency two, with the currency-one sum on the
            // left. If idmoneda matches neither currency, no total line is drawn.
            if (idmoneda == ClassMon2Loc.IdMoneda)
            {
                decimal TotM2 = Convert.ToDecimal(_dtRecibo.Rows[0]["ticp_total"]);
                string lamonedaotra = CalcularTotalM1(_dtReciboDet, true).ToString("###,##0.00") + ClassMon1Loc.Simbolo;
                string lamonedados = (TotM2.ToString("###,##0.00") + "  ").PadLeft(14);
                texto = lamonedaotra + " | TOTAL" + lamonedados;
                r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncenFar);
                Y += Font.GetHeight(ev.Graphics);
                
            }
            

            //fin total
            Y += 5;
            letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Cantidad con letra");
            Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Cantidad con letra");
            unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Cantidad con letra");
            estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Cantidad con letra");
            margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Cantidad con letra");
            // This width is read through LeerFRColumnas and sets how many characters of the amount
            // in words fit on one printed line.
            columnas = ClassTicLoc.LeerFRColumnas(this._idsucursal, "Cantidad con letra");
            style = ClassAd.FontsStylev(estilo);
            units = ClassAd.FontsUnitsv(unidades);
            Font = new Font(letra, Tamanio, style, units);
            // total 
            string total = string.Empty;
            //cantidad con letra
            if (idmoneda == ClassMon1Loc.IdMoneda)
            {
                // Total is passed as text with the receipt's currency name and the symbol of the
                // matching currency. The wording comes back wrapped in parentheses.
                total = ClassAb.NumeroALetras(Total.ToString(), nombremoneda, ClassMon1Loc.Simbolo);
                total = "(" + total + ")";
            }
            //
            if (idmoneda == ClassMon2Loc.IdMoneda)
            {
                // Same conversion with the currency-two symbol. When idmoneda matches neither id,
                // total stays empty and no words are printed.
                total = ClassAb.NumeroALetras(Total.ToString(), nombremoneda, ClassMon2Loc.Simbolo);
                total = "(" + total + ")";
            }
            // Wrapping is a hard cut by character count. With columnas 30, a 75-character text
            // prints 30, 30, then the last 15 in the block below. A 60-character text prints 30 in
            // the loop and 30 below.
            while (total.Length > columnas)
            {
                texto = total.Substring(0, columnas);
                r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                Y += Font.GetHeight(ev.Graphics);
                total = total.Substring(columnas, total.Length - columnas);
            }
            // This block prints the remainder, which can be from 1 up to columnas characters long.
            if (total.Length > 0)
            {
                texto = total;
                r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                Y += Font.GetHeight(ev.Graphics);
            }
            // fin cantidad letra
            if (Comentarios.Trim().Length > 0)
            {
                // Comments print only when ticp_comentarios has non-blank text, after a 10-unit
                // gap.
                Y += 10;
                //COMENTARIOS
                letra = ClassTicLoc.LeerFRPLetra(this._idsucursal, "Comentarios");
                Tamanio = ClassTicLoc.LeerFRPTamanio(this._idsucursal, "Comentarios");
                unidades = ClassTicLoc.LeerFRPUnidades(this._idsucursal, "Comentarios");
                estilo = ClassTicLoc.LeerFRPEstilo(this._idsucursal, "Comentarios");
                margenizq = ClassTicLoc.LeerFRPMargen(this._idsucursal, "Comentarios");
                style = ClassAd.FontsStylev(estilo);
                units = ClassAd.FontsUnitsv(unidades);
                Font = new Font(letra, Tamanio, style, units);
                texto = "COMENTARIOS";
                // The "COMENTARIOS" heading and its dash rule use Fontn8, centered. The comment
                // text itself uses the "Comentarios" font.
                r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
                ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenCen);
                Y += Fontn8.GetHeight(ev.Graphics);
                texto = "-".PadLeft(50, '-');
                r1 = new RectangleF(X, Y, 280, Fontn8.GetHeight());
                ev.Graphics.DrawString(texto, Fontn8, Brushes.Black, r1, aligncenCen);
                Y += Fontn8.GetHeight(ev.Graphics);
                string tex = Comentarios;
                // The wrap width is still the columnas value read for the amount in words, because
                // this section does not read its own. Chunking works the same way as above.
                while (tex.Length > columnas)
                {
                    texto = tex.Substring(0, columnas);
                    r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                    ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                    Y += Font.GetHeight(ev.Graphics);
                    tex = tex.Substring(columnas, tex.Length - columnas);
                }
                if (tex.Length > 0)
                {
                    texto = tex;
                    r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                    ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncen);
                    Y += Font.GetHeight(ev.Graphics);
                }
            }
            //fin comentarios
            Y += 30;

            // Footer rows come from the "pie" format for this branch. Each row is drawn centered
            // with its own font, 30 units below the previous content.
            DataTable dtpie = ClassTicLoc.LeerFormatoPrecuenta(this._idsucursal, "pie");

            if (ClassAb.DatatableWhithRows(dtpie) == true)
            {
                foreach (DataRow rc in dtpie.Rows)
                {
                    letra = rc["for_letra"].ToString().Trim();
                    Tamanio = float.Parse(rc["for_tamanio"].ToString());
                    unidades = rc["for_unidades"].ToString().Trim();
                    estilo = rc["for_estilo"].ToString().Trim();
                    margenizq = Convert.ToInt32(rc["for_margenizq"]);
                    // Each footer row's column value is read, but its text is drawn whole inside
                    // the 280-wide box.
                    columnas = Convert.ToInt32(rc["for_columnas"]);
                    style = ClassAd.FontsStylev(estilo);
                    units = ClassAd.FontsUnitsv(unidades);
                    Font = new Font(letra, Tamanio, style, units);
                    texto = rc["for_texto"].ToString().Trim();
                    r1 = new RectangleF(X, Y, 280, Font.GetHeight());
                    ev.Graphics.DrawString(texto, Font, Brushes.Black, r1, aligncenCen);
                    Y += Font.GetHeight(ev.Graphics);
                }
            }
            // A single dot drawn 60 units lower, with the last built Font, extends the printed
            // content past the footer.
            Y += 60;
            r1 = new RectangleF(X, Y, 280, Font.GetHeight());
            ev.Graphics.DrawString(".", Font, Brushes.Black, r1, aligncen);
            Y += Font.GetHeight(ev.Graphics);
            // The whole receipt is one page. Anything drawn below the page bounds is not carried
            // to a second page.
            ev.HasMorePages = false;
        }


    


        }
}
