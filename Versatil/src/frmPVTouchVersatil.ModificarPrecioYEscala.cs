/*
 * Lets the cashier change the price of a ticket line and apply price or discount scales to one
 * line or to the whole sale. For a price change, ModificarPrecioMaster reads the selected grid row
 * and calls ModificarPrecioBase. ModificarPrecioBase checks permission and the article's
 * "precioabierto" attribute, then shows a calculator dialog. The entered values come back through
 * the shared claseTemporalv holder (Seleccionado, Teclado, TipoEscala), and they are passed on to
 * SetPrecio or SetPesado. Those two methods recompute the line's margin and currency amounts and
 * write them with ClassTicTempLoc. Each flow reads the holder only after its dialog closes, then
 * recalculates the row total and the sale totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using ZalviVan;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;
using Gma.QrCodeNet.Encoding;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.IO.Ports;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        #region MODIFICAR PRECIO MASTER

        /// <summary>
        /// Converts the entered price into the sale currency and derives price and amount in both
        /// M1 and M2. It then stores a margin that reproduces that price from the line's cost. It
        /// returns false for a price below 0.5, a missing detail row, an empty tax table, or a cost
        /// of zero or less. A sale currency matching neither M1 nor M2 leaves the cost at 0 and
        /// also returns false. With a discount on the line it searches for the margin and writes
        /// the discount columns; without one it writes only the critical margin and both
        /// currencies.
        /// </summary>
        private bool SetPrecio(int idtemp, int idmoneda, decimal precioingresado)
        {
            //VALIDADOR
            //PRECIO MENOR A .5
            if (precioingresado < 0.5m) return false;
            //VALIDAR EL IMPORTE DE LA TABLA TEMPORAL
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            // Checked before Rows[0] is read, so a missing temporary line ends here.
            if (!ClassAb.DatatableWhithRows(dt)) return false;
            // The line's tax ids are read as a list and resolved to a table; every margin and
            // price calculation below needs it.
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable tbimpues = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            if (!ClassAb.DatatableWhithRows(tbimpues)) return false;
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"]);
            decimal descuento = Convert.ToDecimal(dt.Rows[0]["ctd_descuentoporciento"]);
            // Uses the price as typed, before any currency conversion, for example quantity 2 ×
            // 12.50 = 25.00.
            decimal importeanterior = Math.Round((cantidad * precioingresado), 2);
            //DECLARACIONES
            decimal preciom1 = 0;
            // Starts at zero so that only the branch matching the sale currency fills these
            // values.
            decimal importem1 = 0;
            decimal preciom2 = 0;
            decimal importem2 = 0;
            decimal costom1 = 0;
            //RESOLVER LO BASICO
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                //TRAER COSTO YA CON IMPUESTOS INCLUIDOS
                costom1 = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
                // A price typed in M2 during an M1 sale is converted with M1's operation and the
                // sale exchange rate. After that, preciom1 and the margin are always in the sale
                // currency.
                if (idmoneda == ClassM2Loc.IdMoneda)//ORIGEN EN M2
                {
                    //CONVERTIR INGRESADO A M1
                    precioingresado = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, precioingresado, _tipocambioventa);
                }
                //MONEDA PRESUPUESTO
                preciom1 = precioingresado;
                // Quantity times unit price, rounded to cents, for example 3 × 19.99 = 59.97.
                importem1 = Math.Round((cantidad * precioingresado), 2);
                //PRESUPUESTO A M2
                preciom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, preciom1, _tipocambioventa);
                // The M2 amount uses the converted unit price, not a conversion of the M1 amount,
                // so the two roundings can differ by a cent.
                importem2 = Math.Round((cantidad * preciom2), 2);
            }
            // Mirror of the M1 branch for an M2 sale; costom1 then holds the M2 cost despite its
            // name.
            if (_idmonedaventa == ClassM2Loc.IdMoneda)
            {
                //TRAER EL COSTO EN M2
                costom1 = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);
                // An M1 entry is converted to M2 before it becomes the reference price.
                if (idmoneda == ClassM1Loc.IdMoneda)  //ORIGEN EN M1
                {
                    //CONVERTIR INGRESADO A M2
                    precioingresado = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioingresado, _tipocambioventa);
                }
                //MONEDA PRESUPUESTO
                preciom2 = precioingresado;
                importem2 = Math.Round((cantidad * precioingresado), 2);
                //PRESUPUESTO A M1
                preciom1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, preciom2, _tipocambioventa);
                // The M1 figures are derived from the M2 price; a zero cost from either branch
                // makes the method return false next.
                importem1 = Math.Round((cantidad * preciom1), 2);
            }
            //REVISAR PERMISOS
            if (costom1 <= 0) return false;

            //APLICAR DESCUENTO INTRODUCIDO
            if (descuento > 0)
            {
                //SEPARAR MARGEN POR DESCUENTO
                decimal tasa = 0, factortri = 0;
                // Extracts the transfer tax rate and factor that GetMargen and GetUnitario need
                // below.
                ClassAb.GetTrasladoTasa(tbimpues, ref tasa, ref factortri);
                // The discount amount on the entered price; for example, 100 at 10% gives 10.00
                // and a discounted price of 90.00.
                decimal descentre100 = descuento / 100, descuantoperiva = Math.Round((precioingresado * descentre100), 2);
                decimal precioendescuentoperiva = Math.Round((precioingresado - descuantoperiva), 2);
                // Initial estimate of the margin that, with tax, gives the discounted price from
                // the cost.
                decimal margen = ClassAb.GetMargen(precioendescuentoperiva, costom1, tasa, factortri);                
                // Rebuilds the final price from cost, margin, discount and taxes; rounding inside
                // can make it miss the target by a little.
                decimal precioplusiva = ClassAb.GetPrecio(costom1, margen, descuento, tbimpues);
                //CHECAR EL PRECIO-DESCUENTO, EL MARGEN Y EL PLUS IVA OJO
                if (precioplusiva > precioendescuentoperiva)
                {
                    // Lowers the margin in steps of 0.000001 until the rebuilt price no longer
                    // exceeds the target. The step is applied only while the test still fails, so
                    // the kept margin is the first one at or below the target.
                    bool reptir = true;
                    margen -= 0.000001m;
                    do
                    {
                        precioplusiva = ClassAb.GetPrecio(costom1, margen, descuento, tbimpues);
                        reptir = precioplusiva > precioendescuentoperiva;
                        margen -= reptir ? 0.000001m : 0m;
                    }
                    while (reptir);
                }
                else if (precioplusiva < precioendescuentoperiva)
                {
                    // Mirror search upward, stopping at the first margin whose rebuilt price is at
                    // least the target; the number of passes grows with the gap divided by the
                    // step.
                    bool reptir = true;
                    margen += 0.000001m;
                    do
                    {
                        precioplusiva = ClassAb.GetPrecio(costom1, margen, descuento, tbimpues);
                        reptir = precioplusiva < precioendescuentoperiva;
                        margen += reptir ? 0.000001m : 0m;
                    }
                    while (reptir);
                }
                //ACTUALIZAR GRIDVIEW MOSTRANDO ANTES DE DESCUENTO
                //M1
                //PRESUPUESTO UNITARIO
                decimal preciototaluanter = descuantoperiva;
                // Unit value with taxes removed, rounded to 2 decimals, from the same amount used
                // for the taxed figures.
                decimal preciounitarium1 = ClassAb.GetUnitario(preciototaluanter, tasa, factortri, 2);
                decimal importeum1 = Math.Round((cantidad * preciototaluanter), 2);
                decimal importerium1 = Math.Round((cantidad * preciounitarium1), 2);
                //M2
                decimal preciom2m1 = _idmonedaventa == ClassM2Loc.IdMoneda ? descuantoperiva : ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, descuantoperiva, _tipocambioventa);
                decimal preciounitariom2m1 = ClassAb.GetUnitario(preciom2m1, tasa, factortri, 2);
                decimal importem2um1 = Math.Round((cantidad * preciom2m1), 2);
                decimal importerim2um1 = Math.Round((cantidad * preciounitariom2m1), 2);
                //M1
                decimal preciototalim1 = _idmonedaventa == ClassM2Loc.IdMoneda ? ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, descuantoperiva, _tipocambioventa) : descuantoperiva;
                decimal preciounitariom1 = ClassAb.GetUnitario(preciototalim1, tasa, factortri, 2);
                decimal importem1um1 = Math.Round((cantidad * preciototalim1), 2);
                decimal importeum1m1 = Math.Round((cantidad * preciounitariom1), 2);
                //CHECAR UPDATE
                return ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp, margen, descuento, preciototaluanter, preciounitarium1, importeum1,
                    importerium1, preciototalim1, preciounitariom1, importem1um1, importeum1m1, preciom2m1, preciounitariom2m1, importem2um1,
                    importerim2um1, precioingresado, importeanterior, preciom1, importem1, preciom2, importem2);
            }
            //VENTA SIN DESCUENTO
            //CALCULAR EL MARGEN CRITICO
            decimal margenc = ClassAb.GetMargen(precioingresado, costom1, tbimpues);
            //CHECAR UPDATE
            return ClassTicTempLoc.UpdateCTicketDetMargen(idtemp, margenc, precioingresado, importeanterior, preciom1, importem1, preciom2, importem2);
        }
        /// <summary>
        /// Applies a weighed quantity and price from claseTemporalv.Teclado[0], which must read
        /// "cantidad|precio" in the mexico culture. It stores the critical margin, the quantity and
        /// the combo or package split. It returns false for a tax list of "0", an empty tax table,
        /// a cost of zero or less, or a missing detail row. Every M1/M2 and combo maximum or final
        /// value is passed as zero.
        /// </summary>
        private bool SetPesado(int idarticulo, int idtemp)
        {
            //LEER LAS VARIABLES
            string[] decimales = claseTemporalv.Teclado[0].Split('|');
            // Teclado[0] needs at least two '|' parts; parsing uses the same culture that
            // ModificarPrecioDirecto writes with.
            decimal cantidad = Convert.ToDecimal(decimales[0], mexico);
            decimal precio = Convert.ToDecimal(decimales[1], mexico);
            // The 3-decimal value, for example 1.23456 → 1.235, is used only for the combo or
            // package split; the unrounded quantity is what gets stored.
            decimal cantidadpesada = Math.Round(cantidad, 3);
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            // A tax list of "0" stops the update before any tax lookup.
            if (impuestos == "0") return false;
            DataTable tbimpues = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            if (!ClassAb.DatatableWhithRows(tbimpues)) return false;
            //TRAER EL COSTO
            decimal costo = 0;
            // The cost is taken in the sale currency; any other currency leaves it at 0 and the
            // check below returns false.
            if (_idmonedaventa == ClassM1Loc.IdMoneda) costo = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
            if (_idmonedaventa == ClassM2Loc.IdMoneda) costo = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);

            // The margin needs a positive cost to be computed.
            if (costo <= 0) return false;

            //CALCULAR EL MARGEN CRETICO
            decimal margenc = ClassAb.GetMargen(precio, costo, tbimpues);
            //SEPARAR EN COMBO O PAQUETE
            GetSepararEspecial(idarticulo, cantidadpesada, out decimal comboPaquetePrecio, out decimal comboPaqueteCosto);
            // The detail row is only checked for existence here; its values are not read.
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            if (!ClassAb.DatatableWhithRows(dt)) return false;

            // These combo and currency values are all passed as zero to the update.
            decimal preciomaxcom = 0;
            decimal costomaxcom = 0;
            decimal preciofinalcom = 0;
            decimal costofinalcom = 0;
            decimal importefinalcom = 0;
            decimal preciom1 = 0;
            decimal importem1 = 0;
            decimal preciom2 = 0;
            decimal importem2 = 0;
            decimal preciomaxm2 = 0;
            decimal costomaxm2 = 0;
            decimal preciofinalm2 = 0;
            decimal costofinalm2 = 0;

            return ClassTicTempLoc.UpdateCTicketDetMargenyCantidad(idtemp, margenc, cantidad, comboPaquetePrecio, comboPaqueteCosto,
                preciomaxcom, costomaxcom, preciofinalcom, costofinalcom, importefinalcom, preciom1, importem1, preciom2, importem2,
                preciomaxm2, costomaxm2, preciofinalm2, costofinalm2);
        }
        /// <summary>
        /// Applies the article's configured discount to its time-based price and writes the
        /// discount columns. It reads the article from price list 1. It returns quietly when the
        /// line is missing, the article id is not positive, or the discount is zero or less.
        /// </summary>
        private void SetOferta(int idtemp)
        {
            // Supplies the article id and quantity of the temporary line.
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            if (!ClassAb.DatatableWhithRows(dt)) return;
            int idarticulo = Convert.ToInt32(dt.Rows[0]["ctd_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"]);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            decimal preciom1 = ClassArtLoc.PrecioM1;
            decimal costounidadm1 = ClassArtLoc.CostoUnidadM1;
            decimal descuento = ClassArtLoc.Descuento;
            // An article not found, or one with no discount, leaves the line untouched.
            if (ClassArtLoc.IdArticulo <= 0 || descuento <= 0) return;
            decimal ofertaprecio = 0;
            // Gives back the price that applies at the current time, starting from the article's
            // M1 price.
            ClassA.PrecioPorHorario(idarticulo, _idsuco, preciom1, out ofertaprecio);
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable tbimpues = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            decimal tasa = 0, factortri = 0;
            ClassAb.GetTrasladoTasa(tbimpues, ref tasa, ref factortri);
            // For example, an offer price of 50 at 20% gives a discount of 10.00 and a target of
            // 40.00.
            decimal descuacantes = Math.Round((ofertaprecio * (descuento / 100)), 2);
            decimal ofertaprecioid = Math.Round((ofertaprecio - descuacantes), 2);
            decimal margen = ClassAb.GetMargen(ofertaprecioid, costounidadm1, tasa, factortri);
            // Same margin search as in SetPrecio: the margin is stepped until the rebuilt price
            // meets the discounted target.
            decimal precioendescuento = ClassAb.GetPrecio(costounidadm1, margen, descuento, tbimpues);
            //SI EL PRECIO FINAL ENCONTRADO ES MAYOR AL ESPERADO RESTAR UNO EN MARGEN
            if (precioendescuento > ofertaprecioid)
            {
                // The downward search keeps the first margin at or below the target.
                bool reptir = true;
                margen -= 0.000001m;
                do
                {
                    precioendescuento = ClassAb.GetPrecio(costounidadm1, margen, descuento, tbimpues);
                    reptir = precioendescuento > ofertaprecioid;
                    margen -= reptir ? 0.000001m : 0m;
                }
                while (reptir);
            }
            else if (precioendescuento < ofertaprecioid)
            {
                // The upward search keeps the first margin at or above the target.
                bool reptir = true;
                margen += 0.000001m;
                do
                {
                    precioendescuento = ClassAb.GetPrecio(costounidadm1, margen, descuento, tbimpues);
                    reptir = precioendescuento < ofertaprecioid;
                    margen += reptir ? 0.000001m : 0m;
                }
                while (reptir);
            }
            //Agregar a la tabla maestra
            decimal preciounitariom1 = descuacantes;
            // Unit value with taxes removed, rounded to 2 decimals, for the customer-facing
            // column.
            decimal preciouclien = ClassAb.GetUnitario(preciounitariom1, tasa, factortri, 2);
            decimal importeum1 = Math.Round((cantidad * preciounitariom1), 2);
            decimal importeclientem1 = Math.Round((cantidad * preciouclien), 2);
            //AGREGAR PARA PRECIO 1 Y COSTO 1
            decimal xpreciouimt1 = descuacantes;
            // The M1 block repeats the same figures as the block above.
            decimal xpreciouclit1 = ClassAb.GetUnitario(xpreciouimt1, tasa, factortri, 2);
            decimal xpreciot1 = Math.Round((cantidad * xpreciouimt1), 2);
            decimal xpreciocliet1 = Math.Round((cantidad * xpreciouclit1), 2);
            //M2
            decimal preciou2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, descuacantes, _tipocambioventa);
            decimal importeuc2 = ClassAb.GetUnitario(preciou2, tasa, factortri, 2);
            decimal importe2 = Math.Round((cantidad * preciou2), 2);
            decimal importecliente2 = Math.Round((cantidad * importeuc2), 2);
            //REALIZAR EL UPDATE
            _ = ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp, margen, descuento, preciounitariom1, preciouclien, importeum1, importeclientem1,
                xpreciouimt1, xpreciouclit1, xpreciot1, xpreciocliet1, preciou2, importeuc2, importe2, importecliente2);
        }
        /// <summary>
        /// Applies a courtesy only to articles whose attributes include "cortesia".
        /// </summary>
        private void SetCortesia(int idarticulo, int idtemp)
        {
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            bool esc = ClassAtriLoc.Atributos.Contains("cortesia");
            if (!esc) return;
            SetCortesiaBase(idtemp);
        }
        /// <summary>
        /// Marks the line as a courtesy by writing margin -100 and discount 100. Every price and
        /// amount in the sale currency, M1 and M2 is passed back unchanged into the customer
        /// columns. A missing detail row leaves everything as it was.
        /// </summary>
        private void SetCortesiaBase(int idtemp)
        {            
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            if (!ClassAb.DatatableWhithRows(dt)) return;
            //RESOLVER CORTESIA
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"]);
            decimal precio = Convert.ToDecimal(dt.Rows[0]["ctd_precio"]);
            decimal preciounitario = Convert.ToDecimal(dt.Rows[0]["ctd_preciounitario"]);
            decimal importe = Convert.ToDecimal(dt.Rows[0]["ctd_importe"]);
            decimal importeunitario = Convert.ToDecimal(dt.Rows[0]["ctd_importeunitario"]);
            decimal preciom1 = Convert.ToDecimal(dt.Rows[0]["ctd_preciom1"]);
            decimal preciounitariom1 = Convert.ToDecimal(dt.Rows[0]["ctd_preciounitariom1"]);
            decimal importem1 = Convert.ToDecimal(dt.Rows[0]["ctd_importem1"]);
            decimal importeunitariom1 = Convert.ToDecimal(dt.Rows[0]["ctd_importeunitariom1"]);
            decimal preciom2 = Convert.ToDecimal(dt.Rows[0]["ctd_preciom2"]);
            decimal preciounitariom2 = Convert.ToDecimal(dt.Rows[0]["ctd_preciounitariom2"]);
            decimal importem2 = Convert.ToDecimal(dt.Rows[0]["ctd_importem2"]);
            decimal importeunitariom2 = Convert.ToDecimal(dt.Rows[0]["ctd_importeunitariom2"]);
            // These fixed values are what identify a courtesy line in the update.
            decimal margen = -100;
            decimal descuento = 100;
            decimal preciocli = precio;
            decimal preciouc = preciounitario;
            decimal importeclie = importe;
            decimal importeuc = importeunitario;
            decimal preciocliem1 = preciom1;
            decimal preciouc1 = preciounitariom1;
            decimal importeclie1 = importem1;
            decimal importeuc1 = importeunitariom1;
            decimal preciocliem2 = preciom2;
            decimal preciouc2 = preciounitariom2;
            decimal importeclie2 = importem2;
            decimal importeuc2 = importeunitariom2;
            _ = ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp, margen, descuento, preciocli, preciouc, importeclie,
                importeuc, preciocliem1, preciouc1, importeclie1, importeuc1, preciocliem2, preciouc2, importeclie2, importeuc2);
        }
        /// <summary>
        /// Edits the price of the row that holds the first selected cell. The row total (with
        /// promotions) and the sale totals are recalculated even when the dialog is cancelled,
        /// because the result of ModificarPrecioBase is discarded.
        /// </summary>
        private void ModificarPrecioMaster()
        {
            if (!ClassAb.GridWhithCellsSel(dgvDetalle)) return;
            int ren = dgvDetalle.SelectedCells[0].RowIndex;
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[ren].Cells["dgvcIdTemp"].Value);
            _ = ModificarPrecioBase(idtemp, true);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(ren);
        }
        /// <summary>
        /// Returns false without the "cambiarprecioabierto" permission, for articles lacking
        /// "precioabierto", or when the dialog is cancelled. A true result means only that the
        /// dialog was accepted, not that SetPrecio or SetPesado succeeded.
        /// </summary>
        private bool ModificarPrecioBase(int idtemp, bool mostraralerta)
        {
            bool b = false;
            //PERMISOS
            if (!ClassAv.Permisos(ClassO.Permisos, "cambiarprecioabierto", mostraralerta)) return false;
            // Rows[0] is read without a row check, so idtemp must refer to an existing line.
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            int idarticulo = Convert.ToInt32(dt.Rows[0]["ctd_idarticulo"]);
            string descripcion = dt.Rows[0]["ctd_descripcion"].ToString();
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"], mexico);
            int idmoneda = ClassAmbVenLoc.IdMonedaPrecioAbierto;
            // The flag shown in the dialogs is M2's icon when the open-price currency is M2,
            // otherwise M1's.
            Image bandera = idmoneda == ClassM2Loc.IdMoneda ? ClassM2Loc.Icono : ClassM1Loc.Icono;
            bool mostrarbandera = true;
            //VALIDAR QUE ESE ARTICULO PERMITA PRECIOS ABIERTOS
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            bool esc = ClassAtriLoc.Atributos.Contains("precioabierto");
            if (!esc) return false;
            //TRAER LOS HORARIOS
            int precioid = ClassA.PrecioPorHorarioId(idarticulo, _idsuco);
            //DETERMINAR SEGUN EL TIPO DE ARTICULO POR PARAMETROS Y ATRIBUTOS
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, precioid);
            // The non-short-circuit '|' evaluates both flags; combos and packages always use the
            // plain price calculator, even if weighed.
            bool escombpaque = ClassArtLoc.Combo | ClassArtLoc.Paquete;
            if (escombpaque)//COMBO O PAQUETE COMPLEJO
            {
                // After the dialog closes, claseTemporalv.Seleccionado tells whether a value was
                // accepted; Teclado[0] holds the price and Teclado[1] the currency id.
                using (frmCalculadora frmCal = new frmCalculadora { _Titulo = "PRECIO", _Decimales = 2, _IdMoneda = idmoneda, _Bandera = bandera, _MostrarBandera = mostrarbandera })
                {
                    _ = frmCal.ShowDialog();
                }
                //ALMACENAR DATOS
                b = claseTemporalv.Seleccionado;
                //NO
                if (!b) return false;
                //SI
                decimal nuevoprecio = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                // The currency chosen in the dialog decides in SetPrecio whether the price is
                // converted.
                int id = Convert.ToInt32(claseTemporalv.Teclado[1]);
                _ = SetPrecio(idtemp, id, nuevoprecio);
            }
            else
            {
                //CHECAR SI ES PESADO
                bool esa = ClassAtriLoc.Atributos.Contains("pesado");
                //BASCULA
                if (esa)
                {
                    //CANTIDAD Y PRECIO
                    decimal precioa = PrecioClienteArticulo(idarticulo, ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1);
                    // The weighing dialog receives the client-adjusted price, both currencies, the
                    // rate and the scale reading modes.
                    using (frmCalculadoraPeso frmPes = new frmCalculadoraPeso())
                    {
                        frmPes._IdArticulo = idarticulo;
                        frmPes._Articulo = descripcion;
                        frmPes._Cantidad = cantidad;
                        frmPes._Precio = precioa;
                        frmPes._Bandera = bandera;
                        frmPes._MostrarBandera = true;
                        frmPes._IdMonedaVenta = _idmonedaventa;
                        frmPes._IdMonedaPrecioAbierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                        frmPes._IdM1 = ClassM1Loc.IdMoneda;
                        frmPes._M1operacion = ClassM1Loc.Operacion;
                        frmPes._M1simbolo = ClassM1Loc.Simbolo;
                        frmPes._IdM2 = ClassM2Loc.IdMoneda;
                        frmPes._M2operacion = ClassM2Loc.Operacion;
                        frmPes._M2simbolo = ClassM2Loc.Simbolo;
                        frmPes._TipoCambio = _tipocambioventa;
                        frmPes._IdBascula = _idbascula;
                        frmPes._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                        frmPes._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                        _ = frmPes.ShowDialog();
                    }
                    //ALMACENAR DATOS
                    b = claseTemporalv.Seleccionado;
                    if (!b) return false;
                    // SetPesado expects Teclado[0] in the "cantidad|precio" form.
                    _ = SetPesado(idarticulo, idtemp);
                }

                //CANTIDAD UNO A UNO Y PRECIO
                else
                {
                    // Same calculator flow as the combo branch, for articles sold by unit.
                    using (frmCalculadora frmCal = new frmCalculadora { _Titulo = "PRECIO", _Decimales = 2, _IdMoneda = idmoneda, _Bandera = bandera, _MostrarBandera = mostrarbandera })
                    {
                        _ = frmCal.ShowDialog();
                    }
                    //ALMACENAR DATOS
                    b = claseTemporalv.Seleccionado;
                    //NO
                    if (!b) return false;
                    //SI
                    decimal nuevoprecio = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                    int id = Convert.ToInt32(claseTemporalv.Teclado[1]);
                    _ = SetPrecio(idtemp, id, nuevoprecio);
                }
            }
            return b;
        }
        /// <summary>
        /// Sets a price without any dialog and stores only the margin. Weighed simple articles go
        /// through SetPesado by writing their quantity and price into claseTemporalv.Teclado, which
        /// replaces its earlier contents.
        /// </summary>
        private void ModificarPrecioDirecto(int idtemp, int idarticulo, decimal cantidad, decimal precio)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            // The double negation reduces to Combo, Paquete or ComboReceta, all of which take the
            // non-weighed path.
            if (!(!ClassArtLoc.Combo && !ClassArtLoc.Paquete) || ClassArtLoc.ComboReceta) ModificarPrecioDirectoNoPesado(idtemp, precio);
            else
            {
                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                bool esa = ClassAtriLoc.Atributos.Contains("pesado");
                if (esa)
                {
                    claseTemporalv.Teclado = new string[1];
                    // Joins quantity and price with '|' using the mexico culture, the same culture
                    // SetPesado parses with.
                    claseTemporalv.Teclado[0] = $"{cantidad.ToString(mexico)}|{precio.ToString(mexico)}";
                    _ = SetPesado(idarticulo, idtemp);
                }
                else ModificarPrecioDirectoNoPesado(idtemp, precio);
            }
        }
        /// <summary>
        /// Stores only the critical margin from the given price, the line cost and its taxes. No
        /// currency conversion is done; the cost is the M1 cost for an M1 sale and the M2 cost for
        /// any other.
        /// </summary>
        private void ModificarPrecioDirectoNoPesado(int idtemp, decimal precioingresado)
        {
            //SE ACTUALIZA NADA MAS MARGEN PORQUE BASE YA ESTA LA ORIGINAL
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable tbimpues = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            decimal costo = 0;
            if (_idmonedaventa == ClassM1Loc.IdMoneda) costo = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
            else costo = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);
            decimal margenc = ClassAb.GetMargen(precioingresado, costo, tbimpues);
            _ = ClassTicTempLoc.UpdateCTicketDetMargen(idtemp, margenc);
        }

        #endregion

        #region ESCALAS DE PRECIO

        /// <summary>
        /// Lets the user choose a price scale for the selected row or for the whole sale. The
        /// "modificarescalapreciopv" permission is required. The row is selected again afterwards
        /// whether or not anything changed.
        /// </summary>
        private void SeleccionarEscala()
        {
            FocusNumeroCodigo();
            if (!ClassAb.GridWhithCellsSel(dgvDetalle)) return;
            //PERMISO PARA MODIFICAR LA ESCALA EN VENTAS
            if (!ClassAv.Permisos(ClassO.Permisos, "modificarescalapreciopv"))
                return;
                
            //SELECCIONAR RENGLON EN GRIDVIEW
            int r = dgvDetalle.SelectedCells[0].RowIndex;
            int idarticulo = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdArticulo"].Value);
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdTemp"].Value);
            string descripcion = dgvDetalle.Rows[r].Cells["dgvcDescripcion"].Value.ToString();

            // The dialog's answer is read from _Respuesta and the scale fields after it closes;
            // resetting it first means a dialog closed without an answer changes nothing.
            _Respuesta = false;
            using (frmEscalasDePrecioPV frmEsc = new frmEscalasDePrecioPV())
            {
                // Registered as an owned form only while it is shown.
                AddOwnedForm(frmEsc);
                //DATOS
                frmEsc._Ventana = "frmPVTouchVersatil";
                frmEsc._IdArticulo = idarticulo;
                frmEsc._Articulo = descripcion;
                frmEsc.ShowDialog();
                RemoveOwnedForm(frmEsc);
            }

            if (_Respuesta)
            {
                // For the whole sale every row gets its own article margin for that scale;
                // otherwise only this row gets _EscalaMargen.
                if (_AplicarATodaLaVenta) ResetEscala(_IdEscala, _Escala);
                else
                {
                    ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, _EscalaMargen, _IdEscala, _Escala);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                }
                CalcularTotales();
            }
            SeleccionarRenglon();
        }
        /// <summary>
        /// For every grid row, looks up the article's margin in the given scale and writes the
        /// scale name to the grid cell and the line, then recalculates that row. Sale totals are
        /// left to the caller.
        /// </summary>
        private void ResetEscala(int idescala, string escala)
        {
            foreach (DataGridViewRow r in dgvDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(r.Cells["dgvcIdArticulo"].Value);
                int idtemp = Convert.ToInt32(r.Cells["dgvcIdTemp"].Value);
                decimal margendeloque = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, idescala, _idsuco);
                r.Cells["dgvcEscala"].Value = escala;
                ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margendeloque, idescala, escala);
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }
        }
        /// <summary>
        /// Applies the current client's price rules to one line or the whole sale, or resets them.
        /// A client id of 1 or less, a missing "aplicarprecioclientepv" permission, or a client
        /// without a fixed scale above 1 ends it early. The choice comes back in
        /// claseTemporalv.TipoEscala; any other value changes nothing, but totals are still
        /// recalculated.
        /// </summary>
        private void SeleccionarEscalaPrecioCliente()
        {
            FocusCodigo();
            if (!ClassAb.GridWhithCellsSel(dgvDetalle)) return;
            //VALIDAR PERMISOS
            if (_idcliente <= 1) return;
            if (!ClassAv.Permisos(ClassO.Permisos, "aplicarprecioclientepv")) return;
            //VALIDAR TIENE ESCALA FIJA EL CLIENTE BUSCADO
            //BUSCAR CLIENTE
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            if (ClassCteLoc.IdEscalaFija <= 1)
            {
                ClassAv.Alerta(TipoAlerta.Información, "CLIENTES", "CLIENTE SIN ESCALA FIJA");
                return;
            }
            //SELECCIONAR VARIABLES (ESTA DISPONIBLE CON LA ESCALA FIJA ASIGNADA):
            int ren = dgvDetalle.SelectedCells[0].RowIndex;
            int idarticulo = Convert.ToInt32(dgvDetalle.Rows[ren].Cells["dgvcIdArticulo"].Value);
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[ren].Cells["dgvcIdTemp"].Value);
            string descripcion = dgvDetalle.Rows[ren].Cells["dgvcDescripcion"].Value.ToString();
            using (frmEscalasDePrecioFijaPV frmPre = new frmEscalasDePrecioFijaPV())
            {
                frmPre._IdArticulo = idarticulo;
                frmPre._Articulo = descripcion;
                frmPre._IdCliente = _idcliente;
                _ = frmPre.ShowDialog();
            }
            bool b = claseTemporalv.Seleccionado;
            if (!b) return;
            // Each case maps to one helper; the "sobrearticulo" case first loads the article with
            // price list 1, which the helper's margin default relies on.
            switch (claseTemporalv.TipoEscala)
            {
                case "sobrearticulo":
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                    PrecioClienteArticulo(idarticulo, ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1, idtemp);
                    break;
                case "resetprecioarticulo":
                    PrecioClienteResetArticulo(idarticulo, idtemp);
                    break;
                case "sobreventa":
                    PrecioClienteVenta();
                    break;
                case "resetprecioventa":
                    PrecioClienteResetVenta();
                    break;
            }
            CalcularTotales();
            SeleccionarRenglon(ren);
        }


        //sobre precio articulo
        private void PrecioClienteArticulo(int idarticulo, decimal preciom1, decimal costounidadm1, int idtemp)
        {

            //traer los impuestos para poder aplicar margenes despues
            DataTable tbimpues = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            // Picks the line's margin from the client's rules, checking fixed price, then fixed
            // discount, then variable discount, then price scale; the first match wins. The
            // default is the margin of the article already loaded in ClassArtLoc. Only the
            // price-scale rule changes the scale id and name written to the line.
            decimal margen = ClassArtLoc.Margen;
            int escidescala = _idescalaprecio;
            string escescala = _escalaprecio;
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            bool escfija = ClassCteLoc.IdEscalaFija > 1;
            bool escdescfija = ClassCteLoc.IdEscalaDescuentoFija > 1;
            bool escdesc = ClassCteLoc.IdEscalaDescuento > 1;
            bool escprec = ClassCteLoc.IdEscala > 1;
            if (escfija)
            {
                //POR FIJA
                //traer el precio las 2 monedas pero es toma el cargado
                decimal pclif = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);
                escidescala = _idescalaprecio;
                escescala = _escalaprecio;
                // A fixed price above zero becomes a margin against the unit cost; zero or less
                // falls back to the article margin.
                if (pclif > 0) margen = ClassAb.GetMargen(pclif, costounidadm1, tbimpues);
                else margen = ClassArtLoc.Margen;
            }
            else if (escdescfija)
            {
                //POR DESCUENTO FIJO
                DataTable tbescdescfijdet = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);
                // Without a fixed-discount detail for this article the method returns without
                // updating or recalculating the line.
                if (!ClassAb.DatatableWhithRows(tbescdescfijdet)) return;
                string tipo = tbescdescfijdet.Rows[0]["edfd_tipo"].ToString();
                decimal cantdesc = Convert.ToDecimal(tbescdescfijdet.Rows[0]["edfd_cantidad"]);
                decimal descuentoen = 0;
                switch (tipo)
                {
                    // IMPORTE subtracts the amount, for example 100 − 15 = 85; PORCIENTO subtracts
                    // a rounded percentage, 100 at 15% = 15.00 giving 85. An unknown type leaves 0
                    // and so the article margin.
                    case "IMPORTE":
                        descuentoen = preciom1 - cantdesc;
                        break;
                    case "PORCIENTO":
                        decimal descuentoenent = cantdesc / 100;
                        decimal descuentoendec = Math.Round((preciom1 * descuentoenent), 2);
                        descuentoen = preciom1 - descuentoendec;
                        break;
                }
                escidescala = _idescalaprecio;
                escescala = _escalaprecio;
                if (descuentoen > 0) margen = ClassAb.GetMargen(descuentoen, costounidadm1, tbimpues);
                else margen = ClassArtLoc.Margen;
            }
            else if (escdesc)
            {
                //POR DESCUENTO VARIABLE
                //TRAER EL DESCUENTO
                ClassEscDescLoc = new claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);
                //descuento en porcentage
                decimal descuentoporcent = ClassEscDescLoc.Descuento / 100;
                // For example, 59.90 at 10% gives a discount of 5.99 and a price of 53.91; a
                // result of exactly zero still yields a margin here.
                decimal descuentoen = Math.Round((preciom1 * descuentoporcent), 2);
                decimal precioendescuento = preciom1 - descuentoen;
                escidescala = _idescalaprecio;
                escescala = _escalaprecio;
                if (precioendescuento >= 0) margen = ClassAb.GetMargen(precioendescuento, costounidadm1, tbimpues);
                else margen = ClassArtLoc.Margen;
            }
            else if (escprec)
            {
                //POR ESCALA VARIABLE
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(ClassCteLoc.IdEscala);
                // The price scale gives the margin directly, and its id and name replace the
                // sale's current scale on this line.
                margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, ClassCteLoc.IdEscala, _idsuco);
                escidescala = ClassCteLoc.IdEscala;
                escescala = ClassEscPreLoc.Nombre;
            }
            // The line is written with the chosen margin and scale, then its total is
            // recalculated.
            _ = ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margen, escidescala, escescala);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
        }
        /// <summary>
        /// Returns the client's price for an article instead of a margin, following the same rule
        /// order. A client with only a price scale, or with no rules, gets preciom1 unchanged. A
        /// fixed price is returned as read, even when zero.
        /// </summary>
        private decimal PrecioClienteArticulo(int idarticulo, decimal preciom1, decimal costounidadm1)
        {
            decimal precio = preciom1;
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            bool a = ClassCteLoc.IdEscalaFija > 1;
            bool b = ClassCteLoc.IdEscalaDescuentoFija > 1;
            bool c = ClassCteLoc.IdEscalaDescuento > 1;
            bool d = ClassCteLoc.IdEscala > 1;
            bool e = a || b || c || d;
            // No rule applies, so the article's own price is returned.
            if (!e) return precio;
            if (a)
            {
                //POR FIJA
                //traer el precio las 2 monedas pero es toma el cargado
                precio = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);
            }
            else if (b)
            {
                //POR DESCUENTO FIJO
                DataTable tbescdescfijdet = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);
                // A missing fixed-discount detail keeps the article price.
                e = ClassAb.DatatableWhithRows(tbescdescfijdet);
                if (!e) return precio;
                string tipo = tbescdescfijdet.Rows[0]["edfd_tipo"].ToString();
                decimal cantdesc = Convert.ToDecimal(tbescdescfijdet.Rows[0]["edfd_cantidad"]);
                switch (tipo)
                {
                    case "IMPORTE":
                        precio = preciom1 - cantdesc;
                        break;
                    case "PORCIENTO":
                        decimal descuentoenent = cantdesc / 100;
                        decimal descuentoendec = Math.Round((preciom1 * descuentoenent), 2);
                        precio = preciom1 - descuentoendec;
                        break;
                }
            }
            else if (c)
            {
                //POR DESCUENTO VARIABLE
                //TRAER EL DESCUENTO
                ClassEscDescLoc = new claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);
                //descuenton en porcentage
                decimal descuentoporcent = ClassEscDescLoc.Descuento / 100;
                // For example, 200 at 5% gives a discount of 10.00 and a price of 190.00.
                decimal descuentoen = Math.Round((preciom1 * descuentoporcent), 2);
                precio = preciom1 - descuentoen;
            }
            return precio;
        }
        /// <summary>
        /// Restores the article's margin from price list 1 together with the sale's current scale
        /// id and name, then recalculates the row total.
        /// </summary>
        private void PrecioClienteResetArticulo(int idarticulo, int idtemp)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            _ = ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, ClassArtLoc.Margen, _idescalaprecio, _escalaprecio);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
        }

        #endregion
    }
}
