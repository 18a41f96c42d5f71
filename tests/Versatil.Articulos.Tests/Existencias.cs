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
    /// D15 and D11: a physical count of the seed article (id 1, code 0001) in the main warehouse
    /// through frmEditarInventario, as frmInventarios opens it after frmPedirInfoInventario, and
    /// the stock card (kardex) that reads it back.
    /// </summary>
    [Collection("Articulos")]
    public class Existencias
    {
        readonly Entorno _e;

        public Existencias(Entorno entorno)
        {
            _e = entorno;
        }

        decimal Existencia() => Convert.ToDecimal(_e.Nube("SELECT exi_existencia FROM almacenesexistencias WHERE exi_idarticulo = 1 AND exi_idalmacen = 1").Rows[0][0]);

        /// <summary>Counts the seed article: types the new stock in its row and captures it, then saves.</summary>
        List<string> Contar(string existencia)
        {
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
                _ObservacionInventario = "CONTEO PRUEBA"
            }, f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = "0001";
                Entorno.Llamar(f, "BuscarArticulos");
                DataGridView articulos = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Assert.Equal(1, articulos.RowCount);
                articulos.Rows[0].Cells["dgvcExistenciaNueva"].Value = existencia;
                Entorno.Llamar(f, "CapturarExistencias", articulos.Columns["dgvcExistenciaNueva"].Index, 0);
                Assert.Equal(1, Entorno.Control<DataGridView>(f, "dgvDetalle").RowCount);
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });
        }

        [Fact]
        public void UnConteoFisicoDejaLaExistenciaContadaYQuedaEnElKardex()
        {
            decimal antes = Existencia();
            decimal contada = antes + 7;

            List<string> mensajes = Contar(contada.ToString("0.###"));

            Assert.Equal(new[] { "INVENTARIOS: DESEA CONTINUAR ?", "INVENTARIOS: INVENTARIO INGRESADO" }, mensajes);
            Assert.Equal(contada, Existencia());
            DataRow inv = _e.Nube("SELECT * FROM inventarios ORDER BY inv_id DESC LIMIT 1").Rows[0];
            Assert.Equal("CONTEO PRUEBA", inv["inv_observaciones"]);
            Assert.Equal(7m, Convert.ToDecimal(inv["inv_ajustepositivo"]));
            DataRow kardex = _e.Nube("SELECT * FROM articuloscardex WHERE artc_idarticulo = 1 ORDER BY artc_idtemp DESC LIMIT 1").Rows[0];
            Assert.Equal(antes, Convert.ToDecimal(kardex["artc_existenciaanterior"]));
            Assert.Equal(contada, Convert.ToDecimal(kardex["artc_existenciafinal"]));
        }
    }
}
