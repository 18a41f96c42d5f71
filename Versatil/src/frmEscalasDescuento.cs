/*
 * Lists discount scales read from ClassEscDesLoc.LeerEscalas in dgvEscalas and lets the user add,
 * edit or remove them through ClassEscDes. Shown calls Inicializar, which must run first because
 * ValidarTodo and BorrarEscala read ClassO.Permisos. Selecting a grid row loads it into the
 * editor, and _idescala and _nombre then mark edit mode. Saving runs ValidarTodo and then inserts
 * or updates with a fresh SiguienteConsecutivo. After a successful save or removal, SincronizarDB
 * runs and the grid reloads, which puts the editor back into new-scale mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Escalas de descuento: nombre, descuento en porciento y si piden autorizacion al
    /// aplicarlas en la venta (frmEscalasDescuentoPV). Cada cambio va a la nube y se importa
    /// (ESCALAS DE DESCUENTO).
    /// </summary>
    public partial class frmEscalasDescuento : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private CultureInfo mexico = new CultureInfo("es-MX");
        private Image _imgcheck = Properties.Resources.check32;
        private Image _imgblanco = Properties.Resources.blanco32;
        /// <summary>
        /// 0 means the editor holds a new scale and GuardarEscala inserts it; any other value is
        /// the id of the loaded row, which GuardarEscala updates.
        /// </summary>
        private int _idescala = 0;
        /// <summary>
        /// Name of the loaded scale. ValidarTodo skips the duplicate check when the name is
        /// unchanged, so an edit that keeps its name is not rejected as existing.
        /// </summary>
        private string _nombre = string.Empty;

        private claseMireDor ClassO;
        private claseEscalasDescuentoa ClassEscDes = new claseEscalasDescuentoa();
        private claseEscalasDescuentoaLocal ClassEscDesLoc = new claseEscalasDescuentoaLocal();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Set to false before each question alert that receives this form, and read afterward as
        /// the user's answer. It stays false unless something sets it during that call.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEscalasDescuento()
        {
            InitializeComponent();
        }

        private void frmEscalasDescuento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEscalasDescuento_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaEscala();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarEscala();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarEscala();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbAutorizacion_Click(object sender, EventArgs e)
        {
            // A null image means no authorization. CargarEscala restores _imgcheck, and
            // GuardarEscala saves any non-null image as 1.
            pbAutorizacion.Image = pbAutorizacion.Image == null ? _imgcheck : null;
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in txtNombre moves to txtDescuento, and Enter in any other box wired here
            // saves. SuppressKeyPress keeps the key from reaching the box.
            if (e.KeyCode != Keys.Return) { return; }
            e.SuppressKeyPress = true;
            if (sender == txtNombre) { txtDescuento.Focus(); }
            else { GuardarEscala(); }
        }

        private void dgvEscalas_SelectionChanged(object sender, EventArgs e)
        {
            CargarEscala();
        }

        private void Inicializar()
        {
            // Built before any permission check can run. Until then ClassO is null.
            ClassO = new claseMireDor(1);
            CargarEscalas();
        }

        private void CargarEscalas()
        {
            // Detached so that clearing and refilling the rows does not call CargarEscala and
            // overwrite the editor. NuevaEscala then resets the editor after the handler is
            // reattached.
            dgvEscalas.SelectionChanged -= dgvEscalas_SelectionChanged;
            dgvEscalas.Rows.Clear();
            DataTable dt = ClassEscDesLoc.LeerEscalas();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    decimal descuento = Convert.ToDecimal(dr["edes_descuento"]);
                    bool autorizacion = Convert.ToBoolean(dr["edes_autorizacion"]);
                    // Each discount is stored twice, once with a % for display and once as a plain
                    // number for the editor. For example, 12.50 becomes "12.5%" and "12.5", since
                    // "0.######" drops trailing zeros up to six decimals.
                    dgvEscalas.Rows.Add(dr["edes_nombre"].ToString(), descuento.ToString("0.######", mexico) + "%",
                        autorizacion ? _imgcheck : _imgblanco, descuento.ToString("0.######", mexico), autorizacion ? 1 : 0, Convert.ToInt32(dr["edes_id"]));
                }
            }
            dgvEscalas.SelectionChanged += dgvEscalas_SelectionChanged;
            NuevaEscala();
        }

        private void NuevaEscala()
        {
            _idescala = 0;
            _nombre = string.Empty;
            gbEscala.Text = "NUEVA ESCALA";
            txtNombre.Clear();
            txtDescuento.Clear();
            pbAutorizacion.Image = null;
            txtNombre.Focus();
        }

        private void CargarEscala()
        {
            // Leaves the editor unchanged when ClassAb.GridWhithRowsSel returns false, as it can
            // while rows are being cleared.
            if (!ClassAb.GridWhithRowsSel(dgvEscalas, 0)) { return; }
            int renglon = dgvEscalas.SelectedRows[0].Index;
            _idescala = Convert.ToInt32(dgvEscalas.Rows[renglon].Cells["dgvcIdEscala"].Value);
            _nombre = dgvEscalas.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
            gbEscala.Text = "MODIFICAR ESCALA";
            txtNombre.Text = _nombre;
            // Reads the plain-number column, so the text parses back in ValidarTodo without a %
            // sign.
            txtDescuento.Text = dgvEscalas.Rows[renglon].Cells["dgvcDescuentoSF"].Value.ToString();
            pbAutorizacion.Image = Convert.ToInt32(dgvEscalas.Rows[renglon].Cells["dgvcAutorizacionInt"].Value) == 1 ? _imgcheck : null;
        }

        /// <summary>
        /// The discount is a percentage above 0 and up to 100.
        /// </summary>
        private bool ValidarTodo(string nombre, out decimal descuento)
        {
            descuento = 0;
            // Each later check runs only while exito is true, so only the first failure alerts and
            // moves focus.
            bool exito = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");
            if (exito && nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE DESCUENTO", "INGRESAR NOMBRE");
                txtNombre.Focus();
                exito = false;
            }
            // Parses with es-MX and NumberStyles.Number. "12.5" passes, while "0", "150" or text
            // that fails to parse are rejected.
            if (exito && (!decimal.TryParse(txtDescuento.Text.Trim(), NumberStyles.Number, mexico, out descuento) || descuento <= 0 || descuento > 100))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE DESCUENTO", "DESCUENTO NO VALIDO");
                txtDescuento.Focus();
                exito = false;
            }
            if (exito && nombre != _nombre && ClassEscDes.ExisteEscala(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE DESCUENTO", "LA ESCALA YA EXISTE");
                txtNombre.Focus();
                exito = false;
            }
            if (exito)
            {
                // The result is stored in claseTemporalv.NubeActualizada and also decides whether
                // validation continues.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                exito = claseTemporalv.NubeActualizada;
            }
            if (exito)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ESCALAS DE DESCUENTO", "DESEA CONTINUAR ?", this);
                exito = _Respuesta;
            }
            return exito;
        }

        private void GuardarEscala()
        {
            // Trimmed and upper-cased, so " promo " and "PROMO" count as the same name for both
            // the duplicate check and storage.
            string nombre = txtNombre.Text.Trim().ToUpper();
            decimal descuento;
            if (!ValidarTodo(nombre, out descuento)) { return; }

            string descuentostr = descuento.ToString("0.######", mexico);
            int autorizacion = pbAutorizacion.Image == null ? 0 : 1;
            // A new consecutive is taken for an insert and for an update alike.
            long consecutivo = ClassEscDes.SiguienteConsecutivo();
            bool exito = _idescala == 0
                ? ClassEscDes.InsertEscala(consecutivo, nombre, descuentostr, autorizacion, 1)
                : ClassEscDes.UpdateEscala(consecutivo, _idescala, nombre, descuentostr, autorizacion);
            if (!exito)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ESCALAS DE DESCUENTO", "ESCALA NO GUARDADA");
                return;
            }
            ClassAv.SincronizarDB("importandonube", "ESCALAS DE DESCUENTO");
            // _idescala still holds its pre-save value here, because CargarEscalas, which resets
            // it, runs afterward.
            ClassAv.Alerta(TipoAlerta.Correcto, "ESCALAS DE DESCUENTO", _idescala == 0 ? "ESCALA INGRESADA" : "ESCALA MODIFICADA");
            CargarEscalas();
        }

        private void BorrarEscala()
        {
            // Removal uses the selected grid row rather than _idescala, and runs only after the
            // permission check and confirmation.
            bool exito = ClassAb.GridWhithRowsSel(dgvEscalas, 0);
            if (exito) { exito = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos"); }
            if (exito)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ESCALAS DE DESCUENTO", "DESEA CONTINUAR ?", this);
                exito = _Respuesta;
            }
            if (!exito) { return; }

            int renglon = dgvEscalas.SelectedRows[0].Index;
            int idescala = Convert.ToInt32(dgvEscalas.Rows[renglon].Cells["dgvcIdEscala"].Value);
            long consecutivo = ClassEscDes.SiguienteConsecutivo();
            // When UpdateStatus returns false, no alert appears and the grid is not reloaded.
            if (ClassEscDes.UpdateStatus(idescala, consecutivo))
            {
                ClassAv.SincronizarDB("importandonube", "ESCALAS DE DESCUENTO");
                ClassAv.Alerta(TipoAlerta.Correcto, "ESCALAS DE DESCUENTO", "ESCALA BORRADA");
                CargarEscalas();
            }
        }
    }
}
