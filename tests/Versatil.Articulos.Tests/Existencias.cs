/*
 * Creates a fresh article through Catalogo.NuevoArticulo, counts it in warehouse 1 through
 * frmEditarInventario, then checks the cloud stock table, the saved inventory document and the
 * kardex window. Each test builds a time-based code, so its article and its document's observation
 * are new on each run. Contar drives the counting window by calling its private methods by
 * reflection, while Abrir's timer answers the save question and collects the messages in the order
 * they appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// A physical count of a new article in the main warehouse through
    /// frmEditarInventario, as frmInventarios opens it after frmPedirInfoInventario, and the
    /// stock card (kardex, frmArticulosCardex) that reads it back.
    /// </summary>
    [Collection("Articulos")]
    public class Existencias
    {
        readonly Entorno _e;

        public Existencias(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// Reads the cloud stock of the article in warehouse 1. Rows[0] throws if there is no stock
        /// row, so the first test's check for 0 relies on creating the article having already
        /// written one.
        /// </summary>
        decimal Existencia(int id) => Convert.ToDecimal(_e.Nube("SELECT exi_existencia FROM almacenesexistencias WHERE exi_idalmacen = 1 AND exi_idarticulo = " + id).Rows[0][0]);

        /// <summary>Counts the seed article: types the new stock in its row and captures it from the given column, then saves.</summary>
        List<string> Contar(string codigo, string existencia, string captura = "dgvcExistenciaNueva")
        {
            // The header fields are set in the initializer, before the form is shown. The
            // observation carries the code, so the test can find the saved document afterwards.
            return _e.Abrir(() => new frmEditarInventario
            {
                _PreInventario = false,
                _IdSucursal = 1,
                _NombreSucursal = "SUCURSAL MATRIZ",
                _IdAlmacen = 1,
                _NombreAlmacen = "ALMACEN GENERAL",
                _IdMotivo = 1,
                _DescripcionMotivo = "INVENTARIO FISICO",
                _FechaInventario = DateTime.Now,
                _ObservacionInventario = "CONTEO " + codigo
            }, f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = codigo;
                // Called by reflection instead of pressing a key. The next assert requires the
                // code to match only the new article.
                Entorno.Llamar(f, "BuscarArticulos");
                DataGridView articulos = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Assert.Equal(1, articulos.RowCount);
                // The value is always typed into the first-unit column. captura only chooses which
                // column index CapturarExistencias is told the edit came from; from the
                // second-unit column, the same 7 must still end as a stock of 7.
                articulos.Rows[0].Cells["dgvcExistenciaNueva"].Value = existencia;
                Entorno.Llamar(f, "CapturarExistencias", articulos.Columns[captura].Index, 0);
                // One detail row shows the capture was taken before Guardar is pressed.
                Assert.Equal(1, Entorno.Control<DataGridView>(f, "dgvDetalle").RowCount);
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });
        }

        [Fact]
        public void UnConteoFisicoDejaLaExistenciaContadaYElKardexLaMuestra()
        {
            // The HHmmssfff suffix makes a code such as I143005123 at 14:30:05.123.
            string codigo = "I" + DateTime.Now.ToString("HHmmssfff");
            Catalogo.NuevoArticulo(_e, f =>
            {
                Catalogo.Escribir(f, "txtCodigo", codigo);
                Catalogo.Escribir(f, "txtNombre", "ARTICULO CONTADO");
                Catalogo.Escribir(f, "txtNombreCorto", "CONTADO");
                Catalogo.Escribir(f, "txtCostoCompra", "10");
                Catalogo.Escribir(f, "txtPrecio", "15");
            });
            int id = Convert.ToInt32(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "'").Rows[0][0]);
            Assert.Equal(0m, Existencia(id));

            List<string> mensajes = Contar(codigo, "7");

            // Abrir's timer answers the question with Aceptar before the confirmation appears, so
            // both messages arrive in this order.
            Assert.Equal(new[] { "INVENTARIOS: DESEA CONTINUAR ?", "INVENTARIOS: INVENTARIO INGRESADO" }, mensajes);
            Assert.Equal(7m, Existencia(id));
            DataRow inv = Assert.Single(_e.Nube("SELECT * FROM inventarios WHERE inv_observaciones = 'CONTEO " + codigo + "'").Rows.Cast<DataRow>());
            // The document's positive adjustment is valued at the article's cost: 7 × 10.
            Assert.Equal(70m, Convert.ToDecimal(inv["inv_ajustepositivo"]));

            _e.Abrir(() => new frmArticulosCardex { IdArticulo = id, Articulo = "ARTICULO CONTADO" }, f =>
            {
                DataGridView kardex = Entorno.Control<DataGridView>(f, "dgvCardex");
                int movimiento = kardex.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "MOVIMIENTO").Index;
                int final = kardex.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "EXISTENCIA NUEVA").Index;
                List<string> movimientos = kardex.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[movimiento].Value)).ToList();
                Assert.Contains("DADO DE ALTA", movimientos);
                // Single requires exactly one INVENTARIO movement for this new article. Its
                // new-stock cell must read 7 as text.
                DataGridViewRow conteo = kardex.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[movimiento].Value).StartsWith("INVENTARIO"));
                Assert.Equal("7", Convert.ToString(conteo.Cells[final].Value));
            });
        }

        /// <summary>
        /// The same count captured from the second-unit column (the two-unit capture, as F4 does)
        /// writes its detail row and leaves the counted stock.
        /// </summary>
        [Fact]
        public void UnConteoCapturadoEnDosUnidadesDejaLaExistenciaContada()
        {
            string codigo = "J" + DateTime.Now.ToString("HHmmssfff");
            Catalogo.NuevoArticulo(_e, f =>
            {
                Catalogo.Escribir(f, "txtCodigo", codigo);
                Catalogo.Escribir(f, "txtNombre", "ARTICULO CONTADO DOS");
                Catalogo.Escribir(f, "txtNombreCorto", "CONTADO2");
                Catalogo.Escribir(f, "txtCostoCompra", "10");
                Catalogo.Escribir(f, "txtPrecio", "15");
            });
            int id = Convert.ToInt32(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "'").Rows[0][0]);

            List<string> mensajes = Contar(codigo, "7", "dgvcExistenciaNueva2");

            Assert.Equal(new[] { "INVENTARIOS: DESEA CONTINUAR ?", "INVENTARIOS: INVENTARIO INGRESADO" }, mensajes);
            Assert.Equal(7m, Existencia(id));
        }
    }
}
