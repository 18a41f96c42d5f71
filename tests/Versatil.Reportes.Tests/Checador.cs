using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Time-clock report (REPORTES > CHECADOR, frmSetRepChecador): an employee's entries of a day,
    /// as the clock leaves them in the server database, with the minutes of the day added up, under
    /// the branch the list opens on; printed and exported from the report window; a day without
    /// entries gives the empty-report message.
    /// </summary>
    [Collection("Reportes")]
    public class Checador
    {
        readonly Entorno _e;

        public Checador(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void ElReporteDelChecadorSumaLasHorasDelEmpleado()
        {
            DateTime dia = new DateTime(2014, 9, 16);
            string fecha = dia.ToString("yyyy-MM-dd");
            int empleado = Entorno.IdUnico();
            string nombre = "EMPLEADO " + empleado;
            string columnas = "INSERT INTO relojchecador (che_idempleado, che_nombreempleado, che_fecha, che_tipo, che_minitostrabajados) VALUES (" + empleado + ", '" + nombre + "', '" + fecha;
            _e.ServidorEjecutar(columnas + " 08:00:00', 1, 0)");
            _e.ServidorEjecutar(columnas + " 12:00:00', 0, 240)");
            _e.ServidorEjecutar(columnas + " 13:00:00', 1, 0)");
            _e.ServidorEjecutar(columnas + " 16:45:00', 0, 225)");

            DateTime desde = DateTime.Now.AddSeconds(-1);
            _e.ArchivoGuardar = Path.Combine(Path.GetTempPath(), "checador-" + empleado + ".pdf");
            Entorno.Resultado r = _e.Abrir(() => new frmSetRepChecador(), f =>
            {
                // What the user picker leaves when the employee is chosen.
                DataGridView usuarios = Entorno.Control<DataGridView>(f, "dgvUsuarios");
                usuarios.Rows.Add(nombre, empleado);
                usuarios.Rows[0].Selected = true;
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Llamar(f, "ExportarReporte");
                // The day before has no entries.
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia.AddDays(-1);
                Entorno.Llamar(f, "ExportarReporte");
            }, imprimir: "boton", exportar: true);

            Assert.Equal(new[] { "REPORTES: NO HAY INFORMACION" }, r.Mensajes);
            Assert.Equal("CHECADOR", Assert.Single(r.Titulos));
            string texto = Assert.Single(r.Reportes);
            Assert.Contains(nombre, texto);
            // The branch list opens on this branch.
            Assert.Contains("SUCURSAL MATRIZ", texto);
            Assert.Contains("ENTRADA", texto);
            Assert.Contains("4:00", texto);
            // 240 and 225 minutes.
            Assert.Contains("7:45", texto);
            // The viewer's print button prints it on the queue chosen in the print dialog (the
            // CUPS queue PDF); its export button writes it to the PDF file named in the save dialog.
            Assert.Contains("7:45", Entorno.Impreso(desde, nombre));
            Assert.Contains("7:45", _e.Exportado());
        }

        /// <summary>
        /// CHECADOR ADMIN, SEMANA ACTUAL and SEMANA ANTERIOR: each lists the entries of its week, as
        /// the server numbers the weeks.
        /// </summary>
        [Fact]
        public void LasSemanasDelChecadorListanLasChecadasDeCadaSemana()
        {
            int empleado = Entorno.IdUnico();
            DateTime hoy = DateTime.Now.Date.AddHours(9), antes = hoy.AddDays(-7);
            string columnas = "INSERT INTO relojchecador (che_idempleado, che_nombreempleado, che_fecha, che_tipo, che_minitostrabajados) VALUES (" + empleado + ", 'EMPLEADO " + empleado + "', '";
            _e.ServidorEjecutar(columnas + hoy.ToString("yyyy-MM-dd HH:mm:ss") + "', 1, 0)");
            _e.ServidorEjecutar(columnas + antes.ToString("yyyy-MM-dd HH:mm:ss") + "', 1, 0)");

            var semanas = new Dictionary<string, List<DateTime>>();
            _e.Abrir(() => new frmRelojChecadorAdmin(), f =>
            {
                foreach (string semana in new[] { "actual", "anterior" })
                {
                    Entorno.Llamar(f, "SeleccionarSemanas", semana);
                    semanas[semana] = new List<DateTime>();
                    foreach (DataGridViewRow r in Entorno.Control<DataGridView>(f, "dgvEmpleados").Rows)
                    {
                        if (Convert.ToString(r.Cells["dgvcIdEmpleado"].Value) == empleado.ToString()) { semanas[semana].Add((DateTime)r.Tag); }
                    }
                }
            });

            Assert.Equal(new[] { hoy }, semanas["actual"]);
            Assert.Equal(new[] { antes }, semanas["anterior"]);
        }

        /// <summary>
        /// CHECADOR ADMIN: the range icon, clicked while the search box holds a search and still has the
        /// focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDeChecadasDesdeLaBusquedaConservaSusFechas()
        {
            DateTime inicio = DateTime.Today.AddDays(-3);
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmRelojChecadorAdmin(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }
    }
}
