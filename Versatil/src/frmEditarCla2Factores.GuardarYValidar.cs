/*
 * Creates or edits a second-level classification record under the parent identified by _IdCla1,
 * with _IdCla2 == 0 meaning a new record. The form loads stored values into its controls and keeps
 * tax selections per branch in two grids. On save, it runs a chain of validations, inserts or
 * updates the record, and in edit mode may push tax, factor, rounding, commission, special-percent
 * and touch-format changes out to articles through frmLoader jobs. Checkbox-like PictureBoxes
 * count as checked when their Image is non-null. State shared across the methods includes _IdCla2,
 * _idclaveobjimp, _rutaimagen and _ivaimpuestoinicial. CargarImpuestos clears both tax grids, so
 * it must run before CargarFiltro2 marks them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VDLL = ZalviVan;

namespace Versatil
{
    public partial class frmEditarCla2Factores : Form
    {

        /// <summary>
        /// Fills the form either from an existing record (_IdCla2 &gt; 0) or with defaults taken
        /// from the parent record, then puts the caret at the end of the name box.
        /// </summary>
        private void CargarFiltro2()
        {
            if (_IdCla2 > 0)
            {
                // Edit mode: the title uses the parent classification's name, and the record is
                // loaded into ClassCla2Loc, which the lines below read from.
                this.Text = "MODIFICAR " + ClassClaLoc.Nombre;
                ClassCla2Loc = new VDLL.claseArticulosCla2Local(_IdCla2);
                // These "apply to articles" options are made visible only when editing, because
                // GuardarFiltro2 reads them only in its update branch.
                pbRedondeoArticulos.Visible = true;
                lblRedondeoArticulos.Visible = true;
                pbF2.Visible = true;
                lblF2art.Visible = true;
                pbF3.Visible = true;
                lblF3art.Visible = true;
                pbF4.Visible = true;
                lblF4art.Visible = true;
                pbComisionVentaArticulos.Visible = true;
                lblComisionVentaArticulos.Visible = true;
                pbModificarFormatoTouch.Visible = true;
                lblModificarFormatoTouch.Visible = true;
                pbPorcientoEspecial.Visible = true;
                lblPorcientoEspecial.Visible = true;
                txtMargenUtilidad.Text = ClassCla2Loc.MargenUtilidadstr;
                txtNombreFiltro.Text = ClassCla2Loc.Nombre;
                cbGrupoRestaurant.SelectedValue = ClassCla2Loc.GrupoRestaurant;
                txtComisionVenta.Text = ClassCla2Loc.ComisionVentastr;
                cbTipoComision.SelectedValue = ClassCla2Loc.ComisionTipo;
                cbTipoRedondeo.SelectedValue = ClassCla2Loc.IdRedondeo;
                txtCaracterRecibo.Text = ClassCla2Loc.CaracterRecibo;
                // Sets _idclaveobjimp as well as the text box, which ValidarObjetoImpuestos later
                // requires to be greater than zero.
                CargarObjetoDeImpuesto(ClassCla2Loc.IdObjetoImpuesto);
                // Marks the stored taxes for the current branch only and records them in
                // _ivaimpuestoinicial, which is compared at save time to detect changes.
                MarcarIvasImpuestos(ClassO.IdSucursal);
                txtF2.Text = ClassCla2Loc.Factor2;
                txtF3.Text = ClassCla2Loc.Factor3;
                txtF4.Text = ClassCla2Loc.Factor4;
                // btnMenu previews the touch button, so its label shows only when MostrarNombre is
                // set; the check image doubles as the stored flag.
                btnMenu.Visible = false;
                pbMostrarNombre.Image = null;
                if (ClassCla2Loc.MostrarNombre)
                {
                    btnMenu.Visible = true;
                    pbMostrarNombre.Image = _imgcheck;
                }
                if (ClassCla2Loc.LetraBold)
                {
                    pbLetraBold.Image = _imgcheck;
                    btnMenu.Font = new System.Drawing.Font(btnMenu.Font, System.Drawing.FontStyle.Bold);
                }
                if (ClassCla2Loc.LetraWhite)
                {
                    pbLetraBlanca.Image = _imgcheck;
                    btnMenu.ForeColor = System.Drawing.Color.White;
                }
                // Any error while assigning the stored image is swallowed, so a bad image just
                // leaves the panel without a background.
                try
                {
                    if (ClassCla2Loc.Imagen != null)
                    {
                        panMenu.BackgroundImage = ClassCla2Loc.Imagen;
                        panMenu.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }
                catch (Exception)
                { }

                // Color.FromArgb throws ArgumentException if any stored component is outside
                // 0–255.
                System.Drawing.Color colormenu = System.Drawing.Color.FromArgb(ClassCla2Loc.ColorA, ClassCla2Loc.ColorR, ClassCla2Loc.ColorG, ClassCla2Loc.ColorB);
                btnMenu.BackColor = colormenu;
                txtNombreCortoEscribiendo.Text = ClassCla2Loc.NombreCorto;
                txtPorcientoEspecial.Text = ClassCla2Loc.PorcientoEspecial;
            }
            else
            {
                // New record: the sales commission and its type are inherited from the parent
                // classification.
                ClassCla1Loc = new VDLL.claseArticulosCla1Local(_IdCla1);
                txtComisionVenta.Text = ClassCla1Loc.ComisionVentastr;
                cbTipoComision.SelectedValue = ClassCla1Loc.ComisionTipo;
                // Pre-checks the IVA grid row at index 1 as the default, so the grid must already
                // hold at least two rows here or Rows[1] throws.
                int r = 1;
                dgvIvas.Rows[r].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[r].Cells["dgvcSeleccionIntIva"].Value = 1;
                dgvIvas.CurrentCell = dgvIvas.Rows[r].Cells[0];
                dgvIvas.Rows[r].Selected = true;
                // Preloads tax-object key 2, which makes ValidarObjetoImpuestos pass even if the
                // user never opens the catalog.
                CargarObjetoDeImpuesto(2);
            }
            txtNombreFiltro.Focus();
            txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
        }

        /// <summary>
        /// Saves the form only if ValidarTodo passes, including the user's final confirmation;
        /// either branch ends by syncing with "NUBE" and closing the form.
        /// </summary>
        private void GuardarFiltro2()
        {
            bool guardar = ValidarTodo();
            if (guardar)
            {
                string filtro2nombre = txtNombreFiltro.Text.Trim();
                int filtro2GrupoRestaurant = Convert.ToInt32(cbGrupoRestaurant.SelectedValue);
                string filtro2comisionventa = txtComisionVenta.Text.Trim();
                int filtro2comisiontipo = Convert.ToInt32(cbTipoComision.SelectedValue);
                string filtro2caracterespecialrec = txtCaracterRecibo.Text.Trim();
                // An empty array means "no new image"; it is replaced only when SeleccionarFoto
                // stored a file path.
                byte[] filtro2imagentouch = new byte[0];
                if (_rutaimagen.Length > 0)
                {
                    filtro2imagentouch = ClassAb.FileToByteArray(_rutaimagen);
                }
                string filtro2nombrecorto = txtNombreCortoEscribiendo.Text;
                int filtro2ColorA = Convert.ToInt32(btnMenu.BackColor.A);
                int filtro2ColorR = Convert.ToInt32(btnMenu.BackColor.R);
                int filtro2ColorG = Convert.ToInt32(btnMenu.BackColor.G);
                int filtro2ColorB = Convert.ToInt32(btnMenu.BackColor.B);
                // The next position among the parent's children is passed only to the insert; the
                // update does not move the record.
                int filtro2Posicion = ClassCla2.SiguientePosicionOld(_IdCla1);
                int filtro2HidePOS = 1;
                // Checkbox state is encoded as image presence, so a cleared PictureBox stores 0
                // and a checked one stores 1.
                int filtro2MostrarNombre = pbMostrarNombre.Image == null ? 0 : 1;
                int filtro2LetraBold = pbLetraBold.Image == null ? 0 : 1;
                int filtro2LetraWhite = pbLetraBlanca.Image == null ? 0 : 1;
                int filtro2Activo = 1;
                string filtro2margenutilidad = txtMargenUtilidad.Text.Trim();
                string filtro2porcientoespecial = txtPorcientoEspecial.Text.Trim();
                // Factors are parsed and re-formatted with the mexico provider so the stored text
                // is normalized; for example " 2.5 " is trimmed, parsed to 2.5 and stored as
                // "2.5".
                string filtro2factor2 = Convert.ToDecimal(txtF2.Text.Trim(), mexico).ToString(mexico);
                string filtro2factor3 = Convert.ToDecimal(txtF3.Text.Trim(), mexico).ToString(mexico);
                string filtro2factor4 = Convert.ToDecimal(txtF4.Text.Trim(), mexico).ToString(mexico);
                int IdRedondeo = Convert.ToInt32(cbTipoRedondeo.SelectedValue);
                int filtro2Consecutivo = 1;
                // The consecutive id is computed for both branches and passed to both the insert
                // and the update calls.
                long cla2id = ClassCla2.SiguienteConsecutivoOld();
                // If both recalc options were checked, margin would win, but
                // SeleccionarPrecioMargen keeps at most one checked; neither checked gives an
                // empty string.
                string operaciones = pbRecalcularPrecio.Image != null ? "recalcularprecio" : string.Empty;
                operaciones = pbRecalcularMargen.Image != null ? "recalcularmargen" : operaciones;
                // Insert order matters: the new _IdCla2 must be read back before copying scales
                // and saving taxes, because both use it.
                if (_IdCla2 == 0)//nueva clasificacion
                {
                    Cursor = Cursors.WaitCursor;
                    // A new record gets its taxes in every branch, not just the ones selected in
                    // the branch grids.
                    List<int> ListaSucursales = ClassSucLoc.ListaSucursalesTodas();
                    ClassCla2.InsertFiltro2(cla2id, _IdCla1, filtro2nombre, filtro2comisionventa, filtro2comisiontipo, filtro2caracterespecialrec, filtro2nombrecorto, filtro2ColorA, filtro2ColorR, filtro2ColorG, filtro2ColorB, filtro2LetraBold, filtro2LetraWhite, filtro2MostrarNombre, filtro2imagentouch, filtro2Activo, filtro2Posicion, filtro2HidePOS, filtro2GrupoRestaurant, _idclaveobjimp, filtro2margenutilidad, filtro2porcientoespecial, filtro2factor2, filtro2factor3, filtro2factor4, IdRedondeo, filtro2Consecutivo);
                    _IdCla2 = ClassCla2.UltimoFiltroIngresado();
                    // Copies each price scale of the parent into the new record, keeping the
                    // parent's ideal margin and marking the copy active.
                    DataTable f1escalas = ClassEscPreLoc.LeerEscalasFiltro1(_IdCla1);
                    foreach (DataRow filaescalas in f1escalas.Rows)
                    {
                        long escalaf2id = ClassEscPre.SiguienteConsecutivoCla2();
                        int esc_idescala = Convert.ToInt32(filaescalas["escf_idescala"]);
                        string escf_margenideal = filaescalas["escf_margenideal"].ToString();
                        int escf_activo = 1;
                        ClassEscPre.InsertEscalaFiltro2(escalaf2id, esc_idescala, _IdCla2, escf_margenideal, escf_activo);
                    }
                    // Runs after the scale loop so _IdCla2 already holds the new record id that
                    // the tax rows point to.
                    GuardarIvasImpuestosCla2(ListaSucursales);
                    Cursor = Cursors.Default;
                    SincronizarDB("NUBE");
                    Alerta(VDLL.TipoAlerta.Exito, ClassClaLoc.Nombre, "CLASIFICACION INGRESADA");
                    this.Close();
                }
                else//modificar clasificacion
                {
                    // Edit mode saves taxes only for branches checked in dgvSucursalesIvas.
                    List<int> ListaSucIvas = ListaSucursalesIvas();
                    ClassCla2.UpdateFiltro2(cla2id, _IdCla2, filtro2nombre, filtro2comisionventa, filtro2comisiontipo, filtro2caracterespecialrec, filtro2nombrecorto, filtro2ColorA, filtro2ColorR, filtro2ColorG, filtro2ColorB, filtro2LetraBold, filtro2LetraWhite, filtro2MostrarNombre, filtro2Activo, filtro2GrupoRestaurant, _idclaveobjimp, filtro2margenutilidad, filtro2porcientoespecial, filtro2factor2, filtro2factor3, filtro2factor4, IdRedondeo);
                    // Updates the image only when a new file was chosen, so an edit without a new
                    // image leaves the stored image in place.
                    if (filtro2imagentouch != null && filtro2imagentouch.Length > 0)//Si selecciono imagen entonces la guardo
                    {
                        ClassCla2.UpdateFiltro2ImagenTouch(cla2id, _IdCla2, filtro2imagentouch);
                    }
                    GuardarIvasImpuestosCla2(ListaSucIvas);
                    string IvasImpuestosActualizar = IvasImpuestosFinal();
                    // Taxes are pushed to articles when the tax id string differs from the one
                    // recorded at load, or when the user explicitly checked pbIvasArt.
                    bool ActualizarIvas = _ivaimpuestoinicial != IvasImpuestosActualizar || pbIvasArt.Image != null;
                    bool ActualizarRedondeo = pbRedondeoArticulos.Image != null;
                    bool ActualizarF2 = pbF2.Image != null;
                    bool ActualizarF3 = pbF3.Image != null;
                    bool ActualizarF4 = pbF4.Image != null;
                    // Uses non-short-circuit OR; all operands are plain bools, so the result
                    // matches ||. A single loader job handles taxes, rounding and factors
                    // together.
                    if (ActualizarIvas | ActualizarRedondeo | ActualizarF2 | ActualizarF3 | ActualizarF4)
                    {
                        // The branch lists for the loader are gathered before it opens; listasucp
                        // is the union of branches chosen for taxes and factors.
                        decimal Factor1 = LeerFactor1();
                        List<int> ListaIvas = this.ListaIvas();
                        List<int> ListaImpuestos = this.ListaImpuestos();
                        List<int> ListaSucF2 = ListaSucursalesF2();
                        List<int> ListaSucF3 = ListaSucursalesF3();
                        List<int> ListaSucF4 = ListaSucursalesF4();
                        List<int> listasucp = ListaSucursalesPrecios();
                        // Each loader runs modally, so the propagation jobs run one after another
                        // in this order: taxes/factors, commission, special percent, touch format.
                        using (frmLoader frm = new frmLoader())
                        {
                            frm._Trabajo = "clasificaciones_";
                            frm._TrabajoSub = "ivasimpuestosfactoresredondeo";
                            frm._TipoPrecio = operaciones;
                            frm._ListaSucPrecios = listasucp;
                            frm._IdCla2 = _IdCla2;
                            frm._ActualizarRedondeo = ActualizarRedondeo;
                            frm._IdRedondeo = IdRedondeo;
                            frm._ActualizarIvasImpuestos = ActualizarIvas;
                            frm._ListaIvas = ListaIvas;
                            frm._ListaImpuestos = ListaImpuestos;
                            frm._ListaSucII = ListaSucIvas;
                            frm._Factor1 = Factor1;
                            frm._ActualizarF2 = ActualizarF2;
                            frm._ActualizarF3 = ActualizarF3;
                            frm._ActualizarF4 = ActualizarF4;
                            frm._Factor2 = filtro2factor2;
                            frm._Factor3 = filtro2factor3;
                            frm._Factor4 = filtro2factor4;
                            frm._ListaSucF2 = ListaSucF2;
                            frm._ListaSucF3 = ListaSucF3;
                            frm._ListaSucF4 = ListaSucF4;
                            frm._Mensaje = "DEPARTAMENTO...";
                            frm.ShowDialog();
                        }
                    }
                    // Commission is pushed to articles only in the branches returned by
                    // ListaSucursalesCom.
                    if (pbComisionVentaArticulos.Image != null)//comision de venta
                    {
                        List<int> ListaSucCV = ListaSucursalesCom();
                        using (frmLoader frm = new frmLoader())
                        {
                            frm._Trabajo = "clasificaciones_";
                            frm._TrabajoSub = "comisionventa";
                            frm._IdCla2 = _IdCla2;
                            frm._ComisionVenta = filtro2comisionventa;
                            frm._ComisionTipo = filtro2comisiontipo;
                            frm._ActualizarArtCla2 = true;
                            frm._ListaSucCV = ListaSucCV;
                            frm._Mensaje = "COMISION VENTA...";
                            frm.ShowDialog();
                        }
                    }
                    if (pbPorcientoEspecial.Image != null)//PORCIENTO ESPECIAL
                    {
                        List<int> ListaSucPE = ListaSucursalesPE();
                        using (frmLoader frm = new frmLoader())
                        {
                            frm._Trabajo = "clasificaciones_";
                            frm._TrabajoSub = "porcientoespecial";
                            frm._IdCla2 = _IdCla2;
                            frm._PorcientoEspecial = filtro2porcientoespecial;
                            frm._ListaSucPE = ListaSucPE;
                            frm._Mensaje = "PORCIENTO ESPECIAL...";
                            frm.ShowDialog();
                        }
                    }
                    // Pushes the button color, bold, white-text and show-name flags to the touch
                    // format of the articles in this classification.
                    if (pbModificarFormatoTouch.Image != null)//modificar formato touch
                    {
                        using (frmLoader frm = new frmLoader())
                        {
                            frm._Trabajo = "clasificaciones_";
                            frm._TrabajoSub = "arttouchcla2";
                            frm._IdCla2 = _IdCla2;
                            frm._Colora = filtro2ColorA;
                            frm._Colorr = filtro2ColorR;
                            frm._Colorg = filtro2ColorG;
                            frm._Colorb = filtro2ColorB;
                            frm._LetraBold = filtro2LetraBold;
                            frm._LetraBlanca = filtro2LetraWhite;
                            frm._MostrarNombre = filtro2MostrarNombre;
                            frm._Mensaje = "FACTORES...";
                            frm.ShowDialog();
                        }
                    }
                    SincronizarDB("NUBE");
                    Alerta(VDLL.TipoAlerta.Exito, ClassClaLoc.Nombre, "CLASIFICACION MODIFICADA");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// For each given branch, deletes the record's tax rows and re-inserts one row for every
        /// checked entry in both grids, so the grid state replaces what was stored. An empty branch
        /// list changes nothing.
        /// </summary>
        private void GuardarIvasImpuestosCla2(List<int> ListaSucursales)
        {
            foreach (int suc in ListaSucursales)
            {
                ClassImpu.DeleteFiltro2Impuestos(_IdCla2, suc);
                foreach (DataGridViewRow r in dgvIvas.Rows)
                {
                    bool iva = Convert.ToBoolean(r.Cells["dgvcSeleccionIntIva"].Value);
                    int idimpuesto = Convert.ToInt32(r.Cells["dgvcIdIva"].Value);
                    if (iva)
                    {
                        // IVA and other tax rows go to the same table through the same insert,
                        // told apart only by their ids.
                        ClassImpu.InsertFiltro2Impuestos(_IdCla2, suc, idimpuesto);
                    }
                }
                foreach (DataGridViewRow r2 in dgvImpuestos.Rows)
                {
                    bool impuesto = Convert.ToBoolean(r2.Cells["dgvcSeleccionIntImpuesto"].Value);
                    int idimpuesto2 = Convert.ToInt32(r2.Cells["dgvcIdImpuesto"].Value);
                    if (impuesto)
                    {
                        ClassImpu.InsertFiltro2Impuestos(_IdCla2, suc, idimpuesto2);
                    }
                }
            }
        }

        /// <summary>
        /// Rejects a name that is empty or only whitespace, then alerts and focuses the name box.
        /// </summary>
        private bool ValidarNombre()
        {
            bool bien = true;
            if (txtNombreFiltro.Text.Trim().Length == 0)
            {
                Alerta(VDLL.TipoAlerta.Informacion, "CLASIFICACION", "INGRESAR NOMBRE");
                bien = false;
                txtNombreFiltro.Focus();
            }
            return bien;
        }

        /// <summary>
        /// An empty value is allowed; only more than one character after trimming is rejected.
        /// </summary>
        private bool ValidarCaracterRecibo()
        {
            bool bien = true;
            if (txtCaracterRecibo.Text.Trim().Length > 1)
            {
                Alerta(VDLL.TipoAlerta.Informacion, "LETRA EN TICKET", "INGRESAR SOLO UNA LETRA");
                bien = false;
                txtCaracterRecibo.Focus();
            }
            return bien;
        }

        /// <summary>
        /// Accepts a non-negative number parsed with the current culture; empty text throws
        /// FormatException and fails.
        /// </summary>
        private bool ValidarComisionVenta()
        {
            bool bien = true;
            // A comma is rejected before parsing because the parse could treat it as a group
            // separator, turning "1,5" into 15.
            if (txtComisionVenta.Text.Trim().Contains(","))
            {
                bien = false;
            }
            else
            {
                try
                {
                    decimal comisionventa = Convert.ToDecimal(txtComisionVenta.Text);
                    bien = comisionventa >= 0;
                }
                catch (FormatException e)
                {
                    bien = false;
                }
            }
            if (!bien)
            {
                Alerta(VDLL.TipoAlerta.Informacion, "COMISION VENTA", "INGRESAR SOLO NUMEROS");
                txtComisionVenta.Focus();
            }
            return bien;
        }

        /// <summary>
        /// Passes when at least one row is checked in either the IVA or the other-tax grid; on
        /// failure it switches to tab 1 and focuses the IVA grid.
        /// </summary>
        private bool ValidarIvasImpuestos()
        {
            bool bien = false;
            foreach (DataGridViewRow r in dgvIvas.Rows)
            {
                bool iva = Convert.ToBoolean(r.Cells["dgvcSeleccionIntIva"].Value);
                int idimpuesto = Convert.ToInt32(r.Cells["dgvcIdIva"].Value);
                if (iva)
                {
                    bien = true;
                    break;
                }
            }
            if (!bien)
            {
                foreach (DataGridViewRow r2 in dgvImpuestos.Rows)
                {
                    bool impuesto = Convert.ToBoolean(r2.Cells["dgvcSeleccionIntImpuesto"].Value);
                    int idimpuesto2 = Convert.ToInt32(r2.Cells["dgvcIdImpuesto"].Value);
                    if (impuesto)
                    {
                        bien = true;
                        break;
                    }
                }
            }
            if (!bien)
            {
                Alerta(VDLL.TipoAlerta.Informacion, ClassClaLoc.Nombre, "SELECCIONAR IVA O IMPUESTO");
                tabControl1.SelectedIndex = 1;
                dgvIvas.Focus();
            }
            return bien;
        }

        private bool ValidarObjetoImpuestos()
        {
            bool bien = _idclaveobjimp > 0;
            if (!bien)
            {
                Alerta(VDLL.TipoAlerta.Informacion, ClassClaLoc.Nombre, "SELECCIONAR OBJETO DE IMPUESTO");
                tabControl1.SelectedIndex = 1;
                txtClaveObjetoDeImpuesto.Focus();
            }
            return bien;
        }

        /// <summary>
        /// Factors must be at least 1 and are parsed with the mexico provider, the same provider
        /// GuardarFiltro2 uses: "1" passes, "0.5" fails, and "" fails through FormatException.
        /// </summary>
        private bool ValidarF2()//FACTORES
        {
            bool bien = true;
            if (txtF2.Text.Trim().Contains(","))
            {
                bien = false;
            }
            else
            {
                try
                {
                    decimal f2 = Convert.ToDecimal(txtF2.Text, mexico);
                    // The failure alert focuses the F2 apply-checkbox rather than the text box.
                    bien = f2 >= 1;
                }
                catch (FormatException e)
                {
                    bien = false;
                }
            }
            if (!bien)
            {
                Alerta(VDLL.TipoAlerta.Informacion, "FACTOR 2", "FACTOR NO PERMITIDO");
                pbF2.Focus();
            }
            return bien;
        }

        private bool ValidarF3()
        {
            bool bien = true;
            if (txtF3.Text.Trim().Contains(","))
            {
                bien = false;
            }
            else
            {
                try
                {
                    decimal f3 = Convert.ToDecimal(txtF3.Text, mexico);
                    bien = f3 >= 1;
                }
                catch (FormatException e)
                {
                    bien = false;
                }
            }
            if (!bien)
            {
                Alerta(VDLL.TipoAlerta.Informacion, "FACTOR 3", "FACTOR NO PERMITIDO");
                pbF3.Focus();
            }
            return bien;
        }

        private bool ValidarF4()
        {
            bool bien = true;
            if (txtF4.Text.Trim().Contains(","))
            {
                bien = false;
            }
            else
            {
                try
                {
                    decimal f4 = Convert.ToDecimal(txtF4.Text, mexico);
                    bien = f4 >= 1;
                }
                catch (FormatException e)
                {
                    bien = false;
                }
            }
            if (!bien)
            {
                Alerta(VDLL.TipoAlerta.Informacion, "FACTOR 4", "FACTOR NO PERMITIDO");
                pbF4.Focus();
            }
            return bien;
        }

        /// <summary>
        /// Same rule as commission: non-negative, no comma, parsed with the current culture rather
        /// than the mexico provider.
        /// </summary>
        private bool ValidarMargenUtilidad()
        {
            bool bien = true;
            if (txtMargenUtilidad.Text.Trim().Contains(","))
            {
                bien = false;
            }
            else
            {
                try
                {
                    decimal margen = Convert.ToDecimal(txtMargenUtilidad.Text);
                    bien = margen >= 0;
                }
                catch (FormatException e)
                {
                    bien = false;
                }
            }
            if (!bien)
            {
                Alerta(VDLL.TipoAlerta.Informacion, "MARGEN UTILIDAD", "VALOR NO PERMITIDO");
                txtMargenUtilidad.Focus();
            }
            return bien;
        }

        /// <summary>
        /// Same non-negative, comma-free check as the utility margin, applied to the special
        /// percent.
        /// </summary>
        private bool ValidarPorcientoEspecial()
        {
            bool bien = true;
            if (txtPorcientoEspecial.Text.Trim().Contains(","))
            {
                bien = false;
            }
            else
            {
                try
                {
                    decimal margen = Convert.ToDecimal(txtPorcientoEspecial.Text);
                    bien = margen >= 0;
                }
                catch (FormatException e)
                {
                    bien = false;
                }
            }
            if (!bien)
            {
                Alerta(VDLL.TipoAlerta.Informacion, "PORCIENTO ESPECIAL", "PORCIENTO NO PERMITIDO");
                txtPorcientoEspecial.Focus();
            }
            return bien;
        }

        /// <summary>
        /// Validations run in a fixed order and stop at the first failure, so the user sees only
        /// one alert per attempt.
        /// </summary>
        private bool ValidarTodo()
        {
            bool ok = ValidarNombre();
            if (ok) { ok = ValidarComisionVenta(); }
            if (ok) { ok = ValidarCaracterRecibo(); }
            if (ok) { ok = ValidarIvasImpuestos(); }
            if (ok) { ok = ValidarObjetoImpuestos(); }
            if (ok) { ok = ValidarF2(); }
            if (ok) { ok = ValidarF3(); }
            if (ok) { ok = ValidarF4(); }
            if (ok) { ok = ValidarMargenUtilidad(); }
            if (ok) { ok = ValidarPorcientoEspecial(); }
            // The per-branch checks for each propagation option run only after every field check
            // has passed.
            if (ok) { ok = ValidarSucursalesIvas(); }
            if (ok) { ok = ValidarSucursalesCom(); }
            if (ok) { ok = ValidarSucursalesF2(); }
            if (ok) { ok = ValidarSucursalesF3(); }
            if (ok) { ok = ValidarSucursalesF4(); }
            if (ok) { ok = ValidarSucursalesPE(); }
            // Editing warns that saving may take minutes, because the article propagation jobs may
            // follow.
            if (ok)
            {
                string men = string.Empty;
                if (_IdCla2 > 0)
                {
                    men = "ESTA ACCION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine + "DESEA CONTINUAR ?";
                }
                else
                {
                    men = "DESEA CONTINUAR ?";
                }

                Alerta(VDLL.TipoAlerta.Pregunta, ClassClaLoc.Nombre, men);
                // The answer to the question alert is read from _Respuesta after Alerta returns;
                // declining cancels the save.
                ok = _Respuesta;
            }
            return ok;
        }

        /// <summary>
        /// Reloads both grids from the tax catalog: type 1 rows go to the IVA grid, type 2 rows go
        /// to the other-tax grid, and any other type is skipped.
        /// </summary>
        private void CargarImpuestos()
        {
            DataTable ImpuestosRestaur = ClassImpuLoc.LeerImpuestos();
            dgvIvas.Rows.Clear();
            dgvImpuestos.Rows.Clear();
            foreach (DataRow filaImpuestos in ImpuestosRestaur.Rows)
            {
                int tipo = Convert.ToInt32(filaImpuestos["imp_tipo"]);
                switch (tipo)
                {
                    case 1:
                        // Row columns are check image, id, description, rate shown with "%" (a
                        // rate of 16 displays "16%"), raw rate, and the selected flag starting at
                        // 0.
                        dgvIvas.Rows.Add(_imgblanco, filaImpuestos["imp_id"], filaImpuestos["imp_descripcion"], filaImpuestos["imp_tasa"].ToString() + "%", filaImpuestos["imp_tasa"], 0);
                        break;
                    case 2:
                        dgvImpuestos.Rows.Add(_imgblanco, filaImpuestos["imp_id"], filaImpuestos["imp_descripcion"], filaImpuestos["imp_tasa"].ToString() + "%", filaImpuestos["imp_tasa"], 0);
                        break;
                }
            }
            dgvIvas.Focus();
        }

        /// <summary>
        /// Clears both grids, then checks the rows whose ids are stored for this record and branch;
        /// ids missing from the grids are ignored.
        /// </summary>
        private void MarcarIvasImpuestos(int idsucursal)
        {
            DataTable filtro2impuestos = ClassImpuLoc.LeerCla2Impuestos(_IdCla2, idsucursal);
            foreach (DataGridViewRow r in dgvIvas.Rows)
            {
                r.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                r.Cells["dgvcSeleccionIntIva"].Value = 0;
            }
            foreach (DataGridViewRow r in dgvImpuestos.Rows)
            {
                r.Cells["dgvcSeleccionImgImpuesto"].Value = _imgblanco;
                r.Cells["dgvcSeleccionIntImpuesto"].Value = 0;
            }
            _ivaimpuestoinicial = string.Empty;
            foreach (DataRow f in filtro2impuestos.Rows)
            {
                int fil_idimpuesto = Convert.ToInt32(f["fil_idimpuesto"]);
                foreach (DataGridViewRow r in dgvIvas.Rows)
                {
                    int idiva = Convert.ToInt32(r.Cells["dgvcIdIva"].Value);
                    if (fil_idimpuesto == idiva)
                    {
                        // Appends ids with no separator in the order the stored rows come back, so
                        // stored ids 2 and 5 give "25"; this string is what GuardarFiltro2
                        // compares at save time.
                        _ivaimpuestoinicial = _ivaimpuestoinicial + idiva.ToString();
                        r.Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                        r.Cells["dgvcSeleccionIntIva"].Value = 1;
                        break;
                    }
                }
                foreach (DataGridViewRow r in dgvImpuestos.Rows)
                {
                    int idimpuesto = Convert.ToInt32(r.Cells["dgvcIdImpuesto"].Value);
                    if (fil_idimpuesto == idimpuesto)
                    {
                        _ivaimpuestoinicial = _ivaimpuestoinicial + idimpuesto.ToString();
                        r.Cells["dgvcSeleccionImgImpuesto"].Value = _imgcheck;
                        r.Cells["dgvcSeleccionIntImpuesto"].Value = 1;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Makes the IVA grid single-choice: clicking the checked row clears all rows, and clicking
        /// any other row leaves only that row checked. A selected row must exist, or
        /// SelectedRows[0] throws.
        /// </summary>
        private void MarcarIvas()
        {
            int rowselected = dgvIvas.SelectedRows[0].Index;
            bool ivaSelected = Convert.ToBoolean(dgvIvas.Rows[rowselected].Cells["dgvcSeleccionIntIva"].Value);
            foreach (DataGridViewRow r in dgvIvas.Rows)
            {
                r.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                r.Cells["dgvcSeleccionIntIva"].Value = 0;
            }
            if (!ivaSelected)
            {
                dgvIvas.Rows[rowselected].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[rowselected].Cells["dgvcSeleccionIntIva"].Value = 1;
            }
        }

        /// <summary>
        /// Same single-choice toggle as MarcarIvas, applied to the other-tax grid.
        /// </summary>
        private void MarcarImpuestos()
        {
            int rowselected = dgvImpuestos.SelectedRows[0].Index;
            bool ivaSelected = Convert.ToBoolean(dgvImpuestos.Rows[rowselected].Cells["dgvcSeleccionIntImpuesto"].Value);
            foreach (DataGridViewRow r in dgvImpuestos.Rows)
            {
                r.Cells["dgvcSeleccionImgImpuesto"].Value = _imgblanco;
                r.Cells["dgvcSeleccionIntImpuesto"].Value = 0;
            }
            if (!ivaSelected)
            {
                dgvImpuestos.Rows[rowselected].Cells["dgvcSeleccionImgImpuesto"].Value = _imgcheck;
                dgvImpuestos.Rows[rowselected].Cells["dgvcSeleccionIntImpuesto"].Value = 1;
            }
        }

        /// <summary>
        /// Opens the tax-object catalog modally and reads the user's pick from the shared
        /// claseTemporalv; if nothing was picked, the current key stays.
        /// </summary>
        private void SeleccionarClaveSat()
        {
            frmCatCfdis frm = new frmCatCfdis();
            frm._Catalogo = "objetodeimpuesto";
            frm.ShowDialog();
            if (claseTemporalv.Seleccionado)
            {
                CargarObjetoDeImpuesto(claseTemporalv.IdClave);
            }
            txtClaveObjetoDeImpuesto.Focus();
            txtClaveObjetoDeImpuesto.SelectionStart = txtClaveObjetoDeImpuesto.Text.Length;
        }

        /// <summary>
        /// Sets _idclaveobjimp, which GuardarFiltro2 saves, and shows the key as "Clave |
        /// Descripcion".
        /// </summary>
        private void CargarObjetoDeImpuesto(int idclave)
        {
            _idclaveobjimp = idclave;
            ClassCatObjImpLoc = new VDLL.claseCatObjetoImpuestoLocal(_idclaveobjimp);
            txtClaveObjetoDeImpuesto.Text = ClassCatObjImpLoc.Clave + " | " + ClassCatObjImpLoc.Descripcion;
        }

        /// <summary>
        /// Stores the chosen path for GuardarFiltro2 to read as bytes, and previews the image on
        /// panMenu; cancelling keeps any earlier choice.
        /// </summary>
        private void SeleccionarFoto()
        {
            OpenFileDialog opf = new OpenFileDialog();
            opf.DefaultExt = "*.jpg";
            opf.FileName = "*.jpg";
            opf.Filter = @"JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";
            DialogResult res = opf.ShowDialog();
            if (res == DialogResult.OK)
            {
                _rutaimagen = opf.FileName;
                panMenu.BackgroundImage = System.Drawing.Image.FromFile(opf.FileName);
                panMenu.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        /// <summary>
        /// Keeps the two recalc options mutually exclusive; any value other than "precio" or
        /// "margen" leaves both cleared.
        /// </summary>
        private void SeleccionarPrecioMargen(string Tipo)
        {
            pbRecalcularPrecio.Image = null;
            pbRecalcularMargen.Image = null;
            switch (Tipo)
            {
                case "precio":
                    pbRecalcularPrecio.Image = _imgcheck;
                    break;
                case "margen":
                    pbRecalcularMargen.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// Disables both recalc options while rounding or F4 propagation is checked; it only
        /// changes Enabled and leaves their check images as they are.
        /// </summary>
        private void BloquearPrecioMargen()
        {
            bool block = pbRedondeoArticulos.Image != null | pbF4.Image != null;
            pbRecalcularPrecio.Enabled = !block;
            pbRecalcularMargen.Enabled = !block;
        }

        /// <summary>
        /// Opens the factor picker for factor 2 and copies the first entry of
        /// claseTemporalv.Teclado when a value was selected.
        /// </summary>
        private void SeleccionarF2()
        {
            using (frmArticulosFactores frm = new frmArticulosFactores())
            {
                frm.Seleccionar = true;
                frm.QuienLlama = "factor2";
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                txtF2.Text = claseTemporalv.Teclado[0];
            }
        }

        private void SeleccionarF3()
        {
            using (frmArticulosFactores frm = new frmArticulosFactores())
            {
                frm.Seleccionar = true;
                frm.QuienLlama = "factor3";
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                txtF3.Text = claseTemporalv.Teclado[0];
            }
        }

        private void SeleccionarF4()
        {
            using (frmArticulosFactores frm = new frmArticulosFactores())
            {
                frm.Seleccionar = true;
                frm.QuienLlama = "factor4";
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                txtF4.Text = claseTemporalv.Teclado[0];
            }
        }

        /// <summary>
        /// Builds the union of branches checked in the IVA, F2, F3 and F4 grids in first-seen
        /// order; for example, IVA {1,3} plus F2 {3,4} gives [1,3,4].
        /// </summary>
        private List<int> ListaSucursalesPrecios()
        {
            List<int> ListaSucursales = new List<int>();
            //IVAS
            foreach (DataGridViewRow r in dgvSucursalesIvas.Rows)
            {
                bool ivaSel = Convert.ToBoolean(r.Cells["dgvcSelSucIntIvas"].Value);
                int idsucursal = Convert.ToInt32(r.Cells["dgvcIdSucursalIvas"].Value);
                if (ivaSel)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            //F2
            foreach (DataGridViewRow r in dgvSucursalesF2.Rows)
            {
                bool ivaSel = Convert.ToBoolean(r.Cells["dgvcSelSucIntF2"].Value);
                int idsucursal = Convert.ToInt32(r.Cells["dgvcIdSucursalF2"].Value);
                bool aux = !ListaSucursales.Contains(idsucursal);
                if (ivaSel & aux)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            //F3
            foreach (DataGridViewRow r in dgvSucursalesF3.Rows)
            {
                bool ivaSel = Convert.ToBoolean(r.Cells["dgvcSelSucIntF3"].Value);
                int idsucursal = Convert.ToInt32(r.Cells["dgvcIdSucursalF3"].Value);
                bool aux = !ListaSucursales.Contains(idsucursal);
                if (ivaSel & aux)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            //F4
            foreach (DataGridViewRow r in dgvSucursalesF4.Rows)
            {
                bool ivaSel = Convert.ToBoolean(r.Cells["dgvcSelSucIntF4"].Value);
                int idsucursal = Convert.ToInt32(r.Cells["dgvcIdSucursalF4"].Value);
                bool aux = !ListaSucursales.Contains(idsucursal);
                if (ivaSel & aux)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            return ListaSucursales;
        }

        /// <summary>
        /// Toggles the selected branch row. Unchecking clears the "same tax for all" indicator;
        /// checking turns it on only when every row is checked, so checking the third of three rows
        /// sets it.
        /// </summary>
        private void MarcarSucursalesIvas()
        {
            int rowselected = dgvSucursalesIvas.SelectedRows[0].Index;
            bool iva = Convert.ToBoolean(dgvSucursalesIvas.Rows[rowselected].Cells["dgvcSelSucIntIvas"].Value);
            if (iva)
            {
                dgvSucursalesIvas.Rows[rowselected].Cells["dgvcSelSucImgIvas"].Value = _imgblanco;
                dgvSucursalesIvas.Rows[rowselected].Cells["dgvcSelSucIntIvas"].Value = 0;
                pbMismoImpuesto.Image = null;
            }
            else
            {
                dgvSucursalesIvas.Rows[rowselected].Cells["dgvcSelSucImgIvas"].Value = _imgcheck;
                dgvSucursalesIvas.Rows[rowselected].Cells["dgvcSelSucIntIvas"].Value = 1;

                int cont = 0;
                foreach (DataGridViewRow r in dgvSucursalesIvas.Rows)
                {
                    iva = Convert.ToBoolean(r.Cells["dgvcSelSucIntIvas"].Value);
                    if (iva)
                    {
                        cont++;
                    }
                }
                if (cont == dgvSucursalesIvas.RowCount)
                {
                    pbMismoImpuesto.Image = _imgcheck;
                }
            }
        }

        /// <summary>
        /// The "same tax for all" indicator acts as a select-all toggle for the branch grid,
        /// flipping between checking and clearing every row.
        /// </summary>
        private void SeleccionarSucursalesIvas()
        {
            if (pbMismoImpuesto.Image == null)
            {
                pbMismoImpuesto.Image = _imgcheck;
                SeleccionarTodasSucursalesIvas();
            }
            else
            {
                pbMismoImpuesto.Image = null;
                DesSeleccionarTodasSucursalesIvas();
            }
        }

        private void SeleccionarTodasSucursalesIvas()
        {
            foreach (DataGridViewRow r in dgvSucursalesIvas.Rows)
            {
                r.Cells["dgvcSelSucImgIvas"].Value = _imgcheck;
                r.Cells["dgvcSelSucIntIvas"].Value = 1;
            }
        }

        private void DesSeleccionarTodasSucursalesIvas()
        {
            foreach (DataGridViewRow r in dgvSucursalesIvas.Rows)
            {
                r.Cells["dgvcSelSucImgIvas"].Value = _imgblanco;
                r.Cells["dgvcSelSucIntIvas"].Value = 0;
            }
        }
    }
}
