/*
 * Keeps a tax catalog in one window: a grid lists the stored taxes and a panel above it captures
 * description, SAT key, rate, factor type and type. When the form is shown, Inicializar fills the
 * three combos, loads the grid and clears the panel. Double-click or Enter on a row loads that
 * record into the panel and sets _IdImpuesto. Saving, from the menu or PageDown, validates and
 * asks for confirmation. It then updates when _IdImpuesto is positive or inserts otherwise,
 * requests a sync, reloads the grid and resets the panel.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catalogo de impuestos (CONFIGURACION > IMPUESTOS). Los impuestos se capturan en la misma
    /// ventana: descripcion, clave SAT del catalogo catimpuestos, tasa, tipo factor y tipo (1 IVA,
    /// 2 IEPS, el valor que leen las ventanas de familias y compras). Se guardan en la nube y se
    /// importan.
    /// </summary>
    public partial class frmImpuestos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseImpuestos ClassImpuestos = new claseImpuestos();
        claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        claseCatImpuestosLocal ClassCatImpLoc = new claseCatImpuestosLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Typed rates are parsed and displayed with this culture, while the rate text sent on save
        /// uses the invariant culture.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// A value of 0 means the panel holds a new record, and a positive value is the id loaded
        /// by ModificarImpuesto. GuardarImpuesto branches on it, and NuevoImpuesto resets it.
        /// </summary>
        private int _IdImpuesto = 0;

        /// <summary>
        /// ValidarTodo sets this to false, shows the question alert with this form, and returns
        /// whatever value it holds afterwards.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmImpuestos()
        {
            InitializeComponent();
        }

        private void frmImpuestos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is PageDown; because the form has KeyPreview set, it saves from
                // whichever control has focus.
                case Keys.Next:
                    GuardarImpuesto();
                    break;
            }
        }

        private void frmImpuestos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoImpuesto();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarImpuesto();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvImpuestos_DoubleClick(object sender, EventArgs e)
        {
            ModificarImpuesto();
        }

        private void dgvImpuestos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps the grid from also moving its selection down a
                // row on Enter.
                e.SuppressKeyPress = true;
                ModificarImpuesto();
            }
        }

        private void Inicializar()
        {
            cbClaveSat.DisplayMember = "cat_descripcion";
            cbClaveSat.ValueMember = "cat_clave";
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue yields
            // cat_clave.
            cbClaveSat.DataSource = ClassCatImpLoc.ListaCatalogo();
            // ModificarImpuesto selects the factor type by Text, so stored values are matched
            // against these three strings.
            cbTipoFactor.Items.AddRange(new object[] { "Tasa", "Cuota", "Exento" });
            cbTipo.DisplayMember = "descripcion";
            cbTipo.ValueMember = "id";
            // Maps 1 to IVA and 2 to IEPS, so cbTipo.SelectedValue gives the int id used on save.
            DataTable tipos = new DataTable();
            tipos.Columns.Add("id", typeof(int));
            tipos.Columns.Add("descripcion", typeof(string));
            tipos.Rows.Add(1, "IVA");
            tipos.Rows.Add(2, "IEPS");
            cbTipo.DataSource = tipos;
            // The combos must be filled first, because NuevoImpuesto sets SelectedIndex 0 and that
            // throws on an empty list.
            CargarImpuestos();
            NuevoImpuesto();
        }

        private void CargarImpuestos()
        {
            // Clearing first keeps a reload from duplicating rows; when there is no data, the grid
            // stays empty.
            dgvImpuestos.Rows.Clear();
            DataTable dt = ClassImpuLoc.LeerImpuestos();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                int tipo = Convert.ToInt32(row["imp_tipo"]);
                // Cell order matches the column order, with the id last in the hidden column. A
                // rate of 16 shows as "16.00%", and any tipo other than 1 shows as IEPS.
                dgvImpuestos.Rows.Add(
                    row["imp_descripcion"].ToString(),
                    row["imp_clavesat"].ToString() + " " + row["imp_descripcionsat"].ToString(),
                    Convert.ToDecimal(row["imp_tasa"]).ToString("0.00", mexico) + "%",
                    row["imp_tipofactor"].ToString(),
                    tipo == 1 ? "IVA" : "IEPS",
                    Convert.ToInt32(row["imp_id"]));
            }
        }

        private void NuevoImpuesto()
        {
            _IdImpuesto = 0;
            groupBox2.Text = "NUEVO IMPUESTO";
            txtDescripcion.Clear();
            txtTasa.Text = "0";
            // Only the SAT key list comes from a catalog that may be empty; the other two lists
            // are always filled by Inicializar.
            if (cbClaveSat.Items.Count > 0) { cbClaveSat.SelectedIndex = 0; }
            cbTipoFactor.SelectedIndex = 0;
            cbTipo.SelectedIndex = 0;
            txtDescripcion.Focus();
        }

        private void ModificarImpuesto()
        {
            if (!ClassAb.GridWhithRowsSel(dgvImpuestos, 0)) { return; }
            int renglon = dgvImpuestos.SelectedRows[0].Index;
            _IdImpuesto = Convert.ToInt32(dgvImpuestos.Rows[renglon].Cells["dgvcIdImpuesto"].Value);
            // Replaces the shared ClassImpuLoc with an instance built for this id, and its
            // properties fill the panel.
            ClassImpuLoc = new claseImpuestosLocal(_IdImpuesto);
            groupBox2.Text = "MODIFICAR IMPUESTO";
            txtDescripcion.Text = ClassImpuLoc.Descripcion;
            cbClaveSat.SelectedValue = ClassImpuLoc.ClaveSat;
            // Tasa is read with the invariant culture and shown with up to four decimals, so 16
            // becomes "16" and 16.5 becomes "16.5".
            txtTasa.Text = Convert.ToDecimal(ClassImpuLoc.Tasa, CultureInfo.InvariantCulture).ToString("0.####", mexico);
            cbTipoFactor.Text = ClassImpuLoc.TipoFactor;
            cbTipo.SelectedValue = ClassImpuLoc.TipoInt;
            txtDescripcion.Focus();
        }

        private void GuardarImpuesto()
        {
            if (!ValidarTodo()) { return; }
            string descripcion = ClassAb.LimpiarString(txtDescripcion.Text.Trim());
            string clavesat = cbClaveSat.SelectedValue.ToString();
            // The cast requires the catalog source to produce DataRowView items, as a DataTable
            // does.
            string descripcionsat = ((DataRowView)cbClaveSat.SelectedItem)["cat_descripcion"].ToString();
            decimal tasa = Convert.ToDecimal(txtTasa.Text.Trim(), mexico);
            // A rate of 16.5 is sent as "16.5" and its fraction as 0.165000.
            string tasatexto = tasa.ToString("0.####", CultureInfo.InvariantCulture);
            // La tasa o cuota es la fraccion de la tasa con seis decimales: 16 -> 0.160000.
            string tasaocuota = (tasa / 100m).ToString("0.000000", CultureInfo.InvariantCulture);
            string tipofactor = cbTipoFactor.Text;
            int tipo = Convert.ToInt32(cbTipo.SelectedValue);
            // A consecutive is requested for both insert and update.
            long consecutivo = ClassImpuestos.SiguienteConsecutivoImpuesto();
            if (_IdImpuesto > 0)
            {
                ClassImpuestos.UpdateImpuestos(consecutivo, _IdImpuesto, descripcion, clavesat, descripcionsat, tasatexto, tasaocuota, tipofactor);
                ClassAv.SincronizarDB("importandonube", "IMPUESTOS");
                ClassAv.Alerta(TipoAlerta.Informacion, "IMPUESTOS", "IMPUESTO MODIFICADO");
            }
            else
            {
                ClassImpuestos.InsertImpuestos(consecutivo, descripcion, clavesat, descripcionsat, tasatexto, tasaocuota, tipofactor, tipo, 1);
                ClassAv.SincronizarDB("importandonube", "IMPUESTOS");
                ClassAv.Alerta(TipoAlerta.Informacion, "IMPUESTOS", "IMPUESTO INGRESADO");
            }
            CargarImpuestos();
            // Resetting after the reload returns the panel to new-record mode with _IdImpuesto at
            // 0.
            NuevoImpuesto();
        }

        private bool ValidarTodo()
        {
            // The checks run in order: description, SAT key, then rate. The first failure alerts,
            // focuses its field and returns false without asking for confirmation.
            if (ClassAb.LimpiarString(txtDescripcion.Text.Trim()).Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "IMPUESTOS", "INGRESAR DESCRIPCION");
                txtDescripcion.Focus();
                return false;
            }
            if (cbClaveSat.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "IMPUESTOS", "SELECCIONAR CLAVE SAT");
                cbClaveSat.Focus();
                return false;
            }
            decimal tasa;
            // Zero is accepted and negatives are rejected; GuardarImpuesto parses the same text
            // with the same culture.
            if (!decimal.TryParse(txtTasa.Text.Trim(), NumberStyles.Number, mexico, out tasa) || tasa < 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "IMPUESTOS", "TASA INVALIDA");
                txtTasa.Focus();
                return false;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "IMPUESTOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }
    }
}
