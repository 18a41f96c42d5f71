/*
 * Loads one branch record into the edit form, reads the edited fields back out and hands them to
 * the modal frmLoaderSucursal, which runs the save, logo upload or inherit operation; each caller
 * then reads the outcome from the shared claseTemporalv.Seleccionado flag. CargarSucursal fills
 * the controls from a claseSucursalesaLocal instance, and GuardarSucursal reads them back once
 * ValidarTodo passes. Each SSL and authentication switch is stored as whether its picture box
 * holds an image, so loading, copying between accounts and saving all use that one encoding. The
 * catalog pickers and confirmation prompts work the same way: open a dialog, then act only when a
 * shared flag or _Respuesta comes back true.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarSucursales : System.Windows.Forms.Form
    {
        /// <summary>
        /// Attaches the shared ClassAb.combobox_MouseWheel handler to all sixteen combo boxes on
        /// the form. Because += adds a new subscription each time, calling this more than once
        /// would run the handler several times for each wheel event.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbEmpresas.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAlmacenCedis.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAlmacenPrincipal.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAlmacenVentas.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAlmacenEspecial.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbProveedorCorreo.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbProveedorCorreoCfdi.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbProveedorCorreoCot.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbDomingo.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbLunes.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMartes.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMiercoles.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbJueves.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbViernes.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbSabado.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// With a positive idsucursal, fills every control from the stored record. With 0 or a
        /// negative id the controls keep what they already hold and only the cursor is placed.
        /// HeredarSucursal calls this again after inheriting, so it also serves as a reload from
        /// storage.
        /// </summary>
        private void CargarSucursal(int idsucursal)
        {
            if (idsucursal > 0)
            {
                // TITULO DE LA VENTANA //
                this.Text = "MODIFICAR SUCURSAL";
                // The source-branch picker is hidden while editing, but GuardarSucursal still
                // reads cbSucursales.SelectedValue. Whatever the hidden picker holds is therefore
                // sent as IdSucursalHeredar.
                lblSucursales.Visible = false;
                cbSucursales.Visible = false;

                // The record is kept in the ClassSucLoc field rather than a local, so the loaded
                // values stay reachable after this method returns.
                ClassSucLoc = new claseSucursalesaLocal(idsucursal);
                // The internal name goes to both the label and the editable box. The label keeps
                // showing the loaded value even after the text box is edited.
                lblNombreInterno.Text = ClassSucLoc.NombreInterno;
                txtNombreInterno.Text = ClassSucLoc.NombreInterno;
                txtNombreComercial.Text = ClassSucLoc.NombreComercial;
                txtRazonSocial.Text = ClassSucLoc.RazonSocial;
                txtRFC.Text = ClassSucLoc.RFC;

                // regimen y permisos sict
                CargarRegimen(ClassSucLoc.IdRegimenFiscal);
                // CargarRegimen and CargarPermisoSict also set _idregimen and _idpermisosict, and
                // those are the values GuardarSucursal sends. These calls are what make a save
                // carry the stored regime and permit, not the text shown in their boxes.
                CargarPermisoSict(ClassSucLoc.IdPermisoSict);
                txtNumeroPermisoSict.Text = ClassSucLoc.NumeroPermisoSict;

                // almacenes
                cbAlmacenCedis.SelectedValue = ClassSucLoc.IdAlmacenCedis;
                // Setting SelectedValue picks the list item whose value matches the stored id. The
                // warehouse lists must already be bound when this runs for the ids to select
                // anything.
                cbAlmacenPrincipal.SelectedValue = ClassSucLoc.IdAlmacenPrincipal;
                cbAlmacenVentas.SelectedValue = ClassSucLoc.IdAlmacenVentas;
                cbAlmacenEspecial.SelectedValue = ClassSucLoc.IdAlmacenEspecial;

                // telefonos, email y domicilio fiscal
                txtTelefono.Text = ClassSucLoc.Telefonos;
                txtEmail.Text = ClassSucLoc.Email;
                // These fiscal address boxes are the same ones CopiarDomicilioFiscal later copies
                // into the expedition address.
                txtCalle.Text = ClassSucLoc.CalleFiscal;
                txtNumExterior.Text = ClassSucLoc.NumExtFiscal;
                txtNumInterior.Text = ClassSucLoc.NumIntFiscal;
                txtColonia.Text = ClassSucLoc.ColoniaFiscal;
                txtLocalidad.Text = ClassSucLoc.LocalidadFiscal;
                txtMunicipio.Text = ClassSucLoc.MunicipioFiscal;
                txtEstado.Text = ClassSucLoc.EstadoFiscal;
                txtPais.Text = ClassSucLoc.PaisFiscal;
                txtCP.Text = ClassSucLoc.CPFiscal;
                txtReferencia.Text = ClassSucLoc.ReferenciaFiscal;

                // cargar domicilio expedicion comprobantes
                txtCalleExpedicion.Text = ClassSucLoc.CalleExpedicion;
                txtNumExtExpedicion.Text = ClassSucLoc.NumExtExpedicion;
                txtNumIntExpedicion.Text = ClassSucLoc.NumIntExpedicion;
                txtColoniaExpedicion.Text = ClassSucLoc.ColoniaExpedicion;
                txtLocalidadExpedicion.Text = ClassSucLoc.LocalidadExpedicion;
                txtMunicipioExpedicion.Text = ClassSucLoc.MunicipioExpedicion;
                txtEstadoExpedicion.Text = ClassSucLoc.EstadoExpedicion;
                txtPaisExpedicion.Text = ClassSucLoc.PaisExpedicion;
                txtCPExpedicion.Text = ClassSucLoc.CPExpedicion;
                txtReferenciaExpedicion.Text = ClassSucLoc.ReferenciaExpedicion;

                // CARGAR LOGOS //
                // LOGOTIPO
                try
                {
                    // Each logo is assigned inside its own try with an empty catch. If reading an
                    // image fails, that picture box is left as it was and the rest of the record
                    // still loads.
                    pbLogotipo.Image = ClassSucLoc.Logotipo;
                }
                catch (Exception) { }

                // LOGOTIPOTICKET
                try
                {
                    pbLogotipoTicket.Image = ClassSucLoc.LogotipoTicket;
                }
                catch (Exception) { }

                // CORREO GRAL VENTAS //
                txtServidor.Text = ClassSucLoc.ServidorCorreo;
                txtPuerto.Text = ClassSucLoc.PuertoCorreo;
                txtCorreo.Text = ClassSucLoc.CuentaCorreo;
                // The stored password fills both the password box and its confirmation box, so an
                // unchanged record shows matching values.
                txtContrasenia.Text = ClassSucLoc.PassCorreo;
                txtConfirmarContrasenia.Text = ClassSucLoc.PassCorreo;

                // A switch counts as on when _imgcheck is in the picture box; GuardarSucursal
                // turns a non-null Image into 1 and null into 0. These branches only set the image
                // when the stored flag is true.
                if (ClassSucLoc.SslCorreo)
                {
                    pbCorreoSSL.Image = _imgcheck;
                }
                if (ClassSucLoc.AutenticacionCorreo)
                {
                    pbCorreoAutenticacion.Image = _imgcheck;
                }

                // CORREO DE CFDI VENTAS //
                txtServidorCfdi.Text = ClassSucLoc.ServidorCorreoCfdi;
                txtPuertoCfdi.Text = ClassSucLoc.PuertoCorreoCfdi;
                txtCorreoCfdi.Text = ClassSucLoc.CuentaCorreoCfdi;
                txtContraseniaCfdi.Text = ClassSucLoc.PassCorreoCfdi;
                txtConfirmarContraseniaCfdi.Text = ClassSucLoc.PassCorreoCfdi;

                // Same image-as-flag encoding, for the CFDI account's SSL and authentication
                // boxes.
                if (ClassSucLoc.SslCorreoCfdi)
                {
                    pbCorreoSSLCfdi.Image = _imgcheck;
                }
                if (ClassSucLoc.AutenticacionCorreoCfdi)
                {
                    pbCorreoAutenticacionCfdi.Image = _imgcheck;
                }

                // CORREO COTIZACIONES //
                txtServidorCot.Text = ClassSucLoc.ServidorCorreoCot;
                txtPuertoCot.Text = ClassSucLoc.PuertoCorreoCot;
                txtCorreoCot.Text = ClassSucLoc.CuentaCorreoCot;
                txtContraseniaCot.Text = ClassSucLoc.PassCorreoCot;
                txtConfirmarContraseniaCot.Text = ClassSucLoc.PassCorreoCot;

                if (ClassSucLoc.SslCorreoCot)
                {
                    pbCorreoSSLCot.Image = _imgcheck;
                }
                if (ClassSucLoc.AutenticacionCorreoCot)
                {
                    pbCorreoAutenticacionCot.Image = _imgcheck;
                }

                // empresa
                cbEmpresas.SelectedValue = ClassSucLoc.IdEmpresa;

                // datos operativos de la sucursal
                cbDomingo.SelectedValue = ClassSucLoc.Sunday;
                // Each weekday combo receives its stored per-day value. GuardarSucursal reads them
                // back with Convert.ToInt32 in the same Sunday-to-Saturday order.
                cbLunes.SelectedValue = ClassSucLoc.Monday;
                cbMartes.SelectedValue = ClassSucLoc.Tuesday;
                cbMiercoles.SelectedValue = ClassSucLoc.Wednesday;
                cbJueves.SelectedValue = ClassSucLoc.Thursday;
                cbViernes.SelectedValue = ClassSucLoc.Friday;
                cbSabado.SelectedValue = ClassSucLoc.Saturday;
            }

            // PONER CURSOR //
            txtNombreComercial.Focus();
            // Setting SelectionStart to the text length puts the caret after the last character,
            // at 6 for a 6-character name.
            txtNombreComercial.SelectionStart = txtNombreComercial.Text.Length;
        }

        /// <summary>
        /// Runs ValidarTodo first and does nothing more if it returns false. Otherwise it copies
        /// every control into locals, passes them to frmLoaderSucursal with Accion "modificar" and
        /// the current _IdSucursal, and reads claseTemporalv.Seleccionado once the modal loader
        /// closes. When the flag is true it shows a message and closes the form. When it is false
        /// it passes the temporary logo paths on for deletion.
        /// </summary>
        private void GuardarSucursal()
        {
            bool respuesta = ValidarTodo();

            if (respuesta)
            {
                // DATOS GENERALES DE LA EMPRESAS //
                string nombrecomercial = txtNombreComercial.Text.Trim();
                string nombreinterno = txtNombreInterno.Text.Trim();
                string razonsocial = txtRazonSocial.Text.Trim();
                string rfc = txtRFC.Text.Trim();

                // Convert.ToInt32 returns 0 for a null SelectedValue, so a combo box with no
                // selection sends 0 instead of throwing.
                int idalmacencedis = Convert.ToInt32(cbAlmacenCedis.SelectedValue);
                int idalmacenprincipal = Convert.ToInt32(cbAlmacenPrincipal.SelectedValue);
                int idalmacenventas = Convert.ToInt32(cbAlmacenVentas.SelectedValue);
                int idalmacenespecial = Convert.ToInt32(cbAlmacenEspecial.SelectedValue);

                // DATOS DOMICILIO FISCAL //
                string telefonos = txtTelefono.Text.Trim();
                // The email and the three account addresses are lower-cased as well as trimmed, so
                // mixed-case input is saved in lower case. Passwords are trimmed but keep their
                // case.
                string email = txtEmail.Text.Trim().ToLower();
                string calle = txtCalle.Text.Trim();
                string numero = txtNumExterior.Text.Trim();
                string numeroint = txtNumInterior.Text.Trim();
                string referencia = txtReferencia.Text.Trim();
                string colonia = txtColonia.Text.Trim();
                string localidad = txtLocalidad.Text.Trim();
                string municipio = txtMunicipio.Text.Trim();
                string estado = txtEstado.Text.Trim();
                string pais = txtPais.Text.Trim();
                string cpostal = txtCP.Text.Trim();

                // DOMICILIO DE EXPEDICION //
                string callexp = txtCalleExpedicion.Text.Trim();
                string numeroexp = txtNumExtExpedicion.Text.Trim();
                string numerointexp = txtNumIntExpedicion.Text.Trim();
                string coloniaexp = txtColoniaExpedicion.Text.Trim();
                string localidadexp = txtLocalidadExpedicion.Text.Trim();
                string municipioexp = txtMunicipioExpedicion.Text.Trim();
                string estadoexp = txtEstadoExpedicion.Text.Trim();
                string paisexp = txtPaisExpedicion.Text.Trim();
                string cpostalexp = txtCPExpedicion.Text.Trim();
                string referenciaexp = txtReferenciaExpedicion.Text.Trim();
                // Only the permit number is read from a text box. The permit type itself is sent
                // from _idpermisosict, which CargarPermisoSict set.
                string numeropermisosict = txtNumeroPermisoSict.Text.Trim();

                // DATOS SERVIDOR VENTAS GRAL //
                string servidor = txtServidor.Text.Trim();
                string puerto = txtPuerto.Text.Trim();
                string correo = txtCorreo.Text.Trim().ToLower();
                // Only the main password box is read; the confirmation box is not sent to the
                // loader.
                string contrasenia = txtContrasenia.Text.Trim();
                // The picture-box convention becomes 0 or 1 here, and any image counts as enabled,
                // not only _imgcheck.
                int habilitarssl = pbCorreoSSL.Image == null ? 0 : 1;
                int HabilitarAutenticacion = pbCorreoAutenticacion.Image == null ? 0 : 1;

                // DATOS SERVIDOR VENTAS CFDI //
                string servidorCfdi = txtServidorCfdi.Text.Trim();
                string puertoCfdi = txtPuertoCfdi.Text.Trim();
                string correoCfdi = txtCorreoCfdi.Text.Trim().ToLower();
                string contraseniaCfdi = txtContraseniaCfdi.Text.Trim();
                int habilitarsslCfdi = pbCorreoSSLCfdi.Image == null ? 0 : 1;
                int habilitarAutenticacionCfdi = pbCorreoAutenticacionCfdi.Image == null ? 0 : 1;

                // DATOS SERVIDOR COTS //
                string servidorCotizaciones = txtServidorCot.Text.Trim();
                string puertoCotizaciones = txtPuertoCot.Text.Trim();
                string correoCotizaciones = txtCorreoCot.Text.Trim().ToLower();
                string contraseniaCotizaciones = txtContraseniaCot.Text.Trim();
                int habilitarsslCotizaciones = pbCorreoSSLCot.Image == null ? 0 : 1;
                int habilitarAutenticacionCotizaciones = pbCorreoAutenticacionCot.Image == null ? 0 : 1;

                // EMPRESA //
                int idempresa = Convert.ToInt32(cbEmpresas.SelectedValue);

                // SUCURSALES PARA COPIARLO
                int idsucursalHeredar = Convert.ToInt32(cbSucursales.SelectedValue);

                // OBTENER VALORES DE LOS DIAS //
                int sunday = Convert.ToInt32(cbDomingo.SelectedValue);
                int monday = Convert.ToInt32(cbLunes.SelectedValue);
                int tuesday = Convert.ToInt32(cbMartes.SelectedValue);
                int wednesday = Convert.ToInt32(cbMiercoles.SelectedValue);
                int thursday = Convert.ToInt32(cbJueves.SelectedValue);
                int friday = Convert.ToInt32(cbViernes.SelectedValue);
                int saturday = Convert.ToInt32(cbSabado.SelectedValue);

                // CARGAR LOADER Y GUARDAR O MODIFICAR SUCURSAL
                using (frmLoaderSucursal fm = new frmLoaderSucursal())
                {
                    // The loader is always sent Accion "modificar" with IdSucursalPorModificar set
                    // to _IdSucursal. The success message further down uses _IdSucursal == 0 to
                    // tell a new branch from an existing one.
                    fm.Accion = "modificar";
                    fm.IdSucursalPorModificar = _IdSucursal;
                    fm.NombreSucursal = nombrecomercial;
                    fm.NombreInterno = nombreinterno;
                    fm.RazonSocial = razonsocial;
                    fm.RFC = rfc;
                    fm.IdAlmacenCedis = idalmacencedis;
                    fm.IdAlmacenPrincipal = idalmacenprincipal;
                    fm.IdAlmacenVentas = idalmacenventas;
                    // IdAlmacenNoFacturado carries the value chosen in cbAlmacenEspecial.
                    fm.IdAlmacenNoFacturado = idalmacenespecial;
                    fm.Telefonos = telefonos;
                    fm.EmailEmpresa = email;
                    fm.CalleFiscal = calle;
                    fm.NumExtFiscal = numero;
                    fm.NumIntFiscal = numeroint;
                    fm.ReferenciaFiscal = referencia;
                    fm.ColoniaFiscal = colonia;
                    fm.LocalidadFiscal = localidad;
                    fm.MunicipioFiscal = municipio;
                    fm.EstadoFiscal = estado;
                    fm.PaisFiscal = pais;
                    fm.CPFiscal = cpostal;
                    fm.CalleExpedicion = callexp;
                    fm.NumExtExpedicion = numeroexp;
                    fm.NumIntExpedicion = numerointexp;
                    fm.ColoniaExpedicion = coloniaexp;
                    fm.LocalidadExpedicion = localidadexp;
                    fm.MunicipioExpedicion = municipioexp;
                    fm.EstadoExpedicion = estadoexp;
                    fm.PaisExpedicion = paisexp;
                    fm.CPExpedicion = cpostalexp;
                    fm.ReferenciaExpedicion = referenciaexp;
                    fm.Servidor = servidor;
                    fm.Puerto = puerto;
                    fm.Cuenta = correo;
                    fm.Pass = contrasenia;
                    fm.HabilitarSSL = habilitarssl;
                    fm.Autenticacion = HabilitarAutenticacion;
                    fm.ServidorCfdi = servidorCfdi;
                    fm.PuertoCfdi = puertoCfdi;
                    fm.CuentaCfdi = correoCfdi;
                    fm.PassCfdi = contraseniaCfdi;
                    fm.HabilitarSSLCfdi = habilitarsslCfdi;
                    fm.AutenticacionCfdi = habilitarAutenticacionCfdi;
                    fm.ServidorCot = servidorCotizaciones;
                    fm.PuertoCot = puertoCotizaciones;
                    fm.CuentaCot = correoCotizaciones;
                    fm.PassCot = contraseniaCotizaciones;
                    fm.HabilitarSSLCot = habilitarsslCotizaciones;
                    fm.AutenticacionCot = habilitarAutenticacionCotizaciones;
                    // IdRegimen and IdPermisoSict come from the fields set by CargarRegimen and
                    // CargarPermisoSict, so typing into the text boxes that display them would not
                    // change what is saved.
                    fm.IdRegimen = _idregimen;
                    fm.IdEmpresaPorModificar = idempresa;
                    fm.IdPermisoSict = _idpermisosict;
                    fm.NumeroPermisoSict = numeropermisosict;
                    // Taken from cbSucursales even when CargarSucursal has hidden it. With no
                    // selection this is 0.
                    fm.IdSucursalHeredar = idsucursalHeredar;
                    fm.Sunday = sunday;
                    fm.Monday = monday;
                    fm.Tuesday = tuesday;
                    fm.Wednesday = wednesday;
                    fm.Thursday = thursday;
                    fm.Friday = friday;
                    fm.Saturday = saturday;
                    fm.Mensaje = "SUCURSALES...";
                    // ShowDialog blocks until the loader closes, so the shared flag is read only
                    // after the loader window is gone.
                    fm.ShowDialog();
                }

                // DESPUES DE CARGAR //
                respuesta = claseTemporalv.Seleccionado;

                // A true flag is treated as success. The message depends on _IdSucursal, with 0
                // read as a newly entered branch, and then the form closes.
                if (respuesta)
                {
                    if (_IdSucursal == 0)
                    {
                        ClassAv.Alerta(TipoAlerta.Aviso, "SUCURSALES", "SUCURSAL INGRESADA");
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Aviso, "SUCURSALES", "SUCURSAL MODIFICADA");
                    }
                    Close();
                }
                else
                {
                    // On failure both temporary logo paths, _rutalogotipo and _rutalogotipoticket,
                    // are passed to ClassAb.BorrarArchivos, and the form stays open so the user
                    // can correct and retry.
                    ClassAb.BorrarArchivos(_rutalogotipo, _rutalogotipoticket);
                }
            }//respuesta
        }

        // ::::::::::::::::::::::::::::: //
        // METODOS PARA CARGAR LOGOTIPOS //
        // ::::::::::::::::::::::::::::: //
        private void BuscarLogoDoc()
        {
            // The "All" filter comes first, so any file can be picked. The extension check below
            // decides what is accepted.
            OpenFileDialog o = new OpenFileDialog();
            o.DefaultExt = "*.*";
            o.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult resultado = o.ShowDialog();
            if (resultado == DialogResult.OK)
            {
                // Upper-casing makes the match ignore case: "logo.Jpeg" gives ".JPEG" and is
                // accepted, while ".gif" or a name with no extension goes to the error alert.
                string extension = Path.GetExtension(o.FileName).ToUpper();
                switch (extension)
                {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        // Works on a temporary copy so the user's chosen file is never removed.
                        _rutalogotipo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
                        // The GUID name gives every pick a fresh path in the temp folder.
                        // File.Copy, which does not overwrite by default, therefore never meets an
                        // existing copy.
                        File.Copy(o.FileName, _rutalogotipo);
                        // The preview is loaded from the user's own file, while the bytes to save
                        // come from the temp copy. Image.FromFile keeps its source file open for
                        // as long as the Image is alive.
                        pbLogotipo.Image = Image.FromFile(o.FileName);
                        // The logo is saved right away through its own loader call, not together
                        // with the other fields in GuardarSucursal.
                        GuardarLogoDoc(_rutalogotipo);
                        break;
                    default:
                        ClassAv.Alerta(TipoAlerta.Error, "LOGOTIPO", "FORMATO NO PERMITIDO");
                        break;
                }
            } // ok
        }

        /// <summary>
        /// Reads the file through ClassAb.FileToByteArray with 250 as the second argument and sends
        /// the bytes to frmLoaderSucursal with Accion "modificarlogodoc" for _IdSucursal. Success
        /// shows a message. On failure it passes the _rutalogotipo field to ClassAb.BorrarArchivo;
        /// when called from BuscarLogoDoc, that field holds the same path as rutalogo.
        /// </summary>
        private void GuardarLogoDoc(string rutalogo)
        {
            // AQUI GUARDAR EL ARCHIVO MEDIANTE LOADER // 
            byte[] fotoByteLogo = ClassAb.FileToByteArray(rutalogo, 250);

            bool respuesta;

            // CARGAR LOADER Y GUARDAR O MODIFICAR SUCURSAL
            using (frmLoaderSucursal fm = new frmLoaderSucursal())
            {
                fm.Accion = "modificarlogodoc";
                fm.IdSucursalPorModificar = _IdSucursal;
                fm.FotoByteLogo = fotoByteLogo;
                fm.Mensaje = "SUCURSALES...";
                fm.ShowDialog();
            }

            // DESPUES DE CARGAR //
            respuesta = claseTemporalv.Seleccionado;

            if (respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "SUCURSALES", "LOGO MODIFICADO");
            }
            else
            {
                ClassAb.BorrarArchivo(_rutalogotipo);
            }
        }

        /// <summary>
        /// Works like BuscarLogoDoc for the ticket logo: the temp copy goes into
        /// _rutalogotipoticket and the preview into pbLogotipoTicket.
        /// </summary>
        private void BuscarLogoTicket()
        {
            OpenFileDialog o = new OpenFileDialog();
            o.DefaultExt = "*.*";
            o.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult resultado = o.ShowDialog();
            if (resultado == DialogResult.OK)
            {
                string extension = Path.GetExtension(o.FileName).ToUpper();
                switch (extension)
                {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        _rutalogotipoticket = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
                        File.Copy(o.FileName, _rutalogotipoticket);
                        pbLogotipoTicket.Image = Image.FromFile(o.FileName);
                        GuardarLogoTicket(_rutalogotipoticket);
                        break;
                    default:
                        ClassAv.Alerta(TipoAlerta.Error, "LOGOTIPO", "FORMATO NO PERMITIDO");
                        break;
                }
            } // ok
        }

        /// <summary>
        /// Same upload path as GuardarLogoDoc, using Accion "modificarlogoticket" and
        /// FotoByteLogoTicket. It shows a message only on success and has no branch for failure.
        /// </summary>
        private void GuardarLogoTicket(string rutalogo)
        {
            // AQUI GUARDAR EL ARCHIVO MEDIANTE LOADER // 
            byte[] fotoByteLogoticket = ClassAb.FileToByteArray(rutalogo, 250);

            // Clearing the shared flag first means a true left over from an earlier dialog cannot
            // be read as this upload's success.
            claseTemporalv.Seleccionado = false;

            bool respuesta;

            // CARGAR LOADER Y GUARDAR O MODIFICAR SUCURSAL
            using (frmLoaderSucursal fm = new frmLoaderSucursal())
            {
                fm.Accion = "modificarlogoticket";
                fm.IdSucursalPorModificar = _IdSucursal;
                fm.FotoByteLogoTicket = fotoByteLogoticket;
                fm.Mensaje = "SUCURSALES...";
                fm.ShowDialog();
            }

            // DESPUES DE CARGAR //
            respuesta = claseTemporalv.Seleccionado;

            if (respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "SUCURSALES", "LOGO MODIFICADO");
            }
        }

        // DIRECCIONES DE ENVIO DE LA SUCURSAL //
        private void Direcciones()
        {
            // Opens the shipping-address form modally; this method passes nothing in and reads
            // nothing back.
            using (frmSucursalesDirecciones fm = new frmSucursalesDirecciones())
            {
                fm.ShowDialog();
            }
        }

        // VEHICULOS //
        private void Vehiculos()
        {
            // Like Direcciones, this opens the vehicles form modally with no values passed either
            // way; Remolques below does the same for trailers.
            using (frmSucursalesVehiculos fm = new frmSucursalesVehiculos())
            {
                fm.ShowDialog();
            }
        }

        // REMOLQUES //
        private void Remolques()
        {
            using (frmSucursalesRemolques fm = new frmSucursalesRemolques())
            {
                fm.ShowDialog();
            }
        }

        // SELECCIONAR REGIMEN //
        private void SeleccionarRegimen()
        {
            // frmCatCfdis is opened with _Catalogo "regimen". Once it closes, a true
            // claseTemporalv.Seleccionado is taken to mean claseTemporalv.IdClave holds the chosen
            // id.
            using (frmCatCfdis fm = new frmCatCfdis())
            {
                fm._Catalogo = "regimen";
                fm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                CargarRegimen(claseTemporalv.IdClave);
            }

            // PONER CURSOR //
            txtNombreComercial.Focus();
            txtNombreComercial.SelectionStart = txtNombreComercial.Text.Length;
        }

        /// <summary>
        /// Stores the id in _idregimen, which GuardarSucursal sends, and shows the catalog entry as
        /// clave and description joined by " | ", so clave A with description B displays "A | B".
        /// </summary>
        private void CargarRegimen(int idregimen)
        {
            _idregimen = idregimen;
            ClassRegiLoc = new claseCatRegimenFiscalLocal(idregimen);
            txtRegimenFiscal.Text = ClassRegiLoc.Clave + " | " + ClassRegiLoc.Descripcion;
        }

        // SELECCIONAR PERMISO //
        private void SeleccionarPermisoSict()
        {
            // Same picker flow as SeleccionarRegimen, using the "tipopermisosict" catalog.
            using (frmCatCfdis fm = new frmCatCfdis())
            {
                fm._Catalogo = "tipopermisosict";
                fm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                CargarPermisoSict(claseTemporalv.IdClave);
            }

            // PONER CURSOR //
            txtNombreComercial.Focus();
            txtNombreComercial.SelectionStart = txtNombreComercial.Text.Length;
        }

        /// <summary>
        /// Keeps _idpermisosict matched with the permit shown; the text box only displays clave and
        /// description.
        /// </summary>
        private void CargarPermisoSict(int idpermiso)
        {
            _idpermisosict = idpermiso;
            ClassPerLoc = new claseCatTipoPermiso(idpermiso);
            txtPermisoSict.Text = ClassPerLoc.Clave + " | " + ClassPerLoc.Descripcion;
        }
       
        // COPIAR DOMICILIO FISCAL //
        private void CopiarDomicilioFiscal()
        {
            // _Respuesta is reset before the prompt, so only a yes recorded during this prompt
            // lets the copy go ahead. The alert receives this form as its last argument.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "SUCURSALES", "DESEA CONTINUAR ?", this);

            if (_Respuesta)
            {
                // Copies all ten fiscal address fields into the expedition fields, replacing
                // anything already typed there.
                txtCalleExpedicion.Text = txtCalle.Text;
                txtNumExtExpedicion.Text = txtNumExterior.Text;
                txtNumIntExpedicion.Text = txtNumInterior.Text;
                txtColoniaExpedicion.Text = txtColonia.Text;
                txtLocalidadExpedicion.Text = txtLocalidad.Text;
                txtMunicipioExpedicion.Text = txtMunicipio.Text;
                txtEstadoExpedicion.Text = txtEstado.Text;
                txtPaisExpedicion.Text = txtPais.Text;
                txtCPExpedicion.Text = txtCP.Text;
                txtReferenciaExpedicion.Text = txtReferencia.Text;

                // PONER CURSOR //
                txtCalleExpedicion.Focus();
                txtCalleExpedicion.SelectionStart = txtCalleExpedicion.Text.Length;
            }
        }

        // HEREDAR SUCURSAL
        private void HeredarSucursal()
        {
            string mensaje = "ESTA OPERACION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine + "DESEA CONTINUAR ?";

            // Same reset-then-ask pattern as CopiarDomicilioFiscal, with a warning that the
            // operation can take several minutes.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "SUCURSALES", mensaje, this);

            //SI 
            if (_Respuesta)
            {
                // The source branch comes from cbSucursales and the target is the branch currently
                // open. The target's company id is read again from storage through
                // ClassSucTempLoc, not from cbEmpresas.
                int idsucursalHeredar = Convert.ToInt32(cbSucursales.SelectedValue);

                // todos los datos del id de la sucursal //
                // CARGAR DATOS DE LA SUCURSAL MOSTRADA //
                ClassSucTempLoc = new claseSucursalesaLocal(_IdSucursal);

                // CARGAR LOADER Y GUARDAR O MODIFICAR SUCURSAL
                using (frmLoaderSucursal fm = new frmLoaderSucursal())
                {
                    // Only the two branch ids and the company id reach the loader with Accion
                    // "heredar", so unsaved edits are not sent. The form is reloaded from storage
                    // afterwards whatever the outcome, which replaces anything typed in the
                    // controls.
                    fm.Accion = "heredar";
                    fm.IdSucursalHeredar = idsucursalHeredar;
                    fm.IdSucursalPorModificar = _IdSucursal;
                    fm.IdEmpresaPorModificar = ClassSucTempLoc.IdEmpresa;
                    fm.Mensaje = "SUCURSALES...";
                    fm.ShowDialog();
                }

                // RECARGAR SUCURSAL //
                CargarSucursal(_IdSucursal);
            }
        }

        // CARGAR DATOS PARA EDITAR CORREOS //
        // LISTADO DE PROVEEDORES DE CORREO ELECTRONICO //
        private void CargarCorreos()
        {
            // Fills the server and port boxes from the chosen provider's rows. With several rows
            // the last one's values remain, and an empty table leaves both boxes unchanged. Any
            // exception, such as a missing column, is swallowed, leaving whatever had already been
            // set.
            try
            {
                int idproveedor = Convert.ToInt32(cbProveedorCorreo.SelectedValue);
                DataTable dt = ClassCorLoc.LeerProveedoresCorreos(idproveedor);

                foreach (DataRow r in dt.Rows)
                {
                    txtServidor.Text = r["cor_servidor"].ToString();
                    txtPuerto.Text = r["cor_puerto"].ToString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same lookup as CargarCorreos, driven by the CFDI provider picker and filling the CFDI
        /// server and port.
        /// </summary>
        private void CargarCorreosCfdi()
        {
            try
            {
                int idproveedor = Convert.ToInt32(cbProveedorCorreoCfdi.SelectedValue);
                DataTable dt = ClassCorLoc.LeerProveedoresCorreos(idproveedor);

                foreach (DataRow r in dt.Rows)
                {
                    txtServidorCfdi.Text = r["cor_servidor"].ToString();
                    txtPuertoCfdi.Text = r["cor_puerto"].ToString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same lookup as CargarCorreos, driven by the quotation provider picker and filling its
        /// server and port.
        /// </summary>
        private void CargarCorreosCot()
        {
            try
            {
                int idproveedor = Convert.ToInt32(cbProveedorCorreoCot.SelectedValue);
                DataTable dt = ClassCorLoc.LeerProveedoresCorreos(idproveedor);

                foreach (DataRow r in dt.Rows)
                {
                    txtServidorCot.Text = r["cor_servidor"].ToString();
                    txtPuertoCot.Text = r["cor_puerto"].ToString();
                }
            }
            catch (Exception) { }
        }

        // METODOS PARA COPIAR LOS CORREOS //
        private void CopiarCorreoGeneralCF()
        {
            // Copies the general account into the CFDI account. The check images are copied by
            // reference, so the on/off state GuardarSucursal saves follows the source account.
            txtServidorCfdi.Text = txtServidor.Text;
            txtPuertoCfdi.Text = txtPuerto.Text;
            txtCorreoCfdi.Text = txtCorreo.Text;
            txtContraseniaCfdi.Text = txtContrasenia.Text;
            txtConfirmarContraseniaCfdi.Text = txtConfirmarContrasenia.Text;
            pbCorreoSSLCfdi.Image = pbCorreoSSL.Image;
            pbCorreoAutenticacionCfdi.Image = pbCorreoAutenticacion.Image;
        }

        /// <summary>
        /// Copies the quotation account into the CFDI account, including both check images.
        /// </summary>
        private void CopiarCorreoCotiCF()
        {
            txtServidorCfdi.Text = txtServidorCot.Text;
            txtPuertoCfdi.Text = txtPuertoCot.Text;
            txtCorreoCfdi.Text = txtCorreoCot.Text;
            txtContraseniaCfdi.Text = txtContraseniaCot.Text;
            txtConfirmarContraseniaCfdi.Text = txtConfirmarContraseniaCot.Text;
            pbCorreoSSLCfdi.Image = pbCorreoSSLCot.Image;
            pbCorreoAutenticacionCfdi.Image = pbCorreoAutenticacionCot.Image;
        }

        /// <summary>
        /// Copies the general account into the quotation account, including both check images.
        /// </summary>
        private void CopiarCorreoGeneralCC()
        {
            txtServidorCot.Text = txtServidor.Text;
            txtPuertoCot.Text = txtPuerto.Text;
            txtCorreoCot.Text = txtCorreo.Text;
            txtContraseniaCot.Text = txtContrasenia.Text;
            txtConfirmarContraseniaCot.Text = txtConfirmarContrasenia.Text;
            pbCorreoSSLCot.Image = pbCorreoSSL.Image;
            pbCorreoAutenticacionCot.Image = pbCorreoAutenticacion.Image;
        }

        /// <summary>
        /// Copies the CFDI account into the quotation account, including both check images.
        /// </summary>
        private void CopiarCorreoFacturaCC()
        {
            txtServidorCot.Text = txtServidorCfdi.Text;
            txtPuertoCot.Text = txtPuertoCfdi.Text;
            txtCorreoCot.Text = txtCorreoCfdi.Text;
            txtContraseniaCot.Text = txtContraseniaCfdi.Text;
            txtConfirmarContraseniaCot.Text = txtConfirmarContraseniaCfdi.Text;
            pbCorreoSSLCot.Image = pbCorreoSSLCfdi.Image;
            pbCorreoAutenticacionCot.Image = pbCorreoAutenticacionCfdi.Image;
        }

        // VER PASSWORDS //
        private void VerContrasena()
        {
            // Unmasks all six password boxes only when ClassAv.Permisos grants "vercontrasenas".
            // No method in this file masks them again.
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, "vercontrasenas", true);

            if (respuesta)
            {
                txtContrasenia.UseSystemPasswordChar = false;
                txtConfirmarContrasenia.UseSystemPasswordChar = false;
                txtContraseniaCfdi.UseSystemPasswordChar = false;
                txtConfirmarContraseniaCfdi.UseSystemPasswordChar = false;
                txtContraseniaCot.UseSystemPasswordChar = false;
                txtConfirmarContraseniaCot.UseSystemPasswordChar = false;
            }
        }

        // VALIDACIONES //
        private bool ValidarCampos()
        {
            // The checks run in a fixed order: razón social, nombre, RFC, CP, then CP expedición.
            // Each runs only while respuesta is still true, so only the first failure gets focus
            // and is reported.
            bool respuesta = true;
            string mensaje = string.Empty;

            if (txtRazonSocial.Text.Trim().Length == 0)
            {
                mensaje = "La Razón Social es obligatoria";
                txtRazonSocial.Focus();
                respuesta = false;
            }

            if (respuesta)
            {
                if (txtNombreComercial.Text.Trim().Length == 0)
                {
                    mensaje = "El Nombre es obligatorio";
                    txtNombreComercial.Focus();
                    respuesta = false;
                }
            }

            if (respuesta)
            {
                // RFC is optional, but a non-empty trimmed value must be 12 or 13 characters long:
                // 11 or 14 fail, 12 and 13 pass.
                if (txtRFC.Text.Trim().Length > 0)
                {
                    if (txtRFC.Text.Trim().Length < 12 || txtRFC.Text.Trim().Length > 13)
                    {
                        mensaje = "El RFC debe tener una logitud" + Environment.NewLine + " de 12 a 13 caracteres";
                        txtRFC.Focus();
                        respuesta = false;
                    }
                }
            }

            if (respuesta)
            {
                if (txtCP.Text.Trim().Length == 0)
                {
                    mensaje = "El CP es obligatorio";
                    txtCP.Focus();
                    respuesta = false;
                }
            }

            if (respuesta)
            {
                if (txtCPExpedicion.Text.Trim().Length == 0)
                {
                    mensaje = "El CP Expedición es obligatorio";
                    txtCPExpedicion.Focus();
                    respuesta = false;
                }
            }

            // One alert is shown after all the checks, carrying the message of the check that
            // failed.
            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "DATOS OBLIGATORIOS", mensaje);
            }
            return respuesta;
        }

        // VALIDAR CORREOS CORRECTOS //
        private bool ValidarCorreosGeneral()
        {
            // On failure it switches to tab index 4 so the focused box is visible; the CFDI and
            // quotation checks use indexes 5 and 6.
            bool respuesta = ClassAb.ValidarCorreo(txtCorreo.Text.Trim(), false);

            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREO GENERAL", "CORREO NO VALIDO");
                tabControl1.SelectedIndex = 4;
                txtCorreo.Focus();
                txtCorreo.SelectionStart = txtCorreo.Text.Length;
            }

            return respuesta;
        }

        private bool ValidarCorreosCfdi()
        {
            bool respuesta = ClassAb.ValidarCorreo(txtCorreoCfdi.Text.Trim(), false);

            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREO CFDI", "CORREO NO VALIDO");
                tabControl1.SelectedIndex = 5;
                txtCorreoCfdi.Focus();
                txtCorreoCfdi.SelectionStart = txtCorreoCfdi.Text.Length;
            }

            return respuesta;
        }

        private bool ValidarCorreosCotizacion()
        {
            bool respuesta = ClassAb.ValidarCorreo(txtCorreoCot.Text.Trim(), false);

            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREO COTIZACION", "CORREO NO VALIDO");
                tabControl1.SelectedIndex = 6;
                txtCorreoCot.Focus();
                txtCorreoCot.SelectionStart = txtCorreoCot.Text.Length;
            }

            return respuesta;
        }

        // VALIDAR EL PUERTO //
        private bool ValidarPuertoCorreoGeneral()
        {
            // Only a positive result from ClassAb.Int32v0 passes, so a port of 0 or below shows
            // the alert and moves the user to tab index 4 and the port box.
            int puerto = ClassAb.Int32v0(txtPuerto.Text);
            bool respuesta = puerto > 0;

            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "SUCURSALES", "INGRESAR PUERTO DE CORREO");
                tabControl1.SelectedIndex = 4;
                txtPuerto.Focus();
                txtPuerto.SelectionStart = txtPuerto.Text.Length;
            }

            return respuesta;
        }

        private bool ValidarPuertoCorreoCfdi()
        {
            // Same port check for the CFDI account on tab index 5; ValidarPuertoCorreoCot below
            // does the same for the quotation port on tab index 6.
            int puerto = ClassAb.Int32v0(txtPuertoCfdi.Text);
            bool respuesta = puerto > 0;

            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "SUCURSALES", "INGRESAR PUERTO DE CORREO");
                tabControl1.SelectedIndex = 5;
                txtPuertoCfdi.Focus();
                txtPuertoCfdi.SelectionStart = txtPuertoCfdi.Text.Length;
            }

            return respuesta;
        }

        private bool ValidarPuertoCorreoCot()
        {
            int puerto = ClassAb.Int32v0(txtPuertoCot.Text);
            bool respuesta = puerto > 0;

            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "SUCURSALES", "INGRESAR PUERTO DE CORREO");
                tabControl1.SelectedIndex = 6;
                txtPuertoCot.Focus();
                txtPuertoCot.SelectionStart = txtPuertoCot.Text.Length;
            }

            return respuesta;
        }

        // validar que el id sucursal este creada,
        // sino no podra cargar logotipos(necesita id de la sucursal la cual esta cargando)
        private bool ValidarSucursal()
        {
            // Only a positive _IdSucursal passes. An id of 0, which GuardarSucursal treats as a
            // new branch, shows the alert and returns false.
            bool respuesta = _IdSucursal > 0;

            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "SUCURSALES", "PRIMERO GUARDAR SUCURSAL");
            }
            return respuesta;
        }
    }
}
