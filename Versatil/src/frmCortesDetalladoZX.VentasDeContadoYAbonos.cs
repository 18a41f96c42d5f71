/*
 * Fills the dgvTotales grid with the FONDO DE CAJA, VENTAS CONTADO, ENTRADAS DE DINERO, ABONOS
 * CREDITO and ABONOS APARTADO sections of a cut. Each method reads the branch and terminal chosen
 * in cbSucursales and cbTerminales. When either differs from ClassO.IdSucursal or
 * ClassO.IdTerminal, it queries ClassCx or ClassCz with those ids; otherwise it uses ClassCxLoc or
 * ClassCzLoc. The shared field _TipoCorte picks the query: "x" and "z" read by _IdCorte, while "p"
 * reads a period given by cbAnio and cbMeses when _PorMes is set, or by dtpInicio and dtpFin
 * otherwise. The methods only append rows, so the order they are called in sets the order of the
 * sections. Failures inside their try blocks go to ClassAv.Alerta.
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
        // Muestra Fondo de caja
        private void MostrarFondocaja()
        {
            // Only an "x" cut shows the fund. For "z", "p" or any other value, the method adds
            // nothing to the grid.
            if (_TipoCorte == "x")
            {
                #region Fondo de Caja

                // Convert.ToInt32 turns a null SelectedValue into 0. These two conversions run
                // before the try block, so a failure here reaches the caller instead of
                // ClassAv.Alerta.
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int IdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);

                // When this is true, the apertura is read through ClassCx.LeerAperturaX with both
                // ids. When it is false, ClassCxLoc.LeerApertura is used and needs only _IdCorte.
                bool DescargarDB = false;

                // La sucursal o terminal seleccionada son diferentes.
                if (IdSucursal != ClassO.IdSucursal || IdTerminal != ClassO.IdTerminal)
                {
                    DescargarDB = true;
                }

                try
                {
                    // All amounts start at zero. An apertura table with no rows therefore leaves
                    // FondoTotal at 0, and no section is drawn.
                    decimal FondoM1 = 0;
                    decimal FondoM2 = 0;
                    decimal FondoM2ToM1 = 0;
                    decimal FondoTotal = 0;

                    // Lee Apertura X
                    DataTable dtAp = new DataTable();
                    if (DescargarDB)
                    {
                        dtAp = ClassCx.LeerAperturaX(IdSucursal, IdTerminal, _IdCorte);
                    }
                    else
                    {
                        dtAp = ClassCxLoc.LeerApertura(_IdCorte);
                    }

                    // If the table has several rows, each one overwrites the values read from the
                    // one before, so the last row wins. Convert.ToDecimal throws on a DBNull
                    // column; that lands in the catch and shows an alert before any row is added.
                    foreach (DataRow dr in dtAp.Rows)
                    {
                        FondoM1 = Convert.ToDecimal(dr["ape_fondom1"]);
                        FondoM2 = Convert.ToDecimal(dr["ape_fondom2"]);
                        FondoM2ToM1 = Convert.ToDecimal(dr["ape_fondom2tom1"]);
                    }

                    // El fondo en moneda1 es la suma del fondo en m1 y el fondo de m2 convertido en m1.
                    FondoTotal = FondoM1 + FondoM2ToM1;

                    // Example: ape_fondom1 = 500 and ape_fondom2tom1 = 200 give FondoTotal 700, so
                    // the section is drawn. ape_fondom2 is never added to the total; it is only
                    // displayed. With both amounts at 0, the grid gets no fund rows at all.
                    if (FondoTotal > 0)
                    {
                        #region Fondo en Caja

                        // Rows.Add(1) appends one blank row. R is then taken as the index of that
                        // last row, and every later block in these methods reuses R the same way
                        // before filling the six columns.
                        dgvTotales.Rows.Add(1);
                        int R = dgvTotales.RowCount - 1;

                        dgvTotales.Rows[R].Cells["dgvc1"].Value = "FONDO DE CAJA";
                        dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                        // Only the header row of a section gets the LightSkyBlue back colour. The
                        // detail, total and blank rows keep the grid's default style.
                        dgvTotales.Rows[R].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                        #endregion

                        #region Desglose del fondo

                        // Each currency line appears only when its own amount is positive. A fund
                        // held only in the second currency therefore shows the header plus that
                        // single line.
                        if (FondoM1 > 0)
                        {
                            #region M1

                            dgvTotales.Rows.Add(1);
                            R = dgvTotales.RowCount - 1;

                            dgvTotales.Rows[R].Cells["dgvc1"].Value = "FONDO " + ClassM1Loc.Descripcion;
                            // "###,##0.00" always keeps two decimals and groups thousands: 1234.5
                            // becomes "1,234.50" and 0.5 becomes "0.50". The separators follow the
                            // current culture, and the first currency's symbol is appended after a
                            // space.
                            dgvTotales.Rows[R].Cells["dgvc2"].Value = FondoM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                            dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;

                            #endregion
                        }

                        // The test is on the converted amount, not on FondoM2. Column 2 shows the
                        // converted value with the first currency's symbol, and column 3 shows the
                        // original second-currency amount with its own symbol.
                        if (FondoM2ToM1 > 0)
                        {
                            #region M2

                            dgvTotales.Rows.Add(1);
                            R = dgvTotales.RowCount - 1;

                            dgvTotales.Rows[R].Cells["dgvc1"].Value = "FONDO " + ClassM2Loc.Descripcion;
                            dgvTotales.Rows[R].Cells["dgvc2"].Value = FondoM2ToM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                            dgvTotales.Rows[R].Cells["dgvc3"].Value = FondoM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                            dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;

                            #endregion
                        }

                        #endregion

                        // A blank row closes the section and separates it from whatever the next
                        // method appends.
                        dgvTotales.Rows.Add(1);
                        R = dgvTotales.RowCount - 1;

                        dgvTotales.Rows[R].Cells["dgvc1"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                        dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                    }
                }
                catch (Exception e)
                {
                    // Any exception raised inside the try, including one from the readers, is
                    // shown as an error alert titled "CORTES". Rows already appended stay in the
                    // grid.
                    ClassAv.Alerta(TipoAlerta.Error, "CORTES", e.Message);
                }

                #endregion
            }
        }

        // Muestra ventas de contado de domicilio
        private void MostrarVentasDeContadoDomicilio()
        {

        }

        //Muestra Ventas de Contado
        private void MostrarVentasDeContado()
        {
            try
            {
                // All three amounts default to zero. A _TipoCorte other than "x", "z" or "p"
                // leaves them at zero, and nothing is drawn.
                decimal VentasContado = 0;
                decimal Cambio = 0;
                decimal Devoluciones = 0;

                // Sucursal y terminal seleccionada
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int IdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);

                // This is the same selection rule as for the fund. A branch or terminal that
                // differs from ClassO goes to ClassCx or ClassCz with explicit ids; a matching one
                // goes to the Loc readers.
                bool DescargarDB = false;

                // La sucursal o terminal seleccionados son diferentes.
                if (IdSucursal != ClassO.IdSucursal || IdTerminal != ClassO.IdTerminal)
                {
                    DescargarDB = true;
                }

                // Según el tipo de corte es la forma en que se obtienen los valores.
                switch (_TipoCorte)
                {
                    // For an "x" cut, the sales, change and returns totals are read for _IdCorte.
                    // The change and returns readers both receive the literal 1. Their Loc
                    // variants also receive ClassAb.Clocal, while the Loc sales reader takes only
                    // _IdCorte.
                    case "x":

                        if (DescargarDB)
                        {
                            VentasContado = ClassCx.LeerFormaPagoContadoXTotal(IdSucursal, IdTerminal, _IdCorte);
                            Cambio = ClassCx.LeerCRxTotal(IdSucursal, IdTerminal, _IdCorte, 1);
                            Devoluciones = ClassCx.LeerDAxTotal(IdSucursal, IdTerminal, _IdCorte, 1);
                        }
                        else
                        {
                            VentasContado = ClassCxLoc.LeerFormaPagoContadoXTotal(_IdCorte);
                            Cambio = ClassCxLoc.LeerCRxTotal(IdSucursal, IdTerminal, _IdCorte, 1, ClassAb.Clocal);
                            Devoluciones = ClassCxLoc.LeerDAxTotal(IdSucursal, IdTerminal, _IdCorte, 1, ClassAb.Clocal);
                        }

                        break;

                    // A "z" cut mirrors the "x" case through ClassCz and ClassCzLoc, with the same
                    // extra arguments.
                    case "z":

                        if (DescargarDB)
                        {
                            VentasContado = ClassCz.LeerFormaPagoContadoZTotal(IdSucursal, IdTerminal, _IdCorte);
                            Cambio = ClassCz.LeerCRzTotal(IdSucursal, IdTerminal, _IdCorte, 1);
                            Devoluciones = ClassCz.LeerDAzTotal(IdSucursal, IdTerminal, _IdCorte, 1);

                        }
                        else
                        {
                            VentasContado = ClassCzLoc.LeerFormaPagoContadoZTotal(_IdCorte);
                            Cambio = ClassCzLoc.LeerCRzTotal(IdSucursal, IdTerminal, _IdCorte, 1, ClassAb.Clocal);
                            Devoluciones = ClassCzLoc.LeerDAzTotal(IdSucursal, IdTerminal, _IdCorte, 1, ClassAb.Clocal);
                        }

                        break;

                    // A period reads only the sales total. Cambio and Devoluciones stay 0, so the
                    // TOTAL shown for "p" has nothing subtracted from it.
                    case "p":

                        if (DescargarDB)
                        {
                            // Year and month come from cbAnio and cbMeses only when _PorMes is
                            // set. Otherwise the dtpInicio and dtpFin values bound the query.
                            if (_PorMes)
                            {
                                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                                VentasContado = ClassCx.LeerFormaPagoContadoXTotal(IdSucursal, IdTerminal, Anio, Mes);
                            }
                            else
                            {
                                VentasContado = ClassCx.LeerFormaPagoContadoXTotal(IdSucursal, IdTerminal, dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        else
                        {
                            if (_PorMes)
                            {
                                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                                VentasContado = ClassCxLoc.LeerFormaPagoContadoXTotal(Anio, Mes);
                            }
                            else
                            {
                                VentasContado = ClassCxLoc.LeerFormaPagoContadoXTotal(dtpInicio.Value, dtpFin.Value);
                            }
                        }

                        break;
                }

                // The test runs on the gross total, before the deductions. The section therefore
                // appears whenever there were sales, even if the net result is zero or negative.
                // Example: sales 1000, change 50 and returns 100 show TOTAL 850.00; sales 100 with
                // returns 150 show -50.00.
                if (VentasContado>0)
                {
                    VentasContado = VentasContado - Cambio - Devoluciones;

                    dgvTotales.Rows.Add(1);
                    int R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = "VENTAS CONTADO";
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[R].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    // Unlike the fund lines, this amount carries no currency symbol.
                    dgvTotales.Rows[R].Cells["dgvc1"].Value = "TOTAL";
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = VentasContado.ToString("###,##0.00");
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;

                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    // A blank row ends the section.
                    dgvTotales.Rows[R].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception e)
            {
                // Errors from any reader or from the grid are reported as a "CORTES" error alert,
                // and the method returns normally.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", e.Message);
            }
        }

        // Muestra entradas
        private void MostrarEntradas()
        {
            try
            {
                // dt stays an empty table unless a positive total triggers the detail read. The
                // loop below runs only in that case anyway.
                decimal TotalEntradas = 0;
                DataTable dt = new DataTable();

                // Mes a consultar
                int IAnio = Convert.ToInt32(cbAnio.SelectedValue);
                // Year and month are read on every call, but only a "p" cut with _PorMes set uses
                // them.
                int IMes = Convert.ToInt32(cbMeses.SelectedValue);

                // Sucursal y terminal seleccionada
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int IdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);

                bool DescargarDB = false;

                // La sucursal o terminal seleccionados son diferentes.
                if (IdSucursal != ClassO.IdSucursal || IdTerminal != ClassO.IdTerminal)
                {
                    DescargarDB = true;
                }

                // Every case reads the total first and asks for the detail rows only when that
                // total is positive. A zero or negative total costs a single query and draws
                // nothing.
                switch (_TipoCorte)
                {
                    case "x":

                        if (DescargarDB)
                        {
                            // Remote reads pass both ids along with _IdCorte; the ClassCxLoc
                            // readers below need only _IdCorte.
                            TotalEntradas = ClassCx.LeerEntradaXTotal(IdSucursal, IdTerminal, _IdCorte);

                            if (TotalEntradas > 0)
                            {
                                dt = ClassCx.LeerEntradaXMostrar(IdSucursal, IdTerminal, _IdCorte);
                            }
                        }
                        else
                        {
                            TotalEntradas = ClassCxLoc.LeerEntradaXTotal(_IdCorte);

                            if (TotalEntradas > 0)
                            {
                                dt = ClassCxLoc.LeerEntradaXMostrar(_IdCorte);
                            }
                        }

                        break;

                    case "z":

                        if (DescargarDB)
                        {
                            TotalEntradas = ClassCz.LeerEntradaZTotal(IdSucursal, IdTerminal, _IdCorte);

                            if (TotalEntradas > 0)
                            {
                                dt = ClassCz.LeerEntradaZMostrar(IdSucursal, IdTerminal, _IdCorte);
                            }
                        }
                        else
                        {
                            TotalEntradas = ClassCzLoc.LeerEntradaZTotal(_IdCorte);

                            if (TotalEntradas > 0)
                            {
                                dt = ClassCzLoc.LeerEntradaZMostrar(_IdCorte);
                            }
                        }

                        break;

                    // A period uses the ClassCx or ClassCxLoc overloads for both the total and the
                    // rows. _PorMes chooses between the year-and-month form and the date-range
                    // form.
                    case "p":

                        if (DescargarDB)
                        {
                            if (_PorMes)
                            {
                                TotalEntradas = ClassCx.LeerEntradaXTotal(IdSucursal, IdTerminal, IAnio, IMes);

                                if (TotalEntradas > 0)
                                {
                                    dt = ClassCx.LeerEntradaXMostrar(IdSucursal, IdTerminal, IAnio, IMes);
                                }
                            }
                            else
                            {
                                TotalEntradas = ClassCx.LeerEntradaXTotal(IdSucursal, IdTerminal, dtpInicio.Value, dtpFin.Value);

                                if (TotalEntradas > 0)
                                {
                                    dt = ClassCx.LeerEntradaXMostrar(IdSucursal, IdTerminal, dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }
                        else
                        {
                            if (_PorMes)
                            {
                                TotalEntradas = ClassCxLoc.LeerEntradaXTotal(IAnio, IMes);

                                if (TotalEntradas > 0)
                                {
                                    dt = ClassCxLoc.LeerEntradaXMostrar(IAnio, IMes);
                                }
                            }
                            else
                            {
                                TotalEntradas = ClassCxLoc.LeerEntradaXTotal(dtpInicio.Value, dtpFin.Value);

                                if (TotalEntradas > 0)
                                {
                                    dt = ClassCxLoc.LeerEntradaXMostrar(dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }

                        break;
                }

                // The section is drawn only for a positive total, so a cut without entries leaves
                // the grid unchanged.
                if (TotalEntradas>0)
                {
                    dgvTotales.Rows.Add(1);
                    int R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = "ENTRADAS DE DINERO";
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[R].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                    // Each detail row shows esd_formapago and esd_cantidadm1, and rows with a zero
                    // or negative amount are skipped. A DBNull amount makes Convert.ToDecimal
                    // throw, which ends the loop in the catch with the rows drawn so far left in
                    // place.
                    foreach (DataRow dr in dt.Rows)
                    {
                        string FormaPago = dr["esd_formapago"].ToString();
                        decimal TotalM1 = Convert.ToDecimal(dr["esd_cantidadm1"]);

                        if (TotalM1 > 0)
                        {
                            dgvTotales.Rows.Add(1);
                            R = dgvTotales.RowCount - 1;

                            dgvTotales.Rows[R].Cells["dgvc1"].Value = FormaPago;
                            dgvTotales.Rows[R].Cells["dgvc2"].Value = TotalM1.ToString("###,##0.00");
                            dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                        }
                    }

                    // This section puts a blank row before its TOTAL line as well as after it; the
                    // two abono sections do not.
                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;

                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    // The bracketed count is dt.Rows.Count, which includes rows skipped in the
                    // loop. The amount comes from the total query, not from summing the listed
                    // rows. Example: rows of 300, 0 and 200 with a total of 500 list two lines and
                    // show "TOTAL [3]" with 500.00.
                    dgvTotales.Rows[R].Cells["dgvc1"].Value = "TOTAL [" + dt.Rows.Count.ToString() +"]";
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = TotalEntradas.ToString("###,##0.00");
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;

                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;

                }
            }
            catch (Exception e)
            {
                // A failure at any step shows a "CORTES" error alert and keeps whatever rows were
                // already appended.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", e.Message);
            }

        }

        // Muestra abonos a crédito
        private void MostrarAbonosCredito()
        {
            try
            {
                // TotalAbonos stays 0 and dt stays empty for an unknown _TipoCorte, so nothing is
                // drawn in that case.
                decimal TotalAbonos = 0;
                DataTable dt = new DataTable();

                // Mes a consultar
                int IAnio = Convert.ToInt32(cbAnio.SelectedValue);
                // cbAnio and cbMeses are only used by a "p" cut with _PorMes set.
                int IMes = Convert.ToInt32(cbMeses.SelectedValue);

                // Sucursal y terminal seleccionada
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int IdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);

                // When this is true, ClassCx and ClassCz receive both ids. When it is false, the
                // Loc readers take only _IdCorte or the period values.
                bool DescargarDB = false;

                // La sucursal o terminal seleccionados son diferentes.
                if (IdSucursal != ClassO.IdSucursal || IdTerminal != ClassO.IdTerminal)
                {
                    DescargarDB = true;
                }

                // según el tipo de corte es la forma en que se obtienen los valores.
                switch (_TipoCorte)
                {
                    // Each case reads the total first and loads the detail rows only when the
                    // total is positive, the same pattern the entries use.
                    case "x":

                        if (DescargarDB)
                        {
                            TotalAbonos = ClassCx.LeerAbonoCreditoXTotal(IdSucursal, IdTerminal, _IdCorte);

                            if (TotalAbonos > 0)
                            {
                                dt = ClassCx.LeerAbonoCreditoXMostrar(IdSucursal, IdTerminal, _IdCorte);
                            }
                        }
                        else
                        {
                            TotalAbonos = ClassCxLoc.LeerAbonoCreditoXTotal(_IdCorte);

                            if (TotalAbonos > 0)
                            {
                                dt = ClassCxLoc.LeerAbonoCreditoXMostrar(_IdCorte);
                            }
                        }

                        break;

                    case "z":

                        if (DescargarDB)
                        {
                            TotalAbonos = ClassCz.LeerAbonoCreditoZTotal(IdSucursal, IdTerminal, _IdCorte);

                            if (TotalAbonos > 0)
                            {
                                dt = ClassCz.LeerAbonoCreditoZMostrar(IdSucursal, IdTerminal, _IdCorte);
                            }
                        }
                        else
                        {
                            TotalAbonos = ClassCzLoc.LeerAbonoCreditoZTotal(_IdCorte);

                            if (TotalAbonos > 0)
                            {
                                dt = ClassCzLoc.LeerAbonoCreditoZMostrar(_IdCorte);
                            }
                        }

                        break;

                    // A period goes through the ClassCx or ClassCxLoc overloads, by year and month
                    // when _PorMes is set or by the dtpInicio to dtpFin range otherwise.
                    case "p":

                        if (DescargarDB)
                        {
                            if (_PorMes)
                            {
                                TotalAbonos = ClassCx.LeerAbonoCreditoXTotal(IdSucursal, IdTerminal, IAnio, IMes);

                                if (TotalAbonos > 0)
                                {
                                    dt = ClassCx.LeerAbonoCreditoXMostrar(IdSucursal, IdTerminal, IAnio, IMes);
                                }
                            }
                            else
                            {
                                TotalAbonos = ClassCx.LeerAbonoCreditoXTotal(IdSucursal, IdTerminal, dtpInicio.Value, dtpFin.Value);

                                if (TotalAbonos > 0)
                                {
                                    dt = ClassCx.LeerAbonoCreditoXMostrar(IdSucursal, IdTerminal, dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }
                        else
                        {
                            if (_PorMes)
                            {
                                TotalAbonos = ClassCxLoc.LeerAbonoCreditoXTotal(IAnio, IMes);

                                if (TotalAbonos > 0)
                                {
                                    dt = ClassCxLoc.LeerAbonoCreditoXMostrar(IAnio, IMes);
                                }
                            }
                            else
                            {
                                TotalAbonos = ClassCxLoc.LeerAbonoCreditoXTotal(dtpInicio.Value, dtpFin.Value);

                                if (TotalAbonos > 0)
                                {
                                    dt = ClassCxLoc.LeerAbonoCreditoXMostrar(dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }

                        break;
                }

                // The section appears only for a positive total.
                if (TotalAbonos>0)
                {
                    dgvTotales.Rows.Add(1);
                    int R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = "ABONOS CREDITO";
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[R].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                    // Each detail row places acre_formapago, the amount from acre_cantidadm1 and
                    // acre_cliente in the first three columns. Rows with a zero or negative amount
                    // are skipped, yet they are still counted in the TOTAL bracket.
                    foreach (DataRow dr in dt.Rows)
                    {
                        string FormaPago = dr["acre_formapago"].ToString();
                        decimal TotalM1 = Convert.ToDecimal(dr["acre_cantidadm1"]);
                        string Cliente = dr["acre_cliente"].ToString();

                        if (TotalM1 > 0)
                        {
                            dgvTotales.Rows.Add(1);
                            R = dgvTotales.RowCount - 1;

                            dgvTotales.Rows[R].Cells["dgvc1"].Value = FormaPago;
                            dgvTotales.Rows[R].Cells["dgvc2"].Value = TotalM1.ToString("###,##0.00");
                            dgvTotales.Rows[R].Cells["dgvc3"].Value = Cliente;
                            dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                        }
                    }

                    // TOTAL follows the last detail line directly, without the blank row the
                    // entries section inserts. Its amount is TotalAbonos from the total query.
                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = "TOTAL [" + dt.Rows.Count.ToString() +"]";
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = TotalAbonos.ToString("###,##0.00");
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;

                    // One blank row closes the section.
                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception e)
            {
                // Errors are reported as a "CORTES" alert, and rows already added remain.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", e.Message);
            }
        }

        // Muestra abonos a apartado
        private void MostrarAbonosApartado()
        {
            try
            {
                // The defaults of zero and an empty table mean that no reader call leaves nothing
                // to draw.
                decimal TotalAbonos = 0;
                DataTable dt = new DataTable();

                // Mes a consultar
                int IAnio = Convert.ToInt32(cbAnio.SelectedValue);
                // Year and month matter only to a "p" cut with _PorMes set.
                int IMes = Convert.ToInt32(cbMeses.SelectedValue);

                // Sucursal y terminal seleccionada
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int IdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);

                // This uses the same rule as the other sections: a selection that differs from
                // ClassO leads to the readers taking explicit ids.
                bool DescargarDB = false;

                // La sucursal o terminal seleccionados son diferentes.
                if (IdSucursal != ClassO.IdSucursal || IdTerminal != ClassO.IdTerminal)
                {
                    DescargarDB = true;
                }

                // The structure matches the credit payments, reading the total first and then the
                // aapa_ detail rows only when the total is positive.
                switch (_TipoCorte)
                {
                    case "x":

                        if (DescargarDB)
                        {
                            TotalAbonos = ClassCx.LeerAbonoApartadoXTotal(IdSucursal, IdTerminal, _IdCorte);

                            if (TotalAbonos > 0)
                            {
                                dt = ClassCx.LeerAbonoApartadoXMostrar(IdSucursal, IdTerminal, _IdCorte);
                            }
                        }
                        else
                        {
                            TotalAbonos = ClassCxLoc.LeerAbonoApartadoXTotal(_IdCorte);

                            if (TotalAbonos > 0)
                            {
                                dt = ClassCxLoc.LeerAbonoApartadoXMostrar(_IdCorte);
                            }
                        }

                        break;

                    case "z":

                        if (DescargarDB)
                        {
                            TotalAbonos = ClassCz.LeerAbonoApartadoZTotal(IdSucursal, IdTerminal, _IdCorte);

                            if (TotalAbonos > 0)
                            {
                                dt = ClassCz.LeerAbonoApartadoZMostrar(IdSucursal, IdTerminal, _IdCorte);
                            }
                        }
                        else
                        {
                            TotalAbonos = ClassCzLoc.LeerAbonoApartadoZTotal(_IdCorte);

                            if (TotalAbonos > 0)
                            {
                                dt = ClassCzLoc.LeerAbonoApartadoZMostrar(_IdCorte);
                            }
                        }

                        break;

                    // For "p", _PorMes selects the year-and-month overloads; otherwise the
                    // dtpInicio and dtpFin range is used.
                    case "p":

                        if (DescargarDB)
                        {
                            if (_PorMes)
                            {
                                TotalAbonos = ClassCx.LeerAbonoApartadoXTotal(IdSucursal, IdTerminal, IAnio, IMes);

                                if (TotalAbonos > 0)
                                {
                                    dt = ClassCx.LeerAbonoApartadoXMostrar(IdSucursal, IdTerminal, IAnio, IMes);
                                }
                            }
                            else
                            {
                                TotalAbonos = ClassCx.LeerAbonoApartadoXTotal(IdSucursal, IdTerminal, dtpInicio.Value, dtpFin.Value);

                                if (TotalAbonos > 0)
                                {
                                    dt = ClassCx.LeerAbonoApartadoXMostrar(IdSucursal, IdTerminal, dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }
                        else
                        {
                            if (_PorMes)
                            {
                                TotalAbonos = ClassCxLoc.LeerAbonoApartadoXTotal(IAnio, IMes);

                                if (TotalAbonos > 0)
                                {
                                    dt = ClassCxLoc.LeerAbonoApartadoXMostrar(IAnio, IMes);
                                }
                            }
                            else
                            {
                                TotalAbonos = ClassCxLoc.LeerAbonoApartadoXTotal(dtpInicio.Value, dtpFin.Value);

                                if (TotalAbonos > 0)
                                {
                                    dt = ClassCxLoc.LeerAbonoApartadoXMostrar(dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }

                        break;
                }

                // A positive total draws a header, one line per positive payment, TOTAL and a
                // closing blank row.
                if (TotalAbonos>0)
                {
                    dgvTotales.Rows.Add(1);
                    int R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = "ABONOS APARTADO";
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[R].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                    // Rows carry aapa_formapago, aapa_cantidadm1 and aapa_cliente. Zero or
                    // negative amounts are not listed but still count toward dt.Rows.Count.
                    foreach (DataRow dr in dt.Rows)
                    {
                        string FormaPago = dr["aapa_formapago"].ToString();
                        decimal TotalM1 = Convert.ToDecimal(dr["aapa_cantidadm1"]);
                        string Cliente = dr["aapa_cliente"].ToString();

                        if (TotalM1 > 0)
                        {
                            dgvTotales.Rows.Add(1);
                            R = dgvTotales.RowCount - 1;

                            dgvTotales.Rows[R].Cells["dgvc1"].Value = FormaPago;
                            dgvTotales.Rows[R].Cells["dgvc2"].Value = TotalM1.ToString("###,##0.00");
                            dgvTotales.Rows[R].Cells["dgvc3"].Value = Cliente;
                            dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                        }
                    }

                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    // Example: two payments of 150 and 250 with a total of 400 show "TOTAL [2]"
                    // and 400.00.
                    dgvTotales.Rows[R].Cells["dgvc1"].Value = "TOTAL [" + dt.Rows.Count.ToString() +"]";
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = TotalAbonos.ToString("###,##0.00");
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;

                    dgvTotales.Rows.Add(1);
                    R = dgvTotales.RowCount - 1;

                    dgvTotales.Rows[R].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[R].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception e)
            {
                // Any failure ends the section with a "CORTES" error alert.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", e.Message);
            }
        }
    }
}
