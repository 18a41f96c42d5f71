/*
 * Fills this invoice editor's temporary CFDI concept list from one of three sources: receipts
 * listed in _ListRecibos, earlier invoices picked in frmCfdisFacturas, or a quotation picked in
 * frmCotizaciones. Each loader first copies header data into the form controls: customer, billing
 * address, payment method and form, CFDI use and currency. It then walks the source lines and
 * passes each to ClassS.InsertConceptosCfdi under a fresh id from ClassS.LeerSiguienteIdTempDet,
 * attaching tax ids (and, for receipts, customs entries) under that same id. A line keeps its
 * source's tax rows when the source has any; otherwise the article's current taxes are used.
 * TotalRenglones, SeleccionarRenglon and MostrarArticulos run only after the inserts, so the grid
 * and totals see the new lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;
using TelerikC = Telerik.ReportViewer;
using tlkRep = Telerik.Reporting;
using Telerik.Reporting;

namespace Versatil
{
    public partial class frmEditarCfdiFactura : Form
    {
        #region Cargar Datos Origen
        /// <summary>
        /// Takes header data from the first entry of _ListRecibos only, while
        /// CargarTicketDetSeleccionado loads the lines of every entry. Returns without touching the
        /// form when the list is empty or the first receipt read has no rows.
        /// </summary>
        private void CargarTickets()
        {
            bool b1 = _ListRecibos.Count > 0;
            if (!b1)
            {
                return;
            }
            int IdTicket = _ListRecibos[0].IdRecibo;
            int Idsuc = _ListRecibos[0].IdSucursal;
            int Idter = _ListRecibos[0].IdTerminal;
            // Read with the receipt keys plus _idsuco and _idtero, the same pair passed to every
            // ClassTicLoc read in this file.
            DataTable dt = ClassTicLoc.LeerRecibo(Idsuc, Idter, IdTicket, _idsuco, _idtero);
            b1 = ClassAb.DatatableWhithRows(dt);
            if (!b1)
            {
                return;
            }
            // The ids are taken again from the returned row rather than from _ListRecibos; these
            // row values feed the NORMAL lookup further down.
            int IdTicketRecibo = Convert.ToInt32(dt.Rows[0]["tic_id"]);
            int IdSucursal = Convert.ToInt32(dt.Rows[0]["tic_idsucursal"]);
            int IdTerminal = Convert.ToInt32(dt.Rows[0]["tic_idterminal"]);
            int IdCliente = Convert.ToInt32(dt.Rows[0]["tic_idcliente"]);
            string TipoRecibo = dt.Rows[0]["tic_tipoticket"].ToString();
            int Idmoneda = Convert.ToInt32(dt.Rows[0]["tic_idmoneda"]);
            string mComentarios = dt.Rows[0]["tic_comentarios"].ToString();
            // IdClienteMaster is also written by the invoice and quotation loaders; here the
            // receipt's customer becomes the invoice receiver.
            IdClienteMaster = IdCliente;

            _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(IdClienteMaster);
            ClassCteLoc = new claseClientesaLocal(IdClienteMaster);
            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
            // Customer defaults fill payment method, payment form and CFDI use first; the receipt
            // type switch below may overwrite method and form.
            cbMetodoPago.SelectedValue = ClassCteLoc.IdMetodoPago;
            cbFormaPago.SelectedValue = ClassCteLoc.IdFormaPago;
            cbUsoCFDI.SelectedValue = ClassCteLoc.IdUsoCfdi;
            txtReferencia.Text = ClassCteLoc.Referencia;
            txtCondiciones.Text = ClassCteLoc.Condiciones;
            // The retention check image starts from the customer flag and may be replaced by each
            // receipt read in CargarTicketDetSeleccionado.
            pbRetener.Image = ClassCteLoc.RetenerImpuestos ? _imgcheck : null;
            txtComentarios.Text = mComentarios;
            // With a billing address id above zero, CargarDireccion loads the full receiver data;
            // with zero or less, only the button caption shows the customer name and the RFC and
            // address fields keep their previous text.
            if (_iddireccionmaster > 0)
            {
                CargarDireccion(_iddireccionmaster);
            }
            else
            {
                btnReceptor.Text = string.Concat("RECEPTOR | ", ClassCteLoc.Nombre);
            }
            // Runs only when the receipt currency differs from _idmonedadeventa: with
            // _idmonedadeventa 1 and tic_idmoneda 2 the switch runs, with both 1 it is skipped.
            if (!(_idmonedadeventa == Idmoneda))
            {
                CambiarMonedasTerminar();
            }
            // Receipt types other than NORMAL and CREDITO keep the customer defaults set above.
            switch (TipoRecibo)
            {
                case "NORMAL":
                    // For a NORMAL receipt, the payment form becomes the id returned by
                    // LeerReciboIdFormaRecibidaMayor for this receipt, replacing the customer
                    // default.
                    int idmayorrecibo = ClassTicLoc.LeerReciboIdFormaRecibidaMayor(IdSucursal, IdTerminal, IdTicketRecibo, _idsuco, _idtero);
                    cbFormaPago.SelectedValue = idmayorrecibo;
                    break;
                case "CREDITO":
                    // For a CREDITO receipt, the payment method is set to id 2 and the payment
                    // form to the id LeerIdForma returns for "99".
                    cbMetodoPago.SelectedValue = 2;
                    cbFormaPago.SelectedValue = ClassForLoc.LeerIdForma("99");
                    break;
            }
            // Lines must be inserted before TotalRenglones, SeleccionarRenglon and
            // MostrarArticulos read them.
            CargarTicketDetSeleccionado();
            TotalRenglones();
            SeleccionarRenglon();
            MostrarArticulos();
        }
        /// <summary>
        /// Inserts the lines of every receipt in _ListRecibos, skipping receipts whose lines are
        /// already in the concept list, so it can be called again after receipts are added. Each
        /// receipt's header, lines, line taxes and customs entries are read with branch, terminal
        /// and receipt id.
        /// </summary>
        private void CargarTicketDetSeleccionado()
        {
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dtImpuestos = new DataTable();
            DataTable dtPedimentos = new DataTable();
            foreach (modRecibosIds modRecibo in _ListRecibos)
            {
                int IdTicket = modRecibo.IdRecibo;
                int Idsucursal = modRecibo.IdSucursal;
                int Idterminal = modRecibo.IdTerminal;
                // Skipping a receipt that is already present keeps repeated calls from inserting
                // its lines twice.
                bool b = ExisteTicketDetSeleccionado(IdTicket, Idsucursal, Idterminal);
                if (b)
                {
                    continue;
                }
                dt = ClassTicLoc.LeerRecibo(Idsucursal, Idterminal, IdTicket, _idsuco, _idtero);
                dt2 = ClassTicLoc.LeerReciboDetalleCobrar(Idsucursal, Idterminal, IdTicket, _idsuco, _idtero);
                dtImpuestos = ClassTicLoc.LeerReciboDetalleImpuestos(Idsucursal, Idterminal, IdTicket, _idsuco, _idtero);
                dtPedimentos = ClassTicLoc.LeerReciboPedimentos(Idsucursal, Idterminal, IdTicket, _idsuco, _idtero);
                // pbRetener is set for each receipt whose header is read, so with several receipts
                // the last one decides; any of the three retention totals above zero shows the
                // check image.
                b = ClassAb.DatatableWhithRows(dt);
                if (b)
                {
                    decimal mretisr = Convert.ToDecimal(dt.Rows[0]["tic_retencionisr"]);
                    decimal mretiva = Convert.ToDecimal(dt.Rows[0]["tic_retencioniva"]);
                    decimal mretiep = Convert.ToDecimal(dt.Rows[0]["tic_retencioniep"]);
                    var r = mretisr > 0 || mretiva > 0 || mretiep > 0;
                    pbRetener.Image = r ? _imgcheck : null;
                }
                var b2 = ClassAb.DatatableWhithRows(dt2);
                if (b2)
                {
                    // bi is decided once per receipt: if the receipt has any tax rows, every line
                    // takes taxes only from them, so a line with no matching row gets no taxes.
                    var bi = ClassAb.DatatableWhithRows(dtImpuestos);
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        decimal descperc = Convert.ToDecimal(dr2["det_descuentoporciento"], mexico);
                        // Lines with a 100 percent discount are left off the invoice. A receipt
                        // whose lines are all like that still has line rows, so the alert below is
                        // not shown for it.
                        bool b3 = descperc == 100;
                        if (b3)
                        {
                            continue;
                        }
                        int Idarticulo = Convert.ToInt32(dr2["det_idarticulo"]);
                        int IdarticuloSuc = Convert.ToInt32(dr2["det_idsucursal"]);
                        int Idobjetoimpuesto = Convert.ToInt32(dr2["det_idobjetoimpuesto"]);
                        // The article is loaded with the line's own article id and branch; its
                        // catalog keys, units and customs data fill the fields the receipt line
                        // lacks.
                        ClassArtLoc = new claseArticulosaLocal(Idarticulo, IdarticuloSuc, 1, true);
                        decimal mcantidad = Convert.ToDecimal(dr2["det_cantidad"]);
                        // Quantities are passed as the row's text; mcantidad, the decimal value,
                        // only feeds the customs quantity.
                        string mcantidad2 = dr2["det_cantidad"].ToString();
                        string mcantidad2m2 = dr2["det_cantidad2"].ToString();
                        string codigo = dr2["det_codigo"].ToString();
                        string codigoalterno = dr2["det_codigoalterno"].ToString();
                        string descripcion = dr2["det_descripcion"].ToString();
                        string catclaveprodserv = ClassArtLoc.CatClaveProdServ;
                        string catclaveunidad = ClassArtLoc.UmVclave;
                        // _catobjimpuesto gives the catalog text for the line's tax object id.
                        string catobimpuesto = _catobjimpuesto[Idobjetoimpuesto];
                        string umaimpreso = ClassArtLoc.UmVimpre;
                        string umaimpreso2 = ClassArtLoc.UmVimpre2;
                        decimal mcosto1 = Convert.ToDecimal(dr2["det_costom1"], mexico);
                        decimal mcosto2 = Convert.ToDecimal(dr2["det_costom2"], mexico);
                        decimal mmargen = Convert.ToDecimal(dr2["det_margen"], mexico);
                        decimal mpreciolistam1 = Convert.ToDecimal(dr2["det_precioplanom1"], mexico);
                        decimal mimportelistam1 = Convert.ToDecimal(dr2["det_importeplanom1"], mexico);
                        decimal mprecio1 = Convert.ToDecimal(dr2["det_preciom1"], mexico);
                        decimal munitario1 = Convert.ToDecimal(dr2["det_preciounitariom1"], mexico);
                        decimal mimporte1 = Convert.ToDecimal(dr2["det_importem1"], mexico);
                        decimal munitarioi1 = Convert.ToDecimal(dr2["det_importeunitariom1"], mexico);
                        // The line import is also passed as the precioaa value.
                        decimal mprecioaa1 = mimporte1;
                        decimal mdescuento1 = Convert.ToDecimal(dr2["det_descuentom1"], mexico);
                        decimal mdescuentounitario1 = Convert.ToDecimal(dr2["det_descuentounitariom1"], mexico);
                        decimal mdescuentoimporte1 = Convert.ToDecimal(dr2["det_descuentoimportem1"], mexico);
                        decimal mdescuentoimporteunitario1 = Convert.ToDecimal(dr2["det_descuentoimporteunitariom1"], mexico);
                        decimal miva1 = Convert.ToDecimal(dr2["det_ivasm1"], mexico);
                        decimal mieps1 = Convert.ToDecimal(dr2["det_iepsm1"], mexico);
                        decimal mretisr1 = Convert.ToDecimal(dr2["det_retisrm1"], mexico);
                        decimal mretiva1 = Convert.ToDecimal(dr2["det_retivam1"], mexico);
                        decimal mretiep1 = Convert.ToDecimal(dr2["det_retiepm1"], mexico);
                        int mcodigoarticulo = Convert.ToInt32(dr2["det_idarticulo"]);
                        // Origin ticket, branch and terminal ids are stored with the line;
                        // ExisteTicketDetSeleccionado and ListaTicketsFacturados find loaded
                        // receipts through them.
                        int Ticandetid = Convert.ToInt32(dr2["det_idticket"]);
                        int Ticandetsucid = Convert.ToInt32(dr2["det_idsucursal"]);
                        int Ticanterid = Convert.ToInt32(dr2["det_idterminal"]);
                        // A fresh temporary id for each line. It is passed twice to
                        // InsertConceptosCfdi and is the key under which this line's taxes and
                        // customs entries are inserted.
                        int _detid = ClassS.LeerSiguienteIdTempDet();
                        int _iddettfacturar = _detid;
                        string det_clavealtern = ClassArtLoc.UmAduanaClave;
                        string det_catfraccionaran = ClassArtLoc.CatFraccionArancelaria;
                        // Customs quantity is the sold quantity times the article's
                        // CantidadAduana, rounded to 3 decimals: 2.5 × 1.2 gives 3.000, and 3 ×
                        // 0.3333 = 0.9999 gives 1.000.
                        decimal det_cantidadaduana = Math.Round((mcantidad * ClassArtLoc.CantidadAduana), 3);
                        // Fields with no counterpart in the receipt line are sent as zero or empty
                        // strings.
                        decimal det_ValorUnitarioDes = default(decimal);
                        decimal det_ValorUnitarioAG = default(decimal);
                        string det_descuentomp = string.Empty;
                        string det_iepsporcentaje = string.Empty;
                        string det_partidaNo = string.Empty;
                        string det_partidaPequeno = string.Empty;
                        ClassS.InsertConceptosCfdi(mcantidad2, mcantidad2m2, codigo, codigoalterno, descripcion, catclaveprodserv, catclaveunidad, Idobjetoimpuesto, catobimpuesto, umaimpreso, umaimpreso2,
                            mcosto1, mcosto2, mmargen, descperc, mpreciolistam1, mimportelistam1, mprecio1, munitario1, mimporte1, munitarioi1, mprecioaa1, mdescuento1, mdescuentounitario1, mdescuentoimporte1, mdescuentoimporteunitario1,
                            miva1, mieps1, mretisr1, mretiva1, mretiep1, mcodigoarticulo, Ticandetid, Ticandetsucid, Ticanterid, _iddettfacturar, _iddettfacturar, det_clavealtern, det_catfraccionaran, det_cantidadaduana, det_ValorUnitarioDes, det_ValorUnitarioAG,
                            det_descuentomp, det_iepsporcentaje, det_partidaNo, det_partidaPequeno);
                        // det_idtemp identifies the line inside the receipt and links it to its
                        // rows in dtImpuestos and dtPedimentos.
                        int idtemprecibo = Convert.ToInt32(dr2["det_idtemp"]);
                        if (bi)
                        {
                            SetImpuestosPosicionRecibo(_iddettfacturar, idtemprecibo, dtImpuestos);
                        }
                        else
                        {
                            // Without receipt tax rows, the article's current tax setup for
                            // _idsuco is used instead.
                            SetImpuestosPosicion(_iddettfacturar, Idarticulo);
                        }
                        // Filter text such as "ped_idtemp = 7" selects the customs entries of this
                        // receipt line only.
                        DataRow[] drr = dtPedimentos.Select(string.Concat("ped_idtemp = ", idtemprecibo.ToString()));
                        bool hayPedimentos = drr != null && drr.Length != 0;
                        if (hayPedimentos)
                        {
                            foreach (DataRow drped in drr)
                            {
                                int idart = Convert.ToInt32(drped["ped_idartped"]);
                                string ped_ped = drped["ped_pedimento"].ToString();
                                decimal ped_cant = Convert.ToDecimal(drped["ped_cantidad"], mexico);
                                // Each customs entry is stored under the new line id with its
                                // article, entry number and quantity.
                                ClassS.InsertConceptosPedimentos(_iddettfacturar, idart, ped_ped, ped_cant);
                            }
                        }
                    }
                }
                // This alert is for a receipt with no line rows; it is checked after that
                // receipt's lines are processed, and loading goes on with the next receipt.
                var bv = ClassAb.DatatableWhithRows(dt2);
                if (!bv)
                {
                    string mtext2 = string.Concat("RECIBO ", IdTicket.ToString("###,##0"), "  NO ENCONTRADO O ES CORTESIA");
                    ClassAv.Alerta(TipoAlerta.IsAlertOk, "RECIBOS", mtext2);
                }
            }
        }
        /// <summary>
        /// True when ClassS.LeerConceptosCfdi returns rows for this ticket, branch and terminal,
        /// meaning the receipt's lines are already in the concept list.
        /// </summary>
        private bool ExisteTicketDetSeleccionado(int idticket, int idsucursal, int idterminal)
        {
            DataTable dt = ClassS.LeerConceptosCfdi(idticket, idsucursal, idterminal);
            return ClassAb.DatatableWhithRows(dt);
        }
        /// <summary>
        /// Builds the distinct receipts behind the current concept list as "ticket|branch|terminal"
        /// strings; ticket 15, branch 2, terminal 3 gives "15|2|3". Lines with ticket id zero or
        /// less, which the invoice and quotation loaders write, are left out, and an empty table
        /// gives an empty list.
        /// </summary>
        private List<string> ListaTicketsFacturados()
        {
            List<string> mlista = new List<string>();
            DataTable dt = ClassS.LeerConceptosCfdi();
            var b = ClassAb.DatatableWhithRows(dt);
            if (b)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int idticket = Convert.ToInt32(dr["det_idticket"]);
                    int idsucursal = Convert.ToInt32(dr["det_idsucursal"]);
                    int idterminal = Convert.ToInt32(dr["det_idterminal"]);
                    if (idticket > 0)
                    {
                        var mst = string.Concat(idticket, "|", idsucursal, "|", idterminal);
                        if (!mlista.Contains(mst))
                        {
                            mlista.Add(mst);
                        }
                    }
                }
            }
            return mlista;
        }
        /// <summary>
        /// Opens the invoice browser in selection mode and, after it closes, reads the choice from
        /// claseTemporalv; when nothing was selected nothing changes.
        /// </summary>
        private void SeleccionarFactura()
        {
            using (frmCfdisFacturas f1 = new frmCfdisFacturas())
            {
                f1._Seleccionar = true;
                f1.ShowDialog();
            }
            var b = claseTemporalv.Seleccionado;
            if (!b)
            {
                return;
            }
            // Each entry is "invoice|branch|terminal", so "120|1|4" gives invoice 120, branch 1,
            // terminal 4. Entries are processed in order and each rewrites the header fields, so
            // the last readable invoice sets payment, customer, employee and vehicle, while lines
            // accumulate.
            foreach (string mst in claseTemporalv.ListaIdsFacturas)
            {
                var arrlist = mst.Split('|');
                int ifac = Convert.ToInt32(arrlist[0]);
                int isuc = Convert.ToInt32(arrlist[1]);
                int mcla = Convert.ToInt32(arrlist[2]);
                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                DataTable dt3 = new DataTable();
                DataTable dt5 = new DataTable();
                // Invoices issued by this terminal (_idtero) are read through ClassCfdiLoc by
                // invoice id alone; others are read through ClassCfdi with all three keys.
                var b2 = _idtero == mcla;
                if (b2)
                {
                    dt = ClassCfdiLoc.LeerCfdiSingle(ifac);
                    dt2 = ClassCfdiLoc.LeerCfdiDetalle(ifac);
                    dt3 = ClassCfdiLoc.LeerCfdiDetImpuestos(ifac);
                    dt5 = ClassCfdiLoc.LeerCfdiPedimentos(ifac);
                }
                else
                {
                    dt = ClassCfdi.LeerCfdiSingle(ifac, isuc, mcla);
                    dt2 = ClassCfdi.LeerCfdiDetalle(ifac, isuc, mcla);
                    dt3 = ClassCfdi.LeerCfdiDetImpuestos(ifac, isuc, mcla);
                    dt5 = ClassCfdi.LeerCfdiPedimentos(ifac, isuc, mcla);
                }
                // Both header and lines must have rows; otherwise the invoice is skipped without
                // any message.
                b = ClassAb.DatatableWhithRows(dt, dt2);
                if (!b)
                {
                    continue;
                }
                cbFormaPago.SelectedValue = Convert.ToInt32(dt.Rows[0]["cfd_idformadepago"]);
                cbMetodoPago.SelectedValue = Convert.ToInt32(dt.Rows[0]["cfd_idmetododepago"]);
                cbUsoCFDI.SelectedValue = Convert.ToInt32(dt.Rows[0]["cfd_idusocfdi"]);
                _IdEmpleado = Convert.ToInt32(dt.Rows[0]["cfd_idempleado"]);
                _NombreEmpleado = dt.Rows[0]["empl_nombre"].ToString();
                lblEmpleado.Text = _NombreEmpleado;
                _IdVehiculo = Convert.ToInt32(dt.Rows[0]["cfd_idvehiculo"]);
                _DescripcionVehiculo = dt.Rows[0]["cfd_descripcionvehiculo"].ToString();
                lblVehiculo.Text = _DescripcionVehiculo;
                IdClienteMaster = Convert.ToInt32(dt.Rows[0]["cfd_idcliente"]);
                // CargarDireccionFactura returns early when the customer has no billing address,
                // and the receiver fields then keep their previous values.
                CargarDireccionFactura(IdClienteMaster);
                int midmoneda = Convert.ToInt32(dt.Rows[0]["cfd_idmoneda"]);
                if (!(_idmonedadeventa == midmoneda))
                {
                    CambiarMonedasTerminar();
                }
                // As with receipts, if the invoice has any tax rows, every line takes taxes only
                // from them.
                var blcotid = ClassAb.DatatableWhithRows(dt3);
                foreach (DataRow drd in dt2.Rows)
                {
                    int idart = Convert.ToInt32(drd["det_idarticulo"]);
                    int idobimp = Convert.ToInt32(drd["det_idobjetoimpuesto"]);
                    // The article is loaded for the current branch _idsuco, not the invoice
                    // branch, and code and alternate code come from the article rather than from
                    // the invoice line.
                    ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1, true);
                    decimal mcantidad = Convert.ToDecimal(drd["det_cantidad"]);
                    string mcantidad2 = drd["det_cantidad"].ToString();
                    string det_cantidad2m2 = drd["det_cantidad2"].ToString();
                    string det_codigo = ClassArtLoc.Codigo;
                    string det_codigoalterno = ClassArtLoc.CodigoAlterno;
                    string det_descripcion = drd["det_descripcion"].ToString();
                    string det_clavectprodserv = ClassArtLoc.CatClaveProdServ;
                    string det_clavectunidad = ClassArtLoc.UmVclave;
                    string det_objimpuesto = _catobjimpuesto[idobimp];
                    string det_unidadimpreso = ClassArtLoc.UmVimpre;
                    string det_unidadimpreso2 = ClassArtLoc.UmVimpre2;
                    decimal det_costom1 = Convert.ToDecimal(drd["det_costom1"], mexico);
                    // costom2 is fixed at 1 here, as in the quotation loader.
                    decimal det_costom2 = 1;
                    decimal det_margen = Convert.ToDecimal(drd["det_margen"], mexico);
                    decimal det_descuentoporciento = Convert.ToDecimal(drd["det_descuentoporciento"], mexico);
                    // Invoice detail columns have no m1 suffix, unlike the receipt and quotation
                    // columns.
                    decimal det_preciolistam1 = Convert.ToDecimal(drd["det_precioplano"], mexico);
                    decimal det_importelistam1 = Convert.ToDecimal(drd["det_importeplano"], mexico);
                    decimal det_preciom1 = Convert.ToDecimal(drd["det_precio"], mexico);
                    decimal det_preciounitariom1 = Convert.ToDecimal(drd["det_preciounitario"], mexico);
                    decimal det_importem1 = Convert.ToDecimal(drd["det_importe"], mexico);
                    decimal det_importeunitariom1 = Convert.ToDecimal(drd["det_importeunitario"], mexico);
                    decimal det_precioaa = det_importem1;
                    decimal det_descuentom1 = Convert.ToDecimal(drd["det_descuento"], mexico);
                    decimal det_descuentounitariom1 = Convert.ToDecimal(drd["det_descuentounitario"], mexico);
                    decimal det_descuentoimportem1 = Convert.ToDecimal(drd["det_descuentoimporte"], mexico);
                    decimal det_descuentoimporteunitariom1 = Convert.ToDecimal(drd["det_descuentoimporteunitario"], mexico);
                    decimal det_ivasm1 = Convert.ToDecimal(drd["det_ivas"], mexico);
                    decimal det_iepsm1 = Convert.ToDecimal(drd["det_ieps"], mexico);
                    decimal det_retisrm1 = Convert.ToDecimal(drd["det_retisr"], mexico);
                    decimal det_retivam1 = Convert.ToDecimal(drd["det_retiva"], mexico);
                    decimal det_retiepm1 = Convert.ToDecimal(drd["det_retiep"], mexico);
                    int iddetarticulo = Convert.ToInt32(drd["det_idarticulo"]);
                    // Origin ids are zero, so ListaTicketsFacturados ignores these lines.
                    int iddetticket = 0;
                    int iddetsucursal = 0;
                    int iddetterminal = 0;
                    int _detid = ClassS.LeerSiguienteIdTempDet();
                    int _iddettfacturar = _detid;
                    string det_clavealtern = ClassArtLoc.UmAduanaClave;
                    string det_catfraccionaran = ClassArtLoc.CatFraccionArancelaria;
                    decimal det_cantidadaduana = Math.Round((mcantidad * ClassArtLoc.CantidadAduana), 3);
                    decimal det_ValorUnitarioDes = default(decimal);
                    decimal det_ValorUnitarioAG = default(decimal);
                    string det_descuentomp = string.Empty;
                    string det_iepsporcentaje = string.Empty;
                    string det_partidaNo = string.Empty;
                    string det_partidaPequeno = string.Empty;
                    ClassS.InsertConceptosCfdi(mcantidad2, det_cantidad2m2, det_codigo, det_codigoalterno, det_descripcion, det_clavectprodserv, det_clavectunidad, idobimp, det_objimpuesto, det_unidadimpreso, det_unidadimpreso2,
                        det_costom1, det_costom2, det_margen, det_descuentoporciento, det_preciolistam1, det_importelistam1, det_preciom1, det_preciounitariom1, det_importem1, det_importeunitariom1, det_precioaa, det_descuentom1, det_descuentounitariom1, det_descuentoimportem1, det_descuentoimporteunitariom1,
                        det_ivasm1, det_iepsm1, det_retisrm1, det_retivam1, det_retiepm1, iddetarticulo, iddetticket, iddetsucursal, iddetterminal, _iddettfacturar, _iddettfacturar, det_clavealtern, det_catfraccionaran, det_cantidadaduana, det_ValorUnitarioDes, det_ValorUnitarioAG,
                         det_descuentomp, det_iepsporcentaje, det_partidaNo, det_partidaPequeno);
                    if (blcotid)
                    {
                        int idtempfactura = Convert.ToInt32(drd["det_idtemp"]);
                        // _detid is the same value as _iddettfacturar, so the taxes attach to the
                        // line just inserted.
                        SetImpuestosPosicionFactura(_detid, idtempfactura, dt3);
                    }
                    else
                    {
                        SetImpuestosPosicion(_detid, iddetarticulo);
                    }
                }
                // Totals and the grid refresh after each invoice, inside the loop.
                TotalRenglones();
                SeleccionarRenglon();
                MostrarArticulos();
            }
        }
        /// <summary>
        /// Loads the receiver from the customer's billing address; nothing changes when
        /// LeerIdFacturar gives zero or less. The customer object is rebuilt from the address's own
        /// IdCliente, not from the parameter.
        /// </summary>
        private void CargarDireccionFactura(int IdCliente)
        {
            _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(IdCliente);
            bool b1 = _iddireccionmaster > 0;
            if (!b1)
            {
                return;
            }
            ClassCteDirLoc = new claseClientesDireccionesLocal(_iddireccionmaster);
            ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
            btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
            txtRfcReceptor.Text = ClassCteDirLoc.Rfc;
            txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
            RazonClienteMaster = ClassCteDirLoc.RazonSocial;
            CargarRegimenReceptor(ClassCteDirLoc.IdRegimen);
            // Phone text joins Telefono and Celular with a space; with only Celular set it starts
            // with a space, e.g. an empty Telefono and Celular "55" give " 55".
            string mtel = string.Empty;
            if (ClassCteLoc.Telefono.Trim().Length > 0)
            {
                mtel = ClassCteLoc.Telefono;
            }
            if (ClassCteLoc.Celular.Trim().Length > 0)
            {
                mtel = string.Concat(mtel, " ", ClassCteLoc.Celular);
            }
            // A CP of "37000" gives " CP37000"; a blank CP adds nothing.
            string mcp = ClassCteDirLoc.CP.Trim().Length > 0 ? string.Concat(" CP", ClassCteDirLoc.CP) : string.Empty;
            // Parts are joined with single spaces even when empty, e.g. Calle "Juarez", Numext
            // "10", empty Numint, Colonia "Centro", Municipio "Leon", CP "37000", no phone gives
            // "Juarez 10  Centro Leon CP37000 ".
            string mdir = string.Concat(ClassCteDirLoc.Calle, " ", ClassCteDirLoc.Numext, " ", ClassCteDirLoc.Numint, " ", ClassCteDirLoc.Colonia, " ", ClassCteDirLoc.Municipio, mcp, " ", mtel);
            txtDireccionReceptor.Text = mdir;
        }
        /// <summary>
        /// Opens the quotation browser in selection mode and loads the quotation chosen through
        /// claseTemporalv.IdCotizacion and IdCotizacionSuc. Returns before changing anything when
        /// nothing is chosen or the quotation has no lines.
        /// </summary>
        private void SeleccionarCotizacion()
        {
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            using (frmCotizaciones f1 = new frmCotizaciones())
            {
                f1._Seleccionar = true;
                f1.ShowDialog();
            }
            var b = claseTemporalv.Seleccionado;
            if (!b)
            {
                return;
            }
            ClassCot = new claseCotizaciones(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            dt = ClassCot.LeerCotizacionDetalle(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            dt2 = ClassCot.LeerCotizacionDetImp(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            b = ClassAb.DatatableWhithRows(dt);
            if (!b)
            {
                return;
            }
            // The wait cursor is set only after both checks pass, and it is restored after the
            // grid refresh at the end.
            Cursor = Cursors.WaitCursor;
            _IdEmpleado = ClassCot.Idempleado;
            _NombreEmpleado = ClassCot.Nombreempleado;
            lblEmpleado.Text = _NombreEmpleado;
            _IdVehiculo = ClassCot.Idvehiculo;
            _DescripcionVehiculo = ClassCot.Descripcionvehiculo;
            lblVehiculo.Text = _DescripcionVehiculo;
            // Kilometers and warranty fields are filled only by this loader.
            txtKms.Text = ClassCot.Kms;
            txtGarantia.Text = ClassCot.Garantia;
            txtFinGarantia.Text = ClassCot.Fingarantia;
            IdClienteMaster = ClassCot.Idcliente;
            ClassCteLoc = new claseClientesaLocal(IdClienteMaster);
            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
            pbRetener.Image = ClassCteLoc.RetenerImpuestos ? _imgcheck : null;
            // Name and retention come from the customer record; CargarDireccionFactura then fills
            // the receiver data when a billing address exists.
            CargarDireccionFactura(IdClienteMaster);
            // Payment fields come from the quotation itself, not from customer defaults as in
            // CargarTickets.
            cbFormaPago.SelectedValue = ClassCot.Idformadepago;
            cbMetodoPago.SelectedValue = ClassCot.Idmetododepago;
            cbUsoCFDI.SelectedValue = ClassCot.Idusocfdi;
            txtReferencia.Text = ClassCot.Referenciacuenta;
            txtCondiciones.Text = ClassCot.Condiciones;
            if (!(_idmonedadeventa == ClassCot.Idmoneda))
            {
                CambiarMonedasTerminar();
            }
            var blcotid = ClassAb.DatatableWhithRows(dt2);
            foreach (DataRow drd in dt.Rows)
            {
                int idart = Convert.ToInt32(drd["cotd_idarticulo"]);
                ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1, true);
                decimal mcantidad = Convert.ToDecimal(drd["cotd_cantidad"]);
                string mcantidad2 = drd["cotd_cantidad"].ToString();
                string det_cantidad2m2 = drd["cotd_cantidad2"].ToString();
                string det_codigo = ClassArtLoc.Codigo;
                string det_codigoalterno = ClassArtLoc.CodigoAlterno;
                string det_descripcion = drd["cotd_descripcion"].ToString();
                string det_clavectprodserv = ClassArtLoc.CatClaveProdServ;
                string det_clavectunidad = ClassArtLoc.UmVclave;
                // The tax object id is taken from the article, not from the quotation line.
                int idobjimpuesto = ClassArtLoc.IdObjetoImpuesto;
                string det_objimpuesto = _catobjimpuesto[idobjimpuesto];
                string det_unidadimpreso = ClassArtLoc.UmVimpre;
                string det_unidadimpreso2 = ClassArtLoc.UmVimpre2;
                decimal det_costom1 = Convert.ToDecimal(drd["cotd_costom1"], mexico);
                decimal det_costom2 = 1;
                decimal det_margen = Convert.ToDecimal(drd["cotd_margen"], mexico);
                decimal det_descuentoporciento = Convert.ToDecimal(drd["cotd_descuentoporciento"], mexico);
                decimal det_preciolistam1 = Convert.ToDecimal(drd["cotd_precioplanom1"], mexico);
                decimal det_importelistam1 = Convert.ToDecimal(drd["cotd_importeplanom1"], mexico);
                decimal det_preciom1 = Convert.ToDecimal(drd["cotd_preciom1"], mexico);
                decimal det_preciounitariom1 = Convert.ToDecimal(drd["cotd_preciounitariom1"], mexico);
                decimal det_importem1 = Convert.ToDecimal(drd["cotd_importem1"], mexico);
                decimal det_importeunitariom1 = Convert.ToDecimal(drd["cotd_importeunitariom1"], mexico);
                decimal det_precioaa = det_importem1;
                decimal det_descuentom1 = Convert.ToDecimal(drd["cotd_descuentom1"], mexico);
                decimal det_descuentounitariom1 = Convert.ToDecimal(drd["cotd_descuentounitariom1"], mexico);
                decimal det_descuentoimportem1 = Convert.ToDecimal(drd["cotd_descuentoimportem1"], mexico);
                decimal det_descuentoimporteunitariom1 = Convert.ToDecimal(drd["cotd_descuentoimporteunitariom1"], mexico);
                decimal det_ivasm1 = Convert.ToDecimal(drd["cotd_ivasm1"], mexico);
                decimal det_iepsm1 = Convert.ToDecimal(drd["cotd_iepsm1"], mexico);
                decimal det_retisrm1 = Convert.ToDecimal(drd["cotd_retisrm1"], mexico);
                decimal det_retivam1 = Convert.ToDecimal(drd["cotd_retivam1"], mexico);
                decimal det_retiepm1 = Convert.ToDecimal(drd["cotd_retiepm1"], mexico);
                int iddetarticulo = Convert.ToInt32(drd["cotd_idarticulo"]);
                // Origin ids are zero, so these lines are not tied to any receipt.
                int iddetticket = 0;
                int iddetsucursal = 0;
                int iddetterminal = 0;
                int _detid = ClassS.LeerSiguienteIdTempDet();
                int _iddettfacturar = _detid;
                string det_clavealtern = ClassArtLoc.UmAduanaClave;
                string det_catfraccionaran = ClassArtLoc.CatFraccionArancelaria;
                decimal det_cantidadaduana = Math.Round((mcantidad * ClassArtLoc.CantidadAduana), 3);
                decimal det_ValorUnitarioDes = default(decimal);
                decimal det_ValorUnitarioAG = default(decimal);
                string det_descuentomp = string.Empty;
                string det_iepsporcentaje = string.Empty;
                string det_partidaNo = string.Empty;
                string det_partidaPequeno = string.Empty;
                ClassS.InsertConceptosCfdi(mcantidad2, det_cantidad2m2, det_codigo, det_codigoalterno, det_descripcion, det_clavectprodserv, det_clavectunidad, idobjimpuesto, det_objimpuesto, det_unidadimpreso, det_unidadimpreso2,
                    det_costom1, det_costom2, det_margen, det_descuentoporciento, det_preciolistam1, det_importelistam1, det_preciom1, det_preciounitariom1, det_importem1, det_importeunitariom1, det_precioaa, det_descuentom1, det_descuentounitariom1, det_descuentoimportem1, det_descuentoimporteunitariom1,
                    det_ivasm1, det_iepsm1, det_retisrm1, det_retivam1, det_retiepm1, iddetarticulo, iddetticket, iddetsucursal, iddetterminal, _iddettfacturar, _iddettfacturar, det_clavealtern, det_catfraccionaran, det_cantidadaduana, det_ValorUnitarioDes, det_ValorUnitarioAG,
                     det_descuentomp, det_iepsporcentaje, det_partidaNo, det_partidaPequeno);
                // If the quotation has any tax rows, each line takes only its matching rows;
                // otherwise the article's current taxes apply.
                if (blcotid)
                {
                    int idtempcoti = Convert.ToInt32(drd["cotd_idtemp"]);
                    SetImpuestosPosicionCoti(_detid, idtempcoti, dt2);
                }
                else
                {
                    SetImpuestosPosicion(_detid, iddetarticulo);
                }
            }
            TotalRenglones();
            SeleccionarRenglon();
            MostrarArticulos();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Goes on to SeleccionarArticuloConsumo only when ValidarArticuloConsumo returns true and
        /// the user then confirms; a false validation returns without asking.
        /// </summary>
        private void FacturarConsumo()
        {
            bool c = ValidarArticuloConsumo();
            if (c)
            {
                // _Respuesta is reset before the question so that an unrecorded reply counts as
                // no; the form is passed to the alert and the answer is read from _Respuesta after
                // Alerta returns.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.IsAlertQuestion, "ARTICULOS", "DESEA CONTINUAR ?", this);
                c = _Respuesta;
            }
            if (!c)
            {
                return;
            }
            SeleccionarArticuloConsumo();
        }
        /// <summary>
        /// Attaches every tax the article has for branch _idsuco to concept idtemp, one insert per
        /// imp_id; an article with no tax rows gets none.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
        {
            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            foreach (DataRow dr in dt.Rows)
            {
                int id = Convert.ToInt32(dr["imp_id"]);
                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, id);
            }
        }
        /// <summary>
        /// Copies the receipt line's own tax ids to the new concept: the rows whose ticdai_idtemp
        /// equals idtemprecibo, e.g. filter "ticdai_idtemp = 7". With no matching rows, nothing is
        /// inserted.
        /// </summary>
        private void SetImpuestosPosicionRecibo(int idtemp, int idtemprecibo, DataTable dtImpuestos)
        {
            DataRow[] dr = dtImpuestos.Select(string.Concat("ticdai_idtemp = ", idtemprecibo.ToString()));
            foreach (DataRow dr2 in dr)
            {
                int id = Convert.ToInt32(dr2["ticdai_idimpuesto"]);
                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, id);
            }
        }
        /// <summary>
        /// Same as the receipt version, matching quotation tax rows on cotdai_idtemp and inserting
        /// each cotdai_idimpuesto under idtemp.
        /// </summary>
        private void SetImpuestosPosicionCoti(int idtemp, int idtempcoti, DataTable dtImpuestos)
        {
            DataRow[] dr = dtImpuestos.Select("cotdai_idtemp = " + idtempcoti.ToString());
            foreach (DataRow dr2 in dr)
            {
                int id = Convert.ToInt32(dr2["cotdai_idimpuesto"]);
                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, id);
            }
        }
        /// <summary>
        /// Same as the receipt version, matching invoice tax rows on detai_idtemp and inserting
        /// each detai_idimpuesto under idtemp.
        /// </summary>
        private void SetImpuestosPosicionFactura(int idtemp, int idtempfactura, DataTable dtImpuestos)
        {
            DataRow[] dr = dtImpuestos.Select("detai_idtemp = " + idtempfactura.ToString());
            foreach (DataRow dr2 in dr)
            {
                int id = Convert.ToInt32(dr2["detai_idimpuesto"]);
                ClassS.InsertConceptosCfdiIvasImpuestos(idtemp, id);
            }
        }
		#endregion
	}
}
