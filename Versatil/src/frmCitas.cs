/*
 * Shows one employee's appointments for a chosen date as fixed time rows, and lets the user book
 * an appointment in the selected row, mark the client's arrival or delete it. Every change of date
 * or employee, and every successful action, calls CargarAgenda, which rebuilds all rows and then
 * fills the booked ones from ClassCitas. The selected grid row is the only link to an appointment:
 * its index is the slot number and its dgvcIdCita cell holds the appointment id. The client comes
 * from a search in txtBuscar and stays in _idcliente and _cliente until another is chosen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Agenda de citas de la sucursal (nube, tabla citas): el dia de un empleado de agenda en
    /// renglones de media hora; en un renglon libre se agenda una cita para un cliente (buscado por
    /// nombre, numero, telefono o RFC), se marca la
    /// llegada del cliente o se borra la cita. Ventana sin modo y de una sola instancia (frmFrame);
    /// _InicializarEmpleados carga la lista de empleados de agenda al mostrarse.
    /// </summary>
    public partial class frmCitas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        // The day is split into rows of _minutosrenglon minutes from _horainicio to _horafin; the
        // row number is the cit_renglonhora of the appointments booked in it.
        private const int _horainicio = 8;
        private const int _horafin = 21;
        private const int _minutosrenglon = 30;

        /// <summary>
        /// The chosen client; 0 means none, which ValidarCita rejects. Both fields keep their value
        /// after a booking, so several appointments can be made for one client without searching
        /// again.
        /// </summary>
        private int _idcliente;
        private string _cliente = string.Empty;

        /// <summary>
        /// Created only in frmCitas_Shown. Until then CargarAgenda shows only empty rows, and the
        /// actions read its IdSucursal, IdTerminal, IdUsuario and Usuario.
        /// </summary>
        private claseMireDor ClassO;
        private claseCitas ClassCitas = new claseCitas();
        private claseEmpleadosLocal ClassEmplLoc = new claseEmpleadosLocal();
        private claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Set by the caller before showing. When false, cbEmpleado gets no data source here, so
        /// IdEmpleado gives 0 and only empty rows appear.
        /// </summary>
        public bool _InicializarEmpleados { get; set; }
        /// <summary>
        /// Read by BorrarCita after its confirmation question, and reset to false just before
        /// asking.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmCitas()
        {
            InitializeComponent();
        }

        private void frmCitas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmCitas_Shown(object sender, EventArgs e)
        {
            // ClassO is built before the date is set because setting dtpFecha.Value can raise
            // ValueChanged, and CargarAgenda skips the lookup while ClassO is null.
            ClassO = new claseMireDor(1);
            dtpFecha.Value = DateTime.Now.Date;
            if (_InicializarEmpleados)
            {
                cbEmpleado.DisplayMember = "empl_nombre";
                cbEmpleado.ValueMember = "empl_id";
                cbEmpleado.DataSource = ClassEmplLoc.LeerEmpleadosDeAgenda();
            }
            // This explicit load is needed because ValueChanged fires only when the date really
            // changes, and it may run before the employee list is bound. This call sees the
            // employee the binding selected.
            CargarAgenda();
        }

        private void dtpFecha_ValueChanged(object sender, EventArgs e)
        {
            CargarAgenda();
        }

        private void cbEmpleado_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CargarAgenda();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                BuscarClientes(txtBuscar.Text.Trim());
            }
        }

        private void cbCliente_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void toolAgendar_Click(object sender, EventArgs e)
        {
            AgendarCita();
        }

        private void toolLlegada_Click(object sender, EventArgs e)
        {
            RegistrarLlegada();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarCita();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private int IdEmpleado()
        {
            // SelectedValue is the empl_id of the chosen item. With no list or no selection the
            // result is 0, which every caller treats as no employee.
            return cbEmpleado.SelectedValue != null ? Convert.ToInt32(cbEmpleado.SelectedValue) : 0;
        }

        /// <summary>
        /// One row per time slot of the day, with the appointment booked in it for the employee.
        /// </summary>
        private void CargarAgenda()
        {
            // Every load starts from scratch, wiping old colours, names and ids, so a row freed by
            // a deletion shows empty again.
            dgvCitas.Rows.Clear();
            // (21 - 8) * 60 / 30 = 26 rows, the first at 08:00 and the last at 20:30. Row r starts
            // r * 30 minutes after 08:00, so row 5 is 10:30.
            int renglones = (_horafin - _horainicio) * 60 / _minutosrenglon;
            for (int r = 0; r < renglones; r++)
            {
                DateTime hora = dtpFecha.Value.Date.AddHours(_horainicio).AddMinutes(r * _minutosrenglon);
                int n = dgvCitas.Rows.Add();
                dgvCitas.Rows[n].Cells["dgvcHora"].Value = hora.ToString("HH:mm");
                // Id 0 marks a free slot. RegistrarLlegada and BorrarCita refuse any row whose id
                // is not positive.
                dgvCitas.Rows[n].Cells["dgvcIdCita"].Value = 0;
            }
            // Without an employee, or before Shown, the empty rows are still shown.
            if (ClassO == null || IdEmpleado() <= 0) { return; }
            DataTable dt = ClassCitas.BuscarCitasDeEmpleado(ClassO.IdSucursal, dtpFecha.Value.Date, IdEmpleado());
            foreach (DataRow row in dt.Rows)
            {
                int r = Convert.ToInt32(row["cit_renglonhora"]);
                // A slot number outside the 26 rows has no row to show in and is skipped. When two
                // appointments share a slot, the later one in dt overwrites the earlier.
                if (r < 0 || r >= dgvCitas.RowCount) { continue; }
                dgvCitas.Rows[r].Cells["dgvcCliente"].Value = row["cit_nombrecliente"].ToString();
                dgvCitas.Rows[r].Cells["dgvcServicios"].Value = row["cit_servicios"].ToString();
                dgvCitas.Rows[r].Cells["dgvcTiempo"].Value = row["cit_tiempo"].ToString();
                dgvCitas.Rows[r].Cells["dgvcLlegada"].Value = row["cit_horallegada"].ToString();
                dgvCitas.Rows[r].Cells["dgvcIdCita"].Value = Convert.ToInt64(row["cit_id"]);
                // The green back colour is the only visual mark of a booked slot.
                dgvCitas.Rows[r].DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// The clients that match the text fill the list and the first one is taken.
        /// </summary>
        private void BuscarClientes(string texto)
        {
            // An empty search does nothing and keeps the client already chosen.
            if (texto.Length == 0) { return; }
            DataTable dt = ClassCteLoc.BuscarClientes(texto, true, 0, 10);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CITAS", "CLIENTE NO ENCONTRADO");
                return;
            }
            cbCliente.DisplayMember = "cli_nombre";
            cbCliente.ValueMember = "cli_id";
            cbCliente.DataSource = dt;
            cbCliente.SelectedIndex = 0;
            // Called directly because setting SelectedIndex in code does not raise
            // SelectionChangeCommitted, which fires only on a user's change.
            SeleccionarCliente();
        }

        private void SeleccionarCliente()
        {
            // With no selected value, the previous client stays in _idcliente and _cliente.
            if (cbCliente.SelectedValue == null) { return; }
            _idcliente = Convert.ToInt32(cbCliente.SelectedValue);
            _cliente = cbCliente.Text;
            lblCliente.Text = _cliente;
        }

        private bool ValidarCita(int renglon)
        {
            // The checks run in order and only the first failure is shown, as a single warning,
            // before returning false.
            string mensaje = string.Empty;
            int tiempo;
            if (IdEmpleado() <= 0)
            {
                mensaje = "SELECCIONAR EMPLEADO";
            }
            else if (renglon < 0)
            {
                mensaje = "SELECCIONAR HORA";
            }
            else if (_idcliente <= 0)
            {
                mensaje = "SELECCIONAR CLIENTE";
            }
            else if (!int.TryParse(txtTiempo.Text.Trim(), out tiempo) || tiempo <= 0)
            {
                mensaje = "INGRESAR TIEMPO EN MINUTOS";
                // Only this failure moves the focus, to the field that needs correcting.
                txtTiempo.Focus();
            }
            else if (ClassCitas.FechaOcupada(ClassO.IdSucursal, dgvCitas.Rows[renglon].Cells["dgvcHora"].Value.ToString(), dtpFecha.Value.Date, IdEmpleado()))
            {
                mensaje = "HORA OCUPADA";
            }
            if (mensaje.Length > 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CITAS", mensaje);
                return false;
            }
            return true;
        }

        private int RenglonSeleccionado()
        {
            // Index of the first selected row, or -1 when GridWhithRowsSel returns false. Because
            // there is one row per slot, this is also the slot number.
            return ClassAb.GridWhithRowsSel(dgvCitas) ? dgvCitas.SelectedRows[0].Index : -1;
        }

        private void AgendarCita()
        {
            int renglon = RenglonSeleccionado();
            if (!ValidarCita(renglon)) { return; }

            int idempleado = IdEmpleado();
            // The employee is read again by id to get the name and work area stored with the
            // appointment.
            claseEmpleadosLocal empleado = new claseEmpleadosLocal(idempleado);
            claseAreaTrabajo area = new claseAreaTrabajo(empleado.IdAreaTrabajo);
            string hora = dgvCitas.Rows[renglon].Cells["dgvcHora"].Value.ToString();
            // Same formula as CargarAgenda: slot 5 on the chosen date gives 10:30, matching the
            // hora text of that row.
            DateTime fecha = dtpFecha.Value.Date.AddHours(_horainicio).AddMinutes(renglon * _minutosrenglon);
            // The minutes are converted again with Convert.ToInt32; ValidarCita has already
            // accepted them with TryParse as a number above 0.
            bool ok = ClassCitas.InsertCita(ClassO.IdSucursal, ClassO.IdTerminal, 0, 0, fecha, DateTime.Now, renglon, hora, string.Empty, 0,
                Convert.ToInt32(txtTiempo.Text.Trim()), txtServicios.Text.Trim(), 0, _idcliente, _cliente, idempleado, empleado.Nombre,
                ClassO.IdUsuario, ClassO.Usuario, empleado.IdAreaTrabajo, area.Nombre, 0, string.Empty);
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CITAS", "CITA NO GUARDADA");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Correcto, "CITAS", "CITA AGENDADA");
            // Only the services box is cleared, so client and minutes stay for the next booking.
            // The reload paints the new slot green.
            txtServicios.Clear();
            CargarAgenda();
        }

        /// <summary>
        /// The arrival time is now; the punctuality is the minutes late (0 when on time or early).
        /// </summary>
        private void RegistrarLlegada()
        {
            int renglon = RenglonSeleccionado();
            // A free row holds 0 in dgvcIdCita, so only booked rows get past the check.
            long idcita = renglon >= 0 ? Convert.ToInt64(dgvCitas.Rows[renglon].Cells["dgvcIdCita"].Value) : 0;
            if (idcita <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CITAS", "SELECCIONAR CITA");
                return;
            }
            DateTime llegada = DateTime.Now;
            DateTime agendada = dtpFecha.Value.Date.AddHours(_horainicio).AddMinutes(renglon * _minutosrenglon);
            // Minutes since the slot's start, truncated by the cast and never below 0. For slot
            // 10:30, an arrival at 10:47:40 gives 17.67, stored as 17; an arrival at 10:20 gives
            // -10, stored as 0.
            int retraso = Math.Max(0, (int)(llegada - agendada).TotalMinutes);
            // The arrival is saved as HH:mm text, which CargarAgenda shows in dgvcLlegada after
            // the reload.
            ClassCitas.UpdateLlegadaCita(idcita, ClassO.IdSucursal, llegada.ToString("HH:mm"), retraso);
            CargarAgenda();
        }

        private void BorrarCita()
        {
            int renglon = RenglonSeleccionado();
            long idcita = renglon >= 0 ? Convert.ToInt64(dgvCitas.Rows[renglon].Cells["dgvcIdCita"].Value) : 0;
            if (idcita <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CITAS", "SELECCIONAR CITA");
                return;
            }
            // Cleared first so a true left over from an earlier question cannot let this deletion
            // through without a new confirmation.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CITAS", "DESEA CONTINUAR ?", this);
            // Nothing is deleted unless _Respuesta is true once the question returns.
            if (!_Respuesta) { return; }
            ClassCitas.BorrarCita(idcita, ClassO.IdSucursal);
            CargarAgenda();
        }
    }
}
