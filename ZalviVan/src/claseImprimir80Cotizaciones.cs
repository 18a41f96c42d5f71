/*
 * Builds a plain-text quotation ticket laid out for 40 columns and sends it to a printer as raw
 * text, followed by a cut sequence. ImprimirTicketCotizacionVersatil is the entry point. It takes
 * the branch header from EncabezadoPieGenerico and appends the body from BodyCotizacion, which
 * loads the quotation and calls ListaArticulosCotizacionImprimir for the item lines. It then sends
 * the text and the cut sequence once per copy. The impuestos and desglosar flags pick both the
 * per-item prices and the totals block, so the same pair must reach both. Loaded records sit in
 * instance fields that each call overwrites.
 */
using System;
using System.Globalization;

namespace ZalviVan
{
    public class claseImprimir80Cotizaciones
    {
        /// <summary>
        /// Replaced by a freshly loaded quotation on every BodyCotizacion call, so it holds
        /// whichever quotation was printed last.
        /// </summary>
        private claseCotizaciones ClassCot = new claseCotizaciones();
        /// <summary>
        /// Reassigned once per detail row in ListaArticulosCotizacionImprimir to look up that
        /// article's unit and codes.
        /// </summary>
        private claseArticulosaLocal ClassArtLocal = new claseArticulosaLocal();
        private claseTicketsaLocal ClassTickes = new claseTicketsaLocal();
        private claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Used only to parse quantities and tax amounts from the tables; the number formatting in
        /// this class uses the current culture instead.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");

        public claseImprimir80Cotizaciones() { }

        /// <summary>
        /// Sends the text unchanged, with no cut; callers add the cut with CortarTicket.
        /// </summary>
        public void MandarImprimirGeneric(string Impresora, string TextoTicket)
        {
            claseRawPrinterHelper.Send(Impresora, TextoTicket);
        }

