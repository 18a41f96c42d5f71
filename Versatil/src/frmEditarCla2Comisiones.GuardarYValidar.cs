/*
 * Loads, checks and saves one Cla2 record (a "filtro 2") that sits under the Cla1 record held in
 * _IdCla1. CargarFiltro2 fills the form from the stored record when _IdCla2 is above zero, or from
 * Cla1 defaults when creating one. GuardarFiltro2 runs ValidarTodo, then either inserts the record
 * with copies of Cla1's price scales and its tax links, or updates it and starts one frmLoader job
 * for each propagation option the user ticked. Ticks are kept in two forms: a PictureBox showing a
 * non-null image, or a grid image column paired with a 0/1 int column, and only the int column is
 * read back. Shared state is carried in _IdCla2, _idclaveobjimp, _rutaimagen and
 * _ivaimpuestoinicial.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCla2Comisiones : Form
    {
        /// <summary>
        /// Chooses between edit and create using _IdCla2. Both paths write to dgvIvas, so
        /// CargarImpuestos must already have filled the tax grids. The create path also needs at
        /// least two rows in dgvIvas, because it writes to row index 1.
        /// </summary>
        void CargarFiltro2()
        {
            if (_IdCla2 > 0)
            {
                // The caption uses ClassClaLoc's name, not the Cla2 name loaded on the next line.
                this.Text = "MODIFICAR " + ClassClaLoc.Nombre;
                ClassCla2Loc = new claseArticulosCla2Local(_IdCla2);
                // These option boxes and labels are only shown when editing. When one is ticked,
                // the update branch of GuardarFiltro2 starts a bulk job for it. The insert branch
                // never reads them.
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
                // Also sets _idclaveobjimp. ValidarObjetoImpuestos needs that value to be above
                // zero, and the save passes it on to the data layer.
                CargarObjetoDeImpuesto(ClassCla2Loc.IdObjetoImpuesto);
                // Ticks tax rows using only the links stored for ClassO.IdSucursal. It also
                // rebuilds _ivaimpuestoinicial, the baseline that the update compares against to
                // decide whether tax propagation runs.
                MarcarIvasImpuestos(ClassO.IdSucursal);
                txtF2.Text = ClassCla2Loc.Factor2;
                txtF3.Text = ClassCla2Loc.Factor3;
                txtF4.Text = ClassCla2Loc.Factor4;
                // btnMenu previews the touch button. It stays hidden and pbMostrarNombre stays
                // unticked unless MostrarNombre is true. On save, a null pbMostrarNombre.Image is
                // read back as 0.
                btnMenu.Visible = false;
                pbMostrarNombre.Image = null;
                if (ClassCla2Loc.MostrarNombre)
                {
                    btnMenu.Visible = true;
                    pbMostrarNombre.Image = _imgcheck;
                }
                // Bold and white text are only ever switched on here, never reset to off, so the
                // unticked state comes from how the form starts.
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
                // The empty catch means a stored image that fails to load leaves the preview panel
                // without a background instead of stopping the load.
                try
                {
                    if (ClassCla2Loc.Imagen != null)
                    {
                        panMenu.BackgroundImage = ClassCla2Loc.Imagen;
                        panMenu.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }
                catch (Exception) { }
                // The colour is rebuilt from the four stored channels. The save reads the channels
                // back from btnMenu.BackColor, so the button's colour is what gets stored.
                Color col = Color.FromArgb(ClassCla2Loc.ColorA, ClassCla2Loc.ColorR, ClassCla2Loc.ColorG, ClassCla2Loc.ColorB);
                btnMenu.BackColor = col;
                txtNombreCortoEscribiendo.Text = ClassCla2Loc.NombreCorto;
                txtPorcientoEspecial.Text = ClassCla2Loc.PorcientoEspecial;
            }
            else
            {
                // A new record takes its commission value and commission type from the Cla1 record
                // identified by _IdCla1.
                ClassCla1Loc = new claseArticulosCla1Local(_IdCla1);
                txtComisionVenta.Text = ClassCla1Loc.ComisionVentastr;
                cbTipoComision.SelectedValue = ClassCla1Loc.ComisionTipo;
                // The create path pre-ticks the tax row at fixed index 1 and loads object-of-tax
                // key 2. Both values are fixed in code and do not depend on stored data.
                int i = 1;
                dgvIvas.Rows[i].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[i].Cells["dgvcSeleccionIntIva"].Value = 1;
                // Selecting the pre-ticked row keeps MarcarIvas, which works on SelectedRows[0],
                // pointing at that same row.
                dgvIvas.CurrentCell = dgvIvas.Rows[i].Cells[0];
                dgvIvas.Rows[i].Selected = true;
                CargarObjetoDeImpuesto(2);
            }
            // Puts the caret at the end of the name, so typing adds to the existing text.
            txtNombreFiltro.Focus();
            txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
        }
        /// <summary>
        /// Does nothing unless ValidarTodo succeeds, and that includes the user answering the final
        /// question. Insert and update share the values gathered below, and both end by syncing,
        /// showing an alert and closing the form.
        /// </summary>
        void GuardarFiltro2()
        {
            bool Valida = ValidarTodo();
            if (Valida)
            {
                string Nombre = txtNombreFiltro.Text.Trim();
                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo selection
                // is saved as 0 rather than throwing.
                int GrupoRestaurant = Convert.ToInt32(cbGrupoRestaurant.SelectedValue);
                string Comision = txtComisionVenta.Text.Trim();
                int TipoComision = Convert.ToInt32(cbTipoComision.SelectedValue);
                string CaracterRecibo = txtCaracterRecibo.Text.Trim();
                // Starts as an empty array rather than null. It is filled only when a file was
                // picked in SeleccionarFoto, so with no file chosen an empty array is what gets
                // saved on insert, and the stored image is kept on update.
                Byte[] imagen = new Byte[0];
                // _rutaimagen is only set by SeleccionarFoto, so the image file is read only when
                // the user picked one in this session.
                if (_rutaimagen.Length > 0)
                {
                    imagen = ClassAb.FileToByteArray(_rutaimagen);
                }
                string NombreCorto = txtNombreCortoEscribiendo.Text;
                // Each channel is a byte, from 0 to 255, widened to int for the data layer.
                int ColorA = Convert.ToInt32(btnMenu.BackColor.A);
                int ColorR = Convert.ToInt32(btnMenu.BackColor.R);
                int ColorG = Convert.ToInt32(btnMenu.BackColor.G);
                int ColorB = Convert.ToInt32(btnMenu.BackColor.B);
                // Posicion is the next position under _IdCla1, and only the insert uses it.
                // Consecutivo is computed on every save and passed to both insert and update.
                int Posicion = ClassCla2.SiguientePosicionOld(_IdCla1);
                // The branch id, Activo and EsPropio are fixed values here, not taken from the
                // form.
                int idsucursald = 1;
                // A ticked box is one showing a non-null image, stored as 1. An empty box is
                // stored as 0.
                int MostrarNombre = pbMostrarNombre.Image == null ? 0 : 1;
                int LetraBold = pbLetraBold.Image == null ? 0 : 1;
                int LetraWhite = pbLetraBlanca.Image == null ? 0 : 1;
                int Activo = 1;
                string MargenUtilidad = txtMargenUtilidad.Text.Trim();
                string PorcientoEspecial = txtPorcientoEspecial.Text.Trim();
                // The factors are parsed and reformatted with the mexico provider so the stored
                // text has a uniform form; for example " 1.5 " is trimmed and stored as "1.5".
                // ValidarF2, ValidarF3 and ValidarF4 have already ensured each one parses and is
                // at least 1.
                string F2 = Convert.ToDecimal(txtF2.Text.Trim(), mexico).ToString(mexico);
                string F3 = Convert.ToDecimal(txtF3.Text.Trim(), mexico).ToString(mexico);
                string F4 = Convert.ToDecimal(txtF4.Text.Trim(), mexico).ToString(mexico);
                int IdRedondeo = Convert.ToInt32(cbTipoRedondeo.SelectedValue);
                int EsPropio = 1;
                long Consecutivo = ClassCla2.SiguienteConsecutivoOld();
                // If both price and margin boxes held an image, margin would win.
                // SeleccionarPrecioMargen keeps at most one of them ticked, so the result is
                // "recalcularprecio", "recalcularmargen" or empty. It is only handed to the tax
                // and factor loader job.
                string TipoPrecio = pbRecalcularPrecio.Image != null ? "recalcularprecio" : string.Empty;
                TipoPrecio = pbRecalcularMargen.Image != null ? "recalcularmargen" : TipoPrecio;                
                if (_IdCla2 == 0)
                {
                    // On insert, tax links are written for every branch in ListaSucursalesTodas,
                    // whatever is ticked in dgvSucursalesIvas.
                    Cursor = Cursors.WaitCursor;
                    List<int> ListaSucursalesInsert = ClassSucLoc.ListaSucursalesTodas();
                    ClassCla2.InsertFiltro2(Consecutivo, _IdCla1, Nombre, Comision, TipoComision, CaracterRecibo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraWhite, MostrarNombre, imagen, Activo, Posicion, idsucursald, GrupoRestaurant, _idclaveobjimp, MargenUtilidad, PorcientoEspecial, F2, F3, F4, IdRedondeo, EsPropio);
                    // The new id is read back before the scale copies and tax links are written,
                    // because both are keyed by _IdCla2. Without this step they would be written
                    // under 0.
                    _IdCla2 = ClassCla2.UltimoFiltroIngresado();
                    // Each price scale of the Cla1 parent is copied onto the new record with its
                    // ideal margin. Every copy gets its own consecutive number from
                    // SiguienteConsecutivoCla2.
                    DataTable Escalas = ClassEscPreLoc.LeerEscalasFiltro1(_IdCla1);
                    foreach (DataRow item in Escalas.Rows)
                    {
                        long Consecutivoem = ClassEscPre.SiguienteConsecutivoCla2();
                        int idescala = Convert.ToInt32(item["escf_idescala"]);
                        string margen = item["escf_margenideal"].ToString();
                        int EsPropioe = 1;
                        ClassEscPre.InsertEscalaFiltro2(Consecutivoem, idescala, _IdCla2, margen, EsPropioe);
                    }

                    GuardarIvasImpuestosCla2(ListaSucursalesInsert);
                    Cursor = Cursors.Default;
                    // The sync runs only after every local write has finished, so it sees the
                    // record, its scales and its tax links together.
                    SincronizarDB("NUBE");
                    Alerta(TipoAlerta.Correcto, ClassClaLoc.Nombre, "CLASIFICACION INGRESADA");
                    this.Close();
                }
                else
                {
                    // On update, tax links are rewritten only for the branches ticked in
                    // dgvSucursalesIvas.
                    List<int> ListaSucursalesInsert = ListaSucursalesIvas();
                    ClassCla2.UpdateFiltro2(Consecutivo, _IdCla2, Nombre, Comision, TipoComision, CaracterRecibo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraWhite, MostrarNombre, Activo, GrupoRestaurant, _idclaveobjimp, MargenUtilidad, PorcientoEspecial, F2, F3, F4, IdRedondeo);
                    // An empty array means no new file was picked, so the stored image is left as
                    // it is.
                    if (imagen != null && imagen.Length > 0)
                    {
                        ClassCla2.UpdateFiltro2ImagenTouch(Consecutivo, _IdCla2, imagen);
                    }
                    GuardarIvasImpuestosCla2(ListaSucursalesInsert);
                    //Ivas e Impuestos
                    string IvasImpuestos = IvasImpuestosFinal();
                    // IvasImpuestosFinal is compared with the baseline from MarcarIvasImpuestos.
                    // Tax propagation runs when the two strings differ, or when the pbIvasArt
                    // option is ticked even with nothing changed.
                    bool ActualizarIvasImpuestos = _ivaimpuestoinicial != IvasImpuestos || pbIvasArt.Image != null ? true : false;
                    bool ActualizarRedondeo = pbRedondeoArticulos.Image != null ? true : false;
                    bool ActualizarF2 = pbF2.Image != null ? true : false;
                    bool ActualizarF3 = pbF3.Image != null ? true : false;
                    bool ActualizarF4 = pbF4.Image != null ? true : false;
                    // A single loader job covers taxes, rounding and F2 to F4. It starts when any
                    // of the five flags is set, and it receives each flag along with its own
                    // branch list so it can apply only the parts that were asked for.
                    if (ActualizarIvasImpuestos || ActualizarRedondeo || ActualizarF2 || ActualizarF3 || ActualizarF4)
                    {                        
                        decimal Factor1 = LeerFactor1();
                        List<int> ListaIvas = this.ListaIvas();
                        List<int> ListaImpuestos = this.ListaImpuestos();
                        List<int> ListaSucursalesF2 = this.ListaSucursalesF2();
                        List<int> ListaSucursalesF3 = this.ListaSucursalesF3();
                        List<int> ListaSucursalesF4 = this.ListaSucursalesF4();
                        List<int> ListaSucursalesPrecios = this.ListaSucursalesPrecios();
                        // ShowDialog blocks until the job's form closes. The using block then
                        // disposes the form before the next job is considered.
                        using (frmLoader Frmloader = new frmLoader())
                        {
                            Frmloader._Trabajo = "clasificaciones_";
                            Frmloader._TrabajoSub = "ivasimpuestosfactoresredondeo";
                            Frmloader._TipoPrecio = TipoPrecio;
                            Frmloader._ListaSucPrecios = ListaSucursalesPrecios;
                            Frmloader._IdCla2 = _IdCla2;                            
                            Frmloader._ActualizarRedondeo = ActualizarRedondeo;
                            Frmloader._IdRedondeo = IdRedondeo;
                            Frmloader._ActualizarIvasImpuestos = ActualizarIvasImpuestos;
                            Frmloader._ListaIvas = ListaIvas;
                            Frmloader._ListaImpuestos = ListaImpuestos;
                            Frmloader._ListaSucII = ListaSucursalesInsert;
                            Frmloader._Factor1 = Factor1;
                            Frmloader._ActualizarF2 = ActualizarF2;
                            Frmloader._ActualizarF3 = ActualizarF3;
                            Frmloader._ActualizarF4 = ActualizarF4;
                            Frmloader._Factor2 = F2;
                            Frmloader._Factor3 = F3;
                            Frmloader._Factor4 = F4;
                            Frmloader._ListaSucF2 = ListaSucursalesF2;
                            Frmloader._ListaSucF3 = ListaSucursalesF3;
                            Frmloader._ListaSucF4 = ListaSucursalesF4;
                            Frmloader._Mensaje = "DEPARTAMENTO...";
                            Frmloader.ShowDialog();
                        }

                    }
                    // Commission is propagated in its own job, to the branches returned by
                    // ListaSucursalesCom.
                    if (pbComisionVentaArticulos.Image != null)
                    {
                        List<int> ListaSucursales = ListaSucursalesCom();
                        using (frmLoader Frmloader = new frmLoader())
                        {
                            Frmloader._Trabajo = "clasificaciones_";
                            Frmloader._TrabajoSub = "comisionventa";
                            Frmloader._IdCla2 = _IdCla2;
                            Frmloader._ComisionVenta = Comision;
                            Frmloader._ComisionTipo = TipoComision;
                            Frmloader._ActualizarArtCla2 = true;
                            Frmloader._ListaSucCV = ListaSucursales;                            
                            Frmloader._Mensaje = "COMISION VENTA...";
                            Frmloader.ShowDialog();
                        }
                    }
                    // The special percentage is propagated in its own job, to the branches
                    // returned by ListaSucursalesPE.
                    if (pbPorcientoEspecial.Image != null)
                    {
                        List<int> ListaSucursales = ListaSucursalesPE();
                        using (frmLoader Frmloader = new frmLoader())
                        {
                            Frmloader._Trabajo = "clasificaciones_";
                            Frmloader._TrabajoSub = "porcientoespecial";
                            Frmloader._IdCla2 = _IdCla2;
                            Frmloader._PorcientoEspecial = PorcientoEspecial;
                            Frmloader._ListaSucPE = ListaSucursales;                            
                            Frmloader._Mensaje = "PORCIENTO ESPECIAL...";
                            Frmloader.ShowDialog();
                        }
                    }
                    // This job passes the colour channels and the three text flags. The touch
                    // image is not part of the data it receives.
                    if (pbModificarFormatoTouch.Image != null)
                    {
                        using (frmLoader Frmloader = new frmLoader())
                        {
                            Frmloader._Trabajo = "clasificaciones_";
                            Frmloader._TrabajoSub = "arttouchcla2";
                            Frmloader._IdCla2 = _IdCla2;
                            Frmloader._Colora = ColorA;
                            Frmloader._Colorr = ColorR;
                            Frmloader._Colorg = ColorG;
                            Frmloader._Colorb = ColorB;
                            Frmloader._LetraBold = LetraBold;
                            Frmloader._LetraBlanca = LetraWhite;
                            Frmloader._MostrarNombre = MostrarNombre;                            
                            Frmloader._Mensaje = "FACTORES...";
                            Frmloader.ShowDialog();
                        }
                    }
                    SincronizarDB("NUBE");
                    Alerta(TipoAlerta.Correcto, ClassClaLoc.Nombre, "CLASIFICACION MODIFICADA");
                    this.Close();
                }
            }
        }
        /// <summary>
        /// For each branch in the list, deletes every tax link of this Cla2 and then inserts one
        /// link per ticked row in both grids, so the stored links match the grids exactly. An empty
        /// list writes nothing. _IdCla2 must already hold the real id.
        /// </summary>
        void GuardarIvasImpuestosCla2(List<int> ListaSucursales)
        {           
            foreach (int s in ListaSucursales)
            {
                ClassImpu.DeleteFiltro2Impuestos(_IdCla2, s);
                foreach (DataGridViewRow row in dgvIvas.Rows)
                {
                    // Ticks are read from the int column. The image column only shows them.
                    bool seleccion = Convert.ToBoolean(row.Cells["dgvcSeleccionIntIva"].Value);
                    int idimpuesto = Convert.ToInt32(row.Cells["dgvcIdIva"].Value);
                    if (seleccion)
                    {
                        ClassImpu.InsertFiltro2Impuestos(_IdCla2, s,  idimpuesto);
                    }
                }
                foreach (DataGridViewRow row in dgvImpuestos.Rows)
                {
                    bool seleccion = Convert.ToBoolean(row.Cells["dgvcSeleccionIntImpuesto"].Value);
                    int idimpuesto = Convert.ToInt32(row.Cells["dgvcIdImpuesto"].Value);
                    if (seleccion)
                    {
                        ClassImpu.InsertFiltro2Impuestos(_IdCla2, s, idimpuesto);
                    }
                }
            }
        }
        /// <summary>
        /// Rejects a name that is empty or only whitespace, then moves focus to the name box.
        /// </summary>
        bool ValidarNombre()
        {
            bool valida = true;
            if (txtNombreFiltro.Text.Trim().Length == 0)
            {
                Alerta(TipoAlerta.Advertencia, "CLASIFICACION", "INGRESAR NOMBRE");
                valida = false;
                txtNombreFiltro.Focus();
            }
            return valida;
        }
        /// <summary>
        /// An empty value is allowed. Anything longer than one character after trimming is
        /// rejected; for example "AB" fails and " A " passes.
        /// </summary>
        bool ValidarCaracterRecibo()
        {
            bool valida = true;
            if (txtCaracterRecibo.Text.Trim().Length > 1)
            {
                Alerta(TipoAlerta.Advertencia, "LETRA EN TICKET", "INGRESAR SOLO UNA LETRA");
                valida = false;
                txtCaracterRecibo.Focus();
            }
            return valida;
        }
        /// <summary>
        /// A comma is rejected before parsing. The value is then parsed with the current culture
        /// and must be zero or more. "1,5" fails on the comma, "-2" fails the sign test, and "" or
        /// "abc" fail with FormatException.
        /// </summary>
        bool ValidarComisionVenta()
        {
            bool valida = true;
            if (txtComisionVenta.Text.Trim().Contains(","))
            {
                valida = false;
            }
            else
            {
                try
                {
                    decimal comision = Convert.ToDecimal(txtComisionVenta.Text);
                    valida = comision >= 0 ? true : false;
                }
                catch (FormatException)
                {
                    valida = false;
                }
            }
            if (!valida)
            {
                Alerta(TipoAlerta.Advertencia, "COMISION VENTA", "INGRESAR SOLO NUMEROS");
                txtComisionVenta.Focus();
            }
            return valida;
        }
        /// <summary>
        /// Passes when at least one row is ticked in either grid. The second grid is only checked
        /// if none is ticked in dgvIvas. On failure it switches to tab index 1, where the grids
        /// are.
        /// </summary>
        bool ValidarIvasImpuestos()
        {
            bool valida = false;
            foreach (DataGridViewRow row in dgvIvas.Rows)
            {
                bool seleccion = Convert.ToBoolean(row.Cells["dgvcSeleccionIntIva"].Value);
                int idimpuesto = Convert.ToInt32(row.Cells["dgvcIdIva"].Value);
                if (seleccion)
                {
                    valida = true;
                    break;
                }
            }
            if (!valida)
            {
                foreach (DataGridViewRow row in dgvImpuestos.Rows)
                {
                    bool seleccion = Convert.ToBoolean(row.Cells["dgvcSeleccionIntImpuesto"].Value);
                    int idimpuesto = Convert.ToInt32(row.Cells["dgvcIdImpuesto"].Value);
                    if (seleccion)
                    {
                        valida = true;
                        break;
                    }
                }
            }
            if (!valida)
            {
                Alerta(TipoAlerta.Advertencia, ClassClaLoc.Nombre, "SELECCIONAR IVA O IMPUESTO");
                tabControl1.SelectedIndex = 1;
                dgvIvas.Focus();
            }
            return valida;
        }
        /// <summary>
        /// Passes only when CargarObjetoDeImpuesto has set a key above zero.
        /// </summary>
        bool ValidarObjetoImpuestos()
        {
            bool valida = _idclaveobjimp > 0;
            if (!valida)
            {
                Alerta(TipoAlerta.Advertencia, ClassClaLoc.Nombre, "SELECCIONAR OBJETO DE IMPUESTO");
                tabControl1.SelectedIndex = 1;
                txtClaveObjetoDeImpuesto.Focus();
            }
            return valida;
        }
        /// <summary>
        /// Factor 2 must contain no comma, must parse with the mexico provider, and must be at
        /// least 1. "0.5" fails and "1" passes. On failure, focus goes to the pbF2 option box
        /// rather than to txtF2.
        /// </summary>
        bool ValidarF2()
        {
            bool valida = true;
            if (txtF2.Text.Trim().Contains(","))
            {
                valida = false;
            }
            else
            {
                try
                {
                    decimal factor = Convert.ToDecimal(txtF2.Text, mexico);
                    valida = factor >= 1 ? true : false;
                }
                catch (FormatException)
                {
                    valida = false;
                }
            }
            if (!valida)
            {
                Alerta(TipoAlerta.Advertencia, "FACTOR 2", "FACTOR NO PERMITIDO");
                pbF2.Focus();
            }
            return valida;
        }
        /// <summary>
        /// Same rule as ValidarF2, applied to txtF3: the value must parse with mexico and be 1 or
        /// more.
        /// </summary>
        bool ValidarF3()
        {
            bool valida = true;
            if (txtF3.Text.Trim().Contains(","))
            {
                valida = false;
            }
            else
            {
                try
                {
                    decimal factor = Convert.ToDecimal(txtF3.Text, mexico);
                    valida = factor >= 1 ? true : false;
                }
                catch (FormatException)
                {
                    valida = false;
                }
            }
            if (!valida)
            {
                Alerta(TipoAlerta.Advertencia, "FACTOR 3", "FACTOR NO PERMITIDO");
                pbF3.Focus();
            }
            return valida;
        }
        /// <summary>
        /// Same rule as ValidarF2, applied to txtF4: the value must parse with mexico and be 1 or
        /// more.
        /// </summary>
        bool ValidarF4()
        {
            bool valida = true;
            if (txtF4.Text.Trim().Contains(","))
            {
                valida = false;
            }
            else
            {
                try
                {
                    decimal factor = Convert.ToDecimal(txtF4.Text, mexico);
                    valida = factor >= 1 ? true : false;
                }
                catch (FormatException)
                {
                    valida = false;
                }
            }
            if (!valida)
            {
                Alerta(TipoAlerta.Advertencia, "FACTOR 4", "FACTOR NO PERMITIDO");
                pbF4.Focus();
            }
            return valida;
        }
        /// <summary>
        /// The margin must contain no comma, must parse with the current culture rather than
        /// mexico, and must be zero or more.
        /// </summary>
        bool ValidarMargenUtilidad()
        {
            bool valida = true;
            if (txtMargenUtilidad.Text.Trim().Contains(","))
            {
                valida = false;
            }
            else
            {
                try
                {
                    decimal margen = Convert.ToDecimal(txtMargenUtilidad.Text);
                    valida = margen >= 0 ? true : false;
                }
                catch (FormatException)
                {
                    valida = false;
                }
            }
            if (!valida)
            {
                Alerta(TipoAlerta.Advertencia, "MARGEN UTILIDAD", "VALOR NO PERMITIDO");
                txtMargenUtilidad.Focus();
            }
            return valida;
        }
        /// <summary>
        /// Same rule as the margin check, applied to the special percentage: no comma, and zero or
        /// more after parsing.
        /// </summary>
        bool ValidarPorcientoEspecial()
        {
            bool valida = true;
            if (txtPorcientoEspecial.Text.Trim().Contains(","))
            {
                valida = false;
            }
            else
            {
                try
                {
                    decimal comision = Convert.ToDecimal(txtPorcientoEspecial.Text);
                    valida = comision >= 0 ? true : false;
                }
                catch (FormatException)
                {
                    valida = false;
                }
            }
            if (!valida)
            {
                Alerta(TipoAlerta.Advertencia, "PORCIENTO ESPECIAL", "PORCIENTO NO PERMITIDO");
                txtPorcientoEspecial.Focus();
            }
            return valida;
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, so only one warning is
        /// shown. The order decides which field the user is sent to. If every check passes, the
        /// result becomes the answer to the confirmation question.
        /// </summary>
        bool ValidarTodo()
        {
            bool valida = ValidarNombre();
            if (valida) { valida = ValidarComisionVenta(); }
            if (valida) { valida = ValidarCaracterRecibo(); }
            if (valida) { valida = ValidarIvasImpuestos(); }
            if (valida) { valida = ValidarObjetoImpuestos(); }
            if (valida) { valida = ValidarF2(); }
            if (valida) { valida = ValidarF3(); }
            if (valida) { valida = ValidarF4(); }            
            if (valida) { valida = ValidarMargenUtilidad(); }
            if (valida) { valida = ValidarPorcientoEspecial(); }
            if (valida) { valida = ValidarSucursalesIvas();  }
            if (valida) { valida = ValidarSucursalesCom(); }
            if (valida) { valida = ValidarSucursalesF2(); }
            if (valida) { valida = ValidarSucursalesF3(); }
            if (valida) { valida = ValidarSucursalesF4(); }
            if (valida) { valida = ValidarSucursalesPE(); }
            if (valida)
            {
                string mensaje = string.Empty;
                if (_IdCla2 > 0)
                {
                    // Editing warns that the save may take minutes, since the update branch can
                    // start several bulk loader jobs.
                    mensaje = "ESTA ACCION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine + "DESEA CONTINUAR ?";
                }
                else
                {
                    mensaje = "DESEA CONTINUAR ?";
                }
                Alerta(TipoAlerta.Pregunta, ClassClaLoc.Nombre, mensaje);
                // _Respuesta is read right after the question alert, so it reflects the user's
                // answer to it.
                valida = _Respuesta;
            }
            return valida;
        }
        /// <summary>
        /// Rebuilds both grids from LeerImpuestos. Type 1 rows go to dgvIvas, type 2 rows go to
        /// dgvImpuestos, and any other type is skipped. Each row gets a blank image, the id, the
        /// description, the rate with "%" added (8 shows as "8%"), the raw rate, and a 0 tick.
        /// </summary>
        void CargarImpuestos()
        {
            DataTable dt = ClassImpuLoc.LeerImpuestos();
            dgvIvas.Rows.Clear();
            dgvImpuestos.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                int tipo = Convert.ToInt32(dr["imp_tipo"]);
                switch(tipo)
                {
                    case 1:
                        dgvIvas.Rows.Add(_imgblanco, dr["imp_id"], dr["imp_descripcion"], dr["imp_tasa"].ToString() + "%", dr["imp_tasa"], 0);
                        break;
                    case 2:
                        dgvImpuestos.Rows.Add(_imgblanco, dr["imp_id"], dr["imp_descripcion"], dr["imp_tasa"].ToString() + "%", dr["imp_tasa"], 0);
                        break;
                }                
            }
            dgvIvas.Focus();
        }
        /// <summary>
        /// Clears every tick, then for each stored link ticks the row with the same id in each grid
        /// and appends that id to _ivaimpuestoinicial. The ids are joined in the order the links
        /// are read, with no separator; for example, links 3 and 12 give "312".
        /// </summary>
        void MarcarIvasImpuestos(int idsucursal)
        {
            DataTable dtsi = ClassImpuLoc.LeerCla2Impuestos(_IdCla2, idsucursal);
            foreach (DataGridViewRow dgvRow in dgvIvas.Rows)
            {
                dgvRow.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                dgvRow.Cells["dgvcSeleccionIntIva"].Value = 0;
            }
            foreach (DataGridViewRow dgvRow in dgvImpuestos.Rows)
            {
                dgvRow.Cells["dgvcSeleccionImgImpuesto"].Value = _imgblanco;
                dgvRow.Cells["dgvcSeleccionIntImpuesto"].Value = 0;
            }
            _ivaimpuestoinicial = string.Empty;
            foreach (DataRow dr in dtsi.Rows)
            {
                int idimpuestomarcar = Convert.ToInt32(dr["fil_idimpuesto"]);
                foreach (DataGridViewRow dgvRow in dgvIvas.Rows)
                {
                    int idimpuesto = Convert.ToInt32(dgvRow.Cells["dgvcIdIva"].Value);
                    if (idimpuestomarcar == idimpuesto)
                    {
                        _ivaimpuestoinicial += idimpuesto.ToString();
                        dgvRow.Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                        dgvRow.Cells["dgvcSeleccionIntIva"].Value = 1;
                        break;
                    }
                }
                foreach (DataGridViewRow dgvRow in dgvImpuestos.Rows)
                {
                    int idimpuesto = Convert.ToInt32(dgvRow.Cells["dgvcIdImpuesto"].Value);
                    if (idimpuestomarcar == idimpuesto)
                    {
                        _ivaimpuestoinicial += idimpuesto.ToString();
                        dgvRow.Cells["dgvcSeleccionImgImpuesto"].Value = _imgcheck;
                        dgvRow.Cells["dgvcSeleccionIntImpuesto"].Value = 1;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Allows one tick at most in dgvIvas. All ticks are cleared, and the selected row is
        /// ticked again only if it was not ticked before, so clicking a ticked row leaves none
        /// ticked. A row must be selected.
        /// </summary>
        void MarcarIvas()
        {
            int rowindex = dgvIvas.SelectedRows[0].Index;
            bool seleccionado = Convert.ToBoolean(dgvIvas.Rows[rowindex].Cells["dgvcSeleccionIntIva"].Value);
            foreach (DataGridViewRow row in dgvIvas.Rows)
            {
                row.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                row.Cells["dgvcSeleccionIntIva"].Value = 0;
            }
            if (!seleccionado)
            {
                dgvIvas.Rows[rowindex].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[rowindex].Cells["dgvcSeleccionIntIva"].Value = 1;
            }
        }
        /// <summary>
        /// Same single-tick toggle as MarcarIvas, applied to dgvImpuestos.
        /// </summary>
        void MarcarImpuestos()
        {
            int rowindex = dgvImpuestos.SelectedRows[0].Index;
            bool seleccionado = Convert.ToBoolean(dgvImpuestos.Rows[rowindex].Cells["dgvcSeleccionIntImpuesto"].Value);
            foreach (DataGridViewRow row in dgvImpuestos.Rows)
            {
                row.Cells["dgvcSeleccionImgImpuesto"].Value = _imgblanco;
                row.Cells["dgvcSeleccionIntImpuesto"].Value = 0;
            }
            if (!seleccionado)
            {
                dgvImpuestos.Rows[rowindex].Cells["dgvcSeleccionImgImpuesto"].Value = _imgcheck;
                dgvImpuestos.Rows[rowindex].Cells["dgvcSeleccionIntImpuesto"].Value = 1;
            }
        }
        //Clave Catalogo
        void SeleccionarClaveSat()
        {
            // The catalogue form returns its choice through claseTemporalv. The key is loaded only
            // when Seleccionado is true, so cancelling keeps the current key.
            frmCatCfdis f = new frmCatCfdis();
            f._Catalogo = "objetodeimpuesto";
            f.ShowDialog();
            if (claseTemporalv.Seleccionado)
            {
                CargarObjetoDeImpuesto(claseTemporalv.IdClave);
            }
            txtClaveObjetoDeImpuesto.Focus();
            txtClaveObjetoDeImpuesto.SelectionStart = txtClaveObjetoDeImpuesto.Text.Length;
        }
        /// <summary>
        /// Stores the key before building the catalogue object from it. The box then shows the key
        /// as "Clave | Descripcion".
        /// </summary>
        void CargarObjetoDeImpuesto(int idclave)
        {
            _idclaveobjimp = idclave;
            ClassCatObjImpLoc = new claseCatObjetoImpuestoLocal(_idclaveobjimp);
            txtClaveObjetoDeImpuesto.Text = ClassCatObjImpLoc.Clave + " | " + ClassCatObjImpLoc.Descripcion;
        }
        void SeleccionarFoto()
        {
            // Only an OK result sets _rutaimagen, which GuardarFiltro2 reads when saving. The
            // chosen file is also shown straight away as the panel's stretched background.
            OpenFileDialog BuscarImagen = new OpenFileDialog();
            BuscarImagen.DefaultExt = "*.jpg";
            BuscarImagen.FileName = "*.jpg";
            BuscarImagen.Filter = "JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";
            DialogResult Resultado = BuscarImagen.ShowDialog();
            if (Resultado == DialogResult.OK)
            {
                _rutaimagen = BuscarImagen.FileName;
                panMenu.BackgroundImage = Image.FromFile(BuscarImagen.FileName);
                panMenu.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }
        /// <summary>
        /// Clears both boxes, then ticks the one named by Tipo, which keeps price and margin
        /// mutually exclusive. Any other Tipo leaves both boxes clear.
        /// </summary>
        void SeleccionarPrecioMargen(string Tipo)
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
        /// Disables both recalculation choices while the rounding option or the F4 option is
        /// ticked. Only Enabled changes, and the boxes' images are left as they are.
        /// </summary>
        void BloquearPrecioMargen()
        {            
            bool block = pbRedondeoArticulos.Image != null || pbF4.Image != null ? true : false;
            pbRecalcularPrecio.Enabled = !block;
            pbRecalcularMargen.Enabled = !block;
        }
        void SeleccionarF2()
        {            
            // Opens the factor list in selection mode and tags the request "factor2". The chosen
            // value comes back through the static claseTemporalv, which is read after the dialog
            // is disposed.
            using (frmArticulosFactores f = new frmArticulosFactores())
            {
                f.Seleccionar = true;
                f.QuienLlama = "factor2";
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                txtF2.Text = claseTemporalv.Teclado[0];
            }
        }
        void SeleccionarF3()
        {
            // Same flow as SeleccionarF2, tagged "factor3", and it fills txtF3.
            using (frmArticulosFactores f = new frmArticulosFactores())
            {
                f.Seleccionar = true;
                f.QuienLlama = "factor3";
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                txtF3.Text = claseTemporalv.Teclado[0];
            }
        }
        void SeleccionarF4()
        {
            // Same flow as SeleccionarF2, tagged "factor4", and it fills txtF4.
            using (frmArticulosFactores f = new frmArticulosFactores())
            {
                f.Seleccionar = true;
                f.QuienLlama = "factor4";
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                txtF4.Text = claseTemporalv.Teclado[0];
            }
        }

        /// <summary>
        /// Returns the union of the branches ticked in the IVA, F2, F3 and F4 branch grids, in the
        /// order first seen. Ids from the IVA grid are added without a duplicate check, and the
        /// later grids skip ids already in the list. For example, IVA {1,2} and F2 {2,3} give
        /// [1,2,3].
        /// </summary>
        List<int> ListaSucursalesPrecios()
        {
            List<int> ListaSucursales = new List<int>();
            foreach (DataGridViewRow dgvRow in dgvSucursalesIvas.Rows)
            {
                bool seleccion = Convert.ToBoolean(dgvRow.Cells["dgvcSelSucIntIvas"].Value);
                int idsucursal = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursalIvas"].Value);
                if (seleccion)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            foreach (DataGridViewRow dgvRow in dgvSucursalesF2.Rows)
            {
                bool seleccion = Convert.ToBoolean(dgvRow.Cells["dgvcSelSucIntF2"].Value);
                int idsucursal = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursalF2"].Value);
                bool noagregado = !ListaSucursales.Contains(idsucursal);
                if (seleccion && noagregado)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            foreach (DataGridViewRow dgvRow in dgvSucursalesF3.Rows)
            {
                bool seleccion = Convert.ToBoolean(dgvRow.Cells["dgvcSelSucIntF3"].Value);
                int idsucursal = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursalF3"].Value);
                bool noagregado = !ListaSucursales.Contains(idsucursal);
                if (seleccion && noagregado)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            foreach (DataGridViewRow dgvRow in dgvSucursalesF4.Rows)
            {
                bool seleccion = Convert.ToBoolean(dgvRow.Cells["dgvcSelSucIntF4"].Value);
                int idsucursal = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursalF4"].Value);
                bool noagregado = !ListaSucursales.Contains(idsucursal);
                if (seleccion && noagregado)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            return ListaSucursales;
        }
        void MarcarSucursalesIvas()
        {
            int rowindex = dgvSucursalesIvas.SelectedRows[0].Index;
            bool seleccionado = Convert.ToBoolean(dgvSucursalesIvas.Rows[rowindex].Cells["dgvcSelSucIntIvas"].Value);
            if (seleccionado)
            {
                dgvSucursalesIvas.Rows[rowindex].Cells["dgvcSelSucImgIvas"].Value = _imgblanco;
                dgvSucursalesIvas.Rows[rowindex].Cells["dgvcSelSucIntIvas"].Value = 0;
                pbMismoImpuesto.Image = null;
            }
            else
            {
                dgvSucursalesIvas.Rows[rowindex].Cells["dgvcSelSucImgIvas"].Value = _imgcheck;
                dgvSucursalesIvas.Rows[rowindex].Cells["dgvcSelSucIntIvas"].Value = 1;

                int todos = 0;
                foreach (DataGridViewRow dgvRow in dgvSucursalesIvas.Rows)
                {
                    seleccionado = Convert.ToBoolean(dgvRow.Cells["dgvcSelSucIntIvas"].Value);
                    if (seleccionado) { todos++; }
                }
                if (todos == dgvSucursalesIvas.RowCount)
                {
                    pbMismoImpuesto.Image = _imgcheck;
                }
            }            
        }
        void SeleccionarSucursalesIvas()
        {
            // The all-branches box and every branch row tick change together in one step: all rows
            // are ticked, or all are cleared.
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
        void SeleccionarTodasSucursalesIvas()
        {
            // Sets both the image column and the int column, because the save only reads the int
            // column.
            foreach (DataGridViewRow dgvRow in dgvSucursalesIvas.Rows)
            {
                dgvRow.Cells["dgvcSelSucImgIvas"].Value = _imgcheck;
                dgvRow.Cells["dgvcSelSucIntIvas"].Value = 1;
            }
        }
        void DesSeleccionarTodasSucursalesIvas()
        {
            // Clears both the image column and the int column for every row, so none of these
            // branches is picked up by ListaSucursalesPrecios.
            foreach (DataGridViewRow dgvRow in dgvSucursalesIvas.Rows)
            {
                dgvRow.Cells["dgvcSelSucImgIvas"].Value = _imgblanco;
                dgvRow.Cells["dgvcSelSucIntIvas"].Value = 0;
            }
        }
    }
}
