using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// NIÑOS (child-care records): a child saved in frmEditarNinio, whose address window
    /// opens only once the child is saved and then stores the address under the child's id.
    /// </summary>
    [Collection("Clientes")]
    public class Ninios
    {
        readonly Entorno _e;

        public Ninios(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnNinioSeGuardaConSuDireccion()
        {
            // The shift, level and classroom catalogues each hold one entry at least (the form
            // takes the first of each).
            foreach (string[] t in new[] { new[] { "turnos", "tur", "MATUTINO" }, new[] { "niveles", "niv", "MATERNAL" }, new[] { "aulas", "aul", "AULA 1" } })
            {
                _e.NubeEjecutar("INSERT INTO " + t[0] + " (" + t[1] + "_nombre, " + t[1] + "_status) SELECT '" + t[2] + "', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM " +
                    t[0] + " WHERE " + t[1] + "_status = 1)");
            }
            string nombre = Entorno.Unico("NINIO");
            List<string> mensajes = null;
            mensajes = _e.Abrir(() => new frmEditarNinio(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombres").Text = nombre;
                Entorno.Control<TextBox>(f, "txtApellidoPaterno").Text = "GARZA";
                Entorno.Control<TextBox>(f, "txtCuota").Text = "1500";
                Entorno.Llamar(f, "Direcciones");
                Entorno.Llamar(f, "GuardarNinio");
                _e.AlAbrir<frmEditarNiniosDireccion>(d =>
                {
                    Entorno.Control<TextBox>(d, "txtCalle").Text = "ESCOBEDO";
                    Entorno.Control<TextBox>(d, "txtCP").Text = "64000";
                    Entorno.Llamar(d, "GuardarDireccion");
                });
                Entorno.Llamar(f, "Direcciones");
            });
            Assert.Equal(new[] { "NIÑOS: PRIMERO GUARDAR NIÑO", "NIÑOS: NIÑO INGRESADO", "NIÑOS: DIRECCION GUARDADA" }, mensajes);

            DataTable ninio = _e.Nube("SELECT n.nin_apellidopaterno, n.nin_cuota, d.nind_calle FROM ninios n JOIN niniosdirecciones d ON d.nind_idninio = n.nin_id WHERE n.nin_nombres = '" + nombre + "'");
            Assert.Equal(1, ninio.Rows.Count);
            Assert.Equal("GARZA", ninio.Rows[0]["nin_apellidopaterno"]);
            Assert.Equal(1500m, Convert.ToDecimal(ninio.Rows[0]["nin_cuota"]));
            Assert.Equal("ESCOBEDO", ninio.Rows[0]["nind_calle"]);
        }
    }
}
