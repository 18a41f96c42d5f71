/*
 * Builds, signs and stamps one CFDI 4.0 global invoice from a table of selected tickets, then
 * stores the result or records the failure. Timbrar walks each ticket, rebuilds missing per-line
 * tax rows, and writes one concept per ticket, plus its tax transfer rows, through the
 * claseSpeculum instance. It then reads those accumulated rows back to build the Comprobante, its
 * totals and a text summary of the folio ranges. Results go back through static fields on
 * claseTemporalv (CFDIGenerado, totals, SiguienteFolio, RespuestaAlerta), which callers read after
 * the call. ObjetoDeImpuestoClave, ListaImpuestos and the get* summing helpers support that flow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZalviVan;

#pragma warning disable IDE1006

namespace Versatil
{
    /// <summary>
    /// Holds no fields; every collaborator is created inside Timbrar, so each call starts from
    /// fresh instances apart from the static claseTemporalv values it reads and writes.
    /// </summary>
    class claseProdFacturaGlobal
    {
        /// <summary>
        /// Expects dtTicketsSeleccionados to carry the tic_* columns read below and idfolios to
        /// identify the series/folio record used for the serie, folio and stamping credentials;
        /// success or failure is reported through claseTemporalv rather than a return value.
        /// </summary>
        public void Timbrar(DataTable dtTicketsSeleccionados, int idfolios)
        {
            int idsuc = 0;
            int idterm = 0;
            // Reset first so the message built at the end reflects only this call's outcome.
            claseTemporalv.CFDIGenerado = false;
            claseTicketsa Tickets = new claseTicketsa();
            claseCfdiPacs CfdiPac = new claseCfdiPacs();
            claseCfdiFoliosPorSuc CfdiFolios = new claseCfdiFoliosPorSuc();


            // MireDor supplies the current branch and terminal ids, plus the certificate, private
            // key, local folder and user id used later for signing and saving.
            claseMireDor MireDor = new claseMireDor(1);
            idsuc = MireDor.IdSucursal;
            idterm = MireDor.IdTerminal;


            // Branch data and fiscal settings are loaded from claseTemporalv.IdSucursal, while
            // idsuc and idterm come from MireDor; the two sources are used side by side further
            // down.
            claseSucursalesaLocal Suc = new claseSucursalesaLocal(claseTemporalv.IdSucursal);
            claseAmbFacLocal Amb = new claseAmbFacLocal(claseTemporalv.IdSucursal);
            claseCatRegimenFiscalLocal Regimen = new claseCatRegimenFiscalLocal();
            claseCfdiFacturaglobalLocal Fgv = new claseCfdiFacturaglobalLocal();
            claseClientesDireccionesLocal ClienteD = new claseClientesDireccionesLocal();
            claseImpuestosLocal Impuestos = new claseImpuestosLocal();
            claseTicketsaLocal Tic = new claseTicketsaLocal();
            claseConexion Conexion = new claseConexion();
            claseSpeculum Speculum = new claseSpeculum();
            claseAssortedBase Assorted = new claseAssortedBase();
            ClaseAssortedDataTables AssortedDT = new ClaseAssortedDataTables();
            claseAssortedv Assortedline = new claseAssortedv();





            // Resolves the client's billing-address id first, then reloads ClienteD with that id
            // so RazonSocial, Rfc and IdRegimen belong to the billing address; Regimen depends on
            // that reload.
            int idClaveFiscalCliente = ClienteD.LeerIdFacturar(claseTemporalv.IdCliente);
            ClienteD = new claseClientesDireccionesLocal(idClaveFiscalCliente);
            Regimen = new claseCatRegimenFiscalLocal(ClienteD.IdRegimen);


            foreach (DataRow rRecibo in dtTicketsSeleccionados.Rows)
            {
                #region [ Obtener datos de cada ticket ]

                int idticket = Convert.ToInt32(rRecibo["tic_id"]);
                int idticketsuc = Convert.ToInt32(rRecibo["tic_idsucursal"]);
                string codticketsuc = rRecibo["tic_sucursal"].ToString();
                int idterminal = Convert.ToInt32(rRecibo["tic_idterminal"]);
                int idcortez = Convert.ToInt32(rRecibo["tic_idcortez"]);
                string serie = rRecibo["tic_iniciofolio"].ToString();
                DateTime fecha = Convert.ToDateTime(rRecibo["tic_fecha"]);
                string clavesat = rRecibo["tic_clavesat"].ToString();
                string claveum = rRecibo["tic_claveum"].ToString();
                string um = rRecibo["tic_um"].ToString();
                string descripcion = rRecibo["tic_descripcion"].ToString();
                int idmoneda = Convert.ToInt32(rRecibo["tic_idmoneda"]);
                string moneda = rRecibo["tic_moneda"].ToString();
                string tipocambio = rRecibo["tic_tipocambio"].ToString();
                string cantidad = rRecibo["tic_cantidad"].ToString();
                #endregion [ Obtener datos de cada ticket ]


                // True only when both the ticket's branch and terminal match this machine's; it
                // picks the "local" or "nube" target when the tax-row script is run below.
                bool esDeEstaSuc = (idticketsuc == idsuc) && (idterminal == idterm);
                // Each read receives both the ticket's origin (branch, terminal, ticket) and the
                // current branch and terminal.
                DataTable dtDetTks = Tic.LeerReciboDetalleCobrar(idticketsuc, idterminal, idticket, idsuc, idterm);
                DataTable dtTksDetImpuestos = Tic.LeerReciboDetalleImpuestos(idticketsuc, idterminal, idticket, idsuc, idterm);
                bool existenRecibos = Assorted.DatatableWhithRows(dtDetTks);

                #region [ Obtenemos o creamos impuestos y precios de ticket ]
                // A ticket with no detail rows is skipped entirely: no tax rows are rebuilt and no
                // concept or transfer is inserted for it.
                if (existenRecibos)
                {

                    bool existenimpuestos = Assorted.DatatableWhithRows(dtTksDetImpuestos);
                    // When the ticket has no stored tax rows, they are rebuilt from each article's
                    // configured taxes, both in the database and in an in-memory table with the
                    // same ticdai_* columns, so the later Select can use them without rereading.
                    if (!existenimpuestos)
                    {
                        dtTksDetImpuestos = new DataTable();
                        dtTksDetImpuestos.Columns.Add("ticdai_idticket", typeof(int));
                        dtTksDetImpuestos.Columns.Add("ticdai_idsucursal", typeof(int));
                        dtTksDetImpuestos.Columns.Add("ticdai_idterminal", typeof(int));
                        dtTksDetImpuestos.Columns.Add("ticdai_idtemp", typeof(int));
                        dtTksDetImpuestos.Columns.Add("ticdai_idimpuesto", typeof(int));

                        // Target name passed to the stored-procedure call, e.g. branch 3 and
                        // terminal 2 give "artsps3t2".
                        string xAccsType = "artsps" + idsuc.ToString() + "t" + idterm.ToString();

                        //BORRAR ticketsdetimpuestos
                        string txSP = Tic.BorrarTicketDetImpuestos(idticketsuc, idterminal, idticket);


                        foreach (DataRow dr in dtDetTks.Rows)
                        {
                            int detTemp = Convert.ToInt32(dr["det_idtemp"]);
                            string detIdticket = dr["det_idticket"].ToString();
                            int detIdsucursal = Convert.ToInt32(dr["det_idsucursal"]);
                            string detIdterminal = dr["det_idterminal"].ToString();
                            int detIdarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                            DataTable dtImpuesto = Impuestos.LeerArticulosImpuestos(detIdarticulo, detIdsucursal);

                            foreach (DataRow rImp in dtImpuesto.Rows)
                            {
                                int impId = Convert.ToInt32(rImp["imp_id"]);
                                txSP += Tic.InsertTicketDetImpuestosBase(detIdticket, detIdsucursal, detIdterminal, detTemp, impId);
                                // Mirrors each insert into dtTksDetImpuestos in the same column
                                // order as the table defined above.
                                dtTksDetImpuestos.Rows.Add(new object[] { detIdticket, detIdsucursal, detIdterminal, detTemp, impId });
                            }
                        }
                        // With the global-invoice flag on, the script goes through LlamarSpFgv and
                        // the local/cloud choice is ignored.
                        if (claseTemporalv.FacturaGlobalVersatilActivar)
                        {
                            Conexion.LlamarSpFgv(xAccsType, txSP);
                        }
                        else
                        {
                            if (esDeEstaSuc)
                                Conexion.LlamarSp(xAccsType, txSP, "local");
                            else
                                Conexion.LlamarSp(xAccsType, txSP, "nube");
                        }
                    }

                #endregion [ Obtenemos o creamos impuestos y precios de ticket ]


                // Every concept built from the ticket loop is marked with tax object "02".
                string yObjetoImpuesto = "02"; // SOLO LOS EXENTOS POR OBJETOS
                // Per-ticket accumulators; they are reset for each ticket and become the ticket's
                // single concept amounts.
                decimal importeoriginaldecuiva = 0;
                decimal descuentosunitarioconiva = 0;

                #region [ DataTables conceptos y traslados fgv ]
                foreach (DataRow r in dtDetTks.Rows)
                {
                    decimal porcientodescuentoold = Convert.ToDecimal(r["det_descuentoporciento"]);
                    // Lines with a 100% discount are left out of both the concept amounts and the
                    // transfer rows.
                    if (porcientodescuentoold == 100)
                        continue;


                    int detaTemp = Convert.ToInt32(r["det_idtemp"]);
                    int detaIdticket = Convert.ToInt32(r["det_idticket"]);
                    int detaIdsucursal = Convert.ToInt32(r["det_idsucursal"]);
                    int detaIdterminal = Convert.ToInt32(r["det_idterminal"]);
                    decimal yCantidadOld = Convert.ToDecimal(r["det_cantidad"]);
                    decimal ycostoold = Convert.ToDecimal(r["det_costom1"]);
                    decimal ydescuentounitariosiniva = Convert.ToDecimal(r["det_descuentoimporteunitariom1"]);
                    decimal yPrecioConIvaUnitarioOld = Convert.ToDecimal(r["det_preciom1"]);
                    // Picks the tax rows belonging to this detail line by its temporary id.
                    DataRow[] detaimpuestos = dtTksDetImpuestos.Select("ticdai_idtemp = " + detaTemp.ToString());


                    // ListaImpuestos always yields at least "0", so the id list passed to
                    // LeerImpuestosPorIds is never empty.
                    string yimpuestos = ListaImpuestos(detaimpuestos);

                    DataTable dtImpuestosSegunDetalleTodos = Impuestos.LeerImpuestosPorIds(yimpuestos);

                    decimal ytasa = 0m;
                    decimal yTrasladado = 0m;
                    // The rate and transferred values found here are only inputs to GetMargen.
                    Assorted.GetTrasladoTasa(dtImpuestosSegunDetalleTodos, out ytasa, out yTrasladado);
                    decimal ymargen = Assorted.GetMargen(yPrecioConIvaUnitarioOld, ycostoold, ytasa, yTrasladado);
                    // Turns the margin percent into a multiplier, e.g. margin 25 gives 1.25.
                    decimal nivelprecio = 1m + (ymargen / 100);
                    // Example: cost 80 at level 1.25 gives unit 100.000000; with quantity 3, the
                    // partial below gives 300.000000. The partial is computed from the raw product
                    // and rounded once, not built from the rounded unit value.
                    decimal ycostoivacalculadounitario = Math.Round(ycostoold * nivelprecio, 6);
                    decimal ycostoivacalculadoparcial = Math.Round(yCantidadOld * ycostoold * nivelprecio, 6);
                    importeoriginaldecuiva += ycostoivacalculadoparcial;
                    // Adds the line's unit discount as read, without multiplying it by quantity.
                    descuentosunitarioconiva += ydescuentounitariosiniva;
                    decimal yImpuestoIepsFactor;
                    yImpuestoIepsFactor = 0m;
                    decimal yImpuestoIepsTasa;
                    yImpuestoIepsTasa = 0m;
                    // The two out values are computed from the unit and partial amounts above;
                    // yImpuestoIepsTasa is used below to replace the net amount for ISR and IVA
                    // rows.
                    Assorted.GetTrasladoIep(dtImpuestosSegunDetalleTodos, ycostoivacalculadounitario, ycostoivacalculadoparcial, out yImpuestoIepsFactor, out yImpuestoIepsTasa);


                    // Inserts one transfer row per tax configured for this line, all tied to the
                    // ticket's branch, terminal and id.
                    foreach (DataRow rImp in dtImpuestosSegunDetalleTodos.Rows)
                    {
                        int impid = Convert.ToInt32(rImp["imp_id"]);
                        string yImpuestoTasa = rImp["imp_tasa"].ToString();
                        // Converts the percent to a fraction, e.g. 16 becomes 0.16; below it is
                        // only tested for being above zero.
                        decimal yImpuestoTasa100 = Convert.ToDecimal(rImp["imp_tasa"]) / 100m;
                        string yImpuestoTasaocuota = rImp["imp_tasaocuota"].ToString();
                        string yImpuestoTipofactor = rImp["imp_tipofactor"].ToString();
                        string yImpuestoClavesat = rImp["imp_clavesat"].ToString();
                        string yImpuestoDescripcion = rImp["imp_descripcion"].ToString();
                        decimal yImporteNeto = ycostoivacalculadoparcial;

                        // Grouping key built by concatenating rate-or-quota, factor type and tax
                        // code with no separator.
                        string yClave = yImpuestoTasaocuota + yImpuestoTipofactor + yImpuestoClavesat;
                        // Stays 0 for every row inserted here.
                        decimal yBaseSegunImpuesto = 0m;


                        // For ISR and IVA with a positive rate, when the IEPS value from
                        // GetTrasladoIep is positive, that value replaces the line partial as the
                        // net amount; otherwise the partial is kept.
                        switch (yImpuestoClavesat)
                        {
                            case "001": //ISR
                            case "002": //IVA
                                if (yImpuestoIepsTasa > 0m && yImpuestoTasa100 > 0)
                                    yImporteNeto = yImpuestoIepsTasa;
                                break;
                        }

                        Speculum.InsertConceptoFGlobalTraslados(detaIdsucursal, detaIdterminal, detaIdticket, fecha, idmoneda, yBaseSegunImpuesto, yImpuestoTasa, yImpuestoTasaocuota, yImpuestoTipofactor, impid, yImpuestoClavesat, yImpuestoDescripcion, yImporteNeto, yClave);
                    }
                }

                // Rounds the ticket's accumulated amount to two decimals, e.g. 300.123456 becomes
                // 300.12.
                importeoriginaldecuiva = Math.Round(importeoriginaldecuiva, 2) - 0m;
                // Writes one concept per ticket, with the rounded amount passed as both amount
                // arguments and the summed unit discounts as the discount.
                Speculum.InsertConceptoFGlobal(idticketsuc, codticketsuc, idterminal, idticket, idcortez, serie, fecha, clavesat, claveum, um, descripcion, idmoneda, moneda, tipocambio, cantidad, importeoriginaldecuiva, importeoriginaldecuiva, descuentosunitarioconiva, yObjetoImpuesto);
                #endregion [ DataTables conceptos y traslados fgv ]
                }
            }



            // Reads back everything inserted for all tickets; these tables feed the Comprobante,
            // the grouped tax totals and the data saved with the CFDI.
            DataTable dtFgv = Speculum.LeerConceptosFGlobal();
            DataTable dtFgt = Speculum.LeerConceptoFgTras();
            DataTable dtFgtd = Speculum.LeerConceptoFgTrasDistintos();
            DataTable dtRelacionados = Speculum.LeerConceptosFgRelacionados();
            // Groups the transfer rows by their distinct keys; the dictionary values drive the
            // IVA/IEPS totals, the summary table and the save call.
            Dictionary<string, claseCfdiztraslados> dcTraslados = Assorted.TrasladosCfdi(dtFgtd, dtFgt);


            // These totals come from the overall grouped transfers, not from the per-concept
            // Impuestos computed later; only they are stored as IvaTotal and IepsTotal.
            decimal ivaTotal = 0;
            decimal iepsTotal = 0;
            foreach (claseCfdiztraslados itt in dcTraslados.Values)
            {
                switch (itt.ClaveImpuesto)
                {
                    case "002": //iva
                        ivaTotal = ivaTotal + itt.Importe;
                        break;
                    case "003": //ieps
                        iepsTotal = iepsTotal + itt.Importe;
                        break;
                }
            }

            //DATABLE TRASLADOS RESUMIDO
            DataTable dtTrasResumidos = new DataTable();

            // One summary row per grouped transfer: base, amount and description.
            dtTrasResumidos.Columns.Add("trar_base", typeof(decimal));
            dtTrasResumidos.Columns.Add("trar_importe", typeof(decimal));
            dtTrasResumidos.Columns.Add("trar_descripcion", typeof(string));


            foreach (claseCfdiztraslados fileitem in dcTraslados.Values)
            {
                dtTrasResumidos.Rows.Add(new object[] {
                    fileitem.Basee,
                    fileitem.Importe,
                    fileitem.ImpuestoDescripcion,
                });
            }


            //DATABLE PARA RESUMEN Y FOLIOS EN CDFIGENERADOS
            DataTable dtConceptoResumen = Speculum.LeerConceptosFGlobalResumenDetallado();
            // Builds one text line per summary row, in the form serie, date, "[ count recibos |
            // first al last ]". Non-breaking spaces keep each line's pieces together.
            string reciboResumenDetallado = string.Empty;
            foreach (DataRow cr in dtConceptoResumen.Rows)
            {
                int detaIdticketsuc = Convert.ToInt32(cr["tic_idsucursal"]);
                string detaCodticketsuc = cr["tic_sucursal"].ToString();
                int detaIdTerminal = Convert.ToInt32(cr["tic_idterminal"]);
                string serie = cr["tic_iniciofolio"].ToString();
                // ToShortDateString follows the current culture, so the date format in the summary
                // depends on the machine settings.
                DateTime fecha = Convert.ToDateTime(cr["tic_fecha"]);
                string fechastring = fecha.ToShortDateString();
                // Formats the receipt count with thousands separators and pads it to at least four
                // characters, e.g. 7 becomes "   7" and 1234 becomes "1,234".
                string cntString1 = Convert.ToInt32(cr["tic_contador"]).ToString("###,##0").PadLeft(4);
                DataTable dtFolios = Speculum.LeerConceptosFGlobalResumenDetallado(detaIdticketsuc, detaIdTerminal, fecha);
                // The first and last rows give the folio range, so each branch/terminal/date must
                // return at least one row; otherwise Rows[0] throws.
                int ndtFolios = dtFolios.Rows.Count - 1;
                string folio = dtFolios.Rows[0]["tic_idticket"].ToString();
                string folio1 = dtFolios.Rows[ndtFolios]["tic_idticket"].ToString();
                reciboResumenDetallado += serie + "\u00A0" + fechastring + " [\u00A0" + cntString1 + "\u00A0recibos\u00A0|\u00A0" + folio + "\u00A0al\u00A0" + folio1 + "\u00A0]" + Environment.NewLine;
            }


            // Removes the trailing newline left by the last appended line.
            reciboResumenDetallado = reciboResumenDetallado.Trim();




            // Reloads the folio record so serie, folio and the stamping contract, user and
            // password all come from idfolios.
            CfdiFolios = new claseCfdiFoliosPorSuc(idfolios);

            string xSerie = CfdiFolios.Seriee;
            string xFolio = CfdiFolios.Folio;

            // The next folio is published to claseTemporalv before stamping, whether or not
            // stamping succeeds.
            claseTemporalv.SiguienteFolio = CfdiFolios.Folio;
            // Composite key passed to GuardarCfdi, e.g. serie "A", folio "15", branch 3, terminal
            // 2 give "A15s3t2".
            string xSerieFolio = xSerie + xFolio + "s" + claseTemporalv.IdSucursal.ToString() + "t" + idterm.ToString();
            string xVersion = "4.0";
            string xTipoComprobante = "I";

            // Header values: version 4.0, income type "I", export key "01", with date, currency,
            // exchange rate and payment keys taken from claseTemporalv.
            Comprobante Comp = new Comprobante();
            Comp.Version = xVersion;
            Comp.Serie = xSerie;
            Comp.Folio = xFolio;
            Comp.TipoDeComprobante = xTipoComprobante;
            Comp.Fecha = claseTemporalv.FechaEmision;
            Comp.Moneda = claseTemporalv.MonedaClave;
            Comp.TipoCambio = Convert.ToDecimal(claseTemporalv.TipoDeCambio);
            Comp.Exportacion = "01";
            Comp.FormaPago = claseTemporalv.FormaDePagoClave;
            Comp.MetodoPago = claseTemporalv.MetodoDePagoClave;
            Comp.CondicionesDePago = claseTemporalv.Condiciones;
            Comp.LugarExpedicion = Suc.CPExpedicion;
            Comp.Confirmacion = string.Empty;


            // Global-invoice block: year, month key and periodicity key from claseTemporalv.
            InformacionGlobal fg = new InformacionGlobal();
            fg.Anio = claseTemporalv.Anio;
            fg.Meses = claseTemporalv.MesClave;
            fg.Periodicidad = claseTemporalv.PeriodicidadClave;
            Comp.InformacionGlobal = fg;


            bool thereareCfdirelacionados = Assorted.DatatableWhithRows(dtRelacionados);
            // The related-CFDI node is attached only when the related-documents table has rows.
            if (thereareCfdirelacionados)
            {
                Comp.CfdiRelacionados = new CfdiRelacionados();
                Comp.CfdiRelacionados.RelacionadoList = Assorted.ListaCfdiRelacionados(dtRelacionados);
            }
            Emisor em = new Emisor();
            em.Nombre = Suc.RazonSocial;
            em.Rfc = Suc.RFC;
            em.RegimenFiscal = Suc.RegimenFiscalClave;
            em.FacAtrAdquirente = string.Empty;
            Comp.Emisor = em;


            // Receiver: name and RFC come from the billing address, while the fiscal domicile uses
            // the branch's expedition postal code and the regime key comes from claseTemporalv;
            // use is fixed to "S01".
            Receptor re = new Receptor();
            re.Nombre = ClienteD.RazonSocial;
            re.Rfc = ClienteD.Rfc;
            re.DomicilioFiscalReceptor = Suc.CPExpedicion;
            re.RegimenFiscalReceptor = claseTemporalv.RegimenFiscalClave;
            re.NumRegIdTrib = string.Empty;
            re.ResidenciaFiscal = string.Empty;
            re.UsoCFDI = "S01";
            Comp.Receptor = re;


            Comp.Conceptos = new Conceptos();
            // Set when any concept is tax object "02"; it decides whether the document-level
            // Impuestos node is attached.
            bool tiene02 = false;
            foreach (DataRow r in dtFgv.Rows)
            {
                int tic_idsucursal = Convert.ToInt32(r["tic_idsucursal"]);
                int tic_idterminal = Convert.ToInt32(r["tic_idterminal"]);
                int tic_idticket = Convert.ToInt32(r["tic_idticket"]);
                string tic_iniciofolio = r["tic_iniciofolio"].ToString();
                // Identification number is the ticket's folio prefix followed by its id.
                string noIdentificacion = tic_iniciofolio + tic_idticket.ToString();
                string tic_objetodeimpuesto = r["tic_objetodeimpuesto"].ToString();
                string tic_claveprodser = r["tic_claveprodser"].ToString();
                decimal tic_cantidad = Convert.ToDecimal(r["tic_cantidad"]);
                string tic_claveum = r["tic_claveum"].ToString();
                string tic_um = r["tic_um"].ToString();
                string tic_descripcion = r["tic_descripcion"].ToString();
                decimal tic_unitario = Convert.ToDecimal(r["tic_unitario"]);

                //nuevo
                decimal tic_importeunitario = Convert.ToDecimal(r["tic_importeunitario"]);
                decimal tic_descuentounitario = Convert.ToDecimal(r["tic_descuentounitario"]);
                // ValorUnitario is importe plus discount, and Importe is set to that same value,
                // not multiplied by quantity. Example: importe 300 and discount 20 give
                // ValorUnitario 320, Importe 320 and Descuento 20.
                decimal tic_valorunitario = tic_importeunitario + tic_descuentounitario;


                Concepto c = new Concepto();

                c.ClaveProdServ = tic_claveprodser;
                c.ClaveUnidad = tic_claveum;
                c.Unidad = string.Empty;
                c.NoIdentificacion = noIdentificacion;
                c.Descripcion = tic_descripcion;
                c.Cantidad = tic_cantidad;
                c.ValorUnitario = tic_valorunitario;
                c.Importe = tic_valorunitario;
                c.Descuento = tic_descuentounitario;
                c.ObjetoImp = tic_objetodeimpuesto;
                c.Impuestos = new ImpuestosC();

                // Keys "01" and "03" get no transfers; "02" rereads the ticket's own transfer rows
                // and groups them the same way as the overall totals.
                switch (tic_objetodeimpuesto)
                {
                    case "01":
                    case "03":
                        //sin impuestos
                        break;
                    case "02":
                        tiene02 = true;
                        DataTable dtFgtdist = Speculum.LeerConceptoFgTrasDistintos(tic_idsucursal, tic_idterminal, tic_idticket);
                        DataTable dtFgtcon = Speculum.LeerConceptoFgTras(tic_idsucursal, tic_idterminal, tic_idticket);
                        Dictionary<string, claseCfdiztraslados> dcTraslados2 = Assorted.TrasladosCfdi(dtFgtdist, dtFgtcon);


                        foreach (claseCfdiztraslados itt in dcTraslados2.Values)
                        {
                            // Exempt transfers and transfers with a zero base are not written to
                            // the concept.
                            if (itt.TipoFactor.ToLower() == "exento")
                                continue;
                            if (itt.Basee == 0m)
                                continue;
                            TrasladoC t = new TrasladoC();
                            t.Impuesto = itt.ClaveImpuesto;
                            t.TipoFactor = itt.TipoFactor;
                            t.TasaOCuota = itt.TasaOCuota;
                            t.Basee = itt.Basee;
                            t.Importe = itt.Importe;
                            c.Impuestos.Traslados.Add(t);
                        }
                        break;
                    default:
                        break;
                }

                Comp.Conceptos.Concepto.Add(c);
            }

            // Document-level taxes are computed from the concepts as built, so they include only
            // the transfers kept above.
            Impuestos impt = Assorted.ImpuestosCfdi(Comp.Conceptos.Concepto);


            //Ajustes generales Subtotal y total
            decimal Subtotal = getSubtotal(Comp.Conceptos.Concepto);
            // Each helper sums one field over its list; an empty list gives 0.
            decimal Descuentos = getDescuentos(Comp.Conceptos.Concepto);
            decimal Traslados = getTraslados(impt.Traslados);


            claseTemporalv.Subtotal = Subtotal;
            claseTemporalv.IvaTotal = ivaTotal;
            claseTemporalv.IepsTotal = iepsTotal;
            // Total equals subtotal minus discounts plus transfers, e.g. 320 - 20 + 48 = 348; the
            // same figure is also written to Comp.Total.
            claseTemporalv.Total = Subtotal - Descuentos + Traslados;
            Comp.SubTotal = Subtotal;
            Comp.Descuento = Descuentos;
            Comp.Total = Subtotal - Descuentos + Traslados;

            // impt is attached only when some concept carries tax object "02".
            if (tiene02)
            {
                Comp.Impuestos = new Impuestos();
                Comp.Impuestos = impt;
            }





            string CarpetaLocal = MireDor.CarpetaLocal;
            string ClaveLlavePrivada = MireDor.ClaveLlavePrivada;
            string Certificado = MireDor.Certificado;
            string LlavePrivada = MireDor.LlavePrivada;

            zzGenerarXML DatGralCfdi = new zzGenerarXML();
            // Serializes and signs the Comprobante with the branch certificate and key; the
            // returned string is what gets sent for stamping.
            string xmlcadena = DatGralCfdi.GuardarXMLPorCertificado(Comp, Certificado, LlavePrivada, ClaveLlavePrivada, "facturaglobal");

            string[] Procesos = { "CONSULTAR_SALDO", "VERIFICAR_SERIE_FOLIO" };
            // The processes array is passed along with the signed XML, the contract credentials
            // from the folio record, and the local folder.
            RespuestaProdigia Resp = Assortedline.TimbrarCfdi(CfdiFolios.ContratoPac, CfdiFolios.UsuarioPac, CfdiFolios.ContrasenaPac, xmlcadena, Procesos, CarpetaLocal);
            // Stamping counts as successful only when the response flag is set and the code is
            // exactly "0".
            bool CfdiTimbradoOk = (Resp.TimbradoOk && Resp.Codigo == "0");


            //su codigo cuando se timbro correctamente

            if (CfdiTimbradoOk)
            {
                // On success the folio record is advanced and released, the PAC balance is updated
                // from the response, and the stamped XML from the response is what gets saved.
                CfdiFolios.UpdateCfdiFoliosIncrementarLiberar(idfolios);
                string CfdiXml = Resp.Xml;
                GC.Collect();

                #region [ Consultamos y guardamos datos ]

                CfdiPac.UpdateSaldo(CfdiFolios.IdCfdisPac, Resp.Saldo);

                #endregion [ Consultamos y guardamos datos ]

                #region [ Guardamos CFDI]

                string TimbreUrlImagen = string.Empty;

                // Values are positional, so their order must match the columns defined by
                // CfdisFacturaGlobal; the folio summary text goes in as the reference.
                DataTable dtCfdis = AssortedDT.CfdisFacturaGlobal();
                dtCfdis.Rows.Add(new object[]
                {
                    xSerie,
                    xFolio,
                    xVersion,
                    reciboResumenDetallado, //referencia
                    Suc.NombreComercial,
                    Suc.RazonSocial,
                    Suc.RFC,
                    Suc.Telefonos,
                    Suc.Email,
                    Suc.RegimenFiscalClave,
                    Suc.RegimenFiscal,
                    claseTemporalv.IdCliente,
                    ClienteD.RazonSocial,
                    ClienteD.Rfc,
                    Regimen.Clave, 
                    Regimen.Descripcion, 
                    claseTemporalv.IdEmpleado, 
                    claseTemporalv.Empleado,
                    claseTemporalv.Subtotal.ToString(),
                    Descuentos.ToString(),
                    claseTemporalv.IvaTotal.ToString(),
                    claseTemporalv.IepsTotal.ToString(),
                    claseTemporalv.Total.ToString(),
                    claseTemporalv.IdMoneda,
                    claseTemporalv.FormaDePago,
                    claseTemporalv.FormaDePagoClave,
                    claseTemporalv.MetodoDePago,
                    claseTemporalv.MetodoDePagoClave,
                    claseTemporalv.UsoCfdi,
                    claseTemporalv.UsoCfdiClave,
                    claseTemporalv.Moneda,
                    claseTemporalv.MonedaClave,
                    claseTemporalv.TipoDeCambio,
                    claseTemporalv.ReferenciaDeCuenta,
                    claseTemporalv.Condiciones,
                    claseTemporalv.FechaEmision,
                    MireDor.SerieCertificado,
                    TimbreUrlImagen,
                    claseTemporalv.Anio,
                    claseTemporalv.Mes,
                    claseTemporalv.MesClave,
                    claseTemporalv.Periodicidad,
                    claseTemporalv.PeriodicidadClave
                });


                // Also positional: fiscal address, then expedition address, then the expedition
                // fields again without the reference, matching CfdisFacturaGlobalDomicilios.
                DataTable dt2 = AssortedDT.CfdisFacturaGlobalDomicilios();
                dt2.Rows.Add(new object[]
                {
                                    Suc.CalleFiscal,
                                    Suc.NumExtFiscal,
                                    Suc.NumIntFiscal,
                                    Suc.ColoniaFiscal,
                                    Suc.LocalidadFiscal,
                                    Suc.EstadoFiscal,
                                    Suc.MunicipioFiscal,
                                    Suc.PaisFiscal,
                                    Suc.CPFiscal,
                                    Suc.ReferenciaFiscal,
                                    Suc.CalleExpedicion,
                                    Suc.NumExtExpedicion,
                                    Suc.NumIntExpedicion,
                                    Suc.ColoniaExpedicion,
                                    Suc.LocalidadExpedicion,
                                    Suc.MunicipioExpedicion,
                                    Suc.EstadoExpedicion,
                                    Suc.PaisExpedicion,
                                    Suc.CPExpedicion,
                                    Suc.ReferenciaExpedicion,
                                    Suc.CalleExpedicion,
                                    Suc.NumExtExpedicion,
                                    Suc.NumIntExpedicion,
                                    Suc.ColoniaExpedicion,
                                    Suc.LocalidadExpedicion,
                                    Suc.MunicipioExpedicion,
                                    Suc.EstadoExpedicion,
                                    Suc.PaisExpedicion,
                                    Suc.CPExpedicion
                });
                // Saves the stamped XML together with the concept, summary, address, ticket,
                // related-document tables and grouped transfers gathered above.
                Fgv.GuardarCfdi(claseTemporalv.IdSucursal, idterm, xSerie, xFolio, xSerieFolio, claseTemporalv.FechaEmision, 
                    CfdiXml, CarpetaLocal, reciboResumenDetallado, claseTemporalv.IdCliente, claseTemporalv.Subtotal, 
                    claseTemporalv.IvaTotal, claseTemporalv.IepsTotal, claseTemporalv.Total, claseTemporalv.IdMoneda, 
                    MireDor.IdUsuario, Amb.FgImpuestos, Suc.Logotipo, dtCfdis, dtFgv, dtTrasResumidos, dt2, 
                    dtTicketsSeleccionados, dtRelacionados, dcTraslados);

                // Set only after the save call returns, so an exception during saving leaves it
                // false.
                claseTemporalv.CFDIGenerado = true;
                #endregion [ Guardamos CFDI ]
            }
            else
            {
                // On failure the folio record is updated through UpdateCfdiFolios with 0 and this
                // alert text instead of being advanced.
                string Alerta = "0|0|1900-01-01 00:00:00";
                CfdiFolios.UpdateCfdiFolios(idfolios, 0, Alerta);
                GC.Collect();
            }


            GC.Collect();


            //msj generar factura y timbrar factura
            string xComp = "FACTURA GLOBAL";
            // When no CFDI was generated, the PAC code and message are appended so the caller can
            // show why.
            if (!claseTemporalv.CFDIGenerado)
            {
                xComp += Environment.NewLine + Resp.Codigo + "|" + Resp.Mensaje + Environment.NewLine;
            }

            claseTemporalv.RespuestaAlerta = xComp;
        }

        #region [ Objeto de Impuestos por articulo ]
        /// <summary>
        /// Returns "02" once any tax of any article in the detail has a factor type containing
        /// "tasa" or "cuota" (case-insensitive); otherwise "01", including for an empty table.
        /// </summary>
        public string ObjetoDeImpuestoClave(DataTable dtDetalle)
        {
            string resp = "01";
            bool bandera = false;
            claseImpuestosLocal Impuestosd = new claseImpuestosLocal();

            foreach (DataRow r in dtDetalle.Rows)
            {
                int detIdSucursal = Convert.ToInt32(r["det_idsucursal"]);
                int detIdArticulo = Convert.ToInt32(r["det_idarticulo"]);

                DataTable dtImpuesto = Impuestosd.LeerArticulosImpuestos(detIdArticulo, detIdSucursal);
                foreach (DataRow rImp in dtImpuesto.Rows)
                {
                    string impTipofactor = rImp["imp_tipofactor"].ToString().ToLower();
                    // bandera is reassigned for each tax row, and the break runs as soon as it is
                    // true, so after the inner loop it is true only if a match ended it.
                    bandera = impTipofactor.Contains("tasa") || impTipofactor.Contains("cuota");
                    if (bandera)
                    {
                        resp = "02";
                        break;
                    }
                }
                // Also leaves the outer loop so the first match decides the result.
                if (bandera)
                {
                    break;
                }
            }

            return resp;
        }

        /// <summary>
        /// Builds a comma-separated id list with a leading "0", e.g. ids 2 and 5 give "0,2,5" and
        /// an empty array gives "0".
        /// </summary>
        public string ListaImpuestos(DataRow[] drImps)
        {
            string yimpuestos = "0";
            foreach (DataRow rImp in drImps)
            {
                int impid = Convert.ToInt32(rImp["ticdai_idimpuesto"]);
                yimpuestos += "," + impid.ToString();
            }
            return yimpuestos;
        }

        #endregion [ Objeto de Impuestos por articulo ]

        #region [ funciones para obtener suma de partidas ]

        /// <summary>
        /// Sums the Importe of every concept; with the Importe set above, quantity does not enter
        /// the sum.
        /// </summary>
        private decimal getSubtotal(List<Concepto> conceptos)
        {
            decimal result = 0;
            foreach (var x in conceptos)
            {
                result += x.Importe;
            }
            return result;
        }

        /// <summary>
        /// Sums the Descuento of every concept for the document discount.
        /// </summary>
        private decimal getDescuentos(List<Concepto> conceptos)
        {
            decimal result = 0;
            foreach (var x in conceptos)
            {
                result += x.Descuento;
            }
            return result;
        }

        /// <summary>
        /// Sums the amount of every document-level transfer; this is the tax part added to the
        /// total.
        /// </summary>
        private decimal getTraslados(List<Traslado> traslados)
        {
            decimal result = 0;
            foreach (var x in traslados)
            {
                result += x.Importe;
            }
            return result;
        }

        #endregion [ funciones para obtener suma de partidas ]

    }
}
