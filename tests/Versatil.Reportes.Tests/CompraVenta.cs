using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Purchases and sales report (REPORTES > COMPRA VENTA, frmSetRepVentaCompraVenta): POR MES,
    /// picked with a click on its row, adds up the sales and purchases of the department of each
    /// day into one row a month of the period, shown in frmRepCompraVenta.
    /// </summary>
    [Collection("Reportes")]
    public class CompraVenta
    {
        readonly Entorno _e;

        public CompraVenta(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void PorMesSumaLasVentasYComprasDeCadaMes()
        {
            DateTime inicio = new DateTime(2014, 1, 30), fin = new DateTime(2014, 2, 1);
            string desde = inicio.ToString("yyyy-MM-dd"), hasta = fin.ToString("yyyy-MM-dd");
            _e.NubeEjecutar("DELETE FROM cortes WHERE cor_idsucursal = 1 AND DATE(cor_fecha) BETWEEN '" + desde + "' AND '" + hasta + "'");
            _e.NubeEjecutar("DELETE FROM comprasdetalle WHERE DATE(cxpd_fecha) BETWEEN '" + desde + "' AND '" + hasta + "'");
            // Sales of department 1: 100 and 50 in January, 20 in February; a purchase of 30 in January.
            foreach (var (dia, importe) in new[] { ("2014-01-30", 100), ("2014-01-31", 50), ("2014-02-01", 20) })
            {
                _e.NubeEjecutar("INSERT INTO cortes (cor_fecha, cor_idsucursal, cor_idfiltro2, cor_importem1) VALUES ('" + dia + " 12:00:00', 1, 1, " + importe + ")");
            }
            _e.NubeEjecutar("INSERT INTO comprasdetalle (cxpd_fecha, cxpd_idcla2, cxpd_importe) VALUES ('2014-01-31 12:00:00', 1, '30')");

            DataTable reporte = null;
            Cursor cursor = null;
            string titulo = null;
            _e.Abrir<frmSetRepVentaCompraVenta, frmRepCompraVenta>(() => new frmSetRepVentaCompraVenta(), f =>
            {
                Entorno.Llamar(f, "SeleccionarRadFecha", "rango");
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = inicio;
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = fin;
                // A click on the second row (POR MES) of the report list.
                Entorno.Llamar(f, "dgvReportes_CellClick", Entorno.Control<DataGridView>(f, "dgvReportes"), new DataGridViewCellEventArgs(0, 1));
                Entorno.Llamar(f, "ExportarReporte");
                cursor = f.Cursor;
            },
            p =>
            {
                titulo = p.Text;
                reporte = (DataTable)Entorno.Control<DataGridView>(p, "dgvReporte").DataSource;
            });

            Assert.Equal(Cursors.Default, cursor);
            Assert.Equal("COMPRA VENTA", titulo);
            DataRow[] meses = reporte.Rows.Cast<DataRow>().Where(x => Convert.ToDateTime(x["rep_fechaventa"]).Year == 2014).ToArray();
            Assert.Equal(new[] { "2014-01-01 150.00 30.00", "2014-02-01 20.00 0.00" },
                meses.Select(x => Convert.ToDateTime(x["rep_fechaventa"]).ToString("yyyy-MM-dd") + " " + Convert.ToDecimal(x["rep_cantidadventa1"]).ToString("0.00")
                    + " " + Convert.ToDecimal(x["rep_cantidadcompra1"]).ToString("0.00")));
        }
    }
}
