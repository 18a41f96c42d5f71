/*
 * These methods edit one line of the temporary ticket, ring up the sale and check the cash
 * register around it. Each line is addressed by `idtemp` and read and written through
 * `ClassTicTempLoc`, while article data comes from `ClassArtLoc` and `ClassAtriLoc`, two fields
 * that several methods here reload, so their contents follow the last call. Quantity and price
 * changes open a calculator or scale dialog. Afterwards they read `claseTemporalv.Seleccionado`
 * and `claseTemporalv.Teclado` and pass the entered figures to the `Set…` methods, which turn them
 * into a margin and discount values and store them on the line. Checkout runs a chain of
 * validations, then the payment dialog, then clears the sale or recalculates the lines depending
 * on `claseTemporalv.VentaCobrada`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmPVTouchDinamico : Form
    {
        /// <summary>
        /// Menu
        /// </summary>
        private void ModificarTipoCambio()
        {
            // If the register check fails, the method returns before the dialog opens. In
            // auto-open mode the check itself may open a cut and reload the cut ids.
            bool abierto = ValidarAperturaCaja();

            if (!abierto)
                return;

            // The calculator is made an owned form while it is shown and released afterwards. Four
            // decimals let the exchange rate be typed more finely than the two-decimal prices.
            using (frmCalculadora f = new frmCalculadora())
            {
                AddOwnedForm(f);
                f._Ventana = "frmPVTouchDinamico";
                f._Titulo = "TIPO DE CAMBIO";
                f._Decimales = 4;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            // After the dialog the open Z cut and the X cut open under it are read again, so the
            // fields match the stored state before `RefreshAperturaDeCaja` redraws the opening
            // display.
            _idcortez = ClassOf.ActualCorteZ(1);
            _idcortex = ClassCxLoc.CorteXIdAbierto(_idcortez);
            RefreshAperturaDeCaja();
        }

        /// <summary>
        /// Modificar
        /// </summary>

        private bool ModificarCantidadBase(int idtemp)
        {
            // Returns true only when the user confirmed a dialog and the new quantity was written.
            // Row 0 of the detail table is read directly, so it assumes `idtemp` exists.
            bool seleccionado = false;

            DataTable dtticketdet = ClassTicTempLoc.LeerCTicketDet(idtemp);
            int idarticulo = Convert.ToInt32(dtticketdet.Rows[0]["ctd_idarticulo"]);
            string articulo = dtticketdet.Rows[0]["ctd_descripcion"].ToString();
            decimal cantidad = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_cantidad"], mexico);

            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
            // Articles with the "venderfracciones" attribute accept three decimals of quantity,
            // for example 1.250; all others take whole numbers only.
            int decimales_cantidad = (ClassAtriLoc.Atributos.Contains("venderfracciones")) ? 3 : 0;

            // Combos and packages always take the plain quantity dialog, even when they also carry
            // the "pesado" attribute, because that check happens only in the else branch.
            bool esCombo = (ClassArtLoc.Combo || ClassArtLoc.Paquete);

            if (esCombo)
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "CANTIDAD";
                    // The dialog starts at 1, not at the line's current quantity. The current
                    // quantity is passed only to the scale dialog.
                    f._Cantidad = Convert.ToDecimal(1);
                    f._Decimales = decimales_cantidad;
                    f.ShowDialog();
                }

                // The dialog leaves its outcome in the shared `claseTemporalv`; a cancelled dialog
                // means nothing on the line is touched.
                seleccionado = claseTemporalv.Seleccionado;

                if (seleccionado)
                    SetCantidad1(idarticulo, idtemp);
            }
            else
            {
                // Weighed articles go through the scale dialog, which returns both a quantity and
                // a price.
                bool esPesado = ClassAtriLoc.Atributos.Contains("pesado");

                if (esPesado)
                {
                    int id_monedaprecioabierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                    // The flag icon is the second currency's when the open-price currency equals
                    // its id; in every other case the first currency's icon is used.
                    Image bandera = (id_monedaprecioabierto == ClassM2Loc.IdMoneda) ? ClassM2Loc.Icono : ClassM1Loc.Icono;

                    using (frmCalculadoraPeso f = new frmCalculadoraPeso())
                    {
                        f._IdArticulo = idarticulo;
                        f._Articulo = articulo;
                        f._Cantidad = cantidad;
                        // The list price given to the scale dialog is always `PrecioM1`, whatever
                        // the sale currency.
                        f._Precio = ClassArtLoc.PrecioM1;
                        f._Bandera = bandera;
                        f._MostrarBandera = true;

                        // moneda venta
                        f._IdMonedaVenta = _idmonedaventa;

                        // moneda precio abierto 
                        f._IdMonedaPrecioAbierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;

                        //moneda 1
                        f._IdM1 = ClassM1Loc.IdMoneda;
                        // Both currencies' operation and symbol are handed over so the dialog can
                        // convert and display prices in either one.
                        f._M1operacion = ClassM1Loc.Operacion;
                        f._M1simbolo = ClassM1Loc.Simbolo;

                        //moneda 2
                        f._IdM2 = ClassM2Loc.IdMoneda;
                        f._M2operacion = ClassM2Loc.Operacion;
                        f._M2simbolo = ClassM2Loc.Simbolo;

                        // These two flags come from the sales settings and choose how the scale is
                        // read: typed by hand or polled continuously.
                        f._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                        f._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                        f.ShowDialog();
                    }

                    // After a confirmed scale dialog, `SetPesado` expects `Teclado[0]` in the form
                    // "quantity|price".
                    seleccionado = claseTemporalv.Seleccionado;

                    if (seleccionado)
                        SetPesado(idarticulo, idtemp);
                }
                else
                {
                    using (frmCalculadora f = new frmCalculadora())
                    {
                        f._Titulo = "CANTIDAD";
                        f._Cantidad = Convert.ToDecimal(1);
                        f._Decimales = decimales_cantidad;
                        f.ShowDialog();
                    }

                    seleccionado = claseTemporalv.Seleccionado;

                    if (seleccionado)
                        SetCantidad1(idarticulo, idtemp);
                }
            }

            return seleccionado;
        }

        /// <summary>
        /// Parses the confirmed quantity from `Teclado[0]` with the `mexico` culture. The quantity
        /// then goes through `GetSepararEspecial`, and the quantity and both special quantities are
        /// written together, so the three stay consistent.
        /// </summary>
        private void SetCantidad1(int idarticulo, int idtemp)
        {
            decimal cantidad = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);

            decimal cantidad_especial1 = 0;
            decimal cantidad_especial2 = 0;
            GetSepararEspecial(idarticulo, cantidad, out cantidad_especial1, out cantidad_especial2);
            ClassTicTempLoc.UpdateCTicketDetCantidad1(idtemp, cantidad, cantidad_especial1, cantidad_especial2);
        }

        private bool SetPrecio(int idtemp, int idmoneda, decimal precioingresado)
        {
            // A price below 0.5 is rejected before anything is read or written. For example, 0.49
            // returns false, while 0.50 proceeds.
            bool actualizado = precioingresado >= 0.5m;

            if (!actualizado)
                return false;

            // The method needs both the detail row and at least one tax row; if either is empty it
            // returns false and leaves the line unchanged.
            DataTable dtarticulo = ClassTicTempLoc.LeerCTicketDet(idtemp);

            actualizado = ClassAb.DatatableWhithRows(dtarticulo);

            if (!actualizado)
                return false;

            string impuestolista = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolista);

            actualizado = ClassAb.DatatableWhithRows(dtimpuestos);

            if (!actualizado)
                return false;

            decimal cantidad = Convert.ToDecimal(dtarticulo.Rows[0]["ctd_cantidad"]);
            decimal descuentoporciento = Convert.ToDecimal(dtarticulo.Rows[0]["ctd_descuentoporciento"]);

            //precio
            decimal preciom1 = Math.Round((cantidad * precioingresado), 2);
            // The `preciom1` line above stores quantity × entered price, rounded to two places
            // with `Math.Round`'s default to-even rule, before any currency conversion. For
            // example, 3 × 1.335 = 4.005 becomes 4.00.
            decimal unitariom1 = 0;
            decimal importem1 = 0;
            decimal preciom2 = 0;
            decimal unitariom2 = 0;
            decimal costoum1 = 0;

            // Only one of the two currency branches can run. If the sale currency matches neither
            // currency id, the cost stays 0 and the check after the branches returns false.
            bool moneda_venta_peso = (_idmonedaventa == ClassM1Loc.IdMoneda);

            if (moneda_venta_peso)
            {
                costoum1 = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);

                // A price typed in the second currency is converted with the first currency's
                // operation and the sale exchange rate. The rest of the method then treats
                // `precioingresado` as a first-currency price.
                if (idmoneda == ClassM2Loc.IdMoneda)
                    precioingresado = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, precioingresado, _tipocambioventa);

                // Here `unitariom1` is the unit price, `importem1` is the line total, `preciom2`
                // is the unit price converted to the second currency, and `unitariom2` is quantity
                // × `preciom2`.
                unitariom1 = precioingresado;
                importem1 = Math.Round((cantidad * precioingresado), 2);
                preciom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, unitariom1, _tipocambioventa);
                unitariom2 = Math.Round((cantidad * preciom2), 2);

            }

            bool moneda_venta_dolar = (_idmonedaventa == ClassM2Loc.IdMoneda);

            // In a dollar sale the cost read into `costoum1` is the second-currency cost, and the
            // entered price is brought into that currency when it was typed in the first.
            if (moneda_venta_dolar)
            {
                costoum1 = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);

                if (idmoneda == ClassM1Loc.IdMoneda)
                    precioingresado = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioingresado, _tipocambioventa);

                // This mirrors the peso branch: `preciom2` is the unit price and `unitariom2` the
                // rounded total. The first-currency unit price is derived by conversion, and its
                // total is quantity × that converted price.
                preciom2 = precioingresado;
                unitariom2 = Math.Round((cantidad * precioingresado), 2);
                unitariom1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, preciom2, _tipocambioventa);
                importem1 = Math.Round((cantidad * unitariom1), 2);
            }

            // Without a positive cost no margin can be derived, so the line is not updated and
            // false is returned.
            actualizado = costoum1 > 0;

            if (!actualizado)
                return false;

            bool tiene_descuento = descuentoporciento > 0;

            if (tiene_descuento)
            {

                //margen                
                decimal atrasladosip, atrasladotasa;
                atrasladosip = 0;
                atrasladotasa = 0;
                // The transfer-tax figures from the line's tax rows feed both the margin formula
                // and the per-unit discount split below.
                ClassAb.GetTrasladoTasa(dtimpuestos, out atrasladosip, out atrasladotasa);

                // The discount is taken on the entered price, already in the sale currency. For
                // example, a price of 100.00 at 15% gives a discount of 15.00 and a net price of
                // 85.00, which the margin must reproduce.
                decimal descuento = Math.Round((precioingresado * (descuentoporciento / 100)), 2);
                decimal preciosindescuento = Math.Round((precioingresado - descuento), 2);
                // The margin is derived from the net price, and `GetPrecio` rebuilds a price from
                // that margin. Because of rounding, the rebuilt price can land a cent away from
                // the target, which the loops below correct.
                decimal vmargen = ClassAb.GetMargen(preciosindescuento, costoum1, atrasladosip, atrasladotasa);
                decimal vprecio = ClassAb.GetPrecio(costoum1, vmargen, descuentoporciento, dtimpuestos);

                //por el redondeo
                if (vprecio > preciosindescuento)
                {
                    // The margin steps down by 0.000001 until `GetPrecio` no longer exceeds the
                    // net price. It stops at the first margin whose price is less than or equal to
                    // the target.
                    bool encontrado = true;

                    //disminuir

                    vmargen = vmargen - 0.000001m;

                    while (encontrado)
                    {
                        vprecio = ClassAb.GetPrecio(costoum1, vmargen, descuentoporciento, dtimpuestos);
                        encontrado = vprecio > preciosindescuento;
                        vmargen = (encontrado) ? vmargen - 0.000001m : vmargen;
                    }
                }
                else if (vprecio < preciosindescuento)
                {
                    // This is the mirror of the downward search: the margin rises by 0.000001
                    // until the rebuilt price is no longer below the net price, leaving the first
                    // margin whose price is greater than or equal to the target.
                    bool encontrado = true;

                    //aumentar
                    vmargen = vmargen + 0.000001m;

                    while (encontrado)
                    {
                        vprecio = ClassAb.GetPrecio(costoum1, vmargen, descuentoporciento, dtimpuestos);
                        encontrado = vprecio < preciosindescuento;
                        vmargen = (encontrado) ? vmargen + 0.000001m : vmargen;
                    }
                }

                //pesos sin descuento
                decimal descuentom1 = descuento;
                // The discount values come in groups of four: the discount, its unit value from
                // `GetUnitario` with the tax figures, quantity × discount, and quantity × unit
                // value. For example, quantity 2 and a discount of 15.00 give `importedescuentom1`
                // = 30.00.
                decimal unitariodescuentom1 = ClassAb.GetUnitario(descuentom1, atrasladosip, atrasladotasa, 2);
                decimal importedescuentom1 = Math.Round((cantidad * descuentom1), 2);
                decimal unitarioimportedescuentom1 = Math.Round((cantidad * unitariodescuentom1), 2);

                // On a dollar sale the discount is in dollars, so the first currency's is converted.
                decimal descuentobasem1 = moneda_venta_dolar ? ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, descuento, _tipocambioventa) : descuento;
                // The base group repeats the same four figures for `descuentobasem1`, which is the
                // discount expressed in the first currency.
                decimal unitariodescuentobasem1 = ClassAb.GetUnitario(descuentobasem1, atrasladosip, atrasladotasa, 2);
                decimal importedescuentobasem1 = Math.Round((cantidad * descuentobasem1), 2);
                decimal unitarioimportedescuentobasem1 = Math.Round((cantidad * unitariodescuentobasem1), 2);

                // dolar sin descuento
                decimal descuentom2 = moneda_venta_dolar ? descuento : ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, descuento, _tipocambioventa);
                // The second-currency group uses the discount unchanged on a dollar sale and a
                // converted discount otherwise.
                decimal unitariodescuentom2 = ClassAb.GetUnitario(descuentom2, atrasladosip, atrasladotasa, 2);
                decimal importedescuentom2 = Math.Round((cantidad * descuentom2), 2);
                decimal unitarioimportedescuentom2 = Math.Round((cantidad * unitariodescuentom2), 2);

                // The arguments are positional: margin, percentage, then the three four-value
                // discount groups, then the entered price and the price figures from the currency
                // branch. The update's result becomes the method's return value.
                actualizado = ClassTicTempLoc.UpdateCTicketDetMargenDescuento(
                     idtemp,
                     vmargen,
                     descuentoporciento,
                     descuentom1,
                     unitariodescuentom1,
                     importedescuentom1,
                     unitarioimportedescuentom1,
                     descuentobasem1,
                     unitariodescuentobasem1,
                     importedescuentobasem1,
                     unitarioimportedescuentobasem1,
                     descuentom2,
                     unitariodescuentom2,
                     importedescuentom2,
                     unitarioimportedescuentom2,
                     precioingresado,
                     preciom1,
                     unitariom1,
                     importem1,
                     preciom2,
                     unitariom2
                    );
            }

            // Without a discount, the margin is taken straight from the entered price and the full
            // tax table, and only the margin and price figures are written.
            if (!tiene_descuento)
            {
                decimal vmargen = ClassAb.GetMargen(precioingresado, costoum1, dtimpuestos);
                actualizado = ClassTicTempLoc.UpdateCTicketDetMargen(idtemp, vmargen, precioingresado, preciom1, unitariom1, importem1, preciom2, unitariom2);
            }

            return actualizado;
        }

        /// <summary>
        /// `Teclado[0]` must hold "quantity|price", and both parts are parsed with the `mexico`
        /// culture. A value without '|' makes `teclado[1]` throw an `IndexOutOfRangeException`.
        /// </summary>
        private void SetPesado(int idarticulo, int idtemp)
        {
            char[] delimiterChars = { '|' };

            string[] teclado = claseTemporalv.Teclado[0].Split(delimiterChars);
            decimal cantidad = Convert.ToDecimal(teclado[0], mexico);
            decimal preciom1 = Convert.ToDecimal(teclado[1], mexico);

            string impuestolista = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolista);

            decimal costo;
            costo = 0;

            // The cost comes from the first currency when the sale is in it; any other sale
            // currency uses the second-currency cost.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
                costo = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
            else
                costo = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);

            // The weighed price is not stored itself. It is turned into a margin, and that margin
            // is written along with the quantity and the special quantities.
            decimal margen = ClassAb.GetMargen(preciom1, costo, dtimpuestos);

            decimal cantidad_especial1 = 0;
            decimal cantidad_especial2 = 0;
            GetSepararEspecial(idarticulo, cantidad, out cantidad_especial1, out cantidad_especial2);
            ClassTicTempLoc.UpdateCTicketDetMargenyCantidad(idtemp, margen, cantidad, cantidad_especial1, cantidad_especial2);
        }

        /// <summary>
        /// Reapplies the article's catalog discount to a line, using the price for the current
        /// schedule.
        /// </summary>
        private void SetOferta(int idtemp)
        {

            DataTable dtticketdet = ClassTicTempLoc.LeerCTicketDet(idtemp);
            bool actualizado = ClassAb.DatatableWhithRows(dtticketdet);

            if (!actualizado)
                return;

            int idarticulom1 = Convert.ToInt32(dtticketdet.Rows[0]["ctd_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_cantidad"]);

            // The article is reloaded into the shared `ClassArtLoc`, so the price, cost and
            // discount used here are the catalog values, not the ones stored on the line.
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulom1, _idsuco, 1);
            decimal PreciosConHorarioM1;
            PreciosConHorarioM1 = 0;
            decimal preciom1 = ClassArtLoc.PrecioM1;
            decimal costoum1 = ClassArtLoc.CostoUnidadM1;
            decimal descuentoporciento = ClassArtLoc.Descuento;

            // If the article was not found or has no discount, the method ends without writing
            // anything.
            actualizado = ClassArtLoc.IdArticulo > 0 && descuentoporciento > 0;

            if (!actualizado)
                return;

            // `PrecioPorHorario` fills `PreciosConHorarioM1`; every discount figure below starts
            // from that value, not from `PrecioM1`.
            ClassA.PrecioPorHorario(idarticulom1, _idsuco, preciom1, out PreciosConHorarioM1);

            string impuestolista = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolista);

            //margen                
            decimal atrasladosip, atrasladotasa;
            atrasladosip = 0;
            atrasladotasa = 0;
            ClassAb.GetTrasladoTasa(dtimpuestos, out atrasladosip, out atrasladotasa);

            // For example, a schedule price of 50.00 at 10% gives a discount of 5.00 and a net
            // price of 45.00. The margin is then searched so that `GetPrecio` rebuilds 45.00,
            // using the same stepping as in `SetPrecio`.
            decimal descuento = Math.Round((PreciosConHorarioM1 * (descuentoporciento / 100)), 2);
            decimal preciosindescuento = Math.Round((PreciosConHorarioM1 - descuento), 2);
            decimal vmargen = ClassAb.GetMargen(preciosindescuento, costoum1, atrasladosip, atrasladotasa);
            decimal vprecio = ClassAb.GetPrecio(costoum1, vmargen, descuentoporciento, dtimpuestos);

            //por el redondeo
            if (vprecio > preciosindescuento)
            {
                // The margin is lowered in steps of 0.000001 until the rebuilt price is no longer
                // above the net price.
                bool encontrado = true;

                //disminuir

                vmargen = vmargen - 0.000001m;

                while (encontrado)
                {
                    vprecio = ClassAb.GetPrecio(costoum1, vmargen, descuentoporciento, dtimpuestos);
                    encontrado = vprecio > preciosindescuento;
                    vmargen = (encontrado) ? vmargen - 0.000001m : vmargen;
                }
            }
            else if (vprecio < preciosindescuento)
            {
                // The margin is raised in steps of 0.000001 until the rebuilt price is no longer
                // below the net price.
                bool encontrado = true;

                //aumentar
                vmargen = vmargen + 0.000001m;

                while (encontrado)
                {
                    vprecio = ClassAb.GetPrecio(costoum1, vmargen, descuentoporciento, dtimpuestos);
                    encontrado = vprecio < preciosindescuento;
                    vmargen = (encontrado) ? vmargen + 0.000001m : vmargen;
                }
            }

            //pesos sin descuento
            decimal descuentom1 = descuento;
            // The first group holds the discount, its unit value from the tax figures, and both
            // multiplied by the line quantity and rounded to two places.
            decimal unitariodescuentom1 = ClassAb.GetUnitario(descuentom1, atrasladosip, atrasladotasa, 2);
            decimal importedescuentom1 = Math.Round((cantidad * descuentom1), 2);
            decimal unitarioimportedescuentom1 = Math.Round((cantidad * unitariodescuentom1), 2);

            // The base group gets the same numbers as the first group, since all of them are
            // computed from the same discount.
            decimal descuentobasem1 = descuento;
            decimal unitariodescuentobasem1 = ClassAb.GetUnitario(descuentom1, atrasladosip, atrasladotasa, 2);
            decimal importedescuentobasem1 = Math.Round((cantidad * descuentom1), 2);
            decimal unitarioimportedescuentobasem1 = Math.Round((cantidad * unitariodescuentobasem1), 2);

            // dolar sin descuento
            decimal descuentom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, descuento, _tipocambioventa);
            // The second-currency group starts from the discount converted with the second
            // currency's operation and the sale exchange rate.
            decimal unitariodescuentom2 = ClassAb.GetUnitario(descuentom2, atrasladosip, atrasladotasa, 2);
            decimal importedescuentom2 = Math.Round((cantidad * descuentom2), 2);
            decimal unitarioimportedescuentom2 = Math.Round((cantidad * unitariodescuentom2), 2);


            // This call passes no price arguments, unlike the one in `SetPrecio`, and its result
            // is ignored.
            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(
                        idtemp,
                        vmargen,
                        descuentoporciento,
                        descuentom1,
                        unitariodescuentom1,
                        importedescuentom1,
                        unitarioimportedescuentom1,
                        descuentobasem1,
                        unitariodescuentobasem1,
                        importedescuentobasem1,
                        unitarioimportedescuentobasem1,
                        descuentom2,
                        unitariodescuentom2,
                        importedescuentom2,
                        unitarioimportedescuentom2);
        }

        /// <summary>
        /// Only articles with the "cortesia" attribute are made courtesies; all others leave the
        /// line as it is.
        /// </summary>
        private void SetCortesia(int idarticulo, int idtemp)
        {
            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);

            bool cortesia = ClassAtriLoc.Atributos.Contains("cortesia");

            if (!cortesia)
                return;

            SetCortesiaBase(idtemp);
        }

        /// <summary>
        /// Turns a line into a courtesy: a margin of -100, a discount of 100%, and discount amounts
        /// equal to the line's current prices, so the whole price is discounted.
        /// </summary>
        private void SetCortesiaBase(int idtemp)
        {
            DataTable dtticketdet = ClassTicTempLoc.LeerCTicketDet(idtemp);

            // An empty read leaves the line unchanged.
            bool actualizado = ClassAb.DatatableWhithRows(dtticketdet);

            if (!actualizado)
                return;

            decimal cantidad = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_cantidad"]);

            decimal precio = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_precio"]);
            decimal unitario = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_preciounitario"]);
            decimal importe = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_importe"]);
            decimal importeunitario = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_importeunitario"]);

            decimal preciom1 = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_preciom1"]);
            decimal unitariom1 = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_preciounitariom1"]);
            decimal importem1 = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_importem1"]);
            decimal importeunitariom1 = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_importeunitariom1"]);

            decimal preciom2 = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_preciom2"]);
            decimal unitariom2 = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_preciounitariom2"]);
            decimal importem2 = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_importem2"]);
            decimal importeunitariom2 = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_importeunitariom2"]);

            // The arguments are positional: the four sale-currency columns fill the first discount
            // group, the four M1 columns the second, and the four M2 columns the third, whatever
            // the local variable names suggest.
            decimal margen = -100;
            decimal descuentoporciento = 100;
            decimal descuentom1 = precio;
            decimal unitariodescuentom1 = unitario;
            decimal importedescuentom1 = importe;
            decimal unitarioimportedescuentom1 = importeunitario;
            decimal descuentom2 = preciom1;
            decimal unitariodescuentom2 = unitariom1;
            decimal importedescuentom2 = importem1;
            decimal unitarioimportedescuentom2 = importeunitariom1;
            decimal preciosindescuentom1 = preciom2;
            decimal preciosindescuentom2 = unitariom2;
            decimal preciosindescuentoanterior = importem2;
            decimal elimportesindescuentoanterior = importeunitariom2;

            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(
                        idtemp,
                        margen,
                        descuentoporciento,
                        descuentom1,
                        unitariodescuentom1,
                        importedescuentom1,
                        unitarioimportedescuentom1,
                        descuentom2,
                        unitariodescuentom2,
                        importedescuentom2,
                        unitarioimportedescuentom2,
                        preciosindescuentom1,
                        preciosindescuentom2,
                        preciosindescuentoanterior,
                        elimportesindescuentoanterior);
        }

        /// <summary>
        /// Requires the "cambiarprecioabierto" permission; `mostraralerta` decides whether a
        /// missing permission is announced. Without the permission nothing is read.
        /// </summary>
        private void ModificarPrecioBase(int idtemp, bool mostraralerta)
        {
            bool cambiarprecio = ClassAv.Permisos(ClassO.Permisos, "cambiarprecioabierto", mostraralerta);

            if (!cambiarprecio)
                return;

            // Row 0 is read before the article checks, so `idtemp` must point at an existing line.
            DataTable dtticketdet = ClassTicTempLoc.LeerCTicketDet(idtemp);
            int idarticulom1 = Convert.ToInt32(dtticketdet.Rows[0]["ctd_idarticulo"]);
            string articulom1 = dtticketdet.Rows[0]["ctd_descripcion"].ToString();
            decimal cantidad = Convert.ToDecimal(dtticketdet.Rows[0]["ctd_cantidad"], mexico);

            // The flag shows the second currency's icon when the open-price currency is that
            // currency, and otherwise the first currency's icon.
            int id_monedaprecioabierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
            Image bandera = ClassM1Loc.Icono;
            bool mostrar = true;

            if (id_monedaprecioabierto == ClassM2Loc.IdMoneda)
                bandera = ClassM2Loc.Icono;

            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulom1);
            // Only open-price articles can have their price changed here; all others return
            // silently.
            bool precioabierto = ClassAtriLoc.Atributos.Contains("precioabierto");

            if (!precioabierto)
                return;

            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulom1, _idsuco, 1);

            bool esCombo = (ClassArtLoc.Combo || ClassArtLoc.Paquete);

            //PRECIO PRECIO PESO DOLAR

            //COMBO
            if (esCombo)
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "PRECIO";
                    f._Decimales = 2;
                    // The dialog starts in the open-price currency. `Teclado[1]` returns the
                    // currency the price was typed in, so `SetPrecio` knows whether to convert it.
                    f._IdMoneda = id_monedaprecioabierto;
                    f._Bandera = bandera;
                    f._MostrarBandera = mostrar;
                    f.ShowDialog();
                }

                cambiarprecio = claseTemporalv.Seleccionado;

                if (cambiarprecio)
                {
                    decimal preciosinformato = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                    int monedaprecio = Convert.ToInt32(claseTemporalv.Teclado[1]);
                    // The result of `SetPrecio` is ignored, so a price below 0.5 or a missing cost
                    // leaves the line silently unchanged.
                    SetPrecio(idtemp, monedaprecio, preciosinformato);
                }
            }
            else
            {
                bool esPesado = ClassAtriLoc.Atributos.Contains("pesado");

                //PESADO
                if (esPesado)
                {
                    // Weighed articles reuse the same scale dialog as the quantity change;
                    // confirming it replaces both the quantity and the margin through `SetPesado`.
                    using (frmCalculadoraPeso f = new frmCalculadoraPeso())
                    {
                        f._IdArticulo = idarticulom1;
                        f._Articulo = articulom1;
                        f._Cantidad = cantidad;
                        f._Precio = ClassArtLoc.PrecioM1;
                        f._Bandera = bandera;
                        f._MostrarBandera = true;

                        // moneda venta
                        f._IdMonedaVenta = _idmonedaventa;

                        // moneda precio abierto 
                        f._IdMonedaPrecioAbierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;

                        //moneda 1
                        f._IdM1 = ClassM1Loc.IdMoneda;
                        f._M1operacion = ClassM1Loc.Operacion;
                        f._M1simbolo = ClassM1Loc.Simbolo;

                        //moneda 2
                        f._IdM2 = ClassM2Loc.IdMoneda;
                        f._M2operacion = ClassM2Loc.Operacion;
                        f._M2simbolo = ClassM2Loc.Simbolo;

                        f._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                        f._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                        f.ShowDialog();
                    }

                    // The confirmation is read from the shared `claseTemporalv` after the scale
                    // dialog closes.
                    cambiarprecio = claseTemporalv.Seleccionado;

                    if (cambiarprecio)
                        SetPesado(idarticulom1, idtemp);
                }
                else
                {
                    //NO PESADO
                    using (frmCalculadora f = new frmCalculadora())
                    {
                        f._Titulo = "PRECIO";
                        f._Decimales = 2;
                        f._IdMoneda = id_monedaprecioabierto;
                        f._Bandera = bandera;
                        f._MostrarBandera = mostrar;
                        f.ShowDialog();
                    }

                    // After the price dialog closes, the confirmation is read the same way as in
                    // the combo branch.
                    cambiarprecio = claseTemporalv.Seleccionado;

                    if (cambiarprecio)
                    {
                        decimal preciosinformato = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                        int monedaprecio = Convert.ToInt32(claseTemporalv.Teclado[1]);
                        SetPrecio(idtemp, monedaprecio, preciosinformato);
                    }
                }
            }
        }

        private void ModificarPrecioDirecto(int idtemp, int idarticulo, decimal cantidad, decimal precio)
        {
            // Applies a known quantity and price without any dialog.
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);

            // This check also treats `ComboReceta` as a combo, unlike the other methods in this
            // class.
            bool esCombo = (ClassArtLoc.Combo || ClassArtLoc.Paquete || ClassArtLoc.ComboReceta);

            if (!esCombo)
            {
                ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
                bool esPesado = ClassAtriLoc.Atributos.Contains("pesado");

                if (esPesado)
                {
                    // Writes "quantity|price" into a new `Teclado` array, replacing any earlier
                    // content, so `SetPesado` can read it as if it came from the scale dialog.
                    claseTemporalv.Teclado = new string[1];
                    claseTemporalv.Teclado[0] = cantidad.ToString() + "|" + precio.ToString();
                    SetPesado(idarticulo, idtemp);
                }
                else
                {
                    ModificarPrecioDirectoNoPesado(idtemp, precio);
                }
            }
            else
            {
                ModificarPrecioDirectoNoPesado(idtemp, precio);
            }
        }

        private void ModificarPrecioDirectoNoPesado(int idtemp, decimal precioingresado)
        {
            // Only the margin is recalculated and stored, through the short update overload; the
            // quantity and the stored prices are left as they are.
            string impuestolista = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolista);

            decimal costo;
            costo = 0;

            // The cost comes from the first currency on a first-currency sale and from the second
            // currency otherwise.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
                costo = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
            else
                costo = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);

            decimal margen = ClassAb.GetMargen(precioingresado, costo, dtimpuestos);
            ClassTicTempLoc.UpdateCTicketDetMargen(idtemp, margen);
        }

        /// <summary>
        /// Rutina que determina el precio a mostrar dependiendo del cliente
        /// el precio de importacion
        /// el precio de lista
        /// </summary>

        private void PrecioClienteArticulo(int idarticulo, decimal preciom1, decimal costounidadm1, int idtemp)
        {

            // Taxes are read for the article and branch, not from the ticket line's own tax list.
            DataTable dtimpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            // This default relies on the caller having loaded `ClassArtLoc` for this same article.
            decimal margen = ClassArtLoc.Margen;
            int idescalaprecio = _idescalaprecio;
            string escalaprecio = _escalaprecio;

            ClassCteLoc = new ZalviVan.claseClientesaLocal(_idcliente);
            // A scale id counts as set only when it is above 1. The branches below give a fixed
            // price scale priority over a fixed discount scale, then a discount scale, then a
            // price scale.
            bool usarEscalaFija = ClassCteLoc.IdEscalaFija > 1;
            bool usarEscalaDescFija = ClassCteLoc.IdEscalaDescuentoFija > 1;
            bool usarEscalaDesc = ClassCteLoc.IdEscalaDescuento > 1;
            bool usarEscala = ClassCteLoc.IdEscala > 1;

            if (usarEscalaFija)
            {
                // A positive fixed price becomes the line's margin. Zero or a negative value falls
                // back to the article's own margin.
                decimal precio_escalafija = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);

                //por se es menor o igual a cero lo vuelvo a poner la escala normal
                idescalaprecio = _idescalaprecio;
                // The reset lines above keep the default scale id and name on the line whenever a
                // fixed scale is used.
                escalaprecio = _escalaprecio;

                bool hay_escala_fija = precio_escalafija > 0;

                if (hay_escala_fija)
                {

                    margen = ClassAb.GetMargen(precio_escalafija, costounidadm1, dtimpuestos);
                }
                else
                {
                    margen = ClassArtLoc.Margen;
                }
            }
            else if (usarEscalaDescFija)
            {
                // If the client's fixed discount scale has no entry for this article, the method
                // returns without updating or recalculating the line.
                DataTable dtdescfija = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);

                bool encontrado = ClassAb.DatatableWhithRows(dtdescfija);

                if (!encontrado)
                    return;

                string tipo = dtdescfija.Rows[0]["edfd_tipo"].ToString();
                decimal cantidad = Convert.ToDecimal(dtdescfija.Rows[0]["edfd_cantidad"]);

                decimal descuentoescfija = 0;

                // IMPORTE subtracts the amount: a price of 100.00 with 15 gives 85.00. PORCIENTO
                // subtracts a rounded share: a price of 100.00 at 10% gives 90.00. Any other type
                // leaves 0, which falls back to the article margin.
                switch (tipo)
                {
                    case "IMPORTE":
                        descuentoescfija = preciom1 - cantidad;
                        break;
                    case "PORCIENTO":

                        decimal tmpdescuentoporiento = cantidad / 100;
                        decimal tmpdescuentototal = Math.Round(preciom1 * tmpdescuentoporiento, 2);

                        descuentoescfija = preciom1 - tmpdescuentototal;
                        break;
                }

                //por se es menor o igual a cero lo vuelvo a poner la escala normal
                idescalaprecio = _idescalaprecio;
                escalaprecio = _escalaprecio;

                // Only a positive discounted price is turned into a margin.
                bool hay_escala_fija = descuentoescfija > 0;

                if (hay_escala_fija)
                {

                    margen = ClassAb.GetMargen(descuentoescfija, costounidadm1, dtimpuestos);
                }
                else
                {
                    margen = ClassArtLoc.Margen;
                }
            }
            else if (usarEscalaDesc)
            {
                ClassEscDescLoc = new ZalviVan.claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);

                // For example, a price of 200.00 with a 5% scale gives a discount of 10.00 and a
                // price of 190.00.
                decimal tmpdescuentoporiento = ClassEscDescLoc.Descuento / 100;
                decimal tmpdescuentototal = Math.Round(preciom1 * tmpdescuentoporiento, 2);

                decimal preciodesc = preciom1 - tmpdescuentototal;

                //por se es menor o igual a cero lo vuelvo a poner la escala normal
                idescalaprecio = _idescalaprecio;
                escalaprecio = _escalaprecio;

                // This check uses >= 0, so a price discounted to exactly zero still produces a
                // margin, unlike the fixed scales.
                bool hay_escala_fija = preciodesc >= 0;

                if (hay_escala_fija)
                {

                    margen = ClassAb.GetMargen(preciodesc, costounidadm1, dtimpuestos);
                }
                else
                {
                    margen = ClassArtLoc.Margen;
                }
            }
            else if (usarEscala)
            {
                // This is the only branch that changes the scale stored on the line: both the
                // margin and the scale id and name come from the client's price scale.
                ClassEscPreLoc = new ZalviVan.claseEscalasDePrecioaLocal(ClassCteLoc.IdEscala);

                margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, ClassCteLoc.IdEscala, _idsuco);
                idescalaprecio = ClassCteLoc.IdEscala;
                escalaprecio = ClassEscPreLoc.Nombre;

            }

            // The margin is written first and the line totals are recalculated afterwards, using
            // the client's tax-retention setting and the second currency's operation.
            ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margen, idescalaprecio, escalaprecio);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);

        }

        //COBRAR COBRAR

        private void MostrarCobroVersatil()
        {
            // Each check runs only if the one before it passed, so the first failure stops the
            // rest and any alerts they would show. An empty article panel stops everything.
            bool hayventa = flowArticulos.Controls.Count > 0;

            if (hayventa)
                hayventa = ValidarAperturaCaja();

            if (hayventa)
                hayventa = ValidarFechaCorteZ();

            if (hayventa)
                hayventa = ValidarCliente();

            if (hayventa)
                hayventa = ValidarAcumuladoArqueo();

            if (hayventa)
                hayventa = ValidarExistencias();

            if (hayventa)
                hayventa = ValidarCantidadesPrecios();

            // A first-currency total above 999,999,999 silently blocks checkout.
            if (hayventa)
                hayventa = _totalm1 <= 999999999;

            if (hayventa)
            {
                // The flag is cleared before the dialog so that only a sale actually completed in
                // it can set the flag again.
                claseTemporalv.VentaCobrada = false;
                string clienteetiqueta = txtCliente.Text.Trim();

                // Key preview and the form are disabled while the payment dialog is open and
                // restored after it closes.
                KeyPreview = false;
                //Deshabilitar click en el formulario
                this.Enabled = false;

                using (frmPVCobrar f = new frmPVCobrar())
                {
                    AddOwnedForm(f);
                    f._IdClienteMaster = _idcliente;
                    f._ClienteMaster = _cliente;
                    f._ClienteEtiqueta = clienteetiqueta;
                    f._IdDireccionMaster = _iddireccion;
                    f._IdVendedorMaster = _IdVendedor;
                    f._NombreVendedorMaster = _Vendedor;
                    f._IdMonedaTicket = _idmonedaventa;
                    f._Moneda = _monedaventa;
                    f._IdCorteZ = _idcortez;
                    f._IdCorteX = _idcortex;
                    f._Comentarios = claseTemporalv.ComentariosDeTicket;
                    f._FechaVenta = DateTime.Now;
                    f._Ventana = "frmPVTouchDinamico";
                    f._TipoComensal = _MenuComedor;
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }

                KeyPreview = true;
                this.Enabled = true;
            }

            // The focus returns to the code box whether or not the payment dialog was shown.
            FocusNumeroCodigo();

            hayventa = claseTemporalv.VentaCobrada;

            if (hayventa)
            {
                // After a paid sale the ticket is reset, the change is shown, and the screen may
                // be locked for login, in that order.
                ResetVentas(hayventa);
                MostrarCambio();
                BloquearVentana();

                bool tieneinternet = ClassO.NubeOn;
                bool actualizarticketsnube = ClassO.SincronizarVentasEnNube;
                bool actualizarexistencias = ClassO.RestarVentasDelInventario;
                bool actualizaralcrearticket = ClassO.SincronizarReciboAlCobrarlo;
                bool cargado = claseTemporalv.NubeActualizada;

                // All four conditions must be true before the upload starts: cloud on, ticket sync
                // enabled, cloud data loaded, and sync on payment enabled. The same applies to the
                // stock subtraction below, with inventory subtraction in place of ticket sync.
                if (tieneinternet & actualizarticketsnube & cargado & actualizaralcrearticket)
                    ClassA.ResubirTicketsAsync(_idsuco, _idtero);

                if (tieneinternet & actualizarexistencias & cargado & actualizaralcrearticket)
                    ClassA.RestarExistenciasAsync();
            }
            else
            {
                //volver a calcular los totales en temporal
                ClassTicTempLoc.UpdateCTicketDetSaldos();
            }

            // The flag is cleared at the end of every call so the next checkout does not see this
            // result.
            claseTemporalv.VentaCobrada = false;
        }

        private void BloquearVentana()
        {
            // Locking happens only when the sales settings require login after a sale.
            if (!ClassAmbVenLoc.BloquearConLogin)
                return;

            string titulo = "INGRESAR CONTRASEÑA";
            string permiso = string.Empty;
            string accion = "cambiarusuario";
            bool bloquearventana = true;
            // `_Respuesta` is cleared before `Autenticar` and read afterwards; it stays false
            // unless the authentication flow sets it.
            _Respuesta = false;

            ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);

            if (!_Respuesta)
                return;

            // After a successful login the settings are reloaded for the current user, then the
            // branch name and the seller are refreshed from them.
            ClassO = new ZalviVan.claseMireDor(1);
            CargarNombreSucursal();
            CargarVendedor(ClassO.IdUsuario);
        }

        //FORMA DE PAGO PESOS DE CORTEX

        private decimal FormaArqueoAcumulado()
        {
            // Computes the running balance of the audit payment form in the open X cut: sales,
            // cash entries and all credit, layaway, delivery and invoice payments, minus
            // withdrawals, vault withdrawals, supplier payments and employee vouchers. For
            // example, inflows of 1,000 and outflows of 300 give 700.
            decimal ventaformapago = ClassCxLoc.LeerFormaPagoX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal entrada = ClassCxLoc.LeerEntradaX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal creditoabono = ClassCxLoc.LeerAbonoCreditoX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal apartadoabono = ClassCxLoc.LeerAbonoApartadoX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal domicilioabono = ClassCxLoc.LeerAbonoDomicilioX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal facturaabono = ClassCxLoc.LeerAbonoFacturaX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal entradasumada = ventaformapago + entrada + creditoabono + apartadoabono + domicilioabono + facturaabono;
            decimal retiro = ClassCxLoc.LeerRetiroX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal retiroboveda = ClassCxLoc.LeerRetiroBovedaX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal pagoproveedor = ClassCxLoc.LeerPagoaProveedorX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal pagoempleado = ClassCxLoc.LeerValeaEmpleadoX(_idcortex, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal salidassumadas = retiro + retiroboveda + pagoproveedor + pagoempleado;

            return entradasumada - salidassumadas;
        }

        private void CapturarArticulos()
        {
            // `_Respuesta` is cleared before the capture dialog and read after it; totals are
            // recalculated with -1 only when an article was chosen.
            _Respuesta = false;

            using (frmPVTouchDinamicoCaptura f = new frmPVTouchDinamicoCaptura())
            {
                AddOwnedForm(f);
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            bool articuloSeleccionado = _Respuesta;

            if (!articuloSeleccionado)
                return;

            Totales(-1);
        }

        /// <summary>
        /// Menu
        /// </summary>

        private void SeleccionarFrameVersatil()
        {
            // The frame menu opens as a plain modal dialog. Focus then returns to the code box
            // with the cursor after its text.
            using (frmFrameMenu f = new frmFrameMenu())
            {
                f.ShowDialog();
            }

            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }

        //BUSCAR RECIBOS

        private void BuscarRecibos()
        {
            // The focus is moved to the code box before the receipts dialog opens.
            FocusNumeroCodigo();

            using (frmTickets f = new frmTickets())
            {
                AddOwnedForm(f);
                f._Ventana = "frmPVTouchDinamico";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }

        //VALIDAR

        private bool ValidarCliente()
        {
            // A client is valid only when the name box is not blank and a client id above zero is
            // set.
            bool correcto = txtCliente.Text.Trim().Length > 0 && _idcliente > 0;

            if (!correcto)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.ERROR, "CLIENTES", "INGRESAR CLIENTE");
                // On failure the alert is shown and focus moves to the client number box for a new
                // entry.
                txtNumero.Focus();
            }

            return correcto;
        }

        private bool ValidarClienteNumero()
        {
            // Only checks that the client number box is not blank; the number is not looked up
            // here.
            bool correcto = txtNumero.Text.Trim().Length > 0;

            if (!correcto)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.ERROR, "CLIENTES", "INGRESAR NUMERO DE CLIENTE");
                txtNumero.Focus();
            }

            return correcto;
        }

        private bool ValidarAperturaCaja()
        {
            // With required opening, the register counts as open only when an X cut id is set. In
            // auto-open mode the method always returns true.
            bool correcto = true;

            //PEDIR APERTURA DE CAJA
            bool pedirApertura = ClassAmbVenLoc.PedirAperturaDeCaja;

            if (pedirApertura)
            {
                correcto = _idcortex > 0;

                if (!correcto)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.ERROR, "APERTURA DE CAJA", "CAJA CERRADA");
                }
            }
            else
            {
                //ES AUTOAPERTURA
                bool hayCorteX = _idcortex > 0;

                // With no open X cut, one is created directly, without asking the user.
                if (!hayCorteX)
                {
                    //NO HAY APERTURA DE CAJA, GENERAR UNA DIRECTO
                    GuardarAutoApertura();
                }

                // The Z and X cut ids are re-read here so they reflect any cut just opened.
                _idcortez = ClassOf.ActualCorteZ(1);
                _idcortex = ClassCxLoc.CorteXIdAbierto(_idcortez);
            }

            return correcto;
        }
    }
}
