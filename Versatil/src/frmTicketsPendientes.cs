using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pending (parked) tickets of the branch server. With _Seleccionar the chosen rows go back to
    /// the owner named by _Ventana through its _RecibosPendientesSeleccionados and _Respuesta;
    /// without it the window only lists them.
    /// </summary>
    public partial class frmTicketsPendientes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Clases
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();
        #endregion
        #region Propiedades
        public bool _Seleccionar { get; set; } = true;
        public string _Ventana { get; set; } = string.Empty;
        #endregion
        public frmTicketsPendientes()
        {
            InitializeComponent();
        }
        private void frmTicketsPendientes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (ActiveControl == dgvTickets)
                    {
                        e.SuppressKeyPress = true;
                        Seleccionar();
                    }
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void frmTicketsPendientes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtBuscar)
            {
                Buscar();
            }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && dgvTickets.RowCount > 0)
            {
                dgvTickets.Focus();
            }
        }
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbMeses)
            {
                CargarTickets();
            }
        }
        private void chkNoCobrados_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == chkNoCobrados)
            {
                CargarTickets();
            }
        }
        private void dgvTickets_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Seleccionar();
            }
        }
        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            btnSeleccionar.Visible = _Seleccionar;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // Index 0 is "TODOS", so the month number is also its index.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            chkNoCobrados.Checked = _Seleccionar;
            CargarTickets();
            txtBuscar.Focus();
        }
        /// <summary>
        /// Tickets of the current year and the chosen month (0 = every month), from the branch
        /// server; with "no cobrados" only those not yet charged.
        /// </summary>
        private void CargarTickets()
        {
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            DataTable dt = chkNoCobrados.Checked
                ? ClassTicLoc.LeerTicketsPendientesNoCobrados(mes, ClassAb.Cservidor)
                : ClassTicLoc.LeerTicketsPendientesLoc(mes, ClassAb.Cservidor);
            LlenarGrid(dt);
        }
        private void Buscar()
        {
            string texto = txtBuscar.Text.Trim();
            if (texto.Length == 0)
            {
                CargarTickets();
                return;
            }
            DataTable dt = chkNoCobrados.Checked
                ? ClassTicLoc.BuscarTicketsPendientesNoCobrados(texto, ClassAb.Cservidor)
                : ClassTicLoc.BuscarTicketsPendientesLoc(texto, ClassAb.Cservidor);
            LlenarGrid(dt);
        }
        private void LlenarGrid(DataTable dt)
        {
            dgvTickets.Rows.Clear();
            if (!ClassAb.DatatableWhithRows(dt))
            {
                lblTotal.Text = "0 TICKETS";
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                dgvTickets.Rows.Add(
                    dr["ticp_id"].ToString(),
                    dr["ticp_idterminal"].ToString(),
                    dr["ticp_terminal"].ToString(),
                    Convert.ToDateTime(dr["ticp_fecha"]).ToString("dd/MM/yyyy HH:mm"),
                    dr["ticp_nombreticket"].ToString(),
                    dr["ticp_nombrecliente"].ToString(),
                    dr["ticp_nombrevendedor"].ToString(),
                    Convert.ToDecimal(dr["ticp_total"]).ToString("$ ###,##0.00"),
                    dr["ticp_moneda"].ToString(),
                    Convert.ToBoolean(dr["ticp_cobrado"]) ? "SI" : "NO",
                    Convert.ToDateTime(dr["ticp_fechaorigo"]));
            }
            lblTotal.Text = dgvTickets.RowCount.ToString() + " TICKETS";
        }
        /// <summary>
        /// Hands every selected ticket (id, terminal and origin date) to the owner and closes.
        /// </summary>
        private void Seleccionar()
        {
            if (!_Seleccionar || !ClassAb.GridWhithRowsSel(dgvTickets))
            {
                return;
            }
            List<modRecibosPendientesSeleccionados> lista = new List<modRecibosPendientesSeleccionados>();
            foreach (DataGridViewRow row in dgvTickets.SelectedRows)
            {
                int idrecibo = Convert.ToInt32(row.Cells["dgvcId"].Value);
                int idterminal = Convert.ToInt32(row.Cells["dgvcIdTerminal"].Value);
                DateTime fechaorigo = Convert.ToDateTime(row.Cells["dgvcFechaOrigo"].Value);
                lista.Add(new modRecibosPendientesSeleccionados(idrecibo, idterminal, fechaorigo));
            }
            switch (_Ventana)
            {
                case "frmPVTouch":
                    { frmPVTouch f = Owner as frmPVTouch; f._RecibosPendientesSeleccionados = lista; f._Respuesta = true; }
                    break;
                case "frmPVTouchVersatil":
                    { frmPVTouchVersatil f = Owner as frmPVTouchVersatil; f._RecibosPendientesSeleccionados = lista; f._Respuesta = true; }
                    break;
                case "frmPVTouchDinamico":
                    { frmPVTouchDinamico f = Owner as frmPVTouchDinamico; f._RecibosPendientesSeleccionados = lista; f._Respuesta = true; }
                    break;
                case "frmEditarCotizaciones":
                    { frmEditarCotizaciones f = Owner as frmEditarCotizaciones; f._RecibosPendientesSeleccionados = lista; f._Respuesta = true; }
                    break;
                case "frmEditarCfdiCartaPorte":
                    { frmEditarCfdiCartaPorte f = Owner as frmEditarCfdiCartaPorte; f._RecibosPendientesSeleccionados = lista; f._Respuesta = true; }
                    break;
                case "frmEditarCfdiFacturaTraslado":
                    { frmEditarCfdiFacturaTraslado f = Owner as frmEditarCfdiFacturaTraslado; f._RecibosPendientesSeleccionados = lista; f._Respuesta = true; }
                    break;
            }
            Close();
        }
    }
}
