/*
 * Edits the email subject and message of each area for a chosen branch. When the form is shown,
 * Inicializar fills the branch combo and CargarAsuntos lists that branch's rows from the local
 * store. A double-click or Enter calls ModificarAsunto, which sets _IdAsunto and loads the row
 * into the edit fields. GuardarAsunto checks the input, asks for confirmation, writes the change,
 * synchronises and reloads. Every reload resets _IdAsunto to 0, so each save needs a fresh
 * selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Asuntos de correos de una sucursal (CONFIGURACION > ASUNTOS DE CORREOS). Cada area de envio
    /// (facturas, cotizaciones, recibos ...) tiene el asunto y el mensaje con que frmEnviarCorreos
    /// arma sus correos; aqui se modifican en la nube y se importan.
    /// </summary>
    public partial class frmCorreosAsuntos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseSucursalesCorAsuntos ClassSucCorAsun = new claseSucursalesCorAsuntos();
        claseSucursalesCorAsuntosLocal ClassSucCorAsunLoc = new claseSucursalesCorAsuntosLocal();
        claseSucursalesJalmeniaLocal ClassSucJalLoc = new claseSucursalesJalmeniaLocal();
        claseMireDor ClassO;
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Asunto en captura; 0 es ninguno.
        /// </summary>
        private int _IdAsunto = 0;

        /// <summary>
        /// GuardarAsunto sets this to false before asking its question and continues only if it is
        /// true afterwards; nothing here sets it to true, so the question dialog, which is given
        /// this form, must set it.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmCorreosAsuntos()
        {
            InitializeComponent();
        }

        private void frmCorreosAsuntos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is Page Down and works as a shortcut for the save button.
                case Keys.Next:
                    GuardarAsunto();
                    break;
            }
        }

        private void frmCorreosAsuntos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarAsunto();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Inicializar sets DataSource and SelectedValue while the combo is not focused, so
            // those changes skip this reload and the grid is loaded only once there.
            if (ActiveControl == cbSucursales) { CargarAsuntos(); }
        }

        private void dgvAsuntos_DoubleClick(object sender, EventArgs e)
        {
            ModificarAsunto();
        }

        private void dgvAsuntos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the grid from moving to the next row, so
                // ModificarAsunto reads the row the user pressed Enter on.
                e.SuppressKeyPress = true;
                ModificarAsunto();
            }
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucJalLoc.LeerSucursales();
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            CargarAsuntos();
        }

        private void CargarAsuntos()
        {
            // Clears the selection so an area from the previous branch cannot be saved against the
            // new one.
            _IdAsunto = 0;
            lblArea.Text = string.Empty;
            txtAsunto.Clear();
            txtMensaje.Clear();
            dgvAsuntos.Rows.Clear();
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dt = ClassSucCorAsunLoc.LeerAsuntosCorreosTodos(idsucursal);
            // A null or empty table leaves the grid and the edit fields empty.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // Values must follow the grid's column order; the id goes last and ModificarAsunto
                // reads it back from the column dgvcIdAsunto.
                dgvAsuntos.Rows.Add(row["cora_area"].ToString(), row["cora_asunto"].ToString(), row["cora_mensaje"].ToString(),
                    Convert.ToInt32(row["cora_id"]));
            }
            dgvAsuntos.Focus();
        }

        private void ModificarAsunto()
        {
            if (!ClassAb.GridWhithRowsSel(dgvAsuntos, 0)) { return; }
            int renglon = dgvAsuntos.SelectedRows[0].Index;
            _IdAsunto = Convert.ToInt32(dgvAsuntos.Rows[renglon].Cells["dgvcIdAsunto"].Value);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Replaces the shared instance with one loaded for this area and branch; CargarAsuntos
            // later uses that same field.
            ClassSucCorAsunLoc = new claseSucursalesCorAsuntosLocal(_IdAsunto, idsucursal);
            lblArea.Text = ClassSucCorAsunLoc.Area;
            txtAsunto.Text = ClassSucCorAsunLoc.Asunto;
            txtMensaje.Text = ClassSucCorAsunLoc.Mensaje;
            txtAsunto.Focus();
            txtAsunto.SelectionStart = txtAsunto.Text.Length;
        }

        private void GuardarAsunto()
        {
            // _IdAsunto is 0 after every load, so the user must pick a row before saving.
            if (_IdAsunto <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "ASUNTOS DE CORREOS", "SELECCIONAR AREA");
                dgvAsuntos.Focus();
                return;
            }
            string asunto = txtAsunto.Text.Trim();
            // Only the subject is required; the message may be saved empty.
            if (asunto.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "ASUNTOS DE CORREOS", "INGRESAR ASUNTO");
                txtAsunto.Focus();
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ASUNTOS DE CORREOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Each update takes a new consecutive number from the same object that then writes the
            // row.
            long consecutivo = ClassSucCorAsun.SiguienteConsecutivo();
            ClassSucCorAsun.UpdateCorreoAsunto(consecutivo, _IdAsunto, idsucursal, asunto, txtMensaje.Text.Trim());
            ClassAv.SincronizarDB("importandonube", "NUBE");
            ClassAv.Alerta(TipoAlerta.Informacion, "ASUNTOS DE CORREOS", "ASUNTO MODIFICADO");
            // The reload clears the fields and _IdAsunto, so saving again needs a new selection.
            CargarAsuntos();
        }
    }
}
