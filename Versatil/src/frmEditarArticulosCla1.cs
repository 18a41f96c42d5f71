/*
 * Creates or edits one family record. When the form is shown, CargarCla1 fills the commission-type
 * list and, for a positive _IdCla, loads the stored family into the fields and into ClassCla1Loc.
 * Saving, from the button or the PageDown key, runs ValidarCla1 and then GuardarCla1. GuardarCla1
 * inserts when _IdCla is 0; otherwise it updates the record, carrying over the loaded button look
 * unchanged. A successful write syncs from the cloud, shows a message and closes the form.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta o cambio de una familia (clasificación 1): nombre, nombre corto del botón touch,
    /// comisión y si se muestra en la venta. _IdCla 0 es una familia nueva.
    /// </summary>
    public partial class frmEditarArticulosCla1 : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int _IdCla { get; set; } = 0;
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// Name as loaded for editing, so ValidarCla1 can skip the duplicate check when the name is
        /// unchanged; stays empty for a new family.
        /// </summary>
        private string _nombre = string.Empty;
        /// <summary>
        /// Culture used to parse the typed commission, so "12.5" parses as 12.5 under
        /// NumberStyles.Number.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        private claseArticulosCla1 ClassCla1 = new claseArticulosCla1();
        /// <summary>
        /// Replaced in CargarCla1 by the record for _IdCla; the update path reads its color, font
        /// and group values, so it relies on CargarCla1 having run first.
        /// </summary>
        private claseArticulosCla1Local ClassCla1Loc = new claseArticulosCla1Local();
        private ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmEditarArticulosCla1()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarArticulosCla1_Shown(object sender, EventArgs e)
        {
            CargarCla1();
        }

        private void frmEditarArticulosCla1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is PageDown; the designer's KeyPreview lets the form see it whichever
                // control has focus.
                case Keys.Next:
                    GuardarCla1();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCla1();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void CargarCla1()
        {
            cbComisionTipo.DisplayMember = "tip_nombre";
            cbComisionTipo.ValueMember = "tip_id";
            cbComisionTipo.DataSource = ClassAd.TipoDeComision();
            // Defaults for a new family: commission 0 and shown in sale; the block below
            // overwrites them when editing.
            txtComisionVenta.Text = "0";
            chkActivoEnVenta.Checked = true;
            if (_IdCla > 0)
            {
                Text = "MODIFICAR FAMILIA";
                ClassCla1Loc = new claseArticulosCla1Local(_IdCla);
                _nombre = ClassCla1Loc.Nombre;
                txtNombre.Text = ClassCla1Loc.Nombre;
                txtNombreCorto.Text = ClassCla1Loc.NombreCorto;
                txtComisionVenta.Text = ClassCla1Loc.ComisionVentastr;
                cbComisionTipo.SelectedValue = ClassCla1Loc.ComisionTipo;
                chkActivoEnVenta.Checked = ClassCla1Loc.ActivoEnVenta;
            }
            txtNombre.Focus();
        }

        private bool ValidarCla1(out decimal comision)
        {
            comision = 0;
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "FAMILIAS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            // Rejects text that does not parse and negative values; on a failed parse TryParse
            // leaves comision at 0.
            if (!decimal.TryParse(txtComisionVenta.Text.Trim(), NumberStyles.Number, mexico, out comision) || comision < 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "FAMILIAS", "COMISION NO PERMITIDA");
                txtComisionVenta.Focus();
                return false;
            }
            // The cloud check runs only after the local checks pass; a false result stops the save
            // without an alert from this method.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return false; }
            // Keeping its own name on a modified family is not a duplicate.
            if (nombre.ToUpper() != _nombre.ToUpper() && ClassCla1.LeerIdFiltro(nombre) > 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "FAMILIAS", "NOMBRE YA EXISTE");
                txtNombre.Focus();
                return false;
            }
            return true;
        }

        private void GuardarCla1()
        {
            decimal comision;
            if (!ValidarCla1(out comision)) { return; }
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            string nombrecorto = ClassAb.TextoPermitidoTxt(txtNombreCorto);
            // A blank short name falls back to the full name, so "REFRESCOS" with an empty short
            // name gets "REFRESCOS" on its button.
            if (nombrecorto.Length == 0) { nombrecorto = nombre; }
            int tipo = Convert.ToInt32(cbComisionTipo.SelectedValue);
            int activo = chkActivoEnVenta.Checked ? 1 : 0;
            // One consecutive is read and passed to either the insert or the update.
            long consecutivo = ClassCla1.SiguienteConsecutivo();
            bool exito;
            if (_IdCla == 0)
            {
                // A new family starts with the default touch look: white button, black regular
                // text, name shown, at the last position.
                exito = ClassCla1.InsertFiltro1(consecutivo, nombre, comision.ToString(CultureInfo.InvariantCulture), tipo, nombrecorto, 255, 255, 255, 255,
                    0, 0, 1, new byte[0], 1, ClassCla1.SiguientePosicion(), activo, 0, 0, 0, 1);
            }
            else
            {
                // Passes the loaded look and system values back unchanged, so an edit alters only
                // the name, short name, commission and type.
                exito = ClassCla1.UpdateFiltro1(consecutivo, _IdCla, nombre, comision.ToString(CultureInfo.InvariantCulture), tipo, nombrecorto,
                    ClassCla1Loc.ColorA, ClassCla1Loc.ColorR, ClassCla1Loc.ColorG, ClassCla1Loc.ColorB, ClassCla1Loc.LetraBoldInt, ClassCla1Loc.LetraWhiteInt,
                    ClassCla1Loc.MostrarNombreInt, ClassCla1Loc.ImgStretchInt, ClassCla1Loc.GrupoRestaurant, ClassCla1Loc.DeSistema ? 1 : 0, ClassCla1Loc.DeSistemaTipo);
                // The active flag is not an UpdateFiltro1 argument, so it is written separately
                // and only when it changed. For example, a family loaded as active (1) and then
                // unchecked (0) runs this block.
                if (exito && activo != ClassCla1Loc.ActivoEnVentaInt)
                {
                    string cons = "@cla1cons";
                    // Builds one batch: declare @cla1cons as BIGINT, fill it with the next
                    // consecutive, then apply the activation update, sent to "nube".
                    string sql = ClassC.VariableDeclarar(cons, "BIGINT") + ClassCla1.SiguienteConsecutivoStr(cons) + ClassCla1.UpdateCla1Activar(cons, _IdCla, activo);
                    exito = ClassC.LlamarSp("cla1activars", sql, "nube");
                }
            }
            if (exito)
            {
                // The sync runs only after a successful write; on failure the form stays open with
                // its values so the save can be retried.
                ClassAv.SincronizarDB("importandonube", "FAMILIAS");
                ClassAv.Alerta(TipoAlerta.Correcto, "FAMILIAS", _IdCla == 0 ? "FAMILIA INGRESADA" : "FAMILIA MODIFICADA");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "FAMILIAS", "FAMILIA NO GUARDADA");
            }
        }
        #endregion
    }
}
