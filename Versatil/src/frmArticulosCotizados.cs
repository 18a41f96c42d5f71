/*
 * Searches quoted articles through ClassCot and lists them in a grid, filtered by the branch
 * picked in the combo box. When the form is shown, Inicializar loads the branches and preselects
 * the current one. Typing runs a capped live search, while Enter, a click on the magnifier or a
 * committed branch change runs the full search. Every search goes through BuscarArticulos, and
 * LlenarGrid rebuilds the grid from the returned table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Garantias: busca en la nube los articulos cotizados (cotizaciones vivas con su detalle) por
    /// folio, cliente, vehiculo o descripcion del articulo; "++" separa varios terminos. Mientras
    /// se escribe trae los primeros 5; Enter o la lupa traen todas las coincidencias.
    /// </summary>
    public partial class frmArticulosCotizados : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Assigned only in Inicializar, so it stays null until the form is first shown; it
        /// supplies the company and branch ids.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;
        private ZalviVan.claseCotizaciones ClassCot = new ZalviVan.claseCotizaciones();
        private ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();

        public frmArticulosCotizados()
        {
            InitializeComponent();
        }

        private void frmArticulosCotizados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmArticulosCotizados_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared first, so trimmed text of one character or less leaves it
                // empty; for example "a " trims to "a", length 1, and no search runs.
                dgvArticulos.Rows.Clear();
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    BuscarArticulos(txtBuscar.Text.Trim(), true);
                }
            }
            catch { }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Keeps the Enter key from being passed on to the text box after the full
                    // search is started.
                    e.SuppressKeyPress = true;
                    BuscarTodasLasCoincidencias();
                    break;
                case Keys.Down:
                    // Focus moves to the grid only when there are rows to move through.
                    if (dgvArticulos.RowCount > 0)
                    {
                        dgvArticulos.Focus();
                    }
                    break;
            }
        }

        private void cbSucursales_SelectionChangeCommitted(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        private void Inicializar()
        {
            ClassO = new ZalviVan.claseMireDor(1);

            // Display and value members are set before DataSource, so the binding uses these
            // columns from the start.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            // Preselects the branch held by ClassO, which is why ClassO must be created first.
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();

            txtBuscar.Focus();
        }

        private void BuscarTodasLasCoincidencias()
        {
            // Unlike the live search, a single non-blank character is enough here.
            if (txtBuscar.Text.Trim().Length > 0)
            {
                Cursor = Cursors.WaitCursor;
                BuscarArticulos(txtBuscar.Text.Trim(), false);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Branch 0 ("TODAS") searches every branch.
        /// </summary>
        private void BuscarArticulos(string letra, bool limite)
        {
            // The selected branch id is converted to int; limite picks the capped or the full
            // result, and the other arguments are the same on both paths.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dt = ClassCot.BuscarCotizacionesHistorial(idsucursal, letra, limite, 0, 5);
            LlenarGrid(dt);
        }

        private void LlenarGrid(DataTable dt)
        {
            dgvArticulos.Rows.Clear();
            // If ClassAb.DatatableWhithRows rejects the table, the method returns and the grid
            // stays empty.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                string vehiculo = row["cot_descripcionvehiculo"].ToString();
                // For example "FORD", "FIESTA" and an empty year give "FORD FIESTA " trimmed to
                // "FORD FIESTA"; if all three are empty, the result is empty and nothing is
                // appended.
                string marca = (row["cot_marcavehiculo"].ToString() + " " + row["cot_modelovehiculo"].ToString() + " " + row["cot_aniovehiculo"].ToString()).Trim();
                if (marca.Length > 0) { vehiculo = (vehiculo + Environment.NewLine + marca).Trim(); }
                decimal precio;
                // A parsable price such as 1234.5 shows as "$ 1,234.50" under the current culture;
                // otherwise the raw text is shown.
                string preciostr = decimal.TryParse(row["cotd_preciounitario"].ToString(), out precio) ? precio.ToString("$ ###,##0.00") : row["cotd_preciounitario"].ToString();

                // Values must follow the grid column order from folio to the hidden branch id, and
                // cot_fecha must convert to a DateTime.
                dgvArticulos.Rows.Add(row["cot_id"].ToString(),
                                      Convert.ToDateTime(row["cot_fecha"]).ToString("dd/MM/yyyy"),
                                      row["cot_nombrecliente"].ToString(),
                                      vehiculo,
                                      row["cotd_cantidad"].ToString(),
                                      row["cotd_descripcion"].ToString(),
                                      preciostr,
                                      row["cot_idsucursal"].ToString());
            }
        }
    }
}
