/*
 * Adds a home-delivery sales block to the dgvTotales grid of the closing-detail form. The method
 * reads year, month, branch and terminal from the combo boxes. It picks a remote or local reader
 * class by comparing branch and terminal with ClassO's values, then uses the form's _TipoCorte
 * field to choose an X, Z or period total. A positive total becomes a header row, a formatted
 * TOTAL row and a blank spacer, and any exception is passed to ClassAv.Alerta.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        /// <summary>
        /// Reads the home-delivery total for the selected closing type and adds three rows to
        /// dgvTotales only when that total is above zero; an exception is alerted, and the grid is
        /// left as it was before the failing step.
        /// </summary>
        private void MostrarVentasDeDomicilio()
        {
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, while a value that cannot be
                // converted throws and is handled by the catch below.
                int _Anio = System.Convert.ToInt32(cbAnio.SelectedValue);
                int _Mes = System.Convert.ToInt32(cbMeses.SelectedValue);
                int _IdSucursal = System.Convert.ToInt32(cbSucursales.SelectedValue);
                int _IdTerminal = System.Convert.ToInt32(cbTerminales.SelectedValue);
                // The remote path is taken when either the branch or the terminal differs; for
                // example, branch 2 and terminal 1 against ClassO's 2 and 1 stays local.
                bool _EsRemoto = _IdSucursal != ClassO.IdSucursal || _IdTerminal != ClassO.IdTerminal;

                // The total stays zero when _TipoCorte matches none of the cases, so no rows are
                // added.
                Decimal _Total = new Decimal(0);
                switch (_TipoCorte)
                {
                    // The X and Z cases read by the form's _IdCorte, and their remote readers also
                    // need the branch and terminal.
                    case "x":
                        if (_EsRemoto)
                            _Total = ClassCx.LeerFormaPagoDomicilioXTotal(_IdSucursal, _IdTerminal, _IdCorte, 9003);
                        else
                            _Total = ClassCxLoc.LeerFormaPagoDomicilioXTotal(_IdCorte, 9003);
                        break;

                    case "z":
                        if (_EsRemoto)
                            _Total = ClassCz.LeerFormaPagoDomicilioZTotal(_IdSucursal, _IdTerminal, _IdCorte, 9003);
                        else
                            _Total = ClassCzLoc.LeerFormaPagoDomicilioZTotal(_IdCorte, 9003);
                        break;

                    // The period case uses the X-family readers and filters by year and month or
                    // by a date range instead of _IdCorte.
                    case "p":
                        if (_EsRemoto)
                        {
                            // _PorMes selects a whole month; otherwise the range runs from
                            // dtpInicio to dtpFin.
                            if (_PorMes)
                                _Total = ClassCx.LeerFormaPagoDomicilioXTotal(_IdSucursal, _IdTerminal, _Anio, _Mes, 9003);
                            else
                                _Total = ClassCx.LeerFormaPagoDomicilioXTotal(_IdSucursal, _IdTerminal, dtpInicio.Value, dtpFin.Value, 9003);
                        }
                        else {
                            if (_PorMes)
                                _Total = ClassCxLoc.LeerFormaPagoDomicilioXTotal(_Anio, _Mes, 9003);
                            else
                                _Total = ClassCxLoc.LeerFormaPagoDomicilioXTotal(dtpInicio.Value, dtpFin.Value, 9003);
                        }
                        break;
                }
                
                // A total of zero or below leaves the grid unchanged.
                if (_Total > 0) { 
                    dgvTotales.Rows.Add(1);
                    // RowCount - 1 addresses the row that was just appended.
                    int dr = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[dr].Cells["dgvc1"].Value = "VENTAS A DOMICILIO";
                    dgvTotales.Rows[dr].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[dr].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;

                    dgvTotales.Rows.Add(1);
                    dr = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[dr].Cells["dgvc1"].Value = "TOTAL";
                    // For example, 1234567.5 is shown as 1,234,567.50, and 0.5 as 0.50, with
                    // separators taken from the current culture.
                    dgvTotales.Rows[dr].Cells["dgvc2"].Value = _Total.ToString("###,##0.00");
                    dgvTotales.Rows[dr].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc6"].Value = string.Empty;

                    // The empty row separates this block from any rows added after it.
                    dgvTotales.Rows.Add(1);
                    dr = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[dr].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[dr].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Rows appended before the exception remain in the grid, and only the exception
                // message is shown to the user.
                ClassAv.Alerta(ZalviVan.TipoAlerta.Error, "CORTES", ex.Message);
            }
        }
    }
}
