/*
 * Handles repricing, tax changes, saving and loading for the quotation editor form. Grid rows in
 * dgvDetalle carry dgvcIdTemp keys into temporary ticket tables held by ClassTicTempLoc; the price
 * and tax methods rewrite those temp rows and recalculate each line through CalcularTotalRenglon.
 * GuardarCotizacion reads the temp tables, builds one SQL script that inserts a new quotation or
 * rewrites an existing one, and sends it to a branch- and terminal-specific stored procedure.
 * CargarCotizacion fills the form from a stored quotation. Form fields such as _idsuco, _idtero
 * and ClassCteLoc, plus the static claseTemporalv, are shared across these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizaciones : Form
    {
        /// <summary>
        /// Reprices every grid row against the current price scale. For each row the article is
        /// reloaded for the branch, its margin and the form's _idescalaprecio and _escalaprecio are
        /// written into the temp detail row, and the line total is recalculated. The wait cursor
        /// covers the whole loop, which makes two temp-table calls per row.
        /// </summary>
        private void PrecioClienteResetVenta()
        {
            this.Cursor = Cursors.WaitCursor;

            foreach (DataGridViewRow dgvr in dgvDetalle.Rows)
            {
                // Both ids come from hidden grid columns. dgvcIdTemp is the key that ties a
                // visible row to its temp-table detail row, so every ClassTicTempLoc call below
                // addresses rows by it.
                int idarticulo = Convert.ToInt32(dgvr.Cells["dgvcIdArticulo"].Value);
                int idtemp = Convert.ToInt32(dgvr.Cells["dgvcIdTemp"].Value);

                // ClassArtLoc is a form field, so after the loop it holds the article of the last
                // grid row.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

                // The scale is updated before CalcularTotalRenglon so that the recalculated total
                // uses the new margin and scale. Reversing the two calls would total the row at
                // the old price.
                ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, ClassArtLoc.Margen, _idescalaprecio, _escalaprecio);
                // Tax retention follows the loaded client (ClassCteLoc.RetenerImpuestos) and the
                // operation value from ClassM2Loc, so both objects must be set before repricing.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lets the user change the taxes of the selected row or of the whole sale. It needs a
        /// selected cell and the "modificarimpuestospv" permission. A menu dialog, and possibly a
        /// selection dialog, then report the choice through the static claseTemporalv
        /// (Seleccionado, TipoImpuestos, ListaIdsImpuestos). After an accepted choice the totals
        /// are recalculated and the same row is reselected. Focus returns to the code entry in
        /// every case, including when nothing was done.
        /// </summary>
        private void SeleccionarImpuestos()
        {
            // The permission check only runs when a cell is selected, so the grid row read below
            // exists whenever llxp is true.
            bool llxp = ClassAb.GridWhithCellsSel(dgvDetalle, 0);

            if (llxp)
            {
                llxp = ClassAv.Permisos(ClassO.Permisos, "modificarimpuestospv");
            }

            if (llxp)
            {
                // Only the row of the first selected cell is used; with a multi-row selection the
                // other rows are ignored.
                int fila = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcIdTemp"].Value);
                int idarticulo = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcIdArticulo"].Value);

                using (frmMenuImpuestos menuimpsobre = new frmMenuImpuestos())
                {
                    menuimpsobre.IdArticulo = idarticulo;
                    menuimpsobre.IdSucursal = _idsuco;
                    menuimpsobre.ShowDialog();
                }

                // Seleccionado and TipoImpuestos are read after the dialog closes, so the dialog
                // must leave them set. Values left over from an earlier dialog would be read the
                // same way.
                if (claseTemporalv.Seleccionado)
                {
                    switch (claseTemporalv.TipoImpuestos)
                    {
                        // "menuimpuestos" opens a second dialog, and claseTemporalv is read again
                        // afterwards. Its new TipoImpuestos then chooses between this row and the
                        // whole sale, the same two cases handled directly below.
                        case "menuimpuestos":

                            using (frmImpuestosSeleccionar impsobre = new frmImpuestosSeleccionar())
                            {
                                impsobre.IdArticulo = idarticulo;
                                impsobre.IdSucursal = _idsuco;
                                impsobre.ShowDialog();
                            }

                            if (claseTemporalv.Seleccionado)
                            {
                                switch (claseTemporalv.TipoImpuestos)
                                {
                                    case "sobrearticulo":
                                        ResetImpuestosArt(idtemp, claseTemporalv.ListaIdsImpuestos);
                                        break;
                                    case "sobreventa":
                                        // ListaIdsImpuestos[0] is read before the whole-sale
                                        // reset, so the list must hold at least one id here. An
                                        // empty list throws before any temp row is touched.
                                        ClassImpueLoc = new claseImpuestosLocal(claseTemporalv.ListaIdsImpuestos[0]);
                                        ResetImpuestosVenta(claseTemporalv.ListaIdsImpuestos);
                                        break;
                                }
                            }
                            break;
                        case "sobrearticulo":
                            ResetImpuestosArt(idtemp, claseTemporalv.ListaIdsImpuestos);
                            break;
                        case "sobreventa":
                            ClassImpueLoc = new claseImpuestosLocal(claseTemporalv.ListaIdsImpuestos[0]);
                            ResetImpuestosVenta(claseTemporalv.ListaIdsImpuestos);
                            break;
                    }

                    // Runs for every accepted choice, including a TipoImpuestos value that no case
                    // matches, so totals are refreshed even when no tax was changed.
                    CalcularTotales();
                    SeleccionarRenglon(fila);
                }
            }

            FocusNumeroCodigo();
        }

        /// <summary>
        /// Replaces the taxes of one temp detail row. The row's tax and retention temp data is
        /// reset, each chosen tax id is inserted for that idtemp, and the line total is
        /// recalculated. For example, idsimpuestos {3, 7} on idtemp 12 gives row 12 those two tax
        /// links before its total is computed. Duplicate ids in the list are inserted as given.
        /// </summary>
        private void ResetImpuestosArt(int idtemp, List<int> idsimpuestos)
        {
            ClassTicTempLoc.ResetTablasTempDetImpRetsChangeIva(idtemp, _idsuco, _idtero);

            foreach (int idimp in idsimpuestos)
            {
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimp);
            }

            // Recalculation comes after all inserts so the line total sees the complete new tax
            // set.
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
        }

        /// <summary>
        /// Applies one tax list to every row of the sale. The temp tax and retention data is reset
        /// once for the branch and terminal. Then each grid row gets every id inserted and its
        /// total recalculated, so 4 rows and 2 ids make 8 inserts and 4 recalculations.
        /// </summary>
        private void ResetImpuestosVenta(List<int> idsimpuestos)
        {
            ClassTicTempLoc.ResetTablasTempDetImpRet(_idsuco, _idtero);

            foreach (DataGridViewRow dgvr in dgvDetalle.Rows)
            {
                int idtemp = Convert.ToInt32(dgvr.Cells["dgvcIdTemp"].Value);

                foreach (int idimp in idsimpuestos)
                {
                    ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimp);
                }

                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }
        }

        /// <summary>
        /// Closes the image preview form named frmImagenVenta if it is open. SingleOrDefault
        /// expects at most one open form with that name.
        /// </summary>
        private void CerrarImagenes()
        {
            Form f = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == $"frmImagenVenta").SingleOrDefault();

            if (f != null)
            {
                f.Close();
            }
        }

        /// <summary>
        /// Saves the quotation in three stages: validation, script building and a single
        /// stored-procedure call. Validation requires data in the temp tables, a user confirmation
        /// and a valid "nubedb" master connection. New quotations (_IdCotizacion == 0) are inserted
        /// under an SQL variable. Existing ones have their detail, detail taxes and tax summary
        /// deleted and rewritten, and their header updated. On success the caller is told through
        /// claseTemporalv and the form closes; on any failure the form stays open with its data.
        /// </summary>
        private void GuardarCotizacion()
        {
            #region VALIDACION

            // Both tables are read from the temp store once here. The insert branch uses them as
            // read, while the update branch rereads dtVenta after renumbering positions.
            DataTable dtVenta = ClassTicTempLoc.LeerCTicketDet();
            DataTable dttt = ClassTicTempLoc.LeerTicketTrasladosTempGroup();
            bool llxp = ClassAb.DatatableWhithRows(dtVenta, dttt);

            if (!llxp)
            {
                ClassAv.Alerta(TipoAlerta.CHECK, "COTIZACIONES", "DETALLE NO LEIDO");
                return;
            }

            // _Respuesta is cleared before the question, so the save stops unless the alert sets
            // it to true. A value left from an earlier question cannot carry over.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.QUESTION, "COTIZAR", "DESEA CONTINUAR ?", this);
            llxp = _Respuesta;

            if (!llxp)
            {
                return;
            }

            // The connection is checked only after the user confirms, and a failed check returns
            // from here without a message in this method.
            llxp = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);

            if (!llxp)
            {
                return;
            }

            #endregion

            #region VARIABLES

            string tel = txtTelefono.Text.Trim();
            string correo = txtCorreo.Text.Trim();
            DateTime fecha = dtpFecha.Value;
            string firma = rtxtFirma.Text.Trim();
            // Payment form, payment method and use come from the loaded client object, not from
            // controls on this form.
            int idformapago = ClassCteLoc.IdFormaPago;
            int idmetodopago = ClassCteLoc.IdMetodoPago;
            int iduso = ClassCteLoc.IdUsoCfdi;
            int regimen = 1;
            // These checkboxes are picture boxes whose checked state is whether an image is set:
            // any image counts as 1, none as 0.
            int desglosariva = pbDesglosar.Image == null ? 0 : 1;
            int incluirimagenes = pbIncluirImagenes.Image == null ? 0 : 1;
            string tc = _tipocambioventa.ToString();
            string cuenta = string.Empty;
            string litros = string.Empty;
            // Vehicle data is reloaded by _idvehiculo so that brand, model and year are stored as
            // text with the quotation, alongside the id.
            ClassVehLoc = new claseTallerVehiculosLocal(_idvehiculo);
            string marca = ClassVehLoc.Marca;
            string modelo = ClassVehLoc.Modelo;
            string anio = ClassVehLoc.Anio;
            string kms = txtKms.Text.Trim();
            string gar = txtGarantia.Text.Trim();
            string fingar = txtFinGarantia.Text.Trim();
            ClassAlmaLoc = new claseAlmacenesaLocal(_idalmacenventa);
            string almacen = ClassAlmaLoc.Nombre;
            // A new quotation is stored with no linked sale: idventa 0 and the date 1900-01-01.
            int idventa = 0;
            DateTime fechaventa = new DateTime(1900, 1, 1);
            // Procedure and variable names are built per branch and terminal; with _idsuco 2 and
            // _idtero 5 they are "spcotiz2t5" and "@idcotizs2t5". The same variable string is
            // passed to every *Str builder, so all statements in the script refer to one quotation
            // id.
            string sp = $"spcotiz{_idsuco}t{_idtero}";
            string variable = $"@idcotizs{_idsuco}t{_idtero}";
            StringBuilder sb = new StringBuilder();

            #endregion

            #region INSERT O UPDATE

            if (_IdCotizacion == 0)
            {
                // The script first declares the INT variable and fills it with the next id for the
                // branch. Every later insert in the same script can then refer to the new
                // quotation through it.
                sb.AppendLine(ClassC.VariableDeclarar(variable, "INT"));
                sb.AppendLine(ClassCot.SiguienteIdStr(variable, _idsuco));
                sb.AppendLine(ClassCot.InsertCotizacionStr(variable, _idcliente, _cliente, tel, correo, _iddireccion, ClassO.IdUsuario, ClassO.Usuario, _idvendedor, _vendedor, _idvehiculo, _vehiculo, marca, modelo, anio, kms, gar, fingar, _idsuco, ClassSucLoc.NombreComercial, _idtero, _idalmacenventa, almacen, idventa, fechaventa, fecha, _subtotalmm.ToString(), _descuentoimporteunitariomm.ToString(), _ivamm.ToString(), _impuestosmm.ToString(), _retisrmm.ToString(), _retivamm.ToString(), _retiepmm.ToString(), _totalmm.ToString(), regimen, desglosariva, incluirimagenes, idformapago, idmetodopago, iduso, _idmonedaventa, _monedaventa, tc, cuenta, litros, 0, string.Empty, firma, 1));

                // poscont renumbers positions 1, 2, 3… in the order dtVenta returns its rows, so
                // the saved positions have no gaps. For example, temp positions 2, 5, 6 are saved
                // as 1, 2, 3.
                int poscont = 0;

                foreach (DataRow dr in dtVenta.Rows)
                {
                    int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                    int posicion = Convert.ToInt32(dr["ctd_posicion"]);
                    poscont++;
                    int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                    int idescalaprecio = Convert.ToInt32(dr["ctd_idescalaprecio"]);
                    string cantidad1 = dr["ctd_cantidad"].ToString();
                    string cantidad2 = dr["ctd_cantidad2"].ToString();
                    string artumvimpre1 = dr["ctd_artumvimpre"].ToString();
                    string artumvimpre2 = dr["ctd_artumvimpre2"].ToString();
                    string artumvclave = dr["ctd_artumvclave"].ToString();
                    string artclavesat = dr["ctd_artclavesat"].ToString();
                    string codigo = dr["ctd_codigo"].ToString();
                    string codigoalterno = dr["ctd_codigoalterno"].ToString();
                    // Backslashes are removed from the description before it is passed to the
                    // script builder.
                    string descripcion = dr["ctd_descripcion"].ToString().Replace("\\", string.Empty);
                    int artidmarca = Convert.ToInt32(dr["ctd_artidmarca"]);
                    string artmarca = dr["ctd_artmarca"].ToString();
                    string costom1 = dr["ctd_costom1"].ToString();
                    string margen = dr["ctd_margen"].ToString();
                    string descuentoporciento = dr["ctd_descuentoporciento"].ToString();
                    int m2 = Convert.ToInt32(dr["ctd_m2"]);
                    // Most amounts go to the builder as text from ToString. Only the exchange
                    // rate, m2, the ids and the wholesale price type keep numeric types.
                    decimal tipocambio = Convert.ToDecimal(dr["ctd_tipocambio"]);
                    string precioplano = dr["ctd_precioplano"].ToString();
                    string importeplano = dr["ctd_importeplano"].ToString();
                    string costo = dr["ctd_costo"].ToString();
                    string precio = dr["ctd_precio"].ToString();
                    string preciounitario = dr["ctd_preciounitario"].ToString();
                    string importe = dr["ctd_importe"].ToString();
                    string importeunitario = dr["ctd_importeunitario"].ToString();
                    string descuento = dr["ctd_descuento"].ToString();
                    string descuentounitario = dr["ctd_descuentounitario"].ToString();
                    string descuentoimporte = dr["ctd_descuentoimporte"].ToString();
                    string descuentoimporteunitario = dr["ctd_descuentoimporteunitario"].ToString();
                    string ivas = dr["ctd_ivas"].ToString();
                    string ieps = dr["ctd_ieps"].ToString();
                    string retisr = dr["ctd_retisr"].ToString();
                    string retiva = dr["ctd_retiva"].ToString();
                    string retiep = dr["ctd_retiep"].ToString();
                    string precioplanom1 = dr["ctd_precioplanom1"].ToString();
                    string importeplanom1 = dr["ctd_importeplanom1"].ToString();
                    string preciom1 = dr["ctd_preciom1"].ToString();
                    string preciounitariom1 = dr["ctd_preciounitariom1"].ToString();
                    string importem1 = dr["ctd_importem1"].ToString();
                    string importeunitariom1 = dr["ctd_importeunitariom1"].ToString();
                    string descuentom1 = dr["ctd_descuentom1"].ToString();
                    string descuentounitariom1 = dr["ctd_descuentounitariom1"].ToString();
                    string descuentoimportem1 = dr["ctd_descuentoimportem1"].ToString();
                    string descuentoimporteunitariom1 = dr["ctd_descuentoimporteunitariom1"].ToString();
                    string ivasm1 = dr["ctd_ivasm1"].ToString();
                    string iepsm1 = dr["ctd_iepsm1"].ToString();
                    string retisrm1 = dr["ctd_retisrm1"].ToString();
                    string retivam1 = dr["ctd_retivam1"].ToString();
                    string retiepm1 = dr["ctd_retiepm1"].ToString();
                    string precioplanom2 = dr["ctd_precioplanom2"].ToString();
                    string importeplanom2 = dr["ctd_importeplanom2"].ToString();
                    string costom2 = dr["ctd_costom2"].ToString();
                    string preciom2 = dr["ctd_preciom2"].ToString();
                    string preciounitariom2 = dr["ctd_preciounitariom2"].ToString();
                    string importem2 = dr["ctd_importem2"].ToString();
                    string importeunitariom2 = dr["ctd_importeunitariom2"].ToString();
                    string descuentom2 = dr["ctd_descuentom2"].ToString();
                    string descuentounitariom2 = dr["ctd_descuentounitariom2"].ToString();
                    string descuentoimportem2 = dr["ctd_descuentoimportem2"].ToString();
                    string descuentoimporteunitariom2 = dr["ctd_descuentoimporteunitariom2"].ToString();
                    string ivasm2 = dr["ctd_ivasm2"].ToString();
                    string iepsm2 = dr["ctd_iepsm2"].ToString();
                    string retisrm2 = dr["ctd_retisrm2"].ToString();
                    string retivam2 = dr["ctd_retivam2"].ToString();
                    string retiepm2 = dr["ctd_retiepm2"].ToString();
                    int tipopreciomayoreo = Convert.ToInt32(dr["ctd_tipopreciomayoreo"]);

                    // idtemp is passed along with the quotation variable and position. The
                    // detail-tax statements below pass ticdai_idtemp, so idtemp is the value the
                    // two sets of statements share for each line.
                    sb.AppendLine(ClassCot.InsertDetalleCotizacionStr(variable, _idsuco, idarticulo, idescalaprecio, cantidad1, cantidad2, artumvimpre1, artumvimpre2, artumvclave, artclavesat, codigo, codigoalterno, descripcion, artidmarca, artmarca, costom1, margen, descuentoporciento, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retiep, precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepm2, tipopreciomayoreo, idtemp, poscont));
                }

                // Detail taxes are read per temp row only after all detail statements are
                // appended, so every detail insert comes before any detail-tax insert in the
                // script.
                foreach (DataRow dr in dtVenta.Rows)
                {
                    int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                    DataTable dta2 = ClassTicTempLoc.LeerCTicketDetImpuesto(idtemp);

                    foreach (DataRow dr2 in dta2.Rows)
                    {
                        int ticdai_idtemp = Convert.ToInt32(dr2["ticdai_idtemp"]);
                        int ticdai_idimpuesto = Convert.ToInt32(dr2["ticdai_idimpuesto"]);
                        sb.AppendLine(ClassCot.InsertCotizacionDetImpStr(variable, _idsuco, ticdai_idtemp, ticdai_idimpuesto));
                    }
                }

                // dttt is the grouped tax summary read during validation; each group adds one
                // summary statement with its transfer and tax text.
                foreach (DataRow dr in dttt.Rows)
                {
                    int ticiva_idimpuesto = Convert.ToInt32(dr["tra_idimpuesto"]);
                    string traslado = dr["tra_traslado"].ToString();
                    string impuesto = dr["tra_impuesto"].ToString();
                    sb.AppendLine(ClassCot.InsertIvasImpuestosStr(variable, _idsuco, traslado, impuesto));
                }
            }
            else
            {
                // For an existing quotation the variable becomes the literal id (for example, 154
                // becomes "154"). The same builders then produce statements against a fixed id,
                // and no variable is declared.
                variable = _IdCotizacion.ToString();
                // The old detail, detail taxes and tax summary are deleted before the header
                // update and the reinserts. The rewritten quotation therefore holds only the
                // current lines, not a merge with the saved ones.
                sb.AppendLine(ClassCot.BorrarCotizacionDetalleStr(variable, _idsuco));
                sb.AppendLine(ClassCot.BorrarCotizacionDetImpStr(variable, _idsuco));
                sb.AppendLine(ClassCot.BorrarCotizacionIvasImpuestosStr(variable, _idsuco));
                sb.AppendLine(ClassCot.UpdateCotizacionStr(variable, _idsuco, _idcliente, _cliente, tel, correo, _idvendedor, _vendedor, _iddireccion, _idvehiculo, _vehiculo, marca, modelo, anio, kms, gar, fingar, _idalmacenventa, almacen, fecha, _subtotalmm.ToString(), _descuentoimporteunitariomm.ToString(), _ivamm.ToString(), _impuestosmm.ToString(), _retisrmm.ToString(), _retivamm.ToString(), _retiepmm.ToString(), _totalmm.ToString(), regimen, desglosariva, incluirimagenes, idformapago, idmetodopago, iduso, _idmonedaventa, _monedaventa, tc, cuenta, litros, firma));

                // Positions are written from grid order (row index + 1) into the temp table before
                // it is reread, so rows reordered in the grid are saved in that order. For
                // example, the third visible row gets position 3.
                foreach (DataGridViewRow dgvr in dgvDetalle.Rows)
                {
                    int idtemp = Convert.ToInt32(dgvr.Cells["dgvcIdTemp"].Value);
                    int posicion = dgvr.Index + 1;
                    ClassTicTempLoc.UpdateCTicketDetPosicion(idtemp, posicion);
                }

                // The reread is needed because the table read during validation still holds the
                // old positions.
                dtVenta = ClassTicTempLoc.LeerCTicketDet();

                foreach (DataRow dr in dtVenta.Rows)
                {
                    int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                    int posicion = Convert.ToInt32(dr["ctd_posicion"]);
                    int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                    int idescalaprecio = Convert.ToInt32(dr["ctd_idescalaprecio"]);
                    string cantidad1 = dr["ctd_cantidad"].ToString();
                    string cantidad2 = dr["ctd_cantidad2"].ToString();
                    string artumvimpre1 = dr["ctd_artumvimpre"].ToString();
                    string artumvimpre2 = dr["ctd_artumvimpre2"].ToString();
                    string artumvclave = dr["ctd_artumvclave"].ToString();
                    string artclavesat = dr["ctd_artclavesat"].ToString();
                    string codigo = dr["ctd_codigo"].ToString();
                    string codigoalterno = dr["ctd_codigoalterno"].ToString();
                    string descripcion = dr["ctd_descripcion"].ToString().Replace("\\", string.Empty);
                    int artidmarca = Convert.ToInt32(dr["ctd_artidmarca"]);
                    string artmarca = dr["ctd_artmarca"].ToString();
                    string costom1 = dr["ctd_costom1"].ToString();
                    string margen = dr["ctd_margen"].ToString();
                    string descuentoporciento = dr["ctd_descuentoporciento"].ToString();
                    int m2 = Convert.ToInt32(dr["ctd_m2"]);
                    decimal tipocambio = Convert.ToDecimal(dr["ctd_tipocambio"]);
                    string precioplano = dr["ctd_precioplano"].ToString();
                    string importeplano = dr["ctd_importeplano"].ToString();
                    string costo = dr["ctd_costo"].ToString();
                    string precio = dr["ctd_precio"].ToString();
                    string preciounitario = dr["ctd_preciounitario"].ToString();
                    string importe = dr["ctd_importe"].ToString();
                    string importeunitario = dr["ctd_importeunitario"].ToString();
                    string descuento = dr["ctd_descuento"].ToString();
                    string descuentounitario = dr["ctd_descuentounitario"].ToString();
                    string descuentoimporte = dr["ctd_descuentoimporte"].ToString();
                    string descuentoimporteunitario = dr["ctd_descuentoimporteunitario"].ToString();
                    string ivas = dr["ctd_ivas"].ToString();
                    string ieps = dr["ctd_ieps"].ToString();
                    string retisr = dr["ctd_retisr"].ToString();
                    string retiva = dr["ctd_retiva"].ToString();
                    string retiep = dr["ctd_retiep"].ToString();
                    string precioplanom1 = dr["ctd_precioplanom1"].ToString();
                    string importeplanom1 = dr["ctd_importeplanom1"].ToString();
                    string preciom1 = dr["ctd_preciom1"].ToString();
                    string preciounitariom1 = dr["ctd_preciounitariom1"].ToString();
                    string importem1 = dr["ctd_importem1"].ToString();
                    string importeunitariom1 = dr["ctd_importeunitariom1"].ToString();
                    string descuentom1 = dr["ctd_descuentom1"].ToString();
                    string descuentounitariom1 = dr["ctd_descuentounitariom1"].ToString();
                    string descuentoimportem1 = dr["ctd_descuentoimportem1"].ToString();
                    string descuentoimporteunitariom1 = dr["ctd_descuentoimporteunitariom1"].ToString();
                    string ivasm1 = dr["ctd_ivasm1"].ToString();
                    string iepsm1 = dr["ctd_iepsm1"].ToString();
                    string retisrm1 = dr["ctd_retisrm1"].ToString();
                    string retivam1 = dr["ctd_retivam1"].ToString();
                    string retiepm1 = dr["ctd_retiepm1"].ToString();
                    string precioplanom2 = dr["ctd_precioplanom2"].ToString();
                    string importeplanom2 = dr["ctd_importeplanom2"].ToString();
                    string costom2 = dr["ctd_costom2"].ToString();
                    string preciom2 = dr["ctd_preciom2"].ToString();
                    string preciounitariom2 = dr["ctd_preciounitariom2"].ToString();
                    string importem2 = dr["ctd_importem2"].ToString();
                    string importeunitariom2 = dr["ctd_importeunitariom2"].ToString();
                    string descuentom2 = dr["ctd_descuentom2"].ToString();
                    string descuentounitariom2 = dr["ctd_descuentounitariom2"].ToString();
                    string descuentoimportem2 = dr["ctd_descuentoimportem2"].ToString();
                    string descuentoimporteunitariom2 = dr["ctd_descuentoimporteunitariom2"].ToString();
                    string ivasm2 = dr["ctd_ivasm2"].ToString();
                    string iepsm2 = dr["ctd_iepsm2"].ToString();
                    string retisrm2 = dr["ctd_retisrm2"].ToString();
                    string retivam2 = dr["ctd_retivam2"].ToString();
                    string retiepm2 = dr["ctd_retiepm2"].ToString();
                    int tipopreciomayoreo = Convert.ToInt32(dr["ctd_tipopreciomayoreo"]);

                    // Here the position is the ctd_posicion just written from grid order, rather
                    // than a counter as in the insert branch.
                    sb.AppendLine(ClassCot.InsertDetalleCotizacionStr(variable, _idsuco, idarticulo, idescalaprecio, cantidad1, cantidad2, artumvimpre1, artumvimpre2, artumvclave, artclavesat, codigo, codigoalterno, descripcion, artidmarca, artmarca, costom1, margen, descuentoporciento, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retiep, precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepm2, tipopreciomayoreo, idtemp, posicion));
                }

                foreach (DataRow dr in dtVenta.Rows)
                {
                    int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                    DataTable dta2 = ClassTicTempLoc.LeerCTicketDetImpuesto(idtemp);

                    foreach (DataRow dr2 in dta2.Rows)
                    {
                        int ticdai_idtemp = Convert.ToInt32(dr2["ticdai_idtemp"]);
                        int ticdai_idimpuesto = Convert.ToInt32(dr2["ticdai_idimpuesto"]);
                        sb.AppendLine(ClassCot.InsertCotizacionDetImpStr(variable, _idsuco, ticdai_idtemp, ticdai_idimpuesto));
                    }
                }

                // The tax summary is rebuilt from the same dttt read during validation, which the
                // position renumbering does not affect.
                foreach (DataRow dr in dttt.Rows)
                {
                    int ticiva_idimpuesto = Convert.ToInt32(dr["tra_idimpuesto"]);
                    string traslado = dr["tra_traslado"].ToString();
                    string impuesto = dr["tra_impuesto"].ToString();
                    sb.AppendLine(ClassCot.InsertIvasImpuestosStr(variable, _idsuco, traslado, impuesto));
                }
            }

            #endregion

            #region TRNSACCION

            // The whole script goes out in one LlamarSp call on the "nube" connection. A false
            // result shows a message chosen by insert or update, and leaves the form open with its
            // data.
            llxp = ClassC.LlamarSp(sp, sb.ToString(), "nube");

            if (!llxp)
            {
                string mensaje = _IdCotizacion == 0 ? "COTIZACION NO INGRESADA" : "COTIZACION NO MODIFICADA";
                ClassAv.Alerta(TipoAlerta.WARNING, "COTIZACIONES", mensaje);
                return;
            }

            #endregion

            #region MENSAJE

            string msg = _IdCotizacion == 0 ? "COTIZACION INGRESADA" : "COTIZACION MODIFICADA";
            ClassAv.Alerta(TipoAlerta.CHECK, "COTIZACIONES", msg);
            // Setting both Seleccionado and VentaCobrada to true reports the save, through the
            // shared claseTemporalv, to the code that opened this form.
            claseTemporalv.Seleccionado = true;
            claseTemporalv.VentaCobrada = true;
            dgvDetalle.DataSource = null;
            Close();

            #endregion
        }

        /// <summary>
        /// Loads a stored quotation by id and branch. It returns without changing the form when
        /// claseCotizaciones yields no id greater than 0, or when DatatableWhithRows rejects the
        /// header, detail and detail-tax tables. Otherwise the three tables go to
        /// CargarCotizacionMaster.
        /// </summary>
        private void CargarCotizacion(int idcotizacion, int idsucursal)
        {
            // ClassCot is replaced here, and the same field supplies the statement builders when
            // GuardarCotizacion later saves.
            ClassCot = new claseCotizaciones(idcotizacion, idsucursal);
            bool llxp = ClassCot.Idcotizacion > 0;

            if (!llxp)
            {
                return;
            }

            DataTable dta = ClassCot.LeerCotizaciones(idcotizacion, idsucursal);
            DataTable dta2 = ClassCot.LeerCotizacionDetalle(idcotizacion, idsucursal);
            DataTable dta3 = ClassCot.LeerCotizacionDetImp(idcotizacion, idsucursal);
            llxp = ClassAb.DatatableWhithRows(dta, dta2, dta3);

            if (!llxp)
            {
                return;
            }

            CargarCotizacionMaster(dta, dta2, dta3);
        }

        /// <summary>
        /// Copies the header row into the form's controls and fields, then loads the lines and
        /// their taxes. Order matters: client, vendor and vehicle fields are set first, the
        /// currency is switched if it differs, and ClassCteLoc is rebuilt for the client. All of
        /// these are in place when CargarCotizacionDetalle runs last.
        /// </summary>
        private void CargarCotizacionMaster(DataTable dtCot, DataTable dtDetalle, DataTable dtImpuestos)
        {
            txtCorreo.Focus();
            // Only the first header row is read. The "###,###" format groups the folio, so 1234567
            // shows as "1,234,567".
            txtFolio.Text = Convert.ToInt32(dtCot.Rows[0]["cot_id"]).ToString("###,###");
            dtpFecha.Value = Convert.ToDateTime(dtCot.Rows[0]["cot_fecha"]);
            txtCliente.Text = dtCot.Rows[0]["cot_nombrecliente"].ToString();
            txtTelefono.Text = dtCot.Rows[0]["cot_telefono"].ToString();
            txtCorreo.Text = dtCot.Rows[0]["cot_correo"].ToString();
            _idcliente = Convert.ToInt32(dtCot.Rows[0]["cot_idcliente"]);
            // _cliente, _vendedor, _vehiculo and the ids are the values GuardarCotizacion writes
            // back, so saving without changes keeps the stored names.
            _cliente = dtCot.Rows[0]["cot_nombrecliente"].ToString();
            _iddireccion = Convert.ToInt32(dtCot.Rows[0]["cot_iddireccion"]);
            btnCliente.Text = $"CLIENTE | {_cliente}";
            _idvendedor = Convert.ToInt32(dtCot.Rows[0]["cot_idempleado"]);
            _vendedor = dtCot.Rows[0]["cot_nombreempleado"].ToString();
            lblVendedor.Text = _vendedor;
            _idvehiculo = Convert.ToInt32(dtCot.Rows[0]["cot_idvehiculo"]);
            _vehiculo = dtCot.Rows[0]["cot_descripcionvehiculo"].ToString();
            // A vehicle id of 0 shows the plain label without a description.
            btnVehiculo.Text = _idvehiculo == 0 ? $"VEHICULO" : $"VEHICULO | {_vehiculo}";
            txtVehiculo.Text = _vehiculo;
            txtKms.Text = dtCot.Rows[0]["cot_kms"].ToString();
            txtGarantia.Text = dtCot.Rows[0]["cot_garantia"].ToString();
            txtFinGarantia.Text = dtCot.Rows[0]["cot_fingarantia"].ToString();
            int idmoneda = Convert.ToInt32(dtCot.Rows[0]["cot_idmoneda"]);

            // CambiarMonedasTerminar runs only when the form's sale currency differs from the
            // stored one, and it runs before the detail is loaded.
            if (_idmonedaventa != idmoneda)
            {
                CambiarMonedasTerminar();
            }

            rtxtFirma.Text = dtCot.Rows[0]["cot_firma"].ToString();
            // The flags are restored as picture-box images, the same state GuardarCotizacion reads
            // back as 0 or 1.
            bool desglosariva = Convert.ToBoolean(dtCot.Rows[0]["cot_desglosariva"]);
            pbDesglosar.Image = desglosariva ? _imgcheck : null;
            bool incluirimagenes = Convert.ToBoolean(dtCot.Rows[0]["cot_incluirimagenes"]);
            pbIncluirImagenes.Image = incluirimagenes ? _imgcheck : null;
            // ClassCteLoc is rebuilt for the quotation's client. Its RetenerImpuestos controls the
            // retention indicator here, is passed to CalcularTotalRenglon, and supplies the
            // payment data used when saving.
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            bool retenerimpuestos = ClassCteLoc.RetenerImpuestos;
            pbRetenerImpuestos.Visible = retenerimpuestos;
            lblRetenerImpuestos.Visible = retenerimpuestos;
            CargarCotizacionDetalle(dtDetalle, dtImpuestos);
        }
    }
}
