/*
 * Renders Telerik reports to PDF with ReportProcessor, writes each one to a temporary file,
 * extracts its text with pdftotext and checks for expected strings. One report is built for a
 * client created through Entorno.ClienteNuevo. Another is built from two orders taken in
 * frmEditarPedidosCteBasico on a randomly chosen far-off delivery day. A third test checks the
 * amounts one order saves in the cloud.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// The client area's documents as frmExportar hands them to the report stand-in: the
    /// client's card (CLIENTES) and the production list of the basic customer orders,
    /// rendered to PDF and read back with pdftotext.
    /// </summary>
    [Collection("Clientes")]
    public class Impresos
    {
        readonly Entorno _e;

        public Impresos(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// The Texto helper needs the pdftotext command available on the path; a non-zero exit code
        /// fails the test.
        /// </summary>
        static string Texto(Report reporte)
        {
            InstanceReportSource fuente = new InstanceReportSource();
            fuente.ReportDocument = reporte;
            RenderingResult pdf = new ReportProcessor().RenderReport("PDF", fuente, new Hashtable());
            // A GUID in the file name keeps parallel or repeated renders from overwriting each
            // other.
            string archivo = Path.Combine(Path.GetTempPath(), "clientes-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(archivo, pdf.DocumentBytes);
            try
            {
                // -layout keeps each report row on one text line, which the regular expression in
                // the production test relies on; "-" sends the text to standard output.
                ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + archivo + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process p = Process.Start(psi))
                {
                    // Output is read fully before WaitForExit, so a large report cannot fill the
                    // pipe and stall both processes.
                    string texto = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    Assert.Equal(0, p.ExitCode);
                    return texto;
                }
            }
            finally
            {
                // Runs even when the assertion fails, so no temporary PDF is left behind.
                File.Delete(archivo);
            }
        }

        [Fact]
        public void LaCredencialDelClienteSaleEnPdf()
        {
            string nombre = Entorno.Unico("CREDENCIAL");
            int id = _e.ClienteNuevo(nombre, "JUAREZ");

            string texto = Texto(new ReporteClienteCredencial(id));

            // Apart from the title, id and branch name, each string comes from the rows
            // ClienteNuevo inserts. The address line joins street, number, colony, town, state and
            // postal code.
            foreach (string dato in new[] { "CREDENCIAL DE CLIENTE", id.ToString(), nombre, "XEXX010101000", "5550001234",
                "JUAREZ 12, CENTRO, MONTERREY, NUEVO LEON 64000", new claseSucursalesaLocal(new claseMireDor(1).IdSucursal).NombreComercial })
            {
                // The whole extracted text goes into the failure message, so a layout change can
                // be seen directly.
                Assert.True(texto.Contains(dato), dato + " missing in:\n" + texto);
            }
        }

        /// <summary>
        /// Two basic orders for the same article, taken in frmEditarPedidosCteBasico (article by
        /// code, quantity typed in the grid), add up in the production list of their delivery day,
        /// read as frmSetRepPedidoCteBasico reads it.
        /// </summary>
        [Fact]
        public void LaListaDeProduccionSumaLosPedidosDelDia()
        {
            claseMireDor o = new claseMireDor(1);
            clasePedidosCteBasico ped = new clasePedidosCteBasico();
            // A delivery day 400 to 3399 days ahead keeps orders from other runs out of this day's
            // totals.
            DateTime entrega = DateTime.Today.AddDays(400 + new Random().Next(3000));
            string nota = Entorno.Unico("SIN AZUCAR");
            // Two orders of 2 and 3.5 units of the same article must add up to 5.5 in the list.
            foreach (string cantidad in new[] { "2", "3.5" })
            {
                List<string> mensajes = _e.Abrir(() => new frmEditarPedidosCteBasico { _IdPedido = 0, _IdSucursal = o.IdSucursal }, f =>
                {
                    Entorno.Llamar(f, "BuscarCodigo", "0001");
                    DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvDetalle");
                    Assert.Equal(1, dgv.RowCount);
                    dgv.Rows[0].Cells["dgvcCantidad"].Value = cantidad;
                    // ModificarLocal is called with the row and the quantity column's index after
                    // the cell value is set.
                    Entorno.Llamar(f, "ModificarLocal", 0, dgv.Columns["dgvcCantidad"].Index);
                    dgv.Rows[0].Cells["dgvcComentarios"].Value = nota;
                    Entorno.Control<DateTimePicker>(f, "dtpFechaDeEntrega").Value = entrega;
                    Entorno.Llamar(f, "GuardarPedido");
                });
                // Abrir's timer answers the question with yes, so the order is saved and its
                // confirmation follows.
                Assert.Equal(new[] { "PEDIDOS: DESEA CONTINUAR ?", "PEDIDOS: PEDIDO INGRESADO" }, mensajes);
            }

            DataTable articulos = ped.LeerDetallePedidoProduccionDiferentesArticulos(o.IdSucursal, string.Empty, entrega, entrega);
            string texto = Texto(new RepPedidoCteBasicoParaProduccionTotales(articulos, "MATRIZ", entrega, entrega));

            // [\s\S]* lets the match span the lines between the title and the article row; the
            // unique note ties the row to these orders.
            Assert.True(System.Text.RegularExpressions.Regex.IsMatch(texto, @"PEDIDOS DE CLIENTES TOTALES[\s\S]*5\.5\s*PZA\s+ARTICULO DE PRUEBA\s+" + nota), texto);
        }

        /// <summary>
        /// A basic order whose article is entered by code and saved without typing a quantity
        /// keeps the line's amount and the order's total.
        /// </summary>
        [Fact]
        public void ElPedidoBasicoGuardaElImporteDelArticuloPorCodigo()
        {
            string nota = Entorno.Unico("POR CODIGO");
            _e.Abrir(() => new frmEditarPedidosCteBasico { _IdPedido = 0, _IdSucursal = new claseMireDor(1).IdSucursal }, f =>
            {
                Entorno.Llamar(f, "BuscarCodigo", "0001");
                Entorno.Control<RichTextBox>(f, "rtxtComentarios").Text = nota;
                // Saved with no quantity typed, so the form's own value for the line is what gets
                // stored.
                Entorno.Llamar(f, "GuardarPedido");
            });

            // The join matches on both order id and branch, and the unique note selects this order
            // alone.
            DataTable pedido = _e.Nube("SELECT p.pedcb_total, d.pcbd_precio, d.pcbd_importe FROM pedidosctebasico p JOIN pedidosctebasicodetalle d ON d.pcbd_idpedido = p.pedcb_id AND d.pcbd_idsucursal = p.pedcb_idsucursal WHERE p.pedcb_observaciones = '" + nota + "'");
            Assert.Equal(1, pedido.Rows.Count);
            Assert.True(Convert.ToDecimal(pedido.Rows[0]["pcbd_precio"]) > 0);
            // An amount equal to the price is what one unit gives.
            Assert.Equal(Convert.ToDecimal(pedido.Rows[0]["pcbd_precio"]), Convert.ToDecimal(pedido.Rows[0]["pcbd_importe"]));
            // With a single line, the order's total must equal that line's amount.
            Assert.Equal(Convert.ToDecimal(pedido.Rows[0]["pcbd_importe"]), Convert.ToDecimal(pedido.Rows[0]["pedcb_total"]));
        }
    }
}
