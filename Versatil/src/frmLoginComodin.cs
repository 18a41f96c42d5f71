using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Contraseña de todo el sistema (claseAssortedv.Autenticar). Busca al empleado activo por su
    /// contraseña en la tabla local de empleados y, segun _Accion:
    /// "cambiarusuario" lo deja como usuario de la terminal (jalmenia: ori_idusuario, ori_usuario,
    /// ori_permisos, que claseMireDor lee); "buscarpermiso" solo autoriza si tiene _PermisoBuscado.
    /// Al autorizar pone en true el _Respuesta de la ventana duena, que el llamador dejo en false.
    /// Con _BloquearVentana no se puede cerrar sin una contraseña valida.
    /// </summary>
    public partial class frmLoginComodin : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAssortedv ClassAv = new claseAssortedv();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();
        claseEmpleadosPermisosLocal ClassEmplPerLoc = new claseEmpleadosPermisosLocal();
        claseMireDor ClassO;
        bool _autorizado = false;

        public string _Titulo { get; set; } = string.Empty;
        public string _PermisoBuscado { get; set; } = string.Empty;
        public string _Accion { get; set; } = string.Empty;
        public bool _BloquearVentana { get; set; } = false;
        public string _Ventana { get; set; } = string.Empty;

        public frmLoginComodin()
        {
            InitializeComponent();
        }

        private void frmLoginComodin_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = _Titulo;
            pbCerrar.Visible = !_BloquearVentana;
            btnSalir.Visible = !_BloquearVentana;
        }

        private void frmLoginComodin_Shown(object sender, EventArgs e)
        {
            txtPassword.Focus();
        }

        private void frmLoginComodin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    if (!_BloquearVentana) { Close(); }
                    break;
            }
        }

        private void frmLoginComodin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_BloquearVentana && !_autorizado && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Aceptar()
        {
            string password = txtPassword.Text.Trim();
            if (password.Length <= 0)
            {
                txtPassword.Focus();
                return;
            }

            DataTable dt = ClassEmpleLoc.LeerEmpleadoRapidos(password);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Error, "USUARIOS", "CONTRASEÑA INCORRECTA", this);
                ResetPassword();
                return;
            }

            int idusuario = Convert.ToInt32(dt.Rows[0]["empl_id"]);
            string usuario = dt.Rows[0]["empl_nombre"].ToString();
            string permisos = ClassEmplPerLoc.ListaPermisosStr(idusuario);

            switch (_Accion)
            {
                case "cambiarusuario":
                    ClassO = new claseMireDor(1);
                    if (!ClassO.UpdateJalmeniaUsuario(1, idusuario, usuario, permisos))
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "USUARIOS", "USUARIO NO CAMBIADO", this);
                        ResetPassword();
                        return;
                    }
                    break;
                case "buscarpermiso":
                    // Permisos shows "USUARIO NO TIENE PERMISO" when the list lacks it.
                    if (!ClassAv.Permisos(permisos, _PermisoBuscado))
                    {
                        ResetPassword();
                        return;
                    }
                    break;
            }

            _autorizado = true;
            AsignarRespuesta(true);
            Close();
        }

        private void ResetPassword()
        {
            txtPassword.Clear();
            txtPassword.Focus();
        }

        /// <summary>
        /// Writes the answer into the owner's _Respuesta (property or field), as the callers read it.
        /// </summary>
        private void AsignarRespuesta(bool respuesta)
        {
            if (Owner == null) { return; }
            const BindingFlags miembros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo propiedad = Owner.GetType().GetProperty("_Respuesta", miembros);
            if (propiedad != null && propiedad.PropertyType == typeof(bool) && propiedad.CanWrite)
            {
                propiedad.SetValue(Owner, respuesta, null);
                return;
            }
            FieldInfo campo = Owner.GetType().GetField("_Respuesta", miembros);
            if (campo != null && campo.FieldType == typeof(bool))
            {
                campo.SetValue(Owner, respuesta);
            }
        }
    }
}
