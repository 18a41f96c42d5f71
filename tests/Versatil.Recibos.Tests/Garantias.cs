/*
 * Tests the quoted-articles search window. Each test writes a quotation header and its detail rows
 * straight into the cloud database through the shared Entorno fixture. It then opens
 * frmArticulosCotizados on the fixture's UI thread and reads the grid back as text. Buscar is the
 * one path to the window: it types the search, runs the window's own search method by reflection
 * and flattens each row, so the tests compare plain strings. Random folios and Unico suffixes make
 * a clash with rows left by earlier runs in the same database unlikely.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// GARANTIAS: an article of a live quotation is found in frmArticulosCotizados by
    /// the client's name, by the article and by two terms joined with "++".
    /// </summary>
    [Collection("Recibos")]
    public class Garantias
    {
        /// <summary>
        /// The collection fixture that xUnit builds once for the Recibos collection and hands to
        /// each test class in it.
        /// </summary>
        readonly Entorno _e;

        public Garantias(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// Abrir blocks until the window has closed and rethrows any exception from the step, so a
        /// failed search fails the test instead of returning rows.
        /// </summary>
        string[] Buscar(string texto)
        {
            string[] filas = null;
            _e.Abrir(() => new frmArticulosCotizados(), f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = texto;
                // Llamar finds the method by name and argument count, here none, and invokes it
                // even though it is not public.
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                // Each row becomes "folio client description" joined by single spaces; a null cell
                // adds nothing to the concatenation.
                filas = Entorno.Control<DataGridView>(f, "dgvArticulos").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["dgvcFolio"].Value + " " + r.Cells["dgvcCliente"].Value + " " + r.Cells["dgvcDescripcion"].Value).ToArray();
            });
            return filas;
        }

        [Fact]
        public void UnArticuloCotizadoSeEncuentraPorClienteYPorArticulo()
        {
            // The quotation is written at branch 1, terminal 1, for client 1. Its total of 900.00
            // matches the single detail row of 2 articles at 450.
            int folio = new Random().Next(100000, 900000);
            string cliente = Entorno.Unico("CLIENTE");
            string articulo = Entorno.Unico("BALATAS");
            _e.NubeEjecutar("INSERT INTO cotizaciones (cot_id, cot_idsucursal, cot_idterminal, cot_idcliente, cot_fecha, cot_nombrecliente, cot_descripcionvehiculo, cot_subtotal, cot_iva, "
                + "cot_impuestos, cot_total, cot_idmoneda, cot_moneda, cot_tipodecambio, cot_status) VALUES ("
                + folio + ", 1, 1, 1, NOW(), '" + cliente + "', 'SEDAN', '900.00', '0.00', '0.00', '900.00', 1, 'PESOS', '1', 1)");
            _e.NubeEjecutar("INSERT INTO cotizacionesdetalle (cotd_idcotizacion, cotd_idsucursal, cotd_idarticulo, cotd_cantidad, cotd_descripcion, cotd_preciounitario) VALUES ("
                + folio + ", 1, 1, '2', '" + articulo + "', '450')");

            // Three searches must each return this row: by the client's name, by the article's
            // description, and by "++" joining NADIE, a term this quotation does not hold, to the
            // article.
            string fila = folio + " " + cliente + " " + articulo;
            Assert.Contains(fila, Buscar(cliente));
            Assert.Contains(fila, Buscar(articulo));
            Assert.Contains(fila, Buscar("NADIE++" + articulo));
        }

        [Fact]
        public void UnaCotizacionNoTomaArticulosDeOtraSucursalConElMismoFolio()
        {
            // Same quotation as in the test above, but with a second detail row that shares the
            // folio.
            int folio = new Random().Next(100000, 900000);
            string cliente = Entorno.Unico("CLIENTE");
            string articulo = Entorno.Unico("BALATAS");
            string ajeno = Entorno.Unico("AMORTIGUADOR");
            _e.NubeEjecutar("INSERT INTO cotizaciones (cot_id, cot_idsucursal, cot_idterminal, cot_idcliente, cot_fecha, cot_nombrecliente, cot_descripcionvehiculo, cot_subtotal, cot_iva, "
                + "cot_impuestos, cot_total, cot_idmoneda, cot_moneda, cot_tipodecambio, cot_status) VALUES ("
                + folio + ", 1, 1, 1, NOW(), '" + cliente + "', 'SEDAN', '900.00', '0.00', '0.00', '900.00', 1, 'PESOS', '1', 1)");
            _e.NubeEjecutar("INSERT INTO cotizacionesdetalle (cotd_idcotizacion, cotd_idsucursal, cotd_idarticulo, cotd_cantidad, cotd_descripcion, cotd_preciounitario) VALUES ("
                + folio + ", 1, 1, '2', '" + articulo + "', '450')");
            // This row carries the same folio but cotd_idsucursal 2, while the quotation and the
            // first detail row belong to branch 1.
            _e.NubeEjecutar("INSERT INTO cotizacionesdetalle (cotd_idcotizacion, cotd_idsucursal, cotd_idarticulo, cotd_cantidad, cotd_descripcion, cotd_preciounitario) VALUES ("
                + folio + ", 2, 1, '1', '" + ajeno + "', '300')");

            // Both detail rows share cotd_idcotizacion; the search by client must list the branch
            // 1 article and not the branch 2 one.
            string[] filas = Buscar(cliente);
            Assert.Contains(folio + " " + cliente + " " + articulo, filas);
            Assert.DoesNotContain(folio + " " + cliente + " " + ajeno, filas);
        }
    }
}
