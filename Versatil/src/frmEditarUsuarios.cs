using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta o cambio de un usuario (empleado): nombre, puesto, contacto, contraseñas, perfil y area
    /// de trabajo con su agenda. IdUsuario 0 es un usuario nuevo. Se graba en la nube
    /// (claseEmpleados.InsertEmpleado / UpdateEmpleado) y se importa a la copia local; el empleado
    /// que aun no tiene horario recibe su semana, que USUARIOS > HORARIO modifica.
    /// </summary>
    public partial class frmEditarUsuarios : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int IdUsuario { get; set; } = 0;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseEmpleados ClassEmpl = new claseEmpleados();
        private claseEmpleadosLocal ClassEmplLoc = new claseEmpleadosLocal();
        private claseEmpleadosPerfilesLocal ClassPerfLoc = new claseEmpleadosPerfilesLocal();
        private claseAreaTrabajo ClassArea = new claseAreaTrabajo();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmEditarUsuarios()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarUsuarios_Shown(object sender, EventArgs e)
        {
            CargarUsuario();
        }

        private void frmEditarUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarUsuario();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarUsuario();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void CargarUsuario()
        {
            ClassO = new claseMireDor(1);
            cbPerfiles.DisplayMember = "per_nombre";
            cbPerfiles.ValueMember = "per_id";
            cbPerfiles.DataSource = ClassPerfLoc.ListaPerfiles();
            cbPerfiles.SelectedIndex = -1;
            cbAreas.DisplayMember = "aret_nombre";
            cbAreas.ValueMember = "aret_id";
            cbAreas.DataSource = ClassArea.ListaAreasSeleccionar();
            cbAreas.SelectedIndex = -1;
            if (IdUsuario > 0)
            {
                Text = "MODIFICAR USUARIO";
                ClassEmplLoc = new claseEmpleadosLocal(IdUsuario);
                txtNombre.Text = ClassEmplLoc.Nombre;
                txtNombreCorto.Text = ClassEmplLoc.NombreCorto;
                txtPuesto.Text = ClassEmplLoc.Puesto;
                txtTelefono.Text = ClassEmplLoc.Telefono;
                txtCorreo.Text = ClassEmplLoc.Correo;
                txtPassword.Text = ClassEmplLoc.Password;
                txtPasswordRapido.Text = ClassEmplLoc.PasswordRapido;
                cbPerfiles.SelectedValue = ClassEmplLoc.IdPerfil;
                cbAreas.SelectedValue = ClassEmplLoc.IdAreaTrabajo;
                chAgenda.Checked = ClassEmplLoc.Agenda;
            }
            else
            {
                // A new user starts today, at this branch, as a user of the system.
                ClassEmplLoc.FechaIngreso = DateTime.Today;
                ClassEmplLoc.IdSucursal = ClassO.IdSucursal;
                ClassEmplLoc.Sucursal = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal).Nombre;
                ClassEmplLoc.UsuarioDeSistemaInt = 1;
                ClassEmplLoc.MostrarNombreInt = 1;
                ClassEmplLoc.Statuss = 1;
            }
            txtNombre.Focus();
        }

        private bool ValidarUsuario()
        {
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            string passwordrapido = txtPasswordRapido.Text.Trim();
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "USUARIOS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            if (nombre != ClassEmplLoc.Nombre && ClassEmplLoc.ExisteNombre(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Error, "USUARIOS", "EL USUARIO YA EXISTE");
                txtNombre.Focus();
                return false;
            }
            if (passwordrapido.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "USUARIOS", "INGRESAR CONTRASEÑA");
                txtPasswordRapido.Focus();
                return false;
            }
            // The quick password is the one the login and the time clock look the user up by.
            if (passwordrapido != ClassEmplLoc.PasswordRapido && ClassEmplLoc.ExistePasswordRapido(passwordrapido))
            {
                ClassAv.Alerta(TipoAlerta.Error, "USUARIOS", "CONTRASEÑA YA EXISTE");
                txtPasswordRapido.Focus();
                return false;
            }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            return claseTemporalv.NubeActualizada;
        }

        /// <summary>
        /// Fields the window does not show keep the stored values (a new user the defaults set in
        /// CargarUsuario).
        /// </summary>
        private void GuardarUsuario()
        {
            if (!ValidarUsuario()) { return; }
            long consecutivo = ClassEmpl.SiguienteConsecutivo();
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            int idperfil = cbPerfiles.SelectedIndex < 0 ? 0 : Convert.ToInt32(cbPerfiles.SelectedValue);
            string perfil = cbPerfiles.SelectedIndex < 0 ? string.Empty : cbPerfiles.Text;
            int idarea = cbAreas.SelectedIndex < 0 ? 0 : Convert.ToInt32(cbAreas.SelectedValue);
            int agenda = chAgenda.Checked ? 1 : 0;
            ClassEmplLoc.FotoByte = ClassEmplLoc.FotoByte ?? new byte[0];
            ClassEmplLoc.ImagenByte = ClassEmplLoc.ImagenByte ?? new byte[0];
            bool exito;
            int idempleado = IdUsuario;
            if (IdUsuario == 0)
            {
                exito = ClassEmpl.InsertEmpleado(consecutivo, nombre, ClassEmplLoc.Genero, txtPuesto.Text.Trim(), ClassEmplLoc.Direccion, txtTelefono.Text.Trim(),
                    ClassEmplLoc.Celular, txtCorreo.Text.Trim(), ClassEmplLoc.FechaIngreso, ClassEmplLoc.FechaBaja, ClassEmplLoc.FechaVigencia, ClassEmplLoc.FotoByte,
                    ClassEmplLoc.Observaciones, ClassEmplLoc.UsuarioDeSistemaInt, txtPassword.Text.Trim(), txtPasswordRapido.Text.Trim(), ClassEmplLoc.ComanderoInt,
                    txtNombreCorto.Text.Trim(), ClassEmplLoc.ColorA, ClassEmplLoc.ColorR, ClassEmplLoc.ColorG, ClassEmplLoc.ColorB, ClassEmplLoc.LetraBoldInt,
                    ClassEmplLoc.LetraWhiteInt, ClassEmplLoc.MostrarNombreInt, ClassEmplLoc.ImagenByte, ClassEmplLoc.ImgStretchInt, ClassEmplLoc.IdSucursal,
                    ClassEmplLoc.Sucursal, ClassEmplLoc.UsuarioUniversalInt, idperfil, perfil, idarea, agenda, ClassEmplLoc.IdHorario, ClassEmplLoc.Statuss);
                // The cloud gives the new user his id; his row is the one stamped with this consecutive.
                DataRow[] nuevo = exito ? ClassEmpl.LeerModoProtegidoEmpleados((consecutivo - 1).ToString()).Select("empl_consecutivo = " + consecutivo) : new DataRow[0];
                idempleado = nuevo.Length > 0 ? Convert.ToInt32(nuevo[0]["empl_id"]) : 0;
            }
            else
            {
                exito = ClassEmpl.UpdateEmpleado(IdUsuario, consecutivo, nombre, ClassEmplLoc.Genero, txtPuesto.Text.Trim(), ClassEmplLoc.Direccion, txtTelefono.Text.Trim(),
                    ClassEmplLoc.Celular, txtCorreo.Text.Trim(), ClassEmplLoc.FechaIngreso, ClassEmplLoc.FechaVigencia, ClassEmplLoc.Observaciones,
                    ClassEmplLoc.UsuarioDeSistemaInt, txtPassword.Text.Trim(), txtPasswordRapido.Text.Trim(), ClassEmplLoc.ComanderoInt, txtNombreCorto.Text.Trim(),
                    ClassEmplLoc.ColorA, ClassEmplLoc.ColorR, ClassEmplLoc.ColorG, ClassEmplLoc.ColorB, ClassEmplLoc.LetraBoldInt, ClassEmplLoc.LetraWhiteInt,
                    ClassEmplLoc.MostrarNombreInt, ClassEmplLoc.ImgStretchInt, ClassEmplLoc.IdSucursal, ClassEmplLoc.Sucursal, ClassEmplLoc.UsuarioUniversalInt,
                    idperfil, perfil, idarea, agenda, ClassEmplLoc.IdHorario);
            }
            if (exito)
            {
                if (idempleado > 0) { HorarioInicial(idempleado, agenda); }
                ClassAv.SincronizarDB("importandonube", "EMPLEADOS");
                ClassAv.Alerta(TipoAlerta.Correcto, "USUARIOS", IdUsuario == 0 ? "USUARIO INGRESADO" : "USUARIO MODIFICADO");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "USUARIOS", "USUARIO NO GUARDADO");
            }
        }

        /// <summary>
        /// The week of a user that has no schedule yet, Monday (day 1) to Sunday (day 7), from
        /// 9:00 am to 6:00 pm with lunch from 2:00 to 3:00 pm; the day's value is its name as the
        /// region writes it (lunes ... domingo). It is written before the import, which brings it
        /// with the user.
        /// </summary>
        private void HorarioInicial(int idempleado, int agenda)
        {
            if (ClassAb.DatatableWhithRows(ClassEmpl.LeerHorarioEmpleado(idempleado))) { return; }
            DataTable horas = ClassEmplLoc.CargarHoras();
            string Hora(string id) => horas.Select("hor_id = '" + id + "'")[0]["hor_hora"].ToString();
            DateTimeFormatInfo dias = CultureInfo.CreateSpecificCulture("es-MX").DateTimeFormat;
            for (int iddia = 1; iddia <= 7; iddia++)
            {
                string dia = dias.GetDayName((DayOfWeek)(iddia % 7));
                ClassEmpl.InsertHorario(idempleado, iddia, dia.ToUpper(), dia, Hora("09:00"), Hora("14:00"), Hora("15:00"), Hora("18:00"),
                    "09:00", "14:00", "15:00", "18:00", 0, agenda);
            }
        }
        #endregion
    }
}
