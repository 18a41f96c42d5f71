using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Sales reports: the profit per article of a day (REPORTES > VENTAS UTILIDAD, frmSetRepVentas,
    /// shown on screen by frmReportesPantalla, which saves it to Excel) with the day's returns taken off; the payments of
    /// one form on a day of this terminal (REPORTES > VENTAS FORMAS DE PAGO, frmRepVentasFormaPago),
    /// with their count and total (a cancelled ticket's payment left out), printed and exported
    /// from the report window, and the empty-report message for a day without payments; the sales
    /// of a client (REPORTES > VENTAS CLIENTES, frmSetRepVentaCte) in total and per article; the
    /// profit per price scale (REPORTES > GANANCIAS, frmReporteGanancias).
    /// </summary>
    [Collection("Reportes")]
    public class Ventas
    {
        readonly Entorno _e;

        public Ventas(Entorno e)
        {
            _e = e;
        }

        static readonly DateTime Dia = new DateTime(2014, 5, 13);

        /// <summary>
        /// Two cash payments and one card payment on the day, as the sale leaves them (a ticket
        /// and its row in cortesformapago).
        /// </summary>
        void VentasDelDia()
        {
            string dia = Dia.ToString("yyyy-MM-dd");
            _e.LocalEjecutar("DELETE FROM cortesformapago WHERE corf_fecha BETWEEN '" + dia + "' AND '" + dia + " 23:59:59'");
            _e.LocalEjecutar("DELETE FROM tickets WHERE tic_fecha BETWEEN '" + dia + "' AND '" + dia + " 23:59:59'");
            int id = Entorno.IdUnico();
            decimal[] importes = { 120.50m, 79.25m, 500m, 33.10m };
            int[] formas = { 1, 1, 4, 1 };
            // The fourth ticket was cancelled.
            int[] status = { 1, 1, 1, 0 };
            for (int i = 0; i < 4; i++)
            {
                string fecha = dia + " 1" + i + ":00:00";
                _e.LocalEjecutar("INSERT INTO tickets (tic_id, tic_idsucursal, tic_idterminal, tic_idcliente, tic_clientenumero, tic_fecha, tic_total, tic_status) VALUES ("
                    + (id + i) + ", 1, 1, 1, '1', '" + fecha + "', " + importes[i] + ", " + status[i] + ")");
                _e.LocalEjecutar("INSERT INTO cortesformapago (corf_idsucursal, corf_idterminal, corf_idticket, corf_fecha, corf_idformapago, corf_idmoneda, corf_cantidad, corf_cantidadm1) VALUES (1, 1, "
                    + (id + i) + ", '" + fecha + "', " + formas[i] + ", 1, " + importes[i] + ", " + importes[i] + ")");
            }
        }

        Entorno.Resultado Exportar(DateTime dia, int idformapago, string imprimir = null, bool exportar = false)
        {
            return _e.Abrir(() => new frmRepVentasFormaPago(), f =>
            {
                Entorno.Llamar(f, "SeleccionarRadFecha", "rango");
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = dia;
                Entorno.Control<ComboBox>(f, "cbFormasPago").SelectedValue = idformapago;
                Entorno.Llamar(f, "ExportarReporte");
            }, imprimir, exportar);
        }

        /// <summary>
        /// Two sale lines of an article (3 units for 300.00 at a unit cost of 60.00) and one
        /// returned unit (100.00) on the day, as the cuts leave them in the cloud: the article's
        /// row sells 200.00 at a cost of 120.00, a profit of 80.00.
        /// </summary>
        [Fact]
        public void LaUtilidadPorArticuloDelDiaRestaLasDevoluciones()
        {
            DateTime dia = new DateTime(2014, 3, 11);
            string fecha = dia.ToString("yyyy-MM-dd");
            foreach (string tabla in new[] { "cortes", "cortes1", "cortes2" })
            {
                _e.NubeEjecutar("DELETE FROM " + tabla + " WHERE cor_idsucursal = 1 AND DATE(cor_fecha) = '" + fecha + "'");
            }
            int articulo = Entorno.IdUnico();
            string columnas = " (cor_fecha, cor_idsucursal, cor_idarticulo, cor_nombrearticulo, cor_umimpresion, cor_cantidadunidades, cor_importe, cor_costo) VALUES ";
            string renglon = "('" + fecha + " 12:00:00', 1, " + articulo + ", 'ARTICULO " + articulo + "', 'PZA', ";
            _e.NubeEjecutar("INSERT INTO cortes" + columnas + renglon + "2, 200, 60), " + renglon + "1, 100, 60)");
            _e.NubeEjecutar("INSERT INTO cortes2" + columnas + renglon + "1, 100, 60)");

            DataRow fila = null;
            string excel = Path.Combine(Path.GetTempPath(), "reportes-utilidad-" + articulo + ".xlsx");
            _e.ArchivoGuardar = excel;
            Entorno.Resultado r = _e.Abrir<frmSetRepVentas, frmReportesPantalla>(() => new frmSetRepVentas(), f =>
            {
                Entorno.Llamar(f, "SeleccionarRadFecha", "rango");
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = dia;
                Entorno.Llamar(f, "ExportarReporte");
            },
            p =>
            {
                DataTable dt = (DataTable)Entorno.Control<DataGridView>(p, "dgvReporte").DataSource;
                fila = dt?.Rows.Cast<DataRow>().FirstOrDefault(x => Convert.ToInt32(x["rep_idarticulo"]) == articulo);
                // Its EXCEL button saves the grid as shown, under the name given in the save dialog.
                Entorno.Llamar(p, "GuardarExcel");
            });

            Assert.Equal(new[] { "EXCEL: ARCHIVO GUARDADO" }, r.Mensajes);
            Assert.NotNull(fila);
            Assert.Equal(2m, Convert.ToDecimal(fila["rep_um1"]));
            Assert.Equal(200m, Convert.ToDecimal(fila["rep_venta1"]));
            Assert.Equal(120m, Convert.ToDecimal(fila["rep_costo1"]));
            Assert.Equal(80m, Convert.ToDecimal(fila["rep_utilidad1"]));
            Assert.Equal(200m, Convert.ToDecimal(fila["rep_ventat"]));
            using (XLWorkbook libro = new XLWorkbook(excel))
            {
                IXLRow linea = libro.Worksheet(1).RowsUsed().First(x => x.CellsUsed().Any(c => c.GetString() == "ARTICULO " + articulo));
                Assert.Contains(linea.CellsUsed(), c => c.TryGetValue(out decimal v) && v == 80m);
            }
            File.Delete(excel);
        }

        [Fact]
        public void LosPagosEnEfectivoDelDiaSumanSuTotal()
        {
            VentasDelDia();
            DateTime desde = DateTime.Now.AddSeconds(-1);
            _e.ArchivoGuardar = Path.Combine(Path.GetTempPath(), "formaspago-" + Entorno.IdUnico() + ".pdf");

            Entorno.Resultado r = Exportar(Dia, 1, "boton", true);

            Assert.Empty(r.Mensajes);
            string texto = Assert.Single(r.Reportes);
            Assert.Contains("VENTAS POR FORMA DE PAGO", texto);
            Assert.Contains("EFECTIVO", texto);
            Assert.Contains("120.50", texto);
            Assert.Contains("79.25", texto);
            Assert.DoesNotContain("500.00", texto);
            Assert.DoesNotContain("33.10", texto);
            Assert.Contains("PAGOS: 2", texto);
            Assert.Contains("TOTAL: 199.75", texto);
            // The viewer's print button prints it on the queue chosen in the print dialog (the
            // CUPS queue PDF); its export button writes it to the PDF file named in the save dialog.
            string impreso = Entorno.Impreso(desde, "VENTAS POR FORMA DE PAGO");
            Assert.Contains("120.50", impreso);
            Assert.Contains("79.25", impreso);
            Assert.Contains("PAGOS: 2", impreso);
            Assert.Contains("TOTAL: 199.75", impreso);
            Assert.Contains("TOTAL: 199.75", _e.Exportado());
        }

        [Fact]
        public void UnDiaSinPagosDaElMensajeDeReporteVacio()
        {
            VentasDelDia();

            Entorno.Resultado r = Exportar(Dia.AddDays(1), 1);

            Assert.Empty(r.Reportes);
            Assert.Equal(new[] { "REPORTES: NO HAY INFORMACION" }, r.Mensajes);
        }

        /// <summary>
        /// A client's cut lines of a day in the cloud (two articles): TOTALES adds them up for the
        /// client, LISTA ARTICULOS lists each article with its units, cost and sale; a day without
        /// sales gives the empty-report message.
        /// </summary>
        [Fact]
        public void LasVentasDelClienteSeSumanEnTotalYPorArticulo()
        {
            DateTime dia = new DateTime(2014, 2, 18);
            string fecha = dia.ToString("yyyy-MM-dd");
            _e.NubeEjecutar("DELETE FROM cortes WHERE cor_idsucursal = 1 AND DATE(cor_fecha) = '" + fecha + "'");
            int cliente = Entorno.IdUnico();
            string renglon = "INSERT INTO cortes (cor_fecha, cor_idsucursal, cor_idcliente, cor_nombrecliente, cor_idarticulo, cor_nombrearticulo, cor_umimpresion, "
                + "cor_cantidadunidades, cor_costom1, cor_importem1) VALUES ('" + fecha + " 12:00:00', 1, " + cliente + ", 'CLIENTE " + cliente + "', ";
            _e.NubeEjecutar(renglon + "1, 'ARTICULO A " + cliente + "', 'PZA', 2, 50, 232)");
            _e.NubeEjecutar(renglon + "2, 'ARTICULO B " + cliente + "', 'KG', 1.5, 40, 139.20)");

            Entorno.Resultado r = _e.Abrir(() => new frmSetRepVentaCte(), f =>
            {
                Entorno.Llamar(f, "SeleccionarRadFecha", "dia");
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Llamar(f, "ExportarReporte");
                // LISTA ARTICULOS chosen by a click on its row, as the user does.
                Entorno.Llamar(f, "dgvReportes_CellClick", null, new DataGridViewCellEventArgs(1, 1));
                Entorno.Llamar(f, "ExportarReporte");
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia.AddDays(1);
                Entorno.Llamar(f, "ExportarReporte");
            });

            Assert.Equal(new[] { "VENTAS CLIENTES TOTALES", "VENTAS CLIENTES LISTA ARTICULOS" }, r.Titulos);
            Assert.Equal(new[] { "REPORTES: NO HAY INFORMACION" }, r.Mensajes);
            // Cost 2 × 50 + 1.5 × 40 = 160.00; sale 371.20; profit 211.20.
            Assert.Matches("CLIENTE " + cliente + @"\s+160\.00\s+371\.20\s+211\.20", r.Reportes[0]);
            Assert.Matches("ARTICULO B " + cliente + @"\s+KG\s+1\.500\s+60\.00\s+139\.20\s+79\.20", r.Reportes[1]);
            Assert.Contains("UTILIDAD: 211.20", r.Reportes[1]);
        }

        /// <summary>
        /// Two sale lines of the first price scale on a day in the branch's cuts (2 units at cost
        /// 50.00 for 232.00, 1.5 at 40.00 for 139.20): GANANCIAS gives the scale a profit of
        /// 211.20, on screen and in the report it exports.
        /// </summary>
        [Fact]
        public void LaGananciaDeLaEscalaEsLaVentaMenosElCosto()
        {
            DateTime dia = new DateTime(2014, 2, 25);
            string fecha = dia.ToString("yyyy-MM-dd");
            _e.LocalEjecutar("DELETE FROM cortes WHERE cor_fecha BETWEEN '" + fecha + "' AND '" + fecha + " 23:59:59'");
            string renglon = "INSERT INTO cortes (cor_fecha, cor_idsucursal, cor_idterminal, cor_idescalaprecio, cor_idarticulo, cor_cantidadunidades, cor_costo, cor_importe) VALUES ('"
                + fecha + " 12:00:00', 1, 1, 1, 1, ";
            _e.LocalEjecutar(renglon + "2, 50, 232)");
            _e.LocalEjecutar(renglon + "1.5, 40, 139.20)");
            string escala = _e.Local("SELECT esc_nombre FROM zzescalasdeprecio WHERE esc_id = 1").Rows[0][0].ToString();

            string ganancia = null;
            Entorno.Resultado r = _e.Abrir(() => new frmReporteGanancias(), f =>
            {
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = dia;
                Entorno.Control<DateTimePicker>(f, "dtpFechaFin").Value = dia;
                Entorno.Llamar(f, "CargarRango");
                ganancia = Entorno.Control<DataGridView>(f, "dgvGanancias").Rows.Cast<DataGridViewRow>()
                    .Single(x => Convert.ToString(x.Cells["dgvcEscala"].Value) == escala).Cells["dgvcGanancia"].Value.ToString();
                Entorno.Llamar(f, "ExportarGanancias");
            });

            Assert.Equal("211.20", ganancia);
            Assert.Matches(escala + @"\s+90\.00\s+211\.20", Assert.Single(r.Reportes));
        }
    }
}
