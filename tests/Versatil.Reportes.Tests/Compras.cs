using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Purchase reports (REPORTES > COMPRAS, frmSetReporteCompras): the purchases of a supplier in
    /// a range, summed in the summary layout.
    /// </summary>
    [Collection("Reportes")]
    public class Compras
    {
        readonly Entorno _e;

        public Compras(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void ElResumenDelProveedorSumaSusComprasDelPeriodo()
        {
            DateTime dia = new DateTime(2014, 7, 8);
            string fecha = dia.ToString("yyyy-MM-dd");
            _e.NubeEjecutar("INSERT IGNORE INTO proveedores (prov_id, prov_consecutivo, prov_nombre, prov_status) VALUES (900, 1, 'PROVEEDOR PRUEBA', 1)");
            _e.NubeEjecutar("DELETE FROM compras WHERE cxp_idproveedor = 900 AND cxp_fecha = '" + fecha + "'");
            int id = Entorno.IdUnico();
            decimal[] subtotales = { 1000m, 250m };
            for (int i = 0; i < 2; i++)
            {
                decimal subtotal = subtotales[i];
                _e.NubeEjecutar("INSERT INTO compras (cxp_id, cxp_serie, cxp_folio, cxp_idproveedor, cxp_idsucursal, cxp_fecha, cxp_fechavencimiento, cxp_credito, "
                    + "cxp_subtotal, cxp_iva, cxp_totalcargos, cxp_saldo, cxp_idmoneda, cxp_tipocambio) VALUES ("
                    + (id + i) + ", 'R', '" + (id + i) + "', 900, 1, '" + fecha + "', '" + fecha + "', 1, " + subtotal + ", " + subtotal * 0.16m + ", "
                    + subtotal * 1.16m + ", " + subtotal * 1.16m + ", 1, '1')");
                _e.NubeEjecutar("INSERT INTO comprasdetalle (cxpd_idcxp, cxpd_fecha, cxpd_idproveedor, cxpd_cantidad, cxpd_nombre, cxpd_costo, cxpd_importe) VALUES ("
                    + (id + i) + ", '" + fecha + "', 900, '10', 'ARTICULO " + (id + i) + "', '" + subtotal / 10 + "', '" + subtotal + "')");
            }

            Entorno.Resultado r = _e.Abrir(() => new frmSetReporteCompras(), f =>
            {
                // What the supplier picker leaves when supplier 900 is chosen.
                typeof(frmSetReporteCompras).GetField("_idproveedor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, 900);
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = dia;
                Entorno.Llamar(f, "ExportarReporte");
            });

            string texto = Assert.Single(r.Reportes);
            Assert.Contains("PROVEEDOR PRUEBA", texto);
            Assert.Contains("$ 1,250.00", texto);
            Assert.Contains("$ 1,450.00", texto);
        }
    }
}
