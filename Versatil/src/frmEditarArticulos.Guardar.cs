/*
 * Saves the article being edited and supports the editing form around that save: it validates
 * fields, collects control values, optionally rounds the price, and hands everything to a modal
 * loader form that performs the save. GuardarArticulo runs in a fixed order: guard, validation,
 * image bytes, price rounding, value capture, loader dialog, then cleanup and close. The rounding
 * helpers chain as SetRedondeo → GetPrecio/GetRedondeador/GetPrecioRedondeado →
 * GetPrecioM1/GetPrecioM2, writing the result back into a price textbox before it is read. Other
 * members refresh currency and unit labels, reload prices on branch or schedule change, pick price
 * factors, and check single fields. They share form state such as _IdArticulo, ClassUmLoc,
 * ClassMTemp, ClassM1Loc/ClassM2Loc, claseTemporalv and _Respuesta.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using ZXing;

namespace Versatil
{
    public partial class frmEditarArticulos : Form
    {
        /*┼┼┼┼┼┼┼┼┼ GUARDAR ARTICULOS ┼┼┼┼┼┼┼┼┼*/
        private void GuardarArticulo()
        {
            // When _on is false the method returns before validating, reading or saving anything.
            if (!_on)
            {
                return;
            }

            // Any failed field check stops the save here, before any control value is read or the
            // loader is opened.
            bool validarcampos = ValidarCampos();
            if (!validarcampos)
            {
                return;
            }

            // Clears the shared selection flag that SeleccionarF2, SeleccionarF3 and SeleccionarF4
            // test after their dialogs close.
            claseTemporalv.Seleccionado = false;
            tabControl1.SelectedIndex = 0;
            // Runs before the _FotoByte fields are copied into the loader further down.
            SetImagenesBytes();


            //VARIABLES
            int idredondeo = Convert.ToInt32(cbTipoRedondeo.SelectedValue);
            int idmonedasel = Convert.ToInt32(cbMoneda.SelectedValue);
            // SetRedondeo may rewrite txtPrecio or txtPrecioM1 and recompute related fields, so it
            // must run before the price textboxes are read below; otherwise the unrounded price
            // would be saved.
            SetRedondeo(idredondeo, idmonedasel);
            string consecutivo = "0";
            // Code, alternate code, name, short name and observations all pass through
            // TextoPermitidoTxt and then lose every apostrophe.
            string codigo = ClassAb.TextoPermitidoTxt(txtCodigo).Replace("'", string.Empty);
            string codigoalterno = ClassAb.TextoPermitidoTxt(txtCodigoAlterno).Replace("'", string.Empty);
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre).Replace("'", string.Empty);
            string infoadicional = txtImprimirInfoAdicional.Text.Trim();
            string etiquetalibre = txtEtiquetaLibre.Text.Trim();

            // With the EliminarCeroInicialEnCodigo setting passed along, both codes go through
            // StringQuitarCeroInicial after the apostrophe stripping.
            bool quitarcerosicodigo = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            codigo = ClassAb.StringQuitarCeroInicial(codigo, quitarcerosicodigo);
            codigoalterno = ClassAb.StringQuitarCeroInicial(codigoalterno, quitarcerosicodigo);

            // Each factor is parsed with the mexico format provider and turned back into text with
            // ToString() under the current culture, so the loader gets a re-formatted number
            // rather than the raw textbox text; text that is not a number throws here.
            string factor1 = Convert.ToDecimal(txtFactor1.Text.Trim(), mexico).ToString();
            string factor2 = Convert.ToDecimal(txtFactor2.Text.Trim(), mexico).ToString();
            string factor3 = Convert.ToDecimal(txtFactor3.Text.Trim(), mexico).ToString();
            string factor4 = Convert.ToDecimal(txtFactor4.Text.Trim(), mexico).ToString();
            string porcientoespecial = Convert.ToDecimal(txtPorcientoEspecial.Text.Trim(), mexico).ToString();
            // Picture boxes act as toggles throughout this method: a non-null Image means the
            // option is on.
            bool modificarporcientoespecial = pbPorcientoEspecial.Image != null;

            int idhorario = Convert.ToInt32(cbHorario.SelectedValue);
            int idcla1 = Convert.ToInt32(cbCla1.SelectedValue);
            int idcla2 = Convert.ToInt32(cbCla2.SelectedValue);
            int idmarca = Convert.ToInt32(cbMarca.SelectedValue);
            int idumcompra = Convert.ToInt32(cbUmCompra.SelectedValue);
            string contenido = txtContenido.Text.Trim();
            int idumventa = Convert.ToInt32(cbUmVenta.SelectedValue);
            int idumventa2 = Convert.ToInt32(cbUmVenta2.SelectedValue);
            string vendera = Convert.ToString(cbVenderPor.SelectedValue);
            int idumaduana = Convert.ToInt32(cbUmAduana.SelectedValue);
            string tipocambiosel = txtTipoCambio.Text.Trim();
            decimal costocompra = Convert.ToDecimal(txtCostoCompra.Text.Trim(), mexico);
            // The cost per content unit is read from a label, not a textbox, so it is whatever
            // value was last written to that label.
            decimal costounidad = Convert.ToDecimal(lbltCostoUnidad.Text, mexico);
            decimal precio = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
            decimal margen = Convert.ToDecimal(txtMargen.Text.Trim(), mexico);
            decimal costocompram1 = Convert.ToDecimal(txtCostoCompraM1.Text.Trim(), mexico);
            decimal costounidadm1 = Convert.ToDecimal(txtCostoUnidadM1.Text.Trim(), mexico);
            decimal preciom1 = Convert.ToDecimal(txtPrecioM1.Text, mexico);
            string preciofuturo = Convert.ToDecimal(txtPrecioFuturo.Text, mexico).ToString();
            string preciofuturom1 = Convert.ToDecimal(txtPrecioFuturoM1.Text, mexico).ToString();
            string descuento = Convert.ToDecimal(txtAplicarDescuento.Text, mexico).ToString();
            // Toggle picture boxes become 1 when they show an image and 0 when they do not, which
            // is the form the loader fields take.
            int envase = pbEnvase.Image == null ? 0 : 1;
            int mismoprecio = pbMismoPrecio.Image == null ? 0 : 1;
            int comisionable = pbComisionable.Image == null ? 0 : 1;
            int favorito = pbFavorito.Image == null ? 0 : 1;
            // Combo group, combo recipe and variants are always sent as 0, the section as 1 and
            // image stretch (below) as 1.
            int combogrupo = 0;
            int comboreseta = 0;
            int vendera2m2 = pbVenderEnM2.Image == null ? 0 : 1;
            int variantes = 0;
            string materialpeligroso = cbMaterialPeligroso.SelectedValue.ToString();
            string pesoenkg = txtPesoKg.Text.Trim();
            string dimensiones = txtDimensiones.Text.Trim();
            int tiempo = Convert.ToInt32(txtTiempo.Text);
            int seccion = 1;
            int tiporecurso = Convert.ToInt32(cbTipoRecurso.SelectedValue);
            string comisionventa = txtComisionVenta.Text.Trim();
            int tipocomision = Convert.ToInt32(cbTipoComision.SelectedValue);
            string adendacodigo = txtAdeCodigo.Text.Trim();
            string addendadescripcion = txtAdeDescripcion.Text.Trim();
            decimal existencia = Convert.ToDecimal(txtExistencia.Text.Trim(), mexico);
            decimal existencia2 = Convert.ToDecimal(txtExistencia2.Text.Trim(), mexico);
            bool modificarexistencia = pbModificarExistencia.Image != null;
            int idalmacen = Convert.ToInt32(cbAlmacenes.SelectedValue);
            decimal minimo = Convert.ToDecimal(txtMinimo.Text, mexico);
            decimal maximo = Convert.ToDecimal(txtMaximo.Text, mexico);
            string ubicacion = txtUbicacion.Text.Trim();
            string observaciones = ClassAb.TextoPermitidoTxt(txtObservaciones).Replace("'", string.Empty);
            int mismacomision = pbMismaComision.Image == null ? 0 : 1;
            int mismof2 = pbMismoF2.Image == null ? 0 : 1;
            int mismof3 = pbMismoF3.Image == null ? 0 : 1;
            int mismof4 = pbMismoF4.Image == null ? 0 : 1;
            int mismoporciento = pbMismoPorciento.Image == null ? 0 : 1;
            string nombrecorto = ClassAb.TextoPermitidoTxt(txtNombreCorto).Replace("'", string.Empty);
            // The touch button colour is sent as four separate 0–255 ARGB components taken from
            // btnTouch.BackColor.
            int colora = Convert.ToInt32(btnTouch.BackColor.A);
            int colorr = Convert.ToInt32(btnTouch.BackColor.R);
            int colorg = Convert.ToInt32(btnTouch.BackColor.G);
            int colorb = Convert.ToInt32(btnTouch.BackColor.B);
            int mostrarnombre = pbMostrarNombre.Image == null ? 0 : 1;
            int letrabold = pbLetraBold.Image == null ? 0 : 1;
            int letrawhite = pbLetraBlanca.Image == null ? 0 : 1;
            int imgstretch = 1;
            int etiquetas = pbImprimirEnEtiqueta.Image == null ? 0 : 1;
            decimal cantidadaduana = Convert.ToDecimal(txtCantidadAduana.Text);


            //LISTAS.
            List<int> listaareasproduccion = ListaAreasProduccion();


            //LOADER.
            using (frmLoaderArtEditar f = new frmLoaderArtEditar())
            {
                // The loader receives the action name plus the current branch and terminal
                // identity.
                f._Accion = "modificararticulo";
                f._IdSucursal = ClassO.IdSucursal;
                f._IdTerminal = ClassO.IdTerminal;
                f._Sucursal = ClassSucOLoc.Nombre;
                // The terminal label is the number followed by the letter, e.g. 3 and "B" give
                // "3B".
                f._Terminal = ClassTerLoc.Numero.ToString() + ClassTerLoc.Letra;
                
                f._IdArticulo = _IdArticulo;
                f._ArtConsecutivo = consecutivo;                
                f._Codigo = codigo;
                f._CodigoAlterno = codigoalterno;
                f._Nombre = nombre;
                f._InfoAdicional = infoadicional;
                f._EtiquetaLibre = etiquetalibre;
                f._Factor1 = factor1;
                f._Factor2 = factor2;
                f._Factor3 = factor3;
                f._Factor4 = factor4;
                f._PorcientoEspecial = porcientoespecial;
                f._ModificarPorcientoEspecial = modificarporcientoespecial;
                f._IdCla1 = idcla1;
                f._IdCla2 = idcla2;
                // Classification 3 is always sent as 0.
                f._IdCla3 = 0;
                f._IdMarca = idmarca;
                f._IdUmCompra = idumcompra;
                f._Contenido = contenido;
                f._IdUmVenta = idumventa;
                f._IdUmVenta2 = idumventa2;
                f._IdUmAduana = idumaduana;
                f._VenderPor = vendera;
                f._IdM1 = ClassM1Loc.IdMoneda;
                f._M1 = ClassM1Loc.Descripcion;
                f._IdM2 = ClassM2Loc.IdMoneda;
                f._M2 = ClassM2Loc.Descripcion;
                f._IdMsel = idmonedasel;
                f._TipoCambioSel = tipocambiosel;
                f._Envase = envase;
                f._MismoPrecioSucursal = mismoprecio;
                f._Comisionable = comisionable;
                f._Favorito = favorito;
                f._Variantes = variantes;
                f._TiempoPreparacion = tiempo;
                f._IdSeccion = seccion;
                f._IdTipoRecurso = tiporecurso;
                f._Observaciones = observaciones;
                f._CostoCompra = costocompra;
                f._CostoUnidad = costounidad;
                f._Precio = precio;
                f._Margen = margen;
                f._CostoCompraM1 = costocompram1;
                f._CostoUnidadM1 = costounidadm1;
                f._PrecioM1 = preciom1;
                f._PrecioNuevo = preciofuturo;
                f._PrecioNuevoM1 = preciofuturom1;
                f._Descuento = descuento;
                f._IdHorario = idhorario;
                f._AdendaCodigo = adendacodigo;
                f._AdendaDescripcion = addendadescripcion;
                f._IdTipoComision = tipocomision;
                f._ComisionValor = comisionventa;
                f._ModificarExistenciBool = modificarexistencia;
                f._Existencia1 = existencia;
                f._Existencia2 = existencia2;
                f._IdAlmacen = idalmacen;
                f._Minimo = minimo;
                f._Maximo = maximo;
                f._Ubicacion = ubicacion;
                // The retention, attribute and code lists are built here, at the moment the loader
                // is filled.
                f._ListaRetenciones = ListaRetenciones();
                f._ListaAtributos = ListaAtributos();
                f._ListaCodigos = ListaCodigos();
                f._CatClaveProdServ = _catclaveprodserv;

                f._FotoByte1 = _FotoByte1;
                f._FotoByte2 = _FotoByte2;
                f._FotoByte3 = _FotoByte3;
                f._FotoByte4 = _FotoByte4;
                f._FotoByteTouch = _FotoByteTouch;

                f._NombreCorto = nombrecorto;
                f._Colora = colora;
                f._Colorr = colorr;
                f._Colorg = colorg;
                f._Colorb = colorb;
                f._MostrarNombre = mostrarnombre;
                f._Letrabold = letrabold;
                f._Letrawhite = letrawhite;
                f._Imgstretch = imgstretch;
                f._MismaComision = mismacomision;
                f._MismoF2 = mismof2;
                f._MismoF3 = mismof3;
                f._MismoF4 = mismof4;
                f._MismoPorcientoEspecial = mismoporciento;
                f._ComboGrupo = combogrupo;
                f._ComboReseta = comboreseta;

                f._VenderEnM2 = vendera2m2;

                f._MaterialPeligroso = materialpeligroso;
                f._CatMatPeligroso = _catmatpeligroso;
                f._CatTipoMateria = _cattipomateria;
                f._CatEmbalaje = _catembalaje;
                f._CatFraccionArancelaria = _catfraccionarancelaria;
                f._PesoEnKg = pesoenkg;
                f._Dimensiones = dimensiones;
                f._IdRedondeo = idredondeo;
                f._CantidadAduana = cantidadaduana;

                f._Etiquetas = etiquetas;
                f._ListaAreasProduccion = listaareasproduccion;

                // An _IdArticulo above zero means an existing article is being modified.
                // ValidarCodigo or ValidarCodigoAlterno may have switched this id to another
                // article whose code matched.
                if (_IdArticulo > 0)
                {
                    List<int> listasucursalesprecios = ListaSucursalesPrecios();
                    // When classification 2 differs from _idcla2referencia, prices go to every
                    // branch instead of only the selected ones, and the loader is told so through
                    // _ModificarTodasLasSucs.
                    bool modificartodasselas = _idcla2referencia != idcla2;
                    if (modificartodasselas)
                    {
                        listasucursalesprecios = ClassSucLoc.ListaSucursalesTodas();
                    }

                    f._ListaSucursalesPrecios = listasucursalesprecios;
                    f._ListaSucursalesComi = ListaSucursalesComi();
                    f._ListaSucursalesF2 = ListaSucursalesF2();
                    f._ListaSucursalesF3 = ListaSucursalesF3();
                    f._ListaSucursalesF4 = ListaSucursalesF4();
                    f._ListaSucursalesPE = ListaSucursalesPE();
                    f._ModificarTodasLasSucs = modificartodasselas;
                    f._Mensaje = "MODIFICAR ARTICULO";
                }
                else
                {
                    // A new article gets its prices in every branch. The per-branch commission,
                    // factor and special-percentage lists and _ModificarTodasLasSucs are left
                    // unset in this branch.
                    List<int> listasucursalesprecios = ClassSucLoc.ListaSucursalesTodas();

                    f._ListaSucursalesPrecios = listasucursalesprecios;
                    f._Mensaje = "NUEVO ARTICULO";
                }

                // ShowDialog blocks until the loader closes; the loader is disposed by the using
                // block afterwards.
                f.ShowDialog();
            }

            // Shrunk image cleanup and closing the form happen after the loader returns, with no
            // check of its outcome.
            DeleteShrinkedImagenes();
            Close();
        }


        /*┼┼┼┼┼┼┼┼┼ REDONDEO ┼┼┼┼┼┼┼┼┼*/
        private void SetRedondeo(int idredondeo, int idmonedasel)
        {
            // Rounding ids of 1 or less mean no rounding; id 1 would also give a step of 0 from
            // GetRedondeador.
            bool redondear = idredondeo > 1;
            if (!redondear)
            {
                return;
            }

            // The price comes from txtPrecio for currency 1 or from txtPrecioM1 otherwise, and the
            // result goes back to that same textbox.
            decimal precio = GetPrecio(idmonedasel);
            decimal redondeador = GetRedondeador(idredondeo);
            decimal precioredondeado = GetPrecioRedondeado(precio, idredondeo, redondeador);

            // GetPrecioRedondeado returns 0 when the price already sits on the step, so nothing is
            // rewritten in that case.
            bool tieneprecioredondeado = precioredondeado > 0;
            if (!tieneprecioredondeado)
            {
                return;
            }

            // At most one of these two acts, since each returns unless the selected currency
            // matches its own currency id.
            GetPrecioM1(idmonedasel, precioredondeado);
            GetPrecioM2(idmonedasel, precioredondeado);
        }
        /// <summary>
        /// Maps a rounding id to its step: 2, 5 and 8 give 0.1; 3, 6 and 9 give 0.5; 4 and 7 give
        /// 1. Id 1 or any id outside 1..9 gives 0. Within each step, the first id rounds up, the
        /// second rounds down and the third (8 and 9) rounds to the nearer side, as
        /// GetPrecioRedondeado shows.
        /// </summary>
        private decimal GetRedondeador(int idredondeo)
        {
            decimal redondeador = 0;
            switch (idredondeo)
            {
                case 1:
                    break;
                case 2:
                case 5:
                case 8:
                    redondeador = 0.1M;
                    break;
                case 3:
                case 6:
                case 9:
                    redondeador = 0.5M;
                    break;
                case 4:
                case 7:
                    redondeador = 1;
                    break;
            }

            return redondeador;
        }
        /// <summary>
        /// Uses the currency-1 price box when the selected currency is currency 1, and the M1 price
        /// box for any other currency.
        /// </summary>
        private decimal GetPrecio(int idmonedasel)
        {
            decimal precio = 0;
            if (idmonedasel == ClassM1Loc.IdMoneda)
            {
                precio = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
            }
            else
            {
                precio = Convert.ToDecimal(txtPrecioM1.Text.Trim(), mexico);
            }

            return precio;
        }
        /// <summary>
        /// Returns the price moved onto a multiple of the step, or 0 meaning leave the price
        /// unchanged.
        /// </summary>
        private decimal GetPrecioRedondeado(decimal precio, int idredondeo, decimal redondeador)
        {
            decimal preciojuntos = 0;

            // The remainder is the distance above the last step, e.g. 12.37 % 0.5 = 0.37. A price
            // already on a step, or a negative price (the remainder takes the dividend's sign),
            // returns 0.
            decimal residuo = precio % redondeador;
            bool tieneresiduo = residuo > 0;
            if (!tieneresiduo)
            {
                return 0;
            }

            switch (idredondeo)
            {
                case 1:
                    break;
                // Round up: 12.37 with step 0.5 becomes 12.37 − 0.37 + 0.5 = 12.5; with step 1 it
                // becomes 12 + 1 = 13.
                case 2:
                case 3:
                case 4:
                    decimal restaresiduo = precio - residuo;
                    preciojuntos = restaresiduo + redondeador;
                    break;
                // Round down: 12.37 with step 0.5 becomes 12.0, and 12.87 becomes 12.5.
                case 5:
                case 6:
                case 7:
                    preciojuntos = precio - residuo;
                    break;
                case 8:
                    // The integer part is taken by truncation, so for 12.75 entero is 12 and
                    // decimales is 0.75.
                    int entero = Convert.ToInt32(Math.Truncate(precio));
                    decimal decimales = precio - entero;
                    // The comparison uses the whole fractional part, not the remainder: 12.05
                    // (below 0.1) drops to 12.0, while 12.75 (above 0.1) has remainder 0.05 and
                    // goes up to 12.7 + 0.1 = 12.8. A fraction of exactly 0.1 never reaches here
                    // because its remainder is 0.
                    bool menorestdecimal = decimales < 0.1M;
                    if (menorestdecimal)
                    {
                        preciojuntos = precio - residuo;
                    }

                    bool mayorstdecimal = decimales > 0.1M;
                    if (mayorstdecimal)
                    {
                        decimal restaresiduo8 = precio - residuo;
                        preciojuntos = restaresiduo8 + redondeador;
                    }
                    break;
                // Step 0.5 variant: 12.37 goes down to 12.0, and 12.87 has remainder 0.37 and goes
                // up to 12.5 + 0.5 = 13.0. A fraction of exactly 0.5 has a remainder of 0 and has
                // already returned.
                case 9:
                    int entero1 = Convert.ToInt32(Math.Truncate(precio));
                    decimal decimales1 = precio - entero1;
                    // Both tests use the fractional part: below 0.5 rounds down to the step, above
                    // 0.5 rounds up to the next step.
                    bool menorestdecimal1 = decimales1 < 0.5M;
                    if (menorestdecimal1)
                    {
                        preciojuntos = precio - residuo;
                    }

                    bool mayorstdecimal1 = decimales1 > 0.5M;
                    if (mayorstdecimal1)
                    {
                        decimal restaresiduo9 = precio - residuo;
                        preciojuntos = restaresiduo9 + redondeador;
                    }
                    break;
            }

            return preciojuntos;
        }
        /// <summary>
        /// Only acts for currency 1. It writes the rounded price into txtPrecio and then recomputes
        /// according to the article price type: type 1 runs the margin and price recalculation,
        /// type 2 does nothing, and type 3 runs the factor-based margin and price recalculation and
        /// then refreshes the factor total.
        /// </summary>
        private void GetPrecioM1(int idmonedasel, decimal precioredondeado)
        {
            bool esmoneda1 = idmonedasel == ClassM1Loc.IdMoneda;
            if (!esmoneda1)
            {
                return;
            }

            txtPrecio.Text = precioredondeado.ToString();
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    // Margin is recomputed from the new price before the price recalculation runs.
                    CalcularMargenMC();
                    CalcularPrecioMC(false);
                    break;
                case 2:
                    break;
                case 3:
                    CalcularMargenMCF();
                    CalcularPrecioMCF(false);
                    FactoresTotal();
                    break;
            }
        }
        /// <summary>
        /// Mirrors GetPrecioM1 for currency 2, but the rounded price goes into txtPrecioM1, the box
        /// GetPrecio read for that currency, and the M1 recalculation methods run.
        /// </summary>
        private void GetPrecioM2(int idmonedasel, decimal precioredondeado)
        {
            bool esmoneda2 = idmonedasel == ClassM2Loc.IdMoneda;
            if (!esmoneda2)
            {
                return;
            }

            txtPrecioM1.Text = precioredondeado.ToString();
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    CalcularMargenM1();
                    CalcularPrecioM1(false);
                    break;
                case 2:
                    break;
                case 3:
                    CalcularMargenM1F();
                    CalcularPrecioM1F(false);
                    FactoresTotal();
                    break;
            }
        }

        /*┼┼┼┼┼┼┼┼┼ CERRAR VENTANA ┼┼┼┼┼┼┼┼┼*/
        private void CerrarW()
        {
            // Closes the form only while _on is true.
            if (_on)
            {
                Close();
            }
        }


        /*┼┼┼┼┼┼┼┼┼ COMBOBOX FILTROS ┼┼┼┼┼┼┼┼┼*/
        private void CargarCla2(int idcla1)
        {
            // Detaching the data source first empties the combo, so a classification 1 with no
            // classification 2 rows leaves it blank. ValidarClasificacion2 then rejects the save.
            cbCla2.DataSource = null;
            DataTable mytable = ClassCla2Loc.LeerFiltrosDeFiltro1(idcla1, "nombre");
            bool tieneregistros = ClassAb.DatatableWhithRows(mytable);
            if (tieneregistros)
            {
                // DisplayMember and ValueMember are set before DataSource so the first bound row
                // already shows the name and carries the id, and that first row is then selected.
                cbCla2.DisplayMember = "fil_nombre";
                cbCla2.ValueMember = "fil_id";
                cbCla2.DataSource = mytable;
                cbCla2.SelectedIndex = 0;
            }
        }


        /*┼┼┼┼┼┼┼┼┼┼┼ MONEDAS ┼┼┼┼┼┼┼┼┼┼┼*/
        private void CargarMonedas()
        {
            // Both currency objects are rebuilt from the ids read, and this must happen before the
            // combo, exchange rate and labels below use them.
            int moneda1id = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(moneda1id);

            int moneda2id = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(moneda2id);

            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            // Currency 1 is preselected, and its exchange rate fills the exchange-rate box.
            cbMoneda.SelectedValue = moneda1id.ToString();

            txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;

            lblSinIva.Text = "SIN IVA E IMPUESTO " + ClassM1Loc.Simbolo;
            lblCostoUnidad.Text = "COSTO / CONTENIDO " + ClassM1Loc.Simbolo;
            lblVenderEnM2.Text = "VENDER EN " + ClassM2Loc.Descripcion;
        }
        /// <summary>
        /// Refreshes the currency labels first, then, when asked, recomputes the price for price
        /// type 1 or 3, then refreshes the purchase unit labels. An exception inside the try block
        /// ends that block early; focus still moves to the exchange-rate box.
        /// </summary>
        private void SeleccionarMoneda(bool calcularprecio)//V1031
        {
            SeleccionarMonedaArt();

            try
            {
                if (calcularprecio)
                {
                    switch (ClassAmbArtLoc.TipoPrecio)
                    {
                        case 1:
                            CalcularPrecioMC(true);
                            CalcularPrecioNuevoMC();
                            break;
                        case 2:
                            break;
                        case 3:
                            CalcularPrecioMCF(true);
                            CalcularPrecioNuevoMC();
                            break;
                    }
                }

                SeleccionarUmCompra();
            }
            catch (Exception) { }

            txtTipoCambio.Focus();
        }
        private void SeleccionarMonedaArt()
        {
            try
            {
                // ClassUmLoc first holds the purchase unit for the cost labels and is replaced
                // below by the sale unit for the price labels. After this method it therefore
                // points at the sale unit.
                int monedaselart = Convert.ToInt32(cbMoneda.SelectedValue);
                int umcompraselart = Convert.ToInt32(cbUmCompra.SelectedValue);
                int umventaselart = Convert.ToInt32(cbUmVenta.SelectedValue);
                ClassUmLoc = new claseCatUmLocal(umcompraselart);

                lblCostoCompraM1.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;

                // All M1 companion controls are hidden first and are shown again only when a
                // currency other than currency 1 is selected.
                lblCostoCompraM1.Visible = false;
                lblPrecioVentaM1.Visible = false;
                txtCostoCompraM1.Visible = false;
                txtPrecioM1.Visible = false;
                pbCompraM1.Visible = false;
                pbPrecioM1.Visible = false;
                pbPrecioFuturoM1.Visible = false;
                lblPrecioFuturoM1.Visible = false;
                txtPrecioFuturoM1.Visible = false;

                bool eslamoneda1 = monedaselart == ClassM1Loc.IdMoneda;
                if (eslamoneda1)
                {
                    // For currency 1 the exchange rate is that currency's own rate and the box is
                    // read-only. For any other currency the box takes currency 2's rate and stays
                    // editable.
                    txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;
                    txtTipoCambio.ReadOnly = true;

                    lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                    lblCostoEntreContenido.Text = "COSTO / CONTENIDO " + ClassM1Loc.Simbolo;
                    pbCompra.Image = ClassM1Loc.Icono;
                    pbPrecio.Image = ClassM1Loc.Icono;
                    pbPrecioFuturo.Image = ClassM1Loc.Icono;

                    ClassUmLoc = new claseCatUmLocal(umventaselart);
                    lblPrecioVenta.Text = "PRECIO DE VENTA" + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                    lblPrecioFuturo.Text = "PRECIO FUTURO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;

                }
                else
                {
                    txtTipoCambio.Text = ClassM2Loc.TipoCambioStr;
                    txtTipoCambio.ReadOnly = false;

                    lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM2Loc.Simbolo;
                    lblCostoEntreContenido.Text = "COSTO / CONTENIDO " + ClassM2Loc.Simbolo;
                    pbCompra.Image = ClassM2Loc.Icono;
                    pbPrecio.Image = ClassM2Loc.Icono;
                    pbPrecioFuturo.Image = ClassM2Loc.Icono;

                    ClassUmLoc = new claseCatUmLocal(umventaselart);
                    lblPrecioVenta.Text = "PRECIO DE VENTA" + ClassUmLoc.Impresion + " " + ClassM2Loc.Simbolo;
                    lblPrecioFuturo.Text = "PRECIO FUTURO " + ClassUmLoc.Impresion + " " + ClassM2Loc.Simbolo;

                    lblCostoCompraM1.Visible = true;
                    lblPrecioVentaM1.Visible = true;
                    txtCostoCompraM1.Visible = true;
                    txtPrecioM1.Visible = true;
                    pbCompraM1.Visible = true;
                    pbPrecioM1.Visible = true;
                    pbPrecioFuturoM1.Visible = true;
                    lblPrecioFuturoM1.Visible = true;
                    txtPrecioFuturoM1.Visible = true;
                }

                // These labels run after either branch and use the sale unit now held in
                // ClassUmLoc, always with currency 1's symbol and icon.
                lblPrecioVentaM1.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                pbCompraM1.Image = ClassM1Loc.Icono;
                pbPrecioM1.Image = ClassM1Loc.Icono;
                lblPrecioFuturoM1.Text = "PRECIO FUTURO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                pbPrecioFuturoM1.Image = ClassM1Loc.Icono;
            }
            catch (Exception) { }
        }


        /*┼┼┼┼┼┼┼┼┼┼┼ SUCURSALES ┼┼┼┼┼┼┼┼┼┼┼*/
        private void SeleccionarSucursal()
        {
            // The price is read for the chosen branch and schedule before SeleccionarMoneda
            // recalculates from it. Warehouses and commission are then reloaded for that branch.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idhorario = Convert.ToInt32(cbHorario.SelectedValue);
            LeerPrecioArticulo(_IdArticulo, idsucursal, idhorario);
            SeleccionarMoneda(true);
            CargarAlmacenes(_IdArticulo, idsucursal);
            LeerComisionArticulo(_IdArticulo, idsucursal);
        }


        /*┼┼┼┼┼┼┼┼┼┼┼ HORARIO ┼┼┼┼┼┼┼┼┼┼┼*/
        private void SeleccionarHorario()
        {
            // Same as SeleccionarSucursal but only the price and currency refresh; warehouses and
            // commission stay as loaded.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idhorario = Convert.ToInt32(cbHorario.SelectedValue);
            LeerPrecioArticulo(_IdArticulo, idsucursal, idhorario);
            SeleccionarMoneda(true);
        }



        /*┼┼┼┼┼ UM COMPRA ┼┼┼┼┼*/
        private void SeleccionarUmCompra()
        {
            try
            {
                // Leaves ClassUmLoc set to the purchase unit and ClassMTemp to the selected
                // currency. Other methods that read these shared fields see these values
                // afterwards.
                int umsel = Convert.ToInt32(cbUmCompra.SelectedValue);

                ClassUmLoc = new claseCatUmLocal(umsel);
                int monedaselart = Convert.ToInt32(cbMoneda.SelectedValue);
                ClassMTemp = new claseMonedasLocal(monedaselart);

                lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassMTemp.Simbolo;
                // The M1 cost label always carries currency 1's symbol, whatever currency is
                // selected.
                lblCostoCompraM1.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
            }
            catch (Exception) { }
        }


        /*┼┼┼┼┼ UM VENTA ┼┼┼┼┼*/
        private void SeleccionarUmVenta()
        {
            try
            {
                // Replaces ClassUmLoc with the sale unit and rebuilds ClassMTemp for the selected
                // currency. Main price labels use that currency's symbol, and the M1 labels use
                // currency 1's.
                int umidart = Convert.ToInt32(cbUmVenta.SelectedValue);
                ClassUmLoc = new claseCatUmLocal(umidart);

                int monedaidart = Convert.ToInt32(cbMoneda.SelectedValue);
                ClassMTemp = new claseMonedasLocal(monedaidart);

                lblPrecioVenta.Text = "PRECIO DE VENTA" + ClassUmLoc.Impresion + " " + ClassMTemp.Simbolo;
                lblPrecioVentaM1.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;

                lblPrecioFuturo.Text = "PRECIO FUTURO " + ClassUmLoc.Impresion + " " + ClassMTemp.Simbolo;
                lblPrecioFuturoM1.Text = "PRECIO FUTURO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
            }
            catch (Exception) { }
        }


        /*┼┼┼┼┼┼┼┼┼ FACTORES ┼┼┼┼┼┼┼┼┼*/
        private void SeleccionarF2()//V1031
        {
            // Opens the factor list tagged "factor2". After it closes, claseTemporalv.Seleccionado
            // and claseTemporalv.Teclado[0] are read as the choice.
            using (frmArticulosFactores f = new frmArticulosFactores())
            {
                f.Seleccionar = true;
                f.QuienLlama = "factor2";
                f.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                // The chosen value fills both the visible factor box and txtFactor2, which
                // FactoresTotal and GuardarArticulo read; the price is then recalculated with
                // factors.
                txtF2.Text = claseTemporalv.Teclado[0];
                txtFactor2.Text = claseTemporalv.Teclado[0];
                CalcularPrecioMCF(true);
            }

            // The total is refreshed even when nothing was selected.
            FactoresTotal();
        }
        /// <summary>
        /// Same flow as SeleccionarF2, for factor 3 and its two textboxes.
        /// </summary>
        private void SeleccionarF3()//V1031
        {
            using (frmArticulosFactores f = new frmArticulosFactores())
            {
                f.Seleccionar = true;
                f.QuienLlama = "factor3";
                f.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                txtF3.Text = claseTemporalv.Teclado[0];
                txtFactor3.Text = claseTemporalv.Teclado[0];
                CalcularPrecioMCF(true);
            }

            FactoresTotal();
        }
        /// <summary>
        /// Same flow as SeleccionarF2, for factor 4 and its two textboxes.
        /// </summary>
        private void SeleccionarF4()//V1031
        {
            using (frmArticulosFactores f = new frmArticulosFactores())
            {
                f.Seleccionar = true;
                f.QuienLlama = "factor4";
                f.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                txtF4.Text = claseTemporalv.Teclado[0];
                txtFactor4.Text = claseTemporalv.Teclado[0];
                CalcularPrecioMCF(true);
            }

            FactoresTotal();
        }
        private void FactoresTotal()
        {
            decimal factor1p = Convert.ToDecimal(txtFactor1.Text, mexico);
            decimal factor2p = Convert.ToDecimal(txtFactor2.Text, mexico);
            decimal factor3p = Convert.ToDecimal(txtFactor3.Text, mexico);
            decimal factor4p = Convert.ToDecimal(txtFactor4.Text, mexico);
            // The total is the product of all four factors, e.g. 1.5 × 2 × 1 × 1 = 3, shown as
            // "3"; 1.2 × 1.1 × 1 × 1 = 1.32 shows as "1.32". Any empty or non-numeric factor box
            // throws here.
            decimal factorTotal = factor1p * factor2p * factor3p * factor4p;
            decimal rtotal = Math.Round(factorTotal, 6);
            // The format adds group separators and shows up to six decimals with trailing zeros
            // dropped, after rounding to six places.
            txtFactorTotal.Text = rtotal.ToString("###,##0.######");
        }


        /*┼┼┼┼┼┼┼ VALIDAR INFORMACION ┼┼┼┼┼┼┼*/
        private bool ValidarCodigo(bool validarvacio)//v1031
        {
            // The code is compared in upper case with apostrophes and backslashes removed.
            string codigotxt = txtCodigo.Text.Trim().ToUpper().Replace("'", string.Empty).Replace(@"\", string.Empty);
            bool validarcodigo = true;
            // With validarvacio false, an empty code is accepted at this step.
            if (validarvacio)
            {
                validarcodigo = codigotxt.Length > 0;
            }

            if (!validarcodigo)
            {   
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULOS", "INGRESAR CODIGO");
                txtCodigo.Focus();
            }

            // The duplicate lookup runs only for a valid code that differs from _Codigo, so
            // keeping the article's own code never triggers it.
            bool modificandosusdatos = _Codigo != codigotxt;
            if (validarcodigo && modificandosusdatos)
            {
                int existearticulo = ClassArt.LeerIdArticuloPorCodigo(codigotxt);
                bool tieneregistros = existearticulo > 0;
                if (tieneregistros) 
                {
                    string aleretaspr = "CODIGO YA EXISTE" + Environment.NewLine + "DESEA CONTINUAR ?";
                    // _Respuesta is reset to false before the question and read afterwards, so the
                    // answer stays no unless it becomes true while the question is open.
                    _Respuesta = false;
                    ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", aleretaspr, this);
                    validarcodigo = _Respuesta;
                    // Answering yes switches _IdArticulo to the matching article, so
                    // GuardarArticulo then takes its modify branch for that article, and the name
                    // is copied into the short name.
                    _IdArticulo = (validarcodigo) ? existearticulo : _IdArticulo;
                    if (validarcodigo)
                        txtNombreCorto.Text = txtNombre.Text.Trim();
                }
            }

            return validarcodigo;
        }
        private bool ValidarCodigoAlterno()//v1031
        {
            bool validarcodigoalternotxt = true;

            string codigotxt = txtCodigoAlterno.Text.Trim().ToUpper().Replace("'", string.Empty).Replace(@"\", string.Empty);
            // An empty alternate code is always accepted; only a non-empty, changed one is looked
            // up, using the same lookup as the main code.
            bool modificandosusdatos = codigotxt.Length > 0 && _CodigoAlterno != codigotxt;
            if (modificandosusdatos)
            {
                int existearticulo = ClassArt.LeerIdArticuloPorCodigo(codigotxt);
                bool tieneregistros = existearticulo > 0;
                if (tieneregistros)
                {
                    string aleretaspr = "CODIGO ALTERNO YA EXISTE" + Environment.NewLine + "DESEA CONTINUAR ?";
                    _Respuesta = false;
                    ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", aleretaspr, this);
                    validarcodigoalternotxt = _Respuesta;
                    // As in ValidarCodigo, a yes answer retargets the save to the article that
                    // already uses this code.
                    _IdArticulo = (validarcodigoalternotxt) ? existearticulo : _IdArticulo;
                    if (validarcodigoalternotxt)
                        txtNombreCorto.Text = txtNombre.Text.Trim();
                }
            }

            return validarcodigoalternotxt;
        }
        private bool ValidarNombre()//v1031
        {
            bool validarnombre = true;
            // The name is checked after removing apostrophes, so a name made only of apostrophes
            // counts as empty.
            string nombretxt = txtNombre.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (nombretxt.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULOS", "INGRESAR NOMBRE");
                validarnombre = false;
                txtNombre.Focus();
            }

            return validarnombre;
        }
        private bool ValidarClasificacion2()
        {
            // An empty selection or the "SELECCIONAR" entry is rejected; the alert names
            // classification 2 by the name loaded for classification 2.
            bool validarstipoacc = cbCla2.Text.Length > 0 && cbCla2.Text != "SELECCIONAR";
            if (!validarstipoacc)
            {
                ClassClaLoc = new claseArticulosClasificacionesLocal(2);
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULOS", ClassClaLoc.Nombre + " NO PERMITIDO");
                cbCla2.Focus();
            }

            return validarstipoacc;
        }
        /// <summary>
        /// Content must be a number of at least 1; with mostraralerta false the check runs
        /// silently.
        /// </summary>
        private bool ValidarContenido(bool mostraralerta) { bool r = ClassAb.DecimalGreaterEqual(txtContenido.Text, 1); if (!r & mostraralerta) { ClassAv.Alerta(TipoAlerta.Advertencia, "CONTENIDO", "VALOR NO PERMITIDO"); txtContenido.Focus(); } return r; }
        /// <summary>
        /// The exchange rate must be a number of at least 1; with mostraralerta false the check
        /// runs silently.
        /// </summary>
        private bool ValidarTipoCambio(bool mostraralerta) { bool r = ClassAb.DecimalGreaterEqual(txtTipoCambio.Text, 1); if (!r & mostraralerta) { ClassAv.Alerta(TipoAlerta.Advertencia, "TIPO DE CAMBIO", "VALOR NO PERMITIDO"); txtTipoCambio.Focus(); } return r; }
        /// <summary>
        /// The purchase cost must be above zero, and the alert title includes the purchase unit
        /// text.
        /// </summary>
        private bool ValidarCostoPresentacion(bool mostraralerta) { bool r = ClassAb.DecimalGreaterThan(txtCostoCompra.Text, 0); if (!r & mostraralerta) { string a = "COSTO UNITARIO " + cbUmCompra.Text; ClassAv.Alerta(TipoAlerta.Advertencia, a, "VALOR NO PERMITIDO"); txtCostoCompra.Focus(); } return r; }
        /// <summary>
        /// Same rule for the M1 purchase cost box.
        /// </summary>
        private bool ValidarCostoPresentacionM1(bool mostraralerta) { bool r = ClassAb.DecimalGreaterThan(txtCostoCompraM1.Text, 0); if (!r & mostraralerta) { string a = "COSTO UNITARIO " + cbUmCompra.Text; ClassAv.Alerta(TipoAlerta.Advertencia, a, "VALOR NO PERMITIDO"); txtCostoCompraM1.Focus(); } return r; }
        /// <summary>
        /// The M1 cost per unit must be above zero; this check always shows its alert on failure
        /// and names the sale unit.
        /// </summary>
        private bool ValidarCostoUnidadM1() { bool r = ClassAb.DecimalGreaterThan(txtCostoUnidadM1.Text, 0); if (!r) { string a = "COSTO UNITARIO " + cbUmVenta.Text; ClassAv.Alerta(TipoAlerta.Advertencia, a, "INGRESAR SOLO NUMEROS"); txtCostoUnidadM1.Focus(); } return r; }
    }
}
