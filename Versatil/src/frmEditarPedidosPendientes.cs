/*
 * Creates or edits a pending order made up of a header with client, vendor, route, date and notes,
 * plus grid lines holding quantity, code, name, notes and a hidden article id. On Shown,
 * Inicializar loads the routes and sets the logged user as vendor, and for an IdPedido above zero
 * CargarPedido then overwrites those values with the stored order. Lines are added by typing a
 * code and a quantity, and client and vendor come from selection dialogs that report back through
 * the static claseTemporalv. GuardarPedido validates the input, asks for confirmation and checks
 * the cloud status, then saves the header and rewrites every detail line.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta (IdPedido 0) o modificacion de un pedido pendiente de un cliente: cliente, vendedor,
    /// ruta de entrega, fecha, observaciones y los articulos con su cantidad.
    /// </summary>
    public partial class frmEditarPedidosPendientes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Propiedades
        public int IdPedido { get; set; } = 0;
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// Stays 0 until a client is loaded or selected, and ValidarTodo refuses to save while it
        /// is 0 or less.
        /// </summary>
        int _IdCliente;
        int _IdVendedor;
        /// <summary>
        /// The same culture formats quantities into the grid and parses them back in
        /// AgregarArticulo and GuardarPedido, so "1,250.5" reads as 1250.5 both ways.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Created only in Inicializar, so AgregarArticulo and GuardarPedido depend on Shown having
        /// already run.
        /// </summary>
        claseMireDor ClassO;
        clasePedidosPendientes ClassPedPen = new clasePedidosPendientes();
        claseRutasDeEntregaLocal ClassRutLoc = new claseRutasDeEntregaLocal();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmEditarPedidosPendientes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarPedidosPendientes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmEditarPedidosPendientes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarPedido();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarPedido();
        }

        private void toolCliente_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void toolVendedor_Click(object sender, EventArgs e)
        {
            SeleccionarVendedor();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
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

        private void dgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            // With MultiSelect off, at most one row is selected, and this removes just that row.
            if (e.KeyCode == Keys.Delete && ClassAb.GridWhithRowsSel(dgvArticulos))
            {
                e.SuppressKeyPress = true;
                dgvArticulos.Rows.RemoveAt(dgvArticulos.SelectedRows[0].Index);
            }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            cbRutas.DisplayMember = "rut_nombre";
            cbRutas.ValueMember = "rut_id";
            // DisplayMember and ValueMember are set first so the binding shows rut_nombre and
            // returns rut_id as SelectedValue.
            cbRutas.DataSource = ClassRutLoc.ListaRutas();
            dtpFecha.Value = DateTime.Now;
            _IdVendedor = ClassO.IdUsuario;
            lblVendedor.Text = ClassO.Usuario;
            // Runs after the defaults, so a stored vendor replaces the logged user.
            if (IdPedido > 0) { CargarPedido(); }
            txtCodigo.Focus();
        }

        private void CargarPedido()
        {
            Text = "MODIFICAR PEDIDO " + IdPedido.ToString("###,##0");
            ClassPedPen = new clasePedidosPendientes(IdPedido);
            _IdCliente = ClassPedPen.IdCliente;
            lblCliente.Text = ClassPedPen.Cliente;
            _IdVendedor = ClassPedPen.IdVendedor;
            lblVendedor.Text = ClassPedPen.Vendedor;
            cbRutas.SelectedValue = ClassPedPen.IdRuta;
            dtpFecha.Value = ClassPedPen.Fecha;
            txtObservaciones.Text = ClassPedPen.Observaciones;
            DataTable dt = ClassPedPen.LeerDetallePedido(IdPedido);
            dgvArticulos.Rows.Clear();
            // An order with no detail leaves the grid empty after Clear.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // The "0.###" format drops trailing zeros and rounds to three decimals, so 2.500
                // shows as "2.5" and 3 shows as "3".
                dgvArticulos.Rows.Add(Convert.ToDecimal(dr["ppd_cantidad"]).ToString("0.###", mexico), dr["art_codigo"].ToString(),
                    dr["art_nombre"].ToString(), dr["ppd_observaciones"].ToString(), Convert.ToInt32(dr["ppd_idarticulo"]));
            }
        }

        private void SeleccionarCliente()
        {
            using (frmClientes f = new frmClientes())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }
            // The dialogs signal a choice through this static flag, and it is reset so that a
            // later cancelled dialog is not read as a selection.
            if (claseTemporalv.Seleccionado)
            {
                _IdCliente = claseTemporalv.IdCliente;
                lblCliente.Text = claseTemporalv.Cliente;
                claseTemporalv.Seleccionado = false;
            }
        }

        private void SeleccionarVendedor()
        {
            using (frmUsuarios f = new frmUsuarios())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                _IdVendedor = claseTemporalv.IdEmpleado;
                lblVendedor.Text = claseTemporalv.Empleado;
                claseTemporalv.Seleccionado = false;
            }
        }

        private void AgregarArticulo()
        {
            string codigo = txtCodigo.Text.Trim();
            if (codigo.Length == 0) { txtCodigo.Focus(); return; }
            // A result of zero or less means no article matches the code.
            int idarticulo = ClassArtLoc.LeerIdArticuloPorCodigos(codigo);
            if (idarticulo <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS", "ARTICULO NO ENCONTRADO");
                txtCodigo.Focus();
                txtCodigo.SelectAll();
                return;
            }
            decimal cantidad;
            // NumberStyles.Number accepts group separators and a decimal point, so "1,000.5" gives
            // 1000.5, while zero, negative or unreadable text is rejected.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), NumberStyles.Number, mexico, out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS", "CANTIDAD INCORRECTA");
                txtCantidad.Focus();
                txtCantidad.SelectAll();
                return;
            }
            // Reloads the article for this branch to get its code and name; adding the same code
            // again adds another row rather than summing.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
            dgvArticulos.Rows.Add(cantidad.ToString("0.###", mexico), ClassArtLoc.Codigo, ClassArtLoc.Nombre, string.Empty, idarticulo);
            txtCodigo.Clear();
            txtCantidad.Text = "1";
            txtCodigo.Focus();
        }

        private bool ValidarTodo()
        {
            if (_IdCliente <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS", "SELECCIONAR CLIENTE");
                return false;
            }
            if (dgvArticulos.RowCount == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS", "CAPTURAR ARTICULOS");
                txtCodigo.Focus();
                return false;
            }
            // Reset before asking, so a dialog closed without an answer counts as "no".
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PEDIDOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        private void GuardarPedido()
        {
            // Commits a cell edit still in progress so the typed quantity or notes are read by the
            // loop below.
            dgvArticulos.EndEdit();
            if (!ValidarTodo()) { return; }
            // The result is also kept in claseTemporalv, and if it is false the save stops with no
            // message from this form.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            Cursor = Cursors.WaitCursor;
            int idruta = Convert.ToInt32(cbRutas.SelectedValue);
            bool ok;
            if (IdPedido > 0)
            {
                ok = ClassPedPen.UpdatePedido(IdPedido, ClassO.IdSucursal, _IdCliente, _IdVendedor, idruta, dtpFecha.Value, txtObservaciones.Text.Trim());
            }
            else
            {
                ok = ClassPedPen.InsertPedido(ClassO.IdSucursal, _IdCliente, _IdVendedor, idruta, dtpFecha.Value, txtObservaciones.Text.Trim(), 1);
                // After an insert, the new id is fetched so the detail lines can point to it, and
                // a later save becomes an update.
                if (ok) { IdPedido = ClassPedPen.UltimoPedidoIngresado(); }
            }
            if (ok && IdPedido > 0)
            {
                // The lines are written again as a whole.
                ClassPedPen.BorrarDetallePedido(IdPedido);
                foreach (DataGridViewRow row in dgvArticulos.Rows)
                {
                    int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                    // The quantity cell is editable, so its text is parsed with the es-MX culture
                    // that was used to format it.
                    decimal cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
                    string observaciones = Convert.ToString(row.Cells["dgvcObservaciones"].Value);
                    ClassPedPen.InsertDetallePedido(IdPedido, idarticulo, cantidad, observaciones);
                }
            }
            Cursor = Cursors.Default;
            // On failure, the form stays open with all data in place so the save can be tried
            // again.
            if (ok)
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "PEDIDOS", "PEDIDO GUARDADO");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "PEDIDOS", "PEDIDO NO GUARDADO");
            }
        }
        #endregion
    }
}
