/*
 * Tests the invoices report. An invoice dated on a fixed day is inserted into the cloud database
 * with two tax-transfer lines, one at the seeded article's 16 % IVA and one at the catalogue's 8 %
 * IVA. The report window's default filters are then read, the date range is set to that day and
 * the report is exported. The exported text must show the MONEDA heading and, on the folio's line,
 * each tax amount in its column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Invoices report (REPORTES > FACTURAS, frmSetReporteCfdiFacturas): it opens on this branch and
    /// terminal, every payment method and every currency (the report's MONEDA heading); an
    /// invoice of the day with IVA at 16 % (the tax of the seeded article) and at 8 % (the
    /// catalogue's IVA 8 %) shows each in its column.
    /// </summary>
    [Collection("Reportes")]
    public class Facturas
    {
        readonly Entorno _e;

        public Facturas(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void LaFacturaMuestraSuIvaDe16YDe8()
        {
            DateTime dia = new DateTime(2014, 4, 22);
            // The id serves as both the local id and the number in the folio "R" + id, so the
            // report line can be found by it.
            int id = Entorno.IdUnico();
            string folio = "R" + id;
            // Tax id of article 1 at branch 1, the 16 % IVA as the class summary states.
            int iva16 = Convert.ToInt32(_e.Nube("SELECT arti_idimpuesto FROM articulosimpuestos WHERE arti_idarticulo = 1 AND arti_idsucursal = 1").Rows[0][0]);
            // Catalogue id of IVA at an 8 % rate with the Tasa factor type; Rows[0] throws if it
            // is missing.
            int iva8 = Convert.ToInt32(_e.Nube("SELECT imp_id FROM impuestos WHERE imp_descripcionsat = 'IVA' AND imp_tasa = 8 AND imp_tipofactor = 'Tasa'").Rows[0][0]);
            // The invoice's totals agree with its lines: a subtotal of 1500 plus IVA of 200 (160 +
            // 40) gives 1700.
            _e.NubeEjecutar("INSERT INTO cfdisfacturas (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_serie, cfd_folio, cfd_idcliente, cfd_rfccliente, cfd_razonsocialcliente, "
                + "cfd_subtotal, cfd_descuento, cfd_totaliva, cfd_totalieps, cfd_total, cfd_saldo, cfd_idmoneda, cfd_fechaemision, cfd_status) VALUES ("
                + id + ", 1, 1, 'R', '" + folio + "', 1, 'XAXX010101000', 'PUBLICO EN GENERAL', '1500', '0', '200', '0', '1700', 0, 1, '" + dia.ToString("yyyy-MM-dd") + " 12:00:00', 1)");
            string traslado = "INSERT INTO cfdisfacturastraslados (tra_idlocal, tra_idsucursal, tra_idterminal, tra_idtemp, tra_idimpuesto, tra_base, tra_importe) VALUES (" + id + ", 1, 1, ";
            // Base 1000 at 16 % gives 160.
            _e.NubeEjecutar(traslado + "1, " + iva16 + ", 1000, 160)");
            // Base 500 at 8 % gives 40.
            _e.NubeEjecutar(traslado + "2, " + iva8 + ", 500, 40)");

            object sucursal = null, terminal = null, metodo = null;
            Entorno.Resultado r = _e.Abrir(() => new frmSetReporteCfdiFacturas(), f =>
            {
                sucursal = Entorno.Control<ComboBox>(f, "cbSucursales").SelectedValue;
                terminal = Entorno.Control<ComboBox>(f, "cbTerminales").SelectedValue;
                metodo = Entorno.Control<ComboBox>(f, "cbMetodo").Text;
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = dia;
                Entorno.Llamar(f, "ExportarReporte");
            });

            // Assert.Equal also compares types: the branch's value is the string "1" and the
            // terminal's is the unsigned 1u.
            Assert.Equal("1", sucursal);
            Assert.Equal(1u, terminal);
            Assert.Equal("TODOS", metodo);
            string reporte = Assert.Single(r.Reportes);
            // Zero, TODAS: every currency is selected.
            Assert.Matches(@"MONEDA\s+0 \| TODAS", reporte);
            string linea = reporte.Split('\n').Single(l => l.Contains(folio));
            // On the folio's line, 40.00 comes before 160.00, the 8 % column ahead of the 16 %
            // one.
            Assert.Matches(@"40\.00\s+160\.00", linea);
        }
    }
}
