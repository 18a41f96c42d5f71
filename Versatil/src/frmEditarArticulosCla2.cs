/*
 * Edits a second-level article classification, either creating one under the parent held in IdCla1
 * or modifying the one in IdCla2. CargarFiltro2 fills the form from the stored record, or from
 * parent defaults when IdCla2 is 0. GuardarFiltro2 runs ValidarTodo, then inserts or updates the
 * record, rewrites its per-branch tax rows through GuardarIvasImpuestosCla2, and in edit mode may
 * start frmLoader jobs that push changes onto the articles. Throughout the form, a PictureBox
 * whose Image is non-null counts as a ticked option, and a grid row counts as selected when its
 * integer flag cell is 1. The grids must be filled (CargarImpuestos) before CargarFiltro2 marks
 * rows in them.
 */
using System; //Math round
using System.Drawing; //Color
using System.Windows.Forms;
using ZalviVan;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using DPUruNet;
using System.ServiceModel;


namespace Versatil
{
    public partial class frmEditarArticulosCla2 : Form
    {
        /// <summary>
        /// Helper used only to read the chosen image file into bytes when saving.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Fills the form: with IdCla2 &gt; 0 it loads that classification and shows the options
        /// that apply only to an existing one; otherwise it takes commission defaults from the
        /// parent classification and preselects a tax row.
        /// </summary>
        private void CargarFiltro2()
        {
            if (IdCla2 > 0)
            {
                this.Text = "MODIFICAR " + ClassClaLoc.Nombre;
                // Loaded into a field because GuardarFiltro2 and the other methods read
                // ClassCla2Loc later.
                ClassCla2Loc = new claseArticulosCla2Local(IdCla2);
                //activamos controles a modificar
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
                // Sets _idclaveobjimp, which ValidarObjetoImpuestos later requires to be above 0.
                CargarObjetoDeImpuesto(ClassCla2Loc.IdObjetoImpuesto);
                // Marks the stored taxes for the current branch and records them in
                // _ivaimpuestoinicial, which GuardarFiltro2 compares against the final selection.
                MarcarIvasImpuestos(ClassOr.IdSucursal);
                txtF2.Text = ClassCla2Loc.Factor2;
                txtF3.Text = ClassCla2Loc.Factor3;
                txtF4.Text = ClassCla2Loc.Factor4;
                // The preview button starts hidden with no tick and only reappears when the stored
                // record says to show the name.
                btnMenu.Visible = false;
                pbMostrarNombre.Image = null;
                if (ClassCla2Loc.MostrarNombre) { btnMenu.Visible = true; pbMostrarNombre.Image = _imgcheck; }
                if (ClassCla2Loc.LetraBold)
                {
                    pbLetraBold.Image = _imgcheck;
                    btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
                }
                if (ClassCla2Loc.LetraWhite) { pbLetraBlanca.Image = _imgcheck; btnMenu.ForeColor = Color.White; }
                // A failure while reading or assigning the stored image is ignored, so the form
                // still opens without a background picture.
                try
                {
                    if (ClassCla2Loc.Imagen != null)
                    {
                        panMenu.BackgroundImage = ClassCla2Loc.Imagen;
                        panMenu.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }
                catch (Exception) { }
                // Rebuilds the preview colour from the four stored channels, which GuardarFiltro2
                // later reads back from btnMenu.BackColor.
                Color c = Color.FromArgb(ClassCla2Loc.ColorA, ClassCla2Loc.ColorR, ClassCla2Loc.ColorG, ClassCla2Loc.ColorB);
                btnMenu.BackColor = c;
                txtNombreCortoEscribiendo.Text = ClassCla2Loc.NombreCorto;
                txtPorcientoEspecial.Text = ClassCla2Loc.PorcientoEspecial;
            }
            else
            {
                // New classification: the commission fields start with the parent classification's
                // values.
                ClassCla1Loc = new claseArticulosCla1Local(IdCla1);
                txtComisionVenta.Text = ClassCla1Loc.ComisionVentastr;
                cbTipoComision.SelectedValue = ClassCla1Loc.ComisionTipo;
                // Index 1 is the second row, so dgvIvas must already hold at least two rows from
                // CargarImpuestos.
                int i = 1;
                dgvIvas.Rows[i].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[i].Cells["dgvcSeleccionIntIva"].Value = 1;
                dgvIvas.CurrentCell = dgvIvas.Rows[i].Cells[0];
                dgvIvas.Rows[i].Selected = true;

                // Preloads the tax-object entry with id 2 so a new classification already passes
                // ValidarObjetoImpuestos.
                CargarObjetoDeImpuesto(2);
            }
            txtNombreFiltro.Focus();
            // Puts the caret after the existing name so typing appends to it.
            txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
        }
        /// <summary>
        /// Saves the form after ValidarTodo and its confirmation both pass; the insert path creates
        /// the record, copies the parent's scales and writes the taxes for every branch, while the
        /// update path writes the record and the taxes for the chosen branches and may launch
        /// loader jobs that update the articles.
        /// </summary>
        private void GuardarFiltro2()
        {
            bool YesContinue = ValidarTodo();
            if (YesContinue)
            {
                string _nombre = txtNombreFiltro.Text.Trim();
                int _idgruporest = Convert.ToInt32(cbGrupoRestaurant.SelectedValue);
                string _comisionventa = txtComisionVenta.Text.Trim();
                int _comisiontipo = Convert.ToInt32(cbTipoComision.SelectedValue);
                string _caracterrecibo = txtCaracterRecibo.Text.Trim();
                // Stays empty when no new image was picked, which the update path uses to keep the
                // stored image.
                byte[] buffer = new byte[0];
                if (_rutaimagen.Length > 0)
                {
                    buffer = ClassAb.FileToByteArray(_rutaimagen);
                }
                string _nombreCorto = txtNombreCortoEscribiendo.Text;
                // _colorA to _colorD carry the A, R, G and B channels in that order, matching the
                // argument order of InsertFiltro2 and UpdateFiltro2.
                int _colorA = Convert.ToInt32(btnMenu.BackColor.A);
                int _colorB = Convert.ToInt32(btnMenu.BackColor.R);
                int _colorC = Convert.ToInt32(btnMenu.BackColor.G);
                int _colorD = Convert.ToInt32(btnMenu.BackColor.B);
                int _position = ClassCla2.SiguientePosicion(IdCla1); //1-2021 FORZAR PRELOADTOUCH
                int _status = 1;
                // Each tick box becomes 1 when its Image is set and 0 otherwise.
                int _mostrar = pbMostrarNombre.Image == null ? 0 : 1;
                int _letrabold = pbLetraBold.Image == null ? 0 : 1;
                int _letrablanca = pbLetraBlanca.Image == null ? 0 : 1;
                int _idriesgoInv = 1;
                string _margenUtilidad = txtMargenUtilidad.Text.Trim();
                string _porcientoEspecial = txtPorcientoEspecial.Text.Trim();
                // The factors are parsed and rewritten with the mexico culture, so for example
                // "1.50" is stored as "1.50"; ValidarF2 to ValidarF4 have already ensured they
                // parse and are at least 1.
                string _factor2 = Convert.ToDecimal(txtF2.Text.Trim(), mexico).ToString(mexico);
                string _factor3 = Convert.ToDecimal(txtF3.Text.Trim(), mexico).ToString(mexico);
                string _factor4 = Convert.ToDecimal(txtF4.Text.Trim(), mexico).ToString(mexico);
                int _idRedondeo = Convert.ToInt32(cbTipoRedondeo.SelectedValue);
                int _idUnidad = 1; //1-2021 FORZAR PRELOADTOUCH
                // Fetched before the branch so the insert and the update both send a consecutive
                // value.
                long _consec = ClassCla2.SiguienteConsecutivo();

                // At most one of the two boxes is ticked, since SeleccionarPrecioMargen clears
                // both before setting one; if both were ticked, the margin line below would win,
                // and with neither ticked the value stays empty.
                string _tipoprecio = pbRecalcularPrecio.Image != null ? "recalcularprecio" : string.Empty;
                _tipoprecio = pbRecalcularMargen.Image != null ? "recalcularmargen" : _tipoprecio;

                // IdCla2 of 0 means the form was opened to create a classification.
                if (IdCla2 == 0) //INSERTAR
                {
                    this.Cursor = Cursors.WaitCursor;
                    // A new classification gets its tax rows in every branch, not only in the ones
                    // ticked in dgvSucursalesIvas.
                    List<int> ListaSucursales = ClassSucLoc.ListaSucursalesTodas();

                    ClassCla2.InsertFiltro2(_consec, IdCla1, _nombre, _comisionventa, _comisiontipo, _caracterrecibo, _nombreCorto,
                        _colorA, _colorB, _colorC, _colorD, _letrabold, _letrablanca, _mostrar, buffer, _status, _position, _idriesgoInv,
                        _idgruporest, _idclaveobjimp, _margenUtilidad, _porcientoEspecial, _factor2, _factor3, _factor4, _idRedondeo, _idUnidad);

                    // Must run right after the insert so the scale and tax rows below attach to
                    // the new record instead of to id 0.
                    IdCla2 = ClassCla2.UltimoFiltroIngresado(); //1-2021 FORZAR PRELOADTOUCH

                    //INGRESAMOS A ESCALAS LA MISMA CLASIFICACION DE ESCALAS1

                    DataTable dt = ClassEscPreLoc.LeerEscalasFiltro1(IdCla1);
                    // Each scale row of the parent classification is copied to the new one with
                    // its own consecutive, keeping the scale id and ideal margin; when the parent
                    // has no scales, nothing is copied.
                    foreach (DataRow dr in dt.Rows)
                    {
                        long conse = ClassEscPre.SiguienteConsecutivoCla2();
                        int idesparticular = Convert.ToInt32(dr["escf_idescala"]);
                        string margenideal = dr["escf_margenideal"].ToString();
                        int estatus = 1;

                        ClassEscPre.InsertEscalaFiltro2(conse, idesparticular, IdCla2, margenideal, estatus);
                    }

                    // Runs after IdCla2 holds the new id, because GuardarIvasImpuestosCla2 deletes
                    // and inserts by IdCla2.
                    GuardarIvasImpuestosCla2(ListaSucursales);

                    this.Cursor = Cursors.Default;

                    // Synchronises only after all local inserts have finished.
                    SincronizarDB("NUBE");

                    Alerta("success", ClassClaLoc.Nombre, "CLASIFICACION INGRESADA");
                    Close();
                }
                else //MODIFICAR
                {
                    // In edit mode the taxes are rewritten only for the branches ticked in
                    // dgvSucursalesIvas.
                    List<int> ListaSucursales = ListaSucursalesIvas();

                    ClassCla2.UpdateFiltro2(_consec, IdCla2, _nombre, _comisionventa, _comisiontipo, _caracterrecibo, _nombreCorto,
                        _colorA, _colorB, _colorC, _colorD, _letrabold, _letrablanca, _mostrar, _status, _idgruporest, _idclaveobjimp, _margenUtilidad,
                        _porcientoEspecial, _factor2, _factor3, _factor4, _idRedondeo);

                    // The image is only replaced when a new file was chosen; otherwise the stored
                    // picture is kept.
                    if (buffer != null && buffer.Length > 0) //se modifica la imagen
                    {
                        ClassCla2.UpdateFiltro2ImagenTouch(_consec, IdCla2, buffer);
                    }

                    GuardarIvasImpuestosCla2(ListaSucursales);

                    //---------------

                    string _ivaimpuestofinal = IvasImpuestosFinal();
                    // Article taxes are pushed either when the tax selection differs from what was
                    // loaded or when the tick box for that is set; for example, loaded "25" versus
                    // final "2" triggers the update.
                    bool _actualizarIvasImpuestos = _ivaimpuestoinicial != _ivaimpuestofinal || pbIvasArt.Image != null;
                    bool _actualizarRedondeo = pbRedondeoArticulos.Image != null;
                    bool _actualizarF2 = pbF2.Image != null;
                    bool _actualizarF3 = pbF3.Image != null;
                    bool _actualizarF4 = pbF4.Image != null;

                    // The non-short-circuit | evaluates every flag, which has no effect here since
                    // they are plain booleans; one combined loader job handles taxes, rounding and
                    // factors together.
                    if (_actualizarIvasImpuestos | _actualizarRedondeo | _actualizarF2 | _actualizarF3 | _actualizarF4)
                    {
                        decimal _factor1 = LeerFactor1();
                        List<int> _listaivas = ListaIvas();
                        List<int> _listaimpuestos = ListaImpuestos();
                        List<int> _listasucF2 = ListaSucursalesF2();
                        List<int> _listasucF3 = ListaSucursalesF3();
                        List<int> _listasucF4 = ListaSucursalesF4();
                        // The union of branches from the tax and factor grids, without duplicates,
                        // built by ListaSucursalesPrecios.
                        List<int> _listasucprecios = ListaSucursalesPrecios(); //todas las sucursales de los datagrids

                        // ShowDialog blocks until the loader finishes, so each job below runs
                        // after the previous one completes.
                        using (frmLoader frm = new frmLoader())
                        {
                            frm._Trabajo = "clasificaciones_";
                            frm._TrabajoSub = "ivasimpuestosfactoresredondeo";
                            frm._TipoPrecio = _tipoprecio;
                            frm._ListaSucPrecios = _listasucprecios;
                            frm._IdCla2 = IdCla2;
                            frm._ActualizarRedondeo = _actualizarRedondeo;
                            frm._IdRedondeo = _idRedondeo;
                            frm._ActualizarIvasImpuestos = _actualizarIvasImpuestos;
                            frm._ListaIvas = _listaivas;
                            frm._ListaImpuestos = _listaimpuestos;
                            frm._ListaSucII = ListaSucursales;
                            frm._Factor1 = _factor1;
                            frm._ActualizarF2 = _actualizarF2;
                            frm._ActualizarF3 = _actualizarF3;
                            frm._ActualizarF4 = _actualizarF4;
                            frm._Factor2 = _factor2;
                            frm._Factor3 = _factor3;
                            frm._Factor4 = _factor4;
                            frm._ListaSucF2 = _listasucF2;
                            frm._ListaSucF3 = _listasucF3;
                            frm._ListaSucF4 = _listasucF4;
                            frm._Mensaje = "DEPARTAMENTO...";
                            // The loader receives every flag and list, and the _TrabajoSub key
                            // selects the job it runs.
                            frm.ShowDialog();
                        }
                    }

                    //---------------

                    if (pbComisionVentaArticulos.Image != null)
                    {
                        //AFECTAR A LOS ARTICULOS
                        List<int> _listasucCV = ListaSucursalesCom();
                        // Only runs when the tick box for pushing the sales commission to articles
                        // is set, for the branches from ListaSucursalesCom.
                        using (frmLoader frm = new frmLoader())
                        {
                            frm._Trabajo = "clasificaciones_";
                            frm._TrabajoSub = "comisionventa";
                            frm._IdCla2 = IdCla2;
                            frm._ComisionVenta = _comisionventa;
                            frm._ComisionTipo = _comisiontipo;
                            frm._ActualizarArtCla2 = true;
                            frm._ListaSucCV = _listasucCV;
                            frm._Mensaje = "COMISION VENTA...";
                            frm.ShowDialog();
                        }
                    }

                    //---------------

                    if (pbPorcientoEspecial.Image != null)
                    {
                        //AFECTAR A LOS ARTICULOS
                        List<int> _listasucPE = ListaSucursalesPE();
                        // Only runs when the tick box for pushing the special percentage to
                        // articles is set.
                        using (frmLoader frm = new frmLoader())
                        {
                            frm._Trabajo = "clasificaciones_";
                            frm._TrabajoSub = "porcientoespecial";
                            frm._IdCla2 = IdCla2;
                            frm._PorcientoEspecial = _porcientoEspecial;
                            frm._ListaSucPE = _listasucPE;
                            frm._Mensaje = "PORCIENTO ESPECIAL...";
                            frm.ShowDialog();
                        }
                    }

                    //---------------

                    if (pbModificarFormatoTouch.Image != null)
                    {
                        // Pushes the colour, bold, white-text and show-name settings onto the
                        // touch buttons of the articles in this classification.
                        using (frmLoader frm = new frmLoader())
                        {
                            frm._Trabajo = "clasificaciones_";
                            frm._TrabajoSub = "arttouchcla2";
                            frm._IdCla2 = IdCla2;
                            frm._Colora = _colorA;
                            frm._Colorr = _colorB;
                            frm._Colorg = _colorC;
                            frm._Colorb = _colorD;
                            frm._LetraBold = _letrabold;
                            frm._LetraBlanca = _letrablanca;
                            frm._MostrarNombre = _mostrar;
                            frm._Mensaje = "FACTORES...";
                            frm.ShowDialog();
                        }
                    }

                    //---------------------------------
                    SincronizarDB("NUBE");
                    // The confirmation is shown only after every loader job has returned.
                    Alerta("success", ClassClaLoc.Nombre, "CLASIFICACION MODIFICADA");
                    Close();
                }
            }
        }
        /// <summary>
        /// For each branch in the list, first deletes all tax rows of IdCla2 and then inserts one
        /// row per ticked IVA and per ticked tax; an empty branch list writes nothing, and with no
        /// ticks a branch is left without tax rows.
        /// </summary>
        private void GuardarIvasImpuestosCla2(List<int> ListaSucursales)
        {
            foreach (int IdSucU in ListaSucursales)
            {
                // Deleting first turns the save into a full replacement, so unticked taxes drop
                // out and repeated saves do not duplicate rows.
                ClassImpu.DeleteFiltro2Impuestos(IdCla2, IdSucU);

                //IVAS
                foreach (DataGridViewRow dr in dgvIvas.Rows)
                {
                    bool Seleccion = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntIva"].Value);
                    int IdIva = Convert.ToInt32(dr.Cells["dgvcIdIva"].Value);
                    if (Seleccion)
                    {
                        // IVAs and other taxes go through the same insert, so their ids share one
                        // id space in the stored rows.
                        ClassImpu.InsertFiltro2Impuestos(IdCla2, IdSucU, IdIva);
                    }
                }

                //IMPUESTOS
                foreach (DataGridViewRow dr in dgvImpuestos.Rows)
                {
                    bool Seleccion = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntImpuesto"].Value);
                    int IdImpuesto = Convert.ToInt32(dr.Cells["dgvcIdImpuesto"].Value);
                    if (Seleccion)
                    {
                        ClassImpu.InsertFiltro2Impuestos(IdCla2, IdSucU, IdImpuesto);
                    }
                }
            }
        }
        /// <summary>
        /// Fails when the name is empty or only whitespace.
        /// </summary>
        private bool ValidarNombre()
        {
            bool YesContinue = true;

            if (txtNombreFiltro.Text.Trim().Length == 0)
            {
                Alerta("alert", "CLASIFICACION", "INGRESAR NOMBRE");
                YesContinue = false;
                txtNombreFiltro.Focus();
            }
            return YesContinue;
        }
        /// <summary>
        /// Allows an empty value or exactly one character after trimming; "AB" is rejected.
        /// </summary>
        private bool ValidarCaracterRecibo()
        {
            bool YesContinue = true;

            if (txtCaracterRecibo.Text.Trim().Length > 1)
            {
                Alerta("alert", "LETRA EN TICKET", "INGRESAR SOLO UNA LETRA");
                YesContinue = false;
                txtCaracterRecibo.Focus();
            }

            return YesContinue;
        }
        /// <summary>
        /// Rejects any comma and then parses with the current culture, requiring a value of 0 or
        /// more; for example "5.5" passes, while "1,5" and "-2" fail.
        /// </summary>
        private bool ValidarComisionVenta()
        {
            bool YesContinue = true;

            if (txtComisionVenta.Text.Trim().Contains(","))
            {
                YesContinue = false;
            }
            else
            {
                try
                {
                    decimal _comventa = Convert.ToDecimal(txtComisionVenta.Text);
                    // A negative commission is treated the same as text that does not parse.
                    YesContinue = _comventa >= 0;
                }
                catch (FormatException)
                {
                    YesContinue = false;
                }
            }

            if (YesContinue == false)
            {
                Alerta("alert", "COMISION VENTA", "INGRESAR SOLO NUMEROS");
                txtComisionVenta.Focus();
            }
            return YesContinue;
        }
        /// <summary>
        /// Passes when at least one row in either grid is ticked, checking the IVA grid first and
        /// the tax grid only when no IVA is ticked.
        /// </summary>
        private bool ValidarIvasImpuestos()
        {
            bool YesContinue = false;

            foreach (DataGridViewRow dr in dgvIvas.Rows)
            {
                bool Seleccion = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntIva"].Value);
                int IdIva = Convert.ToInt32(dr.Cells["dgvcIdIva"].Value);

                if (Seleccion)
                {
                    YesContinue = true;
                    break;
                }
            }

            if (!YesContinue)
            {
                foreach (DataGridViewRow dr in dgvImpuestos.Rows)
                {
                    bool Seleccion = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntImpuesto"].Value);
                    int IdImpuesto = Convert.ToInt32(dr.Cells["dgvcIdImpuesto"].Value);

                    if (Seleccion)
                    {
                        YesContinue = true;
                        break;
                    }
                }
            }

            if (!YesContinue)
            {
                Alerta("alert", ClassClaLoc.Nombre, "SELECCIONAR IVA O IMPUESTO");
                // Switches to the second tab so the user can see the grids that need a selection.
                tabControl1.SelectedIndex = 1;
                dgvIvas.Focus();
            }

            return YesContinue;
        }
        /// <summary>
        /// Passes only when an object-of-tax entry has been loaded through CargarObjetoDeImpuesto
        /// with an id above 0.
        /// </summary>
        private bool ValidarObjetoImpuestos()
        {
            bool YesContinue = _idclaveobjimp > 0;

            if (!YesContinue)
            {
                Alerta("alert", ClassClaLoc.Nombre, "SELECCIONAR OBJETO DE IMPUESTO");
                tabControl1.SelectedIndex = 1;
                txtClaveObjetoDeImpuesto.Focus();
            }

            return YesContinue;
        }
        /// <summary>
        /// Rejects commas, parses with the mexico culture and requires at least 1; "1.25" passes,
        /// "0.9" and "1,25" fail. ValidarF3 and ValidarF4 apply the same rule to their own boxes.
        /// </summary>
        private bool ValidarF2()
        {
            bool YesContinue = true;

            if (txtF2.Text.Trim().Contains(","))
            {
                YesContinue = false;
            }
            else
            {
                try
                {
                    decimal _comventa = Convert.ToDecimal(txtF2.Text, mexico);
                    // The lower limit is 1, unlike the commission and margin checks, which accept
                    // 0.
                    YesContinue = _comventa >= 1;
                }
                catch (FormatException)
                {
                    YesContinue = false;
                }
            }

            if (YesContinue == false)
            {
                Alerta("alert", "FACTOR 2", "FACTOR NO PERMITIDO");
                pbF2.Focus();
            }
            return YesContinue;
        }
        private bool ValidarF3()
        {
            bool YesContinue = true;

            if (txtF3.Text.Trim().Contains(","))
            {
                YesContinue = false;
            }
            else
            {
                try
                {
                    decimal _comventa = Convert.ToDecimal(txtF3.Text, mexico);
                    YesContinue = _comventa >= 1;
                }
                catch (FormatException)
                {
                    YesContinue = false;
                }
            }

            if (YesContinue == false)
            {
                Alerta("alert", "FACTOR 3", "FACTOR NO PERMITIDO");
                pbF3.Focus();
            }
            return YesContinue;
        }
        private bool ValidarF4()
        {
            bool YesContinue = true;

            if (txtF4.Text.Trim().Contains(","))
            {
                YesContinue = false;
            }
            else
            {
                try
                {
                    decimal _comventa = Convert.ToDecimal(txtF4.Text, mexico);
                    YesContinue = _comventa >= 1;
                }
                catch (FormatException)
                {
                    YesContinue = false;
                }
            }

            if (YesContinue == false)
            {
                Alerta("alert", "FACTOR 4", "FACTOR NO PERMITIDO");
                pbF4.Focus();
            }
            return YesContinue;
        }
        /// <summary>
        /// Same comma and non-negative rule as the commission, parsed with the current culture.
        /// </summary>
        private bool ValidarMargenUtilidad()
        {
            bool YesContinue = true;

            if (txtMargenUtilidad.Text.Trim().Contains(","))
            {
                YesContinue = false;
            }
            else
            {
                try
                {
                    decimal _comventa = Convert.ToDecimal(txtMargenUtilidad.Text);
                    YesContinue = _comventa >= 0;
                }
                catch (FormatException)
                {
                    YesContinue = false;
                }
            }

            if (YesContinue == false)
            {
                Alerta("alert", "MARGEN UTILIDAD", "VALOR NO PERMITIDO");
                txtMargenUtilidad.Focus();
            }
            return YesContinue;
        }
        /// <summary>
        /// Same comma and non-negative rule for the special percentage box.
        /// </summary>
        private bool ValidarPorcientoEspecial()
        {
            bool YesContinue = true;

            if (txtPorcientoEspecial.Text.Trim().Contains(","))
            {
                YesContinue = false;
            }
            else
            {
                try
                {
                    decimal _comventa = Convert.ToDecimal(txtPorcientoEspecial.Text);
                    YesContinue = _comventa >= 0;
                }
                catch (FormatException)
                {
                    YesContinue = false;
                }
            }

            if (YesContinue == false)
            {
                Alerta("alert", "PORCIENTO ESPECIAL", "PORCIENTO NO PERMITIDO");
                txtPorcientoEspecial.Focus();
            }
            return YesContinue;
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first that fails, so only one alert
        /// and focus change happens per attempt; when all pass, the user still has to confirm.
        /// </summary>
        private bool ValidarTodo()
        {
            bool YesContinue = ValidarNombre();
            if (YesContinue) { YesContinue = ValidarComisionVenta(); }
            if (YesContinue) { YesContinue = ValidarCaracterRecibo(); }
            //validaciones para iva
            if (YesContinue) { YesContinue = ValidarIvasImpuestos(); }
            if (YesContinue) { YesContinue = ValidarObjetoImpuestos(); }
            if (YesContinue) { YesContinue = ValidarF2(); }
            if (YesContinue) { YesContinue = ValidarF3(); }
            if (YesContinue) { YesContinue = ValidarF4(); }
            if (YesContinue) { YesContinue = ValidarMargenUtilidad(); }
            if (YesContinue) { YesContinue = ValidarPorcientoEspecial(); }
            if (YesContinue) { YesContinue = ValidarSucursalesIvas(); }
            if (YesContinue) { YesContinue = ValidarSucursalesCom(); }
            if (YesContinue) { YesContinue = ValidarSucursalesF2(); }
            if (YesContinue) { YesContinue = ValidarSucursalesF3(); }
            if (YesContinue) { YesContinue = ValidarSucursalesF4(); }
            if (YesContinue) { YesContinue = ValidarSucursalesPE(); }

            if (YesContinue)
            {
                string _mensaje = string.Empty;
                // Editing warns that the save may take minutes, because it can start loader jobs
                // over many articles.
                if (IdCla2 > 0)
                {
                    _mensaje = "ESTA ACCION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine + "DESEA CONTINUAR ?";
                }
                else
                {
                    _mensaje = "DESEA CONTINUAR ?";
                }

                Alerta("question", ClassClaLoc.Nombre, _mensaje);
                // Alerta with "question" leaves the user's answer in Respuesta, which is read
                // right after it returns.
                YesContinue = Respuesta;
            }
            return YesContinue;
        }
        /// <summary>
        /// Rebuilds both tax grids from the tax catalogue: type 1 goes to dgvIvas, type 2 to
        /// dgvImpuestos, and any other type is skipped.
        /// </summary>
        private void CargarImpuestos()
        {
            DataTable dt = ClassImpuLoc.LeerImpuestos();
            dgvIvas.Rows.Clear();
            dgvImpuestos.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                var tipo = Convert.ToInt32(dr["imp_tipo"]);
                switch (tipo)
                {
                    case 1:
                        {
                            // Cells in order are tick image, id, description, rate shown with "%",
                            // raw rate and the integer flag starting at 0.
                            dgvIvas.Rows.Add(_imgblanco,
                          dr["imp_id"],
                          dr["imp_descripcion"],
                          dr["imp_tasa"].ToString() + "%",
                          dr["imp_tasa"],
                          0);

                            break;
                        }
                    case 2:
                        {
                            dgvImpuestos.Rows.Add(_imgblanco,
                          dr["imp_id"],
                          dr["imp_descripcion"],
                          dr["imp_tasa"].ToString() + "%",
                          dr["imp_tasa"],
                          0);

                            break;
                        }
                }
            }
            dgvIvas.Focus();
        }
        /// <summary>
        /// Clears every tick in both grids and then ticks the taxes stored for this classification
        /// and branch, also building _ivaimpuestoinicial as their ids joined in the order of the
        /// rows read.
        /// </summary>
        private void MarcarIvasImpuestos(int idsucursal)
        {
            DataTable dt = ClassImpuLoc.LeerCla2Impuestos(IdCla2, idsucursal);
            foreach (DataGridViewRow dr in dgvIvas.Rows)
            {
                dr.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                dr.Cells["dgvcSeleccionIntIva"].Value = 0;
            }
            foreach (DataGridViewRow dr in dgvImpuestos.Rows)
            {
                dr.Cells["dgvcSeleccionImgImpuesto"].Value = _imgblanco;
                dr.Cells["dgvcSeleccionIntImpuesto"].Value = 0;
            }

            // Reset before concatenating so reloading does not append to an earlier value; for
            // example, stored ids 2 and 5 give "25".
            _ivaimpuestoinicial = string.Empty;

            foreach (DataRow drx in dt.Rows)
            {
                int _idImpuesto = Convert.ToInt32(drx["fil_idimpuesto"]);

                foreach (DataGridViewRow dr in dgvIvas.Rows)
                {
                    int IdIva = Convert.ToInt32(dr.Cells["dgvcIdIva"].Value);

                    if (_idImpuesto == IdIva)
                    {
                        _ivaimpuestoinicial += IdIva.ToString();
                        dr.Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                        dr.Cells["dgvcSeleccionIntIva"].Value = 1;
                        // Stops at the first matching row, because ids are expected to appear once
                        // per grid.
                        break;
                    }
                }

                foreach (DataGridViewRow dr in dgvImpuestos.Rows)
                {
                    int IdImpuesto = Convert.ToInt32(dr.Cells["dgvcIdImpuesto"].Value);

                    if (_idImpuesto == IdImpuesto)
                    {
                        _ivaimpuestoinicial += IdImpuesto.ToString();
                        dr.Cells["dgvcSeleccionImgImpuesto"].Value = _imgcheck;
                        dr.Cells["dgvcSeleccionIntImpuesto"].Value = 1;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Single-choice toggle on the selected IVA row: all rows are cleared, and the selected one
        /// is ticked only if it was unticked before, so clicking a ticked row leaves none ticked.
        /// </summary>
        private void MarcarIvas()
        {
            // Requires a selected row; SelectedRows[0] throws when nothing is selected.
            int indice = dgvIvas.SelectedRows[0].Index;

            bool Seleccion = Convert.ToBoolean(dgvIvas.Rows[indice].Cells["dgvcSeleccionIntIva"].Value);

            foreach (DataGridViewRow dr in dgvIvas.Rows)
            {
                dr.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                dr.Cells["dgvcSeleccionIntIva"].Value = 0;
            }

            if (Seleccion == false)
            {
                dgvIvas.Rows[indice].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[indice].Cells["dgvcSeleccionIntIva"].Value = 1;
            }
        }
        /// <summary>
        /// Same single-choice toggle as MarcarIvas, applied to the tax grid.
        /// </summary>
        private void MarcarImpuestos()
        {
            int indice = dgvImpuestos.SelectedRows[0].Index;

            bool Seleccion = Convert.ToBoolean(dgvImpuestos.Rows[indice].Cells["dgvcSeleccionIntImpuesto"].Value);

            foreach (DataGridViewRow dr in dgvImpuestos.Rows)
            {
                dr.Cells["dgvcSeleccionImgImpuesto"].Value = _imgblanco;
                dr.Cells["dgvcSeleccionIntImpuesto"].Value = 0;
            }

            if (Seleccion == false)
            {
                dgvImpuestos.Rows[indice].Cells["dgvcSeleccionImgImpuesto"].Value = _imgcheck;
                dgvImpuestos.Rows[indice].Cells["dgvcSeleccionIntImpuesto"].Value = 1;
            }
        }
        /// <summary>
        /// Opens the catalogue on the object-of-tax list and, if the user picked an entry, loads
        /// it; the choice comes back through the static claseTemporalv after the dialog closes.
        /// </summary>
        private void SeleccionarClaveSat()
        {
            frmCatCfdis frm = new frmCatCfdis();
            frm.Catalogo = "objetodeimpuesto";
            frm.ShowDialog();

            if (claseTemporalv.Seleccionado)
            {
                CargarObjetoDeImpuesto(claseTemporalv.IdClave);
            }

            txtClaveObjetoDeImpuesto.Focus();
            txtClaveObjetoDeImpuesto.SelectionStart = txtClaveObjetoDeImpuesto.Text.Length;
        }
        /// <summary>
        /// Stores the id in _idclaveobjimp, which GuardarFiltro2 saves, and shows the entry as
        /// "clave | descripcion".
        /// </summary>
        private void CargarObjetoDeImpuesto(int idclave)
        {
            _idclaveobjimp = idclave;
            ClassCatObjImpLoc = new claseCatObjetoImpuestoLocal(_idclaveobjimp);
            txtClaveObjetoDeImpuesto.Text = ClassCatObjImpLoc.Clave + " | " + ClassCatObjImpLoc.Descripcion;
        }
        /// <summary>
        /// Keeps the chosen path in _rutaimagen, which GuardarFiltro2 reads as bytes, and previews
        /// the image on the menu panel.
        /// </summary>
        private void SeleccionarFoto()
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.DefaultExt = "*.jpg";
            theDialog.FileName = "*.jpg";
            theDialog.Filter = "JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";
            DialogResult result = theDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                _rutaimagen = theDialog.FileName;

                panMenu.BackgroundImage = Image.FromFile(theDialog.FileName);
                panMenu.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }
        /// <summary>
        /// Ticks at most one of the two recalculation boxes, either "precio" or "margen"; any other
        /// value leaves both unticked.
        /// </summary>
        private void SeleccionarPrecioMargen(string Tipo) //precio o margen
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
        /// While rounding or factor 4 is ticked, the price and margin boxes are disabled, so their
        /// current ticks stay as they were.
        /// </summary>
        private void BloquearPrecioMargen()
        {
            bool _bloquearControl = ((pbRedondeoArticulos.Image != null) || (pbF4.Image != null));
            pbRecalcularPrecio.Enabled = !_bloquearControl;
            pbRecalcularMargen.Enabled = !_bloquearControl;
        }
        /// <summary>
        /// Opens the factor list for factor 2 and copies the first value returned through
        /// claseTemporalv.Teclado into the box; SeleccionarF3 and SeleccionarF4 do the same for
        /// their factors.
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
            { txtF2.Text = claseTemporalv.Teclado[0]; }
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
            { txtF3.Text = claseTemporalv.Teclado[0]; }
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
            { txtF4.Text = claseTemporalv.Teclado[0]; }
        }
        /// <summary>
        /// Builds the union of the branches ticked in the IVA, F2, F3 and F4 grids, keeping
        /// first-seen order without duplicates; for example, IVA grid [1,3] and F2 grid [3,4] give
        /// [1,3,4].
        /// </summary>
        private List<int> ListaSucursalesPrecios()
        {
            List<int> regresaue = new List<int>();
            //ivas
            foreach (DataGridViewRow dr in dgvSucursalesIvas.Rows)
            {
                bool Seleccion = Convert.ToBoolean(dr.Cells["dgvcSelSucIntIvas"].Value);
                int IdSucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalIvas"].Value);

                if (Seleccion)
                {
                    regresaue.Add(IdSucursal);
                }
            }

            //factor2
            foreach (DataGridViewRow dr in dgvSucursalesF2.Rows)
            {
                bool Seleccion = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF2"].Value);
                int IdSucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalF2"].Value);
                // yacargado is true when the branch is not in the list yet, so only new ids are
                // added.
                bool yacargado = !regresaue.Contains(IdSucursal);

                if (Seleccion && yacargado)
                {
                    regresaue.Add(IdSucursal);
                }
            }

            //factor3
            foreach (DataGridViewRow dr in dgvSucursalesF3.Rows)
            {
                bool Seleccion = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF3"].Value);
                int IdSucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalF3"].Value);
                bool yacargado = !regresaue.Contains(IdSucursal);

                if (Seleccion && yacargado)
                {
                    regresaue.Add(IdSucursal);
                }
            }

            //factor4
            foreach (DataGridViewRow dr in dgvSucursalesF4.Rows)
            {
                bool Seleccion = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF4"].Value);
                int IdSucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalF4"].Value);
                bool yacargado = !regresaue.Contains(IdSucursal);

                if (Seleccion && yacargado)
                {
                    regresaue.Add(IdSucursal);
                }
            }

            return regresaue;
        }

        //-------

        private void MarcarSucursalesIvas()
        {
            int indice = dgvSucursalesIvas.SelectedRows[0].Index;

            bool yaocupado = Convert.ToBoolean(dgvSucursalesIvas.Rows[indice].Cells["dgvcSelSucIntIvas"].Value);

            if (yaocupado)
            {
                dgvSucursalesIvas.Rows[indice].Cells["dgvcSelSucImgIvas"].Value = _imgblanco;
                dgvSucursalesIvas.Rows[indice].Cells["dgvcSelSucIntIvas"].Value = 0;
                pbMismoImpuesto.Image = null;
            }
            else
            {
                dgvSucursalesIvas.Rows[indice].Cells["dgvcSelSucImgIvas"].Value = _imgcheck;
                dgvSucursalesIvas.Rows[indice].Cells["dgvcSelSucIntIvas"].Value = 1;

                // --------------

                int contador = 0;

                // Counts ticked rows; for example, with 3 branches and 3 ticked, the count equals
                // RowCount and the box is ticked.
                foreach (DataGridViewRow dr in dgvSucursalesIvas.Rows)
                {
                    yaocupado = Convert.ToBoolean(dr.Cells["dgvcSelSucIntIvas"].Value);
                    if (yaocupado) { contador++; }
                }

                if (contador == dgvSucursalesIvas.RowCount)
                {
                    pbMismoImpuesto.Image = _imgcheck;
                }
            }
        }
        /// <summary>
        /// The "same tax in all branches" box acts as a master toggle, ticking or clearing every
        /// branch row to match itself.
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
        /// <summary>
        /// Sets both the tick image and the integer flag, because the lists and checks read only
        /// the flag.
        /// </summary>
        private void SeleccionarTodasSucursalesIvas()
        {
            foreach (DataGridViewRow dr in dgvSucursalesIvas.Rows)
            {
                dr.Cells["dgvcSelSucImgIvas"].Value = _imgcheck;
                dr.Cells["dgvcSelSucIntIvas"].Value = 1;
            }
        }
        private void DesSeleccionarTodasSucursalesIvas()
        {
            foreach (DataGridViewRow dr in dgvSucursalesIvas.Rows)
            {
                dr.Cells["dgvcSelSucImgIvas"].Value = _imgblanco;
                dr.Cells["dgvcSelSucIntIvas"].Value = 0;
            }
        }
    }
}
