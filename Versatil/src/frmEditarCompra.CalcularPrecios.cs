/*
 * Prices the rows of the dgvArticulos purchase grid and totals the whole purchase. Each row gets a
 * public price in the first currency, plus a cost and price in the second currency. The price
 * comes from the unit cost and either a percentage margin with taxes (TipoPrecio 1) or a chain of
 * multiplying factors (TipoPrecio 3). CalcularPreciosTempMaster loads a row's tax rows, then runs
 * the first-currency step, which may round the public price up, and then the second-currency step.
 * MostrarTotales adds every row into the form's total fields, and the Validar methods alert and
 * stop at the first bad value. Grid values travel as formatted text parsed with the mexico
 * provider.
 */
using System;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Net.Http;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
	public partial class frmEditarCompra : Form {

		#region

		/// <summary>
		/// Factor mode: works backwards from a public price already in the row. It rewrites the
		/// margin and solves Factor4 so that cost × Factor1 × Factor2 × Factor3 × Factor4 equals
		/// that price, then refreshes the second-currency figures. Example: price 116, cost 50,
		/// factors 1.2, 1, 1 gives 116 / 50 / 1.2 = 1.933333.
		/// </summary>
		private void CalcularMargenM1F(int renglon, DataTable dtImpuestosTraslados)
		{
			// When ValidarCalcularTotalM1 rejects the row, nothing is read or written.
			var calcular = ValidarCalcularTotalM1(renglon);
			if (!calcular) {
				return;
			}

			var costom1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoUnidadM1"].Value, mexico);
			var preciom1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value, mexico);
			var fac1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor1"].Value, mexico);
			var fac2 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor2"].Value, mexico);
			var fac3 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor3"].Value, mexico);
			var margen = ClassAb.GetMargen(preciom1, costom1, dtImpuestosTraslados);
			dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = margen.ToString("###,##0.000000");

			var fac = Math.Round(preciom1 / costom1 / fac1 / fac2 / fac3, 6);
			dgvArticulos.Rows[renglon].Cells["dgvcFactor4"].Value = fac;
			// Runs last so the second-currency price uses the Factor4 just stored.
			CalcularPrecioNuevoM2F(renglon);
		}



		#endregion

		#region

		private void CalcularPreciosTempMaster(int r)
		{
			int idart = Convert.ToInt32(dgvArticulos.Rows[r].Cells["dgvcIdArticulo"].Value);
			// The tax rows depend on both the article and _idsuco, and every pricing step below
			// reuses this same table.
			DataTable dtImpuestosTraslados = ClassImpueLoc.LeerArticulosImpuestos(idart, _idsuco);

			// The order matters: the first-currency step may rewrite the margin, factor and public
			// price cells that the second-currency step reads next.
			CalcularPrecioNuevoM1Master(r, dtImpuestosTraslados, true);
			CalcularPrecioNuevoM2Master(r, dtImpuestosTraslados);
		}

		private void CalcularPrecioNuevoM1Master(int renglon, DataTable dtImpuestosTraslados, bool calcularmargen)
		{
			// Only types 1 and 3 compute anything; 2 and any other value leave the row as it is.
			switch (ClassAmbArtLoc.TipoPrecio) {
				case 1:
					CalcularPrecioNuevoM1nf(renglon, dtImpuestosTraslados, calcularmargen);
					break;
				case 2:
					break;
				case 3:
					CalcularPrecioNuevoM1F(renglon, dtImpuestosTraslados, calcularmargen);
					break;
			}
		}

		private void CalcularPrecioNuevoM1nf(int renglon, DataTable dtImpuestosTraslados, bool calcularmargen)
		{
			var tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
			var precioM1T = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value, mexico);
			var preciom1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoUnidadM1"].Value, mexico);
			var preciom1vd = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value, mexico);
			var factormargen = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value, mexico);
			// Both sides of the single & are always evaluated. The margin is recomputed from the
			// current public price and cost only when the margin is not set to be kept and the
			// caller asked for it.
			if (!ClassAmbArtLoc.RespetarMargenAlCambiarCosto & calcularmargen) {
				factormargen = ClassAb.GetMargen(preciom1vd, preciom1, dtImpuestosTraslados);
				dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = factormargen.ToString("###,##0.000000");
			}

			// Turns a percentage into a multiplier, e.g. a margin of 25 gives 1.25.
			factormargen = 1 + factormargen / 100;

			var subtotalm1 = Math.Round(preciom1 * factormargen, 6);
			decimal descuento = 0;
			decimal iva = 0;
			decimal impuestos = 0;
			decimal ivatraslado = 0;
			decimal imptraslado = 0;
			// Fills ivatraslado and imptraslado by reference. The VAT loop below uses ivatraslado
			// as its base whenever it is above zero.
			ClassAb.GetTrasladoIep(dtImpuestosTraslados, subtotalm1, descuento, ref ivatraslado, ref imptraslado);
			// Rows with clave 001 or 002 add to iva, rows with 003 add to impuestos, and any other
			// clave is ignored. Each tax is rounded to 2 places before it is added.
			foreach (DataRow dr in dtImpuestosTraslados.Rows) {
				string impclavesat = dr["imp_clavesat"].ToString();
				decimal tasa = Convert.ToDecimal(dr["imp_tasa"]);
				string itna = tasa.ToString("##0.######") + "%";
				decimal itp = tasa / 100;

				switch (impclavesat) {
					case "001":
					case "002":
						if (ivatraslado > decimal.Zero) {
							iva += Math.Round(ivatraslado * itp, 2);
						} else {
							iva += Math.Round(subtotalm1 * itp, 2);
						}
						break;
					case "003":
						impuestos += Math.Round(subtotalm1 * itp, 2);
						break;
				}
			}

			var subtotal = Math.Round(subtotalm1, 2);
			// Example: cost 100, margin 25 and one 002 row at 16 with no traslado base give
			// subtotal 125.00 + iva 20.00 = 145.00.
			var totalm1 = subtotal + iva + impuestos;

			dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value = totalm1.ToString("###,##0.00");
			// This may raise the public price just written. The local factormargen is not reread
			// afterwards, so the second-currency half below still uses the margin computed above.
			CalcularRedondeosMaster(renglon, totalm1, dtImpuestosTraslados);

			// Converts the total cost and the unit cost into the second currency with
			// ClassM2Loc.Operacion and the typed exchange rate, passing 6 as the last argument.
			// The same margin and tax rules then repeat on the converted unit cost.
			var precioTempT = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioM1T, tipocambio, 6);
			var preciotemp = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom1, tipocambio, 6);
			var subtotaltemp = Math.Round(preciotemp * factormargen, 6);
			decimal desctemp = 0;
			decimal ivatemp = 0;
			decimal imptemp = 0;
			decimal ivatrasladotemp = 0;
			decimal imptrasladotemp = 0;
			ClassAb.GetTrasladoIep(dtImpuestosTraslados, subtotaltemp, desctemp, ref ivatrasladotemp, ref imptrasladotemp);
			foreach (DataRow dr in dtImpuestosTraslados.Rows) {
				string impclavesat = dr["imp_clavesat"].ToString();
				decimal tasa = Convert.ToDecimal(dr["imp_tasa"]);
				string itna = tasa.ToString("##0.######") + "%";
				decimal itp = tasa / 100;

				switch (impclavesat) {
					case "001":
					case "002":
						if (ivatrasladotemp > decimal.Zero) {
							ivatemp += Math.Round(ivatrasladotemp * itp, 2);
						} else {
							ivatemp += Math.Round(subtotaltemp * itp, 2);
						}
						break;
					case "003":
						imptemp += Math.Round(subtotaltemp * itp, 2);
						break;
				}
			}

			var subtotaltempv = Math.Round(subtotaltemp, 2);
			var totaltemp = subtotaltempv + ivatemp + imptemp;

			// CostoFinal and CostoFinalUnidad keep 6 decimals; the second-currency price keeps 2.
			dgvArticulos.Rows[renglon].Cells["dgvcCostoFinal"].Value = precioTempT.ToString("###,##0.000000");
			dgvArticulos.Rows[renglon].Cells["dgvcCostoFinalUnidad"].Value = preciotemp.ToString("###,##0.000000");
			dgvArticulos.Rows[renglon].Cells["dgvcPrecio"].Value = totaltemp.ToString("###,##0.00");
		}

		/// <summary>
		/// Factor mode for the first currency. The price is cost times Factor1 to Factor4, rounded
		/// to 2 places, and no tax table is applied to it.
		/// </summary>
		private void CalcularPrecioNuevoM1F(int renglon, DataTable dtImpuestosTraslados, bool calcularmargen)
		{
			var tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
			var preciom1T = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value, mexico);
			var preciom1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoUnidadM1"].Value, mexico);
			var preciom1vd = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value, mexico);
			var fac1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor1"].Value, mexico);
			var fac2 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor2"].Value, mexico);
			var fac3 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor3"].Value, mexico);
			var factor = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor4"].Value, mexico);

			// When recalculating, the margin and Factor4 are both derived from the current public
			// price, the same way CalcularMargenM1F does it.
			if (!ClassAmbArtLoc.RespetarMargenAlCambiarCosto & calcularmargen) {
				var margen = ClassAb.GetMargen(preciom1vd, preciom1, dtImpuestosTraslados);
				dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = margen.ToString("###,##0.000000");

				factor = Math.Round(preciom1vd / preciom1 / fac1 / fac2 / fac3, 6);
				dgvArticulos.Rows[renglon].Cells["dgvcFactor4"].Value = factor;
			}

			// Example: cost 50 with factors 1.2, 1, 1 and 1.933333 gives 115.99998, which rounds
			// to 116.00.
			var subtotalm1 = Math.Round(preciom1 * fac1 * fac2 * fac3 * factor, 2);
			dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value = subtotalm1.ToString("###,##0.00");
			CalcularRedondeosMaster(renglon, subtotalm1, dtImpuestosTraslados);

			var preciotempT = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom1T, tipocambio, 6);
			var preciotemp = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom1, tipocambio, 6);
			// The converted unit cost goes through the same factor chain. These four factors are
			// the ones in use after any recalculation above.
			var subtotaltemp = Math.Round(preciotemp * fac1 * fac2 * fac3 * factor, 2);

			dgvArticulos.Rows[renglon].Cells["dgvcCostoFinal"].Value = preciotempT.ToString("###,##0.000000");
			dgvArticulos.Rows[renglon].Cells["dgvcCostoFinalUnidad"].Value = preciotemp.ToString("###,##0.000000");
			dgvArticulos.Rows[renglon].Cells["dgvcPrecio"].Value = subtotaltemp.ToString("###,##0.00");
		}

		#endregion

		#region

		/// <summary>
		/// Dispatches like CalcularPrecioNuevoM1Master: types 1 and 3 compute, and every other
		/// value does nothing.
		/// </summary>
		private void CalcularPrecioNuevoM2Master(int renglon, DataTable dtImpuestosTraslados)
		{
			switch (ClassAmbArtLoc.TipoPrecio) {
				case 1:
					CalcularPrecioNuevoM2nf(renglon, dtImpuestosTraslados);
					break;
				case 2:
					break;
				case 3:
					CalcularPrecioNuevoM2F(renglon);
					break;
			}
		}

		/// <summary>
		/// Margin mode for the second currency only. It uses the margin already in the cell and
		/// never recalculates it. ConvertirMoneda is called here without the extra argument that
		/// the first-currency methods pass.
		/// </summary>
		private void CalcularPrecioNuevoM2nf(int renglon, DataTable dtImpuestosTraslados)
		{
			var tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
			var preciom1T = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value, mexico);
			var preciom1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoUnidadM1"].Value, mexico);
			var factormargen = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value, mexico);
			factormargen = 1 + factormargen / 100;

			decimal precioTempT = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom1T, tipocambio);
			decimal precioTemp = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom1, tipocambio);

			var subtotaltemp = Math.Round(precioTemp * factormargen, 6);

			decimal descuento = 0, iva = 0, impuestos = 0, ivatraslado = 0, imptraslado = 0;
			// The tax rules match CalcularPrecioNuevoM1nf: VAT uses the traslado base when it is
			// positive, 003 taxes use the subtotal, and other claves are skipped.
			ClassAb.GetTrasladoIep(dtImpuestosTraslados, subtotaltemp, descuento, ref ivatraslado, ref imptraslado);

			foreach (DataRow dr in dtImpuestosTraslados.Rows) {
				string impclavesat = dr["imp_clavesat"].ToString();
				decimal tasa = Convert.ToDecimal(dr["imp_tasa"]);
				string itna = tasa.ToString("##0.######") + "%";
				decimal itp = tasa / 100;

				switch (impclavesat) {
					case "001":
					case "002":
						if (ivatraslado > decimal.Zero) {
							iva += Math.Round(ivatraslado * itp, 2);
						} else {
							iva += Math.Round(subtotaltemp * itp, 2);
						}
						break;
					case "003":
						impuestos += Math.Round(subtotaltemp * itp, 2);
						break;
				}
			}

			var subtotaltempvdv = Math.Round(subtotaltemp, 2);
    		var totaltemp = subtotaltempvdv + iva + impuestos;

			dgvArticulos.Rows[renglon].Cells["dgvcCostoFinal"].Value = precioTempT.ToString("###,##0.000000");
			dgvArticulos.Rows[renglon].Cells["dgvcCostoFinalUnidad"].Value = precioTemp.ToString("###,##0.000000");
			dgvArticulos.Rows[renglon].Cells["dgvcPrecio"].Value = totaltemp.ToString("###,##0.00");
		}

		/// <summary>
		/// Factor mode for the second currency: the converted unit cost times the four factor
		/// cells, rounded to 2 places.
		/// </summary>
		private void CalcularPrecioNuevoM2F(int renglon)
		{
			var tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
			var preciom1T = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value, mexico);
			var preciom1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoUnidadM1"].Value, mexico);
			var fac1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor1"].Value, mexico);
			var fac2 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor2"].Value, mexico);
			var fac3 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor3"].Value, mexico);
			var factor = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor4"].Value, mexico);

			var preciotempT = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom1T, tipocambio);
			var preciotemp = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom1, tipocambio);

			var subtotaltemp = Math.Round(preciotemp * fac1 * fac2 * fac3 * factor, 2);

			dgvArticulos.Rows[renglon].Cells["dgvcCostoFinal"].Value = preciotempT.ToString("###,##0.000000");
			dgvArticulos.Rows[renglon].Cells["dgvcCostoFinalUnidad"].Value = preciotemp.ToString("###,##0.000000");
			dgvArticulos.Rows[renglon].Cells["dgvcPrecio"].Value = subtotaltemp.ToString("###,##0.00");
		}
		#endregion

		#region

		/// <summary>
		/// Raises a first-currency public price to the next multiple of the step chosen by the
		/// row's IdRedondeo.
		/// </summary>
		private void CalcularRedondeosMaster(int renglon, decimal preciom1, DataTable dtImpuestosTraslados)
		{
			int IdRedondeo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdRedondeo"].Value);

			// Ids 1 or below leave the price untouched.
			var b1 = IdRedondeo > 1;
			if (!b1) {
				return;
			}

			decimal redondeo = 0;
			// Id 2 steps by 0.1, id 3 by 0.5 and id 4 by 1. Id 5 and any unlisted id leave the
			// step at zero, so nothing changes.
			switch (IdRedondeo) {
				case 1: break;
				case 2: redondeo = (decimal)0.1; break;
				case 3: redondeo = (decimal)0.5; break;
				case 4: redondeo = (decimal)1; break;
				case 5:
					break;
			}

			decimal preciofinal = 0;
			var b2 = redondeo > decimal.Zero;
			if (b2) {
				// Example: a price of 145.23 with a step of 0.5 leaves a remainder of 0.23, so the
				// price becomes 145.00 + 0.5 = 145.50.
				var residuo = preciom1 % redondeo;

				// A price that is already an exact multiple has no remainder. preciofinal then
				// stays zero and the cell is not rewritten.
				var b3 = residuo > decimal.Zero;
				if (b3) {
					var preciotempx = preciom1 - residuo;
					preciofinal = preciotempx + redondeo;
				}
			}

			var b4 = preciofinal > decimal.Zero;
			if (b4) {
				dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value = preciofinal.ToString("###,##0.00");
				// After the public price changes, the margin is recalculated to match it.
				CalcularMargenM1Master(renglon, dtImpuestosTraslados);
			}
		}
		#endregion

		#region

		/// <summary>
		/// Rebuilds the purchase totals from scratch on every call. The accumulator fields start at
		/// zero, every row is added, the two header percentage discounts are applied, and the
		/// amount in txtDescuentoaTotal is added last.
		/// </summary>
		private void MostrarTotales()
		{
			_subtotal = 0;
			_descuento = 0;
			_iva = 0;
			_impuesto = 0;
			_totalcargos = 0;
			_saldo = 0;

			// These three parses run outside the try block, so a non-numeric entry in those boxes
			// makes this method throw. ValidarDescuento1, ValidarDescuento2 and
			// ValidarDescuentoaTotal check these same boxes.
			var porDesc1 = Convert.ToDecimal(txtDesc1.Text, mexico) / 100;
			var porDesc2 = Convert.ToDecimal(txtDesc2.Text, mexico) / 100;

			var descuento_a_total = Convert.ToDecimal(txtDescuentoaTotal.Text, mexico);

			for (int i = 0; i < dgvArticulos.RowCount; i++) {

				try {
					int idtmp = Convert.ToInt32(dgvArticulos.Rows[i].Cells["dgvcIdTemp"].Value);
					int idArt = Convert.ToInt32(dgvArticulos.Rows[i].Cells["dgvcIdArticulo"].Value);
					decimal cantidad = Convert.ToDecimal(dgvArticulos.Rows[i].Cells["dgvcCantidad"].Value);
					decimal costo = Convert.ToDecimal(dgvArticulos.Rows[i].Cells["dgvcCosto"].Value, mexico);
					decimal contenido = Convert.ToDecimal(dgvArticulos.Rows[i].Cells["dgvcContenido"].Value);
					decimal ivasf = Convert.ToDecimal(dgvArticulos.Rows[i].Cells["dgvcIvaSf"].Value);
					decimal impuestosf = Convert.ToDecimal(dgvArticulos.Rows[i].Cells["dgvcImpuestoSf"].Value);

					decimal costocopia = costo;
					var cantidadxcontenido = Math.Round(cantidad * contenido, 3);
					dgvArticulos.Rows[i].Cells["dgvcCantidadPorContenido"].Value = cantidadxcontenido.ToString("###,##0.###");

					// The tax rows for each detail line come from the ids stored for its
					// dgvcIdTemp, not from the article's current tax setup.
					var lisidimpue = ClassCompLoc.LeerDetCompraImpueLista(idtmp);
					var dtimpueporrenglon = ClassImpueLoc.LeerImpuestosPorIds(lisidimpue);

					decimal descmonto = 0;
					decimal montodesc = 0;
					decimal descuento1 = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcDesc1"]) / 100;
					decimal descuento2 = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcDesc2"]) / 100;
					decimal descuento3 = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcDesc3"]) / 100;
					decimal descuento4 = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcDesc4"]) / 100;
					decimal descuento5 = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcDesc5"]) / 100;
					decimal descuento6 = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcDesc6"]) / 100;

					// The six line discounts cascade: each one applies to the cost left after the
					// ones before it. Example: 100 with 10% and then 5% loses 10 and then 4.5,
					// leaving 85.5 with montodesc 14.5.
					if (descuento1 > decimal.Zero) {
						descmonto = costo * descuento1;
						costocopia -= descmonto;
						montodesc += descmonto;
						costo -= descmonto;
					}
					if (descuento2 > decimal.Zero) {
						descmonto = costo * descuento2;
						costocopia -= descmonto;
						montodesc += descmonto;
						costo -= descmonto;
					}
					if (descuento3 > decimal.Zero) {
						descmonto = costo * descuento3;
						costocopia -= descmonto;
						montodesc += descmonto;
						costo -= descmonto;
					}
					if (descuento4 > decimal.Zero) {
						descmonto = costo * descuento4;
						costocopia -= descmonto;
						montodesc += descmonto;
						costo -= descmonto;
					}
					if (descuento5 > decimal.Zero) {
						descmonto = costo * descuento5;
						costocopia -= descmonto;
						montodesc += descmonto;
						costo -= descmonto;
					}
					if (descuento6 > decimal.Zero) {
						descmonto = costo * descuento6;
						costocopia -= descmonto;
						montodesc += descmonto;
						costo -= descmonto;
					}

					costocopia = Math.Round(costocopia, 6);
					var subtotal = Math.Round(cantidad * costocopia, 2);
					montodesc = Math.Round(montodesc, 2);
					// The row total adds the tax amounts stored in dgvcIvaSf and dgvcImpuestoSf.
					// The taxes recomputed below only build the display text.
					var totalrenglon = subtotal + ivasf + impuestosf;

					_subtotal += subtotal;
					_descuento += montodesc;
					_iva += ivasf;
					_impuesto += impuestosf;
					_totalcargos += totalrenglon;
					_saldo += totalrenglon;

					decimal descuento = 0, iva = 0, impuestos = 0, ivatraslado = 0, imptraslado = 0;
					ClassAb.GetTrasladoIep(dtimpueporrenglon, subtotal, descuento, ref ivatraslado, ref imptraslado);

					string textoiva = string.Empty;
					string textoimp = string.Empty;

					// iva and impuestos keep running across tax rows, so each text line shows the
					// sum so far. A zero rate shows only its rate in brackets.
					foreach (DataRow dr in dtimpueporrenglon.Rows) {
						string itna = dr["imp_tasa"].ToString();
						decimal itp = Convert.ToDecimal(dr["imp_tasa"]) / 100;
						string impclavesat = dr["imp_clavesat"].ToString();
						switch (impclavesat) {
							case "001":
							case "002":
								if (ivatraslado > decimal.Zero) {
									iva += Math.Round(ivatraslado * itp, 2);
								} else {
									iva += Math.Round(subtotal * itp, 2);
								}

								if (itp <= decimal.Zero) {
									textoiva += "[" + itna + "%] " + Environment.NewLine;
								} else {
									textoiva += iva.ToString("###,##0.00") + " [" + itna + "%]" + Environment.NewLine;
								}
								break;
							case "003":
								impuestos += Math.Round(subtotal * itp, 2);

								if (itp <= decimal.Zero) {
									textoimp += "[" + itna + "%] " + Environment.NewLine;
								} else {
									textoimp += impuestos.ToString("###,##0.00") + " [" + itna + "%]" + Environment.NewLine;
								}
								break;
						}
					}

					dgvArticulos.Rows[i].Cells["dgvcIVA"].Value = textoiva.Trim();
					dgvArticulos.Rows[i].Cells["dgvcImpuesto"].Value = textoimp.Trim();
				} catch (Exception) {
					_subtotal = 0;
					_descuento = 0;
					_iva = 0;
					_impuesto = 0;
					_totalcargos = 0;
					_saldo = 0;
					string error = "VALIDAR TOTALES: " + Environment.NewLine + ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcNombre"]);
					ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", error);
					break;
				}
			}

			txtSubtotal.Text = _subtotal.ToString("###,##0.00");
			txtIva.Text = _iva.ToString("###,##0.00");
			txtImpuestos.Text = _impuesto.ToString("###,##0.00");
			// txtTotal shows the sum before the header discounts; only txtTotalaPagar reflects
			// them.
			txtTotal.Text = _totalcargos.ToString("###,##0.00");

			// The second header discount applies to the total already reduced by the first.
			// Example: 1000 with 10% and then 5% becomes 900 and then 855.
			if (porDesc1 > decimal.Zero) {
				var multiple = _totalcargos * porDesc1;
				_totalcargos -= multiple;
				_saldo -= multiple;
			}

			if (porDesc2 > decimal.Zero) {
				var multiple2 = _totalcargos * porDesc2;
				_totalcargos -= multiple2;
				_saldo -= multiple2;
			}

			// The amount is added with whatever sign it was typed with, and _saldo gets the same
			// change.
			_totalcargos += descuento_a_total;
			_saldo += descuento_a_total;

			txtTotalaPagar.Text = _totalcargos.ToString("###,##0.00");
		}

		private void SeleccionarPage(int Indice)
		{
			// Focuses the main input of the chosen tab and puts the caret at the end of its text.
			// Any other tab name is ignored.
			switch (tabControl1.TabPages[Indice].Name) {
				case "tpDocumento":
					txtDocumentoSerie.Focus();
					txtDocumentoSerie.SelectionStart = txtDocumentoSerie.Text.Length;
					break;
				case "tpArticulos":
					txtCodigo.Focus();
					txtCodigo.SelectionStart = txtCodigo.Text.Length;
					break;
				case "tpTotal":
					txtDesc1.Focus();
					txtDesc1.SelectionStart = txtDesc1.Text.Length;
					break;
				case "tpComentarios":
					txtComentarios.Focus();
					txtComentarios.SelectionStart = txtComentarios.Text.Length;
					break;
			}
		}

		#endregion

		#region

		private bool ValidarProveedor()
		{
			bool Valido = _idproveedormaster > 0;
			if (!Valido) {
				ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", "SELECCIONAR PROVEEDOR");
			}
			return Valido;
		}

		private bool ValidarFolio()
		{
			bool Valido = txtDocumentoFolio.Text.Trim().Length > 0;
			if (!Valido) {
				ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", "INGRESAR FOLIO");
				txtDocumentoSerie.Focus();
			}
			return Valido;
		}

		private bool ValidarSerieFolio()
		{
			bool Valido = ValidarFolio();
			if (Valido) {
				string serie = txtDocumentoSerie.Text.Trim().ToUpper();
				string folio = txtDocumentoFolio.Text.Trim().ToUpper();
				// When serie plus folio, uppercased, match _seriefolio, the document keeps its own
				// number. The duplicate lookup is skipped in that case.
				bool ValidarFolio = !(_seriefolio.ToUpper() == serie + folio);
				if (ValidarFolio) {
					// The duplicate check uses the current supplier together with the serie and
					// folio.
					bool Existe = ClassComp.ExisteCompra(_idproveedormaster, serie, folio);
					if (Existe) { // YA EXISTE EL NUMERO DE SERIE Y FOLIO
						ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", "DOCUMENTO YA EXISTE");
						txtDocumentoSerie.Focus();
						txtDocumentoSerie.SelectAll();
					}
					Valido = !Existe;
				}
			}
			return Valido;
		}
		#endregion

		#region

		private bool ValidarDescuento1()
		{
			bool Valido = true;
			String error = string.Empty;

			try {
				decimal valor = Convert.ToDecimal(txtDesc1.Text, mexico);
				// The valid range is 0 to 100 inclusive. Only a FormatException is caught, so
				// other conversion errors reach the caller.
				if (valor < 0 || valor > 100) {
					error = "DESCUENTO NO VALIDO";
				}
			} catch (FormatException) {
				error = "INGRESAR SOLO NUMEROS";
			}
			if (error.Length > 0) {
				ClassAv.Alerta(TipoAlerta.Advertencia, "DESCUENTO 1", error);
				Valido = false;
				txtDesc1.Focus();
			}
			return Valido;
		}

		private bool ValidarDescuento2()
		{
			bool Valido = true;
			String error = string.Empty;
			try {
				decimal valor = Convert.ToDecimal(txtDesc2.Text, mexico);
				if (valor < 0 || valor > 100) {
					error = "DESCUENTO NO VALIDO";
				}
			} catch (FormatException) {
				error = "INGRESAR SOLO NUMEROS";
			}
			if (error.Length > 0) {
				ClassAv.Alerta(TipoAlerta.Advertencia, "DESCUENTO 2", error);
				Valido = false;
				txtDesc2.Focus();
			}
			return Valido;
		}

		private bool ValidarDescuentoaTotal()
		{
			bool Valido = true;
			try {
				// Any number passes here, negative ones included, because MostrarTotales adds this
				// value with its sign.
				decimal valor = Convert.ToDecimal(txtDescuentoaTotal.Text, mexico);
			} catch (FormatException) {
				Valido = false;
			}
			if (!Valido) {
				ClassAv.Alerta(TipoAlerta.Advertencia, "DESCUENTO A TOTAL", "INGRESAR SOLO NUMEROS");
				txtDescuentoaTotal.Focus();
			}
			return Valido;
		}
		#endregion

		bool ValidarCosto()
		{
			// EndEdit commits the cell being edited, so the loop sees what the user just typed.
			dgvArticulos.EndEdit();
			bool Valido = true;
			for (int i = 0; i < dgvArticulos.RowCount; i++) {
				// The name is read outside the try block, so an empty name cell throws from this
				// method instead of raising the alert.
				string nombreart = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
				try {
					string valor = dgvArticulos.Rows[i].Cells["dgvcCosto"].Value.ToString();
					decimal cantidad = Convert.ToDecimal(valor, mexico);
				} catch (Exception) {
					string error = "VALIDAR COSTO: " + Environment.NewLine + nombreart;
					ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", error);
					Valido = false;
					break;
				}
			}
			return Valido;
		}

		bool ValidarCostoFinal()
		{
			dgvArticulos.EndEdit();
			bool Valido = true;
			for (int i = 0; i < dgvArticulos.RowCount; i++) {
				string nombreart = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
				try {
					string valor = dgvArticulos.Rows[i].Cells["dgvcCostoFinal"].Value.ToString();
					decimal cantidad = Convert.ToDecimal(valor, mexico);
				} catch (Exception) {
					string error = "VALIDAR COSTO FINAL: " + Environment.NewLine + nombreart;
					ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", error);
					Valido = false;
					break;
				}
			}
			return Valido;
		}

		private bool ValidarContenido()
		{
			dgvArticulos.EndEdit();
			bool Valido = true;
			for (int i = 0; i < dgvArticulos.RowCount; i++) {
				string nombreart = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
				try {
					string valor = dgvArticulos.Rows[i].Cells["dgvcContenido"].Value.ToString();
					decimal contenido = Convert.ToDecimal(valor, mexico);
				} catch (Exception) {
					string error = "VALIDAR CONTENIDO: " + Environment.NewLine + nombreart;
					ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", error);
					Valido = false;
					break;
				}
			}
			return Valido;
		}

		private bool ValidarMargen()
		{
			dgvArticulos.EndEdit();
			bool Valido = true;
			for (int i = 0; i < dgvArticulos.RowCount; i++) {
				string nombreart = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcNombre"]);
				string valor = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcMargen"]);

				// This only checks that the margin text is not blank; it never parses it as a
				// number.
				Valido = valor.Trim().Length > decimal.Zero;
				if (!Valido) {
					string error = "VALIDAR MARGEN: " + Environment.NewLine + nombreart;
					ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", error);
					break;
				}
			}
			return Valido;
		}

		private bool ValidarPrecioPublico()
		{
			dgvArticulos.EndEdit();
			bool Valido = true;
			for (int i = 0; i < dgvArticulos.RowCount; i++) {
				string nombreart = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcNombre"]);
				// A row passes only when both its public price and its unit cost are above zero.
				// The first failure alerts and stops the loop.
				decimal valor = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcPrecioPublico"]);
				Valido = valor > decimal.Zero;
				if (!Valido) {
					string error = "VALIDAR PRECIO: " + Environment.NewLine + nombreart;
					ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", error);
					break;
				}

				if (Valido) {
					decimal cumo1 = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcCostoUnidadM1"]);
					Valido = cumo1 > decimal.Zero;
					if (!Valido) {
						string error = "VALIDAR COSTO: " + Environment.NewLine + nombreart;
						ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", error);
						break;
					}
				}
			}
			return Valido;
		}

		bool ValidarExistencias1()
		{
			dgvArticulos.EndEdit();
			bool Valido = true;
			for (int i = 0; i < dgvArticulos.RowCount; i++) {
				try {
					// An empty existence cell is allowed: a null value is replaced with an empty
					// string, and only non-empty text must parse.
					if (dgvArticulos.Rows[i].Cells["dgvcExistencia"].Value == null) {
						dgvArticulos.Rows[i].Cells["dgvcExistencia"].Value = string.Empty;
					}
					string valor = dgvArticulos.Rows[i].Cells["dgvcExistencia"].Value.ToString();
					if (valor.Length > 0) {
						decimal cantidad = Convert.ToDecimal(valor, mexico);
					}
				} catch (Exception) {
					string nombreart = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
					string error = "VALIDAR EXISTENCIA: " + Environment.NewLine + nombreart;
					ClassAv.Alerta(TipoAlerta.Advertencia, "COMPRAS", error);
					Valido = false;
					break;
				}
			}
			return Valido;
		}

	}
}
