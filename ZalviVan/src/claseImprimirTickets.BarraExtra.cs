/*
 * Builds and prints order slips and two kinds of customer-order tickets, and prints invoice files.
 * ImprimirBarraExtraMaster reads a ticket and its detail, then prints one slip per production area
 * through a PrintDocument whose handler, pd_PrintPageBarraExtra, draws from state the Master
 * method stores in instance fields first. ImprimirBarraExtrazz takes a plain-text route instead:
 * it groups the detail by art_idareaproduccion and sends text through MandarImprimirGeneric. The
 * customer-order methods build 40-column text and print it on terminal printer T1 only for drivers
 * 1 and 5. The invoice methods send a file or a single dot to the configured invoice printer and
 * then cut.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace ZalviVan
{
    public partial class claseImprimirTickets
    {
        #region Barra Extra
        /// <summary>
        /// When nube is true, reads the header and the detail from claseTicketsa, and otherwise
        /// from ClassTicLoc. It builds one text slip per production area found in the detail. Each
        /// slip is sent to every printer that ListaImpresoras lists for that area, once per copy,
        /// with a cut after each copy. Only the first header row is used.
        /// </summary>
        public void ImprimirBarraExtrazz(int idsucursal, int idterminal, int idticket, bool nube, bool reimpresion, string tipocomensal, bool imprimircomentarios)
        {
            claseTicketsa ClassT = new claseTicketsa();
            claseAreasProduccionImpresorasLocal ClassAPi = new claseAreasProduccionImpresorasLocal();
            claseSucursalesTerminalesLocal ClassST = new claseSucursalesTerminalesLocal(idterminal);

            DataTable dt = new DataTable();
            DataTable dtDetalle = new DataTable();

            if (nube)
            {
                dt = ClassT.LeerTicketSingle(idsucursal, idterminal, idticket);
                dtDetalle = ClassT.LeerTicketDetBarras(idsucursal, idterminal, idticket);
            }
            else
            {
                dt = ClassTicLoc.LeerTicketSingle(idticket);
                dtDetalle = ClassTicLoc.LeerTicketDetBarras(idticket);
            }

            // If ClassAb.DatatableWhithRows rejects the header or the detail table, the method
            // returns before any text is built or sent.
            if (!ClassAb.DatatableWhithRows(dt, dtDetalle))
                return;

            // Caja joins the terminal number and letter, and Folio appends the ticket id with
            // group separators. For example, Numero 1, Letra "A" and idticket 1234 give "1A 1,234"
            // in a culture that groups with commas.
            string Caja = ClassST.Numero.ToString() + ClassST.Letra;
            string Folio = Caja + " " + idticket.ToString("###,##0");
            string Usuario = dt.Rows[0]["tic_usuario"].ToString();
            string Fecha = Convert.ToDateTime(dt.Rows[0]["tic_fecha"]).ToString("g");
            int IdCliente = Convert.ToInt32(dt.Rows[0]["tic_idcliente"]);
            string Cliente = dt.Rows[0]["tic_cliente"].ToString();
            int CuentaTemporal = Convert.ToInt32(dt.Rows[0]["tic_cuentatemporal"]);
            // When imprimircomentarios is false, Comentarios is empty and the comments block
            // further down is skipped.
            string Comentarios = imprimircomentarios ? dt.Rows[0]["tic_comentarios"].ToString() : string.Empty;

            //Por cada articuo ordena por rows tendremos la cantidad de articulos
            DataRow[] drDetalle = dtDetalle.Select();
            //Lista de areas produccion art_idareaproduccion
            List<int> ListaAreasProduccion = new List<int>();
            // Collects the distinct area ids in first-seen order. For example, rows with areas 3,
            // 5, 3 give [3, 5], so two slips are printed, each one holding only the rows of its
            // own area.
            foreach (DataRow dte in drDetalle)
            {
                int idareaproduccion = Convert.ToInt32(dte["art_idareaproduccion"]);
                if (!ListaAreasProduccion.Contains(idareaproduccion))
                {
                    ListaAreasProduccion.Add(idareaproduccion);
                }
            }

            //Buscamos por cada area y mandamos imprimir
            foreach (int id in ListaAreasProduccion)
            {
                // id is an int, so the filter is a plain numeric equality, such as
                // "art_idareaproduccion = 5".
                DataRow[] drAreaProduccion = dtDetalle.Select("art_idareaproduccion = " + id.ToString());

                string salto = Environment.NewLine;
                // Every slip starts with five blank lines before the optional account block.
                string ticket = salto + salto + salto + salto + salto;

                // The account block appears only for a positive tic_cuentatemporal, and it uses
                // the same Caja prefix and number format as Folio.
                if (CuentaTemporal > 0)
                {
                    string cuentaTemporal = Caja + " " + CuentaTemporal.ToString("###,##0");
                    ticket += "****************************************" + salto;
                    ticket += "CUENTA: " + cuentaTemporal + salto;
                    ticket += "****************************************" + salto + salto;
                }

                if (reimpresion)
                {
                    ticket += "============  RE-IMPRESION  ============" + salto;
                    ticket += "========================================" + salto;
                }

                ticket += "FOLIO  : " + Folio + salto;
                ticket += "CAJERO : " + Usuario + salto;
                ticket += "FECHA  : " + Fecha + salto;
                // Client id 1 is printed on the same line as the label, while any other client
                // goes on the line below "CLIENTE:".
                if (IdCliente == 1)
                {
                    ticket += "CLIENTE: " + IdCliente.ToString() + " | " + Cliente + salto;
                }
                else
                {
                    ticket += "CLIENTE: " + salto;
                    ticket += IdCliente.ToString() + " | " + Cliente + salto;
                }
                ticket += "========================================" + salto;

                #region Tipo Pedido
                // Only "comedor", "llevar" and "domicilio" add an order-type line. Any other
                // value, including an empty one, adds nothing and no separator.
                switch (tipocomensal)
                {
                    case "comedor":
                        ticket += "...COMER AQUI" + salto;
                        ticket += "========================================" + salto;
                        break;
                    case "llevar":
                        ticket += "...PARA LLEVAR" + salto;
                        ticket += "========================================" + salto;
                        break;
                    case "domicilio":
                        ticket += "...A DOMICILIO" + salto;
                        ticket += "========================================" + salto;
                        break;
                }
                #endregion

                foreach (DataRow dr in drAreaProduccion)
                {
                    // Seven spaces stand in for the quantity when it is zero or negative, so the
                    // descriptions stay aligned with the rows that have a quantity.
                    string cantidad = "       ";

                    decimal cant = Convert.ToDecimal(dr["det_cantidad"]);
                    if (cant > 0)
                    {
                        // "###.###" has no mandatory digits, so 2.500 prints as "2.5" and 0.5
                        // prints as ".5". The result is then padded on the right to seven
                        // characters.
                        cantidad = cant.ToString("###.###").PadRight(7);
                    }
                    string descripcion = dr["det_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N");
                    ticket += cantidad + " " + descripcion + salto;
                }

                // The comments are appended as stored, with no newline after them, so the first
                // "." line directly follows their last character.
                if (Comentarios.Length > 0)
                {
                    ticket += salto + salto;
                    ticket += "***********  COMENTARIOS  *************" + salto;
                    ticket += Comentarios;
                }


                ticket += "." + salto;
                ticket += "." + salto;
                ticket += "." + salto;
                ticket += "." + salto;
                ticket += salto + salto + salto + salto;

                //Imprimir el Ticket-comanda
                var dtImpresoras = ClassAPi.ListaImpresoras(id);
                // Each printer row carries its own copy count and cut setting. A copy count of
                // zero or less skips that printer.
                foreach (DataRow dr in dtImpresoras.Rows)
                {
                    string impresora = dr["arei_impresora"].ToString();
                    int copias = Convert.ToInt32(dr["arei_copias"]);
                    string cortar = dr["arei_cortar"].ToString();

                    //cilco for para imprimir las coipias indicadas
                    for (int i = 0; i < copias; i++)
                    {
                        MandarImprimirGeneric(impresora, ticket);
                        CortarTicket(impresora, cortar);
                    }
                }
            }
        }

        /// <summary>
        /// Prints through GDI rather than as raw text. Before any page is printed, every parameter
        /// and every header value is copied into instance fields, because pd_PrintPageBarraExtra
        /// reads only those fields. Overlapping calls on the same instance would therefore
        /// overwrite each other's data.
        /// </summary>
        public void ImprimirBarraExtraMaster(int idsucursal, int idterminal, int idticket, bool nube, bool reimpresion, string tipocomensal, bool imprimircomentarios)
        {
            _idsucursal = idsucursal;
            _idterminal = idterminal;
            _idticket = idticket;
            _nube = nube;
            _reimpresion = reimpresion;
            _tipocomensal = tipocomensal;
            _imprimircomentarios = imprimircomentarios;

            claseTicketsa ClassT = new claseTicketsa();
            claseAreasProduccionImpresorasLocal ClassAPi = new claseAreasProduccionImpresorasLocal();
            claseSucursalesTerminalesLocal ClassST = new claseSucursalesTerminalesLocal(idterminal);

            DataTable dt = new DataTable();
            DataTable dtDetalle = new DataTable();

            if (nube)
            {
                dt = ClassT.LeerTicketSingle(idsucursal, idterminal, idticket);
                dtDetalle = ClassT.LeerTicketDetBarras(idsucursal, idterminal, idticket);
            }
            else
            {
                dt = ClassTicLoc.LeerTicketSingle(idticket);
                dtDetalle = ClassTicLoc.LeerTicketDetBarras(idticket);
            }

            // The same row check as in ImprimirBarraExtrazz. It returns before the header fields
            // are set, so those fields keep the values of the previous call.
            if (!ClassAb.DatatableWhithRows(dt, dtDetalle))
                return;


            _caja = ClassST.Numero.ToString() + ClassST.Letra;
            _folioticket = _caja + " " + idticket.ToString("###,##0");
            _usuario = dt.Rows[0]["tic_usuario"].ToString();
            _fecha = Convert.ToDateTime(dt.Rows[0]["tic_fecha"]).ToString("g");
            _idcliente = Convert.ToInt32(dt.Rows[0]["tic_idcliente"]);
            _cliente = dt.Rows[0]["tic_cliente"].ToString();
            _cuentatemporal = Convert.ToInt32(dt.Rows[0]["tic_cuentatemporal"]);
            _comentarios = imprimircomentarios ? dt.Rows[0]["tic_comentarios"].ToString() : string.Empty;

            //Optenemos las areas de produccion
            var dtAreas = ClassAreasProdLoc.ListaAreas();
            // Areas come from the local area list, not from the detail rows. If no areas are
            // returned, nothing is printed.
            if (!ClassAb.DatatableWhithRows(dtAreas))
                return;

            //Lista de articulos diferentes
            List<int> lstArtsDiferentes = ListaArtsDiferentes(dtDetalle);

            //Por Cada area de produccion me fijo si todos se pueden imprimir com eso
            foreach (DataRow drArea in dtAreas.Rows)
            {
                // An area's articles are those for which ClassArtsAreasProd.LeerAreas(area,
                // article) returns rows. An article linked to several areas is therefore printed
                // on the slip of each of those areas. The lookup runs once per area and per
                // distinct article.
                int idarea = Convert.ToInt32(drArea["are_id"]);

                //lista de articulsos q te encuentras en esta area
                List<int> lstArtsProduccion = new List<int>();

                //Por cada articulo diferente pero buscando que no haya en esa area
                foreach (int idarticulo in lstArtsDiferentes)
                {
                    var dtArtsProd = ClassArtsAreasProd.LeerAreas(idarea, idarticulo, ClassAb.Clocal);
                    if (ClassAb.DatatableWhithRows(dtArtsProd))
                    {
                        lstArtsProduccion.Add(idarticulo);
                    }
                }

                // Areas that match none of the ticket's articles print nothing at all, not even a
                // header.
                if (lstArtsProduccion.Count > 0)
                {
                    string arts = string.Empty;

                    #region Generar los arts quew si coiciden con el area
                    foreach (int id in lstArtsProduccion)
                    {
                        arts += "," + id.ToString();
                    }

                    // Drops the leading comma. The Count > 0 check above guarantees that arts is
                    // not empty here. For example, ids 5 and 12 build ",5,12", which becomes the
                    // filter "det_idarticulo IN(5,12)".
                    arts = arts.Substring(1);
                    #endregion

                    // _drComanda must be assigned before pd.Print(), because the print handler
                    // draws exactly these rows. It is reassigned for every area.
                    _drComanda = dtDetalle.Select("det_idarticulo IN(" + arts + ")");

                    #region Mandamos imprimir segun el area
                    var dtImpresoras = ClassAPi.ListaImpresoras(idarea);
                    foreach (DataRow dr in dtImpresoras.Rows)
                    {
                        string impresora = dr["arei_impresora"].ToString();
                        int copias = Convert.ToInt32(dr["arei_copias"]);
                        string cortar = dr["arei_cortar"].ToString();

                        //cilco for para imprimir las coipias indicadas
                        for (int i = 0; i < copias; i++)
                        {
                            // Any exception during a copy, whether in printing, cutting or
                            // waiting, is discarded, and the loop continues with the next copy and
                            // the next printer.
                            try
                            {
                                using (PrintDocument pd = new PrintDocument())
                                {
                                    pd.PrinterSettings.PrinterName = impresora;
                                    pd.DocumentName = "Versatil";
                                    // PaperSize is given in hundredths of an inch, so the page is
                                    // 3.14 inches wide and 80 inches tall. The handler sets
                                    // HasMorePages to false, so the whole slip has to fit on this
                                    // one page.
                                    pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("MyPaper", 314, 8000);
                                    pd.DefaultPageSettings.Margins.Bottom = 0;
                                    pd.DefaultPageSettings.Margins.Top = 0;
                                    pd.DefaultPageSettings.Margins.Left = 0;
                                    pd.DefaultPageSettings.Margins.Right = 0;

                                    // The handler is attached to a fresh PrintDocument each time,
                                    // so it runs once per copy.
                                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPageBarraExtra);
                                    pd.Print();
                                }
                                // The cut is sent only after the using block has disposed the
                                // document, that is, after pd.Print() has returned.
                                CortarTicket(impresora, cortar);
                                ClassAb.WaitNoEvents(3000);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    #endregion

                }
            }
        }

        /// <summary>
        /// Returns the distinct det_idarticulo values in first-seen order. For example, rows 7, 7,
        /// 9 give [7, 9]. An empty table gives an empty list.
        /// </summary>
        List<int> ListaArtsDiferentes(DataTable dt)
        {
            List<int> lstArticulos = new List<int>();
            foreach (DataRow dr in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                if (!lstArticulos.Contains(idarticulo))
                {
                    lstArticulos.Add(idarticulo);
                }
            }

            return lstArticulos;
        }

        /// <summary>
        /// Draws one slip top to bottom. It keeps a running y offset that grows by each drawn
        /// line's height. Every text box starts at x = 0 and is 280 units wide, and alignment comes
        /// from the a, b and c formats. Each section's font is read from ClassTicLoc using
        /// _idsucursal and a section name, and the content comes from the fields set by
        /// ImprimirBarraExtraMaster.
        /// </summary>
        private void pd_PrintPageBarraExtra(object sender, PrintPageEventArgs ev)
        {
            //Start
            float leftMargin = 0;
            float y = 0;

            string fontName = string.Empty;
            float fontSize = 0;
            string fontUnits = string.Empty;
            string extra = string.Empty;
            int columnwith = 0;
            string concat = string.Empty;

            FontStyle fontStyle = FontStyle.Regular;
            GraphicsUnit gu = GraphicsUnit.Point;
            System.Drawing.Font f = new System.Drawing.Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);

            //Asteriscos
            string letra = "Etiquetas";
            float tama = 10;
            string unit = "Point";
            string estilo = "Regular";

            // The fixed "Etiquetas" 10-point font (fl) is used for every separator line and for
            // the comments heading. The section fonts apply only to the text lines.
            FontStyle fs = ClassAd.FontsStylev(estilo);
            GraphicsUnit g = ClassAd.FontsUnitsv(unit);

            System.Drawing.Font fl = new System.Drawing.Font(letra, tama, fs, g);
            //////FIN ASTERISCOS

            //Detalle
            string detletra = ClassTicLoc.LeerFCLetra(_idsucursal, "Detalle");
            float dettama = ClassTicLoc.LeerFCTamanio(_idsucursal, "Detalle");
            string detunit = ClassTicLoc.LeerFCUnidades(_idsucursal, "Detalle");
            string detestilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Detalle");
            int detmargen = ClassTicLoc.LeerFCMargen(_idsucursal, "Detalle");
            int dtecolumnas = ClassTicLoc.LeerFCColumnas(_idsucursal, "Detalle");
            int dtesalto = ClassTicLoc.LeerFCSalto(_idsucursal, "Detalle");

            FontStyle dtefs = ClassAd.FontsStylev(detestilo);
            GraphicsUnit dteg = ClassAd.FontsUnitsv(detunit);

            System.Drawing.Font dtef = new System.Drawing.Font(detletra, dettama, dtefs, dteg);
            //////FIN Detalle

            //Formatos rectangulos de los textos
            RectangleF box = new RectangleF();

            // a aligns text left (Near), b centers it, and c aligns it right (Far). All three
            // center the text vertically in its box.
            StringFormat a = new StringFormat();
            a.Alignment = StringAlignment.Near;
            a.LineAlignment = StringAlignment.Center;

            //Format for Center Alignment
            StringFormat b = new StringFormat();
            b.Alignment = StringAlignment.Center;
            b.LineAlignment = StringAlignment.Center;

            StringFormat c = new StringFormat();
            c.Alignment = StringAlignment.Far;
            c.LineAlignment = StringAlignment.Center;

            //Imprimir cuenta si Existe
            if (_cuentatemporal > 0)
            {
                y += 5;
                extra = "****************************************";
                box = new RectangleF(leftMargin, y, 280, fl.GetHeight());
                ev.Graphics.DrawString(extra, fl, Brushes.Black, box, b);
                y += fl.GetHeight(ev.Graphics);

                letra = ClassTicLoc.LeerFCLetra(_idsucursal, "Cuenta");
                tama = ClassTicLoc.LeerFCTamanio(_idsucursal, "Cuenta");
                unit = ClassTicLoc.LeerFCUnidades(_idsucursal, "Cuenta");
                estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Cuenta");
                columnwith = ClassTicLoc.LeerFCMargen(_idsucursal, "Cuenta");

                fs = ClassAd.FontsStylev(estilo);
                g = ClassAd.FontsUnitsv(unit);

                f = new System.Drawing.Font(letra, tama, fs, g);
                string cuenta = _caja + " " + _cuentatemporal.ToString("###,##0");
                extra = "CUENTA: " + cuenta;
                box = new RectangleF(leftMargin, y, 280, f.GetHeight());
                ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
                y += f.GetHeight(ev.Graphics);

                extra = "****************************************";
                box = new RectangleF(leftMargin, y, 280, fl.GetHeight());
                ev.Graphics.DrawString(extra, fl, Brushes.Black, box, b);
                y += fl.GetHeight(ev.Graphics);
            }

            y += 5;
            extra = "__________________________________________________";
            box = new RectangleF(leftMargin, y, 280, fl.GetHeight());
            ev.Graphics.DrawString(extra, fl, Brushes.Black, box, b);
            y += fl.GetHeight(ev.Graphics);

            //folio
            letra = ClassTicLoc.LeerFCLetra(_idsucursal, "Folio");
            tama = ClassTicLoc.LeerFCTamanio(_idsucursal, "Folio");
            unit = ClassTicLoc.LeerFCUnidades(_idsucursal, "Folio");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Folio");
            columnwith = ClassTicLoc.LeerFCMargen(_idsucursal, "Folio");

            fs = ClassAd.FontsStylev(estilo);
            g = ClassAd.FontsUnitsv(unit);

            f = new System.Drawing.Font(letra, tama, fs, g);
            extra = "FOLIO: " + _folioticket;
            box = new RectangleF(leftMargin, y, 280, f.GetHeight());
            ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
            y += f.GetHeight(ev.Graphics);

            //cajero
            letra = ClassTicLoc.LeerFCLetra(_idsucursal, "Cajero");
            tama = ClassTicLoc.LeerFCTamanio(_idsucursal, "Cajero");
            unit = ClassTicLoc.LeerFCUnidades(_idsucursal, "Cajero");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Cajero");
            columnwith = ClassTicLoc.LeerFCMargen(_idsucursal, "Cajero");

            fs = ClassAd.FontsStylev(estilo);
            g = ClassAd.FontsUnitsv(unit);

            f = new System.Drawing.Font(letra, tama, fs, g);
            extra = "CAJERO: " + _usuario;
            box = new RectangleF(leftMargin, y, 280, f.GetHeight());
            ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
            y += f.GetHeight(ev.Graphics);

            //fecha
            letra = ClassTicLoc.LeerFCLetra(_idsucursal, "Fecha");
            tama = ClassTicLoc.LeerFCTamanio(_idsucursal, "Fecha");
            unit = ClassTicLoc.LeerFCUnidades(_idsucursal, "Fecha");
            estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Fecha");
            columnwith = ClassTicLoc.LeerFCMargen(_idsucursal, "Fecha");

            fs = ClassAd.FontsStylev(estilo);
            g = ClassAd.FontsUnitsv(unit);

            f = new System.Drawing.Font(letra, tama, fs, g);
            extra = "FECHA: " + _fecha;
            box = new RectangleF(leftMargin, y, 280, f.GetHeight());
            ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
            y += f.GetHeight(ev.Graphics);

            //cliente
            if (ClassAmbVenLoc.ImprimirCliente)
            {
                y += 5;
                letra = ClassTicLoc.LeerFCLetra(_idsucursal, "Cliente");
                tama = ClassTicLoc.LeerFCTamanio(_idsucursal, "Cliente");
                unit = ClassTicLoc.LeerFCUnidades(_idsucursal, "Cliente");
                estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Cliente");
                columnwith = ClassTicLoc.LeerFCMargen(_idsucursal, "Cliente");

                fs = ClassAd.FontsStylev(estilo);
                g = ClassAd.FontsUnitsv(unit);

                f = new System.Drawing.Font(letra, tama, fs, g);
                string txtcliente = string.Empty;
                // As in the text slip, client 1 takes one line and other clients take a label line
                // followed by an "id | name" line.
                if (_idcliente == 1) //Publico en General
                {
                    txtcliente = "CLIENTE: " + _idcliente.ToString() + " | " + _cliente;
                    extra = txtcliente;
                    box = new RectangleF(leftMargin, y, 280, f.GetHeight());
                    ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
                    y += f.GetHeight(ev.Graphics);
                }
                else
                {
                    txtcliente += "CLIENTE: ";
                    extra = txtcliente;
                    box = new RectangleF(leftMargin, y, 280, f.GetHeight());
                    ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
                    y += f.GetHeight(ev.Graphics);

                    txtcliente = _idcliente.ToString() + " | " + _cliente;
                    extra = txtcliente;
                    box = new RectangleF(leftMargin, y, 280, f.GetHeight());
                    ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
                    y += f.GetHeight(ev.Graphics);
                }
            }

            extra = "__________________________________________________";
            box = new RectangleF(leftMargin, y, 280, fl.GetHeight());
            ev.Graphics.DrawString(extra, fl, Brushes.Black, box, a);
            y += fl.GetHeight(ev.Graphics);

            #region Metodo Preparacion Pedido
            // Any non-blank _tipocomensal draws this block. A value other than the three matched
            // below draws an empty line, still followed by a separator.
            if (_tipocomensal.Trim().Length > 0)
            {
                string TipoPedidoTxt = string.Empty;
                #region Tipo Pedido
                // The values matched here are "paracomedor", "parallevar" and "paradomicilio".
                switch (_tipocomensal)
                {
                    case "paracomedor":
                        TipoPedidoTxt = "...COMER AQUI";
                        break;
                    case "parallevar":
                        TipoPedidoTxt = "...PARA LLEVAR";
                        break;
                    case "paradomicilio":
                        TipoPedidoTxt = "...A DOMICILIO";
                        break;
                }
                #endregion

                letra = ClassTicLoc.LeerFCLetra(_idsucursal, "Preparacion");
                tama = ClassTicLoc.LeerFCTamanio(_idsucursal, "Preparacion");
                unit = ClassTicLoc.LeerFCUnidades(_idsucursal, "Preparacion");
                estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Preparacion");
                columnwith = ClassTicLoc.LeerFCMargen(_idsucursal, "Preparacion");

                fs = ClassAd.FontsStylev(estilo);
                g = ClassAd.FontsUnitsv(unit);

                f = new System.Drawing.Font(letra, tama, fs, g);
                extra = TipoPedidoTxt;
                box = new RectangleF(leftMargin, y, 280, f.GetHeight());
                ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
                y += f.GetHeight(ev.Graphics);


                extra = "__________________________________________________";
                box = new RectangleF(leftMargin, y, 280, fl.GetHeight());
                ev.Graphics.DrawString(extra, fl, Brushes.Black, box, a);
                y += fl.GetHeight(ev.Graphics);
            }
            #endregion

            y += 5;
            foreach (DataRow dr in _drComanda)
            {
                // The quantity is converted with the mexico format provider, so string values are
                // parsed by that culture's rules.
                decimal cantidad = Convert.ToDecimal(dr["det_cantidad"], mexico);
                string descripcion = dr["det_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N");
                // A positive quantity is right-aligned to three characters, so 2 becomes "  2".
                // Zero or a negative quantity gives three spaces.
                string cant = cantidad > 0 ? cantidad.ToString().PadLeft(3) : "   ";

                // A description that already contains line breaks is split on '\r'. Each piece is
                // trimmed, so a '\n' left over from "\r\n" disappears, and each piece is drawn
                // prefixed with the same quantity.
                string[] st = descripcion.Split(new Char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (st.Length > 1)
                {
                    foreach (string txt in st)
                    {
                        string linea = txt.Trim();
                        extra = cant + " " + linea;
                        ev.Graphics.DrawString(extra, dtef, Brushes.Black, new PointF(leftMargin, y));
                        y += dtef.GetHeight(ev.Graphics);
                    }
                }
                else
                {
                    var b2 = new StringBuilder();
                    // A single-line description longer than dtesalto is cut every dtesalto
                    // characters with AppendLine, and then split again on '\r'. For example,
                    // dtesalto 10 and a 25-character description give lines of 10, 10 and 5
                    // characters. When dtesalto is zero or less, no chunking happens.
                    if (dtesalto > 0 && descripcion.Length > dtesalto)
                    {
                        int n = 1;
                        foreach (char ch in descripcion.ToCharArray())
                        {
                            b2.Append(ch.ToString());
                            if (n == dtesalto)
                            {
                                n = 1;
                                b2.AppendLine();
                            }
                            else
                                n++;
                        }
                        st = b2.ToString().Split(new Char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                        bool primera = true;
                        foreach (string txt in st)
                        {
                            string linea = txt.Trim();
                            // Only the first chunk carries the quantity. Once primera is false,
                            // cant becomes three spaces for every later chunk.
                            cant = primera ? cant : "   ";
                            extra = cant + " " + linea;
                            ev.Graphics.DrawString(extra, dtef, Brushes.Black, new PointF(leftMargin, y));
                            y += dtef.GetHeight(ev.Graphics);

                            primera = false;
                        }
                    }
                    else
                    {
                        extra = cant + " " + descripcion;
                        ev.Graphics.DrawString(extra, dtef, Brushes.Black, new PointF(leftMargin, y));
                        y += dtef.GetHeight(ev.Graphics);
                    }
                }
            }

            // The closing dashed line of the detail is right-aligned with format c.
            extra = "--------------------------------------------------";
            box = new RectangleF(leftMargin, y, 280, fl.GetHeight());
            ev.Graphics.DrawString(extra, fl, Brushes.Black, box, c);
            y += fl.GetHeight(ev.Graphics);

            #region Comentarios
            // Comments appear only when _comentarios has non-blank text. When imprimircomentarios
            // was false it is empty, so the block is skipped.
            if (_comentarios.Trim().Length > 0)
            {
                y += 10;
                letra = ClassTicLoc.LeerFCLetra(_idsucursal, "Comentarios");
                tama = ClassTicLoc.LeerFCTamanio(_idsucursal, "Comentarios");
                unit = ClassTicLoc.LeerFCUnidades(_idsucursal, "Comentarios");
                estilo = ClassTicLoc.LeerFCEstilo(_idsucursal, "Comentarios");
                columnwith = ClassTicLoc.LeerFCMargen(_idsucursal, "Comentarios");

                fs = ClassAd.FontsStylev(estilo);
                g = ClassAd.FontsUnitsv(unit);

                f = new System.Drawing.Font(letra, tama, fs, g);

                extra = "COMENTARIOS";
                // The heading and its dashed line use fl and are centered. Only the comment body
                // uses the "Comentarios" font f.
                box = new RectangleF(leftMargin, y, 280, fl.GetHeight());
                ev.Graphics.DrawString(extra, fl, Brushes.Black, box, b);
                y += fl.GetHeight(ev.Graphics);

                extra = "--------------------------------------------------";
                box = new RectangleF(leftMargin, y, 280, fl.GetHeight());
                ev.Graphics.DrawString(extra, fl, Brushes.Black, box, b);
                y += fl.GetHeight(ev.Graphics);

                string txtcomentarios = _comentarios;
                fontSize = 30;
                // fontSize is reused here as a chunk length of 30 characters. A 75-character
                // comment prints as 30, 30 and 15 characters, and the final part is drawn by the
                // check below the loop.
                while (txtcomentarios.Length > fontSize)
                {
                    extra = txtcomentarios.Substring(0, Convert.ToInt32(fontSize));
                    box = new RectangleF(leftMargin, y, 280, f.GetHeight());
                    ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
                    y += f.GetHeight(ev.Graphics);

                    txtcomentarios = txtcomentarios.Substring(Convert.ToInt32(fontSize));
                }

                if (txtcomentarios.Length > 0)
                {
                    extra = txtcomentarios;
                    box = new RectangleF(leftMargin, y, 280, f.GetHeight());
                    ev.Graphics.DrawString(extra, f, Brushes.Black, box, a);
                    y += f.GetHeight(ev.Graphics);
                }
            }
            #endregion

            y += 5;

            #region Formato PIE
            // Each footer row supplies its own text and font, and is drawn centered in order. When
            // ClassAb.DatatableWhithRows rejects the table, no footer is drawn.
            var dtimp1 = ClassTicLoc.LeerFormatoComanda(_idsucursal, "pie");
            if (ClassAb.DatatableWhithRows(dtimp1))
            {
                foreach (DataRow dr in dtimp1.Rows)
                {
                    letra = dr["for_letra"].ToString().Trim();
                    tama = float.Parse(dr["for_tamanio"].ToString());
                    unit = dr["for_unidades"].ToString().Trim();
                    estilo = dr["for_estilo"].ToString().Trim();
                    int margen = Convert.ToInt32(dr["for_margenizq"]);
                    columnwith = Convert.ToInt32(dr["for_columnas"]);

                    fs = ClassAd.FontsStylev(estilo);
                    g = ClassAd.FontsUnitsv(unit);

                    f = new System.Drawing.Font(letra, tama, fs, g);

                    extra = dr["for_texto"].ToString().Trim();
                    box = new RectangleF(leftMargin, y, 280, f.GetHeight());
                    ev.Graphics.DrawString(extra, f, Brushes.Black, box, b);
                    y += f.GetHeight(ev.Graphics);
                }
            }
            #endregion

            // Always a single page. Anything drawn below the 8000-unit paper height does not
            // appear.
            ev.HasMorePages = false;
        }
        #endregion

        #region Imprimir Tickets Facturas
        /// <summary>
        /// Prints the file at pdfruta on the invoice printer only when that printer name is not
        /// blank. It returns true in both cases.
        /// </summary>
        public bool ImprimirTicketFactura(int idsucursal, string pdfruta)
        {
            ClassImpreLoc = new claseSucursalesImpresorasLocal(idsucursal);
            if (ClassImpreLoc.ImpresoraFacturas.Trim().Length > 0)
            {

                ClassA.ImprimirFile80mm(ClassImpreLoc.ImpresoraFacturas, ClassImpreLoc.CortarFacturas, 1, pdfruta);
            }

            return true;
        }

        /// <summary>
        /// Sends a single "." to the invoice printer and then cuts it, only when a printer name is
        /// configured. It always returns true.
        /// </summary>
        public bool ImprimirTicketFacturaCortar(int idsucursal)
        {
            ClassImpreLoc = new claseSucursalesImpresorasLocal(idsucursal);
            if (ClassImpreLoc.ImpresoraFacturas.Trim().Length > 0)
            {
                MandarImprimirGeneric(ClassImpreLoc.ImpresoraFacturas, ".");
                CortarTicket(ClassImpreLoc.ImpresoraFacturas, ClassImpreLoc.CortarFacturas);
            }

            return true;
        }
        #endregion

        #region Tickets de Pedidos Cliente Basico
        /// <summary>
        /// Builds a 40-column text ticket for one customer order: a configured header, folio,
        /// delivery date, client, optional observations, the article lines, and a right-aligned
        /// total. The ticket is printed on terminal printer T1 only for drivers 1 and 5.
        /// </summary>
        public void ImprimirPedidoCteBasico(int idpedido, int idsucursal)
        {
            var ClassP = new clasePedidosCteBasico(idpedido, idsucursal);

            // The printer and the header come from the branch given by claseMireDor(1), not from
            // the idsucursal argument. That argument is only used to read the order and its
            // articles.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);

            #region Encabezado del PEDIDO
            var dtDetalle = ClassP.LeerDetallePedido(idpedido, idsucursal);

            string salto = Environment.NewLine;
            string fechaEntrega = ClassP.FechaEntrega.ToShortDateString();
            string folioPedido = idpedido.ToString("###,##0");
            // The total is padded to 12 characters. A total of 1234.5 formats as "1,234.50" in a
            // culture with comma grouping, with four spaces in front.
            string total = ClassP.Total.ToString("###,##0.00").PadLeft(12);

            string ticket = Class80mm.EncabezadoPieGenerico(ClassO.IdSucursal, "encabezado") + salto + salto;
            ticket += "****************************************" + salto;
            ticket += "           PEDIDO DE CLIENTE" + salto;
            ticket += "****************************************" + salto + salto;
            ticket += "  FOLIO: " + folioPedido + salto;
            ticket += "  FECHA: " + fechaEntrega + salto;
            if (ClassP.IdCliente == 1)
            {
                ticket += "CLIENTE: " + ClassP.IdCliente + " | " + ClassP.Cliente + salto;
            }
            else
            {
                ticket += "CLIENTE: " + salto;
                ticket += ClassP.IdCliente + " | " + ClassP.Cliente + salto;
            }
            if (ClassP.Observaciones.Length > 0)
            {
                ticket += "----------------------------------------" + salto;
                ticket += ClassP.Observaciones + salto;
            }
            ticket += "----------------------------------------" + salto;

            var lstPedido = ListaArtPedidoCteBasico(idsucursal, dtDetalle);
            foreach (string s in lstPedido)
            {
                ticket += s + salto;
            }

            // PadLeft(40) right-aligns both lines to the 40-character ticket width.
            ticket += "------------------------------".PadLeft(40) + salto;
            ticket += ("   TOTAL $" + total).PadLeft(40) + salto;

            ticket += salto + salto + salto + salto;
            #endregion

            #region Imprimir
            // Drivers 1 and 5 send the text and cut. Drivers 2, 3, 4 and 6, and any unlisted
            // value, print nothing.
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 5:
                    MandarImprimirGeneric(ClassImpreLoc.ImpresoraT1, ticket);
                    CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                    break;

            }
            #endregion
        }

        /// <summary>
        /// Produces up to three strings per article: the name cut or padded to 40 characters, an
        /// optional "*" observation line, and a right-aligned line of quantity, unit, price and
        /// amount. An empty table gives an empty list.
        /// </summary>
        public List<string> ListaArtPedidoCteBasico(int idsucursal, DataTable dtListaArticulos)
        {
            #region Variables
            int idarticulo = 0;
            string cantidad = string.Empty;
            string um = string.Empty;
            string precio = string.Empty;
            string p = string.Empty;
            string total = string.Empty;
            string descripcion = string.Empty;
            string observaciones = string.Empty;//asterisco
            #endregion

            List<string> lstArt = new List<string>();

            claseArticulosaLocal ClassArt = new claseArticulosaLocal();
            foreach (DataRow dr in dtListaArticulos.Rows)
            {
                idarticulo = Convert.ToInt32(dr["pcbd_idarticulo"]);
                // "##0.###" drops trailing zeros, so 2.500 becomes "2.5" and 3 becomes "3".
                cantidad = Convert.ToDecimal(dr["pcbd_cantidad"]).ToString("##0.###");
                um = dr["pcbd_um"].ToString();
                precio = Convert.ToDecimal(dr["pcbd_precio"]).ToString().PadLeft(7);
                total = Convert.ToDecimal(dr["pcbd_importe"]).ToString().PadLeft(12);
                descripcion = dr["art_nombre"].ToString();
                observaciones = dr["pcbd_observaciones"].ToString();

                // Reloads the article for each row, and the package check below reads its Paquete
                // and IdPater values. The instance created before the loop is replaced on the
                // first row.
                ClassArt = new claseArticulosaLocal(idarticulo, idsucursal, 1);

                if (descripcion.Length > 40)
                {
                    descripcion = descripcion.Substring(0, 40);
                }

                p = descripcion.PadRight(40);
                lstArt.Add(p);

                if (observaciones.Length > 0)
                {
                    p = "*" + observaciones;
                    lstArt.Add(p);
                }

                // When the article is a package with a positive IdPater, the unit is replaced by a
                // single space.
                if (ClassArt.Paquete && ClassArt.IdPater > 0)
                {
                    um = " ";
                }

                // For example, cantidad "2.5", um "KG", a price stored as 30.00 and an amount of
                // 75.00 give "2.5KG x  30.00 =$       75.00". That is 29 characters, padded on the
                // left to 40.
                p = (cantidad + um + " x" + precio + " =$" + total).PadLeft(40);
                lstArt.Add(p);
            }

            return lstArt;
        }

        /// <summary>
        /// Prints the totals of client orders for a date range on terminal printer T1. As in
        /// ImprimirPedidoCteBasico, the printer branch comes from claseMireDor(1).
        /// </summary>
        public void ImprimirPedidoCteBasicoProduccion(int idsucursal, string sucursal, System.Data.DataTable dtArticulos, System.DateTime fechainicio, System.DateTime fechafin)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);


            #region Encabezado del PEDIDO

            string salto = Environment.NewLine;
            string inicio = fechainicio.ToShortDateString();
            string fin = fechafin.ToShortDateString();
            string total = string.Empty;

            string ticket = string.Empty;
            ticket += "     PEDIDOS DE CLIENTE TOTALES" + salto;
            ticket += "****************************************" + salto;
            ticket += "  SUC: " + sucursal + salto;
            ticket += "FECHA: " + inicio + " | " + fin + salto;
            ticket += "****************************************" + salto + salto;

            // The text returned by ListaArtPedidoCteBasicoProduccion is appended as is, with no
            // newline added before the four closing blank lines.
            ticket += ListaArtPedidoCteBasicoProduccion(idsucursal, dtArticulos);

            ticket += salto + salto + salto + salto;
            #endregion

            #region Imprimir
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 5:
                    MandarImprimirGeneric(ClassImpreLoc.ImpresoraT1, ticket);
                    CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                    break;

            }
            #endregion

        }
        #endregion
    }
}
