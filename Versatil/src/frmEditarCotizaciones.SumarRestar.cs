/*
 * Decodes scanned scale labels into quote lines and changes the quantity of the selected line in
 * the dgvDetalle grid, keeping the grid and the temporary ticket detail store in ClassTicTempLoc
 * in step. A label is matched against each active label format by its leading characters. An
 * article code and a weight or price value are then cut out at the format's configured positions
 * and entered through the weight or price entry methods. The plus and minus keys work as
 * ClassAmbVenLoc configures them: they add or subtract one unit, with discount amounts rescaled
 * and the row total recomputed, or they clone or delete the selected line. After each change
 * CalcularTotales reloads every stored detail row, rebinds the grid and sums both currencies into
 * the form's total fields. State shared across these methods includes the ClassBasEtiLoc label
 * format, the _Respuesta flag set around dialogs, and the m1, m2 and mm total fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizaciones : Form
    {
        /// <summary>
        /// Returns true while no label line has been entered and false once one has. Every active
        /// format is tried in turn, and each format whose prefix matches overwrites the flag. An
        /// exception anywhere in the loop, such as a label shorter than a prefix or a code range,
        /// is swallowed and the flag as it stood is returned.
        /// </summary>
        bool BuscarEtiquetaMaster(string etiquetalectura)
        {
            bool bandera = true;
            try
            {
                DataTable dtbas = ClassBasEtiLoc.LeerEtiquetasActivas();
                bool rws = ClassAb.DatatableWhithRows(dtbas);
                if (rws)
                {
                    foreach (DataRow rowbas in dtbas.Rows)
                    {
                        int idetiqueta = Convert.ToInt32(rowbas["eti_id"]);
                        // The form field ClassBasEtiLoc is replaced with each format in turn,
                        // because BuscarEtiqueta reads the value positions from it. When the loop
                        // ends, the field holds the last format read.
                        ClassBasEtiLoc = new claseBasculasEtiquetasLocal(idetiqueta);
                        int digitsize = ClassBasEtiLoc.DigitosIniciales.Length;
                        // Compares only as many leading characters as the format's prefix has,
                        // ignoring case. For example, a prefix "20" checks the first two
                        // characters of the label.
                        string digits = etiquetalectura.Substring(0, digitsize);
                        if (digits.ToLower() == ClassBasEtiLoc.DigitosIniciales.ToLower())
                        {
                            // CodigoInicio is 1-based, hence the -1. For example, CodigoInicio 3
                            // and CodigoLongitud 5 on the label "20012340052" give "01234".
                            string codigoarta = etiquetalectura.Substring(ClassBasEtiLoc.CodigoInicio - 1, ClassBasEtiLoc.CodigoLongitud);
                            string codart = codigoarta;
                            bool esnumerico = true;
                            if (esnumerico)
                            {
                                try
                                {
                                    // The round trip through Int32 drops leading zeros, so "01234"
                                    // becomes "1234". A code that does not convert keeps its
                                    // original text.
                                    codart = Convert.ToInt32(codigoarta).ToString();
                                }
                                catch (Exception)
                                {
                                    codart = codigoarta;
                                }
                            }
                            // The lookup by main code, with its extra-code fallback, runs first.
                            // The alternate-code lookup runs only when that found no article, so
                            // an article is never entered twice from one format.
                            bandera = BuscarEtiqueta(codart, etiquetalectura, false);
                            if (bandera)
                            {
                                bandera = BuscarEtiqueta(codart, etiquetalectura, true);
                            }

                        }
                    }
                }
            }
            catch (Exception) { }
            return bandera;
        }
        /// <summary>
        /// Returns false when an article id was found and true otherwise. Depending on the flag,
        /// the id is looked up by alternate or main code, with the extra code as a fallback when
        /// the result is 0. This method has no catch, so a Substring that falls outside the label
        /// raises to the caller, whose catch swallows it.
        /// </summary>
        bool BuscarEtiqueta(string codigoarticulo, string etiquetalectura, bool alterno)
        {
            bool bandera = true;
            int idarticulo = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigoarticulo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigoarticulo);
            }
            // An id of 0 means not found, for either the alternate or the main lookup.
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigoarticulo);
            }
            if (idarticulo > 0)
            {
                // ValorInicio is 1-based like CodigoInicio.
                string strvalor = etiquetalectura.Substring(ClassBasEtiLoc.ValorInicio - 1, ClassBasEtiLoc.ValorLongitud);
                // The last ValorDecimales characters are the fraction. For example, "01250" with 3
                // decimals splits into "01" and "250", giving 1.250. If ValorDecimales exceeds the
                // value length, Substring throws.
                string strentero = strvalor.Substring(0, strvalor.Length - ClassBasEtiLoc.ValorDecimales);
                string strdecimal = strvalor.Substring(strentero.Length, ClassBasEtiLoc.ValorDecimales);
                // Builds the number with a '.' separator and parses it with the invariant
                // culture, whatever the current culture's decimal separator is.
                decimal dval = Convert.ToDecimal(strentero + "." + strdecimal, System.Globalization.CultureInfo.InvariantCulture);
                // The comparison is exact and case-sensitive. Any other Valortipo enters nothing,
                // yet the method still returns false below because an article was found.
                switch (ClassBasEtiLoc.Valortipo)
                {
                    case "PESO":
                        IngresarDetalleEtiquetaPeso(idarticulo, dval);
                        break;
                    case "PRECIO":
                        IngresarDetalleEtiquetaPrecio(idarticulo, dval);
                        break;
                }
                bandera = false;
            }
            return bandera;
        }
        /// <summary>
        /// Takes the article and size ids from the first row of the size lookup by code in the
        /// local connection. Both out values are 0 when the lookup has no rows.
        /// </summary>
        void BuscarTallas(string codigoarticulo, out int idarticulo, out int idtalla)
        {
            int idart = 0;
            int idtall = 0;
            DataTable dtarts = ClassArtTall.LeerTallasPorCodigo(codigoarticulo, ClassAb.Clocal);
            bool rws = ClassAb.DatatableWhithRows(dtarts);
            if (rws)
            {
                idart = Convert.ToInt32(dtarts.Rows[0]["at_idarticulo"]);
                idtall = Convert.ToInt32(dtarts.Rows[0]["at_idtalla"]);
            }
            idarticulo = idart;
            idtalla = idtall;
        }
        /// <summary>
        /// Acts only when a grid cell is selected, and dispatches on the configured TeclaMas mode.
        /// Any mode other than 1 or 2 does nothing.
        /// </summary>
        void TeclaPlus()
        {
            bool rws = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (rws)
            {
                switch (ClassAmbVenLoc.TeclaMas)
                {
                    case 1: // Sumar cantidad
                        int idx = dgvDetalle.SelectedCells[0].RowIndex;
                        int idartbus = Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdArticulo"].Value);
                        // When the selected article has package rows and MostrarListPaqTeclaMas is
                        // on, the package picker replaces the plain add of one unit. In every
                        // other case Sumar runs.
                        DataTable dtpqtsbus = ClassArtLoc.LeerArticuloPaquetes(idartbus, _idsuco, 1);
                        bool rowspqts = ClassAb.DatatableWhithRows(dtpqtsbus);
                        if (rowspqts)
                        {
                            if (ClassAmbVenLoc.MostrarListPaqTeclaMas) {
                                MostrarListaPaquetes(idartbus, dtpqtsbus);
                            }
                            else
                            {
                                Sumar();
                            }
                        }
                        else
                        {
                            Sumar();
                        }
                        break;
                    case 2: // Clonar
                        // After cloning, the code box is cleared so the next scan starts empty.
                        ClonarArticulo();
                        txtCodigo.Clear();
                        break;
                }
            }
        }
        /// <summary>
        /// Adds one unit to the selected line. Two guards apply: a cell must be selected, and the
        /// stored detail row for its idtemp must exist. If either fails, nothing changes. The
        /// per-unit discounts are read from the stored row and multiplied by the new quantity.
        /// </summary>
        void Sumar()
        {
            DataTable dttick = new DataTable();
            bool rws = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (rws)
            {
                int idx = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdTemp"].Value);
                dttick = ClassTicTempLoc.LeerCTicketDet(idtemp);
                rws = ClassAb.DatatableWhithRows(dttick);
            }
            if (rws)
            {
                int idx = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdTemp"].Value);
                int idartsuma = Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdArticulo"].Value);
                // Reads the unformatted "sf" columns because the display columns carry thousands
                // separators.
                decimal cantidadsinfsuma = Convert.ToDecimal(dgvDetalle.Rows[idx].Cells["dgvcCantidadsf"].Value);
                decimal cantidad2sinfsuma = Convert.ToDecimal(dgvDetalle.Rows[idx].Cells["dgvcCantidad2sf"].Value);
                // Both quantities grow by exactly 1, even when they are fractional. For example,
                // 2.5 becomes 3.5.
                decimal cantidadinc = cantidadsinfsuma + 1;
                decimal cantidad2inc = cantidad2sinfsuma + 1;
                
                decimal descuento = Convert.ToDecimal(dttick.Rows[0]["ctd_descuento"]);
                decimal descuentounitario = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentounitario"]);
                decimal descuentom1 = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentom1"]);
                decimal descuentounitariom1 = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentounitariom1"]);
                decimal descuentom2 = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentom2"]);
                decimal descuentounitariom2 = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentounitariom2"]);
                // Each discount amount is the new quantity times the stored per-unit discount,
                // rounded to 2 places with Math.Round's default banker's rounding. For example, 3
                // × 1.255 = 3.765, which rounds to 3.76.
                decimal descuentoimporterenglon = Math.Round((cantidadinc * descuento), 2);
                decimal descuentoimporteunitario = Math.Round((cantidadinc * descuentounitario), 2);
                decimal descuentoimporterenglonm1 = Math.Round((cantidadinc * descuentom1), 2);
                decimal descuentoimporteunitariom1 = Math.Round((cantidadinc * descuentounitariom1), 2);
                decimal descuentoimporterenglonm2 = Math.Round((cantidadinc * descuentom2), 2);
                decimal descuentoimporteunitariom2 = Math.Round((cantidadinc * descuentounitariom2), 2);

                // Display format with grouping and at most three decimals. For example, 1234.5
                // shows as "1,234.5" under a comma-grouping culture.
                string strcantidad = cantidadinc.ToString("###,##0.###");
                string strcantidad2 = cantidad2inc.ToString("###,##0.###");
                dgvDetalle.Rows[idx].Cells["dgvcCantidad"].Value = strcantidad;
                dgvDetalle.Rows[idx].Cells["dgvcCantidad2"].Value = strcantidad2;
                // Six decimals with no grouping. These strings are both written back to the sf
                // columns and stored by UpdateCTicketDetCantidad. For example, 3 becomes
                // "3.000000".
                strcantidad = cantidadinc.ToString("##0.000000");
                strcantidad2 = cantidad2inc.ToString("##0.000000");
                dgvDetalle.Rows[idx].Cells["dgvcCantidadsf"].Value = strcantidad;
                dgvDetalle.Rows[idx].Cells["dgvcCantidad2sf"].Value = strcantidad2;
                // Pedimentos
                decimal cspedimento = 0;
                decimal c2spedimento = 0;
                // The pedimento quantities for the new quantity come back through the out
                // parameters and are stored with the row.
                GetSepararEspecial(idartsuma, cantidadinc, out cspedimento, out c2spedimento);
                // The stored row is updated first. The offer, courtesy and row-total steps that
                // follow then work on the same idtemp.
                ClassTicTempLoc.UpdateCTicketDetCantidad(idtemp, strcantidad, strcantidad2, cspedimento, c2spedimento, descuentoimporterenglon, descuentoimporteunitario, descuentoimporterenglonm1, descuentoimporteunitariom1, descuentoimporterenglonm2, descuentoimporteunitariom2);
                SetOferta(idtemp);
                SetCortesia(idartsuma, idtemp);
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                // Reapplies wholesale prices and promotions, rebuilds the grid and reselects row
                // idx.
                Totales(idx);
            }
        }
        /// <summary>
        /// Acts only with a selected cell and dispatches on the configured TeclaMenos mode. Mode 2
        /// deletes the line and clears the code box, and other values do nothing.
        /// </summary>
        void TeclaMenos()
        {
            bool rws = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (rws)
            {
                switch (ClassAmbVenLoc.TeclaMenos)
                {
                    case 1: // Restar
                        Restar();
                        break;
                    case 2: // Borrar renglon
                        BorrarDetalle();
                        txtCodigo.Clear();
                        break;
                }
            }
        }
        /// <summary>
        /// Subtracts one unit from the selected line, or removes the line when its quantity is 1 or
        /// less. Three guards run in order: a cell must be selected, the stored row must exist, and
        /// the user must hold the "quitararticuloscapturados" permission or pass authentication.
        /// </summary>
        void Restar()
        {
            DataTable dttick = new DataTable();
            bool rws = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (rws)
            {
                int idx = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdTemp"].Value);
                dttick = ClassTicTempLoc.LeerCTicketDet(idtemp);
                rws = ClassAb.DatatableWhithRows(dttick);
            }
            if (rws)
            {
                rws = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
                if (!rws) {
                    string titulo = "ADMINISTRADOR";
                    string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    // The flag is reset before authenticating, so rws stays false unless something
                    // sets _Respuesta during the Autenticar call.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    rws = _Respuesta;
                }
            }
            if (rws)
            {
                int idx = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdTemp"].Value);
                int idartsuma = Convert.ToInt32(dgvDetalle.Rows[idx].Cells["dgvcIdArticulo"].Value);
                decimal cantidadsinf = Convert.ToDecimal(dgvDetalle.Rows[idx].Cells["dgvcCantidadsf"].Value);
                decimal cantidad2sinf = Convert.ToDecimal(dgvDetalle.Rows[idx].Cells["dgvcCantidad2sf"].Value);
                bool esultimorenglon = false;
                // The line's pedimento rows are deleted on both paths. On the decrement path,
                // GetSepararEspecial then works out new pedimento quantities for the reduced
                // amount.
                ClassTicTempLoc.DeleteCTicketDetPed(idtemp);
                // A quantity of 1, or a fraction such as 0.5, removes the line instead of going to
                // zero or below.
                if (cantidadsinf > 1)
                {
                    decimal cantidadinc = cantidadsinf - 1;
                    decimal cantidad2inc = cantidad2sinf - 1;

                    decimal descuento = Convert.ToDecimal(dttick.Rows[0]["ctd_descuento"]);
                    decimal descuentounitario = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentounitario"]);
                    decimal descuentom1 = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentom1"]);
                    decimal descuentounitariom1 = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentounitariom1"]);
                    decimal descuentom2 = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentom2"]);
                    decimal descuentounitariom2 = Convert.ToDecimal(dttick.Rows[0]["ctd_descuentounitariom2"]);
                    // Same rescaling as in Sumar, applied to the reduced quantity. For example, 2
                    // × 1.255 = 2.51.
                    decimal descuentoimportetotal = Math.Round((cantidadinc * descuento), 2);
                    decimal descuentoimporteunitario = Math.Round((cantidadinc * descuentounitario), 2);
                    decimal descuentoimportetotalm1 = Math.Round((cantidadinc * descuentom1), 2);
                    decimal descuentoimporteunitariom1 = Math.Round((cantidadinc * descuentounitariom1), 2);
                    decimal descuentoimportetotalm2 = Math.Round((cantidadinc * descuentom2), 2);
                    decimal descuentoimporteunitariom2 = Math.Round((cantidadinc * descuentounitariom2), 2);

                    string strcantidad = cantidadinc.ToString("###,##0.###");
                    string strcantidad2 = cantidad2inc.ToString("###,##0.###");
                    dgvDetalle.Rows[idx].Cells["dgvcCantidad"].Value = strcantidad;
                    dgvDetalle.Rows[idx].Cells["dgvcCantidad2"].Value = strcantidad2;
                    // Three decimals here, so the reduced quantity is stored as, for example,
                    // "2.000".
                    strcantidad = cantidadinc.ToString("##0.000");
                    strcantidad2 = cantidad2inc.ToString("##0.000");
                    dgvDetalle.Rows[idx].Cells["dgvcCantidadsf"].Value = strcantidad;
                    dgvDetalle.Rows[idx].Cells["dgvcCantidad2sf"].Value = strcantidad2;
                    
                    decimal cspedimento = 0;
                    decimal c2spedimento = 0;
                    GetSepararEspecial(idartsuma, cantidadinc, out cspedimento, out c2spedimento);

                    ClassTicTempLoc.UpdateCTicketDetCantidad(idtemp, strcantidad, strcantidad2, cspedimento, c2spedimento, descuentoimportetotal, descuentoimporteunitario, descuentoimportetotalm1, descuentoimporteunitariom1, descuentoimportetotalm2, descuentoimporteunitariom2);
                    SetOferta(idtemp);
                    SetCortesia(idartsuma, idtemp);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
                else
                {
                    // Must be computed before RemoveAt, because RowCount shrinks afterwards.
                    // SeleccionarRow receives the flag.
                    esultimorenglon = (idx == dgvDetalle.RowCount - 1);
                    dgvDetalle.Rows.RemoveAt(idx);
                    // Clears the temporary detail data for this idtemp from the store after the
                    // grid row is gone.
                    ClassTicTempLoc.ResetTablasTempDetImpRetPed(idtemp, _idsuco, _idtero);
                    CerrarImagenes();
                }
                // Promotions are recomputed for the whole ticket on both paths before the totals
                // are rebuilt.
                ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
                CalcularTotales();
                // The grid may be empty after the last line is removed. Selection is restored only
                // while cells remain selected.
                rws = ClassAb.GridWhithCellsSel(dgvDetalle);
                if (rws)
                {
                    // Branches on the original quantity. After a decrement the line is still at
                    // idx, while after a removal a neighbouring row is chosen.
                    if (cantidadsinf > 1)
                    {
                        SeleccionarRenglon(idx);
                    }
                    else
                    {
                        SeleccionarRow(idx, esultimorenglon);
                    }
                }
            }
        }
        /// <summary>
        /// Shows the package picker and, if it is accepted, enters one unit with the picked
        /// package. _Respuesta is reset before the dialog, so the selection proceeds only when it
        /// is true afterwards.
        /// </summary>
        void MostrarListaPaquetes(int idarticulo, DataTable dtPaquetes)
        {
            bool rws = ClassAb.DatatableWhithRows(dtPaquetes);
            if (rws)
            {
                _Respuesta = false;
                // ShowDialog blocks until the picker closes, so _Respuesta and _IdPaquete are read
                // only after the user has chosen. The using block disposes the picker afterwards.
                using (frmArticulosPaquetesSel frm = new frmArticulosPaquetesSel())
                {
                    AddOwnedForm(frm);
                    frm._IdArticulo = idarticulo;
                    frm._DtPaquetes = dtPaquetes;
                    frm._Ventana = "frmEditarCotizaciones";
                    frm.ShowDialog();
                    RemoveOwnedForm(frm);
                }
                rws = _Respuesta;
            }
            if (rws)
            {
                decimal cantidad = 1;
                int idpaquete = 0;
                // Passes _IdPaquete, then a package id of 0, the configured open-price and
                // ask-quantity options, and a quantity of 1.
                IngresarDetalleNormalUno(_IdPaquete, idpaquete, ClassAmbVenLoc.PedirPrecioAbierto, ClassAmbVenLoc.PedirCantidadAlBuscar, cantidad);
                // -1 tells Totales to call the parameterless SeleccionarRenglon instead of
                // reselecting a given row.
                Totales(-1);
                CargarExistencias("validar");
                txtCodigo.Clear();
                txtCodigo.Focus();
            }
        }
        /// <summary>
        /// Returns without action when no cell is selected. Otherwise it hands the selected line's
        /// idtemp and article id to IngresarDetalleClonado.
        /// </summary>
        void ClonarArticulo()
        {
            bool rws = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (!rws) { return; }
            int renglon = dgvDetalle.SelectedCells[0].RowIndex;
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);
            int idart = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
            IngresarDetalleClonado(idtemp, idart);
        }
        /// <summary>
        /// Wholesale prices, then promotions, are applied to the stored ticket before
        /// CalcularTotales rebuilds the grid, so the grid and totals show the adjusted rows. A
        /// renglon of 0 or more is reselected, and -1 uses the default selection.
        /// </summary>
        void Totales(int renglon)
        {
            ClassTicTempLoc.SetPreciosMayoreo(ClassAmbVenLoc.ActivarPreciosMayoreo, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
            ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
            CalcularTotales();
            if (renglon > -1)
            {
                SeleccionarRenglon(renglon);
            }
            else
            {
                SeleccionarRenglon();
            }
        }
        /// <summary>
        /// Rebuilds the grid from every stored detail row and accumulates the m1 and m2 totals. The
        /// totals restart at zero on each call, so they never carry over between calls.
        /// </summary>
        void CalcularTotales()
        {
            _subtotalm1 = 0;
            _descuentoimporteunitariom1 = 0;
            _ivam1 = 0;
            _impuestosm1 = 0;
            _retisrm1 = 0;
            _retivam1 = 0;
            _retiepm1 = 0;
            _totalm1 = 0;

            _subtotalm2 = 0;
            _descuentoimporteunitariom2 = 0;
            _ivam2 = 0;
            _impuestosm2 = 0;
            _retisrm2 = 0;
            _retivam2 = 0;
            _retiepm2 = 0;
            _totalm2 = 0;

            btnTotal.Text = "TOTAL";
            // The RowEnter handler is detached while the DataSource is replaced and is reattached
            // at the end.
            dgvDetalle.RowEnter -= new DataGridViewCellEventHandler(dgvDetalle_RowEnter);
            // The fresh table's column order must match the 19 values added per row below.
            DataTable dtdetalle = ClassAd.ResetTablaPvArts();
            DataTable dtm1m2 = ClassTicTempLoc.LeerCTicketDet();
            bool rws = false;
            rws = ClassAb.DatatableWhithRows(dtm1m2);
            if (rws)
            {
                foreach (DataRow row in dtm1m2.Rows)
                {
                    // Each sum adds the stored row amount for currency m1, and the block below
                    // does the same for m2.
                    _subtotalm1 += Convert.ToDecimal(row["ctd_importeunitariom1"]);
                    _descuentoimporteunitariom1 += Convert.ToDecimal(row["ctd_descuentoimporteunitariom1"]);
                    _ivam1 += Convert.ToDecimal(row["ctd_ivasm1"]);
                    _impuestosm1 += Convert.ToDecimal(row["ctd_iepsm1"]);
                    _retisrm1 += Convert.ToDecimal(row["ctd_retisrm1"]);
                    _retivam1 += Convert.ToDecimal(row["ctd_retivam1"]);
                    _retiepm1 += Convert.ToDecimal(row["ctd_retiepm1"]);

                    _subtotalm2 += Convert.ToDecimal(row["ctd_importeunitariom2"]);
                    _descuentoimporteunitariom2 += Convert.ToDecimal(row["ctd_descuentoimporteunitariom2"]);
                    _ivam2 += Convert.ToDecimal(row["ctd_ivasm2"]);
                    _impuestosm2 += Convert.ToDecimal(row["ctd_iepsm2"]);
                    _retisrm2 += Convert.ToDecimal(row["ctd_retisrm2"]);
                    _retivam2 += Convert.ToDecimal(row["ctd_retivam2"]);
                    _retiepm2 += Convert.ToDecimal(row["ctd_retiepm2"]);

                    int idart = Convert.ToInt32(row["ctd_idarticulo"]);
                    decimal preciom1plano = Convert.ToDecimal(row["ctd_precioplanom1"]);
                    decimal preciom1 = Convert.ToDecimal(row["ctd_preciom1"]);
                    decimal importem1 = Convert.ToDecimal(row["ctd_importem1"]);
                    decimal preciom2plano = Convert.ToDecimal(row["ctd_precioplanom2"]);
                    decimal preciom2 = Convert.ToDecimal(row["ctd_preciom2"]);
                    decimal importem2 = Convert.ToDecimal(row["ctd_importem2"]);
                    int idtemp = Convert.ToInt32(row["ctd_idtemp"]);
                    int posicion = Convert.ToInt32(row["ctd_posicion"]);
                    int subposicion = Convert.ToInt32(row["ctd_subposicion"]);
                    string codigo = row["ctd_codigo"].ToString();
                    decimal cantidad = Convert.ToDecimal(row["ctd_cantidad"]);
                    decimal cantidad2 = Convert.ToDecimal(row["ctd_cantidad2"]);
                    string descripcion = row["ctd_descripcion"].ToString();
                    decimal descuentoporciento = Convert.ToDecimal(row["ctd_descuentoporciento"]);
                    string escalaprecio = row["ctd_escalaprecio"].ToString();
                    bool cobrar_ = Convert.ToBoolean(row["ctd_cobrar"]);
                    int lotes = Convert.ToInt32(row["ctd_lotes"]);
                    int receta = Convert.ToInt32(row["ctd_recetamedica"]);
                    int talla = Convert.ToInt32(row["ctd_idtalla"]);
                    string strcantidad = cantidad.ToString("##0.000000");
                    string strcantidad2 = cantidad2.ToString("##0.000000");
                    // Shows m2 prices when the sale currency is M2's currency and m1 prices
                    // otherwise.
                    decimal variablepreciopla = _idmonedaventa == ClassM2Loc.IdMoneda ? preciom2plano : preciom1plano;
                    decimal variableprecio = _idmonedaventa == ClassM2Loc.IdMoneda ? preciom2 : preciom1;
                    decimal variableimporte = _idmonedaventa == ClassM2Loc.IdMoneda ? importem2 : importem1;
                    // Rows whose flat price is 0 show no code and no counter price. Zero discount,
                    // price or amount also display as blank.
                    codigo = variablepreciopla > 0 ? codigo : string.Empty;
                    string strpreciomostrador = variablepreciopla > 0 ? variablepreciopla.ToString("###,##0.00") : string.Empty;
                    string strdescuento = descuentoporciento > 0 ? descuentoporciento.ToString() + "%" : string.Empty;
                    string strventa = variableprecio > 0 ? variableprecio.ToString("###,##0.00") : string.Empty;
                    string strimporte = variableimporte > 0 ? variableimporte.ToString("###,##0.00") : string.Empty;
                    string strcantidaddet = ClassAb.DecimalToStr(cantidad, 3);
                    string strcantidadore = ClassAb.DecimalToStr(cantidad2, 3);
                    // The price scale is shown only on lines marked to be charged.
                    escalaprecio = cobrar_ ? escalaprecio : string.Empty;
                    string existencia = string.Empty;
                    // rws is reused as a local flag: the size text is added only when the row has
                    // a size id and that size loads with an id above 0.
                    rws = talla > 0;
                    if (rws)
                    {
                        ClassArtTall = new claseArtTallas(talla, ClassAb.Clocal);
                        rws = ClassArtTall.IdTalla > 0;
                    }
                    if (rws)
                    {
                        string codigotxttalla = ClassAmbArtLoc.TallasUsarClave ? ClassArtTall.CodigoClave : ClassArtTall.CodigoId;
                        // Appends the size on a new line under the description as "code | label",
                        // using the key code or the id code depending on TallasUsarClave.
                        string txttalla = Environment.NewLine + codigotxttalla + " | " + ClassArtTall.TallaLabel;
                        descripcion += txttalla;
                    }
                    string txtpedimentos = string.Empty;
                    // Each stored pedimento adds a line with its number, customs office and short
                    // date, taken from the first row of its article-pedimento lookup.
                    DataTable dtpedimentos = ClassTicTempLoc.LeerCTicketDetPed(idtemp);
                    rws = ClassAb.DatatableWhithRows(dtpedimentos);
                    if (rws)
                    {
                        foreach (DataRow rowpedimento in dtpedimentos.Rows)
                        {
                            int idartped = Convert.ToInt32(rowpedimento["ped_idartped"]);
                            DataTable dtped = ClassArtPedim.LeerArticulosPedimento(idartped);
                            int idpedimento = Convert.ToInt32(dtped.Rows[0]["artp_idpedimento"]);
                            ClasPedim = new clasePedimentosa(idpedimento);
                            string pedimento = ClasPedim.NumeroPedimento;
                            // ToString("d") uses the current culture's short date pattern.
                            txtpedimentos += Environment.NewLine + "Pedimento: " + pedimento + " Aduana: " + ClasPedim.Aduana + " Fecha: " + ClasPedim.Fecha.ToString("d");
                        }
                        rws = txtpedimentos.Length > 0;
                        if (rws)
                        {
                            descripcion += txtpedimentos;
                        }
                    }
                    // The existence column is always empty here. The trailing hidden values carry
                    // the six-decimal quantities and ids that Sumar and Restar read back.
                    dtdetalle.Rows.Add(codigo, strcantidaddet, strcantidadore, descripcion, strpreciomostrador, strdescuento, strventa, strimporte, escalaprecio, existencia, strcantidad, strcantidad2, idtemp, posicion, subposicion, lotes, receta, talla, idart);
                }
            }
            dgvDetalle.DataSource = dtdetalle;

            // Total is subtotal plus IVA and IEPS minus the three withholdings. For example, 100 +
            // 16 + 0 − 10 − 0 − 0 = 106.
            _totalm1 = _subtotalm1 + _ivam1 + _impuestosm1 - _retisrm1 - _retivam1 - _retiepm1;
            _totalm2 = _subtotalm2 + _ivam2 + _impuestosm2 - _retisrm2 - _retivam2 - _retiepm2;

            bool monedaventesm1activa = _idmonedaventa == ClassM1Loc.IdMoneda;
            // lblTotalM1 shows the total in the sale currency, and lblTotalM2 shows the other
            // currency's total with that currency's symbol.
            lblTotalM1.Text = monedaventesm1activa ? _totalm1.ToString("###,##0.00") : _totalm2.ToString("###,##0.00");
            lblTotalM2.Text = monedaventesm1activa ? _totalm2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo : _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;

            // The mm fields hold the sale-currency figures chosen by the same test.
            _subtotalmm = monedaventesm1activa ? _subtotalm1 : _subtotalm2;
            _descuentoimporteunitariomm = monedaventesm1activa ? _descuentoimporteunitariom1 : _descuentoimporteunitariom2;
            _ivamm = monedaventesm1activa ? _ivam1 : _ivam2;
            _impuestosmm = monedaventesm1activa ? _impuestosm1 : _impuestosm2;
            _retisrmm = monedaventesm1activa ? _retisrm1 : _retisrm2;
            _retivamm = monedaventesm1activa ? _retivam1 : _retivam2;
            _retiepmm = monedaventesm1activa ? _retiepm1 : _retiepm2;
            _totalmm = monedaventesm1activa ? _totalm1 : _totalm2;

            rws = ClassAb.GridWhithRows(dgvDetalle);
            if (rws) {
                // When the grid has rows, the button shows the m1 total with the M1 symbol
                // whatever the sale currency is. Otherwise it keeps the plain "TOTAL" set at the
                // start.
                btnTotal.Text = "TOTAL | " + _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                ResaltarLotes();
            }
            dgvDetalle.RowEnter += new DataGridViewCellEventHandler(dgvDetalle_RowEnter);
            txtCodigo.Focus();
        }
    }
}
