/*
 * Tests resource types, resources and schedules through their windows. A type is saved first and
 * its id read back, so resources can be created under it. Repeated or blank names must be refused
 * without adding rows. The schedule test opens the list window and gives Abrir a handler per
 * dialog type. That handler fills and saves the editor NuevoHorario opens, and afterwards the list
 * is checked and the row deleted.
 */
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
    /// HORARIOS, TIPOS DE RECURSOS and RECURSOS: a schedule is registered from the list with
    /// its editor, imported and listed with its hours, then deleted; a resource type and a resource
    /// of that type are registered in the cloud and imported; a resource or a schedule without
    /// name, or a resource with the name of another, is refused.
    /// </summary>
    [Collection("Configuracion")]
    public class Recursos
    {
        readonly Entorno _e;

        public Recursos(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// cbTipo is set by id, so the type must already be saved and present in the combo's list.
        /// </summary>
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
            // The id of the type just saved is found by its unique name. The resource lookups
            // below filter by that id.
            int idtipo = Convert.ToInt32(new claseRecursosTiposLocal().LeerRecursos().Rows.Cast<DataRow>()
                .Single(r => r["rect_nombre"].ToString() == tipo)["rect_id"]);

            string nombre = Entorno.Unico("CABINA UNO");
            Assert.Contains("RECURSOS: RECURSO INGRESADO", NuevoRecurso(nombre, idtipo));
            DataRow recurso = new claseRecursosLocal().LeerRecursos(idtipo).Rows.Cast<DataRow>().Single();
            Assert.Equal(nombre, recurso["rec_nombre"].ToString());

            // A second save with the same name under the same type must be refused, as must a
            // blank name. The single row left under the type shows neither refusal added one.
            Assert.Equal(new[] { "RECURSOS: NOMBRE YA EXISTE" }, NuevoRecurso(nombre, idtipo));
            Assert.Equal(new[] { "RECURSOS: INGRESAR NOMBRE" }, NuevoRecurso("", idtipo));
            Assert.Single(new claseRecursosLocal().LeerRecursos(idtipo).Rows.Cast<DataRow>());
        }

        [Fact]
        public void UnHorarioSeRegistraSeListaYSeBorra()
        {
            string nombre = Entorno.Unico("MATUTINO");
            // Builds the editor handler for a given name, with start 08:00 and end 14:30 today,
            // then saves. The editor is closed when a refused save leaves it open.
            Action<Form> editar(string n) => d =>
            {
                Entorno.Control<TextBox>(d, "txtNombre").Text = n;
                Entorno.Control<DateTimePicker>(d, "dtpInicio").Value = DateTime.Today.AddHours(8);
                Entorno.Control<DateTimePicker>(d, "dtpFin").Value = DateTime.Today.AddHours(14).AddMinutes(30);
                Entorno.Llamar(d, "GuardarHorario");
                if (!d.IsDisposed && d.Visible) { d.Close(); }
            };

            // The handler answers the editor that NuevoHorario opens. A blank name must produce
            // only the refusal message.
            List<string> vacio = _e.Abrir(() => new frmHorarios(), f => Entorno.Llamar(f, "NuevoHorario"),
                new Dictionary<Type, Action<Form>> { [typeof(frmEditarHorarios)] = editar("") });
            Assert.Equal(new[] { "HORARIOS: INGRESAR NOMBRE" }, vacio);

            List<string> mensajes = _e.Abrir(() => new frmHorarios(), f =>
            {
                Entorno.Llamar(f, "NuevoHorario");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvHorarios");
                DataGridViewRow fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dgvcNombre"].Value.ToString() == nombre);
                // The grid shows the hours as HH:mm text, matching the 8:00 and 14:30 set in the
                // editor.
                Assert.Equal("08:00", fila.Cells["dgvcInicio"].Value);
                Assert.Equal("14:30", fila.Cells["dgvcFin"].Value);
                Assert.Single(new claseHorariosLocal().LeerHorarios().Rows.Cast<DataRow>(), r => r["hor_nombre"].ToString() == nombre);

                // The selection is cleared first, so BorrarHorario acts on this row alone.
                dgv.ClearSelection();
                fila.Selected = true;
                Entorno.Llamar(f, "BorrarHorario");
                Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells["dgvcNombre"].Value.ToString() == nombre);
            }, new Dictionary<Type, Action<Form>> { [typeof(frmEditarHorarios)] = editar(nombre) });
            Assert.Contains("HORARIOS: HORARIO INGRESADO", mensajes);
            Assert.Contains("HORARIOS: HORARIO BORRADO", mensajes);
        }
    }
}
