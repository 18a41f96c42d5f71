/*
 * Handles one part of the point-of-sale form's work: the ticket detail lines, the checks run
 * before a sale, currency switching, and a menu of secondary options. Receipt variant rows are
 * copied into the temporary ticket detail tables through ClassTicTempLoc, one new temp row each,
 * and each row's total is recalculated. Deleting, editing or clearing lines updates the grid and
 * the temp tables together, and then recalculates promotions and totals. The validation methods
 * return a bool and leave the form's cash-cut fields _idcx and _idcz current. Modal dialogs hand
 * back their choices through _OpcionSeleccionada, _Respuesta or claseTemporalv; callers reset
 * these before showing a dialog and read them after it closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        #region IMAGENES ////



        /// <summary>
        /// Copies each variant row of a receipt into the temporary ticket detail under the given
        /// position. Each row gets its own new temp id and sub-position. Only rows marked
        /// chargeable get price, unit, brand, class, code, margin, scale and weighing data from the
        /// parent article; the rest are stored with zeros and empty strings in those fields. Taxes
        /// are linked before the detail insert, and the line total is recalculated right after it.
        /// Because ClassArtLoc, ClassAtriLoc and ClassEscPreLoc are form fields, they still hold
        /// the last row's objects when the loop ends.
        /// </summary>
        private void CargarReciboVariantes(int posicion, DataRow[] drvariantes, DataTable dtDetImpuestos)
        {
            // An empty array does nothing: no temp rows are created and no totals are
            // recalculated.
            var estaVacioArreglo = !(drvariantes.Length > 0);
            if (estaVacioArreglo)
            {

            }
            else
            {
                foreach (var r in drvariantes)
                {
                    // Both ids are fetched once per variant, before that variant's insert further
                    // down, so each row asks for its own id and sub-position within the same
                    // posicion.
                    int idTemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                    int subPosi = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);

                    // The variant ids and the three article ids (parent, inventory, taxes) are
                    // copied from the row unchanged into the insert.
                    int det_idvariante = Convert.ToInt32(r["det_idvariante"]);
                    int det_idvarianteconsin = Convert.ToInt32(r["det_idvarianteconsin"]);

                    int det_varidarticulopater = Convert.ToInt32(r["det_varidarticulopater"]);
                    int det_varidarticuloinv = Convert.ToInt32(r["det_varidarticuloinv"]);
                    int det_varidarticuloimpuestos = Convert.ToInt32(r["det_varidarticuloimpuestos"]);
                    // det_cobrar is read twice: as an int that is stored as-is, and as a bool that
                    // chooses the branch below.
                    int det_cobrar = Convert.ToInt32(r["det_cobrar"]);

                    // For a numeric column, Convert.ToBoolean treats any nonzero value as true, so
                    // any nonzero det_cobrar makes the row chargeable.
                    bool esRenglonCobrable = Convert.ToBoolean(r["det_cobrar"]);
                    int det_idescalaprecio = Convert.ToInt32(r["det_idescalaprecio"]);
                    // Only leading whitespace is removed; trailing spaces stay in the stored
                    // description.
                    string det_descripcion = r["det_descripcion"].ToString()
                        .TrimStart();
                    // The monetary and quantity columns are converted with the form's mexico
                    // format provider.
                    decimal det_cantidad = Convert.ToDecimal(r["det_cantidad"], mexico);
                    decimal det_cantidad2 = Convert.ToDecimal(r["det_cantidad2"], mexico);
                    decimal det_descuentoporciento = Convert.ToDecimal(r["det_descuentoporciento"]);
                    int det_m2 = Convert.ToInt32(r["det_m2"]);
                    decimal det_tipocambio = Convert.ToDecimal(r["det_tipocambio"], mexico);

                    // The exchange-rate operation comes from the current second-currency object,
                    // not from the receipt row.
                    string det_tipocambiooperacion = ClassM2Loc.Operacion;
                    decimal det_descuento = Convert.ToDecimal(r["det_descuento"], mexico);
                    decimal det_descuentounitario = Convert.ToDecimal(r["det_descuentounitario"], mexico);
                    decimal det_descuentoimporte = Convert.ToDecimal(r["det_descuentoimporte"], mexico);
                    decimal det_descuentoimporteunitario = Convert.ToDecimal(r["det_descuentoimporteunitario"], mexico);
                    decimal det_descuentom1 = Convert.ToDecimal(r["det_descuentom1"], mexico);
                    decimal det_descuentounitariom1 = Convert.ToDecimal(r["det_descuentounitariom1"], mexico);
                    decimal det_descuentoimportem1 = Convert.ToDecimal(r["det_descuentoimportem1"], mexico);
                    decimal det_descuentoimporteunitariom1 = Convert.ToDecimal(r["det_descuentoimporteunitariom1"], mexico);
                    decimal det_descuentom2 = Convert.ToDecimal(r["det_descuentom2"], mexico);
                    decimal det_descuentounitariom2 = Convert.ToDecimal(r["det_descuentounitariom2"], mexico);
                    decimal det_descuentoimportem2 = Convert.ToDecimal(r["det_descuentoimportem2"], mexico);
                    decimal det_descuentoimporteunitariom2 = Convert.ToDecimal(r["det_descuentoimporteunitariom2"], mexico);
                    int det_tipopreciomayoreo = Convert.ToInt32(r["det_tipopreciomayoreo"]);

                    //si se cobra el articulo, obtenemos precios, etc
                    int det_varidarticulo = 0;
                    // These defaults are what a non-chargeable variant is stored with; the
                    // chargeable branch overwrites most of them.
                    decimal det_preciopesos = 0;
                    string det_umv = string.Empty;
                    string det_umv2 = string.Empty;
                    string det_umvclave = string.Empty;
                    string det_umvClaveSAT = string.Empty;
                    int det_idmarca = 0;
                    string det_marca = string.Empty;
                    int det_idcla1 = 0;
                    string det_cla1 = string.Empty;
                    int det_idcla2 = 0;
                    string det_cla2 = string.Empty;
                    int det_idcla3 = 0;
                    string det_sku = string.Empty;
                    string det_codigo2 = string.Empty;
                    string det_codigo3 = string.Empty;
                    decimal det_sumaimpuestos = 0;
                    decimal det_porciemargenconimpuestos = 0;
                    int det_idauxiliar1 = 0;
                    int det_idauxiliar2 = 0;
                    int det_idescala = 0;
                    string det_escala = string.Empty;
                    int det_idauxiliar3 = 0;
                    int det_producto = 0;
                    int det_pesado = 0;
                    // These ids and det_objimport stay at zero on both paths and are passed
                    // through to the insert as zeros.
                    int det_idescomplemento = 0;
                    int det_idesafuturo = 0;
                    int det_iddetacuentaantiposet = 0;
                    int det_ideticketdettemp = 0;
                    int det_objimport = 0;
                    decimal cargoespecialdolares = 0;
                    decimal cargoespecialpesos = 0;

                    // Called before the article object is built for the parent id on the next
                    // line.
                    ValidarExisteArticulo(det_varidarticulopater);

                    // Replaces the form-wide article object for each variant, using the form's
                    // branch and terminal ids.
                    ClassArtLoc = new claseArticulosaLocal(
                        det_varidarticulopater, _idsuco, _idtero);

                    // The tax-object id is taken from the parent article whether or not the row is
                    // chargeable.
                    int det_varobjimpuestos = ClassArtLoc.IdObjetoImpuesto;



                    // In the chargeable branch the stored article id becomes the parent article
                    // id, and the price scale comes from the receipt row.
                    if (esRenglonCobrable)
                    {
                        det_varidarticulo = det_varidarticulopater;
                        det_idescala = det_idescalaprecio;

                        // Both form fields are rebuilt for this article and price scale; other
                        // code that reads them afterwards sees these instances.
                        ClassAtriLoc = new claseArticulosAtributosLocal(det_varidarticulo);
                        ClassEscPreLoc = new claseEscalasDePrecioaLocal(det_idescala);

                        // The unit price is the article's PrecioM1 at the time of loading, not a
                        // price stored on the receipt.
                        det_preciopesos = ClassArtLoc.PrecioM1;
                        det_umv = ClassArtLoc.UmVimpre;
                        det_umv2 = ClassArtLoc.UmVimpre2;
                        det_umvclave = ClassArtLoc.UmVclave;
                        det_umvClaveSAT = ClassArtLoc.CatClaveProdServ;

                        det_idmarca = ClassArtLoc.IdMarca;
                        det_marca = ClassArtLoc.Marca;
                        det_idcla1 = ClassArtLoc.IdCla1;
                        det_cla1 = ClassArtLoc.Cla1;
                        det_idcla2 = ClassArtLoc.IdCla2;
                        det_cla2 = ClassArtLoc.Cla2;
                        det_idcla3 = ClassArtLoc.IdCla3;

                        // det_sku and det_codigo3 both receive ClassArtLoc.Codigo; det_codigo2
                        // receives the alternate code.
                        det_sku = ClassArtLoc.Codigo;
                        det_codigo2 = ClassArtLoc.CodigoAlterno;
                        det_codigo3 = ClassArtLoc.Codigo;

                        // Worked example: a price of 100 gives 100 × 0.9 = 90.000000, rounded to
                        // six decimals.
                        det_sumaimpuestos = Math.Round(det_preciopesos * 0.9M, 6);

                        // The margin is computed from the price, that sum and the tax table passed
                        // in by the caller.
                        det_porciemargenconimpuestos = ClassAb
                            .GetMargen(det_preciopesos, det_sumaimpuestos, dtDetImpuestos);

                        det_escala = ClassEscPreLoc.Nombre;

                        det_producto = ClassArtLoc.EnvaseInt;

                        // The row is flagged as weighed (1) when the article's Atributos contains
                        // "pesado", otherwise 0.
                        det_pesado = ClassAtriLoc.Atributos.Contains("pesado")
                            ? 1 : 0;
                    }

                    // The special-charge amounts in both currencies are computed from the
                    // inventory article and quantity for every row, chargeable or not.
                    GetSepararEspecial(
                        det_varidarticuloinv, det_cantidad,
                        out cargoespecialdolares, out cargoespecialpesos);

                    // det_idtemp is the temp id stored in the source row. The tax call below uses
                    // it together with the new idTemp.
                    int det_idtemp = Convert.ToInt32(r["det_idtemp"]);

                    // Taxes are set for the new temp id before the detail insert and before the
                    // total calculation that follows it.
                    SetImpuestosPosicionRecibo(idTemp, det_idtemp, dtDetImpuestos);

                    // The insert receives the sale and special warehouse ids and the precomputed
                    // special charges along with all the row fields.
                    ClassTicTempLoc.IngresarDetalleTempDesc(idTemp, posicion, subPosi,
                        det_idvariante, det_idvarianteconsin,
                        det_varidarticulopater, det_varidarticuloinv, det_varidarticuloimpuestos,
                        det_cobrar,
                        det_sku, det_codigo2, det_codigo3,
                        det_descripcion, det_cantidad, det_cantidad2,
                        det_varidarticulo, det_preciopesos,
                        det_umv, det_umv2, det_umvclave, det_umvClaveSAT,
                        det_idmarca, det_marca,
                        det_idcla1, det_cla1, det_idcla2, det_cla2, det_idcla3,
                        det_sumaimpuestos, det_porciemargenconimpuestos,
                        det_descuentoporciento, det_m2, det_tipocambio, det_tipocambiooperacion,
                        det_descuento, det_descuentounitario, det_descuentoimporte, det_descuentoimporteunitario,
                        det_descuentom1, det_descuentounitariom1, det_descuentoimportem1, det_descuentoimporteunitariom1,
                        det_descuentom2, det_descuentounitariom2, det_descuentoimportem2, det_descuentoimporteunitariom2,
                        det_idauxiliar1, det_idauxiliar2, det_idescala, det_escala, det_idauxiliar3,
                        det_producto, det_pesado,
                        det_idescomplemento, det_idesafuturo, det_iddetacuentaantiposet, det_ideticketdettemp,
                        det_objimport, det_varobjimpuestos,
                        _idalmacenventa, _idalmacenespecial, cargoespecialdolares, cargoespecialpesos,
                        det_tipopreciomayoreo
                    );

                    // Recomputed right after the insert so the new row's total reflects tax
                    // retention, the exchange operation and the promotions setting.
                    ClassTicTempLoc.CalcularTotalRenglon(idTemp, _idsuco, _idtero,
                        ClassCteLoc.RetenerImpuestos,
                        ClassM2Loc.Operacion,
                        ClassAmbVenLoc.ActivarPromociones);


                }
            }
        }


        /// <summary>
        /// Shows the cancelled-tickets dialog, owned by this form and modal, and then puts focus
        /// back on the number/code input.
        /// </summary>
        private void BuscarRecibosCancelados()
        {
            // Images are closed before the dialog opens.
            CerrarImagenes();

            using (var frmTicketsCancelados = new frmTicketsCancelados())
            {
                // The form is added as owned before ShowDialog and removed afterwards; the using
                // block disposes it once it closes.
                AddOwnedForm(frmTicketsCancelados);

                // Passes the calling window's name to the dialog.
                frmTicketsCancelados._Ventana = "frmPVTouchVersatil";

                frmTicketsCancelados.ShowDialog();

                RemoveOwnedForm(frmTicketsCancelados);
            }

            FocusNumeroCodigo();
        }

        #endregion


        #region VALIDACIONES //////

        /// <summary>
        /// Passes only when the client textbox has non-blank text and a client id above zero is
        /// set. For example, "  " trims to length 0, which fails. On failure it calls
        /// ClassAv.Alerta and moves focus to txtNumero.
        /// </summary>
        private bool ValidarCliente()
        {
            var r = txtCliente.Text.Trim().Length > 0 && _idcliente > 0;
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CLIENTES", "INGRESAR CLIENTE");
                txtNumero.Focus();
            }
            return r;
        }

        /// <summary>
        /// Passes when the client number box has non-blank text after trimming; otherwise it calls
        /// ClassAv.Alerta and focuses the box.
        /// </summary>
        private bool ValidarClienteNumero()
        {
            var r = txtNumero.Text.Trim().Length > 0;
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CLIENTES", "INGRESAR NUMERO DE CLIENTE");
                txtNumero.Focus();
            }
            return r;
        }

        /// <summary>
        /// Has two modes, chosen by the PedirAperturaDeCaja setting. In manual mode it returns
        /// false when no X cut is open. In automatic mode it opens one if needed and always returns
        /// true. In the automatic branch it also refreshes _idcz and _idcx, so callers see current
        /// cut ids afterwards.
        /// </summary>
        private bool ValidarAperturaCaja()
        {
            var r = true;

            var requierepermisos = ClassAmbVenLoc.PedirAperturaDeCaja;
            if (requierepermisos) // == true
            {
                // With manual opening, an open cash session means _idcx > 0; zero or negative
                // blocks the sale.
                r = _idcx > 0;
                if (!r)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "APERTURA DE CAJA", "CAJA CERRADA");
                }
            }
            else // auto apertura
            {
                // Automatic opening: GuardarAutoApertura runs only when no X cut is open.
                if (_idcx <= 0)
                {
                    GuardarAutoApertura();
                }

                // The Z and X ids are read again even when an X cut was already open, so both
                // fields end up matching the stored state.
                _idcz = ClassOf.ActualCorteZ(1);
                _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
            }

            return r;
        }

        /// <summary>
        /// Blocks the sale only when the setting is on, the current Z cut row exists, it is not
        /// closed, and it started on a different calendar day. If any of the first three checks
        /// fails, it returns true. The flag requirepermisos is reused to chain these checks, so
        /// dt.Rows[0] is read only after a row is known to exist.
        /// </summary>
        private bool ValidarFechaCorteZ()
        {
            var r = true;


            // When the setting is off, this empty table is never indexed, because the flag stays
            // false.
            var dt = new DataTable();

            var requirepermisos = ClassAmbVenLoc.ValidarFechaCorteZ;
            if (requirepermisos)
            {
                int idcorz = ClassOf.ActualCorteZ(_idtero);
                dt = ClassCzLoc.LeerCorteZSingle(idcorz);
                requirepermisos = ClassAb.DatatableWhithRows(dt);
            }

            if (requirepermisos)
            {
                // A closed Z cut turns the flag off, so the date comparison below is skipped.
                bool cerrado = Convert.ToBoolean(dt.Rows[0]["corz_cerrado"]);
                requirepermisos = !cerrado;
            }

            if (requirepermisos) //no esta cerrada
            {
                DateTime horainicio = Convert.ToDateTime(dt.Rows[0]["corz_horainicio"]);

                // Only dates are compared. For example, a cut started at 23:50 one day and checked
                // at 00:10 the next day fails.
                r = DateTime.Now.Date == horainicio.Date;
                if (!r)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "CORTE Z", "CERRAR CORTE Z");
                }
            }

            return r;
        }

        /// <summary>
        /// Runs only when cash-count alerts are on and an X cut is open. It blocks the sale once
        /// the accumulated amount reaches the maximum, and the bound is inclusive: with a maximum
        /// of 5000, an accumulated 5000 already returns false.
        /// </summary>
        private bool ValidarAcumuladoArqueo()
        {
            var r = true;

            var hayarqueo = ClassO.AlertasArqueo && _idcx > 0;
            if (hayarqueo)
            {
                decimal acum = FormaArqueoAcumulado();
                if (acum >= ClassO.MaximoArqueo)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "CORTES DE CAJA", "HACER RETIRO A BOVEDA");
                    r = false;
                }
            }

            return r;
        }

        /// <summary>
        /// With the stock setting off, always returns true. With it on, a user holding the
        /// "venderarticulossinexistencia" permission passes right away. Otherwise stock is loaded
        /// into the grid and each row is checked in order. A row whose stock is not above zero, or
        /// whose quantity exceeds its stock, blocks the sale only if its article's attributes
        /// include "venderconexistencia". The first blocking row triggers ClassAv.Alerta and stops
        /// the loop.
        /// </summary>
        private bool ValidarExistencias()
        {
            var r = true;

            var perfilexiste = ClassAmbVenLoc.ValidarExistencia;
            if (perfilexiste)
            {
                r = ClassAv.Permisos(ClassO.Permisos, "venderarticulossinexistencia", false);
                if (r)
                {
                    return true;
                }
                // Loads the stock values into the grid's dgvcExistencia cells, which the loop
                // below reads.
                CargarExistencias("directa");
                foreach (DataGridViewRow row in dgvDetalle.Rows)
                {
                    int det_varidarticuloinv = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                    string det_descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                    string det_existencia = row.Cells["dgvcExistencia"].Value.ToString();
                    string det_cantidad = row.Cells["dgvcCantidad"].Value.ToString();

                    decimal existencia = ClassAb.Dec0(det_existencia);
                    decimal cantidad = ClassAb.Dec0(det_cantidad);

                    // Stock must be strictly above zero before quantity is compared with it.
                    r = ClassAb.DecimalGreaterThan(det_existencia, 0);
                    if (r)
                    {
                        // Example: stock 3 and quantity 5 fails here; stock 5 and quantity 5
                        // passes.
                        r = cantidad <= existencia;
                    }

                    if (!r)
                    {
                        // Failing rows without the "venderconexistencia" attribute are let through
                        // (r becomes true) and the loop continues.
                        ClassAtriLoc = new claseArticulosAtributosLocal(det_varidarticuloinv);
                        bool pasa = ClassAtriLoc.Atributos.Contains("venderconexistencia");
                        r = !pasa;
                    }

                    if (!r)
                    {
                        // The message names the article description of the blocking row.
                        string txterror = det_descripcion + Environment.NewLine
                            + "NO HAY EXISTENCIA";
                        ClassAv.Alerta(TipoAlerta.Informacion, "ARTICULOS", txterror);
                        break;
                    }
                }
            }

            return r;
        }

        /// <summary>
        /// Accepts every row whose price and quantity are both at most 999,999,999; the first row
        /// over either limit calls ClassAv.Alerta and stops the loop. An empty grid returns true,
        /// and negative values are not checked here.
        /// </summary>
        private bool ValidarCantidadesPrecios()
        {
            var r = true;
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                var det_varidarticuloinv = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                var det_descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                decimal det_cantidad = ClassAb.Dec0(row.Cells["dgvcCantidad"].Value.ToString());
                decimal det_precio = ClassAb.Dec0(row.Cells["dgvcPrecio"].Value.ToString());

                r = det_precio <= 999999999 && det_cantidad <= 999999999;

                if (!r)
                {
                    string txterror = det_descripcion + Environment.NewLine
                        + "PRECIO NO PERMITIDO";
                    ClassAv.Alerta(TipoAlerta.Informacion, "ARTICULOS", txterror);
                    break;
                }
            }
            return r;
        }

        //no se pide manual se pide auto
        private void GuardarAutoApertura()
        {
            // Opens the current user's X cut with zero amounts. The Z number is obtained first
            // because the X number depends on it. The current second-currency rate is stored as
            // the opening rate, written back to that currency, and logged under a new consecutive
            // id.
            string monto1 = "0";
            string monto2 = "0";
            string tc = "0";

            int idy = ClassCzLoc.NumeroCorteZ(ClassO.IdUsuario, ClassO.Usuario);
            int idx = ClassCxLoc.NumeroCorteX(idy, ClassO.IdUsuario, ClassO.Usuario);

            int idmo = ClassM2Loc.IdMoneda;
            string tcnew = ClassM2Loc.TipoCambioStr;
            // The new rate string goes in the tcnew parameter, and "0" is passed as tc.
            ClassCxLoc.UpdateAperturaX(idx, monto1, monto2, tcnew, tc);

            ClassM2Loc.UpdateTipoCambio(idmo, tcnew);

            //seguimiento de cambio de tipo de cambio 
            long id = ClassMon.SiguienteConsecutivo();
            ClassMon.UpdateMoneda(id, idmo, tcnew);
        }

        #endregion


        #region MONEDA ////

        /// <summary>
        /// Reloads both currency objects from their configured ids and shows the current sale
        /// exchange rate. Each id is read through the existing instance before it is replaced, so
        /// ClassM1Loc and ClassM2Loc must already be set before the first call.
        /// </summary>
        private void CargarMonedas()
        {
            int idMoneda1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idMoneda1);

            int idMoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idMoneda2);

            _tipocambioventa = ClassM2Loc.TipoCambio;
            // Format example: 5 shows as "TC 5.00", and 17.123 shows as "TC 17.123"; at most four
            // decimals are shown.
            lblTipoCambio.Text = "TC " + _tipocambioventa.ToString("##0.00##");
        }

        /// <summary>
        /// Swaps the sale currency: currency one becomes currency two, and any other id becomes
        /// currency one. Then it recalculates every line, reapplies promotions and refreshes
        /// totals, in that order, so the totals read the recalculated lines.
        /// </summary>
        private void CambiarMonedasTerminar()
        {
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                _idmonedaventa = ClassM2Loc.IdMoneda;
                _monedaventa = ClassM2Loc.Descripcion;
            }
            else
            {
                _idmonedaventa = ClassM1Loc.IdMoneda;
                _monedaventa = ClassM1Loc.Descripcion;
            }

            ClassTicTempLoc
                .CalcularTotalRenglonAll(_idsuco, _idtero,
                    ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);

            ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones,
                ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio,
                _idalmacenventa, _idalmacenespecial);

            CalcularTotales();
        }

        /// <summary>
        /// Puts the sale back in currency one and zeroes the two total labels; the second label
        /// also shows currency two's symbol.
        /// </summary>
        private void CasarMonedaPrincipal()
        {
            _idmonedaventa = ClassM1Loc.IdMoneda;
            _monedaventa = ClassM1Loc.Descripcion;

            lblTotalM1.Text = "0.00";
            lblTotalM2.Text = "0.00 " + ClassM2Loc.Simbolo;
        }

        #endregion


        #region JALMENIA

        /// <summary>
        /// Reloads the settings object, currencies and display mode, recalculates all lines and
        /// refreshes the totals. The settings object must be rebuilt before MonedaDeTrabajo, which
        /// reads SoloM1, and the currencies before the recalculation, which uses
        /// ClassM2Loc.Operacion.
        /// </summary>
        private void RefreshAperturaDeCaja()
        {
            ClassO = new claseMireDor(1);
            CargarMonedas();
            MonedaDeTrabajo();

            ClassTicTempLoc
                .CalcularTotalRenglonAll(_idsuco, _idtero,
                    ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);

            Totales(-1);
        }

        /// <summary>
        /// When only currency one is used, hides the second-currency labels and replaces the
        /// exchange-rate label with currency one's total symbol. Otherwise the labels are shown and
        /// the rate label keeps its current text.
        /// </summary>
        private void MonedaDeTrabajo()
        {
            bool tm = ClassO.SoloM1;
            lblTotalM2.Visible = !tm;
            lblCambioDos.Visible = !tm;
            lblCambioM2.Visible = !tm;

            if (tm)
            {
                lblTipoCambio.Text = "TOTAL " + ClassM1Loc.Simbolo;
            }
        }

        #endregion


        #region CLAVES DE MENU ///

        /// <summary>
        /// Removes the selected grid line once the user holds the removal permission or passes
        /// authentication. The removed line is logged, its temp table rows are reset, and
        /// promotions are reapplied. With no selection, or after a denial, only the images are
        /// closed. In every case totals and focus are refreshed, pending state is reset when the
        /// grid is left empty, and the selection is restored.
        /// </summary>
        private void BorrarDetalle()
        {
            bool vacio = false;
            int idx = 0;

            // Without a selected cell, r stays false, so nothing is deleted.
            bool r = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (r)
            {
                r = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
                if (!r)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;

                    // _Respuesta is cleared before authentication, so a dialog closed without
                    // success counts as a denial; the value is read back after the call.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    r = _Respuesta;
                }
            }


            if (r)
            {
                //borrar de tabla temp
                idx = dgvDetalle.SelectedCells[0].RowIndex;
                // vacio is true when the removed row was the last one. For example, with 3 rows
                // and index 2 selected, vacio is true; it is passed to SeleccionarRenglon.
                vacio = idx == dgvDetalle.RowCount - 1;
                // The temp position is read before the row is removed; it cannot be read from the
                // grid afterwards.
                int posicion_ = Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdTemp"].Value);
                // The removed line is kept for the ARTICULOS REMOVIDOS report.
                new claseArticulosRemovidosLocal().InsertArticuloRecibo(_idsuco, _idtero, _idcz, _idcx, Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdArticulo"].Value), dgvDetalle.Rows[idx].Cells["dgvcDescripcion"].Value.ToString(), ClassO.IdUsuario, ClassO.Usuario, ClassAb.Dec0(dgvDetalle.Rows[idx].Cells["dgvcCantidadsf"]), ClassAb.Dec0(dgvDetalle.Rows[idx].Cells["dgvcPrecio"]), DateTime.Now, 0);
                // The row leaves the grid only after its values have been read for the log entry
                // and the position.
                dgvDetalle.Rows.RemoveAt(idx);

                // That position's temp detail, tax and related rows are reset, and promotions are
                // then recalculated because removing a line can change them.
                ClassTicTempLoc.ResetTablasTempDetImpRetPed(posicion_, _idsuco, _idtero);
                ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones,
                    ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio,
                    _idalmacenventa, _idalmacenespecial);
            }
            else
            {
                CerrarImagenes();
            }


            CalcularTotales();
            FocusCodigo();

            // When no rows remain, pending state is reset.
            r = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (!r)
            {
                ResetPendiente();
            }
            SeleccionarRenglon(vacio, idx);
        }

        /// <summary>
        /// Clears the whole capture after a confirmation and a permission check. Cancelling the
        /// confirmation or failing authentication only returns focus, and nothing is deleted.
        /// </summary>
        private void BorrarDetalleTodo()
        {
            string msg = "BORRARA TODA LA CAPTURA" + Environment.NewLine + "DESEA CONTINUAR ?";
            // _Respuesta is reset so the confirmation's answer is read fresh after the call.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Confirmacion, "VENTA", msg, this);
            bool r = _Respuesta;

            if (!r)
            {
                FocusNumeroCodigo();
            }
            else
            {
                // Users without the permission must authenticate; a failure returns early.
                r = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
                if (!r)
                {
                    string titulo = "ADMINISTRADOR";
                    string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;

                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    r = _Respuesta;

                    if (!r)
                    {
                        FocusNumeroCodigo();
                        return;
                    }
                }

                BorrarDetalleBase();
                FocusNumeroCodigo();
            }
        }

        /// <summary>
        /// Returns the form to a blank sale: currency one, the general-public client, the current
        /// user as seller, all temp tables emptied, pending and dining state reset, the photo panel
        /// reloaded, and totals recalculated last.
        /// </summary>
        private void BorrarDetalleBase()
        {
            CerrarImagenes();
            CasarMonedaPrincipal();

            CargarPublicoGeneral();
            ShowClientesBase();

            CargarVendedor(ClassO.IdUsuario);

            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            ResetPendiente();
            SetComedor("paracomedor");
            CargarDetalleFotoFamDep();
            CalcularTotales();
        }

        /// <summary>
        /// Lets the user retype the description of the selected line, but only if its article has
        /// the "descripcionabierta" attribute. Focus moves first, so every early return still
        /// leaves the code box focused. The edited text comes back through
        /// claseTemporalv.Teclado[0] and is written to the temp table and to the grid cell.
        /// </summary>
        private void ModificarDetalle()
        {
            FocusCodigo();
            bool r = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (!r)
            {
                return;
            }

            int indiceSel = dgvDetalle.SelectedCells[0].RowIndex;
            int idarticulo = Convert.ToInt32(dgvDetalle.Rows[indiceSel].Cells["dgvcIdArticulo"].Value);
            int idtempdet = Convert.ToInt32(dgvDetalle.Rows[indiceSel].Cells["dgvcIdTemp"].Value);
            string descripcion = dgvDetalle.Rows[indiceSel].Cells["dgvcDescripcion"].Value.ToString();

            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            // Articles without the open-description attribute leave the method without any change.
            r = ClassAtriLoc.Atributos.Contains("descripcionabierta");
            if (!r)
            {
                return;
            }

            using (var frmEditarArticuloDescripcion = new frmEditarArticuloDescripcion())
            {
                frmEditarArticuloDescripcion.IdArticulo = idarticulo;
                frmEditarArticuloDescripcion.Descripcion = descripcion;
                frmEditarArticuloDescripcion.ShowDialog();
            }

            // claseTemporalv.Seleccionado is read after the dialog closes; when it is true, the
            // new text is applied.
            r = claseTemporalv.Seleccionado;
            if (r)
            {
                ClassTicTempLoc.UpdateCTicketDetDescripcion(idtempdet, claseTemporalv.Teclado[0]);
                dgvDetalle.Rows[indiceSel].Cells["dgvcDescripcion"].Value = claseTemporalv.Teclado[0];
            }
        }


        #region SELECCIONAR MENU
        /// <summary>
        /// Shows the miscellaneous menu as an owned modal dialog and runs the option it leaves in
        /// _OpcionSeleccionada. The field is cleared first, so closing the menu without a choice
        /// matches no case. The code box gets focus at the end whatever was chosen.
        /// </summary>
        private void SeleccionarMenuDiversos()
        {
            CerrarImagenes();
            _OpcionSeleccionada = string.Empty;

            using (var frmMenuDiversosPV = new frmMenuDiversosPV())
            {
                AddOwnedForm(frmMenuDiversosPV);

                frmMenuDiversosPV._Ventana = "frmPVTouchVersatil";

                frmMenuDiversosPV.ShowDialog();

                RemoveOwnedForm(frmMenuDiversosPV);
            }


            switch (_OpcionSeleccionada)
            {
                // Most options call another method of this form; the report options open a filter
                // dialog first and then the report dialog, but only when the filter sets
                // claseTemporalv.Seleccionado.
                case "recibos":
                    BuscarRecibos(); break;
                case "ticketscancelados":
                    BuscarRecibosCancelados(); break;
                case "cotizar":
                    CotizarVenta(); break;
                case "cotizaciones":
                    SeleccionarCotizacion(); break;
                case "plantillas":
                    SeleccionarPlantillas(); break;
                case "aperturadecaja":
                    PedirAperturaDeCajaManual(); break;
                case "vendedores":
                    SeleccionarVendedor(); break;
                case "vendedoresreset":
                    CargarVendedor(ClassO.IdUsuario); break;

                case "creditos":

                    // The credit report runs only when NubeActualizadaNube(true) returns true; the
                    // result is also stored in claseTemporalv.
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                    if (claseTemporalv.NubeActualizada)
                    {
                        using (var frmporcobrarfiltros = new frmPorCobrarFiltros())
                        {
                            frmporcobrarfiltros.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            using (var frmportcobrar = new frmPorCobrar())
                            {
                                // Every report parameter comes from claseTemporalv, as filled by
                                // the filter dialog just closed.
                                frmportcobrar._IdsClientes = claseTemporalv.ListaIdsCliente;//ids de clientes seleccion
                                frmportcobrar._IdVendedor = claseTemporalv.IdEmpleado;
                                frmportcobrar._Vendedor = claseTemporalv.Empleado;
                                frmportcobrar._FechaReporte = claseTemporalv.FechaReporte;
                                frmportcobrar._FechaInicio = claseTemporalv.FechaInicio;
                                frmportcobrar._FechaFin = claseTemporalv.FechaFin;
                                frmportcobrar._Documentos = claseTemporalv.Documentos;
                                frmportcobrar._FiltroReporte = claseTemporalv.FiltroReporte;
                                frmportcobrar._MonedaReporte = claseTemporalv.MonedaReporte;
                                frmportcobrar._IdM1 = claseTemporalv.IdMoneda1;
                                frmportcobrar._IdM2 = claseTemporalv.IdMoneda2;
                                frmportcobrar._OrdenReporte = claseTemporalv.OrdenReporte;
                                frmportcobrar._ModoReporte = claseTemporalv.ModoReporte;
                                frmportcobrar.ShowDialog();
                            }


                        }

                        txtCodigo.Focus();
                    }
                    break;

                case "apartados":

                    // Layaway and home-delivery options run only when ValidConnectionSql succeeds
                    // for these arguments; otherwise the case does nothing.
                    var valida = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (valida)
                    {
                        using (var frmApartadosfiltros = new frmApartadosFiltros())
                        {
                            frmApartadosfiltros.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            using (var frmApartados = new frmApartados())
                            {
                                frmApartados.IdsClientes = claseTemporalv.ListaIdsCliente;
                                frmApartados.IdVendedor = claseTemporalv.IdEmpleado;
                                frmApartados.NombreVendedor = claseTemporalv.Empleado;
                                frmApartados.FechaReporte = claseTemporalv.FechaReporte;
                                frmApartados.FechaInicio = claseTemporalv.FechaInicio;
                                frmApartados.FechaFin = claseTemporalv.FechaFin;
                                frmApartados.FiltroReporte = claseTemporalv.FiltroReporte;
                                frmApartados.MonedaReporte = claseTemporalv.MonedaReporte;
                                frmApartados.IdMoneda1 = claseTemporalv.IdMoneda1;
                                frmApartados.IdMoneda2 = claseTemporalv.IdMoneda2;
                                frmApartados.OrdenReporte = claseTemporalv.OrdenReporte;
                                frmApartados.ModoReporte = claseTemporalv.ModoReporte;
                                frmApartados.ShowDialog();
                            }
                        }

                        txtCodigo.Focus();
                    }

                    break;

                case "adomicilio":
                    var valida2 = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (valida2)
                    {
                        using (var frmAdomiciliosfiltros = new frmAdomiciliosFiltros())
                        {
                            frmAdomiciliosfiltros.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            using (var frmAdomicilios = new frmAdomicilios())
                            {
                                frmAdomicilios.IdsClientes = claseTemporalv.ListaIdsCliente;
                                frmAdomicilios.IdVendedor = claseTemporalv.IdEmpleado;
                                frmAdomicilios.NombreVendedor = claseTemporalv.Empleado;
                                frmAdomicilios.FechaReporte = claseTemporalv.FechaReporte;
                                frmAdomicilios.FechaInicio = claseTemporalv.FechaInicio;
                                frmAdomicilios.FechaFin = claseTemporalv.FechaFin;
                                frmAdomicilios.FiltroReporte = claseTemporalv.FiltroReporte;
                                frmAdomicilios.MonedaReporte = claseTemporalv.MonedaReporte;
                                frmAdomicilios.IdMoneda1 = claseTemporalv.IdMoneda1;
                                frmAdomicilios.IdMoneda2 = claseTemporalv.IdMoneda2;
                                frmAdomicilios.OrdenReporte = claseTemporalv.OrdenReporte;
                                frmAdomicilios.ModoReporte = claseTemporalv.ModoReporte;
                                frmAdomicilios.ShowDialog();
                            }
                        }

                        txtCodigo.Focus();
                    }
                    break;

                case "abrirgaveta":
                    // The cash drawer opens only with the "abrircajondedinero" permission. Each
                    // opening is recorded with the current X and Z cut ids, the user and the time.
                    bool rg = ClassAv.Permisos(ClassO.Permisos, "abrircajondedinero");
                    if (rg)
                    {
                        ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1,
                        ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
                        ClassCxLoc.InsertAperturaCajonX(_idsuco, _idtero, _idcx, _idcz, ClassO.IdUsuario, DateTime.Now, string.Empty);
                    }
                    break;

                case "proveedores":
                    using (var frmProveedores = new frmProveedores())
                    {
                        frmProveedores.ShowDialog();
                    }
                    break;

                case "envases":
                    SeleccionarEnvases(); break;

                case "cortesenvases":
                    using (var frmCortesEnvases = new frmCortesEnvases())
                    {
                        frmCortesEnvases.ShowDialog();
                    }
                    break;

                case "ajustarinventario":
                    AjustarInventarios();
                    break;

                case "inventarionormal":
                    InventariosNormal();
                    break;

                case "pedidosdeclientes":
                    SeleccionarPedidoDeCte();
                    break;

                case "pedidosctebasico":
                    SeleccionarPedidoCteBasico();
                    break;

                // This option is accepted but does nothing.
                case "ventainfoextra":
                    break;

                case "escalasdeprecio":
                    SeleccionarEscala();
                    break;

                case "clientedireccion":
                    SeleccionarDireccion();
                    break;

                case "cortesdecaja":
                    SeleccionarMenuCortes();
                    break;

                case "retiros":
                    SeleccionarMenuRetiros();
                    break;
            }

            FocusCodigo();
        }

        /// <summary>
        /// Alternate menu dispatcher that reads the choice from claseTemporalv.ModuloVenta instead
        /// of _OpcionSeleccionada; ModuloVenta is cleared first. The menu is shown without being
        /// added as an owned form. The option keys differ from the other dispatcher ("tickets"
        /// here, "recibos" there), and there is no focus call after the switch: focus is set only
        /// inside the cases that call FocusNumeroCodigo.
        /// </summary>
        private void SeleccionarMenuDiversos2()
        {
            claseTemporalv.ModuloVenta = string.Empty;
            CerrarImagenes();
            using (var frmMenuDiversosPV = new frmMenuDiversosPV())
            {
                frmMenuDiversosPV.ShowDialog();
            }

            switch (claseTemporalv.ModuloVenta)
            {
                case "tickets":
                    BuscarRecibos();
                    break;

                case "ticketscancelados":
                    BuscarRecibosCancelados();
                    break;

                case "cotizaciones":
                    SeleccionarCotizacion();
                    break;

                case "plantillas":
                    SeleccionarPlantillas();
                    break;

                // Both tax options are accepted but do nothing.
                case "impuestosrestar":

                    break;

                case "impuestossumar":
                    break;

                case "aperturadecaja":
                    PedirAperturaDeCajaManual();
                    break;

                case "vendedores":
                    SeleccionarVendedor();
                    break;

                case "creditos":

                    // Same credit report flow as the other dispatcher, except that focus goes to
                    // the number/code input instead of txtCodigo.
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                    if (claseTemporalv.NubeActualizada)
                    {
                        using (var frmporcobrarfiltros = new frmPorCobrarFiltros())
                        {
                            frmporcobrarfiltros.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            using (var frmportcobrar = new frmPorCobrar())
                            {
                                frmportcobrar._IdsClientes = claseTemporalv.ListaIdsCliente;//ids de clientes seleccion
                                frmportcobrar._IdVendedor = claseTemporalv.IdEmpleado;
                                frmportcobrar._Vendedor = claseTemporalv.Empleado;
                                frmportcobrar._FechaReporte = claseTemporalv.FechaReporte;
                                frmportcobrar._FechaInicio = claseTemporalv.FechaInicio;
                                frmportcobrar._FechaFin = claseTemporalv.FechaFin;
                                frmportcobrar._Documentos = claseTemporalv.Documentos;
                                frmportcobrar._FiltroReporte = claseTemporalv.FiltroReporte;
                                frmportcobrar._MonedaReporte = claseTemporalv.MonedaReporte;
                                frmportcobrar._IdM1 = claseTemporalv.IdMoneda1;
                                frmportcobrar._IdM2 = claseTemporalv.IdMoneda2;
                                frmportcobrar._OrdenReporte = claseTemporalv.OrdenReporte;
                                frmportcobrar._ModoReporte = claseTemporalv.ModoReporte;
                                frmportcobrar.ShowDialog();
                            }


                        }

                        FocusNumeroCodigo();
                    }

                    break;

                case "apartados":

                    // Runs the layaway reports only when ValidConnectionSql succeeds; focus
                    // returns to the number/code input afterwards.
                    var valida = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (valida)
                    {
                        using (var frmApartadosfiltros = new frmApartadosFiltros())
                        {
                            frmApartadosfiltros.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            using (var frmApartados = new frmApartados())
                            {
                                frmApartados.IdsClientes = claseTemporalv.ListaIdsCliente;
                                frmApartados.IdVendedor = claseTemporalv.IdEmpleado;
                                frmApartados.NombreVendedor = claseTemporalv.Empleado;
                                frmApartados.FechaReporte = claseTemporalv.FechaReporte;
                                frmApartados.FechaInicio = claseTemporalv.FechaInicio;
                                frmApartados.FechaFin = claseTemporalv.FechaFin;
                                frmApartados.FiltroReporte = claseTemporalv.FiltroReporte;
                                frmApartados.MonedaReporte = claseTemporalv.MonedaReporte;
                                frmApartados.IdMoneda1 = claseTemporalv.IdMoneda1;
                                frmApartados.IdMoneda2 = claseTemporalv.IdMoneda2;
                                frmApartados.OrdenReporte = claseTemporalv.OrdenReporte;
                                frmApartados.ModoReporte = claseTemporalv.ModoReporte;
                                frmApartados.ShowDialog();
                            }


                        }

                        FocusNumeroCodigo();
                    }

                    break;

                case "adomicilio":
                    // Runs the home-delivery reports only when ValidConnectionSql succeeds; focus
                    // returns to the number/code input afterwards.
                    var valida2 = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (valida2)
                    {
                        using (var frmAdomiciliosfiltros = new frmAdomiciliosFiltros())
                        {
                            frmAdomiciliosfiltros.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            using (var frmAdomicilios = new frmAdomicilios())
                            {
                                frmAdomicilios.IdsClientes = claseTemporalv.ListaIdsCliente;
                                frmAdomicilios.IdVendedor = claseTemporalv.IdEmpleado;
                                frmAdomicilios.NombreVendedor = claseTemporalv.Empleado;
                                frmAdomicilios.FechaReporte = claseTemporalv.FechaReporte;
                                frmAdomicilios.FechaInicio = claseTemporalv.FechaInicio;
                                frmAdomicilios.FechaFin = claseTemporalv.FechaFin;
                                frmAdomicilios.FiltroReporte = claseTemporalv.FiltroReporte;
                                frmAdomicilios.MonedaReporte = claseTemporalv.MonedaReporte;
                                frmAdomicilios.IdMoneda1 = claseTemporalv.IdMoneda1;
                                frmAdomicilios.IdMoneda2 = claseTemporalv.IdMoneda2;
                                frmAdomicilios.OrdenReporte = claseTemporalv.OrdenReporte;
                                frmAdomicilios.ModoReporte = claseTemporalv.ModoReporte;
                                frmAdomicilios.ShowDialog();
                            }
                        }

                        FocusNumeroCodigo();
                    }
                    break;

                case "abrirgaveta":
                    // Same permission check, drawer opening and opening record as the other
                    // dispatcher, but focus returns here whether or not the permission is granted.
                    bool rg2 = ClassAv.Permisos(ClassO.Permisos, "abrircajondedinero");
                    if (rg2)
                    {
                        ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1,
                            ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
                        ClassCxLoc.InsertAperturaCajonX(_idsuco, _idtero, _idcx, _idcz, ClassO.IdUsuario, DateTime.Now, string.Empty);
                    }
                    FocusNumeroCodigo();
                    break;

                case "proveedores":
                    using (var frmProveedores = new frmProveedores())
                    {
                        frmProveedores.ShowDialog();
                    }
                    FocusNumeroCodigo();
                    break;

                case "envases":
                    SeleccionarEnvases();
                    FocusNumeroCodigo();
                    break;

                case "cortesenvases":
                    using (var frmCortesEnvases = new frmCortesEnvases())
                    {
                        frmCortesEnvases.ShowDialog();
                    }
                    FocusNumeroCodigo();
                    break;
            }
        }
        #endregion

        #endregion


    }
}
