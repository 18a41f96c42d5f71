/*
 * Handles the concept-line and related-document actions of the CFDI invoice editing form. The
 * edit, delete and discount actions each read the temporary id from the selected `dgvDetalle` row
 * and work on the stored concept records through `ClassS`. Picker and edit dialogs report back
 * through the shared `claseTemporalv` object or the form's `_Respuesta` flag, not through
 * `ShowDialog`'s return value. After a change, row totals are recalculated before the totals are
 * redrawn. Related invoices live only in `dgvCfdisRelacionados` until `ConceptosRelacionados`
 * rewrites the stored list from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiFacturaTEN : Form
    {
        /// <summary>
        /// Edits the selected concept. It loads the stored values by temporary id and prefills
        /// `frmEditarArticuloTEN` with them. If `claseTemporalv.IngresarDetalle` is set once the
        /// dialog closes, it writes the edited values back and recalculates. The stored record, not
        /// the grid cells, supplies the prefilled values.
        /// </summary>
        private void ModificarDetalle()
        {
            // VERIFICAR QUE EXISTAN RENGLONES //
            bool bandera = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            // Nothing is edited when the grid check fails, but focus still returns to the grid at
            // the end.
            if (bandera)
            {
                int rowindex = dgvDetalle.SelectedRows[0].Index;

                int idtemp = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdTemporal"].Value);

                // `Rows[0]` is read below with no row-count check, so the temporary id must match
                // a stored concept.
                DataTable dtConceptos = ClassS.LeerConceptosCfdi(idtemp);

                // DATOS PARA EDITAR ARTICULO //
                int idarticulo = Convert.ToInt32(dtConceptos.Rows[0]["det_idarticulo"]);
                // Numeric columns are parsed with the `mexico` format provider, so the result does
                // not depend on the machine's culture.
                decimal cantidad = Convert.ToDecimal(dtConceptos.Rows[0]["det_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(dtConceptos.Rows[0]["det_cantidad2"], mexico);
                string descripcion = dtConceptos.Rows[0]["det_descripcion"].ToString();
                decimal margen = Convert.ToDecimal(dtConceptos.Rows[0]["det_margen"], mexico);
                // The unit price is passed to the edit dialog as text, unlike the other amounts.
                string preciounitario = dtConceptos.Rows[0]["det_preciounitario"].ToString();
                decimal costounitario = 0.0m;
                // EL COSTO SE CAMBIO CUANDO SE FACTURABA A DLLS //
                if (_idmonedadeventa == ClassM1Loc.IdMoneda)
                {
                    costounitario = Convert.ToDecimal(dtConceptos.Rows[0]["det_costom1"], mexico);
                }
                else
                {
                    costounitario = Convert.ToDecimal(dtConceptos.Rows[0]["det_costom2"], mexico);
                }
                // Flag columns hold "X" when set. Any other value, including empty, reads as
                // false.
                bool trabajoextra = dtConceptos.Rows[0]["det_trabajoextra"].ToString() == "X" ? true : false;
                bool manoobra = dtConceptos.Rows[0]["det_manoobra"].ToString() == "X" ? true : false;
                bool pintura = dtConceptos.Rows[0]["det_pintura"].ToString() == "X" ? true : false;
                bool repuesto = dtConceptos.Rows[0]["det_repuesto"].ToString() == "X" ? true : false;

                using (var frm = new frmEditarArticuloTEN())
                {
                    frm.IdArticulo = idarticulo;
                    frm.IdSucursal = _idsuco;
                    frm.Cantidad = cantidad;
                    frm.Cantidad2 = cantidad2;
                    frm.Descripcion= descripcion;
                    frm.PrecioUnitario = preciounitario;
                    frm.Costo = costounitario;
                    frm.Margen = margen;
                    frm.Moneda = _monedadeventa;
                    // The exchange rate is handed over as a string formatted with the current
                    // culture, not with the `mexico` provider.
                    frm.TipoCambio = _tipocambio.ToString();
                    frm.Trabajoextra = trabajoextra;
                    frm.Manoobra = manoobra;
                    frm.Pintura = pintura;
                    frm.Repuesto = repuesto;
                    // The dialog's return value is ignored and the outcome is read from
                    // `claseTemporalv` afterwards, so that object must reflect this dialog and not
                    // an earlier one.
                    frm.ShowDialog();
                }

                // VALIDAR RESPUESTA //
                if (claseTemporalv.IngresarDetalle)
                {
                    // EDITAR ARTICULOS //
                    ClassS.UpdateConceptosCfdiModificarDet(idtemp, claseTemporalv.Cantidad, claseTemporalv.Cantidad2, claseTemporalv.Descripcion, claseTemporalv.Margen, claseTemporalv.TrabajoExtra, claseTemporalv.ManoDeObra, claseTemporalv.Pintura, claseTemporalv.Repuesto);

                    // The row total is recomputed from the updated record before the grid reloads,
                    // so `RefreshGrid` shows the new amounts and `CalcularTotales` sums them.
                    // `SeleccionarRenglon` then puts the selection back on the edited position.
                    TotalRenglon(idtemp);

                    RefreshGrid();
                    CalcularTotales();
                    SeleccionarRenglon(rowindex);
                }
            }
            dgvDetalle.Focus();
        }
        /// <summary>
        /// Applies a discount to the selected concept. Without the "descuentos" permission, an
        /// authentication prompt runs and its answer arrives in `_Respuesta`. The discount dialog
        /// receives cost, price, quantity and the concept's taxes. A true `_Respuesta` afterwards
        /// triggers recalculation.
        /// </summary>
        private void AplicarDescuento()
        {
            // VERIFICAR QUE EXISTAN RENGLONES //
            bool bandera = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (bandera)
            {
                bandera = ClassAv.Permisos(ClassO.Permisos, "descuentos");
                if (!bandera)
                {
                    var titulo = "INGRESAR CONTRASEÑA";
                    var permiso = "descuentos";
                    var accion = "buscarpermiso";
                    var bloquearventana = false;
                    // Cleared before authenticating so that a true left by an earlier prompt
                    // cannot grant the permission. `bandera` takes whatever `Autenticar` leaves in
                    // `_Respuesta`.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    bandera = _Respuesta;
                }
            }
            if (bandera)
            {
                int rowindex = dgvDetalle.SelectedRows[0].Index;
                int idtempdetalle = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdTemporal"].Value);

                // SE OBTIENEN LOS DATOS PARA PEDIR DESCUENTO
                DataTable dtConceptos = ClassS.LeerConceptosCfdi(idtempdetalle);
                int idarticulo = Convert.ToInt32(dtConceptos.Rows[0]["det_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(dtConceptos.Rows[0]["det_cantidad"], mexico);
                string cantidad2 = dtConceptos.Rows[0]["det_cantidad2"].ToString();
                string descripcion = dtConceptos.Rows[0]["det_descripcion"].ToString();
                decimal margen = Convert.ToDecimal(dtConceptos.Rows[0]["det_margen"], mexico);

                // OBTENER IMPUESTOS //
                string impuestosIds = ClassS.LeerConceptosCfdiIvasImpLista(idtempdetalle);
                DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(impuestosIds);

                decimal costounitario = 0.0m;
                decimal precio = 0.0m;
                // EL COSTO SE CAMBIO CUANDO SE FACTURABA A DLLS //
                if (_idmonedadeventa == ClassM1Loc.IdMoneda)
                {
                    costounitario = Convert.ToDecimal(dtConceptos.Rows[0]["det_costom1"], mexico);
                    precio = Convert.ToDecimal(dtConceptos.Rows[0]["det_precio"], mexico);
                }
                else
                {
                    costounitario = Convert.ToDecimal(dtConceptos.Rows[0]["det_costom2"], mexico);
                    precio = Convert.ToDecimal(dtConceptos.Rows[0]["det_precio"], mexico);
                }
                // Reset again so that only an answer from this discount dialog leads to
                // recalculation.
                _Respuesta = false;
                using (frmPedirDescuento frm = new frmPedirDescuento())
                {
                    // The dialog is owned by this form while shown and detached right after it
                    // closes. `_Ventana` tells it which form opened it.
                    AddOwnedForm(frm);
                    frm._Ventana = "frmEditarCfdiFacturaTEN";
                    frm._IdTemp = idtempdetalle;
                    frm._IdSucursal = _idsuco;
                    frm._IdTerminal = ClassO.IdTerminal;
                    frm._IdArticulo = idarticulo;
                    frm._Articulo = descripcion;
                    frm._CostoUnidad = costounitario;
                    frm._PrecioUnidad = precio;
                    frm._Cantidad = cantidad;
                    frm._DtImpuestosTraslados = dtImpuestosTraslados;
                    frm._RetenerImpuestos = ClassCteLoc.RetenerImpuestos;
                    frm._M2Operacion = ClassM2Loc.Operacion;
                    frm._TipoCambio = _tipocambio;
                    frm.ShowDialog();
                    RemoveOwnedForm(frm);
                }

                if (_Respuesta)
                {
                    // `TotalRenglones` recalculates every row, not just the discounted one.
                    TotalRenglones();
                }
            }
        }
        /// <summary>
        /// Deletes the selected concept together with its traslado, retención, tax-link and
        /// pedimento records, all keyed by the same temporary id. It then removes the grid row and
        /// recomputes totals. `MostrarArticulos` runs whether or not a row was deleted.
        /// </summary>
        private void BorrarDetalle()
        {
            bool bandera = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            if (bandera)
            {
                int rowindex = dgvDetalle.SelectedRows[0].Index;
                int IdTemp = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdTemporal"].Value);

                ClassS.BorrarConceptosCfdi(IdTemp);
                ClassS.BorrarConceptosCfdiTraslados(IdTemp);
                ClassS.BorrarConceptosCfdiRetenciones(IdTemp);
                ClassS.BorrarConceptosCfdiIvasImpuestos(IdTemp);
                ClassS.BorrarConceptosCfdiPedimentos(IdTemp);

                // The grid row is removed directly instead of reloading the grid.
                dgvDetalle.Rows.RemoveAt(rowindex);

                if (dgvDetalle.RowCount > 0)
                {
                    // Selection moves to the row above, so deleting row 3 selects row 2. Deleting
                    // row 0 leaves the selection to the grid's own behaviour.
                    if (rowindex > 0)
                    {
                        dgvDetalle.Rows[rowindex - 1].Selected = true;
                    }
                }
                CalcularTotales();
            }
            MostrarArticulos();
        }
        /// <summary>
        /// Links each tax configured for the article at branch `_idsuco` to the temporary concept,
        /// with one insert per `imp_id` row. An article with no tax rows gets no links.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
        {
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);

            foreach (DataRow row in dtImpuestos.Rows)
            {
                int IdImpuesto = Convert.ToInt32(row["imp_id"]);

                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, IdImpuesto);
            }
        }
        /// <summary>
        /// Copies a receipt concept's tax links to a new concept. For `idtemprecibo` 15 the filter
        /// is "ticdai_idtemp = 15", and each matching `ticdai_idimpuesto` is inserted for `idtemp`.
        /// No match inserts nothing.
        /// </summary>
        private void SetImpuestosPosicionRecibo(int idtemp, int idtemprecibo, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("ticdai_idtemp = " + idtemprecibo.ToString());
            foreach (DataRow row in rows)
            {
                    int IdImpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);

                    ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, IdImpuesto);
            }
        }

        /// <summary>
        /// Opens the user list in selection mode. If `claseTemporalv.Seleccionado` is set
        /// afterwards, the chosen employee is loaded; otherwise the current employee stays.
        /// </summary>
        private void SeleccionarEmpleado()
        {
            using (var frm = new frmUsuarios())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            // VALIDAR //
            if (claseTemporalv.Seleccionado)
            {
                CargarEmpleado(claseTemporalv.IdEmpleado);
            }
        }
        private void CargarEmpleado(int idempleado)
        {
            // The employee object, id, name and label are updated together so they stay
            // consistent.
            ClassEmpleLoc = new claseEmpleadosLocal(idempleado);
            _IdEmpleado = idempleado;
            _NombreEmpleado = ClassEmpleLoc.NombreCorto;
            lblEmpleado.Text = ClassEmpleLoc.NombreCorto;
        }
        private void SeleccionarVehiculo()
        {
            // Cleared before the picker opens, so cancelling leaves no vehicle and the label
            // reading "SELECCIONAR" rather than keeping the previous choice.
            _IdVehiculo = 0;
            _DescripcionVehiculo = string.Empty;
            lblVehiculo.Text = "SELECCIONAR";
            using (var frm = new frmClientesVehiculos())
            {
                frm._Seleccionar = true;
                frm._IdCliente = _IdClienteMaster;
                frm._Cliente = _RazonClienteMaster;
                frm.ShowDialog();
            }
            // VALIDAR //
            if (claseTemporalv.Seleccionado)
            {
                _IdVehiculo = claseTemporalv.TallerIdVehiculo;
                _DescripcionVehiculo = claseTemporalv.TallerDescripcionVehiculo;
                lblVehiculo.Text = _DescripcionVehiculo;
            }
        }
        /// <summary>
        /// Sets the relationship type of the selected related-CFDI row from the "tiporelacion"
        /// catalog. Description, clave and id are three cells, all written from the same selection.
        /// </summary>
        private void ResetTipoRelacion()
        {
            bool bandera = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (bandera)
            {
                using (frmCatCfdis frm = new frmCatCfdis())
                {
                    frm._Catalogo = "tiporelacion";
                    frm.ShowDialog();
                }
                // VALIDAR RESPUESTA //
                if (claseTemporalv.Seleccionado)
                {
                    ClassRelacion = new claseCatTipoRelacionLocal(claseTemporalv.IdClave);
                    int rowindex = dgvCfdisRelacionados.SelectedRows[0].Index;
                    dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcTipoRelacionDescripcion"].Value = ClassRelacion.Descripcion;
                    dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcTipoRelacionClave"].Value = ClassRelacion.Clave;
                    dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcIdTipoRelacion"].Value = claseTemporalv.IdClave; 
                }
            }
        }
        private void BorrarRelacionado()
        {
            bool bandera = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (bandera)
            {
                int rowindex = dgvCfdisRelacionados.SelectedRows[0].Index;                
                // Only the grid changes here; the stored related list follows the next time
                // `ConceptosRelacionados` runs.
                dgvCfdisRelacionados.Rows.RemoveAt(rowindex);

            }
        }
        /// <summary>
        /// Adds one grid row for each invoice chosen in the picker, looking each one up before
        /// adding it.
        /// </summary>
        private void SeleccionarFacturaRelacionada()
        {
            using (var frm = new frmCfdisFacturas())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            // VALIDAR EL RETORNO //
            if (claseTemporalv.Seleccionado)
            {
                foreach (string texto in claseTemporalv.ListaIdsFacturas)
                {
                    // Each entry has the form "invoice|branch|terminal", so "120|3|7" gives
                    // `idfac` 120, `idsuc` 3 and `idter` 7. Fewer than three parts or non-numeric
                    // text throws here.
                    char[] delimitador = { '|' };
                    string[] parte = texto.Split(delimitador);
                    int idfac = Convert.ToInt32( parte[0]);
                    int idsuc = Convert.ToInt32(parte[1]);
                    int idter = Convert.ToInt32(parte[2]);
                    DataTable dtCfdi = new DataTable();
                    // Invoices from this terminal are read through `ClassCfdiLoc` by id alone;
                    // others also need the branch and terminal.
                    bool local = ClassO.IdTerminal == idter;
                    if (local)
                    {
                        dtCfdi = ClassCfdiLoc.LeerCfdiSingle(idfac);
                    }
                    else
                    {
                        dtCfdi = ClassCfdi.LeerCfdiSingle (idfac, idsuc, idter);
                    }
                    // An id with no stored CFDI is skipped without a message.
                    bool bandera = ClassAb.DatatableWhithRows(dtCfdi);
                    if (bandera)
                    {
                        var serie = dtCfdi.Rows[0]["cfd_serie"].ToString();
                        var folio = dtCfdi.Rows[0]["cfd_folio"].ToString();
                        var uuid = dtCfdi.Rows[0]["cfd_uuidnumero"].ToString();
                        dgvCfdisRelacionados.Rows.Add(1);
                        int rowindex = dgvCfdisRelacionados.RowCount - 1;
                        dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcFolio"].Value = serie + " " + folio;
                        dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcUuidRelacionado"].Value = uuid;
                        // New rows start with an empty relationship type and id 0 until
                        // `ResetTipoRelacion` fills them.
                        dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcTipoRelacionDescripcion"].Value = string.Empty;
                        dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcTipoRelacionClave"].Value = string.Empty;
                        dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcIdTipoRelacion"].Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites the stored related list from the grid. It clears the list first, then inserts
        /// one record per row, so repeated calls don't duplicate entries and an empty grid leaves
        /// the list empty.
        /// </summary>
        private void ConceptosRelacionados()
        {
            ClassS.BorrarConceptosCfdiRelacionados();

            var ok = ClassAb.GridWhithRows(dgvCfdisRelacionados, 0);
            if (ok)
            {
                foreach (DataGridViewRow row in dgvCfdisRelacionados.Rows)
                {
                    string folio = row.Cells["dgvcFolio"].Value.ToString();
                    string uuids = row.Cells["dgvcUuidRelacionado"].Value.ToString();
                    int idtiporelacion = Convert.ToInt32(row.Cells["dgvcIdTipoRelacion"].Value);
                    string tiporelaciondescripcion = row.Cells["dgvcTipoRelacionDescripcion"].Value.ToString();
                    string tiporelacionclave = row.Cells["dgvcTipoRelacionClave"].Value.ToString();

                    ClassS.InsertConceptosCfdiRelacionados(folio, uuids, idtiporelacion, tiporelaciondescripcion, tiporelacionclave);
                }
            }
        }
        private void ConsultarSaldoTimbres()
        {
            // The stamp balance comes from the PAC configured for the folio selected in `cbFolio`.
            int idfolio = Convert.ToInt32(cbFolio.SelectedValue);
            ClassFoliosSuc = new claseCfdiFoliosPorSuc(idfolio);
            ClassPacs = new claseCfdiPacs(ClassFoliosSuc.IdCfdisPac);
            // The format groups thousands and always shows at least one digit: 1234 becomes
            // "1,234" and 0 becomes "0". The separator follows the current culture.
            string saldo = ClassPacs.SaldoTimbres.ToString("###,##0");
            string mensaje = "TIMBRES DISPONIBLES: " + saldo;

            // A balance above 30 shows an OK alert and 30 or fewer shows a warning, so 31 is OK
            // and 30 warns.
            if (ClassPacs.SaldoTimbres > 30)
            {
                ClassAv.Alerta(TipoAlerta.OK, "TIMBRES", mensaje);
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.ADVERTENCIA, "TIMBRES", mensaje);
            }
        }

        /// <summary>
        /// Standard designer dispose: `components` is released only when `disposing` is true, and
        /// the base form always disposes after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
