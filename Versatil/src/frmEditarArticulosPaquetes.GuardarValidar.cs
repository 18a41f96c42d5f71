/*
 * Builds and saves a new package article from an existing parent article in the article-package
 * edit form. CargarArticulo copies the parent's data, units, currency, SAT catalog keys and prices
 * into the controls. GuardarArticulo runs ValidarCampos, may round the price, and then assembles
 * one SQL script: it inserts the article and its child rows, all tied to one SQL variable, and
 * sends the script to the cloud in a single call. The form's fields carry state between these
 * steps, above all ClassUmLoc, ClassM1Loc and the _cat* catalog keys, which the selection and
 * validation methods fill and the save reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulosPaquetes : Form
    {
        /// <summary>
        /// Helper object used in this file only by ValidarPesoEnKg and ValidarCantidadAduana, for
        /// their numeric tests.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        //***********************************************************************
        #region "CARGAR ARTICULO EDITAR"

        private void CargarArticulo(int idpater)
        {
            // Loads the parent article for the current branch, with its two classifications, and
            // fills every control from it, so the new package starts as a copy of the parent.
            ClassArtFathLoc = new claseArticulosaLocal(idpater, ClassO.IdSucursal, 1);
            ClassCla1Loc = new claseArticulosCla1Local(ClassArtFathLoc.IdCla1);
            ClassCla2Loc = new claseArticulosCla2Local(ClassArtFathLoc.IdCla2);
            //**************************************
            lblArticuloPater.Text = ClassArtFathLoc.Nombre;
            lblPaquete.Text = ClassArtFathLoc.Nombre;
            // Prints up to three decimals and drops trailing zeros: 2.5000 gives "2.5", 3 gives
            // "3" and 1.23456 gives "1.235".
            string contenido = ClassArtFathLoc.Contenido.ToString("0.###");
            string cla1 = string.Empty;
            string cla2 = string.Empty;
            string strcla = string.Empty;
            // A classification named SELECCIONAR is not set and is left out of the label; with
            // both set the label reads "A || B".
            if (ClassCla1Loc.Nombre != "SELECCIONAR")
            {
                cla1 = ClassCla1Loc.Nombre;
                strcla += cla1;
            }
            if (ClassCla2Loc.Nombre != "SELECCIONAR")
            {
                cla2 = ClassCla2Loc.Nombre;
                strcla = strcla + " || " + cla2;
            }
            //***************************************
            lblClasificacion.Text = strcla;
            //**************************************
            txtCodigo.Text = "p" + DateTime.Now.ToString("ddMMyyyyHHmmss");
            // The package keeps the parent's name until the user edits it; only the code is new,
            // built from a 14-digit timestamp that changes every second.
            txtNombre.Text = ClassArtFathLoc.Nombre;
            // The unit lists hold their ids as text (as cbMoneda's below), so the ids are given as text.
            cbUmCompra.SelectedValue = ClassArtFathLoc.IdUmV.ToString();
            txtContenido.Text = contenido;
            cbUmVenta.SelectedValue = ClassArtFathLoc.IdUmV.ToString();
            cbUmAduana.SelectedValue = ClassArtFathLoc.IdUmAduana.ToString();
            cbMoneda.SelectedValue = ClassArtFathLoc.IdMoneda.ToString();
            txtTipoCambio.Text = ClassArtFathLoc.TipoCambiostr;
            // Unlike the lists above, the rounding type is selected with the raw value, not its
            // text form.
            cbTipoRedondeo.SelectedValue = ClassArtFathLoc.IdRedondeo;
            LeerPrecioArticulo(idpater, ClassO.IdSucursal, 1);
            // Picture boxes act as check boxes: showing _imgmarca means on, and GuardarArticulo
            // reads each one back by testing whether Image is null.
            pbComisionable.Image = (ClassArtFathLoc.Comisionable) ? _imgmarca : null;
            pbFavorito.Image = (ClassArtFathLoc.Favorito) ? _imgmarca : null;
            cbMaterialPeligroso.SelectedValue = ClassArtFathLoc.MaterialPeligroso;
            txtCantidadAduana.Text = ClassArtFathLoc.CantidadAduanaStr;
            pbImprimirEnEtiqueta.Image = (ClassArtFathLoc.Etiquetas) ? _imgmarca : null;
            // Each call stores a catalog key in its _cat* field, and GuardarArticulo later writes
            // that field into the insert; most keys also fill their description boxes.
            CargarClavesSat("claveprodser", ClassArtFathLoc.CatClaveProdServ);
            CargarClavesSat("materialpel", ClassArtFathLoc.CatMatPeligroso);
            CargarClavesSat("tipoembalaje", ClassArtFathLoc.CatEmbalaje);
            CargarClavesSat("tipomateria", ClassArtFathLoc.CatTipoMateria);
            CargarClavesSat("fraccarancelaria", ClassArtFathLoc.CatFraccionArancelaria);
            SeleccionarUmCompra();//hacer esto antes de SeleccionarMonedaArt
            SeleccionarUmVenta();//hacer esto antes de SeleccionarMonedaArt
            // SeleccionarMonedaArt rewrites the same cost and price labels as the two calls above
            // and sets which M1 controls are visible, so it runs last and its labels are the ones
            // that stay.
            SeleccionarMonedaArt();
            // The purchase unit comes from the parent article and cannot be changed on the
            // package.
            cbUmCompra.Enabled = false;
            CargarAtributos(idpater);
            LeerComisionArticulo(idpater, ClassO.IdSucursal);
            // Fills txtFactorTotal from the four factor boxes now that the parent's values are
            // loaded.
            FactoresTotal();
        }
        #endregion
        //***********************************************************************
        #region "GUARDAR ARTICULO"

        private void GuardarArticulo()
        {
            // Stops at the first failed check in ValidarCampos, which shows its own alert; nothing
            // is rounded or saved in that case.
            bool bactualizar = ValidarCampos();
            if (!bactualizar)
                return;
            //Definiciones**********************************
            int tiporedondeo = Convert.ToInt32(cbTipoRedondeo.SelectedValue);
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            // Only rounding types above 1 can change the price; type 1 skips the whole block.
            bool redondear = tiporedondeo > 1;
            if (redondear)
            {
                decimal unidad = 0;
                // Types 2, 3 and 4 round up to the next 0.1, 0.5 or whole unit; any other type
                // keeps unidad at 0, and the check below turns rounding off.
                switch (tiporedondeo)
                {
                    case 1:
                        break;
                    case 2:
                        unidad = (decimal).1;
                        break;
                    case 3:
                        unidad = (decimal).5;
                        break;
                    case 4:
                        unidad = 1;
                        break;
                    case 5:
                        break;
                }
                decimal nuevoprecio = 0;
                redondear = unidad > 0;
                if (redondear)
                {
                    decimal precio = 0;
                    // Rounds the price box of the selected currency: txtPrecio when it is currency
                    // one, txtPrecioM1 otherwise.
                    if (idmoneda == ClassM1Loc.IdMoneda)
                    {
                        precio = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
                    }
                    else
                    {
                        precio = Convert.ToDecimal(txtPrecioM1.Text.Trim(), mexico);
                    }
                    // Worked cases: 3.43 with unit 1 gives a remainder of 0.43, so 3.00 + 1 =
                    // 4.00; with unit 0.1 the remainder is 0.03, so 3.40 + 0.1 = 3.50; with unit
                    // 0.5 it gives 3.00 + 0.5 = 3.50.
                    decimal residuo = precio % unidad;//agarra el residuo de precio % 1 3.43 %  
                    // A price that is already a multiple of the unit, such as 3.50 with unit 0.5,
                    // has no remainder, so nuevoprecio stays 0 and the price is left as it is.
                    if (residuo > 0)//   -> 3.00 + 1
                    {
                        decimal sobrante = precio - residuo;
                        nuevoprecio = sobrante + unidad;
                    }
                }
                // nuevoprecio is above 0 only when rounding really changed the price; only then
                // are the box and the dependent values rewritten.
                redondear = nuevoprecio > 0;
                if (redondear)
                {
                    if (idmoneda == ClassM1Loc.IdMoneda)
                    {
                        txtPrecio.Text = nuevoprecio.ToString();
                        // After the price is rounded, the margin is recalculated from it and then
                        // the price is recalculated for the article's price type; price type 2
                        // changes nothing more.
                        switch (ClassAmbArtLoc.TipoPrecio)
                        {
                            case 1:
                                //MC 
                                CalcularMargenMC();
                                CalcularPrecioMC(false);
                                break;
                            case 2:
                                //M1
                                break;
                            case 3:
                                //MCF
                                CalcularMargenMCF();
                                CalcularPrecioMCF(false);
                                FactoresTotal();
                                break;
                        }
                    }
                    else
                    {
                        txtPrecioM1.Text = nuevoprecio.ToString();
                        switch (ClassAmbArtLoc.TipoPrecio)
                        {
                            case 1:
                                //M1
                                CalcularMargenM1();
                                CalcularPrecioM1(false);
                                break;
                            case 2:
                                break;
                            case 3:
                                //M1F
                                CalcularMargenM1F();
                                CalcularPrecioM1F(false);
                                FactoresTotal();
                                break;
                        }
                    }
                }
            }
            // From here on the values are read from the controls as they are now, including any
            // price that rounding just rewrote.
            tabControl1.SelectedIndex = 0;
            string cod = txtCodigo.Text.Trim();
            string codal = txtCodigoAlterno.Text.Trim();
            string nom = txtNombre.Text.Trim();
            string infadi = txtImprimirInfoAdicional.Text.Trim();
            string etilibre = txtEtiquetaLibre.Text.Trim();
            int idum = Convert.ToInt32(cbUmCompra.SelectedValue);
            string cont = txtContenido.Text.Trim();
            int idventa = Convert.ToInt32(cbUmVenta.SelectedValue);
            int idaduana = Convert.ToInt32(cbUmAduana.SelectedValue);
            int idlista = 1;
            // Check-box picture boxes become 0 or 1 by whether an image is shown.
            int comisionable = (pbComisionable.Image == null) ? 0 : 1;
            int favorito = (pbFavorito.Image == null) ? 0 : 1;
            // The zeros and ones set from here on are fixed values that this form always passes to
            // the insert for a package.
            int nuevocod = 0;
            int groupo = 0;
            int razon1 = 0;
            int razon2 = 0;
            int razon3 = 1;
            string attssatid = string.Empty;
            int attinven = 1;
            int ivaid = 1;
            int iepsid = 1;
            int localid = 1;
            int tarima = 1;
            int venderfp = 0;
            int caja = 0;
            int venderm2 = (pbVenderEnM2.Image == null) ? 0 : 1;
            string matpel = cbMaterialPeligroso.SelectedValue.ToString();
            string peso = txtPesoKg.Text.Trim();
            string dimensiones = txtDimensiones.Text.Trim();
            decimal cantaduana = Convert.ToDecimal(txtCantidadAduana.Text);
            int etiquetas = (pbImprimirEnEtiqueta.Image == null) ? 0 : 1;
            int pater = 1;
            // The full branch list is passed to the child-row builders below.
            List<int> ListaSucursales = ClassSucLoc.ListaSucursalesTodas();
            string global = "0";
            //**********************************************************
            //Ligas local a la nube
            string spname = string.Empty;
            // The SQL variable name is unique per branch and terminal: branch 3, terminal 2 gives
            // "@idarts3t2".
            string varsqlnube = "@idarts" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The script first declares the variable and loads the next article id into it. The
            // insert and every child-row builder after it use the same variable, so all rows refer
            // to the new article without knowing its id in advance.
            spname += ClassC.VariableDeclarar(varsqlnube, "INT");
            spname += ClassArt.SiguienteId(varsqlnube);
            // Most descriptive fields (brand, classifications, production area, resource type,
            // sell-by) come from the parent article; _IdPater and the _cat* keys come from the
            // form's fields.
            spname += ClassArt.InsertArticuloStr
                (global, varsqlnube, cod, codal, nom, infadi, etilibre, idum, cont, idventa, idventa, _catclaveprodserv, idmoneda,
                ClassArtFathLoc.IdMarca, ClassArtFathLoc.IdCla1, ClassArtFathLoc.IdCla2, ClassArtFathLoc.IdCla3, ClassArtFathLoc.Tiempo,
                ClassArtFathLoc.IdAreaProduccion, ClassArtFathLoc.IdTipoRecurso, razon2, razon3, _IdPater, nuevocod, groupo, idlista, comisionable, favorito,
                razon1, attssatid, attinven, ivaid, iepsid, localid, tarima, tiporedondeo, venderfp, caja,
                venderm2, matpel, _catmatpeligroso, _cattipomateria, _catembalaje, _catfraccionarancelaria, peso, dimensiones,
                idaduana, cantaduana, etiquetas, ClassArtFathLoc.VenderPor, pater);

            //Guradar IvasIepsl
            spname += GuardarIvasIeps(varsqlnube, ListaSucursales);
            //guardar retenciones
            spname += GuardarRetenciones(varsqlnube, ListaSucursales);
            //Guardar Escalas
            spname += GuardarEscalas(varsqlnube, ListaSucursales);
            //Guardar Precios
            spname += GuardarPrecioArticulo(varsqlnube, ListaSucursales);
            //Guardar Comision
            spname += GuardarComisionArticulo(varsqlnube, ListaSucursales);
            //Guardar Almacenes
            spname += GuardarAlmacenes(varsqlnube);
            //Guardar Atributos del Articulo
            spname += GuardarAtributos(varsqlnube);
            spname += GuardarArticuloTouch(varsqlnube);
            spname += GuardarImagenes(varsqlnube);
            // Protection for the new article is added last before the script is sent.
            spname += ClassArt.ProtegerArticulosStr(ClassO.IdSucursal, ClassO.IdTerminal, varsqlnube);
            //Siempre que se inserte UPDATE ARTICULOS debe ir al final**********************
            string databasename = "artedits" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The whole script runs as one call in the cloud, under a name built from the branch
            // and terminal, for example "artedits3t2".
            bool resul = ClassC.LlamarSp(databasename, spname, "nube");
            if (resul)
            {
                // Only on success is the local ARTICULOS table synchronised from the cloud and the
                // form closed; on failure the form stays open with its values.
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                ClassAv.Alerta(TipoAlerta.Informacion, "PAQUETES", "PAQUETE INGRESADO");
                Close();
            }
        }
        #endregion
        //***********************************************************************
        #region "CARGAR MONEDAS ACTIVAS"

        private void CargarMonedas()
        {
            // The ids of currency one and two are read through the current instances, which are
            // then replaced, so both fields must already hold an object before this runs.
            int idm1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idm1);
            int idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idm2);
            // The display and value members are set before DataSource, so the binding uses
            // mon_descripcion and mon_id from the start.
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            // Currency one is selected by default, given as text like the list's values.
            cbMoneda.SelectedValue = idm1.ToString();
            lblSinIva.Text = "SIN IVA E IMPUESTO " + ClassM1Loc.Simbolo;
            lblCostoUnidad.Text = "COSTO / CONTENIDO " + ClassM1Loc.Simbolo;
        }
        #endregion
        //***********************************************************************
        #region "SELECCIONAR MONEDA ACTIVA"

        private void SeleccionarMonedaArt()
        {
            // Sets the cost and price labels, icons and the exchange-rate box for the selected
            // currency. For currency one the M1 duplicate controls stay hidden; for any other
            // currency they are shown, so cost and price can be seen in both currencies.
            try
            {
                //Definiciones************************************
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                int idumc = Convert.ToInt32(cbUmCompra.SelectedValue);
                int idumv = Convert.ToInt32(cbUmVenta.SelectedValue);
                //************************************************
                ClassUmLoc = new claseCatUmLocal(idumc);
                lblCostoCompraM1.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                // All M1 controls are hidden first and shown again only in the else branch, so
                // switching back to currency one hides them.
                lblCostoCompraM1.Visible = false;
                lblPrecioVentaM1.Visible = false;
                txtCostoCompraM1.Visible = false;
                txtPrecioM1.Visible = false;
                pbCompraM1.Visible = false;
                pbPrecioM1.Visible = false;
                //*********************
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    // The exchange rate can only be edited when the article uses a currency other
                    // than currency one.
                    txtTipoCambio.ReadOnly = true;
                    lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                    lblCostoEntreContenido.Text = "COSTO / CONTENIDO " + ClassM1Loc.Simbolo;
                    pbCompra.Image = ClassM1Loc.Icono;
                    pbPrecio.Image = ClassM1Loc.Icono;
                    ClassUmLoc = new claseCatUmLocal(idumv);
                    lblPrecioVenta.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                }
                else
                {
                    txtTipoCambio.ReadOnly = false;
                    lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM2Loc.Simbolo;
                    lblCostoEntreContenido.Text = "COSTO / CONTENIDO " + ClassM2Loc.Simbolo;
                    pbCompra.Image = ClassM2Loc.Icono;
                    pbPrecio.Image = ClassM2Loc.Icono;
                    // ClassUmLoc is switched from the purchase unit to the sale unit here, so the
                    // sale price labels, including lblPrecioVentaM1 after this block, use the sale
                    // unit.
                    ClassUmLoc = new claseCatUmLocal(idumv);
                    lblPrecioVenta.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM2Loc.Simbolo;
                    lblCostoCompraM1.Visible = true;
                    lblPrecioVentaM1.Visible = true;
                    txtCostoCompraM1.Visible = true;
                    txtPrecioM1.Visible = true;
                    pbCompraM1.Visible = true;
                    pbPrecioM1.Visible = true;
                }
                //*********************
                lblPrecioVentaM1.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                pbCompraM1.Image = ClassM1Loc.Icono;
                pbPrecioM1.Image = ClassM1Loc.Icono;
            }
            catch (Exception) { }
        }
        #endregion
        //***********************************************************************
        #region "SELECCIONAR UMS DEL ARTICULO"

        private void SeleccionarUmCompra()
        {
            // Relabels the purchase cost boxes with the purchase unit and the symbols of the
            // selected currency and of currency one. Any exception is swallowed, so a failure
            // leaves the labels as they were.
            try
            {
                int idum = Convert.ToInt32(cbUmCompra.SelectedValue);
                ClassUmLoc = new claseCatUmLocal(idum);
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                // ClassMTemp is replaced on every call and holds the currency selected at that
                // moment.
                ClassMTemp = new claseMonedasLocal(idmoneda);
                lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassMTemp.Simbolo;
                lblCostoCompraM1.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
            }
            catch (Exception) { }
        }

        private void SeleccionarUmVenta()
        {
            try
            {
                // Like SeleccionarUmCompra, but for the sale unit and the price labels; it also
                // leaves ClassUmLoc holding the sale unit.
                int idum = Convert.ToInt32(cbUmVenta.SelectedValue);
                ClassUmLoc = new claseCatUmLocal(idum);
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                ClassMTemp = new claseMonedasLocal(idmoneda);
                lblPrecioVenta.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassMTemp.Simbolo;
                lblPrecioVentaM1.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
            }
            catch (Exception) { }
        }
        #endregion
        //***********************************************************************
        #region "SELECCIONAR FACTORES"

        private void SeleccionarF2()
        {
            // Opens the factor picker as a modal dialog; the choice comes back through
            // claseTemporalv.Seleccionado and Teclado[0], not through the form.
            using (frmArticulosFactores Form = new frmArticulosFactores())
            {
                Form.Seleccionar = true;
                Form.QuienLlama = "factor2";
                Form.ShowDialog();
            }
            // The price is recalculated only when a factor was picked; the total below is
            // recomputed even when the dialog was cancelled.
            if (claseTemporalv.Seleccionado)
            {
                txtFactor2.Text = claseTemporalv.Teclado[0];
                CalcularPrecioMCF(true);
            }
            FactoresTotal();
        }

        /// <summary>
        /// Same flow as SeleccionarF2, for factor 3.
        /// </summary>
        private void SeleccionarF3()
        {
            using (frmArticulosFactores Form = new frmArticulosFactores())
            {
                Form.Seleccionar = true;
                Form.QuienLlama = "factor3";
                Form.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                txtFactor3.Text = claseTemporalv.Teclado[0];
                CalcularPrecioMCF(true);
            }
            FactoresTotal();
        }

        /// <summary>
        /// Same flow as SeleccionarF2, for factor 4.
        /// </summary>
        private void SeleccionarF4()
        {
            using (frmArticulosFactores Form = new frmArticulosFactores())
            {
                Form.Seleccionar = true;
                Form.QuienLlama = "factor4";
                Form.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                txtFactor4.Text = claseTemporalv.Teclado[0];
                CalcularPrecioMCF(true);
            }
            FactoresTotal();
        }

        private void FactoresTotal()
        {
            // Each factor box must parse with the mexico provider; a FormatException is not caught
            // here and goes back to the caller.
            decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
            decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
            decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);
            decimal factor4 = Convert.ToDecimal(txtFactor4.Text, mexico);
            // Product rounded to 6 decimals: 1.1 × 1.2 × 1 × 1 gives 1.32.
            decimal resultado = Math.Round(factor1 * factor2 * factor3 * factor4, 6);
            // Shows thousands grouping and up to six decimals without trailing zeros, using the
            // current culture, so 1.32 shows as "1.32" and 1234.5 shows as "1,234.5" where the
            // separator is a comma.
            txtFactorTotal.Text = resultado.ToString("###,##0.######");
        }
        #endregion
        //***********************************************************************
        #region "VALIDAR CAPTURA DE DATOS"

        private bool ValidarCodigo()
        {
            // A code is required and must not already exist.
            bool result = true;
            // The code is uppercased, trimmed and stripped of apostrophes before the existence
            // check, so "ab'c " is checked as "ABC".
            string codigo = txtCodigo.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (codigo.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "ARTICULOS", "INGRESAR CODIGO");
                result = false;
                txtCodigo.Focus();
            }
            else
            {
                bool respuesta = ClassArt.ExisteCodigo(codigo);
                if (respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.AvisoInformacion, "PAQUETES", "CODIGO YA EXISTE");
                    result = false;
                    txtCodigo.Focus();
                }
            }
            return result;
        }

        private bool ValidarCodigoAlterno()
        {
            // The alternate code is optional; only a non-empty one is checked for duplicates, with
            // the same normalising as the main code.
            bool result = true;
            string codigo = txtCodigoAlterno.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (codigo.Length > 0)
            {
                bool respuesta = ClassArt.ExisteCodigo(codigo);
                if (respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.AvisoInformacion, "PAQUETES", "CODIGO ALTERNO YA EXISTE");
                    result = false;
                    txtCodigoAlterno.Focus();
                }
            }
            return result;
        }

        private bool ValidarNombre()
        {
            // Only emptiness is checked; a name that contains nothing but apostrophes counts as
            // empty.
            bool result = true;
            string nombre = txtNombre.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "PAQUETES", "INGRESAR NOMBRE");
                result = false;
                txtNombre.Focus();
            }
            return result;
        }

        private bool ValidarContenido(bool mostraralerta)
        {
            // Starts as false, so text that fails to parse keeps the "numbers only" message. Zero
            // or a negative number switches it to "not allowed"; only a number above 0 passes.
            bool result = false;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try
            {
                decimal numero = Convert.ToDecimal(txtContenido.Text, mexico);
                result = numero > 0;
                if (!result)
                    mensaje = "VALOR NO PERMITIDO";
            }
            catch (FormatException) { }
            // The silent mode (mostraralerta false) is used by the combined checks below so they
            // can test the input without alerts or a focus change.
            if (!result & mostraralerta)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "CONTENIDO", mensaje);
                txtContenido.Focus();
            }
            return result;
        }

        private bool ValidarTipoCambio(bool mostraralerta)
        {
            // The exchange rate must parse and be at least 1: 0.5 is rejected, 1 and 17.25 pass.
            bool result = true;
            string mensaje = "Ingresar sólo números";
            try
            {
                decimal tcv = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                if (tcv < 1)
                {
                    mensaje = "Valor No Permitido";
                    result = false;
                }
            }
            catch (FormatException) { result = false; }
            if (!result & mostraralerta)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "TIPO DE CAMBIO", mensaje);
                txtTipoCambio.Focus();
            }
            return result;
        }

        private bool ValidarCostoPresentacion(bool mostraralerta)
        {
            // The cost per purchase unit must be a number above 0 that is finite and not NaN.
            bool result = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try
            {
                double numero = Convert.ToDouble(txtCostoCompra.Text, mexico);//no poner decimal 
                if (numero <= 0)
                {
                    result = false;
                    mensaje = "INGRESAR COSTO";
                }
                else if (double.IsInfinity(numero) || double.IsNaN(numero))
                {
                    result = false;
                }
            }
            catch (FormatException) { result = false; }
            if (!result & mostraralerta)
            {
                string umcompra = "COSTO UNITARIO " + cbUmCompra.Text;
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, umcompra, mensaje);
                txtCostoCompra.Focus();
            }
            return result;
        }

        private bool ValidarCostoPresentacionM1(bool mostraralerta)
        {
            // Same rules as ValidarCostoPresentacion, applied to the cost in currency one.
            bool result = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try
            {
                double numero = Convert.ToDouble(txtCostoCompraM1.Text, mexico);//no poner decimal 
                if (numero <= 0)
                {
                    result = false;
                    mensaje = "INGRESAR COSTO";
                }
                else if (double.IsInfinity(numero) || double.IsNaN(numero))
                {
                    result = false;
                }
            }
            catch (FormatException) { result = false; }
            if (!result & mostraralerta)
            {
                string umcompra = "COSTO UNITARIO " + cbUmCompra.Text;
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, umcompra, mensaje);
                txtCostoCompraM1.Focus();
            }
            return result;
        }

        private bool ValidarCostoUnidadM1()
        {
            // The unit cost in currency one may be 0 but not negative. This check always alerts on
            // failure; it has no silent mode.
            bool result = true;
            try
            {
                double numero = Convert.ToDouble(txtCostoUnidadM1.Text, mexico);
                if (numero < 0 || double.IsInfinity(numero) || double.IsNaN(numero))
                {
                    result = false;
                }
            }
            catch (FormatException) { result = false; }
            if (!result)
            {
                string umventa = "COSTO UNITARIO " + cbUmVenta.Text;
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, umventa, "INGRESAR SOLO NUMEROS");
                txtCostoUnidadM1.Focus();
            }
            return result;
        }

        private bool ValidarMargen(bool mostraralerta)
        {
            bool result = true;
            string mensaje = "INGRESAR SOLO NUMEROS";

            try
            {
                // The first pass only proves the text is a finite number; the length check below
                // is done on the decimal value.
                double numero = Convert.ToDouble(txtMargen.Text, mexico);//no poner decimal 
                if (double.IsInfinity(numero) || double.IsNaN(numero))
                {
                    result = false;
                }
            }
            catch (FormatException) { result = false; }
            if (result)
            {
                decimal margen = Convert.ToDecimal(txtMargen.Text, mexico);
                string strmargen = margen.ToString();
                // A margin longer than 14 characters in decimal form is rejected, for example
                // 123456.12345678, which is 15 characters; the message tells the user to change
                // the cost instead.
                if (strmargen.Length > 14)
                {
                    mensaje = "MARGEN NO PERMITIDO" + System.Environment.NewLine + "MODIFICAR COSTO";
                    result = false;
                }
            }
            if (!result & mostraralerta)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "MARGEN", mensaje);
                txtMargen.Focus();
            }
            return result;
        }

        private bool ValidarPrecio(bool mostraralerta)
        {
            // The price must be a finite number above 0.
            bool result = true;
            string mensaje = "PRECIO NO PERMITIDO";
            try
            {
                double numero = Convert.ToDouble(txtPrecio.Text, mexico);
                result = numero > 0 & !double.IsInfinity(numero) & !double.IsNaN(numero);
            }
            catch (FormatException) { result = false; }
            if (result)
            {
                // Only the digits after the first '.' are counted: "12.34" passes and "12.345"
                // fails with the two-decimals message; a price without a dot passes.
                char[] delimitador = { '.' };
                string[] precios = txtPrecio.Text.Trim().Split(delimitador);
                if (precios.Length > 1)
                {
                    if (precios[1].Length > 2)
                    {
                        mensaje = "SOLO 2 DECIMALES EN PRECIO";
                        result = false;
                    }
                }
            }
            if (!result & mostraralerta)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "PRECIO", mensaje);
                txtPrecio.Focus();
            }
            return result;
        }

        private bool ValidarPrecioM1(bool mostraralerta)
        {
            // Same rules as ValidarPrecio, applied to the price in currency one.
            bool result = true;
            string mensaje = "PRECIO NO PERMITIDO";
            try
            {
                double numero = Convert.ToDouble(txtPrecioM1.Text, mexico);
                result = numero > 0 & !double.IsInfinity(numero) & !double.IsNaN(numero);
            }
            catch (FormatException) { result = false; }
            if (result)
            {
                char[] delimitador = { '.' };
                string[] precios = txtPrecioM1.Text.Trim().Split(delimitador);
                if (precios.Length > 1)
                {
                    if (precios[1].Length > 2)
                    {
                        mensaje = "SOLO 2 DECIMALES EN PRECIO";
                        result = false;
                    }
                }
            }
            if (!result & mostraralerta)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "PRECIO", mensaje);
                txtPrecioM1.Focus();
            }
            return result;
        }

        private bool ValidarFactorTipoCostoMargen()
        {
            // Silent check, in order: content, exchange rate, both costs and margin. It stops at
            // the first failure and shows no alert.
            bool result = ValidarContenido(false);
            if (result)
                result = ValidarTipoCambio(false);
            if (result)
                result = ValidarCostoPresentacion(false);
            if (result)
                result = ValidarCostoPresentacionM1(false);
            if (result)
                result = ValidarMargen(false);
            return result;
        }

        private bool ValidarContenidoTipoCostoPrecio()
        {
            // Silent check like the one above, but it ends with both prices instead of the margin.
            bool result = ValidarContenido(false);
            if (result)
                result = ValidarTipoCambio(false);
            if (result)
                result = ValidarCostoPresentacion(false);
            if (result)
                result = ValidarCostoPresentacionM1(false);
            if (result)
                result = ValidarPrecio(false);
            if (result)
                result = ValidarPrecioM1(false);
            return result;
        }

        private bool ValidarContenidoTipoCosto()
        {
            // Silent check of content, exchange rate and both costs only.
            bool result = ValidarContenido(false);
            if (result)
                result = ValidarTipoCambio(false);
            if (result)
                result = ValidarCostoPresentacion(false);
            if (result)
                result = ValidarCostoPresentacionM1(false);
            return result;
        }

        private bool ValidarPesoEnKg()
        {
            // The test against -1 is done by ClassAb.DecimalGreaterThan; on failure the weight box
            // gets focus.
            bool result = ClassAb.DecimalGreaterThan(txtPesoKg.Text, -1);
            if (!result)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "PESO EN KG", "PESO NO PERMITIDO");
                txtPesoKg.Focus();
            }
            return result;
        }

        private bool ValidarCantidadAduana()
        {
            // Same test as ValidarPesoEnKg, applied to the customs quantity.
            bool result = ClassAb.DecimalGreaterThan(txtCantidadAduana.Text, -1);
            if (!result)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "CANTIDAD ADUANA", "CANTIDAD NO PERMITIDA");
                txtCantidadAduana.Focus();
            }
            return result;
        }

        private bool ValidarComisionVenta()
        {
            bool result = true;
            // A comma fails at once, before parsing, so "1,5" is rejected rather than read with a
            // grouping separator; a parsed value must be 0 or more.
            if (txtComisionVenta.Text.Trim().Contains(","))
            {
                result = false;
            }
            else
            {
                try
                {
                    decimal comisionvendedorv = Convert.ToDecimal(txtComisionVenta.Text, mexico);
                    result = comisionvendedorv >= 0;
                }
                catch (FormatException) { result = false; }
            }
            if (!result)
            {
                ClassAv.Alerta(TipoAlerta.AvisoInformacion, "COMISION VENTA", "INGRESAR SOLO NUMEROS");
                txtComisionVenta.Focus();
            }
            return result;
        }

        private bool ValidarCampos()
        {
            // Runs the field checks in order with alerts; each later step runs only while result
            // is still true, so the user sees one alert, for the first failure.
            bool result = ValidarCodigo();
            if (result)
                result = ValidarCodigoAlterno();
            if (result)
                result = ValidarNombre();
            if (result)
                result = ValidarContenido(true);
            if (result)
                result = ValidarTipoCambio(true);
            if (result)
                result = ValidarCostoPresentacion(true);
            if (result)
                result = ValidarCostoUnidadM1();
            if (result)
                result = ValidarMargen(true);
            if (result)
                result = ValidarPrecio(true);
            if (result)
                result = ValidarPesoEnKg();
            if (result)
                result = ValidarCantidadAduana();
            if (result)
                result = ValidarComisionVenta();
            // Starts at -2, so a missing or non-numeric commission type stays below 1 and fails
            // the check below.
            int tc = -2;
            try
            {
                tc = Convert.ToInt32(cbTipoComision.SelectedValue);
            }
            catch (Exception) { }
            if (result)
            {
                result = tc >= 1;
                if (!result)
                {
                    ClassAv.Alerta(TipoAlerta.AvisoInformacion, "PAQUETES", "VALIDAR TIPO COMISION");
                }
            }
            //con esto me aseguro que los precios seran iguales en la sucursal actual **********************
            if (result)
                result = ClassC.NubeActualizadaNube(true);
            //********************************************************************************************
            if (result)
            {
                // The cloud must be up to date and the ARTICULOS import check must pass before the
                // save; the outcome is also stored in claseTemporalv.NubeActualizada.
                result = ClassA.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
                claseTemporalv.NubeActualizada = result;
            }

            if (result)
            {
                // _Respuesta is reset before the question, so a true left over from an earlier
                // dialog cannot pass as consent; the answer is read after the modal alert returns.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "PAQUETES", "DESEA CONTINUAR ?", this);
                result = _Respuesta;
            }
            return result;
        }
        #endregion
        //*******************************************************************************************************************        
        #region Seleccionar Articulos CATALOGOS SAT
        //***********************************************************************
        private void SeleccionarClaveSatMP()
        {
            // Opens the SAT catalog picker for hazardous materials; a pick comes back through
            // claseTemporalv.CatClave.
            using (frmCatCfdis frm = new frmCatCfdis())
            {
                frm._Catalogo = "materialpel";
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarClavesSat("materialpel", claseTemporalv.CatClave);
            }
            // Focus goes back to the description box, with the caret at the end, whether or not
            // something was picked.
            txtMaterialPeligroso.Focus();
            txtMaterialPeligroso.SelectionStart = txtMaterialPeligroso.Text.Length;
        }

        private void SeleccionarClaveSatTipoMateria()
        {
            // Same flow as SeleccionarClaveSatMP, for the material-type catalog.
            using (frmCatCfdis frm = new frmCatCfdis())
            {
                frm._Catalogo = "tipomateria";
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarClavesSat("tipomateria", claseTemporalv.CatClave);
            }
            txtTipoMateria.Focus();
            txtTipoMateria.SelectionStart = txtTipoMateria.Text.Length;
        }

        private void SeleccionarClaveSatEmbalaje()
        {
            // Same flow as SeleccionarClaveSatMP, for the packaging catalog.
            using (frmCatCfdis frm = new frmCatCfdis())
            {
                frm._Catalogo = "tipoembalaje";
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarClavesSat("tipoembalaje", claseTemporalv.CatClave);
            }
            txtEmbalaje.Focus();
            txtEmbalaje.SelectionStart = txtEmbalaje.Text.Length;
        }

        private void SeleccionarClaveSatFraccion()
        {
            // Same flow as SeleccionarClaveSatMP, for the tariff-fraction catalog.
            using (frmCatCfdis frm = new frmCatCfdis())
            {
                frm._Catalogo = "fraccarancelaria";
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarClavesSat("fraccarancelaria", claseTemporalv.CatClave);
            }
            txtFraccionArancelaria.Focus();
            txtFraccionArancelaria.SelectionStart = txtFraccionArancelaria.Text.Length;
        }

        private void CargarClavesSat(string catalogo, string clavesat)
        {
            // Stores the key in the _cat* field that GuardarArticulo saves and, for every catalog
            // except claveprodser, loads that entry to show its key and description. A catalog
            // name not listed here changes nothing.
            switch (catalogo)
            {
                case "claveprodser":
                    // The product/service key is only stored; it has no box on this form.
                    _catclaveprodserv = clavesat;
                    break;
                case "materialpel":
                    _catmatpeligroso = clavesat;
                    ClassCatMatPelLoc = new claseCatMaterialPeligroso(clavesat);
                    txtMaterialPeligroso.Text = ClassCatMatPelLoc.Descripcion;
                    txtMaterialPeligrosoClave.Text = ClassCatMatPelLoc.Clave;
                    break;
                case "tipoembalaje":
                    _catembalaje = clavesat;
                    ClassCatEmbalajeLoc = new claseCatTipoEmbalaje(clavesat);
                    txtEmbalaje.Text = ClassCatEmbalajeLoc.Descripcion;
                    txtEmbalajeClave.Text = ClassCatEmbalajeLoc.Clave;
                    break;
                case "tipomateria":
                    _cattipomateria = clavesat;
                    ClassCatTipoMateLoc = new claseCatTipoMateria(clavesat);
                    txtTipoMateria.Text = ClassCatTipoMateLoc.Descripcion;
                    txtTipoMateriaClave.Text = ClassCatTipoMateLoc.Clave;
                    break;
                case "fraccarancelaria":
                    _catfraccionarancelaria = clavesat;
                    ClassCatFraccAranLoc = new claseCatFraccionArancelaria(clavesat);
                    txtFraccionArancelariaClave.Text = ClassCatFraccAranLoc.Clave;
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    // The tariff box shows two lines: "UMT | " followed by the unit, then the
                    // description.
                    builder.AppendFormat("UMT | {0}", ClassCatFraccAranLoc.Umt).AppendLine();
                    builder.Append(ClassCatFraccAranLoc.Descripcion);
                    txtFraccionArancelaria.Text = builder.ToString();
                    break;
            }
        }
        #endregion
    }
}
