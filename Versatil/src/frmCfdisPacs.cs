/*
 * Shows the stamping accounts from ClassPacs.LeerPacs in the grid and, when Editar is set, loads a
 * clicked account into the text boxes and saves it back. The shared state is _idp: Nuevo sets it
 * to 0, Modificar sets it to the clicked row's id, and Guardar inserts when it is 0 and updates
 * otherwise. Editar must be set before the form is shown, because Shown reads it to show
 * panEditar. After a successful save the grid is reloaded and the fields are reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The stamping accounts (PAC, its user, password and contract, the issuer's RFC and name)
    /// with the stamp balance the service last reported. With Editar an account can be added or
    /// changed; without it the list only shows the balances.
    /// </summary>
    public partial class frmCfdisPacs : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAssortedv ClassAv = new claseAssortedv();
        claseCfdiPacs ClassPacs = new claseCfdiPacs();
        /// <summary>
        /// Id of the account being edited. 0 means the next save inserts a new account.
        /// </summary>
        private int _idp = 0;

        public bool Editar { get; set; } = false;

        public frmCfdisPacs()
        {
            InitializeComponent();
        }

        private void frmCfdisPacs_Shown(object sender, EventArgs e)
        {
            panEditar.Visible = Editar;
            CargarPacs();
            Nuevo();
        }

        private void frmCfdisPacs_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvPacs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports index -1 and leaves the current cell as it was, but Modificar
            // still runs against the selected row.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvPacs.CurrentCell = this.dgvPacs[e.ColumnIndex, e.RowIndex];
            Modificar();
        }

        private void CargarPacs()
        {
            dgvPacs.Rows.Clear();
            DataTable dt = ClassPacs.LeerPacs();
            // When DatatableWhithRows rejects the table, the grid stays cleared.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // Values are added by position, so this order must match the grid's column order.
                dgvPacs.Rows.Add(row["pac_id"], row["pac_pac"], row["pac_rfc"], row["pac_razon"], row["pac_usuario"],
                    row["pac_contrato"], row["pac_saldotimbres"]);
            }
        }

        private void Nuevo()
        {
            _idp = 0;
            txtPac.Text = "PRODIGIA";
            txtRfc.Text = string.Empty;
            txtRazon.Text = string.Empty;
            txtUsuario.Text = string.Empty;
            txtContrasenia.Text = string.Empty;
            txtContrato.Text = string.Empty;
            txtRfc.Focus();
        }

        private void Modificar()
        {
            // Without Editar a click loads nothing, and _idp keeps its value.
            if (!Editar || !ClassAb.GridWhithRowsSel(dgvPacs, 0)) { return; }
            int idx = dgvPacs.SelectedRows[0].Index;
            // The account is read again through claseCfdiPacs(_idp) because the grid rows do not
            // hold the password.
            _idp = Convert.ToInt32(dgvPacs.Rows[idx].Cells["dgvcIdP"].Value);
            claseCfdiPacs pac = new claseCfdiPacs(_idp);
            txtPac.Text = pac.Pac;
            txtRfc.Text = pac.Rfc;
            txtRazon.Text = pac.Razon;
            txtUsuario.Text = pac.Usuario;
            txtContrasenia.Text = pac.Contrasenia;
            txtContrato.Text = pac.Contrato;
        }

        private void Guardar()
        {
            // The RFC is trimmed and upper-cased, so " abc " becomes "ABC". The password is passed
            // untrimmed, so any spaces in it are kept.
            string rfc = txtRfc.Text.Trim().ToUpper();
            string usuario = txtUsuario.Text.Trim();
            if (rfc.Length == 0 || usuario.Length == 0 || txtPac.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CFDI PACS", "CAPTURAR PAC, RFC Y USUARIO");
                return;
            }
            // Only one stamping service is known, so every account uses it (id 1).
            int idpac = 1;
            // When _idp is 0 this calls InsertPac. Any other value updates that account.
            bool ok = _idp == 0
                ? ClassPacs.InsertPac(rfc, txtRazon.Text.Trim(), idpac, txtPac.Text.Trim(), usuario, txtContrasenia.Text,
                    txtContrato.Text.Trim(), "0")
                : ClassPacs.UpdatePac(_idp, rfc, txtRazon.Text.Trim(), idpac, txtPac.Text.Trim(), usuario, txtContrasenia.Text,
                    txtContrato.Text.Trim());
            // On failure the fields and _idp are kept, so saving again retries the same insert or
            // update.
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CFDI PACS", "NO SE GUARDO LA CUENTA");
                return;
            }
            CargarPacs();
            Nuevo();
        }
    }
}
