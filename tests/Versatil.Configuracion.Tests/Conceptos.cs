using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// CONCEPTOS: the name and visibility of a classification of the articles (1 is the
    /// families) are changed in the cloud and imported, and are what the windows that title their
    /// lists with it read.
    /// </summary>
    [Collection("Configuracion")]
    public class Conceptos
    {
        readonly Entorno _e;

        public Conceptos(Entorno e)
        {
            _e = e;
        }

        List<string> Modificar(string nombre, bool visible) =>
            _e.Abrir(() => new frmEditarArticulosClasificacion { IdClasificacion = 1 }, f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Marcar(f, "pbVisible", visible);
                Entorno.Llamar(f, "GuardarClasificacion");
            });

        [Fact]
        public void ElConceptoModificadoSeLeeDeVuelta()
        {
            // The classification rows are fixed; the families' one is in the cloud from the start.
            if (_e.Nube("SELECT fil_id FROM articulosclasificaciones WHERE fil_id = 1").Rows.Count == 0)
            {
                _e.NubeEjecutar("INSERT INTO articulosclasificaciones (fil_consecutivo, fil_id, fil_nombre, fil_visible, fil_status) " +
                    "SELECT IFNULL(MAX(fil_consecutivo), 0) + 1, 1, 'FAMILIAS', 1, 1 FROM articulosclasificaciones");
            }
            string nombre = Entorno.Unico("FAMILIAS");
            try
            {
                Assert.Contains("CONCEPTOS: CONCEPTO MODIFICADO", Modificar(nombre, false));
                claseArticulosClasificacionesLocal leido = new claseArticulosClasificacionesLocal(1);
                Assert.Equal(nombre, leido.Nombre);
                Assert.False(leido.Visible);
                Assert.Equal(new[] { "CONCEPTOS: INGRESAR NOMBRE" }, Modificar("", true));
            }
            finally
            {
                Modificar("FAMILIAS", true);
            }
        }
    }
}
