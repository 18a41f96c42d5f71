/*
 * Edits the lines of a quotation shown in dgvDetalle: prices through calculator dialogs,
 * descriptions, free-detail edits, price and discount scales, client price scales and tax
 * retention. Most entry points read the selected row's dgvcIdTemp and dgvcIdArticulo cells, open a
 * modal dialog, and continue only if a shared flag checked after it closes (_Respuesta or a
 * claseTemporalv property) is true. Changes go to ClassTicTempLoc update calls keyed by idtemp.
 * CalcularTotalRenglon then recalculates the line, and Totales, CalcularTotales or
 * CalcularTotalesInicio refresh the totals. Shared fields such as ClassArtLoc, ClassAtriLoc,
 * ClassCteLoc and ClassEscDescLoc are reassigned along the way, so later steps read whatever was
 * loaded last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
  public partial class frmEditarCotizaciones : Form
  {
  /// <summary>
  /// Rewrites one line with a fixed discount of -100 and a discount percentage of 100. All twelve
  /// price and import values of the base, M1 and M2 sets are passed back exactly as read. If
  /// LeerCTicketDet returns no rows, the method returns without writing anything.
  /// </summary>
  private void SetCortesiaBase(int idtemp)
    {
        var dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
        var res = ClassAb.DatatableWhithRows(dt);
        if (!res)
            return;

        var cant = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"]);

        // The value held in margen, and later passed in the margin position, comes from the
        // ctd_precio column.
        var margen = Convert.ToDecimal(dt.Rows[0]["ctd_precio"]);
        var preciounitario = Convert.ToDecimal(dt.Rows[0]["ctd_preciounitario"]);
        var importe = Convert.ToDecimal(dt.Rows[0]["ctd_importe"]);
        var importeunitario = Convert.ToDecimal(dt.Rows[0]["ctd_importeunitario"]);

        var m1 = Convert.ToDecimal(dt.Rows[0]["ctd_preciom1"]);
        var m1unitario = Convert.ToDecimal(dt.Rows[0]["ctd_preciounitariom1"]);
        var impm1 = Convert.ToDecimal(dt.Rows[0]["ctd_importem1"]);
        var impm1unitario = Convert.ToDecimal(dt.Rows[0]["ctd_importeunitariom1"]);

        var m2 = Convert.ToDecimal(dt.Rows[0]["ctd_preciom2"]);
        var m2unitario = Convert.ToDecimal(dt.Rows[0]["ctd_preciounitariom2"]);
        var impm2 = Convert.ToDecimal(dt.Rows[0]["ctd_importem2"]);
        var impm2unitario = Convert.ToDecimal(dt.Rows[0]["ctd_importeunitariom2"]);


        // These two constants are the only values that differ from what was read. For example, a
        // row with ctd_precio 50 goes back with 50, descuento -100 and porcentaje 100.
        var descuento = (decimal)-100;
        var descuentoporcentaje = (decimal)100;

        // The v copies are identical to the values read above, so the update keeps every price and
        // import column unchanged.
        var margenv = margen;
        var preciounitariov = preciounitario;
        var importev = importe;
        var importeunitariov = importeunitario;

        var m1v = m1;
        var m1unitariov = m1unitario;
        var impm1v = impm1;
        var impm1unitariov = impm1unitario;

        var m2v = m2;
        var m2unitariov = m2unitario;
        var impm2v = impm2;
        var impm2unitariov = impm2unitario;


        // Only the first row of the table is used; any further rows for the same idtemp are
        // ignored.
        ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp, descuento, descuentoporcentaje,
            margenv, preciounitariov, importev, importeunitariov,
            m1v, m1unitariov, impm1v, impm1unitariov,
            m2v, m2unitariov, impm2v, impm2unitariov);

    }

    private void SetRetenciones()
    {
        // _Respuesta is cleared before the question so that a dismissed alert counts as a no; the
        // answer is read from it once Alerta returns.
        _Respuesta = false;
        ClassAv.Alerta(TipoAlerta.Pregunta, "RETENCIONES", "DESEA RECALCULAR TOTALES ?", this);
        if (!_Respuesta)
        {
            return;
        }
        else
        {
            // The checkbox image itself holds the setting: null means off, _imgcheck means on.
            // Each confirmed call flips it.
            pbRetenerImpuestos.Image = pbRetenerImpuestos.Image == null ? _imgcheck : null;
            var retener = pbRetenerImpuestos.Image != null;

            // Every line is recalculated with the new retention flag before the totals are
            // rebuilt. Running CalcularTotalesInicio first would sum values that are out of date.
            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, retener, ClassM2Loc.Operacion);

            CalcularTotalesInicio();
        }
    }

    /// <summary>
    /// Flow for the selected row: ask for the new price, apply SetCortesia, recalculate that line,
    /// then refresh totals with the row index.
    /// </summary>
    private void ModificarPrecioMaster()
    {
        var res = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
        if (!res)
        {
            return;
        }
        var i = dgvDetalle.SelectedCells[0].RowIndex;
        var idtemp = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdTemp"].Value);
        var idarticulo = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value);

        // False here means either that the line has no data or that the user cancelled a
        // calculator dialog. In both cases no line recalculation runs.
        res = ModificarPrecioBase(idtemp);

        if (!res)
            return;

        SetCortesia(idarticulo, idtemp);

        // This overload also receives the promotions flag from ClassAmbVenLoc, unlike the scale
        // handlers further down.
        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
        Totales(i);
    }

    /// <summary>
    /// Chooses a dialog by article kind. Combo or Paquete articles get frmCalculadora for a price.
    /// Other articles whose attributes contain "pesado" get frmCalculadoraPeso for quantity and
    /// price. All remaining articles get frmCalculadora. Returns the result of SetPrecio or
    /// SetPesado, or false on cancel or when the line is missing.
    /// </summary>
    private bool ModificarPrecioBase(int idtemp)
    {
        var dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
        var res = ClassAb.DatatableWhithRows(dt);
        if (!res)
            return false;

        var idarticulo = Convert.ToInt32(dt.Rows[0]["ctd_idarticulo"]);
        var descripcion = dt.Rows[0]["ctd_descripcion"].ToString();
        // Quantities here are converted with the mexico culture object.
        var cantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"], mexico);

        // The flag icon defaults to M1's icon and switches to M2's only when the open-price
        // currency id equals M2's id. mostrarbandera is always true.
        var idmonedaprecio = ClassAmbVenLoc.IdMonedaPrecioAbierto;
        var bandera = ClassM1Loc.Icono;
        var mostrarbandera = true;
        if (idmonedaprecio == ClassM2Loc.IdMoneda)
        {
            bandera = ClassM2Loc.Icono;
        }

        // ClassArtLoc is replaced with this article. The weight dialog below reads PrecioM1 from
        // it.
        ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

        // Despite its name, pesado is true for combos and packages here. The weight attribute is
        // tested separately as ispesado.
        var pesado = ClassArtLoc.Combo || ClassArtLoc.Paquete;

        if (pesado)
        {
            _Respuesta = false;

            using (var frm = new frmCalculadora())
            {
                AddOwnedForm(frm);

                frm._Ventana = nameof(frmEditarCotizaciones);
                frm._Titulo = "PRECIO";
                frm._Decimales = 2;
                frm._IdMoneda = idmonedaprecio;
                frm._Bandera = bandera;
                frm._MostrarBandera = mostrarbandera;

                // The calculator is owned by this form while open and released afterwards. Its
                // result is read from _Respuesta, _CalcIdMoneda and _CalcCantidad after ShowDialog
                // returns.
                frm.ShowDialog();

                RemoveOwnedForm(frm);
            }

            res = _Respuesta;
            if (!res)
                return false;

            // The price typed in the calculator comes back in _CalcCantidad, and the chosen
            // currency in _CalcIdMoneda.
            res = SetPrecio(idtemp, _CalcIdMoneda, _CalcCantidad);
        }

        // The pesado and !pesado blocks are exclusive, so res ends up holding the result of
        // exactly one Set call.
        if (!pesado)
        {
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            var ispesado = ClassAtriLoc.Atributos.Contains("pesado");
            if (ispesado)
            {
                _Respuesta = false;
                using (var frm = new frmCalculadoraPeso())
                {
                    AddOwnedForm(frm);

                    frm._Ventana = nameof(frmEditarCotizaciones);
                    frm._IdArticulo = idarticulo;
                    frm._Articulo = descripcion;
                    frm._Cantidad = cantidad;
                    frm._Precio = ClassArtLoc.PrecioM1;
                    frm._Bandera = bandera;
                    frm._MostrarBandera = mostrarbandera;
                    frm._IdMonedaVenta = _idmonedaventa;
                    frm._IdMonedaPrecioAbierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                    frm._IdM1 = ClassM1Loc.IdMoneda;
                    frm._M1operacion = ClassM1Loc.Operacion;
                    frm._M1simbolo = ClassM1Loc.Simbolo;
                    frm._IdM2 = ClassM2Loc.IdMoneda;
                    frm._M2operacion = ClassM2Loc.Operacion;
                    frm._M2simbolo = ClassM2Loc.Simbolo;

                    frm._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                    frm._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                    // The scale settings from ClassAmbVenLoc are passed so the dialog can read the
                    // weight manually or continuously.
                    frm.ShowDialog();

                    RemoveOwnedForm(frm);
                }
                res = _Respuesta;
                if (!res)
                    return false;

                // Both the weighed quantity and the price come back from the dialog through
                // _CalcCantidad and _CalcPrecio.
                res = SetPesado(idarticulo, idtemp, _CalcCantidad, _CalcPrecio);
            }

            if (!ispesado)
            {
                _Respuesta = false;
                using (var frm = new frmCalculadora())
                {
                    AddOwnedForm(frm);

                    frm._Ventana = nameof(frmEditarCotizaciones);
                    frm._Titulo = "PRECIO";
                    frm._Decimales = 2;
                    frm._IdMoneda = idmonedaprecio;
                    frm._Bandera = bandera;
                    frm._MostrarBandera = mostrarbandera;

                    frm.ShowDialog();

                    RemoveOwnedForm(frm);
                }

                res = _Respuesta;
                if (!res)
                    return false;

                res = SetPrecio(idtemp, _CalcIdMoneda, _CalcCantidad);
            }
        }

        return res;
    }

    /// <summary>
    /// Applies a known price without any dialog. Its first test also counts ComboReceta, which
    /// ModificarPrecioBase does not. Combo-like and non-weighted articles have the price turned
    /// into a margin. Weighted articles go through SetPesado with the given quantity and price.
    /// </summary>
    private void ModificarPrecioDirecto(int idtemp, int idarticulo, decimal cantidad, decimal precio)
    {
        ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

        var pesado = (ClassArtLoc.Combo || ClassArtLoc.Paquete) || ClassArtLoc.ComboReceta;

        if (pesado)
        {
            ModificarPrecioDirectoNoPesado(idtemp, precio);
        }

        if (!pesado)
        {
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            var ispesado = ClassAtriLoc.Atributos.Contains("pesado");
            if (ispesado)
            {
                // The values are copied into the shared _Calc fields before SetPesado, matching
                // what the weight dialog would have left there.
                _CalcCantidad = cantidad;
                _CalcPrecio = precio;
                SetPesado(idarticulo, idtemp, _CalcCantidad, _CalcPrecio);
            }
            if (!ispesado)
            {
                ModificarPrecioDirectoNoPesado(idtemp, precio);
            }
        }
    }

    /// <summary>
    /// Converts a target price into a margin: it loads the line's tax list and rows, takes the cost
    /// in the sale currency, and calls GetMargen(precio, costo, taxes). Only the margin is written;
    /// CalcularTotalRenglon is not called here.
    /// </summary>
    private void ModificarPrecioDirectoNoPesado(int idtemp, decimal precio)
    {
        var impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);

        var dt = ClassImpueLoc.LeerImpuestosPorIds(impuestos);

        var costom1 = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
        var costom2 = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);

        // M1 cost is used when the sale currency is M1; any other sale currency uses the M2 cost.
        var costo = _idmonedaventa == ClassM1Loc.IdMoneda ? costom1 : costom2;

        var margen = ClassAb.GetMargen(precio, costo, dt);

        ClassTicTempLoc.UpdateCTicketDetMargen(idtemp, margen);
    }

    private void ModificarDescripcion()
    {
        // Focus goes back to the code field before any check, so it moves even when no row is
        // selected.
        FocusNumeroCodigo();
        var res = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
        if (!res)
        {
            return;
        }
        var i = dgvDetalle.SelectedCells[0].RowIndex;
        var idtemp = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdTemp"].Value);
        var idarticulo = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value);

        // frmTeclado has no owner set. Acceptance is read from claseTemporalv.Seleccionado and the
        // typed text from Teclado[0].
        using (var frm = new frmTeclado())
        {
            frm._Titulo = "DESCRIPCION";
            frm.ShowDialog();
        }

        res = claseTemporalv.Seleccionado;
        if (!res)
            return;

        // The same text is stored and written straight into the grid cell, so the row shows the
        // change without reloading the grid.
        ClassTicTempLoc.UpdateCTicketDetDescripcion(idtemp, claseTemporalv.Teclado[0]);
        dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value = claseTemporalv.Teclado[0];

        SeleccionarRenglon(i);
    }

    /// <summary>
    /// Opens the free-detail dialog for the selected line. If it is accepted, the entered price is
    /// set in the sale currency, the line is recalculated and totals are refreshed with -1 instead
    /// of a row index.
    /// </summary>
    private void ModificarDetalle()
    {
        dgvDetalle.Focus();
        var res = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
        if (!res)
        {
            return;
        }

        var suc = _idsuco;
        var i = dgvDetalle.SelectedCells[0].RowIndex;
        var idtemp = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdTemp"].Value);

        // When the detail dialog was cancelled, nothing further runs and the line is left as it is.
        ModificarDetalleBase(idtemp);
        if (!claseTemporalv.IngresarDetalle)
            return;

        // The price comes from the dialog's claseTemporalv.Precio, converted by Decimal1.
        // SetPrecioModificado runs before CalcularTotalRenglon, so the recalculation sees the new
        // price.
        var precio = ClassAb.Decimal1(claseTemporalv.Precio);
        SetPrecioModificado(idtemp, _idmonedaventa, precio);

        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

        Totales(-1);
    }

    /// <summary>
    /// Unlike SetCortesiaBase, there is no row-count check here, so a line for idtemp must exist.
    /// Current description, both quantities, margin and the cost in the sale currency are shown in
    /// frmArticuloLibreCotizacion. If the dialog is accepted, the line is rewritten through
    /// UpdateCTicketDetCotizacion.
    /// </summary>
    private void ModificarDetalleBase(int idtemp)
    {
        var dt = ClassTicTempLoc.LeerCTicketDet(idtemp);

        var idarticulo = Convert.ToInt32(dt.Rows[0]["ctd_idarticulo"]);
        var descripcion = dt.Rows[0]["ctd_descripcion"].ToString();
        var cantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"], mexico);
        var cantidad2 = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad2"], mexico);
        var margen = Convert.ToDecimal(dt.Rows[0]["ctd_margen"], mexico);
        var costotemp = (decimal)0;
        // Cost is taken from ctd_costom1 when the sale currency is M1, otherwise from ctd_costom2.
        if (_idmonedaventa == ClassM1Loc.IdMoneda)
        {
            costotemp = Convert.ToDecimal(dt.Rows[0]["ctd_costom1"]);
        }
        else
        {
            costotemp = Convert.ToDecimal(dt.Rows[0]["ctd_costom2"]);
        }

        using (var frm = new frmArticuloLibreCotizacion())
        {
            frm._IdArticulo = idarticulo;
            frm._IdSucursal = _idsuco;
            frm._Cantidad = cantidad;
            frm._Cantidad2 = cantidad2;
            frm._Descripcion = descripcion;
            frm._Costo = costotemp;
            frm._Margen = margen;
            frm._Moneda = _monedaventa;
            // The exchange rate is passed to the dialog as text.
            frm._TipoCambio = _tipocambioventa.ToString();

            frm.ShowDialog();
        }

        var res = claseTemporalv.IngresarDetalle;
        if (!res)
            return;

        ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

        var cant = Convert.ToDecimal(claseTemporalv.Cantidad);
        var cant2 = Convert.ToDecimal(claseTemporalv.Cantidad2);

        var cantsp = (decimal)0;
        var cant2sp = (decimal)0;

        // GetSepararEspecial splits the new quantity into the two out values cantsp and cant2sp,
        // which are stored with the line.
        GetSepararEspecial(idarticulo, cant, out cantsp, out cant2sp);

        decimal preciom = 0;

        // Both preciom1 and preciom2 are read from CostoUnidadM1. Only preciom2v goes through
        // ConvertirMoneda with M2's operation and the sale exchange rate.
        decimal preciom1 = ClassArtLoc.CostoUnidadM1;
        decimal preciom2 = ClassArtLoc.CostoUnidadM1;
        var preciom2v = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom2, _tipocambioventa);

        // All unit prices and imports are written as zero. ModificarDetalle sets the price and
        // recalculates the line right after this method returns.
        decimal preciounitario = 0;
        decimal preciounitariom1 = 0;
        decimal preciounitariom2 = 0;
        decimal preciounitariom2v = 0;

        decimal importe = 0;
        decimal importeunitario = 0;

        decimal importem1unitario = 0; decimal importem1 = 0;
        decimal importem2unitario = 0; decimal importem2 = 0;
        decimal importem2unitariov = 0; decimal importem2v = 0;

        ClassTicTempLoc.UpdateCTicketDetCotizacion(idtemp, claseTemporalv.Descripcion, cant, cant2, cantsp, cant2sp,
            preciom, preciom1, preciom2, preciom2v, preciounitario, preciounitariom1, preciounitariom2, preciounitariom2v,
            importe, importeunitario, importem1unitario, importem1, importem2unitario, importem2, importem2unitariov, importem2v);
    }

    /// <summary>
    /// Applies a price scale to the selected line or to the whole sale. It needs a selected row and
    /// the "modificarescalapreciopv" permission. The dialog returns _Respuesta,
    /// _AplicarATodaLaVenta, _IdEscala, _Escala and _EscalaMargen.
    /// </summary>
    private void SeleccionarEscala()
    {
        var i = 0;
        var res = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
        if (!res)
            return;

        // After the early returns above, res is always true at this point, so both if blocks
        // always run.
        if (res)
        {
            res = ClassAv.Permisos(ClassO.Permisos, "modificarescalapreciopv");
            if (!res)
                return;
        }

        if (res)
        {
            i = dgvDetalle.SelectedCells[0].RowIndex;
            var idarticulo = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value);
            var idtemp = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdTemp"].Value);
            var articulo = dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value.ToString();

            _Respuesta = false;
            using (var frm = new frmEscalasDePrecioPV())
            {
                AddOwnedForm(frm);

                frm._Ventana = nameof(frmEditarCotizaciones);
                frm._IdArticulo = idarticulo;
                frm._Articulo = articulo;

                frm.ShowDialog();

                RemoveOwnedForm(frm);
            }

            if (_Respuesta)
            {
                // With _AplicarATodaLaVenta, every row gets that scale's margin for its own
                // article; otherwise only this line gets _EscalaMargen from the dialog.
                if (_AplicarATodaLaVenta)
                {
                    ResetEscala(_IdEscala, _Escala);
                }
                else
                {
                    ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, _EscalaMargen, _IdEscala, _Escala);
                    // This overload omits the promotions flag that ModificarPrecioMaster passes.
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                }
                CalcularTotales();
            }
        }

        // The row is reselected and focus restored whether or not the dialog was accepted.
        SeleccionarRenglon(i);
        FocusNumeroCodigo();
    }

    /// <summary>
    /// For every grid row, the article's margin in the given scale is read, stored with the scale
    /// id and name, and the line is recalculated. Totals are not refreshed here; SeleccionarEscala
    /// calls CalcularTotales afterwards.
    /// </summary>
    private void ResetEscala(int idescala, string escala)
    {
        foreach (DataGridViewRow dr in dgvDetalle.Rows)
        {
            var idarticulo = Convert.ToInt32(dr.Cells["dgvcIdArticulo"].Value);
            var idtemp = Convert.ToInt32(dr.Cells["dgvcIdTemp"].Value);

            var margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, idescala, _idsuco);
            ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margen, idescala, escala);

            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
        }
    }

    /// <summary>
    /// Applies a discount scale according to claseTemporalv.TipoEscala. It requires a selected row
    /// and the "modificarescaladescuentopv" permission. If no case matches, nothing is written, but
    /// CalcularTotales still runs.
    /// </summary>
    private void SeleccionarEscalasDescuento()
    {
        var res = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
        if (res)
        {
            res = ClassAv.Permisos(ClassO.Permisos, "modificarescaladescuentopv");
        }
        if (res)
        {
            var i = dgvDetalle.SelectedCells[0].RowIndex;
            var idarticulo = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value);
            var idtemp = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdTemp"].Value);
            var articulo = dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value.ToString();

            using (var frm = new frmEscalasDescuentoPV())
            {
                frm._IdArticulo = idarticulo;
                frm._Articulo = articulo;
                frm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                switch (claseTemporalv.TipoEscala)
                {
                    case "sobrearticulo":
                        // The old discount is cleared and the article's own margin restored first,
                        // so a zero DescuentoEscala leaves the line with no discount.
                        dgvDetalle.Rows[i].Cells["dgvcDescuento"].Value = string.Empty;
                        ClassTicTempLoc.UpdateCTicketDetDescuento(idtemp, decimal.Zero);
                        ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                        ClassTicTempLoc.UpdateCTicketDetMargen(idtemp, ClassArtLoc.Margen);

                        if (claseTemporalv.DescuentoEscala > decimal.Zero)
                        {
                            ClassTicTempLoc.UpdateCTicketDetDescuento(idtemp, claseTemporalv.DescuentoEscala);
                            // The cell shows the value as text, e.g. DescuentoEscala 10 gives "-
                            // 10%".
                            dgvDetalle.Rows[i].Cells["dgvcDescuento"].Value = "- " + claseTemporalv.DescuentoEscala + "%";
                        }
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                        break;
                    case "sobreventa":
                        ResetEscalaDescuento(claseTemporalv.IdEscala);
                        break;
                    case "sobreventaespecial":
                        // Every row gets its article's margin and the same DescuentoEscala in one
                        // update. idtemp and idarticulo are reused as loop variables here.
                        foreach (DataGridViewRow dr in dgvDetalle.Rows)
                        {
                            idtemp = Convert.ToInt32(dr.Cells["dgvcIdTemp"].Value);
                            idarticulo = Convert.ToInt32(dr.Cells["dgvcIdArticulo"].Value);

                            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

                            ClassTicTempLoc.UpdateCTicketDetMargenyDesc(idtemp, ClassArtLoc.Margen, claseTemporalv.DescuentoEscala);
                            dr.Cells["dgvcDescuento"].Value = "- " + claseTemporalv.DescuentoEscala + "%";
                            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                        }
                        break;
                }

                CalcularTotales();
            }
        }
        // Focus returns to the code field on every path, including a missing selection or a denied
        // permission.
        FocusNumeroCodigo();
    }

    /// <summary>
    /// Loads the discount scale once, then resets every row to its article margin with no discount.
    /// The scale's Descuento is applied only if it is above zero, and the cell shows Descuentostr.
    /// Each line is recalculated afterwards.
    /// </summary>
    private void ResetEscalaDescuento(int IdEscala)
    {
        ClassEscDescLoc = new claseEscalasDescuentoaLocal(IdEscala);
        foreach (DataGridViewRow dr in dgvDetalle.Rows)
        {
            dr.Cells["dgvcDescuento"].Value = string.Empty;
            var idarticulo = Convert.ToInt32(dr.Cells["dgvcIdArticulo"].Value);
            var idtemp = Convert.ToInt32(dr.Cells["dgvcIdTemp"].Value);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

            ClassTicTempLoc.UpdateCTicketDetMargenyDesc(idtemp, ClassArtLoc.Margen, decimal.Zero);

            if (ClassEscDescLoc.Descuento > decimal.Zero)
            {
                ClassTicTempLoc.UpdateCTicketDetDescuento(idtemp, ClassEscDescLoc.Descuento);
                dr.Cells["dgvcDescuento"].Value = "- " + ClassEscDescLoc.Descuentostr + "%";
            }

            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
        }
    }

    /// <summary>
    /// Applies the client's price scales. Guards run in order: a selected row, a client id above 1,
    /// the "aplicarprecioclientepv" permission, and a fixed scale id above 1. The last guard shows
    /// a warning when it fails; the others return silently.
    /// </summary>
    private void SeleccionarEscalaPrecioCliente()
    {
        FocusNumeroCodigo();
        var res = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
        if (!res)
        {
            return;
        }

        res = _idcliente > 1;
        if (!res)
        {
            return;
        }

        res = ClassAv.Permisos(ClassO.Permisos, "aplicarprecioclientepv");
        if (!res)
        {
            return;
        }

        // ClassCteLoc is reloaded here. Later calls read RetenerImpuestos from this fresh
        // instance.
        ClassCteLoc = new claseClientesaLocal(_idcliente);

        res = ClassCteLoc.IdEscalaFija > 1;
        if (!res)
        {
            ClassAv.Alerta(TipoAlerta.Advertencia, "CLIENTES", "CLIENTE SIN ESCALA FIJA");
        }
        else
        {
            var i = dgvDetalle.SelectedCells[0].RowIndex;
            var idarticulo = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value);
            var idtemp = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdTemp"].Value);
            var articulo = dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value.ToString();

            using (var frm = new frmEscalasDePrecioFijaPV())
            {
                frm._IdArticulo = idarticulo;
                frm._Articulo = articulo;
                frm._IdCliente = _idcliente;

                frm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                switch (claseTemporalv.TipoEscala)
                {
                    case "sobrearticulo":
                        // ClassArtLoc is reloaded first, because PrecioClienteArticulo also reads
                        // its Margen as the fallback.
                        ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

                        PrecioClienteArticulo(idarticulo, ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1, idtemp);

                        break;
                    case "resetprecioarticulo":
                        PrecioClienteResetArticulo(idarticulo, idtemp);
                        break;
                    case "sobreventa":
                        PrecioClienteVenta();
                        break;
                    case "resetprecioventa":
                        PrecioClienteResetVenta();
                        break;
                }

                // Totals are refreshed and the row reselected for any accepted choice, including
                // an unknown TipoEscala.
                CalcularTotales();
                SeleccionarRenglon(i);
            }
        }
    }

    /// <summary>
    /// Picks a margin from the first client scale whose id is above 1, checked in this order: fixed
    /// price, fixed discount, promotional discount, general price scale. The margin defaults to
    /// ClassArtLoc.Margen, so ClassArtLoc must already hold this article. Only the general-scale
    /// branch changes the scale id and name; the others keep the sale's current scale.
    /// </summary>
    private void PrecioClienteArticulo(int idarticulo, decimal preciom1, decimal costounidadm1, int idtemp)
    {
        var dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);

        var margen = ClassArtLoc.Margen;
        var idescala = _idescalaprecio;
        var escala = _escalaprecio;

        ClassCteLoc = new claseClientesaLocal(_idcliente);

        var escalafija = ClassCteLoc.IdEscalaFija > 1;
        var escalafijadescto = ClassCteLoc.IdEscalaDescuentoFija > 1;
        var escalapromodescto = ClassCteLoc.IdEscalaDescuento > 1;
        var escala2 = ClassCteLoc.IdEscala > 1;

        if (escalafija)
        {
            var precionuevo = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);

            idescala = _idescalaprecio;
            escala = _escalaprecio;

            // A fixed price of zero or less means no price for this article, and the article's
            // margin is kept.
            var hayprecio = precionuevo > decimal.Zero;
            if (hayprecio)
            {
                margen = ClassAb.GetMargen(precionuevo, costounidadm1, dt);
            }
            else
            {
                margen = ClassArtLoc.Margen;
            }
        }
        else if (escalafijadescto)
        {
            var dt2 = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);

            // If the fixed discount scale has no row for this article, the margin keeps its
            // default.
            var res2 = ClassAb.DatatableWhithRows(dt2);

            if (res2)
            {
                var tipo = dt2.Rows[0]["edfd_tipo"].ToString();
                var cant = Convert.ToDecimal(dt2.Rows[0]["edfd_cantidad"]);

                var dif = (decimal)0;

                // IMPORTE subtracts an amount: price 100 and cant 15 give 85. PORCIENTO subtracts
                // a percentage: cant 15 gives 0.15, then round(100 × 0.15, 2) = 15, so dif is
                // again 85. Any other tipo leaves dif at 0, which falls back to the article
                // margin.
                switch (tipo)
                {
                    case "IMPORTE":
                        dif = preciom1 - cant;
                        break;
                    case "PORCIENTO":
                        var porcdes = cant / 100;
                        var preciodisc = Math.Round(preciom1 * porcdes, 2);
                        dif = preciom1 - preciodisc;
                        break;
                }

                idescala = _idescalaprecio;
                escala = _escalaprecio;

                var hayprecio = dif > decimal.Zero;
                if (hayprecio)
                {
                    margen = ClassAb.GetMargen(dif, costounidadm1, dt);
                }
                else
                {
                    margen = ClassArtLoc.Margen;
                }
            }
        }
        else if (escalapromodescto)
        {
            ClassEscDescLoc = new claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);

            var porcdes = ClassEscDescLoc.Descuento / 100;
            // Math.Round uses banker's rounding by default, so a discount of exactly 0.125 rounds
            // to 0.12.
            var preciodisc = Math.Round(preciom1 * porcdes, 2);
            var dif = preciom1 - preciodisc;

            idescala = _idescalaprecio;
            escala = _escalaprecio;

            // Unlike the fixed discount branch, zero passes this check, so a 100% discount
            // computes a margin from a price of 0.
            var hayprecio = dif >= decimal.Zero;
            if (hayprecio)
            {
                margen = ClassAb.GetMargen(dif, costounidadm1, dt);
            }
            else
            {
                margen = ClassArtLoc.Margen;
            }
        }
        else if (escala2)
        {
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(ClassCteLoc.IdEscala);

            // The margin comes from the client's scale for this article, and the line is tagged
            // with that scale's id and name.
            margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, ClassCteLoc.IdEscala, _idsuco);
            idescala = ClassCteLoc.IdEscala;
            escala = ClassEscPreLoc.Nombre;
        }

        ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margen, idescala, escala);

        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
    }

    /// <summary>
    /// Restores the article's own margin and the sale's current scale on one line, then
    /// recalculates it.
    /// </summary>
    private void PrecioClienteResetArticulo(int idarticulo, int idtemp)
    {
        ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
        ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, ClassArtLoc.Margen, _idescalaprecio, _escalaprecio);
        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
    }

    /// <summary>
    /// Applies the client's scales to every row with the same priority as PrecioClienteArticulo.
    /// For each row, the article, its PrecioM1, CostoUnidadM1 and taxes are reloaded. The client
    /// and the four scale flags are read once before the loop.
    /// </summary>
    private void PrecioClienteVenta()
    {
        var res = ClassAb.GridWhithRows(dgvDetalle, 0);
        if (res)
        {
            // The wait cursor is reset only at the end of the if block, after the whole loop has
            // run.
            Cursor = Cursors.WaitCursor;

            ClassCteLoc = new claseClientesaLocal(_idcliente);

            var escalafija = ClassCteLoc.IdEscalaFija > 1;
            var escalafijadescto = ClassCteLoc.IdEscalaDescuentoFija > 1;
            var escalapromodescto = ClassCteLoc.IdEscalaDescuento > 1;
            var escala2 = ClassCteLoc.IdEscala > 1;

            foreach (DataGridViewRow dr in dgvDetalle.Rows)
            {
                var idarticulo = Convert.ToInt32(dr.Cells["dgvcIdArticulo"].Value);
                var idtemp = Convert.ToInt32(dr.Cells["dgvcIdTemp"].Value);

                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                var costounidadm1 = ClassArtLoc.CostoUnidadM1;

                var dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);

                var margen = ClassArtLoc.Margen;
                var idescala = _idescalaprecio;
                var escala = _escalaprecio;

                if (escalafija)
                {
                    var precionuevo = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);

                    idescala = _idescalaprecio;
                    escala = _escalaprecio;

                    var hayprecio = precionuevo > decimal.Zero;
                    if (hayprecio)
                    {
                        margen = ClassAb.GetMargen(precionuevo, costounidadm1, dt);
                    }
                    else
                    {
                        margen = ClassArtLoc.Margen;
                    }
                }
                else if (escalafijadescto)
                {
                    var dt2 = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);

                    // res is reused for the detail-row check. The outer if has already been
                    // entered, so this does not stop the loop.
                    res = ClassAb.DatatableWhithRows(dt2);

                    if (res)
                    {
                        var tipo = dt2.Rows[0]["edfd_tipo"].ToString();
                        var cant = Convert.ToDecimal(dt2.Rows[0]["edfd_cantidad"]);

                        var dif = (decimal)0;

                        switch (tipo)
                        {
                            case "IMPORTE":
                                dif = ClassArtLoc.PrecioM1 - cant;
                                break;
                            case "PORCIENTO":
                                var porcdes = cant / 100;
                                var preciodisc = Math.Round(ClassArtLoc.PrecioM1 * porcdes, 2);
                                dif = ClassArtLoc.PrecioM1 - preciodisc;
                                break;
                        }

                        idescala = _idescalaprecio;
                        escala = _escalaprecio;

                        var hayprecio = dif > decimal.Zero;
                        if (hayprecio)
                        {
                            margen = ClassAb.GetMargen(dif, costounidadm1, dt);
                        }
                        else
                        {
                            margen = ClassArtLoc.Margen;
                        }
                    }
                }
                else if (escalapromodescto)
                {
                    ClassEscDescLoc = new claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);

                    var porcdes = ClassEscDescLoc.Descuento / 100;
                    var preciodisc = Math.Round(ClassArtLoc.PrecioM1 * porcdes, 2);
                    var dif = ClassArtLoc.PrecioM1 - preciodisc;

                    idescala = _idescalaprecio;
                    escala = _escalaprecio;

                    var hayprecio = dif >= decimal.Zero;
                    if (hayprecio)
                    {
                        margen = ClassAb.GetMargen(dif, costounidadm1, dt);
                    }
                    else
                    {
                        margen = ClassArtLoc.Margen;
                    }
                }
                else if (escala2)
                {
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(ClassCteLoc.IdEscala);

                    margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, ClassCteLoc.IdEscala, _idsuco);
                    idescala = ClassCteLoc.IdEscala;
                    escala = ClassEscPreLoc.Nombre;
                }

                // Each row is written and recalculated on its own; the caller refreshes totals
                // once after the loop.
                ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margen, idescala, escala);

                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }

            Cursor = Cursors.Default;
        }
    }
  }
}
