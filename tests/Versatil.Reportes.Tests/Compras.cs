using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Purchase reports (REPORTES > COMPRAS, frmSetReporteCompras): the purchases of a supplier in
    /// a range, summed in the summary layout, and printed and exported from the report window.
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
            int id = Entorno.IdUnico();
            int proveedor = id;
            _e.NubeEjecutar("INSERT INTO proveedores (prov_id, prov_consecutivo, prov_nombre, prov_status) VALUES (" + proveedor + ", 1, 'PROVEEDOR " + proveedor + "', 1)");
            // The branch's copy, as the PROVEEDORES import leaves it: the report names the supplier from it.
            _e.LocalEjecutar("INSERT INTO zzproveedores (prov_id, prov_consecutivo, prov_nombre, prov_status) VALUES (" + proveedor + ", 1, 'PROVEEDOR " + proveedor + "', 1)");
            decimal[] subtotales = { 1000m, 250m };
            for (int i = 0; i < 2; i++)
            {
                decimal subtotal = subtotales[i];
                _e.NubeEjecutar("INSERT INTO compras (cxp_id, cxp_serie, cxp_folio, cxp_idproveedor, cxp_idsucursal, cxp_fecha, cxp_fechavencimiento, cxp_credito, "
                    + "cxp_subtotal, cxp_iva, cxp_totalcargos, cxp_saldo, cxp_idmoneda, cxp_tipocambio, cxp_idalmacen, cxp_idusuario) VALUES ("
                    + (id + i) + ", 'R', '" + (id + i) + "', " + proveedor + ", 1, '" + fecha + "', '" + fecha + "', 1, " + subtotal + ", " + subtotal * 0.16m + ", "
                    + subtotal * 1.16m + ", " + subtotal * 1.16m + ", 1, '1', 1, 1)");
                _e.NubeEjecutar("INSERT INTO comprasdetalle (cxpd_idcxp, cxpd_fecha, cxpd_idproveedor, cxpd_cantidad, cxpd_nombre, cxpd_costo, cxpd_importe) VALUES ("
                    + (id + i) + ", '" + fecha + "', " + proveedor + ", '10', 'ARTICULO " + (id + i) + "', '" + subtotal / 10 + "', '" + subtotal + "')");
            }

            DateTime desde = DateTime.Now.AddSeconds(-1);
            _e.ArchivoGuardar = Path.Combine(Path.GetTempPath(), "compras-" + id + ".pdf");
            Entorno.Resultado r = _e.Abrir(() => new frmSetReporteCompras(), f =>
            {
                // What the supplier picker leaves when the supplier is chosen.
                typeof(frmSetReporteCompras).GetField("_idproveedor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, proveedor);
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = dia;
                Entorno.Llamar(f, "ExportarReporte");
            }, imprimir: "enter", exportar: true);

            string texto = Assert.Single(r.Reportes);
            Assert.Contains("PROVEEDOR " + proveedor, texto);
            Assert.Contains("$ 1,250.00", texto);
            Assert.Contains("$ 1,450.00", texto);
            // The summary, shown checked as the window opens, lists no article lines.
            Assert.DoesNotContain("ARTICULO " + id, texto);
            // Enter in the report window prints it on the branch's document printer (the CUPS queue PDF).
            string impreso = Entorno.Impreso(desde, "PROVEEDOR " + proveedor);
            Assert.Contains("$ 1,450.00", impreso);
            // The viewer's export writes it to the PDF file named in the save dialog.
            Assert.Contains("$ 1,450.00", _e.Exportado());
        }
    }
}
