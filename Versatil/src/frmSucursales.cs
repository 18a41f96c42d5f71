/*
 * Keeps the list of branches and adds new ones. When the form is shown, the company list is bound
 * first, then the grid and the inherit-from list are filled from the local branch table, and then
 * the entry fields are reset. Saving checks the name and both selections and asks the user to
 * confirm. It then checks the cloud connection, inserts the branch with freshly fetched id and
 * consecutive values, runs the cloud import and reloads the list. Double-click or Enter on a row
 * opens the editor for that row's hidden id and refreshes the list when the editor closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Sucursales (CONFIGURACION > SUCURSALES). Lista las sucursales vivas de jalmenia. NUEVA
    /// registra la sucursal en jalmenia de la nube con su empresa y la sucursal de la que hereda
    /// la configuracion; la importacion de NUBE la crea en la nube con sus ambientes, terminales,
    /// impresoras y asuntos de correo copiados de esa sucursal. MODIFICAR abre los datos de la
    /// sucursal (frmEditarSucursales).
    /// </summary>
    public partial class frmSucursales : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseSucursalesJalmenia ClassSucJal = new claseSucursalesJalmenia();
        claseSucursalesJalmeniaLocal ClassSucJalLoc = new claseSucursalesJalmeniaLocal();
        claseEmpresasLocal ClassEmpreLoc = new claseEmpresasLocal();
        claseConexion ClassC = new claseConexion();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// ValidarTodo sets this to false, shows the question alert with this form, and then
        /// returns whatever value it holds, so the user's answer has to arrive through this
        /// property.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmSucursales()
        {
            InitializeComponent();
        }

        private void frmSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is Page Down, so saving from the keyboard goes through the same
                // validation and confirmation as the GUARDAR button.
                case Keys.Next:
                    GuardarSucursal();
                    break;
            }
        }

        private void frmSucursales_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaSucursal();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarSucursal();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarSucursal();
        }

        private void toolLista_Click(object sender, EventArgs e)
        {
            ListaSucursales();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvSucursales_DoubleClick(object sender, EventArgs e)
        {
            ModificarSucursal();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the grid from also handling Enter by moving down a
                // row, so the row the user chose is the one that gets opened.
                e.SuppressKeyPress = true;
                ModificarSucursal();
            }
        }

        private void Inicializar()
        {
            cbEmpresas.DisplayMember = "emp_nombre";
            cbEmpresas.ValueMember = "emp_id";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // from the start.
            cbEmpresas.DataSource = ClassEmpreLoc.ListaEmpresas();
            ListaSucursales();
            NuevaSucursal();
        }

        private void ListaSucursales()
        {
            DataTable dt = ClassSucJalLoc.LeerSucursales();
            // The grid is cleared on every call, and each row is added in column order: name,
            // company name, then the hidden id.
            dgvSucursales.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    int idempresa = Convert.ToInt32(row["suc_idempresa"]);
                    // The company name is looked up separately for each row by building a
                    // claseEmpresasLocal from that row's company id.
                    dgvSucursales.Rows.Add(row["suc_nombre"].ToString(), new claseEmpresasLocal(idempresa)._Nombre,
                        Convert.ToInt32(row["suc_id"]));
                }
            }
            // La sucursal nueva copia su configuracion de una de las existentes.
            cbHeredar.DisplayMember = "suc_nombre";
            cbHeredar.ValueMember = "suc_id";
            // This DataTable is bound even when it has no rows; the combo then has no selected
            // value, which ValidarTodo rejects.
            cbHeredar.DataSource = dt;
        }

        private void NuevaSucursal()
        {
            txtNombre.Clear();
            // Both guards are needed because setting SelectedIndex to 0 on an empty combo would
            // throw.
            if (cbEmpresas.Items.Count > 0) { cbEmpresas.SelectedIndex = 0; }
            if (cbHeredar.Items.Count > 0) { cbHeredar.SelectedIndex = 0; }
            txtNombre.Focus();
        }

        private void ModificarSucursal()
        {
            if (!ClassAb.GridWhithRowsSel(dgvSucursales, 0)) { return; }
            int renglon = dgvSucursales.SelectedRows[0].Index;
            // The id is read from the hidden dgvcIdSucursal column, not from the visible name.
            int idsucursal = Convert.ToInt32(dgvSucursales.Rows[renglon].Cells["dgvcIdSucursal"].Value);
            using (frmEditarSucursales frm = new frmEditarSucursales())
            {
                frm._IdSucursal = idsucursal;
                frm.ShowDialog();
            }
            // The list is reloaded after the dialog closes so that any edits show up.
            ListaSucursales();
        }

        private void GuardarSucursal()
        {
            if (!ValidarTodo()) { return; }
            // The connection check comes after validation and confirmation, so the cloud is only
            // contacted once the user has said yes.
            if (!ClassC.ValidConnectionMaster("origonubedb", "NUBE JALMENIA", true)) { return; }
            string nombre = ClassAb.LimpiarString(txtNombre.Text.Trim());
            int idempresa = Convert.ToInt32(cbEmpresas.SelectedValue);
            int idheredar = Convert.ToInt32(cbHeredar.SelectedValue);
            // The id and the consecutive are fetched right before the insert and go straight into
            // it.
            int idsucursal = ClassSucJal.SiguienteIdSucursal();
            long consecutivo = ClassSucJal.SiguienteConsecutivo();
            bool guardo = ClassSucJal.InsertSucursal(idsucursal, consecutivo, nombre, idempresa, idheredar, 1);
            // If the insert fails, the function returns here, so no import runs and the fields
            // keep what the user typed.
            if (!guardo)
            {
                ClassAv.Alerta(TipoAlerta.Error, "SUCURSALES", "NO SE GUARDO LA SUCURSAL");
                return;
            }
            // La importacion de NUBE trae la sucursal de jalmenia y la crea en la nube.
            ClassAv.SincronizarDB("importandonube", "NUBE");
            ClassAv.Alerta(TipoAlerta.Informacion, "SUCURSALES", "SUCURSAL INGRESADA");
            ListaSucursales();
            NuevaSucursal();
        }

        private bool ValidarTodo()
        {
            string nombre = ClassAb.LimpiarString(txtNombre.Text.Trim());
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "SUCURSALES", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                // The name is cleaned the same way as in GuardarSucursal and compared in upper
                // case, so "centro" clashes with an existing "CENTRO".
                if (row.Cells["dgvcNombre"].Value.ToString().ToUpper() == nombre.ToUpper())
                {
                    ClassAv.Alerta(TipoAlerta.Exclamacion, "SUCURSALES", "NOMBRE YA EXISTE");
                    txtNombre.Focus();
                    return false;
                }
            }
            // A null value here means one of the combos is empty, for example when no companies or
            // branches could be read.
            if (cbEmpresas.SelectedValue == null || cbHeredar.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "SUCURSALES", "SELECCIONAR EMPRESA Y SUCURSAL A HEREDAR");
                return false;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "SUCURSALES", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }
    }
}
