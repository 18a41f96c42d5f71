using System;
using System.Reflection;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Pregunta de impresion (claseAssortedv.AlertaImpresion): SI pone en true el _Respuesta de la
    /// ventana duena y le devuelve en _RespuestaImprimirRecibo y _RespuestaImprimirDocumento lo
    /// marcado en RECIBO y DOCUMENTO, que empiezan como los mando el llamador.
    /// </summary>
    public partial class frmMessageBoxImprimir : Form
    {
        public string _Titulo { get; set; } = string.Empty;
        public string _Mensaje { get; set; } = string.Empty;
        public bool _ImprimirRecibo { get; set; } = false;
        public bool _ImprimirDocumento { get; set; } = false;
        public string _Ventana { get; set; } = string.Empty;

        public frmMessageBoxImprimir()
        {
            InitializeComponent();
        }

        private void frmMessageBoxImprimir_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = _Titulo;
            lblMensaje.Text = _Mensaje;
            chkRecibo.Checked = _ImprimirRecibo;
            chkDocumento.Checked = _ImprimirDocumento;
        }

        private void frmMessageBoxImprimir_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            AsignarEnDuena("_RespuestaImprimirRecibo", chkRecibo.Checked);
            AsignarEnDuena("_RespuestaImprimirDocumento", chkDocumento.Checked);
            AsignarEnDuena("_Respuesta", true);
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes a bool property or field of the owner window, when it declares one by that name.
        /// </summary>
        private void AsignarEnDuena(string nombre, bool valor)
        {
            if (Owner == null) { return; }
            const BindingFlags miembros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo propiedad = Owner.GetType().GetProperty(nombre, miembros);
            if (propiedad != null && propiedad.PropertyType == typeof(bool) && propiedad.CanWrite)
            {
                propiedad.SetValue(Owner, valor, null);
                return;
            }
            FieldInfo campo = Owner.GetType().GetField(nombre, miembros);
            if (campo != null && campo.FieldType == typeof(bool))
            {
                campo.SetValue(Owner, valor);
            }
        }
    }
}
