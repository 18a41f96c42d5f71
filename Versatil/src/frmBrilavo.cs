/*
 * Runs one-off maintenance jobs from buttons. The jobs reprice articles by exchange rate in both
 * the cloud and local databases, rebuild zeroed warehouse stock rows, reset the vendor on local
 * tickets, regenerate per-line tax links for local tickets, summarize credit invoices, and copy
 * sales-cut rows for chosen months into the cloud. Each job reads DataTables through
 * ClassC.LeerDataTable or the helper classes, concatenates SQL text, and sends the batch as a
 * named script through ClassC.LlamarSp with a "nube" or "local" target. The Shown handler must run
 * first, because it loads the branch and terminal ids that the cuts copy uses. Outcomes are
 * reported through ClassAv.Alerta while the cursor shows a wait state.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;


namespace Versatil
{
    public partial class frmBrilavo : Form
    {
        /// <summary>
        /// Branch and terminal ids copied from ClassO in Inicializar. They stay 0 until the form's
        /// Shown event has run. ClonarCortesCosta uses them both as the filter and in the script
        /// name.
        /// </summary>
        int _idsuco = 0;
        int _idtero = 0;
        /// <summary>
        /// Set by ClonarCortesCostaMes when any per-ticket cloud write fails. It is cleared at the
        /// start of ClonarCortesCosta, so one run's failures do not carry into the next run.
        /// </summary>
        bool _falloCortes = false;
        /// <summary>
        /// Replaced with new claseMireDor(1) in Inicializar and in several click handlers before
        /// its IdSucursal and IdTerminal are read, so those reads use the freshly built instance
        /// rather than this default one.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        claseArticulosa ClassArt = new claseArticulosa();
        claseSucursalesa ClassSuc = new claseSucursalesa();
        claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        claseImpuestos ClassImpue = new claseImpuestos();
        claseAlmacenesa ClassAlma = new claseAlmacenesa();
        claseCfdiFacturaa ClassFac = new claseCfdiFacturaa();
        claseCfdiFacturaaLocal ClassFacLoc = new claseCfdiFacturaaLocal();
        claseTicketsa ClassTic = new claseTicketsa();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        claseCotizaciones ClassCot = new claseCotizaciones();
        claseCotizacionesServer ClassCotServer = new claseCotizacionesServer();
        claseCortesZLocal ClassCzLoc = new claseCortesZLocal();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// ClassM1Loc and ClassM2Loc start as parameterless instances used only to look up the
        /// currency ids. CargarMonedas then replaces each with an instance built from that id.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAssortedv ClassAv = new claseAssortedv();
        claseImportar ClassI = new claseImportar();
        claseSpeculum ClassS = new claseSpeculum();
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Passed to Convert.ToDecimal for the money columns in the cuts copy. It only matters for
        /// values that arrive as strings, where es-MX number formatting decides how separators are
        /// read.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");

        /// <summary>
        /// Only builds the controls; setup that needs the database waits for the Shown event.
        /// </summary>
        public frmBrilavo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the form is first displayed, so the window is already on screen while
        /// Inicializar reads ids and currencies.
        /// </summary>
        private void frmBrilavo_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// For each row from ClassSuc.LeerPreciosArticulos, multiplies presentation cost, unit cost
        /// and price by that row's own exchange rate. It writes the results through
        /// UpdatePrecioArticulosM1, first to the cloud and then to the local database, with one
        /// pair of calls per row.
        /// </summary>
        private void btnPreciosJoyeria_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string query = string.Empty;
            
            // Each row carries its own article, branch, schedule and exchange rate, so the
            // multiplier can differ from row to row.
            DataTable dtPreciosArt = ClassSuc.LeerPreciosArticulos();
            foreach (DataRow drPreciosArt in dtPreciosArt.Rows)
            {
                int art_id = Convert.ToInt32(drPreciosArt["spre_idarticulo"]);
                int sur_id = Convert.ToInt32(drPreciosArt["spre_idsucursal"]);
                int hpre_id = Convert.ToInt32(drPreciosArt["spre_idhorario"]);
                decimal tip_cambio = Convert.ToDecimal(drPreciosArt["spre_tipocambio"]);
                decimal costo_presentacion = Convert.ToDecimal(drPreciosArt["spre_costopresentacion"]);
                decimal costo_unidad = Convert.ToDecimal(drPreciosArt["spre_costounidad"]);
                decimal precio = Convert.ToDecimal(drPreciosArt["spre_precio"]);
                // Costs keep six decimals and the price keeps two. Decimal Math.Round rounds
                // midpoints to even: a price of 10.125 at a rate of 1 becomes 10.12, while 10.135
                // becomes 10.14.
                decimal costo_presentacionm2 = Math.Round(costo_presentacion * tip_cambio, 6);
                decimal costo_unidadm2 = Math.Round(costo_unidad * tip_cambio, 6);
                decimal preciom2 = Math.Round(precio * tip_cambio, 2);
                query = ClassSuc.UpdatePrecioArticulosM1(art_id, sur_id, hpre_id, costo_presentacionm2, costo_unidadm2, preciom2);

                // The int literals concatenate as text, giving the fixed script name artfs1t1
                // whatever the current branch or terminal. The same name is reused for the local
                // call.
                string script = "artfs" + 1 + "t" + 1;
                ClassC.LlamarSp(script, query, "nube");

                // The same computed values go to the local price table through the local helper
                // class, so both databases get identical figures for the row.
                query = ClassSucLoc.UpdatePrecioArticulosM1(art_id, sur_id, hpre_id, costo_presentacionm2, costo_unidadm2, preciom2);
                ClassC.LlamarSp(script, query, "local");

            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds warehouse stock rows for the articles returned by LeerArtSinAlmacen. Each such
        /// article gets a delete of its stock rows plus one zeroed row per warehouse, all in a
        /// single cloud script. Nothing runs unless ClassAb.DatatableWhithRows accepts both the
        /// warehouse and the article tables.
        /// </summary>
        private void btnRehacerAlmacen_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // One timestamp is taken up front, so every inserted row gets the same two date
            // values.
            DateTime fecha = DateTime.Now;
            DataTable dtAlmacenes = ClassAlma.LeerAlmacenes(false, 0);
            DataTable dtArticulos = ClassArt.LeerArtSinAlmacen();
            bool result = ClassAb.DatatableWhithRows(dtAlmacenes,dtArticulos);
            if (result)
            {
                string query = string.Empty;
                foreach (DataRow drArticulo in dtArticulos.Rows)
                {
                    string art_id = drArticulo["art_id"].ToString();
                    int id_articulo = Convert.ToInt32(drArticulo["art_id"]);
                    // Each article's delete is appended before its inserts, so the inserts follow
                    // the removal of that article's earlier rows. With 3 articles and 2 warehouses
                    // the script holds 3 deletes and 6 inserts, grouped article by article.
                    query += ClassAlma.DeleteAlmacenExistenciaForeverStr(id_articulo);
                    foreach (DataRow drAlmacen in dtAlmacenes.Rows)
                    {
                        string alm_id = drAlmacen["alm_id"].ToString();
                        // All quantity and money fields are zero and the employee id is empty, so
                        // the new rows carry no stock.
                        decimal aem_existencia = 0;
                        decimal aem_stockactual = 0;
                        decimal aem_stockminimo = 0;
                        decimal aem_stockmaximo = 0;
                        string emp_id = string.Empty;
                        query += ClassAlma.InsertAlmacenExistenciaStr(art_id, alm_id, aem_existencia, aem_stockactual, aem_stockminimo, aem_stockmaximo, 0m, 0m, fecha, fecha, 0, emp_id, 0, 0m, 0m, 0m, 0m, "0000_0000");
                    }
                }
                // Only a non-blank script goes on to protection, upload and import; otherwise the
                // handler just restores the cursor.
                result = query.Trim().Length > 0;
                if (result)
                {
                    // The two ProtegerArticulos overloads append more statements to the same
                    // batch, the second scoped by ClassO's branch and terminal. All changes
                    // therefore travel in one LlamarSp call.
                    query += ClassArt.ProtegerArticulos(dtArticulos);
                    query += ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, dtArticulos);
                    string script = "artfs" + 1 + "t" + 1;
                    ClassC.LlamarSp(script, query, "nube");
                    // Calls ImportarDatabasesAutomatico with ARTICULOS after the cloud write, then
                    // confirms and closes the form.
                    ClassI.ImportarDatabasesAutomatico("ARTICULOS", 0, false, false);
                    ClassAv.Alerta(TipoAlerta.Ok, "ARTICULOS", "ARTICULOS MODIFICADOS");
                    this.Close();
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the vendor id of every row in the local tickets table to 1 with one unfiltered
        /// UPDATE. It then reports success or failure from the LlamarSp result.
        /// </summary>
        private void btnReciboVendedorLoc_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // A fresh claseMireDor(1) supplies the branch and terminal for the script name; branch
            // 3 and terminal 2 give recidvens3t2.
            ClassO = new claseMireDor(1);
            string query = "UPDATE tickets SET tic_idvendedor = 1;";
            string script = "recidvens" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
            bool result = ClassC.LlamarSp(script, query, "local");
            if (result)
            {
                ClassAv.Alerta(TipoAlerta.Ok, "VERSATIL", "INFO ACTUALIZADA");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "INFO NO ACTUALIZADA");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Regenerates the per-line tax links of local tickets month by month for one fixed year.
        /// For each ticket it deletes the ticket's rows in ticketsdetivasimpuestos, inserts one row
        /// per tax configured for each line's article and branch, and sends that ticket's batch as
        /// its own local script.
        /// </summary>
        private void btnImpuestosReciboLoc_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ClassO = new claseMireDor(1);
            int Anio_In = 2025;
            int MesIn = 1;
            // result holds only the outcome of the most recent script. If no month returns any
            // ticket, it stays false and the error alert is shown.
            bool result = false;

            // Months run from MesIn through 12, so raising MesIn starts the work part way through
            // the year.
            for (int Mes_In = MesIn; Mes_In < 13; Mes_In++)
            {
                DataTable dtTickets = ClassTicLoc.LeerTickets(Anio_In, Mes_In);
                // fallo lets the month loop stop as well, since the inner break only leaves the
                // ticket loop.
                bool fallo = false;
                foreach (DataRow drTickets in dtTickets.Rows)
                {
                    string query = string.Empty;
                    int tic_id = Convert.ToInt32(drTickets["tic_id"]);
                    int tic_idsucursal = Convert.ToInt32(drTickets["tic_idsucursal"]);
                    int tic_idterminal = Convert.ToInt32(drTickets["tic_idterminal"]);
                    string script_core = "DELETE FROM ticketsdetivasimpuestos WHERE ";
                    script_core += " ticdai_idticket = {0} ";
                    script_core += " AND ticdai_idsucursal = {1} ";
                    script_core += " AND ticdai_idterminal = {2};" + Environment.NewLine;
                    // Example: ticket 15 at branch 2, terminal 1 yields a DELETE filtered by
                    // ticdai_idticket = 15, ticdai_idsucursal = 2 and ticdai_idterminal = 1,
                    // ending with a newline.
                    script_core = string.Format(script_core, tic_id, tic_idsucursal, tic_idterminal);
                    query += script_core;
                    // Line rows come from the connection named clocal and are keyed by the
                    // ticket's own branch and terminal, which may differ from ClassO's.
                    DataTable dtTicDet = ClassTicLoc.LeerTicketDet(tic_idsucursal, tic_idterminal, tic_id, "clocal");
                    foreach (DataRow drTicDet in dtTicDet.Rows)
                    {
                        int det_idticket = Convert.ToInt32(drTicDet["det_idticket"]);
                        int det_idsucursal = Convert.ToInt32(drTicDet["det_idsucursal"]);
                        int det_idterminal = Convert.ToInt32(drTicDet["det_idterminal"]);
                        int det_idarticulo = Convert.ToInt32(drTicDet["det_idarticulo"]);
                        int det_idtemp = Convert.ToInt32(drTicDet["det_idtemp"]);
                        // Taxes are looked up by article and by the line's branch. A line with 3
                        // taxes adds 3 INSERTs; a line with none adds nothing, so a ticket whose
                        // lines have no taxes gets only the delete.
                        DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(det_idarticulo, det_idsucursal);
                        foreach (DataRow drImpuesto in dtImpuestos.Rows)
                        {
                            int imp_id = Convert.ToInt32(drImpuesto["imp_id"]);
                            // Values go in as formatted integers, and det_idtemp ties each tax row
                            // to its ticket line.
                            script_core = "INSERT ticketsdetivasimpuestos ";
                            script_core += "(ticdai_idticket, ";
                            script_core += "ticdai_idsucursal, ";
                            script_core += "ticdai_idterminal, ";
                            script_core += "ticdai_idtemp, ";
                            script_core += "ticdai_idimpuesto) ";
                            script_core += "VALUES ";
                            script_core += "( ";
                            script_core += "{0}, ";
                            script_core += "{1}, ";
                            script_core += "{2}, ";
                            script_core += "{3}, ";
                            script_core += "{4} ";
                            script_core += ");" + Environment.NewLine;
                            script_core = string.Format(script_core, det_idticket, det_idsucursal, det_idterminal, det_idtemp, imp_id);
                            query += script_core;
                        }
                    }
                    // Each ticket is sent as a separate script. On a failure, tickets already
                    // processed keep their new rows and later tickets are left as they were.
                    string script = "detimplocal" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                    result = ClassC.LlamarSp(script, query, "local");
                    if (!result)
                    {
                        fallo = true;
                        break;
                    }
                }
                if (fallo)
                {
                    break;
                }
            }
            if (result)
            {
                ClassAv.Alerta(TipoAlerta.Ok, "VERSATIL", "INFO ACTUALIZADA");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "INFO NO ACTUALIZADA");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only reads and summarizes; the balance-reset statements for the same folios are built by
        /// ArreglarFacturasDeCredito.
        /// </summary>
        private void btnArreglarFacturasCredito_Click(object sender, EventArgs e)
        {
            LeerInfoFacturasDeCredito();
        }

        /// <summary>
        /// Copies the cuts using the ids loaded on Shown and reads through the ClassAb.Clocal
        /// connection; the writes go to the cloud inside ClonarCortesCostaMes.
        /// </summary>
        private void btnHistorialCosta_Click(object sender, EventArgs e)
        {
            ClonarCortesCosta(_idsuco,_idtero,ClassAb.Clocal);
        }

        /// <summary>
        /// ClassO is rebuilt before its ids are copied, so the fields get the values of
        /// claseMireDor(1). The currency instances are loaded afterwards.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            CargarMonedas();
        }

        /// <summary>
        /// Each currency takes two steps: a parameterless instance reads the configured id, then a
        /// new instance built from that id replaces it. The second currency does the same with
        /// LeerMonedaDosId.
        /// </summary>
        private void CargarMonedas()
        {
            int moneda1id = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(moneda1id);
            int moneda2id = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(moneda2id);
        }

        /// <summary>
        /// Builds a readable text summary for a fixed list of invoice folios. For each invoice it
        /// records the header's total, balance and credit flag, then each line's amount and
        /// balance, the tax links and the transfers, and ends with a separator line.
        /// </summary>
        private void LeerInfoFacturasDeCredito()
        {
            StringBuilder query2 = new StringBuilder();
            // The folio list is loose text with spaces and line breaks; LeerCfdisIds strips those
            // before building the IN clause.
            query2.AppendLine("4258,4313, ");
            query2.AppendLine("4370,4404, ");
            query2.AppendLine("4341,4364");

            DataTable dtFacturas = LeerCfdisIds(query2.ToString(),ClassAb.Cnube);
            bool result = ClassAb.DatatableWhithRows(dtFacturas);
            if (result)
            {
                string aver = string.Empty;
                foreach (DataRow drFactura in dtFacturas.Rows)
                {
                    string folio = string.Empty;
                    // Keys from the folio lookup select the full header, and that header's own key
                    // columns then overwrite these locals.
                    int cfd_idlocal = Convert.ToInt32(drFactura["cfd_idlocal"]);
                    int cfd_idsucursal = Convert.ToInt32(drFactura["cfd_idsucursal"]);
                    int cfd_idterminal = Convert.ToInt32(drFactura["cfd_idterminal"]);
                    decimal cfd_total = 0;
                    decimal cfd_saldo = 0;
                    int cfd_credito = 0;
                    int det_idtemp = 0;
                    decimal det_importe = 0;
                    decimal det_importesaldo = 0;
                    int impu_idimpuesto = 0;

                    // Each section below is optional. A header without lines, taxes or transfers
                    // leaves that block out, and a missing header skips straight to the separator.
                    DataTable dtCfdi = LeerCfdiBrilavo(cfd_idsucursal, cfd_idterminal, cfd_idlocal, ClassAb.Cnube);
                    result = ClassAb.DatatableWhithRows(dtCfdi);
                    if (result)
                    {
                        folio = dtCfdi.Rows[0]["cfd_folio"].ToString();
                        cfd_idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
                        cfd_idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
                        cfd_idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
                        cfd_total = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_total"]);
                        cfd_saldo = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_saldo"]);
                        cfd_credito = Convert.ToInt32(dtCfdi.Rows[0]["cfd_credito"]);
                        // A header with folio 100, total 500, balance 200 and credit 1 adds
                        // factura: 100 t=500 s=200 c=1 followed by a blank line.
                        aver += "factura: " + folio + " t=" + cfd_total + " s=" + cfd_saldo + " c=" + cfd_credito + Environment.NewLine + Environment.NewLine;

                        DataTable dtDetCfdi = LeerCfdiDetBrilavo(cfd_idsucursal, cfd_idterminal, cfd_idlocal, ClassAb.Cnube);
                        result = ClassAb.DatatableWhithRows(dtDetCfdi);
                        if (result)
                        {
                            aver += "detalle-----------------" + Environment.NewLine;
                            foreach (DataRow drDetCfdi in dtDetCfdi.Rows)
                            {
                                // These reassignments come from rows filtered by the same branch,
                                // terminal and local id, so the later tax and transfer reads still
                                // use the invoice's key.
                                cfd_idlocal = Convert.ToInt32(drDetCfdi["det_idlocal"]);
                                cfd_idsucursal = Convert.ToInt32(drDetCfdi["det_idsucursal"]);
                                cfd_idterminal = Convert.ToInt32(drDetCfdi["det_idterminal"]);
                                det_idtemp = Convert.ToInt32(drDetCfdi["det_idtemp"]);
                                det_importe = Convert.ToDecimal(drDetCfdi["det_importe"]);
                                det_importesaldo = Convert.ToDecimal(drDetCfdi["det_importesaldo"]);
                                aver += "idt=" + det_idtemp + " i=" + det_importe + " s=" + det_importesaldo + Environment.NewLine;
                            }
                            aver += Environment.NewLine;
                        }
                        
                        DataTable dtImpuCfdi = LeerCfdiImpuestosBrilavo(cfd_idsucursal, cfd_idterminal, cfd_idlocal, ClassAb.Cnube);
                        result = ClassAb.DatatableWhithRows(dtImpuCfdi);
                        if (result)
                        {
                            aver += "impuestos-----------------" + Environment.NewLine;
                            foreach (DataRow drImpuCfdi in dtImpuCfdi.Rows)
                            {
                                cfd_idlocal = Convert.ToInt32(drImpuCfdi["detai_idlocal"]);
                                cfd_idsucursal = Convert.ToInt32(drImpuCfdi["detai_idsucursal"]);
                                cfd_idterminal = Convert.ToInt32(drImpuCfdi["detai_idterminal"]);
                                det_idtemp = Convert.ToInt32(drImpuCfdi["detai_idtemp"]);
                                impu_idimpuesto = Convert.ToInt32(drImpuCfdi["detai_idimpuesto"]);
                                aver += "idt=" + det_idtemp + " impu=" + impu_idimpuesto + Environment.NewLine;
                            }
                        }

                        DataTable dtTrasCfdi = LeerCfdiTrasladosBrilavo(cfd_idsucursal, cfd_idterminal, cfd_idlocal, ClassAb.Cnube);
                        result = ClassAb.DatatableWhithRows(dtTrasCfdi);
                        if (result)
                        {
                            aver += "traslados-----------------" + Environment.NewLine;
                            foreach (DataRow drTrasCfdi in dtTrasCfdi.Rows)
                            {
                                cfd_idlocal = Convert.ToInt32(drTrasCfdi["tra_idlocal"]);
                                cfd_idsucursal = Convert.ToInt32(drTrasCfdi["tra_idsucursal"]);
                                cfd_idterminal = Convert.ToInt32(drTrasCfdi["tra_idterminal"]);
                                det_idtemp = Convert.ToInt32(drTrasCfdi["tra_idtemp"]);
                                impu_idimpuesto = Convert.ToInt32(drTrasCfdi["tra_idimpuesto"]);
                                aver += "idt=" + det_idtemp + " impu=" + impu_idimpuesto + Environment.NewLine;
                            }
                        }
                    }
                    aver += "____________________________________________________________________________________" + Environment.NewLine;
                }
                string info = aver;
            }
        }

        /// <summary>
        /// For the same fixed folios, builds UPDATE statements that set each invoice's cfd_saldo to
        /// its cfd_total and each line's det_importesaldo to its det_importe, with a folio comment
        /// before each invoice's block. It returns with an error alert if the folio lookup is empty
        /// or any invoice lacks its header or lines, so a partial script is never completed.
        /// </summary>
        private void ArreglarFacturasDeCredito()
        {
            StringBuilder query2 = new StringBuilder();
            query2.AppendLine("4258,4313, ");
            query2.AppendLine("4370,4404, ");
            query2.AppendLine("4341,4364");

            DataTable dtFacturas = LeerCfdisIds(query2.ToString(), ClassAb.Cnube);
            bool result = ClassAb.DatatableWhithRows(dtFacturas);
            if (!result)
            {
                ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "FACTURAS NO LEIDAS");
                return;
            }

            // The builder is replaced here, so the folio text it held is not part of the output.
            query2 = new StringBuilder();
            foreach (DataRow drFactura in dtFacturas.Rows)
            {
                int cfd_idlocal = Convert.ToInt32(drFactura["cfd_idlocal"]);
                int cfd_idsucursal = Convert.ToInt32(drFactura["cfd_idsucursal"]);
                int cfd_idterminal = Convert.ToInt32(drFactura["cfd_idterminal"]);
                DataTable dtCfdi = LeerCfdiBrilavo(cfd_idsucursal, cfd_idterminal, cfd_idlocal, ClassAb.Cnube);
                DataTable dtDetCfdi = LeerCfdiDetBrilavo(cfd_idsucursal, cfd_idterminal, cfd_idlocal, ClassAb.Cnube);
                result = ClassAb.DatatableWhithRows(dtCfdi, dtDetCfdi);
                if (!result)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURA", "ID LOCAL " + cfd_idlocal + " NO LEIDO");
                    return;
                }
                string folio = dtCfdi.Rows[0]["cfd_folio"].ToString();
                decimal cfd_total = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_total"]);
                query2.AppendFormat("-- Folio: {0}", folio).AppendLine();
                query2.Append("UPDATE cfdisfacturas SET ");
                // Example: a total of 1500.00 for branch 2, terminal 1, local id 40 gives UPDATE
                // cfdisfacturas SET cfd_saldo = 1500.00 filtered by those three keys. AppendFormat
                // writes the decimal in the current culture.
                query2.AppendFormat("cfd_saldo = {0} ", cfd_total);
                query2.AppendFormat("WHERE cfd_idsucursal = {0} ", cfd_idsucursal);
                query2.AppendFormat("AND cfd_idterminal = {0} ", cfd_idterminal);
                query2.AppendFormat("AND cfd_idlocal = {0};", cfd_idlocal).AppendLine();
                foreach (DataRow drDetCfdi in dtDetCfdi.Rows)
                {
                    int det_idtemp = Convert.ToInt32(drDetCfdi["det_idtemp"]);
                    decimal det_importe = Convert.ToDecimal(drDetCfdi["det_importe"]);
                    query2.Append("UPDATE cfdisfacturasdetalle SET ");
                    query2.AppendFormat("det_importesaldo = {0} ", det_importe);
                    query2.AppendFormat("WHERE det_idsucursal = {0} ", cfd_idsucursal);
                    query2.AppendFormat("AND det_idterminal = {0} ", cfd_idterminal);
                    query2.AppendFormat("AND det_idlocal = {0} ", cfd_idlocal);
                    query2.AppendFormat("AND det_idtemp = {0};", det_idtemp).AppendLine();
                }
                query2.AppendLine();
            }
            string query = query2.ToString();
            string aver = query2.ToString();
        }

        /// <summary>
        /// Returns the local id, branch and terminal of the invoices whose folio is in the given
        /// comma-separated list, ordered by folio. A null list is treated as an empty string.
        /// </summary>
        public DataTable LeerCfdisIds(string folios,string c)
        {
            // Every character except digits and commas is removed before the text goes into SQL. A
            // list with 12, 34 on one line and 56 on the next becomes 12,34,56.
            string foliosLimpios = Regex.Replace(folios ?? string.Empty, "[^0-9,]", string.Empty);
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT ");
            query.AppendLine("cfd_idlocal, ");
            query.AppendLine("cfd_idsucursal, ");
            query.AppendLine("cfd_idterminal ");
            query.AppendLine("FROM cfdisfacturas ");
            query.AppendFormat("WHERE cfd_folio IN({0}) ", foliosLimpios).AppendLine();
            query.AppendLine("ORDER BY cfd_folio ASC;");
            return ClassC.LeerDataTable(query.ToString(), c);
        }

        /// <summary>
        /// Reads one invoice header by its composite key of branch, terminal and local id. Callers
        /// check that rows exist before taking Rows[0].
        /// </summary>
        public DataTable LeerCfdiBrilavo(int idsucursal, int idterminal, int idlocal,string c)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT ");
            query.AppendLine("cfd_folio, ");
            query.AppendLine("cfd_idlocal, ");
            query.AppendLine("cfd_idsucursal, ");
            query.AppendLine("cfd_idterminal, ");
            query.AppendLine("cfd_total, ");
            query.AppendLine("cfd_saldo, ");
            query.AppendLine("cfd_credito ");
            query.AppendLine("FROM cfdisfacturas ");
            query.AppendFormat("WHERE cfd_idsucursal = {0} ", idsucursal).AppendLine();
            query.AppendFormat("AND cfd_idterminal = {0} ", idterminal).AppendLine();
            query.AppendFormat("AND cfd_idlocal = {0};", idlocal).AppendLine();
            return ClassC.LeerDataTable(query.ToString(), c);
        }

        /// <summary>
        /// Reads the invoice's lines by the same composite key, ordered by det_idtemp so the lines
        /// come back in sequence.
        /// </summary>
        public DataTable LeerCfdiDetBrilavo(int idsucursal, int idterminal, int idlocal, string c)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT ");
            query.AppendLine("det_idlocal, ");
            query.AppendLine("det_idsucursal, ");
            query.AppendLine("det_idterminal, ");
            query.AppendLine("det_idtemp, ");
            query.AppendLine("det_importe, ");
            query.AppendLine("det_importesaldo ");
            query.AppendLine("FROM cfdisfacturasdetalle ");
            query.AppendFormat("WHERE det_idsucursal = {0} ", idsucursal).AppendLine();
            query.AppendFormat("AND det_idterminal = {0} ", idterminal).AppendLine();
            query.AppendFormat("AND det_idlocal = {0} ", idlocal).AppendLine();
            query.AppendLine("ORDER BY det_idtemp ASC;");
            return ClassC.LeerDataTable(query.ToString(), c);
        }

        /// <summary>
        /// Reads the tax links of the invoice's lines from cfdisfacturasivasimpuestos. They are
        /// ordered by detai_idtemp, so they line up with the detail rows.
        /// </summary>
        public DataTable LeerCfdiImpuestosBrilavo(int idsucursal, int idterminal, int idlocal, string c)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT ");
            query.AppendLine("detai_idlocal, ");
            query.AppendLine("detai_idsucursal, ");
            query.AppendLine("detai_idterminal, ");
            query.AppendLine("detai_idtemp, ");
            query.AppendLine("detai_idimpuesto ");
            query.AppendLine("FROM cfdisfacturasivasimpuestos ");
            query.AppendFormat("WHERE detai_idsucursal = {0} ", idsucursal).AppendLine();
            query.AppendFormat("AND detai_idterminal = {0} ", idterminal).AppendLine();
            query.AppendFormat("AND detai_idlocal = {0} ", idlocal).AppendLine();
            query.AppendLine("ORDER BY detai_idtemp ASC;");
            return ClassC.LeerDataTable(query.ToString(), c);
        }

        /// <summary>
        /// Same shape as the tax read, but against cfdisfacturastraslados, returning line ids with
        /// their tax ids.
        /// </summary>
        public DataTable LeerCfdiTrasladosBrilavo(int idsucursal, int idterminal, int idlocal, string c)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT ");
            query.AppendLine("tra_idlocal, ");
            query.AppendLine("tra_idsucursal, ");
            query.AppendLine("tra_idterminal, ");
            query.AppendLine("tra_idtemp, ");
            query.AppendLine("tra_idimpuesto ");
            query.AppendLine("FROM cfdisfacturastraslados ");
            query.AppendFormat("WHERE tra_idsucursal = {0} ", idsucursal).AppendLine();
            query.AppendFormat("AND tra_idterminal = {0} ", idterminal).AppendLine();
            query.AppendFormat("AND tra_idlocal = {0} ", idlocal).AppendLine();
            query.AppendLine("ORDER BY tra_idtemp ASC;");
            return ClassC.LeerDataTable(query.ToString(), c);
        }

        // CORTES

        private void ClonarCortesCosta(int idsucursal, int idterminal, string c)
        {
            // Copies three fixed months of cuts one after another, each month independently. A
            // failure in one month does not stop the others, and the single alert at the end shows
            // whether any ticket in any month failed.
            this.Cursor = Cursors.WaitCursor;
            _falloCortes = false;
            ClonarCortesCostaMes(idsucursal, idterminal, 2026, 8, c);
            ClonarCortesCostaMes(idsucursal, idterminal, 2026, 9, c);
            ClonarCortesCostaMes(idsucursal, idterminal, 2026, 10, c);
            this.Cursor = Cursors.Default;
            // ClonarCortesCostaMes returns nothing, so failed writes are recorded in _falloCortes.
            if (_falloCortes)
            {
                ClassAv.Alerta(TipoAlerta.Error, "INFO", "INFO NO ENVIADA");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Ok, "INFO", "INFO ENVIADA");
            }
        }

        /// <summary>
        /// For one month, lists the distinct tickets in cortes. For each ticket it builds a
        /// DeleteSe statement followed by one InsertSeBase per source row and sends them as one
        /// cloud script per ticket. A month with no tickets returns at once.
        /// </summary>
        private void ClonarCortesCostaMes(int idsucursal, int idterminal,int anio, int mes, string c)
        {
            DataTable dtCortesRecibos = LeerCortesCostaRecibos(idsucursal, idterminal, anio, mes, c);
            bool result = ClassAb.DatatableWhithRows(dtCortesRecibos);
            if (!result)
            {
                return;
            }

            foreach (DataRow drCortesRecibo in dtCortesRecibos.Rows)
            {
                int idrecibo = Convert.ToInt32(drCortesRecibo["cor_idticket"]);
                StringBuilder query = new StringBuilder();
                // The delete is added before the source rows are read. If the ticket has no rows,
                // the continue below drops this builder, so nothing is sent for that ticket.
                query.AppendLine(ClassCxLoc.DeleteSe(idsucursal, idterminal, idrecibo));
                DataTable dtCortesBase = LeerCortesCostaBase(idsucursal, idterminal, idrecibo, c);
                result = ClassAb.DatatableWhithRows(dtCortesBase);
                if (!result)
                {
                    continue;
                }
                foreach (DataRow drCortesBase in dtCortesBase.Rows)
                {
                    int cor_idtemp = Convert.ToInt32(drCortesBase["cor_idtemp"]);
                    // Every column is passed to InsertSeBase as read, including the row's own
                    // branch, terminal and ticket.
                    DateTime Cor_Fecha = Convert.ToDateTime(drCortesBase["cor_fecha"]);
                    int Cor_IdSucursal = Convert.ToInt32(drCortesBase["cor_idsucursal"]);
                    int Cor_IdTerminal = Convert.ToInt32(drCortesBase["cor_idterminal"]);
                    int Cor_IdTicket = Convert.ToInt32(drCortesBase["cor_idticket"]);
                    int Cor_IdPrecio = Convert.ToInt32(drCortesBase["cor_idescalaprecio"]);
                    decimal Cor_Margen = Convert.ToDecimal(drCortesBase["cor_margen"]);
                    int Cor_IdArticulo = Convert.ToInt32(drCortesBase["cor_idarticulo"]);
                    string Cor_NombreArticulo = drCortesBase["cor_nombrearticulo"].ToString();
                    decimal Cor_CantidadUnidades = Convert.ToDecimal(drCortesBase["cor_cantidadunidades"]);
                    string Cor_UmImpresion = drCortesBase["cor_umimpresion"].ToString();
                    decimal Cor_CantidadUnidades2 = Convert.ToDecimal(drCortesBase["cor_cantidadunidades2"]);
                    string Cor_UmImpresion2 = drCortesBase["cor_umimpresion2"].ToString();
                    // Money fields are converted with the es-MX culture, while the ids and
                    // quantities above use the current culture.
                    decimal Cor_PrecioPlanoM1 = Convert.ToDecimal(drCortesBase["cor_precioplanom1"], mexico);
                    decimal Cor_ImportePlanoM1 = Convert.ToDecimal(drCortesBase["cor_importeplanom1"], mexico);
                    decimal Cor_CostoM1 = Convert.ToDecimal(drCortesBase["cor_costom1"], mexico);
                    decimal Cor_PrecioM1 = Convert.ToDecimal(drCortesBase["cor_preciom1"], mexico);
                    decimal Cor_PrecioUnitarioM1 = Convert.ToDecimal(drCortesBase["cor_preciounitariom1"], mexico);
                    decimal Cor_ImporteM1 = Convert.ToDecimal(drCortesBase["cor_importem1"], mexico);
                    decimal Cor_ImporteUnitarioM1 = Convert.ToDecimal(drCortesBase["cor_importeunitariom1"], mexico);
                    decimal Cor_DescuentoM1 = Convert.ToDecimal(drCortesBase["cor_descuentom1"], mexico);
                    decimal Cor_DescuentoUnitarioM1 = Convert.ToDecimal(drCortesBase["cor_descuentounitariom1"], mexico);
                    decimal Cor_DescuentoImporteM1 = Convert.ToDecimal(drCortesBase["cor_descuentoimportem1"], mexico);
                    decimal Cor_DescuentoImporteUnitarioM1 = Convert.ToDecimal(drCortesBase["cor_descuentoimporteunitariom1"], mexico);
                    decimal Cor_IvasM1 = Convert.ToDecimal(drCortesBase["cor_ivasm1"], mexico);
                    decimal Cor_IepsM1 = Convert.ToDecimal(drCortesBase["cor_iepsm1"], mexico);
                    decimal Cor_RetisrM1 = Convert.ToDecimal(drCortesBase["cor_retisrm1"], mexico);
                    decimal Cor_RetivaM1 = Convert.ToDecimal(drCortesBase["cor_retivam1"], mexico);
                    decimal Cor_RetiepM1 = Convert.ToDecimal(drCortesBase["cor_retiepm1"], mexico);
                    int Cor_IdCliente = Convert.ToInt32(drCortesBase["cor_idcliente"]);
                    string Cor_NombreCliente = drCortesBase["cor_nombrecliente"].ToString();
                    int Cor_IdCajero = Convert.ToInt32(drCortesBase["cor_idcajero"]);
                    string Cor_NombreCajero = drCortesBase["cor_nombrecajero"].ToString();
                    int Cor_IdVendedor = Convert.ToInt32(drCortesBase["cor_idvendedor"]);
                    string Cor_NombreVendedor = drCortesBase["cor_nombrevendedor"].ToString();
                    int Cor_IdMarca = Convert.ToInt32(drCortesBase["cor_idmarca"]);
                    string Cor_NombreMarca = drCortesBase["cor_nombremarca"].ToString();
                    int Cor_IdFiltro1 = Convert.ToInt32(drCortesBase["cor_idfiltro1"]);
                    string Cor_NombreFiltro1 = drCortesBase["cor_nombrefiltro1"].ToString();
                    int Cor_IdFiltro2 = Convert.ToInt32(drCortesBase["cor_idfiltro2"]);
                    string Cor_NombreFiltro2 = drCortesBase["cor_nombrefiltro2"].ToString();
                    int Cor_Posicion = Convert.ToInt32(drCortesBase["cor_posicion"]);
                    int Cor_IdCortex = Convert.ToInt32(drCortesBase["cor_idcortex"]);
                    int Cor_IdCortez = Convert.ToInt32(drCortesBase["cor_idcortez"]);
                    int Cor_TipoPrecioMayoreo = Convert.ToInt32(drCortesBase["cor_tipopreciomayoreo"]);
                    // index is passed as 1 for every row.
                    int index = 1;
                    query.AppendLine(ClassCxLoc.InsertSeBase(cor_idtemp, Cor_Fecha, Cor_IdSucursal, Cor_IdTerminal, Cor_IdTicket, Cor_IdPrecio, Cor_Margen, Cor_IdArticulo, Cor_NombreArticulo, Cor_CantidadUnidades, Cor_UmImpresion, Cor_CantidadUnidades2, Cor_UmImpresion2, Cor_PrecioPlanoM1, Cor_ImportePlanoM1, Cor_CostoM1, Cor_PrecioM1, Cor_PrecioUnitarioM1, Cor_ImporteM1, Cor_ImporteUnitarioM1, Cor_DescuentoM1, Cor_DescuentoUnitarioM1, Cor_DescuentoImporteM1, Cor_DescuentoImporteUnitarioM1, Cor_IvasM1, Cor_IepsM1, Cor_RetisrM1, Cor_RetivaM1, Cor_RetiepM1,Cor_IdCliente, Cor_NombreCliente, Cor_IdCajero, Cor_NombreCajero, Cor_IdVendedor, Cor_NombreVendedor, Cor_IdMarca, Cor_NombreMarca, Cor_IdFiltro1, Cor_NombreFiltro1, Cor_IdFiltro2, Cor_NombreFiltro2, Cor_Posicion, Cor_IdCortex, Cor_IdCortez, Cor_TipoPrecioMayoreo, index));
                }
                // The script name comes from the fields loaded on Shown, not from the method
                // parameters; branch 4 and terminal 1 give artses4t1.
                string script = "artses" + _idsuco + "t" + _idtero;
                result = ClassC.LlamarSp(script, query.ToString(), "nube");
                // A failed write marks the run and moves on, so the remaining tickets are still
                // copied.
                if (!result)
                {
                    _falloCortes = true;
                }
            }
        }

        /// <summary>
        /// Lists each ticket id once for the given branch, terminal, year and month, ordered by
        /// ticket id, so a ticket with many rows is processed a single time. YEAR() and MONTH()
        /// compare the calendar parts of cor_fecha directly.
        /// </summary>
        public DataTable LeerCortesCostaRecibos(int idsucursal, int idterminal, int anio, int mes, string c)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT DISTINCT ");
            query.AppendLine("cor_idticket ");
            query.AppendLine("FROM cortes ");
            query.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal).AppendLine();
            query.AppendFormat("AND cor_idterminal = {0} ", idterminal).AppendLine();
            query.AppendFormat("AND YEAR(cor_fecha) = {0} ", anio).AppendLine();
            query.AppendFormat("AND MONTH(cor_fecha) = {0} ", mes).AppendLine();
            query.AppendLine("ORDER BY cor_idticket ASC;");
            return ClassC.LeerDataTable(query.ToString(), c);
        }

        /// <summary>
        /// Reads every column of every cortes row for one ticket at a branch and terminal. The
        /// caller reads columns by name, so SELECT * must keep returning those names.
        /// </summary>
        public DataTable LeerCortesCostaBase(int idsucursal, int idterminal, int idrecibo, string c)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT * ");
            query.AppendLine("FROM cortes ");
            query.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal).AppendLine();
            query.AppendFormat("AND cor_idterminal = {0} ", idterminal).AppendLine();
            query.AppendFormat("AND cor_idticket = {0};", idrecibo).AppendLine();
            return ClassC.LeerDataTable(query.ToString(), c);
        }
    }
}
