/*
 * Windows Forms dialog that edits one branch record, chosen by the caller through _IdSucursal
 * before the form is shown. Load stretches the window over the primary screen's working area.
 * Shown then runs Inicializar, which fills every lookup combo box from the data helper fields and
 * calls CargarSucursal for that id only at the end. Buttons and picture boxes forward to worker
 * methods for saving, logos, fiscal regime, permits and copying data between sections. Enter moves
 * focus around three closed rings of fields, Escape closes the form, and six picture boxes act as
 * checkboxes by holding or dropping the shared _imgcheck image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarSucursales : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Path of the document logo. Deleting the logo sets it to an empty string rather than
        /// null, and GuardarLogoDoc receives that empty value.
        /// </summary>
        private string _rutalogotipo;
        /// <summary>
        /// Path of the ticket logo. Deleting it follows the same rule: it becomes an empty string,
        /// which GuardarLogoTicket receives.
        /// </summary>
        private string _rutalogotipoticket;
        private int _idregimen;
        private int _idpermisosict;
        /// <summary>
        /// Image shown inside the six option picture boxes when an option is on. Those boxes keep
        /// no separate flag, so a box whose Image is this object counts as checked, and a box whose
        /// Image is null counts as unchecked.
        /// </summary>
        private Image _imgcheck;

        //Vriables de clase
        private ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// Data helpers created with the form. Inicializar reads from them to fill the combos:
        /// ClassHor for the seven day schedules, ClassSucLoc for branches, ClassCorLoc for email
        /// providers, ClassAlmLoc for the four warehouse lists and ClassEmpreLoc for companies.
        /// </summary>
        private ZalviVan.claseHorarios ClassHor = new claseHorarios();
        private ZalviVan.claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        private ZalviVan.claseSucursalesaLocal ClassSucTempLoc;
        private ZalviVan.claseCorreosLocal ClassCorLoc = new claseCorreosLocal();
        private ZalviVan.claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        private ZalviVan.claseCatRegimenFiscalLocal ClassRegiLoc;
        private ZalviVan.claseCatTipoPermiso ClassPerLoc;
        private ZalviVan.claseEmpresasLocal ClassEmpreLoc = new claseEmpresasLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        private IContainer components;

        //Parametros
        public int _IdSucursal { get; set; }
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Makes the form overhang the primary screen's working area. It starts 10 pixels left of
        /// the edge and is 20 pixels wider, so it extends 10 pixels past each side, and it is 10
        /// pixels taller. For a 1920 by 1040 working area, the form spans x from -10 to 1930 and is
        /// 1050 pixels high.
        /// </summary>
        private void frmEditarSucursales_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// Escape closes the form without calling GuardarSucursal, so any unsaved edits on the
        /// screen are dropped.
        /// </summary>
        private void frmEditarSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
            }
        }
        /// <summary>
        /// Shown runs after Load and only the first time the form is displayed. The window is
        /// already sized and visible when Inicializar fills the combos and loads the branch.
        /// </summary>
        private void frmEditarSucursales_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarSucursal();
        }
        private void btnDirecciones_Click(object sender, EventArgs e)
        {
            Direcciones();
        }
        private void btnVehiculos_Click(object sender, EventArgs e)
        {
            Vehiculos();
        }
        private void btnRemolques_Click(object sender, EventArgs e)
        {
            Remolques();
        }
        private void btnVerContrasena_Click(object sender, EventArgs e)
        {
            VerContrasena();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void ToolSucursalHeredar_Click(object sender, EventArgs e)
        {
            HeredarSucursal();
        }
        private void pbRegimenFiscal_Click(object sender, EventArgs e)
        {
            SeleccionarRegimen();
        }
        private void pbPermisoSict_Click(object sender, EventArgs e)
        {
            SeleccionarPermisoSict();
        }
        private void pbLogotipo_Click(object sender, EventArgs e)
        {
            BuscarLogoDoc();
        }
        /// <summary>
        /// The field and the picture are cleared before GuardarLogoDoc is called, so the value
        /// persisted is the empty path, not the old one.
        /// </summary>
        private void pbDeleteLogo_Click(object sender, EventArgs e)
        {
            _rutalogotipo = string.Empty;
            pbLogotipo.Image = null;
            GuardarLogoDoc(_rutalogotipo);
        }
        private void pbLogotipoTicket_Click(object sender, EventArgs e)
        {
            BuscarLogoTicket();
        }
        /// <summary>
        /// Same order as the document logo: clear the path, clear the picture, then persist the
        /// empty path through GuardarLogoTicket.
        /// </summary>
        private void pbDeleteLogotipoTicket_Click(object sender, EventArgs e)
        {
            _rutalogotipoticket = string.Empty;
            pbLogotipoTicket.Image = null;
            GuardarLogoTicket(_rutalogotipoticket);
        }

        /// <summary>
        /// SelectedIndexChanged also fires when Inicializar binds the list and sets SelectedValue.
        /// Testing ActiveControl limits CargarCorreos to changes made while this combo has focus,
        /// which normally means the user picked a provider.
        /// </summary>
        private void cbProveedorCorreo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbProveedorCorreo)
            {
                CargarCorreos();
            }
        }
        /// <summary>
        /// Same focus guard as the general provider combo, so CargarCorreosCfdi runs only for
        /// changes made while this combo is focused.
        /// </summary>
        private void cbProveedorCorreoCfdi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbProveedorCorreoCfdi)
            {
                CargarCorreosCfdi();
            }
        }
        /// <summary>
        /// Same focus guard again, so CargarCorreosCot runs only for changes made while the
        /// quotation provider combo has focus.
        /// </summary>
        private void cbProveedorCorreoCot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbProveedorCorreoCot)
            {
                CargarCorreosCot();
            }
        }
        /// <summary>
        /// Each click flips the box: a null image becomes _imgcheck, and any image becomes null.
        /// Whatever reads this option has to test Image for null, because no bool field exists for
        /// it.
        /// </summary>
        private void PbCorreoSSL_Click(object sender, EventArgs e)
        {
            if (pbCorreoSSL.Image == null)
            {
                pbCorreoSSL.Image = _imgcheck;
            }
            else
            {
                pbCorreoSSL.Image = null;
            }
        }
        /// <summary>
        /// Same two-state toggle as the SSL box, applied to the authentication option of the
        /// general email settings.
        /// </summary>
        private void PbCorreoAutenticacion_Click(object sender, EventArgs e)
        {
            if (pbCorreoAutenticacion.Image == null)
            {
                pbCorreoAutenticacion.Image = _imgcheck;
            }
            else
            {
                pbCorreoAutenticacion.Image = null;
            }
        }
        /// <summary>
        /// Toggle for the SSL option of the CFDI email settings. A null image means off; _imgcheck
        /// means on.
        /// </summary>
        private void pbCorreoSSLCfdi_Click(object sender, EventArgs e)
        {
            if (pbCorreoSSLCfdi.Image == null)
            {
                pbCorreoSSLCfdi.Image = _imgcheck;
            }
            else
            {
                pbCorreoSSLCfdi.Image = null;
            }
        }
        /// <summary>
        /// Toggle for the authentication option of the CFDI email settings, using the same null or
        /// _imgcheck state.
        /// </summary>
        private void pbCorreoAutenticacionCfdi_Click(object sender, EventArgs e)
        {
            if (pbCorreoAutenticacionCfdi.Image == null)
            {
                pbCorreoAutenticacionCfdi.Image = _imgcheck;
            }
            else
            {
                pbCorreoAutenticacionCfdi.Image = null;
            }
        }
        /// <summary>
        /// Toggle for the SSL option of the quotation email settings, using the same null or
        /// _imgcheck state.
        /// </summary>
        private void pbCorreoSSLCot_Click(object sender, EventArgs e)
        {
            if (pbCorreoSSLCot.Image == null)
            {
                pbCorreoSSLCot.Image = _imgcheck;
            }
            else
            {
                pbCorreoSSLCot.Image = null;
            }
        }
        /// <summary>
        /// Toggle for the authentication option of the quotation email settings, using the same
        /// null or _imgcheck state.
        /// </summary>
        private void pbCorreoAutenticacionCot_Click(object sender, EventArgs e)
        {
            if (pbCorreoAutenticacionCot.Image == null)
            {
                pbCorreoAutenticacionCot.Image = _imgcheck;
            }
            else
            {
                pbCorreoAutenticacionCot.Image = null;
            }
        }

        private void btnCopiarFiscal_Click(object sender, EventArgs e)
        {
            CopiarDomicilioFiscal();
        }
        private void btnCopiarGralCF_Click(object sender, EventArgs e)
        {
            CopiarCorreoGeneralCF();
        }
        private void btnCopiarCotiCF_Click(object sender, EventArgs e)
        {
            CopiarCorreoCotiCF();
        }
        private void btnCopiarGralCC_Click(object sender, EventArgs e)
        {
            CopiarCorreoGeneralCC();
        }
        private void btnCopiarFacturasCC_Click(object sender, EventArgs e)
        {
            CopiarCorreoFacturaCC();
        }

        /// <summary>
        /// First stop of the general data ring. Enter walks through trade name, legal name, RFC,
        /// phone, email, fiscal regime, then the CEDIS, principal and sales warehouse combos, and
        /// wraps back to trade name. The special warehouse combo is not in the ring.
        /// </summary>
        private void txtNombreComercial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtRazonSocial.Focus();
                        break;
                    }
            }
        }
        private void txtRazonSocial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtRFC.Focus();
                        break;
                    }
            }
        }
        private void txtRFC_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtTelefono.Focus();
                        break;
                    }
            }
        }
        private void txtTelefono_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtEmail.Focus();
                        break;
                    }
            }
        }
        private void txtEmail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtRegimenFiscal.Focus();
                        break;
                    }
            }
        }
        private void txtRegimenFiscal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        cbAlmacenCedis.Focus();
                        break;
                    }
            }
        }
        private void CbAlmacenCedis_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        cbAlmacenPrincipal.Focus();
                        break;
                    }
            }
        }
        private void CbAlmacenPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        cbAlmacenVentas.Focus();
                        break;
                    }
            }
        }
        /// <summary>
        /// Last stop of the general data ring, which sends focus back to the trade name box.
        /// </summary>
        private void CbAlmacenVentas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtNombreComercial.Focus();
                        // Puts the caret after the last character, so typing on return to the
                        // field continues the existing text.
                        txtNombreComercial.SelectionStart = txtNombreComercial.Text.Length;
                        break;
                    }
            }
        }
        /// <summary>
        /// First stop of the address ring. Enter goes street, exterior number, interior number,
        /// reference, neighborhood, locality, state, municipality, country, postal code, and back
        /// to street.
        /// </summary>
        private void txtCalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtNumExterior.Focus();
                        break;
                    }
            }
        }
        private void txtNumExterior_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtNumInterior.Focus();
                        break;
                    }
            }
        }
        private void txtNumInterior_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtReferencia.Focus();
                        break;
                    }
            }
        }
        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtColonia.Focus();
                        break;
                    }
            }
        }
        private void txtColonia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtLocalidad.Focus();
                        break;
                    }
            }
        }
        private void txtLocalidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtEstado.Focus();
                        break;
                    }
            }
        }
        private void txtEstado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtMunicipio.Focus();
                        break;
                    }
            }
        }
        private void txtMunicipio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtPais.Focus();
                        break;
                    }
            }
        }
        private void txtPais_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtCP.Focus();
                        break;
                    }
            }
        }
        /// <summary>
        /// Closes the address ring by returning focus to the street box, so Enter never leaves this
        /// group.
        /// </summary>
        private void txtCP_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtCalle.Focus();
                        break;
                    }
            }
        }
        /// <summary>
        /// First stop of the expedition address ring, which follows the same field order as the
        /// address ring but uses the Expedicion controls.
        /// </summary>
        private void txtCalleExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtNumExtExpedicion.Focus();
                        break;
                    }
            }
        }
        private void txtNumExtExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtNumIntExpedicion.Focus();
                        break;
                    }
            }
        }
        private void txtNumIntExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtReferenciaExpedicion.Focus();
                        break;
                    }
            }
        }
        private void txtReferenciaExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtColoniaExpedicion.Focus();
                        break;
                    }
            }
        }
        private void txtColoniaExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtLocalidadExpedicion.Focus();
                        break;
                    }
            }
        }
        private void txtLocalidadExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtEstadoExpedicion.Focus();
                        break;
                    }
            }
        }
        private void txtEstadoExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtMunicipioExpedicion.Focus();
                        break;
                    }
            }
        }
        private void txtMunicipioExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtPaisExpedicion.Focus();
                        break;
                    }
            }
        }
        private void txtPaisExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtCPExpedicion.Focus();
                        break;
                    }
            }
        }
        /// <summary>
        /// Closes the expedition ring by returning focus to its street box.
        /// </summary>
        private void txtCPExpedicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        txtCalleExpedicion.Focus();
                        break;
                    }
            }
        }


        #region "METODOS INICIO"
        /// <summary>
        /// Fills every lookup list with a default selection, then loads the branch. CargarSucursal
        /// runs last, so anything it sets on these controls replaces the defaults chosen here. Each
        /// SelectedIndex = 0 needs at least one row in its list, because a WinForms ComboBox throws
        /// ArgumentOutOfRangeException when index 0 is set on an empty list.
        /// </summary>
        private void Inicializar()
        {
            // ClassO must exist before cbSucursales reads ClassO.IdSucursal below. Until
            // Inicializar runs, the field is null.
            ClassO = new claseMireDor(1);

            // Cargar en el combo box los horarios
            cbDomingo.DisplayMember = "hor_nombre";
            cbDomingo.ValueMember = "hor_id";
            // Each day combo gets its own LeerHorario call instead of one shared list. Controls
            // bound to the same list object share a position in the form's BindingContext, so if
            // the call returns a new list each time, the seven days can hold different schedules.
            cbDomingo.DataSource = ClassHor.LeerHorario();
            cbDomingo.SelectedIndex = 0;

            cbLunes.DisplayMember = "hor_nombre";
            cbLunes.ValueMember = "hor_id";
            cbLunes.DataSource = ClassHor.LeerHorario();
            cbLunes.SelectedIndex = 0;

            cbMartes.DisplayMember = "hor_nombre";
            cbMartes.ValueMember = "hor_id";
            cbMartes.DataSource = ClassHor.LeerHorario();
            cbMartes.SelectedIndex = 0;

            cbMiercoles.DisplayMember = "hor_nombre";
            cbMiercoles.ValueMember = "hor_id";
            cbMiercoles.DataSource = ClassHor.LeerHorario();
            cbMiercoles.SelectedIndex = 0;

            cbJueves.DisplayMember = "hor_nombre";
            cbJueves.ValueMember = "hor_id";
            cbJueves.DataSource = ClassHor.LeerHorario();
            cbJueves.SelectedIndex = 0;

            cbViernes.DisplayMember = "hor_nombre";
            cbViernes.ValueMember = "hor_id";
            cbViernes.DataSource = ClassHor.LeerHorario();
            cbViernes.SelectedIndex = 0;

            cbSabado.DisplayMember = "hor_nombre";
            cbSabado.ValueMember = "hor_id";
            cbSabado.DataSource = ClassHor.LeerHorario();
            cbSabado.SelectedIndex = 0;


            // Leer empresas
            cbEmpresas.DisplayMember = "emp_nombre";
            cbEmpresas.ValueMember = "emp_id";
            cbEmpresas.DataSource = ClassEmpreLoc.ListaEmpresas();
            cbEmpresas.SelectedIndex = 0; // Por defecto primera empresa


            // Cargar en combo box y seleccionar al principio sucursal local
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucLoc.LeerSucursales();
            // Preselects by value rather than by index, choosing the row whose suc_id equals
            // ClassO.IdSucursal.
            cbSucursales.SelectedValue = ClassO.IdSucursal;


            // Leer almacenes
            cbAlmacenCedis.DisplayMember = "alm_nombre";
            cbAlmacenCedis.ValueMember = "alm_id";
            // The four warehouse combos each call ListaAlmacenes separately, for the same reason
            // as the day combos: so CEDIS, principal, sales and special can point at different
            // warehouses.
            cbAlmacenCedis.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbAlmacenCedis.SelectedIndex = 0;

            cbAlmacenPrincipal.DisplayMember = "alm_nombre";
            cbAlmacenPrincipal.ValueMember = "alm_id";
            cbAlmacenPrincipal.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbAlmacenPrincipal.SelectedIndex = 0;

            cbAlmacenVentas.DisplayMember = "alm_nombre";
            cbAlmacenVentas.ValueMember = "alm_id";
            cbAlmacenVentas.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbAlmacenVentas.SelectedIndex = 0;

            cbAlmacenEspecial.DisplayMember = "alm_nombre";
            cbAlmacenEspecial.ValueMember = "alm_id";
            cbAlmacenEspecial.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbAlmacenEspecial.SelectedIndex = 0;


            // Cargar en combo box y seleccionar al principio proveedor por defecto
            cbProveedorCorreo.DisplayMember = "cor_proveedor";
            cbProveedorCorreo.ValueMember = "cor_id";
            cbProveedorCorreo.DataSource = ClassCorLoc.LeerProveedoresCorreos();
            // Preselects the provider row whose cor_id is 4. The SelectedIndexChanged this raises
            // is ignored by the ActiveControl guard unless this combo holds focus, so
            // CargarCorreos does not run here.
            cbProveedorCorreo.SelectedValue = 4;

            cbProveedorCorreoCfdi.DisplayMember = "cor_proveedor";
            cbProveedorCorreoCfdi.ValueMember = "cor_id";
            cbProveedorCorreoCfdi.DataSource = ClassCorLoc.LeerProveedoresCorreos();
            cbProveedorCorreoCfdi.SelectedValue = 4;

            cbProveedorCorreoCot.DisplayMember = "cor_proveedor";
            cbProveedorCorreoCot.ValueMember = "cor_id";
            cbProveedorCorreoCot.DataSource = ClassCorLoc.LeerProveedoresCorreos();
            cbProveedorCorreoCot.SelectedValue = 4;

            // Default port text, set before CargarSucursal, so any value that call writes into
            // txtPuerto wins.
            txtPuerto.Text = "587";
            DeshabilitarMouseWheel();
            // Leer
            CargarSucursal(_IdSucursal);
        }
        #endregion
    }
}
