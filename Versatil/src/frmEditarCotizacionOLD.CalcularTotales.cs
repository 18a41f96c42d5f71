/*
 * Recomputes quotation detail lines and rebuilds the detail grid and document totals for the
 * quotation edit form. A line's values live in the temporary quote detail store reached through
 * ClassCotTempLoc. Scale and discount handlers first update a line's margin or discount there,
 * then call CalcularTotalRenglonM1 and CalcularTotalRenglonM2 per line, and finally
 * CalcularTotales re-reads every stored line to repaint dgvDetalle and the total boxes.
 * _ModificarGrid is cleared while scale changes rewrite grid cells and set again afterwards. The
 * remaining methods move grid rows and validate quantities, prices, client and detail before the
 * quote is used.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
	public partial class frmEditarCotizacionOLD : Form
	{
		/// <summary>
		/// Prices one stored line in the second currency and writes the results back through
		/// UpdateCotDetTotalesM2. Cost is converted with ClassM2Loc.Operacion and _TipoCambio, then
		/// raised by the margin: margin 25 gives factor 1.25, so a converted cost of 80 gives price
		/// 100. Intermediate values are rounded to 6 decimals and each tax amount to 2 before
		/// summing.
		/// </summary>
		private void CalcularTotalRenglonM2Base(int idtemp)
		{
			DataTable dataTable = ClassCotTempLoc.LeerCotDet(idtemp);
			// Reads only the first row returned for idtemp, so the line must exist; the numbers
			// are parsed with the mexico format provider.
			decimal cantidadPuntual = Convert.ToDecimal(dataTable.Rows[0]["cdt_cantidad"], mexico);
			decimal costom = Convert.ToDecimal(dataTable.Rows[0]["cdt_costom1"], mexico);
			decimal descuento = Convert.ToDecimal(dataTable.Rows[0]["cdt_descuento"], mexico);
			decimal factorMargen = (Convert.ToDecimal(dataTable.Rows[0]["cdt_margen"], mexico) / 100m) + 1m;
			decimal costoM2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costom, _TipoCambio);
			// precio and precioBase start equal; precio later loses the unit discount while
			// precioBase stays undiscounted for the base price with taxes.
			decimal precio = Math.Round(costoM2 * factorMargen, 6);
			decimal precioBase = Math.Round(costoM2 * factorMargen, 6);
			decimal importeConIeps = 0m;
			decimal ivaImporte = 0m;
			decimal iepsImporte = 0m;
			decimal precioConIeps = 0m;
			decimal ivaPrecio = 0m;
			decimal iepsPrecio = 0m;
			string imp_lista = ClassCotTempLoc.LeerCotDetImpuestoLista(idtemp);
			DataTable impuestos = ClassImpueLoc.LeerImpuestosPorIds(imp_lista);
			decimal trasladoIR = 0m;
			decimal trasladoIV = 0m;
			// Fills the two rates by ref from the line's tax rows; the base price and discount tax
			// blocks below run only when either value is above 1.
			ClassAb.GetTrasladoTasa(impuestos, ref trasladoIR, ref trasladoIV);
			decimal precioBaseConImpuestos = precioBase;
			decimal precioBaseRedondeado = Math.Round(precioBase, 2);
			if (trasladoIR > 1m || trasladoIV > 1m)
			{
				// Tax rows with key "003" are stacked: "001" and "002" are charged on the price
				// already raised by the "003" rate. Example: base 100 with "003" at 8 and "002" at
				// 16 gives 108, then 17.28 plus 8.00, so precioBaseConImpuestos is 100 + 25.28 =
				// 125.28. If several "003" rows exist, the last one sets the raised price.
				decimal precioBaseConIeps = 0m;
				foreach (DataRow row in impuestos.Rows)
				{
					string claveSat = row["imp_clavesat"].ToString();
					decimal factorTasa = 1m + Convert.ToDecimal(row["imp_tasa"]) / 100m;
					if (claveSat == "003")
					{
						precioBaseConIeps = Math.Round(precioBase * factorTasa, 6);
					}
				}
				decimal impuestosPrecioBase = 0m;
				foreach (DataRow row in impuestos.Rows)
				{
					string claveSat = row["imp_clavesat"].ToString();
					decimal tasa = Convert.ToDecimal(row["imp_tasa"]) / 100m;
					switch (claveSat)
					{
						case "001":
						case "002":
							if (precioBaseConIeps > 0m)
							{
								impuestosPrecioBase += Math.Round(precioBaseConIeps * tasa, 2);
							}
							else
							{
								impuestosPrecioBase += Math.Round(precioBase * tasa, 2);
							}
							break;
						case "003":
							impuestosPrecioBase += Math.Round(precioBase * tasa, 2);
							break;
					}
				}
				precioBaseConImpuestos = precioBaseRedondeado + impuestosPrecioBase;
			}
			decimal importeDescuento = 0m;
			decimal descuentoRedondeado = 0m;
			// The stored discount is a percentage. With price 100, quantity 3 and discount 10, the
			// unit discount is 10, importeDescuento is 30 and the net unit price becomes 90.
			if (descuento > 0m)
			{
				descuento /= 100m;
				decimal descuentoUnitario = Math.Round(precio * descuento, 6);
				importeDescuento = Math.Round(cantidadPuntual * descuentoUnitario, 6);
				descuentoRedondeado = Math.Round(importeDescuento, 2);
				precio = Math.Round(precio - descuentoUnitario, 6);
			}
			// Adds the taxes of the discounted amount with the same stacking, so importeDescuento
			// ends up including tax. Continuing the example with "003" at 8 and "002" at 16: 30
			// becomes 32.4, taxes are 5.18 + 2.40, and importeDescuento is 30 + 7.58 = 37.58.
			if (importeDescuento > 0m && (trasladoIR > 1m || trasladoIV > 1m))
			{
				decimal impuestosDescuento = 0m;
				decimal iepsDescuento = 0m;
				foreach (DataRow row in impuestos.Rows)
				{
					string claveSat = row["imp_clavesat"].ToString();
					decimal tasa = Convert.ToDecimal(row["imp_tasa"]) / 100m;
					if (claveSat == "003")
					{
						iepsDescuento = Math.Round(importeDescuento * (1m + tasa), 6);
					}
				}
				foreach (DataRow row in impuestos.Rows)
				{
					string claveSat = row["imp_clavesat"].ToString();
					decimal tasa = Convert.ToDecimal(row["imp_tasa"]) / 100m;
					switch (claveSat)
					{
						case "001":
						case "002":
							if (iepsDescuento > 0m)
							{
								impuestosDescuento += Math.Round(iepsDescuento * tasa, 2);
							}
							else
							{
								impuestosDescuento += Math.Round(importeDescuento * tasa, 2);
							}
							break;
						case "003":
							impuestosDescuento += Math.Round(importeDescuento * tasa, 2);
							break;
					}
				}
				importeDescuento = descuentoRedondeado + impuestosDescuento;
			}
			// The line amount uses the discounted unit price. The taxes below are computed
			// separately for one unit and for the whole line, and are not gated by the rate check
			// above.
			decimal importe = Math.Round(cantidadPuntual * precio, 6);
			foreach (DataRow row in impuestos.Rows)
			{
				string claveSat = row["imp_clavesat"].ToString();
				decimal factorTasa = 1m + Convert.ToDecimal(row["imp_tasa"]) / 100m;
				if (claveSat == "003")
				{
					precioConIeps = Math.Round(precio * factorTasa, 6);
				}
			}
			// ivaPrecio accumulates every "001" and "002" row, and iepsPrecio every "003" row,
			// each amount rounded to 2 decimals on its own.
			foreach (DataRow row in impuestos.Rows)
			{
				decimal tasa = Convert.ToDecimal(row["imp_tasa"]) / 100m;
				string claveSat = row["imp_clavesat"].ToString();
				switch (claveSat)
				{
					case "001":
					case "002":
						if (precioConIeps > 0m)
						{
							ivaPrecio += Math.Round(precioConIeps * tasa, 2);
						}
						else
						{
							ivaPrecio += Math.Round(precio * tasa, 2);
						}
						break;
					case "003":
						iepsPrecio += Math.Round(precio * tasa, 2);
						break;
				}
			}
			foreach (DataRow row in impuestos.Rows)
			{
				string claveSat = row["imp_clavesat"].ToString();
				decimal factorTasa = 1m + Convert.ToDecimal(row["imp_tasa"]) / 100m;
				if (claveSat == "003")
				{
					importeConIeps = Math.Round(importe * factorTasa, 6);
				}
			}
			foreach (DataRow row in impuestos.Rows)
			{
				decimal tasa = Convert.ToDecimal(row["imp_tasa"]) / 100m;
				string claveSat = row["imp_clavesat"].ToString();
				switch (claveSat)
				{
					case "001":
					case "002":
						if (importeConIeps > 0m)
						{
							ivaImporte += Math.Round(importeConIeps * tasa, 2);
						}
						else
						{
							ivaImporte += Math.Round(importe * tasa, 2);
						}
						break;
					case "003":
						iepsImporte += Math.Round(importe * tasa, 2);
						break;
				}
			}
			decimal precioRedondeado = Math.Round(precio, 2);
			decimal importeRedondeado = Math.Round(importe, 2);
			decimal precioConImpuestos = precioRedondeado + ivaPrecio + iepsPrecio;
			decimal importeConImpuestos = importeRedondeado + ivaImporte + iepsImporte;
			// Only when the form's currency is the second currency is the base price with taxes
			// also written; the other overload leaves it out.
			if (_IdMoneda == ClassM2Loc.IdMoneda)
			{
				ClassCotTempLoc.UpdateCotDetTotalesM2(idtemp, precioBaseConImpuestos, costoM2, precioConImpuestos, importeConImpuestos, precio, importeRedondeado, importeDescuento, ivaImporte, iepsImporte);
			}
			else
			{
				ClassCotTempLoc.UpdateCotDetTotalesM2(idtemp, costoM2, precioConImpuestos, importeConImpuestos, precio, importeRedondeado, importeDescuento, ivaImporte, iepsImporte);
			}
		}

		/// <summary>
		/// Rebuilds the whole grid and both currencies' totals from all stored detail lines. The
		/// accumulators and text boxes are reset first, so repeated calls never add to earlier
		/// sums. Grid rows are appended in the order the store returns them, and each keeps its
		/// dgvcIdTemp so later edits can find the stored line.
		/// </summary>
		private void CalcularTotales()
		{
			_SubtotalM1 = 0m;
			_IvaM1 = 0m;
			_IepsM1 = 0m;
			_TotalM1 = 0m;
			_SubtotalM2 = 0m;
			_IvaM2 = 0m;
			_IepsM2 = 0m;
			_TotalM2 = 0m;
			txtSubtotal.Clear();
			txtIva.Clear();
			txtImpuestos.Clear();
			txtTotal.Clear();
			dgvDetalle.Rows.Clear();
			DataTable dataTable = ClassCotTempLoc.LeerCotDet();
			foreach (DataRow row in dataTable.Rows)
			{
				// These per-line amounts are summed in both currencies regardless of which one is
				// displayed; unlike the line calculation, these conversions pass no format
				// provider.
				_SubtotalM1 += Convert.ToDecimal(row["cdt_importeunitariom1"]);
				_IvaM1 += Convert.ToDecimal(row["cdt_ivasm1"]);
				_IepsM1 += Convert.ToDecimal(row["cdt_iepsm1"]);
				_SubtotalM2 += Convert.ToDecimal(row["cdt_importeunitariom2"]);
				_IvaM2 += Convert.ToDecimal(row["cdt_ivasm2"]);
				_IepsM2 += Convert.ToDecimal(row["cdt_iepsm2"]);
				int idarticulo = Convert.ToInt32(row["cdt_idarticulo"]);
				// ClassAtriLoc is replaced for each line and, after the loop, holds the attributes
				// of the last line read.
				ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
				int idTemp = Convert.ToInt32(row["cdt_idtemp"]);
				string codigo = row["cdt_codigo"].ToString();
				string codigoAlterno = row["cdt_codigoalterno"].ToString();
				decimal cantidad = Convert.ToDecimal(row["cdt_cantidad"]);
				// "##0.###" shows up to three decimals, so 2.5 appears as "2.5"; for lines marked
				// "pesado" the quantity is forced to three decimals, "2.500".
				string cantidadTexto = cantidad.ToString("##0.###");
				string artumv = row["cdt_artumvimpre"].ToString();
				string cantidad2Texto = Convert.ToDecimal(row["cdt_cantidad2"]).ToString("###,##0.###");
				string artumv2 = row["cdt_artumvimpre2"].ToString();
				string artclavesat = row["ctd_artclavesat"].ToString();
				string descripcion = row["cdt_descripcion"].ToString();
				string precio = Convert.ToDecimal(row["cdt_preciom1"]).ToString("###,##0.##");
				string importe = Convert.ToDecimal(row["cdt_importem1"]).ToString("###,##0.##");
				// Price and amount cells show the second currency's values only when the form's
				// currency matches ClassM2Loc.IdMoneda.
				if (_IdMoneda == ClassM2Loc.IdMoneda)
				{
					precio = Convert.ToDecimal(row["cdt_preciom2"]).ToString("###,##0.##");
					importe = Convert.ToDecimal(row["cdt_importem2"]).ToString("###,##0.##");
				}
				string descuentoTexto = string.Empty;
				decimal descuento = Convert.ToDecimal(row["cdt_descuento"]);
				if (descuento > 0m)
				{
					// A discount of 10 is displayed as "- 10%"; a zero discount leaves the cell
					// empty.
					descuentoTexto = "- " + descuento.ToString() + "%";
				}
				bool pesado = ClassAtriLoc.Atributos.Contains("pesado");
				if (pesado)
				{
					cantidadTexto = cantidad.ToString("##0.000");
				}
				// When an alternate code exists it is shown above the main code on a second line;
				// otherwise only the main code is shown.
				string codigoMostrar = codigoAlterno;
				if (codigoMostrar.Length > 0)
				{
					codigoMostrar = codigoMostrar + Environment.NewLine + codigo;
				}
				else
				{
					codigoMostrar = codigo;
				}
				// Adds one empty row and fills it by column name through the last index.
				dgvDetalle.Rows.Add(1);
				int index = dgvDetalle.RowCount - 1;
				dgvDetalle.Rows[index].Cells["dgvcExistencia"].Value = 0;
				dgvDetalle.Rows[index].Cells["dgvcCantidad"].Value = cantidadTexto;
				dgvDetalle.Rows[index].Cells["dgvcUM"].Value = artumv;
				dgvDetalle.Rows[index].Cells["dgvcExistencia2"].Value = 0;
				dgvDetalle.Rows[index].Cells["dgvcCantidad2"].Value = cantidad2Texto;
				dgvDetalle.Rows[index].Cells["dgvcUM2"].Value = artumv2;
				dgvDetalle.Rows[index].Cells["dgvcCodigoMostrar"].Value = codigoMostrar;
				dgvDetalle.Rows[index].Cells["dgvcClaveProdSer"].Value = artclavesat;
				dgvDetalle.Rows[index].Cells["dgvcDescripcion"].Value = descripcion;
				dgvDetalle.Rows[index].Cells["dgvcPrecioUnitario"].Value = precio;
				dgvDetalle.Rows[index].Cells["dgvcDescuento"].Value = descuentoTexto;
				dgvDetalle.Rows[index].Cells["dgvcImporteUnitario"].Value = importe;
				dgvDetalle.Rows[index].Cells["dgvcIdArticulo"].Value = idarticulo;
				dgvDetalle.Rows[index].Cells["dgvcIdTemp"].Value = idTemp;
			}
			_TotalM1 = _SubtotalM1 + _IvaM1 + _IepsM1;
			_TotalM2 = _SubtotalM2 + _IvaM2 + _IepsM2;
			// _MonedaMaster decides which currency's total is shown in the first box and which set
			// of sums becomes the _SubtotalMM, _IvaMM, _IepsMM and _TotalMM values shown in the
			// main boxes.
			if (_MonedaMaster)
			{
				txtTotalM1.Text = _TotalM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
				txtTotalM2.Text = _TotalM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
				lblTotalM1.Text = "TOTAL " + ClassM1Loc.Descripcion;
				lblTotalM2.Text = "TOTAL " + ClassM2Loc.Descripcion;
				_SubtotalMM = _SubtotalM1;
				_IvaMM = _IvaM1;
				_IepsMM = _IepsM1;
				_TotalMM = _TotalM1;
			}
			else
			{
				txtTotalM1.Text = _TotalM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
				txtTotalM2.Text = _TotalM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
				lblTotalM1.Text = "TOTAL " + ClassM2Loc.Descripcion;
				lblTotalM2.Text = "TOTAL " + ClassM1Loc.Descripcion;
				_SubtotalMM = _SubtotalM2;
				_IvaMM = _IvaM2;
				_IepsMM = _IepsM2;
				_TotalMM = _TotalM2;
			}
			txtSubtotal.Text = _SubtotalMM.ToString("###,##0.00");
			// The tax boxes stay empty, as cleared above, when their totals are zero.
			if (_IvaMM > 0m)
			{
				txtIva.Text = _IvaMM.ToString("###,##0.00");
			}
			if (_IepsMM > 0m)
			{
				txtImpuestos.Text = _IepsMM.ToString("###,##0.00");
			}
			txtTotal.Text = _TotalMM.ToString("###,##0.00");
		}

		/// <summary>
		/// Swaps the selected row with its neighbour by rebuilding the grid. Only "arriba" and
		/// "abajo" move anything; the top row going up, the bottom row going down, or any other
		/// value leaves the grid as is. Example, five rows with row 2 selected: "arriba" rebuilds
		/// as 0, 2, 1, 3, 4 and selects index 1; "abajo" rebuilds as 0, 1, 3, 2, 4 and selects
		/// index 3.
		/// </summary>
		private void MoverRenglon(string direccion)
		{
			bool hayCeldas = ClassAb.GridWhithCellsSel(dgvDetalle, 1);
			if (hayCeldas)
			{
				bool mover = false;
				int rowIndex = dgvDetalle.SelectedCells[0].RowIndex;
				int columnIndex = dgvDetalle.SelectedCells[0].ColumnIndex;
				int rowCount = dgvDetalle.RowCount;
				int filasAntes = 0;
				int filasDespues = 0;
				int filaSeleccion = 0;
				DataGridViewRow renglonPrimero = new DataGridViewRow();
				DataGridViewRow renglonSegundo = new DataGridViewRow();
				if (direccion != null)
				{
					if (direccion == "arriba")
					{
						if (rowIndex != 0)
						{
							renglonPrimero = dgvDetalle.Rows[rowIndex];
							renglonSegundo = dgvDetalle.Rows[rowIndex - 1];
							filasAntes = rowIndex - 1;
							filasDespues = rowIndex + 1;
							filaSeleccion = rowIndex - 1;
							mover = true;
						}
					}
					else if (direccion == "abajo" && rowIndex != rowCount - 1)
					{
						renglonPrimero = dgvDetalle.Rows[rowIndex + 1];
						renglonSegundo = dgvDetalle.Rows[rowIndex];
						filasAntes = rowIndex;
						filasDespues = rowIndex + 2;
						filaSeleccion = rowIndex + 1;
						mover = true;
					}
				}
				if (mover)
				{
					// Rows.Clear removes every row, so the 14 displayed columns of every row are
					// first copied as text into a detached grid; each of those cells must hold a
					// value because Value.ToString is called on it.
					DataGridView gridCopia = new DataGridView();
					gridCopia.Columns.Add("dgvcExistencia", string.Empty);
					gridCopia.Columns.Add("dgvcCantidad", string.Empty);
					gridCopia.Columns.Add("dgvcUM", string.Empty);
					gridCopia.Columns.Add("dgvcExistencia2", string.Empty);
					gridCopia.Columns.Add("dgvcCantidad2", string.Empty);
					gridCopia.Columns.Add("dgvcUM2", string.Empty);
					gridCopia.Columns.Add("dgvcCodigoMostrar", string.Empty);
					gridCopia.Columns.Add("dgvcClaveProdSer", string.Empty);
					gridCopia.Columns.Add("dgvcDescripcion", string.Empty);
					gridCopia.Columns.Add("dgvcPrecioUnitario", string.Empty);
					gridCopia.Columns.Add("dgvcDescuento", string.Empty);
					gridCopia.Columns.Add("dgvcImporteUnitario", string.Empty);
					gridCopia.Columns.Add("dgvcIdArticulo", string.Empty);
					gridCopia.Columns.Add("dgvcIdTemp", string.Empty);
					for (int i = 0; i < rowCount; i++)
					{
						gridCopia.Rows.Add(dgvDetalle.Rows[i].Cells["dgvcExistencia"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcCantidad"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcUM"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcExistencia2"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcCantidad2"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcUM2"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcCodigoMostrar"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcClaveProdSer"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcDescuento"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcImporteUnitario"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcIdTemp"].Value.ToString());
					}
					dgvDetalle.Rows.Clear();
					for (int i = 0; i < filasAntes; i++)
					{
						dgvDetalle.Rows.Add(gridCopia.Rows[i].Cells["dgvcExistencia"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcCantidad"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcUM"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcExistencia2"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcCantidad2"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcUM2"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcCodigoMostrar"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcClaveProdSer"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcDescripcion"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcDescuento"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcImporteUnitario"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcIdArticulo"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcIdTemp"].Value.ToString());
					}
					// The two swapped rows are added back as the row objects taken before Clear,
					// so they keep all their cells, while the rows before and after them are
					// rebuilt only from the 14 copied columns.
					dgvDetalle.Rows.Add(renglonPrimero);
					dgvDetalle.Rows.Add(renglonSegundo);
					for (int i = filasDespues; i < rowCount; i++)
					{
						dgvDetalle.Rows.Add(gridCopia.Rows[i].Cells["dgvcExistencia"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcCantidad"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcUM"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcExistencia2"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcCantidad2"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcUM2"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcCodigoMostrar"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcClaveProdSer"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcDescripcion"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcDescuento"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcImporteUnitario"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcIdArticulo"].Value.ToString(), gridCopia.Rows[i].Cells["dgvcIdTemp"].Value.ToString());
					}
					// Reselects the moved row at its new index in the same column.
					dgvDetalle.Rows[filaSeleccion].Cells[columnIndex].Selected = true;
				}
			}
		}

		/// <summary>
		/// Opens the price scale dialog for the selected row's article and applies the chosen
		/// scale. The dialog's result is read afterwards from claseTemporalv. "sobrearticulo"
		/// changes only the selected row; "sobreventa" and "sobrecliente" look up each article's
		/// margin for the chosen scale; "sobreventaespecial" gives every row the same margin. The
		/// grid must have a selected cell whenever it has rows.
		/// </summary>
		private void SeleccionarEscala()
		{
			_ModificarGrid = false;
			if (dgvDetalle.RowCount > 0)
			{
				int rowIndex = dgvDetalle.SelectedCells[0].RowIndex;
				int idArticulo = Convert.ToInt32(dgvDetalle.Rows[rowIndex].Cells["dgvcIdArticulo"].Value);
				string articulo = dgvDetalle.Rows[rowIndex].Cells["dgvcDescripcion"].Value.ToString();
				using (frmEscalasDePrecioPV frmEscalasDePrecioPV = new frmEscalasDePrecioPV())
				{
					frmEscalasDePrecioPV._IdArticulo = idArticulo;
					frmEscalasDePrecioPV._Articulo = articulo;
					frmEscalasDePrecioPV.ShowDialog();
				}
				// When nothing was selected in the dialog, no row changes and totals are not
				// recomputed.
				if (claseTemporalv.Seleccionado)
				{
					switch (claseTemporalv.TipoEscala)
					{
						case "sobrearticulo":
							rowIndex = dgvDetalle.SelectedCells[0].RowIndex;
							dgvDetalle.Rows[rowIndex].Cells["dgvcMargen"].Value = claseTemporalv.MargenEscala;
							dgvDetalle.Rows[rowIndex].Cells["dgvcIdEscalaPrecio"].Value = claseTemporalv.IdEscala;
							int idTemp = Convert.ToInt32(dgvDetalle.Rows[rowIndex].Cells["dgvcIdTemp"].Value);
							ClassCotTempLoc.UpdateCotDetEscala(idTemp, claseTemporalv.MargenEscala, claseTemporalv.IdEscala);
							CalcularTotalRenglonM1(idTemp);
							CalcularTotalRenglonM2(idTemp);
							break;
						case "sobreventa":
						case "sobrecliente":
							ResetEscala(claseTemporalv.IdEscala);
							break;
						case "sobreventaespecial":
							foreach (DataGridViewRow item in (IEnumerable)dgvDetalle.Rows)
							{
								item.Cells["dgvcMargen"].Value = claseTemporalv.MargenEscala;
								item.Cells["dgvcIdEscalaPrecio"].Value = claseTemporalv.IdEscala;
								idTemp = Convert.ToInt32(item.Cells["dgvcIdTemp"].Value);
								ClassCotTempLoc.UpdateCotDetEscala(idTemp, claseTemporalv.MargenEscala, claseTemporalv.IdEscala);
								CalcularTotalRenglonM1(idTemp);
								CalcularTotalRenglonM2(idTemp);
							}
							break;
					}
					// Runs after any selected scale type, including a type none of the cases
					// handle.
					CalcularTotales();
				}
			}
			_ModificarGrid = true;
		}

		/// <summary>
		/// Looks up each row's margin for its article, the given scale and the branch chosen in
		/// cbSucursales, writes it to the grid and the store, and recomputes both currencies for
		/// that line. It does not refresh the grid totals; callers run CalcularTotales afterwards.
		/// </summary>
		private void ResetEscala(int IdEscala)
		{
			int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
			foreach (DataGridViewRow row in (IEnumerable)dgvDetalle.Rows)
			{
				int idArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
				decimal value = ClassEscPreLoc.LeerEscalaArticulo(idArticulo, IdEscala, idSucursal);
				row.Cells["dgvcMargen"].Value = value;
				row.Cells["dgvcIdEscalaPrecio"].Value = IdEscala;
				int idTemp = Convert.ToInt32(row.Cells["dgvcIdTemp"].Value);
				ClassCotTempLoc.UpdateCotDetEscala(idTemp, value, IdEscala);
				CalcularTotalRenglonM1(idTemp);
				CalcularTotalRenglonM2(idTemp);
			}
		}

		/// <summary>
		/// Loads the client from _IdClienteMaster, applies that client's price scale to every row
		/// and refreshes the totals.
		/// </summary>
		private void AplicarEscalaDeCliente()
		{
			ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);
			ResetEscala(ClassCteLoc.IdEscala);
			CalcularTotales();
		}

		/// <summary>
		/// Applies a discount scale chosen in the discount dialog. For "sobrearticulo" the selected
		/// line's discount is cleared and its margin is restored from the article before the new
		/// discount is stored, so discounts do not pile on a previous scale's margin.
		/// </summary>
		private void SeleccionarEscalaDescuento()
		{
			_ModificarGrid = false;
			bool hayCeldas = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
			if (hayCeldas)
			{
				int rowIndex = dgvDetalle.SelectedCells[0].RowIndex;
				int idTemp = Convert.ToInt32(dgvDetalle.Rows[rowIndex].Cells["dgvcIdTemp"].Value);
				int idArticulo = Convert.ToInt32(dgvDetalle.Rows[rowIndex].Cells["dgvcIdArticulo"].Value);
				string articulo = dgvDetalle.Rows[rowIndex].Cells["dgvcDescripcion"].Value.ToString();
				using (frmEscalasDescuentoPV frmEscalasDescuentoPV = new frmEscalasDescuentoPV())
				{
					frmEscalasDescuentoPV._IdArticulo = idArticulo;
					frmEscalasDescuentoPV._Articulo = articulo;
					frmEscalasDescuentoPV.ShowDialog();
				}
				if (claseTemporalv.Seleccionado)
				{
					switch (claseTemporalv.TipoEscala)
					{
						case "sobrearticulo":
							dgvDetalle.Rows[rowIndex].Cells["dgvcDescuento"].Value = string.Empty;
							ClassCotTempLoc.UpdateCotDetDescuento(idTemp, 0m);
							ClassArtLoc = new claseArticulosaLocal(idArticulo, ClassO.IdSucursal, 1);
							ClassCotTempLoc.UpdateCotDetMargen(idTemp, ClassArtLoc.Margen);
							// The test reads MargenEscala while the stored and displayed value is
							// DescuentoEscala.
							if (claseTemporalv.MargenEscala > 0m)
							{
								ClassCotTempLoc.UpdateCotDetDescuento(idTemp, claseTemporalv.DescuentoEscala);
								dgvDetalle.Rows[rowIndex].Cells["dgvcDescuento"].Value = "- " + claseTemporalv.DescuentoEscala.ToString() + "%";
							}
							CalcularTotalRenglonM1(idTemp);
							CalcularTotalRenglonM2(idTemp);
							break;
						case "sobreventa":
							ResetEscalaDescuento(claseTemporalv.IdEscala);
							break;
						case "sobreventaespecial":
							// For "sobreventaespecial" every row gets the article's margin
							// restored and the chosen discount text in its grid cell before both
							// currencies are recomputed.
							foreach (DataGridViewRow item in (IEnumerable)dgvDetalle.Rows)
							{
								idTemp = Convert.ToInt32(item.Cells["dgvcIdTemp"].Value);
								idArticulo = Convert.ToInt32(item.Cells["dgvcIdArticulo"].Value);
								ClassArtLoc = new claseArticulosaLocal(idArticulo, ClassO.IdSucursal, 1);
								ClassCotTempLoc.UpdateCotDetMargen(idTemp, ClassArtLoc.Margen);
								item.Cells["dgvcDescuento"].Value = "- " + claseTemporalv.DescuentoEscala.ToString() + "%";
								CalcularTotalRenglonM1(idTemp);
								CalcularTotalRenglonM2(idTemp);
							}
							break;
					}
					CalcularTotales();
				}
			}
			_ModificarGrid = true;
		}

		/// <summary>
		/// Loads the discount scale once and, for every row, clears the discount text, restores the
		/// article's margin, shows the scale's discount text when the discount is above zero, and
		/// recomputes both currencies. Totals are refreshed by the caller.
		/// </summary>
		private void ResetEscalaDescuento(int IdEscala)
		{
			ClassEscDesLoc = new claseEscalasDescuentoaLocal(IdEscala);
			foreach (DataGridViewRow item in (IEnumerable)dgvDetalle.Rows)
			{
				item.Cells["dgvcDescuento"].Value = string.Empty;
				int idTemp = Convert.ToInt32(item.Cells["dgvcIdTemp"].Value);
				int idArticulo = Convert.ToInt32(item.Cells["dgvcIdArticulo"].Value);
				ClassArtLoc = new claseArticulosaLocal(idArticulo, ClassO.IdSucursal, 1);
				ClassCotTempLoc.UpdateCotDetMargen(idTemp, ClassArtLoc.Margen);
				if (ClassEscDesLoc.Descuento > 0m)
				{
					item.Cells["dgvcDescuento"].Value = "- " + ClassEscDesLoc.Descuentostr + "%";
				}
				CalcularTotalRenglonM1(idTemp);
				CalcularTotalRenglonM2(idTemp);
			}
		}

		/// <summary>
		/// Checks one row while editing: false when no cell is selected or the quantity cannot be
		/// converted or is negative; only after the first quantity passes is the second quantity
		/// checked. Zero is accepted here, unlike in the parameterless check used before saving.
		/// </summary>
		private bool ValidarCantidad(int renglon)
		{
			bool valido = false;
			bool hayCeldas = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
			if (hayCeldas)
			{
				decimal cantidad = 0m;
				try
				{
					cantidad = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad"].Value);
					valido = cantidad >= 0m;
				}
				catch
				{
				}
				if (valido)
				{
					try
					{
						cantidad = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad2"].Value);
						valido = cantidad >= 0m;
					}
					catch
					{
					}
				}
			}
			return valido;
		}

		/// <summary>
		/// Same check as above but only for the second quantity column.
		/// </summary>
		private bool ValidarCantidad2(int renglon)
		{
			bool valido = false;
			bool hayCeldas = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
			if (hayCeldas)
			{
				try
				{
					decimal cantidad = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad2"].Value);
					valido = cantidad >= 0m;
				}
				catch
				{
				}
			}
			return valido;
		}

		/// <summary>
		/// True for an empty grid; false when the row's price is negative or cannot be converted
		/// with the mexico format provider. Zero is accepted.
		/// </summary>
		private bool ValidarPrecio(int Renglon)
		{
			bool result = true;
			if (dgvDetalle.RowCount > 0)
			{
				try
				{
					decimal precio = Convert.ToDecimal(dgvDetalle.Rows[Renglon].Cells["dgvcPrecioUnitario"].Value, mexico);
					if (precio < 0m)
					{
						result = false;
					}
				}
				catch
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Blank or whitespace-only client text raises an error alert and fails.
		/// </summary>
		private bool ValidarCliente()
		{
			bool result = true;
			if (txtCliente.Text.Trim().Length == 0)
			{
				ClassAv.Alerta(TipoAlerta.vtampispa_error, "COTIZACIONES", "INGRESAR CLIENTE");
				result = false;
			}
			return result;
		}

		/// <summary>
		/// A grid with no rows raises an error alert and fails.
		/// </summary>
		private bool ValidarDetalle()
		{
			bool result = true;
			if (dgvDetalle.RowCount == 0)
			{
				ClassAv.Alerta(TipoAlerta.vtampispa_error, "COTIZACIONES", "INGRESAR DETALLE");
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Every row's quantity must be above zero; a value that cannot be converted counts as
		/// zero. Checking stops at the first failing row, so at most one alert is shown, and an
		/// empty grid passes.
		/// </summary>
		private bool ValidarCantidad()
		{
			bool result = true;
			foreach (DataGridViewRow item in (IEnumerable)dgvDetalle.Rows)
			{
				decimal cantidad = 0m;
				try
				{
					cantidad = Convert.ToDecimal(item.Cells["dgvcCantidad"].Value);
				}
				catch
				{
				}
				if (cantidad <= 0m)
				{
					result = false;
					break;
				}
			}
			if (!result)
			{
				ClassAv.Alerta(TipoAlerta.vtampispa_error, "COTIZACIONES", "CANTIDAD NO PERMITIDA");
			}
			return result;
		}

		/// <summary>
		/// The second quantity is only required, above zero for every row, when
		/// ClassAmbArtLoc.InventarioBinario is set; otherwise this always passes.
		/// </summary>
		private bool ValidarCantidad2()
		{
			bool result = true;
			if (ClassAmbArtLoc.InventarioBinario)
			{
				foreach (DataGridViewRow item in (IEnumerable)dgvDetalle.Rows)
				{
					decimal cantidad = 0m;
					try
					{
						cantidad = Convert.ToDecimal(item.Cells["dgvcCantidad2"].Value, mexico);
					}
					catch
					{
					}
					if (cantidad <= 0m)
					{
						result = false;
						break;
					}
				}
				if (!result)
				{
					ClassAv.Alerta(TipoAlerta.vtampispa_error, "COTIZACIONES", "CANTIDAD NO PERMITIDA");
				}
			}
			return result;
		}

		/// <summary>
		/// Every row's price must be above zero once converted with the mexico format provider;
		/// unconvertible values fail, with a single alert for the first bad row.
		/// </summary>
		private bool ValidarPrecio()
		{
			bool result = true;
			foreach (DataGridViewRow item in (IEnumerable)dgvDetalle.Rows)
			{
				decimal precio = 0m;
				try
				{
					precio = Convert.ToDecimal(item.Cells["dgvcPrecioUnitario"].Value, mexico);
				}
				catch
				{
				}
				if (precio <= 0m)
				{
					result = false;
					break;
				}
			}
			if (!result)
			{
				ClassAv.Alerta(TipoAlerta.vtampispa_error, "COTIZACIONES", "PRECIO NO PERMITIDO");
			}
			return result;
		}
	}
}
