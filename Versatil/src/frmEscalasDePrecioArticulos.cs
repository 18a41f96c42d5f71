/*
 * Edits the price tiers of one article for a chosen branch and writes them back through a
 * stored-procedure script. On Shown, Inicializar fills the branch list, and CargarEscalas builds
 * one grid row per tier, computing the tier price from the working margin and a hidden suggested
 * price from the ideal margin, both with the article's tax rows added. Editing the margin cell
 * recomputes the price, and editing the price cell back-computes the margin, using the selected
 * branch's cost and taxes. GuardarEscala re-derives each margin from the grid prices against each
 * target branch's own cost and concatenates update strings. It runs them in one LlamarSp call,
 * then re-imports the article tables and closes; FijarPrecioIdeal does the same for the selected
 * tier only, using its ideal margin. Confirmations come back through _Respuesta, which Alerta
 * resets before each dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using System.Data;
using System.Collections.Generic;

namespace Versatil
{
    public partial class frmEscalasDePrecioArticulos : Form
    {
        /// <summary>
        /// Only builds the designer controls; loading waits for Shown, so _IdArticulo,
        /// _NombreArticulo and _MismoPrecio can be assigned between construction and display.
        /// </summary>
        public frmEscalasDePrecioArticulos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Provides the grid checks (GridWhithCellsSel, GridWhithRows) and DecTruncate, which is
        /// applied with 6 places to every derived margin.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region DECLARACIONES Y PROPIEDADES
        // DECLARACIONES
        private Image _imgcheck;
        // OBJETOS
        /// HELPERS DE BASE DE DATOS
        claseMireDor ClassO;
        /// <summary>
        /// ClassArt, ClassEscPre and ClassSuc return script text; both save paths concatenate that
        /// text and hand the result to ClassC.LlamarSp in a single call.
        /// </summary>
        claseArticulosa ClassArt = new claseArticulosa();
        claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        claseSucursalesa ClassSuc = new claseSucursalesa();
        /// <summary>
        /// Rebuilt for the current branch in CargarEscalas and in both edit cases of
        /// dgvEscalas_CellEndEdit, so CostoUnidadM1 reflects the last branch loaded. GuardarEscala
        /// uses it only to call LeerCostoDeArticulo with an explicit branch.
        /// </summary>
        claseArticulosaLocal ClassArtLoc;
        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseConexion ClassC = new claseConexion();
        //END OBJETOS
        //END DECLARACIONES
        // PROPIEDADES
        
        // ID DEL ARTICULO A MOSTRAR
        public int _IdArticulo { get; set; }
        // NOMBRE DEL ARTICULO A MOSTRAR
        public string _NombreArticulo { get; set; }
        // PEDIR / ESTABLECER MISMO PRECIO EN SUCURSALES
        public bool _MismoPrecio { get; set; }
        // RESPUESTA DE COUFIRMACION DEL FORM MENSAJE
        public bool _Respuesta { get; set; }
        /// END PROPIEDADES
        #endregion

        #region EVENTOS
        private void frmEscalasDePrecioArticulos_Load(object sender, EventArgs e)
        {
            // Moves the form 10 px left of the screen edge and widens it by 20, so it overhangs
            // both sides by 10, and makes it 10 px taller than the primary screen's working area.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmEscalasDePrecioArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a grid cell has focus;
            // Keys.Next is the Page Down key, matching the "PD GUARDAR" menu label.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarEscala();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEscalasDePrecioArticulos_Shown(object sender, EventArgs e)
        {
            // Loading here, after the form is visible, means the ActiveControl checks in the grid
            // and combo handlers see a real focused control.
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarEscala();
        }

        private void toolFijarIdeal_Click(object sender, EventArgs e)
        {
            FijarPrecioIdeal();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvEscalas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // SI LAS FUNCIONES SE LLAMAN EN AUTOMATICO CUANDO EL CONTROL NO ESTA "ACTIVO", OCURREN ERRORES
            if (ActiveControl == dgvEscalas)
            {
                // Leaves only the entered cell selected, so MostrarPrecioSugerido, which reads
                // SelectedCells[0], picks up the new row.
                this.dgvEscalas.ClearSelection(); this.dgvEscalas[e.ColumnIndex, e.RowIndex].Selected = true;
                MostrarPrecioSugerido();
            }
        }

        /// <summary>
        /// Recomputes the partner cell of a tier row after an edit: column 2 (working margin)
        /// produces a price with taxes, and column 3 (tier price) produces the margin. Both read
        /// the selected branch's tax rows and cost, grouping rows by imp_clavesat, where "001" and
        /// "002" are charged on top of the "003" amount.
        /// </summary>
        private void dgvEscalas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //VARIABLES
            decimal PrecioEscala = 0;
            decimal IvaTasa = 0;
            decimal IepsTasa = 0;
            //VALIDACION
            if (e.RowIndex > -1)
            {
                //SELECCION DE COLUMNA
                switch (e.ColumnIndex)
                {
                    // NUEVO MARGEN
                    case 2:
                        decimal IepsImporte = 0;
                        decimal MargenUnitarioIvaIeps = 0;
                        decimal MargenUnitarioIeps = 0;
                        int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                        // OBTENER IMPUESTOS DE ARTICULOS
                        DataTable dtImpuestos = ClassImpuLoc.LeerArticulosImpuestos(_IdArticulo, IdSucursal);
                        ClassArtLoc = new claseArticulosaLocal(_IdArticulo, IdSucursal, 1);
                        decimal NuevoMargen = 0;
                        try
                        {
                            // An empty or non-numeric margin leaves NuevoMargen at 0, so the price
                            // becomes the cost plus taxes.
                            NuevoMargen = Convert.ToDecimal(dgvEscalas.Rows[e.RowIndex].Cells["dgvcMargenTrabajo"].Value);
                        }
                        catch (Exception)
                        {                            
                        }
                        // CALCULO PRECIO BASE CON MARGEN
                        decimal PrecioBase = Math.Round(ClassArtLoc.CostoUnidadM1 * (1 + (NuevoMargen / 100)), 6);
                        // The last "003" row sets IepsImporte to the base with that rate applied.
                        // Example: cost 100 and margin 20 give a base of 120; a "003" rate of 8
                        // gives 129.6.
                        foreach (DataRow drIeps in dtImpuestos.Rows)
                        {
                            string ImpClave = drIeps["imp_clavesat"].ToString();
                            decimal ImpTasa = 1 + (Convert.ToDecimal(drIeps["imp_tasa"]) / 100);
                            if (ImpClave == "003")
                            {
                                IepsImporte = PrecioBase * ImpTasa;
                            }
                        }
                        // Continuing the example, a "002" rate of 16 adds 129.6 × 0.16 = 20.736
                        // and the "003" row adds 120 × 0.08 = 9.6, so the price is 150.336, shown
                        // as 150.34. With no "003" row, "001"/"002" are charged on the base
                        // directly.
                        foreach (DataRow dr in dtImpuestos.Rows)
                        {
                            decimal ImpTasa = Convert.ToDecimal(dr["imp_tasa"]) / 100;
                            string ImpClave = dr["imp_clavesat"].ToString();
                            switch (ImpClave)
                            {
                                case "001":
                                case "002":
                                    if (IepsImporte > 0)
                                    {
                                        MargenUnitarioIvaIeps += Math.Round(IepsImporte * ImpTasa, 6);
                                    }
                                    else
                                    {
                                        MargenUnitarioIvaIeps += Math.Round(PrecioBase * ImpTasa, 6);
                                    }
                                    break;
                                case "003":
                                    MargenUnitarioIeps += Math.Round(PrecioBase * ImpTasa, 6);
                                    break;
                            }
                        }
                        // PRECIO DE ESCALA CON IMPUESTOS
                        decimal NuevoPrecio = Math.Round(PrecioBase + MargenUnitarioIvaIeps + MargenUnitarioIeps, 2);
                        // Stored as two-decimal text, which ValidarEscalas and GuardarEscala parse
                        // back.
                        dgvEscalas.Rows[e.RowIndex].Cells["dgvcPrecioEscala"].Value = NuevoPrecio.ToString("0.00");
                        break;
                    // PRECIO ESCALA
                    case 3:
                        int IdSucursalAct = Convert.ToInt32(cbSucursales.SelectedValue);
                        // OBTENER IMPUESTOS DE ARTICULOS
                        DataTable dtImp = ClassImpuLoc.LeerArticulosImpuestos(_IdArticulo, IdSucursalAct);
                        ClassArtLoc = new claseArticulosaLocal(_IdArticulo, IdSucursalAct, 1);
                        try
                        {
                            // An unparseable price leaves PrecioEscala at 0, which gives a margin
                            // of -100 when the cost is not 0.
                            PrecioEscala = Convert.ToDecimal(dgvEscalas.Rows[e.RowIndex].Cells["dgvcPrecioEscala"].Value);
                        }
                        catch (Exception)
                        {
                        }
                        // OBTENER NUEVO PRECIO DE ESCALA CON IMPUESTOS
                        foreach (DataRow dr2 in dtImp.Rows)
                        {
                            // TASA
                            decimal ImpTasa = Convert.ToDecimal(dr2["imp_tasa"]);
                            // CLAVE
                            string ImpClave = dr2["imp_clavesat"].ToString();
                            // Here the percentages are summed per group and turned into factors
                            // below, so "002" at 16 and "003" at 8 give IvaTasa 1.16 and IepsTasa
                            // 1.08.
                            switch (ImpClave)
                            {
                                // IVA E IEPS
                                case "001":
                                case "002":
                                    IvaTasa += ImpTasa;
                                    break;
                                // RETENCIONES
                                case "003":
                                    IepsTasa += ImpTasa;
                                    break;
                            }
                        }
                        // IMPORTE MULTIPLICATIVO DE FACTOR DE IVA E IEPS
                        IvaTasa = 1 + (IvaTasa / 100);
                        // IMPORTE MULTIPLICATIVO DE FACTOR DE IVA E IEPS
                        IepsTasa = 1 + (IepsTasa/100);

                        // With a zero cost no margin can be derived, so the margin cell keeps what
                        // it held.
                        if (ClassArtLoc.CostoUnidadM1 == 0)
                        {
                            break;
                        }
                        // Divides out the "001"/"002" factor, then the "003" factor, then the
                        // cost. Tracing the earlier example: 150.34 / 1.16 = 129.6034…, / 1.08 =
                        // 120.0032…, / 100 = 1.200032, so the margin comes out at about 20.003193,
                        // not exactly 20, because the price was rounded to cents.
                        if (IepsTasa > 1)
                        {
                            // OBTENER PRECIO DE ESCALA EN NETO
                            decimal PreUnitarioss = PrecioEscala / IvaTasa;
                            decimal IepsRetUniss = PreUnitarioss / IepsTasa;
                            PreUnitarioss = IepsRetUniss / ClassArtLoc.CostoUnidadM1;
                            // Written with six decimals, the same format CargarEscalas uses for
                            // this column.
                            PreUnitarioss = ClassAb.DecTruncate((PreUnitarioss - 1) * 100, 6);
                            dgvEscalas.Rows[e.RowIndex].Cells["dgvcMargenTrabajo"].Value = PreUnitarioss.ToString("0.000000");
                        }
                        else
                        {
                            // OBTENER PRECIO DE ESCALA EN NETO
                            decimal PreUnitario = PrecioEscala / IvaTasa;
                            // Without a "003" rate, only the "001"/"002" factor is removed before
                            // dividing by the cost.
                            PreUnitario = PreUnitario / ClassArtLoc.CostoUnidadM1;
                            PreUnitario = ClassAb.DecTruncate((PreUnitario - 1) * 100, 6);
                            dgvEscalas.Rows[e.RowIndex].Cells["dgvcMargenTrabajo"].Value = PreUnitario.ToString("0.000000");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Both footer text boxes hand focus back to the grid when clicked, so editing and the Page
        /// Down save keep working from the grid.
        /// </summary>
        private void txtProducto_Click(object sender, EventArgs e)
        {
            dgvEscalas.Focus();
        }

        private void txtPrecio_Click(object sender, EventArgs e)
        {
            dgvEscalas.Focus();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Loading is skipped unless the combo is the active control, so changes made from code
            // while focus is elsewhere do not reload the grid.
            if (ActiveControl == cbSucursales)
            {
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                CargarEscalas(IdSucursal);
            }
        }
        #endregion
        #region METODOS

        // INICIAR VARIABLES
        private void Inicializar()
        {
            lblNombreArticulo.Focus();
            lblNombreArticulo.Text = _NombreArticulo;
            if (_MismoPrecio)
            {
                // GuardarEscala chooses the all-branches path when pbPrecioGlobal.Image is
                // non-null, and in this form's code that Image is assigned only here, from
                // _imgcheck.
                pbPrecioGlobal.Image = _imgcheck;
            }
            // ClassO supplies IdSucursal and IdTerminal: the default branch here, and the branch
            // and terminal used for ProtegerArticulos and the procedure name on save.
            ClassO = new claseMireDor(1);
            // DisplayMember and ValueMember are set before DataSource, so the list binds to
            // suc_nombre and suc_id from the start.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucLoc.LeerSucursales();
            // The default branch is the one reported by claseMireDor; the following call loads
            // its tiers directly.
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            CargarEscalas(ClassO.IdSucursal);
        }

        // CARGAR LISTA DE ESCALAS DEL ARTICULO
        private void CargarEscalas(int IdSucursal)
        {
            //ARTICULOS LOCALES
            ClassArtLoc = new claseArticulosaLocal(_IdArticulo, IdSucursal, 1);
            //OBTENER LISTA DE ESCALAS DE UN ARTICULO
            DataTable dtEscalas = ClassEscPreLoc.LeerEscalasArticulo(_IdArticulo,IdSucursal);
            // OBTENER IMPUESTOS DE ARTICULOS
            DataTable dtImpuestos = ClassImpuLoc.LeerArticulosImpuestos(_IdArticulo, IdSucursal);
            // DESENGANCHAR EVENTO
            dgvEscalas.RowEnter -= this.dgvEscalas_RowEnter;
            // RowEnter is detached around the rebuild, so clearing and adding rows cannot call
            // MostrarPrecioSugerido on a half-filled row; it is called once at the end instead.
            dgvEscalas.Rows.Clear();
            foreach (DataRow dRow in dtEscalas.Rows)
            {
                // A DBNull in any of these numeric columns makes Convert throw, which aborts the
                // whole load.
                int IdEscala = Convert.ToInt32(dRow["esca_idescala"]);
                string Nombre = dRow["esc_nombre"].ToString();
                decimal MargenIdeal = Convert.ToDecimal(dRow["esca_margenideal"]);
                decimal MargenTrabajo = Convert.ToDecimal(dRow["esca_margendetrabajo"]);
                decimal ComisionVenta = Convert.ToDecimal(dRow["esca_comisionventa"]);
                // VARIABLES
                decimal IepsTasa = 0;
                decimal MargenUnitarioIvaIeps = 0;
                decimal MargenUnitarioIdeal = 0;
                //CALCULAR A PARTIR DEL MARGEN DE TRABAJO
                decimal MultTrabajo = 1 + (MargenTrabajo / 100);
                // The working-margin base is rounded to 2 decimals here, whereas the margin-edit
                // path keeps 6, before the same tax layering is applied.
                decimal PrecioVenta1Base = Math.Round(ClassArtLoc.CostoUnidadM1 * MultTrabajo, 2);
                // CALCULAR IVA E IEPS
                foreach (DataRow drTrabajo in dtImpuestos.Rows)
                {
                    string ImpClave = drTrabajo["imp_clavesat"].ToString();
                    decimal ImpTasa = 1 + (Convert.ToDecimal(drTrabajo["imp_tasa"]) / 100);

                    if (ImpClave == "003")
                    {
                        // IepsTasa holds an amount here: the base with the last "003" rate
                        // applied, or 0 when there is no such row.
                        IepsTasa = (PrecioVenta1Base * ImpTasa);
                    }
                }
                // DESGLOSAR DATATABLE CALCULAR IMPUESTOS
                foreach (DataRow dr in dtImpuestos.Rows)
                {
                    decimal ImpTasa = Convert.ToDecimal(dr["imp_tasa"]) / 100;
                    string ImpClave = dr["imp_clavesat"].ToString();
                    switch (ImpClave)
                    {
                        case "001":
                        case "002":
                            if (IepsTasa > 0)
                            {
                                MargenUnitarioIvaIeps += Math.Round(IepsTasa * ImpTasa, 6);
                            }
                            else
                            {
                                MargenUnitarioIvaIeps += Math.Round(PrecioVenta1Base * ImpTasa, 6);
                            }                            
                            break;
                        case "003":
                            MargenUnitarioIdeal += Math.Round(PrecioVenta1Base * ImpTasa, 6);
                            break;
                    }

                }
                // TOTAL
                decimal PrecioEscala = Math.Round(PrecioVenta1Base + MargenUnitarioIvaIeps + MargenUnitarioIdeal, 2);
                // PRECIO IDEAL A PARTIR DEL MARGEN IDEAL
                decimal Multiplicador = 1 + (MargenIdeal / 100);
                // The ideal price repeats the computation from esca_margenideal, with the base
                // left unrounded and the three accumulators reset first.
                PrecioVenta1Base = ClassArtLoc.CostoUnidadM1 * Multiplicador;
                IepsTasa = 0;
                MargenUnitarioIvaIeps = 0;
                MargenUnitarioIdeal = 0;
                // CALCULAR PRECIO IDEAL CON IMPUESTOS
                foreach (DataRow drIdeal in dtImpuestos.Rows)
                {
                    string ImpClave = drIdeal["imp_clavesat"].ToString();
                    decimal ImpTasa = (1 + (Convert.ToDecimal(drIdeal["imp_tasa"]) / 100));
                    if (ImpClave == "003")
                    {
                        IepsTasa = (PrecioVenta1Base * ImpTasa);
                    }
                }
                foreach (DataRow drIdeal in dtImpuestos.Rows)
                {
                    decimal ImpTasa = Convert.ToDecimal(drIdeal["imp_tasa"]) / 100;
                    string ImpClave = drIdeal["imp_clavesat"].ToString();
                    switch (ImpClave)
                    {
                        case "001":
                        case "002":
                            if (IepsTasa > 0)
                            {
                                MargenUnitarioIvaIeps += Math.Round(IepsTasa * ImpTasa, 6);
                            }
                            else
                            {
                                MargenUnitarioIvaIeps += Math.Round((PrecioVenta1Base * ImpTasa), 6);
                            }
                            break;
                        case "003":
                            MargenUnitarioIdeal += Math.Round((PrecioVenta1Base * ImpTasa), 6);
                            break;
                    }
                }
                // PRECIO IDEAL CON IMPUESTO
                decimal PrecioIdeal = Math.Round(PrecioVenta1Base + MargenUnitarioIvaIeps + MargenUnitarioIdeal, 2);
                string Comision = string.Empty;
                // A commission of 0 or less is shown as an empty cell; ValidarEscalas and
                // GuardarEscala both read empty as 0.
                if (ComisionVenta > 0)
                {
                    Comision = ComisionVenta.ToString("0.00");
                }
                dgvEscalas.Rows.Add(1);
                var r = dgvEscalas.RowCount - 1;
                dgvEscalas.Rows[r].Cells["dgvcNombre"].Value = Nombre;
                // dgvcMargenIdeal holds display text with " %". The hidden dgvcMargenIdealSF keeps
                // the raw decimal for saving, and dgvcPrecioSugerido keeps the ideal price as a
                // decimal for MostrarPrecioSugerido.
                dgvEscalas.Rows[r].Cells["dgvcMargenIdeal"].Value = MargenIdeal.ToString() + " %";
                dgvEscalas.Rows[r].Cells["dgvcMargenTrabajo"].Value = MargenTrabajo.ToString("0.000000");
                dgvEscalas.Rows[r].Cells["dgvcPrecioEscala"].Value = PrecioEscala.ToString("0.00");
                dgvEscalas.Rows[r].Cells["dgvcComisionVenta"].Value = Comision;
                dgvEscalas.Rows[r].Cells["dgvcPrecioSugerido"].Value = PrecioIdeal;
                dgvEscalas.Rows[r].Cells["dgvcMargenIdealSF"].Value = MargenIdeal;
                // dgvcIdEscala is the key passed to the update strings; tier id 1 also drives the
                // article price update.
                dgvEscalas.Rows[r].Cells["dgvcIdEscala"].Value = IdEscala;
            }
            // ENGANCHAR EVENTO
            dgvEscalas.RowEnter += this.dgvEscalas_RowEnter;
            dgvEscalas.Focus();
            // Shows the suggested price for whatever cell is selected after the rebuild, or leaves
            // the box empty.
            MostrarPrecioSugerido();
        }

        // MOSTRAR PRECIO IDEAL SUGERIDO
        private void MostrarPrecioSugerido()
        {
            // Cleared first, so the box stays empty when no cell is selected. Under a culture that
            // groups with ",", a stored ideal price of 1234.5 shows as "$ 1,234.50".
            txtPrecio.Clear();
            bool PuedoContinuar = false;
            PuedoContinuar = ClassAb.GridWhithCellsSel(dgvEscalas);
            if (PuedoContinuar)
            {
                int PosRow = dgvEscalas.SelectedCells[0].RowIndex;
                decimal PrecioIdeal = Convert.ToDecimal(dgvEscalas.Rows[PosRow].Cells["dgvcPrecioSugerido"].Value);
                txtPrecio.Text = PrecioIdeal.ToString("$ ###,##0.00");
            }
        }

        // GUARDAR ESCALA
        private void GuardarEscala()
        {
            // Writes every grid row, not just edited ones. The target is the selected branch or,
            // with the global-price mark set, the list from ListaSucursalesTodasVivas, which
            // replaces the single branch rather than adding to it.
            bool PuedoContinuar = ValidarTodo();
            if (PuedoContinuar)
            {
                //VARIABLES
                List<int> ListaDeSucursales = new List<int>();
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                ListaDeSucursales.Add(IdSucursal);
                if (pbPrecioGlobal.Image != null)
                {
                    ListaDeSucursales = ClassSucLoc.ListaSucursalesTodasVivas();
                }
                string Script = string.Empty;
                string RetScript;
                foreach (int Sucursal in ListaDeSucursales)
                {
                    // OBTENER IMPUESTOS DE ARTICULOS A MODIFICAR DE LA SUCURSAL                                
                    DataTable dtImpuestos = ClassImpuLoc.LeerArticulosImpuestos(_IdArticulo, Sucursal);
                    // Cost and tax rows are read per branch, so one grid price maps to a different
                    // working margin in each branch.
                    decimal _CostoUni = ClassArtLoc.LeerCostoDeArticulo(_IdArticulo,Sucursal);
                    // RECORRER CADA FILA
                    foreach (DataGridViewRow dgvr in dgvEscalas.Rows)
                    {
                        int IdEscala = Convert.ToInt32(dgvr.Cells["dgvcIdEscala"].Value);
                        // The ideal margin is taken from the hidden raw column and sent as text.
                        string MargenIdeal = dgvr.Cells["dgvcMargenIdealSF"].Value.ToString().Replace("%", string.Empty).Trim();
                        string MargenTrabajo = string.Empty;
                        string PrecioEscala = dgvr.Cells["dgvcPrecioEscala"].Value.ToString().Trim();
                        // PRECIO DE LA ESCALA
                        decimal PrecioNue = Convert.ToDecimal(PrecioEscala);
                        // VARIABLES
                        decimal IvaTasa = 0;
                        decimal IepsTasa = 0;
                        // OBTENER NUEVO PRECIO DE ESCALA CON IMPUESTOS
                        foreach (DataRow dr in dtImpuestos.Rows)
                        {                        
                            // CLAVE
                            string ImpClave = dr["imp_clavesat"].ToString();
                            // TASA
                            decimal ImpTasa = Convert.ToDecimal(dr["imp_tasa"]);
                            switch (ImpClave)
                            {
                                // IVA E IEPS
                                case "001":
                                case "002":
                                    IvaTasa += ImpTasa;
                                    break;                            // RETENCIONES
                                case "003":
                                    IepsTasa += ImpTasa;
                                    break;
                            }
                        }
                        // IMPORTE MULTIPLICATIVO DE FACTOR DE IVA E IEPS
                        IvaTasa = 1 + (IvaTasa / 100);
                        // IMPORTE MULTIPLICATIVO DE FACTOR DE IVA E IEPS
                        IepsTasa = 1 + (IepsTasa/100);
                        // When this branch's cost is 0, the margin cannot be derived from the
                        // price, so the grid's margin cell is sent instead. Otherwise the division
                        // matches the price-cell edit, but against _CostoUni.
                        if (_CostoUni == 0)
                        {
                            MargenTrabajo = Convert.ToDecimal(dgvr.Cells["dgvcMargenTrabajo"].Value).ToString("##0.000000");
                        }
                        else if (IepsTasa > 1)
                        {
                            // OBTENER PRECIO DE ESCALA EN NETO
                            decimal PreUnitarioss = PrecioNue / IvaTasa;
                            decimal IepsRetUniss = PreUnitarioss / IepsTasa;
                            PreUnitarioss = IepsRetUniss / _CostoUni;
                            PreUnitarioss = ClassAb.DecTruncate((PreUnitarioss - 1) * 100, 6);
                            MargenTrabajo = PreUnitarioss.ToString("##0.000000");
                        }
                        else
                        {
                            // OBTENER PRECIO DE ESCALA EN NETO
                            decimal PreUnitario = PrecioNue / IvaTasa;
                            PreUnitario = PreUnitario / _CostoUni;
                            PreUnitario = ClassAb.DecTruncate((PreUnitario - 1) * 100, 6);
                            MargenTrabajo = PreUnitario.ToString("##0.000000");
                        }
                        // MargenVta is always sent as "0". ComVta stays "0" when the hidden
                        // commission cell is empty or not numeric.
                        string MargenVta = "0";
                        string ComVta = "0";
                        try
                        {
                            ComVta = Convert.ToDecimal(dgvr.Cells["dgvcComisionVenta"].Value).ToString();
                        }
                        catch (Exception)
                        {
                        }
                        // GENERAR CADENA PARA STORE PROCEDURE
                        RetScript = ClassEscPre.UpdateEscalaArticuloStr(IdEscala, _IdArticulo, Sucursal, MargenIdeal, MargenTrabajo, MargenVta, ComVta);
                        Script += RetScript;
                        // Tier id 1 also updates the branch's article price record with this
                        // margin and the tier price, passed for both price arguments.
                        if (IdEscala == 1)
                        {
                            RetScript = ClassSuc.UpdatePrecioArticulosStr(_IdArticulo, Sucursal, 1, MargenTrabajo, PrecioEscala, PrecioEscala);
                            Script += RetScript;
                        }
                    }                
                }
                //PROTEGER
                Script += ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, _IdArticulo);
                // EJECUTAR COMANDO
                string QueryLocal = "artprosps" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                // The whole script for all branches and rows goes out in one call, under a name
                // built from the local branch and terminal: branch 3, terminal 2 gives
                // "artprosps3t2". The article tables are re-imported and the form closes only when
                // LlamarSp returns true; otherwise the form stays open with the edits.
                bool ResInt = ClassC.LlamarSp(QueryLocal, Script, "nube");
                if (ResInt)
                {
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Proceso, "ESCALAS DE PRECIO", "ESCALAS MODIFICADAS");
                    Close();
                }
            }
        }
        // FIJAR PRECIO IDEAL A LA ESCALA 1
        private void FijarPrecioIdeal()
        {
            // CONFIRMAR ACCION
            bool PuedoContinuar = ClassAb.GridWhithCellsSel(dgvEscalas);
            // Applies the selected tier's ideal margin as its working margin. This covers the
            // selected branch only, even when the global-price mark is set.
            if (PuedoContinuar)
            {
                Alerta(TipoAlerta.Confirmacion, "ESCALAS DE PRECIO", "DESEA CONTINUAR ?");
                PuedoContinuar = _Respuesta;
            }
            if (PuedoContinuar)
            {
                int SucursalAct = Convert.ToInt32(cbSucursales.SelectedValue);
                //VARIABLES
                int PosRow = dgvEscalas.SelectedCells[0].RowIndex;
                int IdEscala = Convert.ToInt32(dgvEscalas.Rows[PosRow].Cells["dgvcIdEscala"].Value);
                // The margin comes from the displayed column with "%" removed, and the price from
                // txtPrecio with "$" and "," removed, so both depend on the text written by
                // CargarEscalas and MostrarPrecioSugerido.
                string MargenIdeal = dgvEscalas.Rows[PosRow].Cells["dgvcMargenIdeal"].Value.ToString().Replace("%",string.Empty).Trim();
                string Precio = txtPrecio.Text.Replace("$", string.Empty).Replace(",", string.Empty).Trim();
                //CADENAS
                string Script = string.Empty;
                //GENERAR CADENA PARA STORE PROCEDURE
                Script += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(IdEscala, _IdArticulo.ToString(),SucursalAct, MargenIdeal);
                // For tier 1, the article price record receives the ideal margin and the suggested
                // price.
                if (IdEscala == 1)
                {
                    Script += ClassSuc.UpdatePrecioArticulosStr(_IdArticulo, SucursalAct, 1, MargenIdeal, Precio, Precio);
                }
                Script += ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, _IdArticulo);
                //EJECUTAR COMANDO
                string QueryLocal = "artprosps" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                bool ResInt = ClassC.LlamarSp(QueryLocal, Script, "nube");
                if (ResInt)
                {
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Proceso, "ESCALAS DE PRECIO", "ESCALAS MODIFICADAS");
                    Close();
                }
            }
        }
        //VALIDACION
        private bool ValidarTodo()
        {
            // FINALIZAR EDICION PARA NO PERDER INFORMACION
            dgvEscalas.EndEdit();
            // The preceding EndEdit fires CellEndEdit for a cell still being edited, so its
            // partner cell is recalculated before these checks read the grid. Each check runs only
            // if the previous one passed: rows exist, every row is valid, then the user confirms.
            bool PuedoContinuar = ClassAb.GridWhithRows(dgvEscalas);
            if (PuedoContinuar)
            {
                PuedoContinuar = ValidarEscalas();
            }
            if (PuedoContinuar)
            {
                Alerta(TipoAlerta.Confirmacion, "ESCALAS DE PRECIO", "DESEA CONTINUAR ?");
                PuedoContinuar = _Respuesta;
            }
            return PuedoContinuar;
        }

        /// <summary>
        /// VALIDAR CAMPOS DEL DATAGRIDVIEW
        /// </summary>
        private bool ValidarEscalas()
        {
            string FilaInv = string.Empty;
            bool PuedoContinuar = false;
            // RECORRER CADA FILA DEL DATAGRIDVIEW
            foreach (DataGridViewRow Fila in dgvEscalas.Rows)
            {
                try
                {
                    // The row name is captured before parsing, so the error message names the row
                    // that failed. Every row needs a numeric margin, a price above 0 and, when not
                    // blank, a numeric commission; the first failure stops the loop.
                    FilaInv = " " + Fila.Cells["dgvcNombre"].Value.ToString();
                    decimal _Margen = Convert.ToDecimal(Fila.Cells["dgvcMargenTrabajo"].Value);
                    decimal _PreEscala = Convert.ToDecimal(Fila.Cells["dgvcPrecioEscala"].Value);
                    PuedoContinuar = _PreEscala > 0;

                    // CALCULAR COMISION AL VENDEDOR
                    string strTest = Fila.Cells["dgvcComisionVenta"].Value.ToString().Trim();
                    decimal _ComVta = 0;
                    if (strTest.Length > 0)
                    {
                        _ComVta = Convert.ToDecimal(Fila.Cells["dgvcComisionVenta"].Value);
                    }
                    if (!PuedoContinuar)
                    {
                        break;
                    }
                }
                catch (Exception)
                {
                    // Any conversion error, including a null cell, counts as invalid.
                    PuedoContinuar = false;
                    break;
                }
            }
            // With no rows the loop never runs and the result stays false, but ValidarTodo calls
            // this only after GridWhithRows passes.
            if (PuedoContinuar == false)
            {
                string Mensaje = "VALIDAR ESCALA:" + Environment.NewLine + FilaInv;
                Alerta(TipoAlerta.Error, "ESCALAS DE PRECIO", Mensaje);
            }
            return PuedoContinuar;
        }

        /// <summary>
        /// ALERTAR AL USUARIO
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="Titulo"></param>
        /// <param name="Mensaje"></param>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // RESPUESTA
            _Respuesta = false;
            // _Respuesta is reset first, so a dialog closed without confirming counts as "no". Any
            // confirmation must be written into _Respuesta while ShowDialog blocks, because
            // callers read it right after. This form is registered as the owner for that time, and
            // _Ventana names it.
            using (frmMessageBox frmAlerta = new frmMessageBox())
            {
                AddOwnedForm(frmAlerta);
                frmAlerta._Tipo = tipo;
                frmAlerta._Titulo = Titulo;
                frmAlerta._Mensaje = Mensaje;
                frmAlerta._Ventana = "frmEscalasDePrecioArticulos";
                frmAlerta.ShowDialog();
                RemoveOwnedForm(frmAlerta);
            }
        }

        /// <summary>
        /// ESTABLECER QUE GRUPO DE TABLAS ACTUALIZAR
        /// </summary>
        private void SincronizarDB(string importando)
        {
            // Opens the loader modally with the "importandonube" job and the table group to
            // import; the callers' Close runs only after it returns.
            using (frmLoader frmL = new frmLoader())
            {
                frmL._Mensaje = "IMPORTANDO NUBE";
                frmL._Trabajo = "importandonube";
                frmL._InfoPorImportar = importando;
                frmL._MostrarAlerta = true;
                frmL.ShowDialog();
            }
        }
        #endregion
    }
}
