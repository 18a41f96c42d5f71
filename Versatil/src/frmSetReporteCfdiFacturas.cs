/*
 * Collects report filters on a WinForms dialog and turns them into a string-only DataTable that
 * frmExportar shows and exports. On Shown, Inicializar binds the combos and then calls Deshacer to
 * reset every filter. The toolbar buttons and the Page Down key call ExportarReporte, which picks
 * DataFacturas, DataFacturasGlobales or DataFacturasPedimentos by document id. Those builders read
 * the controls directly at export time, walk every branch when branch 0 is chosen, and query once
 * per distinct customer that ListaCtes returns. Status filtering rests on the shared _status
 * string, which SeleccionarStatus rebuilds from three picture boxes whose non-null Image marks
 * them checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ZalviVan;

namespace Versatil
{
    public partial class frmSetReporteCfdiFacturas : Form
    {
        /// <summary>
        /// Supplies the row checks used before every loop (DatatableWhithRows for query results,
        /// GridWhithRowsSel for the customer grid) and the shared wheel handler that
        /// DeshabilitarMouseWheel attaches to the combos.
        /// </summary>
        claseAssortedBase ClassAb;
        /// <summary>
        /// Comma-separated status codes sent to every query: "1" for current, "0" for cancelled,
        /// "2" for in process. SeleccionarStatus rebuilds it, so it must run after any of the three
        /// status boxes changes.
        /// </summary>
        private string _status;
        /// <summary>
        /// A status box or the receipt-date box counts as checked only while its Image is this
        /// picture; null means unchecked. All filters read Image != null.
        /// </summary>
        private Image _img;
        /// <summary>
        /// Query helper for regular invoices. DataFacturas uses its LeerCFDIsTotales and
        /// SumaTraslados, and DataFacturasPedimentos uses its LeerCFDIsPedimentos. The same
        /// instance serves every export.
        /// </summary>
        private claseCfdiFacturaa ClassFacturas;
        /// <summary>
        /// Query helper for global invoices. Its LeerCFDIsTotales takes only branch, terminal, both
        /// dates and _status, so the other filters on the form do not reach it.
        /// </summary>
        private claseCfdiFacturaglobal ClassGlobal;
        /// <summary>
        /// Replaced in Inicializar. Its IdEmpresa, IdSucursal and IdTerminal supply the branch
        /// list, the default branch and terminal restored by Deshacer, and the branch id handed to
        /// the export window.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Gives two branch lists: the formatted one bound to cbSucursales, and the plain
        /// LeerSucursales table that each builder walks when branch 0 is chosen.
        /// </summary>
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        /// <summary>
        /// Gives the terminal list for one branch. CargarTerminales rebinds cbTerminales from it
        /// each time the branch changes.
        /// </summary>
        private claseSucursalesTerminalesLocal ClassTerLoc;
        /// <summary>
        /// Used only by DataFacturasPedimentos, to get the article id string that limits the
        /// customs-document lines.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        /// <summary>
        /// Source of the payment-method list bound to cbMetodo. The selected id is passed to the
        /// regular and customs queries.
        /// </summary>
        private claseCatMetodoDePagoLocal classMetPagoLoc;
        /// <summary>
        /// Rebuilt in CargarMonedas from the stored id. Its list is the one bound to cbMoneda.
        /// </summary>
        private claseMonedasLocal ClassM1Loc;
        /// <summary>
        /// Rebuilt in CargarMonedas from its own stored id, but its list is not bound to any combo
        /// on this form.
        /// </summary>
        private claseMonedasLocal ClassM2Loc;
        /// <summary>
        /// Gives the document-type table for cbDocumento and the balance table for cbSaldo.
        /// </summary>
        private ClaseAssortedDataTables ClassDt;

        /// <summary>
        /// Helper objects are built before InitializeComponent. The combos are bound later, in the
        /// Shown handler.
        /// </summary>
        public frmSetReporteCfdiFacturas()
        {
            // Stays empty until Deshacer, run from Inicializar, calls SeleccionarStatus. Every
            // query receives whatever this holds at export time.
            _status = string.Empty;
            // The same Image instance is placed in every checked box. Checks only compare Image
            // with null, so the picture itself never affects a filter.
            _img = Properties.Resources.check32;
            ClassFacturas = new claseCfdiFacturaa();
            ClassGlobal = new claseCfdiFacturaglobal();
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassTerLoc = new claseSucursalesTerminalesLocal();
            ClassArtLoc = new claseArticulosaLocal();
            classMetPagoLoc = new claseCatMetodoDePagoLocal();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassAb = new claseAssortedBase();
            ClassDt = new ClaseAssortedDataTables();
            // Runs after every helper field is assigned, so all helpers are already built by the
            // time Shown calls Inicializar.
            InitializeComponent();
        }
        #region Captura

        /// <summary>
        /// Works from any control because KeyPreview is set in the designer. Keys.Next is Page
        /// Down, a shortcut for Export.
        /// </summary>
        private void frmSetReporteCfdiFacturas_KeyDown(object sender, KeyEventArgs e)
        {
            // Only two keys are handled. e.Handled is never set, so every key still reaches the
            // focused control as usual.
            switch (e.KeyCode)
            {
                // Exports with whatever filters are on screen at that moment, the same path as the
                // toolbar Export button.
                case Keys.Next:
                    ExportarReporte();
                    break;

                // Closes at once, with no prompt, even while a combo or date picker has focus.
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Setup waits until Shown, so combo binding and selection happen on a created, visible
        /// form.
        /// </summary>
        private void frmSetReporteCfdiFacturas_Shown(object sender, EventArgs e)
        {
            // WinForms raises Shown only the first time a form is displayed, so Inicializar, and
            // with it DeshabilitarMouseWheel, runs once per instance.
            Inicializar();
        }

        /// <summary>
        /// Same export path as Page Down.
        /// </summary>
        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }
        /// <summary>
        /// Opens the customer dialog and adds at most one grid row per click.
        /// </summary>
        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        /// <summary>
        /// Removes the selected customer row, if any, from the list that ListaCtes reads.
        /// </summary>
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarCliente();
        }
        /// <summary>
        /// Clears more than customers: Deshacer also resets branch, terminal, dates, combos and the
        /// status boxes.
        /// </summary>
        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            Deshacer();
        }
        /// <summary>
        /// Closes without exporting; nothing on this form is saved.
        /// </summary>
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reacts only when the user changes the branch. Inicializar and Deshacer set SelectedValue
        /// in code and call CargarTerminales(true) themselves; without this check the terminal list
        /// would reload twice and lose the origin terminal.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbSucursales)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                // false puts the terminal at 0, not at the origin terminal, after a manual branch
                // change.
                CargarTerminales(false);
            }
        }
        /// <summary>
        /// Toggles the receipt-date filter. Each Data method reads it as fechateck when it runs.
        /// </summary>
        private void pbFechaRecibo_Click(object sender, EventArgs e)
        {
            // Only flips the Image. No status rebuild is needed, because the receipt-date flag is
            // not part of _status and each builder reads it directly.
            if (pbFechaRecibo.Image == null)
            {
                pbFechaRecibo.Image = _img;
            }
            else
            {
                pbFechaRecibo.Image = null;
            }
        }
        /// <summary>
        /// Toggles the "current" status box, which adds code 1 to _status when checked.
        /// </summary>
        private void pbVigentes_Click(object sender, EventArgs e)
        {
            if (pbVigentes.Image == null)
            {
                pbVigentes.Image = _img;
            }
            else
            {
                pbVigentes.Image = null;
            }

            // Rebuild _status right away so the next export uses the new selection.
            SeleccionarStatus();
        }
        /// <summary>
        /// Toggles the "cancelled" status box, which adds code 0 to _status when checked.
        /// </summary>
        private void pbCanceladas_Click(object sender, EventArgs e)
        {
            if (pbCanceladas.Image == null)
            {
                pbCanceladas.Image = _img;
            }
            else
            {
                pbCanceladas.Image = null;
            }

            // Must follow the toggle, because SeleccionarStatus reads the Image just set.
            SeleccionarStatus();
        }
        /// <summary>
        /// Toggles the "in process" status box, which adds code 2 to _status when checked.
        /// </summary>
        private void pbEnProceso_Click(object sender, EventArgs e)
        {
            if (pbEnProceso.Image == null)
            {
                pbEnProceso.Image = _img;
            }
            else
            {
                pbEnProceso.Image = null;
            }

            // Same rule as the other two boxes: rebuild after the Image changes so _status matches
            // what the user sees.
            SeleccionarStatus();
        }

        #endregion Captura

        #region Metodos Generales
        /// <summary>
        /// Order matters. Each combo is bound before its SelectedValue is set, and Deshacer runs
        /// last because it needs all combos bound and ClassO loaded.
        /// </summary>
        private void Inicializar()
        {
            // ClassO is replaced here. IdEmpresa, IdSucursal and IdTerminal are read from this new
            // instance, not from the one built in the constructor.
            ClassO = new claseMireDor(1);

            // Starts with only "current" checked. Deshacer sets the same state and calls
            // SeleccionarStatus.
            pbVigentes.Image = _img;

            //Sucursales
            cbSucursales.DisplayMember = "suc_nombre";
            // Display and value members are set before DataSource, so the binding uses them from
            // the first bind.
            cbSucursales.ValueMember = "suc_id";
            // The list goes through LeerSucursalesFormateadas with true. The report code treats
            // suc_id 0 as "all branches".
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            // Set as the text of the id. It must come before CargarTerminales, which reads the
            // branch back from this combo's SelectedValue.
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            // true selects the origin terminal instead of 0.
            CargarTerminales(true);

            //Documento
            cbDocumento.DisplayMember = "cfd_nombre";
            // cfd_id values become iddocumento in ExportarReporte, which chooses the builder from
            // them.
            cbDocumento.ValueMember = "cfd_id";
            // Ids in this table that the switch in ExportarReporte does not fill produce an empty
            // table in the export window.
            cbDocumento.DataSource = ClassDt.CfdisDocumentos();
            // 1 is the regular invoice document, as the switch in ExportarReporte shows.
            cbDocumento.SelectedValue = 1;

            //Metodos
            cbMetodo.DisplayMember = "cat_descripcion";
            // cat_id is what Convert.ToInt32 reads into idmetodo in each builder.
            cbMetodo.ValueMember = "cat_id";
            // The selection variant of the list is bound, and the SelectedValue below picks its
            // "0" entry.
            cbMetodo.DataSource = classMetPagoLoc.LeerMetodoDePagoFormateadosSeleccion();
            // 0 is the unfiltered choice passed to the queries.
            cbMetodo.SelectedValue = "0";

            //Saldos
            cbSaldo.DisplayMember = "sal_nombre";
            // sal_id becomes idsaldo in each builder. The global query does not receive it.
            cbSaldo.ValueMember = "sal_id";
            cbSaldo.DataSource = ClassDt.CfdisSaldos();
            // Set as an int, while the currency and method combos use the string "0". Deshacer
            // repeats the same types.
            cbSaldo.SelectedValue = 0;//TODAS

            // Must run before Deshacer, which sets cbMoneda.SelectedValue and so needs the
            // currency list already bound.
            CargarMonedas();
            // Repeats the branch selection and terminal load done above and also sets dates,
            // status boxes and _status. It needs every combo bound and ClassO already replaced.
            Deshacer();
            // Attaches the handlers once all combos are bound; being inside Inicializar keeps it
            // to one call per form.
            DeshabilitarMouseWheel();
        }
        /// <summary>
        /// Each call adds the handler again, so this must run only once; Inicializar calls it once.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            // All six combos share one handler from ClassAb. The date pickers are not attached
            // here.
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTerminales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMoneda.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbDocumento.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMetodo.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbSaldo.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
        /// <summary>
        /// Rebinds the terminal list for the branch now selected. cargarorigo picks the origin
        /// terminal; otherwise 0 is selected.
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            // Read the branch before binding, because the terminal query depends on it.
            int idsuc = Convert.ToInt32(cbSucursales.SelectedValue);
            // Passing true matches the flag used for the branch list in Inicializar.
            DataTable dt = ClassTerLoc.LeerTerminalesFormateadas(idsuc, true);
            // 0 is the terminal chosen after a manual branch change, when cargarorigo is false.
            int idterminal = 0;
            if (cargarorigo)
            {
                // The origin terminal is taken from ClassO, so Inicializar must replace ClassO
                // before the first call.
                idterminal = ClassO.IdTerminal;
            }

            // Members are set before DataSource, as in the other combos.
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            // Rebinding replaces the whole list, so the previous terminal choice is lost and reset
            // just below.
            cbTerminales.DataSource = dt;
            // The id is passed boxed as uint, unlike the string and int values used for the other
            // combos; a change here must keep the type the suct_id column uses.
            cbTerminales.SelectedValue = (uint)idterminal;
        }
        /// <summary>
        /// Both currency helpers are rebuilt from the stored ids. Only M1's list fills the combo.
        /// </summary>
        private void CargarMonedas()
        {
            // Both ids are read from the helpers built in the constructor before those helpers are
            // replaced.
            int M1 = ClassM1Loc.LeerMonedaUnoId();
            int M2 = ClassM2Loc.LeerMonedaDosId();
            // After these two lines every later use of ClassM1Loc and ClassM2Loc goes to the
            // instances built with the stored ids.
            ClassM1Loc = new claseMonedasLocal(M1);
            ClassM2Loc = new claseMonedasLocal(M2);
            cbMoneda.DisplayMember = "mon_descripcion";
            // idmoneda in each builder comes from mon_id, while ExportarReporte passes the display
            // text.
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadasSeleccion();//Se lee la NACIONAL
            // 0 is the unfiltered currency; ExportarReporte passes this combo's text to the export
            // window.
            cbMoneda.SelectedValue = "0";
        }
        /// <summary>
        /// Resets every filter to its start state and clears the chosen customers. Both Inicializar
        /// and the Clear button use it.
        /// </summary>
        private void Deshacer()
        {
            // Clearing the grid returns ListaCtes to empty, so queries go back to one call with
            // customer 0.
            dgvClientes.Rows.Clear();

            // Setting SelectedValue in code does not reload terminals, because the change handler
            // reacts only when cbSucursales is the active control.
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            // Loads the terminal list for the restored branch and selects the origin terminal from
            // ClassO.
            CargarTerminales(true);
            // Both dates become today, so the default range is a single day.
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            // Same value types as Inicializar uses: strings for currency and method, ints for
            // document and balance.
            cbMoneda.SelectedValue = "0";
            // Document 1 brings the export back to regular invoices.
            cbDocumento.SelectedValue = 1;
            cbMetodo.SelectedValue = "0";
            // Balance goes back to its 0 entry.
            cbSaldo.SelectedValue = 0;

            // Only "current" is left checked; the two other boxes are cleared whatever they held.
            pbVigentes.Image = _img;
            // Cancelled is cleared, so its code 0 leaves _status after the rebuild below.
            pbCanceladas.Image = null;
            pbEnProceso.Image = null;
            // Rebuild _status to match the three boxes set just above.
            SeleccionarStatus();

            // Focus goes to the start date. As a result ActiveControl is not cbSucursales when a
            // reset ends.
            dtpInicio.Focus();
        }
        /// <summary>
        /// The customer dialog reports its choice through the static claseTemporalv fields. Those
        /// are read only after ShowDialog returns, and only when Seleccionado is true.
        /// </summary>
        private void SeleccionarCliente()
        {
            // A new dialog instance per click, so no state on the dialog object carries over
            // between selections.
            frmClientes Cf = new frmClientes();
            // Set before ShowDialog so the dialog reads it when it opens.
            Cf._Seleccionar = true;
            // Modal call: the code below runs only after the dialog closes.
            Cf.ShowDialog();
            // The grid gets a row only when the dialog left Seleccionado true.
            if (claseTemporalv.Seleccionado)
            {
                // Cell order must match the grid columns: name first, then the hidden id that
                // ListaCtes reads. The same customer can be added more than once; ListaCtes drops
                // repeats.
                dgvClientes.Rows.Add(new object[] {
                    claseTemporalv.Cliente,
                    claseTemporalv.IdCliente,
                });
            }
        }
        /// <summary>
        /// The grid has MultiSelect off, so at most one selected row is removed.
        /// </summary>
        private void BorrarCliente()
        {
            // Nothing is removed unless the ClassAb check on the grid passes.
            bool sel = ClassAb.GridWhithRowsSel(dgvClientes, 0);
            if (sel)
            {
                // Index of the first selected row; with MultiSelect off there is no other to look
                // at.
                int idx = dgvClientes.SelectedRows[0].Index;
                // Removing the row also drops that customer from the next ListaCtes result.
                dgvClientes.Rows.RemoveAt(idx);
            }
        }
        /// <summary>
        /// Builds the table for the chosen document type and opens the export window with the
        /// filter texts as headings.
        /// </summary>
        private void ExportarReporte()
        {
            // Wait cursor covers the query loop. It is reset before ShowDialog so the export
            // window does not open under it.
            Cursor = Cursors.WaitCursor;

            // Chooses which builder runs in the switch below.
            int iddocumento = Convert.ToInt32(cbDocumento.SelectedValue);
            // Display texts, not ids, are captured for the export window headings.
            string sucursal = cbSucursales.Text;            
            string terminal = cbTerminales.Text;
            // Currency display text for the export window; the builders read the currency id
            // themselves.
            string moneda = cbMoneda.Text;

            // Stays empty for document ids the switch does not fill.
            string mostrar = string.Empty;
            // An empty table with no columns is what the export window gets when no case fills it.
            DataTable dtcfdis = new DataTable();
            // Document ids 3, 4 and 5 leave mostrar empty and dtcfdis as an empty table. The
            // export window still opens with them.
            switch (iddocumento)
            {
                case 1://Facturas
                    // Layout name for regular invoices. It must stay paired with the 17 columns
                    // DataFacturas builds.
                    mostrar = "cfdifacturasemitidas";
                    // Runs the branch and customer loop for regular invoices. The wait cursor
                    // stays on for its whole run.
                    dtcfdis = DataFacturas();
                    break;

                case 2://Global
                    // Layout name for global invoices, paired with the 10 columns
                    // DataFacturasGlobales builds.
                    mostrar = "cfdifacturasglobalesemitidas";
                    // Customers, currency, method and balance do not reach this query.
                    dtcfdis = DataFacturasGlobales();
                    break;

                case 3://Nota Credito
                    break;

                case 4://Nota Debito
                    break;

                case 5://Recibo
                    break;

                case 6://Facturas de pedimentos
                    // Layout name for customs-document lines, paired with the 11 columns
                    // DataFacturasPedimentos builds.
                    mostrar = "cfdifacturaspedimentos";
                    // One row per returned line, with no sums.
                    dtcfdis = DataFacturasPedimentos();
                    break;
            }
            
            // Reset before the window opens, as the first comment in this method explains; a
            // builder that throws skips this reset.
            Cursor = Cursors.Default;
            // A new export window per call. This form waits on it below.
            frmExportar F1 = new frmExportar();
            // mostrar tells frmExportar which layout to use, and it must match the columns of the
            // table built here.
            F1.Mostrar = mostrar;
            // The origin branch from ClassO is passed here, not the branch chosen in cbSucursales,
            // which only arrives as display text.
            F1.IdSucursal = ClassO.IdSucursal;
            // Both date values are passed as they stand, including time of day, the same values
            // the queries used.
            F1.FechaInicio = dtpInicio.Value;
            F1.FechaFin = dtpFin.Value;
            F1.Moneda = moneda;
            // The table built above, possibly with no rows.
            F1.DtCFDIS = dtcfdis;
            F1.Sucursal = sucursal;
            F1.Terminal = terminal;
            // Modal: focus comes back to this form only after the export window closes.
            F1.ShowDialog();
        }
        /// <summary>
        /// Regular invoices. One row per invoice; a "SUCURSAL:" title row per branch when all
        /// branches are chosen; a sum row and a blank row per group; and a final total row. Sums
        /// count only invoices with status 1.
        /// </summary>
        private DataTable DataFacturas()
        {
            // Every filter is read from the controls when the method runs, so the export uses the
            // screen state at that moment.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Only the single-branch path uses this terminal; the all-branches path passes 0.
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            string tsucursal = cbSucursales.Text;
            string tterminal = cbTerminales.Text;
            // Passed to every LeerCFDIsTotales call as the currency filter; 0 is the unfiltered
            // entry set by Deshacer.
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            string tmoneda = cbMoneda.Text;
            int iddocumento = Convert.ToInt32(cbDocumento.SelectedValue);
            // Payment method filter for every query.
            int idmetodo = Convert.ToInt32(cbMetodo.SelectedValue);
            // Balance filter for every query.
            int idsaldo = Convert.ToInt32(cbSaldo.SelectedValue);
            // Receipt-date box checked means fechateck is true. It is passed to every
            // LeerCFDIsTotales call.
            bool fechateck = pbFechaRecibo.Image != null;
            // Ids passed to SumaTraslados to fill the iva8 and iva16 columns. They are not the
            // rate percentages themselves.
            int tasa8 = 5;
            int tasa16 = 3;

            // Empty list means no customer filter (customer id 0). Otherwise one query per
            // distinct customer.
            List<int> ListaClientes = ListaCtes();

            // Every Rows.Add below passes 17 values in this column order. Adding or moving a
            // column means changing every array.
            DataTable DtOut = new DataTable();
            // First of 17 columns. All are strings, because amounts are formatted text and labels
            // share the same cells.
            DtOut.Columns.Add("cfd_serie", typeof(string));
            DtOut.Columns.Add("cfd_folio", typeof(string));
            DtOut.Columns.Add("cfd_fecha", typeof(string));
            // Holds the ticket start-of-folio and id joined by a space.
            DtOut.Columns.Add("cfd_ticket", typeof(string));
            DtOut.Columns.Add("cfd_fechaticket", typeof(string));
            DtOut.Columns.Add("cfd_subtotal", typeof(string));
            DtOut.Columns.Add("cfd_descuento", typeof(string));
            // Filled by SumaTraslados with tasa8; tasa16 feeds the next column.
            DtOut.Columns.Add("cfd_totaliva8", typeof(string));
            DtOut.Columns.Add("cfd_totaliva16", typeof(string));
            DtOut.Columns.Add("cfd_totalieps", typeof(string));
            DtOut.Columns.Add("cfd_total", typeof(string));
            // Balance per invoice. Status-1 balances are summed like the other amounts.
            DtOut.Columns.Add("cfd_saldo", typeof(string));
            DtOut.Columns.Add("cfd_clientenumero", typeof(string));
            DtOut.Columns.Add("cfd_rfccliente", typeof(string));
            DtOut.Columns.Add("cfd_razonsocialcliente", typeof(string));
            // Filled only for status 0 rows.
            DtOut.Columns.Add("cfd_fechacancel", typeof(string));
            DtOut.Columns.Add("cfd_uuidnumero", typeof(string));

            // Grand totals across all branches and customers. Only status 1 rows are added.
            decimal ACsubtotal = 0;
            decimal ACdescuento = 0;
            decimal ACtotaliva8 = 0;
            decimal ACtotaliva16 = 0;
            decimal ACtotalieps = 0;
            decimal ACtotal = 0;
            decimal ACsaldo = 0;

            // Branch 0 takes the all-branches path; any other id takes the default path for that
            // one branch.
            switch (idsucursal)
            {
                // Branch 0 walks every branch from LeerSucursales with terminal 0, so the terminal
                // combo is ignored here.
                case 0://TODAS LAS SUCURSALES
                    // The plain branch list is walked in the order the table gives it.
                    DataTable SUCURSALES = ClassSucOLoc.LeerSucursales();
                    foreach (DataRow SUC in SUCURSALES.Rows)
                    {
                        // Used as the branch filter of each query in this branch's pass.
                        int IDSUC = Convert.ToInt32(SUC["suc_id"]);
                        string NOMBRE = SUC["suc_nombre"].ToString();
                        // With no customers chosen there is only one query per branch, so at most
                        // one title is written and sel is cleared only in the per-customer loop.
                        bool sel = true;
                        // Replaced by each query result below.
                        DataTable dtctes = new DataTable();//Todas las sucursales
                        // An empty customer list means one query for this branch; otherwise one
                        // query per customer.
                        if (ListaClientes.Count == 0)
                        {
                            // Customer 0 asks for all customers of this branch.
                            dtctes = ClassFacturas.LeerCFDIsTotales(IDSUC, 0, 0, dtpInicio.Value, dtpFin.Value, fechateck, idmetodo, _status, idsaldo, idmoneda);
                            // Branches with no rows add nothing, not even a title.
                            bool hay = ClassAb.DatatableWhithRows(dtctes);
                            if (hay)
                            {
                                if (sel)//Mostrar el titulo de la sucursal
                                {
                                    // The title goes in the RFC and business-name columns
                                    // ("SUCURSAL:" then the name), so it lines up under the
                                    // customer columns.
                                    DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "SUCURSAL:",
                                        NOMBRE,
                                        string.Empty,
                                        string.Empty,
                                    });
                                }

                                // Branch subtotals reset for each branch.
                                decimal SUCsubtotal = 0;
                                decimal SUCdescuento = 0;
                                decimal SUCtotaliva8 = 0;
                                decimal SUCtotaliva16 = 0;
                                decimal SUCtotalieps = 0;
                                decimal SUCtotal = 0;
                                decimal SUCsaldo = 0;

                                // Each returned invoice becomes one detail row, then may feed the
                                // sums.
                                foreach (DataRow FILA in dtctes.Rows)
                                {
                                    // These three ids are used only as keys for the two
                                    // SumaTraslados calls.
                                    int cfd_idlocal = Convert.ToInt32(FILA["cfd_idlocal"]);
                                    int cfd_idsucursal = Convert.ToInt32(FILA["cfd_idsucursal"]);
                                    int cfd_idterminal = Convert.ToInt32(FILA["cfd_idterminal"]);
                                    string cfd_serie = FILA["cfd_serie"].ToString();
                                    string cfd_folio = FILA["cfd_folio"].ToString();
                                    // The customer number comes from cli_numero, not from a cfd_
                                    // field.
                                    string cfd_clientenumero = FILA["cli_numero"].ToString();
                                    string cfd_rfccliente = FILA["cfd_rfccliente"].ToString();
                                    string cfd_razonsocialcliente = FILA["cfd_razonsocialcliente"].ToString();
                                    // Short date string, so the exported date follows the
                                    // machine's culture.
                                    string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                    // A ticket id of 0 or less means the invoice has no ticket;
                                    // both ticket cells stay empty.
                                    int cfd_idticket = Convert.ToInt32(FILA["cfd_idticket"]);
                                    string cfd_serieticket = FILA["cfd_iniciofolioticket"].ToString();
                                    decimal cfd_subtotal = Convert.ToDecimal(FILA["cfd_subtotal"]);//cfdis T
                                    decimal cfd_descuento = Convert.ToDecimal(FILA["cfd_descuento"]);//cfdis T
                                    // VAT per rate comes from a separate SumaTraslados call for
                                    // each invoice, two calls per row, not from the row itself.
                                    decimal cfd_totaliva8 = ClassFacturas.SumaTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, tasa8);
                                    decimal cfd_totaliva16 = ClassFacturas.SumaTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, tasa16);
                                    // IEPS is read straight from the row, unlike the two VAT
                                    // amounts.
                                    decimal cfd_totalieps = Convert.ToDecimal(FILA["cfd_totalieps"]);
                                    decimal cfd_total = Convert.ToDecimal(FILA["cfd_total"]);
                                    decimal cfd_saldo = Convert.ToDecimal(FILA["cfd_saldo"]);
                                    string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();
                                    // 1 adds to the sums; any other value only lists the row.
                                    int cfd_status = Convert.ToInt32(FILA["cfd_status"]);//1 //0
                                    DateTime cfd_fechacancel = new DateTime();
                                    // A missing or unconvertible cancel date keeps DateTime's
                                    // default value. It is only printed when status is 0.
                                    try { cfd_fechacancel = Convert.ToDateTime(FILA["cfd_fechacancelacion"]); } catch (Exception) { }
                                    DateTime cfd_fechaticket = new DateTime();
                                    // Same fallback as the cancel date. The value is printed only
                                    // when the ticket id is above zero.
                                    try { cfd_fechaticket = Convert.ToDateTime(FILA["cfd_fechaticket"]); } catch (Exception) { }

                                    // Format "###,##0.00": 1234.5 gives "1,234.50". Zero or
                                    // negative amounts print as an empty cell.
                                    string subtotal = cfd_subtotal > 0 ? cfd_subtotal.ToString("###,##0.00") : string.Empty;
                                    string descuento = cfd_descuento > 0 ? cfd_descuento.ToString("###,##0.00") : string.Empty;
                                    string iva8 = cfd_totaliva8 > 0 ? cfd_totaliva8.ToString("###,##0.00") : string.Empty;
                                    string iva16 = cfd_totaliva16 > 0 ? cfd_totaliva16.ToString("###,##0.00") : string.Empty;
                                    string ieps = cfd_totalieps > 0 ? cfd_totalieps.ToString("###,##0.00") : string.Empty;
                                    string total = cfd_total > 0 ? cfd_total.ToString("###,##0.00") : string.Empty;
                                    string saldo = cfd_saldo > 0 ? cfd_saldo.ToString("###,##0.00") : string.Empty;
                                    // Ticket shown as start-of-folio plus id, for example "A" and
                                    // 57 give "A 57". When the ticket id is 0 or less, both ticket
                                    // cells are empty.
                                    string cfd_ticketfolio = cfd_idticket > 0 ? cfd_serieticket + " " + cfd_idticket.ToString() : string.Empty;
                                    string cfd_ticketfecha = cfd_idticket > 0 ? cfd_fechaticket.ToShortDateString() : string.Empty;
                                    // Only status 0 (cancelled) shows a cancel date.
                                    string fechacancel = cfd_status == 0 ? cfd_fechacancel.ToShortDateString() : string.Empty;

                                    // Values follow the 17-column order: amounts in the middle,
                                    // customer data and cancel date after them, UUID last.
                                    DtOut.Rows.Add(new object[] {
                                        cfd_serie,
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_ticketfolio,
                                        cfd_ticketfecha,
                                        subtotal,//cfd_subtotal,
                                        descuento,//cfd_descuento,
                                        iva8,//cfd_totaliva8,
                                        iva16,//cfd_totaliva16,
                                        ieps,//cfd_totalieps,
                                        total,//cfd_total,
                                        saldo,//cfd_saldo,
                                        cfd_clientenumero,
                                        cfd_rfccliente,
                                        cfd_razonsocialcliente,
                                        fechacancel,
                                        cfd_uuidnumero,
                                    });

                                    // Cancelled and in-process invoices are listed but never added
                                    // to sums or totals.
                                    if (cfd_status == 1)
                                    {
                                        // Group sums for this branch grow only here, inside the
                                        // status check.
                                        SUCsubtotal += cfd_subtotal;//cfdis T
                                        SUCdescuento += cfd_descuento;//cfdis T
                                        SUCtotaliva8 += cfd_totaliva8;
                                        SUCtotaliva16 += cfd_totaliva16;
                                        SUCtotalieps += cfd_totalieps;
                                        SUCtotal += cfd_total;
                                        SUCsaldo += cfd_saldo;

                                        // Grand totals grow in the same step, across every branch.
                                        ACsubtotal += cfd_subtotal;
                                        ACdescuento += cfd_descuento;
                                        ACtotaliva8 += cfd_totaliva8;
                                        ACtotaliva16 += cfd_totaliva16;
                                        ACtotalieps += cfd_totalieps;
                                        ACtotal += cfd_total;
                                        ACsaldo += cfd_saldo;
                                    }
                                }

                                // A group whose status-1 subtotal is not above zero gets no sum
                                // row and no blank separator.
                                if (SUCsubtotal > 0)
                                {
                                    // The label sits in the ticket-date column, just left of the
                                    // amount columns.
                                    DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "suma:",
                                        SUCsubtotal > 0 ? SUCsubtotal.ToString("###,##0.00") : string.Empty,
                                        SUCdescuento > 0 ? SUCdescuento.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva8 > 0 ? SUCtotaliva8.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva16 > 0 ? SUCtotaliva16.ToString("###,##0.00") : string.Empty,
                                        SUCtotalieps > 0 ? SUCtotalieps.ToString("###,##0.00") : string.Empty,
                                        SUCtotal > 0 ? SUCtotal.ToString("###,##0.00") : string.Empty,
                                        SUCsaldo > 0 ? SUCsaldo.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });

                                    // Blank row separates groups in the export.
                                    DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                                }
                            }
                        }
                        else
                        {
                            // One query per selected customer. Each customer with rows gets its
                            // own sum row within the branch.
                            foreach (int IDCTE in ListaClientes)
                            {
                                // Terminal 0 and this customer id; every customer is queried
                                // separately within the branch.
                                dtctes = ClassFacturas.LeerCFDIsTotales(IDSUC, 0, IDCTE, dtpInicio.Value, dtpFin.Value, fechateck, idmetodo, _status, idsaldo, idmoneda);
                                // Customers without rows in this branch add nothing.
                                bool hay = ClassAb.DatatableWhithRows(dtctes);
                                if (hay)
                                {
                                    // sel turns false after the first customer with rows, so the
                                    // branch title shows once per branch.
                                    if (sel)//Mostrar el titulo de la sucursal
                                    {
                                        // Same title layout as in the no-customer path:
                                        // "SUCURSAL:" in the RFC column, the name in the
                                        // business-name column.
                                        DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "SUCURSAL:",
                                        NOMBRE,
                                        string.Empty,
                                        string.Empty,
                                    });
                                        sel = false;
                                    }

                                    // These subtotals reset per customer, so "suma:" here is a
                                    // per-customer sum.
                                    decimal SUCsubtotal = 0;
                                    decimal SUCdescuento = 0;
                                    decimal SUCtotaliva8 = 0;
                                    decimal SUCtotaliva16 = 0;
                                    decimal SUCtotalieps = 0;
                                    decimal SUCtotal = 0;
                                    decimal SUCsaldo = 0;

                                    // Same per-row work as the no-customer path above.
                                    foreach (DataRow FILA in dtctes.Rows)
                                    {
                                        // Same reads and formatting as the other three loops in
                                        // this method; a change to one must be made in all four.
                                        int cfd_idlocal = Convert.ToInt32(FILA["cfd_idlocal"]);
                                        int cfd_idsucursal = Convert.ToInt32(FILA["cfd_idsucursal"]);
                                        int cfd_idterminal = Convert.ToInt32(FILA["cfd_idterminal"]);
                                        string cfd_serie = FILA["cfd_serie"].ToString();
                                        string cfd_folio = FILA["cfd_folio"].ToString();
                                        string cfd_clientenumero = FILA["cli_numero"].ToString();
                                        string cfd_rfccliente = FILA["cfd_rfccliente"].ToString();
                                        string cfd_razonsocialcliente = FILA["cfd_razonsocialcliente"].ToString();
                                        string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                        int cfd_idticket = Convert.ToInt32(FILA["cfd_idticket"]);
                                        string cfd_serieticket = FILA["cfd_iniciofolioticket"].ToString();
                                        decimal cfd_subtotal = Convert.ToDecimal(FILA["cfd_subtotal"]);//cfdis T
                                        decimal cfd_descuento = Convert.ToDecimal(FILA["cfd_descuento"]);//cfdis T
                                        decimal cfd_totaliva8 = ClassFacturas.SumaTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, tasa8);
                                        decimal cfd_totaliva16 = ClassFacturas.SumaTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, tasa16);
                                        decimal cfd_totalieps = Convert.ToDecimal(FILA["cfd_totalieps"]);
                                        decimal cfd_total = Convert.ToDecimal(FILA["cfd_total"]);
                                        decimal cfd_saldo = Convert.ToDecimal(FILA["cfd_saldo"]);
                                        string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();
                                        int cfd_status = Convert.ToInt32(FILA["cfd_status"]);//1 //0
                                        DateTime cfd_fechacancel = new DateTime();
                                        try { cfd_fechacancel = Convert.ToDateTime(FILA["cfd_fechacancelacion"]); } catch (Exception) { }
                                        DateTime cfd_fechaticket = new DateTime();
                                        try { cfd_fechaticket = Convert.ToDateTime(FILA["cfd_fechaticket"]); } catch (Exception) { }

                                        string subtotal = cfd_subtotal > 0 ? cfd_subtotal.ToString("###,##0.00") : string.Empty;
                                        string descuento = cfd_descuento > 0 ? cfd_descuento.ToString("###,##0.00") : string.Empty;
                                        string iva8 = cfd_totaliva8 > 0 ? cfd_totaliva8.ToString("###,##0.00") : string.Empty;
                                        string iva16 = cfd_totaliva16 > 0 ? cfd_totaliva16.ToString("###,##0.00") : string.Empty;
                                        string ieps = cfd_totalieps > 0 ? cfd_totalieps.ToString("###,##0.00") : string.Empty;
                                        string total = cfd_total > 0 ? cfd_total.ToString("###,##0.00") : string.Empty;
                                        string saldo = cfd_saldo > 0 ? cfd_saldo.ToString("###,##0.00") : string.Empty;
                                        string cfd_ticketfolio = cfd_idticket > 0 ? cfd_serieticket + " " + cfd_idticket.ToString() : string.Empty;
                                        string cfd_ticketfecha = cfd_idticket > 0 ? cfd_fechaticket.ToShortDateString() : string.Empty;
                                        string fechacancel = cfd_status == 0 ? cfd_fechacancel.ToShortDateString() : string.Empty;

                                        // Same 17-value order as every detail row.
                                        DtOut.Rows.Add(new object[] {
                                        cfd_serie,
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_ticketfolio,
                                        cfd_ticketfecha,
                                        subtotal,//cfd_subtotal,
                                        descuento,//cfd_descuento,
                                        iva8,//cfd_totaliva8,
                                        iva16,//cfd_totaliva16,
                                        ieps,//cfd_totalieps,
                                        total,//cfd_total,
                                        saldo,//cfd_saldo,
                                        cfd_clientenumero,
                                        cfd_rfccliente,
                                        cfd_razonsocialcliente,
                                        fechacancel,
                                        cfd_uuidnumero,
                                    });

                                        // Only status 1 feeds this customer's sum and the grand
                                        // total.
                                        if (cfd_status == 1)
                                        {
                                            SUCsubtotal += cfd_subtotal;//cfdis T
                                            SUCdescuento += cfd_descuento;//cfdis T
                                            SUCtotaliva8 += cfd_totaliva8;
                                            SUCtotaliva16 += cfd_totaliva16;
                                            SUCtotalieps += cfd_totalieps;
                                            SUCtotal += cfd_total;
                                            SUCsaldo += cfd_saldo;

                                            ACsubtotal += cfd_subtotal;
                                            ACdescuento += cfd_descuento;
                                            ACtotaliva8 += cfd_totaliva8;
                                            ACtotaliva16 += cfd_totaliva16;
                                            ACtotalieps += cfd_totalieps;
                                            ACtotal += cfd_total;
                                            ACsaldo += cfd_saldo;
                                        }
                                    }

                                    // The customer's sum and separator appear only when its
                                    // status-1 subtotal is above zero.
                                    if (SUCsubtotal > 0)
                                    {
                                        // Per-customer "suma:" row, placed like the branch sum.
                                        DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "suma:",
                                        SUCsubtotal > 0 ? SUCsubtotal.ToString("###,##0.00") : string.Empty,
                                        SUCdescuento > 0 ? SUCdescuento.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva8 > 0 ? SUCtotaliva8.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva16 > 0 ? SUCtotaliva16.ToString("###,##0.00") : string.Empty,
                                        SUCtotalieps > 0 ? SUCtotalieps.ToString("###,##0.00") : string.Empty,
                                        SUCtotal > 0 ? SUCtotal.ToString("###,##0.00") : string.Empty,
                                        SUCsaldo > 0 ? SUCsaldo.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });

                                        // Blank separator after each customer's sum.
                                        DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                                    }
                                }
                            }
                        }
                    }
                    // The grand total row appears only when the status-1 subtotal across
                    // everything is above zero.
                    if (ACsubtotal > 0)
                    {
                        // "total:" sits in the same ticket-date column as the sum labels. Each
                        // amount is blank when its own total is not above zero.
                        DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "total:",
                                        ACsubtotal > 0 ? ACsubtotal.ToString("###,##0.00") : string.Empty,
                                        ACdescuento > 0 ? ACdescuento.ToString("###,##0.00") : string.Empty,
                                        ACtotaliva8 > 0 ? ACtotaliva8.ToString("###,##0.00") : string.Empty,
                                        ACtotaliva16 > 0 ? ACtotaliva16.ToString("###,##0.00") : string.Empty,
                                        ACtotalieps > 0 ? ACtotalieps.ToString("###,##0.00") : string.Empty,
                                        ACtotal > 0 ? ACtotal.ToString("###,##0.00") : string.Empty,
                                        ACsaldo > 0 ? ACsaldo.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                    }
                    // Ends the all-branches path; the grand total, if any, is already the last
                    // row.
                    break;

                // A single branch uses the selected terminal as well. No title row is added.
                default://SUCURSAL ÚNICA
                    // Replaced by each query result below.
                    DataTable dtMasctes = new DataTable();
                    // No customers: one query for the chosen branch and terminal.
                    if (ListaClientes.Count == 0)
                    {
                        // Customer 0 means every customer of the branch and terminal.
                        dtMasctes = ClassFacturas.LeerCFDIsTotales(idsucursal, idterminal, 0, dtpInicio.Value, dtpFin.Value, fechateck, idmetodo, _status, idsaldo, idmoneda);
                        // With no rows nothing is written, not even a total row.
                        bool hay = ClassAb.DatatableWhithRows(dtMasctes);
                        if (hay)
                        {
                            // One set of sums covers the whole result for this branch.
                            decimal SUCsubtotal = 0;
                            decimal SUCdescuento = 0;
                            decimal SUCtotaliva8 = 0;
                            decimal SUCtotaliva16 = 0;
                            decimal SUCtotalieps = 0;
                            decimal SUCtotal = 0;
                            decimal SUCsaldo = 0;

                            // One detail row per invoice.
                            foreach (DataRow FILA in dtMasctes.Rows)
                            {
                                // Same per-row reads and formatting as the all-branches loops.
                                int cfd_idlocal = Convert.ToInt32(FILA["cfd_idlocal"]);
                                int cfd_idsucursal = Convert.ToInt32(FILA["cfd_idsucursal"]);
                                int cfd_idterminal = Convert.ToInt32(FILA["cfd_idterminal"]);
                                string cfd_serie = FILA["cfd_serie"].ToString();
                                string cfd_folio = FILA["cfd_folio"].ToString();
                                string cfd_clientenumero = FILA["cli_numero"].ToString();
                                string cfd_rfccliente = FILA["cfd_rfccliente"].ToString();
                                string cfd_razonsocialcliente = FILA["cfd_razonsocialcliente"].ToString();
                                string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                int cfd_idticket = Convert.ToInt32(FILA["cfd_idticket"]);
                                string cfd_serieticket = FILA["cfd_iniciofolioticket"].ToString();
                                decimal cfd_subtotal = Convert.ToDecimal(FILA["cfd_subtotal"]);//cfdis T
                                decimal cfd_descuento = Convert.ToDecimal(FILA["cfd_descuento"]);//cfdis T
                                decimal cfd_totaliva8 = ClassFacturas.SumaTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, tasa8);
                                decimal cfd_totaliva16 = ClassFacturas.SumaTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, tasa16);
                                decimal cfd_totalieps = Convert.ToDecimal(FILA["cfd_totalieps"]);
                                decimal cfd_total = Convert.ToDecimal(FILA["cfd_total"]);
                                decimal cfd_saldo = Convert.ToDecimal(FILA["cfd_saldo"]);
                                string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();
                                int cfd_status = Convert.ToInt32(FILA["cfd_status"]);//1 //0
                                DateTime cfd_fechacancel = new DateTime();
                                try { cfd_fechacancel = Convert.ToDateTime(FILA["cfd_fechacancelacion"]); } catch (Exception) { }
                                DateTime cfd_fechaticket = new DateTime();
                                try { cfd_fechaticket = Convert.ToDateTime(FILA["cfd_fechaticket"]); } catch (Exception) { }

                                string subtotal = cfd_subtotal > 0 ? cfd_subtotal.ToString("###,##0.00") : string.Empty;
                                string descuento = cfd_descuento > 0 ? cfd_descuento.ToString("###,##0.00") : string.Empty;
                                string iva8 = cfd_totaliva8 > 0 ? cfd_totaliva8.ToString("###,##0.00") : string.Empty;
                                string iva16 = cfd_totaliva16 > 0 ? cfd_totaliva16.ToString("###,##0.00") : string.Empty;
                                string ieps = cfd_totalieps > 0 ? cfd_totalieps.ToString("###,##0.00") : string.Empty;
                                string total = cfd_total > 0 ? cfd_total.ToString("###,##0.00") : string.Empty;
                                string saldo = cfd_saldo > 0 ? cfd_saldo.ToString("###,##0.00") : string.Empty;
                                string cfd_ticketfolio = cfd_idticket > 0 ? cfd_serieticket + " " + cfd_idticket.ToString() : string.Empty;
                                string cfd_ticketfecha = cfd_idticket > 0 ? cfd_fechaticket.ToShortDateString() : string.Empty;
                                string fechacancel = cfd_status == 0 ? cfd_fechacancel.ToShortDateString() : string.Empty;

                                // Same 17-value order as every detail row.
                                DtOut.Rows.Add(new object[] {
                                        cfd_serie,
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_ticketfolio,
                                        cfd_ticketfecha,
                                        subtotal,//cfd_subtotal,
                                        descuento,//cfd_descuento,
                                        iva8,//cfd_totaliva8,
                                        iva16,//cfd_totaliva16,
                                        ieps,//cfd_totalieps,
                                        total,//cfd_total,
                                        saldo,//cfd_saldo,
                                        cfd_clientenumero,
                                        cfd_rfccliente,
                                        cfd_razonsocialcliente,
                                        fechacancel,
                                        cfd_uuidnumero,
                                    });

                                // Only status 1 feeds the closing row.
                                if (cfd_status == 1)
                                {
                                    SUCsubtotal += cfd_subtotal;//cfdis T
                                    SUCdescuento += cfd_descuento;//cfdis T
                                    SUCtotaliva8 += cfd_totaliva8;
                                    SUCtotaliva16 += cfd_totaliva16;
                                    SUCtotalieps += cfd_totalieps;
                                    SUCtotal += cfd_total;
                                    SUCsaldo += cfd_saldo;

                                    ACsubtotal += cfd_subtotal;
                                    ACdescuento += cfd_descuento;
                                    ACtotaliva8 += cfd_totaliva8;
                                    ACtotaliva16 += cfd_totaliva16;
                                    ACtotalieps += cfd_totalieps;
                                    ACtotal += cfd_total;
                                    ACsaldo += cfd_saldo;
                                }
                            }

                            // When the status-1 subtotal is not above zero, no closing row and no
                            // blank row appear.
                            if (SUCsubtotal > 0)
                            {
                                // In this path the closing row is labelled "total" without a
                                // colon, and no separate grand-total row follows.
                                DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "total",
                                        SUCsubtotal > 0 ? SUCsubtotal.ToString("###,##0.00") : string.Empty,
                                        SUCdescuento > 0 ? SUCdescuento.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva8 > 0 ? SUCtotaliva8.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva16 > 0 ? SUCtotaliva16.ToString("###,##0.00") : string.Empty,
                                        SUCtotalieps > 0 ? SUCtotalieps.ToString("###,##0.00") : string.Empty,
                                        SUCtotal > 0 ? SUCtotal.ToString("###,##0.00") : string.Empty,
                                        SUCsaldo > 0 ? SUCsaldo.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });

                                // Blank row after the closing total.
                                DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                            }
                        }
                    }
                    else
                    {
                        // With chosen customers, each one gets its own "suma:" block, and a
                        // "total:" row closes the list.
                        foreach (int IDCTE in ListaClientes)
                        {
                            // Chosen branch, chosen terminal and this customer.
                            dtMasctes = ClassFacturas.LeerCFDIsTotales(idsucursal, idterminal, IDCTE, dtpInicio.Value, dtpFin.Value, fechateck, idmetodo, _status, idsaldo, idmoneda);
                            // Customers with no rows add nothing.
                            bool hay = ClassAb.DatatableWhithRows(dtMasctes);
                            if (hay)
                            {
                                // Sums reset for each customer.
                                decimal SUCsubtotal = 0;
                                decimal SUCdescuento = 0;
                                decimal SUCtotaliva8 = 0;
                                decimal SUCtotaliva16 = 0;
                                decimal SUCtotalieps = 0;
                                decimal SUCtotal = 0;
                                decimal SUCsaldo = 0;

                                // One detail row per invoice of this customer.
                                foreach (DataRow FILA in dtMasctes.Rows)
                                {
                                    // Same reads as the no-customer loop above.
                                    int cfd_idlocal = Convert.ToInt32(FILA["cfd_idlocal"]);
                                    int cfd_idsucursal = Convert.ToInt32(FILA["cfd_idsucursal"]);
                                    int cfd_idterminal = Convert.ToInt32(FILA["cfd_idterminal"]);
                                    string cfd_serie = FILA["cfd_serie"].ToString();
                                    string cfd_folio = FILA["cfd_folio"].ToString();
                                    string cfd_clientenumero = FILA["cli_numero"].ToString();
                                    string cfd_rfccliente = FILA["cfd_rfccliente"].ToString();
                                    string cfd_razonsocialcliente = FILA["cfd_razonsocialcliente"].ToString();
                                    string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                    int cfd_idticket = Convert.ToInt32(FILA["cfd_idticket"]);
                                    string cfd_serieticket = FILA["cfd_iniciofolioticket"].ToString();
                                    decimal cfd_subtotal = Convert.ToDecimal(FILA["cfd_subtotal"]);//cfdis T
                                    decimal cfd_descuento = Convert.ToDecimal(FILA["cfd_descuento"]);//cfdis T
                                    decimal cfd_totaliva8 = ClassFacturas.SumaTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, tasa8);
                                    decimal cfd_totaliva16 = ClassFacturas.SumaTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, tasa16);
                                    decimal cfd_totalieps = Convert.ToDecimal(FILA["cfd_totalieps"]);
                                    decimal cfd_total = Convert.ToDecimal(FILA["cfd_total"]);
                                    decimal cfd_saldo = Convert.ToDecimal(FILA["cfd_saldo"]);
                                    string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();
                                    int cfd_status = Convert.ToInt32(FILA["cfd_status"]);//1 //0
                                    DateTime cfd_fechacancel = new DateTime();
                                    try { cfd_fechacancel = Convert.ToDateTime(FILA["cfd_fechacancelacion"]); } catch (Exception) { }
                                    DateTime cfd_fechaticket = new DateTime();
                                    try { cfd_fechaticket = Convert.ToDateTime(FILA["cfd_fechaticket"]); } catch (Exception) { }

                                    string subtotal = cfd_subtotal > 0 ? cfd_subtotal.ToString("###,##0.00") : string.Empty;
                                    string descuento = cfd_descuento > 0 ? cfd_descuento.ToString("###,##0.00") : string.Empty;
                                    string iva8 = cfd_totaliva8 > 0 ? cfd_totaliva8.ToString("###,##0.00") : string.Empty;
                                    string iva16 = cfd_totaliva16 > 0 ? cfd_totaliva16.ToString("###,##0.00") : string.Empty;
                                    string ieps = cfd_totalieps > 0 ? cfd_totalieps.ToString("###,##0.00") : string.Empty;
                                    string total = cfd_total > 0 ? cfd_total.ToString("###,##0.00") : string.Empty;
                                    string saldo = cfd_saldo > 0 ? cfd_saldo.ToString("###,##0.00") : string.Empty;
                                    string cfd_ticketfolio = cfd_idticket > 0 ? cfd_serieticket + " " + cfd_idticket.ToString() : string.Empty;
                                    string cfd_ticketfecha = cfd_idticket > 0 ? cfd_fechaticket.ToShortDateString() : string.Empty;
                                    string fechacancel = cfd_status == 0 ? cfd_fechacancel.ToShortDateString() : string.Empty;

                                    // Same 17-value order as every detail row.
                                    DtOut.Rows.Add(new object[] {
                                        cfd_serie,
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_ticketfolio,
                                        cfd_ticketfecha,
                                        subtotal,//cfd_subtotal,
                                        descuento,//cfd_descuento,
                                        iva8,//cfd_totaliva8,
                                        iva16,//cfd_totaliva16,
                                        ieps,//cfd_totalieps,
                                        total,//cfd_total,
                                        saldo,//cfd_saldo,
                                        cfd_clientenumero,
                                        cfd_rfccliente,
                                        cfd_razonsocialcliente,
                                        fechacancel,
                                        cfd_uuidnumero,
                                    });

                                    // Only status 1 feeds the customer sum and the grand total.
                                    if (cfd_status == 1)
                                    {
                                        SUCsubtotal += cfd_subtotal;//cfdis T
                                        SUCdescuento += cfd_descuento;//cfdis T
                                        SUCtotaliva8 += cfd_totaliva8;
                                        SUCtotaliva16 += cfd_totaliva16;
                                        SUCtotalieps += cfd_totalieps;
                                        SUCtotal += cfd_total;
                                        SUCsaldo += cfd_saldo;

                                        // The grand totals grow across all selected customers.
                                        ACsubtotal += cfd_subtotal;
                                        ACdescuento += cfd_descuento;
                                        ACtotaliva8 += cfd_totaliva8;
                                        ACtotaliva16 += cfd_totaliva16;
                                        ACtotalieps += cfd_totalieps;
                                        ACtotal += cfd_total;
                                        ACsaldo += cfd_saldo;
                                    }
                                }

                                // A customer whose status-1 subtotal is not above zero gets no sum
                                // and no separator.
                                if (SUCsubtotal > 0)
                                {
                                    // Per-customer "suma:" row.
                                    DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "suma:",
                                        SUCsubtotal > 0 ? SUCsubtotal.ToString("###,##0.00") : string.Empty,
                                        SUCdescuento > 0 ? SUCdescuento.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva8 > 0 ? SUCtotaliva8.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva16 > 0 ? SUCtotaliva16.ToString("###,##0.00") : string.Empty,
                                        SUCtotalieps > 0 ? SUCtotalieps.ToString("###,##0.00") : string.Empty,
                                        SUCtotal > 0 ? SUCtotal.ToString("###,##0.00") : string.Empty,
                                        SUCsaldo > 0 ? SUCsaldo.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });

                                    // Blank separator after each customer block.
                                    DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                                }
                            }
                        }
                        // Runs once after all customers, using the grand totals.
                        if (ACsubtotal > 0)
                        {
                            // Same "total:" layout as in the all-branches path.
                            DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "total:",
                                        ACsubtotal > 0 ? ACsubtotal.ToString("###,##0.00") : string.Empty,
                                        ACdescuento > 0 ? ACdescuento.ToString("###,##0.00") : string.Empty,
                                        ACtotaliva8 > 0 ? ACtotaliva8.ToString("###,##0.00") : string.Empty,
                                        ACtotaliva16 > 0 ? ACtotaliva16.ToString("###,##0.00") : string.Empty,
                                        ACtotalieps > 0 ? ACtotalieps.ToString("###,##0.00") : string.Empty,
                                        ACtotal > 0 ? ACtotal.ToString("###,##0.00") : string.Empty,
                                        ACsaldo > 0 ? ACsaldo.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                        }
                    }
                    // Ends the single-branch path.
                    break;
            }

            // With no matching invoices, the table has its 17 columns and no rows.
            return DtOut;
        }
        /// <summary>
        /// Global invoices. Only branch, terminal, dates and status filter the query; currency,
        /// payment method, balance, receipt date and customers are not used.
        /// </summary>
        private DataTable DataFacturasGlobales()
        {
            // Branch id chooses the path in the switch below.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Only the single-branch path uses this terminal.
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            string tsucursal = cbSucursales.Text;
            string tterminal = cbTerminales.Text;
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            string tmoneda = cbMoneda.Text;
            int iddocumento = Convert.ToInt32(cbDocumento.SelectedValue);
            int idmetodo = Convert.ToInt32(cbMetodo.SelectedValue);
            int idsaldo = Convert.ToInt32(cbSaldo.SelectedValue);

            List<int> ListaClientes = ListaCtes();

            // 10 columns. Each Rows.Add below must pass 10 values in this order.
            DataTable DtOut = new DataTable();
            // First of 10 columns, all strings.
            DtOut.Columns.Add("cfd_serie", typeof(string));
            DtOut.Columns.Add("cfd_folio", typeof(string));
            DtOut.Columns.Add("cfd_fecha", typeof(string));
            // Summary text per invoice; title and sum labels are also written into this column.
            DtOut.Columns.Add("cfd_resumendetallado", typeof(string));
            DtOut.Columns.Add("cfd_subtotal", typeof(string));
            // One VAT column, filled from cfd_totaliva, with no split by rate.
            DtOut.Columns.Add("cfd_totaliva", typeof(string));
            DtOut.Columns.Add("cfd_totalieps", typeof(string));
            DtOut.Columns.Add("cfd_total", typeof(string));
            // Filled only for status 0 rows.
            DtOut.Columns.Add("cfd_fechacancel", typeof(string));
            DtOut.Columns.Add("cfd_uuidnumero", typeof(string));

            // Grand totals for the all-branches path; only status 1 rows feed them.
            decimal ACsubtotal = 0;
            decimal ACtotaliva = 0;
            decimal ACtotalieps = 0;
            decimal ACtotal = 0;

            // Branch 0 walks all branches with terminal 0; any other id queries only that branch
            // and terminal.
            switch (idsucursal)
            {
                case 0://TODAS LAS SUCURSALES
                    // Plain branch list, walked in table order.
                    DataTable SUCURSALES = ClassSucOLoc.LeerSucursales();
                    foreach (DataRow SUC in SUCURSALES.Rows)
                    {
                        // Branch filter for this pass.
                        int IDSUC = Convert.ToInt32(SUC["suc_id"]);
                        string NOMBRE = SUC["suc_nombre"].ToString();
                        DataTable dtctes = new DataTable();//Todas las sucursales
                        // Terminal 0 for every branch in the all-branches case.
                        dtctes = ClassGlobal.LeerCFDIsTotales(IDSUC, 0, dtpInicio.Value, dtpFin.Value, _status);
                        // Branches with no rows add nothing, not even a title.
                        bool hay = ClassAb.DatatableWhithRows(dtctes);
                        if (hay)
                        {
                            // The branch title is one string in the summary column, unlike the
                            // two-cell title in regular invoices.
                            DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "SUCURSAL: " + NOMBRE,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });

                            // Sums reset for each branch.
                            decimal SUCsubtotal = 0;
                            decimal SUCtotaliva = 0;
                            decimal SUCtotalieps = 0;
                            decimal SUCtotal = 0;

                            // One detail row per global invoice.
                            foreach (DataRow FILA in dtctes.Rows)
                            {
                                string cfd_serie = FILA["cfd_serie"].ToString();
                                string cfd_folio = FILA["cfd_folio"].ToString();
                                // Short date string, so the date follows the machine's culture.
                                string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                // Summary text copied as it comes from the row.
                                string cfd_resumendetallado = FILA["cfd_resumendetallado"].ToString();
                                decimal cfd_subtotal = Convert.ToDecimal(FILA["cfd_subtotal"]);//cfdis T
                                // Here VAT comes from one cfd_totaliva field on the row, with no
                                // per-rate calls.
                                decimal cfd_totaliva = Convert.ToDecimal(FILA["cfd_totaliva"]);
                                decimal cfd_totalieps = Convert.ToDecimal(FILA["cfd_totalieps"]);
                                decimal cfd_total = Convert.ToDecimal(FILA["cfd_total"]);
                                string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();
                                // 1 adds to the sums; other values only list the row.
                                int cfd_status = Convert.ToInt32(FILA["cfd_status"]);//1 //0
                                DateTime cfd_fechacancel = new DateTime();
                                // A missing or unconvertible cancel date keeps the default
                                // DateTime, printed only for status 0.
                                try { cfd_fechacancel = Convert.ToDateTime(FILA["cfd_fechacancelacion"]); } catch (Exception) { }

                                // Same "###,##0.00" rule: zero or negative prints as an empty
                                // cell.
                                string subtotal = cfd_subtotal > 0 ? cfd_subtotal.ToString("###,##0.00") : string.Empty;
                                string iva = cfd_totaliva > 0 ? cfd_totaliva.ToString("###,##0.00") : string.Empty;
                                string ieps = cfd_totalieps > 0 ? cfd_totalieps.ToString("###,##0.00") : string.Empty;
                                string total = cfd_total > 0 ? cfd_total.ToString("###,##0.00") : string.Empty;
                                string fechacancel = cfd_status == 0 ? cfd_fechacancel.ToShortDateString() : string.Empty;

                                // 10 values in column order.
                                DtOut.Rows.Add(new object[] {
                                        cfd_serie,
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_resumendetallado,
                                        subtotal,//cfd_subtotal,
                                        iva,//cfd_totaliva,
                                        ieps,//cfd_totalieps,
                                        total,//cfd_total,
                                        fechacancel,
                                        cfd_uuidnumero,
                                    });

                                // Only status 1 is added to sums.
                                if (cfd_status == 1)
                                {
                                    SUCsubtotal += cfd_subtotal;//cfdis T
                                    SUCtotaliva += cfd_totaliva;
                                    SUCtotalieps += cfd_totalieps;
                                    SUCtotal += cfd_total;

                                    ACsubtotal += cfd_subtotal;
                                    ACtotaliva += cfd_totaliva;
                                    ACtotalieps += cfd_totalieps;
                                    ACtotal += cfd_total;
                                }
                            }

                            // A branch whose status-1 subtotal is not above zero gets no sum and
                            // no separator.
                            if (SUCsubtotal > 0)
                            {
                                // "suma:" sits in the summary column, just left of the amounts.
                                DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "suma:",
                                        SUCsubtotal > 0 ? SUCsubtotal.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva > 0 ? SUCtotaliva.ToString("###,##0.00") : string.Empty,
                                        SUCtotalieps > 0 ? SUCtotalieps.ToString("###,##0.00") : string.Empty,
                                        SUCtotal > 0 ? SUCtotal.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,

                                    });

                                // Blank separator after each branch.
                                DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                            }
                        }
                    }
                    // The grand total row appears only when the status-1 subtotal across all
                    // branches is above zero.
                    if (ACsubtotal > 0)
                    {
                        // "total:" in the summary column, each amount blank when not above zero.
                        DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "total:",
                                        ACsubtotal > 0 ? ACsubtotal.ToString("###,##0.00") : string.Empty,
                                        ACtotaliva > 0 ? ACtotaliva.ToString("###,##0.00") : string.Empty,
                                        ACtotalieps > 0 ? ACtotalieps.ToString("###,##0.00") : string.Empty,
                                        ACtotal > 0 ? ACtotal.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                    }
                    break;

                // Any branch id other than 0.
                default://SUCURSAL ÚNICA
                    DataTable dtMasctes = new DataTable();
                    // A single branch uses the selected terminal.
                    dtMasctes = ClassGlobal.LeerCFDIsTotales(idsucursal, idterminal, dtpInicio.Value, dtpFin.Value, _status);
                    // No rows means nothing is written at all.
                    bool han = ClassAb.DatatableWhithRows(dtMasctes);
                    if (han)
                    {
                        // One set of sums for the whole result.
                        decimal SUCsubtotal = 0;
                        decimal SUCtotaliva = 0;
                        decimal SUCtotalieps = 0;
                        decimal SUCtotal = 0;

                        // One detail row per global invoice.
                        foreach (DataRow FILA in dtMasctes.Rows)
                        {
                            // Same reads and formatting as the all-branches loop.
                            string cfd_serie = FILA["cfd_serie"].ToString();
                            string cfd_folio = FILA["cfd_folio"].ToString();
                            string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                            string cfd_resumendetallado = FILA["cfd_resumendetallado"].ToString();
                            decimal cfd_subtotal = Convert.ToDecimal(FILA["cfd_subtotal"]);//cfdis T
                            decimal cfd_totaliva = Convert.ToDecimal(FILA["cfd_totaliva"]);
                            decimal cfd_totalieps = Convert.ToDecimal(FILA["cfd_totalieps"]);
                            decimal cfd_total = Convert.ToDecimal(FILA["cfd_total"]);
                            string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();
                            int cfd_status = Convert.ToInt32(FILA["cfd_status"]);//1 //0
                            DateTime cfd_fechacancel = new DateTime();
                            try { cfd_fechacancel = Convert.ToDateTime(FILA["cfd_fechacancelacion"]); } catch (Exception) { }

                            // Zero or negative amounts print as empty cells.
                            string subtotal = cfd_subtotal > 0 ? cfd_subtotal.ToString("###,##0.00") : string.Empty;
                            string iva = cfd_totaliva > 0 ? cfd_totaliva.ToString("###,##0.00") : string.Empty;
                            string ieps = cfd_totalieps > 0 ? cfd_totalieps.ToString("###,##0.00") : string.Empty;
                            string total = cfd_total > 0 ? cfd_total.ToString("###,##0.00") : string.Empty;
                            string fechacancel = cfd_status == 0 ? cfd_fechacancel.ToShortDateString() : string.Empty;

                            // 10 values in column order.
                            DtOut.Rows.Add(new object[] {
                                        cfd_serie,
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_resumendetallado,
                                        subtotal,//cfd_subtotal,
                                        iva,//cfd_totaliva,
                                        ieps,//cfd_totalieps,
                                        total,//cfd_total,
                                        fechacancel,
                                        cfd_uuidnumero,
                                    });

                            // Only status 1 feeds the closing row.
                            if (cfd_status == 1)
                            {
                                SUCsubtotal += cfd_subtotal;//cfdis T
                                SUCtotaliva += cfd_totaliva;
                                SUCtotalieps += cfd_totalieps;
                                SUCtotal += cfd_total;

                                ACsubtotal += cfd_subtotal;
                                ACtotaliva += cfd_totaliva;
                                ACtotalieps += cfd_totalieps;
                                ACtotal += cfd_total;
                            }
                        }

                        // No closing row when the status-1 subtotal is not above zero.
                        if (SUCsubtotal > 0)
                        {
                            // The single-branch sum row is labelled "total" and there is no
                            // separate grand total.
                            DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        "total",
                                        SUCsubtotal > 0 ? SUCsubtotal.ToString("###,##0.00") : string.Empty,
                                        SUCtotaliva > 0 ? SUCtotaliva.ToString("###,##0.00") : string.Empty,
                                        SUCtotalieps > 0 ? SUCtotalieps.ToString("###,##0.00") : string.Empty,
                                        SUCtotal > 0 ? SUCtotal.ToString("###,##0.00") : string.Empty,
                                        string.Empty,
                                        string.Empty,

                                    });

                            // Blank row after the closing total.
                            DtOut.Rows.Add(new object[] {
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                    });
                        }
                    }
                    break;
            }

            // With no matching invoices, the table has its 10 columns and no rows.
            return DtOut;
        }
        /// <summary>
        /// Invoices with customs-document lines. One row per returned line, with no titles, sums or
        /// totals.
        /// </summary>
        private DataTable DataFacturasPedimentos()
        {
            // Branch 0 chooses the all-branches path below.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Only the single-branch path uses this terminal.
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            string tsucursal = cbSucursales.Text;
            string tterminal = cbTerminales.Text;
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            string tmoneda = cbMoneda.Text;
            int iddocumento = Convert.ToInt32(cbDocumento.SelectedValue);
            int idmetodo = Convert.ToInt32(cbMetodo.SelectedValue);
            int idsaldo = Convert.ToInt32(cbSaldo.SelectedValue);
            // Receipt-date flag, read the same way as in DataFacturas and passed to every
            // LeerCFDIsPedimentos call.
            bool fechateck = pbFechaRecibo.Image != null;

            // Article ids holding attribute 6, returned as a string and passed straight to
            // LeerCFDIsPedimentos to limit the lines.
            string ArticulosId = ClassArtLoc.LeerIdsArticulosAtributos(6);//pedimento

            // Empty list means one query with customer 0; otherwise one query per distinct
            // customer.
            List<int> ListaClientes = ListaCtes();

            DataTable DtOut = new DataTable();
            // 11 columns. Every Rows.Add below passes 11 values in this order.
            DtOut.Columns.Add("cfd_folio", typeof(string));
            DtOut.Columns.Add("cfd_fecha", typeof(string));
            // Quantity from ped_cantidad, copied as its plain text.
            DtOut.Columns.Add("cfd_piezas", typeof(string));
            DtOut.Columns.Add("cfd_precio", typeof(string));
            DtOut.Columns.Add("cfd_descripcion", typeof(string));
            // Customs-document number from ped_pedimento.
            DtOut.Columns.Add("cfd_pedimento", typeof(string));
            DtOut.Columns.Add("cfd_ciudad", typeof(string));
            DtOut.Columns.Add("cfd_cp", typeof(string));
            // Street, numbers and neighbourhood joined into one cell.
            DtOut.Columns.Add("cfd_direccion", typeof(string));
            DtOut.Columns.Add("cfd_rfc", typeof(string));
            DtOut.Columns.Add("cfd_uuidnumero", typeof(string));

            // Branch 0 walks all branches with terminal 0; any other id uses the chosen branch and
            // terminal.
            switch (idsucursal)
            {
                case 0://TODAS LAS SUCURSALES
                    // Plain branch list, walked in table order. No title rows are written in this
                    // report.
                    DataTable SUCURSALES = ClassSucOLoc.LeerSucursales();
                    foreach (DataRow SUC in SUCURSALES.Rows)
                    {
                        // Branch filter for this pass.
                        int IDSUC = Convert.ToInt32(SUC["suc_id"]);
                        string NOMBRE = SUC["suc_nombre"].ToString();
                        // Replaced by each query result below.
                        DataTable dtctes = new DataTable();//Todas las sucursales
                        // No customers chosen: one query per branch.
                        if (ListaClientes.Count == 0)
                        {
                            // Terminal 0 and customer 0 mean every terminal and customer of the
                            // branch.
                            dtctes = ClassFacturas.LeerCFDIsPedimentos(IDSUC, 0, ArticulosId, 0, dtpInicio.Value, dtpFin.Value, fechateck, idmetodo, _status, idsaldo, idmoneda);
                            // Branches with no lines add nothing.
                            bool hay = ClassAb.DatatableWhithRows(dtctes);
                            if (hay)
                            {
                                // One output row per returned line, so one invoice can give
                                // several rows.
                                foreach (DataRow FILA in dtctes.Rows)
                                {
                                    string serie = FILA["cfd_serie"].ToString();
                                    // Series and folio are joined with no separator, for example
                                    // "A" and "120" give "A120".
                                    string cfd_folio = serie + FILA["cfd_folio"].ToString();
                                    // Short date string, following the machine's culture.
                                    string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                    string cfd_piezas = FILA["ped_cantidad"].ToString();
                                    // The price uses the same "###,##0.00" format, but zero is
                                    // still printed here.
                                    string cfd_precio = Convert.ToDecimal(FILA["det_precio"]).ToString("###,##0.00");
                                    string cfd_descripcion = FILA["det_descripcion"].ToString();
                                    string cfd_pedimento = FILA["ped_pedimento"].ToString();
                                    // City comes from clid_municipio and the postal code from
                                    // clid_cp.
                                    string cfd_ciudad = FILA["clid_municipio"].ToString();
                                    string cfd_cp = FILA["clid_cp"].ToString();
                                    string cfd_calle = FILA["clid_calle"].ToString();
                                    string cfd_numext = FILA["clid_numext"].ToString();
                                    string cfd_numint = FILA["clid_numint"].ToString();
                                    string cfd_colonia = FILA["clid_colonia"].ToString();
                                    // Street, outside number, inside number and neighbourhood are
                                    // joined by single spaces. An empty part leaves a double
                                    // space.
                                    string cfd_direccion = cfd_calle + " " + cfd_numext + " " + cfd_numint + " " + cfd_colonia;
                                    // The customer RFC is read from the invoice row.
                                    string cfd_rfc = FILA["cfd_rfccliente"].ToString();
                                    string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();

                                    // 11 values in column order.
                                    DtOut.Rows.Add(new object[] {
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_piezas,
                                        cfd_precio,
                                        cfd_descripcion,
                                        cfd_pedimento,
                                        cfd_ciudad,
                                        cfd_cp,
                                        cfd_direccion,
                                        cfd_rfc,
                                        cfd_uuidnumero,
                                    });
                                }
                            }
                        }
                        else
                        {
                            // One query per distinct selected customer.
                            foreach (int IDCTE in ListaClientes)
                            {
                                // Terminal 0, this customer, the same article ids and filters.
                                dtctes = ClassFacturas.LeerCFDIsPedimentos(IDSUC, 0, ArticulosId, IDCTE, dtpInicio.Value, dtpFin.Value, fechateck, idmetodo, _status, idsaldo, idmoneda);
                                bool hay = ClassAb.DatatableWhithRows(dtctes);
                                if (hay)
                                {
                                    // One row per line, as in the no-customer path.
                                    foreach (DataRow FILA in dtctes.Rows)
                                    {
                                        // Same reads and formatting as the other three loops in
                                        // this method; a change to one must be made in all four.
                                        string serie = FILA["cfd_serie"].ToString();
                                        string cfd_folio = serie + FILA["cfd_folio"].ToString();
                                        string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                        string cfd_piezas = FILA["ped_cantidad"].ToString();
                                        string cfd_precio = Convert.ToDecimal(FILA["det_precio"]).ToString("###,##0.00");
                                        string cfd_descripcion = FILA["det_descripcion"].ToString();
                                        string cfd_pedimento = FILA["ped_pedimento"].ToString();
                                        string cfd_ciudad = FILA["clid_municipio"].ToString();
                                        string cfd_cp = FILA["clid_cp"].ToString();
                                        string cfd_calle = FILA["clid_calle"].ToString();
                                        string cfd_numext = FILA["clid_numext"].ToString();
                                        string cfd_numint = FILA["clid_numint"].ToString();
                                        string cfd_colonia = FILA["clid_colonia"].ToString();
                                        string cfd_direccion = cfd_calle + " " + cfd_numext + " " + cfd_numint + " " + cfd_colonia;
                                        string cfd_rfc = FILA["cfd_rfccliente"].ToString();
                                        string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();

                                        // Same 11-value order.
                                        DtOut.Rows.Add(new object[] {
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_piezas,
                                        cfd_precio,
                                        cfd_descripcion,
                                        cfd_pedimento,
                                        cfd_ciudad,
                                        cfd_cp,
                                        cfd_direccion,
                                        cfd_rfc,
                                        cfd_uuidnumero,
                                    });
                                    }
                                }
                            }
                        }
                    }
                    // Ends the all-branches path; no total rows exist in this report.
                    break;

                default://SUCURSAL ÚNICA
                    // Replaced by each query result below.
                    DataTable dtMasctes = new DataTable();
                    // No customers: one query for the chosen branch and terminal.
                    if (ListaClientes.Count == 0)
                    {
                        // A single branch uses the selected terminal.
                        dtMasctes = ClassFacturas.LeerCFDIsPedimentos(idsucursal, idterminal, ArticulosId, 0, dtpInicio.Value, dtpFin.Value, fechateck, idmetodo, _status, idsaldo, idmoneda);
                        // No rows means an empty table is returned.
                        bool hay = ClassAb.DatatableWhithRows(dtMasctes);
                        if (hay)
                        {
                            // One row per returned line.
                            foreach (DataRow FILA in dtMasctes.Rows)
                            {
                                // Same reads and formatting as the all-branches loops.
                                string serie = FILA["cfd_serie"].ToString();
                                string cfd_folio = serie + FILA["cfd_folio"].ToString();
                                string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                string cfd_piezas = FILA["ped_cantidad"].ToString();
                                string cfd_precio = Convert.ToDecimal(FILA["det_precio"]).ToString("###,##0.00");
                                string cfd_descripcion = FILA["det_descripcion"].ToString();
                                string cfd_pedimento = FILA["ped_pedimento"].ToString();
                                string cfd_ciudad = FILA["clid_municipio"].ToString();
                                string cfd_cp = FILA["clid_cp"].ToString();
                                string cfd_calle = FILA["clid_calle"].ToString();
                                string cfd_numext = FILA["clid_numext"].ToString();
                                string cfd_numint = FILA["clid_numint"].ToString();
                                string cfd_colonia = FILA["clid_colonia"].ToString();
                                string cfd_direccion = cfd_calle + " " + cfd_numext + " " + cfd_numint + " " + cfd_colonia;
                                string cfd_rfc = FILA["cfd_rfccliente"].ToString();
                                string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();

                                // Same 11-value order.
                                DtOut.Rows.Add(new object[] {
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_piezas,
                                        cfd_precio,
                                        cfd_descripcion,
                                        cfd_pedimento,
                                        cfd_ciudad,
                                        cfd_cp,
                                        cfd_direccion,
                                        cfd_rfc,
                                        cfd_uuidnumero,
                                    });
                            }
                        }
                    }
                    else
                    {
                        // One query per distinct customer, with the chosen branch and terminal.
                        foreach (int IDCTE in ListaClientes)
                        {
                            // Same filters as the single query above plus the customer id.
                            dtMasctes = ClassFacturas.LeerCFDIsPedimentos(idsucursal, idterminal, ArticulosId, IDCTE, dtpInicio.Value, dtpFin.Value, fechateck, idmetodo, _status, idsaldo, idmoneda);
                            bool hay = ClassAb.DatatableWhithRows(dtMasctes);
                            if (hay)
                            {
                                // One row per line of this customer.
                                foreach (DataRow FILA in dtMasctes.Rows)
                                {
                                    // Same reads and formatting as the other loops.
                                    string serie = FILA["cfd_serie"].ToString();
                                    string cfd_folio = serie + FILA["cfd_folio"].ToString();
                                    string cfd_fecha = Convert.ToDateTime(FILA["cfd_fechaemision"]).ToShortDateString();
                                    string cfd_piezas = FILA["ped_cantidad"].ToString();
                                    string cfd_precio = Convert.ToDecimal(FILA["det_precio"]).ToString("###,##0.00");
                                    string cfd_descripcion = FILA["det_descripcion"].ToString();
                                    string cfd_pedimento = FILA["ped_pedimento"].ToString();
                                    string cfd_ciudad = FILA["clid_municipio"].ToString();
                                    string cfd_cp = FILA["clid_cp"].ToString();
                                    string cfd_calle = FILA["clid_calle"].ToString();
                                    string cfd_numext = FILA["clid_numext"].ToString();
                                    string cfd_numint = FILA["clid_numint"].ToString();
                                    string cfd_colonia = FILA["clid_colonia"].ToString();
                                    string cfd_direccion = cfd_calle + " " + cfd_numext + " " + cfd_numint + " " + cfd_colonia;
                                    string cfd_rfc = FILA["cfd_rfccliente"].ToString();
                                    string cfd_uuidnumero = FILA["cfd_uuidnumero"].ToString();

                                    // Same 11-value order.
                                    DtOut.Rows.Add(new object[] {
                                        cfd_folio,
                                        cfd_fecha,
                                        cfd_piezas,
                                        cfd_precio,
                                        cfd_descripcion,
                                        cfd_pedimento,
                                        cfd_ciudad,
                                        cfd_cp,
                                        cfd_direccion,
                                        cfd_rfc,
                                        cfd_uuidnumero,
                                    });
                                }
                            }
                        }
                    }
                    break;
            }

            // With no lines, the table has its 11 columns and no rows.
            return DtOut;
        }
        /// <summary>
        /// Distinct customer ids from the grid, in grid order. If no row passes GridWhithRowsSel,
        /// the list is empty and callers query every customer.
        /// </summary>
        private List<int> ListaCtes()
        {
            // Empty list is the no-filter case every builder checks with Count == 0.
            List<int> Lista = new List<int>();

            // Rows are read only when the ClassAb check passes; otherwise the empty list is
            // returned.
            bool hayrows = ClassAb.GridWhithRowsSel(dgvClientes, 0);
            if (hayrows)
            {
                // Walks every grid row, not only the selected one.
                foreach (DataGridViewRow dr in dgvClientes.Rows)
                {
                    // Reads the hidden id column by name, so renaming that column breaks this
                    // line.
                    int id = Convert.ToInt32(dr.Cells["dgvcIdCliente"].Value);
                    // The same customer can be added twice in SeleccionarCliente. Without this
                    // check that customer's invoices would be queried and listed twice.
                    if (!Lista.Contains(id))
                    {
                        // The first occurrence keeps its place, so query order follows the order
                        // customers were added.
                        Lista.Add(id);
                    }
                }
            }

            // Each builder calls this once, before its query loop.
            return Lista;
        }
        /// <summary>
        /// Builds _status from the three boxes in a fixed order: current "1", cancelled "0", in
        /// process "2". For example, current plus in process gives "1,2".
        /// </summary>
        private void SeleccionarStatus()
        {
            // Rebuilt from scratch each time, so unchecking a box removes its code.
            _status = string.Empty;
            // Order is fixed: with all three boxes checked the result is "1,0,2".
            if (pbVigentes.Image != null)
            {
                // Each code carries a trailing comma that is trimmed at the end.
                _status += "1,";
            }

            // Cancelled adds code 0.
            if (pbCanceladas.Image != null)
            {
                _status += "0,";
            }

            // In process adds code 2.
            if (pbEnProceso.Image != null)
            {
                _status += "2,";
            }

            // Removes the trailing comma. With no box checked, _status stays empty and is passed
            // to the queries that way.
            if (_status.Length > 0)
            {
                // Drops the last character, the trailing comma: "1,0," becomes "1,0".
                _status = _status.Substring(0, _status.Length - 1);
            }
        }
        #endregion Metodos Generales
    }
}
