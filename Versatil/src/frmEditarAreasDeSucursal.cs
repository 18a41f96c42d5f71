/*
 * Creates or edits a branch area in the cloud and then imports the change. IdArea set by the
 * caller chooses the mode, and 0 means a new area. The active flag is kept only as whether
 * pbActiva shows an image. GuardarArea checks the name, asks for confirmation, writes with a fresh
 * consecutive and starts the sync.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta y modificacion de un area de sucursal (desde frmAreasDeSucursal). IdArea 0 es una
    /// nueva. Se guarda en la nube y se importa.
    /// </summary>
    public partial class frmEditarAreasDeSucursal : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAreasSucursala ClassArSuc = new claseAreasSucursala();
        claseAreasSucursalaLocal ClassArSucLoc;
        claseAssortedv ClassAv = new claseAssortedv();
        private Image _imgcheck = Properties.Resources.check32;

        /// <summary>
        /// When this is greater than 0, Inicializar loads that area and GuardarArea updates it
        /// instead of inserting.
        /// </summary>
        public int IdArea { get; set; } = 0;
        public bool _Respuesta { get; set; }

        public frmEditarAreasDeSucursal()
        {
            InitializeComponent();
        }

        private void frmEditarAreasDeSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    GuardarArea();
                    break;
            }
        }

        private void frmEditarAreasDeSucursal_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarArea();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the name field saves, just like the menu or Page Down.
            if (e.KeyCode == Keys.Return) { GuardarArea(); }
        }

        private void pbActiva_Click(object sender, EventArgs e)
        {
            // Clicking toggles between the check image and no image, and that image is the only
            // record of the active state.
            pbActiva.Image = pbActiva.Image == null ? _imgcheck : null;
        }

        private void Inicializar()
        {
            // A new area starts as active; an existing one then takes its stored flag.
            pbActiva.Image = _imgcheck;
            if (IdArea > 0)
            {
                Text = "MODIFICAR AREA DE SUCURSAL";
                ClassArSucLoc = new claseAreasSucursalaLocal(IdArea);
                txtNombre.Text = ClassArSucLoc.Nombre;
                pbActiva.Image = ClassArSucLoc.Activa ? _imgcheck : null;
            }
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private void GuardarArea()
        {
            string nombre = ClassAb.LimpiarString(txtNombre.Text.Trim());
            // The name is tested after trimming and LimpiarString, so a name that cleaning empties
            // is also rejected.
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "AREAS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return;
            }
            // The reset means the area is written only if _Respuesta has turned true once the
            // question, shown with this form as its owner, returns.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AREAS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            // A shown check image saves 1 (active) and none saves 0.
            int activa = pbActiva.Image == null ? 0 : 1;
            // A consecutive is taken for both an update and an insert.
            long consecutivo = ClassArSuc.SiguienteConsecutivo();
            if (IdArea > 0)
            {
                ClassArSuc.UpdateArea(consecutivo, IdArea, nombre, activa);
            }
            else
            {
                ClassArSuc.InsertArea(consecutivo, nombre, activa, 1);
            }
            // The sync runs after either write so the imported data includes the change before the
            // form closes.
            ClassAv.SincronizarDB("importandonube", "AREAS DE SUCURSAL");
            ClassAv.Alerta(TipoAlerta.Informacion, "AREAS", IdArea > 0 ? "AREA MODIFICADA" : "AREA INGRESADA");
            Close();
        }
    }
}
