/*
 * Runs the screen where sellers are searched, created, edited and deleted, and where their
 * credential, production report and folio dialog are opened. Two fields carry the current seller
 * between steps: _IdVendedor decides whether saving inserts or updates, and _ClaveVendedor is the
 * key sent to updates, reports and folios. NuevoVendedor runs when the form is shown and again
 * after every save or delete, so each new capture starts with a freshly requested key. Picking a
 * row in the grid loads that seller and switches the form into modify mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Vendedores de proteccion de automoviles (PROTECCION DE AUTOMOVILES > VENDEDORES): alta,
    /// modificacion y baja de los representantes que firman los contratos, su credencial, su
    /// produccion por periodo y la asignacion y liquidacion de sus folios.
    /// </summary>
    public partial class frmEditarVendedoresPROT : Form
    {
        /// <summary>
        /// From how they are used here, ClassAb supplies the row checks and text cleanup, ClassProt
        /// does all seller reads and writes, and ClassAv shows the messages.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Vendedor en captura (ven_id); 0 es uno nuevo.
        /// </summary>
        private int _IdVendedor = 0;
        /// <summary>
        /// Set to the next key for a new seller, or to ven_clave when one is loaded. Updates,
        /// reports and folios use this key, while delete uses the id.
        /// </summary>
        private int _ClaveVendedor = 0;

        /// <summary>
        /// Cleared before each confirmation so an earlier yes cannot carry over. The action goes
        /// ahead only if it is true once Alerta, which receives this form, returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEditarVendedoresPROT()
        {
            InitializeComponent();
        }

        private void frmEditarVendedoresPROT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is Page Down, so the seller can be saved from any control.
                case Keys.Next:
                    GuardarVendedor();
                    break;
            }
        }

        private void frmEditarVendedoresPROT_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than in the constructor, so a key is requested only once the
            // form is displayed.
            NuevoVendedor();
        }

        private void toolNuevo_Click(object sender, EventArgs e) { NuevoVendedor(); }
        private void toolGuardar_Click(object sender, EventArgs e) { GuardarVendedor(); }
        private void toolBorrar_Click(object sender, EventArgs e) { BorrarVendedor(); }
        private void toolCredencial_Click(object sender, EventArgs e) { ImprimirCredencial(); }
        private void toolProduccion_Click(object sender, EventArgs e) { ImprimirProduccion(); }
        private void toolFolios_Click(object sender, EventArgs e) { Folios(); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            BuscarVendedores();
        }

        private void dgvVendedores_DoubleClick(object sender, EventArgs e)
        {
            CargarVendedor();
        }

        private void dgvVendedores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                CargarVendedor();
            }
        }

        private void BuscarVendedores()
        {
            // The grid is cleared before the empty check, so erasing the search text also empties
            // the list. This runs on every keystroke.
            dgvVendedores.Rows.Clear();
            if (txtBuscar.Text.Trim().Length == 0) { return; }
            DataTable dt = ClassProt.BuscarVendedores(txtBuscar.Text.Trim());
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // Values must follow the grid's column order. ven_id goes in the column that
                // CargarVendedor reads as dgvcIdVendedor.
                dgvVendedores.Rows.Add(Convert.ToInt32(row["ven_clave"]), row["ven_nombre"].ToString(), row["ven_puesto"].ToString(),
                    row["ven_telefono"].ToString(), Convert.ToInt32(row["ven_id"]));
            }
        }

        private void NuevoVendedor()
        {
            _IdVendedor = 0;
            // A new key is requested on every reset, including after a save or a delete.
            _ClaveVendedor = ClassProt.SiguienteClave();
            groupBox2.Text = "NUEVO VENDEDOR";
            lblClave.Text = _ClaveVendedor.ToString();
            txtNombre.Clear();
            txtPuesto.Clear();
            txtTelefono.Clear();
            txtDireccion.Clear();
            txtFoto.Clear();
            txtComentarios.Clear();
            dtpFechaIngreso.Value = DateTime.Today;
            // Validity defaults to one year after the entry date.
            dtpFechaVigencia.Value = DateTime.Today.AddYears(1);
            txtNombre.Focus();
        }

        private void CargarVendedor()
        {
            // With no selected row, nothing changes and the current capture stays as it is.
            if (!ClassAb.GridWhithRowsSel(dgvVendedores, 0)) { return; }
            int idvendedor = Convert.ToInt32(dgvVendedores.SelectedRows[0].Cells["dgvcIdVendedor"].Value);
            DataTable dt = ClassProt.DatosDelVendedor(idvendedor);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            DataRow r = dt.Rows[0];
            // The id is assigned only after the record is found, so a failed read leaves the form
            // in its previous mode.
            _IdVendedor = idvendedor;
            _ClaveVendedor = Convert.ToInt32(r["ven_clave"]);
            groupBox2.Text = "MODIFICAR VENDEDOR";
            lblClave.Text = _ClaveVendedor.ToString();
            txtNombre.Text = r["ven_nombre"].ToString();
            txtPuesto.Text = r["ven_puesto"].ToString();
            txtTelefono.Text = r["ven_telefono"].ToString();
            txtDireccion.Text = r["ven_direccion"].ToString();
            txtFoto.Text = r["ven_foto"].ToString();
            txtComentarios.Text = r["ven_comentarios"].ToString();
            dtpFechaIngreso.Value = Convert.ToDateTime(r["ven_fechaingreso"]);
            dtpFechaVigencia.Value = Convert.ToDateTime(r["ven_fechavigencia"]);
            txtNombre.Focus();
        }

        private void GuardarVendedor()
        {
            // The name is the only required field. An empty result stops before the confirmation
            // is asked.
            string nombre = ClassAb.LimpiarString(txtNombre.Text.Trim());
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "VENDEDORES", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "VENDEDORES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            bool guardo;
            // A positive id means the seller was loaded, so it is updated by key. Otherwise it is
            // inserted with the key from NuevoVendedor and a fixed 1 before the comments.
            if (_IdVendedor > 0)
            {
                guardo = ClassProt.UpdateVendedor(_ClaveVendedor, nombre, txtPuesto.Text.Trim(), txtTelefono.Text.Trim(), txtDireccion.Text.Trim(),
                    dtpFechaIngreso.Value.Date, dtpFechaVigencia.Value.Date, txtFoto.Text.Trim(), txtComentarios.Text.Trim());
            }
            else
            {
                guardo = ClassProt.InsertVendedor(_ClaveVendedor, nombre, txtPuesto.Text.Trim(), txtTelefono.Text.Trim(), txtDireccion.Text.Trim(),
                    dtpFechaIngreso.Value.Date, dtpFechaVigencia.Value.Date, txtFoto.Text.Trim(), 1, txtComentarios.Text.Trim());
            }
            if (!guardo)
            {
                ClassAv.Alerta(TipoAlerta.Error, "VENDEDORES", "NO SE GUARDO EL VENDEDOR");
                return;
            }
            // The message is built while _IdVendedor still shows insert or update, before
            // NuevoVendedor resets it.
            ClassAv.Alerta(TipoAlerta.Informacion, "VENDEDORES", _IdVendedor > 0 ? "VENDEDOR MODIFICADO" : "VENDEDOR " + _ClaveVendedor.ToString() + " INGRESADO");
            // Setting the search text fires TextChanged, which reloads the grid with the saved
            // seller before the form is reset.
            txtBuscar.Text = nombre;
            NuevoVendedor();
        }

        private void BorrarVendedor()
        {
            // Only a loaded seller can be deleted. In new mode the call returns without any
            // message.
            if (_IdVendedor <= 0) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "VENDEDORES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            ClassProt.DeleteVendedor(_IdVendedor);
            ClassAv.Alerta(TipoAlerta.Informacion, "VENDEDORES", "VENDEDOR BORRADO");
            // The grid is refreshed with the current search text so the deleted row disappears.
            BuscarVendedores();
            NuevoVendedor();
        }

        /// <summary>
        /// Shared guard for the credential, production and folio actions. It warns and returns
        /// false while the form holds a new seller.
        /// </summary>
        private bool HayVendedor()
        {
            if (_IdVendedor > 0) { return true; }
            ClassAv.Alerta(TipoAlerta.Exclamacion, "VENDEDORES", "SELECCIONAR VENDEDOR");
            return false;
        }

        private void ImprimirCredencial()
        {
            if (!HayVendedor()) { return; }
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = "credencialvendedor";
                frm.ClaveVendedor = _ClaveVendedor;
                // The dialog is modal, and the using block disposes it once it closes.
                frm.ShowDialog();
            }
        }

        private void ImprimirProduccion()
        {
            if (!HayVendedor()) { return; }
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = "produccionvendedor";
                frm.ClaveVendedor = _ClaveVendedor;
                // Only the date part of each picker is sent; the time of day is dropped.
                frm.FechaInicio = dtpProduccionDesde.Value.Date;
                frm.FechaFin = dtpProduccionHasta.Value.Date;
                frm.ShowDialog();
            }
        }

        private void Folios()
        {
            if (!HayVendedor()) { return; }
            using (frmLiquidarFoliosPROT frm = new frmLiquidarFoliosPROT())
            {
                frm.ClaveVendedor = _ClaveVendedor;
                // The name comes from the text box, so any unsaved edit there is what the folio
                // dialog receives.
                frm.NombreVendedor = txtNombre.Text.Trim();
                frm.ShowDialog();
            }
        }
    }
}