        /// <summary>
        /// Turns a comma-separated command list into raw printer bytes: a piece with "++" becomes
        /// the single character with that numeric code, any other piece is sent as written. For
        /// example "++65,B" produces "AB".
        /// </summary>
        public void CortarTicket(string Impresora, string Comandos)
        {
            string Codigo = string.Empty;
            // A comma can therefore never be part of a literal piece, and an empty piece adds
            // nothing.
            string[] InstComandos = Comandos.Split(',');
            foreach (string rowInst in InstComandos)
            {
                try
                {
                    if (rowInst.Contains("++"))//si el comando contiene el texto "++" entonces se convierte el asccii en char
                    {
                        // "++" is removed wherever it appears, so "a++b" becomes "ab", fails to
                        // parse, and the catch below appends the original "a++b" unchanged.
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
                    // Parse failures, including numbers too large for Int32, fall back to sending
                    // the piece as literal text rather than aborting the cut.
                    Codigo += rowInst;
                }
            }
            claseRawPrinterHelper.Send(Impresora, Codigo);
        }

        //========================
        public string BodyCotizacion(int IdSucursal, int IdCotizacion,string TipoDocumento, bool impuestos, bool desglosar)
        {
            string nr = Environment.NewLine;
            string text = string.Empty;

            claseClientesaLocal ClassCliLocal = new claseClientesaLocal();
            claseClientesDireccionesLocal ClassDirLocal = new claseClientesDireccionesLocal();
            claseMonedasLocal ClassMonLoc = new claseMonedasLocal();
            claseMonedasLocal ClassMonEmp = new claseMonedasLocal();

            // Loads the quotation header into the shared field before any of the properties below
            // are read; the detail and tax tables come from the same id and branch.
            ClassCot = new claseCotizaciones(IdCotizacion, IdSucursal);
            System.Data.DataTable dtDetalle = ClassCot.LeerCotizacionDetalle(IdCotizacion, IdSucursal);
            System.Data.DataTable dtIvasImpuestos = ClassCot.LeerIvasImpuestos(IdCotizacion, IdSucursal);

            int IdCliente = ClassCot.Idcliente;
            int IdDirCliente = ClassCot.Iddireccion;
            int idmoneda = ClassCot.Idmoneda;
            int Idsucursal = ClassCot.Idsucursal;
            DateTime Fecha = ClassCot.Fecha;
            string Nombre = ClassCot.Nombrecliente;
            string Atendio = ClassCot.Nombreempleado;
            string Telefono = ClassCot.Telefono;
            string Correo = ClassCot.Correo;
            string Firma = ClassCot.Firma;
            // The padded forms line up in the right-aligned total lines, while the raw ToString
            // forms feed NumeroALetras for the amount in words.
            string Subtotal = ClassCot.Subtotal.ToString("###,##0.00").PadLeft(12);
            string Subtotal2 = ClassCot.Subtotal.ToString();
            string total = ClassCot.Total.ToString("###,##0.00").PadLeft(12);
            string total2 = ClassCot.Total.ToString();
            bool incluirimagenes = ClassCot.Incluirimagenes;

            // The description and symbol start from currency one and switch to currency two only
            // when the quotation's currency id matches it; any other id keeps currency one.
            ClassMonLoc = new claseMonedasLocal(ClassMonLoc.LeerMonedaUnoId());
            ClassMonEmp = new claseMonedasLocal(ClassMonEmp.LeerMonedaDosId());
            string monedadescripcion = ClassMonLoc.Descripcion;
            string monedasimbolo = ClassMonLoc.Simbolo;
            if (idmoneda == ClassMonEmp.IdMoneda)
            {
                monedadescripcion = ClassMonEmp.Descripcion;
                monedasimbolo = ClassMonEmp.Simbolo;
            }


            // Separator lines are 40 characters wide to match the PadLeft(40) used for the total
            // lines.
            text = text + nr + nr;

            text = text + "****************************************" + nr;
            text = text + TipoDocumento + nr;
            text = text + "****************************************" + nr;
            text = text + "FOLIO  : " + IdCotizacion.ToString() + nr;
            text = text + "FECHA  : " + Fecha.ToString("g").ToUpper() + nr;
            text = text + "ATENDIO: " + Atendio + nr;
            text = text + "________________________________________" + nr + nr;

            string client_dir = string.Empty;
            // A client id of 0 means the name, phone and e-mail were typed onto the quotation
            // itself; only the non-empty ones are listed.
            if (IdCliente == 0)
            {
                client_dir = Nombre;
                if (Telefono.Length > 0)
                {
                    client_dir = client_dir + nr + Telefono;
                }
                if (Correo.Length > 0)
                {
                    client_dir = client_dir + nr + Correo;
                }
            }
            else
            {//if cliente registrado, obtener info


                ClassCliLocal = new claseClientesaLocal(IdCliente);
                ClassDirLocal = new claseClientesDireccionesLocal(IdDirCliente);

                string namecliente = ClassCliLocal.Nombre;

                // The business name is added on its own line only when it is present and differs
                // from the client name ignoring case, so it is not repeated.
                if (ClassDirLocal.RazonSocial.Length > 0 && ClassDirLocal.RazonSocial.ToLower() != namecliente.ToLower())
                {
                    namecliente = namecliente + nr;
                    namecliente = namecliente + ClassDirLocal.RazonSocial;
                }

                client_dir = namecliente;
                Telefono = ClassCliLocal.Telefono;
                if (ClassCliLocal.Celular.Trim().Length > 0)
                {
                    Telefono = Telefono + nr;
                    Telefono = Telefono + ClassCliLocal.Celular;
                }

                // The trailing newline, together with the newline each address line starts with,
                // leaves a blank line between the phones and the address.
                client_dir = client_dir + nr + Telefono + nr;

                string Direccion1 = ClassDirLocal.Calle;
                if (ClassDirLocal.Numext.Length > 0)
                {
                    Direccion1 = Direccion1 + " " + ClassDirLocal.Numext;
                }

                if (ClassDirLocal.Numint.Length > 0)
                {
                    Direccion1 = Direccion1 + " " + ClassDirLocal.Numint;
                }

                // Each address line is appended only if it is not blank, so missing parts leave no
                // empty lines.
                if (Direccion1.Trim().Length > 0)
                {
                    client_dir = client_dir + nr + Direccion1;
                }


                string Direccion2 = string.Empty;
                if (ClassDirLocal.Colonia.Length > 0)
                {
                    Direccion2 = Direccion2 + ClassDirLocal.Colonia;
                }
                if (ClassDirLocal.CP.Length > 0)
                {
                    Direccion2 = Direccion2 + " CP " + ClassDirLocal.CP;
                }
                if (Direccion2.Trim().Length > 0)
                {
                    client_dir = client_dir + nr + Direccion2;
                }


                string Direccion3 = string.Empty;
                if (ClassDirLocal.Municipio.Length > 0)
                {
                    Direccion3 = Direccion3 + ClassDirLocal.Municipio;
                }

                if (ClassDirLocal.Estado.Length > 0)
                {
                    Direccion3 = Direccion3 + " " + ClassDirLocal.Estado;
                }

                if (ClassDirLocal.Pais.Length > 0)
                {
                    Direccion3 = Direccion3 + " " + ClassDirLocal.Pais;
                }
                if (Direccion3.Trim().Length > 0)
                {
                    client_dir = client_dir + nr + Direccion3;
                }
            }

            text = text + "*** CLIENTE ***" + nr;
            text = text + client_dir + nr;
            text = text + "________________________________________" + nr + nr;


            // Each article takes three lines from ListaArticulosCotizacionImprimir: description,
            // code, and the quantity-times-price line.
            System.Collections.Generic.List<string> detalle = ListaArticulosCotizacionImprimir(IdSucursal, dtDetalle, impuestos, desglosar);
            foreach (string art in detalle)
            {
                text = text + art + nr;
            }


            text = text + "________________________________________" + nr;


            if (impuestos)
            {
                // With impuestos and desglosar, the block shows the subtotal, one right-aligned
                // line per tax row, a rule, and the total. With impuestos alone it shows only the
                // total. Without impuestos the line labelled TOTAL carries the subtotal, and the
                // amount in words also uses the subtotal.
                if (desglosar)
                {
                    text = text + ("SUB-TOTAL " + Subtotal).PadLeft(40) + nr;

                    foreach (System.Data.DataRow rowTax in dtIvasImpuestos.Rows)
                    {
                        string tasanombre = rowTax["coti_tasanombre"].ToString();
                        // Tax amounts are parsed with the es-mx culture, then formatted like the
                        // totals, for example 160.5 becomes "160.50" padded to 12.
                        string importe = Convert.ToDecimal(rowTax["coti_importe"], mexico).ToString("###,##0.00").PadLeft(12);

                        text = text + (tasanombre + " " + importe).PadLeft(40) + nr;
                    }

                    text = text + "--------------------".PadLeft(40) + nr;
                    text = text + ("TOTAL " + monedasimbolo + " " + total).PadLeft(40) + nr + nr;
                }
                else
                {
                    text = text + ("TOTAL " + monedasimbolo + " " + total).PadLeft(40) + nr + nr;
                }


                text = text + "SON " + ClassAb.NumeroALetras(total2, monedadescripcion, monedasimbolo) + nr;
            }
            else
            {
                text = text + ("TOTAL " + monedasimbolo + " " + Subtotal).PadLeft(40) + nr + nr;
                text = text + "SON " + ClassAb.NumeroALetras(Subtotal2, monedadescripcion, monedasimbolo) + nr;
            }

            // Trailing blank lines push the end of the text past the cutter before the cut
            // sequence is sent.
            text = text + nr + nr + nr + nr;
            return text;
        }

        /// <summary>
        /// The ticket text is built once and reused for every copy, each followed by its own cut;
        /// Copias of 0 or less prints nothing.
        /// </summary>
        public void ImprimirTicketCotizacionVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdCotizacion, int Copias, string TipoDocumento, bool impuestos, bool desglosar)
        {
            // The header comes back with its trailing whitespace trimmed, so this newline is the
            // only separation before the body's own blank lines.
            string Encabezado = EncabezadoPieGenerico(IdSucursal, "encabezado") + Environment.NewLine;

            Encabezado += this.BodyCotizacion(IdSucursal, IdCotizacion,TipoDocumento, impuestos, desglosar);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, Encabezado);
                this.CortarTicket(Impresora, ComandosCortar);
            }
        }


        /// <summary>
        /// Works in two passes: the first resolves each detail row into display strings in an
        /// intermediate table, the second turns those into three output lines per article. The
        /// second pass parses the price strings back using the current culture, so they must parse
        /// under the same culture that formatted them.
        /// </summary>
        public System.Collections.Generic.List<string> ListaArticulosCotizacionImprimir(int IdSucursal, System.Data.DataTable dtDetalle, bool coniva, bool desglosariva)
        {
            System.Collections.Generic.List<string> rtnlist = new System.Collections.Generic.List<string>();

            System.Data.DataTable dtListarticulos = new System.Data.DataTable();
            dtListarticulos.Columns.Add("cotd_idarticulo", typeof(int));
            dtListarticulos.Columns.Add("cotd_cantidad", typeof(string));
            dtListarticulos.Columns.Add("cotd_unidadmedida", typeof(string));
            dtListarticulos.Columns.Add("cotd_codigo", typeof(string));
            dtListarticulos.Columns.Add("cotd_descripcion", typeof(string));
            dtListarticulos.Columns.Add("cotd_precio", typeof(string));
            dtListarticulos.Columns.Add("cotd_importe", typeof(string));

            foreach (System.Data.DataRow row in dtDetalle.Rows)
            {
                int cotdidarticulo = Convert.ToInt32(row["cotd_idarticulo"]);
                // The article record supplies the printed unit, the package flags and the main and
                // alternate codes; the description and amounts come from the detail row.
                ClassArtLocal = new claseArticulosaLocal(cotdidarticulo, IdSucursal, 1);

                decimal cotd_cantidad = Convert.ToDecimal(row["cotd_cantidad"], mexico);
                // Keeps up to three decimals and drops trailing zeros, so 2.500 prints as "2.5"
                // and 1000 as "1,000".
                string cotdcantidad = cotd_cantidad.ToString("###,##0.###");

                string cotddescripcion = row["cotd_descripcion"].ToString();

                decimal cotd_precio = Convert.ToDecimal(row["cotd_precio"]);
                string cotdprecio = cotd_precio.ToString("###,##0.00");

                decimal cotd_importe = Convert.ToDecimal(row["cotd_importe"]);
                string cotdimporte = cotd_importe.ToString("###,##0.00");

                decimal cotd_precio2 = Convert.ToDecimal(row["cotd_preciounitario"]);
                string cotdprecio2 = cotd_precio2.ToString("###,##0.00");

                decimal cotd_importe2 = Convert.ToDecimal(row["cotd_importeunitario"]);
                string cotdimporte2 = cotd_importe2.ToString("###,##0.00");

                string cotdunidadmedida = ClassArtLocal.UmVimpre;

                // Articles with Paquete set and a positive IdPater get a blank unit. The single &
                // evaluates both operands, unlike &&.
                if (ClassArtLocal.Paquete & ClassArtLocal.IdPater > 0)
                {
                    cotdunidadmedida = " ";
                }

                string cotdcodigo = ClassArtLocal.Codigo;
                if (ClassArtLocal.CodigoAlterno.Trim().Length > 0)
                {
                    cotdcodigo = ClassArtLocal.Codigo + " | " + ClassArtLocal.CodigoAlterno;
                }

                // Descriptions are cut to 40 characters so each fits one line of the ticket.
                if (cotddescripcion.Length > 40)
                {
                    cotddescripcion = cotddescripcion.Substring(0, 40);
                }

                // Only impuestos without desglosar keeps cotd_precio and cotd_importe; every other
                // combination uses the unit price and importe columns.
                if (coniva)
                {
                    if (desglosariva)
                    {
                        cotdprecio = cotdprecio2;
                        cotdimporte = cotdimporte2;
                    }
                }
                else
                {
                    cotdprecio = cotdprecio2;
                    cotdimporte = cotdimporte2;
                }

                dtListarticulos.Rows.Add(
                   cotdidarticulo,
                   cotdcantidad,
                   cotdunidadmedida,
                   cotdcodigo,
                   cotddescripcion,
                   cotdprecio,
                   cotdimporte);
            }

            foreach (System.Data.DataRow row2 in dtListarticulos.Rows)
            {
                string cotdcantidad = row2["cotd_cantidad"].ToString();

                decimal cotd_precio = Convert.ToDecimal(row2["cotd_precio"]);
                string cotdprecio = cotd_precio.ToString("###,##0.00");

                decimal cotd_importe = Convert.ToDecimal(row2["cotd_importe"]);
                string cotdimporte = cotd_importe.ToString("###,##0.00");

                string cotddescripcion = row2["cotd_descripcion"].ToString();
                string cotdcodigo = row2["cotd_codigo"].ToString();
                string cotdunidadmedida = row2["cotd_unidadmedida"].ToString();

                rtnlist.Add(cotddescripcion);
                rtnlist.Add(cotdcodigo);
                // Example: quantity "2", unit "PZA", price "15.00" and importe "30.00" give "2PZA
                // x 15.00 =$       30.00", 27 characters, then 13 spaces in front to right-align
                // at 40. Longer lines are not cut.
                string cotdtotal = (cotdcantidad + cotdunidadmedida + " x " + cotdprecio + " =$" + cotdimporte.PadLeft(12)).PadLeft(40);

                rtnlist.Add(cotdtotal);
            }

            return rtnlist;
        }

        /// <summary>
        /// Reads the ticket format rows for the branch and type and joins their texts with
        /// newlines. Empty texts become blank lines, and the last row is never printed.
        /// </summary>
        public string EncabezadoPieGenerico(int IdSucursal, string Tipo)
        {
            string Json = Environment.NewLine;

            System.Data.DataTable dtEncTick = ClassTickes.LeerFormatoTicket(IdSucursal, Tipo);
            int rows = dtEncTick.Rows.Count;
            string text = string.Empty;
            int i = 1;
            foreach (System.Data.DataRow row in dtEncTick.Rows)
            {
                // The counter starts at 1, so the last row is skipped; with four rows, only the
                // first three are used.
                if (i != rows)
                {
                    string txt = row["for_texto"].ToString();
                    if (txt == string.Empty)
                    {
                        text = text + Json;
                    }
                    else
                    {
                        text = text + txt + Json;
                    }
                }
                i = i + 1;
            }

            switch (Tipo)
            {
                case "encabezado":
                    // Trailing newlines are stripped only for the header, so the caller controls
                    // the gap before the body; footer text and any other type come back unchanged.
                    text = text.TrimEnd();
                    break;
                case "pie":
                    break;
            }

            return text;
        }

    }
}
