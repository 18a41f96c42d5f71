/*
 * Copies the concepts of existing invoices or quotes into the temporary concept store behind
 * ClassS, shows them in dgvDetalle, recalculates each line and checks the form before a credit
 * note is issued. A selection dialog leaves its result in claseTemporalv. The chosen document's
 * header then fills the payment combos and the receptor fields, and each detail row is inserted
 * under a fresh temporary id with its taxes attached. TotalRenglones then recomputes every line,
 * rebuilds the grid, recalculates the totals and selects the last row. The methods share form
 * state: IdClienteMaster, _iddireccionmaster, ClassCteLoc, ClassCteDirLoc, pbRetener.Image (used
 * as the withholding flag) and _Respuesta (the answer to confirmation prompts).
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using ZalviVan;
using System.Drawing;

namespace Versatil
{
    public partial class frmEditarCfdiNotaCredito : Form
    {
        /// <summary>
        /// Imports the concepts of one or more invoices picked in frmCfdisFacturas. Every invoice
        /// that has header and detail rows rewrites the payment combos, the client and the
        /// receptor, so with several invoices the last loaded one decides the header. Totals are
        /// recalculated after each invoice.
        /// </summary>
        private void SeleccionarFactura()
        {
            using (frmCfdisFacturas mostrar = new frmCfdisFacturas())
            {
                // Selection mode is set before ShowDialog. The dialog is disposed before
                // claseTemporalv is read, so the result must be left there rather than on the
                // form.
                mostrar._Seleccionar = true;
                mostrar.ShowDialog();
            }
            bool seleccionado = claseTemporalv.Seleccionado;
            if (!seleccionado) { return; }

            // Each entry must hold at least three pipe-separated integers in the order cfdi id,
            // branch id, terminal id. For example, "120|3|7" loads cfdi 120 of branch 3 from
            // terminal 7. A shorter or non-numeric entry throws here.
            foreach (string item in claseTemporalv.ListaIdsFacturas)
            {
                string[] stringSeparators = new string[] { "|" };
                string[] result = item.Split(stringSeparators, StringSplitOptions.None);
                int idcfd = Convert.ToInt32(result[0]);
                int idsuc = Convert.ToInt32(result[1]);
                int idtero = Convert.ToInt32(result[2]);

                DataTable dtCfdi = new DataTable();
                DataTable dtCfdiDeta = new DataTable();
                DataTable dtCfdiDetaM1 = new DataTable();
                DataTable dtCfdiDetaM2 = new DataTable();
                // An invoice made on this terminal is read through ClassCfdiLoc by id alone. Any
                // other terminal's invoice is read through ClassCfdi, using the branch and
                // terminal as extra keys.
                bool esLocal = _idtero == idtero;
                if(esLocal)
                {
                    dtCfdi = ClassCfdiLoc.LeerCfdiSingle(idcfd);
                    dtCfdiDeta = ClassCfdiLoc.LeerCfdiDetalle(idcfd);
                    dtCfdiDetaM1 = ClassCfdiLoc.LeerCfdiDetImpuestos(idcfd);
                    dtCfdiDetaM2 = ClassCfdiLoc.LeerCfdiPedimentos(idcfd);
                }
                else
                {
                    dtCfdi = ClassCfdi.LeerCfdiSingle(idcfd, idsuc, idtero);
                    dtCfdiDeta = ClassCfdi.LeerCfdiDetalle(idcfd, idsuc, idtero);
                    dtCfdiDetaM1 = ClassCfdi.LeerCfdiDetImpuestos(idcfd, idsuc, idtero);
                    dtCfdiDetaM2 = ClassCfdi.LeerCfdiPedimentos(idcfd, idsuc, idtero);
                }

                // An invoice without a header row or without detail rows is skipped, and nothing
                // of it reaches the form.
                if(!ClassAb.DatatableWhithRows(dtCfdi, dtCfdiDeta)) { continue; }

                // Only the first header row is used. Its ids are assigned to the combos as
                // SelectedValue, so an id the combo's list lacks does not select a matching item.
                cbFormaPago.SelectedValue = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idformadepago"]);
                cbMetodoPago.SelectedValue = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idmetododepago"]);
                cbUsoCFDI.SelectedValue = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idusocfdi"]);
                IdClienteMaster = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idcliente"]);
                // The client object is built here so that the withholding icon reflects the
                // invoice client. CargarDireccionFactura then replaces it with the client of the
                // billing address it finds.
                ClassCteLoc = new claseClientesaLocal(IdClienteMaster);
                pbRetener.Image = ClassCteLoc.RetenerImpuestos ? _ImgCheck : null;
                CargarDireccionFactura(IdClienteMaster);

                int idmoneda = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idmoneda"]);
                // A currency that differs from the form's sale currency triggers
                // CambiarMonedasTerminar before any line is inserted.
                if (_idmonedadeventa != idmoneda)
                {
                    CambiarMonedasTerminar();
                }

                // The decision is made once per invoice. If the invoice has any per-line tax rows,
                // every line copies its taxes from them; otherwise every line takes the article's
                // catalog taxes.
                bool hayAduanasCfdi = ClassAb.DatatableWhithRows(dtCfdiDetaM1);
                foreach (DataRow row in dtCfdiDeta.Rows)
                {
                    int vIdArticulo = Convert.ToInt32(row["det_idarticulo"]);
                    // Codes, SAT keys, units and customs data come from the local article catalog
                    // for this form's branch. Quantities, prices, discounts and taxes come from
                    // the invoice row.
                    ClassArtLoc = new claseArticulosaLocal(vIdArticulo, _idsuco, 1, true);
                    // Numeric columns are parsed with the mexico format provider, so the stored
                    // decimal format is read the same way whatever the machine's culture.
                    decimal vcantidad = Convert.ToDecimal(row["det_cantidad"], mexico);
                    // The quantity is also passed as text. It takes the first two argument slots
                    // of InsertConceptosCfdi, together with det_cantidad2.
                    string varticuloum1 = row["det_cantidad"].ToString();
                    string varticuloum2 = row["det_cantidad2"].ToString();
                    string vcodigo = ClassArtLoc.Codigo;
                    string vcodigoalterno = ClassArtLoc.CodigoAlterno;
                    string vnombre = row["det_descripcion"].ToString();
                    string vprodserclave = ClassArtLoc.CatClaveProdServ;
                    string vumvclave = ClassArtLoc.UmVclave;
                    int vidobjetoimpuesto = Convert.ToInt32(row["det_idobjetoimpuesto"]);
                    // The tax object id comes from the invoice row, not from the article, and is
                    // translated to its key through _catobjimpuesto. The quote path below uses the
                    // article's id instead.
                    string vumvobjimpuesto = _catobjimpuesto[vidobjetoimpuesto];
                    string varticuloum1nombre = ClassArtLoc.UmVimpre;
                    string varticuloum2nombre = ClassArtLoc.UmVimpre2;
                    decimal vcosto = Convert.ToDecimal(row["det_costom1"], mexico);
                    decimal vcantidaddeuso = 1;
                    decimal vmargen = Convert.ToDecimal(row["det_margen"], mexico);
                    decimal vporcientodescu = Convert.ToDecimal(row["det_descuentoporciento"], mexico);
                    decimal vpreciounitariop = Convert.ToDecimal(row["det_precioplano"], mexico);
                    decimal vimporteunitariop = Convert.ToDecimal(row["det_importeplano"], mexico);
                    decimal vpreciounitario = Convert.ToDecimal(row["det_precio"], mexico);
                    decimal vpreciundescunit = Convert.ToDecimal(row["det_preciounitario"], mexico);
                    decimal vimporteunitario = Convert.ToDecimal(row["det_importe"], mexico);
                    decimal vimporteunitario1 = Convert.ToDecimal(row["det_importeunitario"], mexico);
                    decimal vimporteunitario2 = vimporteunitario;
                    decimal vdescuentounitario = Convert.ToDecimal(row["det_descuento"], mexico);
                    decimal vdescuentounitario1 = Convert.ToDecimal(row["det_descuentounitario"], mexico);
                    decimal vdescuentoimporte = Convert.ToDecimal(row["det_descuentoimporte"], mexico);
                    decimal vdescuentoimporteunitario = Convert.ToDecimal(row["det_descuentoimporteunitario"], mexico);
                    decimal vivas = Convert.ToDecimal(row["det_ivas"], mexico);
                    decimal vieps = Convert.ToDecimal(row["det_ieps"], mexico);
                    decimal vretenirs = Convert.ToDecimal(row["det_retisr"], mexico);
                    decimal vreteniva = Convert.ToDecimal(row["det_retiva"], mexico);
                    decimal vretenieps = Convert.ToDecimal(row["det_retiep"], mexico);
                    int valmacenproducto = Convert.ToInt32(row["det_idarticulo"]);
                    int vlote = 0;
                    int vlote1 = 0;
                    int vlote2 = 0;
                    // Each imported line gets a new temporary id from ClassS, which the tax
                    // inserts below use as their key. The invoice's own det_idtemp is kept only to
                    // find its tax rows.
                    int idtempnew = ClassS.LeerSiguienteIdTempDet();
                    int vidtemporal = idtempnew;
                    string vumaduanaclave = ClassArtLoc.UmAduanaClave;
                    string vfracaracelsat = ClassArtLoc.CatFraccionArancelaria;
                    // The customs quantity is the line quantity times the article's customs
                    // factor, rounded to three decimals. For example, 2.5 units with a factor of
                    // 1.2 give 3.000.
                    decimal vumaduanacantidad = Math.Round(vcantidad * ClassArtLoc.CantidadAduana, 3);
                    decimal vumaduanacantidad1 = 0;
                    decimal vumaduanacantidad2 = 0;
                    string vumaduananombre = String.Empty;
                    string vumaduanaid = String.Empty;
                    string vdest1 = String.Empty;
                    string vdest2 = String.Empty;

                    ClassS.InsertConceptosCfdi(varticuloum1, varticuloum2, vcodigo, vcodigoalterno,
                                        vnombre, vprodserclave, vumvclave, vidobjetoimpuesto,
                                        vumvobjimpuesto, varticuloum1nombre, varticuloum2nombre,
                                        vcosto, vcantidaddeuso, vmargen, vporcientodescu, vpreciounitariop,
                                        vimporteunitariop, vpreciounitario, vpreciundescunit,
                                        vimporteunitario, vimporteunitario1, vimporteunitario2,
                                        vdescuentounitario, vdescuentounitario1, vdescuentoimporte,
                                        vdescuentoimporteunitario, vivas, vieps, vretenirs, vreteniva,
                                        vretenieps, valmacenproducto, vlote, vlote1, vlote2,
                                        vidtemporal, idtempnew, vumaduanaclave, vfracaracelsat,
                                        vumaduanacantidad, vumaduanacantidad1, vumaduanacantidad2,
                                        vumaduananombre, vumaduanaid, vdest1, vdest2);

                    // Tax rows are matched through the invoice's temporary id and stored under the
                    // new one. This keeps the taxes exactly as invoiced even if the article's
                    // catalog taxes have changed since.
                    if (hayAduanasCfdi)
                    {
                        int idtemp = Convert.ToInt32(row["det_idtemp"]);
                        SetImpuestosPosicionFactura(idtempnew, idtemp, dtCfdiDetaM1);
                    }
                    else
                    {
                        SetImpuestosPosicion(idtempnew, vIdArticulo);
                    }
                }

                // TotalRenglones recomputes every line in the store, not only the lines just
                // added, and then rebuilds the grid and totals.
                TotalRenglones();
                SeleccionarRenglon();
                MostrarArticulos();
            }
        }

        /// <summary>
        /// Loads the client's billing address into the receptor fields. _iddireccionmaster is
        /// assigned before the check, so a client without one leaves it at zero or below. In that
        /// case the receptor fields keep their previous text.
        /// </summary>
        private void CargarDireccionFactura(int IdCliente)
        {
            _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(IdCliente);
            if (_iddireccionmaster <= 0) { return; }

            // The client is reloaded from the address's own client id, which replaces the
            // ClassCteLoc built by the caller.
            ClassCteDirLoc = new claseClientesDireccionesLocal(_iddireccionmaster);
            ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
            btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
            txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
            RazonClienteMaster = ClassCteDirLoc.RazonSocial;
            CargarRegimenReceptor(ClassCteDirLoc.IdRegimen);
            string tel = String.Empty;
            // The phone text is the landline, then the mobile after a space. With only a mobile
            // "555" it becomes " 555", with a leading space.
            if (ClassCteLoc.Telefono.Trim().Length > 0) { tel = ClassCteLoc.Telefono; }
            if (ClassCteLoc.Celular.Trim().Length > 0) { tel = tel + " " + ClassCteLoc.Celular; }
            string cp = String.Empty;
            // The postal code is added only when present. For example, "44100" yields " CP44100",
            // placed between the municipality and the phone.
            if (ClassCteDirLoc.CP.Trim().Length > 0) { cp = " CP" + ClassCteDirLoc.CP; }
            string direccion = ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint + " "
                + ClassCteDirLoc.Colonia + " " + ClassCteDirLoc.Municipio + cp + " " + tel;
            txtDireccionReceptor.Text = direccion;
        }

        /// <summary>
        /// Imports the lines of one quote picked in frmCotizaciones, identified by quote id and
        /// branch, which the dialog leaves in claseTemporalv. The header comes from the
        /// claseCotizaciones object rather than from a DataTable.
        /// </summary>
        private void SeleccionarCotizacion()
        {
            using (frmCotizaciones mostrar = new frmCotizaciones())
            {
                mostrar._Seleccionar = true;
                mostrar.ShowDialog();
            }
            bool seleccionado = claseTemporalv.Seleccionado;
            if (!seleccionado) { return; }

            ClassCot = new claseCotizaciones(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            DataTable dtCotizacionDeta = ClassCot.LeerCotizacionDetalle(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            DataTable dtCotizacionImp = ClassCot.LeerCotizacionDetImp(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            bool hayRows = ClassAb.DatatableWhithRows(dtCotizacionDeta);
            // A quote without detail rows returns before the wait cursor is set, so the cursor is
            // never left changed on this path.
            if (!hayRows) { return; }

            Cursor = Cursors.WaitCursor;

            IdClienteMaster = ClassCot.Idcliente;
            ClassCteLoc = new claseClientesaLocal(IdClienteMaster);
            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
            pbRetener.Image = ClassCteLoc.RetenerImpuestos ? _ImgCheck : null;
            CargarDireccionFactura(IdClienteMaster);

            cbFormaPago.SelectedValue = ClassCot.Idformadepago;
            cbMetodoPago.SelectedValue = ClassCot.Idmetododepago;
            cbUsoCFDI.SelectedValue = ClassCot.Idusocfdi;
            // Unlike the invoice path, the quote also supplies the reference and the conditions
            // text.
            txtReferencia.Text = ClassCot.Referenciacuenta;
            txtCondiciones.Text = ClassCot.Condiciones;

            if (_idmonedadeventa != ClassCot.Idmoneda) { CambiarMonedasTerminar(); }

            bool hayAduanasCoti = ClassAb.DatatableWhithRows(dtCotizacionImp);
            foreach (DataRow row in dtCotizacionDeta.Rows)
            {
                int vIdArticulo = Convert.ToInt32(row["cotd_idarticulo"]);
                ClassArtLoc = new claseArticulosaLocal(vIdArticulo, _idsuco, 1, true);
                decimal vcantidad = Convert.ToDecimal(row["cotd_cantidad"], mexico);
                string varticuloum1 = row["cotd_cantidad"].ToString();
                string varticuloum2 = row["cotd_cantidad2"].ToString();
                string vcodigo = ClassArtLoc.Codigo;
                string vcodigoalterno = ClassArtLoc.CodigoAlterno;
                string vnombre = row["cotd_descripcion"].ToString();
                string vprodserclave = ClassArtLoc.CatClaveProdServ;
                string vumvclave = ClassArtLoc.UmVclave;
                // Here the tax object id comes from the article catalog, not from the quote row.
                int vidobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
                string vumvobjimpuesto = _catobjimpuesto[vidobjetoimpuesto];
                string varticuloum1nombre = ClassArtLoc.UmVimpre;
                string varticuloum2nombre = ClassArtLoc.UmVimpre2;
                decimal vcosto = Convert.ToDecimal(row["cotd_costom1"], mexico);
                decimal vcantidaddeuso = 1;
                decimal vmargen = Convert.ToDecimal(row["cotd_margen"], mexico);
                decimal vporcientodescu = Convert.ToDecimal(row["cotd_descuentoporciento"], mexico);
                // The quote columns read here carry the m1 suffix, so only that set of amounts is
                // copied into the concept.
                decimal vpreciounitariop = Convert.ToDecimal(row["cotd_precioplanom1"], mexico);
                decimal vimporteunitariop = Convert.ToDecimal(row["cotd_importeplanom1"], mexico);
                decimal vpreciounitario = Convert.ToDecimal(row["cotd_preciom1"], mexico);
                decimal vpreciundescunit = Convert.ToDecimal(row["cotd_preciounitariom1"], mexico);
                decimal vimporteunitario = Convert.ToDecimal(row["cotd_importem1"], mexico);
                decimal vimporteunitario1 = Convert.ToDecimal(row["cotd_importeunitariom1"], mexico);
                decimal vimporteunitario2 = vimporteunitario;
                decimal vdescuentounitario = Convert.ToDecimal(row["cotd_descuentom1"], mexico);
                decimal vdescuentounitario1 = Convert.ToDecimal(row["cotd_descuentounitariom1"], mexico);
                decimal vdescuentoimporte = Convert.ToDecimal(row["cotd_descuentoimportem1"], mexico);
                decimal vdescuentoimporteunitario = Convert.ToDecimal(row["cotd_descuentoimporteunitariom1"], mexico);
                decimal vivas = Convert.ToDecimal(row["cotd_ivasm1"], mexico);
                decimal vieps = Convert.ToDecimal(row["cotd_iepsm1"], mexico);
                decimal vretenirs = Convert.ToDecimal(row["cotd_retisrm1"], mexico);
                decimal vreteniva = Convert.ToDecimal(row["cotd_retivam1"], mexico);
                decimal vretenieps = Convert.ToDecimal(row["cotd_retiepm1"], mexico);
                int valmacenproducto = Convert.ToInt32(row["cotd_idarticulo"]);
                int vlote = 0;
                int vlote1 = 0;
                int vlote2 = 0;
                int idtempnew = ClassS.LeerSiguienteIdTempDet();
                // The same new id is passed both as the line's temporary id and as its new id. In
                // the invoice path the first of these is vidtemporal, which holds the same value.
                int idtemp = idtempnew;
                string vumaduanaclave = ClassArtLoc.UmAduanaClave;
                string vfracaracelsat = ClassArtLoc.CatFraccionArancelaria;
                decimal vumaduanacantidad = Math.Round(vcantidad * ClassArtLoc.CantidadAduana, 3);
                decimal vumaduanacantidad1 = 0;
                decimal vumaduanacantidad2 = 0;
                string vumaduananombre = String.Empty;
                string vumaduanaid = String.Empty;
                string vdest1 = String.Empty;
                string vdest2 = String.Empty;

                ClassS.InsertConceptosCfdi(varticuloum1, varticuloum2, vcodigo, vcodigoalterno,
                                    vnombre, vprodserclave, vumvclave, vidobjetoimpuesto,
                                    vumvobjimpuesto, varticuloum1nombre, varticuloum2nombre,
                                    vcosto, vcantidaddeuso, vmargen, vporcientodescu, vpreciounitariop,
                                    vimporteunitariop, vpreciounitario, vpreciundescunit,
                                    vimporteunitario, vimporteunitario1, vimporteunitario2,
                                    vdescuentounitario, vdescuentounitario1, vdescuentoimporte,
                                    vdescuentoimporteunitario, vivas, vieps, vretenirs, vreteniva,
                                    vretenieps, valmacenproducto, vlote, vlote1, vlote2,
                                    idtemp, idtempnew, vumaduanaclave, vfracaracelsat,
                                    vumaduanacantidad, vumaduanacantidad1, vumaduanacantidad2,
                                    vumaduananombre, vumaduanaid, vdest1, vdest2);

                // As with invoices, either every line copies the quote's tax rows, matched on
                // cotd_idtemp, or every line falls back to its catalog taxes.
                if (hayAduanasCoti)
                {
                    int vIdTempCoti = Convert.ToInt32(row["cotd_idtemp"]);
                    SetImpuestosPosicionCoti(idtempnew, vIdTempCoti, dtCotizacionImp);
                }
                else
                {
                    SetImpuestosPosicion(idtempnew, vIdArticulo);
                }
            }

            TotalRenglones();
            SeleccionarRenglon();
            MostrarArticulos();
            // The default cursor is restored only after the grid and totals have been rebuilt.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Checks that the configured consumption article exists and asks for confirmation before
        /// SeleccionarArticuloConsumo runs. If the article is missing, the method stops after the
        /// alert without asking.
        /// </summary>
        private void FacturarConsumo()
        {
            bool valida = ValidarArticuloConsumo();
            if (valida)
            {
                // _Respuesta is cleared first so that a true left by an earlier prompt cannot
                // carry over. The value read after the alert decides whether to go on.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Mensaje, "ARTICULOS", "DESEA CONTINUAR ?", this);
                valida = _Respuesta;
            }
            if (!valida) { return; }
            SeleccionarArticuloConsumo();
        }

        /// <summary>
        /// Attaches the article's catalog taxes for this form's branch to a temporary line. One
        /// insert is made per tax row, so an article without taxes gets none.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
        {
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int vidimpuesto = Convert.ToInt32(row["imp_id"]);
                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, vidimpuesto);
            }
        }

        private void SetImpuestosPosicionRecibo(int idtemp, int idtemprecibo, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("ticdai_idtemp = " + idtemprecibo.ToString());
            foreach (DataRow row in rows)
            {
                int vidimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, vidimpuesto);
            }
        }

        /// <summary>
        /// Same copying for quote lines, filtered on cotdai_idtemp. A quote line with no tax rows
        /// leaves the new line without taxes, and the catalog is not consulted.
        /// </summary>
        private void SetImpuestosPosicionCoti(int idtemp, int idtempcoti, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("cotdai_idtemp = " + idtempcoti.ToString());
            foreach (DataRow row in rows)
            {
                int vidimpuesto = Convert.ToInt32(row["cotdai_idimpuesto"]);
                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, vidimpuesto);
            }
        }

        /// <summary>
        /// Same copying for invoice lines, filtered on detai_idtemp. It is called only when the
        /// invoice has tax rows at all.
        /// </summary>
        private void SetImpuestosPosicionFactura(int idtemp, int idtempfactura, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("detai_idtemp = " + idtempfactura.ToString());
            foreach (DataRow row in rows)
            {
                int vidimpuesto = Convert.ToInt32(row["detai_idimpuesto"]);
                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, vidimpuesto);
            }
        }

        /// <summary>
        /// Rebuilds dgvDetalle from scratch from the concept store, one grid row per stored line in
        /// the order ClassS returns them. The hidden id columns are filled so that later code can
        /// map a grid row back to its article and temporary line.
        /// </summary>
        private void RefreshGrid()
        {
            dgvDetalle.Rows.Clear();

            DataTable dtDatos = ClassS.LeerConceptosCfdi();
            foreach (DataRow row in dtDatos.Rows)
            {
                decimal cantidad1 = Convert.ToDecimal(row["det_cantidad"], mexico);
                string um1 = row["det_um"].ToString();
                decimal cantidad2 = Convert.ToDecimal(row["det_cantidad2"], mexico);
                string um2 = row["det_um2"].ToString();
                string codigo = row["det_codigo"].ToString();
                string codigoAlterno = row["det_codigoalterno"].ToString();
                string claveSAT = row["det_claveprodser"].ToString();
                string descripcion = row["det_descripcion"].ToString();
                decimal precio1 = Convert.ToDecimal(row["det_preciounitario"], mexico);
                decimal importe1 = Convert.ToDecimal(row["det_importeunitario"], mexico);
                decimal descuento1 = Convert.ToDecimal(row["det_descuentoimporteunitario"], mexico);
                string descuentoPor = row["det_descuentoporciento"].ToString();
                int idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                int idtemporal = Convert.ToInt32(row["det_idtemp"]);
                // The generic SAT key "01010101" is shown blank, and any other key is shown as
                // stored.
                claveSAT = claveSAT == "01010101" ? string.Empty : claveSAT;
                string codigoMostrar = codigo;
                // When an alternate code exists, it is shown under the main code on a second line
                // of the same cell.
                if (codigoAlterno.Length > 0) { codigoMostrar = codigoMostrar + Environment.NewLine + codigoAlterno; }
                // Amounts of zero or less are shown blank, and others get two decimals and group
                // separators in the current culture. For example, 1234.5 shows as "1,234.50" under
                // an English culture.
                string precioU1String = precio1 > 0 ? precio1.ToString("###,##0.00") : string.Empty;
                string importeU1String = importe1 > 0 ? importe1.ToString("###,##0.00") : string.Empty;
                string descuentoU1String = descuento1 > 0 ? descuento1.ToString("###,##0.00") : string.Empty;

                dgvDetalle.Rows.Add(1);
                int i = dgvDetalle.RowCount - 1;
                // Quantities show up to three decimals with no trailing zeros. For example, 2.5
                // shows as "2.5" and 1000 as "1,000".
                dgvDetalle.Rows[i].Cells["dgvcCantidad"].Value = cantidad1.ToString("###,##0.###");
                dgvDetalle.Rows[i].Cells["dgvcUM"].Value = um1;
                dgvDetalle.Rows[i].Cells["dgvcCantidad2"].Value = cantidad2.ToString("###,##0.###");
                dgvDetalle.Rows[i].Cells["dgvcUM2"].Value = um2;
                dgvDetalle.Rows[i].Cells["dgvcCodigoMostrar"].Value = codigoMostrar;
                dgvDetalle.Rows[i].Cells["dgvcClaveProdSer"].Value = claveSAT;
                dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value = descripcion;
                dgvDetalle.Rows[i].Cells["dgvcPrecioUnitario"].Value = precioU1String;
                dgvDetalle.Rows[i].Cells["dgvcImporteUnitario"].Value = importeU1String;
                dgvDetalle.Rows[i].Cells["dgvcDescuento"].Value = descuentoU1String;
                // The discount percent is stored as raw text. ValidarDescuentos later parses it
                // back from this cell.
                dgvDetalle.Rows[i].Cells["dgvcDescuentoPorciento"].Value = descuentoPor;
                dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value = idarticulo;
                dgvDetalle.Rows[i].Cells["dgvcIdTemporal"].Value = idtemporal;
            }
        }

        /// <summary>
        /// Scrolls to a given row and selects it. Any exception, such as an index outside the grid,
        /// is swallowed, so a bad index simply leaves the selection unchanged.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Selected = true;
            }
            catch (Exception) { }
        }

        private void SeleccionarRenglon()
        {
            try
            {
                // On an empty grid the index is -1. The assignment then throws, and the catch
                // turns this into a silent no-op.
                int renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Selected = true;
            }
            catch (Exception) { }
        }

        private bool ValidarArticuloConsumo()
        {
            // The consumption article counts as configured only when its id is positive.
            bool valida = ClassAmbRestLoc.IdArticuloConsumo > 0;
            if (!valida)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "ARTICULOS", "ARTICULO CONSUMO NO ENCONTRADO");
            }
            return valida;
        }

        /// <summary>
        /// Always returns true, so the general-public step in ValidarTodo never stops the chain.
        /// </summary>
        private bool ValidarPublicoGeneral()
        {
            bool existe = true;
            return existe;
        }

        private bool ValidarCliente()
        {
            bool valida = true;
            // Only an id of exactly zero is treated as no client selected.
            if (IdClienteMaster == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CLIENTES", "SELECCIONAR CLIENTE");
                valida = false;
            }
            return valida;
        }

        private bool ValidarDetalle()
        {
            // A false result from GridWhithRowsSel with argument 0 raises the INGRESAR DETALLE
            // alert and stops the chain.
            bool llena = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            if (!llena) { ClassAv.Alerta(TipoAlerta.Exclamacion, "FACTURAS", "INGRESAR DETALLE"); }
            return llena;
        }

        private bool ValidarDescuentos()
        {
            bool llena = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            if (llena)
            {
                // Every line must have a discount of at most 90 percent. For example, 90 passes
                // and 90.5 fails. The first failing line is named in the alert and the loop stops
                // there.
                foreach (DataGridViewRow row in dgvDetalle.Rows)
                {
                    decimal descuentoPor = Convert.ToDecimal(row.Cells["dgvcDescuentoPorciento"].Value);
                    llena = descuentoPor <= 90;
                    if (!llena)
                    {
                        string descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                        string msg = descripcion + Environment.NewLine + "DESCUENTO NO PERMITIDO POR EL SAT";
                        ClassAv.Alerta(TipoAlerta.Exclamacion, "FACTURAS", msg);
                        break;
                    }
                }
            }
            return llena;
        }

        private bool ValidarTipoDeCambio()
        {
            bool valida = true;
            string msg = "INGRESAR SOLO NUMEROS";
            // Any comma is rejected, so input with a thousands separator such as "1,000" fails
            // with the numbers-only message.
            if (txtTipoDeCambio.Text.Trim().Contains(","))
            {
                valida = false;
            }
            else
            {
                try
                {
                    // The text is parsed with the current culture. Text that cannot be parsed ends
                    // in the FormatException branch and keeps the numbers-only message.
                    decimal check = Convert.ToDecimal(txtTipoDeCambio.Text.Trim());
                    // Values below 1 are rejected. For example, 0.5 fails with the second message
                    // and 1 passes.
                    if (check < 1)
                    {
                        msg = "TIPO DE CAMBIO DEBE SER MAYOR QUE CERO";
                        valida = false;
                    }
                }
                catch (FormatException)
                {
                    valida = false;
                }
            }
            if (!valida)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "TIPO", msg);
                // Focus goes back to the rate box so the user can correct it right away.
                txtTipoDeCambio.Focus();
            }
            return valida;
        }

        private bool ValidarDireccionFactura()
        {
            bool valida = true;
            if (_iddireccionmaster == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "FACTURAS", "SELECCIONAR DIRECCION");
                valida = false;
            }
            return valida;
        }

        /// <summary>
        /// Every related CFDI row must have a non-blank relation type. The check stops at the first
        /// blank one, and an empty related grid passes.
        /// </summary>
        private bool ValidarTipoRelacion()
        {
            bool valida = true;
            bool llena = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (llena)
            {
                foreach (DataGridViewRow row in dgvCfdisRelacionados.Rows)
                {
                    string vtiporelacion = row.Cells["dgvcTipoRelacion"].Value.ToString().Trim();
                    valida = vtiporelacion.Length > 0;
                    if (!valida) { break; }
                }
            }
            if (!valida)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "RELACIONADOS", "INGRESAR TIPO DE RELACION");
                dgvCfdisRelacionados.Focus();
            }
            return valida;
        }

        private bool ValidarCSD()
        {
            bool valida = true;
            // The non-short-circuit & checks both paths. Both the certificate and the private key
            // file must exist.
            bool existen = File.Exists(ClassO.Certificado) & File.Exists(ClassO.LlavePrivada);
            if (existen)
            {
                claseCertificado cert = new claseCertificado(ClassO.Certificado);
                // The warning window starts three months before the certificate expiry date.
                DateTime preventivo = cert.ValidoHasta.AddMonths(-3);
                // Dates are compared without the time of day, and the comparison is strict. A
                // certificate expiring in two months warns but passes, while one expiring today
                // already fails with RENOVAR CERTIFICADO.
                if (DateTime.Now.Date < cert.ValidoHasta.Date)
                {
                    if (DateTime.Now.Date > preventivo.Date)
                    {
                        string msg = "CERTIFICADO PROXIMO A CADUCAR: " + cert.ValidoHasta.ToShortDateString();
                        ClassAv.Alerta(TipoAlerta.Exclamacion, "FACTURAS", msg);
                    }
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Exclamacion, "FACTURAS", "RENOVAR CERTIFICADO");
                    valida = false;
                }
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "FACTURAS", "CERTIFICADO NO ENCONTRADO");
                valida = false;
            }
            return valida;
        }

        /// <summary>
        /// Checks whether the selected folio is marked as being invoiced elsewhere. If the lookup
        /// returns no rows, the result is false with no alert shown.
        /// </summary>
        private bool ValidarOcupado()
        {
            char[] delimiterChars = { '|' };
            int idfolio = Convert.ToInt32(cbFolio.SelectedValue);
            DataTable dtOcupado = ClassFoliosSuc.LeerFacturando(idfolio);
            bool valida = ClassAb.DatatableWhithRows(dtOcupado);
            if (valida)
            {
                bool facturando = Convert.ToBoolean(dtOcupado.Rows[0]["cfd_facturando"]);
                if (facturando)
                {
                    // The column is read as pipe-separated text. The first part is the branch id,
                    // the last part is the date, and the second part is the terminal id when it
                    // parses.
                    string user = dtOcupado.Rows[0]["cfd_facturandofecha"].ToString();
                    string[] idsuline = user.Split(delimiterChars);
                    int vlastidx = idsuline.Length - 1;
                    int idsuc = Convert.ToInt32(idsuline[0]);
                    DateTime fecha = Convert.ToDateTime(idsuline[vlastidx]);
                    int idterminal = 0;
                    try
                    {
                        // With only two parts, such as "3|<date>", the second part is the date
                        // itself. The conversion then fails and the terminal id stays 0.
                        idterminal = Convert.ToInt32(idsuline[1]);
                    }
                    catch(Exception) { }

                    claseSucursalesJalmeniaLocal suc = new claseSucursalesJalmeniaLocal(idsuc);
                    claseSucursalesTerminalesLocal terminal = new claseSucursalesTerminalesLocal(idterminal);
                    string msg = "SUCURSAL | " + suc.Nombre + Environment.NewLine;
                    msg = msg + "TERMINAL | " + terminal.Numero.ToString() + terminal.Letra + Environment.NewLine;
                    msg = msg + "FECHA | " + fecha.ToString("g") + Environment.NewLine;
                    ClassAv.Alerta(TipoAlerta.Exclamacion, "FOLIO OCUPADO", msg);
                    // An occupied folio is reported with branch name, terminal number and letter,
                    // and date in the general short format, and the method then returns false.
                    valida = false;
                }
            }
            return valida;
        }

        /// <summary>
        /// Runs the checks needed before issuing a credit note, in a fixed order. Each check runs
        /// only while the previous ones have passed, so at most one alert is shown before a final
        /// confirmation prompt.
        /// </summary>
        private bool ValidarTodo()
        {
            // Commits any cell still being edited in the related grid, so that ValidarTipoRelacion
            // sees the value just typed.
            dgvCfdisRelacionados.EndEdit();

            bool valida = ValidarPublicoGeneral();
            if (valida)
            {
                // The cloud status result is stored in claseTemporalv as well as used here, and a
                // false result ends validation at this point.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                valida = claseTemporalv.NubeActualizada;
            }
            if (valida) { valida = ValidarCliente(); }
            if (valida) { valida = ValidarDireccionFactura(); }
            if (valida) { valida = ValidarDetalle(); }
            if (valida) { valida = ValidarDescuentos(); }
            if (valida) { valida = ValidarTipoDeCambio(); }
            if (valida) { valida = ValidarTipoRelacion(); }
            if (valida) { valida = ValidarCSD(); }
            if (valida)
            {
                // The confirmation uses the same pattern as FacturarConsumo, in which _Respuesta
                // is cleared before the prompt and read after it.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Mensaje, "NOTAS DE CREDITO", "DESEA CONTINUAR ?", this);
                valida = _Respuesta;
            }
            return valida;
        }

        /// <summary>
        /// Recomputes each stored line through TotalRenglon, then rebuilds the grid, recalculates
        /// the document totals and selects the last row. With an empty store none of this runs, so
        /// the grid keeps whatever it showed.
        /// </summary>
        private void TotalRenglones()
        {
            DataTable dtTotalRenglones = ClassS.LeerConceptosCfdi();
            bool encontrado = ClassAb.DatatableWhithRows(dtTotalRenglones);
            if (encontrado)
            {
                foreach (DataRow row in dtTotalRenglones.Rows)
                {
                    int idtempnew = Convert.ToInt32(row["det_idtemp"]);
                    TotalRenglon(idtempnew);
                }
                RefreshGrid();
                CalcularTotales();
                SeleccionarRenglon();
            }
        }

        private void TotalRenglon(int idtempnew)
        {
            // Existing withholdings for the line are deleted first, so recomputing a line replaces
            // its withholdings instead of adding to them.
            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);
            // _MonedaMaster selects which amount set is totalled, TotalM1 or TotalM2.
            if (_MonedaMaster)
            {
                TotalM1(idtempnew);
                // Withholdings are computed only while the withholding icon holds an image. The
                // import paths set this image from the client's RetenerImpuestos.
                if (pbRetener.Image != null) { RetencionesM1(idtempnew); }
            }
            else
            {
                TotalM2(idtempnew);
                if (pbRetener.Image != null) { RetencionesM2(idtempnew); }
            }
        }
    }
}
