/*
 * Draws a restaurant account receipt as a single page in response to a PrintPage event. The
 * account, its area, its waiter, the branch and its printers, and both currencies are loaded from
 * local data classes. Amounts become padded strings, and each receipt section gets its own font
 * from the per-branch ticket settings. Drawing runs top to bottom: optional centered logo, header
 * rows, account block, optional client and address, item lines, totals and footer rows. One
 * running YPos grows by each line's height, so the order of statements sets the order on paper.
 * The shared fields _idcuenta, _idsucursal, _dtEncabezado, _dtCuentaDet, _dtPie and _substring
 * must be set before printing, and the method also assigns the fields ClassO, ClassImpreLoc and
 * ClassAmbVenLoc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace ZalviVan
{
    public partial class claseImprimirTickets
    {
        // RECIBO DE CUENTA
        public void pd_PrintPageReciboCuenta(Object sender, PrintPageEventArgs ev)
        {
            // ClassO is rebuilt with argument 1 on every call. Its IdSucursal drives the printer,
            // sales-setting and branch lookups below, while the section fonts are keyed by the
            // _idsucursal field instead.
            ClassO = new claseMireDor(1);

            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);
            claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);
            // The account is loaded by _idcuenta, and its IdAreaRest and IdMesero feed the next
            // two lookups, so it has to be built before them.
            claseRestCuentas ClassRC = new claseRestCuentas(_idcuenta);
            claseAreasSucursalaLocal ClassArea = new claseAreasSucursalaLocal(ClassRC.IdAreaRest);
            claseEmpleadosLocal ClassMesero = new claseEmpleadosLocal(ClassRC.IdMesero);
            claseClientesaLocal ClassCliLoc = new claseClientesaLocal();
            claseClientesDireccionesLocal ClassCteDirFav = new claseClientesDireccionesLocal();
            // The first two instances only serve to call LeerMonedaUnoId and LeerMonedaDosId. Each
            // is then replaced by an instance loaded with the id it returned: ClassMon is the
            // first currency and ClassMon2 the second.
            claseMonedasLocal ClassMon = new claseMonedasLocal();
            claseMonedasLocal ClassMon2 = new claseMonedasLocal();
            ClassMon = new claseMonedasLocal(ClassMon.LeerMonedaUnoId());
            ClassMon2 = new claseMonedasLocal(ClassMon2.LeerMonedaDosId());
            
            var tt=System.Environment.NewLine;
            float YPos = 0;
            float XPos = 0;
            float XPosLogo = 0;

            string fd_folio = ClassRC.Folio.ToString();
            string fd_area = ClassArea.Nombre;
            string fd_mesa = ClassRC.Referencia;
            string fd_mesero = ClassRC.IdMesero.ToString() + ", " + ClassMesero.NombreCorto;
            string fd_personas = ClassRC.Personas.ToString();
            // The format "###,##0.00" adds group separators and always two decimals, so 1234.5
            // becomes "1,234.50" (separators follow the current culture). PadLeft(10) keeps the
            // amounts in a column when drawn right-aligned.
            string fd_subtotal = Convert.ToDecimal(ClassRC.Subtotal).ToString("###,##0.00").PadLeft(10);
            // IVA and the other taxes are merged into one printed tax figure, for example 16.00 +
            // 2.50 gives 18.50, padded to 12 characters.
            decimal dImpuestos = Convert.ToDecimal(ClassRC.Iva) + Convert.ToDecimal(ClassRC.Impuestos);
            string fd_impuestos = dImpuestos.ToString("###,##0.00").PadLeft(12);
            string fd_total = Convert.ToDecimal(ClassRC.Total).ToString("###,##0.00").PadLeft(10);
            decimal fdecTipoCambio = Convert.ToDecimal(ClassRC.TipoCambio);
            // "0.####" keeps up to four decimals and drops trailing zeros, so 17.2500 prints as
            // "17.25".
            string fd_tipocambio = fdecTipoCambio.ToString("0.####");
            string fservimpoD = ClassRC.Servimpodeci.ToString("###,##0.00").PadLeft(10);
            string fservimps = "\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0";
            // b01 is true only when the service amount is positive. It picks the service text here
            // and later decides whether the service line is drawn at all.
            bool b01 = ClassRC.Servimpodeci > 0;
            string fservim = b01 ? fservimpoD : fservimps;
            decimal fdec = Convert.ToDecimal(ClassRC.Grantotal);
            string fd_grantotal = fdec.ToString("###,##0.00").PadLeft(10);
            // The grand total is converted to the second currency with that currency's Operacion
            // and the account's exchange rate. The result is printed only when ClassO.SoloM1 is
            // false.
            decimal fdecM2 = ClassAb.ConvertirMoneda(ClassMon2.Operacion, fdec, fdecTipoCambio);
            string fd_grantotalM2 = fdecM2.ToString("###,##0.00").PadLeft(10);

            //tamaño de la fuente predeterminada
            string f01letra = "Arial", f01unidades = "Point", f01estilo = "Regular";
            // font01 is a fixed Arial 10-point default. Its name, size, unit, style, margin and
            // column variables are reused later as scratch values for each header and footer row.
            float f01tamanio = 10.0f;
            int f01margen = 0, f01columnas = 0;
            Font font01 = new Font(f01letra, f01tamanio, FontStyle.Regular, GraphicsUnit.Point);

            string f10letra = "Etiquetas", f10unidades = "Point", f10estilo = "Regular";
            float f10tamanio = 10.0f;
            // font10 draws every separator and banner line. Its style and unit strings are turned
            // into FontStyle and GraphicsUnit values by ClassAd.
            Font font10 = new Font(f10letra, f10tamanio, ClassAd.FontsStylev(f10estilo), ClassAd.FontsUnitsv(f10unidades));

            //cliente
            string f02letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Cliente");
            // Each section reads six settings from ClassTicLoc, keyed by branch and a section
            // name. The name string must match the stored key exactly, and letter, size, style and
            // units are combined into the section's Font.
            float f02tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Cliente");
            string f02unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Cliente");
            string f02estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Cliente");
            int f02margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Cliente");
            int f02columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Cliente");
            Font font02 = new Font(f02letra, f02tamanio, ClassAd.FontsStylev(f02estilo), ClassAd.FontsUnitsv(f02unidades));

            //cliente direccion
            string f03letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Cliente direccion");
            float f03tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Cliente direccion");
            string f03unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Cliente direccion");
            string f03estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Cliente direccion");
            int f03margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Cliente direccion");
            int f03columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Cliente direccion");
            Font font03 = new Font(f03letra, f03tamanio, ClassAd.FontsStylev(f03estilo), ClassAd.FontsUnitsv(f03unidades));

            //fecha
            string f04letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Fecha");
            float f04tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Fecha");
            string f04unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Fecha");
            string f04estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Fecha");
            int f04margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Fecha");
            int f04columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Fecha");
            Font font04 = new Font(f04letra, f04tamanio, ClassAd.FontsStylev(f04estilo), ClassAd.FontsUnitsv(f04unidades));

            //cuenta
            string f05letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Cuenta");
            float f05tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Cuenta");
            string f05unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Cuenta");
            string f05estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Cuenta");
            int f05margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Cuenta");
            int f05columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Cuenta");
            Font font05 = new Font(f05letra, f05tamanio, ClassAd.FontsStylev(f05estilo), ClassAd.FontsUnitsv(f05unidades));

            //mesa
            string f06letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Mesa");
            float f06tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Mesa");
            string f06unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Mesa");
            string f06estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Mesa");
            int f06margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Mesa");
            int f06columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Mesa");
            Font font06 = new Font(f06letra, f06tamanio, ClassAd.FontsStylev(f06estilo), ClassAd.FontsUnitsv(f06unidades));

            //personas
            string f07letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Personas");
            float f07tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Personas");
            string f07unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Personas");
            string f07estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Personas");
            int f07margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Personas");
            int f07columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Personas");
            Font font07 = new Font(f07letra, f07tamanio, ClassAd.FontsStylev(f07estilo), ClassAd.FontsUnitsv(f07unidades));

            //area
            string f08letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Area");
            float f08tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Area");
            string f08unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Area");
            string f08estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Area");
            int f08margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Area");
            int f08columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Area");
            Font font08 = new Font(f08letra, f08tamanio, ClassAd.FontsStylev(f08estilo), ClassAd.FontsUnitsv(f08unidades));

            //mesero
            string f09letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Mesero");
            float f09tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Mesero");
            string f09unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Mesero");
            string f09estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Mesero");
            int f09margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Mesero");
            int f09columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Mesero");
            Font font09 = new Font(f09letra, f09tamanio, ClassAd.FontsStylev(f09estilo), ClassAd.FontsUnitsv(f09unidades));

            //productos
            string f11letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Articulo");
            // font11 is the font for every item line of the account detail.
            float f11tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Articulo");
            string f11unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Articulo");
            string f11estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Articulo");
            int f11margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Articulo");
            int f11columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Articulo");
            Font font11 = new Font(f11letra, f11tamanio, ClassAd.FontsStylev(f11estilo), ClassAd.FontsUnitsv(f11unidades));

            //importe
            string f12letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Importe");
            float f12tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Importe");
            string f12unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Importe");
            string f12estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Importe");
            int f12margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Importe");
            int f12columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Importe");
            Font font12 = new Font(f12letra, f12tamanio, ClassAd.FontsStylev(f12estilo), ClassAd.FontsUnitsv(f12unidades));

            //total
            string f13letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Total");
            // font13 is used for every total line: subtotal, tax, service, totals in both
            // currencies and the exchange rate.
            float f13tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Total");
            string f13unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Total");
            string f13estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Total");
            int f13margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Total");
            int f13columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Total");
            Font font13 = new Font(f13letra, f13tamanio, ClassAd.FontsStylev(f13estilo), ClassAd.FontsUnitsv(f13unidades));

            //cantidad con letra
            string f14letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Cantidad con letra");
            float f14tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Cantidad con letra");
            string f14unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Cantidad con letra");
            string f14estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Cantidad con letra");
            int f14margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Cantidad con letra");
            int f14columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Cantidad con letra");
            Font font14 = new Font(f14letra, f14tamanio, ClassAd.FontsStylev(f14estilo), ClassAd.FontsUnitsv(f14unidades));

            //comentarios
            string f15letra = ClassTicLoc.LeerFRPLetra(_idsucursal, "Comentarios");
            float f15tamanio = ClassTicLoc.LeerFRPTamanio(_idsucursal, "Comentarios");
            string f15unidades = ClassTicLoc.LeerFRPUnidades(_idsucursal, "Comentarios");
            string f15estilo = ClassTicLoc.LeerFRPEstilo(_idsucursal, "Comentarios");
            int f15margen = ClassTicLoc.LeerFRPMargen(_idsucursal, "Comentarios");
            int f15columnas = ClassTicLoc.LeerFRPColumnas(_idsucursal, "Comentarios");
            Font font15 = new Font(f15letra, f15tamanio, ClassAd.FontsStylev(f15estilo), ClassAd.FontsUnitsv(f15unidades));

            // font is replaced for each header and footer row, because every row carries its own
            // font settings.
            Font font;
            string line = null;

            // Every line is drawn into a rectangle 280 wide at XPos and YPos, with the height of
            // the font being used.
            RectangleF rectSet = new RectangleF();

            // Three formats are used: Near (left) for labelled fields, Center for header, banner
            // and footer rows, and Far (right) for items and totals. All three center the text
            // vertically within the rectangle.
            StringFormat stringFormat1 = new StringFormat();
            stringFormat1.Alignment = StringAlignment.Near; //horizontal
            stringFormat1.LineAlignment = StringAlignment.Center;  //vertical

            StringFormat stringFormat2 = new StringFormat();
            stringFormat2.Alignment = StringAlignment.Center; //horizontal
            stringFormat2.LineAlignment = StringAlignment.Center;  //vertical

            StringFormat stringFormat3 = new StringFormat();
            stringFormat3.Alignment = StringAlignment.Far; //horizontal
            stringFormat3.LineAlignment = StringAlignment.Center;  //vertical

            // b1 records whether the branch has a logo. It is reused at the header to add a 5-unit
            // top gap when no logo was drawn.
            bool b1 = ClassSucLoc.LogotipoTicket != null;
            if (b1)
            {
                XPosLogo = 0;
                // PapelT1 selects the paper width. A logo narrower than 280 ("80mm") or 200
                // ("58mm") is centered; a wider logo, or any other paper value, is drawn at X 0.
                // Example: on 80mm paper a logo 180 wide gives (280 - 180) / 2 = 50. The division
                // is integer, so a width of 181 gives 99 / 2 = 49.
                switch (ClassImpreLoc.PapelT1)
                {
                    case "80mm":
                        if (ClassSucLoc.LogotipoTicket.Width < (272 + 8))
                        {
                            XPosLogo = (272 + 8 - ClassSucLoc.LogotipoTicket.Width) / 2;
                        }
                        break;
                    case "58mm":
                        if (ClassSucLoc.LogotipoTicket.Width < 200)
                        {
                            XPosLogo = (200 - ClassSucLoc.LogotipoTicket.Width) / 2;
                        }
                        break;
                }
                ev.Graphics.DrawImage(ClassSucLoc.LogotipoTicket, XPosLogo, YPos);
                // Moves down by the logo height plus a 30-unit gap before the header.
                YPos += ClassSucLoc.LogotipoTicket.Height + 30;
            }

            //------encabezado
            if (ClassAb.DatatableWhithRows(_dtEncabezado))
            {
                // Without a logo the header starts 5 units down instead of at the very top edge.
                if (!b1) { YPos += 5; }
                // Each header row supplies its own font name, size, units, style and text, and is
                // drawn centered. A for_tamanio value that float.Parse cannot read throws here and
                // stops the page.
                foreach (DataRow row0 in _dtEncabezado.Rows)
                {
                    f01letra = row0["for_letra"].ToString().Trim();
                    f01tamanio = float.Parse(row0["for_tamanio"].ToString());
                    f01unidades = row0["for_unidades"].ToString().Trim();
                    f01estilo = row0["for_estilo"].ToString().Trim();
                    f01margen = Convert.ToInt32(row0["for_margenizq"]);
                    f01columnas = Convert.ToInt32(row0["for_columnas"]);
                    var fs = ClassAd.FontsStylev(f01estilo);
                    var fu = ClassAd.FontsUnitsv(f01unidades);
                    font = new Font(f01letra, f01tamanio, fs, fu);
                    line = row0["for_texto"].ToString().Trim();
                    rectSet = new RectangleF(XPos, YPos, 280, font.GetHeight());
                    ev.Graphics.DrawString(line, font, Brushes.Black, rectSet, stringFormat2);
                    YPos += font.GetHeight(ev.Graphics);
                }
            }
            // A fixed 5-unit gap follows the header area, whether or not it had rows.
            YPos += 5;

            // The account folio is framed between two asterisk banners in font10, all three lines
            // centered.
            line = "****************************************";
            rectSet = new RectangleF(XPos, YPos, 280, font10.GetHeight());
            ev.Graphics.DrawString(line, font10, Brushes.Black, rectSet, stringFormat2);
            YPos += font10.GetHeight(ev.Graphics);

            line = "CUENTA: " + fd_folio;
            rectSet = new RectangleF(XPos, YPos, 280, font05.GetHeight());
            ev.Graphics.DrawString(line, font05, Brushes.Black, rectSet, stringFormat2);
            YPos += font05.GetHeight(ev.Graphics);

            line = "****************************************";
            rectSet = new RectangleF(XPos, YPos, 280, font10.GetHeight());
            ev.Graphics.DrawString(line, font10, Brushes.Black, rectSet, stringFormat2);
            YPos += font10.GetHeight(ev.Graphics);

            // The table, guests, area, waiter and date lines are left-aligned, each in its own
            // configured section font.
            line = "MESA: " + fd_mesa;
            rectSet = new RectangleF(XPos, YPos, 280, font06.GetHeight());
            ev.Graphics.DrawString(line, font06, Brushes.Black, rectSet, stringFormat1);
            YPos += font06.GetHeight(ev.Graphics);

            line = "PERSONAS: " + fd_personas;
            rectSet = new RectangleF(XPos, YPos, 280, font07.GetHeight());
            ev.Graphics.DrawString(line, font07, Brushes.Black, rectSet, stringFormat1);
            YPos += font07.GetHeight(ev.Graphics);

            line = "AREA: " + fd_area;
            rectSet = new RectangleF(XPos, YPos, 280, font08.GetHeight());
            ev.Graphics.DrawString(line, font08, Brushes.Black, rectSet, stringFormat1);
            YPos += font08.GetHeight(ev.Graphics);

            line = "MESERO: " + fd_mesero;
            rectSet = new RectangleF(XPos, YPos, 280, font09.GetHeight());
            ev.Graphics.DrawString(line, font09, Brushes.Black, rectSet, stringFormat1);
            YPos += font09.GetHeight(ev.Graphics);

            // The "g" format prints the account start as short date plus short time in the current
            // culture.
            line = "FECHA: " + ClassRC.FechaInicio.ToString("g");
            rectSet = new RectangleF(XPos, YPos, 280, font04.GetHeight());
            ev.Graphics.DrawString(line, font04, Brushes.Black, rectSet, stringFormat1);
            YPos += font04.GetHeight(ev.Graphics);

            YPos += 5;
            
            // The client line is printed only when the sales settings enable it; ClassCliLoc is
            // then reloaded from the account's IdCliente.
            if (ClassAmbVenLoc.ImprimirCliente)
            {
                ClassCliLoc = new claseClientesaLocal(ClassRC.IdCliente);
                string clienteTexto = string.Empty;
                // Client id 1 prints with the "CLIENTE:" label and name on one line. For other ids
                // the second assignment replaces the first, so the line ends up as only the id, a
                // bar and the name.
                if(ClassCliLoc.IdCliente == 1)
                {
                    clienteTexto = "CLIENTE: " + ClassCliLoc.IdCliente + " | " + ClassCliLoc.Nombre;
                }
                else
                {
                    clienteTexto = "CLIENTE: " + tt;
                    clienteTexto = ClassCliLoc.IdCliente + " | " + ClassCliLoc.Nombre;
                }
                    

                line = clienteTexto;
                rectSet = new RectangleF(XPos, YPos, 280, font02.GetHeight());
                ev.Graphics.DrawString(line, font02, Brushes.Black, rectSet, stringFormat1);
                YPos += font02.GetHeight(ev.Graphics);
            }
            
            // The double-line separator is drawn whether or not a client line was printed.
            line = "==============================";
            rectSet = new RectangleF(XPos, YPos, 280, font10.GetHeight());
            ev.Graphics.DrawString(line, font10, Brushes.Black, rectSet, stringFormat2);
            YPos += font10.GetHeight(ev.Graphics);

            // The address block needs both a client id greater than 1 and the ImprimirCteDir
            // setting. ClassCliLoc here is whichever instance the client step left.
            if (ClassCliLoc.IdCliente > 1)
            {
                if (ClassAmbVenLoc.ImprimirCteDir)
                {
                    YPos += 5;
                    line = "----------DOMICILIO-----------";
                    rectSet = new RectangleF(XPos, YPos, 280, font10.GetHeight());
                    ev.Graphics.DrawString(line, font10, Brushes.Black, rectSet, stringFormat2);
                    YPos += font10.GetHeight(ev.Graphics);

                    List<string> lis01 = new List<string>();
                    // The client's favourite address id comes from LeerIdFavorita on the empty
                    // instance, which is then replaced by the address loaded with that id.
                    ClassCteDirFav = new claseClientesDireccionesLocal(ClassCteDirFav.LeerIdFavorita(ClassCliLoc.IdCliente));
                    // Only non-empty fields are added, in this fixed order, one per printed line.
                    if (ClassCliLoc.Contacto.Length > 0) { lis01.Add(ClassCliLoc.Contacto); }
                    if (ClassCliLoc.Telefono.Length > 0) { lis01.Add(ClassCliLoc.Telefono); }
                    if (ClassCliLoc.Celular.Length > 0) { lis01.Add(ClassCliLoc.Celular); }
                    if (ClassCteDirFav.Calle.Length > 0) { lis01.Add(ClassCteDirFav.Calle); }
                    // The exterior and interior numbers share one line when either is present;
                    // "12" and "" give "12 ". The non-short-circuit | evaluates both lengths.
                    if (ClassCteDirFav.Numext.Length > 0 | ClassCteDirFav.Numint.Length > 0) { lis01.Add(ClassCteDirFav.Numext + " " + ClassCteDirFav.Numint); }
                    if (ClassCteDirFav.Referencia.Length > 0) { lis01.Add(ClassCteDirFav.Referencia); }
                    if (ClassCteDirFav.Colonia.Length > 0) { lis01.Add(ClassCteDirFav.Colonia); }
                    if (ClassCteDirFav.Municipio.Length > 0) { lis01.Add(ClassCteDirFav.Municipio); }
                    if (ClassCteDirFav.Estado.Length > 0) { lis01.Add(ClassCteDirFav.Estado); }

                    // With no fields to show, neither the lines nor the closing dashes are drawn,
                    // leaving only the DOMICILIO title.
                    if (lis01.Count > 0)
                    {
                        foreach (var item in lis01)
                        {
                            line = item;
                            rectSet = new RectangleF(XPos, YPos, 280, font03.GetHeight());
                            ev.Graphics.DrawString(line, font03, Brushes.Black, rectSet, stringFormat1);
                            YPos += font03.GetHeight(ev.Graphics);
                        }
                        line = "------------------------------";
                        rectSet = new RectangleF(XPos, YPos, 280, font10.GetHeight());
                        ev.Graphics.DrawString(line, font10, Brushes.Black, rectSet, stringFormat2);
                        YPos += font10.GetHeight(ev.Graphics);
                    }
                }
            }

            YPos += 5;
            // Each detail row of _dtCuentaDet prints one line, or one line per carriage-return
            // part of its description.
            foreach (DataRow row0 in _dtCuentaDet.Rows)
            {
                // A positive quantity is padded to three characters, so 2 becomes "  2". Zero
                // prints three spaces, keeping the description column in the same place.
                decimal fdec1 = ClassAb.Dec0(row0, "cued_cantidad");
                string cantidades = fdec1 > 0 ? fdec1.ToString().PadLeft(3) : "   ";
                decimal fdec2 = ClassAb.Dec0(row0, "cued_importe");
                // The amount is formatted like the totals and padded to 10, so the amount column
                // lines up at the right edge.
                string importes = fdec2.ToString("###,##0.00").PadLeft(10);

                char[] charSeparators = new char[] { '\r' };
                // ñ and Ñ are replaced by n and N. The description is then split on '\r', and
                // empty parts are dropped, so "A\r\rB" yields two parts. Any '\n' stays inside a
                // part and is removed by the Trim below.
                string[] result = row0["cued_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N").Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

                // A multi-part description prints every part on its own line, each carrying the
                // row's quantity and amount.
                if (result.Length > 1)
                {
                    foreach (string s1 in result)
                    {
                        string descrip = s1.Trim();
                        // Twenty spaces are appended so that short text can still be cut to
                        // _substring characters. Example: with _substring 20, "PIZZA" becomes 25
                        // characters and is cut to 20, keeping the amount column aligned.
                        descrip += "                    ";
                        string desn = string.Empty;
                        // desn is set only by these three checks, and later checks override
                        // earlier ones. Parts with "..." get three spaces of indent and parts with
                        // ">>" get two; when the length cut applies, its unindented text replaces
                        // either.
                        if(descrip.Contains("..." ))
                        {
                            desn = "   " + descrip;
                        }
                        if (descrip.Contains(">>"))
                        {
                            desn = "  " + descrip;
                        }
                        if (descrip.Length > _substring)
                        {
                            desn = descrip.Substring(0, _substring);
                        }
                        // "CON +" blanks the quantity. Because cantidades is shared by the whole
                        // row, it stays blank for any later parts of the same row as well.
                        if(descrip.Contains("CON +"))
                        {
                            cantidades = "   ";
                        }

                        // The line is drawn right-aligned, so the amount lands at the right edge
                        // of the 280-wide box.
                        line = cantidades + " " + desn + " " + importes;
                        rectSet = new RectangleF(XPos, YPos, 280, font11.GetHeight());
                        ev.Graphics.DrawString(line, font11, Brushes.Black, rectSet, stringFormat3);
                        YPos += font11.GetHeight(ev.Graphics);
                    }
                }
                else
                {
                    // A single-part description is used untrimmed, then padded and cut to
                    // _substring characters the same way.
                    string descrip = row0["cued_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N");
                    descrip += "                    ";
                    if (descrip.Length > _substring)
                    {
                        descrip = descrip.Substring(0, _substring);
                    }
                    if (descrip.Contains("CON +"))
                    {
                        cantidades = "   ";
                    }
                    line = cantidades + " " + descrip + " " + importes;
                    rectSet = new RectangleF(XPos, YPos, 280, font11.GetHeight());
                    ev.Graphics.DrawString(line, font11, Brushes.Black, rectSet, stringFormat3);
                    YPos += font11.GetHeight(ev.Graphics);
                }
            }
            // This separator is right-aligned, unlike the centered separators above it.
            line = "------------------------------";
            rectSet = new RectangleF(XPos, YPos, 280, font10.GetHeight());
            ev.Graphics.DrawString(line, font10, Brushes.Black, rectSet, stringFormat3);
            YPos += font10.GetHeight(ev.Graphics);

            // When DesglosarTotales is on, separate subtotal and tax lines are added before the
            // next total line.
            if (ClassAmbVenLoc.DesglosarTotales)
            {
                line = "SUBTOTAL $" + fd_subtotal;
                rectSet = new RectangleF(XPos, YPos, 280, font13.GetHeight());
                ev.Graphics.DrawString(line, font13, Brushes.Black, rectSet, stringFormat3);
                YPos += font13.GetHeight(ev.Graphics);

                line = "IMPUESTO $" + fd_impuestos;
                rectSet = new RectangleF(XPos, YPos, 280, font13.GetHeight());
                ev.Graphics.DrawString(line, font13, Brushes.Black, rectSet, stringFormat3);
                YPos += font13.GetHeight(ev.Graphics);
            }

            // This line prints ClassRC.Total.
            line = "SUBTOTAL $" + fd_total;
            rectSet = new RectangleF(XPos, YPos, 280, font13.GetHeight());
            ev.Graphics.DrawString(line, font13, Brushes.Black, rectSet, stringFormat3);
            YPos += font13.GetHeight(ev.Graphics);


            // The service line appears only when the service amount is positive, so fservim here
            // always holds the formatted amount.
            if (b01)
            {
                line = "SERVICIO $" + fservim;
                rectSet = new RectangleF(XPos, YPos, 280, font13.GetHeight());
                ev.Graphics.DrawString(line, font13, Brushes.Black, rectSet, stringFormat3);
                YPos += font13.GetHeight(ev.Graphics);
            }

            line = "------------------------------";
            rectSet = new RectangleF(XPos, YPos, 280, font10.GetHeight());
            ev.Graphics.DrawString(line, font10, Brushes.Black, rectSet, stringFormat3);
            YPos += font10.GetHeight(ev.Graphics);

            // The grand total is printed in the first currency, prefixed by that currency's
            // symbol.
            line = "TOTAL " + ClassMon.Simbolo + " " + fd_grantotal;
            rectSet = new RectangleF(XPos, YPos, 280, font13.GetHeight());
            ev.Graphics.DrawString(line, font13, Brushes.Black, rectSet, stringFormat3);
            YPos += font13.GetHeight(ev.Graphics);


            // Unless ClassO.SoloM1 is set, the converted total and the exchange rate follow. For
            // example, a rate of 17.25 prints "TIPO DE CAMBIO: $17.25x1 " followed by the second
            // currency's symbol.
            if (!ClassO.SoloM1)
            {
                line = "TOTAL " + ClassMon2.Simbolo + " " + fd_grantotalM2;
                rectSet = new RectangleF(XPos, YPos, 280, font13.GetHeight());
                ev.Graphics.DrawString(line, font13, Brushes.Black, rectSet, stringFormat3);
                YPos += font13.GetHeight(ev.Graphics);

                YPos += 5;
                line = "TIPO DE CAMBIO: $" + fd_tipocambio + "x1 " + ClassMon2.Simbolo;
                rectSet = new RectangleF(XPos, YPos, 280, font13.GetHeight());
                ev.Graphics.DrawString(line, font13, Brushes.Black, rectSet, stringFormat3);
                YPos += font13.GetHeight(ev.Graphics);
            }

            // A 10-unit gap separates the totals from the footer rows.
            YPos += 10;
            //------pie
            if (ClassAb.DatatableWhithRows(_dtPie))
            {
                // Footer rows are read and drawn exactly like the header rows, each in its own
                // font and centered.
                foreach (DataRow row0 in _dtPie.Rows)
                {
                    f01letra = row0["for_letra"].ToString().Trim();
                    f01tamanio = float.Parse(row0["for_tamanio"].ToString());
                    f01unidades = row0["for_unidades"].ToString().Trim();
                    f01estilo = row0["for_estilo"].ToString().Trim();
                    f01margen = Convert.ToInt32(row0["for_margenizq"]);
                    f01columnas = Convert.ToInt32(row0["for_columnas"]);
                    var fs = ClassAd.FontsStylev(f01estilo);
                    var fu = ClassAd.FontsUnitsv(f01unidades);
                    font = new Font(f01letra, f01tamanio, fs, fu);
                    line = row0["for_texto"].ToString().Trim();
                    rectSet = new RectangleF(XPos, YPos, 280, font.GetHeight());
                    ev.Graphics.DrawString(line, font, Brushes.Black, rectSet, stringFormat2);
                    YPos += font.GetHeight(ev.Graphics);
                }
            }
            // The receipt is always one page; anything past the printable area is not continued on
            // a further page.
            ev.HasMorePages = false;
        }
    }
}
