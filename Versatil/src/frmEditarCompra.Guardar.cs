/*
 * Saves the purchase open in the form by building one text script from many statement builders and
 * sending it in a single call to a procedure on the "nube" connection. GuardarCompra validates,
 * asks for confirmation and reads the header values from the controls. It then appends the header,
 * detail rows, lots, lots by warehouse, taxes, history, supplier-article costs, last-purchase
 * updates and article protection, in that order. The Guardar* helpers read dgvArticulos or local
 * tables and only return text. A zero _IdCompra inserts a new purchase, and any other value
 * updates that one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Text.Json;

namespace Versatil
{
    public partial class frmEditarCompra
    {
        /// <summary>
        /// Entry point of the save. It returns early, with nothing sent, when ValidarTodo fails or
        /// the user does not confirm. On both the insert path and the update path, the form closes
        /// only when LlamarSp reports success. On failure an alert is shown and the grid keeps its
        /// rows, so the save can be tried again.
        /// </summary>
        private void GuardarCompra()
        {
            bool siguiente = ValidarTodo();

            if (!siguiente)
            {
                return;
            }

            // _Respuesta is reset to false before the question, so the save is treated as declined
            // unless the prompt sets it to true.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.pregunta, "COMPRAS", "DESEA CONTINUAR ?", this);
            siguiente = _Respuesta;

            if (!siguiente)
            {
                return;
            }

            // The header values are read only after confirmation. Any parse that fails below
            // throws before any script is built.
            DateTime fecha = dtpFechaDocumento.Value.Date;
            string serie = txtDocumentoSerie.Text.Trim();
            string folio = txtDocumentoFolio.Text.Trim();
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idalmacen = Convert.ToInt32(cbAlmacen.SelectedValue);
            // A special purchase is marked by pbCompraEspecial showing an image. It switches the
            // warehouse to the one picked in cbAlmacenEspecial and also makes pago 1 below.
            bool compraespecial = pbCompraEspecial.Image != null;
            if (compraespecial)
            {
                idalmacen = Convert.ToInt32(cbAlmacenEspecial.SelectedValue);
            }

            DateTime fechaapagar = dtpFechaParaPagar.Value.Date;
            // Amounts typed in the text boxes are parsed with the mexico culture. Text that does
            // not parse makes Convert.ToDecimal throw a FormatException.
            decimal desc1 = Convert.ToDecimal(txtDesc1.Text, mexico);
            decimal desc2 = Convert.ToDecimal(txtDesc2.Text, mexico);
            string motivo1 = txtMotivo1.Text.Trim();
            string motivo2 = txtMotivo2.Text.Trim();
            decimal descuentoa = Convert.ToDecimal(txtDescuentoaTotal.Text, mexico);
            string comentarios = txtComentarios.Text.Trim();
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            // The exchange rate is parsed as a decimal and turned back into text with the current
            // culture's default format, which is the form the statement builders receive.
            string tcambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico).ToString();
            int pago = pbCompraEspecial.Image == null ? 0 : 1;
            // These are the defaults when the purchase is neither on credit nor inventoried: zero
            // amounts and the fixed early date. The branches below may replace them.
            int iseng = 0;
            DateTime fechaserver = new DateTime(1900, 1, 1);
            decimal totalcargos = 0;
            decimal abonos = 0;
            decimal saldo = 0;
            decimal montoadicional = 0;
            int moneda = 1;
            int esdecredito = 0;
            decimal restaterlo = 0;
            DateTime fechavencer = new DateTime(1900, 1, 1);
            int iscancelado = 0;
            int diasvencida = 0;

            // Credit purchases (pbAcredito showing an image) carry the form's _saldo as the
            // remaining balance and use the pay-by date as the due date. Overdue days count from
            // that date. With a due date on the 5th and today the 10th, diasvencida is 5 and
            // iscancelado becomes 1. On the due date itself, diasvencida is 0 and iscancelado
            // stays 0.
            if (pbAcredito.Image != null)
            {
                esdecredito = 1;
                restaterlo = _saldo;
                fechavencer = fechaapagar;
                DateTime hoy = DateTime.Now.Date;

                if (hoy >= fechavencer)
                {
                    diasvencida = Convert.ToInt32((hoy - fechavencer).Days);
                    iscancelado = diasvencida > 0 ? 1 : iscancelado;
                }
            }

            // The tax type id and the branch list are computed once and shared by the insert and
            // the update paths.
            int idtipoimpt = LeerIdIvaGrid();
            string sucxini = ListaSucursalesStr();

            // A zero _IdCompra means the purchase does not exist yet, so it is inserted. Otherwise
            // the existing record is updated.
            if (_IdCompra == 0)
            {
                // The inventory decision is taken only for new purchases. When it is yes, iseng is
                // 1 and fechaserver takes the current date and time, which InventarioLocal later
                // also uses as the inventory date.
                bool inventariar = InventariarCompraPreguntar();
                iseng = inventariar ? 1 : 0;
                fechaserver = inventariar ? DateTime.Now : fechaserver;

                StringBuilder result = new StringBuilder();
                // Reference built from _idsuco and _idtero; with 3 and 7 it is "@idcoms3t7". It
                // goes to SiguienteCompraStr first and then to every builder in place of a numeric
                // purchase id, so the whole script uses the same reference.
                string vapc = "@idcoms" + _idsuco.ToString() + "t" + _idtero.ToString();
                result.AppendLine(ClassComp.SiguienteCompraStr(vapc));
                result.AppendLine(ClassComp.InsertComprasStr(vapc, serie, folio, _idproveedormaster, idsucursal, idalmacen, 
                    ClassO.IdUsuario, _idpedido, _idajuste, fecha, fechaserver, fechavencer, iscancelado, diasvencida, esdecredito,
                    _subtotal, _descuento, _iva, _impuesto, _totalcargos, totalcargos, restaterlo, abonos, saldo, montoadicional, 
                    idmoneda, tcambio, desc1, motivo1, desc2, motivo2, descuentoa, comentarios, 
                    _tipoactualizar, sucxini, iseng, moneda, pago, idtipoimpt));
                // Each helper returns statement text, and nothing runs until LlamarSp below. The
                // order of these calls is therefore the order of statements in the script.
                result.AppendLine(GuardarDet(vapc, fecha));
                result.AppendLine(GuardarDetLote(vapc));
                result.AppendLine(GuardarDetLoteAlmacen(vapc));
                result.AppendLine(GuardarDetalleImp(vapc, idsucursal));
                result.AppendLine(GuardarHistorial(vapc, fecha, _totalcargos, totalcargos, restaterlo, idmoneda, tcambio));
                result.AppendLine(GuardarArticulosProveedores(fecha));
                result.AppendLine(UpdateArticulosUltimaCompra(idsucursal, _idproveedormaster, fecha));
                if (inventariar) 
                {
                    // Inventory statements are added only when the purchase is to be inventoried.
                    // They receive the same sucxini list as the header.
                    result.AppendLine(InventariarAplicarCambiosArtNube(vapc, sucxini));
                }
                result.AppendLine(ProtegerArticulos());

                // The procedure name follows the same pattern as the reference, for example
                // "nvacompras3t7". The whole script is sent as one argument on the "nube"
                // connection.
                string sp = "nvacompras" + _idsuco.ToString() + "t" + _idtero.ToString();
                bool respuesta = ClassC.LlamarSp(sp, result.ToString(), "nube");

                // On failure nothing local is touched and the form stays open with its rows.
                if (!respuesta)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.atencion, "COMPRAS", "COMPRA NO INGRESADA");
                }
                else
                {
                    // Local inventory, sync and closing happen only after the cloud call succeeds.
                    // InventarioLocal itself does nothing unless inventariar is true.
                    InventarioLocal(_idproveedormaster, idsucursal, idalmacen, serie, folio, fechaserver, inventariar);
                    ClassAv.SincronizarDB("importandonube", "NUBE");
                    ClassAv.Alerta(ZalviVan.TipoAlerta.informacion, "COMPRAS", "COMPRA INGRESADA");
                    dgvArticulos.Rows.Clear();
                    this.Close();
                }
            }
            else
            {
                // This path runs the same sequence as the insert but is keyed by the existing id
                // as text. It has no inventory question and no local inventory step.
                // UpdateComprasStr receives neither iseng, fechaserver nor moneda.
                StringBuilder result = new StringBuilder();
                result.AppendLine(ClassComp.UpdateComprasStr(_IdCompra.ToString(), serie, folio, _idproveedormaster, idsucursal, idalmacen,
                    ClassO.IdUsuario, _idpedido, _idajuste, fecha, fechavencer, iscancelado, diasvencida, esdecredito,
                    _subtotal, _descuento, _iva, _impuesto, _totalcargos, totalcargos, restaterlo, abonos, saldo, montoadicional,
                    idmoneda, tcambio, desc1, motivo1, desc2, motivo2, descuentoa, comentarios,
                    _tipoactualizar, sucxini, pago, idtipoimpt));
                result.AppendLine(GuardarDet(_IdCompra.ToString(), fecha));
                result.AppendLine(GuardarDetLote(_IdCompra.ToString()));
                result.AppendLine(GuardarDetLoteAlmacen(_IdCompra.ToString()));
                result.AppendLine(GuardarDetalleImp(_IdCompra.ToString(), idsucursal));
                result.AppendLine(GuardarHistorial(_IdCompra.ToString(), fecha, _totalcargos, totalcargos, restaterlo, idmoneda, tcambio));
                result.AppendLine(GuardarArticulosProveedores(fecha));
                result.AppendLine(UpdateArticulosUltimaCompra(idsucursal, _idproveedormaster, fecha));
                result.AppendLine(ProtegerArticulos());

                string sp = "nvacompras" + _idsuco.ToString() + "t" + _idtero.ToString();
                bool respuesta = ClassC.LlamarSp(sp, result.ToString(), "nube");

                if (!respuesta)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.atencion, "COMPRAS", "COMPRA NO MODIFICADA");
                }
                else
                {
                    ClassAv.SincronizarDB("importandonube", "NUBE");
                    ClassAv.Alerta(ZalviVan.TipoAlerta.informacion, "COMPRAS", "COMPRA MODIFICADA");
                    dgvArticulos.Rows.Clear();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds the detail script. It starts with the text from DeleteDetCompra for idcompra,
        /// then appends one insert per grid row.
        /// </summary>
        private string GuardarDet(string idcompra, DateTime fecha)
        {
            string bien = ClassComp.DeleteDetCompra(idcompra);
            // These values are the same for every row: empty text, and "0" for a3.
            string idx = string.Empty;
            string a1 = string.Empty;
            string a2 = string.Empty;
            string a3 = "0";
            string lotem = string.Empty;
            string raya = string.Empty;

            foreach (DataGridViewRow r in dgvArticulos.Rows)
            {
                string cantidada = Convert.ToDecimal(r.Cells["dgvcCantidad"].Value, mexico).ToString();
                string cantidadb = Convert.ToDecimal(r.Cells["dgvcCantidad2"].Value, mexico).ToString();
                // String cells are read with Value.ToString(), so a null cell in those columns
                // throws a NullReferenceException.
                string cumb = r.Cells["dgvcUmCompra2"].Value.ToString();
                string codigo = r.Cells["dgvcCodigo"].Value.ToString();
                string codigoa = r.Cells["dgvcCodigoAlterno"].Value.ToString();
                string cum = r.Cells["dgvcUmCompra"].Value.ToString();
                string costomafactor = Convert.ToDecimal(r.Cells["dgvcCosto"].Value, mexico).ToString();
                string costomfactor = Convert.ToDecimal(r.Cells["dgvcCostoFinal"].Value, mexico).ToString();
                string costoBase = Convert.ToDecimal(r.Cells["dgvcCostoFinalUnidad"].Value, mexico).ToString();
                string m1costo = Convert.ToDecimal(r.Cells["dgvcPrecio"].Value, mexico).ToString();
                string m1Mostrador = Convert.ToDecimal(r.Cells["dgvcCostoM1"].Value, mexico).ToString();
                string m1Base = Convert.ToDecimal(r.Cells["dgvcCostoUnidadM1"].Value, mexico).ToString();
                string m1Venta = Convert.ToDecimal(r.Cells["dgvcPrecioPublico"].Value, mexico).ToString();
                string m1Margen = Convert.ToDecimal(r.Cells["dgvcMargen"].Value, mexico).ToString();
                string f1 = Convert.ToDecimal(r.Cells["dgvcFactor1"].Value, mexico).ToString();
                string f2 = Convert.ToDecimal(r.Cells["dgvcFactor2"].Value, mexico).ToString();
                string f3 = Convert.ToDecimal(r.Cells["dgvcFactor3"].Value, mexico).ToString();
                string f4 = Convert.ToDecimal(r.Cells["dgvcFactor4"].Value, mexico).ToString();
                string contenido = Convert.ToDecimal(r.Cells["dgvcContenido"].Value, mexico).ToString();
                string cantidadxcontenido = Convert.ToDecimal(r.Cells["dgvcCantidadPorContenido"].Value, mexico).ToString();
                string importe = Convert.ToDecimal(r.Cells["dgvcImporte"].Value, mexico).ToString();
                string importedescuento = Convert.ToDecimal(r.Cells["dgvcImporteDescuento"].Value, mexico).ToString();
                string iva = Convert.ToDecimal(r.Cells["dgvcIvaSf"].Value, mexico).ToString();
                string impuesto = Convert.ToDecimal(r.Cells["dgvcImpuestoSf"].Value, mexico).ToString();
                string total = Convert.ToDecimal(r.Cells["dgvcTotal"].Value, mexico).ToString();
                string nombre = r.Cells["dgvcNombre"].Value.ToString();
                string cumv = r.Cells["dgvcUmVenta"].Value.ToString();
                int idtemp = Convert.ToInt32(r.Cells["dgvcIdTemp"].Value, mexico);
                // This is the row position plus one, so the first grid row is saved with
                // consecutivo 1 and the on-screen order is kept.
                int consecutivo = r.Index + 1;
                // Discounts go through ClassAb.Dec0 and are formatted with at most two decimals,
                // so 12.5 is written as "12.5" and 0 as "0".
                string des1 = ClassAb.Dec0(r.Cells["dgvcDesc1"]).ToString("##0.##");
                string des2 = ClassAb.Dec0(r.Cells["dgvcDesc2"]).ToString("##0.##");
                string des3 = ClassAb.Dec0(r.Cells["dgvcDesc3"]).ToString("##0.##");
                string des4 = ClassAb.Dec0(r.Cells["dgvcDesc4"]).ToString("##0.##");
                string des5 = ClassAb.Dec0(r.Cells["dgvcDesc5"]).ToString("##0.##");
                string des6 = ClassAb.Dec0(r.Cells["dgvcDesc6"]).ToString("##0.##");
                int idum = Convert.ToInt32(r.Cells["dgvcIdUmCompra"].Value);
                int idumv = Convert.ToInt32(r.Cells["dgvcIdUmVenta"].Value);
                int idredondeo = Convert.ToInt32(r.Cells["dgvcIdRedondeo"].Value);
                int idart = Convert.ToInt32(r.Cells["dgvcIdArticulo"].Value);
                int idcla1 = Convert.ToInt32(r.Cells["dgvcIdCla1"].Value);
                string cla1 = r.Cells["dgvcCla1"].Value.ToString();
                int idcla2 = Convert.ToInt32(r.Cells["dgvcIdCla2"].Value);
                string cla2 = r.Cells["dgvcCla2"].Value.ToString();
                // idtemp above is the same temporary id that appears as the *_idtempdetcompra
                // column in the local tables read by the lot and tax helpers.
                int idlote = Convert.ToInt32(r.Cells["dgvcLoteInt"].Value);

                bien += ClassComp.InsertDetalleCompraStr(idcompra, idtemp, fecha, _idproveedormaster, idx, idart,
                    cantidada, codigo, codigoa, nombre, idcla1, cla1, idcla2, cla2, cantidadb, cumb, idum, cum, contenido, cantidadxcontenido, idumv, cumv,
                    a1, a2, costomafactor, costomfactor, costoBase,
                    m1costo, m1Mostrador, m1Base, m1Venta, m1Margen,
                    importe, importedescuento, iva, impuesto, total,
                    des1, des2, des3, des4, des5, des6,
                    a3, lotem, raya, idredondeo, f1, f2, f3, f4, idlote, consecutivo);
            }

            return bien;
        }

        /// <summary>
        /// Lots come from a local table read through ClassCompLoc, not from the grid. When that
        /// table has no rows, the result holds only the delete for idcompra.
        /// </summary>
        private string GuardarDetLote(string idcompra)
        {
            string bien = ClassComp.DeleteDetCompraLotes(idcompra);
            DataTable dtlotes = ClassCompLoc.LeerDetCompraLote();
            bool siguiente = ClassAb.DatatableWhithRows(dtlotes);
            if (siguiente)
            {
                foreach (DataRow r in dtlotes.Rows)
                {
                    int idtemcompra = Convert.ToInt32(r["cxpdl_idtempdetcompra"], mexico);
                    string lote = r["cxpdl_lote"].ToString();
                    string lotev = r["cxpdl_loteidv"].ToString();
                    DateTime fabricacion = Convert.ToDateTime(r["cxpdl_fabricacion"]);
                    DateTime caducidad = Convert.ToDateTime(r["cxpdl_caducidad"]);
                    decimal existenciai = Convert.ToDecimal(r["cxpdl_existenciainicial"], mexico);
                    decimal existenciaa = Convert.ToDecimal(r["cxpdl_existenciaactual"], mexico);
                    bien += ClassComp.InsertDetCompraLoteStr(idcompra, idtemcompra, lote, lotev, fabricacion, caducidad, existenciai, existenciaa);
                }
            }
    
            return bien;
        }

        /// <summary>
        /// Follows the same pattern as GuardarDetLote, for lot quantities per article and
        /// warehouse. An empty local table again leaves only the delete.
        /// </summary>
        private string GuardarDetLoteAlmacen(string idcompra)
        {
            string bien = ClassComp.DeleteDetCompraLoteAlma(idcompra);
            DataTable dtlote = ClassCompLoc.LeerDetCompraAlma();
            bool siguiente = ClassAb.DatatableWhithRows(dtlote);
            if (siguiente)
            {
                foreach (DataRow r in dtlote.Rows)
                {
                    int idtempcompra = Convert.ToInt32(r["cxpda_idtempdetcompra"], mexico);
                    int idarticulo = Convert.ToInt32(r["cxpda_idarticulo"], mexico);
                    int idalmacen = Convert.ToInt32(r["cxpda_idalmacen"], mexico);
                    string lote = r["cxpda_lote"].ToString();
                    string lotev = r["cxpda_loteidv"].ToString();
                    decimal existencia = Convert.ToDecimal(r["cxpda_existencia"], mexico);
                    bien += ClassComp.InsertDetCompraLoteAlmaStr(idcompra, idtempcompra, idarticulo, idalmacen, lote, lotev, existencia);
                }
            }

            return bien;
        }
        
        /// <summary>
        /// Builds the tax links. The local table is iterated directly, and each insert also gets
        /// the purchase's branch, idsucursal.
        /// </summary>
        private string GuardarDetalleImp(string idcompra, int idsucursal)
        {
            string bien = ClassComp.DeleteDetCompraImpuestosStr(idcompra);
            DataTable dtii = ClassCompLoc.LeerDetCompraImpue();

            foreach (DataRow ri in dtii.Rows)
            {
                int idtemp = Convert.ToInt32(ri["cxpdi_idtempdetcompra"]);
                int idimp = Convert.ToInt32(ri["cxpdi_idimpuesto"]);
                bien += ClassComp.InsertDetCompraImpuestos(idcompra, idsucursal, idtemp, idimp);
            }

            return bien;
        }

        private string GuardarHistorial(string idcompra, DateTime fecha, decimal totalcargos, decimal abonos,
            decimal saldo, int idmoneda, string tipocambio)
        {
            string concepto = "COMPRA";
            int idsistema = 1;
            string tipo = string.Empty;

            string vaph = "@idhiss" + _idsuco.ToString() + "t" + _idtero.ToString();
            string bien = ClassComp.LeerSigIdTempCompraHistorialStr(idcompra, vaph);
            bien += ClassComp.DeleteCompraHistorialStr(idcompra);
            bien += ClassComp.InsertCompraHistorialStr(idcompra, vaph, fecha, concepto, totalcargos, abonos, saldo, idsistema, tipo, idmoneda, tipocambio, ClassO.IdUsuario);

            return bien;
        }
        
        /// <summary>
        /// For each grid row, appends a delete for that article and _idproveedormaster, followed by
        /// an insert with the purchase currency, the exchange rate and the costs. Costs are fixed
        /// to six decimals, so 12.5 is sent as "12.500000", and baja is always 0.
        /// </summary>
        private string GuardarArticulosProveedores(DateTime fecha)
        {
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            decimal tcd = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
            string tcambio = tcd.ToString();
            string bien = string.Empty;

            foreach (DataGridViewRow r in dgvArticulos.Rows)
            {
                int idart = Convert.ToInt32(r.Cells["dgvcIdArticulo"].Value);
                string cod = r.Cells["dgvcCodigo"].Value.ToString();
                string nombre = r.Cells["dgvcNombre"].Value.ToString();
                decimal contenido = Convert.ToDecimal(r.Cells["dgvcContenido"].Value, mexico);
                decimal costo = Convert.ToDecimal(r.Cells["dgvcCostoFinal"].Value, mexico);
                decimal costob = Convert.ToDecimal(r.Cells["dgvcCostoFinalUnidad"].Value, mexico);
                int idum = Convert.ToInt32(r.Cells["dgvcIdUmCompra"].Value);
                string contentxt = contenido.ToString();
                int idumv = Convert.ToInt32(r.Cells["dgvcIdUmVenta"].Value);
                string costot = costo.ToString("##0.000000");
                string costobt = costob.ToString("##0.000000");
                int baja = 0;
                bien += ClassArtProv.DeleteArticulosProveedoresArtStr(idart, _idproveedormaster);
                bien += ClassArtProv.InsertArticulosProveedoresStr(idart.ToString(), _idproveedormaster, cod, nombre, 
                    idum, contentxt, idumv, idmoneda, tcambio, costot, costobt, fecha, baja);
            }
            return bien;
        }

        /// <summary>
        /// Appends one last-purchase update per grid row with the branch, the fixed value 1, the
        /// purchase date and the supplier. An article listed twice gets two updates.
        /// </summary>
        private string UpdateArticulosUltimaCompra(int idsucursal, int idproveedor, DateTime fecha)
        {
            string bien = string.Empty;

            foreach (DataGridViewRow r in dgvArticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(r.Cells["dgvcIdArticulo"].Value);
                bien += ClassSuc.UpdatePreArtUltimaCompra(idarticulo, idsucursal, 1, fecha, idproveedor);
            }
    
            return bien;
        }

        /// <summary>
        /// Collects the article ids from the grid, duplicates included, into a one-column table and
        /// hands it to ClassArt.ProtegerArticulos with _idsuco and _idtero. When the helper reports
        /// no rows, it returns an empty string, so the caller's AppendLine adds only a blank line.
        /// </summary>
        private string ProtegerArticulos()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("art_id", typeof(int));

            foreach (DataGridViewRow r in dgvArticulos.Rows)
            {
                int idart = Convert.ToInt32(r.Cells["dgvcIdArticulo"].Value);
                dt.Rows.Add(idart);
            }

            bool siguiente = ClassAb.DatatableWhithRows(dt);
            if (!siguiente)
            {
                return string.Empty;
            }

            var resultprot = new StringBuilder();
            resultprot.AppendLine(ClassArt.ProtegerArticulos(_idsuco, _idtero, dt));
            return resultprot.ToString();
        }

        /// <summary>
        /// Runs only for inventoried purchases, after the cloud script succeeded. The value
        /// UltimaCompra returns for this supplier, branch, warehouse, serie and folio feeds
        /// InventariarInvPendienteLoc together with the inventory date. The script runs on the
        /// "local" connection under a name such as "artinvpens3t7", and RestarExistenciasAsync is
        /// started whatever that call returns.
        /// </summary>
        private void InventarioLocal(int idproveedor, int idsucursal, int idalmacen, string serie, string folio, 
            DateTime fechainventario, bool inventariar)
        {
            if (!inventariar)
            {
                return;
            }

            string bien = UltimaCompra(_idproveedormaster, idsucursal, idalmacen, serie, folio, fechainventario);
            var resultlocal = new StringBuilder();
            resultlocal.AppendLine(InventariarInvPendienteLoc(bien, fechainventario));
            string sp = "artinvpens" + _idsuco.ToString() + "t" + _idtero.ToString();
            ClassC.LlamarSp(sp, resultlocal.ToString(), "local");
            RestarExistenciasAsync();
        }

        /// <summary>
        /// Maps the ClassAmbCompLoc.PreguntarInventariar setting to a yes or no. 0 gives no. 1 asks
        /// the user, and the answer is no unless the prompt sets _Respuesta. 2 gives yes, and any
        /// other value also gives no.
        /// </summary>
        private bool InventariarCompraPreguntar()
        {
            bool iseng = false;
            int invpregunta = ClassAmbCompLoc.PreguntarInventariar;
            switch (invpregunta)
            {
                case 0: //Nada
                    break;
                case 1: //Preguntar
                    _Respuesta = false;
                    ClassAv.Alerta(ZalviVan.TipoAlerta.pregunta, "INVENTARIAR COMPRA", "DESEA INVENTARIAR COMPRA ?", this);
                    iseng = _Respuesta;
                    break;
                case 2: //Siempre
                    iseng = true;
                    break;
            }
            return iseng;
        }

    }
}
