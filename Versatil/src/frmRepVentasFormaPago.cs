/*
 * Builds a report of the payments made with one payment method, then hands the rows and a totals
 * line to frmExportar. On Shown, Inicializar fills the year, month, payment-method and branch
 * lists, and Deshacer resets the filters to this program's branch, its terminal and the month
 * mode. A check image shown in a picture box is what marks a period option or the grouping as
 * selected, and SetFechas reads those images back. SetFechas stores the period in fields that
 * ExportarReporte and Fechas then read, so it must run before both.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Reporte de ventas por forma de pago (REPORTES > VENTAS FORMAS DE PAGO): los pagos de una
    /// forma en un periodo, de una sucursal y terminal (0 = todas), uno por renglon o agrupados
    /// por cliente, con su conteo y total. Se muestra con frmExportar ("ventasformaspago").
    /// </summary>
    public partial class frmRepVentasFormaPago : Form
    {
        claseAssortedBase ClassAb;
        /// <summary>
        /// This program's own branch and terminal, loaded in Inicializar; they are the defaults in
        /// Deshacer and decide between local and cloud reads in ExportarReporte.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// Holds "mes", "dia", "rango", or empty when no period option is checked; it is set only
        /// by SetFechas.
        /// </summary>
        private string _filtrofecha;
        /// <summary>
        /// Year and month are filled only in month mode; in every other mode they are 0.
        /// </summary>
        private int _anio;
        private int _mes;
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// The image whose presence in a picture box means that option is checked.
        /// </summary>
        private Image _ImgCheck;
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseSucursalesTerminalesLocal ClassTerLoc;
        private claseCatFormaDePagoLocal ClassFPLoc;
        private claseCortesX ClassCx;
        private claseCortesXLocal ClassCxLoc;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        public frmRepVentasFormaPago()
        {
            _idsuco = 0;
            _idtero = 0;
            _filtrofecha = string.Empty;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _ImgCheck = Properties.Resources.check32;
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassTerLoc = new claseSucursalesTerminalesLocal();
            ClassFPLoc = new claseCatFormaDePagoLocal();
            ClassCx = new claseCortesX();
            ClassCxLoc = new claseCortesXLocal();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        /// <summary>
        /// Keys.Next is the PageDown key, so PageDown exports and Escape closes.
        /// </summary>
        private void frmRepVentasFormaPago_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// The lists stay empty until the form is shown, because all loading starts here.
        /// </summary>
        private void frmRepVentasFormaPago_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            Deshacer();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only a branch change made by the user reloads the terminals and selects "all". When
            // code sets the branch in Deshacer, it then calls CargarTerminales(true) itself, so
            // this program's terminal stays selected.
            if (ActiveControl == cbSucursales)
            {
                CargarTerminales(false);
            }
        }

        private void pbRadMes_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void pbDia_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("dia");
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("rango");
        }

        /// <summary>
        /// Choosing a year or a month switches the period to month mode, so the user need not click
        /// that option too.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void pbAgrupado_Click(object sender, EventArgs e)
        {
            // Toggles grouping by client; ExportarReporte treats any image here as grouped.
            pbAgrupado.Image = pbAgrupado.Image == null ? _ImgCheck : null;
        }

        #endregion <<           Eventos                 >>

        #region <<              Metodos                 >>

        private void Inicializar()
        {
            // Branch, terminal and company are read from a claseMireDor built with 1.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month number is used directly as a list position, for example index 3 in March;
            // the export later reads the month from that row's mes_id, not from the index.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            cbFormasPago.DisplayMember = "cat_descripcioninterna";
            cbFormasPago.ValueMember = "cat_id";
            cbFormasPago.DataSource = ClassFPLoc.LeerFormasDePagoVentas();

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);

            Deshacer();
        }

        private void Deshacer()
        {
            // The branch list keeps its ids as text and the terminal list as UInt32.
            cbSucursales.SelectedValue = _idsuco.ToString();
            // Runs after the branch is set, so the list holds that branch's terminals and this
            // program's terminal is preselected.
            CargarTerminales(true);
            // Setting SelectedIndex to 0 on an empty list would throw, so an empty catalog is left
            // unselected.
            if (cbFormasPago.Items.Count > 0)
            {
                cbFormasPago.SelectedIndex = 0;
            }
            pbAgrupado.Image = null;
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            // Also hides the end-date picker, since month mode does not use it.
            SeleccionarRadFecha("mes");
            cbFormasPago.Focus();
        }

        /// <summary>
        /// With cargarorigo the terminal of this program is chosen; after a change of branch the
        /// "all terminals" row (id 0).
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            // A missing selection converts to 0, and a text id such as "3" becomes 3.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = ClassTerLoc.LeerTerminalesFormateadas(idsucursal, true);
            // The value is cast to uint so that it equals the boxed UInt32 ids; a boxed int would
            // match no row, and nothing would be selected.
            cbTerminales.SelectedValue = (uint)(cargarorigo ? _idtero : 0);
        }

        private void ExportarReporte()
        {
            // SelectedValue is null when the payment-method list is empty or nothing is chosen.
            if (cbFormasPago.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "SELECCIONAR FORMA DE PAGO");
                return;
            }
            // Must run first, because the query choice below and Fechas() both read the fields it
            // sets.
            SetFechas();

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            int idfp = Convert.ToInt32(cbFormasPago.SelectedValue);
            bool agrupado = pbAgrupado.Image != null;
            // This terminal's own payments are in its local database; any other terminal, or
            // all of them, are read from the cloud.
            bool local = idsucursal == _idsuco && idterminal == _idtero;

            Cursor = Cursors.WaitCursor;
            DataTable dt;
            DataTable dtTotal;
            // Day and range modes share the date overloads, because SetFechas gives a day as a
            // start and end on the same date. An empty filter also lands here and uses today for
            // both ends.
            if (_filtrofecha == "mes")
            {
                if (local)
                {
                    dt = agrupado ? ClassCxLoc.LeerFormaPagoXFPGroupCteNumero(_anio, _mes, idfp) : ClassCxLoc.LeerFormaPagoXFP(_anio, _mes, idfp);
                    dtTotal = ClassCxLoc.LeerFormaPagoXFPtotal(_anio, _mes, idfp);
                }
                else
                {
                    dt = agrupado ? ClassCx.LeerFormaPagoXFPGroupCteNumero(idsucursal, idterminal, _anio, _mes, idfp) : ClassCx.LeerFormaPagoXFP(idsucursal, idterminal, _anio, _mes, idfp);
                    dtTotal = ClassCx.LeerFormaPagoXFPtotal(idsucursal, idterminal, _anio, _mes, idfp);
                }
            }
            else
            {
                if (local)
                {
                    dt = agrupado ? ClassCxLoc.LeerFormaPagoXFPGroupCteNumero(_fechainicio, _fechafin, idfp) : ClassCxLoc.LeerFormaPagoXFP(_fechainicio, _fechafin, idfp);
                    dtTotal = ClassCxLoc.LeerFormaPagoXFPtotal(_fechainicio, _fechafin, idfp);
                }
                else
                {
                    dt = agrupado ? ClassCx.LeerFormaPagoXFPGroupCteNumero(idsucursal, idterminal, _fechainicio, _fechafin, idfp) : ClassCx.LeerFormaPagoXFP(idsucursal, idterminal, _fechainicio, _fechafin, idfp);
                    dtTotal = ClassCx.LeerFormaPagoXFPtotal(idsucursal, idterminal, _fechainicio, _fechafin, idfp);
                }
            }
            Cursor = Cursors.Default;

            // With no detail rows the report stops here, whatever the totals query returned.
            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            string totales = string.Empty;
            // If the totals query is empty, Totales stays an empty string. A null count or amount
            // counts as 0, so for example 1234 payments worth 5678.5 show as "PAGOS: 1,234
            // TOTAL: 5,678.50", with separators taken from the current culture.
            if (ClassAb.DatatableWhithRows(dtTotal))
            {
                DataRow dr = dtTotal.Rows[0];
                decimal conteo = dr["corf_conteo"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["corf_conteo"]);
                decimal total = dr["corf_cantidadm1"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["corf_cantidadm1"]);
                totales = "PAGOS: " + conteo.ToString("###,##0") + "   TOTAL: " + total.ToString("###,##0.00");
            }

            // The dialog is modal and is disposed as soon as it closes.
            using (var frm = new frmExportar())
            {
                frm.Mostrar = "ventasformaspago";
                // Passes this program's branch, not the branch picked in the filter.
                frm.IdSucursal = _idsuco;
                frm.DtReporte = dt;
                // The Text values are the names the lists display, used for the report header.
                frm.Sucursal = cbSucursales.Text;
                frm.Terminal = cbTerminales.Text;
                frm.FormaPago = cbFormasPago.Text;
                frm.Fechas = Fechas();
                frm.Totales = totales;
                frm.Agrupado = agrupado;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The period as the report's header shows it.
        /// </summary>
        private string Fechas()
        {
            switch (_filtrofecha)
            {
                case "mes":
                    // In month mode this gives the month's display text followed by the year.
                    return cbMeses.Text + " " + _anio.ToString();
                case "dia":
                    return _fechainicio.ToString("dd/MM/yyyy");
                // Covers both range mode and an empty filter.
                default:
                    return _fechainicio.ToString("dd/MM/yyyy") + " AL " + _fechafin.ToString("dd/MM/yyyy");
            }
        }

        private void SeleccionarRadFecha(string fecharep)
        {
            // Clears all three marks and hides the end date, then checks only the requested
            // option; an unknown value leaves none checked, and SetFechas then yields an empty
            // filter.
            pbDia.Image = null;
            pbRango.Image = null;
            pbRadMes.Image = null;

            lblFin.Visible = false;
            dtpFin.Visible = false;

            switch (fecharep)
            {
                case "mes":
                    pbRadMes.Image = _ImgCheck;
                    break;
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
        /// A day is read as a range that starts and ends on it.
        /// </summary>
        private void SetFechas()
        {
            // Reset so that values from an earlier export never carry into a mode that does not
            // set them.
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;

            string sel = string.Empty;
            // The options are tested in the order month, day, range, and the first checked one
            // wins.
            if (pbRadMes.Image != null)
            {
                sel = "mes";
            }
            else if (pbDia.Image != null)
            {
                sel = "dia";
            }
            else if (pbRango.Image != null)
            {
                sel = "rango";
            }
            _filtrofecha = sel;
            switch (_filtrofecha)
            {
                case "mes":
                    _anio = Convert.ToInt32(cbAnio.SelectedValue);
                    _mes = Convert.ToInt32(cbMeses.SelectedValue);
                    break;
                case "dia":
                    _fechainicio = dtpInicio.Value;
                    // The end-date picker is hidden in day mode, so its value is ignored.
                    _fechafin = dtpInicio.Value;
                    break;
                case "rango":
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpFin.Value;
                    break;
            }
        }

        #endregion <<            Metodos                 >>
    }
}
