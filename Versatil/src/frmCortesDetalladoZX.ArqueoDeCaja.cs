/*
 * Builds the cash-count section of the dgvTotales grid for the cut being viewed, for the single
 * payment form set in ClassAmbCxLoc.IdFormaPagoArqueo. It reads that form's sale total, the total
 * of the other payment forms and the money movements (entries, several kinds of payments received,
 * withdrawals and the two amounts labelled REEM REC and REEM ART). It combines them into a primary
 * figure and an "others" figure, then appends labelled rows to the grid. The source is chosen by
 * the cut type in _TipoCorte and by whether the branch and terminal in the combo boxes differ from
 * those held by ClassO. Further switches fetch per-currency and per-payment-form detail tables
 * only when the matching total is positive. Rows are only appended, never cleared, and any
 * exception is shown through ClassAv.Alerta.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are the fields _TipoCorte, _IdCorte
        /// and _PorMes, the month, year, branch and terminal combos, and the two date pickers.
        /// Every amount starts at zero, so any value a branch does not read stays zero in the final
        /// sums and in the row conditions.
        /// </summary>
        private void MostrarArqueoDeCaja()
        {
            // The whole body, including combo conversions, data reads and each grid write, runs
            // inside this try. If a step fails, rows already appended stay in the grid and only
            // the error message is reported.
            try
            {
                // Reused throughout as the index of the row just appended. Each block sets it to
                // RowCount - 1 right after Rows.Add(1) and then fills that row's six cells.
                int Renglon = 0;
                // After the switch, this holds the adjusted primary figure rather than the raw
                // total read for the payment form. It is this adjusted value that gates the
                // primary section and appears on its TOTAL row.
                decimal FormaPago = 0;
                // Adjusted the same way as FormaPago, but only with the "Otros" entries and
                // withdrawals. It drives the second section and its own TOTAL row.
                decimal FormaPagoOtros = 0;
                // Filled only in the "x" case from the opening row. In every other case these stay
                // zero, so the fund adds nothing.
                decimal Fondo001 = 0;
                decimal Fondo002 = 0;
                decimal Fondo002M1 = 0;
                decimal Fondo = 0;

                // Both values are subtracted from the primary figure at the combination step. Each
                // is also shown as its own "-" row when positive.
                decimal RemanReciboMov = 0;
                decimal RemanArtiMov = 0;

                // The five parts are read separately and summed into EntradasMov. The combination
                // step adds them one by one, which gives the same result as adding EntradasMov.
                decimal EntraMov = 0;
                decimal AbonoCredMov = 0;
                decimal AbonoApartMov = 0;
                decimal AbonoDomiMov = 0;
                decimal AbonoFactMov = 0;
                decimal EntradasMov = 0;

                // The four withdrawal kinds are summed into RetirosMov. That sum is subtracted as
                // a whole and shown as one "RETIROS -" row.
                decimal RetiroMov = 0;
                decimal RetiroBovedaMov = 0;
                decimal PagosProvMov = 0;
                decimal ValPersMov = 0;
                decimal RetirosMov = 0;

                // The "Otros" counterparts of the entries and withdrawals above. They only adjust
                // FormaPagoOtros and never touch the primary figure.
                decimal EntraMovOtros = 0;
                decimal AbonoCredMovOtros = 0;
                decimal AbonoApartMovOtros = 0;
                decimal AbonoDomiMovOtros = 0;
                decimal AbonoFactMovOtros = 0;
                decimal EntradasMovOtros = 0;

                decimal RetiroMovOtros = 0;
                decimal RetiroBovedaMovOtros = 0;
                decimal PagosProvMovOtros = 0;
                decimal ValPersMovOtros = 0;
                decimal RetirosMovOtros = 0;

                // Sum of the adjusted primary and others figures. The header row and the final
                // "TOTAL ARQUEO" row appear only when it is positive.
                decimal TotalcorteMov = 0;
                // Starts as an empty table. If a branch never replaces it, there is nothing to
                // loop over and the fund parts keep their zero defaults.
                DataTable dtApertura = new DataTable();

                // Convert.ToInt32 turns a null SelectedValue into 0. A value that cannot be
                // converted throws, which the catch below reports.
                int VarMeses = Convert.ToInt32(cbMeses.SelectedValue);
                int VarAños = Convert.ToInt32(cbAnio.SelectedValue);
                int VarIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int VarIdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
                // True when the chosen branch or terminal is not the one held by ClassO. That
                // selects the ClassCx/ClassCz readers, which take branch and terminal ids.
                // Otherwise the ClassCxLoc/ClassCzLoc readers are used, which take only the cut
                // id.
                bool SucTerm = VarIdSucursal != ClassO.IdSucursal || VarIdTerminal != ClassO.IdTerminal;

                // The value must be exactly lowercase "x", "z" or "p". Any other value falls to
                // default, leaving every amount at zero so that no row is added.
                switch (_TipoCorte)
                {
                    // The "x" case is the only one that reads movements and also the opening fund.
                    // That is why only "x" can add and show a FONDO amount.
                    case "x":
                        if (SucTerm)
                        {
                            // Every reader in this block receives the selected branch, terminal
                            // and _IdCorte together with the cash-count payment form id. All
                            // values therefore come from the chosen location, not the local one.
                            FormaPago = ClassCx.LeerFormaPagoX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            FormaPagoOtros = ClassCx.LeerFormaPagoXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            //LAS ENTRADAS
                            RemanReciboMov = ClassCx.LeerCRxTotalArqueo(VarIdSucursal, VarIdTerminal, _IdCorte, 1, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RemanArtiMov = ClassCx.LeerDAxTotalArqueo(VarIdSucursal, VarIdTerminal, _IdCorte, 1, ClassAmbCxLoc.IdFormaPagoArqueo);
                            EntraMov = ClassCx.LeerEntradaX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoCredMov = ClassCx.LeerAbonoCreditoX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoApartMov = ClassCx.LeerAbonoApartadoX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoDomiMov = ClassCx.LeerAbonoDomicilioX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoFactMov = ClassCx.LeerAbonoFacturaX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            // Example: 150 entries plus 50 of credit payments and zero for the
                            // other three kinds gives EntradasMov = 200.
                            EntradasMov = EntraMov + AbonoCredMov + AbonoApartMov + AbonoDomiMov + AbonoFactMov;
                            //LAS SALIDAS
                            RetiroMov = ClassCx.LeerRetiroX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetiroBovedaMov = ClassCx.LeerRetiroBovedaX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            PagosProvMov = ClassCx.LeerPagoaProveedorX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            ValPersMov = ClassCx.LeerValeaEmpleadoX(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            // Example: 60 withdrawn plus 40 paid to suppliers and zero for the
                            // rest gives RetirosMov = 100.
                            RetirosMov = RetiroMov + RetiroBovedaMov + PagosProvMov + ValPersMov;
                            //LAS ENTRADAS OTROS
                            EntraMovOtros = ClassCx.LeerEntradaXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoCredMovOtros = ClassCx.LeerAbonoCreditoXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoApartMovOtros = ClassCx.LeerAbonoApartadoXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoDomiMovOtros = ClassCx.LeerAbonoDomicilioXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoFactMovOtros = ClassCx.LeerAbonoFacturaXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            // Same sum as EntradasMov, but from the "Otros" readers.
                            EntradasMovOtros = EntraMovOtros + AbonoCredMovOtros + AbonoApartMovOtros + AbonoDomiMovOtros + AbonoFactMovOtros;
                            //LAS SALIDAS OTROS
                            RetiroMovOtros = ClassCx.LeerRetiroXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetiroBovedaMovOtros = ClassCx.LeerRetiroBovedaXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            PagosProvMovOtros = ClassCx.LeerPagoaProveedorXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            ValPersMovOtros = ClassCx.LeerValeaEmpleadoXOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            // Same sum as RetirosMov, but from the "Otros" readers.
                            RetirosMovOtros = RetiroMovOtros + RetiroBovedaMovOtros + PagosProvMovOtros + ValPersMovOtros;

                            // The opening row is read for the chosen branch and terminal, and the
                            // float is taken from it the same way as in the local branch below.
                            dtApertura = ClassCx.LeerAperturaX(VarIdSucursal, VarIdTerminal, _IdCorte);
                            // Each row overwrites the three fund parts. If several rows come back
                            // the last one wins; if none come back the parts stay zero.
                            foreach (DataRow row in dtApertura.Rows)
                            {
                                Fondo001 = Convert.ToDecimal(row["ape_fondom1"]);
                                Fondo002 = Convert.ToDecimal(row["ape_fondom2"]);
                                Fondo002M1 = Convert.ToDecimal(row["ape_fondom2tom1"]);
                            }
                            // Only ape_fondom1 and ape_fondom2tom1 make up Fondo. Example: 500 and
                            // 200 give Fondo = 700.
                            Fondo = Fondo001 + Fondo002M1;
                        }
                        else
                        {
                            // The local readers take only _IdCorte and the payment form id. The
                            // two totals below also get the branch, terminal, the same literal 1
                            // passed in the remote branch, and ClassAb.Clocal.
                            FormaPago = ClassCxLoc.LeerFormaPagoX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            FormaPagoOtros = ClassCxLoc.LeerFormaPagoXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            //LAS ENTRADAS
                            RemanReciboMov = ClassCxLoc.LeerCRxTotalArqueo(VarIdSucursal, VarIdTerminal, _IdCorte, 1, ClassAmbCxLoc.IdFormaPagoArqueo, ClassAb.Clocal);
                            RemanArtiMov = ClassCxLoc.LeerDAxTotalArqueo(VarIdSucursal, VarIdTerminal, _IdCorte, 1, ClassAmbCxLoc.IdFormaPagoArqueo, ClassAb.Clocal);
                            EntraMov = ClassCxLoc.LeerEntradaX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoCredMov = ClassCxLoc.LeerAbonoCreditoX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoApartMov = ClassCxLoc.LeerAbonoApartadoX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoDomiMov = ClassCxLoc.LeerAbonoDomicilioX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoFactMov = ClassCxLoc.LeerAbonoFacturaX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            EntradasMov = EntraMov + AbonoCredMov + AbonoApartMov + AbonoDomiMov + AbonoFactMov;
                            //LAS SALIDAS
                            RetiroMov = ClassCxLoc.LeerRetiroX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetiroBovedaMov = ClassCxLoc.LeerRetiroBovedaX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            PagosProvMov = ClassCxLoc.LeerPagoaProveedorX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            ValPersMov = ClassCxLoc.LeerValeaEmpleadoX(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetirosMov = RetiroMov + RetiroBovedaMov + PagosProvMov + ValPersMov;
                            //LAS ENTRADAS OTROS
                            EntraMovOtros = ClassCxLoc.LeerEntradaXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoCredMovOtros = ClassCxLoc.LeerAbonoCreditoXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoApartMovOtros = ClassCxLoc.LeerAbonoApartadoXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoDomiMovOtros = ClassCxLoc.LeerAbonoDomicilioXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoFactMovOtros = ClassCxLoc.LeerAbonoFacturaXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            EntradasMovOtros = EntraMovOtros + AbonoCredMovOtros + AbonoApartMovOtros + AbonoDomiMovOtros + AbonoFactMovOtros;
                            //LAS SALIDAS OTROS
                            RetiroMovOtros = ClassCxLoc.LeerRetiroXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetiroBovedaMovOtros = ClassCxLoc.LeerRetiroBovedaXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            PagosProvMovOtros = ClassCxLoc.LeerPagoaProveedorXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            ValPersMovOtros = ClassCxLoc.LeerValeaEmpleadoXOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetirosMovOtros = RetiroMovOtros + RetiroBovedaMovOtros + PagosProvMovOtros + ValPersMovOtros;

                            // Local opening read keyed only by the cut id. The loop and the sum
                            // then work as in the remote branch.
                            dtApertura = ClassCxLoc.LeerApertura(_IdCorte);
                            foreach (DataRow row in dtApertura.Rows)
                            {
                                Fondo001 = Convert.ToDecimal(row["ape_fondom1"]);
                                Fondo002 = Convert.ToDecimal(row["ape_fondom2"]);
                                Fondo002M1 = Convert.ToDecimal(row["ape_fondom2tom1"]);
                            }
                            Fondo = Fondo001 + Fondo002M1;
                        }
                        break;
                    // The "z" case reads the same totals and movements through ClassCz/ClassCzLoc
                    // but reads no opening row. Fondo stays zero, so the optional fund addition
                    // and the FONDO row have no effect here.
                    case "z":
                        if (SucTerm)
                        {
                            FormaPago = ClassCz.LeerFormaPagoZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            FormaPagoOtros = ClassCz.LeerFormaPagoZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            //LAS ENTRADAS
                            RemanReciboMov = ClassCz.LeerCRzTotalArqueo(VarIdSucursal, VarIdTerminal, _IdCorte, 1, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RemanArtiMov = ClassCz.LeerDAzTotalArqueo(VarIdSucursal, VarIdTerminal, _IdCorte, 1, ClassAmbCxLoc.IdFormaPagoArqueo);
                            EntraMov = ClassCz.LeerEntradaZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoCredMov = ClassCz.LeerAbonoCreditoZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoApartMov = ClassCz.LeerAbonoApartadoZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoDomiMov = ClassCz.LeerAbonoDomicilioZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoFactMov = ClassCz.LeerAbonoFacturaZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            EntradasMov = EntraMov + AbonoCredMov + AbonoApartMov + AbonoDomiMov + AbonoFactMov;
                            //LAS SALIDAS
                            RetiroMov = ClassCz.LeerRetiroZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetiroBovedaMov = ClassCz.LeerRetiroBovedaZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            PagosProvMov = ClassCz.LeerPagoaProveedorZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            ValPersMov = ClassCz.LeerValeaEmpleadoZ(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetirosMov = RetiroMov + RetiroBovedaMov + PagosProvMov + ValPersMov;
                            //LAS ENTRADAS OTROS
                            EntraMovOtros = ClassCz.LeerEntradaZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoCredMovOtros = ClassCz.LeerAbonoCreditoZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoApartMovOtros = ClassCz.LeerAbonoApartadoZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoDomiMovOtros = ClassCz.LeerAbonoDomicilioZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoFactMovOtros = ClassCz.LeerAbonoFacturaZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            EntradasMovOtros = EntraMovOtros + AbonoCredMovOtros + AbonoApartMovOtros + AbonoDomiMovOtros + AbonoFactMovOtros;
                            //LAS SALIDAS OTROS
                            RetiroMovOtros = ClassCz.LeerRetiroZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetiroBovedaMovOtros = ClassCz.LeerRetiroBovedaZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            PagosProvMovOtros = ClassCz.LeerPagoaProveedorZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            ValPersMovOtros = ClassCz.LeerValeaEmpleadoZOtros(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetirosMovOtros = RetiroMovOtros + RetiroBovedaMovOtros + PagosProvMovOtros + ValPersMovOtros;
                        }
                        else
                        {
                            FormaPago = ClassCzLoc.LeerFormaPagoZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            FormaPagoOtros = ClassCzLoc.LeerFormaPagoZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            //LAS ENTRADAS
                            RemanReciboMov = ClassCzLoc.LeerCRzTotalArqueo(VarIdSucursal, VarIdTerminal, _IdCorte, 1, ClassAmbCxLoc.IdFormaPagoArqueo, ClassAb.Clocal);
                            RemanArtiMov = ClassCzLoc.LeerDAzTotalArqueo(VarIdSucursal, VarIdTerminal, _IdCorte, 1, ClassAmbCxLoc.IdFormaPagoArqueo, ClassAb.Clocal);
                            EntraMov = ClassCzLoc.LeerEntradaZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoCredMov = ClassCzLoc.LeerAbonoCreditoZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoApartMov = ClassCzLoc.LeerAbonoApartadoZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoDomiMov = ClassCzLoc.LeerAbonoDomicilioZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoFactMov = ClassCzLoc.LeerAbonoFacturaZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            EntradasMov = EntraMov + AbonoCredMov + AbonoApartMov + AbonoDomiMov + AbonoFactMov;
                            //LAS SALIDAS
                            RetiroMov = ClassCzLoc.LeerRetiroZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetiroBovedaMov = ClassCzLoc.LeerRetiroBovedaZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            PagosProvMov = ClassCzLoc.LeerPagoaProveedorZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            ValPersMov = ClassCzLoc.LeerValeaEmpleadoZ(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetirosMov = RetiroMov + RetiroBovedaMov + PagosProvMov + ValPersMov;
                            //LAS ENTRADAS OTROS
                            EntraMovOtros = ClassCzLoc.LeerEntradaZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoCredMovOtros = ClassCzLoc.LeerAbonoCreditoZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoApartMovOtros = ClassCzLoc.LeerAbonoApartadoZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoDomiMovOtros = ClassCzLoc.LeerAbonoDomicilioZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            AbonoFactMovOtros = ClassCzLoc.LeerAbonoFacturaZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            EntradasMovOtros = EntraMovOtros + AbonoCredMovOtros + AbonoApartMovOtros + AbonoDomiMovOtros + AbonoFactMovOtros;
                            //LAS SALIDAS OTROS
                            RetiroMovOtros = ClassCzLoc.LeerRetiroZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetiroBovedaMovOtros = ClassCzLoc.LeerRetiroBovedaZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            PagosProvMovOtros = ClassCzLoc.LeerPagoaProveedorZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            ValPersMovOtros = ClassCzLoc.LeerValeaEmpleadoZOtros(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            RetirosMovOtros = RetiroMovOtros + RetiroBovedaMovOtros + PagosProvMovOtros + ValPersMovOtros;
                        }
                        break;
                    // The "p" case reads only the two payment form totals. Every movement stays
                    // zero, so the adjusted figures equal the raw totals read here.
                    case "p":
                        if (SucTerm)
                        {
                            // _PorMes picks the year/month overloads built from the combos.
                            // Otherwise the range from dtpInicio to dtpFin is used.
                            if (_PorMes)
                            {
                                FormaPago = ClassCx.LeerFormaPagoX(VarIdSucursal, VarIdTerminal, VarAños, VarMeses, ClassAmbCxLoc.IdFormaPagoArqueo);
                                FormaPagoOtros = ClassCx.LeerFormaPagoXOtros(VarIdSucursal, VarIdTerminal, VarAños, VarMeses, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            else
                            {
                                FormaPago = ClassCx.LeerFormaPagoX(VarIdSucursal, VarIdTerminal, dtpInicio.Value, dtpFin.Value, ClassAmbCxLoc.IdFormaPagoArqueo);
                                FormaPagoOtros = ClassCx.LeerFormaPagoXOtros(VarIdSucursal, VarIdTerminal, dtpInicio.Value, dtpFin.Value, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                        }
                        else
                        {
                            if (_PorMes)
                            {
                                FormaPago = ClassCxLoc.LeerFormaPagoX(VarAños, VarMeses, ClassAmbCxLoc.IdFormaPagoArqueo);
                                FormaPagoOtros = ClassCxLoc.LeerFormaPagoXOtros(VarAños, VarMeses, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            else
                            {
                                FormaPago = ClassCxLoc.LeerFormaPagoX(dtpInicio.Value, dtpFin.Value, ClassAmbCxLoc.IdFormaPagoArqueo);
                                FormaPagoOtros = ClassCxLoc.LeerFormaPagoXOtros(dtpInicio.Value, dtpFin.Value, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                        }

                        break;
                    // Leaves every amount at zero. Every later section is gated by a value above
                    // zero, so nothing is appended.
                    default:

                        break;
                }
                // Worked example: raw 1000, entries 200, REEM REC 50, REEM ART 30, withdrawals 100
                // gives 1000 + 200 - 50 - 30 - 100 = 1020. The result can go to zero or below,
                // which hides the primary section.
                FormaPago = FormaPago + EntraMov + AbonoCredMov + AbonoApartMov + AbonoDomiMov + AbonoFactMov - RemanReciboMov - RemanArtiMov - RetirosMov;
                // Example: raw others 300, others entries 20, others withdrawals 50 gives 270.
                FormaPagoOtros = FormaPagoOtros + EntradasMovOtros - RetirosMovOtros;
                // The unary plus changes nothing. Continuing the example with Fondo 700 and
                // SumarFondoAVenta on, FormaPago becomes 1720; with it off, FormaPago stays 1020.
                if (ClassAmbCxLoc.SumarFondoAVenta) { FormaPago = +FormaPago + Fondo; }
                // Continuing the example: 1720 + 270 = 1990.
                TotalcorteMov = FormaPago + FormaPagoOtros;

                // The header and each later section check their own value. A positive FormaPago
                // section can still appear without this header when a negative others figure
                // brings the total to zero or below.
                if (TotalcorteMov > 0)
                {
                    // Replaces the form-level ClassForPagLoc with an instance built for the
                    // cash-count payment form. Its DescripcionInterna completes the header text.
                    ClassForPagLoc = new claseCatFormaDePagoLocal(ClassAmbCxLoc.IdFormaPagoArqueo);
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "ARQUEO DE CAJA " + ClassForPagLoc.DescripcionInterna;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    // Only the header row is coloured. Every later row keeps the grid's default
                    // style.
                    dgvTotales.Rows[Renglon].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    // Mirrors the addition made when SumarFondoAVenta is on, but is limited to "x"
                    // with a positive fund. The fund is only nonzero in "x" anyway.
                    if (ClassAmbCxLoc.SumarFondoAVenta && _TipoCorte == "x" && Fondo > 0)
                    {
                        dgvTotales.Rows.Add(1);
                        Renglon = dgvTotales.RowCount - 1;
                        dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "FONDO +";
                        // The format groups thousands and keeps two decimals using the current
                        // culture's separators. For example, 1234.5 shows as 1,234.50 where comma
                        // groups and dot marks decimals.
                        dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = Fondo.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                        dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    }
                }
                // Gated on the adjusted figure, not the raw total. The section can show even when
                // the raw sale total was zero, as long as entries push the figure above zero.
                if (FormaPago > 0)
                {
                    int ID_MONEDA = 0;
                    decimal CANTIDAD = 0;
                    decimal CANTIDADMONEDA1 = 0;
                    DataTable dtFormaPago = new DataTable();
                    // Repeats the first switch's routing (cut type, SucTerm, _PorMes) to fetch the
                    // per-currency breakdown for the same payment form. Any other cut type leaves
                    // the table empty.
                    switch (_TipoCorte)
                    {
                        case "x":
                            if (SucTerm)
                            {
                                dtFormaPago = ClassCx.LeerFormaPagoXMostrar(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            else
                            {
                                dtFormaPago = ClassCxLoc.LeerFormaPagoXMostrar(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            break;
                        case "z":
                            if (SucTerm)
                            {
                                dtFormaPago = ClassCz.LeerFormaPagoZMostrar(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            else
                            {
                                dtFormaPago = ClassCzLoc.LeerFormaPagoZMostrar(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            break;
                        case "p":
                            if (SucTerm)
                            {
                                if (_PorMes)
                                {
                                    dtFormaPago = ClassCx.LeerFormaPagoXMostrar(VarIdSucursal, VarIdTerminal, VarAños, VarMeses, ClassAmbCxLoc.IdFormaPagoArqueo);
                                }
                                else
                                {
                                    dtFormaPago = ClassCx.LeerFormaPagoXMostrar(VarIdSucursal, VarIdTerminal, dtpInicio.Value, dtpFin.Value, ClassAmbCxLoc.IdFormaPagoArqueo);
                                }
                            }
                            else
                            {
                                if (_PorMes)
                                {
                                    dtFormaPago = ClassCxLoc.LeerFormaPagoXMostrar(VarAños, VarMeses, ClassAmbCxLoc.IdFormaPagoArqueo);
                                }
                                else
                                {
                                    dtFormaPago = ClassCxLoc.LeerFormaPagoXMostrar(dtpInicio.Value, dtpFin.Value, ClassAmbCxLoc.IdFormaPagoArqueo);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    // Each row gives a currency id, an amount in that currency and the amount in
                    // the first currency (corf_cantidadm1).
                    foreach (DataRow row in dtFormaPago.Rows)
                    {
                        ID_MONEDA = Convert.ToInt32(row["corf_idmoneda"]);
                        CANTIDAD = Convert.ToDecimal(row["corf_cantidad"]);
                        CANTIDADMONEDA1 = Convert.ToDecimal(row["corf_cantidadm1"]);
                        // Rows whose first-currency amount is zero or negative are skipped. A row
                        // whose currency matches neither ClassM1Loc nor ClassM2Loc adds nothing.
                        if (CANTIDADMONEDA1 > 0)
                        {
                            if (ID_MONEDA == ClassM1Loc.IdMoneda)
                            {
                                dgvTotales.Rows.Add(1);
                                Renglon = dgvTotales.RowCount - 1;
                                dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "VENTA " + ClassM1Loc.Descripcion + " +";
                                dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = CANTIDADMONEDA1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                                dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                                dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                                dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                                dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                            }
                            if (ID_MONEDA == ClassM2Loc.IdMoneda)
                            {
                                dgvTotales.Rows.Add(1);
                                Renglon = dgvTotales.RowCount - 1;
                                dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "VENTA " + ClassM2Loc.Descripcion + " +";
                                // For the second currency, column 2 shows the first-currency
                                // amount with ClassM1Loc's symbol. Column 3 shows the original
                                // amount with ClassM2Loc's symbol.
                                dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = CANTIDADMONEDA1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                                dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = CANTIDAD.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                                dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                                dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                                dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                            }
                        }
                    }
                    // Each movement line below is shown only when positive. A zero or negative
                    // amount still changed FormaPago but gets no row of its own.
                    if (RemanReciboMov > 0)
                    {
                        dgvTotales.Rows.Add(1);
                        Renglon = dgvTotales.RowCount - 1;
                        dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "REEM REC -";
                        dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = RemanReciboMov.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                        dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    }
                    if (RemanArtiMov > 0)
                    {
                        dgvTotales.Rows.Add(1);
                        Renglon = dgvTotales.RowCount - 1;
                        dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "REEM ART -";
                        dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = RemanArtiMov.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                        dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    }
                    // The five entry kinds are shown as one combined line.
                    if (EntradasMov > 0)
                    {
                        dgvTotales.Rows.Add(1);
                        Renglon = dgvTotales.RowCount - 1;
                        dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "ENTRADAS +";
                        dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = EntradasMov.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                        dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    }
                    if (RetirosMov > 0)
                    {
                        dgvTotales.Rows.Add(1);
                        Renglon = dgvTotales.RowCount - 1;
                        dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "RETIROS -";
                        dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = RetirosMov.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                        dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    }
                    // Shows the adjusted FormaPago, including the fund when it was added, not the
                    // sum of the detail lines above.
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "TOTAL";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = FormaPago.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    // An all-blank row separates this section from the next one.
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                }
                // Same layout as the primary section but for the other payment forms. Each has its
                // own fetch routed the same way.
                if (FormaPagoOtros > 0)
                {
                    string VarDesFormaPago = string.Empty;
                    decimal VarCantFP = 0;
                    DataTable dtFormaPagoOtros = new DataTable();
                    switch (_TipoCorte)
                    {
                        case "x":
                            if (SucTerm)
                            {
                                dtFormaPagoOtros = ClassCx.LeerFormaPagoXOtrosMostrar(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            else
                            {
                                dtFormaPagoOtros = ClassCxLoc.LeerFormaPagoXOtrosMostrar(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            break;
                        case "z":
                            if (SucTerm)
                            {
                                dtFormaPagoOtros = ClassCz.LeerFormaPagoZOtrosMostrar(VarIdSucursal, VarIdTerminal, _IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            else
                            {
                                dtFormaPagoOtros = ClassCzLoc.LeerFormaPagoZOtrosMostrar(_IdCorte, ClassAmbCxLoc.IdFormaPagoArqueo);
                            }
                            break;
                        case "p":
                            if (SucTerm)
                            {
                                if (_PorMes)
                                {
                                    dtFormaPagoOtros = ClassCx.LeerFormaPagoXOtrosMostrar(VarIdSucursal, VarIdTerminal, VarAños, VarMeses, ClassAmbCxLoc.IdFormaPagoArqueo);
                                }
                                else
                                {
                                    dtFormaPagoOtros = ClassCx.LeerFormaPagoXOtrosMostrar(VarIdSucursal, VarIdTerminal, dtpInicio.Value, dtpFin.Value, ClassAmbCxLoc.IdFormaPagoArqueo);
                                }
                            }
                            else
                            {
                                if (_PorMes)
                                {
                                    dtFormaPagoOtros = ClassCxLoc.LeerFormaPagoXOtrosMostrar(VarAños, VarMeses, ClassAmbCxLoc.IdFormaPagoArqueo);
                                }
                                else
                                {
                                    dtFormaPagoOtros = ClassCxLoc.LeerFormaPagoXOtrosMostrar(dtpInicio.Value, dtpFin.Value, ClassAmbCxLoc.IdFormaPagoArqueo);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    // Each row gives a payment form description and its amount in the first
                    // currency. Rows with zero or negative amounts are skipped.
                    foreach (DataRow row in dtFormaPagoOtros.Rows)
                    {
                        VarDesFormaPago = Convert.ToString(row["cat_descripcioninterna"]);
                        VarCantFP = Convert.ToDecimal(row["corf_cantidadm1"]);
                        if (VarCantFP > 0)
                        {
                            dgvTotales.Rows.Add(1);
                            Renglon = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = VarDesFormaPago + " +";
                            dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = VarCantFP.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                            dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                        }
                    }
                    // Shown only when positive. The label matches the primary section's line, but
                    // the value is the "Otros" sum.
                    if (EntradasMovOtros > 0)
                    {
                        dgvTotales.Rows.Add(1);
                        Renglon = dgvTotales.RowCount - 1;
                        dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "ENTRADAS +";
                        dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = EntradasMovOtros.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                        dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    }
                    if (RetirosMovOtros > 0)
                    {
                        dgvTotales.Rows.Add(1);
                        Renglon = dgvTotales.RowCount - 1;
                        dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "RETIROS -";
                        dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = RetirosMovOtros.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                        dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    }
                    // Shows the adjusted FormaPagoOtros, followed by a blank separator row.
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "TOTAL";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = FormaPagoOtros.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                }
                // Shown only when the combined total is positive, so it always pairs with the
                // header row added at the start.
                if (TotalcorteMov > 0)
                {
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "TOTAL ARQUEO";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = TotalcorteMov.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                }

            }
            catch (Exception ex)
            {
                // Reports the exception message as an error alert titled "CORTES". The method then
                // returns normally with any partial rows left in place.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", ex.Message);
            }
        }
    }
}
