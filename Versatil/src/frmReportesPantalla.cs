/*
 * Shows a report grid that drills down from families to departments to articles, with one block of
 * columns per branch in ListaSucursales. The caller sets the public properties, and the first view
 * is drawn from DtReporte once the form is shown. Double-click or DETALLE writes the selected
 * row's ids into a temporary selection through ClassSpec. CargarReporte(string, bool) then reads
 * that selection back, hands it with the date parameters to a modal frmLoader, reads the result
 * table for the next level and rebuilds the grid. REGRESAR restores the selection from
 * DtClasificaciones and reloads the starting level; _reporte records the level on screen, and the
 * drill methods depend on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Drawing.Printing;
using ZalviVan;

namespace Versatil
{
    public partial class frmReportesPantalla : Form
    {
        /// <summary>
        /// Helper whose flags (GridWhithRows, GridWhithRowsSel, DatatableWhithRows) gate every step
        /// of loading and drilling; each step goes on only while the previous flag is true.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Key of the level on screen: "ventautilidadfamilias", "ventautilidaddepartamentos" or
        /// "ventautilidadarticulos". The parameterless CargarReporte switches on it to choose the
        /// drill step, so it must match the grid that is showing.
        /// </summary>
        string _reporte = string.Empty;
        /// <summary>
        /// Ids and names from the last selected row. Cla1Base fills the family pair and Cla2Base
        /// fills all four, and the pairs are copied as-is into the temporary selection.
        /// </summary>
        int _idcla1 = 0;
        string _cla1 = string.Empty;
        int _idcla2 = 0;
        string _cla2 = string.Empty;
        /// <summary>
        /// Copy of the temporary selection, read just before each load and passed to frmLoader, so
        /// it reflects whatever Cla1Base, Cla2Base or ResetClas wrote last.
        /// </summary>
        DataTable _dtClasificaciones = new DataTable();

        /// <summary>
        /// Source of a family's child rows, read by Cla1Base with columns fil_id and fil_nombre.
        /// </summary>
        claseArticulosCla2Local ClassCla2 = new claseArticulosCla2Local();
        /// <summary>
        /// Replaced with a new instance for each branch while columns are built; only its
        /// NombreInterno is read here, to name the branch's columns.
        /// </summary>
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        /// <summary>
        /// ClassSpec owns the temporary selection (delete, insert, read) and the per-level result
        /// tables; ClassUpdateSpec is called once before each load.
        /// </summary>
        claseSpeculum ClassSpec = new claseSpeculum();
        claseActualizarSpeculum ClassUpdateSpec = new claseActualizarSpeculum();

        /// <summary>
        /// Branch ids in column order. Each id adds five columns to every grid and is appended to
        /// the data column names, so the result tables must carry matching columns, e.g. rep_venta3
        /// for id 3.
        /// </summary>
        public List<int> ListaSucursales { get; set; }
        /// <summary>
        /// Table shown on first display. CargarReporte(string) binds it without querying, while
        /// later loads replace the grid source with tables read back after frmLoader.
        /// </summary>
        public DataTable DtReporte { get; set; }
        /// <summary>
        /// Starting level key, used on first display and again when REGRESAR resets the view.
        /// </summary>
        public string Reporte { get; set; }
        /// <summary>
        /// PorMes, Anio, Mes, FechaInicio and FechaFin are handed unchanged to every frmLoader run,
        /// so each drill level uses the period set by the caller.
        /// </summary>
        public bool PorMes { get; set; }
        public int Anio { get; set; }
        public int Mes { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        /// <summary>
        /// Selection that REGRESAR writes back into the temporary selection. Each row needs
        /// temp_idcla1, temp_cla1, temp_idcla2 and temp_cla2, and the ids must convert to int.
        /// </summary>
        public DataTable DtClasificaciones { get; set; }
        public bool Ventana { get; set; }
        public bool Respuesta { get; set; }

        public frmReportesPantalla()
        {
            InitializeComponent();
        }

        #region "Eventos Forma"

        /// <summary>
        /// Sizes the form slightly larger than the primary working area and shifts it left so the
        /// borders hang off screen. With a 1920x1040 working area the form is 1940x1050 at x = -10,
        /// spanning -10 to 1930.
        /// </summary>
        private void frmReportesPantalla_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// The form sets KeyPreview, so Escape closes it even while the grid has focus.
        /// </summary>
        private void frmReportesPantalla_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Runs the first load on Shown rather than Load, so the form is already on screen when the
        /// grid is built.
        /// </summary>
        private void frmReportesPantalla_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        #endregion

        #region "Eventos Controles"

        private void btnExcel_Click(object sender, EventArgs e)
        {
            GuardarExcel();
        }

        /// <summary>
        /// DETALLE and a double-click on the grid both take the same drill step.
        /// </summary>
        private void btnDetalle_Click(object sender, EventArgs e)
        {
            CargarReporte();
        }

        /// <summary>
        /// REGRESAR panel is shown only after a drill, by the parameterless CargarReporte.
        /// </summary>
        private void btnRegresar_Click(object sender, EventArgs e)
        {
            Regresar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void dgvReporte_DoubleClick(object sender, EventArgs e)
        {
            CargarReporte();
        }

        /// <summary>
        /// First display uses the one-argument overload, which binds DtReporte without running
        /// frmLoader.
        /// </summary>
        void Inicializar()
        {
            CargarReporte(Reporte);
        }

        /// <summary>
        /// Moves one level down from the row selected in the grid. It stores the selection for the
        /// next level, sets _reporte to that level and loads it with resetreporte false so REGRESAR
        /// stays visible. Nothing happens when the grid flag is false.
        /// </summary>
        void CargarReporte()
        {
            bool flgresul = ClassAb.GridWhithRows(dgvReporte);

            if (flgresul)
            {
                switch (_reporte)
                {
                    // Articles are the lowest level, so a drill request there does nothing.
                    case "ventautilidadarticulos":

                        break;
                    case "ventautilidadfamilias":
                        // Replaces the temporary selection with every department of the selected
                        // family; a false result leaves the family view as it was.
                        flgresul = Cla1Base();

                        if (flgresul)
                        {
                            panRegresar.Visible = true;
                            // The two-argument overload does not set _reporte when resetreporte is
                            // false, so it is set here before the load.
                            _reporte = "ventautilidaddepartamentos";
                            CargarReporte(_reporte, false);

                            // An empty result leaves the family grid in place, so stay on that level.
                            if (!dgvReporte.Columns.Contains("iddepa"))
                            {
                                _reporte = "ventautilidadfamilias";
                            }
                        }

                        break;
                    case "ventautilidaddepartamentos":
                        // Narrows the temporary selection to the single family and department pair
                        // of the selected row.
                        flgresul = Cla2Base();

                        if (flgresul)
                        {
                            panRegresar.Visible = true;
                            // No fallback check here, so _reporte becomes the article level even
                            // when the article table comes back without rows and the grid keeps
                            // its department columns.
                            _reporte = "ventautilidadarticulos";
                            CargarReporte(_reporte, false);
                        }

                        break;
                    default:

                        break;
                }
            }
        }

        /// <summary>
        /// Sets up the panels for the level and binds the caller's DtReporte, with no database
        /// calls. DETALLE is shown for families and departments only, since articles have no lower
        /// level. REGRESAR is hidden because nothing has been drilled yet. An unknown key only
        /// hides both panels and leaves the grid empty.
        /// </summary>
        void CargarReporte(string reporte)
        {
            _reporte = reporte;
            panDetalle.Visible = false;
            panRegresar.Visible = false;

            switch (reporte)
            {
                case "ventautilidadarticulos":
                    CargarReporteArticulos(DtReporte);
                    break;
                case "ventautilidadfamilias":
                    panDetalle.Visible = true;
                    CargarReporteFamilias(DtReporte);
                    break;
                case "ventautilidaddepartamentos":
                    panDetalle.Visible = true;
                    CargarReporteDepartamentos(DtReporte);
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Loads a level through frmLoader and shows the table read back afterwards. With
        /// resetreporte true it first repeats the one-argument overload's _reporte and panel setup,
        /// as REGRESAR needs. With false it leaves the panels as the caller set them.
        /// </summary>
        void CargarReporte(string reporte, bool resetreporte)
        {
            if (resetreporte)
            {
                _reporte = reporte;
                panDetalle.Visible = false;
                panRegresar.Visible = false;

                switch (reporte)
                {
                    case "ventautilidadarticulos":
                        break;
                    case "ventautilidadfamilias":
                        panDetalle.Visible = true;
                        break;
                    case "ventautilidaddepartamentos":
                        panDetalle.Visible = true;
                        break;
                    default:
                        break;
                }
            }            

            // Order matters: the temporary selection must already hold the rows for the target
            // level, because it is read into _dtClasificaciones here and that copy is what
            // frmLoader receives.
            ClassUpdateSpec.GuardarTablaRepVentas(ListaSucursales);
            _dtClasificaciones = ClassSpec.LeerTempSeleccionarCla1Cla2();
            ClassSpec.UpdateRepVentasDefaults(ListaSucursales);

            switch (reporte)
            {
                case "ventautilidadarticulos":
                    // Modal run of the job named after the level. The using block disposes the
                    // loader once ShowDialog returns, before the result table is read.
                    using (frmLoader fl = new frmLoader())
                    {
                        fl._Trabajo = "ventautilidadarticulos";
                        fl._Mensaje = "REPORTES";
                        fl._ListaSucursales = this.ListaSucursales;
                        fl._ListaArticulos = string.Empty;
                        fl._DtClasificaciones = _dtClasificaciones;
                        fl._PorMes = PorMes;
                        fl._Anio = Anio;
                        fl._Mes = Mes;
                        fl._FechaInicio = FechaInicio;
                        fl._FechaFin = FechaFin;

                        fl.ShowDialog();
                    }

                    // Article results are read back per branch list after the loader closes.
                    var dt0 = ClassSpec.LeerRepVentasPorArtTable(ListaSucursales);
                    bool flgresul0 = ClassAb.DatatableWhithRows(dt0);

                    // An empty result skips the rebuild, so the grid keeps the previous level's
                    // columns and rows. The family drill in the parameterless CargarReporte
                    // detects this through the missing "iddepa" column.
                    if(flgresul0)
                    {
                        CargarReporteArticulos(dt0);
                    }

                    break;
                case "ventautilidadfamilias":
                    using (frmLoader fl = new frmLoader())
                    {
                        fl._Trabajo = "ventautilidadfamilias";
                        fl._Mensaje = "REPORTES";
                        fl._ListaSucursales = this.ListaSucursales;
                        fl._ListaArticulos = string.Empty;
                        fl._DtClasificaciones = _dtClasificaciones;
                        fl._PorMes = PorMes;
                        fl._Anio = Anio;
                        fl._Mes = Mes;
                        fl._FechaInicio = FechaInicio;
                        fl._FechaFin = FechaFin;

                        fl.ShowDialog();
                    }

                    // Family-level results, bound with CargarReporteFamilias under the same
                    // empty-table rule.
                    var dt1 = ClassSpec.LeerRepVentasPorCla1Table(ListaSucursales);
                    bool flgresul1 = ClassAb.DatatableWhithRows(dt1);

                    if (flgresul1)
                    {
                        CargarReporteFamilias(dt1);
                    }

                    break;
                case "ventautilidaddepartamentos":
                    using (frmLoader fl = new frmLoader())
                    {
                        fl._Trabajo = "ventautilidaddepartamentos";
                        fl._Mensaje = "REPORTES";
                        fl._ListaSucursales = this.ListaSucursales;
                        fl._ListaArticulos = string.Empty;
                        fl._DtClasificaciones = _dtClasificaciones;
                        fl._PorMes = PorMes;
                        fl._Anio = Anio;
                        fl._Mes = Mes;
                        fl._FechaInicio = FechaInicio;
                        fl._FechaFin = FechaFin;

                        fl.ShowDialog();
                    }

                    // Department-level results; only this grid gets the "iddepa" column.
                    var dt2 = ClassSpec.LeerRepVentasPorCla2Table(ListaSucursales);
                    bool flgresul2 = ClassAb.DatatableWhithRows(dt2);

                    if (flgresul2)
                    {
                        CargarReporteDepartamentos(dt2);
                    }

                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Rebuilds the temporary selection from DtClasificaciones. Individual insert results are
        /// ignored, and success is judged only by whether the selection read back has rows. If the
        /// delete fails, nothing is inserted and false is returned.
        /// </summary>
        bool ResetClas()
        {
            bool flgresul = ClassSpec.DeleteTempSeleccionarClas();

            if (flgresul)
            {
                // DtClasificaciones must not be null. A DBNull id cell makes Convert.ToInt32
                // throw.
                foreach (DataRow dr in DtClasificaciones.Rows)
                {
                    int temp_idcla1 = Convert.ToInt32(dr["temp_idcla1"]);
                    string temp_cla1 = dr["temp_cla1"].ToString();
                    int temp_idcla2 = Convert.ToInt32(dr["temp_idcla2"]);
                    string temp_cla2 = dr["temp_cla2"].ToString();

                    ClassSpec.InsertTempSeleccionarCla1Cla2(temp_idcla1, temp_cla1, temp_idcla2, temp_cla2);
                }

                var dttempclas = ClassSpec.LeerTempSeleccionarCla1Cla2();
                flgresul = ClassAb.DatatableWhithRows(dttempclas);
            }            

            return flgresul;
        }

        /// <summary>
        /// Restores the original selection and reloads the starting level with resetreporte true,
        /// so _reporte, DETALLE and REGRESAR return to their first-display state. When ResetClas
        /// fails, the current view stays.
        /// </summary>
        void Regresar()
        {
            bool flgresul = ResetClas();

            if(flgresul)
            {
                CargarReporte(Reporte, true);
            }
        }

        /// <summary>
        /// Builds the article grid: four leading article columns, five per branch, then five
        /// totals, all fixed-width to content and not sortable, with numbers right-aligned. Binding
        /// happens last, so every column already has its DataPropertyName when the table arrives.
        /// The wait cursor is restored only when no step throws.
        /// </summary>
        void CargarReporteArticulos(DataTable dtReporte)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clearing first drops the previous level's columns, so the grid holds one layout at a
            // time.
            dgvReporte.Columns.Clear();
            dgvReporte.Columns.Add("idarticulo", "IDARTICULO");
            dgvReporte.Columns.Add("articulo", "ARTICULO");
            dgvReporte.Columns.Add("um", "UM");
            dgvReporte.Columns.Add("costo", "COSTO");

            // For branch id 3 with NombreInterno "CENTRO NORTE", this adds CENTRONORTE_UNIDADES
            // bound to rep_um3, then _VENTA to rep_venta3, _COSTO to rep_costo3, _UTILIDAD to
            // rep_utilidad3 and _MARGEN to rep_margen3.
            foreach (int idsuc in ListaSucursales)
            {
                ClassSucLoc = new claseSucursalesaLocal(idsuc);
                // Spaces are removed so the column names built from it contain none.
                string nombreinterno = ClassSucLoc.NombreInterno.Replace(" ", string.Empty);
                string col_umx = nombreinterno + "_UNIDADES";
                string col_ventax = nombreinterno + "_VENTA";
                string col_costox = nombreinterno + "_COSTO";
                string col_utilidadx = nombreinterno + "_UTILIDAD";
                string col_margenx = nombreinterno + "_MARGEN";

                dgvReporte.Columns.Add(col_umx, col_umx);
                dgvReporte.Columns.Add(col_ventax, col_ventax);
                dgvReporte.Columns.Add(col_costox, col_costox);
                dgvReporte.Columns.Add(col_utilidadx, col_utilidadx);
                dgvReporte.Columns.Add(col_margenx, col_margenx);

                dgvReporte.Columns[col_umx].DataPropertyName = "rep_um" + idsuc.ToString();
                dgvReporte.Columns[col_umx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_umx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_umx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_ventax].DataPropertyName = "rep_venta" + idsuc.ToString();
                dgvReporte.Columns[col_ventax].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_ventax].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_ventax].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_costox].DataPropertyName = "rep_costo" + idsuc.ToString();
                dgvReporte.Columns[col_costox].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_costox].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_costox].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_utilidadx].DataPropertyName = "rep_utilidad" + idsuc.ToString();
                dgvReporte.Columns[col_utilidadx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_utilidadx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_utilidadx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_margenx].DataPropertyName = "rep_margen" + idsuc.ToString();
                dgvReporte.Columns[col_margenx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_margenx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_margenx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Totals are added after the branch loop, so they sit at the right edge whatever the
            // number of branches.
            dgvReporte.Columns.Add("unidades_total", "UNIDADES_TOTAL");
            dgvReporte.Columns.Add("venta_total", "VENTA_TOTAL");
            dgvReporte.Columns.Add("costo_total", "COSTO_TOTAL");
            dgvReporte.Columns.Add("utilidad_total", "UTILIDAD_TOTAL");
            dgvReporte.Columns.Add("margen_total", "MARGEN_TOTAL");

            // The article id is bound but hidden; the article level has no drill, so it is not
            // read from the grid.
            dgvReporte.Columns["idarticulo"].MinimumWidth = 100;
            dgvReporte.Columns["idarticulo"].DataPropertyName = "rep_idarticulo";
            dgvReporte.Columns["idarticulo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["idarticulo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["idarticulo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvReporte.Columns["idarticulo"].Visible = false;

            dgvReporte.Columns["articulo"].DataPropertyName = "rep_articulo";
            dgvReporte.Columns["articulo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["articulo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["articulo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvReporte.Columns["um"].DataPropertyName = "rep_artum";
            dgvReporte.Columns["um"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["um"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["um"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvReporte.Columns["costo"].DataPropertyName = "rep_artcosto";
            dgvReporte.Columns["costo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["costo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["costo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["unidades_total"].DataPropertyName = "rep_umt";
            dgvReporte.Columns["unidades_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["unidades_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["unidades_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["venta_total"].DataPropertyName = "rep_ventat";
            dgvReporte.Columns["venta_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["venta_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["venta_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["costo_total"].DataPropertyName = "rep_costot";
            dgvReporte.Columns["costo_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["costo_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["costo_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["utilidad_total"].DataPropertyName = "rep_utilidadt";
            dgvReporte.Columns["utilidad_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["utilidad_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["utilidad_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["margen_total"].DataPropertyName = "rep_margent";
            dgvReporte.Columns["margen_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["margen_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["margen_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Binding after setup lets the prebuilt columns pick up table fields by
            // DataPropertyName.
            dgvReporte.DataSource = dtReporte;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same layout scheme as the article grid, with a hidden family id and the family name as
        /// the leading columns. Cla1Base reads "idfam" and "familia" from the selected row of this
        /// grid.
        /// </summary>
        void CargarReporteFamilias(DataTable dtReporte)
        {
            this.Cursor = Cursors.WaitCursor;
            dgvReporte.Columns.Clear();
            dgvReporte.Columns.Add("idfam", "IDFAM");
            dgvReporte.Columns.Add("familia", "FAMILIA");            

            // Per-branch columns follow the same naming and rep_*<id> binding as in the article
            // grid.
            foreach (int idsuc in ListaSucursales)
            {
                ClassSucLoc = new claseSucursalesaLocal(idsuc);
                string nombreinterno = ClassSucLoc.NombreInterno.Replace(" ", string.Empty);
                string col_umx = nombreinterno + "_UNIDADES";
                string col_ventax = nombreinterno + "_VENTA";
                string col_costox = nombreinterno + "_COSTO";
                string col_utilidadx = nombreinterno + "_UTILIDAD";
                string col_margenx = nombreinterno + "_MARGEN";

                dgvReporte.Columns.Add(col_umx, col_umx);
                dgvReporte.Columns.Add(col_ventax, col_ventax);
                dgvReporte.Columns.Add(col_costox, col_costox);
                dgvReporte.Columns.Add(col_utilidadx, col_utilidadx);
                dgvReporte.Columns.Add(col_margenx, col_margenx);

                dgvReporte.Columns[col_umx].DataPropertyName = "rep_um" + idsuc.ToString();
                dgvReporte.Columns[col_umx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_umx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_umx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_ventax].DataPropertyName = "rep_venta" + idsuc.ToString();
                dgvReporte.Columns[col_ventax].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_ventax].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_ventax].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_costox].DataPropertyName = "rep_costo" + idsuc.ToString();
                dgvReporte.Columns[col_costox].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_costox].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_costox].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_utilidadx].DataPropertyName = "rep_utilidad" + idsuc.ToString();
                dgvReporte.Columns[col_utilidadx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_utilidadx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_utilidadx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_margenx].DataPropertyName = "rep_margen" + idsuc.ToString();
                dgvReporte.Columns[col_margenx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_margenx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_margenx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            dgvReporte.Columns.Add("unidades_total", "UNIDADES_TOTAL");
            dgvReporte.Columns.Add("venta_total", "VENTA_TOTAL");
            dgvReporte.Columns.Add("costo_total", "COSTO_TOTAL");
            dgvReporte.Columns.Add("utilidad_total", "UTILIDAD_TOTAL");
            dgvReporte.Columns.Add("margen_total", "MARGEN_TOTAL");

            // The family id is kept hidden but bound; Cla1Base needs it and requires it to be
            // greater than zero.
            dgvReporte.Columns["idfam"].MinimumWidth = 100;
            dgvReporte.Columns["idfam"].DataPropertyName = "rep_idcla1";
            dgvReporte.Columns["idfam"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["idfam"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["idfam"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvReporte.Columns["idfam"].Visible = false;

            dgvReporte.Columns["familia"].DataPropertyName = "rep_cla1";
            dgvReporte.Columns["familia"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["familia"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["familia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvReporte.Columns["unidades_total"].DataPropertyName = "rep_umt";
            dgvReporte.Columns["unidades_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["unidades_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["unidades_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["venta_total"].DataPropertyName = "rep_ventat";
            dgvReporte.Columns["venta_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["venta_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["venta_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["costo_total"].DataPropertyName = "rep_costot";
            dgvReporte.Columns["costo_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["costo_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["costo_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["utilidad_total"].DataPropertyName = "rep_utilidadt";
            dgvReporte.Columns["utilidad_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["utilidad_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["utilidad_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["margen_total"].DataPropertyName = "rep_margent";
            dgvReporte.Columns["margen_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["margen_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["margen_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.DataSource = dtReporte;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Department grid with hidden family and department ids and both names ahead of the
        /// per-branch and total columns. It is the only layout with all four columns Cla2Base
        /// reads.
        /// </summary>
        void CargarReporteDepartamentos(DataTable dtReporte)
        {
            this.Cursor = Cursors.WaitCursor;
            dgvReporte.Columns.Clear();
            // The "iddepa" column exists only in this layout, which the family drill uses to tell
            // whether this grid was actually loaded.
            dgvReporte.Columns.Add("idfam", "IDFAM");
            dgvReporte.Columns.Add("iddepa", "IDDEPA");
            dgvReporte.Columns.Add("familia", "FAMILIA");
            dgvReporte.Columns.Add("departamento", "DEPARTAMENTO");

            foreach (int idsuc in ListaSucursales)
            {
                ClassSucLoc = new claseSucursalesaLocal(idsuc);
                string nombreinterno = ClassSucLoc.NombreInterno.Replace(" ", string.Empty);
                string col_umx = nombreinterno + "_UNIDADES";
                string col_ventax = nombreinterno + "_VENTA";
                string col_costox = nombreinterno + "_COSTO";
                string col_utilidadx = nombreinterno + "_UTILIDAD";
                string col_margenx = nombreinterno + "_MARGEN";

                dgvReporte.Columns.Add(col_umx, col_umx);
                dgvReporte.Columns.Add(col_ventax, col_ventax);
                dgvReporte.Columns.Add(col_costox, col_costox);
                dgvReporte.Columns.Add(col_utilidadx, col_utilidadx);
                dgvReporte.Columns.Add(col_margenx, col_margenx);

                dgvReporte.Columns[col_umx].DataPropertyName = "rep_um" + idsuc.ToString();
                dgvReporte.Columns[col_umx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_umx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_umx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_ventax].DataPropertyName = "rep_venta" + idsuc.ToString();
                dgvReporte.Columns[col_ventax].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_ventax].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_ventax].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_costox].DataPropertyName = "rep_costo" + idsuc.ToString();
                dgvReporte.Columns[col_costox].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_costox].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_costox].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_utilidadx].DataPropertyName = "rep_utilidad" + idsuc.ToString();
                dgvReporte.Columns[col_utilidadx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_utilidadx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_utilidadx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReporte.Columns[col_margenx].DataPropertyName = "rep_margen" + idsuc.ToString();
                dgvReporte.Columns[col_margenx].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvReporte.Columns[col_margenx].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvReporte.Columns[col_margenx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            dgvReporte.Columns.Add("unidades_total", "UNIDADES_TOTAL");
            dgvReporte.Columns.Add("venta_total", "VENTA_TOTAL");
            dgvReporte.Columns.Add("costo_total", "COSTO_TOTAL");
            dgvReporte.Columns.Add("utilidad_total", "UTILIDAD_TOTAL");
            dgvReporte.Columns.Add("margen_total", "MARGEN_TOTAL");

            dgvReporte.Columns["idfam"].MinimumWidth = 100;
            dgvReporte.Columns["idfam"].DataPropertyName = "rep_idcla1";
            dgvReporte.Columns["idfam"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["idfam"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["idfam"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvReporte.Columns["idfam"].Visible = false;

            dgvReporte.Columns["familia"].DataPropertyName = "rep_cla1";
            dgvReporte.Columns["familia"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["familia"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["familia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Hidden but bound; Cla2Base needs it to be greater than zero before it narrows the
            // selection.
            dgvReporte.Columns["iddepa"].MinimumWidth = 100;
            dgvReporte.Columns["iddepa"].DataPropertyName = "rep_idcla2";
            dgvReporte.Columns["iddepa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["iddepa"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["iddepa"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvReporte.Columns["iddepa"].Visible = false;

            dgvReporte.Columns["departamento"].DataPropertyName = "rep_cla2";
            dgvReporte.Columns["departamento"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["departamento"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["departamento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvReporte.Columns["unidades_total"].DataPropertyName = "rep_umt";
            dgvReporte.Columns["unidades_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["unidades_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["unidades_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["venta_total"].DataPropertyName = "rep_ventat";
            dgvReporte.Columns["venta_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["venta_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["venta_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["costo_total"].DataPropertyName = "rep_costot";
            dgvReporte.Columns["costo_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["costo_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["costo_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["utilidad_total"].DataPropertyName = "rep_utilidadt";
            dgvReporte.Columns["utilidad_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["utilidad_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["utilidad_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.Columns["margen_total"].DataPropertyName = "rep_margent";
            dgvReporte.Columns["margen_total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvReporte.Columns["margen_total"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvReporte.Columns["margen_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReporte.DataSource = dtReporte;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Turns the selected family row into a temporary selection listing each of its
        /// departments. Each step runs only when the previous one succeeded: read the row, read the
        /// children, delete the old selection, insert the new rows. It requires a grid with "idfam"
        /// and "familia" columns.
        /// </summary>
        bool Cla1Base()
        {
            DataTable dtcla1s = new DataTable();
            // Returns false when the helper's flag says there is no usable selected row, so
            // SelectedRows[0] is not touched.
            bool flgres = ClassAb.GridWhithRowsSel(dgvReporte);

            if (flgres)
            {
                // A DBNull id throws in Convert.ToInt32, and an id of zero or less stops the
                // drill.
                _idcla1 = Convert.ToInt32(dgvReporte.SelectedRows[0].Cells["idfam"].Value);
                _cla1 = dgvReporte.SelectedRows[0].Cells["familia"].Value.ToString();
                flgres = _idcla1 > 0;
            }

            if (flgres)
            {
                // Child rows supply fil_id and fil_nombre; an empty table ends the drill before
                // the selection is deleted.
                dtcla1s = ClassCla2.LeerFiltrosDeFiltro1(_idcla1, "nombre");
                flgres = ClassAb.DatatableWhithRows(dtcla1s);
            }

            if (flgres)
            {
                // The old selection is deleted only after children are known to exist, so a family
                // without departments keeps the previous selection.
                flgres = ClassSpec.DeleteTempSeleccionarClas();
            }

            if(flgres)
            {
                // Rows with fil_id of zero or less are skipped, and a failed insert stops the
                // loop. The returned flag comes from the last row handled: for ids 5, 0, 7 it
                // inserts 5 and 7 and returns true, while for 5, 7, 0 it also inserts both but
                // returns false.
                foreach (DataRow dr in dtcla1s.Rows)
                {
                    int idcla2 = Convert.ToInt32(dr["fil_id"]);
                    string cla2 = dr["fil_nombre"].ToString();
                    flgres = idcla2 > 0;

                    if(flgres)
                    {
                        flgres = ClassSpec.InsertTempSeleccionarCla1Cla2(_idcla1, _cla1, idcla2, cla2);
                        
                        if(!flgres)
                        {
                            break;
                        }
                    }
                }
            }

            return flgres;
        }

        /// <summary>
        /// Replaces the temporary selection with the one family and department pair of the selected
        /// department row. It requires the "iddepa" and "departamento" columns, so it works only on
        /// the department grid.
        /// </summary>
        bool Cla2Base()
        {
            bool flgres = ClassAb.GridWhithRowsSel(dgvReporte);

            if (flgres)
            {
                _idcla1 = Convert.ToInt32(dgvReporte.SelectedRows[0].Cells["idfam"].Value);
                _cla1 = dgvReporte.SelectedRows[0].Cells["familia"].Value.ToString();
                _idcla2 = Convert.ToInt32(dgvReporte.SelectedRows[0].Cells["iddepa"].Value);
                _cla2 = dgvReporte.SelectedRows[0].Cells["departamento"].Value.ToString();
                // The & operator on bools evaluates both sides; the result is true only when both
                // ids are positive.
                flgres = _idcla1 > 0 & _idcla2 > 0;
            }

            if (flgres)
            {
                // The old selection is cleared only after a valid row has been read, so an invalid
                // row leaves it as it was.
                flgres = ClassSpec.DeleteTempSeleccionarClas();
            }

            if(flgres)
            {
                flgres = ClassSpec.InsertTempSeleccionarCla1Cla2(_idcla1, _cla1, _idcla2, _cla2);
            }

            return flgres;
        }

        bool Cla1Baser()
        {
            DataTable dtcla2s = ClassCla2.LeerFiltrosDeFiltro1(_idcla1, "nombre");
            bool flgres = ClassAb.DatatableWhithRows(dtcla2s);

            if (flgres)
            {
                flgres = ClassSpec.DeleteTempSeleccionarClas();
            }

            if (flgres)
            {
                foreach (DataRow dr in dtcla2s.Rows)
                {
                    int idcla2 = Convert.ToInt32(dr["fil_id"]);
                    string cla2 = dr["fil_nombre"].ToString();
                    flgres = idcla2 > 0;

                    if (flgres)
                    {
                        flgres = ClassSpec.InsertTempSeleccionarCla1Cla2(_idcla1, _cla1, idcla2, cla2);

                        if (!flgres)
                        {
                            break;
                        }
                    }
                }
            }

            return flgres;
        }

        bool Cla2Baser()
        {
            bool flgres = ClassSpec.DeleteTempSeleccionarClas();

            if (flgres)
            {
                flgres = ClassSpec.InsertTempSeleccionarCla1Cla2(_idcla1, _cla1, _idcla2, _cla2);
            }

            return flgres;
        }

        /// <summary>
        /// Exports the grid's current level to the file the user picks. Cancelling the dialog
        /// writes nothing.
        /// </summary>
        void GuardarExcel()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = @"C:\";
            // Two filter entries; FilterIndex is 1-based, so the .xlsx entry is preselected.
            saveFileDialog1.Filter = "Excel (*.xlsx)|*.xlsx|Excel 2007 (*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 1;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The grid itself is handed to the export, so what is written follows whichever
                // level is on screen.
                claseExcelv.SaveGridToExcel(dgvReporte, saveFileDialog1.FileName);
            }
        }

        void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;

            using (frmMessageBox fAlert = new frmMessageBox())
            {
                this.AddOwnedForm(fAlert);
                fAlert._Tipo = tipo;
                fAlert._Titulo = Titulo;
                fAlert._Mensaje = Mensaje;
                fAlert._Ventana = "frmReportesPantalla";
                fAlert.ShowDialog();
                this.RemoveOwnedForm(fAlert);
            }
        }
    }
}
