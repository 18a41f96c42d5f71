/*
 * Lists the day cuts (Z) of a chosen year and month, and under the selected one its shift cuts
 * (X). Inicializar takes this machine's branch and terminal ids and fills the month list. It then
 * sets the year and month from the open day cut and calls CargarCortesZ, which fills the Z grid
 * and calls CargarCortesX for its first row. The change handlers reload only when their own
 * control has focus, so values set in code do not trigger extra loads. MostrarCorte passes the
 * selected row's ids to frmCortesMostrar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Cuts of this terminal: the day cuts (Z) of the chosen month and, under the selected one,
    /// its shift cuts (X). Either can be shown on screen (frmCortesMostrar).
    /// </summary>
    public partial class frmCortes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Replaced in Inicializar by claseMireDor(1), whose IdSucursal and IdTerminal fill _idsuco
        /// and _idtero.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        claseCortesZLocal ClassCzLoc = new claseCortesZLocal();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

        /// <summary>
        /// The branch and terminal of this machine. They are passed with every read and compared in
        /// MostrarCorte.
        /// </summary>
        int _idsuco = 0, _idtero = 0;

        public frmCortes()
        {
            InitializeComponent();
        }
        private void frmCortes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmCortes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting DataSource and SelectedIndex in Inicializar also raises this event. The
            // focus check keeps those changes from loading, and Inicializar then loads once by
            // itself.
            if (ActiveControl == cbMeses)
            {
                CargarCortesZ();
            }
        }
        private void nudAnio_ValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == nudAnio)
            {
                CargarCortesZ();
            }
        }
        private void dgvCortesZ_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows.Add in CargarCortesZ raises RowEnter as rows appear. The focus check ignores
            // those, and CargarCortesZ calls CargarCortesX(0) instead.
            if (ActiveControl == dgvCortesZ)
            {
                CargarCortesX(e.RowIndex);
            }
        }
        private void btnMostrarZ_Click(object sender, EventArgs e)
        {
            MostrarCorte(dgvCortesZ, "z");
        }
        private void btnMostrarX_Click(object sender, EventArgs e)
        {
            MostrarCorte(dgvCortesX, "x");
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // The display and value members are set before DataSource, so the list binds to
            // mes_nombre and mes_id from the start.
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month and year of the open day cut come first.
            nudAnio.Value = ClassCzLoc.CorteZAnioActual();
            // The returned value is used as a zero-based index into the month list, not as a
            // mes_id.
            cbMeses.SelectedIndex = ClassCzLoc.CorteZMesActual();
            CargarCortesZ();
            dgvCortesZ.Focus();
        }
        private void CargarCortesZ()
        {
            dgvCortesZ.Rows.Clear();
            // The X grid is cleared too, so a month without day cuts shows no leftover shift cuts.
            dgvCortesX.Rows.Clear();
            int anio = Convert.ToInt32(nudAnio.Value);
            // SelectedValue is the mes_id of the chosen month because ValueMember was set to it.
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            DataTable dt = ClassCzLoc.LeerCortesZtwice(_idsuco, _idtero, anio, mes, _idsuco, _idtero);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // The total uses ###,##0.00, so 1234567.5 shows as 1,234,567.50 and 0.5 as 0.50. A
                // corz_cerrado of 1 shows SI and any other value NO. The two hidden cells keep
                // each row's branch and terminal for CargarCortesX and MostrarCorte.
                dgvCortesZ.Rows.Add(
                    dr["corz_id"].ToString(),
                    Fecha(dr["corz_horainicio"]),
                    Fecha(dr["corz_horafin"]),
                    dr["corz_cajeroinicio"].ToString(),
                    dr["corz_cajerofin"].ToString(),
                    Convert.ToDecimal(dr["corz_totalrecibos"]).ToString("###,##0.00"),
                    Convert.ToInt32(dr["corz_cerrado"]) == 1 ? "SI" : "NO",
                    dr["corz_idsucursal"].ToString(),
                    dr["corz_idterminal"].ToString());
            }
            // Loads the shift cuts of the first row. With no rows, the bounds check in
            // CargarCortesX stops the load.
            CargarCortesX(0);
        }
        private void CargarCortesX(int renglon)
        {
            dgvCortesX.Rows.Clear();
            // Covers both the RowEnter indexes and the call with 0 on an empty grid, where
            // RowCount is 0 and 0 >= 0 returns.
            if (renglon < 0 || renglon >= dgvCortesZ.RowCount)
            {
                return;
            }
            int idcz = Convert.ToInt32(dgvCortesZ.Rows[renglon].Cells["dgvcIdZ"].Value);
            int idsucursal = Convert.ToInt32(dgvCortesZ.Rows[renglon].Cells["dgvcIdSucursalZ"].Value);
            int idterminal = Convert.ToInt32(dgvCortesZ.Rows[renglon].Cells["dgvcIdTerminalZ"].Value);
            // The selected day cut's own branch and terminal are passed first, followed by this
            // machine's.
            DataTable dt = ClassCxLoc.LeerCortesXdeZ(idsucursal, idterminal, idcz, _idsuco, _idtero);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                dgvCortesX.Rows.Add(
                    dr["corx_id"].ToString(),
                    Fecha(dr["corx_horainicio"]),
                    Fecha(dr["corx_horafin"]),
                    dr["corx_cajeroinicio"].ToString(),
                    dr["corx_cajerofin"].ToString(),
                    Convert.ToDecimal(dr["corx_totalrecibos"]).ToString("###,##0.00"),
                    Convert.ToInt32(dr["corx_cerrado"]) == 1 ? "SI" : "NO",
                    dr["corx_idsucursal"].ToString(),
                    dr["corx_idterminal"].ToString());
            }
        }
        /// <summary>
        /// A time in 1900 or earlier means the cut is still open, so it shows blank.
        /// </summary>
        private static string Fecha(object valor)
        {
            DateTime fecha = Convert.ToDateTime(valor);
            // "g" gives the short date and short time of the current culture. Year 1900 gives an
            // empty cell, while year 1901 is formatted.
            return fecha.Year <= 1900 ? string.Empty : fecha.ToString("g");
        }
        private void MostrarCorte(DataGridView dgv, string tipocorte)
        {
            if (!ClassAb.GridWhithRowsSel(dgv))
            {
                return;
            }
            DataGridViewRow row = dgv.SelectedRows[0];
            // Any type other than "z" is treated as X. The suffix completes the column names, for
            // example dgvcIdTerminal plus Z gives dgvcIdTerminalZ.
            string sufijo = tipocorte == "z" ? "Z" : "X";
            int idterminal = Convert.ToInt32(row.Cells["dgvcIdTerminal" + sufijo].Value);
            // The using block disposes the dialog once ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (frmCortesMostrar f = new frmCortesMostrar())
            {
                f._IdSucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal" + sufijo].Value);
                f._IdTerminal = idterminal;
                f._IdCorte = Convert.ToInt32(row.Cells["dgvcId" + sufijo].Value);
                f._TipoCorte = tipocorte;
                // True when the cut belongs to another terminal. With _idtero 3, a row with
                // terminal 5 gives true and a row with terminal 3 gives false.
                f._Nube = idterminal != _idtero;
                f.ShowDialog();
            }
        }
    }
}
