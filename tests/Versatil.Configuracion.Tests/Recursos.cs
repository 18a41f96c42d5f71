using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// TIPOS DE RECURSOS and RECURSOS (job J8): a resource type and a resource of that type are
    /// registered in the cloud and imported; a resource without name or with the name of another
    /// is refused.
    /// </summary>
    [Collection("Configuracion")]
    public class Recursos
    {
        readonly Entorno _e;

        public Recursos(Entorno e)
        {
            _e = e;
        }

        List<string> NuevoRecurso(string nombre, int idtipo) =>
            _e.Abrir(() => new frmRecursos(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<ComboBox>(f, "cbTipo").SelectedValue = idtipo;
                Entorno.Llamar(f, "GuardarRecurso");
            });

        [Fact]
        public void UnRecursoSeRegistraConSuTipo()
        {
            string tipo = Entorno.Unico("CABINA");
            List<string> alta = _e.Abrir(() => new frmEditarRecursosTipos(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombreRecurso").Text = tipo;
                Entorno.Llamar(f, "GuardarRecurso");
            });
            Assert.Contains("RECURSOS: TIPO INGRESADO", alta);
            int idtipo = Convert.ToInt32(new claseRecursosTiposLocal().LeerRecursos().Rows.Cast<DataRow>()
                .Single(r => r["rect_nombre"].ToString() == tipo)["rect_id"]);

            string nombre = Entorno.Unico("CABINA UNO");
            Assert.Contains("RECURSOS: RECURSO INGRESADO", NuevoRecurso(nombre, idtipo));
            DataRow recurso = new claseRecursosLocal().LeerRecursos(idtipo).Rows.Cast<DataRow>().Single();
            Assert.Equal(nombre, recurso["rec_nombre"].ToString());

            Assert.Equal(new[] { "RECURSOS: NOMBRE YA EXISTE" }, NuevoRecurso(nombre, idtipo));
            Assert.Equal(new[] { "RECURSOS: INGRESAR NOMBRE" }, NuevoRecurso("", idtipo));
            Assert.Single(new claseRecursosLocal().LeerRecursos(idtipo).Rows.Cast<DataRow>());
        }
    }
}
