/*
 * Builds SQL statement text that saves an article's taxes, retentions, price scales, prices,
 * commissions, warehouse rows, attributes and ClassArtTou entry for a list of branches, and loads
 * stored prices, commissions and attributes back into the form. The Guardar methods return
 * concatenated statement text instead of running it, mostly a delete followed by inserts per
 * branch, so the caller can join the pieces into one batch. Margins are derived from the form's
 * price and cost text boxes, parsed with the mexico culture, after removing the IVA and IEPS rates
 * configured for the article's ClassArtFathLoc.IdCla2 in the current branch. Loading and saving
 * also replace the shared fields ClassCla2Loc, ClassAtriLoc, ClassCampLoc and _tipocambiopater.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviVan;
using System.Data;
using System.Drawing;
using DPUruNet;
using System.Drawing.Drawing2D;
using System.Web;
using System.Security.Cryptography;
using ZXing;
using ZXing.Datamatrix;
using ZXing.Common;
using System.Linq;
using System.Text.Json;

namespace Versatil
{
    public partial class frmEditarArticulosPaquetes : Form
    {
        /// <summary>
        /// Returns the percentage margin of txtPrecio over the unit cost once taxes are removed
        /// from the price. The unit cost is the purchase cost times the content. Example with IVA
        /// 16% and IEPS 8%: price 125.28 / 1.16 = 108, then / 1.08 = 100; with unit cost 80, 100 /
        /// 80 = 1.25, so the margin is 25.000000. A unit cost of zero makes the decimal division
        /// throw DivideByZeroException.
        /// </summary>
        private decimal CalcularMargenMCescala()
        {
            int idcla2 = ClassArtFathLoc.IdCla2;
            int idsucursal = ClassO.IdSucursal;
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            // Tax rows come from the current branch's configuration for the article's
            // classification, not from the article itself.
            DataTable dtimpuestos = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal ivapercentage = 0, iepspercentage = 0;
            foreach (DataRow item in dtimpuestos.Rows)
            {
                string claveimpuesto = item["imp_clavesat"].ToString();
                decimal percentage = Convert.ToDecimal(item["imp_tasa"]);
                // Rates with keys "001" and "002" are added together as IVA, "003" counts as IEPS,
                // and any other key is ignored, so two IVA rows of 8% each act as 16%.
                switch (claveimpuesto)
                {
                    case "001":
                    case "002":
                        ivapercentage += percentage;
                        break;
                    case "003":
                        iepspercentage += percentage;
                        break;
                }
            }
            // Turns the summed percentages into divisors, e.g. 16 becomes 1.16; with no matching
            // rows both stay at 1 and the price is used as is.
            ivapercentage = 1 + (ivapercentage / 100);
            iepspercentage = 1 + (iepspercentage / 100);

            decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal costocompra = Convert.ToDecimal(txtCostoCompra.Text, mexico);
            decimal costounidad = Math.Round(costocompra * contenido, 6);
            // The label keeps six decimals with group separators; later code such as
            // GuardarPrecioArticuloSingle reads the unit cost back from this label.
            lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
            if (idmoneda == ClassM2Loc.IdMoneda)
            {
                switch (ClassM1Loc.Operacion)
                {
                    case "MULTIPLICACION":
                        costounidad = Math.Round(costounidad * tipocambio, 6);
                        break;
                    case "DIVISION":
                        costounidad = Math.Round(costounidad / tipocambio, 6);
                        break;
                }
            }
            costounidad = Convert.ToDecimal(lbltCostoUnidad.Text, mexico);
            decimal precio = Convert.ToDecimal(txtPrecio.Text, mexico);
            decimal margen = 0, noiva1 = 0, noiepsiva = 0;
            decimal preciosinimpuestos = 0;
            // IEPS is removed only when a positive IEPS rate exists; otherwise the margin is
            // measured against the price without IVA alone.
            if (iepspercentage > 1)
            {
                noiva1 = precio / ivapercentage;
                noiepsiva = noiva1 / iepspercentage;
                margen = noiepsiva / costounidad;
                // Truncating, not rounding, keeps the stored margin from exceeding the real one;
                // e.g. 24.9999999 becomes 24.999999.
                margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                preciosinimpuestos = noiepsiva;
            }
            else
            {
                noiva1 = precio / ivapercentage;
                margen = noiva1 / costounidad;
                margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                preciosinimpuestos = noiva1;
            }
            return margen;
        }
        /// <summary>
        /// Same tax stripping and margin formula as CalcularMargenMCescala, but it uses the M1
        /// purchase cost and txtPrecioM1 and does not touch lbltCostoUnidad. Example with IVA 16%
        /// only: price 116 / 1.16 = 100, unit cost 50 (cost 25 times content 2), margin (2 - 1) *
        /// 100 = 100.000000.
        /// </summary>
        private decimal CalcularMargenM1escala()
        {
            int idcla2 = ClassArtFathLoc.IdCla2;
            int idsucursal = ClassO.IdSucursal;
            DataTable dtimpuestos = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal ivapercentage = 0, iepspercentage = 0;
            foreach (DataRow item in dtimpuestos.Rows)
            {
                string claveimpuesto = item["imp_clavesat"].ToString();
                decimal percentage = Convert.ToDecimal(item["imp_tasa"]);
                switch (claveimpuesto)
                {
                    case "001":
                    case "002":
                        ivapercentage += percentage;
                        break;
                    case "003":
                        iepspercentage += percentage;
                        break;
                }
            }
            ivapercentage = 1 + (ivapercentage / 100);
            iepspercentage = 1 + (iepspercentage / 100);
            decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal costocompram1 = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
            decimal costounidadm1 = Math.Round(costocompram1 * contenido, 6);
            decimal precio = Convert.ToDecimal(txtPrecioM1.Text, mexico);
            decimal margen = 0, noiva1 = 0, noiepsiva = 0;
            decimal preciosinimpuestos = 0;
            if (iepspercentage > 1)
            {
                noiva1 = precio / ivapercentage;
                noiepsiva = noiva1 / iepspercentage;
                margen = noiepsiva / costounidadm1;
                margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                preciosinimpuestos = noiepsiva;
            }
            else
            {
                noiva1 = precio / ivapercentage;
                margen = noiva1 / costounidadm1;
                margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                preciosinimpuestos = noiva1;
            }
            return margen;
        }
        #region CONFIGURACIONES
        /// <summary>
        /// Concatenates the per-branch tax statements; an empty branch list yields an empty string.
        /// </summary>
        private string GuardarIvasIeps(string idarticulo, List<int> ListaSucursales)
        {
            int idcla2 = ClassArtFathLoc.IdCla2;
            string quer = string.Empty;
            foreach (int idsucursal in ListaSucursales)
            {
                quer += GuardarIvasIepsSingle(idarticulo, idsucursal, idcla2);
            }
            return quer;
        }
        /// <summary>
        /// The delete comes first so the branch ends up with exactly the taxes of the
        /// classification's current configuration, one insert per configured tax row; a
        /// classification with no taxes leaves only the delete.
        /// </summary>
        private string GuardarIvasIepsSingle(string idarticulo, int idsucursal, int idcla2)
        {
            DataTable dtimpu = new DataTable();
            string query = ClassImpuestos.DeleteArticuloImpuestosStr(idarticulo, idsucursal);
            dtimpu = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
            foreach (DataRow row in dtimpu.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["fil_idimpuesto"]);
                int idtipo = Convert.ToInt32(row["imp_tipo"]);
                query += ClassImpuestos.InsertArticuloImpuestosStr(idarticulo, idsucursal, idimpuesto, idtipo);
            }
            return query;
        }
        /// <summary>
        /// Retentions are copied from the article _IdPater (read with flag 1) to every listed
        /// branch.
        /// </summary>
        private string GuardarRetenciones(string idarticulo, List<int> ListaSucursales)
        {
            string result = string.Empty;
            List<int> ListaRetenciones = new List<int>();
            DataTable dtimpret = ClassImpRetLoc.LeerArticulosRetenciones(_IdPater, 1);
            if (ClassAb.DatatableWhithRows(dtimpret))
            {
                foreach (DataRow row in dtimpret.Rows)
                {
                    int idretencion = Convert.ToInt32(row["artr_idretencion"]);
                    ListaRetenciones.Add(idretencion);
                }
            }
            // When _IdPater has no retentions nothing is returned, so no delete is emitted and any
            // retentions the new article already has in those branches are left unchanged.
            if (ListaRetenciones.Count > 0)
            {
                foreach (int idsucursal in ListaSucursales)
                {
                    result += GuardarRetencionesSingle(idarticulo, idsucursal, ListaRetenciones);
                }
            }
            return result;
        }
        /// <summary>
        /// Deletes the branch's retentions for the article and inserts one row per retention id, in
        /// list order.
        /// </summary>
        private string GuardarRetencionesSingle(string idarticulo, int idsucursal, List<int> listaretenciones)
        {
            string quer = string.Empty;
            quer += ClassImpRet.DeleteArticuloRetencionesStr(idarticulo, idsucursal);
            foreach (int idretencion in listaretenciones)
            {
                quer += ClassImpRet.InsertArticuloRetencionStr(idarticulo, idsucursal, idretencion);
            }
            return quer;
        }
        /// <summary>
        /// Produces one delete for all of the article's scales, then an insert for every scale of
        /// the classification in every branch, then one margin update per branch.
        /// </summary>
        private string GuardarEscalas(string idarticulo, List<int> ListaSucursales)
        {
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            int idcla2 = ClassArtFathLoc.IdCla2;
            // Replaces the shared ClassCla2Loc so the sales commission written below matches the
            // article's current classification.
            ClassCla2Loc = new claseArticulosCla2Local(idcla2);
            DataTable dtescalas = ClassEscPreLoc.LeerEscalasFiltro2(idcla2);
            // This delete takes no branch, so it clears the article's scales in every branch
            // before the inserts recreate them only for the listed ones.
            string quer = ClassEscPre.DeleteEscalasDeArticuloArtStr(idarticulo);
            foreach (DataRow rows in dtescalas.Rows)
            {
                int idescala = Convert.ToInt32(rows["escd_idescala"]);
                string porcentaje = rows["escd_margenideal"].ToString();
                foreach (int idsucursal in ListaSucursales)
                {
                    // The classification's ideal margin string is passed unchanged as both margin
                    // values of the new scale row.
                    quer += ClassEscPre.InsertEscalaArticuloStr(idescala, idarticulo, idsucursal, porcentaje, porcentaje, "0", ClassCla2Loc.ComisionVenta.ToString(), 1);
                }
            }
            foreach (int idsucursal in ListaSucursales)
            {
                decimal margen = 0;
                // When the selected currency is ClassM1Loc's currency, the margin comes from
                // txtPrecio and the purchase cost; any other currency uses the M1 fields. Neither
                // calculator reads idsucursal, so every branch receives the same margin, computed
                // with the current branch's tax rates.
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    margen = CalcularMargenMCescala();
                }
                else
                {
                    margen = CalcularMargenM1escala();
                }

                // Formats with the current culture, so a margin of 1234.5 becomes "1,234.500000"
                // when that culture groups with commas.
                string margenstr = margen.ToString("###,##0.000000");
                // Runs after the inserts so the update for scale 1 applies to the rows just
                // created.
                quer += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idarticulo, idsucursal, margenstr);
            }
            return quer;
        }
        /// <summary>
        /// Fills the price boxes from the stored price row of article idpater for one branch and
        /// schedule; ids of zero or less leave the form untouched.
        /// </summary>
        private void LeerPrecioArticulo(int idpater, int IdSucursal, int IdHorario)
        {
            if (idpater > 0)
            {
                decimal costooriginalm1 = 0, multiplica1 = 0;
                string factorpaso1 = string.Empty, factorpaso2 = string.Empty, factorpaso3 = string.Empty, factorpaso4 = string.Empty, porciento = "0";
                string preciopresentacion = "0", costounidad = "0";
                string preciopresentacion2 = "0", costounidad2 = "0";
                string margen = "0";
                string precio = "0", preciom1 = "0";
                string precionuevo = "0", precionuevom1 = "0";
                string costo = "0";

                // Only the first returned row is used; with no rows the boxes receive the defaults
                // declared above ("0", empty factors), and the exchange rate keeps the previous
                // _tipocambiopater value.
                DataTable dtpreciospater = ClassSucLoc.LeerPrecioArticulo(idpater, IdSucursal, IdHorario);
                if (ClassAb.DatatableWhithRows(dtpreciospater))
                {
                    costooriginalm1 = Convert.ToDecimal(dtpreciospater.Rows[0]["spre_costounidadm1"]);
                    // Turns the stored margin percentage into a factor, e.g. 25 becomes 1.25.
                    multiplica1 = 1 + (Convert.ToDecimal(dtpreciospater.Rows[0]["spre_margen"]) / 100);
                    _tipocambiopater = dtpreciospater.Rows[0]["spre_tipocambio"].ToString();
                    preciopresentacion = dtpreciospater.Rows[0]["spre_costopresentacion"].ToString();
                    costounidad = dtpreciospater.Rows[0]["spre_costounidad"].ToString();
                    preciopresentacion2 = dtpreciospater.Rows[0]["spre_costopresentacionm1"].ToString();
                    costounidad2 = dtpreciospater.Rows[0]["spre_costounidadm1"].ToString();
                    margen = dtpreciospater.Rows[0]["spre_margen"].ToString();
                    precio = dtpreciospater.Rows[0]["spre_precio"].ToString();
                    preciom1 = dtpreciospater.Rows[0]["spre_preciom1"].ToString();
                    precionuevo = dtpreciospater.Rows[0]["spre_precionuevo"].ToString();
                    precionuevom1 = dtpreciospater.Rows[0]["spre_precionuevom1"].ToString();
                    factorpaso1 = dtpreciospater.Rows[0]["spre_factor1"].ToString();
                    factorpaso2 = dtpreciospater.Rows[0]["spre_factor2"].ToString();
                    factorpaso3 = dtpreciospater.Rows[0]["spre_factor3"].ToString();
                    factorpaso4 = dtpreciospater.Rows[0]["spre_factor4"].ToString();
                    porciento = dtpreciospater.Rows[0]["spre_porcientoespecial"].ToString();
                    // Price before IVA is the M1 unit cost times the margin factor, e.g. 80 * 1.25
                    // = 100.000000.
                    costo = Math.Round(costooriginalm1 * multiplica1, 6).ToString("0.000000");
                }

                // Stored strings are shown as read, without reformatting; _tipocambiopater holds
                // the last value loaded for the shared exchange rate field.
                txtTipoCambio.Text = _tipocambiopater;
                txtCostoCompra.Text = preciopresentacion;
                lbltCostoUnidad.Text = costounidad;
                txtCostoCompraM1.Text = preciopresentacion2;
                txtCostoUnidadM1.Text = costounidad2;
                txtMargen.Text = margen;
                txtPrecioSinIva.Text = costo;
                txtPrecio.Text = precio;
                txtPrecioM1.Text = preciom1;
                txtFactor1.Text = factorpaso1;
                txtFactor2.Text = factorpaso2;
                txtFactor3.Text = factorpaso3;
                txtFactor4.Text = factorpaso4;
                txtPorcientoEspecial.Text = porciento;
            }
        }
        /// <summary>
        /// Reads the schedules once and reuses them for every branch, so each branch gets one price
        /// row per schedule.
        /// </summary>
        private string GuardarPrecioArticulo(string idarticulo, List<int> ListaSucursales)
        {
            string quer = string.Empty;
            DataTable dtHorarios = ClassHorPreLoc.LeerHorarios();
            foreach (int idsucursal in ListaSucursales)
            {
                quer += GuardarPrecioArticuloSingle(idarticulo, idsucursal, dtHorarios);
            }
            return quer;
        }
        /// <summary>
        /// All values come from the form, not from the branch, so every branch and schedule
        /// receives identical prices and margin. Any box whose text is not a number in the mexico
        /// culture throws FormatException before any statement is built.
        /// </summary>
        private string GuardarPrecioArticuloSingle(string idarticulo, int idsucursal, DataTable dtHorarios)
        {
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            string tipocambio = txtTipoCambio.Text.Trim();
            decimal costopresentacion = Convert.ToDecimal(txtCostoCompra.Text.Trim(), mexico);
            // Unit cost is taken from the label that the margin calculators also write, so it
            // reflects the last calculation shown.
            decimal costounidad = Convert.ToDecimal(lbltCostoUnidad.Text, mexico);
            decimal precio = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
            decimal costopresentacionm1 = Convert.ToDecimal(txtCostoCompraM1.Text.Trim(), mexico);
            decimal costounidadm1 = Convert.ToDecimal(txtCostoUnidadM1.Text.Trim(), mexico);
            decimal precioM1 = Convert.ToDecimal(txtPrecioM1.Text, mexico);
            decimal margen = 0;
            if (idmoneda == ClassM1Loc.IdMoneda)
            {
                margen = CalcularMargenMCescala();
            }
            else
            {
                margen = CalcularMargenM1escala();
            }
            // Costs keep six decimals and prices two, e.g. a price of 99.5 is written as "99.50".
            string spre_costopresentacion = costopresentacion.ToString("0.000000");
            string spre_costounidad = costounidad.ToString("0.000000");
            string spre_precio = precio.ToString("0.00");
            string spre_costopresentacionm1 = costopresentacionm1.ToString("0.000000");
            string spre_costounidadm1 = costounidadm1.ToString("0.000000");
            string spre_precioM1 = precioM1.ToString("0.00");
            // Stock, sales and history fields start at fixed defaults; 1900-01-01 marks dates that
            // have no real value yet.
            int spre_moneda = 0, spre_idlote = 1;
            string spre_fotoid = "0", spre_idproveedor = "0";
            string spre_id = "0";
            string spre_margen = margen.ToString("###,##0.000000");
            decimal spre_cantidadarticulos = 0, spre_utilidadminima = 0;
            DateTime spre_ultimacompra = new DateTime(1900, 1, 1, 0, 0, 0), spre_ultimaventa = new DateTime(1900, 1, 1, 0, 0, 0);
            int spre_salidasentradas = 1, spre_ventaspormayoreo = 0, spre_noexistenciahistorica = 0;
            // Parsing with the mexico culture and printing with the current culture normalizes
            // what the user typed; text such as "abc" throws here.
            string factor1 = Convert.ToDecimal(txtFactor1.Text.Trim(), mexico).ToString();
            string factor2 = Convert.ToDecimal(txtFactor2.Text.Trim(), mexico).ToString();
            string factor3 = Convert.ToDecimal(txtFactor3.Text.Trim(), mexico).ToString();
            string factor4 = Convert.ToDecimal(txtFactor4.Text.Trim(), mexico).ToString();
            string porcientoespecial = Convert.ToDecimal(txtPorcientoEspecial.Text.Trim(), mexico).ToString();
            string query = string.Empty;
            // Only inserts are emitted; no delete is built here for existing prices of the same
            // article and branch.
            foreach (DataRow rows in dtHorarios.Rows)
            {
                int idhorario = Convert.ToInt32(rows["horp_id"]);
                query += ClassSuc.InsertPrecioArticulosStr(idarticulo, idsucursal, idhorario, spre_moneda, spre_idlote, tipocambio,
                    spre_costopresentacion, spre_costounidad, spre_costopresentacionm1, spre_costounidadm1, spre_margen, spre_precio,
                    spre_precioM1, spre_fotoid, spre_idproveedor, spre_id, spre_cantidadarticulos, spre_utilidadminima, spre_ultimacompra,
                    spre_ultimaventa, spre_salidasentradas, spre_ventaspormayoreo, spre_noexistenciahistorica, porcientoespecial,
                    factor1, factor2, factor3, factor4);
            }
            return query;
        }
        /// <summary>
        /// Shows the commission of article idpater in one branch; with no stored row the commission
        /// box is cleared and the type is set to 1.
        /// </summary>
        private void LeerComisionArticulo(int idpater, int idsucursal)
        {
            if (idpater > 0)
            {
                string comisionventa = string.Empty;
                int tipocomision = 1;
                DataTable dtCom1 = ClassArtComiLoc.LeerComisiones(idpater, idsucursal);
                bool valid = ClassAb.DatatableWhithRows(dtCom1);
                if (valid)
                {
                    comisionventa = dtCom1.Rows[0]["artc_comision"].ToString();
                    tipocomision = Convert.ToInt32(dtCom1.Rows[0]["artc_idtipo"]);
                }

                txtComisionVenta.Text = comisionventa;
                // Setting SelectedValue selects the matching item only when the combo's data
                // source contains that value.
                cbTipoComision.SelectedValue = tipocomision;
            }
        }
        /// <summary>
        /// The same trimmed commission text and type go to every branch, each preceded by a delete
        /// of that branch's current commission so the article keeps a single row per branch.
        /// </summary>
        private string GuardarComisionArticulo(string idarticulo, List<int> ListaSucursales)
        {
            string quer = string.Empty;
            string comisionventa = txtComisionVenta.Text.Trim();
            int tipocomision = Convert.ToInt32(cbTipoComision.SelectedValue);
            foreach (int idsucursal in ListaSucursales)
            {
                quer += ClassArtComi.DeleteComiArtStr(idarticulo, idsucursal);
                quer += ClassArtComi.InsertComiStr(idarticulo, idsucursal, comisionventa, tipocomision);
            }
            return quer;
        }
        /// <summary>
        /// Creates one stock row per warehouse from LeerAlmacenesTabla, independent of any branch
        /// list, with zero stock limits and costs and only the location taken from the form.
        /// </summary>
        private string GuardarAlmacenes(string idarticulo)
        {
            decimal stockminimo = 0, stockmaximo = 0, costocompra = 0, costounidad = 0;
            string ubicacion = txtUbicacion.Text.Trim();
            // The same 1900-01-01 placeholder is passed for both date arguments.
            DateTime fechacaducidad = new DateTime(1900, 1, 1);
            DataTable dtalmacenes = ClassAlmaLoc.LeerAlmacenesTabla();
            string query = string.Empty;
            foreach (DataRow row in dtalmacenes.Rows)
            {
                string idalmacen = row["alm_id"].ToString();
                query += ClassAlma.InsertAlmacenExistenciaStr(idarticulo, idalmacen, stockminimo, stockmaximo, costocompra, costounidad, 0, 0, fechacaducidad, fechacaducidad, 0, ubicacion, 0, 0, 0, 0, 0, "0000_0000");
            }
            return query;
        }
        #endregion OK
        #region SETS ATRIBUTOS
        /// <summary>
        /// Marks each picture box whose attribute name appears in the loaded list. It only sets
        /// images and never clears them, so a box already marked stays marked when its attribute is
        /// missing.
        /// </summary>
        private void CargarAtributos(int idpater)
        {
            ClassAtriLoc = new claseArticulosAtributosLocal(idpater);
            if (ClassAtriLoc.Atributos.Contains("precioabierto"))
            {
                pbPrecioAbierto.Image = _imgmarca;
            }
            if (ClassAtriLoc.Atributos.Contains("descripcionabierta"))
            {
                pbDescripcionAbierta.Image = _imgmarca;
            }
            if (ClassAtriLoc.Atributos.Contains("nodescuento"))
            {
                pbNoPermitirDescuento.Image = _imgmarca;
            }
            if (ClassAtriLoc.Atributos.Contains("requiereautorizacion"))
            {
                pbRequiereAutorizacion.Image = _imgmarca;
            }
        }
        /// <summary>
        /// A non-null image is the flag for each attribute, mirroring CargarAtributos. The delete
        /// comes first so unmarked boxes remove their attribute; ids 7 to 10 pair with the names
        /// written beside them.
        /// </summary>
        private string GuardarAtributos(string idarticulo)
        {
            string query = ClassAtri.DeleteAtributosArtStr(idarticulo);
            if (pbPrecioAbierto.Image != null)
            {
                query += ClassAtri.InsertAtributosStr(idarticulo, 7, "precioabierto");
            }
            if (pbDescripcionAbierta.Image != null)
            {
                query += ClassAtri.InsertAtributosStr(idarticulo, 8, "descripcionabierta");
            }
            if (pbNoPermitirDescuento.Image != null)
            {
                query += ClassAtri.InsertAtributosStr(idarticulo, 9, "nodescuento");
            }
            if (pbRequiereAutorizacion.Image != null)
            {
                query += ClassAtri.InsertAtributosStr(idarticulo, 10, "requiereautorizacion");
            }
            return query;
        }
        #endregion
        /// <summary>
        /// The favorite flag is 1 when pbFavorito shows an image. The name is the trimmed txtNombre
        /// text, the four colors are 255 and the slide is an empty byte array.
        /// </summary>
        private string GuardarArticuloTouch(string idarticulo)
        {
            string query = string.Empty;
            int cla1 = ClassArtFathLoc.IdCla1;
            int cla2 = ClassArtFathLoc.IdCla2;
            int cla3 = ClassArtFathLoc.IdCla3;
            int invav_favorito = pbFavorito.Image == null ? 0 : 1;
            int ditvav_activo = 1;
            byte[] ditvav_slide = new byte[0];
            string ditvav_nombre = txtNombre.Text.Trim();
            int invav_color1 = 255;
            int invav_color2 = 255;
            int invav_color3 = 255;
            int invav_color4 = 255;
            int invav_favoritoincluye = 1;
            int ditvav_accesorapido = 0;
            int ditvav_idpaquetepromocion = 0;
            int ventas1UseA = 1;
            // Variable names embed the branch and terminal, e.g. branch 3 and terminal 2 give
            // "@sigpos3t2" and "@sigposcla2s3t2".
            string variablesiguientePos = "@sigpos" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string variablesiguientePosClasificacion2 = "@sigposcla2s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // Declarations must come before the statements that fill the variables, and those
            // before the insert that reads them, so this order cannot change.
            query += ClassC.VariableDeclarar(variablesiguientePos, "INT");
            query += ClassC.VariableDeclarar(variablesiguientePosClasificacion2, "INT");
            // One variable receives the next overall position and the other the next position
            // within classification cla2; the insert then takes both.
            query += ClassArtTou.SiguientePosicion(variablesiguientePos);
            query += ClassArtTou.SiguientePosicionCla2(cla2, variablesiguientePosClasificacion2);
            query += ClassArtTou.InsertArticuloStr(idarticulo, cla1, cla2, cla3, invav_favorito, ditvav_nombre, invav_color1,
                                                            invav_color2, invav_color3, invav_color4, ditvav_accesorapido,
                                                            ditvav_idpaquetepromocion,
                                                            invav_favoritoincluye, ditvav_slide, ventas1UseA,
                                                            variablesiguientePos,
                                                            variablesiguientePosClasificacion2,
                                                            ditvav_activo);
            return query;
        }
        #region SETS IMAGEN
        /// <summary>
        /// Adds only the default image record for the article; no images from the form are saved
        /// here.
        /// </summary>
        private string GuardarImagenes(string idarticulo)
        {
            return ClassArtImg.InsertArticuloDefaultStr(idarticulo);
        }
        #endregion SETS IMAGEN
        #region SETS SETTINGS
        /// <summary>
        /// Replaces the shared ClassCampLoc with field configuration 1 and uses its alternate-code
        /// name as the caption of the alternate code label.
        /// </summary>
        private void CargarArticulosSettings()
        {
            ClassCampLoc = new claseArticulosCamposLocal(1);
            lblCodigoAlternoLabel.Text = ClassCampLoc.Codigoalternonombre;
        }
        #endregion SETS SETTINGS

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
