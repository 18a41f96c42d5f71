/*
 * Shows stock transfers in a grid, loaded in one of three ways: a text search, a month picked from
 * cbMeses, or a date range. Each way goes through a ClassTraspasos.LeerTraspasos overload and then
 * through LlenarGrid. When _Detalle is on, entering a row loads that transfer's lines into
 * dgvDetalle and puts its folio in the footer label. Inicializar must run first, because it builds
 * ClassO, which the detail, delete and comment paths read. Selecting a transfer, deleting one and
 * editing its comments all act on the single selected row. A selection goes back to the caller
 * through static fields on claseTemporalv.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmAlmacenesTraspasos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// While false, the detail panel is collapsed and CargarDetalleTraspaso returns right after
        /// clearing dgvDetalle, so moving between rows runs no detail queries. Only
        /// BtnDetalle_Click flips it.
        /// </summary>
        private bool _Detalle = false;
        private Image _ImgArriba = Properties.Resources.arriba32;
        private Image _ImgAbajo = Properties.Resources.abajo32;
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Assigned in Inicializar rather than in the constructor, so any path that reads
        /// IdSucursal or Permisos before the Shown event would find it null.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Replaced in ComentariosTraspaso by an instance built from a transfer Id, and later
        /// searches keep using that instance.
        /// </summary>
        private claseAlmacenesTraspasos ClassTraspasos = new claseAlmacenesTraspasos();
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Set by the caller before showing the form; Inicializar copies it into the visibility of
        /// the SELECCIONAR menu item.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// ValidarBorrar sets this to false before showing the confirmation and returns whatever it
        /// holds afterwards, so deletion proceeds only if something sets it to true during that
        /// call.
        /// </summary>
        public bool _Respuesta { get; set; }
        public frmAlmacenesTraspasos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Together, the -10 x offset and the +20 width stretch the window 10 pixels past each side
        /// of the primary screen's working area. The height gets 10 extra pixels.
        /// </summary>
        private void frmAlmacenesTraspasos_Load(object sender, EventArgs e)
        {
            // Establece la posición del formulario en las coordenadas (-10,0)
            this.Location = new System.Drawing.Point(-10, 0);
            // Establece el ancho del formulario para que sea igual al área de trabajo de la pantalla principal
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;

            // Establece el alto del formulario para que sea igual al área de trabajo de la pantalla principal
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        private void frmAlmacenesTraspasos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
            }
        }
        /// <summary>
        /// Setup runs on Shown rather than Load, so the form is already visible when Inicializar
        /// focuses txtBuscar.
        /// </summary>
        private void frmAlmacenesTraspasos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarTraspaso();
        }
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarTraspaso();
        }
        private void toolComentarios_Click(object sender, EventArgs e)
        {
            ComentariosTraspaso();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Clear() in CargarMeses, CargarRango and QuitarFiltros also raises TextChanged. This
        /// guard limits searching to times when the box has focus, which is normally when the user
        /// types.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtBuscar)
            {
                BuscarTraspasos();
            }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter is deliberately swallowed here, since searching already happens on every
                // keystroke.
                case Keys.Return:
                    break;
                case Keys.Down:
                    // Down moves into the results only when there are rows to land on.
                    if (dgvTraspasos.RowCount > 0)
                    { dgvTraspasos.Focus(); }
                    break;
            }
        }
        /// <summary>
        /// SelectedIndex is also set from code in Inicializar, BuscarTraspasos, CargarRango and
        /// QuitarFiltros; the focus guard keeps those assignments from reloading a month.
        /// </summary>
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbMeses)
            {
                // SelectedValue is the mes_id column of the table from ClassDt.ListaMeses.
                CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
            }
        }
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: CargarMeses(Convert.ToInt32(cbMeses.SelectedValue)); break;
            }
        }
        private void pbMeses_Click(object sender, EventArgs e)
        {
            CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
        }
        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            QuitarFiltros();
        }
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: dtpFechaFin.Focus(); break;
            }
        }
        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: CargarRango(); break;
            }
        }
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }
        /// <summary>
        /// Every branch reads SelectedRows[0]; with MultiSelect off and full-row selection, that is
        /// the single highlighted row.
        /// </summary>
        private void dgvTraspasos_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvTraspasos.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        BorrarTraspaso();
                        // Prevents the grid from also handling Delete after the transfer has been
                        // removed.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Up:
                        // Up on the first row and Down on the last row both send focus back to the
                        // search box, so the arrow keys cycle between the box and the list.
                        if (dgvTraspasos.SelectedRows[0].Index == 0)
                        { txtBuscar.Focus(); }
                        break;
                    case Keys.Down:
                        if (dgvTraspasos.SelectedRows[0].Index == (dgvTraspasos.RowCount - 1))
                        { txtBuscar.Focus(); }
                        break;
                }
            }
        }
        /// <summary>
        /// The guard stops rows added by LlenarGrid while another control has focus from each
        /// firing a detail load. LlenarGrid loads the detail once, at the end.
        /// </summary>
        private void dgvTraspasos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl == dgvTraspasos)
            {
                // RowEnter fires before the grid moves its selection, so the entered row is
                // selected here explicitly. That way the two loaders below read the new row from
                // SelectedRows and not the previous one.
                this.dgvTraspasos.Rows[e.RowIndex].Selected = true;
                CargarDetalleTraspaso();
                CargarDetallePie();
            }
        }
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // The 206 pixels move the top grid's bottom edge. With the designer height of 288 at y
            // 191, collapsing to 82 ends the grid at y 273, just above dgvDetalle at y 279, which
            // the grid covers while expanded.
            if (_Detalle == true)
            {
                btnDetalle.Image = _ImgArriba;
                dgvTraspasos.Height = dgvTraspasos.Height + 206;
                _Detalle = false;
                // Rows are cleared on collapse so that a hidden panel never shows stale lines when
                // it is opened again.
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvTraspasos.Height = dgvTraspasos.Height - 206;
                _Detalle = true;
                CargarDetalleTraspaso();
                CargarDetallePie();
            }
        }
        private void Inicializar()
        {
            toolSeleccionar.Visible = _Seleccionar;
            claseTemporalv.Seleccionado = false;
            // Must come before the next line, which needs ClassO.IdSucursal. That line in turn
            // must come before CargarPerfilYoAmbiente reads InventarioBinario.
            ClassO = new claseMireDor(1);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            txtBuscar.Focus();
            CargarPerfilYoAmbiente();

            // DisplayMember and ValueMember are set before DataSource so the binding picks up the
            // right columns.
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The index equals the current month number, so ListaMeses is expected to hold an
            // extra entry at index 0; December, for example, needs 13 entries. Because txtBuscar
            // has focus, no month is loaded here and the grid starts empty.
            cbMeses.SelectedIndex = DateTime.Now.Month;
        }
        private void CargarPerfilYoAmbiente()
        {
           // The second-quantity and second-unit columns appear only when the branch's article
           // setup reports InventarioBinario.
           dgvcCantidadDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
           dgvcUmDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
        }
        private void SeleccionarTraspaso()
        {
            // The result is reset first, so an empty grid leaves Seleccionado false and IdTraspaso
            // 0 for the caller to read after Close.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdTraspaso = 0;
            //---VALIDAR CONTENIDO DEL GRID
            if (!ClassAb.GridWhithRows(dgvTraspasos, 0))
            { return; }
            //---OBTENER EL REGISTRO SELECCINADO
            int Fila = dgvTraspasos.SelectedRows[0].Index;
            // The folio column holds alm_id, as written by LlenarGrid.
            int Id = Convert.ToInt32(dgvTraspasos.Rows[Fila].Cells["dgvcFolio"].Value);
            claseTemporalv.IdTraspaso = Id;
            claseTemporalv.Seleccionado = true;
            //---C3ERRAR
            Close();
        }
        private void BuscarTraspasos()
        {
            try
            {
                // Both grids and the date and month filters are reset on every keystroke, so
                // results always reflect only the text.
                dgvTraspasos.Rows.Clear();
                dgvDetalle.Rows.Clear();
                //---QUITAR FILTROS
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                cbMeses.SelectedIndex = DateTime.Now.Month;
                //---VALIDAR CARACTERES INGRESADOS
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    DataTable dtTraspasos = ClassTraspasos.LeerTraspasos(txtBuscar.Text.Trim());
                    LlenarGrid(dtTraspasos);
                }
            }
            catch (Exception) { }
        }
        private void CargarMeses(int Mes)
        {
            //---CARCO UN MES ESPECIFICO
            this.Cursor = Cursors.WaitCursor;
            // Clearing the search box keeps the month as the only active filter.
            txtBuscar.Clear();
            //---BUSCAR EN LA BASE DE DATOS
            DataTable dtTraspasos = ClassTraspasos.LeerTraspasos(Mes);
            LlenarGrid(dtTraspasos);
            //---QUITAR FILTROS
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            this.Cursor = Cursors.Default;
            // Focus goes back to the combo so the user can keep choosing months.
            cbMeses.Focus();
        }
        private void CargarRango()
        {
            //---CARGAR EL RANGO ASIGNADO EN LOS FILTROS DE FECHAS
            this.Cursor = Cursors.WaitCursor;
            // Moving focus off txtBuscar and cbMeses before the next two lines means their guarded
            // handlers neither search nor load month 0.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            // Only the date parts are passed, so the time of day in the pickers plays no role.
            DataTable dtTraspasos = ClassTraspasos.LeerTraspasos(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            LlenarGrid(dtTraspasos);
            this.Cursor = Cursors.Default;
        }
        private void LlenarGrid(DataTable dtTraspasos)
        {
            //---LIMPIAR FOLIO Y DETALLE
            dgvTraspasos.Rows.Clear();
            dgvDetalle.Rows.Clear();
            // Grids and the footer label are reset before the row check, so an empty or missing
            // result leaves a blank screen.
            lblTraspaso.Text = "FOLIO | ";
            if (!ClassAb.DatatableWhithRows(dtTraspasos))
            { return; }
            //---LLENAR GRID DE TRASPASOS
            foreach (DataRow dtRow in dtTraspasos.Rows)
            {
                int Id = Convert.ToInt32(dtRow["alm_id"]);
                DateTime FechaHora = Convert.ToDateTime(dtRow["alm_fecha"]);
                // "g" is the general short date and short time pattern of the current culture.
                String SFechaHora = FechaHora.ToString("g");
                String SucursalOrigen = dtRow["alm_nombresucursalorigen"].ToString();
                String SucursalDestino = dtRow["alm_nombresucursaldestino"].ToString();
                String AlmacenOrigen = dtRow["alm_nombrealmacenorigen"].ToString();
                String AlmacenDestino = dtRow["alm_nombrealmacendestino"].ToString();
                String Empleado = dtRow["alm_nombreempleado"].ToString();
                String Comentarios = dtRow["alm_comentarios"].ToString();
                // Origin and destination are each shown as "branch | warehouse", for example
                // "Centro | Bodega".
                String sOrigen = SucursalOrigen + " | " + AlmacenOrigen;
                String sDestino = SucursalDestino + " | " + AlmacenDestino;
                //---AGREGAR FILA EN GRID DE TRANSFERENCIAS
                dgvTraspasos.Rows.Add(1);
                // The row just added is always the last one, so its index is RowCount - 1.
                int numRow = (dgvTraspasos.RowCount - 1);
                dgvTraspasos.Rows[numRow].Cells["dgvcFolio"].Value = Id;
                dgvTraspasos.Rows[numRow].Cells["dgvcFecha"].Value = SFechaHora;
                dgvTraspasos.Rows[numRow].Cells["dgvcOrigen"].Value = sOrigen;
                dgvTraspasos.Rows[numRow].Cells["dgvcDestino"].Value = sDestino;
                dgvTraspasos.Rows[numRow].Cells["dgvcUsuario"].Value = Empleado;
                dgvTraspasos.Rows[numRow].Cells["dgvcComentarios"].Value = Comentarios;
            }
            // After filling, the detail and footer follow whichever row the grid left selected.
            CargarDetalleTraspaso();
            CargarDetallePie();
        }
        private void CargarDetalleTraspaso()
        {
            //---LIMPIAR EL GRID DE DETALLE
            dgvDetalle.Rows.Clear();
            //---VALIDAR EL DETALLE
            if (!_Detalle)
            { return; }
            //---VALIDAR CONTENIDO DEL GRID
            if (!ClassAb.GridWhithRowsSel(dgvTraspasos, 0))
            { return; }
            //---OBTENER EL FOLIO DEL TRASPASO
            int Id = Convert.ToInt32(dgvTraspasos.SelectedRows[0].Cells["dgvcFolio"].Value);
            //---BUSCAR DETALLE DEL TRASPASO
            DataTable dtTraspasos = ClassTraspasos.LeerTraspasoDetalle(Id);
            //---VALIDAR CONTENIDO DEL DATATABLE
            if (!ClassAb.DatatableWhithRows(dtTraspasos))
            { return; }
            //---LLENAR GRID DEL DETALLE
            foreach (DataRow dtRow in dtTraspasos.Rows)
            {
                Decimal Cantidad = Convert.ToDecimal(dtRow["det_cantidad"]);
                Decimal Cantidad2 = Convert.ToDecimal(dtRow["det_cantidad2"]);
                String Descripcion = dtRow["det_descripcion"].ToString();
                int IdUmc = Convert.ToInt32(dtRow["det_idumc"]);
                // Contenido and CantidadFinal are parsed with es-MX and shown with up to three
                // decimals, so 1234.5 becomes "1,234.5". Costo and importe always keep two
                // decimals, giving "1,234.50".
                String Contenido = Convert.ToDecimal(dtRow["det_contenido"], mexico).ToString("###,##0.###");
                int IdUmv = Convert.ToInt32(dtRow["det_idumv"]);
                String CantidadFinal = Convert.ToDecimal(dtRow["det_cantidadfinal"], mexico).ToString("###,##0.###");
                String Costo = Convert.ToDecimal(dtRow["det_costo"]).ToString("###,##0.00");
                String CostoImporte = Convert.ToDecimal(dtRow["det_costoimporte"]).ToString("###,##0.00");
                int IdArticulo = Convert.ToInt32(dtRow["det_idarticulo"]);
                // Each detail line builds a fresh article lookup for this branch and two unit
                // lookups, one for the purchase unit and one for the sale unit.
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, ClassO.IdSucursal, 1);
                String Um2 = ClassArtLoc.UmVimpre2;
                ClassUmLoc = new claseCatUmLocal(IdUmc);
                String Umc = ClassUmLoc.Impresion;
                ClassUmLoc = new claseCatUmLocal(IdUmv);
                String Umv = ClassUmLoc.Impresion;
                String Codigo = ClassArtLoc.Codigo;
                // When there is an alternate code, it goes on the first line and the main code on
                // the second; the code column wraps to show both.
                if (ClassArtLoc.CodigoAlterno.Trim().Length > 0)
                {
                    Codigo = ClassArtLoc.CodigoAlterno + Environment.NewLine + ClassArtLoc.Codigo;
                }
                //---AGREGAR ROW AL GRID DE DETALLES
                dgvDetalle.Rows.Add(1);
                int numRow = dgvDetalle.RowCount - 1;
                dgvDetalle.Rows[numRow].Cells["dgvcCantidadDetalle"].Value = Cantidad;
                dgvDetalle.Rows[numRow].Cells["dgvcUmCompra"].Value = Umc;
                dgvDetalle.Rows[numRow].Cells["dgvcContenido"].Value = Contenido;
                dgvDetalle.Rows[numRow].Cells["dgvcUmVenta"].Value = Umv;
                dgvDetalle.Rows[numRow].Cells["dgvcCantidadFinal"].Value = CantidadFinal;
                dgvDetalle.Rows[numRow].Cells["dgvcCantidadDetalle2"].Value = Cantidad2;
                dgvDetalle.Rows[numRow].Cells["dgvcUmDetalle2"].Value = Um2;
                dgvDetalle.Rows[numRow].Cells["dgvcCodigoDetalle"].Value = Codigo;
                dgvDetalle.Rows[numRow].Cells["dgvcDescripcionDetalle"].Value = Descripcion;
                dgvDetalle.Rows[numRow].Cells["dgvcCostoDetalle"].Value = Costo;
                dgvDetalle.Rows[numRow].Cells["dgvcImporteDetalle"].Value = CostoImporte;
            }
        }
        private void CargarDetallePie()
        {
            //---LIMPIAR EL FOLIO DEL TRASPASO
            lblTraspaso.Text = "FOLIO | ";
            //---VALIDAR CONTENIDO DEL GRID
            if (!ClassAb.GridWhithRowsSel(dgvTraspasos, 0))
            { return; }
            //---OBTENER EL REGISTRO SELECCINADO
            int Fila = dgvTraspasos.SelectedRows[0].Index;
            // The label reads, for example, "FOLIO | 57".
            String Folio = dgvTraspasos.Rows[Fila].Cells["dgvcFolio"].Value.ToString();
            lblTraspaso.Text = "FOLIO | " + Folio;
        }
        private void QuitarFiltros()
        {
            txtBuscar.Clear();
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            // Focus leaves cbMeses before its index changes, so only the explicit CargarMeses
            // below loads the month.
            dtpFechaFin.Focus();
            cbMeses.SelectedIndex = DateTime.Now.Month;
            CargarMeses(DateTime.Now.Month);
        }
        private void BorrarTraspaso()
        {
            // Moving focus to the search box first means removing the row below does not fire the
            // grid's guarded RowEnter.
            txtBuscar.Focus();
            if (!ValidarBorrar())
            { return; }
            this.Cursor = Cursors.WaitCursor;
            //---LEER DGV
            int Fila = dgvTraspasos.SelectedRows[0].Index;
            // Fila is captured before the deletes so that the same row can be removed from the
            // grid afterwards.
            int Id = Convert.ToInt32(dgvTraspasos.Rows[Fila].Cells["dgvcFolio"].Value);
            //---BORRAR TRASPASO
            ClassTraspasos.BorrarTraspaso(Id);
            //---BORRAR DETALLE
            ClassTraspasos.BorrarTraspasoDetalle(Id);
            this.Cursor = Cursors.Default;
            ClassAv.Alerta(TipoAlerta.Informacion, "ALMACEN TRASPASOS", "TRASPASO BORRADO");
            //---QUITAR ROW DEL DGV
            dgvTraspasos.Rows.RemoveAt(Fila);
            // Refreshes dgvDetalle for whatever row is selected after the removal.
            CargarDetalleTraspaso();
        }
        /// <summary>
        /// Uses the same three gates as ValidarBorrar, minus the confirmation: a selected row, the
        /// "cobrar" permission and a passing NubeActualizadaNube check.
        /// </summary>
        private void ComentariosTraspaso()
        {
            //---VALIDAR CONTENIDO DEL GRID
            if (!ClassAb.GridWhithRowsSel(dgvTraspasos, 0))
            { return; }
            //---VALIDAR PERMISOS
            if (!ClassAv.Permisos(ClassO.Permisos, "cobrar"))
            { return; }
            //---VALIDAR INTERNET
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            { return; }
            //---OBTENER EL FOLIO DEL TRASPASO
            int Fila = dgvTraspasos.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvTraspasos.Rows[Fila].Cells["dgvcFolio"].Value);
            String Comentarios = dgvTraspasos.Rows[Fila].Cells["dgvcComentarios"].Value.ToString();
            //---PARAMETROS A ENVIAR
            using (frmEditarComentarios frmEditarComentarios = new frmEditarComentarios())
            {
                frmEditarComentarios._Ventana = "almacenestraspasos";
                frmEditarComentarios._Id = Id;
                frmEditarComentarios._Comentarios = Comentarios;
                // The dialog is modal, so the code below runs only after the editor closes.
                frmEditarComentarios.ShowDialog();
            }
            //---LEER LOS CAMBIOS DEL COMENTARIO DEL TRASPASO
            ClassTraspasos = new claseAlmacenesTraspasos(Id);
            dgvTraspasos.Rows[Fila].Cells["dgvcComentarios"].Value = ClassTraspasos.Comentarios;
            //---TERMINAR
            txtBuscar.Focus();
            // Puts the caret at the end of any existing search text.
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }
        /// <summary>
        /// Checks run in order, and the first failure ends the call: a selected row, then the
        /// "cobrar" permission, then the cloud check, whose result is also stored in
        /// claseTemporalv.NubeActualizada, and finally the user's confirmation.
        /// </summary>
        private bool ValidarBorrar()
        {
            //---VALIDAR CONTENIDO DEL GRID
            if (!ClassAb.GridWhithRowsSel(dgvTraspasos, 0))
            { return false; }
            //---VALIDAR PERMISOS
            if (!ClassAv.Permisos(ClassO.Permisos, "cobrar"))
            { return false; }
            //---VALIDAR INTERNET
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada)
            { return false; }
            //--ALERTA
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Advertencia, "ALMACENES TRASPASOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }
    }
}
