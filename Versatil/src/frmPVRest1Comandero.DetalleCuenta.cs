/*
 * Keeps the capture grid dgvArticulos and the in-memory table _dtdettemp in step, and turns the
 * captured lines and pending combo parts into account-detail text, one line per record. Deletes
 * and duplicates pick rows out of _dtdettemp by position or by temporary id. Deletes hand the rows
 * they keep to RefreshGrid, which copies them into a scratch table, refills _dtdettemp and reloads
 * the grid with the rows of position above zero, sorted by position and then subposition. The
 * Insert builders walk the grid, or a combo table, and append the text returned by ClassRestC
 * calls. Rows are added by position everywhere, so the scratch table, _dtdettemp, the grid and the
 * builder calls must all keep the same column order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.Json;
using System.Text;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;
using System.Timers;

namespace Versatil
{
    public partial class frmPVRest1Comandero : Form
    {
        /// <summary>
        /// Rebuilds _dtdettemp and the grid from one of two sources. "grid" reads back every
        /// visible row, and "rows" takes rows already picked from _dtdettemp. Any other value
        /// leaves the scratch table empty, so both _dtdettemp and the grid end up cleared.
        /// </summary>
        private void RefreshGrid(string fuente, DataRow[] renglones)
        {
            // The scratch table keeps a copy of the values before _dtdettemp is cleared further
            // down. In the "rows" case the incoming rows belong to _dtdettemp itself, so clearing
            // first would lose them.
            DataTable renglone = ClassAb.ResetTablaRestDetTemp();
            DataRow[] articulos;
            // The source name is compared exactly, so "Grid" or "ROWS" match neither case. With no
            // match, nothing is added to the scratch table, _dtdettemp is emptied and
            // DataRowsToGrid clears the grid. Only the rows case reads renglones, so the grid case
            // may be called with null.
            switch (fuente)
            {
                // Reading back from the grid loses any row whose cued_posicion is 0, because
                // DataRowsToGrid only ever receives rows with a position above zero. After this
                // branch, _dtdettemp holds exactly what the grid showed, in grid order.
                case "grid":
                    // Text columns use Value.ToString(), while id and flag columns use Convert.
                    // Convert.ToUInt32 and Convert.ToInt32 turn a null cell into 0, but a negative
                    // value in a UInt32 column throws OverflowException.
                    foreach (DataGridViewRow row in dgvArticulos.Rows)
                    {
                        // Values are added by position, so this argument order must match the
                        // column order of the table from ResetTablaRestDetTemp. Cells are read
                        // with Value.ToString(), so a null cell in any of these columns throws.
                        renglone.Rows.Add(row.Cells["dgvcComanda"].Value.ToString(),
                                            Convert.ToUInt32(row.Cells["dgvcPersona"].Value),
                                            row.Cells["dgvcCantidadShow"].Value.ToString(),
                                            row.Cells["dgvcDescripcion"].Value.ToString(),
                                            row.Cells["dgvcPrecioShow"].Value.ToString(),
                                            row.Cells["dgvcImporteShow"].Value.ToString(),
                                            row.Cells["dgvcCantidad"].Value.ToString(),
                                            row.Cells["dgvcCostoM1"].Value.ToString(),
                                            row.Cells["dgvcMargen"].Value.ToString(),
                                            row.Cells["dgvcDescuentoPorciento"].Value.ToString(),
                                            row.Cells["dgvcPrecio"].Value.ToString(),
                                            row.Cells["dgvcImporte"].Value.ToString(),
                                            row.Cells["dgvcPrecioUnitario"].Value.ToString(),
                                            row.Cells["dgvcImporteUnitario"].Value.ToString(),
                                            row.Cells["dgvcDescuento"].Value.ToString(),
                                            row.Cells["dgvcDescuentoImporte"].Value.ToString(),
                                            row.Cells["dgvcDescuentoUnitario"].Value.ToString(),
                                            row.Cells["dgvcDescuentoUnitarioImporte"].Value.ToString(),
                                            row.Cells["dgvcIvas"].Value.ToString(),
                                            row.Cells["dgvcIeps"].Value.ToString(),
                                            row.Cells["dgvcRetIsr"].Value.ToString(),
                                            row.Cells["dgvcRetIva"].Value.ToString(),
                                            row.Cells["dgvcRetIep"].Value.ToString(),
                                            row.Cells["dgvcPrecioM2"].Value.ToString(),
                                            row.Cells["dgvcImporteM2"].Value.ToString(),
                                            row.Cells["dgvcPrecioUnitarioM2"].Value.ToString(),
                                            row.Cells["dgvcImporteUnitarioM2"].Value.ToString(),
                                            row.Cells["dgvcDescuentoM2"].Value.ToString(),
                                            row.Cells["dgvcDescuentoImporteM2"].Value.ToString(),
                                            row.Cells["dgvcDescuentoUnitarioM2"].Value.ToString(),
                                            row.Cells["dgvcDescuentoUnitarioImporteM2"].Value.ToString(),
                                            row.Cells["dgvcIvasM2"].Value.ToString(),
                                            row.Cells["dgvcIepsM2"].Value.ToString(),
                                            row.Cells["dgvcRetIsrM2"].Value.ToString(),
                                            row.Cells["dgvcRetIvaM2"].Value.ToString(),
                                            row.Cells["dgvcRetIepM2"].Value.ToString(),
                                            Convert.ToUInt32(row.Cells["dgvcIdEscalaPrecio"].Value),
                                            Convert.ToUInt32(row.Cells["dgvcIdArticulo"].Value),
                                            Convert.ToUInt32(row.Cells["dgvcIdVariante"].Value),
                                            Convert.ToUInt32(row.Cells["dgvcIdVarianteConSin"].Value),
                                            Convert.ToUInt32(row.Cells["dgvcPosicion"].Value),
                                            Convert.ToUInt32(row.Cells["dgvcSubPosicion"].Value),
                                            Convert.ToUInt32(row.Cells["dgvcIdTemporal"].Value),
                                            Convert.ToUInt32(row.Cells["dgvcIdAreaProduccion"].Value),
                                            Convert.ToInt32(row.Cells["dgvcImpresa"].Value),
                                            Convert.ToInt32(row.Cells["dgvcCobrar"].Value),
                                            Convert.ToInt32(row.Cells["dgvcCombo"].Value),
                                            Convert.ToInt32(row.Cells["dgvcStatusMonitor"].Value),
                                            Convert.ToInt32(row.Cells["dgvcStatus"].Value)
                                         );
                    }
                    break;
                // In this form the rows come from a Select on _dtdettemp in BorrarDetalle and
                // BorrarDetalleRestar, where they are the rows to keep. A null array throws at the
                // foreach. An empty array leaves the scratch table empty, which clears both
                // _dtdettemp and the grid.
                case "rows":
                    articulos = renglones;
                    foreach (DataRow articulo in articulos)
                    {
                        // Same positional order as the grid branch. The id and flag columns are
                        // converted so they fit the integer columns of the scratch table.
                        renglone.Rows.Add(articulo["cued_comanda"],
                                          Convert.ToUInt32(articulo["cued_persona"]),
                                          articulo["cued_cantidadshow"],
                                          articulo["cued_descripcion"],
                                          articulo["cued_precioshow"],
                                          articulo["cued_importeshow"],
                                          articulo["cued_cantidad"],
                                          articulo["cued_costom1"],
                                          articulo["cued_margen"],
                                          articulo["cued_descuentoporciento"],
                                          articulo["cued_precio"],
                                          articulo["cued_importe"],
                                          articulo["cued_preciounitario"],
                                          articulo["cued_importeunitario"],
                                          articulo["cued_descuento"],
                                          articulo["cued_descuentoimporte"],
                                          articulo["cued_descuentounitario"],
                                          articulo["cued_descuentounitarioimporte"],
                                          articulo["cued_ivas"],
                                          articulo["cued_ieps"],
                                          articulo["cued_retisr"],
                                          articulo["cued_retiva"],
                                          articulo["cued_retiep"],
                                          articulo["cued_preciom2"],
                                          articulo["cued_importem2"],
                                          articulo["cued_preciounitariom2"],
                                          articulo["cued_importeunitariom2"],
                                          articulo["cued_descuentom2"],
                                          articulo["cued_descuentoimportem2"],
                                          articulo["cued_descuentounitariom2"],
                                          articulo["cued_descuentounitarioimportem2"],
                                          articulo["cued_ivasm2"],
                                          articulo["cued_iepsm2"],
                                          articulo["cued_retisrm2"],
                                          articulo["cued_retivam2"],
                                          articulo["cued_retiepm2"],
                                          Convert.ToUInt32(articulo["cued_idescalaprecio"]),
                                          Convert.ToUInt32(articulo["cued_idarticulo"]),
                                          Convert.ToUInt32(articulo["cued_idvariante"]),
                                          Convert.ToUInt32(articulo["cued_idvarianteconsin"]),
                                          Convert.ToUInt32(articulo["cued_posicion"]),
                                          Convert.ToUInt32(articulo["cued_subposicion"]),
                                          Convert.ToUInt32(articulo["cued_idtemporal"]),
                                          Convert.ToUInt32(articulo["cued_idareaproduccion"]),
                                          Convert.ToInt32(articulo["cued_impresa"]),
                                          Convert.ToInt32(articulo["cued_cobrar"]),
                                          Convert.ToInt32(articulo["cued_combo"]),
                                          Convert.ToInt32(articulo["cued_statusmonitor"]),
                                          Convert.ToInt32(articulo["cued_status"])
                                    );
                    }
                    break;
            }

            //refrescamos el datatable _dtdettemp
            _dtdettemp.Rows.Clear();
            // Copies the scratch rows into _dtdettemp again in the same positional column order.
            // Rows with cued_posicion 0 are kept in _dtdettemp even though the grid will not show
            // them.
            foreach (DataRow articulo in renglone.Rows)
            {
                // The argument order must match _dtdettemp's columns. When _dtdettemp was built by
                // ResetTablaRestDetTemp, as BorrarDetalleTodo does, it has the same layout as the
                // scratch table, and these conversions keep the argument types matching its
                // integer columns.
                _dtdettemp.Rows.Add(articulo["cued_comanda"],
                                  Convert.ToUInt32(articulo["cued_persona"]),
                                  articulo["cued_cantidadshow"],
                                  articulo["cued_descripcion"],
                                  articulo["cued_precioshow"],
                                  articulo["cued_importeshow"],
                                  articulo["cued_cantidad"],
                                  articulo["cued_costom1"],
                                  articulo["cued_margen"],
                                  articulo["cued_descuentoporciento"],
                                  articulo["cued_precio"],
                                  articulo["cued_importe"],
                                  articulo["cued_preciounitario"],
                                  articulo["cued_importeunitario"],
                                  articulo["cued_descuento"],
                                  articulo["cued_descuentoimporte"],
                                  articulo["cued_descuentounitario"],
                                  articulo["cued_descuentounitarioimporte"],
                                  articulo["cued_ivas"],
                                  articulo["cued_ieps"],
                                  articulo["cued_retisr"],
                                  articulo["cued_retiva"],
                                  articulo["cued_retiep"],
                                  articulo["cued_preciom2"],
                                  articulo["cued_importem2"],
                                  articulo["cued_preciounitariom2"],
                                  articulo["cued_importeunitariom2"],
                                  articulo["cued_descuentom2"],
                                  articulo["cued_descuentoimportem2"],
                                  articulo["cued_descuentounitariom2"],
                                  articulo["cued_descuentounitarioimportem2"],
                                  articulo["cued_ivasm2"],
                                  articulo["cued_iepsm2"],
                                  articulo["cued_retisrm2"],
                                  articulo["cued_retivam2"],
                                  articulo["cued_retiepm2"],
                                  Convert.ToUInt32(articulo["cued_idescalaprecio"]),
                                  Convert.ToUInt32(articulo["cued_idarticulo"]),
                                  Convert.ToUInt32(articulo["cued_idvariante"]),
                                  Convert.ToUInt32(articulo["cued_idvarianteconsin"]),
                                  Convert.ToUInt32(articulo["cued_posicion"]),
                                  Convert.ToUInt32(articulo["cued_subposicion"]),
                                  Convert.ToUInt32(articulo["cued_idtemporal"]),
                                  Convert.ToUInt32(articulo["cued_idareaproduccion"]),
                                  Convert.ToInt32(articulo["cued_impresa"]),
                                  Convert.ToInt32(articulo["cued_cobrar"]),
                                  Convert.ToInt32(articulo["cued_combo"]),
                                  Convert.ToInt32(articulo["cued_statusmonitor"]),
                                  Convert.ToInt32(articulo["cued_status"])
                            );
            }

            //cargamos el grid con los datos del datatable _dtdettemp  y los cargamos en el grid ordenados
            DataRow[] drRenglones = _dtdettemp.Select("cued_posicion > 0", "cued_posicion ASC, cued_subposicion ASC");

            //hacemos un recorrido por los renglones y los cargamos en el grid
            DataRowsToGrid(drRenglones);
        }
        /// <summary>
        /// Clears and refills the grid from the given rows in the order received. The argument
        /// order must match the grid's column order, because Rows.Add is positional.
        /// </summary>
        private void DataRowsToGrid(DataRow[] renglones)
        {
            // Clearing first makes the call a full replacement. Two calls with the same rows show
            // them once, and an empty array leaves an empty grid.
            dgvArticulos.Rows.Clear();
            // Rows are shown in array order. RefreshGrid passes them sorted by cued_posicion and
            // then cued_subposicion, so rows of position 2 with subpositions 1 and 2 come before
            // any row of position 3.
            foreach (DataRow renglon in renglones)
            {
                // Values go in raw from the DataRow with no conversion, so how they display
                // depends on the grid's column formats. The id and flag columns filled here are
                // the ones RefreshGrid and the Insert builders later read back by name.
                dgvArticulos.Rows.Add(renglon["cued_comanda"],
                                        renglon["cued_persona"],
                                        renglon["cued_cantidadshow"],
                                        renglon["cued_descripcion"],
                                        renglon["cued_precioshow"],
                                        renglon["cued_importeshow"],
                                        renglon["cued_cantidad"],
                                        renglon["cued_costom1"],
                                        renglon["cued_margen"],
                                        renglon["cued_descuentoporciento"],
                                        renglon["cued_precio"],
                                        renglon["cued_importe"],
                                        renglon["cued_preciounitario"],
                                        renglon["cued_importeunitario"],
                                        renglon["cued_descuento"],
                                        renglon["cued_descuentoimporte"],
                                        renglon["cued_descuentounitario"],
                                        renglon["cued_descuentounitarioimporte"],
                                        renglon["cued_ivas"],
                                        renglon["cued_ieps"],
                                        renglon["cued_retisr"],
                                        renglon["cued_retiva"],
                                        renglon["cued_retiep"],
                                        renglon["cued_preciom2"],
                                        renglon["cued_importem2"],
                                        renglon["cued_preciounitariom2"],
                                        renglon["cued_importeunitariom2"],
                                        renglon["cued_descuentom2"],
                                        renglon["cued_descuentoimportem2"],
                                        renglon["cued_descuentounitariom2"],
                                        renglon["cued_descuentounitarioimportem2"],
                                        renglon["cued_ivasm2"],
                                        renglon["cued_iepsm2"],
                                        renglon["cued_retisrm2"],
                                        renglon["cued_retivam2"],
                                        renglon["cued_retiepm2"],
                                        renglon["cued_idescalaprecio"],
                                        renglon["cued_idarticulo"],
                                        renglon["cued_idvariante"],
                                        renglon["cued_idvarianteconsin"],
                                        renglon["cued_posicion"],
                                        renglon["cued_subposicion"],
                                        renglon["cued_idtemporal"],
                                        renglon["cued_idareaproduccion"],
                                        renglon["cued_impresa"],
                                        renglon["cued_cobrar"],
                                        renglon["cued_combo"],
                                        renglon["cued_statusmonitor"],
                                        renglon["cued_status"]
                                    );
            }
        }
        /// <summary>
        /// Builds one detail record per grid row, in grid order, all sharing the same timestamp. An
        /// empty grid returns an empty string.
        /// </summary>
        private string InsertDetalleCuenta(long idcuenta, int comanda, int idsucursal, int idterminal)
        {
            // The time is taken once, before the loop, so every record built in this call carries
            // the same fecha. For example, five rows saved together all get one timestamp rather
            // than times a few milliseconds apart.
            DateTime fechaactual = DateTime.Now;

            StringBuilder sbDetalleCuenta = new StringBuilder();

            // Each grid row yields exactly one record line, in grid order. AppendLine adds a line
            // break after every record, so a non-empty result ends with a newline.
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                //GENERALES
                int persona = Convert.ToInt32(row.Cells["dgvcPersona"].Value);

                //ARTICULOS
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                
                // Ids are read with Convert.ToInt32, so a null cell becomes 0, while a value above
                // int.MaxValue throws OverflowException.
                int idescalaprecio = Convert.ToInt32(row.Cells["dgvcIdEscalaPrecio"].Value);
                int idvariante = Convert.ToInt32(row.Cells["dgvcIdVariante"].Value);
                int idvarianteconsin = Convert.ToInt32(row.Cells["dgvcIdVarianteConSin"].Value);
                string descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                // Grid rows have no comment column, so every record built from the grid gets an
                // empty comment. Only the combo paths pass on a cued_comentarios value.
                string comentarios = string.Empty;
                // The quantity comes from dgvcCantidad, not dgvcCantidadShow, and like the other
                // amounts it is passed as the cell's text.
                string cantidad = row.Cells["dgvcCantidad"].Value.ToString();

                // Numeric cells are turned into text with ToString, which follows the current
                // culture, so a decimal 1.5 can come out as "1,5" under a culture that uses a
                // comma.
                string costom1 = row.Cells["dgvcCostoM1"].Value.ToString();
                string margen = row.Cells["dgvcMargen"].Value.ToString();
                string porciento = row.Cells["dgvcDescuentoPorciento"].Value.ToString();
                string precio = row.Cells["dgvcPrecio"].Value.ToString();
                string importe = row.Cells["dgvcImporte"].Value.ToString();
                string preciou = row.Cells["dgvcPrecioUnitario"].Value.ToString();
                string importeu = row.Cells["dgvcImporteUnitario"].Value.ToString();
                // Discounts and taxes are sent as "0" here, whatever the grid columns hold. Only
                // quantity, cost, margin, percent, price and amount come from the grid.
                string descuento = "0";
                string descuentoimporte = "0";
                string descuentounitario = "0";
                string descuentounitarioimporte = "0";
                string impuesto1 = "0";
                string impuesto2 = "0";
                string impuesto3 = "0";
                string impuestoRetencion1 = "0";
                string impuestoRetencion2 = "0";

                // Second-currency price and amounts are read from their own columns and are not
                // derived from the first-currency values here.
                string preciom2 = row.Cells["dgvcPrecioM2"].Value.ToString();
                string importem2 = row.Cells["dgvcImporteM2"].Value.ToString();
                string preciounitariom2 = row.Cells["dgvcPrecioUnitarioM2"].Value.ToString();
                string importeunitariom2 = row.Cells["dgvcImporteUnitarioM2"].Value.ToString();
                // The second currency follows the same rule: prices and amounts come from the
                // grid, discounts and taxes are sent as zero.
                string descuentom2 = "0";
                string descuentoimportem2 = "0";
                string descuentounitariom2 = "0";
                string descuentounitarioimportem2 = "0";
                string impuesto1m2 = "0";
                string impuesto2m2 = "0";
                string impuesto3m2 = "0";
                string impuestoRetencion1m2 = "0";
                string impuestoRetencion2m2 = "0";

                // Position and subposition are sent as they stand in the grid, so the stored
                // record keeps the head and sub row numbering, with subposition 1 on a head row.
                int posicion = Convert.ToInt32(row.Cells["dgvcPosicion"].Value);
                int subposicion = Convert.ToInt32(row.Cells["dgvcSubPosicion"].Value);
                // The temporary id shown in the grid is kept for grid rows. Only the combo paths
                // ask for new ones.
                int idtemporal = Convert.ToInt32(row.Cells["dgvcIdTemporal"].Value);
                int areaproduccion = Convert.ToInt32(row.Cells["dgvcIdAreaProduccion"].Value);
                // Flag cells are passed as integers. A cell holding true or false converts to 1 or
                // 0 through Convert.ToInt32, and a null cell becomes 0.
                int impresa = Convert.ToInt32(row.Cells["dgvcImpresa"].Value);
                int cobrar = Convert.ToInt32(row.Cells["dgvcCobrar"].Value);
                int combo = Convert.ToInt32(row.Cells["dgvcCombo"].Value);
                int statusmonitor = Convert.ToInt32(row.Cells["dgvcStatusMonitor"].Value);
                int status = Convert.ToInt32(row.Cells["dgvcStatus"].Value);

                // Every value is passed by position to ClassRestC.InsertCuentaDetalle. Adding a
                // column means changing the reads above and this argument list together. Each
                // returned text is appended as one line.
                sbDetalleCuenta.AppendLine(ClassRestC.InsertCuentaDetalle(idcuenta, idsucursal, idterminal, comanda, fechaactual,
                                                                        persona, idarticulo, idescalaprecio, idvariante, idvarianteconsin,
                                                                        descripcion, comentarios, cantidad, costom1, margen,
                                                                        porciento, precio, importe, preciou, importeu,
                                                                        descuento, descuentoimporte, descuentounitario, descuentounitarioimporte,
                                                                        impuesto1, impuesto2, impuesto3, impuestoRetencion1, impuestoRetencion2,
                                                                        preciom2, importem2, preciounitariom2, importeunitariom2,
                                                                        descuentom2, descuentoimportem2, descuentounitariom2, descuentounitarioimportem2,
                                                                        impuesto1m2, impuesto2m2, impuesto3m2, impuestoRetencion1m2, impuestoRetencion2m2,
                                                                        posicion, subposicion, idtemporal, areaproduccion,
                                                                        impresa, cobrar, combo, statusmonitor, status)
                                 );
            }

            // An empty grid never enters the loop, so the result is an empty string.
            return sbDetalleCuenta.ToString();
        }
        /// <summary>
        /// Builds the detail records for the combo parts alone. An empty or missing table returns
        /// an empty string before any record is built.
        /// </summary>
        private string InsertDetalleCuentaCombo(long idcuenta, int comanda, int idsucursal, int idterminal, DataTable dtComboTemp)
        {
            StringBuilder sbDetalleCuenta = new StringBuilder();
            //hacemos un recorrido por el datatable dtComboTemp
            bool hayregistros = ClassAb.DatatableWhithRows(dtComboTemp);
            if (!hayregistros)
            {
                return string.Empty;
            }
            
            // Rows are taken in table order, with no filter on cued_cobrar or on the parent
            // position, unlike InsertDetalleCuentaCompleto. Every part in the table is written.
            foreach (DataRow row in dtComboTemp.Rows)
            {
                // Each part keeps the date stored in its own cued_fecha, unlike the grid builders,
                // which stamp DateTime.Now. A DBNull in that column makes Convert.ToDateTime throw
                // InvalidCastException.
                DateTime cued_fecha = Convert.ToDateTime(row["cued_fecha"]);
                int idarticulo = Convert.ToInt32(row["cued_idarticulo"]);
                int idarticulopadre = Convert.ToInt32(row["cued_idarticulopadre"]);
                int posicionpadre = Convert.ToInt32(row["cued_posicionpadre"]);
                int idescalaprecio = Convert.ToInt32(row["cued_idescalaprecio"]);
                int idvariante = Convert.ToInt32(row["cued_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(row["cued_idvarianteconsin"]);
                string descripcion = row["cued_descripcion"].ToString();
                // Here the comment comes from the row, while grid-based records always send an
                // empty comment.
                string comentarios = row["cued_comentarios"].ToString();
                string cantidad = row["cued_cantidad"].ToString();
                string costom1 = row["cued_costom1"].ToString();
                string margen = row["cued_margen"].ToString();
                string porciento = row["cued_descuentoporciento"].ToString();
                string precio = row["cued_precio"].ToString();
                string importe = row["cued_importe"].ToString();
                string preciou = row["cued_preciounitario"].ToString();
                string importeu = row["cued_importeunitario"].ToString();
                // Discounts come from the row here. They are not forced to "0" as in the grid
                // builders.
                string descuento = row["cued_descuento"].ToString();
                string descuentoimporte = row["cued_descuentoimporte"].ToString();
                string descuentounitario = row["cued_descuentounitario"].ToString();
                string descuentounitarioimporte = row["cued_descuentounitarioimporte"].ToString();
                // The tax slots map as follows: impuesto1 from cued_ivas, impuesto2 from cued_ieps
                // and impuesto3 from cued_retisr, with the two retention slots from cued_retiva
                // and cued_retiep. The second currency below uses the same mapping.
                string impuesto1 = row["cued_ivas"].ToString(); ;
                string impuesto2 = row["cued_ieps"].ToString();
                string impuesto3 = row["cued_retisr"].ToString();
                string impuestoRetencion1 = row["cued_retiva"].ToString();
                string impuestoRetencion2 = row["cued_retiep"].ToString();
                string preciom2 = row["cued_preciom2"].ToString();
                string importem2 = row["cued_importem2"].ToString();
                string preciounitariom2 = row["cued_preciounitariom2"].ToString();
                string importeunitariom2 = row["cued_importeunitariom2"].ToString();
                string descuentom2 = row["cued_descuentom2"].ToString();
                string descuentoimportem2 = row["cued_descuentoimportem2"].ToString();
                string descuentounitariom2 = row["cued_descuentounitariom2"].ToString();
                string descuentounitarioimportem2 = row["cued_descuentounitarioimportem2"].ToString();
                string impuesto1m2 = row["cued_ivasm2"].ToString();
                string impuesto2m2 = row["cued_iepsm2"].ToString();
                string impuesto3m2 = row["cued_retisrm2"].ToString();
                string impuestoRetencion1m2 = row["cued_retivam2"].ToString();
                string impuestoRetencion2m2 = row["cued_retiepm2"].ToString();
                // Position and subposition are copied from the stored row, so each part keeps the
                // numbering it had in the table.
                int posicion = Convert.ToInt32(row["cued_posicion"]);
                int subposicion = Convert.ToInt32(row["cued_subposicion"]);
                // The temporary id is generated again rather than read from the row, so stored
                // cued_idtemporal values are not carried over.
                int idtemporal = SiguienteIdTemporalCombo();
                // No combo flag or status is read. InsertCuentaDetalleComboStr takes neither, so
                // only the area, printed, charge and monitor values go with each part.
                int areaproduccion = Convert.ToInt32(row["cued_idareaproduccion"]);
                int impresa = Convert.ToInt32(row["cued_impresa"]);
                int cobrar = Convert.ToInt32(row["cued_cobrar"]);
                int statusmonitor = Convert.ToInt32(row["cued_statusmonitor"]);
                
                // The persona sent is the form's _persona field, not a per-row value. Every part
                // is recorded for the current persona.
                sbDetalleCuenta.AppendLine(ClassRestC.InsertCuentaDetalleComboStr(idcuenta, idsucursal, idterminal, comanda, cued_fecha,
                                                                     _persona, idarticulo, idarticulopadre, posicionpadre, idescalaprecio,
                                                                     idvariante, idvarianteconsin, descripcion, comentarios, cantidad,
                                                                     costom1, margen, porciento, precio, importe,
                                                                     preciou, importeu, descuento, descuentoimporte, descuentounitario,
                                                                     descuentounitarioimporte, impuesto1, impuesto2, impuesto3, impuestoRetencion1, impuestoRetencion2,
                                                                     preciom2, importem2, preciounitariom2, importeunitariom2, descuentom2,
                                                                     descuentoimportem2, descuentounitariom2, descuentounitarioimportem2, impuesto1m2, impuesto2m2,
                                                                     impuesto3m2, impuestoRetencion1m2, impuestoRetencion2m2,
                                                                     posicion, subposicion, idtemporal, areaproduccion, impresa,
                                                                     cobrar, statusmonitor)
                                    );
            }
            
            // One line per part, in table order. A table with rows always yields a non-empty
            // string.
            return sbDetalleCuenta.ToString();
        }
        /// <summary>
        /// Builds the detail records for every grid row, then appends the combo parts still pending
        /// charge under their parent position. All records share one timestamp, and the result is
        /// one line per record, or an empty string when there is nothing to write.
        /// </summary>
        private string InsertDetalleCuentaCompleto(long idcuenta, int comanda, int idsucursal, int idterminal, DataTable dtComboTemp)
        {
            // A single timestamp covers both the grid rows and the combo parts appended after
            // them, so the whole detail written by one call shares one fecha.
            DateTime fechaactual = DateTime.Now;
            StringBuilder sbDetalleCuenta = new StringBuilder();

            // This loop reads the same cells as InsertDetalleCuenta but sends them through
            // ClassRestC.InsertCuentaDetC, so a change to the grid columns affects both loops.
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                //GENERALES
                int persona = Convert.ToInt32(row.Cells["dgvcPersona"].Value);

                //ARTICULOS
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);

                int idescalaprecio = Convert.ToInt32(row.Cells["dgvcIdEscalaPrecio"].Value);
                int idvariante = Convert.ToInt32(row.Cells["dgvcIdVariante"].Value);
                int idvarianteconsin = Convert.ToInt32(row.Cells["dgvcIdVarianteConSin"].Value);
                string descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                string comentarios = string.Empty;
                string cantidad = row.Cells["dgvcCantidad"].Value.ToString();

                string costom1 = row.Cells["dgvcCostoM1"].Value.ToString();
                string margen = row.Cells["dgvcMargen"].Value.ToString();
                string porciento = row.Cells["dgvcDescuentoPorciento"].Value.ToString();
                string precio = row.Cells["dgvcPrecio"].Value.ToString();
                string importe = row.Cells["dgvcImporte"].Value.ToString();
                string preciou = row.Cells["dgvcPrecioUnitario"].Value.ToString();
                string importeu = row.Cells["dgvcImporteUnitario"].Value.ToString();
                // Discount and tax slots are sent as "0" for grid rows, matching
                // InsertDetalleCuenta. Only the combo parts appended below carry discount and tax
                // values, read from dtComboTemp.
                string descuento = "0";
                string descuentoimporte = "0";
                string descuentounitario = "0";
                string descuentounitarioimporte = "0";
                string impuesto1 = "0";
                string impuesto2 = "0";
                string impuesto3 = "0";
                string impuestoRetencion1 = "0";
                string impuestoRetencion2 = "0";

                string preciom2 = row.Cells["dgvcPrecioM2"].Value.ToString();
                string importem2 = row.Cells["dgvcImporteM2"].Value.ToString();
                string preciounitariom2 = row.Cells["dgvcPrecioUnitarioM2"].Value.ToString();
                string importeunitariom2 = row.Cells["dgvcImporteUnitarioM2"].Value.ToString();
                string descuentom2 = "0";
                string descuentoimportem2 = "0";
                string descuentounitariom2 = "0";
                string descuentounitarioimportem2 = "0";
                string impuesto1m2 = "0";
                string impuesto2m2 = "0";
                string impuesto3m2 = "0";
                string impuestoRetencion1m2 = "0";
                string impuestoRetencion2m2 = "0";

                int posicion = Convert.ToInt32(row.Cells["dgvcPosicion"].Value);
                int subposicion = Convert.ToInt32(row.Cells["dgvcSubPosicion"].Value);
                // Grid rows keep the temporary id the grid already holds. The parts below get
                // newly requested ids.
                int idtemporal = Convert.ToInt32(row.Cells["dgvcIdTemporal"].Value);
                int areaproduccion = Convert.ToInt32(row.Cells["dgvcIdAreaProduccion"].Value);
                int impresa = Convert.ToInt32(row.Cells["dgvcImpresa"].Value);
                int cobrar = Convert.ToInt32(row.Cells["dgvcCobrar"].Value);
                int combo = Convert.ToInt32(row.Cells["dgvcCombo"].Value);
                int statusmonitor = Convert.ToInt32(row.Cells["dgvcStatusMonitor"].Value);
                int status = Convert.ToInt32(row.Cells["dgvcStatus"].Value);

                sbDetalleCuenta.AppendLine(ClassRestC.InsertCuentaDetC(idcuenta, idsucursal, idterminal, comanda, fechaactual,
                                                                        persona, idarticulo, idescalaprecio, idvariante, idvarianteconsin,
                                                                        descripcion, comentarios, cantidad, costom1, margen,
                                                                        porciento, precio, importe, preciou, importeu,
                                                                        descuento, descuentoimporte, descuentounitario, descuentounitarioimporte,
                                                                        impuesto1, impuesto2, impuesto3, impuestoRetencion1, impuestoRetencion2,
                                                                        preciom2, importem2, preciounitariom2, importeunitariom2,
                                                                        descuentom2, descuentoimportem2, descuentounitariom2, descuentounitarioimportem2,
                                                                        impuesto1m2, impuesto2m2, impuesto3m2, impuestoRetencion1m2, impuestoRetencion2m2,
                                                                        posicion, subposicion, idtemporal, areaproduccion,
                                                                        impresa, cobrar, combo, statusmonitor, status)
                                 );
            }

            //guardamos los combos pendientes por cobrar aca en el detalle de cuenta
            bool hayregistros = ClassAb.DatatableWhithRows(dtComboTemp);
            // Combo parts are appended only after every grid row. In the result, all grid records
            // come first and the parts follow, grouped by parent position.
            if (hayregistros)
            {
                // Distinct positions make each parent's parts be written once, even when that
                // position has several rows in the grid. For example, grid positions 1, 1, 2 visit
                // 1 and 2 once each.
                List<int> posiciones = ObtenerPosiciones();
                // Positions are visited in the order they first appear in the grid, and that order
                // sets the order of the appended part groups.
                foreach (int posicion in posiciones)
                {
                    // Only combo parts marked cued_cobrar = 1 are taken, and only those whose
                    // parent position is still in the grid. Parts of a removed parent are left
                    // out.
                    string expresion = $"cued_posicionpadre = {posicion} AND cued_cobrar = 1";
                    // For a position of 3, this selects the rows where cued_posicionpadre = 3 AND
                    // cued_cobrar = 1. dtComboTemp must have both columns, or Select throws.
                    DataRow[] combos = dtComboTemp.Select(expresion);

                    // Parent positions with no pending parts are skipped.
                    if (combos.Length > 0)
                    {
                        // Parts are taken in the order Select returns them, since no sort argument
                        // is given here.
                        foreach (DataRow combo in combos)
                        {
                            // A subposition and a temporary id are requested for each part, so
                            // that each part gets its own row under the parent position.
                            int subposdet = SiguienteSubPosicion(posicion);
                            // The subposition and the temporary id are requested once per part,
                            // right before its record is built. The order of this loop therefore
                            // decides which part gets which number.
                            int idtempdet = SiguienteIdTemporal();

                            // The persona comes from the part row here, while
                            // InsertDetalleCuentaCombo sends the form's _persona for every part.
                            int persona = Convert.ToInt32(combo["cued_persona"]);
                            int idarticulo = Convert.ToInt32(combo["cued_idarticulo"]);
                            int idarticulopadre = Convert.ToInt32(combo["cued_idarticulopadre"]);
                            int posicionpadre = Convert.ToInt32(combo["cued_posicionpadre"]);
                            int idescalaprecio = Convert.ToInt32(combo["cued_idescalaprecio"]);
                            int idvariante = Convert.ToInt32(combo["cued_idvariante"]);
                            int idvarianteconsin = Convert.ToInt32(combo["cued_idvarianteconsin"]);
                            string descripcion = combo["cued_descripcion"].ToString();
                            string comentarios = combo["cued_comentarios"].ToString();
                            string cantidad = combo["cued_cantidad"].ToString();
                            string costom1 = combo["cued_costom1"].ToString();
                            string margen = combo["cued_margen"].ToString();
                            string porciento = combo["cued_descuentoporciento"].ToString();
                            string precio = combo["cued_precio"].ToString();
                            string importe = combo["cued_importe"].ToString();
                            string preciou = combo["cued_preciounitario"].ToString();
                            string importeu = combo["cued_importeunitario"].ToString();
                            string descuento = combo["cued_descuento"].ToString();
                            string descuentoimporte = combo["cued_descuentoimporte"].ToString();
                            string descuentounitario = combo["cued_descuentounitario"].ToString();
                            string descuentounitarioimporte = combo["cued_descuentounitarioimporte"].ToString();
                            string impuesto1 = combo["cued_ivas"].ToString();
                            string impuesto2 = combo["cued_ieps"].ToString();
                            string impuesto3 = combo["cued_retisr"].ToString();
                            string impuestoRetencion1 = combo["cued_retiva"].ToString();
                            string impuestoRetencion2 = combo["cued_retiep"].ToString();
                            string preciom2 = combo["cued_preciom2"].ToString();
                            string importem2 = combo["cued_importem2"].ToString();
                            string preciounitariom2 = combo["cued_preciounitariom2"].ToString();
                            string importeunitariom2 = combo["cued_importeunitariom2"].ToString();
                            string descuentom2 = combo["cued_descuentom2"].ToString();
                            string descuentoimportem2 = combo["cued_descuentoimportem2"].ToString();
                            string descuentounitariom2 = combo["cued_descuentounitariom2"].ToString();
                            string descuentounitarioimportem2 = combo["cued_descuentounitarioimportem2"].ToString();
                            string impuesto1m2 = combo["cued_ivasm2"].ToString();
                            string impuesto2m2 = combo["cued_iepsm2"].ToString();
                            string impuesto3m2 = combo["cued_retisrm2"].ToString();
                            string impuestoRetencion1m2 = combo["cued_retivam2"].ToString();
                            string impuestoRetencion2m2 = combo["cued_retiepm2"].ToString();
                            // Because of the Select filter, the cobrar value read below is always
                            // 1, so every part record is sent with cobrar 1.
                            int areaproduccion = Convert.ToInt32(combo["cued_idareaproduccion"]);
                            int impresa = Convert.ToInt32(combo["cued_impresa"]);
                            int cobrar = Convert.ToInt32(combo["cued_cobrar"]);
                            // Parts are written as ordinary detail rows: combo flag 0 and status
                            // 1, whatever the source row held.
                            int combo_det = 0;
                            // The monitor status is copied from the part row, unlike the combo
                            // flag and status, which are fixed below.
                            int statusmonitor = Convert.ToInt32(combo["cued_statusmonitor"]);
                            int status_det = 1;

                            // The part record uses the loop's position with the newly requested
                            // subposdet and idtempdet, so it is written as one more row of that
                            // position. Because of the filter, that position equals the part's
                            // cued_posicionpadre.
                            sbDetalleCuenta.AppendLine(ClassRestC.InsertCuentaDetC(idcuenta, idsucursal, idterminal, comanda, fechaactual,
                                                                     persona, idarticulo, idescalaprecio, idvariante, idvarianteconsin,
                                                                     descripcion, comentarios, cantidad, costom1, margen,
                                                                     porciento, precio, importe, preciou, importeu,
                                                                     descuento, descuentoimporte, descuentounitario, descuentounitarioimporte,
                                                                     impuesto1, impuesto2, impuesto3, impuestoRetencion1, impuestoRetencion2,
                                                                     preciom2, importem2, preciounitariom2, importeunitariom2,
                                                                     descuentom2, descuentoimportem2, descuentounitariom2, descuentounitarioimportem2,
                                                                     impuesto1m2, impuesto2m2, impuesto3m2, impuestoRetencion1m2, impuestoRetencion2m2,
                                                                     posicion, subposdet, idtempdet, areaproduccion,
                                                                     impresa, cobrar, combo_det, statusmonitor, status_det)
                                    );
                        }
                    }
                }
            }
            // Returns the grid lines followed by the part lines. An empty grid gives no positions,
            // so no parts are written even if dtComboTemp has rows, and the result is an empty
            // string.
            return sbDetalleCuenta.ToString();
        }

        /// <summary>
        /// Distinct positions in the order they first appear in the grid. For example, rows with
        /// positions 1, 1, 2, 1, 3 give 1, 2, 3.
        /// </summary>
        private List<int> ObtenerPosiciones()
        {
            // List.Contains scans the list once for each row. The list keeps first-seen order and
            // is never sorted.
            List<int> posiciones = new List<int>();
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                // A null position cell converts to 0, so such rows add position 0 to the list.
                int posicion = Convert.ToInt32(row.Cells["dgvcPosicion"].Value);
                if (!posiciones.Contains(posicion))
                {
                    posiciones.Add(posicion);
                }
            }
            return posiciones;
        }
        /// <summary>
        /// Each currency id is read through the current instance, and that instance is then
        /// replaced by a new one for the id read.
        /// </summary>
        private void CargarMonedas()
        {
            // ClassM1Loc and ClassM2Loc must already hold instances when this runs, because each
            // id is read through the existing object.
            int mon1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(mon1);
            
            // Currency two is handled the same way and on its own, so the two currencies may have
            // different ids.
            int mon2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(mon2);
            // The sale exchange rate is taken from currency two, in numeric and text form.
            _tipocambioventa = ClassM2Loc.TipoCambio;
            _tipocambioventastr = ClassM2Loc.TipoCambioStr;
        }
        /// <summary>
        /// Removes the selected row from the capture without touching stored records. A subposition
        /// of 1 marks the head row of a position, and deleting it takes out the whole position with
        /// its sub rows.
        /// </summary>
        private void BorrarDetalleRestar()
        {
            // Reads the first selected cell without checking for one, so it relies on the caller
            // to make sure a row is selected.
            int renglon = dgvArticulos.SelectedCells[0].RowIndex;
            //borramos el articulo seleccionado
            int posicion = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcPosicion"].Value);
            // Position, subposition and temporary id are read before RefreshGrid rebuilds the
            // grid, because the saved row index can point at a different row afterwards.
            int subposicion = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcSubPosicion"].Value);
            int idtemporal = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemporal"].Value);


            DataRow[] articulos;

            // Both filters select the rows to keep, not the ones to remove. Deleting the head of
            // position 3 keeps every row whose cued_posicion is not 3. Deleting a sub row with
            // temporary id 17 keeps every row except that one. Rows with position 0, held only in
            // _dtdettemp, are kept in both cases.
            if (subposicion == 1)
            {
                //borramos todos los renglones que tengan la posicion
                articulos = _dtdettemp.Select("cued_posicion NOT IN(" + posicion.ToString() + ")");
            }
            else
            {
                //borramos solo el renglon que tenga el idtemporal
                articulos = _dtdettemp.Select("cued_idtemporal NOT IN(" + idtemporal.ToString() + ")");
            }
            // The kept rows come from _dtdettemp. RefreshGrid copies them before clearing that
            // table.
            RefreshGrid("rows", articulos);

            // The selection is restored only when ClassAb.GridWhithCellsSel returns true for the
            // rebuilt grid.
            bool bSelectOK = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (bSelectOK)
            {
                // Moves the selection to the row above the deleted one, or stays on row 0 when the
                // first row was deleted.
                renglon = renglon > 0 ? renglon - 1 : renglon;                
                // The old index is reused after the rebuild. Deleting a head row at index 4
                // selects index 3, the last row before the removed group, which belongs to an
                // earlier position.
                SeleccionarRenglonGrid(renglon);
            }
            // These calls come after the rebuild, so they work on the rows that remain.
            CalcularTotales();
            GridResponsive();
            FocusCodigo();
        }
        /// <summary>
        /// Same removal rules as BorrarDetalleRestar. For a head row it also deletes the stored
        /// temporary detail by article and position, while sub rows are removed only from the
        /// capture.
        /// </summary>
        private void BorrarDetalle()
        {
            // Unlike BorrarDetalleRestar, this checks for a selection first. With no selection it
            // goes straight to the calls at the end.
            bool bSelectOK = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (bSelectOK)
            {
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                //borramos el articulo seleccionado
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                // The article id is used only by the stored delete of a head row.
                int posicion = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcPosicion"].Value);
                int subposicion = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcSubPosicion"].Value);
                int idtemporal = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemporal"].Value);
                //borramos de la base de datos. de donde lo leimos
                
                DataRow[] articulos;

                if (subposicion == 1)
                {
                    //borramos todos los renglones que tengan la posicion
                    articulos = _dtdettemp.Select("cued_posicion NOT IN(" + posicion.ToString() + ")");
                    
                    // Only a head-row delete reaches ClassS.DeleteCuentaDetalleTemp, keyed by
                    // article and position. The Select above runs before this call, so the kept
                    // rows do not depend on it.
                    ClassS.DeleteCuentaDetalleTemp(idarticulo, posicion);
                }
                else
                {
                    //borramos solo el renglon que tenga el idtemporal
                    articulos = _dtdettemp.Select("cued_idtemporal NOT IN(" + idtemporal.ToString() + ")");
                }
                // A sub-row delete changes only _dtdettemp and the grid. This method leaves the
                // stored temporary detail of a sub row as it is.
                RefreshGrid("rows", articulos);
                bSelectOK = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
                if (bSelectOK)
                {
                    renglon = renglon > 0 ? renglon - 1 : renglon;
                    // Same rule as in BorrarDetalleRestar: the row above the deleted one, or row
                    // 0.
                    SeleccionarRenglonGrid(renglon);
                }
            }
            // Totals, layout and focus are refreshed even when no row was selected.
            CalcularTotales();
            GridResponsive();
            FocusCodigo();
        }
        /// <summary>
        /// Goes through BorrarDetalleTodo, so clearing the grid this way also asks for confirmation
        /// and resets the comments and the combo parts.
        /// </summary>
        private void LimpiarGrid()
        {
            BorrarDetalleTodo();
        }
        /// <summary>
        /// Clears the whole capture only after the user confirms, including the ticket comments and
        /// the pending combo parts.
        /// </summary>
        private void BorrarDetalleTodo()
        {
            // The question is shown on two lines, joined with Environment.NewLine.
            string note = "BORRARA TODA LA CAPTURA" + Environment.NewLine + "DESEA CONTINUAR ?";
            // Reset before asking, so that an earlier true answer cannot clear the capture on its
            // own.
            _Respuesta = false;
            // _Respuesta is read right after this call, so the answer must already be stored in
            // _Respuesta when Alerta returns.
            ClassAv.Alerta(TipoAlerta.Pregunta, "OBSALIN", note, this);
            if (_Respuesta)
            {
                // The grid is cleared directly, not through RefreshGrid, because _dtdettemp is
                // replaced on the next line.
                dgvArticulos.Rows.Clear();
                // A new empty table is built rather than emptying the rows, so _dtdettemp gets the
                // schema from ResetTablaRestDetTemp.
                _dtdettemp = ClassAb.ResetTablaRestDetTemp();
                // The ticket comments held in claseTemporalv are emptied together with the lines.
                claseTemporalv.ComentariosDeTicket = string.Empty;

                //limpiar el datatable de combostemp
                ResetCombosTemp();
            }
            // Runs whether the question was answered yes or no.
            CalcularTotales();
            GridResponsive();
            FocusCodigo();
        }
        /// <summary>
        /// Duplicates the selected item. A head row copies every row of its position in position
        /// and subposition order, while a sub row copies only itself.
        /// </summary>
        private void DuplicarArticulo()
        {
            // With no selected row nothing is duplicated, but FocusCodigo still runs.
            bool bSelectOK = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (bSelectOK)
            {
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                int posicion = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcPosicion"].Value);
                int idtemporal = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemporal"].Value);
                int subposicion = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcSubposicion"].Value);
                // The combo cell must hold a value convertible to bool, such as 0 or 1. A head row
                // marked as combo is not duplicated.
                bool esCombo = Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcCombo"].Value);
                
                // bSelectOK is reused. From here it first means the selected row is a head row
                // with subposition 1, and then that the head row is not a combo.
                bSelectOK = subposicion == 1;

                DataRow[] articulos;

                if (bSelectOK)
                {
                    //si el renglon es combo no hacemos nada, porque no podemos duplicar un combo
                    bSelectOK = !esCombo;
                    if (bSelectOK)
                    {
                        // The head row and all its sub rows are fetched sorted by subposition, so
                        // the copy keeps their order. For example, position 2 with subpositions 1,
                        // 2, 3 is passed as 2/1, 2/2, 2/3. The true flag is passed only on this
                        // head-row path.
                        articulos = _dtdettemp.Select("cued_posicion = " + posicion.ToString(), "cued_posicion ASC, cued_subposicion ASC");
                        DuplicarRenglon(articulos, posicion, true);
                    }
                }
                else
                {
                    // Sub rows are found by temporary id, but the call still receives the position
                    // of the selected row.
                    articulos = _dtdettemp.Select("cued_idtemporal = " + idtemporal.ToString());
                    // Here false is passed. Select by temporary id returns every row with that id,
                    // and they are passed in no set order.
                    DuplicarRenglon(articulos, posicion, false);
                }
            }            
            // Focus returns to the code entry whether or not anything was duplicated.
            FocusCodigo();
        }
    }
}
