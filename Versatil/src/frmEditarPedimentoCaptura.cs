/*
 * Captures the goods received under a pedimento and saves them as a header plus one detail row per
 * article. When the form is shown, Inicializar fills the warehouse list and, if IdPedimentoCaptura
 * is above zero, loads that capture and its detail into the grid. The user picks the pedimento in
 * a dialog, scans codes into the grid, and edits quantities. Every change refreshes the unit
 * total. Saving validates, asks for confirmation, then writes the header and rewrites every detail
 * row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Captura de la mercancía recibida con un pedimento: el pedimento (frmPedimentos), el
    /// almacén, comentarios y los artículos con su cantidad. IdPedimentoCaptura 0 es una captura
    /// nueva. frmPedimentosCaptura la inventaría después.
    /// </summary>
    public partial class frmEditarPedimentoCaptura : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Must be set by the caller before the form is shown, because Inicializar reads it from
        /// the Shown event. It is replaced with the new id after a successful insert.
        /// </summary>
        public int IdPedimentoCaptura { get; set; } = 0;
        /// <summary>
        /// Public so the confirmation alert in ValidarCaptura can hold the answer there.
        /// ValidarCaptura returns whatever value it has after the alert.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// Stays zero until a pedimento is chosen or loaded, and ValidarCaptura refuses to save
        /// while it is zero or less.
        /// </summary>
        private int _IdPedimento = 0;
        /// <summary>
        /// Quantities are parsed and formatted with this one culture everywhere, so grid text, the
        /// total and the saved strings use the same separators.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private clasePedimentosa ClassPedim = new clasePedimentosa();
        private clasePedimentosCapturas ClassPedimCap = new clasePedimentosCapturas();
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmEditarPedimentoCaptura()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarPedimentoCaptura_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmEditarPedimentoCaptura_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview to true, so these shortcuts reach the form even while a
            // text box or the grid has focus.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    SeleccionarPedimento();
                    break;
                case Keys.F2:
                    BorrarRenglon();
                    break;
                case Keys.Next:
                    GuardarCaptura();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnPedimento_Click(object sender, EventArgs e)
        {
            SeleccionarPedimento();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarRenglon();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCaptura();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press stops the Enter key from also being handled as a
                // keystroke by the text box.
                e.SuppressKeyPress = true;
                AgregarArticulo();
            }
        }

        private void dgvArticulos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after any cell edit, so a typed quantity is counted as soon as the cell is
            // left.
            CalcularTotal();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            cbAlmacen.DisplayMember = "alm_nombre";
            cbAlmacen.ValueMember = "alm_id";
            // DisplayMember and ValueMember are set before DataSource so the bound list shows
            // names and yields ids at once.
            cbAlmacen.DataSource = ClassAlmLoc.ListaAlmacenes();
            dtpFechaCaptura.Value = DateTime.Now;
            if (IdPedimentoCaptura > 0)
            {
                Text = "MODIFICAR CAPTURA";
                ClassPedimCap = new clasePedimentosCapturas(IdPedimentoCaptura);
                _IdPedimento = ClassPedimCap.IdPedimento;
                txtPedimento.Text = ClassPedimCap.Pedimento;
                dtpFechaPedimento.Value = ClassPedimCap.FechaPedimento;
                dtpFechaCaptura.Value = ClassPedimCap.FechaCaptura;
                cbAlmacen.SelectedValue = ClassPedimCap.IdAlmacen;
                txtComentarios.Text = ClassPedimCap.Comentarios;
                // Detail values are added in the grid's column order: quantity, code, alternate
                // code, UM, description and the hidden article id.
                DataTable dt = ClassPedimCap.LeerPedimentoCapturaDetalle(IdPedimentoCaptura);
                if (ClassAb.DatatableWhithRows(dt))
                {
                    foreach (DataRow fila in dt.Rows)
                    {
                        dgvArticulos.Rows.Add(ClassAb.DecimalToStr(Convert.ToDecimal(fila["pedd_cantidad"]), 3), fila["pedd_codigo"].ToString(),
                            fila["pedd_codigoalterno"].ToString(), fila["pedd_um"].ToString(), fila["pedd_descripcion"].ToString(),
                            Convert.ToInt32(fila["pedd_idarticulo"]));
                    }
                }
                CalcularTotal();
            }
            txtCodigo.Focus();
        }

        private void SeleccionarPedimento()
        {
            using (frmPedimentos f = new frmPedimentos())
            {
                f.Seleccionar = true;
                f.ShowDialog();
            }
            // The static claseTemporalv.IdPedimento is read after the dialog closes. Zero or less
            // leaves the current pedimento and fields untouched.
            if (claseTemporalv.IdPedimento <= 0) { return; }
            ClassPedim = new clasePedimentosa(claseTemporalv.IdPedimento);
            _IdPedimento = claseTemporalv.IdPedimento;
            txtPedimento.Text = ClassPedim.NumeroPedimento;
            dtpFechaPedimento.Value = ClassPedim.Fecha;
            txtCodigo.Focus();
        }

        private void AgregarArticulo()
        {
            string codigo = txtCodigo.Text.Trim();
            if (codigo.Length == 0) { return; }
            // This lookup runs on the instance already held. On success, ClassArtLoc is replaced
            // by an instance loaded for this article and ClassO.IdSucursal.
            int idarticulo = ClassArtLoc.LeerIdArticuloPorCodigos(codigo);
            if (idarticulo <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PEDIMENTOS", "ARTICULO NO ENCONTRADO");
                txtCodigo.SelectAll();
                return;
            }
            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
            // Scanning an article already in the capture adds one to its line.
            foreach (DataGridViewRow fila in dgvArticulos.Rows)
            {
                // Rows are matched on the hidden article id, not on the typed text, so an article
                // scanned once by code and once by alternate code lands on the same line. For
                // example, a line at 2 becomes 3.
                if (Convert.ToInt32(fila.Cells["dgvcIdArticulo"].Value) == idarticulo)
                {
                    decimal cantidad = Convert.ToDecimal(fila.Cells["dgvcCantidad"].Value, mexico) + 1;
                    fila.Cells["dgvcCantidad"].Value = ClassAb.DecimalToStr(cantidad, 3);
                    CalcularTotal();
                    txtCodigo.Clear();
                    return;
                }
            }
            // A new line always starts with quantity 1, and the text box is cleared for the next
            // scan.
            dgvArticulos.Rows.Add(ClassAb.DecimalToStr(1, 3), ClassArtLoc.Codigo, ClassArtLoc.CodigoAlterno, ClassArtLoc.UmVimpre, ClassArtLoc.Nombre, idarticulo);
            CalcularTotal();
            txtCodigo.Clear();
        }

        private void BorrarRenglon()
        {
            if (!ClassAb.GridWhithCellsSel(dgvArticulos, 0)) { return; }
            // Only the row of the first selected cell is removed, since MultiSelect is off.
            dgvArticulos.Rows.RemoveAt(dgvArticulos.SelectedCells[0].RowIndex);
            CalcularTotal();
        }

        /// <summary>
        /// Sums every quantity that parses under the es-mx culture and skips cells that do not. For
        /// example, rows of 2, 3.5 and "abc" give 5.5. The sum is shown in txtTotalUnidades and
        /// also returned for GuardarCaptura.
        /// </summary>
        private decimal CalcularTotal()
        {
            decimal total = 0;
            foreach (DataGridViewRow fila in dgvArticulos.Rows)
            {
                decimal cantidad;
                if (decimal.TryParse(Convert.ToString(fila.Cells["dgvcCantidad"].Value), NumberStyles.Number, mexico, out cantidad))
                {
                    total += cantidad;
                }
            }
            txtTotalUnidades.Text = ClassAb.DecimalToStr(total, 3);
            return total;
        }

        private bool ValidarCaptura()
        {
            // Checks run in order: pedimento chosen, at least one row, every quantity a number
            // above zero, then user confirmation. The first failure shows its alert and stops.
            if (_IdPedimento <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PEDIMENTOS", "SELECCIONAR PEDIMENTO");
                return false;
            }
            if (!ClassAb.GridWhithRows(dgvArticulos, 0))
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PEDIMENTOS", "INGRESAR ARTICULOS");
                txtCodigo.Focus();
                return false;
            }
            foreach (DataGridViewRow fila in dgvArticulos.Rows)
            {
                decimal cantidad;
                if (!decimal.TryParse(Convert.ToString(fila.Cells["dgvcCantidad"].Value), NumberStyles.Number, mexico, out cantidad) || cantidad <= 0)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "PEDIMENTOS", "CANTIDAD NO PERMITIDA");
                    return false;
                }
            }
            // The answer is cleared before asking, so it counts as no unless it is set to true
            // while the question is shown.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PEDIMENTOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        private void GuardarCaptura()
        {
            if (!ValidarCaptura()) { return; }
            string total = CalcularTotal().ToString(mexico);
            int idalmacen = Convert.ToInt32(cbAlmacen.SelectedValue);
            string almacen = cbAlmacen.Text;
            bool exito;
            // A new capture is inserted and its id read back with UltimoPedimentoIngresado. From
            // then on, a second save goes down the update branch even if the detail insert failed.
            if (IdPedimentoCaptura == 0)
            {
                exito = ClassPedimCap.InsertPedimentoCaptura(_IdPedimento, txtPedimento.Text, total, dtpFechaPedimento.Value, dtpFechaCaptura.Value,
                    ClassO.IdUsuario, ClassO.Usuario, idalmacen, almacen, 0, new DateTime(1900, 1, 1), txtComentarios.Text.Trim());
                if (exito)
                {
                    IdPedimentoCaptura = ClassPedimCap.UltimoPedimentoIngresado();
                }
            }
            else
            {
                // For an existing capture, the header and comments are updated and all of its
                // detail rows are deleted. Each step runs only if the previous one succeeded.
                exito = ClassPedimCap.UpdatePedimentoCaptura(IdPedimentoCaptura, _IdPedimento, txtPedimento.Text, total, dtpFechaPedimento.Value,
                    dtpFechaCaptura.Value, ClassO.IdUsuario, ClassO.Usuario, idalmacen, almacen);
                exito = exito && ClassPedimCap.UpdateComentarios(IdPedimentoCaptura, txtComentarios.Text.Trim());
                exito = exito && ClassPedimCap.DeletePedimentoCapturaDetalle(IdPedimentoCaptura);
            }
            if (exito)
            {
                foreach (DataGridViewRow fila in dgvArticulos.Rows)
                {
                    // The grid is written back in full. With &&, the first failed row stops the
                    // inserts that would follow it.
                    decimal cantidad = Convert.ToDecimal(fila.Cells["dgvcCantidad"].Value, mexico);
                    exito = exito && ClassPedimCap.InsertPedimentoCapturaDetalle(IdPedimentoCaptura, fila.Cells["dgvcCodigo"].Value.ToString(),
                        fila.Cells["dgvcCodigoAlterno"].Value.ToString(), cantidad.ToString(mexico), fila.Cells["dgvcUm"].Value.ToString(),
                        fila.Cells["dgvcDescripcion"].Value.ToString(), Convert.ToInt32(fila.Cells["dgvcIdArticulo"].Value));
                }
            }
            // The form closes only when the header and every detail row were saved. On failure it
            // stays open with the grid intact, so saving can be tried again.
            if (exito)
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "PEDIMENTOS", "CAPTURA GUARDADA");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "PEDIMENTOS", "CAPTURA NO GUARDADA");
            }
        }
        #endregion
    }
}
