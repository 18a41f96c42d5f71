/*
 * Draws one sales receipt onto a printer page, working from the header row in _dtRecibo, the item
 * rows in _dtReciboDet, the tax rows in _dtIvasImpPrint, the payment rows in _dtFormasPagoMostrar
 * and the change row in _dtFormasPagoCambio. A single running vertical offset, posicion, passes
 * through every section: each one draws at the current offset and then adds the line height or a
 * fixed gap, so the order of the sections in the code is the order on paper. Fonts for most
 * sections come from per-branch format settings read through ClassTicLoc and turned into Font
 * objects with ClassAd. Branch settings and the ticket's currency decide which sections appear.
 * The page always ends with HasMorePages set to false, so the whole receipt goes on one page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;



namespace ZalviVan
{
    public partial class claseImprimirTickets
    {
        /// <summary>
        /// The signature matches a PrintPageEventHandler, so this runs once for each page the print
        /// job asks for. It reads class state that must already be set: _idsucursal, _idterminal,
        /// _idticket, _nube and the data tables. _dtRecibo needs at least one row, because header
        /// fields are read straight from Rows[0].
        /// </summary>
        private void pd_PrintPageReciboVenta(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // Both settings objects are rebuilt for the branch on every page, so flags such as
            // ImprimirCliente, DesglosarTotales and MostrarPrecuentaEnRecibo reflect the branch
            // settings at the moment the page is drawn.
            ClassAmbVenLoc      = new claseAmbVenLocal(_idsucursal);
            ClassAmbRestLoc     = new claseAmbRestLocal(_idsucursal);
            // porCobrar is used only in the CREDITO section and porCobrarApartado only in the
            // APARTADO section. Both calls sit inside try blocks.
            clasePorCobrarc     porCobrar = new clasePorCobrarc();
            clasePorCobrarApartado porCobrarApartado=new clasePorCobrarApartado();
            claseTicketsa       tickets = new claseTicketsa();
            // The branch object supplies the logo. The terminal object supplies Numero and Letra,
            // which build the series printed on the folio.
            claseSucursalesaLocal sucursal=new claseSucursalesaLocal(_idsucursal);
            claseSucursalesTerminalesLocal terminal=new claseSucursalesTerminalesLocal(_idterminal);
            // cliente and direccion start out empty and are reloaded by id only when the address
            // block prints. empleado is reloaded only for the pre-account block.
            claseClientesaLocal         cliente=new claseClientesaLocal();
            claseClientesDireccionesLocal direccion=new claseClientesDireccionesLocal();
            claseEmpleadosLocal          empleado=new claseEmpleadosLocal();
            claseArticulosaLocal         articulo=new claseArticulosaLocal();
            claseArticulosCla2Local      articuloCla2=new claseArticulosCla2Local();
            // Each currency object is first built empty, only so that LeerMonedaUnoId or
            // LeerMonedaDosId can be called on it. It is then rebuilt from the id that call
            // returns. The total, change and amount-in-words sections compare tic_idmoneda with
            // these two IdMoneda values, and a ticket in neither currency skips them.
            claseMonedasLocal            monedaUno=new claseMonedasLocal();
            claseMonedasLocal            monedaDos=new claseMonedasLocal();
            monedaUno = new claseMonedasLocal( monedaUno.LeerMonedaUnoId());
            monedaDos = new claseMonedasLocal(monedaDos.LeerMonedaDosId());

            // The series is the terminal number followed by its letter, and the folio appends the
            // ticket id. For example, terminal 3 with letter "A" and ticket 1052 give serie "3A"
            // and folio "3A1052". The folio is also printed again in the layaway section.
            string serie = terminal.Numero.ToString() + terminal.Letra;
            string folio = serie + _idticket.ToString();
            
            // Numeric and date columns go through Convert. A DBNull in any of them makes Convert
            // throw, so those columns must hold values. Text columns use ToString, which turns
            // DBNull into an empty string.
            int tic_idcliente = Convert.ToInt32(_dtRecibo.Rows[0]["tic_idcliente"]);
            string tic_cliente = _dtRecibo.Rows[0]["tic_cliente"].ToString();
            int tic_iddireccion= Convert.ToInt32(_dtRecibo.Rows[0]["tic_iddireccion"]);
            DateTime tic_fecha = Convert.ToDateTime(_dtRecibo.Rows[0]["tic_fecha"]);
            decimal tic_subtotal=Convert.ToDecimal(_dtRecibo.Rows[0]["tic_subtotal"]);
            decimal tic_iva =   Convert.ToDecimal(_dtRecibo.Rows[0]["tic_iva"]);
            decimal tic_total = Convert.ToDecimal(_dtRecibo.Rows[0]["tic_total"]);
            // Both second-currency amounts start at zero. They are set to zero again just before
            // the change section, which is the only place their values are printed.
            decimal mon2_total=0;
            decimal mon2_cantidadentregada=0;
            int tic_idmoneda = Convert.ToInt32(_dtRecibo.Rows[0]["tic_idmoneda"]);
            string tic_moneda = _dtRecibo.Rows[0]["tic_moneda"].ToString();
            // mon2_simbolo is not assigned anywhere in this method. The layaway balance therefore
            // ends in a single trailing space after its number.
            string mon2_simbolo = string.Empty;
            decimal tic_tipocambio = Convert.ToDecimal(_dtRecibo.Rows[0]["tic_tipocambio"]);
            string tic_usuario = _dtRecibo.Rows[0]["tic_usuario"].ToString();
            string tic_vendedor= _dtRecibo.Rows[0]["tic_vendedor"].ToString();
            string tic_tipoticket= _dtRecibo.Rows[0]["tic_tipoticket"].ToString();
            string tic_comentarios=_dtRecibo.Rows[0]["tic_comentarios"].ToString();
            int tic_cuentatemporal=Convert.ToInt32(_dtRecibo.Rows[0]["tic_cuentatemporal"]);
            int tic_cuefolio= Convert.ToInt32(_dtRecibo.Rows[0]["tic_cuefolio"]);
            int  tic_cuepersonas=Convert.ToInt32(_dtRecibo.Rows[0]["tic_cuepersonas"]);
            int tic_cueidmesero= Convert.ToInt32(_dtRecibo.Rows[0]["tic_cueidmesero"]);
            string tic_cuereferencia=_dtRecibo.Rows[0]["tic_cuereferencia"].ToString();
            // The "g" pattern is the current culture's short date plus short time. This formatted
            // start of the account appears only in the pre-account block.
            DateTime tic_fecinicio= Convert.ToDateTime(_dtRecibo.Rows[0]["tic_cuefechainicio"]);
            string tic_fechainicio = tic_fecinicio.ToString("g");



            // The vendor tag is the first four characters of the user name. "MARIA" becomes
            // "MARI", and a name of four or fewer trimmed characters is kept whole. The length
            // test uses the trimmed name, but the cut is taken from the untrimmed one.
            string tic_vendedorf = tic_usuario.Trim().Length > 4 ? tic_usuario.Substring(0, 4) : tic_usuario;
            // This stamp is day, month and four-digit year with no separators, then a dash, then
            // the 24-hour time. It is printed on the folio line.
            string msj = tic_fecha.ToString("ddMMyyyy-HH:mm");
            // posicion is the running y coordinate in the page's graphics units. posCenter stays
            // 0, so every text box starts at the left edge of the drawable area and is 280 units
            // wide. Only the alignment inside that box changes. posLogo is the logo's x offset.
            float posicion = 0;
            float posCenter = 0;
            float posLogo = 0;
            float logoleft;
            string tipoletra = string.Empty;
            float tamanioletra = 0;
            string unidades = string.Empty;
            string estilo = string.Empty;
            int columnas = 0;
            string caracteristicas = string.Empty;
            FontStyle stylef = FontStyle.Regular;
            GraphicsUnit GU = GraphicsUnit.Point;
            // fuente1 is the working font. Each section replaces it before drawing, and each
            // replacement stays in effect until the next one.
            Font fuente1 = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            // fuente2 is fixed at family "Etiquetas", 10 point, regular, and is not read from
            // branch settings. It draws every separator rule and the DOMICILIO and COMENTARIOS
            // headings.
            string l1_letra = "Etiquetas";
            float l1_tamanio = 10;
            string l1_unidades = "Point";
            string l1_estilo = "Regular";
            // ClassAd.FontsStylev and ClassAd.FontsUnitsv turn the stored style and unit text into
            // the FontStyle and GraphicsUnit values that the Font constructor takes. The same
            // pairing is repeated for every configured format below.
            FontStyle stylef2 = ClassAd.FontsStylev(l1_estilo);
            GraphicsUnit GU2 = ClassAd.FontsUnitsv(l1_unidades);
            Font fuente2 = new Font(l1_letra, l1_tamanio, stylef2, GU2);
            // The "Articulo" format gives fuente3, the font of the item description. Its column
            // count, l2_columnas, is the most characters of a description that will print.
            string l2_letra = ClassTicLoc.LeerFRLetra(_idsucursal, "Articulo");
            float l2_tamanio = ClassTicLoc.LeerFRTamanio(_idsucursal,"Articulo");
            string l2_unidades = ClassTicLoc.LeerFRUnidades(_idsucursal,"Articulo");
            string l2_estilo = ClassTicLoc.LeerFREstilo(_idsucursal,"Articulo");
            int    l2_margen = ClassTicLoc.LeerFRMargen(_idsucursal,"Articulo");
            int    l2_columnas = ClassTicLoc.LeerFRColumnas(_idsucursal,"Articulo");
            FontStyle stylef3 = ClassAd.FontsStylev(l2_estilo);
            GraphicsUnit GU3 = ClassAd.FontsUnitsv(l2_unidades);
            Font fuente3 = new Font(l2_letra, l2_tamanio, stylef3, GU3);
            // The "Articulo info" format gives fuente4, used for an item's extra information line.
            // That line advances by l3_tamanioespacio, read from the separate "Articulo info
            // espacio" setting, and not by the font height.
            string l3_letra = ClassTicLoc.LeerFRLetra(_idsucursal,"Articulo info");
            float l3_tamanio = ClassTicLoc.LeerFRTamanio(_idsucursal,"Articulo info");
            string l3_unidades = ClassTicLoc.LeerFRUnidades(_idsucursal,"Articulo info");
            string l3_estilo = ClassTicLoc.LeerFREstilo(_idsucursal,"Articulo info");
            int    l3_margen = ClassTicLoc.LeerFRMargen(_idsucursal,"Articulo info");
            int l3_columnas = ClassTicLoc.LeerFRColumnas(_idsucursal,"Articulo info");
            FontStyle stylef4 = ClassAd.FontsStylev(l3_estilo);
            GraphicsUnit GU4 = ClassAd.FontsUnitsv(l3_unidades);
            Font fuente4 = new Font(l3_letra, l3_tamanio, stylef4, GU4);
            float l3_tamanioespacio = ClassTicLoc.LeerFRTamanioEspacio(_idsucursal,"Articulo info espacio");
            // The "Importe" format gives fuente5, used for the brand line and the quantity × price
            // line in item layout 1.
            string l4_letra =  ClassTicLoc.LeerFRLetra(_idsucursal,"Importe");
            float l4_tamanio = ClassTicLoc.LeerFRTamanio(_idsucursal,"Importe");
            string l4_unidades = ClassTicLoc.LeerFRUnidades(_idsucursal,"Importe");
            string l4_estilo = ClassTicLoc.LeerFREstilo(_idsucursal,"Importe");
            int    l4_margen = ClassTicLoc.LeerFRMargen(_idsucursal,"Importe");
            int    l4_columnas = ClassTicLoc.LeerFRColumnas(_idsucursal,"Importe");
            FontStyle stylef5 = ClassAd.FontsStylev(l4_estilo);
            GraphicsUnit GU5 = ClassAd.FontsUnitsv(l4_unidades);
            Font fuente5 = new Font(l4_letra, l4_tamanio, stylef5, GU5);
            // The three formats align text left, center or right inside each 280-wide box. All
            // three center it vertically in a box as tall as the font's line height.
            RectangleF textArea = new RectangleF();
            StringFormat drawFormatleft = new StringFormat();
            drawFormatleft.Alignment = StringAlignment.Near;
            drawFormatleft.LineAlignment = StringAlignment.Center;
            StringFormat drawFormatcenter = new StringFormat();
            drawFormatcenter.Alignment = StringAlignment.Center;
            drawFormatcenter.LineAlignment = StringAlignment.Center;
            StringFormat drawFormatright = new StringFormat();
            drawFormatright.Alignment = StringAlignment.Far;
            drawFormatright.LineAlignment = StringAlignment.Center;
            // No clip to each line's box: under Mono (libgdiplus) a printer page clips the box in
            // 1/100 in but places its text in points, so every line after the folio fell outside it.
            drawFormatleft.FormatFlags = drawFormatcenter.FormatFlags = drawFormatright.FormatFlags = StringFormatFlags.NoClip;

            // With a logo, its x offset centers it within 280 units on "80mm" paper or 200 units
            // on "58mm" paper. Integer division applies: a 181-wide logo on 80mm gives (280-181)/2
            // = 49. A logo at least as wide as the paper's limit, or any other paper name, stays
            // at x 0.
            if (sucursal.LogotipoTicket != null)
            {
                posLogo = 0;
                switch (ClassImpreLoc.PapelT1)
                {
                    case "80mm" :
                        if (sucursal.LogotipoTicket.Width < 280) { posLogo = (280 - sucursal.LogotipoTicket.Width)/2; }
                        break;
                    case "58mm":
                        if (sucursal.LogotipoTicket.Width < 200) { posLogo = (200 - sucursal.LogotipoTicket.Width) / 2; }
                        break;
                }

                ev.Graphics.DrawImage(sucursal.LogotipoTicket, posLogo, posicion);
                // After the logo the offset moves down by the image height plus a 30-unit gap. The
                // first header line therefore starts below the logo.
                posicion += sucursal.LogotipoTicket.Height + 30;
            }

            //ENCABEZADO
            DataTable dt12 = ClassTicLoc.LeerFormatoTicket(_idsucursal,"encabezado");
            // Header lines come from the "encabezado" rows of the ticket format. Each row carries
            // its own font family, size, unit, style and text, and each is drawn centered. With no
            // rows, no header is drawn.
            if (ClassAb.DatatableWhithRows(dt12))
            {
                // The 5-unit top gap is added only when there is no logo, because the logo already
                // left its own 30-unit gap.
                if (sucursal.LogotipoTicket == null) { posicion += 5; }
                foreach (DataRow row in dt12.Rows)
                {
                    tipoletra   = row["for_letra"].ToString().Trim();
                    // The size column is stored as text and parsed to float. Margin and column
                    // values are read from the row too, but only the font and text affect what is
                    // drawn here.
                    tamanioletra = float.Parse(row["for_tamanio"].ToString());
                    unidades    = row["for_unidades"].ToString().Trim();
                    estilo      = row["for_estilo"].ToString().Trim();
                    logoleft    = Convert.ToInt32(row["for_margenizq"]);
                    columnas    = Convert.ToInt32(row["for_columnas"]);
                    stylef      =ClassAd.FontsStylev(estilo);
                    GU          =ClassAd.FontsUnitsv(unidades);
                    fuente1=new Font(tipoletra, tamanioletra, stylef, GU);
                    caracteristicas = row["for_texto"].ToString().Trim();
                    textArea   = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatcenter);
                    // The advance uses GetHeight(ev.Graphics), the line spacing in the page's own
                    // unit. This keeps consecutive lines stacked in the same units as the drawing
                    // coordinates.
                    posicion  += fuente1.GetHeight(ev.Graphics);
                }
            }

            // A temporary-account ticket gets a framed block: a star rule, "CUENTA:" with the
            // series and account number, then another star rule. Account 1234 on series "3A"
            // prints "CUENTA: 3A 1,234" in a culture that groups with commas.
            if (tic_cuentatemporal > 0)
            {
                posicion += 5;
                caracteristicas = "****************************************";
                textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatcenter);
                posicion += fuente2.GetHeight(ev.Graphics);

                // Each LeerFR call is a separate settings read for the "Folio" format. The same
                // five reads are repeated wherever a section needs that font.
                tipoletra       =ClassTicLoc.LeerFRLetra(_idsucursal,"Folio");
                tamanioletra    =ClassTicLoc.LeerFRTamanio(_idsucursal,"Folio");
                unidades        =ClassTicLoc.LeerFRUnidades(_idsucursal,"Folio");
                estilo          =ClassTicLoc.LeerFREstilo(_idsucursal,"Folio");
                logoleft        =ClassTicLoc.LeerFRMargen(_idsucursal,"Folio");
                stylef          =ClassAd.FontsStylev(estilo);
                GU              =ClassAd.FontsUnitsv(unidades);
                fuente1         =new Font(tipoletra, tamanioletra, stylef, GU);
                string cuenta   = serie + " " + tic_cuentatemporal.ToString("###,##0");
                caracteristicas = "CUENTA: " + cuenta;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                posicion += fuente1.GetHeight(ev.Graphics);

                caracteristicas = "****************************************";
                textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatcenter);
                posicion += fuente2.GetHeight(ev.Graphics);
            }


            // The folio line always prints. It holds the vendor tag, the date stamp and the folio
            // separated by spaces, for example "MARI " followed by the stamp and " 3A1052".
            tipoletra       =ClassTicLoc.LeerFRLetra(_idsucursal,"Folio");
            tamanioletra    =ClassTicLoc.LeerFRTamanio(_idsucursal,"Folio");
            unidades        =ClassTicLoc.LeerFRUnidades(_idsucursal,"Folio");
            estilo          =ClassTicLoc.LeerFREstilo(_idsucursal,"Folio");
            logoleft        =ClassTicLoc.LeerFRMargen(_idsucursal,"Folio");
            stylef = ClassAd.FontsStylev(estilo);
            GU = ClassAd.FontsUnitsv(unidades);
            fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
            caracteristicas = tic_vendedorf + " " + msj + " " + folio;
            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
            posicion += fuente1.GetHeight(ev.Graphics);


            // The client lines print only when ImprimirCliente is set. Client id 1 gets one line,
            // "CLIENTE: 1 | " plus the name. Any other id gets a "CLIENTE:" label line and then a
            // separate "id | name" line.
            if (ClassAmbVenLoc.ImprimirCliente)
            {
                posicion += 5;
                tipoletra       =ClassTicLoc.LeerFRLetra(_idsucursal,"Cliente");
                tamanioletra    =ClassTicLoc.LeerFRTamanio(_idsucursal,"Cliente");
                unidades        =ClassTicLoc.LeerFRUnidades(_idsucursal,"Cliente");
                estilo          =ClassTicLoc.LeerFREstilo(_idsucursal,"Cliente");
                logoleft        =ClassTicLoc.LeerFRMargen(_idsucursal,"Cliente");
                stylef          =ClassAd.FontsStylev(estilo);
                GU              =ClassAd.FontsUnitsv(unidades);
                fuente1         =new Font(tipoletra, tamanioletra, stylef, GU);
                string id       = String.Empty;

                if (tic_idcliente == 1)
                {
                    id = "CLIENTE: " + tic_idcliente.ToString() + " | " + tic_cliente;
                    caracteristicas = id;
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                    posicion += fuente1.GetHeight(ev.Graphics);
                }
                else
                {
                    id += "CLIENTE: ";
                    caracteristicas = id;
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                    posicion += fuente1.GetHeight(ev.Graphics);

                    id = tic_idcliente.ToString() + " | " + tic_cliente;
                    caracteristicas = id; ;
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                    posicion += fuente1.GetHeight(ev.Graphics);
                }
            }
            // This underscore rule prints whether or not the client lines were drawn.
            caracteristicas = "__________________________________________________";
            textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
            ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatleft);
            posicion += fuente2.GetHeight(ev.Graphics);

            // The address block needs both ImprimirCteDir and a client id above 1. With the flag
            // set and client id 1, the only effect is the 5-unit gap.
            if (ClassAmbVenLoc.ImprimirCteDir)
            {
                posicion += 5;
                if (tic_idcliente > 1)
                {
                    // The "Cliente" font is loaded for the contact and phone lines. The DOMICILIO
                    // heading itself is drawn in fuente2.
                    tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Cliente");
                    tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Cliente");
                    unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Cliente");
                    estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Cliente");
                    logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Cliente");
                    stylef = ClassAd.FontsStylev(estilo);
                    GU = ClassAd.FontsUnitsv(unidades);
                    fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);

                    caracteristicas = "----- DOMICILIO -----";
                    textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatleft);
                    posicion += fuente2.GetHeight(ev.Graphics);

                    // Contact details need a stored address id above zero. Without one, only the
                    // heading and the closing rule print. Both the address and the client are
                    // reloaded by id, and each contact field prints only when it is non-empty.
                    if (tic_iddireccion > 0)
                    {
                        direccion = new claseClientesDireccionesLocal(tic_iddireccion);
                        cliente = new claseClientesaLocal(tic_idcliente);
                        if (cliente.Contacto.Length > 0)
                        {

                            caracteristicas = cliente.Contacto;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }
                        if (cliente.Telefono.Length > 0)
                        {
                            caracteristicas = cliente.Telefono;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }
                        if (cliente.Celular.Length > 0)
                        {
                            caracteristicas = cliente.Celular;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }

                        // After the contact lines, the address lines switch to the "Cliente
                        // direccion" format, with a 5-unit gap between the two groups.
                        posicion += 5;
                        tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Cliente direccion");
                        tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Cliente direccion");
                        unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Cliente direccion");
                        estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Cliente direccion");
                        logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Cliente direccion");
                        stylef = ClassAd.FontsStylev(estilo);
                        GU = ClassAd.FontsUnitsv(unidades);
                        fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
                        if (direccion.Calle.Length > 0)
                        {
                            caracteristicas = direccion.Calle;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }
                        // The single | evaluates both length checks. Either number being present
                        // prints them together with a space, for example "12 B", or "12 " when
                        // only the outside number exists.
                        if (direccion.Numext.Length > 0 | direccion.Numint.Length > 0)
                        {
                            caracteristicas = direccion.Numext + " " + direccion.Numint;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }
                        if (direccion.Referencia.Length > 0)
                        {
                            caracteristicas = direccion.Referencia;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }
                        if (direccion.Colonia.Length > 0)
                        {
                            caracteristicas = direccion.Colonia;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }
                        // The state prints only on the municipality line. A state with an empty
                        // municipality is not printed.
                        if (direccion.Municipio.Length > 0)
                        {
                            caracteristicas = direccion.Municipio + " " + direccion.Estado;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }


                    }

                    // The closing dashed rule is centered and sits inside the client-id check, so
                    // it appears only when the DOMICILIO heading appeared.
                    caracteristicas = "--------------------------------------------------";
                    textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatcenter);
                    posicion += fuente2.GetHeight(ev.Graphics);
                }
            }

            // With MostrarPrecuentaEnRecibo set, the restaurant account block prints four lines,
            // each after a 5-unit gap: account folio, table reference, waiter short name and
            // account start. The waiter is loaded by tic_cueidmesero.
            if (ClassAmbRestLoc.MostrarPrecuentaEnRecibo) {

                empleado = new claseEmpleadosLocal(tic_cueidmesero);
                
                posicion += 5;
                tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Folio");
                tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Folio");
                unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Folio");
                estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Folio");
                logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Folio");
                stylef = ClassAd.FontsStylev(estilo);
                GU = ClassAd.FontsUnitsv(unidades);
                fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
                // Unlike the temporary-account line, this uses tic_cuefolio with no series prefix
                // and no digit grouping.
                caracteristicas = "CUENTA: " + tic_cuefolio.ToString();
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                posicion += fuente1.GetHeight(ev.Graphics);

                posicion += 5;
                tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Folio");
                tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Folio");
                unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Folio");
                estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Folio");
                logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Folio");
                stylef = ClassAd.FontsStylev(estilo);
                GU = ClassAd.FontsUnitsv(unidades);
                fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
                caracteristicas = "MESA  : " + tic_cuereferencia;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                posicion += fuente1.GetHeight(ev.Graphics);

                posicion += 5;
                tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Folio");
                tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Folio");
                unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Folio");
                estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Folio");
                logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Folio");
                stylef = ClassAd.FontsStylev(estilo);
                GU = ClassAd.FontsUnitsv(unidades);
                fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
                caracteristicas = "MESERO: " + empleado.NombreCorto;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                posicion += fuente1.GetHeight(ev.Graphics);

                posicion += 5;
                // Only the start-time line uses the "Fecha" format. The other three lines of this
                // block reload the "Folio" format each time.
                tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Fecha");
                tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Fecha");
                unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Fecha");
                estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Fecha");
                logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Fecha");
                stylef = ClassAd.FontsStylev(estilo);
                GU = ClassAd.FontsUnitsv(unidades);
                fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
                caracteristicas = "FECHA : " +tic_fechainicio;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                posicion += fuente1.GetHeight(ev.Graphics);

                caracteristicas = "__________________________________________________";
                textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatleft);
                posicion += fuente2.GetHeight(ev.Graphics);
                posicion += 5;
            }

            // A 5-unit gap separates the header from the first item. Each item then adds its own
            // 5-unit gap before it is drawn.
            posicion += 5;

            //IMPRIMIR ARTICULOS.
            foreach (DataRow row in _dtReciboDet.Rows)
            {
                // "##0.###" drops trailing zeros and keeps at least one integer digit. For
                // example, 2 prints "2", 1.5 prints "1.5" and 0.25 prints "0.25".
                decimal da = Convert.ToDecimal(row["det_cantidad"]);
                string cantidad = da.ToString("##0.###");
                // The article is loaded by its id together with the branch. Its IdCla2 then loads
                // the classification whose CaracterRecibo marks the amount column.
                articulo = new claseArticulosaLocal(Convert.ToInt32(row["det_idarticulo"]), _idsucursal, 1);
                articuloCla2 = new claseArticulosCla2Local(articulo.IdCla2);
                // A blank marker becomes two spaces and a marker becomes a space plus the marker.
                // For a one-character marker, every amount therefore ends in the same
                // two-character slot: "150.00 E" with a marker and "150.00  " without.
                string caracter = articuloCla2.CaracterRecibo.Trim().Length == 0 ? "  " : " " + articuloCla2.CaracterRecibo;
                decimal descuentoporciento = Convert.ToDecimal(row["det_descuentoporciento"]);
                // Prices and amounts use "###,##0.00". 1234.5 becomes "1,234.50" and 0.5 becomes
                // "0.50". precionom1 comes from det_precioplanom1 and appears only on discounted
                // lines. preciom1 and importem1 come from det_preciom1 and det_importem1.
                string precionom1 = Convert.ToDecimal(row["det_precioplanom1"]).ToString("###,##0.00");
                string preciom1 = Convert.ToDecimal(row["det_preciom1"]).ToString("###,##0.00");
                string importem1 = Convert.ToDecimal(row["det_importem1"]).ToString("###,##0.00")+caracter;
                string descart = row["det_descripcion"].ToString();
                string um_barras = articulo.UmVimpre;
                // For an article flagged Paquete that also has IdPater above zero, the unit text
                // is replaced by a single space on its price line.
                if (articulo.Paquete && articulo.IdPater > 0)
                {
                    um_barras = " ";
                }
                // Descriptions are cut, not wrapped, to the "Articulo" column count. A
                // 40-character description with 32 columns prints its first 32 characters.
                if (descart.Length > l2_columnas)
                {
                    descart = descart.Substring(0, l2_columnas);
                }
                posicion += 5;
                var TieneInfo = articulo.InfoAdicional.Trim().Length > 0;
                // IdFormatoTickets picks the item layout. Value 1 prints a description line, an
                // optional brand line and a price line. Value 2 prints one combined line. Any
                // other value draws nothing for the item beyond its 5-unit gap.
                var cTipoimpr = ClassAmbVenLoc.IdFormatoTickets;
                switch (cTipoimpr)
                {
                    case 1:
                        // Non-blank InfoAdicional is printed centered above the item in fuente4.
                        // It then advances by the configured spacing, not by the font height.
                        if (TieneInfo)
                        {
                            caracteristicas = articulo.InfoAdicional;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente4.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente4, Brushes.Black, textArea, drawFormatcenter);
                            posicion += l3_tamanioespacio;
                        }
                        caracteristicas = descart;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente3.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente3, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente3.GetHeight(ev.Graphics);
                        // The brand line appears only when ImprimirMarcaArticulo is set. It uses
                        // the Importe font.
                        if (ClassAmbVenLoc.ImprimirMarcaArticulo)
                        {
                            caracteristicas = articulo.Marca;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente5.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente5, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente5.GetHeight(ev.Graphics);
                        }
                        string linea_precio;
                        // The regular price line joins quantity, unit, price and the amount padded
                        // to 12. Quantity "2", unit "PZA", price "75.00" and amount "150.00  "
                        // give "2PZA x75.00=$    150.00  ", which is drawn right-aligned.
                        linea_precio = linea_precio = cantidad + um_barras + " x" + preciom1 + "=$" + importem1.PadLeft(12);
                        if (descuentoporciento > 0)
                        {
                            // A positive discount replaces the charged price with the list price
                            // and the percent as stored. For example, 10% on a list price of
                            // 100.00 gives "2PZA x 100.00 (10%) =$" plus the padded amount.
                            linea_precio = cantidad + um_barras + " x " + precionom1 + " (" + descuentoporciento.ToString() + "%) =$" + importem1.PadLeft(12);
                        }
                        caracteristicas = linea_precio;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente5.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente5, Brushes.Black, textArea, drawFormatright);
                        posicion += fuente5.GetHeight(ev.Graphics);
                        break;
                    case 2:
                        if (TieneInfo)
                        {
                            caracteristicas = articulo.InfoAdicional;
                            textArea = new RectangleF(posCenter, posicion, 280, fuente4.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente4, Brushes.Black, textArea, drawFormatcenter);
                            posicion += l3_tamanioespacio;
                        }
                        // Layout 2 pads the quantity on the right to 7 characters and the amount
                        // on the left to 12, around the cut description. The line is drawn
                        // left-aligned in the Articulo font, so "2" becomes "2      " before the
                        // description.
                        caracteristicas = cantidad.PadRight(7) + " " + descart + " " + importem1.PadLeft(12);
                        textArea = new RectangleF(posCenter, posicion, 280, fuente3.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente3, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente3.GetHeight(ev.Graphics);
                        break;
                }
            }

            caracteristicas = "--------------------------------------------------";
            textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
            ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatright);
            posicion += fuente2.GetHeight(ev.Graphics);

            //PRINT SUBTOTAL
            if (ClassAmbVenLoc.DesglosarTotales)
            {
                tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Formas de pago");
                tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Formas de pago");
                unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Formas de pago");
                estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Formas de pago");
                logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Formas de pago");
                stylef = ClassAd.FontsStylev(estilo);
                GU = ClassAd.FontsUnitsv(unidades);
                fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);

                // The subtotal prints when the ticket currency is either configured currency.
                // Amounts are padded as (number + two spaces) to 14: 1234.5 gives "    1,234.50  "
                // and the line "SUB TOTAL    1,234.50  ". The two trailing spaces match the slot
                // after item amounts.
                if (tic_idmoneda == monedaUno.IdMoneda)
                {
                    decimal subtotalform1 = Convert.ToDecimal(_dtRecibo.Rows[0]["tic_subtotal"]);
                    string subtotalforprintm1 = (subtotalform1.ToString("###,##0.00") + "  ").PadLeft(14);
                    caracteristicas = "SUB TOTAL" + subtotalforprintm1;
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                    posicion += fuente1.GetHeight(ev.Graphics);
                }
                if (tic_idmoneda == monedaDos.IdMoneda)
                {
                    decimal subtotalform2 = Convert.ToDecimal(_dtRecibo.Rows[0]["tic_subtotal"]);
                    string subtotalforprintm2 = (subtotalform2.ToString("###,##0.00") + "  ").PadLeft(14);
                    caracteristicas = "SUB TOTAL" + subtotalforprintm2;
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                    posicion += fuente1.GetHeight(ev.Graphics);
                }


                tipoletra   = ClassTicLoc.LeerFRLetra(_idsucursal,"Formas de pago");
                tamanioletra= ClassTicLoc.LeerFRTamanio(_idsucursal,"Formas de pago");
                unidades    = ClassTicLoc.LeerFRUnidades(_idsucursal,"Formas de pago");
                estilo      = ClassTicLoc.LeerFREstilo(_idsucursal,"Formas de pago");
                logoleft    = ClassTicLoc.LeerFRMargen(_idsucursal,"Formas de pago");
                stylef      = ClassAd.FontsStylev(estilo);
                GU          = ClassAd.FontsUnitsv(unidades);
                fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);

                // Each tax row prints its name and its currency-one amount. The amount is
                // converted with the class's mexico format provider and padded the same way as the
                // subtotal.
                foreach (DataRow row in _dtIvasImpPrint.Rows)
                {
                    string impuesto = row["tici_impuesto"].ToString();
                    decimal valor = Convert.ToDecimal(row["tici_trasladom1"], mexico);
                    string iva = (valor.ToString("###,##0.00") + "  ").PadLeft(14);
                    caracteristicas = impuesto + " " + iva;
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                    posicion += fuente1.GetHeight(ev.Graphics);
                }
            }


            // The "Total" format is loaded once and used for both total lines of whichever
            // currency branch runs.
            tipoletra       = ClassTicLoc.LeerFRLetra(_idsucursal,"Total");
            tamanioletra    = ClassTicLoc.LeerFRTamanio(_idsucursal,"Total");
            unidades        = ClassTicLoc.LeerFRUnidades(_idsucursal,"Total");
            estilo          = ClassTicLoc.LeerFREstilo(_idsucursal,"Total");
            logoleft        = ClassTicLoc.LeerFRMargen(_idsucursal,"Total");
            stylef          = ClassAd.FontsStylev(estilo);
            GU              = ClassAd.FontsUnitsv(unidades);
            fuente1         = new Font(tipoletra, tamanioletra, stylef, GU);
            textArea        = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());

            // For a currency-one ticket, the first line is tic_total. The second shows currency
            // two's symbol straight after "TOTAL", with the figure from CalcularTotalM2 over the
            // item rows. The symbol is not separated from the word.
            if (tic_idmoneda == monedaUno.IdMoneda)
            {
                decimal totalform1 = Convert.ToDecimal(_dtRecibo.Rows[0]["tic_total"]);
                mon2_total = 0;
                decimal totaltemp2 = CalcularTotalM2(_dtReciboDet, false);
                string totalform1forprint = (totaltemp2.ToString("###,##0.00") + "  ").PadLeft(14);
                string totalforprintm1 = (totalform1.ToString("###,##0.00") + "  ").PadLeft(14);
                caracteristicas = "TOTAL" + totalforprintm1; 
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                posicion += fuente1.GetHeight(ev.Graphics);

                caracteristicas = "TOTAL" + monedaDos.Simbolo + " " + totalform1forprint;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                posicion += fuente1.GetHeight(ev.Graphics);
                mon2_cantidadentregada = ClassAb.ConvertirMoneda(monedaDos.Operacion, mon2_total, tic_tipocambio, 2);
            }
            // For a currency-two ticket the roles swap. The first line is tic_total, and the
            // second line carries currency one's symbol with the figure from CalcularTotalM1 over
            // the item rows.
            if (tic_idmoneda == monedaDos.IdMoneda)
            {
                decimal totalform2 = Convert.ToDecimal(_dtRecibo.Rows[0]["tic_total"]);
                mon2_cantidadentregada = 0;
                decimal totaltemp2 = CalcularTotalM1(_dtReciboDet, false);
                string totalform1forprint = (totaltemp2.ToString("###,##0.00") + "  ").PadLeft(14);
                string totalforprintm2 = (totalform2.ToString("###,##0.00") + "  ").PadLeft(14);
                    string caracteristicas2 = "TOTAL" + totalforprintm2;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas2, fuente1, Brushes.Black, textArea, drawFormatright);
                posicion += fuente1.GetHeight(ev.Graphics);

                caracteristicas2 = "TOTAL" + monedaUno.Simbolo + " " + totalform1forprint;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas2, fuente1, Brushes.Black, textArea, drawFormatright);
                posicion += fuente1.GetHeight(ev.Graphics);
                mon2_total = ClassAb.ConvertirMoneda(monedaUno.Operacion, mon2_cantidadentregada, tic_tipocambio, 2);
            }
            posicion += 5;


            // This shorter, 30-dash rule is right-aligned, so it sits under the right-aligned
            // totals.
            caracteristicas = "------------------------------";
            textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
            ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatright);
            posicion += fuente2.GetHeight(ev.Graphics);


            tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Formas de pago");
            tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Formas de pago");
            unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Formas de pago");
            estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Formas de pago");
            logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Formas de pago");
            stylef = ClassAd.FontsStylev(estilo);
            GU = ClassAd.FontsUnitsv(unidades);
            fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
            //PRINT LAS FORMAS DE PAGO.
            foreach (DataRow row in _dtFormasPagoMostrar.Rows)
            {
                string tipocambio = string.Empty;
                string tic_formpago = row["cat_descripcioninterna"].ToString();
                int tic_monedaf = Convert.ToInt32(row["ticr_idmoneda"]);
                decimal tic_tipocambioform = Convert.ToDecimal(row["ticr_tipocambio"]);
                string tic_referencia = row["ticr_referencia"].ToString();
                decimal cantidad = Convert.ToDecimal(row["ticr_cantidad"]);
                decimal cantidadform1 = Convert.ToDecimal(row["ticr_cantidadm1"]);
                string cantidadform2 = (cantidad.ToString("###,##0.00") + "  ").PadLeft(14);
                // On a currency-one ticket, a payment made in currency two shows the foreign
                // amount with its symbol, then the method name, then the currency-one value padded
                // to 12 and two spaces. For example, 20.00 worth 350.00 ends "…      350.00  ".
                // Payments in other currencies print the method name followed by the padded
                // amount.
                if (tic_idmoneda == monedaUno.IdMoneda)
                {
                    if (tic_monedaf == monedaDos.IdMoneda)
                    {
                        cantidadform2 = cantidad.ToString("###,##0.00") + monedaDos.Simbolo + " ";
                        string cantidadform1print = cantidadform1.ToString("###,##0.00").PadLeft(12);
                        caracteristicas = cantidadform2 + tic_formpago + cantidadform1print + "  ";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                        posicion += fuente1.GetHeight(ev.Graphics);
                    }
                    else
                    {
                        caracteristicas = tic_formpago + cantidadform2;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                        posicion += fuente1.GetHeight(ev.Graphics);
                    }
                }
                // This branch compares the ticket's currency name with currency two's Descripcion,
                // where the one above compares ids. A currency-one payment here shows the
                // currency-one amount with its symbol on the left and ticr_cantidad on the right.
                if (tic_moneda == monedaDos.Descripcion)
                {
                    if (tic_monedaf == monedaUno.IdMoneda)
                    {
                        cantidadform2 = cantidadform1.ToString("###,##0.00") + monedaUno.Simbolo + " ";
                        string cantidadform1print = cantidad.ToString("###,##0.00").PadLeft(12);
                        caracteristicas = cantidadform2 + tic_formpago + cantidadform1print + "  ";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                        posicion += fuente1.GetHeight(ev.Graphics);
                    }
                    else
                    {
                        caracteristicas = tic_formpago + cantidadform2;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                        posicion += fuente1.GetHeight(ev.Graphics);
                    }
                }
                // A non-empty reference adds a left-aligned "REF | " line under its payment,
                // whatever the currencies involved.
                if (tic_referencia.Length > 0)
                {
                    caracteristicas = "REF | " + tic_referencia;
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                    posicion += fuente1.GetHeight(ev.Graphics);
                }
            }

            // Both change amounts are cleared here. Any values left from the total section never
            // reach the change lines, and without a change row both change lines print 0.00.
            mon2_total = 0;
            mon2_cantidadentregada = 0;

            // Only the first change row is read. Change given in currency one is kept as
            // mon2_total and converted into currency two with that currency's Operacion and the
            // row's own rate. Change given in currency two is kept as mon2_cantidadentregada and
            // converted the other way.
            if (ClassAb.DatatableWhithRows(_dtFormasPagoCambio))
            {
                int fpc_idmoneda = Convert.ToInt32(_dtFormasPagoCambio.Rows[0]["tfc_idmoneda"]);
                decimal cantidad = Convert.ToDecimal(_dtFormasPagoCambio.Rows[0]["tfc_cantidad"]);
                decimal tfc_tipocambio = Convert.ToDecimal(_dtFormasPagoCambio.Rows[0]["tfc_tipocambio"]);
                if (fpc_idmoneda == monedaUno.IdMoneda)
                {
                    mon2_total = cantidad;
                    mon2_cantidadentregada = ClassAb.ConvertirMoneda(monedaDos.Operacion, mon2_total, tfc_tipocambio);
                }
                if (fpc_idmoneda == monedaDos.IdMoneda)
                {
                    mon2_cantidadentregada = cantidad;
                    mon2_total = ClassAb.ConvertirMoneda(monedaUno.Operacion, mon2_cantidadentregada, tfc_tipocambio);
                }
            }

            caracteristicas = "--------------------------------------------------";
            textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
            ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatright);
            posicion += fuente2.GetHeight(ev.Graphics);

            // The "Cambio" format draws two lines. The first is in the ticket's own currency and
            // has no symbol. The second carries the other currency's symbol.
            tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Cambio");
            tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Cambio");
            unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Cambio");
            estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Cambio");
            logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Cambio");
            stylef = ClassAd.FontsStylev(estilo);
            GU = ClassAd.FontsUnitsv(unidades);
            fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
            // On a currency-one ticket, the first line shows mon2_total, the currency-one change.
            // The second shows mon2_cantidadentregada with currency two's symbol.
            if (tic_idmoneda == monedaUno.IdMoneda)
            {
                string mon2_totalf = (mon2_cantidadentregada.ToString("###,##0.00") + "  ").PadLeft(14);
                string contemporal = (mon2_total.ToString("###,##0.00") + "  ").PadLeft(14);
                caracteristicas = "CAMBIO " + contemporal;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                posicion += fuente1.GetHeight(ev.Graphics);

                caracteristicas = "CAMBIO " + monedaDos.Simbolo + " " + mon2_totalf;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                posicion += fuente1.GetHeight(ev.Graphics);


            }
            // On a currency-two ticket, the first line shows mon2_cantidadentregada, the
            // currency-two change. The second shows mon2_total with currency one's symbol.
            if (tic_idmoneda == monedaDos.IdMoneda)
            {
                string mon2_totalf = (mon2_total.ToString("###,##0.00") + "  ").PadLeft(14);
                string contemporal = (mon2_cantidadentregada.ToString("###,##0.00") + "  ").PadLeft(14);

                caracteristicas = "CAMBIO " + contemporal;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                posicion += fuente1.GetHeight(ev.Graphics);

                caracteristicas = "CAMBIO " + monedaUno.Simbolo + " " + mon2_totalf;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatright);
                posicion += fuente1.GetHeight(ev.Graphics);
            }
            posicion += 5;

            //CANTIDAD CON LETRA.
            tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Cantidad con letra");
            tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Cantidad con letra");
            unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Cantidad con letra");
            estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Cantidad con letra");
            logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Cantidad con letra");
            columnas = ClassTicLoc.LeerFRColumnas(_idsucursal, "Cantidad con letra");
            stylef = ClassAd.FontsStylev(estilo);
            GU = ClassAd.FontsUnitsv(unidades);
            fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
            string cadena_letras = string.Empty;
            // The words come from ClassAb.NumeroALetras, given the total as text, the ticket
            // currency name and the matching symbol. They are wrapped in parentheses, and a ticket
            // in neither currency leaves the string empty.
            if (tic_idmoneda == monedaUno.IdMoneda)
            {
                cadena_letras = ClassAb.NumeroALetras(tic_total.ToString(), tic_moneda, monedaUno.Simbolo);
                cadena_letras = "(" + cadena_letras + ")";
            }
            if (tic_idmoneda == monedaDos.IdMoneda)
            {
                cadena_letras = ClassAb.NumeroALetras(tic_total.ToString(), tic_moneda, monedaDos.Simbolo);
                cadena_letras = "(" + cadena_letras + ")";
            }
            // The text is cut every columnas characters without regard to word boundaries. For
            // example, 70 characters at 32 columns print lines of 32, 32 and 6. The loop needs a
            // column count above zero to shorten the text.
            while (cadena_letras.Length > columnas)
            {
                caracteristicas = cadena_letras.Substring(0, columnas);
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                posicion += fuente1.GetHeight(ev.Graphics);
                cadena_letras = cadena_letras.Substring(columnas);
            }
            

            if (cadena_letras.Length > 0)
            {
                caracteristicas = cadena_letras;
                textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                posicion += fuente1.GetHeight(ev.Graphics);
            }


            // Only "CREDITO" and "APARTADO" tickets add a section here. Any other ticket type goes
            // straight to comments.
            switch (tic_tipoticket)
            {
                case "CREDITO":
                    //Datos del cliente si se cobro
                    tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Saldos");
                    tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Saldos");
                    unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Saldos");
                    estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Saldos");
                    logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Saldos");
                    columnas = ClassTicLoc.LeerFRColumnas(_idsucursal, "Saldos");
                    stylef = ClassAd.FontsStylev(estilo);
                    GU = ClassAd.FontsUnitsv(unidades);
                    fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
                    posicion += 5;
                    // Any exception inside this block stops the credit section at that point.
                    // Lines already drawn stay on the page with their advance, and printing
                    // continues with comments.
                    try
                    {
                        // The client's outstanding balance is read in each configured currency.
                        // Only balances above zero print, so a client with no balance shows just
                        // the heading, the client lines and the signature line.
                        decimal totalm1 = porCobrar.SaldoPorCobrar(tic_idcliente, monedaUno.IdMoneda);
                        decimal totalm2 = porCobrar.SaldoPorCobrar(tic_idcliente, monedaDos.IdMoneda);

                        caracteristicas = "----------------------------------------";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatcenter);
                        posicion += fuente2.GetHeight(ev.Graphics);

                        caracteristicas = "*** CREDITO, SALDO CLIENTE ***";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);


                        if (totalm1 > 0)
                        {
                            caracteristicas = monedaUno.Descripcion + ": " + totalm1.ToString("###,##0.00");
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }
                        if (totalm2 > 0)
                        {
                            caracteristicas = monedaDos.Descripcion + ": " + totalm2.ToString("###,##0.00");
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }

                        // A 20-unit gap follows the client id, leaving space above the name and
                        // the signature line.
                        caracteristicas = "CLIENTE: " + tic_idcliente.ToString();
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        posicion += 20;
                        caracteristicas = tic_cliente;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        caracteristicas = "FIRMA  : ____________________";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);

                    }
                    catch (Exception )
                    {
                        
                    }

                    break;
                // The layaway section does not load a font of its own. Its lines use fuente1 as
                // last set, which is the "Cantidad con letra" format.
                case "APARTADO":
                    //Datos del cliente si aparto
                    posicion += 5;
                    try
                    {
                        // Global layaway balances are read for both currencies and printed after
                        // the signature, only when above zero.
                        decimal totalm1 = porCobrarApartado.SaldoPorCobrar(tic_idcliente, monedaUno.IdMoneda);
                        decimal totalm2 = porCobrarApartado.SaldoPorCobrar(tic_idcliente, monedaDos.IdMoneda);

                        DataTable dt = new DataTable();
                        // In cloud mode dt stays an empty table, not null. The row fields then stay
                        // empty and the rest of the layaway section still prints.
                        if (!_nube) { dt = porCobrarApartado.LeerPorCobrar(_idsucursal, _idterminal, _idticket); }

                        string fecha = string.Empty;
                        int dias = 0;
                        string vence = string.Empty;
                        string saldo = string.Empty;

                        // The purchase date, days, due date and balance come from the first
                        // layaway row. With no row they stay empty and days stays 0, so the lines
                        // print as "COMPRA : " with nothing after it and "DIAS   : 0".
                        if (dt == null || dt.Rows.Count == 0) { }
                        else
                        {
                            // ToShortDateString formats the dates in the current culture's short
                            // pattern.
                            fecha = Convert.ToDateTime(dt.Rows[0]["xco_fecha"]).ToShortDateString();
                            dias = Convert.ToInt32(dt.Rows[0]["xco_diasapartado"]);
                            vence = Convert.ToDateTime(dt.Rows[0]["xco_fechavencimiento"]).ToShortDateString();
                            saldo = Convert.ToDecimal(dt.Rows[0]["xco_saldo"]).ToString("###,##0.00") + " " + mon2_simbolo;
                        }


                        caracteristicas = "----------------------------------------";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatcenter);
                        posicion += fuente2.GetHeight(ev.Graphics);

                        caracteristicas = "*** APARTADO ***";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);


                        // The layaway block prints, in order, the folio, purchase date, days, due
                        // date, balance, client id and name, a 20-unit gap, the signature line and
                        // the "SALDO GLOBAL:" label.
                        caracteristicas = "FOLIO  : " + folio;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        caracteristicas = "COMPRA : " + fecha;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        caracteristicas = "DIAS   : " + dias.ToString();
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        caracteristicas = "VENCE  : " + vence;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        caracteristicas = "SALDO  : " + saldo;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        caracteristicas = "CLIENTE: " + tic_idcliente.ToString();
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        caracteristicas = tic_cliente;
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        posicion += 20;

                        caracteristicas = "FIRMA  : ____________________";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);
                        caracteristicas = "SALDO GLOBAL:";
                        textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                        ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                        posicion += fuente1.GetHeight(ev.Graphics);

                        if (totalm1 > 0)
                        {
                            caracteristicas = monedaUno.Descripcion + ": " + totalm1.ToString("###,##0.00");
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }
                        if (totalm2 > 0)
                        {
                            caracteristicas = monedaDos.Descripcion + ": " + totalm2.ToString("###,##0.00");
                            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                            ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                            posicion += fuente1.GetHeight(ev.Graphics);
                        }

                    }
                    catch (Exception)
                    {

                    }

                    break;

            }

            // Comments print only when non-blank. The "COMENTARIOS" heading and a rule are drawn
            // in fuente2, and the text is drawn in the "Comentarios" font.
            if (tic_comentarios.Trim().Length > 0)
            {
                posicion+=10;
                tipoletra = ClassTicLoc.LeerFRLetra(_idsucursal, "Comentarios");
                tamanioletra = ClassTicLoc.LeerFRTamanio(_idsucursal, "Comentarios");
                unidades = ClassTicLoc.LeerFRUnidades(_idsucursal, "Comentarios");
                estilo = ClassTicLoc.LeerFREstilo(_idsucursal, "Comentarios");
                logoleft = ClassTicLoc.LeerFRMargen(_idsucursal, "Comentarios");
                stylef = ClassAd.FontsStylev(estilo);
                GU = ClassAd.FontsUnitsv(unidades);
                fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);

                caracteristicas = "COMENTARIOS";
                textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatcenter);
                posicion += fuente2.GetHeight(ev.Graphics);
                caracteristicas = "--------------------------------------------------";
                textArea = new RectangleF(posCenter, posicion, 280, fuente2.GetHeight());
                ev.Graphics.DrawString(caracteristicas, fuente2, Brushes.Black, textArea, drawFormatcenter);
                posicion += fuente2.GetHeight(ev.Graphics);
                string comments = tic_comentarios;
                // Comments are cut every columnas characters, using the value left by the "Saldos"
                // format on credit tickets or by "Cantidad con letra" otherwise. The wrap follows
                // the same hard-cut rule as the amount in words.
                while (comments.Length > columnas)
                {
                    caracteristicas = comments.Substring(0, columnas);
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                    posicion += fuente1.GetHeight(ev.Graphics);
                    comments = comments.Substring(columnas);
                }
                if (comments.Length > 0)
                {
                    caracteristicas = comments;
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatleft);
                    posicion += fuente1.GetHeight(ev.Graphics);
                }
            }

            posicion += 10;



            // Footer lines come from the "pie" rows of the format and are drawn centered with each
            // row's own font, just like the header.
            DataTable dt13 = ClassTicLoc.LeerFormatoTicket(_idsucursal,"pie");
            if (ClassAb.DatatableWhithRows(dt13))
            {
                foreach (DataRow row in dt13.Rows)
                {
                    tipoletra = row["for_letra"].ToString().Trim();
                    tamanioletra = float.Parse(row["for_tamanio"].ToString());
                    unidades = row["for_unidades"].ToString().Trim();
                    estilo = row["for_estilo"].ToString().Trim();
                    logoleft = Convert.ToInt32(row["for_margenizq"]);
                    columnas = Convert.ToInt32(row["for_columnas"]);
                    stylef = ClassAd.FontsStylev(estilo);
                    GU = ClassAd.FontsUnitsv(unidades);
                    fuente1 = new Font(tipoletra, tamanioletra, stylef, GU);
                    caracteristicas = row["for_texto"].ToString().Trim();
                    textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
                    ev.Graphics.DrawString(caracteristicas, fuente1, Brushes.Black, textArea, drawFormatcenter);
                    posicion += fuente1.GetHeight(ev.Graphics);
                }
            }



            // A single dot is drawn 60 units below the last text, in whatever font was last
            // assigned. It is the lowest mark on the page.
            posicion += 60;
            textArea = new RectangleF(posCenter, posicion, 280, fuente1.GetHeight());
            ev.Graphics.DrawString(".", fuente1, Brushes.Black, textArea, drawFormatleft);
            posicion += fuente1.GetHeight(ev.Graphics);
            // No further page is requested. Content below the page's bottom edge is not carried
            // onto another page.
            ev.HasMorePages = false;
            //FIN IMPRIMIR
        }
    }
}
