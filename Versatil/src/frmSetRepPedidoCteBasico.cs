/*
 * Lets the user pick one report, a single day or a date range, a branch and optionally some
 * clients, then reads the matching table through ClassPedCte and hands it to frmExportar. Branches
 * and the report list load when the form is first shown, and Deshacer then resets every choice to
 * its default. The chosen report is stored in the hidden dgvcRepSelInt column (1 on the marked
 * row, 0 elsewhere) beside a check or blank image. The date mode is stored only as which picture
 * box holds the check image. SetFechas and ReporteSeleccionado read these back at export time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Reportes de pedidos de clientes basicos (REPORTES > PEDIDOS DE CLIENTES): produccion (total
    /// por articulo o por cliente) e historial (lista o detallado) de los pedidos con entrega en el
    /// periodo, de una sucursal y de los clientes escogidos (ninguno = todos). Se muestran con
    /// frmExportar.
    /// </summary>
    public partial class frmSetRepPedidoCteBasico : Form
    {
        claseAssortedBase ClassAb;
        /// <summary>
        /// Filled by SetFechas just before each export and passed both to the query and to
        /// frmExportar.
        /// </summary>
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// The check and blank images mark both the chosen report row and the chosen date mode.
        /// </summary>
        private Image _ImgCheck;
        private Image _ImgBlanco;
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private clasePedidosCteBasico ClassPedCte;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        public frmSetRepPedidoCteBasico()
        {
            // Helpers and images are ready before InitializeComponent; data loading waits for the
            // Shown event.
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassPedCte = new clasePedidosCteBasico();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        /// <summary>
        /// KeyPreview is on, so this sees keys for the whole form: Escape closes and Page Down
        /// (Keys.Next) exports, alongside the F1, F2 and F4 menu shortcuts.
        /// </summary>
        private void frmSetRepPedidoCteBasico_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    ExportarReporte();
                    break;
            }
        }

        private void frmSetRepPedidoCteBasico_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            AgregarCliente();
        }

        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            Deshacer();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbDia_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("dia");
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("rango");
        }

        private void dgvReportes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row is e.RowIndex; under Mono SelectedRows still holds the row selected
            // before the click.
            if (e.RowIndex >= 0) { SeleccionarReportes(e.RowIndex); }
        }

        private void dgvReportes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarReporte();
                    break;
            }
        }

        private void btnQuitarCliente_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected row; otherwise only the first selected row is
            // removed, and with MultiSelect off there is at most one.
            if (!ClassAb.GridWhithRowsSel(dgvClientes))
            {
                return;
            }
            dgvClientes.Rows.RemoveAt(dgvClientes.SelectedRows[0].Index);
        }

        #endregion <<           Eventos                 >>

        #region <<              Metodos                 >>

        private void Inicializar()
        {
            // Replaces the instance built in the constructor with one made from argument 1; its
            // IdEmpresa and IdSucursal feed the branch list and the default branch.
            ClassO = new claseMireDor(1);

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, false);

            // Reports must be loaded before Deshacer, which marks row 0.
            CargarReportes();
            Deshacer();
        }

        /// <summary>
        /// Restores defaults: first report marked, ClassO's branch, no clients (meaning all), today
        /// as start and end, single-day mode, REPORTE tab.
        /// </summary>
        private void Deshacer()
        {
            SeleccionarReportes(0);
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            dgvClientes.Rows.Clear();
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            SeleccionarRadFecha("dia");
            tabControl1.SelectedIndex = 0;
            dtpInicio.Focus();
        }

        private void AgregarCliente()
        {
            using (frmClientes frm = new frmClientes())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            // frmClientes returns its choice through the static claseTemporalv; the flag is reset
            // after reading so it is not seen as set on the next call unless set anew.
            if (!claseTemporalv.Seleccionado)
            {
                return;
            }
            claseTemporalv.Seleccionado = false;
            // A client already listed is not added twice, and the tab does not switch.
            foreach (DataGridViewRow r in dgvClientes.Rows)
            {
                if (Convert.ToInt32(r.Cells["dgvcIdCliente"].Value) == claseTemporalv.IdCliente)
                {
                    return;
                }
            }
            dgvClientes.Rows.Add(claseTemporalv.Cliente, claseTemporalv.IdCliente);
            tabControl1.SelectedTab = tpClientes;
        }

        private void ExportarReporte()
        {
            SetFechas();
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            List<string> ids = new List<string>();
            foreach (DataGridViewRow r in dgvClientes.Rows)
            {
                ids.Add(r.Cells["dgvcIdCliente"].Value.ToString());
            }
            // An empty grid gives an empty string, which the column header presents as all
            // clients; ids 7 and 12 give "7,12".
            string clientes = string.Join(",", ids);
            // Returns 0 when no row is marked; then no case matches and dt stays an empty new
            // table.
            int idreporte = ReporteSeleccionado();

            Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            string mostrar = string.Empty;
            switch (idreporte)
            {
                case 1:
                    mostrar = "pedidoctebasicoproduccion";
                    dt = ClassPedCte.LeerDetallePedidoProduccionDiferentesArticulos(idsucursal, clientes, _fechainicio, _fechafin);
                    break;
                case 2:
                    mostrar = "pedidoctebasicoproducciondetallado";
                    dt = ClassPedCte.LeerDetallePedidoProduccion(idsucursal, clientes, _fechainicio, _fechafin);
                    break;
                case 3:
                    mostrar = "pedidoctebasicohistorial";
                    // The historial reads take the client list before the branch id, the reverse
                    // of the production reads.
                    dt = ClassPedCte.LeerPedidoRepHistorial(clientes, idsucursal, _fechainicio, _fechafin);
                    break;
                case 4:
                    mostrar = "pedidoctebasicohistorialdet";
                    dt = ClassPedCte.LeerPedidoRepHistorialDet(clientes, idsucursal, _fechainicio, _fechafin);
                    break;
            }
            Cursor = Cursors.Default;

            // A result rejected by DatatableWhithRows ends here with a warning and no export form.
            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            using (var frm = new frmExportar())
            {
                frm.Mostrar = mostrar;
                // The export form gets the branch id from ClassO but the branch name from the
                // combo.
                frm.IdSucursal = ClassO.IdSucursal;
                frm.DtReporte = dt;
                frm.Sucursal = cbSucursales.Text;
                frm.FechaInicio = _fechainicio;
                frm.FechaFin = _fechafin;
                frm.ShowDialog();
            }
        }

        private void SeleccionarRadFecha(string fecharep)
        {
            // Both boxes are cleared first so only the requested mode shows the check; any other
            // string leaves both blank with the end date hidden, which SetFechas treats as a
            // single day.
            pbDia.Image = null;
            pbRango.Image = null;

            lblFin.Visible = false;
            dtpFin.Visible = false;

            switch (fecharep)
            {
                case "dia":
                    pbDia.Image = _ImgCheck;
                    break;
                case "rango":
                    pbRango.Image = _ImgCheck;
                    lblFin.Visible = true;
                    dtpFin.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// The orders are read by delivery date: one day, or a range.
        /// </summary>
        private void SetFechas()
        {
            _fechainicio = dtpInicio.Value;
            // In single-day mode both bounds come from dtpInicio, so a start of day 3 with a
            // hidden end of day 9 exports day 3 to day 3.
            _fechafin = pbRango.Image != null ? dtpFin.Value : dtpInicio.Value;
        }

        private void CargarReportes()
        {
            dgvReportes.Rows.Clear();
            DataTable dt = ClassDt.PedidoDeCteBasicoReportes();
            foreach (DataRow dr in dt.Rows)
            {
                // With AllowUserToAddRows off there is no placeholder row, so RowCount - 1 is the
                // row just added.
                dgvReportes.Rows.Add(1);
                int renglon = dgvReportes.RowCount - 1;
                dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                dgvReportes.Rows[renglon].Cells["dgvcReportes"].Value = dr["pcb_nombre"].ToString();
                dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 0;
                // pcb_id is the value ExportarReporte matches against cases 1 to 4.
                dgvReportes.Rows[renglon].Cells["dgvcIdReporte"].Value = Convert.ToInt32(dr["pcb_id"]);
            }
        }

        private void MarcarReporte()
        {
            // With MultiSelect off, SelectedRows holds the single current row, and Space moves the
            // mark to it.
            SeleccionarReportes(dgvReportes.SelectedRows[0].Index);
        }

        private void SeleccionarReportes(int renglon)
        {
            // Every row is reset first, so at most one row is marked at a time.
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                dr.Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                dr.Cells["dgvcRepSelInt"].Value = 0;
            }
            dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgCheck;
            dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 1;
        }

        private int ReporteSeleccionado()
        {
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                // Convert.ToBoolean turns the stored 1 into true and 0 into false; the first
                // marked row wins.
                if (Convert.ToBoolean(dr.Cells["dgvcRepSelInt"].Value))
                {
                    return Convert.ToInt32(dr.Cells["dgvcIdReporte"].Value);
                }
            }
            return 0;
        }

        #endregion <<            Metodos                 >>
    }
}
