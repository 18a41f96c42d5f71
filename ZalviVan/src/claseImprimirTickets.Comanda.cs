/*
 * Prints kitchen order tickets for an account's detail rows: one ticket per production area for
 * ordinary items, and one per area for each combo row. The two public methods store their inputs
 * in instance fields and set _drComanda, plus _nombrecombo for combos, before each pd.Print call.
 * Each Print raises PrintPage, and the matching handler reads those fields to draw the header, the
 * item lines and a footer or trailing dots. The fields must therefore be assigned before Print and
 * must not change while it runs. After each copy, CortarTicket is called with the printer's
 * arei_cortar value, followed by a pause.
 */
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.Json;
using System.Drawing.Printing;
using System.Text;
using System.Drawing.Text;
using System.Drawing;


namespace ZalviVan
{
	public partial class claseImprimirTickets
	{
        /// <summary>
        /// Prints one ticket per production area that has at least one non-combo item on this
        /// order, on every printer of that area and as many copies as each printer is set for. It
        /// returns false when no areas are listed or when any copy fails to print or cut.
        /// </summary>
        public bool ImprimirTicketComanda(int idsucursal, long idcuenta, int foliocomanda, DataTable dtdettemp, bool reimpresion)
        {
            // These fields are how pd_PrintPageComanda gets its input during pd.Print. They are
            // overwritten on every call, so a second call starting before the first finishes would
            // change what the first one prints.
            _idsucursal = idsucursal;
            _idcuenta = idcuenta;
            _foliocomanda = foliocomanda;
            _dtDetTemp = dtdettemp;
            _reimpresion = reimpresion;

            ClassAb.WaitNoEvents(1000);

            claseAreasProduccionImpresorasLocal claseArProdImpLoc = new claseAreasProduccionImpresorasLocal();

            // With no production areas listed, the method returns false before any query on the
            // detail table or any printing.
            DataTable dtAreasProd = ClassAreasProdLoc.ListaAreas();
            if (!(ClassAb.DatatableWhithRows(dtAreasProd)))
            { return false; }

            // If no rows have cued_combo = 0, this list is empty and no area gets items. Nothing
            // is printed and the method returns true.
            List<int> lstIdsArticulos = ListaIdArtsComanda(dtdettemp);
            // Only the catch below clears this flag, and nothing sets it back. One failed copy
            // anywhere makes the whole result false.
            bool impreso = true;

            foreach (DataRow dr2 in dtAreasProd.Rows)
            {
                // Each area is checked against every article, one LeerAreas query per pair. For
                // example, 3 areas and 4 articles make 12 queries.
                int idarea = Convert.ToInt32(dr2["are_id"]);

                List<int> lstArtAreaProd = new List<int>();
                foreach (int estaciate in lstIdsArticulos)
                {
                    DataTable dtEst = ClassArtsAreasProd.LeerAreas(idarea, estaciate, ClassAb.Clocal);
                    // An article belongs to this area when the query returns at least one row. The
                    // article order follows lstIdsArticulos.
                    if (ClassAb.DatatableWhithRows(dtEst))
                    {
                        lstArtAreaProd.Add(estaciate);
                    }
                }

                if (lstArtAreaProd.Count>0)
                {
                    // Builds a comma list for the DataTable filter. For ids 12 and 40, the loop
                    // gives ",12,40" and Substring(1) gives "12,40". The filter becomes
                    // "cued_idarticulo IN(12,40)". The list is never empty here because of the
                    // Count check.
                    string ids = string.Empty;
                    foreach (int idart in lstArtAreaProd) { ids += "," + idart.ToString(); }
                    ids = ids.Substring(1);
                    // Set once per area, before the printer loop, so every copy on every printer
                    // of this area draws the same rows. The filter runs over all of _dtDetTemp,
                    // not only the non-combo rows. It yields at least one row because the ids came
                    // from that table.
                    _drComanda = _dtDetTemp.Select("cued_idarticulo IN(" + ids + ")");

                    // An area with no printers, or a printer with arei_copias of 0, produces no
                    // output and does not change the result.
                    foreach (DataRow dr1 in claseArProdImpLoc.ListaImpresoras(idarea).Rows)
                    {
                        string impresora = dr1["arei_impresora"].ToString();
                        int copias = Convert.ToInt32(dr1["arei_copias"]);
                        string cortar = dr1["arei_cortar"].ToString();
                        for (int contcopias = 0; contcopias < copias; contcopias++)
                        {
                            // Each copy has its own try. An exception from printing, cutting or
                            // the pause marks the result false, and the loops go on with the
                            // remaining copies, printers and areas.
                            try
                            {
                                using (PrintDocument pd = new PrintDocument())
                                {
                                    pd.PrinterSettings.PrinterName = impresora;
                                    pd.DocumentName = "Versatil";
                                    // PaperSize takes hundredths of an inch: 314 is about 3.14
                                    // inches wide and 8000 is 80 inches long. Margins are set to
                                    // zero. The handler always sets HasMorePages to false, so the
                                    // whole ticket has to fit on this one long page.
                                    pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000);
                                    pd.DefaultPageSettings.Margins.Bottom = 0;
                                    pd.DefaultPageSettings.Margins.Top = 0;
                                    pd.DefaultPageSettings.Margins.Left = 0;
                                    pd.DefaultPageSettings.Margins.Right = 0;
                                    // A new handler is attached to each new document, so each
                                    // Print call raises pd_PrintPageComanda for that document
                                    // only.
                                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPageComanda);
                                    pd.Print();
                                }
                                // Runs after the using block has disposed the document. The 3000
                                // wait comes after every copy, including the last.
                                CortarTicket(impresora, cortar);
                                ClassAb.WaitNoEvents(3000);
                            }
                            catch (Exception) { impreso = false; }
                        }
                    }
                }
                
            }
            
