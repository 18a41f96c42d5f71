/*
 * Builds printable text for a corte of type "x" or "z" and sends it to a named printer, one pass
 * per copy. Each print method joins a header from EncabezadoCorte or EncabezadoPieGenerico with
 * one body builder, then calls MandarImprimirGeneric and, when cut commands are given,
 * CortarTicket for every copy. Data comes from one of four sources, chosen by the cut type and a
 * cloud flag: ClassCx or ClassCz, queried by branch, terminal and cut, or ClassCxLoc or
 * ClassCzLoc, queried by cut id alone. One variant renders the same text through a Telerik
 * ReportProcessor instead. ImprimirTotalesCorteXVersatilbase also resets the shared ClassAmbXLoc
 * and ClassAmbZLoc fields before it reads the separate-printing setting.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using System.Text;
using ZalviVan;
using System.Drawing.Printing;
using Telerik.Reporting.Processing;

namespace ZalviVan
{
    public partial class claseImprimir80mmCortes
    {
        /// <summary>
        /// Returns the payment-methods block for one cut and one idfp. The first group is the
        /// amounts tied to ClassM1Loc.IdMoneda and ClassM2Loc.IdMoneda. The second group is the
        /// other payment methods. Each group ends with ENTRADAS, RETIROS and a TOTAL line.
        /// tipocorte must be exactly "x" or "z"; any other value reads nothing, so every amount
        /// stays 0. If a read throws, the text built so far is kept and only the trailing blank
        /// lines are added.
        /// </summary>
        public string BodyFormasDePago(int idsucursal, int idterminal, int idcorte, string tipocorte, bool nube, int idfp, bool sumarfondoaventa)
        {
            // Uses the platform line break, so the ticket gets "\r\n" on Windows.
            string crlftr = System.Environment.NewLine;
            string resultado = string.Empty;
            try
            {
                // All amounts start at 0, so a source that sets none of them still produces a
                // block that balances to 0.
                decimal CorteTotalPesos = 0;
                decimal CorteTotalOtros = 0;
                decimal PesosAperturaM1 = 0;
                decimal PesosAperturaM2 = 0;
                decimal AperturaM2aM1 = 0;
                decimal AperturaTotalM1 = 0;
                decimal EntradasPesos = 0;
                decimal AbonosCredito = 0;
                decimal AbonosApartados = 0;
                decimal AbonosDomicilios = 0;
                decimal AbonosFacturas = 0;
                decimal EntradasTotalPesos = 0;
                decimal RetirosPesos = 0;
                decimal RetirosaBoveda = 0;
                decimal RetiroaProveedor = 0;
                decimal RetiroaEmpleado = 0;
                decimal RetirosTotal = 0;
                decimal EntradasOtros = 0;
                decimal AbonosCreditoXOtros = 0;
                decimal AbonosApartadosOtros = 0;
                decimal AbonosDomiciliosOtros = 0;
                decimal AbonosFacturasOtros = 0;
                decimal EntradasTotalOtros = 0;
                decimal RetirosOtros = 0;
                decimal RetirosaBovedaOtros = 0;
                decimal RetiroaProveedorOtros = 0;
                decimal RetiroaEmpleadoOtros = 0;
                decimal RetirosTotalOtros = 0;
                DataTable dtFormaPago = new DataTable();
                // Four branches pick the data source. A cloud read passes branch, terminal and cut
                // ids, while a local read passes only the cut id; each branch fills the same
                // variables in the same order.
                if (tipocorte == "x" && nube)
                {
                    // The "x" cloud branch also reads the opening into dtFormaPago, but it leaves
                    // AperturaTotalM1 at 0, so sumarfondoaventa adds nothing on this path.
                    CorteTotalPesos = ClassCx.LeerFormaPagoX(idsucursal, idterminal, idcorte, idfp);
                    CorteTotalOtros = ClassCx.LeerFormaPagoXOtros(idsucursal, idterminal, idcorte, idfp);
                    EntradasPesos = ClassCx.LeerEntradaX(idsucursal, idterminal, idcorte, idfp);
                    AbonosCredito = ClassCx.LeerAbonoCreditoX(idsucursal, idterminal, idcorte, idfp);
                    AbonosApartados = ClassCx.LeerAbonoApartadoX(idsucursal, idterminal, idcorte, idfp);
                    AbonosDomicilios = ClassCx.LeerAbonoDomicilioX(idsucursal, idterminal, idcorte, idfp);
                    AbonosFacturas = ClassCx.LeerAbonoFacturaX(idsucursal, idterminal, idcorte, idfp);
                    // Inflows are the ENTRADAS amount plus four kinds of abonos, for example 100 +
                    // 50 + 0 + 30 + 20 = 200.
                    EntradasTotalPesos = EntradasPesos + AbonosCredito + AbonosApartados + AbonosDomicilios + AbonosFacturas;
                    RetirosPesos = ClassCx.LeerRetiroX(idsucursal, idterminal, idcorte, idfp);
                    RetirosaBoveda = ClassCx.LeerRetiroBovedaX(idsucursal, idterminal, idcorte, idfp);
                    RetiroaProveedor = ClassCx.LeerPagoaProveedorX(idsucursal, idterminal, idcorte, idfp);
                    RetiroaEmpleado = ClassCx.LeerValeaEmpleadoX(idsucursal, idterminal, idcorte, idfp);
                    // Outflows combine plain withdrawals, vault withdrawals, supplier payments and
                    // employee vouchers, for example 80 + 50 + 20 + 0 = 150.
                    RetirosTotal = RetirosPesos + RetirosaBoveda + RetiroaProveedor + RetiroaEmpleado;
                    EntradasOtros = ClassCx.LeerEntradaXOtros(idsucursal, idterminal, idcorte, idfp);
                    AbonosCreditoXOtros = ClassCx.LeerAbonoCreditoXOtros(idsucursal, idterminal, idcorte, idfp);
                    AbonosApartadosOtros = ClassCx.LeerAbonoApartadoXOtros(idsucursal, idterminal, idcorte, idfp);
                    AbonosDomiciliosOtros = ClassCx.LeerAbonoDomicilioXOtros(idsucursal, idterminal, idcorte, idfp);
                    AbonosFacturasOtros = ClassCx.LeerAbonoFacturaXOtros(idsucursal, idterminal, idcorte, idfp);
                    EntradasTotalOtros = EntradasOtros + AbonosCreditoXOtros + AbonosApartadosOtros + AbonosDomiciliosOtros + AbonosFacturasOtros;
                    RetirosOtros = ClassCx.LeerRetiroXOtros(idsucursal, idterminal, idcorte, idfp);
                    RetirosaBovedaOtros = ClassCx.LeerRetiroBovedaXOtros(idsucursal, idterminal, idcorte, idfp);
                    RetiroaProveedorOtros = ClassCx.LeerPagoaProveedorXOtros(idsucursal, idterminal, idcorte, idfp);
                    RetiroaEmpleadoOtros = ClassCx.LeerValeaEmpleadoXOtros(idsucursal, idterminal, idcorte, idfp);
                    RetirosTotalOtros = RetirosOtros + RetirosaBovedaOtros + RetiroaProveedorOtros + RetiroaEmpleadoOtros;
                    dtFormaPago = ClassCx.LeerAperturaX(idsucursal, idterminal, idcorte);
                }
                else if (tipocorte == "z" && nube)
                {
                    // The "z" cloud branch mirrors the "x" one, calling ClassCz instead, and reads
                    // no opening row at all.
                    CorteTotalPesos = ClassCz.LeerFormaPagoZ(idsucursal, idterminal, idcorte, idfp);
                    CorteTotalOtros = ClassCz.LeerFormaPagoZOtros(idsucursal, idterminal, idcorte, idfp);
                    EntradasPesos = ClassCz.LeerEntradaZ(idsucursal, idterminal, idcorte, idfp);
                    AbonosCredito = ClassCz.LeerAbonoCreditoZ(idsucursal, idterminal, idcorte, idfp);
                    AbonosApartados = ClassCz.LeerAbonoApartadoZ(idsucursal, idterminal, idcorte, idfp);
                    AbonosDomicilios = ClassCz.LeerAbonoDomicilioZ(idsucursal, idterminal, idcorte, idfp);
                    AbonosFacturas = ClassCz.LeerAbonoFacturaZ(idsucursal, idterminal, idcorte, idfp);
                    EntradasTotalPesos = EntradasPesos + AbonosCredito + AbonosApartados + AbonosDomicilios + AbonosFacturas;
                    RetirosPesos = ClassCz.LeerRetiroZ(idsucursal, idterminal, idcorte, idfp);
                    RetirosaBoveda = ClassCz.LeerRetiroBovedaZ(idsucursal, idterminal, idcorte, idfp);
                    RetiroaProveedor = ClassCz.LeerPagoaProveedorZ(idsucursal, idterminal, idcorte, idfp);
                    RetiroaEmpleado = ClassCz.LeerValeaEmpleadoZ(idsucursal, idterminal, idcorte, idfp);
                    RetirosTotal = RetirosPesos + RetirosaBoveda + RetiroaProveedor + RetiroaEmpleado;
                    EntradasOtros = ClassCz.LeerEntradaZOtros(idsucursal, idterminal, idcorte, idfp);
                    AbonosCreditoXOtros = ClassCz.LeerAbonoCreditoZOtros(idsucursal, idterminal, idcorte, idfp);
                    AbonosApartadosOtros = ClassCz.LeerAbonoApartadoZOtros(idsucursal, idterminal, idcorte, idfp);
                    AbonosDomiciliosOtros = ClassCz.LeerAbonoDomicilioZOtros(idsucursal, idterminal, idcorte, idfp);
                    AbonosFacturasOtros = ClassCz.LeerAbonoFacturaZOtros(idsucursal, idterminal, idcorte, idfp);
                    EntradasTotalOtros = EntradasOtros + AbonosCreditoXOtros + AbonosApartadosOtros + AbonosDomiciliosOtros + AbonosFacturasOtros;
                    RetirosOtros = ClassCz.LeerRetiroZOtros(idsucursal, idterminal, idcorte, idfp);
                    RetirosaBovedaOtros = ClassCz.LeerRetiroBovedaZOtros(idsucursal, idterminal, idcorte, idfp);
                    RetiroaProveedorOtros = ClassCz.LeerPagoaProveedorZOtros(idsucursal, idterminal, idcorte, idfp);
                    RetiroaEmpleadoOtros = ClassCz.LeerValeaEmpleadoZOtros(idsucursal, idterminal, idcorte, idfp);
                    RetirosTotalOtros = RetirosOtros + RetirosaBovedaOtros + RetiroaProveedorOtros + RetiroaEmpleadoOtros;
                }
                else if (tipocorte == "x")
                {
                    // Local "x" reads use only idcorte and idfp; branch and terminal are ignored
                    // on this path.
                    CorteTotalPesos = ClassCxLoc.LeerFormaPagoX(idcorte, idfp);
                    CorteTotalOtros = ClassCxLoc.LeerFormaPagoXOtros(idcorte, idfp);
                    EntradasPesos = ClassCxLoc.LeerEntradaX(idcorte, idfp);
                    AbonosCredito = ClassCxLoc.LeerAbonoCreditoX(idcorte, idfp);
                    AbonosApartados = ClassCxLoc.LeerAbonoApartadoX(idcorte, idfp);
                    AbonosDomicilios = ClassCxLoc.LeerAbonoDomicilioX(idcorte, idfp);
                    AbonosFacturas = ClassCxLoc.LeerAbonoFacturaX(idcorte, idfp);
                    EntradasTotalPesos = EntradasPesos + AbonosCredito + AbonosApartados + AbonosDomicilios + AbonosFacturas;
                    RetirosPesos = ClassCxLoc.LeerRetiroX(idcorte, idfp);
                    RetirosaBoveda = ClassCxLoc.LeerRetiroBovedaX(idcorte, idfp);
                    RetiroaProveedor = ClassCxLoc.LeerPagoaProveedorX(idcorte, idfp);
                    RetiroaEmpleado = ClassCxLoc.LeerValeaEmpleadoX(idcorte, idfp);
                    RetirosTotal = RetirosPesos + RetirosaBoveda + RetiroaProveedor + RetiroaEmpleado;
                    EntradasOtros = ClassCxLoc.LeerEntradaXOtros(idcorte, idfp);
                    AbonosCreditoXOtros = ClassCxLoc.LeerAbonoCreditoXOtros(idcorte, idfp);
                    AbonosApartadosOtros = ClassCxLoc.LeerAbonoApartadoXOtros(idcorte, idfp);
                    AbonosDomiciliosOtros = ClassCxLoc.LeerAbonoDomicilioXOtros(idcorte, idfp);
                    AbonosFacturasOtros = ClassCxLoc.LeerAbonoFacturaXOtros(idcorte, idfp);
                    EntradasTotalOtros = EntradasOtros + AbonosCreditoXOtros + AbonosApartadosOtros + AbonosDomiciliosOtros + AbonosFacturasOtros;
                    RetirosOtros = ClassCxLoc.LeerRetiroXOtros(idcorte, idfp);
                    RetirosaBovedaOtros = ClassCxLoc.LeerRetiroBovedaXOtros(idcorte, idfp);
                    RetiroaProveedorOtros = ClassCxLoc.LeerPagoaProveedorXOtros(idcorte, idfp);
                    RetiroaEmpleadoOtros = ClassCxLoc.LeerValeaEmpleadoXOtros(idcorte, idfp);
                    RetirosTotalOtros = RetirosOtros + RetirosaBovedaOtros + RetiroaProveedorOtros + RetiroaEmpleadoOtros;
                    // This is the only branch that loads the opening fund. If several rows come
                    // back, the values from the last row win; with no rows the fund stays 0.
                    foreach (DataRow dr in ClassCxLoc.LeerApertura(idcorte).Rows)
                    {
                        // Convert.ToDecimal throws on a DBNull column, which leaves the method
                        // through the catch and ends the block early.
                        PesosAperturaM1 = ((Convert.ToDecimal(dr["ape_fondom1"])));
                        PesosAperturaM2 = ((Convert.ToDecimal(dr["ape_fondom2"])));
                        AperturaM2aM1 = ((Convert.ToDecimal(dr["ape_fondom2tom1"])));
                    }
                    // The M2 fund enters only through its converted column ape_fondom2tom1, so
                    // PesosAperturaM2 itself is never added. For example, fondom1 500 and
                    // fondom2tom1 180 give AperturaTotalM1 = 680.
                    AperturaTotalM1 = PesosAperturaM1 + AperturaM2aM1;
                }
                else if (tipocorte == "z")
                {
                    CorteTotalPesos = ClassCzLoc.LeerFormaPagoZ(idcorte, idfp);
                    CorteTotalOtros = ClassCzLoc.LeerFormaPagoZOtros(idcorte, idfp);
                    EntradasPesos = ClassCzLoc.LeerEntradaZ(idcorte, idfp);
                    AbonosCredito = ClassCzLoc.LeerAbonoCreditoZ(idcorte, idfp);
                    AbonosApartados = ClassCzLoc.LeerAbonoApartadoZ(idcorte, idfp);
                    AbonosDomicilios = ClassCzLoc.LeerAbonoDomicilioZ(idcorte, idfp);
                    AbonosFacturas = ClassCzLoc.LeerAbonoFacturaZ(idcorte, idfp);
                    EntradasTotalPesos = EntradasPesos + AbonosCredito + AbonosApartados + AbonosDomicilios + AbonosFacturas;
                    RetirosPesos = ClassCzLoc.LeerRetiroZ(idcorte, idfp);
                    RetirosaBoveda = ClassCzLoc.LeerRetiroBovedaZ(idcorte, idfp);
                    RetiroaProveedor = ClassCzLoc.LeerPagoaProveedorZ(idcorte, idfp);
                    RetiroaEmpleado = ClassCzLoc.LeerValeaEmpleadoZ(idcorte, idfp);
                    RetirosTotal = RetirosPesos + RetirosaBoveda + RetiroaProveedor + RetiroaEmpleado;
                    EntradasOtros = ClassCzLoc.LeerEntradaZOtros(idcorte, idfp);
                    AbonosCreditoXOtros = ClassCzLoc.LeerAbonoCreditoZOtros(idcorte, idfp);
                    AbonosApartadosOtros = ClassCzLoc.LeerAbonoApartadoZOtros(idcorte, idfp);
                    AbonosDomiciliosOtros = ClassCzLoc.LeerAbonoDomicilioZOtros(idcorte, idfp);
                    AbonosFacturasOtros = ClassCzLoc.LeerAbonoFacturaZOtros(idcorte, idfp);
                    EntradasTotalOtros = EntradasOtros + AbonosCreditoXOtros + AbonosApartadosOtros + AbonosDomiciliosOtros + AbonosFacturasOtros;
                    RetirosOtros = ClassCzLoc.LeerRetiroZOtros(idcorte, idfp);
                    RetirosaBovedaOtros = ClassCzLoc.LeerRetiroBovedaZOtros(idcorte, idfp);
                    RetiroaProveedorOtros = ClassCzLoc.LeerPagoaProveedorZOtros(idcorte, idfp);
                    RetiroaEmpleadoOtros = ClassCzLoc.LeerValeaEmpleadoZOtros(idcorte, idfp);
                    RetirosTotalOtros = RetirosOtros + RetirosaBovedaOtros + RetiroaProveedorOtros + RetiroaEmpleadoOtros;
                }
                // Each group's net is sales plus inflows minus outflows. For example, 1000 + 200 -
                // 150 = 1050.
                CorteTotalPesos = CorteTotalPesos + EntradasTotalPesos - RetirosTotal;
                CorteTotalOtros = CorteTotalOtros + EntradasTotalOtros - RetirosTotalOtros;
                // With sumarfondoaventa set, the opening fund is folded into the first group's
                // total, so 1050 with a 680 fund prints TOTAL 1,730.00. Because only the local "x"
                // branch fills the fund, the other paths add 0.
                if (sumarfondoaventa)
                {
                    CorteTotalPesos = CorteTotalPesos + AperturaTotalM1;
                }
                decimal TotalGeneralCorteX = CorteTotalPesos + CorteTotalOtros;
                // Any exception after this point leaves resultado partly built, and the caller
                // receives it as it stands.
                resultado = resultado + "*** FORMAS DE PAGO ***" + crlftr + crlftr;
                // The FONDO line appears only for "x" cuts with a positive fund, so a "z" cut
                // never shows it even when the flag is set.
                if (sumarfondoaventa && tipocorte == "x" && AperturaTotalM1 > 0)
                {
                    resultado = resultado + "FONDO" + crlftr;
                    // The format "###,##0.00" always gives at least one integer digit and two
                    // decimals, so 0 prints as 0.00 and 1234.5 as 1,234.50. The separators follow
                    // the current culture.
                    resultado = resultado + "+" + AperturaTotalM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr;
                }
                int idMoneda = 0;
                decimal cantidad = 0;
                decimal cantidadm1 = 0;
                // Same source choice as above. The table stays empty when tipocorte matches no
                // branch, so the loop below does nothing.
                DataTable dtFormaPagov = new DataTable();
                if (tipocorte == "x" && nube)
                {
                    dtFormaPagov = ClassCx.LeerFormaPagoXMostrar(idsucursal, idterminal, idcorte, idfp);
                }
                else if (tipocorte == "z" && nube)
                {
                    dtFormaPagov = ClassCz.LeerFormaPagoZMostrar(idsucursal, idterminal, idcorte, idfp);
                }
                else if (tipocorte == "x")
                {
                    dtFormaPagov = ClassCxLoc.LeerFormaPagoXMostrar(idcorte, idfp);
                }
                else if (tipocorte == "z")
                {
                    dtFormaPagov = ClassCzLoc.LeerFormaPagoZMostrar(idcorte, idfp);
                }
                // Each row carries a currency id, the amount in that currency (corf_cantidad) and
                // the amount in M1 terms (corf_cantidadm1). Rows whose currency matches neither
                // ClassM1Loc nor ClassM2Loc print nothing.
                foreach (DataRow dr in dtFormaPagov.Rows)
                {
                    idMoneda = Convert.ToInt32(dr["corf_idmoneda"]);
                    cantidad = Convert.ToDecimal(dr["corf_cantidad"]);
                    cantidadm1 = Convert.ToDecimal(dr["corf_cantidadm1"]);
                    // Rows with a zero or negative M1 amount are skipped entirely.
                    if (cantidadm1 > 0)
                    {
                        if (idMoneda == ClassM1Loc.IdMoneda)
                        {
                            resultado = resultado + "VENTA " + ClassM1Loc.Simbolo + " +" + cantidadm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr;
                        }
                        // For the M2 currency, the M1-converted amount is printed first with the
                        // M1 symbol. The original amount follows on its own line in parentheses
                        // with the M2 symbol.
                        if (idMoneda == ClassM2Loc.IdMoneda)
                        {
                            resultado = resultado + "VENTA " + ClassM2Loc.Simbolo + " +" + cantidadm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr;
                            resultado = resultado + "(" + cantidad.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo + ")" + crlftr;
                        }
                    }
                }
                // ENTRADAS and RETIROS lines appear only when positive. The TOTAL below still
                // includes them, so a ticket can show sales that do not add up to TOTAL on their
                // own.
                if (EntradasTotalPesos > 0)
                {
                    resultado = resultado + "ENTRADAS +" + EntradasTotalPesos.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr;
                }
                if (RetirosTotal > 0)
                {
                    resultado = resultado + "RETIROS -" + RetirosTotal.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr;
                }
                resultado = resultado + crlftr;
                resultado = resultado + "TOTAL " + CorteTotalPesos.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr + crlftr;
                // The second group lists every other payment method by its cat_descripcioninterna,
                // using its M1-converted amount.
                string fpdes = string.Empty;
                decimal fptotal = 0;
                DataTable dtFormaPago2 = new DataTable();
                if (tipocorte == "x" && nube)
                {
                    dtFormaPago2 = ClassCx.LeerFormaPagoXOtrosMostrar(idsucursal, idterminal, idcorte, idfp);
                }
                else if (tipocorte == "z" && nube)
                {
                    dtFormaPago2 = ClassCz.LeerFormaPagoZOtrosMostrar(idsucursal, idterminal, idcorte, idfp);
                }
                else if (tipocorte == "x")
                {
                    dtFormaPago2 = ClassCxLoc.LeerFormaPagoXOtrosMostrar(idcorte, idfp);
                }
                else if (tipocorte == "z")
                {
                    dtFormaPago2 = ClassCzLoc.LeerFormaPagoZOtrosMostrar(idcorte, idfp);
                }
                // Only positive amounts are printed. All lines in this group use the M1 symbol,
                // since corf_cantidadm1 is already converted.
                foreach (DataRow dr in dtFormaPago2.Rows)
                {
                    fpdes = dr["cat_descripcioninterna"].ToString();
                    fptotal = Convert.ToDecimal(dr["corf_cantidadm1"]);
                    if (fptotal > 0)
                    {
                        resultado = resultado + fpdes + " +" + fptotal.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr;
                    }
                }
                // ENTRADAS and RETIROS here are the figures for the other payment methods, kept
                // apart from the first group's figures.
                if (EntradasTotalOtros > 0)
                {
                    resultado = resultado + "ENTRADAS +" + EntradasTotalOtros.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr;
                }
                if (RetirosTotalOtros > 0)
                {
                    resultado = resultado + "RETIROS -" + RetirosTotalOtros.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr;
                }
                resultado = resultado + crlftr;
                resultado = resultado + "TOTAL " + CorteTotalOtros.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + crlftr + crlftr;
            }
            catch (Exception) { }
            // Five blank lines are always appended, even after an exception, to feed paper past
            // the last line.
            resultado = resultado + crlftr + crlftr + crlftr + crlftr + crlftr;
            return resultado;
        }
        /// <summary>
        /// Sums tic_total over tickets whose tic_status is true. Tickets in the M2 currency are
        /// first converted with their own stored exchange rate. The cloud-or-local choice comes
        /// from claseTemporal.NubeAmazon, not from a parameter.
        /// </summary>
        public decimal TotalesTicketsVivos(int idsucursal, int idterminal, int idcorte, string tipocorte)
        {
            decimal totalTicketsVivos = 0;
            DataTable dtTickets = new DataTable();
            // Any tipocorte other than "x" or "z" leaves dtTickets empty, so the method returns 0.
            if (tipocorte == "x" && claseTemporal.NubeAmazon)
            {
                dtTickets = ClassTic.LeerTicketsCorteXOrdenadoPorId(idsucursal, idterminal, idcorte);
            }
            else if (tipocorte == "z" && claseTemporal.NubeAmazon)
            {
                dtTickets = ClassTic.LeerTicketsCorteZOrdenadoPorId(idsucursal, idterminal, idcorte);
            }
            else if (tipocorte == "x")
            {
                dtTickets = ClassTicLoc.LeerTicketsCorteXOrdenadoPorId(idcorte);
            }
            else if (tipocorte == "z")
            {
                dtTickets = ClassTicLoc.LeerTicketsCorteZOrdenadoPorId(idcorte);
            }
            // When this check reports no rows, the method returns 0 without reading any column.
            if (ClassAb.DatatableWhithRows(dtTickets))
            {
                foreach (DataRow dr in dtTickets.Rows)
                {
                    bool Tstatus = Convert.ToBoolean(dr["tic_status"]);
                    int Tidmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                    decimal tTipocambio = Convert.ToDecimal(dr["tic_tipocambio"]);
                    decimal tTotal = Convert.ToDecimal(dr["tic_total"]);
                    // Conversion uses ClassM1Loc.Operacion together with the ticket's own
                    // tic_tipocambio, so two M2 tickets with the same total can add different
                    // amounts.
                    if (Tidmoneda == ClassM2Loc.IdMoneda)
                    {
                        tTotal = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, tTotal, tTipocambio);
                    }
                    // Conversion happens before this check, but only tickets with tic_status true
                    // enter the total.
                    if (Tstatus)
                    {
                        totalTicketsVivos = totalTicketsVivos + tTotal;
                    }
                }
            }
            return totalTicketsVivos;
        }
        /// <summary>
        /// Builds the totals text for an "x" cut and prints it Copias times. When the
        /// separate-printing setting is on, the base method has already printed and returns an
        /// empty string.
        /// </summary>
        public void ImprimirTotalesCorteXVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube, bool primeraimpresion, bool permisoimprimirtotales)
        {
            string cortestr = ImprimirTotalesCorteXVersatilbase(Impresora, ComandosCortar, idsucursal, idterminal, IdCorteX, Copias, padleftt, Nube, primeraimpresion, permisoimprimirtotales);
            ImprimirCor(Copias, Impresora, cortestr, ComandosCortar);
        }
        /// <summary>
        /// Chooses the "x" totals layout. Without permisoimprimirtotales, it shows the receipts
        /// body after a type-0 header. With permission, it either prints separate M1 and M2 tickets
        /// right away or returns the combined totals text. The Impresora, ComandosCortar and Copias
        /// arguments are used only on the separate path.
        /// </summary>
        public string ImprimirTotalesCorteXVersatilbase(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube, bool primeraimpresion, bool permisoimprimirtotales)
        {
            string cortestr = string.Empty;
            if (permisoimprimirtotales)
            {
                // Both settings objects are rebuilt for idsucursal on every call. Any other code
                // reading ClassAmbZLoc or ClassAmbXLoc sees this branch's values afterwards.
                ClassAmbZLoc = new claseAmbCorZLocal(idsucursal);
                ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);
                // On the separate path, the header gets variant 1 for the body built with false
                // and variant 2 for the body built with true. Each ticket is printed before the
                // next one is built.
                if (ClassAmbXLoc.Imprimirm1m2separadas)
                {
                    cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 1) + BodyTotalesM(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, false);
                    ImprimirCor(Copias, Impresora, cortestr, ComandosCortar);
                    cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 2) + BodyTotalesM(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, true);
                    ImprimirCor(Copias, Impresora, cortestr, ComandosCortar);
                    // TotalesArqueoMotras receives the printer, copies and cut commands, so it can
                    // print by itself after the two totals tickets.
                    TotalesArqueoMotras(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, false, Copias, Impresora, ComandosCortar);
                    // The string is emptied because everything has already been sent, so the
                    // caller's ImprimirCor gets nothing more to print.
                    cortestr = string.Empty;
                }
                else
                {
                    // The combined layout uses header variant 0 and passes primeraimpresion
                    // through to BodyTotales.
                    cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0) + BodyTotales(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, primeraimpresion);
                }
            }
            else
            {
                // Without totals permission, only the receipts body is printed.
                cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0) + BodyTotalesRecibos(idsucursal, idterminal, IdCorteX, "x", Nube);
            }
            return cortestr;
        }
        /// <summary>
        /// Prints a count distribution from tables the caller has already filled. The text is the
        /// "encabezado" rows, the body from dtcx, dtefectivo and dtdocumentos, and then the "pie"
        /// rows. No database read happens here.
        /// </summary>
        public void ImprimirConteoCxVersatil(string impresora, string comandoscortar, int copias, int padleftt, bool primeraimpresion, bool permisoimprimirtotales, bool imprimirhora, DataTable dtcx, DataTable dtefectivo, DataTable dtdocumentos, DataTable dtencabezado)
        {
            System.Text.StringBuilder cortestr = new System.Text.StringBuilder();
            cortestr.AppendLine(EncabezadoPieGenerico(dtencabezado, "encabezado"));
            cortestr.AppendLine(BodyDistribucionCorteX(dtcx, dtefectivo, dtdocumentos, imprimirhora, padleftt));
            cortestr.AppendLine(EncabezadoPieGenerico(dtencabezado, "pie"));
            // Unlike ImprimirCor, this loop calls CortarTicket for every copy even when
            // comandoscortar is empty. A copies value of 0 or less prints nothing.
            for (int i = 0; i < copias; i++)
            {
                MandarImprimirGeneric(impresora, cortestr.ToString());
                CortarTicket(impresora, comandoscortar);
            }
        }
        /// <summary>
        /// Same header, body and footer frame as ImprimirConteoCxVersatil, with BodyTotalesDocs as
        /// the body. dtencabezado is passed to that body as well.
        /// </summary>
        public void ImprimirDocsVersatil(string impresora, string comandoscortar, int copias, string tipocorte, int padleftt, bool nube, bool primeraimpresion, bool imprimirhora, int idsucursal, int idterminal, int idcorte, DataTable dtcorte, DataTable dtencabezado)
        {
            System.Text.StringBuilder cortestr = new System.Text.StringBuilder();
            cortestr.AppendLine(EncabezadoPieGenerico(dtencabezado, "encabezado"));
            cortestr.AppendLine(BodyTotalesDocs(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube, primeraimpresion, imprimirhora, dtcorte, dtencabezado));
            cortestr.AppendLine(EncabezadoPieGenerico(dtencabezado, "pie"));
            for (int i = 0; i < copias; i++)
            {
                MandarImprimirGeneric(impresora, cortestr.ToString());
                CortarTicket(impresora, comandoscortar);
            }
        }
        /// <summary>
        /// Returns the text rows of dtEncabezado whose for_lugar equals tipo, in ascending for_id
        /// order, one row per line. It returns an empty string when the table has no rows or no row
        /// matches.
        /// </summary>
        public string EncabezadoPieGenerico(DataTable dtEncabezado, string tipo)
        {
            if (!ClassAb.DatatableWhithRows(dtEncabezado)) return string.Empty;
            // tipo goes straight into the filter expression. The callers shown pass only
            // "encabezado" or "pie", neither of which contains a quote.
            var rows = dtEncabezado.Select("for_lugar = '" + tipo + "'", "for_id ASC");
            if (rows.Length == 0) return string.Empty;
            int rowcount = rows.Length;
            string textoEncabezado = string.Empty;
            string saltoRenglon = Environment.NewLine;

            int currentrow = 0;
            foreach (DataRow row in rows)
            {
                currentrow++;
                // Every row up to position rowcount is added to the text.
                if (currentrow <= rowcount)
                {
                    string texto = row["for_texto"].ToString();
                    // A row with empty for_texto still adds a line break, so blank rows become
                    // blank lines on the ticket.
                    textoEncabezado = texto == "" ? textoEncabezado + saltoRenglon : textoEncabezado + texto + saltoRenglon;
                }
            }
            // The header has its trailing line breaks and spaces removed, because the callers'
            // AppendLine adds one. The footer keeps its trailing breaks as paper feed. For
            // example, rows "A" and "" give "A" as a header but "A\r\n\r\n" as a footer.
            if (tipo == "encabezado"){
                return textoEncabezado.TrimEnd();
            } else {
                return textoEncabezado;
            }
            
        }
        /// <summary>
        /// Prints the same text copies times. The cut commands are sent after each copy only when
        /// non-empty; comandos must not be null, since its Length is read.
        /// </summary>
        void ImprimirCor(int copias, string impresora, string cortestr, string comandos)
        {
            for (int i = 0; i < copias; i++)
            {
                MandarImprimirGeneric(impresora, cortestr);
                // An empty command string means no cut is sent, so copies then run together on the
                // paper.
                if (comandos.Length > 0)
                {
                    CortarTicket(impresora, comandos);
                }
            }
        }
        /// <summary>
        /// Each print helper from here down follows the same pattern. It builds header variant 0
        /// for cut type "x" or "z", adds one body, and prints Copias times with an optional cut.
        /// Here the body is BodyListaArticulos; permisoimprimirtotales is accepted but not read.
        /// </summary>
        public void ImprimirListaArticulosXVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube, bool permisoimprimirtotales)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0);
            cortestr = cortestr + BodyListaArticulos(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// Same as the article list, but the body is BodyListaArticulosPorCla2.
        /// </summary>
        public void ImprimirListaArticulosCla2XVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube, bool permisoimprimirtotales)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0);
            cortestr = cortestr + BodyListaArticulosPorCla2(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// "x" variant with BodyVendedores as the body.
        /// </summary>
        public void ImprimirVendedoresXVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube, bool permisoimprimirtotales)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0);
            cortestr = cortestr + BodyVendedores(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// "x" variant with BodyCajeros as the body.
        /// </summary>
        public void ImprimirCajerosXVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube, bool permisoimprimirtotales)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0);
            cortestr = cortestr + BodyCajeros(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// "x" variant with BodyCla2 as the body.
        /// </summary>
        public void ImprimirCla2CorteXVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0);
            cortestr = cortestr + BodyCla2(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// "x" variant with BodyImpuestos as the body.
        /// </summary>
        public void ImprimirImpuestosCorteXVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0);
            cortestr = cortestr + BodyImpuestos(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// "x" variant with BodyPagoAProveedores as the body.
        /// </summary>
        public void ImprimirPagosAProveedoresCorteXVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0);
            cortestr = cortestr + BodyPagoAProveedores(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// "x" variant with BodyValesAEmpleados as the body.
        /// </summary>
        public void ImprimirValesAEmpleadosCorteXVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int Copias, int padleftt, bool Nube)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube, 0);
            cortestr = cortestr + BodyValesAEmpleados(idsucursal, idterminal, IdCorteX, "x", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// Builds the same "x" totals text as ImprimirTotalesCorteXVersatilbase, then renders it
        /// through a Telerik report instead of MandarImprimirGeneric. ComandosCortar is passed only
        /// to the base method, so no cut command is sent from here.
        /// </summary>
        public void ImprimirTotalesCorteXW(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteX, int copias, int padleftt, bool Nube, bool primeraimpresion, bool permisoimprimirtotales)
        {
            string cortestr = ImprimirTotalesCorteXVersatilbase(Impresora, ComandosCortar, idsucursal, idterminal, IdCorteX, copias, padleftt, Nube, primeraimpresion, permisoimprimirtotales);
            for (int i = 0; i < copias; i++)
            {
                // Each copy has its own try, so an exception in one copy is dropped and the loop
                // goes on to the next copy.
                try
                {
                    // Fresh PrinterSettings for each copy, pointed at Impresora by name.
                    PrinterSettings printerSettings = new PrinterSettings();
                    printerSettings.PrinterName = Impresora;
                    // StandardPrintController prints without showing the print-progress dialog
                    // that the default controller displays.
                    PrintController printController = new StandardPrintController();
                    ReportProcessor reportProcessor = new ReportProcessor();
                    reportProcessor.PrintController = printController;
                    Telerik.Reporting.InstanceReportSource instanceReportSource = new Telerik.Reporting.InstanceReportSource();
                    // The totals text is passed as the second constructor argument, with an empty
                    // string as the first.
                    instanceReportSource.ReportDocument = new ReporteTicketCorteG80mm(string.Empty, cortestr);
                    reportProcessor.PrintReport(instanceReportSource, printerSettings);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Builds the "z" totals text and prints it copies times, sending the cut commands after
        /// each copy when they are non-empty.
        /// </summary>
        public void ImprimirTotalesCorteZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idcortez, int copias, int padleftt, bool nube, bool primeraimpresion, bool permisoimprimirtotales)
        {
            string cortestr = ImprimirTotalesCorteZVersatilbase(idsucursal, idterminal, idcortez, padleftt, nube, primeraimpresion, permisoimprimirtotales);
            for (int i = 0; i < copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// Unlike the "x" base, this always uses header variant 0 and never prints separate M1 and
        /// M2 tickets or an arqueo. It only picks the body.
        /// </summary>
        public string ImprimirTotalesCorteZVersatilbase(int idsucursal, int idterminal, int idcortez, int padleftt, bool nube, bool primeraimpresion, bool permisoimprimirtotales)
        {
            // The header is built before the permission check, so it is printed whether or not
            // totals are allowed.
            string cortestr = EncabezadoCorte(idsucursal, idterminal, idcortez, "z", padleftt, nube, 0);
            if (permisoimprimirtotales)
            {
                cortestr = cortestr + BodyTotales(idsucursal, idterminal, idcortez, "z", padleftt, nube, primeraimpresion);
            }
            else
            {
                cortestr = cortestr + BodyTotalesRecibos(idsucursal, idterminal, idcortez, "z", nube);
            }
            return cortestr;
        }
        /// <summary>
        /// "z" counterpart of ImprimirListaArticulosXVersatil, with the same pattern.
        /// </summary>
        public void ImprimirListaArticulosZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteZ, int Copias, int padleftt, bool Nube, bool permisoimprimirtotales)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube, 0);
            cortestr = cortestr + BodyListaArticulos(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// "z" counterpart of the per-Cla2 article list.
        /// </summary>
        public void ImprimirListaArticulosCla2ZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteZ, int Copias, int padleftt, bool Nube, bool permisoimprimirtotales)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube, 0);
            cortestr = cortestr + BodyListaArticulosPorCla2(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
        /// <summary>
        /// "z" counterpart of the sellers ticket, using BodyVendedores.
        /// </summary>
        public void ImprimirVendedoresZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteZ, int Copias, int padleftt, bool Nube, bool permisoimprimirtotales)
        {
            string cortestr = EncabezadoCorte(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube, 0);
            cortestr = cortestr + BodyVendedores(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube);
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, cortestr);
                if (ComandosCortar.Length > 0)
                {
                    CortarTicket(Impresora, ComandosCortar);
                }
            }
        }
    }
}
