/*
 * Loads and saves one second-level article classification in this edit form, and keeps its tax
 * grids, branch grids and toggles in step. CargarFiltro2 fills the controls from the stored record
 * when _IdCla2 is above zero, or seeds defaults from the parent classification when it is zero.
 * GuardarFiltro2 runs the ValidarTodo chain, then inserts or updates the record and writes its IVA
 * and tax links per branch. When editing, it also runs one modal frmLoader job for each
 * propagation toggle that is on. Picture boxes act as checkboxes (the image is _imgcheck when on,
 * null when off), and grid rows pair an image cell with a 0/1 int cell that the code reads.
 * _IdCla2, _rutaimagen, _idclaveobjimp and _ivaimpuestoinicial carry state between loading,
 * editing and saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCla2Diversos : Form
    {
        /// <summary>
        /// MarcarIvasImpuestos only marks rows already present in dgvIvas and dgvImpuestos, so
        /// those grids must be filled (as CargarImpuestos does) before this runs, or no tax appears
        /// selected. The edit branch also records the baseline in _ivaimpuestoinicial that
        /// GuardarFiltro2 compares against.
        /// </summary>
        private void CargarFiltro2()
        {
            if (_IdCla2 > 0)
            {
                Text = "MODIFICAR " + ClassClaLoc.Nombre;
                ClassCla2Loc = new claseArticulosCla2Local(_IdCla2);
                // The per-article propagation toggles are made visible only in the edit branch,
                // because the loader jobs they drive run only when updating an existing record.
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
                CargarObjetoDeImpuesto(ClassCla2Loc.IdObjetoImpuesto);
                // Marks the taxes stored for the current branch (ClassO.IdSucursal) and rebuilds
                // _ivaimpuestoinicial from them.
                MarcarIvasImpuestos(ClassO.IdSucursal);
                txtF2.Text = ClassCla2Loc.Factor2;
                txtF3.Text = ClassCla2Loc.Factor3;
                txtF4.Text = ClassCla2Loc.Factor4;
                // btnMenu previews the touch button; it starts hidden and becomes visible only
                // when MostrarNombre is set.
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
                    btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
                }
                if (ClassCla2Loc.LetraWhite)
                {
                    pbLetraBlanca.Image = _imgcheck;
                    btnMenu.ForeColor = Color.White;
                }
                // Any exception while reading or applying the stored image is swallowed, so the
                // panel simply keeps its current background.
                try
                {
                    if (ClassCla2Loc.Imagen != null)
                    {
                        panMenu.BackgroundImage = ClassCla2Loc.Imagen;
                        panMenu.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }
                catch (Exception) { }
                // The stored ARGB parts rebuild the preview colour, and GuardarFiltro2 later reads
                // the same four parts back from btnMenu.BackColor.
                var clr = Color.FromArgb(ClassCla2Loc.ColorA, ClassCla2Loc.ColorR, ClassCla2Loc.ColorG, ClassCla2Loc.ColorB);
                btnMenu.BackColor = clr;
                txtNombreCortoEscribiendo.Text = ClassCla2Loc.NombreCorto;
                txtPorcientoEspecial.Text = ClassCla2Loc.PorcientoEspecial;
            }
            else
            {
                // A new record inherits its sales commission value and type from the parent
                // classification _IdCla1.
                ClassCla1Loc = new claseArticulosCla1Local(_IdCla1);
                txtComisionVenta.Text = ClassCla1Loc.ComisionVentastr;
                cbTipoComision.SelectedValue = ClassCla1Loc.ComisionTipo;
                // Index 1 is the second row of dgvIvas, so this preselection needs at least two
                // IVA rows or the row indexer throws.
                var i = 1;
                dgvIvas.Rows[i].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[i].Cells["dgvcSeleccionIntIva"].Value = 1;
                dgvIvas.CurrentCell = dgvIvas.Rows[i].Cells[0];
                dgvIvas.Rows[i].Selected = true;
                // Setting the tax object through CargarObjetoDeImpuesto also sets _idclaveobjimp
                // to 2, so ValidarObjetoImpuestos passes unless the user picks another.
                CargarObjetoDeImpuesto(2);
            }
            txtNombreFiltro.Focus();
            // Puts the caret after the existing name so typing appends instead of replacing.
            txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
        }
        /// <summary>
        /// Saves only after ValidarTodo passes, including the user's confirmation. A zero _IdCla2
        /// inserts a new record, copies the parent's price scales and writes taxes for every
        /// branch, then closes. Otherwise it updates the record, writes taxes for the branches from
        /// ListaSucursalesIvas and runs the loader jobs the toggles ask for, then syncs and closes.
        /// </summary>
        private void GuardarFiltro2()
        {
            var ctrl = ValidarTodo();
            if (ctrl)
            {
                var nom = txtNombreFiltro.Text.Trim();
                var gru = Convert.ToInt32(cbGrupoRestaurant.SelectedValue);
                var com = txtComisionVenta.Text.Trim();
                var tip = Convert.ToInt32(cbTipoComision.SelectedValue);
                var ltr = txtCaracterRecibo.Text.Trim();
                // An empty array means no image; _rutaimagen is set by SeleccionarFoto only when a
                // file is chosen.
                var img = new byte[0];
                if (_rutaimagen.Length > 0)
                {
                    img = ClassAb.FileToByteArray(_rutaimagen);
                }
                var broke = txtNombreCortoEscribiendo.Text;
                var A = Convert.ToInt32(btnMenu.BackColor.A);
                var R = Convert.ToInt32(btnMenu.BackColor.R);
                var G = Convert.ToInt32(btnMenu.BackColor.G);
                var B = Convert.ToInt32(btnMenu.BackColor.B);
                // The next position is used only by the insert call, while conse below is passed
                // to both insert and update.
                var pos = ClassCla2.SiguientePosicionOld(_IdCla1);
                var asigorden = 1;
                // Each picture-box toggle becomes 1 when it shows an image and 0 when it is null.
                var mos = pbMostrarNombre.Image == null ? 0 : 1;
                var bol = pbLetraBold.Image == null ? 0 : 1;
                var blanc = pbLetraBlanca.Image == null ? 0 : 1;
                var act = 1;
                var margen = txtMargenUtilidad.Text.Trim();
                var pp = txtPorcientoEspecial.Text.Trim();
                // Factors are round-tripped through decimal so the stored string is normalised.
                // For example, "1.50" stays "1.50" and " 2 " becomes "2". This uses mexico, as
                // ValidarF2 to ValidarF4 do.
                var f2 = Convert.ToDecimal(txtF2.Text.Trim(), mexico).ToString(mexico);
                var f3 = Convert.ToDecimal(txtF3.Text.Trim(), mexico).ToString(mexico);
                var f4 = Convert.ToDecimal(txtF4.Text.Trim(), mexico).ToString(mexico);
                var redondeo = Convert.ToInt32(cbTipoRedondeo.SelectedValue);
                var redondear = 1;
                var conse = ClassCla2.SiguienteConsecutivoOld();
                // If both recalculation boxes showed an image, the margin option would win;
                // SeleccionarPrecioMargen clears both before setting one, so normally only one is
                // set. Neither set gives an empty string.
                var recalcular = pbRecalcularPrecio.Image != null ? "recalcularprecio" : string.Empty;
                recalcular = pbRecalcularMargen.Image != null ? "recalcularmargen" : recalcular;
                if (_IdCla2 == 0)
                {
                    Cursor = Cursors.WaitCursor;
                    // A new record gets its tax links in every branch, not only in the branches
                    // checked in the grid.
                    var ListaSucursales = ClassSucLoc.ListaSucursalesTodas();
                    ClassCla2.InsertFiltro2(conse, _IdCla1, nom, com, tip, ltr, broke, A, R, G, B, bol, blanc, mos, img, act, pos, asigorden, gru, _idclaveobjimp, margen, pp, f2, f3, f4, redondeo, redondear);
                    _IdCla2 = ClassCla2.UltimoFiltroIngresado();
                    var dt = ClassEscPreLoc.LeerEscalasFiltro1(_IdCla1);
                    // Each price scale of the parent classification is copied to the new record
                    // with its ideal margin, a fresh consecutive and active set to 1.
                    foreach (DataRow row in dt.Rows)
                    {
                        var consecutivo = ClassEscPre.SiguienteConsecutivoCla2();
                        var idEscala = Convert.ToInt32(row["escf_idescala"]);
                        var margenIdeal = row["escf_margenideal"].ToString();
                        var activo = 1;
                        ClassEscPre.InsertEscalaFiltro2(consecutivo, idEscala, _IdCla2, margenIdeal, activo);
                    }
                    GuardarIvasImpuestosCla2(ListaSucursales);
                    Cursor = Cursors.Default;
                    // Sync, notice and close happen only after all writes above have finished.
                    SincronizarDB("NUBE");
                    Alerta(TipoAlerta.Info, ClassClaLoc.Nombre, "CLASIFICACION INGRESADA");
                    Close();
                }
                else
                {
                    // When editing, tax links are rewritten only for the branches that
                    // ListaSucursalesIvas returns.
                    var ListaSucursales = ListaSucursalesIvas();
                    ClassCla2.UpdateFiltro2(conse, _IdCla2, nom, com, tip, ltr, broke, A, R, G, B, bol, blanc, mos, act, gru, _idclaveobjimp, margen, pp, f2, f3, f4, redondeo);
                    // An empty array means no new file was chosen, so the stored image is kept.
                    if (img != null && img.Length > 0)
                    {
                        ClassCla2.UpdateFiltro2ImagenTouch(conse, _IdCla2, img);
                    }
                    GuardarIvasImpuestosCla2(ListaSucursales);
                    // The final tax selection is compared as a string with the baseline built in
                    // MarcarIvasImpuestos. pbIvasArt forces the article update even when the
                    // selection did not change.
                    var ivasImpuestosFinal = IvasImpuestosFinal();
                    var actualizarIvasImpuestos = _ivaimpuestoinicial != ivasImpuestosFinal || pbIvasArt.Image != null;
                    var actualizarRedondeo = pbRedondeoArticulos.Image != null;
                    var actualizarF2 = pbF2.Image != null;
                    var actualizarF3 = pbF3.Image != null;
                    var actualizarF4 = pbF4.Image != null;
                    // Any one of these five flags starts the combined loader job below, which
                    // receives each flag so it can apply only what changed.
                    var eliminarCambioPrecios = actualizarIvasImpuestos | actualizarRedondeo | actualizarF2 | actualizarF3 | actualizarF4;
                    if (eliminarCambioPrecios)
                    {
                        // Factor 1, the tax lists and the branch lists are read from the form
                        // before the loader opens, so the job works with the values as they stood
                        // at save time.
                        var factor1 = LeerFactor1();
                        var listaIvas = ListaIvas();
                        var listaImpuestos = ListaImpuestos();
                        var ListaSucF2 = ListaSucursalesF2();
                        var ListaSucF3 = ListaSucursalesF3();
                        var ListaSucF4 = ListaSucursalesF4();
                        var ListaSucPrecios = ListaSucursalesPrecios();
                        // The loader runs modally, so this method waits until the job ends; the
                        // using block disposes it afterwards.
                        using (frmLoader loader = new frmLoader())
                        {
                            loader._Trabajo = "clasificaciones_";
                            loader._TrabajoSub = "ivasimpuestosfactoresredondeo";
                            loader._TipoPrecio = recalcular;
                            loader._ListaSucPrecios = ListaSucPrecios;
                            loader._IdCla2 = _IdCla2;
                            loader._ActualizarRedondeo = actualizarRedondeo;
                            loader._IdRedondeo = redondeo;
                            loader._ActualizarIvasImpuestos = actualizarIvasImpuestos;
                            loader._ListaIvas = listaIvas;
                            loader._ListaImpuestos = listaImpuestos;
                            loader._ListaSucII = ListaSucursales;
                            loader._Factor1 = factor1;
                            loader._ActualizarF2 = actualizarF2;
                            loader._ActualizarF3 = actualizarF3;
                            loader._ActualizarF4 = actualizarF4;
                            loader._Factor2 = f2;
                            loader._Factor3 = f3;
                            loader._Factor4 = f4;
                            loader._ListaSucF2 = ListaSucF2;
                            loader._ListaSucF3 = ListaSucF3;
                            loader._ListaSucF4 = ListaSucF4;
                            loader._Mensaje = "DEPARTAMENTO...";
                            loader.ShowDialog();
                        }
                    }
                    // Each remaining job is gated by its own toggle and runs modally in turn:
                    // commission, then special percent, then touch format.
                    if (pbComisionVentaArticulos.Image != null)
                    {
                        var ListaSucCV = ListaSucursalesCom();
                        using (frmLoader loader = new frmLoader())
                        {
                            loader._Trabajo = "clasificaciones_";
                            loader._TrabajoSub = "comisionventa";
                            loader._IdCla2 = _IdCla2;
                            loader._ComisionVenta = com;
                            loader._ComisionTipo = tip;
                            loader._ActualizarArtCla2 = true;
                            loader._ListaSucCV = ListaSucCV;
                            loader._Mensaje = "COMISION VENTA...";
                            loader.ShowDialog();
                        }
                    }
                    if (pbPorcientoEspecial.Image != null)
                    {
                        var ListaSucPE = ListaSucursalesPE();
                        using (frmLoader loader = new frmLoader())
                        {
                            loader._Trabajo = "clasificaciones_";
                            loader._TrabajoSub = "porcientoespecial";
                            loader._IdCla2 = _IdCla2;
                            loader._PorcientoEspecial = pp;
                            loader._ListaSucPE = ListaSucPE;
                            loader._Mensaje = "PORCIENTO ESPECIAL...";
                            loader.ShowDialog();
                        }
                    }
                    // Copies the button colour, bold, white-letter and show-name settings to the
                    // articles of this classification.
                    if (pbModificarFormatoTouch.Image != null)
                    {
                        using (frmLoader loader = new frmLoader())
                        {
                            loader._Trabajo = "clasificaciones_";
                            loader._TrabajoSub = "arttouchcla2";
                            loader._IdCla2 = _IdCla2;
                            loader._Colora = A;
                            loader._Colorr = R;
                            loader._Colorg = G;
                            loader._Colorb = B;
                            loader._LetraBold = bol;
                            loader._LetraBlanca = blanc;
                            loader._MostrarNombre = mos;
                            loader._Mensaje = "FACTORES...";
                            loader.ShowDialog();
                        }
                    }
                    // One sync to the cloud after every job has run, then the form closes.
                    SincronizarDB("NUBE");
                    Alerta(TipoAlerta.Info, ClassClaLoc.Nombre, "CLASIFICACION MODIFICADA");
                    Close();

                }
            }
        }
        /// <summary>
        /// For each listed branch, deletes the record's tax links and reinserts one link for every
        /// checked row in dgvIvas and dgvImpuestos. Because it deletes first, the saved set
        /// replaces the old one. Every branch gets the same selection, and an empty list writes
        /// nothing.
        /// </summary>
        private void GuardarIvasImpuestosCla2(List<int> ListaSucursales)
        {
            foreach (var idsuc in ListaSucursales)
            {
                ClassImpu.DeleteFiltro2Impuestos(_IdCla2, idsuc);
                foreach (DataGridViewRow row in dgvIvas.Rows)
                {
                    // Convert.ToBoolean turns the 0/1 int cell into false/true; the image cell is
                    // ignored.
                    var sel = Convert.ToBoolean(row.Cells["dgvcSeleccionIntIva"].Value);
                    var iva = Convert.ToInt32(row.Cells["dgvcIdIva"].Value);
                    if (sel)
                    {
                        ClassImpu.InsertFiltro2Impuestos(_IdCla2, idsuc, iva);
                    }
                }
                foreach (DataGridViewRow row in dgvImpuestos.Rows)
                {
                    var sel = Convert.ToBoolean(row.Cells["dgvcSeleccionIntImpuesto"].Value);
                    var impuesto = Convert.ToInt32(row.Cells["dgvcIdImpuesto"].Value);
                    if (sel)
                    {
                        ClassImpu.InsertFiltro2Impuestos(_IdCla2, idsuc, impuesto);
                    }
                }
            }
        }
        /// <summary>
        /// A name made only of spaces fails, because it is checked after Trim.
        /// </summary>
        private bool ValidarNombre()
        {
            var ok = true;
            if (txtNombreFiltro.Text.Trim().Length == 0)
            {
                Alerta(TipoAlerta.Warning, "CLASIFICACION", "INGRESAR NOMBRE");
                ok = false;
                txtNombreFiltro.Focus();
            }
            return ok;
        }
        /// <summary>
        /// An empty letter is allowed; after trimming, more than one character fails. For example,
        /// "AB" fails and " A " passes.
        /// </summary>
        private bool ValidarCaracterRecibo()
        {
            var ok = true;
            if (txtCaracterRecibo.Text.Trim().Length > 1)
            {
                Alerta(TipoAlerta.Warning, "LETRA EN TICKET", "INGRESAR SOLO UNA LETRA");
                ok = false;
                txtCaracterRecibo.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Commas are rejected before parsing, where the current culture could read one as a group
        /// separator (for example "1,5" as 15). Empty text throws FormatException and fails; zero
        /// passes and negatives fail.
        /// </summary>
        private bool ValidarComisionVenta()
        {
            var ok = true;
            if (txtComisionVenta.Text.Trim().Contains(","))
            {
                ok = false;
            }
            else
            {
                try
                {
                    var c1 = Convert.ToDecimal(txtComisionVenta.Text);
                    ok = (c1 >= 0);
                }
                catch (FormatException)
                {
                    ok = false;
                }
            }
            if (!ok)
            {
                Alerta(TipoAlerta.Warning, "COMISION VENTA", "INGRESAR SOLO NUMEROS");
                txtComisionVenta.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Passes when at least one row is checked in either dgvIvas or dgvImpuestos; the second
        /// grid is scanned only if the first has none. On failure it switches to the tab at index 1
        /// where the grids live.
        /// </summary>
        private bool ValidarIvasImpuestos()
        {
            var ok = false;
            foreach (DataGridViewRow row in dgvIvas.Rows)
            {
                var sel = Convert.ToBoolean(row.Cells["dgvcSeleccionIntIva"].Value);
                var iva = Convert.ToInt32(row.Cells["dgvcIdIva"].Value);
                if (sel)
                {
                    ok = true;
                    break;
                }
            }
            if (!ok)
            {
                foreach (DataGridViewRow row in dgvImpuestos.Rows)
                {
                    var sel = Convert.ToBoolean(row.Cells["dgvcSeleccionIntImpuesto"].Value);
                    var impuesto = Convert.ToInt32(row.Cells["dgvcIdImpuesto"].Value);
                    if (sel)
                    {
                        ok = true;
                        break;
                    }
                }
            }
            if (!ok)
            {
                Alerta(TipoAlerta.Warning, ClassClaLoc.Nombre, "SELECCIONAR IVA O IMPUESTO");
                tabControl1.SelectedIndex = 1;
                dgvIvas.Focus();
            }
            return ok;
        }
        /// <summary>
        /// _idclaveobjimp is set only through CargarObjetoDeImpuesto, so this checks that some tax
        /// object was loaded.
        /// </summary>
        private bool ValidarObjetoImpuestos()
        {
            var ok = _idclaveobjimp > 0;
            if (!ok)
            {
                Alerta(TipoAlerta.Warning, ClassClaLoc.Nombre, "SELECCIONAR OBJETO DE IMPUESTO");
                tabControl1.SelectedIndex = 1;
                txtClaveObjetoDeImpuesto.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Parses with mexico, the same provider GuardarFiltro2 uses to normalise the factor, and
        /// requires at least 1. For example, "0.5" fails and "1.25" passes. On failure focus goes
        /// to the pbF2 toggle, not to the text box.
        /// </summary>
        private bool ValidarF2()
        {
            var ok = true;
            if (txtF2.Text.Trim().Contains(","))
            {
                ok = false;
            }
            else
            {
                try
                {
                    var c1 = Convert.ToDecimal(txtF2.Text, mexico);
                    ok = (c1 >= 1);
                }
                catch (FormatException)
                {
                    ok = false;
                }
            }
            if (!ok)
            {
                Alerta(TipoAlerta.Warning, "FACTOR 2", "FACTOR NO PERMITIDO");
                pbF2.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Same rule as ValidarF2, applied to factor 3.
        /// </summary>
        private bool ValidarF3()
        {
            var ok = true;
            if (txtF3.Text.Trim().Contains(","))
            {
                ok = false;
            }
            else
            {
                try
                {
                    var c1 = Convert.ToDecimal(txtF3.Text, mexico);
                    ok = (c1 >= 1);
                }
                catch (FormatException)
                {
                    ok = false;
                }
            }
            if (!ok)
            {
                Alerta(TipoAlerta.Warning, "FACTOR 3", "FACTOR NO PERMITIDO");
                pbF3.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Same rule as ValidarF2, applied to factor 4.
        /// </summary>
        private bool ValidarF4()
        {
            var ok = true;
            if (txtF4.Text.Trim().Contains(","))
            {
                ok = false;
            }
            else
            {
                try
                {
                    var c1 = Convert.ToDecimal(txtF4.Text, mexico);
                    ok = (c1 >= 1);
                }
                catch (FormatException)
                {
                    ok = false;
                }
            }
            if (!ok)
            {
                Alerta(TipoAlerta.Warning, "FACTOR 4", "FACTOR NO PERMITIDO");
                pbF4.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Unlike the factors, this parses with the current culture. Zero or more passes, and empty
        /// text fails.
        /// </summary>
        private bool ValidarMargenUtilidad()
        {
            var ok = true;
            if (txtMargenUtilidad.Text.Trim().Contains(","))
            {
                ok = false;
            }
            else
            {
                try
                {
                    var c1 = Convert.ToDecimal(txtMargenUtilidad.Text);
                    ok = (c1 >= 0);
                }
                catch (FormatException)
                {
                    ok = false;
                }
            }
            if (!ok)
            {
                Alerta(TipoAlerta.Warning, "MARGEN UTILIDAD", "VALOR NO PERMITIDO");
                txtMargenUtilidad.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Same rule as ValidarMargenUtilidad: no commas, current culture, zero or more.
        /// </summary>
        private bool ValidarPorcientoEspecial()
        {
            var ok = true;
            if (txtPorcientoEspecial.Text.Trim().Contains(","))
            {
                ok = false;
            }
            else
            {
                try
                {
                    var c1 = Convert.ToDecimal(txtPorcientoEspecial.Text);
                    ok = (c1 >= 0);
                }
                catch (FormatException)
                {
                    ok = false;
                }
            }
            if (!ok)
            {
                Alerta(TipoAlerta.Warning, "PORCIENTO ESPECIAL", "PORCIENTO NO PERMITIDO");
                txtPorcientoEspecial.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, so at most one warning
        /// is shown and focus lands on the field that failed. Only when every check passes does it
        /// ask the user, and the answer read from _Respuesta becomes the result.
        /// </summary>
        private bool ValidarTodo()
        {
            var ok = ValidarNombre();
            if (ok)
            {
                ok = ValidarComisionVenta();
            }
            if (ok)
            {
                ok = ValidarCaracterRecibo();
            }
            if (ok)
            {
                ok = ValidarIvasImpuestos();
            }
            if (ok)
            {
                ok = ValidarObjetoImpuestos();
            }
            if (ok)
            {
                ok = ValidarF2();
            }
            if (ok)
            {
                ok = ValidarF3();
            }
            if (ok)
            {
                ok = ValidarF4();
            }
            if (ok)
            {
                ok = ValidarMargenUtilidad();
            }
            if (ok)
            {
                ok = ValidarPorcientoEspecial();
            }
            if (ok)
            {
                ok = ValidarSucursalesIvas();
            }
            if (ok)
            {
                ok = ValidarSucursalesCom();
            }
            if (ok)
            {
                ok = ValidarSucursalesF2();
            }
            if (ok)
            {
                ok = ValidarSucursalesF3();
            }
            if (ok)
            {
                ok = ValidarSucursalesF4();
            }
            if (ok)
            {
                ok = ValidarSucursalesPE();
            }
            if (ok)
            {
                var msg = string.Empty;
                // Editing gets the longer warning because the save can start the loader jobs that
                // update articles.
                if (_IdCla2 > 0)
                {
                    msg = "ESTA ACCION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine + "DESEA CONTINUAR ?";
                }
                else
                {
                    msg = "DESEA CONTINUAR ?";
                }
                Alerta(TipoAlerta.Pregunta, ClassClaLoc.Nombre, msg);
                ok = _Respuesta;
            }
            return ok;
        }
        //IMPUESTOS
        private void CargarImpuestos()
        {
            // Rebuilds both grids from the tax table: type 1 rows go to dgvIvas, type 2 rows to
            // dgvImpuestos, and any other type is skipped. Each row starts unchecked, holding the
            // blank image and 0. The rate is shown with a percent sign (16 becomes "16%") and is
            // also kept raw.
            var dt = ClassImpuLoc.LeerImpuestos();
            dgvIvas.Rows.Clear();
            dgvImpuestos.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                var tipo = Convert.ToInt32(row["imp_tipo"]);
                switch (tipo)
                {
                    case 1:
                        {
                            dgvIvas.Rows.Add(new object[] { _imgblanco, row["imp_id"], row["imp_descripcion"], row["imp_tasa"].ToString() + "%", row["imp_tasa"], 0 });
                            break;
                        }
                    case 2:
                        {
                            dgvImpuestos.Rows.Add(new object[] { _imgblanco, row["imp_id"], row["imp_descripcion"], row["imp_tasa"].ToString() + "%", row["imp_tasa"], 0 });
                            break;
                        }
                }
            }
            dgvIvas.Focus();
        }
        private void MarcarIvasImpuestos(int idsucursal)
        {
            // First clears every mark, then checks each grid row whose id is among the stored ids
            // and appends that id to _ivaimpuestoinicial. For example, stored ids 2 and 5 give
            // "25". The order follows the rows read, and that order matters for the later string
            // comparison.
            var dt = ClassImpuLoc.LeerCla2Impuestos(_IdCla2, idsucursal);
            foreach (DataGridViewRow gv in dgvIvas.Rows)
            {
                gv.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                gv.Cells["dgvcSeleccionIntIva"].Value = 0;
            }
            foreach (DataGridViewRow gv in dgvImpuestos.Rows)
            {
                gv.Cells["dgvcSeleccionImgImpuesto"].Value = _imgblanco;
                gv.Cells["dgvcSeleccionIntImpuesto"].Value = 0;
            }
            _ivaimpuestoinicial = string.Empty;
            foreach (DataRow row in dt.Rows)
            {
                var idimpuesto = Convert.ToInt32(row["fil_idimpuesto"]);
                foreach (DataGridViewRow gv in dgvIvas.Rows)
                {
                    var iva = Convert.ToInt32(gv.Cells["dgvcIdIva"].Value);
                    if (idimpuesto == iva)
                    {
                        _ivaimpuestoinicial += iva;
                        gv.Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                        gv.Cells["dgvcSeleccionIntIva"].Value = 1;
                        break;
                    }
                }
                foreach (DataGridViewRow gv in dgvImpuestos.Rows)
                {
                    var impuesto = Convert.ToInt32(gv.Cells["dgvcIdImpuesto"].Value);
                    if (idimpuesto == impuesto)
                    {
                        _ivaimpuestoinicial += impuesto;
                        gv.Cells["dgvcSeleccionImgImpuesto"].Value = _imgcheck;
                        gv.Cells["dgvcSeleccionIntImpuesto"].Value = 1;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Behaves like a radio group that can be emptied. Every IVA row is cleared, then the
        /// selected row is checked only if it was unchecked, so clicking a checked row leaves none
        /// checked. A row must be selected, or SelectedRows[0] throws.
        /// </summary>
        private void MarcarIvas()
        {
            var row = dgvIvas.SelectedRows[0].Index;
            var imp = Convert.ToBoolean(dgvIvas.Rows[row].Cells["dgvcSeleccionIntIva"].Value);
            foreach (DataGridViewRow gv in dgvIvas.Rows)
            {
                gv.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                gv.Cells["dgvcSeleccionIntIva"].Value = 0;
            }
            if (!imp)
            {
                dgvIvas.Rows[row].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[row].Cells["dgvcSeleccionIntIva"].Value = 1;
            }
        }
        /// <summary>
        /// Same single-choice toggle as MarcarIvas, applied to dgvImpuestos.
        /// </summary>
        private void MarcarImpuestos()
        {
            var row = dgvImpuestos.SelectedRows[0].Index;
            var imp = Convert.ToBoolean(dgvImpuestos.Rows[row].Cells["dgvcSeleccionIntImpuesto"].Value);
            foreach (DataGridViewRow gv in dgvImpuestos.Rows)
            {
                gv.Cells["dgvcSeleccionImgImpuesto"].Value = _imgblanco;
                gv.Cells["dgvcSeleccionIntImpuesto"].Value = 0;
            }
            if (!imp)
            {
                dgvImpuestos.Rows[row].Cells["dgvcSeleccionImgImpuesto"].Value = _imgcheck;
                dgvImpuestos.Rows[row].Cells["dgvcSeleccionIntImpuesto"].Value = 1;
            }
        }
        private void SeleccionarClaveSat()
        {
            // The picker returns its choice through claseTemporalv; if nothing was selected, the
            // previous tax object stays.
            var frm = new frmCatCfdis();
            frm._Catalogo = "objetodeimpuesto";
            frm.ShowDialog();
            if (claseTemporalv.Seleccionado)
            {
                CargarObjetoDeImpuesto(claseTemporalv.IdClave);
            }
            txtClaveObjetoDeImpuesto.Focus();
            txtClaveObjetoDeImpuesto.SelectionStart = txtClaveObjetoDeImpuesto.Text.Length;
        }
        private void CargarObjetoDeImpuesto(int idclave)
        {
            // This id is what ValidarObjetoImpuestos checks and what both the insert and update
            // calls save; the box shows "clave | descripcion".
            _idclaveobjimp = idclave;
            ClassCatObjImpLoc = new claseCatObjetoImpuestoLocal(_idclaveobjimp);
            txtClaveObjetoDeImpuesto.Text = ClassCatObjImpLoc.Clave + " | " + ClassCatObjImpLoc.Descripcion;
        }
        //FOTO TOUCH
        private void SeleccionarFoto()
        {
            // The chosen path is only remembered here and previewed on panMenu. GuardarFiltro2
            // reads the bytes from that path at save time, and cancelling keeps the previous path
            // and preview.
            var od = new OpenFileDialog();
            od.DefaultExt = "*.jpg";
            od.FileName = "*.jpg";
            od.Filter = "JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";
            var ds = od.ShowDialog();
            if (ds == DialogResult.OK)
            {
                _rutaimagen = od.FileName;
                panMenu.BackgroundImage = Image.FromFile(od.FileName);
                panMenu.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }
        //RECALL PRECIO MARGEN
        private void SeleccionarPrecioMargen(string Tipo)
        {
            // Both boxes are cleared first, so at most one recalculation mode is set. Any Tipo
            // other than "precio" or "margen" leaves both cleared.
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
        private void BloquearPrecioMargen()
        {
            // While rounding or factor 4 propagation is on, both recalculation options are
            // disabled; this changes Enabled only, and existing marks stay as they are.
            var bloquear = pbRedondeoArticulos.Image != null || pbF4.Image != null;
            pbRecalcularPrecio.Enabled = !bloquear;
            pbRecalcularMargen.Enabled = !bloquear;
        }
        //FACTORES
        private void SeleccionarF2()
        {
            // The factor picker hands back its value through claseTemporalv.Teclado[0]. That value
            // is still checked by ValidarF2 at save time.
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
        //SELECCION SUCURSALES
        private List<int> ListaSucursalesPrecios()
        {
            // Builds the union of the branches checked in the IVA, F2, F3 and F4 grids, in the
            // order each branch first appears. For example, IVA {1,3} and F2 {3,4} give [1,3,4].
            // Only rows from the F2, F3 and F4 grids are checked against the list before adding.
            var ListaSucursales = new List<int>();
            foreach (DataGridViewRow row in dgvSucursalesIvas.Rows)
            {
                var Marcado = Convert.ToBoolean(row.Cells["dgvcSelSucIntIvas"].Value);
                var IdSucursal = Convert.ToInt32(row.Cells["dgvcIdSucursalIvas"].Value);
                if (Marcado)
                {
                    ListaSucursales.Add(IdSucursal);
                }
            }
            foreach (DataGridViewRow row in dgvSucursalesF2.Rows)
            {
                var Marcado = Convert.ToBoolean(row.Cells["dgvcSelSucIntF2"].Value);
                var IdSucursal = Convert.ToInt32(row.Cells["dgvcIdSucursalF2"].Value);
                var MarcadoOld = !ListaSucursales.Contains(IdSucursal);
                if (Marcado && MarcadoOld)
                {
                    ListaSucursales.Add(IdSucursal);
                }
            }
            foreach (DataGridViewRow row in dgvSucursalesF3.Rows)
            {
                var Marcado = Convert.ToBoolean(row.Cells["dgvcSelSucIntF3"].Value);
                var IdSucursal = Convert.ToInt32(row.Cells["dgvcIdSucursalF3"].Value);
                var MarcadoOld = !ListaSucursales.Contains(IdSucursal);
                if (Marcado && MarcadoOld)
                {
                    ListaSucursales.Add(IdSucursal);
                }
            }
            foreach (DataGridViewRow row in dgvSucursalesF4.Rows)
            {
                var Marcado = Convert.ToBoolean(row.Cells["dgvcSelSucIntF4"].Value);
                var IdSucursal = Convert.ToInt32(row.Cells["dgvcIdSucursalF4"].Value);
                var MarcadoOld = !ListaSucursales.Contains(IdSucursal);
                if (Marcado && MarcadoOld)
                {
                    ListaSucursales.Add(IdSucursal);
                }
            }
            return ListaSucursales;
        }
        private void MarcarSucursalesIvas()
        {
            // Toggles the selected branch row. Unchecking always clears the "same tax" all-toggle,
            // while checking sets it only once every row is checked. For example, with 3 rows,
            // checking the third makes the count 3 and turns the toggle on.
            var row = dgvSucursalesIvas.SelectedRows[0].Index;
            var Marcado = Convert.ToBoolean(dgvSucursalesIvas.Rows[row].Cells["dgvcSelSucIntIvas"].Value);
            if (Marcado)
            {
                dgvSucursalesIvas.Rows[row].Cells["dgvcSelSucImgIvas"].Value = _imgblanco;
                dgvSucursalesIvas.Rows[row].Cells["dgvcSelSucIntIvas"].Value = 0;
                pbMismoImpuesto.Image = null;
            }
            else
            {
                dgvSucursalesIvas.Rows[row].Cells["dgvcSelSucImgIvas"].Value = _imgcheck;
                dgvSucursalesIvas.Rows[row].Cells["dgvcSelSucIntIvas"].Value = 1;
                var contador = 0;
                foreach (DataGridViewRow grid in dgvSucursalesIvas.Rows)
                {
                    Marcado = Convert.ToBoolean(grid.Cells["dgvcSelSucIntIvas"].Value);
                    if (Marcado)
                    {
                        contador += 1;
                    }
                }
                if (contador == dgvSucursalesIvas.RowCount)
                {
                    pbMismoImpuesto.Image = _imgcheck;
                }
            }
        }
        private void SeleccionarSucursalesIvas()
        {
            // The all-toggle drives the whole grid: turning it on checks every branch row, and
            // turning it off unchecks them all.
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
            foreach (DataGridViewRow row in dgvSucursalesIvas.Rows)
            {
                row.Cells["dgvcSelSucImgIvas"].Value = _imgcheck;
                row.Cells["dgvcSelSucIntIvas"].Value = 1;
            }
        }
        private void DesSeleccionarTodasSucursalesIvas()
        {
            foreach (DataGridViewRow row in dgvSucursalesIvas.Rows)
            {
                row.Cells["dgvcSelSucImgIvas"].Value = _imgblanco;
                row.Cells["dgvcSelSucIntIvas"].Value = 0;
            }
        }
    }
}
