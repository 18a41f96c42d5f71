/*
 * Windows Forms screen for a branch's internal orders: it lists orders matching the search text
 * with each order's lines, captures a new order row by row, saves it, deletes it and prints it.
 * ClassO is built in Inicializar, which runs on Shown, and supplies the branch, company, user and
 * permissions that every load and write uses. Saving writes the header, reads back the newest
 * order id and then inserts one line per captured row with cost and price read per article. In
 * selection mode the chosen id leaves through claseTemporalv and the form closes. Confirmation
 * dialogs answer through _Respuesta.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pedidos internos de la sucursal: lista de pedidos con su detalle, captura de un pedido nuevo
    /// (codigo y cantidad de cada articulo), borrado e impresion. Con Seleccionar devuelve el pedido
    /// elegido en claseTemporalv.IdPedido con claseTemporalv.Seleccionado (salidas de almacen).
    /// </summary>
    public partial class frmPedidosInternos : Form
    {
        /// <summary>
        /// Used only for the emptiness checks on data tables and for checking whether a grid has a
        /// selected row.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Must be set before the form is shown, because Inicializar reads it to show the select
        /// button; double-click selection also checks it.
        /// </summary>
        public bool Seleccionar { get; set; } = false;
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// Typed quantities are parsed with this culture, and the captured cell text is read back
        /// with it when saving, so both sides must use the same culture.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Assigned only in Inicializar; every load, save and delete reads the branch, company,
        /// user or permissions from it.
        /// </summary>
        claseMireDor ClassO;
        clasePedidosInternos ClassPedInter = new clasePedidosInternos();
        /// <summary>
        /// Replaced with an article loaded for the branch each time a row is added or saved; the
        /// code lookup runs on whatever instance is current.
        /// </summary>
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmPedidosInternos()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmPedidosInternos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// F1 starts a new order, PageDown (Keys.Next) saves and Escape closes the form.
        /// </summary>
        private void frmPedidosInternos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoPedido();
                    break;
                case Keys.Next:
                    GuardarPedido();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarPedido();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoPedido();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarPedido();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPedido();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirPedido();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                CargarPedidos();
            }
        }

        private void dgvPedidos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows added while filling do not each load a detail; LlenarGrid loads it once.
            if (ActiveControl == dgvPedidos) { CargarDetalle(e.RowIndex); }
        }

        /// <summary>
        /// Row index -1 is the header, so double-clicking it does nothing; selection happens only
        /// in selection mode.
        /// </summary>
        private void dgvPedidos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && Seleccionar) { SeleccionarPedido(); }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txtCantidad.Focus();
                txtCantidad.SelectAll();
            }
        }

        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                AgregarArticulo();
            }
        }

        private void dgvCaptura_KeyDown(object sender, KeyEventArgs e)
        {
            // Removes only the first selected captured row; nothing is stored until the order is
            // saved.
            if (e.KeyCode == Keys.Delete && ClassAb.GridWhithRowsSel(dgvCaptura))
            {
                e.SuppressKeyPress = true;
                dgvCaptura.Rows.RemoveAt(dgvCaptura.SelectedRows[0].Index);
            }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // Clears the outputs first, so a caller reading claseTemporalv after the form closes
            // sees Seleccionado false unless a row was chosen.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdPedido = 0;
            ClassO = new claseMireDor(1);
            toolSeleccionar.Visible = Seleccionar;
            CargarPedidos();
            txtCodigo.Focus();
        }

        private void CargarPedidos()
        {
            Cursor = Cursors.WaitCursor;
            DataTable dt = ClassPedInter.LeerPedidos(ClassO.IdSucursal, txtBuscar.Text.Trim(), false, 0, 0);
            // Both grids are cleared so that a reload replaces the rows; the detail of the first
            // row is loaded explicitly, because RowEnter ignores rows added while the grid is not
            // active.
            dgvPedidos.Rows.Clear();
            dgvDetalle.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Columns are id, date in the short "g" format of the current culture, branch,
                    // employee and comments.
                    dgvPedidos.Rows.Add(Convert.ToInt32(dr["ped_id"]), Convert.ToDateTime(dr["ped_fecha"]).ToString("g"),
                        dr["ped_sucursal"].ToString(), dr["ped_nombreempleado"].ToString(), dr["ped_comentarios"].ToString());
                }
                CargarDetalle(0);
            }
            Cursor = Cursors.Default;
        }

        private void CargarDetalle(int fila)
        {
            dgvDetalle.Rows.Clear();
            // An index outside the list, for example 0 when no order matched, leaves the detail
            // grid empty.
            if (fila < 0 || fila >= dgvPedidos.RowCount) { return; }
            int idpedido = Convert.ToInt32(dgvPedidos.Rows[fila].Cells["dgvcIdPedido"].Value);
            DataTable dt = ClassPedInter.LeerDetallePedido(idpedido);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // Shows thousands grouping and up to three decimals in the current culture, so
                // 1234.5 becomes 1,234.5 where a comma groups thousands.
                dgvDetalle.Rows.Add(Convert.ToDecimal(dr["pedd_cantidad"]).ToString("###,##0.###"), dr["pedd_um"].ToString(),
                    dr["pedd_codigo"].ToString(), dr["pedd_nombre"].ToString());
            }
        }

        private void SeleccionarPedido()
        {
            // With no selected row the form stays open and nothing is returned.
            if (!ClassAb.GridWhithRowsSel(dgvPedidos)) { return; }
            claseTemporalv.IdPedido = Convert.ToInt32(dgvPedidos.SelectedRows[0].Cells["dgvcIdPedido"].Value);
            claseTemporalv.Seleccionado = true;
            Close();
        }

        private void NuevoPedido()
        {
            // Discards the captured rows without asking and resets the quantity to 1.
            dgvCaptura.Rows.Clear();
            txtComentarios.Clear();
            txtCodigo.Clear();
            txtCantidad.Text = "1";
            txtCodigo.Focus();
        }

        /// <summary>
        /// Adds the article with the typed code (main, alternate or extra code) and quantity to the
        /// order being captured.
        /// </summary>
        private void AgregarArticulo()
        {
            string codigo = txtCodigo.Text.Trim();
            if (codigo.Length == 0) { txtCodigo.Focus(); return; }
            // A result of zero or less means no main, alternate or extra code matched.
            int idarticulo = ClassArtLoc.LeerIdArticuloPorCodigos(codigo);
            if (idarticulo <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS INTERNOS", "ARTICULO NO ENCONTRADO");
                txtCodigo.Focus();
                txtCodigo.SelectAll();
                return;
            }
            decimal cantidad;
            // The quantity must parse under es-MX with the Number style and be positive, so "0"
            // and "abc" are rejected and the field is reselected.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), NumberStyles.Number, mexico, out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS INTERNOS", "CANTIDAD INCORRECTA");
                txtCantidad.Focus();
                txtCantidad.SelectAll();
                return;
            }
            // Loads the article for this branch to get its unit, code and name; adding the same
            // code twice gives two separate rows.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
            // The hidden fifth column keeps the article id that saving reads; the quantity is
            // stored as text with at most three decimals, so 2.5 shows as "2.5" and 3 as "3".
            dgvCaptura.Rows.Add(cantidad.ToString("0.###", mexico), ClassArtLoc.UmCimpre, ClassArtLoc.Codigo, ClassArtLoc.Nombre, idarticulo);
            txtCodigo.Clear();
            txtCantidad.Text = "1";
            txtCodigo.Focus();
        }

        private void GuardarPedido()
        {
            if (dgvCaptura.RowCount == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS INTERNOS", "CAPTURAR ARTICULOS");
                txtCodigo.Focus();
                return;
            }
            // The cloud check, the permission check and the confirmation must all pass, in that
            // order, before anything is written; the check result is also kept in claseTemporalv.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "levantarpedidosinternos")) { return; }
            // Reset first so that closing the dialog without answering counts as no; passing this
            // lets the dialog set the flag.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PEDIDOS INTERNOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            // Branch and company names are loaded so that the header stores them next to their
            // ids.
            claseSucursalesJalmeniaLocal suc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            claseEmpresasLocal emp = new claseEmpresasLocal(ClassO.IdEmpresa);
            bool ok = ClassPedInter.InsertPedido(DateTime.Now, ClassO.IdEmpresa, emp._Nombre, ClassO.IdSucursal, suc.Nombre,
                ClassO.IdUsuario, ClassO.Usuario, txtComentarios.Text.Trim());
            // The id is taken as the last order inserted, not returned by the insert; if the
            // insert fails the id is 0 and no lines are written.
            int idpedido = ok ? ClassPedInter.UltimoPedidoIngresado() : 0;
            if (idpedido > 0)
            {
                // The text id is what the list search matches by prefix.
                ClassPedInter.UpdatePedidoIdStr(idpedido, idpedido.ToString());
                // Keeps the capture order of the lines, starting at 0.
                int posicion = 0;
                foreach (DataGridViewRow row in dgvCaptura.Rows)
                {
                    int idarticulo = Convert.ToInt32(row.Cells["dgvcCapIdArticulo"].Value);
                    // Parses the cell text with the same es-MX culture that AgregarArticulo used
                    // to write it.
                    decimal cantidad = Convert.ToDecimal(row.Cells["dgvcCapCantidad"].Value, mexico);
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
                    decimal costo = ClassArtLoc.CostoUnidadM1;
                    decimal precio = ClassArtLoc.PrecioUnitarioM1;
                    // Amounts are sent as invariant-culture strings with a dot decimal. Quantity
                    // times Contenido gives the count in the other unit, so 2 with Contenido 12 is
                    // 24; the line cost is 2 times costo.
                    ClassPedInter.InsertDetallePedido(idpedido, idarticulo, cantidad.ToString(CultureInfo.InvariantCulture), "0",
                        ClassArtLoc.Codigo, ClassArtLoc.CodigoAlterno, ClassArtLoc.UmCimpre, ClassArtLoc.UmVimpre2, ClassArtLoc.Nombre,
                        ClassArtLoc.IdUmC, ClassArtLoc.Contenido, ClassArtLoc.IdUmV, cantidad * ClassArtLoc.Contenido,
                        costo.ToString(CultureInfo.InvariantCulture), (cantidad * costo).ToString(CultureInfo.InvariantCulture),
                        precio.ToString(CultureInfo.InvariantCulture), (cantidad * precio).ToString(CultureInfo.InvariantCulture), posicion);
                    posicion++;
                }
            }
            Cursor = Cursors.Default;
            // On success the capture is cleared and the list reloaded; on failure the captured
            // rows stay so the order can be saved again.
            if (idpedido > 0)
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "PEDIDOS INTERNOS", "PEDIDO " + idpedido.ToString("###,##0") + " INGRESADO");
                NuevoPedido();
                CargarPedidos();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS INTERNOS", "PEDIDO NO INGRESADO");
            }
        }

        private void BorrarPedido()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPedidos)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "levantarpedidosinternos")) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PEDIDOS INTERNOS", "DESEA BORRAR EL PEDIDO ?", this);
            if (!_Respuesta) { return; }
            int idpedido = Convert.ToInt32(dgvPedidos.SelectedRows[0].Cells["dgvcIdPedido"].Value);
            // The header is deleted first and then its lines; the list is then reloaded so the
            // order disappears.
            ClassPedInter.BorrarPedido(idpedido);
            ClassPedInter.BorrarDetallePedido(idpedido);
            ClassAv.Alerta(TipoAlerta.Correcto, "PEDIDOS INTERNOS", "PEDIDO BORRADO");
            CargarPedidos();
        }

        private void ImprimirPedido()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPedidos)) { return; }
            // The export form gets a mode string and the order id, and it is disposed when its
            // modal dialog closes.
            using (frmExportar f = new frmExportar())
            {
                f.Mostrar = "pedidosinternossingle";
                f.IdPedido = Convert.ToInt32(dgvPedidos.SelectedRows[0].Cells["dgvcIdPedido"].Value);
                f.ShowDialog();
            }
        }
        #endregion
    }
}
