/*
 * Fills in frmEditarFarmaciaInyeccion for a uniquely named patient, ticks two options by calling
 * their click handlers and saves. The test then reads the saved row from the branch server by that
 * name. The ticked options must be stored as 1, the unticked one as 0, and the priority as NORMAL,
 * which the test never sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// FARMACIA SERVICIO: an injection service with its patient, reason and symptom,
    /// saved by frmEditarFarmaciaInyeccion in the branch server.
    /// </summary>
    [Collection("Clientes")]
    public class Farmacia
    {
        readonly Entorno _e;

        public Farmacia(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnServicioDeInyeccionSeGuarda()
        {
            string paciente = Entorno.Unico("PACIENTE");
            List<string> mensajes = _e.Abrir(() => new frmEditarFarmaciaInyeccion(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = paciente;
                Entorno.Control<TextBox>(f, "txtEdad").Text = "40";
                // The click handlers are called directly with the form as sender, the same way a
                // click would call them.
                Entorno.Llamar(f, "pbQueGripa_Click", f, EventArgs.Empty);
                Entorno.Llamar(f, "pbSintTos_Click", f, EventArgs.Empty);
                Entorno.Llamar(f, "GuardarInyeccion");
            });
            // The confirmation question comes first and the save still takes place, so the answer
            // given to it lets the save go on.
            Assert.Equal(new[] { "SERVICIOS: DESEA CONTINUAR ?", "SERVICIO: SERVICIO INGRESADO" }, mensajes);

            DataTable dt = _e.Servidor("SELECT far_edad, far_gripa, far_vitamina, far_tos, far_prioridadcomentarios FROM farmaciainyeccion WHERE far_nombre = '" + paciente + "'");
            // The patient's name is unique, so exactly one row must match.
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(40, Convert.ToInt32(dt.Rows[0]["far_edad"]));
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["far_gripa"]));
            // The vitamin option was not clicked, so it stays 0.
            Assert.Equal(0, Convert.ToInt32(dt.Rows[0]["far_vitamina"]));
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["far_tos"]));
            Assert.Equal("NORMAL", dt.Rows[0]["far_prioridadcomentarios"]);
        }
    }
}
