/*
 * Rebuilds a stored receipt as lines of the sale on this touch screen, and holds the screen's
 * checks, currency switching and line-removal routines. CargarReciboDet walks the receipt's main
 * rows (subposition 1) in position order. For each row it replaces the shared lookup fields
 * ClassArtLoc, ClassAtriLoc and ClassEscPreLoc, writes the row to the temporary ticket detail
 * under a new temp id and position, and recalculates it. It then passes the rows that share the
 * original position to CargarReciboVariantes, which inserts them under the new position. Each
 * Validar method shows an error alert whenever it returns false, and removing lines recomputes
 * promotions and totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Linq;
using System.Data.SqlClient;
using System.Web.Services.Protocols;
using ZXing;

using System.Media;

using Telerik.Reporting;

using Telerik.Reporting.Drawing;
using Telerik.Reporting.Processing;
using ZalviVan;

using System.Drawing.Printing;
using System.Management;
using System.Drawing.Printing;
using System.Reflection.Emit;

using System.Net.NetworkInformation;

namespace Versatil
{
    public partial class frmPVTouch : Form

    {
        // Cargar información de recibo
        void CargarReciboDet(DataTable dtDetalle, DataTable dtDetImpuestos)
        {
            // Productos
            DataRow[] drp = dtDetalle.Select("det_subposicion = 1", "det_posicion ASC");
            // Each main row produces one new temporary line. Its variants are loaded right after
            // it, so they land under the position just assigned to it.
            foreach (DataRow r in drp)
            {
                int idarticulo = Convert.ToInt32(r["det_idarticulo"]);
                int idprecio = Convert.ToInt32(r["det_idescalaprecio"]);
                int idtalla = Convert.ToInt32(r["det_idtalla"]);

                // The three lookup fields below are shared form fields replaced on every row, so
                // anything read from them later reflects the last row processed.
                ValidarExisteArticulo(idarticulo);
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idprecio);

                // The temp id and position come from the temporary ticket tables, not from the
                // receipt, so loaded lines are added after whatever is already in the sale. The
                // receipt's own det_posicion and det_idtemp are kept only to find its variants and
                // taxes.
                int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int posicion = ClassTicTempLoc.LeerSiguientePosiTicDet();
                // A main line is always subposition 1 with no parent and no variant ids. Variants
                // use a subposition greater than 1.
                int subposicion = 1;
                int padre = 0;
                int padre2 = 0;
                int idvariante = 0;
                int idvarianteconsin = 0;
                int idart_imp = 0;
                // cobrar is fixed at 1 for main lines, whereas variants take it from the receipt
                // row.
                int cobrar = 1;

                string codigo = r["det_codigo"].ToString();
                string codigoalterno = r["det_codigoalterno"].ToString();
                string id = codigo;
                string descripcion = r["det_descripcion"].ToString();
                // Quantities, price, cost, margin, exchange rate and discounts come from the
                // receipt row, parsed with the mexico culture. Unit, brand, classification and
                // tax-object data come from the current article record instead.
                decimal cantidad = Convert.ToDecimal(r["det_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(r["det_cantidad2"], mexico);
                int idart = idarticulo;
                decimal precio = Convert.ToDecimal(r["det_precioplanom1"], mexico);
                string umvimpresion = ClassArtLoc.UmVimpre;
                string umvimpresion2 = ClassArtLoc.UmVimpre2;
                string umvclave = ClassArtLoc.UmVclave;
                string catprodservclave = ClassArtLoc.CatClaveProdServ;
                int idmarca = ClassArtLoc.IdMarca;
                string marca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string cla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string cla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
                decimal costo = Convert.ToDecimal(r["det_costom1"], mexico);
                decimal margen = Convert.ToDecimal(r["det_margen"], mexico);
                decimal descuentoporciento = Convert.ToDecimal(r["det_descuentoporciento"]);
                int m2 = Convert.ToInt32(r["det_m2"]);
                decimal tipocambio = Convert.ToDecimal(r["det_tipocambio"], mexico);
                // operacion comes from the second currency's settings, not from the receipt.
                string operacion = ClassM2Loc.Operacion;

                decimal descuento = Convert.ToDecimal(r["det_descuento"], mexico);
                decimal descuentounitario = Convert.ToDecimal(r["det_descuentounitario"], mexico);
                decimal descuentoimporte = Convert.ToDecimal(r["det_descuentoimporte"], mexico);
                decimal descuentoimporteunitario = Convert.ToDecimal(r["det_descuentoimporteunitario"], mexico);
                decimal descuentom1 = Convert.ToDecimal(r["det_descuentom1"], mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(r["det_descuentounitariom1"], mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(r["det_descuentoimportem1"], mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(r["det_descuentoimporteunitariom1"], mexico);
                decimal descuentom2 = Convert.ToDecimal(r["det_descuentom2"], mexico);
                decimal descuentounitariom2 = Convert.ToDecimal(r["det_descuentounitariom2"], mexico);
                decimal descuentoimportem2 = Convert.ToDecimal(r["det_descuentoimportem2"], mexico);
                decimal descuentoimporteunitariom2 = Convert.ToDecimal(r["det_descuentoimporteunitariom2"], mexico);
                int tipomayoreo = Convert.ToInt32(r["det_tipopreciomayoreo"]);

                // Both warehouse ids passed here are zero. The sale and special warehouse fields
                // are passed later in the same call.
                int idalmaart = 0;
                int idalmapaq = 0;
                int idescapre = idprecio;
                string nombreescapre = ClassEscPreLoc.Nombre;
                int noesplaza = 0;
                int envaseretorno = ClassArtLoc.EnvaseInt;
                // Flags come from the article's attribute list: pesado, lotes and recetamedica
                // become 1 when the list contains that word, while inservible and concongelado
                // stay 0.
                int pesado = 0;
                if (ClassAtriLoc.Atributos.Contains("pesado"))
                {
                    pesado = 1;
                }
                int lotes = 0;
                int recetamedica = 0;
                int inservible = 0;
                int concongelado = 0;
                if (ClassAtriLoc.Atributos.Contains("lotes"))
                {
                    lotes = 1;
                }
                if (ClassAtriLoc.Atributos.Contains("recetamedica"))
                {
                    recetamedica = 1;
                }

                decimal apartado_m1;
                decimal apartado_m2;
                // The article and quantity yield two reserved amounts, which are passed unchanged
                // to the detail insert.
                GetSepararEspecial(idart, cantidad, out apartado_m1, out apartado_m2);

                // det_posicion links this row to its variants, and det_idtemp links it to its tax
                // rows in dtDetImpuestos.
                int detposicion = Convert.ToInt32(r["det_posicion"]);
                int tempid = Convert.ToInt32(r["det_idtemp"]);

                // Impuestos
                SetImpuestosPosicionRecibo(idtemp, tempid, dtDetImpuestos);

                // Add product
                ClassTicTempLoc.IngresarDetalleTempDesc(idtemp, posicion, subposicion,
                                    padre, padre2,
                                    idvariante, idvarianteconsin, idart_imp, cobrar,
                                    codigo, codigoalterno, id,
                                    descripcion, cantidad, cantidad2,
                                    idart, precio, umvimpresion, umvimpresion2, umvclave, catprodservclave,
                                    idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen,
                                    descuentoporciento, m2, tipocambio,
                                    operacion, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario,
                                    descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1,
                                    descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2,
                                    idalmaart, idalmapaq, idescapre, nombreescapre, noesplaza, 
                                    envaseretorno, pesado, inservible, concongelado, lotes, recetamedica, 
                                    idtalla, idobjetoimpuesto, _idalmacenventa, _idalmacenespecial,
                                    apartado_m1, apartado_m2, tipomayoreo);

                // The line is inserted before SetCortesia and CalcularTotalRenglon run, and both
                // take the new temp id. The total uses the customer's retention flag, the second
                // currency's operation and the promotions setting.
                SetCortesia(idart, idtemp);
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion,ClassAmbVenLoc.ActivarPromociones);
                // Variantes
                string filtro = "det_posicion = " + detposicion.ToString() + " AND det_subposicion > 1";
                // Variants are the rows that share the original det_posicion and have a
                // subposition above 1, taken in subposition order. For example, a main row at
                // position 4 pulls rows 4/2 and then 4/3. The filter is built from an int, so it
                // needs no quoting.
                string orden = "det_subposicion ASC";
                DataRow[] drv = dtDetalle.Select(filtro, orden);
                // posicion is the newly assigned position, so the variants attach to the line just
                // inserted, not to the receipt's numbering.
                CargarReciboVariantes(posicion, drv, dtDetImpuestos);
            }
        }

        /// <summary>
        /// Inserts the variant rows of one main line under the given position, each with a new temp
        /// id and the next subposition. Charged rows take article, price and classification data
        /// from the variant article. Other rows get article id 0, price 0 and empty descriptive
        /// fields, and keep only the receipt's description, quantities and discounts.
        /// </summary>
        void CargarReciboVariantes(int posicion, DataRow[] drvariantes, DataTable dtDetImpuestos)
        {
            if (drvariantes.Length == 0)
            {
                return;
            }

            foreach (DataRow r in drvariantes)
            {
                int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                // The subposition is read for each row from the temporary tables, so successive
                // variants of one position get increasing numbers.
                int subposicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);
                // padre and padre2 take det_idvariante and det_idvarianteconsin, while idvariante
                // and idvarianteconsin take the det_var article columns. idvariante is the article
                // looked up below.
                int padre = Convert.ToInt32(r["det_idvariante"]);
                int padre2 = Convert.ToInt32(r["det_idvarianteconsin"]);
                int idvariante = Convert.ToInt32(r["det_varidarticulopater"]);
                int idvarianteconsin = Convert.ToInt32(r["det_varidarticuloinv"]);
                int idart_imp = Convert.ToInt32(r["det_varidarticuloimpuestos"]);
                // det_cobrar is read twice: as an int passed to the insert, and as a bool that
                // decides whether article data is filled in.
                int cobrar = Convert.ToInt32(r["det_cobrar"]);
                bool cobrarb = Convert.ToBoolean(r["det_cobrar"]);
                int idprecio = Convert.ToInt32(r["det_idescalaprecio"]);

                string descripcion = r["det_descripcion"].ToString();
                decimal cantidad = Convert.ToDecimal(r["det_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(r["det_cantidad2"], mexico);
                decimal descuentoporciento = Convert.ToDecimal(r["det_descuentoporciento"]);
                int m2 = Convert.ToInt32(r["det_m2"]);
                decimal tipocambio = Convert.ToDecimal(r["det_tipocambio"], mexico);
                string operacion = ClassM2Loc.Operacion;
                decimal descuento = Convert.ToDecimal(r["det_descuento"], mexico);
                decimal descuentounitario = Convert.ToDecimal(r["det_descuentounitario"], mexico);
                decimal descuentoimporte = Convert.ToDecimal(r["det_descuentoimporte"], mexico);
                decimal descuentoimporteunitario = Convert.ToDecimal(r["det_descuentoimporteunitario"], mexico);
                decimal descuentom1 = Convert.ToDecimal(r["det_descuentom1"], mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(r["det_descuentounitariom1"], mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(r["det_descuentoimportem1"], mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(r["det_descuentoimporteunitariom1"], mexico);
                decimal descuentom2 = Convert.ToDecimal(r["det_descuentom2"], mexico);
                decimal descuentounitariom2 = Convert.ToDecimal(r["det_descuentounitariom2"], mexico);
                decimal descuentoimportem2 = Convert.ToDecimal(r["det_descuentoimportem2"], mexico);
                decimal descuentoimporteunitariom2 = Convert.ToDecimal(r["det_descuentoimporteunitariom2"], mexico);
                int tipomayoreo = Convert.ToInt32(r["det_tipopreciomayoreo"]);

                // These defaults remain for non-charged variants: article 0, price 0, empty codes
                // and zero flags.
                int idart = 0;

                decimal precio = 0;
                string umvimpresion = string.Empty;
                string umvimpresion2 = string.Empty;
                string umvclave = string.Empty;
                string catprodservclave = string.Empty;
                int idmarca = 0;
                string marca = string.Empty;
                int idcla1 = 0;
                string cla1 = string.Empty;
                int idcla2 = 0;
                string cla2 = string.Empty;
                int idcla3 = 0;
                string codigoalterno = string.Empty;
                string codigo = string.Empty;
                string id = string.Empty;
                decimal costo = 0;
                decimal margen = 0;
                int idescapre = 0;
                int noesplaza = 0;
                string nombreescapre = string.Empty;
                int envaseretorno = 0;
                int pesado = 0;
                int recetamedica = 0;
                int inservible = 0;
                int concongelado = 0;
                int lotes = 0;
                int idtalla = 0;
                ValidarExisteArticulo(idvariante);
                // ClassArtLoc is overwritten with the variant article, replacing the main line's
                // article in the shared field.
                ClassArtLoc = new claseArticulosaLocal(idvariante, _idsuco, 1);
                // The variant article is looked up even when it is not charged, because its
                // tax-object id is passed to the insert in either case.
                int idart_impv = ClassArtLoc.IdObjetoImpuesto;

                if (cobrarb)
                {
                    // Only charged variants carry the article id and a price scale, and the scale
                    // is then the row's own.
                    idart = idvariante;
                    idescapre = idprecio;
                    ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescapre);
                    // Info PLU
                    precio = ClassArtLoc.PrecioM1;
                    umvimpresion = ClassArtLoc.UmVimpre;
                    umvimpresion2 = ClassArtLoc.UmVimpre2;
                    umvclave = ClassArtLoc.UmVclave;
                    catprodservclave = ClassArtLoc.CatClaveProdServ;
                    idmarca = ClassArtLoc.IdMarca;
                    marca = ClassArtLoc.Marca;
                    idcla1 = ClassArtLoc.IdCla1;
                    cla1 = ClassArtLoc.Cla1;
                    idcla2 = ClassArtLoc.IdCla2;
                    cla2 = ClassArtLoc.Cla2;
                    idcla3 = ClassArtLoc.IdCla3;
                    // The crossed assignments here and the crossed argument order in the insert
                    // cancel out. The insert receives the article's Codigo as its first code and
                    // CodigoAlterno as its second, the same order as main lines.
                    codigoalterno = ClassArtLoc.Codigo;
                    codigo = ClassArtLoc.CodigoAlterno;
                    id = ClassArtLoc.Codigo;
                    // Cost is not read from the receipt row. It is set to 90% of price, rounded to
                    // 6 decimals: price 25.00 gives cost 22.500000. The margin is computed from
                    // that pair with the receipt's tax table.
                    costo = Math.Round(precio * 0.9m, 6);
                    margen = ClassAb.GetMargen(precio, costo, dtDetImpuestos);
                    nombreescapre = ClassEscPreLoc.Nombre;
                    envaseretorno = ClassArtLoc.EnvaseInt;
                    // pesado is the only attribute flag set for variants. lotes and recetamedica
                    // stay 0.
                    if (ClassAtriLoc.Atributos.Contains("pesado"))
                    {
                        pesado = 1;
                    }
                }
                // analisis de apartados
                decimal apartado_m1;
                decimal apartado_m2;
                // For non-charged variants idart is 0 here.
                GetSepararEspecial(idart, cantidad, out apartado_m1, out apartado_m2);

                // The receipt's det_idtemp selects this variant's tax rows, which are copied onto
                // the new temp id.
                int tempid = Convert.ToInt32(r["det_idtemp"]);
                // Impuestos
                SetImpuestosPosicionRecibo(idtemp, tempid, dtDetImpuestos);
                // Add product
                ClassTicTempLoc.IngresarDetalleTempDesc(idtemp, posicion, subposicion,
                                    padre, padre2,
                                    idvariante, idvarianteconsin, idart_imp, cobrar,
                                    codigoalterno, codigo, id,
                                    descripcion, cantidad, cantidad2,
                                    idart, precio, umvimpresion, umvimpresion2, umvclave, catprodservclave,
                                    idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen,
                                    descuentoporciento, m2, tipocambio,
                                    operacion, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario,
                                    descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1,
                                    descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2,
                                    0, 0, idescapre, nombreescapre, noesplaza,
                                    envaseretorno, pesado, inservible, concongelado, lotes, recetamedica,
                                    idtalla, idart_impv, _idalmacenventa, _idalmacenespecial,
                                    apartado_m1, apartado_m2, tipomayoreo);
                // Each variant's total is recalculated right after its insert, with the same
                // settings as main lines.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                // End of add product
            }
        }
        // Final cargar recibo
        #region Trabajo con botones
        void BuscarRecibosCancelados()
        {
            // Opens the cancelled-tickets dialog modally as an owned form, tagged with this
            // window's name. Images are closed first, and focus returns to the number/code entry
            // afterward.
            CerrarImagenes();
            using (frmTicketsCancelados f = new frmTicketsCancelados())
            {
                // The dialog is owned only while it is shown, and it is released before the using
                // block disposes it.
                AddOwnedForm(f);
                f._Ventana = "frmPVTouch";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            FocusNumeroCodigo();
        }


        /// <summary>
        /// Passes only when the customer box is not blank and a customer id above 0 is set. On
        /// failure it alerts and moves focus to the number box, not the customer box.
        /// </summary>
        bool ValidarCliente()
        {
            bool ok = false;
            ok = txtCliente.Text.Trim().Length > 0;

            if (ok)
            {
                ok = _idcliente > 0;
            }
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CLIENTES", "INGRESAR CLIENTE");
                txtNumero.Focus();
            }
            return ok;
        }

        /// <summary>
        /// Checks only that the customer number box has non-blank text.
        /// </summary>
        bool ValidarClienteNumero()
        {
            bool ok = false;
            ok = txtNumero.Text.Trim().Length > 0;

            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CLIENTES", "INGRESAR NUMERO DE CLIENTE");
                txtNumero.Focus();
            }
            return ok;
        }

        /// <summary>
        /// When the environment requires a cash opening, the check fails unless a corte X id is
        /// set. Otherwise it never fails: a missing opening is created automatically, and the
        /// current corte Z and its open corte X ids are then re-read into _idcz and _idcx.
        /// </summary>
        bool ValidarAperturaCaja()
        {
            bool ok = true;

            bool ApertCaja = ClassAmbVenLoc.PedirAperturaDeCaja;

            if (ApertCaja)
            {
                ok = _idcx > 0;
                if (!ok)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "APERTURA DE CAJA", "CAJA CERRADA");
                }
            }
            else
            {
                bool abierto = _idcx > 0;
                if (!abierto)
                {
                    // The automatic opening records zero amounts. The re-read that follows makes
                    // _idcx point at the corte X it opened.
                    GuardarAutoApertura();
                }
                _idcz = ClassOf.ActualCorteZ(1);
                _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
            }
            return ok;
        }

        /// <summary>
        /// Blocks the sale when the date check is enabled, the current corte Z exists and is still
        /// open, and it started on a day other than today. If the check is off, no row is found or
        /// the corte is already closed, it returns true.
        /// </summary>
        bool ValidarFechaCorteZ()
        {
            bool ok = true;

            DataTable dtcz = new DataTable();
            bool validafechacorte = ClassAmbVenLoc.ValidarFechaCorteZ;

            if (validafechacorte)
            {
                int idcz = ClassOf.ActualCorteZ(1);
                dtcz = ClassCzLoc.LeerCorteZSingle(idcz);
                // From here on validafechacorte also means the corte Z row exists, which guards
                // the Rows[0] reads below.
                validafechacorte = ClassAb.DatatableWhithRows(dtcz);
            }

            if (validafechacorte)
            {
                bool cerrado = Convert.ToBoolean(dtcz.Rows[0]["corz_cerrado"]);
                validafechacorte = !cerrado;

                if (validafechacorte)
                {
                    DateTime hinicio = Convert.ToDateTime(dtcz.Rows[0]["corz_horainicio"]);
                    // Only the date part is compared, so a corte started at 23:50 yesterday fails
                    // after midnight.
                    ok = DateTime.Now.Date == hinicio.Date;

                    if (!ok)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "CORTE Z", "CERRAR CORTE Z");
                    }
                }
            }

            return ok;
        }

        /// <summary>
        /// When arqueo alerts are on and a corte X is open, the accumulated amount is compared with
        /// the maximum. Reaching the maximum exactly also blocks: a maximum of 5000 with 5000
        /// accumulated fails.
        /// </summary>
        bool ValidarAcumuladoArqueo()
        {
            bool ok = true;
            bool analisis = ClassO.AlertasArqueo && _idcx > 0;

            if (analisis)
            {
                decimal valor = FormaArqueoAcumulado();
                if (valor >= ClassO.MaximoArqueo)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "CORTES DE CAJA", "HACER RETIRO A BOVEDA");
                    ok = false;
                }
            }

            return ok;
        }

        /// <summary>
        /// The stock check runs only when the environment enables it. A user with the
        /// venderarticulossinexistencia permission skips it entirely.
        /// </summary>
        bool ValidarExistencias()
        {
            bool ok = true;

            bool validarexistencia = ClassAmbVenLoc.ValidarExistencia;
            
            if (validarexistencia)
            {
                ok = ClassAv.Permisos(ClassO.Permisos, "venderarticulossinexistencia", false);
                if (ok)
                {
                    return true;
                }

                // Stock values are loaded into the grid before its rows are read.
                CargarExistencias("directa");

                foreach (DataGridViewRow row in dgvDetalle.Rows)
                {
                    int idart = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                    string desc = row.Cells["dgvcDescripcion"].Value.ToString();
                    string existencia = row.Cells["dgvcExistencia"].Value.ToString();
                    string cantidad = row.Cells["dgvcCantidad"].Value.ToString();

                    decimal existd = ClassAb.Dec0(existencia);
                    decimal cantidadd = ClassAb.Dec0(cantidad);
                    // A row passes if stock is above 0 and the quantity does not exceed it.
                    // Otherwise it still passes unless the article has the venderconexistencia
                    // attribute. For example, stock 2 with quantity 3 passes for an ordinary
                    // article but fails for one with that attribute.
                    ok = ClassAb.DecimalGreaterThan(existencia, 0);

                    if (ok)
                    {
                        ok = cantidadd <= existd;
                    }

                    if (!ok)
                    {
                        ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                        ok = !ClassAtriLoc.Atributos.Contains("venderconexistencia");
                    }

                    if (!ok)
                    {
                        string msg = desc + Environment.NewLine + "NO HAY EXISTENCIA" ;
                        ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", msg);
                        // The first failing row stops the loop, so only one alert is shown.
                        break;
                    }
                }
            }

            return ok;
        }

        /// <summary>
        /// Rejects the sale if any grid row has a converted price or quantity above 999,999,999.
        /// Only the first offending row is reported.
        /// </summary>
        bool ValidarCantidadesPrecios()
        {
            bool ok = true;

            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int idart = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                string desc = row.Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidadd = ClassAb.Dec0(row.Cells["dgvcCantidad"].Value.ToString());
                decimal precioo = ClassAb.Dec0(row.Cells["dgvcPrecio"].Value.ToString());

                ok = (precioo <= 999999999) && (cantidadd <= 999999999);
                if (!ok)
                {
                    string msg = desc + Environment.NewLine + "PRECIO NO PERMITIDO";
                    ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", msg);
                    break;
                }
            }

            return ok;
        }

        /// <summary>
        /// Gets corte Z and corte X numbers for the logged user and records a zero opening for
        /// cash, card and checks at the second currency's exchange rate. The same rate is saved to
        /// the currency and stored as a new currency record under the next consecutive number.
        /// </summary>
        void GuardarAutoApertura()
        {
            string ape_efectivo = "0";
            string ape_tarjeta = "0";
            string ape_cheques = "0";

            int idcz = ClassCzLoc.NumeroCorteZ(ClassO.IdUsuario, ClassO.Usuario);
            int idcx = ClassCxLoc.NumeroCorteX(idcz, ClassO.IdUsuario, ClassO.Usuario);

            int idmon = ClassM2Loc.IdMoneda;
            string tc = ClassM2Loc.TipoCambioStr;

            ClassCxLoc.UpdateAperturaX(idcx, ape_efectivo, ape_tarjeta, tc, ape_cheques);
            ClassM2Loc.UpdateTipoCambio(idmon, tc);

            long sig = ClassMon.SiguienteConsecutivo();
            ClassMon.UpdateMoneda(sig, idmon, tc);
        }

        void CargarMonedas()
        {
            // The current ClassM1Loc and ClassM2Loc instances are used to read the ids before they
            // are replaced, so both must already be set.
            int idmon = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmon);

            int idmon2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idmon2);

            // The rate label shows two to four decimals, so a rate of 17.5 is shown as TC 17.50.
            _tipocambioventa = ClassM2Loc.TipoCambio;
            lblTipoCambio.Text = "TC " + _tipocambioventa.ToString("##0.00##");
        }

        /// <summary>
        /// Toggles the sale currency: from the first currency to the second, and from any other id
        /// back to the first. Line totals, promotions and form totals are then recalculated in that
        /// order.
        /// </summary>
        void CambiarMonedasTerminar()
        {
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                _idmonedaventa = ClassM2Loc.IdMoneda;
                _monedaventa = ClassM2Loc.Descripcion;
            }
            else
            {
                _idmonedaventa = ClassM1Loc.IdMoneda;
                _monedaventa = ClassM1Loc.Descripcion;
            }

            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);

            ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, 
                                          _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio,
                                          _idalmacenventa,_idalmacenespecial);
           
            CalcularTotales();
        }

        /// <summary>
        /// Resets the sale to the first currency and clears the displayed totals. The second total
        /// keeps the second currency's symbol.
        /// </summary>
        void CasarMonedaPrincipal()
        {
            _idmonedaventa = ClassM1Loc.IdMoneda;
            _monedaventa = ClassM1Loc.Descripcion;
            lblTotalM1.Text = "0.00";
            lblTotalM2.Text = "0.00 " + ClassM2Loc.Simbolo;
        }

        /// <summary>
        /// Reloads operator settings and currencies, reapplies the currency display, then
        /// recomputes all line totals and the form totals. CargarMonedas must come before the
        /// recalculation because it replaces ClassM2Loc, whose Operacion the recalculation uses.
        /// </summary>
        void RefreshAperturaDeCaja()
        {
            ClassO = new claseMireDor(1);
            CargarMonedas();
            MonedaDeTrabajo();
            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            Totales(-1);
        }

        /// <summary>
        /// When only the first currency is used, the second-currency labels are hidden and the rate
        /// label shows the first currency's symbol. Otherwise the labels are made visible and the
        /// rate label is left unchanged.
        /// </summary>
        void MonedaDeTrabajo()
        {
            bool soloM1 = ClassO.SoloM1;
            lblTotalM2.Visible = soloM1 ? false : true;
            lblCambioDos.Visible = soloM1 ? false : true;
            lblCambioM2.Visible = soloM1 ? false : true;

            if (soloM1)
            {
                lblTipoCambio.Text = "TOTAL " + ClassM1Loc.Simbolo;
            }
        }
        #endregion rutinas
        /// <summary>
        /// Removes the selected grid line after a permission or password check. The line is logged
        /// as removed, its temporary tables are reset and promotions are reapplied. Totals and
        /// focus are refreshed whether or not anything was removed.
        /// </summary>
        void BorrarDetalle()
        {
            bool ultimo = false; int row = 0;

            bool ok = ClassAb.GridWhithCellsSel(dgvDetalle, 0);

            if (ok)
            {
                ok = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");

                if (!ok)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;

                    // _Respuesta is cleared first so that a refused authentication leaves it
                    // false. The result is read from it after Autenticar returns.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    ok = _Respuesta;
                }
            }

           
            if (ok)
            {
                row = dgvDetalle.SelectedCells[0].RowIndex;
                // ultimo records whether the deleted row was the last one, so that
                // SeleccionarRenglon can choose which row to select afterward.
                ultimo = row == dgvDetalle.RowCount - 1;
                // Limpiar datos
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[row].Cells["dgvcIdTemp"].Value);
                // The removed line is kept for the ARTICULOS REMOVIDOS report.
                new claseArticulosRemovidosLocal().InsertArticuloRecibo(_idsuco, _idtero, _idcz, _idcx, Convert.ToInt32(dgvDetalle.Rows[row].Cells["dgvcIdArticulo"].Value), dgvDetalle.Rows[row].Cells["dgvcDescripcion"].Value.ToString(), ClassO.IdUsuario, ClassO.Usuario, ClassAb.Dec0(dgvDetalle.Rows[row].Cells["dgvcCantidadsf"]), ClassAb.Dec0(dgvDetalle.Rows[row].Cells["dgvcPrecio"]), DateTime.Now, 0);
                // The removal record is written from the row's cells before RemoveAt, because the
                // row is gone afterward.
                dgvDetalle.Rows.RemoveAt(row);
                ClassTicTempLoc.ResetTablasTempDetImpRetPed(idtemp, _idsuco, _idtero);

                ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, 
                                              _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio,
                                              _idalmacenventa, _idalmacenespecial);
            }
            else
            {
                CerrarImagenes();
            }

            CalcularTotales();
            FocusCodigo();
            // ResetPendiente runs once the grid has no rows left.
            ok = ClassAb.GridWhithRows(dgvDetalle, 0);

            if (!ok)
            {
                ResetPendiente();
            }
            // When nothing was removed, row is 0 and ultimo is false.
            SeleccionarRenglon(ultimo, row);
        }

        /// <summary>
        /// Clearing all lines needs a selected cell, a confirmation, and either the removal
        /// permission or a password, checked in that order. Any refusal leaves the sale unchanged.
        /// </summary>
        void BorrarDetalleTodo()
        {
            bool ok = ClassAb.GridWhithCellsSel(dgvDetalle, 0);

            if (ok)
            {
                string msg = "BORRARA TODA LA CAPTURA" + Environment.NewLine + "DESEA CONTINUAR ?";
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "VENTA", msg, this);
                ok = _Respuesta;
            }

            if (ok)
            {
                ok = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");

                if (!ok)
                {
                    string titulo = "ADMINISTRADOR";
                    string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;

                    _Respuesta = false;

                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    ok = _Respuesta;
                }
            }

            if (ok)
            {
                BorrarDetalleBase();
            }
            FocusNumeroCodigo();
        }


        /// <summary>
        /// Resets the whole sale: first currency, general public customer and the logged user as
        /// seller. It then clears all temporary tables and pending state and sets comedor mode,
        /// before reloading pictures and totals.
        /// </summary>
        void BorrarDetalleBase()
        {
            CerrarImagenes();
            
            CasarMonedaPrincipal();
            CargarPublicoGeneral();
            ShowClientesBase();
            CargarVendedor(ClassO.IdUsuario);
            
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);

            ResetPendiente();
            SetComedor("paracomedor");
            CargarDetalleFotoFamDep();
            CalcularTotales();
            
        }

        /// <summary>
        /// Lets the user rename the selected line only when its article has the descripcionabierta
        /// attribute. Otherwise it returns without a message.
        /// </summary>
        void ModificarDetalle()
        {
            FocusCodigo();

            bool ok = ClassAb.GridWhithCellsSel(dgvDetalle, 0);

            if (!ok)
            {
                return;
            }

            int row = dgvDetalle.SelectedCells[0].RowIndex;

            int idart = Convert.ToInt32(dgvDetalle.Rows[row].Cells["dgvcIdArticulo"].Value);
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[row].Cells["dgvcIdTemp"].Value);
            string descripcion = dgvDetalle.Rows[row].Cells["dgvcDescripcion"].Value.ToString();

            ClassAtriLoc = new claseArticulosAtributosLocal(idart);
            
            ok = ClassAtriLoc.Atributos.Contains("descripcionabierta");

            if (!ok)
            {
                return;
            }

            using (frmEditarArticuloDescripcion f = new frmEditarArticuloDescripcion())
            {
                f.IdArticulo = idart;
                f.Descripcion = descripcion;
                f.ShowDialog();
            }

            // The dialog's result is read from claseTemporalv after it closes: Seleccionado marks
            // acceptance, and Teclado[0] holds the new text, which is written to both the
            // temporary detail and the grid.
            ok = claseTemporalv.Seleccionado;

            if (ok)
            {
                ClassTicTempLoc.UpdateCTicketDetDescripcion(idtemp, claseTemporalv.Teclado[0]);
                dgvDetalle.Rows[row].Cells["dgvcDescripcion"].Value = claseTemporalv.Teclado[0];
            }
        }
    }
}
