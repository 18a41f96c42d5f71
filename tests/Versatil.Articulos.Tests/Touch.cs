/*
 * Moves a touch button up in frmArticulosTouchs and saves the order. It then checks that the cloud
 * table and the terminal's local copy both put it first. ArticuloNuevo creates the two articles;
 * Posicion and PosicionLocal read a position from each store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// The order of the articles' touch buttons (ARTICULOS > POSICIONES TOUCH, frmArticulosTouchs,
    /// saved by frmLoaderPosiciones).
    /// </summary>
    [Collection("Articulos")]
    public class Touch
    {
        /// <summary>
        /// Collection fixture shared by the "Articulos" collection.
        /// </summary>
        readonly Entorno _e;

        public Touch(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// Creates an article with cost 10 and price 15 and returns its id, read back by code.
        /// </summary>
        int ArticuloNuevo(string codigo)
        {
            Catalogo.NuevoArticulo(_e, f =>
            {
                Catalogo.Escribir(f, "txtCodigo", codigo);
                Catalogo.Escribir(f, "txtNombre", "BOTON " + codigo);
                Catalogo.Escribir(f, "txtNombreCorto", "BOTON " + codigo);
                Catalogo.Escribir(f, "txtCostoCompra", "10");
                Catalogo.Escribir(f, "txtPrecio", "15");
            });
            return Convert.ToInt32(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "'").Rows[0][0]);
        }

        /// <summary>
        /// Looks the touch row up with the article's id in artt_id.
        /// </summary>
        int Posicion(int id) => Convert.ToInt32(_e.Nube("SELECT artt_posicion FROM articulostouch WHERE artt_id = " + id).Rows[0][0]);

        /// <summary>
        /// Same lookup in the terminal's local zz table.
        /// </summary>
        int PosicionLocal(int id) => Convert.ToInt32(_e.Local("SELECT artt_posicion FROM zzarticulostouch WHERE artt_id = " + id).Rows[0][0]);

        [Fact]
        public void SubirUnBotonLoPoneAntesDelOtroEnLaNube()
        {
            // Shared suffix for both codes, so this run's articles are new.
            string sufijo = DateTime.Now.ToString("HHmmssfff");
            int primero = ArticuloNuevo("T1" + sufijo);
            int segundo = ArticuloNuevo("T2" + sufijo);
            // Precondition: the article created first starts ahead of the second, so moving the
            // second up is what changes the order.
            Assert.True(Posicion(primero) < Posicion(segundo));

            List<string> mensajes = _e.Abrir(() => new frmArticulosTouchs(), f =>
            {
                Entorno.Llamar(f, "CargarArticulos");
                DataGridView botones = Entorno.Control<DataGridView>(f, "dgvArticulos");
                // Row index of an article in the grid. The index changes with each move, so it is
                // recomputed every time.
                Func<int, int> renglon = id => botones.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdArticulo"].Value) == id).Index;
                botones.ClearSelection();
                // The move acts on the selected row, so only the second article's row is selected.
                botones.Rows[renglon(segundo)].Cells[0].Selected = true;
                // The up arrow, pressed until the button is first in the list.
                for (int i = botones.RowCount; i > 0 && renglon(segundo) > 0; i--)
                {
                    // The click handler is called directly, with no sender.
                    Entorno.Llamar(f, "pbMoverArriba_Click", null, EventArgs.Empty);
                }
                Assert.Equal(0, renglon(segundo));
                // Saves the new order; this asks for confirmation twice, as counted below.
                Entorno.Llamar(f, "ReOrdenarArticulosMaster");
            });

            Assert.Equal(2, mensajes.Count(m => m.EndsWith("DESEA CONTINUAR ?")));
            Assert.True(Posicion(segundo) < Posicion(primero));
            // The new order reaches the terminal's copy, which the sale window's buttons read.
            Assert.True(PosicionLocal(segundo) < PosicionLocal(primero));
        }
    }
}
