using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Compras.Tests
{
    /// <summary>
    /// USUARIOS: a user made with NUEVO of the users list, who then logs in with
    /// his password, and his schedule saved with HORARIO.
    /// </summary>
    [Collection("Compras")]
    public class Usuarios
    {
        readonly Entorno _e;

        public Usuarios(Entorno entorno)
        {
            _e = entorno;
        }

        static string Unico(string prefijo) => prefijo + " " + DateTime.Now.ToString("HHmmssfff");

        /// <summary>
        /// USUARIOS > NUEVO, with a profile and a work area shown in the agenda, as the terminal
        /// holds them (areas and profiles are read from its copy). Returns the new user's id.
        /// </summary>
        int NuevoUsuario(string nombre, string clave, List<string> mensajes, List<string> listados)
        {
            _e.LocalEjecutar("DELETE FROM zzempleadosperfiles WHERE per_id = 9901");
            _e.LocalEjecutar("INSERT INTO zzempleadosperfiles (per_consecutivo, per_id, per_nombre, per_status) VALUES (0, 9901, 'PERFIL CAJERO', 1)");
            _e.LocalEjecutar("DELETE FROM areasdetrabajo WHERE aret_id = 9901");
            _e.LocalEjecutar("INSERT INTO areasdetrabajo (aret_id, aret_consecutivo, aret_nombre, aret_agenda, aret_status) VALUES (9901, 0, 'ESTETICA', 1, 1)");
            mensajes.AddRange(_e.Abrir(() => new frmUsuarios(), f =>
            {
                _e.AlAbrir<frmEditarUsuarios>(d =>
                {
                    Entorno.Control<TextBox>(d, "txtNombre").Text = nombre;
                    Entorno.Control<TextBox>(d, "txtPuesto").Text = "CAJERO";
                    Entorno.Control<TextBox>(d, "txtPasswordRapido").Text = clave;
                    Entorno.Control<ComboBox>(d, "cbPerfiles").SelectedValue = 9901;
                    Entorno.Control<ComboBox>(d, "cbAreas").SelectedValue = 9901;
                    Entorno.Control<CheckBox>(d, "chAgenda").Checked = true;
                    Entorno.Llamar(d, "GuardarUsuario");
                });
                Entorno.Llamar(f, "NuevoUsuario");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvUsuarios");
                listados.AddRange(dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["dgvcNombre"].Value)));
            }));
            DataRow fila = Assert.Single(_e.Local("SELECT empl_id FROM zzempleados WHERE empl_status = 1 AND empl_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            return Convert.ToInt32(fila["empl_id"]);
        }

        [Fact]
        public void UnUsuarioNuevoEntraConSuContrasenaYLaAgendaLoMuestra()
        {
            string nombre = Unico("USUARIO");
            string clave = "U" + DateTime.Now.ToString("HHmmssfff");
            List<string> mensajes = new List<string>(), listados = new List<string>();

            int id = NuevoUsuario(nombre, clave, mensajes, listados);

            Assert.Contains("USUARIOS: USUARIO INGRESADO", mensajes);
            Assert.Contains(nombre, listados);
            // The terminal's copy, as the import left it: profile, area and agenda, and his week.
            claseEmpleadosLocal usuario = new claseEmpleadosLocal(id);
            Assert.Equal(clave, usuario.PasswordRapido);
            Assert.Equal(new object[] { 9901, "PERFIL CAJERO", 9901, true, 1 }, new object[] { usuario.IdPerfil, usuario.Perfil, usuario.IdAreaTrabajo, usuario.Agenda, usuario.IdSucursal });
            Assert.Equal(7, new claseEmpleadosLocal().LeerHorarioEmpleado(id).Rows.Count);
            // CLIENTES > CITAS lists the employees of the agenda.
            Assert.Contains(new claseEmpleadosLocal().LeerEmpleadosDeAgenda().Rows.Cast<DataRow>(), r => r["empl_id"].ToString() == id.ToString());

            // He logs in with his password and becomes the terminal's user.
            try
            {
                List<string> login = _e.Abrir(() => new frmLoginComodin { _Accion = "cambiarusuario" }, f =>
                {
                    Entorno.Control<TextBox>(f, "txtPassword").Text = clave;
                    Entorno.Llamar(f, "Aceptar");
                });
                Assert.Empty(login);
                claseMireDor terminal = new claseMireDor(1);
                Assert.Equal(id, terminal.IdUsuario);
                Assert.Equal(nombre, terminal.Usuario);
            }
            finally
            {
                Entorno.UsuarioDeLaTerminal(1, "ADMINISTRADOR", Entorno.PermisosDe(1));
            }
        }

        /// <summary>
        /// AREAS DE TRABAJO: a new area shown in the agenda reaches the terminal's list and the
        /// employee editor's; the same name is refused.
        /// </summary>
        [Fact]
        public void UnAreaDeTrabajoNuevaLlegaALaTerminal()
        {
            string area = Unico("AREA");
            Func<List<string>> nueva = () => _e.Abrir(() => new frmAreasDeTrabajo(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = area;
                Entorno.Control<CheckBox>(f, "chAgenda").Checked = true;
                Entorno.Llamar(f, "NuevaArea");
            });

            Assert.Equal(new[] { "AREAS DE TRABAJO: DESEA CONTINUAR ?", "AREAS DE TRABAJO: AREA INGRESADA" }, nueva());
            DataRow fila = Assert.Single(new claseAreaTrabajo().ListaAreas().Rows.Cast<DataRow>(), r => r["aret_nombre"].ToString() == area);
            Assert.True(new claseAreaTrabajo(Convert.ToInt32(fila["aret_id"])).Agenda);
            Assert.Equal(new[] { "AREAS DE TRABAJO: EL AREA YA EXISTE" }, nueva());
        }

        /// <summary>
        /// USUARIOS > F2 HORARIO: Monday's entry moved to 8:00 am is saved in the cloud and reaches
        /// the terminal's copy, which the window reads.
        /// </summary>
        [Fact]
        public void UnHorarioGuardadoLlegaALaTerminal()
        {
            int id = NuevoUsuario(Unico("USUARIO HORARIO"), "H" + DateTime.Now.ToString("HHmmssfff"), new List<string>(), new List<string>());

            List<string> mensajes = _e.Abrir(() => new frmUsuariosHorarios { IdUsuario = id }, f =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvHorarios");
                Assert.Equal(7, dgv.RowCount);
                Entorno.ElegirRenglon(dgv, "dgvcIdDia", 1);
                _e.AlAbrir<frmEditarUsuariosHorarios>(d =>
                {
                    Entorno.Control<ComboBox>(d, "cbEntrada").SelectedValue = "08:00";
                    Entorno.Llamar(d, "Aceptar");
                });
                Entorno.Llamar(f, "ModificarHorario");
                Entorno.Llamar(f, "GuardarHorario");
            });

            Assert.Equal("HORARIOS: DESEA CONTINUAR ?", mensajes.First());
            Assert.Contains("EMPLEADOS: HORARIO MODIFICADO", mensajes);
            DataRow lunes = new claseEmpleadosLocal().LeerHorarioEmpleado(id).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["hor_iddia"]) == 1);
            Assert.Equal(new[] { "08:00", "8:00 am", "18:00" }, new[] { lunes["hor_entradavalue"].ToString(), lunes["hor_entrada"].ToString(), lunes["hor_salidavalue"].ToString() });
        }
    }
}
