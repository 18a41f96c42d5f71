/*
 * Opens the price-checker form through the shared test environment, searches for code 0001 and
 * checks that the grid's first row holds that code and the seeded article id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// The price checker: a scanned code finds the article in the branch's list.
    /// </summary>
    [Collection("Ventas")]
    public class Verificador
    {
        readonly Entorno _e;
        public Verificador(Entorno e) { _e = e; }

        [Fact]
        public void CodigoEncuentraElArticulo()
        {
            _e.Abrir(() => new frmArticulosVerificadorPrecios(), f =>
            {
                Entorno.Llamar(f, "BuscarArticulos", "0001");
                DataGridView articulos = Entorno.Control<DataGridView>(f, "dgvArticulos");
                // Take(1) compares only the first row, so further matching rows do not fail the
                // test, but an empty grid does.
                Assert.Equal(new[] { "0001" }, articulos.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["dgvcCodigo"].Value)).Take(1).ToArray());
                // The seeded article 1.
                Assert.Equal(1, Convert.ToInt32(articulos.Rows[0].Cells["dgvcId"].Value));
            });
        }
    }
}
