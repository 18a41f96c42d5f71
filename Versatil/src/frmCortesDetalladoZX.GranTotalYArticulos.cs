/*
 * Builds two read-only reports in the dgvTotales grid of a cash-cut form: a cash summary, and a
 * per-article sales list. The cut type in _TipoCorte picks the data: "x" or "z" read one cut by
 * _IdCorte, and "p" reads a period by year and month or by date range, depending on _PorMes. Each
 * method compares the branch and terminal chosen in the combos with ClassO's. If they differ, it
 * reads through ClassCx/ClassCz with those ids; otherwise it reads through ClassCxLoc/ClassCzLoc.
 * MostrarArticulos clears the grid and sets its header, but MostrarGranTotal only appends rows
 * after whatever the grid already holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        /// <summary>
        /// Fetches sixteen totals for the selected cut or period and derives a net total and a
        /// receivables total from them. It then appends a "GRAN TOTAL" block of label/amount rows
        /// to dgvTotales, with only the first two of the six cells used. It does not clear the grid
        /// first, so the caller decides what comes before these rows.
        /// </summary>
        private void MostrarGranTotal()
        {
            // Every accumulator starts at zero. Any total that the chosen branch below does not
            // read stays zero and prints as a blank cell. An unrecognised _TipoCorte therefore
            // leaves every total at zero.
            decimal totalFondoCaja = 0;
            decimal totalVentaContado = 0;
            decimal totalEntrada = 0;
            decimal totalAbonoCredito = 0;
            decimal totalAbonoApartado = 0;
            decimal totalAbonoDomicilio = 0;
            decimal totalAbonoFactura = 0;
            decimal totalRetiro = 0;
            decimal totalRetiroBovedaEfe = 0;
            decimal totalPagoAProveedor = 0;
            decimal totalValeAEmpleado = 0;
            decimal totalDevolucionAUtilidadAR = 0;
            decimal totalDevolucionAUtilidadArt = 0;
            decimal totalVentaCredito = 0;
            decimal totalVentaApartado = 0;
            decimal totalVentaDomicilio = 0;

            // The combo values are read on every path, even where only _IdCorte is used.
            // Convert.ToInt32 turns a null SelectedValue into 0.
            int idAno = Convert.ToInt32(cbAnio.SelectedValue);
            int idMes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);

            // True when the chosen branch or terminal differs from the ones held by ClassO. For
            // example, branch 2 and terminal 1 against ClassO's 2 and 3 gives true, because the
            // terminals differ. True routes every read through the classes that take branch and
            // terminal ids.
            bool SoloCorteDelaLocal = idSucursal != ClassO.IdSucursal || idTerminal != ClassO.IdTerminal;

            // Only "x", "z" and "p" are handled. No default branch exists, so any other value
            // skips all reads and the block shows only zeros and blanks.
            switch (_TipoCorte)
            {
                // Single-cut reads keyed by _IdCorte. This is the only case that also reads the
                // opening record, so it is the only case that can fill totalFondoCaja.
                case "x":
                    DataTable dtApertura = new DataTable();
                    if (SoloCorteDelaLocal)
                    {
                        // Every read here takes the selected branch and terminal along with the
                        // cut id, so the same _IdCorte is resolved within that branch and
                        // terminal.
                        dtApertura = ClassCx.LeerAperturaX(idSucursal, idTerminal, _IdCorte);
                        totalVentaContado = ClassCx.LeerFormaPagoContadoXTotalPositivo(idSucursal, idTerminal, _IdCorte);
                        totalEntrada = ClassCx.LeerEntradaXTotal(idSucursal, idTerminal, _IdCorte);
                        totalAbonoCredito = ClassCx.LeerAbonoCreditoXTotal(idSucursal, idTerminal, _IdCorte);
                        totalAbonoApartado = ClassCx.LeerAbonoApartadoXTotal(idSucursal, idTerminal, _IdCorte);
                        totalAbonoDomicilio = ClassCx.LeerAbonoDomicilioXTotal(idSucursal, idTerminal, _IdCorte);
                        totalAbonoFactura = ClassCx.LeerAbonoFacturaXTotal(idSucursal, idTerminal, _IdCorte);
                        totalRetiro = ClassCx.LeerRetiroXTotal(idSucursal, idTerminal, _IdCorte);
                        totalRetiroBovedaEfe = ClassCx.LeerRetiroBovedaXTotal(idSucursal, idTerminal, _IdCorte);
                        totalPagoAProveedor = ClassCx.LeerPagoaProveedorXTotal(idSucursal, idTerminal, _IdCorte);
                        totalValeAEmpleado = ClassCx.LeerValeaEmpleadoXTotal(idSucursal, idTerminal, _IdCorte);
                        // The trailing 1 on both refund reads and the literals 9001, 9002 and 9003
                        // on the three payment-form reads are passed as written. The "z" and "p"
                        // branches pass the same literals, so all cut types stay consistent.
                        totalDevolucionAUtilidadAR = ClassCx.LeerCRxTotal(idSucursal, idTerminal, _IdCorte, 1);
                        totalDevolucionAUtilidadArt = ClassCx.LeerDAxTotal(idSucursal, idTerminal, _IdCorte, 1);
                        totalVentaCredito = ClassCx.LeerFormaPagoCreditoXTotal(idSucursal, idTerminal, _IdCorte, 9001);
                        totalVentaApartado = ClassCx.LeerFormaPagoApartadoXTotal(idSucursal, idTerminal, _IdCorte, 9002);
                        totalVentaDomicilio = ClassCx.LeerFormaPagoDomicilioXTotal(idSucursal, idTerminal, _IdCorte, 9003);
                    }
                    else
                    {
                        // Most reads on this path take only _IdCorte. The two refund reads still
                        // receive branch, terminal and ClassAb.Clocal in addition.
                        dtApertura = ClassCxLoc.LeerApertura(_IdCorte);
                        totalVentaContado = ClassCxLoc.LeerFormaPagoContadoXTotalPositivo(_IdCorte);
                        totalEntrada = ClassCxLoc.LeerEntradaXTotal(_IdCorte);
                        totalAbonoCredito = ClassCxLoc.LeerAbonoCreditoXTotal(_IdCorte);
                        totalAbonoApartado = ClassCxLoc.LeerAbonoApartadoXTotal(_IdCorte);
                        totalAbonoDomicilio = ClassCxLoc.LeerAbonoDomicilioXTotal(_IdCorte);
                        totalAbonoFactura = ClassCxLoc.LeerAbonoFacturaXTotal(_IdCorte);
                        totalRetiro = ClassCxLoc.LeerRetiroXTotal(_IdCorte);
                        totalRetiroBovedaEfe = ClassCxLoc.LeerRetiroBovedaXTotal(_IdCorte);
                        totalPagoAProveedor = ClassCxLoc.LeerPagoaProveedorXTotal(_IdCorte);
                        totalValeAEmpleado = ClassCxLoc.LeerValeaEmpleadoXTotal(_IdCorte);
                        totalDevolucionAUtilidadAR = ClassCxLoc.LeerCRxTotal(idSucursal, idTerminal, _IdCorte, 1, ClassAb.Clocal);
                        totalDevolucionAUtilidadArt = ClassCxLoc.LeerDAxTotal(idSucursal, idTerminal, _IdCorte, 1, ClassAb.Clocal);
                        totalVentaCredito = ClassCxLoc.LeerFormaPagoCreditoXTotal(_IdCorte, 9001);
                        totalVentaApartado = ClassCxLoc.LeerFormaPagoApartadoXTotal(_IdCorte, 9002);
                        totalVentaDomicilio = ClassCxLoc.LeerFormaPagoDomicilioXTotal(_IdCorte, 9003);
                    }

                    // Reset before the loop so that a table with no rows leaves the cash fund at
                    // zero.
                    totalFondoCaja = 0;
                    // Each row assigns rather than adds, so the fund left is the one from the last
                    // row read.
                    foreach (DataRow dr in dtApertura.Rows)
                    {
                        decimal fondoPesos = Convert.ToDecimal(dr["ape_fondom1"]);
                        decimal fondoDolares = Convert.ToDecimal(dr["ape_fondom2"]);
                        // The fund is the first-currency amount plus the second-currency amount
                        // already converted by the "ape_fondom2tom1" column. For example, 1,000.00
                        // plus 850.00 gives 1,850.00. The raw "ape_fondom2" value is read but
                        // takes no part in the sum.
                        decimal fondoDolaresEnPesos = Convert.ToDecimal(dr["ape_fondom2tom1"]);
                        totalFondoCaja = fondoPesos + fondoDolaresEnPesos;
                    }
                    break;
                // "z" reads no opening record, so totalFondoCaja stays 0. If SumarFondoAVenta is
                // set, the FONDO CAJA row then shows "0.00".
                case "z":
                    if (SoloCorteDelaLocal)
                    {
                        totalVentaContado = ClassCz.LeerFormaPagoContadoZTotalPositivo(idSucursal, idTerminal, _IdCorte);
                        totalEntrada = ClassCz.LeerEntradaZTotal(idSucursal, idTerminal, _IdCorte);
                        totalAbonoCredito = ClassCz.LeerAbonoCreditoZTotal(idSucursal, idTerminal, _IdCorte);
                        totalAbonoApartado = ClassCz.LeerAbonoApartadoZTotal(idSucursal, idTerminal, _IdCorte);
                        totalAbonoDomicilio = ClassCz.LeerAbonoDomicilioZTotal(idSucursal, idTerminal, _IdCorte);
                        totalAbonoFactura = ClassCz.LeerAbonoFacturaZTotal(idSucursal, idTerminal, _IdCorte);
                        totalRetiro = ClassCz.LeerRetiroZTotal(idSucursal, idTerminal, _IdCorte);
                        totalRetiroBovedaEfe = ClassCz.LeerRetiroBovedaZTotal(idSucursal, idTerminal, _IdCorte);
                        totalPagoAProveedor = ClassCz.LeerPagoaProveedorZTotal(idSucursal, idTerminal, _IdCorte);
                        totalValeAEmpleado = ClassCz.LeerValeaEmpleadoZTotal(idSucursal, idTerminal, _IdCorte);
                        totalDevolucionAUtilidadAR = ClassCz.LeerCRzTotal(idSucursal, idTerminal, _IdCorte, 1);
                        totalDevolucionAUtilidadArt = ClassCz.LeerDAzTotal(idSucursal, idTerminal, _IdCorte, 1);
                        totalVentaCredito = ClassCz.LeerFormaPagoCreditoZTotal(idSucursal, idTerminal, _IdCorte, 9001);
                        totalVentaApartado = ClassCz.LeerFormaPagoApartadoZTotal(idSucursal, idTerminal, _IdCorte, 9002);
                        totalVentaDomicilio = ClassCz.LeerFormaPagoDomicilioZTotal(idSucursal, idTerminal, _IdCorte, 9003);
                    }
                    else
                    {
                        totalVentaContado = ClassCzLoc.LeerFormaPagoContadoZTotalPositivo(_IdCorte);
                        totalEntrada = ClassCzLoc.LeerEntradaZTotal(_IdCorte);
                        totalAbonoCredito = ClassCzLoc.LeerAbonoCreditoZTotal(_IdCorte);
                        totalAbonoApartado = ClassCzLoc.LeerAbonoApartadoZTotal(_IdCorte);
                        totalAbonoDomicilio = ClassCzLoc.LeerAbonoDomicilioZTotal(_IdCorte);
                        totalAbonoFactura = ClassCzLoc.LeerAbonoFacturaZTotal(_IdCorte);
                        totalRetiro = ClassCzLoc.LeerRetiroZTotal(_IdCorte);
                        totalRetiroBovedaEfe = ClassCzLoc.LeerRetiroBovedaZTotal(_IdCorte);
                        totalPagoAProveedor = ClassCzLoc.LeerPagoaProveedorZTotal(_IdCorte);
                        totalValeAEmpleado = ClassCzLoc.LeerValeaEmpleadoZTotal(_IdCorte);
                        totalDevolucionAUtilidadAR = ClassCzLoc.LeerCRzTotal(idSucursal, idTerminal, _IdCorte, 1, ClassAb.Clocal);
                        totalDevolucionAUtilidadArt = ClassCzLoc.LeerDAzTotal(idSucursal, idTerminal, _IdCorte, 1, ClassAb.Clocal);
                        totalVentaCredito = ClassCzLoc.LeerFormaPagoCreditoZTotal(_IdCorte, 9001);
                        totalVentaApartado = ClassCzLoc.LeerFormaPagoApartadoZTotal(_IdCorte, 9002);
                        totalVentaDomicilio = ClassCzLoc.LeerFormaPagoDomicilioZTotal(_IdCorte, 9003);
                    }
                    break;
                // A period report uses the same ClassCx/ClassCxLoc reads as "x", keyed by a period
                // instead of a cut id. The fund also stays 0 in this case.
                case "p":
                    if (SoloCorteDelaLocal)
                    {
                        // _PorMes picks between the year and month combos and the two date
                        // pickers. The unused source is ignored.
                        if (_PorMes)
                        {
                            totalVentaContado = ClassCx.LeerFormaPagoContadoXTotalPositivo(idSucursal, idTerminal, idAno, idMes);
                            totalEntrada = ClassCx.LeerEntradaXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalAbonoCredito = ClassCx.LeerAbonoCreditoXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalAbonoApartado = ClassCx.LeerAbonoApartadoXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalAbonoDomicilio = ClassCx.LeerAbonoDomicilioXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalAbonoFactura = ClassCx.LeerAbonoFacturaXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalRetiro = ClassCx.LeerRetiroXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalRetiroBovedaEfe = ClassCx.LeerRetiroBovedaXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalPagoAProveedor = ClassCx.LeerPagoaProveedorXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalValeAEmpleado = ClassCx.LeerValeaEmpleadoXTotal(idSucursal, idTerminal, idAno, idMes);
                            totalDevolucionAUtilidadAR = ClassCx.LeerCRxTotal(idSucursal, idTerminal, idAno, idMes, 1);
                            totalDevolucionAUtilidadArt = ClassCx.LeerDAxTotal(idSucursal, idTerminal, idAno, idMes, 1);
                            totalVentaCredito = ClassCx.LeerFormaPagoCreditoXTotal(idSucursal, idTerminal, idAno, idMes, 9001);
                            totalVentaApartado = ClassCx.LeerFormaPagoApartadoXTotal(idSucursal, idTerminal, idAno, idMes, 9002);
                            totalVentaDomicilio = ClassCx.LeerFormaPagoDomicilioXTotal(idSucursal, idTerminal, idAno, idMes, 9003);
                        }
                        else
                        {
                            // The pickers' full DateTime values, time of day included, are passed
                            // to every read in this branch.
                            totalVentaContado = ClassCx.LeerFormaPagoContadoXTotalPositivo(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalEntrada = ClassCx.LeerEntradaXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalAbonoCredito = ClassCx.LeerAbonoCreditoXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalAbonoApartado = ClassCx.LeerAbonoApartadoXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalAbonoDomicilio = ClassCx.LeerAbonoDomicilioXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalAbonoFactura = ClassCx.LeerAbonoFacturaXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalRetiro = ClassCx.LeerRetiroXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalRetiroBovedaEfe = ClassCx.LeerRetiroBovedaXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalPagoAProveedor = ClassCx.LeerPagoaProveedorXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalValeAEmpleado = ClassCx.LeerValeaEmpleadoXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            totalDevolucionAUtilidadAR = ClassCx.LeerCRxTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value, 1);
                            totalDevolucionAUtilidadArt = ClassCx.LeerDAxTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value, 1);
                            totalVentaCredito = ClassCx.LeerFormaPagoCreditoXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value, 9001);
                            totalVentaApartado = ClassCx.LeerFormaPagoApartadoXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value, 9002);
                            totalVentaDomicilio = ClassCx.LeerFormaPagoDomicilioXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value, 9003);
                        }
                    }
                    else
                    {
                        // The local-terminal period reads take no branch or terminal ids, only the
                        // year and month or the date range.
                        if (_PorMes)
                        {
                            totalVentaContado = ClassCxLoc.LeerFormaPagoContadoXTotalPositivo(idAno, idMes);
                            totalEntrada = ClassCxLoc.LeerEntradaXTotal(idAno, idMes);
                            totalAbonoCredito = ClassCxLoc.LeerAbonoCreditoXTotal(idAno, idMes);
                            totalAbonoApartado = ClassCxLoc.LeerAbonoApartadoXTotal(idAno, idMes);
                            totalAbonoDomicilio = ClassCxLoc.LeerAbonoDomicilioXTotal(idAno, idMes);
                            totalAbonoFactura = ClassCxLoc.LeerAbonoFacturaXTotal(idAno, idMes);
                            totalRetiro = ClassCxLoc.LeerRetiroXTotal(idAno, idMes);
                            totalRetiroBovedaEfe = ClassCxLoc.LeerRetiroBovedaXTotal(idAno, idMes);
                            totalPagoAProveedor = ClassCxLoc.LeerPagoaProveedorXTotal(idAno, idMes);
                            totalValeAEmpleado = ClassCxLoc.LeerValeaEmpleadoXTotal(idAno, idMes);
                            totalDevolucionAUtilidadAR = ClassCxLoc.LeerCRxTotal(idAno, idMes, 1);
                            totalDevolucionAUtilidadArt = ClassCxLoc.LeerDAxTotal(idAno, idMes, 1);
                            totalVentaCredito = ClassCxLoc.LeerFormaPagoCreditoXTotal(idAno, idMes, 9001);
                            totalVentaApartado = ClassCxLoc.LeerFormaPagoApartadoXTotal(idAno, idMes, 9002);
                            totalVentaDomicilio = ClassCxLoc.LeerFormaPagoDomicilioXTotal(idAno, idMes, 9003);
                        }
                        else
                        {
                            totalVentaContado = ClassCxLoc.LeerFormaPagoContadoXTotalPositivo(dtpInicio.Value, dtpFin.Value);
                            totalEntrada = ClassCxLoc.LeerEntradaXTotal(dtpInicio.Value, dtpFin.Value);
                            totalAbonoCredito = ClassCxLoc.LeerAbonoCreditoXTotal(dtpInicio.Value, dtpFin.Value);
                            totalAbonoApartado = ClassCxLoc.LeerAbonoApartadoXTotal(dtpInicio.Value, dtpFin.Value);
                            totalAbonoDomicilio = ClassCxLoc.LeerAbonoDomicilioXTotal(dtpInicio.Value, dtpFin.Value);
                            totalAbonoFactura = ClassCxLoc.LeerAbonoFacturaXTotal(dtpInicio.Value, dtpFin.Value);
                            totalRetiro = ClassCxLoc.LeerRetiroXTotal(dtpInicio.Value, dtpFin.Value);
                            totalRetiroBovedaEfe = ClassCxLoc.LeerRetiroBovedaXTotal(dtpInicio.Value, dtpFin.Value);
                            totalPagoAProveedor = ClassCxLoc.LeerPagoaProveedorXTotal(dtpInicio.Value, dtpFin.Value);
                            totalValeAEmpleado = ClassCxLoc.LeerValeaEmpleadoXTotal(dtpInicio.Value, dtpFin.Value);
                            totalDevolucionAUtilidadAR = ClassCxLoc.LeerCRxTotal(dtpInicio.Value, dtpFin.Value, 1);
                            totalDevolucionAUtilidadArt = ClassCxLoc.LeerDAxTotal(dtpInicio.Value, dtpFin.Value, 1);
                            totalVentaCredito = ClassCxLoc.LeerFormaPagoCreditoXTotal(dtpInicio.Value, dtpFin.Value, 9001);
                            totalVentaApartado = ClassCxLoc.LeerFormaPagoApartadoXTotal(dtpInicio.Value, dtpFin.Value, 9002);
                            totalVentaDomicilio = ClassCxLoc.LeerFormaPagoDomicilioXTotal(dtpInicio.Value, dtpFin.Value, 9003);
                        }
                    }
                    break;
            }

            //calculos
            decimal totalVenta = 0;
            // Net total: income lines are added and outflow lines are subtracted. For example,
            // contado 1,000 + entradas 200 + abono crédito 300 − retiros 150 − vales 50 gives
            // 1,300.00. This order matches the "+" and "−" suffixes on the labels written below.
            totalVenta += totalVentaContado;
            totalVenta += totalEntrada;
            totalVenta += totalAbonoCredito;
            totalVenta += totalAbonoApartado;
            totalVenta += totalAbonoDomicilio;
            totalVenta += totalAbonoFactura;
            totalVenta -= totalRetiro;
            totalVenta -= totalRetiroBovedaEfe;
            totalVenta -= totalPagoAProveedor;
            totalVenta -= totalValeAEmpleado;
            totalVenta -= totalDevolucionAUtilidadAR;
            totalVenta -= totalDevolucionAUtilidadArt;
            // The fund is added only when ClassAmbCxLoc.SumarFondoAVenta is true. Adding a fund of
            // 500 to the example above would show TOTAL as 1,800.00. The same flag controls
            // whether the FONDO CAJA row appears.
            totalVenta += (ClassAmbCxLoc.SumarFondoAVenta ? totalFondoCaja : 0);

            // Receivables are summed on their own and do not take part in the net total above. For
            // example, crédito 400 + apartado 100 + domicilio 0 gives 500.00.
            decimal totalCuentasPorCobrar = 0;
            totalCuentasPorCobrar += totalVentaCredito;
            totalCuentasPorCobrar += totalVentaApartado;
            totalCuentasPorCobrar += totalVentaDomicilio;



            // "###,##0.00" groups thousands and keeps two decimals, so 1234.5 becomes "1,234.50".
            // Zero or negative amounts become an empty string. A net total that comes out negative
            // therefore shows a blank TOTAL cell rather than a signed figure.
            string Stotal = totalVenta > 0 ? totalVenta.ToString("###,##0.00") : string.Empty;
            string Scontado = totalVentaContado > 0 ? totalVentaContado.ToString("###,##0.00") : string.Empty;
            string Sentrada = totalEntrada > 0 ? totalEntrada.ToString("###,##0.00") : string.Empty;
            string ScrEnv = totalAbonoCredito > 0 ? totalAbonoCredito.ToString("###,##0.00") : string.Empty;
            string SapaEnv = totalAbonoApartado > 0 ? totalAbonoApartado.ToString("###,##0.00") : string.Empty;
            string SdomEnv = totalAbonoDomicilio > 0 ? totalAbonoDomicilio.ToString("###,##0.00") : string.Empty;
            string SfacEnv = totalAbonoFactura > 0 ? totalAbonoFactura.ToString("###,##0.00") : string.Empty;
            string Sretiro = totalRetiro > 0 ? totalRetiro.ToString("###,##0.00") : string.Empty;
            string SretiroEfe = totalRetiroBovedaEfe > 0 ? totalRetiroBovedaEfe.ToString("###,##0.00") : string.Empty;
            string Sprov = totalPagoAProveedor > 0 ? totalPagoAProveedor.ToString("###,##0.00") : string.Empty;
            string Semp = totalValeAEmpleado > 0 ? totalValeAEmpleado.ToString("###,##0.00") : string.Empty;
            string SdevAdm = totalDevolucionAUtilidadAR > 0 ? totalDevolucionAUtilidadAR.ToString("###,##0.00") : string.Empty;
            string SdevMer = totalDevolucionAUtilidadArt > 0 ? totalDevolucionAUtilidadArt.ToString("###,##0.00") : string.Empty;
            string Stpc = totalCuentasPorCobrar > 0 ? totalCuentasPorCobrar.ToString("###,##0.00") : string.Empty;
            string SpagCre = totalVentaCredito > 0 ? totalVentaCredito.ToString("###,##0.00") : string.Empty;
            string SpagApa = totalVentaApartado > 0 ? totalVentaApartado.ToString("###,##0.00") : string.Empty;
            string SpagDom = totalVentaDomicilio > 0 ? totalVentaDomicilio.ToString("###,##0.00") : string.Empty;


            // Rows.Add(1) appends one empty row. RowCount − 1 then addresses it as the last row so
            // its six named cells can be filled one by one and the row coloured as the block
            // title.
            dgvTotales.Rows.Add(1);
            int lastRowTotales = dgvTotales.RowCount - 1;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc1"].Value = "GRAN TOTAL";
            dgvTotales.Rows[lastRowTotales].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            // Unlike the other amounts, the fund is formatted without the blank-on-zero rule, so a
            // zero fund prints "0.00".
            if (ClassAmbCxLoc.SumarFondoAVenta)
            {
                dgvTotales.Rows.Add("FONDO CAJA +", totalFondoCaja.ToString("###,##0.00"), string.Empty, string.Empty, string.Empty, string.Empty);
            }


            // Each six-value Rows.Add fills dgvc1 to dgvc6 in column order. Only the label and the
            // amount cells carry text.
            dgvTotales.Rows.Add("VENTA CONTADO +", Scontado, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("ENTRADAS +", Sentrada, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("ABONO CREDITO +", ScrEnv, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("ABONO APARTADO +", SapaEnv, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("ABONO DOMICILIO +", SdomEnv, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("ABONO FACTURA +", SfacEnv, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("RETIROS -", Sretiro, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("RETIROS BOVEDA -", SretiroEfe, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("PAGOS A PROVEEDORES -", Sprov, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("VALES A EMPLEADOS -", Semp, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("REEM RECIBOS -", SdevAdm, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("REEM ARTICULOS -", SdevMer, string.Empty, string.Empty, string.Empty, string.Empty);
            // The first TOTAL row shows the net total computed above, with the fund included or
            // left out according to SumarFondoAVenta.
            dgvTotales.Rows.Add("TOTAL", Stotal, string.Empty, string.Empty, string.Empty, string.Empty);

            // An all-empty row separates the cash lines from the receivables lines.
            dgvTotales.Rows.Add(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

            // The receivables block lists the three payment-form totals, then their sum in its own
            // TOTAL row.
            dgvTotales.Rows.Add("CREDITO +", SpagCre, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("APARTADO +", SpagApa, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("DOMICILIO +", SpagDom, string.Empty, string.Empty, string.Empty, string.Empty);
            dgvTotales.Rows.Add("TOTAL", Stpc, string.Empty, string.Empty, string.Empty, string.Empty);

            // A trailing empty row keeps anything appended later apart from this block.
            dgvTotales.Rows.Add(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Lists each article sold in the selected cut or period, showing code, name, quantity with
        /// its unit, and amount, then a grand total. For an article that has package children with
        /// movement in the same scope, it adds a "**" row that folds the children into the parent
        /// figures.
        /// </summary>
        private void MostrarArticulos()
        {
            // The wait cursor is restored on each of the three return paths: no article data, no
            // positive grand total, and the normal end.
            this.Cursor = Cursors.WaitCursor;

            int idAno = Convert.ToInt32(cbAnio.SelectedValue);
            int idMes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);

            bool SoloCorteDelaLocal = idSucursal != ClassO.IdSucursal || idTerminal != ClassO.IdTerminal;

            // Unlike MostrarGranTotal, this clears the grid first. It also switches the visible
            // grid, and records "articulos" in _TipoInformacion as the kind of content now shown.
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;
            _TipoInformacion = "articulos";

            // The first column's header is renamed. The column captions for this view are written
            // into the first data row, coloured like a header.
            dgvc1.HeaderText = "ARTICULOS";

            dgvTotales.Rows.Add(1);
            int lastRowTotales = dgvTotales.RowCount - 1;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc1"].Value = "CODIGO";
            dgvTotales.Rows[lastRowTotales].Cells["dgvc2"].Value = "ARTICULOS";
            dgvTotales.Rows[lastRowTotales].Cells["dgvc3"].Value = "UNIDADES";
            dgvTotales.Rows[lastRowTotales].Cells["dgvc4"].Value = "TOTAL";
            dgvTotales.Rows[lastRowTotales].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            // An empty spacer row goes under the caption row.
            dgvTotales.Rows.Add(1);
            lastRowTotales = dgvTotales.RowCount - 1;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc6"].Value = string.Empty;

            DataTable dt = new DataTable();
            DataTable dtArts = new DataTable();

            // Uses the same source selection as MostrarGranTotal: cut type, then local or not,
            // then month or date range. An unrecognised _TipoCorte leaves dtArts as the empty
            // table created above, so the method returns at the row check below.
            switch (_TipoCorte)
            {
                case "x":
                    if (SoloCorteDelaLocal)
                        dtArts = ClassCx.LeerArticulosX(idSucursal, idTerminal, _IdCorte);
                    else
                        dtArts = ClassCxLoc.LeerArticulosX(_IdCorte);
                    break;
                case "z":
                    if (SoloCorteDelaLocal)
                        dtArts = ClassCz.LeerArticulosZ(idSucursal, idTerminal, _IdCorte);
                    else
                        dtArts = ClassCzLoc.LeerArticulosZ(_IdCorte);
                    break;
                // Period article lists come from the same LeerArticulosX reads used for "x" cuts,
                // keyed by year and month or by the date pickers.
                case "p":
                    if (SoloCorteDelaLocal)
                    {
                        if (_PorMes)
                            dtArts = ClassCx.LeerArticulosX(idSucursal, idTerminal, idAno, idMes);
                        else
                            dtArts = ClassCx.LeerArticulosX(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        if (_PorMes)
                            dtArts = ClassCxLoc.LeerArticulosX(idAno, idMes);
                        else
                            dtArts = ClassCxLoc.LeerArticulosX(dtpInicio.Value, dtpFin.Value);
                    }
                    break;
            }

            // These working values are overwritten for each article row and are not reset between
            // iterations.
            int idArticulo = 0;
            int idArtSucursal = 0;
            decimal cantidadUnidades = 0;
            string cantidadUnidadesStr = string.Empty;
            string nombreArticulo = string.Empty;
            decimal total = 0;
            string totalStr = string.Empty;
            decimal granTotal = 0;

            // When no article rows come back, the method returns early. The caption and spacer
            // rows stay in the grid with no total.
            if (!ClassAb.DatatableWhithRows(dtArts))
            {
                this.Cursor = Cursors.Default;
                return;
            }
            foreach (DataRow dr in dtArts.Rows)
            {
                idArticulo = Convert.ToInt32(dr["cor_idarticulo"]);
                idArtSucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                // Quantities may be fractional. "###,##0.###" shows up to three decimals, so 2.5
                // becomes "2.5" and 1234 becomes "1,234".
                cantidadUnidades = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                cantidadUnidadesStr = cantidadUnidades.ToString("###,##0.###");
                nombreArticulo = dr["cor_nombrearticulo"].ToString();
                total = Convert.ToDecimal(dr["cor_importe"]);
                totalStr = total.ToString("###,##0.00");


                // Rows with a zero or negative amount are skipped before the article lookup below.
                // They add nothing to the grand total and get no row.
                if (total <= 0)
                    continue;

                // ClassArtLoc is a form-level field replaced for each row. It supplies the code
                // written in column one and the unit text UmVimpre added after the quantity, for
                // example "2.5 " plus the unit.
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idArticulo, idArtSucursal, 1);
                cantidadUnidadesStr += " " + ClassArtLoc.UmVimpre;

                if (total <= 0)
                    continue;

                // Only the parent row's amount goes into the grand total. The child amounts added
                // into the "**" package row further down are not part of granTotal.
                granTotal += total;

                dgvTotales.Rows.Add(1);
                lastRowTotales = dgvTotales.RowCount - 1;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc1"].Value = ClassArtLoc.Codigo;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc2"].Value = nombreArticulo;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc3"].Value = cantidadUnidadesStr;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc4"].Value = totalStr;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc6"].Value = string.Empty;

                // Looks up the package children of this article. Articles without children stop
                // here, with only their own row written.
                DataTable dtHijos = ClassArtLoc.LeerIdPaqs(idArticulo);
                if (!ClassAb.DatatableWhithRows(dtHijos))
                    continue;

                // The children's art_id values are combined with a comma separator into one filter
                // value. That value narrows the same cut or period query to those children.
                string hijos = ClassAb.StringConcatenar(dtHijos, "art_id", ",");

                // Re-queries with the same cut type, locality and period as the main list, so the
                // children's movements come from the same scope as the parent's.
                switch (_TipoCorte)
                {
                    case "x":
                        if (SoloCorteDelaLocal)
                            dtHijos = ClassCx.LeerArticulosX(idSucursal, idTerminal, _IdCorte, hijos);
                        else
                            dtHijos = ClassCxLoc.LeerArticulosX(_IdCorte, hijos);
                        break;
                    case "z":
                        if (SoloCorteDelaLocal)
                            dtHijos = ClassCz.LeerArticulosZ(idSucursal, idTerminal, _IdCorte, hijos);
                        else
                            dtHijos = ClassCzLoc.LeerArticulosZ(_IdCorte, hijos);
                        break;
                    case "p":
                        if (SoloCorteDelaLocal)
                        {
                            if (_PorMes)
                                dtHijos = ClassCx.LeerArticulosX(idSucursal, idTerminal, idAno, idMes, hijos);
                            else
                                dtHijos = ClassCx.LeerArticulosX(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value, hijos);
                        }
                        else
                        {
                            if (_PorMes)
                                dtHijos = ClassCxLoc.LeerArticulosX(idAno, idMes, hijos);
                            else
                                dtHijos = ClassCxLoc.LeerArticulosX(dtpInicio.Value, dtpFin.Value, hijos);
                        }
                        break;
                }

                // If none of the children moved in this scope, no package row is written for the
                // parent.
                if (!ClassAb.DatatableWhithRows(dtHijos))
                    continue;

                // The package figures start from the parent's own quantity and amount, then take
                // on each child's movement.
                decimal cantidadUnidadesPaq = cantidadUnidades;
                decimal totalPaq = total;

                foreach (DataRow drh in dtHijos.Rows)
                {
                    decimal cantidadUnidadesTemp = Convert.ToDecimal(drh["cor_cantidadunidades"]);
                    decimal factorTemp = Convert.ToDecimal(drh["art_factor"]);

                    // Child quantities are scaled by art_factor before being added to the parent
                    // quantity. For example, a parent with 2 units and $100 plus a child with 3
                    // units, factor 12 and $90 gives 2 + 36 = 38 units and a package amount of
                    // $190.00.
                    cantidadUnidadesPaq = cantidadUnidadesPaq + (cantidadUnidadesTemp * factorTemp);
                    totalPaq = totalPaq + Convert.ToDecimal(drh["cor_importe"]);
                }

                // The "** " prefix marks the combined package figures in the grid, next to the
                // parent's own row written above.
                cantidadUnidadesStr = "** " + cantidadUnidadesPaq.ToString("###,##0.###") + " " + ClassArtLoc.UmVimpre;
                totalStr = "** " + totalPaq.ToString("###,##0.00");

                // The package row leaves the code cell empty and repeats the article name after
                // the "** " prefix.
                dgvTotales.Rows.Add(1);
                lastRowTotales = dgvTotales.RowCount - 1;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc2"].Value = "** " + nombreArticulo;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc3"].Value = cantidadUnidadesStr;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc4"].Value = totalStr;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[lastRowTotales].Cells["dgvc6"].Value = string.Empty;
            }

            // Without a positive grand total, the footer is left out. This also covers the case
            // where every article row was skipped.
            if (granTotal <= 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // The footer is an empty row, a TOTAL row and a final empty row.
            dgvTotales.Rows.Add(1);
            lastRowTotales = dgvTotales.RowCount - 1;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc6"].Value = string.Empty;

            dgvTotales.Rows.Add(1);
            lastRowTotales = dgvTotales.RowCount - 1;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc3"].Value = "TOTAL";
            // This amount carries a "$ " prefix, for example 1850 shown as "$ 1,850.00". The row
            // is coloured to stand out from the article lines.
            dgvTotales.Rows[lastRowTotales].Cells["dgvc4"].Value = granTotal.ToString("$ ###,##0.00");
            dgvTotales.Rows[lastRowTotales].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].DefaultCellStyle.BackColor = Color.Wheat;

            dgvTotales.Rows.Add(1);
            lastRowTotales = dgvTotales.RowCount - 1;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[lastRowTotales].Cells["dgvc6"].Value = string.Empty;

            // The normal exit restores the cursor after the last footer row.
            this.Cursor = Cursors.Default;
        }
    }
}