            return impreso;
        }

        /// <summary>
        /// Returns the distinct cued_idarticulo values of the rows with cued_combo = 0, in
        /// first-seen order. For example, rows with ids 5, 7 and 5 give [5, 7]. An empty table
        /// gives an empty list.
        /// </summary>
        private List<int> ListaIdArtsComanda(DataTable dt)
        {
            List<int> lstIdsArticulos = new List<int>();
            foreach (DataRow dridart in dt.Select("cued_combo = 0"))
            {
                int idarticulo = Convert.ToInt32(dridart["cued_idarticulo"]);
                if (!lstIdsArticulos.Contains(idarticulo))
                {
                    lstIdsArticulos.Add(idarticulo);
                }
            }
            return lstIdsArticulos;
        }

        /// <summary>
        /// Draws one comanda page from the shared fields. The account and waiter are loaded again
        /// on each page, so every copy reads current data. The page has a header block, delimiter
        /// lines, one or more lines per detail row, and footer lines. Layout uses a single yPos
        /// cursor that starts at 30 and moves down by each drawn font's height. Every text line is
        /// drawn at leftMargin 0, and horizontal placement comes only from PadLeft.
        /// </summary>
        private void pd_PrintPageComanda(object sender, PrintPageEventArgs ev)
        {
            claseRestCuentas claseRestCtasLoc = new claseRestCuentas(_idcuenta);
            claseEmpleadosLocal claseEmpLoc = new claseEmpleadosLocal(claseRestCtasLoc.IdMesero);
            Font printFont;
            float yPos = 30f, leftMargin = 0f;
            string fuente = string.Empty;
            float tamanioletra = 0;
            string unidadesletra = string.Empty, estilo = string.Empty;
            int margen = 0;
            int saltolinea = 0;
            string line = string.Empty;
            FontStyle fs = FontStyle.Regular;
            GraphicsUnit gutLetra = GraphicsUnit.Point;
            System.Drawing.Font fontCuenta = new System.Drawing.Font("Arial", 8, FontStyle.Regular, GraphicsUnit.Point);
            System.Drawing.Font fontDelimitador = new System.Drawing.Font("Arial", 9, FontStyle.Regular, GraphicsUnit.Point);
            RectangleF leyenda = new RectangleF();
            StringFormat drawFormatLeft = new StringFormat();
            drawFormatLeft.Alignment = StringAlignment.Near;
            drawFormatLeft.LineAlignment = StringAlignment.Center;
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;
            drawFormatCenter.LineAlignment = StringAlignment.Center;
            StringFormat drawFormatRigth = new StringFormat();
            drawFormatRigth.Alignment = StringAlignment.Far;
            drawFormatRigth.LineAlignment = StringAlignment.Center;

            // The Detalle settings are read once, before the row loop, and used for every item
            // line. saltolineaDetalle is the character count for wrapping single-line
            // descriptions; 0 or less turns wrapping off.
            string fuenteDetalle = ClassTicLoc.LeerFCLetra(_idsucursal, "Detalle");
            float tamanioDetalle = ClassTicLoc.LeerFCTamanio(_idsucursal, "Detalle");
            string unidadesDetalle = ClassTicLoc.LeerFCUnidades(_idsucursal, "Detalle");
            string estiloDetalle = ClassTicLoc.LeerFCEstilo(_idsucursal, "Detalle");
            int margenDetalle = ClassTicLoc.LeerFCMargen(_idsucursal, "Detalle");
            int saltolineaDetalle = ClassTicLoc.LeerFCSalto(_idsucursal, "Detalle");
            FontStyle fsDetalle = ClassAd.FontsStylev(estiloDetalle);
            GraphicsUnit gutDetalle = ClassAd.FontsUnitsv(unidadesDetalle);
            Font fontDetalle = new Font(fuenteDetalle, tamanioDetalle, fsDetalle, gutDetalle);

            string texto, area, observaciones, meser, personasmesa;
            DateTime fechapedido;
            DataTable dt;

            // The folio, table reference, people count and waiter text all come from the account
            // loaded above, not from the detail rows.
            texto = claseRestCtasLoc.Folio.ToString();
            fechapedido = claseRestCtasLoc.FechaInicio;
            area = "AREA " + claseRestCtasLoc.IdAreaRest.ToString();
            observaciones = claseRestCtasLoc.Referencia;
            meser = claseRestCtasLoc.IdMesero.ToString() + ", " + claseEmpLoc.NombreCorto;
            personasmesa = claseRestCtasLoc.Personas.ToString();
            // The printed date is cued_fecha of the first selected row, which replaces the
            // account's FechaInicio. This indexing needs _drComanda to hold at least one row.
            fechapedido = Convert.ToDateTime(_drComanda[0]["cued_fecha"]);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Comanda");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Comanda");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Comanda");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Comanda");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Comanda");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            // PadLeft pads with spaces up to a total width of margen. "COMANDA| 15" has 11
            // characters, so with margen 14 it gets 3 leading spaces. A margen at or below the
            // text length changes nothing, and a negative margen makes PadLeft throw
            // ArgumentOutOfRangeException.
            line = ("COMANDA| " + _foliocomanda.ToString()).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = "*************************".PadLeft(margen);
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += fontDelimitador.GetHeight(ev.Graphics);
            // A reprint adds a marker line and one more star line, so it is two lines taller than
            // a first print.
            if (_reimpresion)
            {
                line = "****** RE-IMPRESION ******".PadLeft(margen);
                ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
                yPos += fontDelimitador.GetHeight(ev.Graphics);

                line = "*************************".PadLeft(margen);
                ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
                yPos += fontDelimitador.GetHeight(ev.Graphics);
            }

            // Each header block works the same way. It reads the family, size, units, style and
            // margin stored for a named section of the branch, then builds the Font, draws the
            // padded text and moves down by that font's height. The section name passed is what
            // picks the settings.
            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Mesa");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Mesa");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Mesa");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Mesa");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Mesa");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("MESA | " + observaciones).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Personas");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Personas");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Personas");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Personas");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Personas");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("PERSONAS | " + personasmesa).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Area");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Area");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Area");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Area");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Area");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("AREA | " + area).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Mesero");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Mesero");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Mesero");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Mesero");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Mesero");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("MESERO | " + meser).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Cuenta");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Cuenta");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Cuenta");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Cuenta");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Cuenta");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("CUENTA | " + texto).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Fecha");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Fecha");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Fecha");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Fecha");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Fecha");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            // The "g" format is the current culture's short date with short time.
            line = ("FECHA | " + fechapedido.ToString("g")).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = "=========================".PadLeft(margen);
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            // Each row prints a three-character quantity column, a space, and its description.
            foreach (DataRow dr in _drComanda)
            {
                string cantidadart = "   ";
                // The quantity is parsed with the mexico format provider but written with the
                // current culture. A positive 2 becomes "  2". A value longer than three
                // characters, such as 12.5, is not cut and pushes its line right. Zero or negative
                // quantities leave the column blank.
                decimal cantact = Convert.ToDecimal(dr["cued_cantidad"], mexico);
                cantidadart = (cantact > 0) ? cantact.ToString().PadLeft(3) : "   ";

                char[] delimsa = { '\r' };
                string[] dart = dr["cued_descripcion"].ToString().Replace
                    ("ñ", "n").Replace("Ñ", "N").Split(delimsa, StringSplitOptions.RemoveEmptyEntries);

                // When a description already has line breaks, each piece is trimmed, which also
                // removes the '\n' left from CRLF, and gets its own line. Every piece repeats the
                // quantity, and character wrapping does not apply.
                if (dart.Length > 1)
                {
                    foreach (string desart in dart)
                    {
                        string descrip = desart.Trim();
                        line = cantidadart + " " + descrip;
                        ev.Graphics.DrawString(line, fontDetalle, Brushes.Black, leftMargin, yPos);
                        yPos += fontDetalle.GetHeight(ev.Graphics);
                    }
                }
                else
                {
                    string descrip = dr["cued_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N");

                    StringBuilder detalleLn = new StringBuilder();
                    // Wrapping puts a newline after every saltolineaDetalle characters. With 10
                    // and a 23-character text, breaks follow the 10th and 20th characters, giving
                    // pieces of 10, 10 and 3. AppendLine writes Environment.NewLine, so the split
                    // on '\r' leaves a '\n' that Trim removes.
                    if (saltolineaDetalle>0 && descrip.Length > saltolineaDetalle)
                    {
                        int cont = 1;
                        foreach (char caracter in descrip.ToCharArray())
                        {
                            detalleLn.Append(caracter.ToString());
                            if (cont == saltolineaDetalle)
                            {
                                cont = 1;
                                detalleLn.AppendLine();
                            }
                            else { cont++; }
                        }

                        dart = detalleLn.ToString().Split(delimsa, StringSplitOptions.RemoveEmptyEntries);
                        bool primerlinea = true;
                        foreach (string desart in dart)
                        {
                            string descripln = desart.Trim();
                            // Only the first wrapped piece shows the quantity; later pieces get
                            // three spaces so their text lines up under it.
                            cantidadart = primerlinea ? cantidadart : "   ";
                            line = cantidadart + " " + descripln;
                            ev.Graphics.DrawString(line, fontDetalle, Brushes.Black, leftMargin, yPos);
                            yPos += fontDetalle.GetHeight(ev.Graphics);
                            primerlinea = false;
                        }
                    }
                    else
                    {
                        // Descriptions at or under the wrap length, or any description when
                        // wrapping is off, print on one line.
                        line = cantidadart + " " + descrip;
                        ev.Graphics.DrawString(line, fontDetalle, Brushes.Black, leftMargin, yPos);
                        yPos += fontDetalle.GetHeight(ev.Graphics);
                    }
                }
            }
            // Adds a fixed 10-unit gap between the items and the footer.
            yPos += 10;

            // Footer rows come from the "pie" format, each with its own font settings. Each text
            // is centered in a 280-wide rectangle whose height comes from GetHeight() without a
            // Graphics. With no footer rows, the page ends after the items.
            dt = ClassTicLoc.LeerFormatoComanda(_idsucursal, "pie");
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    fuente = dr["for_letra"].ToString().Trim();
                    // float.Parse reads for_tamanio with the current culture.
                    tamanioletra = float.Parse(dr["for_tamanio"].ToString());
                    unidadesletra = dr["for_unidades"].ToString().Trim();
                    estilo = dr["for_estilo"].ToString().Trim();
                    margen = Convert.ToInt32(dr["for_margenizq"]);
                    saltolinea = Convert.ToInt32(dr["for_columnas"]);
                    fs = ClassAd.FontsStylev(estilo);
                    gutLetra = ClassAd.FontsUnitsv(unidadesletra);
                    printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
                    line = dr["for_texto"].ToString().Trim();
                    leyenda = new RectangleF(leftMargin, yPos, 280, printFont.GetHeight());
                    ev.Graphics.DrawString(line, printFont, Brushes.Black, leyenda, drawFormatCenter);
                    yPos += printFont.GetHeight(ev.Graphics);
                }
            }; 

            // The page is final, and anything drawn past the paper length is not carried onto
            // another page.
            ev.HasMorePages = false;
        }

        //COMBOS
        public bool ImprimirTicketComandaCombos(int idsucursal, long idcuenta, int foliocomanda, 
            DataTable dtdettemp, bool reimpresion)
        {
            // Shares the same fields as ImprimirTicketComanda. _nombrecombo and _drComanda are
            // also set before each Print, because pd_PrintPageComandaCombo reads them.
            _idsucursal = idsucursal;
            _idcuenta = idcuenta;
            _foliocomanda = foliocomanda;
            _dtDetTemp = dtdettemp;
            _reimpresion = reimpresion;

            ClassAb.WaitNoEvents(1000);
            // This parameterless instance is used only to run the LeerCuentaDetalleCombo queries
            // below.
            claseRestCuentas claseRestCtasLoc = new claseRestCuentas();
            claseAreasProduccionImpresorasLocal claseArProdImpLoc = new claseAreasProduccionImpresorasLocal();

            // Each combo row is handled on its own. The same combo article at two cued_posicion
            // values is queried and printed separately.
            foreach (DataRow drcombo in _dtDetTemp.Select("cued_combo = 1"))
            {
                int idarticulo = Convert.ToInt32(drcombo["cued_idarticulo"]);
                int posicion = Convert.ToInt32(drcombo["cued_posicion"]);
                claseArticulosTouchLocal claseArtLoc = new claseArticulosTouchLocal(idarticulo);
                _nombrecombo = claseArtLoc.NombreCorto;
                // The first query lists the combo's detail for this article and position. Only its
                // distinct cued_idareaproduccion values are kept, in first-seen order.
                DataTable dtAreas = claseRestCtasLoc.LeerCuentaDetalleCombo(_idsucursal, _idcuenta, _foliocomanda, idarticulo, posicion);
                List<int> lstAreas = new List<int>();
                foreach (DataRow dr in dtAreas.Rows)
                {
                    int idarea = Convert.ToInt32(dr["cued_idareaproduccion"]);
                    if (!lstAreas.Contains(idarea))
                    {
                        lstAreas.Add(idarea);
                    }

                }

                foreach (int idareaart in lstAreas)
                {
                    // The second query adds the area, and all of its rows become _drComanda for
                    // every copy in this area. The handler reads the first row's date, so this
                    // result needs at least one row.
                    DataTable dtAreasProd = claseRestCtasLoc.LeerCuentaDetalleCombo(_idsucursal, _idcuenta, _foliocomanda, idarticulo, posicion, idareaart);
                    _drComanda = dtAreasProd.Select();

                    foreach (DataRow dr1 in claseArProdImpLoc.ListaImpresoras(idareaart).Rows)
                    {
                        string impresora = dr1["arei_impresora"].ToString();
                        int copias = Convert.ToInt32(dr1["arei_copias"]);
                        string cortar = dr1["arei_cortar"].ToString();
                        // Copies, paper setup, cutting and the 3000 pause follow the same steps as
                        // the non-combo path.
                        for (int contcopias = 0; contcopias < copias; contcopias++)
                        {
                            using (System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument())
                            {
                                pd.PrinterSettings.PrinterName = impresora;
                                pd.DocumentName = "Versatil";
                                pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000);
                                pd.DefaultPageSettings.Margins.Bottom = 0;
                                pd.DefaultPageSettings.Margins.Top = 0;
                                pd.DefaultPageSettings.Margins.Left = 0;
                                pd.DefaultPageSettings.Margins.Right = 0;
                                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPageComandaCombo);
                                pd.Print();
                            }
                            CortarTicket(impresora, cortar);
                            ClassAb.WaitNoEvents(3000);
                        }
                    }
                }
            }
            // Returns true once every combo row and area has been processed.
            return true;

        }
        
        /// <summary>
        /// Draws one combo ticket. The header matches pd_PrintPageComanda, but the labels have
        /// leading spaces so the bars line up, and the delimiters are longer. Next come the combo
        /// name and the component rows, then a run of dots in place of a footer. yPos starts at 30
        /// and moves down by each font's height.
        /// </summary>
        private void pd_PrintPageComandaCombo(object sender, PrintPageEventArgs ev)
        {
            claseRestCuentas claseRestCtasLoc = new claseRestCuentas(_idcuenta);
            claseEmpleadosLocal claseEmpLoc = new claseEmpleadosLocal(claseRestCtasLoc.IdMesero);

            Font printFont;

            float yPos = 30f;
            float leftMargin = 0;

            string fuente = string.Empty;
            float tamanioletra = 0;
            string unidadesletra = string.Empty, estilo = string.Empty;
            int margen = 0;
            string line = string.Empty;
            FontStyle fs = FontStyle.Regular;
            GraphicsUnit gutLetra = GraphicsUnit.Point;

            System.Drawing.Font fontCuenta = new System.Drawing.Font("Arial", 8, FontStyle.Regular, GraphicsUnit.Point);
            System.Drawing.Font fontDelimitador = new System.Drawing.Font("Arial", 9, FontStyle.Regular, GraphicsUnit.Point);

            // The Detalle font is built once and used for every component line below.
            string fuenteDetalle = ClassTicLoc.LeerFCLetra(_idsucursal, "Detalle");
            float tamanioDetalle = ClassTicLoc.LeerFCTamanio(_idsucursal, "Detalle");
            string unidadesDetalle = ClassTicLoc.LeerFCUnidades(_idsucursal, "Detalle");
            string estiloDetalle = ClassTicLoc.LeerFCEstilo(_idsucursal, "Detalle");
            int margenDetalle = ClassTicLoc.LeerFCMargen(_idsucursal, "Detalle");
            FontStyle fsDetalle = ClassAd.FontsStylev(estiloDetalle);
            GraphicsUnit gutDetalle = ClassAd.FontsUnitsv(unidadesDetalle);
            Font fontDetalle = new Font(fuenteDetalle, tamanioDetalle, fsDetalle, gutDetalle);

            string texto, area, observaciones, meser, personasmesa;
            DateTime fechapedido;

            texto = claseRestCtasLoc.Folio.ToString();
            area = "AREA " + claseRestCtasLoc.IdAreaRest.ToString();
            observaciones = claseRestCtasLoc.Referencia;
            meser = claseRestCtasLoc.IdMesero.ToString() + ", " + claseEmpLoc.NombreCorto;
            personasmesa = claseRestCtasLoc.Personas.ToString();

            // The date is the first row's cued_fecha, which needs _drComanda to hold at least one
            // row.
            fechapedido = Convert.ToDateTime(_drComanda[0]["cued_fecha"]);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Comanda");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Comanda");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Comanda");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Comanda");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Comanda");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = (" COMANDA| " + _foliocomanda.ToString()).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = "****************************************".PadLeft(margen);
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += fontDelimitador.GetHeight(ev.Graphics);
            if (_reimpresion)
            {
                line = "***********  RE-IMPRESION  *************".PadLeft(margen);
                ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
                yPos += fontDelimitador.GetHeight(ev.Graphics);

                line = "****************************************".PadLeft(margen);
                ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
                yPos += fontDelimitador.GetHeight(ev.Graphics);
            }

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Mesa");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Mesa");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Mesa");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Mesa");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Mesa");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("    MESA | " + observaciones).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Personas");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Personas");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Personas");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Personas");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Personas");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("PERSONAS | " + personasmesa).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Area");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Area");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Area");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Area");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Area");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("    AREA | " + area).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Mesero");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Mesero");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Mesero");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Mesero");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Mesero");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("  MESERO | " + meser).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Cuenta");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Cuenta");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Cuenta");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Cuenta");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Cuenta");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("  CUENTA | " + texto).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            // The date line takes its font and margin from the Detalle section, not from Fecha.
            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Detalle");
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Detalle");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Detalle");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Detalle");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Detalle");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = ("   FECHA | " + fechapedido.ToString("g")).PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = "========================================".PadLeft(margen);
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);
            //PRODUCTO COMBO
            fuente = ClassTicLoc.LeerFCLetra(_idsucursal, "Fecha");
            // The combo name uses the Fecha section settings. Its text is _nombrecombo as set by
            // the combo loop just before this Print.
            tamanioletra = ClassTicLoc.LeerFCTamanio(_idsucursal, "Fecha");
            unidadesletra = ClassTicLoc.LeerFCUnidades(_idsucursal, "Fecha");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Fecha");
            margen = ClassTicLoc.LeerFCMargen(_idsucursal, "Fecha");
            fs = ClassAd.FontsStylev(estilo);
            gutLetra = ClassAd.FontsUnitsv(unidadesletra);
            printFont = new System.Drawing.Font(fuente, tamanioletra, fs, gutLetra);
            line = _nombrecombo.PadLeft(margen);
            ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);
            line = "========================================".PadLeft(margen);
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);


            foreach (DataRow dr in _drComanda)
            {
                string cantidadart = "   ";

                // Here cued_cantidad is converted with the current culture, not the mexico
                // provider. Quantities of zero or less leave the three blank spaces.
                decimal cantact = Convert.ToDecimal(dr["cued_cantidad"]);
                if (cantact > 0)
                {
                    cantidadart = cantact.ToString().PadLeft(3);
                }

                char[] delimsa = { '\r' };
                string[] dart = dr["cued_descripcion"].ToString().Replace
                    ("ñ", "n").Replace("Ñ", "N").Split(delimsa, StringSplitOptions.RemoveEmptyEntries);

                // The split on carriage returns is the same as in the non-combo handler. There is
                // no wrapping by character count, so a long single-line description is drawn as
                // one line.
                if (dart.Length > 1)
                {
                    foreach (string desart in dart)
                    {
                        string descrip = desart.Trim();
                        line = cantidadart + " " + descrip;
                        ev.Graphics.DrawString(line, fontDetalle, Brushes.Black, leftMargin, yPos);
                        yPos += fontDetalle.GetHeight(ev.Graphics);
                    }
                }
                else
                {
                    string descrip = dr["cued_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N");
                    line = cantidadart + " " + descrip;
                    ev.Graphics.DrawString(line, fontDetalle, Brushes.Black, leftMargin, yPos);
                    yPos += fontDetalle.GetHeight(ev.Graphics);
                }
            }
            // After a 60-unit gap, eight "." lines are drawn, each one printFont height lower,
            // where printFont is still the Fecha font. This extends the printed area below the
            // last item.
            yPos += 60;
            line = ".";
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = ".";
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = ".";
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = ".";
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = ".";
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = ".";
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = ".";
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            line = ".";
            ev.Graphics.DrawString(line, fontDelimitador, Brushes.Black, leftMargin, yPos);
            yPos += printFont.GetHeight(ev.Graphics);

            // The ticket is one page, and anything past the paper length is not printed.
            ev.HasMorePages = false;
        }

    }
}
