/*
 * Drives frmCitas through Entorno.Abrir. A new cloud client is imported and a far-off day is
 * picked. The 10:00 slot of the ADMINISTRADOR agenda is booked, then booked again, and the
 * answered alerts and the one citas row in the cloud are checked. The second test writes an
 * appointment straight through claseCitas and adds a later cloud row for branch 2.
 * UltimaCitaIngresada must still return this terminal's own id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// CITAS (appointments): an appointment booked for a client in a free half hour of
    /// an agenda employee's day; the same half hour is then refused.
    /// </summary>
    [Collection("Clientes")]
    public class Citas
    {
        readonly Entorno _e;

        public Citas(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnaCitaOcupaSuHoraEnLaAgendaDelEmpleado()
        {
            // The administrator takes appointments, in work area 1 (POR DEFECTO).
            _e.LocalEjecutar("UPDATE zzempleados SET empl_agenda = 1, empl_idareaproduccion = 1 WHERE empl_id = 1");
            // Unico appends eight upper-case hex characters, so the name also serves as the key
            // for the cloud queries below.
            string cliente = Entorno.Unico("CITA");
            _e.ClienteNuevo(cliente, "ALLENDE");
            // Random.Next(3000) gives 0 to 2999, so the day falls 500 to 3499 days ahead; this
            // makes a clash with slots booked by earlier runs on the shared databases unlikely.
            DateTime dia = DateTime.Today.AddDays(500 + new Random().Next(3000));

            List<string> agendar = null;
            // Abrir returns the titles and texts of every alert its timer answered while the form
            // was open, in order.
            List<string> otravez = _e.Abrir(() => new frmCitas { _InicializarEmpleados = true }, f =>
            {
                Entorno.Control<DateTimePicker>(f, "dtpFecha").Value = dia;
                ComboBox empleados = Entorno.Control<ComboBox>(f, "cbEmpleado");
                Assert.Contains("ADMINISTRADOR", empleados.Text);
                // The client is looked up by its unique name, so the booking is tied to the client
                // just imported.
                Entorno.Llamar(f, "BuscarClientes", cliente);
                DataGridView agenda = Entorno.Control<DataGridView>(f, "dgvCitas");
                // 08:00 plus four half hours.
                agenda.Rows[4].Selected = true;
                Assert.Equal("10:00", agenda.Rows[4].Cells["dgvcHora"].Value);
                Entorno.Control<TextBox>(f, "txtServicios").Text = "CORTE Y PEINADO";
                Entorno.Control<TextBox>(f, "txtTiempo").Text = "45";
                Entorno.Llamar(f, "AgendarCita");
                Assert.Equal(cliente, agenda.Rows[4].Cells["dgvcCliente"].Value);
                Assert.Equal("CORTE Y PEINADO", agenda.Rows[4].Cells["dgvcServicios"].Value);
                // The same, now booked slot is selected again, so the second AgendarCita targets
                // an occupied half hour.
                agenda.Rows[4].Selected = true;
                Entorno.Llamar(f, "AgendarCita");
            });
            // Two alerts in this order: the first call booked, the second was refused.
            Assert.Equal(new[] { "CITAS: CITA AGENDADA", "CITAS: HORA OCUPADA" }, otravez);

            DataTable citas = _e.Nube("SELECT cit_hora, cit_tiempo, cit_nombreempleado, cit_nombrearea, cit_fecha FROM citas WHERE cit_nombrecliente = '" + cliente + "'");
            // A single row proves the refused attempt wrote nothing.
            Assert.Equal(1, citas.Rows.Count);
            Assert.Equal("10:00", citas.Rows[0]["cit_hora"]);
            Assert.Equal(45, Convert.ToInt32(citas.Rows[0]["cit_tiempo"]));
            Assert.Equal("ADMINISTRADOR", citas.Rows[0]["cit_nombreempleado"]);
            Assert.Equal("POR DEFECTO", citas.Rows[0]["cit_nombrearea"]);
            // dia comes from DateTime.Today, so it is midnight, and AddHours(10) gives the slot's
            // full timestamp.
            Assert.Equal(dia.AddHours(10), Convert.ToDateTime(citas.Rows[0]["cit_fecha"]));
        }

        /// <summary>
        /// An appointment booked here, then one booked by another branch's terminal: the last
        /// appointment entered here is still this terminal's own.
        /// </summary>
        [Fact]
        public void LaUltimaCitaIngresadaEsLaDeEstaTerminalAunqueOtraAgendeDespues()
        {
            string cliente = Entorno.Unico("CITA");
            DateTime dia = DateTime.Today.AddDays(500 + new Random().Next(3000));
            claseCitas citas = new claseCitas();
            // The appointment is written directly through claseCitas rather than the form; the
            // boolean result must report success.
            Assert.True(citas.InsertCita(1, 1, 0, 0, dia.AddHours(10), DateTime.Now, 4, "10:00", string.Empty, 0, 45, "CORTE Y PEINADO", 0, 1, cliente,
                1, "ADMINISTRADOR", 1, "ADMINISTRADOR", 1, "POR DEFECTO", 0, string.Empty));
            // Inserted after this terminal's row, with the same terminal number but branch 2; the
            // name is prefixed with OTRA so the lookup below does not match it.
            _e.NubeEjecutar("INSERT INTO citas (cit_idsucursal, cit_idterminal, cit_fecha, cit_hora, cit_tiempo, cit_nombrecliente) VALUES (2, 1, '"
                + dia.ToString("yyyy-MM-dd") + " 11:00:00', '11:00', 30, 'OTRA " + cliente + "')");

            long propia = Convert.ToInt64(_e.Nube("SELECT cit_id FROM citas WHERE cit_nombrecliente = '" + cliente + "'").Rows[0]["cit_id"]);
            // The later row from branch 2 must not be taken as this terminal's last appointment.
            Assert.Equal(propia, citas.UltimaCitaIngresada());
        }
    }
}
