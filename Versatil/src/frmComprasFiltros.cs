/*
 * Collects the purchase-list filters and writes them into the owning frmCompras. On first display
 * the combos are filled with branches, years, months, currencies and fixed option lists, and the
 * current branch, year and month are preselected. The provider picker (frmProveedores) fills
 * _ListaProveedoresInt while it runs as an owned form. Aceptar then converts every control into
 * the owner's properties, and _Respuesta is the last one set. An empty provider list, branch 0,
 * currency 0 and index 3 of the date mode each mean no restriction on that criterion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Filtros de la lista de compras. Al aceptar escribe los criterios en frmCompras (su dueña) y
    /// pone su _Respuesta, que es lo que hace que la lista se recargue.
    /// </summary>
    public partial class frmComprasFiltros : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// frmProveedores deja aqui los proveedores elegidos.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; } = new List<int>();
        /// <summary>
        /// Holds a string form of the provider selection. The pickers reset it to empty, but
        /// Aceptar never reads it; it builds the provider ids from _ListaProveedoresInt instead.
        /// </summary>
        public string _ListaProveedoresStr { get; set; } = string.Empty;
        #endregion
        #region Clases Referenciadas
        claseMireDor ClassO;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        #endregion

        public frmComprasFiltros()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmComprasFiltros_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmComprasFiltros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, so Page Down accepts the filters the same way
                // the toolbar button does.
                case Keys.Next:
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarProveedores();
        }

        private void btnTodosProveedores_Click(object sender, EventArgs e)
        {
            _ListaProveedoresInt.Clear();
            _ListaProveedoresStr = string.Empty;
            lblProveedores.Text = "TODOS";
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // ClassO supplies the company, branch and terminal ids. Here the company id loads the
            // branches and the branch id becomes the default selection.
            ClassO = new claseMireDor(1);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            // The branch is preselected by its id converted to a string, while year and month
            // below are preselected by integer values.
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMes.DisplayMember = "mes_nombre";
            cbMes.ValueMember = "mes_id";
            cbMes.DataSource = ClassDt.ListaMeses();
            cbMes.SelectedValue = DateTime.Now.Month;

            // The two configured currencies; 0 means any.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            DataTable dtMon = new DataTable();
            dtMon.Columns.Add("mon_id", typeof(int));
            dtMon.Columns.Add("mon_descripcion", typeof(string));
            // Row 0 comes first so the combo can default to "TODAS". Aceptar sends 0 in that case.
            dtMon.Rows.Add(0, "TODAS");
            dtMon.Rows.Add(ClassM1Loc.IdMoneda, ClassM1Loc.Descripcion);
            dtMon.Rows.Add(ClassM2Loc.IdMoneda, ClassM2Loc.Descripcion);
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = dtMon;
            cbMoneda.SelectedValue = 0;

            // Inicializar runs from Shown, which fires once per form, so these AddRange calls do
            // not duplicate items. The item order matters, because Aceptar maps indexes 0 to 2 of
            // this combo to "mes", "dia" and "rango".
            cbMesDiaRango.Items.AddRange(new object[] { "MES", "DIA", "RANGO", "TODAS LAS FECHAS" });
            cbMesDiaRango.SelectedIndex = 0;
            // These three combos are sent to frmCompras as their display text, so renaming an item
            // changes the value the list receives.
            cbFiltrarPor.Items.AddRange(new object[] { "TODO", "CON SALDO", "PAGADO", "VENCIDO" });
            cbFiltrarPor.SelectedIndex = 0;
            cbOrdenarPor.Items.AddRange(new object[] { "FECHA DOCUMENTO", "FECHA VENCIMIENTO", "FOLIO", "PROVEEDOR", "TOTAL", "SALDO" });
            cbOrdenarPor.SelectedIndex = 0;
            cbModoOrdenarPor.Items.AddRange(new object[] { "DESCENDENTE", "ASCENDENTE" });
            cbModoOrdenarPor.SelectedIndex = 0;
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            lblProveedores.Text = "TODOS";
            txtBuscar.Focus();
        }

        private void SeleccionarProveedores()
        {
            _ListaProveedoresInt.Clear();
            _ListaProveedoresStr = string.Empty;
            using (frmProveedores f = new frmProveedores())
            {
                AddOwnedForm(f);
                f._Seleccionar = true;
                // The picker receives this form's Name, plus ownership through AddOwnedForm, so it
                // can find where to write the chosen ids.
                f._Ventana = Name;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (claseTemporalv.Seleccionado)
            {
                List<string> nombres = new List<string>();
                // Each id is loaded again to get its name. For ids 3 and 7 the label becomes the
                // two provider names joined by ", ".
                foreach (int id in _ListaProveedoresInt) { nombres.Add(new claseProveedoresLocal(id).Nombre); }
                lblProveedores.Text = string.Join(", ", nombres);
                // The shared flag is reset after use so a later picker that closes without a
                // choice is not read as a selection.
                claseTemporalv.Seleccionado = false;
            }
            else
            {
                lblProveedores.Text = "TODOS";
            }
        }

        /// <summary>
        /// Hands the criteria to the purchase list. A branch of 0 ("TODAS") sends every branch of
        /// the company, since the list always filters by branch.
        /// </summary>
        private void Aceptar()
        {
            frmCompras frm = Owner as frmCompras;
            // Without a frmCompras owner there is nowhere to write the criteria, so the form just
            // closes and the list keeps its state.
            if (frm == null) { Close(); return; }
            string idsucursal = Convert.ToString(cbSucursales.SelectedValue);
            if (idsucursal == "0" || idsucursal.Length == 0)
            {
                List<string> ids = new List<string>();
                // Every branch id except "0" is collected from the combo's own table. With rows 0,
                // 1, 2 and 5, idsucursal becomes "1,2,5".
                foreach (DataRow dr in ((DataTable)cbSucursales.DataSource).Rows)
                {
                    if (dr["suc_id"].ToString() != "0") { ids.Add(dr["suc_id"].ToString()); }
                }
                idsucursal = string.Join(",", ids);
            }
            frm._IdsSucursales = idsucursal;
            frm._IdsProveedores = string.Join(",", _ListaProveedoresInt);
            frm._BuscarTxt = txtBuscar.Text.Trim();
            switch (cbMesDiaRango.SelectedIndex)
            {
                case 0: frm._MesDiaRango = "mes"; break;
                case 1: frm._MesDiaRango = "dia"; break;
                case 2: frm._MesDiaRango = "rango"; break;
                // Index 3, "TODAS LAS FECHAS", is sent as an empty string. Year, month and both
                // dates are still sent below regardless of the mode.
                default: frm._MesDiaRango = string.Empty; break;
            }
            frm._Anio = Convert.ToInt32(cbAnio.SelectedValue);
            frm._Mes = Convert.ToInt32(cbMes.SelectedValue);
            // Only the date part is sent, so time of day never narrows a day or range filter.
            frm._FechaInicio = dtpInicio.Value.Date;
            frm._FechaFin = dtpFin.Value.Date;
            frm._FechaVencimiento = chFechaVencimiento.Checked;
            frm._FiltrarPor = cbFiltrarPor.Text;
            frm._OrdenarPor = cbOrdenarPor.Text;
            frm._ModoOrdenarPor = cbModoOrdenarPor.Text;
            frm._IdMoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            // This is set last, after all criteria are written. The owner reloads only when it
            // sees true, so an early Close leaves it false.
            frm._Respuesta = true;
            Close();
        }
        #endregion
    }
}
