/*
 * Builds the per-currency text blocks of an 80 mm cut ticket for an "x" or "z" cut. BodyTotalesM
 * reads sale, entry, payment and withdrawal totals from the cloud readers (ClassCx, ClassCz) or
 * the local ones (ClassCxLoc, ClassCzLoc). It derives an all-forms total and a cash count, and
 * returns text with fund, sales and cash sections, optionally followed by BodyImpuestosM.
 * TotalesArqueoMotras walks the payment-form rows for the configured arqueo form and sends each
 * row that has movement to ImprimirCor as its own ticket, headed by EncabezadoCorte. Both methods
 * overwrite the shared configuration fields ClassAmbXLoc (and, in BodyTotalesM, ClassAmbZLoc)
 * before reading from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;

namespace ZalviVan
{
    public partial class claseImprimir80mmCortes
    {
        /// <summary>
        /// Returns the totals body for one cut and one currency: m2 true selects the second
        /// currency (ClassM2Loc, fondo m2), false the first. nube picks the cloud readers, which
        /// take sucursal, terminal and corte, over the local readers, which mostly take only the
        /// corte id. For tipocorte other than "x" or "z", every amount stays zero, so only the
        /// headers, zero totals and trailing blank lines are returned. Each printed row is
        /// right-aligned to padleftt columns.
        /// </summary>
        public string BodyTotalesM(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool nube, bool m2)
        {
            string nr = System.Environment.NewLine;
            string cadenat = string.Empty;
            // Both configuration objects are rebuilt for this branch, replacing whatever the
            // shared fields held; the X one supplies IdFormaPagoArqueo below for both cut types.
            ClassAmbZLoc = new claseAmbCorZLocal(idsucursal);
            ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);

            // Id of the payment form counted in the cash count; every cfpe_ and cfe_ reader
            // receives it, while the cfp_ and cf_ readers total across forms.
            int iddenominacionFpUsar = ClassAmbXLoc.IdFormaPagoArqueo;
            ClassForPagoLoc.LeerFormaPagoNoEfectivoF2(iddenominacionFpUsar);
            Dictionary<string, decimal> Denominaciones = new Dictionary<string, decimal>();
            // Opening funds per currency; only the "x" case fills them, so a "z" cut never prints
            // the fund section.
            decimal fm1 = decimal.Zero, fm2 = decimal.Zero;
            // cfp_ are totals over all payment forms, cfpe_ the same movements for the arqueo form
            // only, cf_ are outflows over all forms and cfe_ outflows for the arqueo form.
            // Anything a branch does not read stays zero and drops out of the sums below.
            decimal cfp_contado = decimal.Zero,
                                    cfp_entradaefectivo = decimal.Zero,
                                    cfp_abonocredito = decimal.Zero,
                                    cfp_abonoapartado = decimal.Zero,
                                    cfp_abonodomicilio = decimal.Zero,
                                    cfp_abonofactura = decimal.Zero,

                                    cfpe_contado = decimal.Zero,
                                    cfpe_entrada = decimal.Zero,
                                    cfpe_abonocredito = decimal.Zero,
                                    cfpe_abonoapartado = decimal.Zero,
                                    cfpe_abonodomicilio = decimal.Zero,
                                    cfpe_abonofactura = decimal.Zero,

                                    cf_retiro = decimal.Zero,
                                    cf_retiroboveda = decimal.Zero,
                                    cf_pagoaprove = decimal.Zero,
                                    cf_vales = decimal.Zero,
                                    cf_cr = decimal.Zero,
                                    cf_da = decimal.Zero,

                                    cfe_retiro = decimal.Zero,
                                    cfe_retiroboveda = decimal.Zero,
                                    cfe_pagoaprove = decimal.Zero,
                                    cfe_vales = decimal.Zero,
                                    cfe_cr = decimal.Zero,
                                    cfe_da = decimal.Zero,

                                    cfp_credito = decimal.Zero,
                                    cfp_apartado = decimal.Zero,
                                    cfp_domicilio = decimal.Zero,
                                    cfp_afavor = decimal.Zero,
                                    cfp_credencial = decimal.Zero,
                                    cfp_boleto = decimal.Zero,
                                    cfp_deposito = decimal.Zero,

                                    abonopendiente = decimal.Zero,
                                    abonoprevio = decimal.Zero;

            DataTable dt;
            // Anything other than lower-case "x" or "z" falls to default and reads nothing.
            switch (tipocorte)
            {
                case "x":
                    dt = new DataTable();
                    // The cloud branch reads every movement type; the local branch below reads
                    // only the opening row and the two contado figures.
                    if (nube == true)
                    {
                        dt = ClassCx.LeerAperturaX(idsucursal, idterminal, idcorte);
                        cfp_contado = ClassCx.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, idcorte);
                        cfp_entradaefectivo = ClassCx.LeerEntradaXTotal(idsucursal, idterminal, idcorte);
                        cfp_abonocredito = ClassCx.LeerAbonoCreditoXTotal(idsucursal, idterminal, idcorte);
                        cfp_abonoapartado = ClassCx.LeerAbonoApartadoXTotal(idsucursal, idterminal, idcorte);
                        cfp_abonodomicilio = ClassCx.LeerAbonoDomicilioXTotal(idsucursal, idterminal, idcorte);
                        cfp_abonofactura = ClassCx.LeerAbonoFacturaXTotal(idsucursal, idterminal, idcorte);

                        cfpe_contado = ClassCx.LeerFPContadoXTotalPositivo(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_entrada = ClassCx.LeerEntradaX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_abonocredito = ClassCx.LeerAbonoCreditoX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_abonoapartado = ClassCx.LeerAbonoApartadoX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_abonodomicilio = ClassCx.LeerAbonoDomicilioX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_abonofactura = ClassCx.LeerAbonoFacturaX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);

                        cf_retiro = ClassCx.LeerRetiroXTotal(idsucursal, idterminal, idcorte);
                        cf_retiroboveda = ClassCx.LeerRetiroBovedaXTotal(idsucursal, idterminal, idcorte);
                        cf_pagoaprove = ClassCx.LeerPagoaProveedorXTotal(idsucursal, idterminal, idcorte);
                        cf_vales = ClassCx.LeerValeaEmpleadoXTotal(idsucursal, idterminal, idcorte);
                        // The trailing 1 is passed as given to both CR and DA readers, in the
                        // total and per-form variants alike.
                        cf_cr = ClassCx.LeerCRxTotal(idsucursal, idterminal, idcorte,1);
                        cf_da = ClassCx.LeerDAxTotal(idsucursal, idterminal, idcorte,1);

                        cfe_retiro = ClassCx.LeerRetiroX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfe_retiroboveda = ClassCx.LeerRetiroBovedaX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfe_pagoaprove = ClassCx.LeerPagoaProveedorX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfe_vales = ClassCx.LeerValeaEmpleadoX(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfe_cr = ClassCx.LeerCRx(idsucursal, idterminal, idcorte, iddenominacionFpUsar,1);
                        cfe_da = ClassCx.LeerDAx(idsucursal, idterminal, idcorte, iddenominacionFpUsar,1);

                        // The same seven fixed ids 9001 to 9007 are passed in the same order in
                        // the "z" branches, so the cloud and local credit, layaway and other
                        // totals are queried with matching arguments.
                        cfp_credito = ClassCx.LeerFormaPagoCreditoXTotal(idsucursal, idterminal, idcorte, 9001);
                        cfp_apartado = ClassCx.LeerFormaPagoApartadoXTotal(idsucursal, idterminal, idcorte, 9002);
                        cfp_domicilio = ClassCx.LeerFormaPagoDomicilioXTotal(idsucursal, idterminal, idcorte, 9003);
                        cfp_afavor = ClassCx.LeerFormaPagoAfavorXTotal(idsucursal, idterminal, idcorte, 9004);
                        cfp_credencial = ClassCx.LeerFormaPagoCredencialXTotal(idsucursal, idterminal, idcorte, 9005);
                        cfp_boleto = ClassCx.LeerFormaPagoBoletoXTotal(idsucursal, idterminal, idcorte, 9006);
                        cfp_deposito = ClassCx.LeerFormaPagoDepositoXTotal(idsucursal, idterminal, idcorte, 9007);
                    }
                    else
                    {
                        // Only this local "x" path uses a currency argument: 2 when m2 is set,
                        // otherwise 1. The cloud readers and all "z" readers take none, so for
                        // them m2 changes only which fund and labels are printed.
                        dt = ClassCxLoc.LeerApertura(idcorte);
                        if (m2)
                            cfp_contado = ClassCxLoc.LeerCortesXTotalM(idcorte, 2);
                        else
                            cfp_contado = ClassCxLoc.LeerCortesXTotalM(idcorte, 1);

                        if (m2)
                            cfpe_contado = ClassCxLoc.LeerFPContadoXTotalPositivoM(idcorte, iddenominacionFpUsar, 2);
                        else
                            cfpe_contado = ClassCxLoc.LeerFPContadoXTotalPositivoM(idcorte, iddenominacionFpUsar, 1);
                    }

                    // If several opening rows come back, the last one wins; with no rows fm1 and
                    // fm2 stay zero and the fund section is skipped.
                    foreach (DataRow rw in dt.Rows)
                    {
                        fm1 = Convert.ToDecimal(rw["ape_fondom1"]);
                        fm2 = Convert.ToDecimal(rw["ape_fondom2"]);
                    }
                    break;
                case "z":
                    // The local "z" branch below mirrors this one call for call; its CR and DA
                    // readers also take sucursal, terminal and ClassAb.Clocal.
                    if (nube == true)
                    {
                        cfp_contado = ClassCz.LeerFormaPagoContadoZTotalPositivo(idsucursal, idterminal, idcorte);
                        cfp_entradaefectivo = ClassCz.LeerEntradaZTotal(idsucursal, idterminal, idcorte);
                        cfp_abonocredito = ClassCz.LeerAbonoCreditoZTotal(idsucursal, idterminal, idcorte);
                        cfp_abonoapartado = ClassCz.LeerAbonoApartadoZTotal(idsucursal, idterminal, idcorte);
                        cfp_abonodomicilio = ClassCz.LeerAbonoDomicilioZTotal(idsucursal, idterminal, idcorte);
                        cfp_abonofactura = ClassCz.LeerAbonoFacturaZTotal(idsucursal, idterminal, idcorte);

                        cfpe_contado = ClassCz.LeerFPContadoZTotalPositivo(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_entrada = ClassCz.LeerEntradaZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_abonocredito = ClassCz.LeerAbonoCreditoZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_abonoapartado = ClassCz.LeerAbonoApartadoZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_abonodomicilio = ClassCz.LeerAbonoDomicilioZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfpe_abonofactura = ClassCz.LeerAbonoFacturaZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);

                        cf_retiro = ClassCz.LeerRetiroZTotal(idsucursal, idterminal, idcorte);
                        cf_retiroboveda = ClassCz.LeerRetiroBovedaZTotal(idsucursal, idterminal, idcorte);
                        cf_pagoaprove = ClassCz.LeerPagoaProveedorZTotal(idsucursal, idterminal, idcorte);
                        cf_vales = ClassCz.LeerValeaEmpleadoZTotal(idsucursal, idterminal, idcorte);
                        cf_cr = ClassCz.LeerCRzTotal(idsucursal, idterminal, idcorte, 1);
                        cf_da = ClassCz.LeerDAzTotal(idsucursal, idterminal, idcorte, 1);

                        cfe_retiro = ClassCz.LeerRetiroZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfe_retiroboveda = ClassCz.LeerRetiroBovedaZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfe_pagoaprove = ClassCz.LeerPagoaProveedorZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfe_vales = ClassCz.LeerValeaEmpleadoZ(idsucursal, idterminal, idcorte, iddenominacionFpUsar);
                        cfe_cr = ClassCz.LeerCRz(idsucursal, idterminal, idcorte, iddenominacionFpUsar, 1);
                        cfe_da = ClassCz.LeerDAz(idsucursal, idterminal, idcorte, iddenominacionFpUsar, 1);

                        cfp_credito = ClassCz.LeerFormaPagoCreditoZTotal(idsucursal, idterminal, idcorte, 9001);
                        cfp_apartado = ClassCz.LeerFormaPagoApartadoZTotal(idsucursal, idterminal, idcorte, 9002);
                        cfp_domicilio = ClassCz.LeerFormaPagoDomicilioZTotal(idsucursal, idterminal, idcorte, 9003);
                        cfp_afavor = ClassCz.LeerFormaPagoAfavorZTotal(idsucursal, idterminal, idcorte, 9004);
                        cfp_credencial = ClassCz.LeerFormaPagoCredencialZTotal(idsucursal, idterminal, idcorte, 9005);
                        cfp_boleto = ClassCz.LeerFormaPagoBoletoZTotal(idsucursal, idterminal, idcorte, 9006);
                        cfp_deposito = ClassCz.LeerFormaPagoDepositoZTotal(idsucursal, idterminal, idcorte, 9007);
                    }
                    else
                    {
                        cfp_contado = ClassCzLoc.LeerFormaPagoContadoZTotalPositivo(idcorte);
                        cfp_entradaefectivo = ClassCzLoc.LeerEntradaZTotal(idcorte);
                        cfp_abonocredito = ClassCzLoc.LeerAbonoCreditoZTotal(idcorte);
                        cfp_abonoapartado = ClassCzLoc.LeerAbonoApartadoZTotal(idcorte);
                        cfp_abonodomicilio = ClassCzLoc.LeerAbonoDomicilioZTotal(idcorte);
                        cfp_abonofactura = ClassCzLoc.LeerAbonoFacturaZTotal(idcorte);

                        cfpe_contado = ClassCzLoc.LeerFPContadoZTotalPositivo(idcorte, iddenominacionFpUsar);
                        cfpe_entrada = ClassCzLoc.LeerEntradaZ(idcorte, iddenominacionFpUsar);
                        cfpe_abonocredito = ClassCzLoc.LeerAbonoCreditoZ(idcorte, iddenominacionFpUsar);
                        cfpe_abonoapartado = ClassCzLoc.LeerAbonoApartadoZ(idcorte, iddenominacionFpUsar);
                        cfpe_abonodomicilio = ClassCzLoc.LeerAbonoDomicilioZ(idcorte, iddenominacionFpUsar);
                        cfpe_abonofactura = ClassCzLoc.LeerAbonoFacturaZ(idcorte, iddenominacionFpUsar);

                        cf_retiro = ClassCzLoc.LeerRetiroZTotal(idcorte);
                        cf_retiroboveda = ClassCzLoc.LeerRetiroBovedaZTotal(idcorte);
                        cf_pagoaprove = ClassCzLoc.LeerPagoaProveedorZTotal(idcorte);
                        cf_vales = ClassCzLoc.LeerValeaEmpleadoZTotal(idcorte);
                        cf_cr = ClassCzLoc.LeerCRzTotal(idsucursal,idterminal,idcorte, 1, ClassAb.Clocal);
                        cf_da = ClassCzLoc.LeerDAzTotal(idsucursal, idterminal, idcorte, 1, ClassAb.Clocal);

                        cfe_retiro = ClassCzLoc.LeerRetiroZ(idcorte, iddenominacionFpUsar);
                        cfe_retiroboveda = ClassCzLoc.LeerRetiroBovedaZ(idcorte, iddenominacionFpUsar);
                        cfe_pagoaprove = ClassCzLoc.LeerPagoaProveedorZ(idcorte, iddenominacionFpUsar);
                        cfe_vales = ClassCzLoc.LeerValeaEmpleadoZ(idcorte, iddenominacionFpUsar);
                        cfe_cr = ClassCzLoc.LeerCRz(idcorte, iddenominacionFpUsar, 1);
                        cfe_da = ClassCzLoc.LeerDAz(idcorte, iddenominacionFpUsar, 1);

                        cfp_credito = ClassCzLoc.LeerFormaPagoCreditoZTotal(idcorte, 9001);
                        cfp_apartado = ClassCzLoc.LeerFormaPagoApartadoZTotal(idcorte, 9002);
                        cfp_domicilio = ClassCzLoc.LeerFormaPagoDomicilioZTotal(idcorte, 9003);
                        cfp_afavor = ClassCzLoc.LeerFormaPagoAfavorZTotal(idcorte, 9004);
                        cfp_credencial = ClassCzLoc.LeerFormaPagoCredencialZTotal(idcorte, 9005);
                        cfp_boleto = ClassCzLoc.LeerFormaPagoBoletoZTotal(idcorte, 9006);
                        cfp_deposito = ClassCzLoc.LeerFormaPagoDepositoZTotal(idcorte, 9007);
                    }
                    // Runs after either "z" branch and always uses the cloud reader ClassCz,
                    // whichever source nube selected.
                    DataTable dtabonoPendientesZ = ClassCz.LeerAbonosCreditoPendienteZ(idsucursal, idterminal, idcorte);
                    // A null or empty table leaves both accumulators at zero.
                    if (dtabonoPendientesZ != null && dtabonoPendientesZ.Rows.Count > 0)
                    {
                        // Every row adds its acph_abonopreviom1 to abonoprevio, but acph_abono
                        // counts toward abonopendiente only while the row's saldo is still
                        // positive. Example: rows (abono 100, saldo 50, previo 20) and (abono 80,
                        // saldo 0, previo 10) give abonopendiente 100 and abonoprevio 30.
                        foreach (DataRow rw in dtabonoPendientesZ.Rows)
                        {
                            decimal importerecibo = Convert.ToDecimal(rw["acph_abono"]);
                            decimal saldo = Convert.ToDecimal(rw["acph_saldo"]);
                            decimal abonodiastra = Convert.ToDecimal(rw["acph_abonopreviom1"]);
                            abonoprevio += abonodiastra;
                            if (saldo > decimal.Zero)
                            {
                                abonopendiente += importerecibo;
                            }
                        }
                    }

                    break;
                default:
                    break;
            }
            decimal ventatotalm1 = decimal.Zero + cfp_contado + cfp_credencial + cfp_boleto + cfp_deposito + cfp_afavor + cfp_entradaefectivo + cfp_abonocredito + cfp_abonoapartado + cfp_abonodomicilio + cfp_abonofactura;
            decimal retirostotalm1 = decimal.Zero + cf_retiro + cf_retiroboveda + cf_pagoaprove + cf_vales + cf_cr + cf_da;
            decimal ventatemp = decimal.Zero;

            // The sales TOTAL adds contado and the credit, layaway, delivery, balance, credential,
            // ticket and deposit forms, but no entries or payments. With contado 100 and credito
            // 50 the section shows only "CONTADO +100.00" yet TOTAL 150.00.
            decimal totalfpm1 = decimal.Zero;
            totalfpm1 += cfp_contado;
            totalfpm1 += cfp_credito;
            totalfpm1 += cfp_apartado;
            totalfpm1 += cfp_domicilio;
            totalfpm1 += cfp_afavor;
            totalfpm1 += cfp_credencial;
            totalfpm1 += cfp_boleto;
            totalfpm1 += cfp_deposito;
            // Cash count: arqueo-form inflows minus arqueo-form outflows. In the local "x" path
            // only cfpe_contado is read, so this equals that amount.
            decimal totalfpefectivo = decimal.Zero;
            totalfpefectivo += cfpe_contado;
            totalfpefectivo += cfpe_entrada;
            totalfpefectivo += cfpe_abonocredito;
            totalfpefectivo += cfpe_abonoapartado;
            totalfpefectivo += cfpe_abonodomicilio;
            totalfpefectivo += cfpe_abonofactura;
            totalfpefectivo -= cfe_retiro;
            totalfpefectivo -= cfe_retiroboveda;
            totalfpefectivo -= cfe_pagoaprove;
            totalfpefectivo -= cfe_vales;
            totalfpefectivo -= cfe_cr;
            totalfpefectivo -= cfe_da;

            decimal disponibleenCaja = decimal.Zero + cfpe_contado - cfe_cr - cfe_da;

            // The header appears if either currency has a fund, but only the fund of the selected
            // currency is printed. So with m2 set, fm1 = 500 and fm2 = 0, the header is followed
            // by no FONDO row.
            if (fm1 > decimal.Zero || fm2 > decimal.Zero)
            {
                cadenat += "** FONDO DE CAJA **" + nr;
                if (m2)
                {
                    if (fm2 > decimal.Zero)
                    {
                        // ventatemp carries the selected fund into the cash section; it stays zero
                        // when no fund row is printed.
                        ventatemp = fm2;
                        // "###,##0.00" always gives two decimals with group separators, using the
                        // current culture's symbols, and PadLeft(14) right-aligns the number. With
                        // a comma group separator, 1234.5 becomes "1,234.50" behind six spaces,
                        // and the whole row is then padded to padleftt; longer rows are left as
                        // they are.
                        string ln = "FONDO " + ClassM2Loc.Simbolo + fm2.ToString("###,##0.00").PadLeft(14);
                        
                        cadenat += ln.PadLeft(padleftt) + nr;
                        cadenat += "--------------------".PadLeft(padleftt) + nr;
                        cadenat += "______________________________" + nr + nr;
                    }
                }
                else
                {
                    if (fm1 > decimal.Zero)
                    {
                        ventatemp = fm1;

                        string ln = "FONDO " + ClassM1Loc.Simbolo + fm1.ToString("###,##0.00").PadLeft(14);
                        cadenat += ln.PadLeft(padleftt) + nr;
                        cadenat += "--------------------".PadLeft(padleftt) + nr;
                        cadenat += "______________________________" + nr + nr;
                    }
                }
            }

            if(m2)
                cadenat += "** VENTAS DE MONEDA " + ClassM2Loc.Descripcion + " **" + nr;
            else
                cadenat += "** VENTAS DE MONEDA " + ClassM1Loc.Descripcion + " **" + nr;

            // Zero or negative contado prints no row, but TOTAL below is still printed.
            if (cfp_contado > decimal.Zero)
            {
                string nam = "CONTADO +" + cfp_contado.ToString("###,##0.00").PadLeft(14);
                cadenat += nam.PadLeft(padleftt) + nr;
            }

            cadenat += "--------------------".PadLeft(padleftt) + nr;
            cadenat += ("TOTAL " + totalfpm1.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + nr;
            cadenat += "______________________________" + nr + nr;

            cadenat += "** ARQUEO DE EFECTIVO **" + nr;

            // Under SumarFondoAVenta in an "x" cut, the fund is added to the cash total here and
            // listed as a row by the next block. Both must share the same condition, or the
            // printed rows would not add up to TOTAL. Example: fund 500 and cash contado 1200
            // print FONDO +500.00, CONTADO +1,200.00 and TOTAL 1,700.00.
            if (tipocorte == "x")
            {
                if (ClassAmbXLoc.SumarFondoAVenta == true)
                {
                    totalfpefectivo += ventatemp;
                }
            }
            if (tipocorte == "x")
            {
                if (ClassAmbXLoc.SumarFondoAVenta == true)
                {
                    // Printed even when ventatemp is zero, e.g. no fund for the selected currency,
                    // giving "FONDO +0.00".
                    string nam = "FONDO +" + ventatemp.ToString("###,##0.00").PadLeft(14);
                    cadenat += nam.PadLeft(padleftt) + nr;
                }
            }
            if (cfpe_contado > decimal.Zero)
            {
                string nam = "CONTADO +" + cfpe_contado.ToString("###,##0.00").PadLeft(14);
                cadenat += nam.PadLeft(padleftt) + nr;
            }

            cadenat += "--------------------".PadLeft(padleftt) + nr;
            cadenat += ("TOTAL " + totalfpefectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + nr;
            cadenat += "______________________________" + nr + nr;

            // Stays false for any tipocorte other than "x" or "z", so taxes are appended only for
            // those two cut types.
            bool imprimir = false;
            switch (tipocorte)
            {
                case "x":
                    // The configuration is rebuilt again here, so the tax flag comes from the
                    // branch's current settings rather than from the object created at the top.
                    ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);
                    bool imir = ClassAmbXLoc.Imprimirretiros;
                    bool impp = ClassAmbXLoc.Imprimirpagoproveedores;
                    bool imv = ClassAmbXLoc.Imprimirvales;
                    imprimir = ClassAmbXLoc.Imprimirimpuestos;
                    bool imvpc = ClassAmbXLoc.Imprimirvendidoporcla2;
                    bool imvpa = ClassAmbXLoc.Imprimirvendidoporarticulo;
                    bool imti = ClassAmbXLoc.Imprimirmatrizinventario;
                    bool imtv = ClassAmbXLoc.Imprimirmatrizventas;
                    bool impu = ClassAmbXLoc.ImprimirUtilidad;
                    break;
                case "z":
                    ClassAmbZLoc = new claseAmbCorZLocal(idsucursal);
                    bool imir1 = ClassAmbZLoc.Imprimirretiros;
                    bool impp1 = ClassAmbZLoc.Imprimirpagoproveedores;
                    bool imv1 = ClassAmbZLoc.Imprimirvales;
                    imprimir = ClassAmbZLoc.Imprimirimpuestos;
                    bool imvpc1 = ClassAmbZLoc.Imprimirvendidoporcla2;
                    bool imvpa1 = ClassAmbZLoc.Imprimirvendidoporarticulo;
                    bool imti1 = ClassAmbZLoc.Imprimirmatrizinventario;
                    bool imtv1 = ClassAmbZLoc.Imprimirmatrizventas;
                    bool impu1 = ClassAmbZLoc.ImprimirUtilidad;
                    break;
            }
            // Taxes are appended only when enabled and the all-forms sales total is positive; a
            // cut with no sales gets no tax block even when the flag is on.
            if (imprimir && totalfpm1> decimal.Zero)
            {
                cadenat += BodyImpuestosM(idsucursal, idterminal, idcorte,tipocorte, padleftt, nube,m2);
            }
            // The trailing blank lines separate this block from whatever text follows it.
            cadenat += nr + nr + nr + nr;
            return cadenat;

        }
        /// <summary>
        /// Prints one cash-count ticket per payment-form row returned for the configured arqueo
        /// form, rather than returning text. Each ticket goes to ImprimirCor with the given copies,
        /// printer and command string. Only an "x" cut with nube false reads any amount, and only
        /// contado in currency 1. For "z", "p", any other tipocorte or nube true, every amount
        /// stays zero and nothing is printed.
        /// </summary>
        public void TotalesArqueoMotras(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool nube, bool m2, int copias, string impresora, string comandos)
        {
            string nr = System.Environment.NewLine;
            // Rebuilt for the branch even for "z" cuts, because the arqueo form id always comes
            // from the X configuration.
            ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);
            int iddenominacionFpUsar = ClassAmbXLoc.IdFormaPagoArqueo;
            // The arqueo form id is the argument here; each returned row's cat_id becomes the form
            // queried below.
            DataTable dtLF = ClassForPagoLoc.LeerFormaPagoNoEfectivoF2(iddenominacionFpUsar);
            foreach (DataRow rw in dtLF.Rows)
            {
                // cat_id selects which form's contado is read; cat_descripcioninterna labels both
                // the header and the section title.
                int iddenominacion = Convert.ToInt32(rw["cat_id"]);
                string desc = rw["cat_descripcioninterna"].ToString();
                // Declared inside the loop so every form starts from zero and no amount carries
                // over from the previous row.
                decimal cfpe_contado = decimal.Zero,
                                        cfpe_entrada = decimal.Zero,
                                        cfpe_abonocredito = decimal.Zero,
                                        cfpe_abonoapartado = decimal.Zero,
                                        cfpe_abonodomicilio = decimal.Zero,
                                        cfpe_abonofactura = decimal.Zero,
                                        cfe_retiro = decimal.Zero,
                                        cfe_retiroboveda = decimal.Zero,
                                        cfe_pagoaprove = decimal.Zero,
                                        cfe_vales = decimal.Zero,
                                        cfe_cr = decimal.Zero,
                                        cfe_da = decimal.Zero;
                switch (tipocorte)
                {
                    case "x":
                        if (nube == false)
                        {
                            // Currency 1 is fixed here, so this ticket never shows second-currency
                            // amounts.
                            cfpe_contado = ClassCxLoc.LeerFPContadoXTotalPositivoM(idcorte, iddenominacion,1);
                        }
                        break;
                    case "z":
                        break;
                    case "p":
                        break;
                }

            // Same inflow-minus-outflow rule as BodyTotalesM's cash count; with only contado read,
            // it equals cfpe_contado.
            decimal totalfpefectivo = decimal.Zero;
            totalfpefectivo += cfpe_contado;
            totalfpefectivo += cfpe_entrada;
            totalfpefectivo += cfpe_abonocredito;
            totalfpefectivo += cfpe_abonoapartado;
            totalfpefectivo += cfpe_abonodomicilio;
            totalfpefectivo += cfpe_abonofactura;
            totalfpefectivo -= cfe_retiro;
            totalfpefectivo -= cfe_retiroboveda;
            totalfpefectivo -= cfe_pagoaprove;
            totalfpefectivo -= cfe_vales;
            totalfpefectivo -= cfe_cr;
            totalfpefectivo -= cfe_da;

                decimal disponibleenCaja = decimal.Zero + cfpe_contado - cfe_cr - cfe_da;
                string cadenats = string.Empty;
                bool imprimir = false;
                // Printing is triggered by any non-zero amount, including a negative one. Rows
                // below print only when their amount is positive, so a negative contado yields a
                // ticket with the header and TOTAL but no CONTADO row.
                if (cfpe_contado != decimal.Zero ||
                cfpe_entrada != decimal.Zero ||
                cfpe_abonocredito != decimal.Zero ||
                cfpe_abonoapartado != decimal.Zero ||
                cfpe_abonodomicilio != decimal.Zero ||
                cfpe_abonofactura != decimal.Zero ||
                cfe_retiro != decimal.Zero ||
                cfe_retiroboveda != decimal.Zero ||
                cfe_pagoaprove != decimal.Zero ||
                cfe_vales != decimal.Zero ||
                cfe_cr != decimal.Zero ||
                cfe_da != decimal.Zero)
                {
                    imprimir = true;
                }

            if (imprimir)
            {
                    // The header is built with 1 and the form's description, so each ticket is
                    // labelled with its own form.
                    string cadtemp = this.EncabezadoCorte(idsucursal,idterminal,idcorte,tipocorte,padleftt,nube,1,desc);

                    cadenats += "** ARQUEO " + desc + " **" + nr;
                    // Each inflow row carries "+" and each outflow row "-", and a row appears only
                    // when its amount is above zero; in the one path that reads data, only CONTADO
                    // can appear.
                    if (cfpe_contado > decimal.Zero)
                    {
                        string nam = "CONTADO +" + cfpe_contado.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfpe_entrada > decimal.Zero)
                    {
                        string nam = "ENTRADA +" + cfpe_entrada.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfpe_abonocredito > decimal.Zero)
                    {
                        string nam = "ABONO CREDITO +" + cfpe_abonocredito.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfpe_abonoapartado > decimal.Zero)
                    {
                        string nam = "ABONO APARTADO +" + cfpe_abonoapartado.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfpe_abonodomicilio > decimal.Zero)
                    {
                        string nam = "ABONO DOMICILIO +" + cfpe_abonodomicilio.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfpe_abonofactura > decimal.Zero)
                    {
                        string nam = "ABONO FACTURA +" + cfpe_abonofactura.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfe_retiro > decimal.Zero)
                    {
                        string nam = "RETIRO -" + cfe_retiro.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfe_retiroboveda > decimal.Zero)
                    {
                        string nam = "RETIRO BOVEDA -" + cfe_retiroboveda.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfe_pagoaprove > decimal.Zero)
                    {
                        string nam = "PAGO PROVEEDOR -" + cfe_pagoaprove.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfe_vales > decimal.Zero)
                    {
                        string nam = "VALES -" + cfe_vales.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfe_cr > decimal.Zero)
                    {
                        string nam = "REEMBOLSO RECIBOS -" + cfe_cr.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    if (cfe_da > decimal.Zero)
                    {
                        string nam = "REEMBOLSO ARTICULOS -" + cfe_da.ToString("###,##0.00").PadLeft(14);
                        cadenats += nam.PadLeft(padleftt) + nr;
                    }
                    cadenats += "--------------------".PadLeft(padleftt) + nr;
                    cadenats += ("TOTAL " + totalfpefectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + nr;
                    cadenats += "______________________________" + nr + nr;

                    // The header goes before the body, then blank lines are appended, giving one
                    // complete ticket text for this form.
                    cadenats = cadtemp + cadenats;
                    cadenats += nr + nr + nr + nr;
                    // Called once per form with movement, so a cut with three active forms sends
                    // three separate print jobs, each with the requested copies.
                    this.ImprimirCor(copias, impresora, cadenats, comandos);
                    }
            }

        }
    }
}
