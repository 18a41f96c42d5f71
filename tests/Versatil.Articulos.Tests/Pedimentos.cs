/*
 * Drives the customs-entry capture window and the lot window through the shared Entorno fixture,
 * then checks the rows they leave in the cloud database. Article codes, pedimento numbers and
 * folios are built from the clock, so every run writes rows of its own and the single-row queries
 * find only those. Abrir opens the window under test and runs the first delegate on it. Each
 * Entorno.Al handler answers a dialog of its type whenever the window opens one. Abrir returns the
 * messages the windows showed, and the tests compare them in order.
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
    /// A customs entry (pedimento), the goods received with it and their posting to the stock
    /// (ARTICULOS > CAPTURAR PEDIMENTOS), and a lot of an article (> LOTES).
    /// </summary>
    [Collection("Articulos")]
    public class Pedimentos
    {
        /// <summary>
        /// Collection fixture shared by every class in the "Articulos" collection; xUnit hands it
        /// to the constructor.
        /// </summary>
        readonly Entorno _e;

        public Pedimentos(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// Creates an article through the catalogue window with cost 10 and price 15, then reads
        /// its id back by code. Rows[0] throws if the save stored nothing.
        /// </summary>
        int Articulo(string codigo)
        {
            Catalogo.NuevoArticulo(_e, f =>
            {
                Catalogo.Escribir(f, "txtCodigo", codigo);
                Catalogo.Escribir(f, "txtNombre", "IMPORTADO " + codigo);
                Catalogo.Escribir(f, "txtNombreCorto", "IMPORTADO");
                Catalogo.Escribir(f, "txtCostoCompra", "10");
                Catalogo.Escribir(f, "txtPrecio", "15");
            });
            return Convert.ToInt32(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "'").Rows[0][0]);
        }

        /// <summary>The article's stock in every warehouse (the capture names its own).</summary>
        decimal Existencia(int id) => Convert.ToDecimal(_e.Nube("SELECT SUM(exi_existencia) FROM almacenesexistencias WHERE exi_idarticulo = " + id).Rows[0][0]);

        /// <summary>
        /// CAPTURAR PEDIMENTOS (frmPedimentosCaptura): two new captures through F1 NUEVO, each
        /// listed once saved; the user moves from the first to the second in the list and F4
        /// INVENTARIO posts the second one's goods to the stock, and only those, whatever the
        /// detail grid showed.
        /// </summary>
        [Fact]
        public void UnaCapturaDePedimentoGuardaElPedimentoYSusArticulos()
        {
            // A fixed prefix plus the time down to tenths of a second, so each run enters a
            // pedimento number not used before.
            string numero = "26 43 3" + DateTime.Now.ToString("HHmmssf");
            // Down to milliseconds, so the article codes and capture comments of this run differ
            // from any earlier run.
            string sufijo = DateTime.Now.ToString("HHmmssfff");
            int primero = Articulo("PA" + sufijo), segundo = Articulo("PB" + sufijo);
            // One entry per capture dialog, taken in order: the first capture gets article PA with
            // comment CONTENEDOR A, the second PB with CONTENEDOR B.
            Queue<string[]> capturas = new Queue<string[]>(new[] { new[] { "PA" + sufijo, "CONTENEDOR A" + sufijo }, new[] { "PB" + sufijo, "CONTENEDOR B" + sufijo } });
            // The frmPedimentos handler runs once per capture. Only the first time does it enter
            // the new pedimento; the second time it just picks the existing one.
            bool pedimentonuevo = true;

            List<string> mensajes = _e.Abrir(() => new frmPedimentosCaptura(), f =>
            {
                DataGridView lista = Entorno.Control<DataGridView>(f, "dgvPedimentos");
                // Finds a list row by its comment. Single throws on zero or several matches, which
                // is why each comment carries the suffix.
                Func<string, DataGridViewRow> fila = c => lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcComentarios"].Value) == c);
                // Each call runs both dialog handlers below: the capture dialog opens and the
                // pedimento picker is answered from it. The first capture must be listed before
                // the second is made.
                Entorno.Llamar(f, "nuevaCaptura");
                Assert.NotNull(fila("CONTENEDOR A" + sufijo));
                Entorno.Llamar(f, "nuevaCaptura");
                // The user goes to the first capture in the list (its detail shows), then picks the
                // second while the focus is still in the search box (as a click under Mono does).
                lista.Focus();
                // Making the first capture current loads its detail; the next assertion checks the
                // detail grid shows PA.
                lista.CurrentCell = fila("CONTENEDOR A" + sufijo).Cells["dgvcPedimento"];
                Application.DoEvents();
                Assert.Equal("PA" + sufijo, Convert.ToString(Entorno.Control<DataGridView>(f, "dgvArticulos").Rows[0].Cells["dgvcCodigo"].Value));
                Entorno.Control<TextBox>(f, "txtBuscar").Focus();
                // Changing rows while the search box holds focus is the case under test; the
                // detail grid may still show PA here.
                lista.CurrentCell = fila("CONTENEDOR B" + sufijo).Cells["dgvcPedimento"];
                Application.DoEvents();
                // Acts on the current list row, which must be capture B; the stock assertions at
                // the end prove only B was posted.
                Entorno.Llamar(f, "inventariarPedimento");
            }, Entorno.Al<frmEditarPedimentoCaptura>(d =>
            {
                // Dequeue throws if a third capture dialog opens, so the test fails on an
                // unexpected extra capture.
                string[] captura = capturas.Dequeue();
                // Opens the pedimento picker answered by the frmPedimentos handler below.
                Entorno.Control<Button>(d, "btnPedimento").PerformClick();
                Entorno.Control<TextBox>(d, "txtCodigo").Text = captura[0];
                Entorno.Llamar(d, "AgregarArticulo");
                Entorno.Control<TextBox>(d, "txtCodigo").Text = captura[0];
                // The same code added a second time raises the quantity of one line instead of
                // adding a line: total units become 2, and the stored detail below is a single row
                // with quantity 2.
                Entorno.Llamar(d, "AgregarArticulo");
                Assert.Equal("2", Entorno.Control<TextBox>(d, "txtTotalUnidades").Text);
                Entorno.Control<TextBox>(d, "txtComentarios").Text = captura[1];
                // Saving asks for confirmation and then reports the capture saved.
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }), Entorno.Al<frmPedimentos>(p =>
            {
                if (pedimentonuevo)
                {
                    Entorno.Control<TextBox>(p, "txtPedimento").Text = numero;
                    Entorno.Control<TextBox>(p, "txtAduana").Text = "430";
                    // Saving the new pedimento produces the PEDIMENTO INGRESADO message, which
                    // appears only once in the expected list.
                    Entorno.Control<Button>(p, "btnGuardar").PerformClick();
                    pedimentonuevo = false;
                }
                DataGridView lista = Entorno.Control<DataGridView>(p, "dgvPedimentos");
                // Clearing first leaves exactly one selected row, so btnSeleccionar returns this
                // pedimento and no other.
                lista.ClearSelection();
                lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcPedimento"].Value) == numero).Selected = true;
                Entorno.Control<Button>(p, "btnSeleccionar").PerformClick();
            }));

            // The first capture yields three messages (pedimento entered, confirm, saved) and the
            // second only two, since the pedimento already exists. The last two come from posting
            // to inventory.
            Assert.Equal(new[] { "PEDIMENTOS: PEDIMENTO INGRESADO", "PEDIMENTOS: DESEA CONTINUAR ?", "PEDIMENTOS: CAPTURA GUARDADA",
                "PEDIMENTOS: DESEA CONTINUAR ?", "PEDIMENTOS: CAPTURA GUARDADA",
                "CAPTURAS: CAPTURA YA NO PODRA SER MODIFICADA" + Environment.NewLine + "DESEA CONTINUAR ?", "CAPTURAS: CAPTURA INVENTARIADA" }, mensajes);
            // Matched by comment and pedimento number together; Assert.Single fails if the capture
            // was saved twice.
            DataRow captura = Assert.Single(_e.Nube("SELECT * FROM pedimentoscapturas WHERE ped_comentarios = 'CONTENEDOR B" + sufijo + "' AND ped_pedimento = '" + numero + "'").Rows.Cast<DataRow>());
            DataRow detalle = Assert.Single(_e.Nube("SELECT * FROM pedimentoscapturasdetalle WHERE pedd_idcaptura = " + captura["ped_id"]).Rows.Cast<DataRow>());
            // Two adds of the same article merged into one line of quantity 2.
            Assert.Equal(2m, Convert.ToDecimal(detalle["pedd_cantidad"]));
            Assert.Equal(segundo, Convert.ToInt32(detalle["pedd_idarticulo"]));
            // ped_inventario set to 1 marks the capture as posted.
            Assert.Equal(1, Convert.ToInt32(captura["ped_inventario"]));
            Assert.Equal(2m, Existencia(segundo));
            // The first capture's article stays at zero even though its detail was shown before
            // posting.
            Assert.Equal(0m, Existencia(primero));
        }

        [Fact]
        public void UnLoteNuevoDeUnArticuloRepartidoEnElAlmacen()
        {
            // Clock-based folio, so the single-row query below finds only this run's lot.
            string folio = "L" + DateTime.Now.ToString("HHmmssfff");

            List<string> mensajes = _e.Abrir(() => new frmLotes(), f =>
            {
                Entorno.Control<Button>(f, "btnNuevo").PerformClick();
            }, Entorno.Al<frmEditarLotes>(d =>
            {
                Entorno.Control<TextBox>(d, "txtBuscar").Text = "0001";
                // Searching code 0001 loads the article whose id the assertions below expect to be
                // 1.
                Entorno.Llamar(d, "BuscarCodigo");
                Entorno.Control<TextBox>(d, "txtFolioLote").Text = folio;
                Entorno.Control<DateTimePicker>(d, "dtpFabricacion").Value = DateTime.Today.AddMonths(-1);
                Entorno.Control<DateTimePicker>(d, "dtpCaducidad").Value = DateTime.Today.AddYears(1);
                DataGridView almacenes = Entorno.Control<DataGridView>(d, "dgvAlmacenes");
                // Only warehouse 1 gets stock (12). Single throws if the grid has no row for that
                // warehouse.
                almacenes.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdAlmacen"].Value) == 1).Cells["dgvcExistencia"].Value = "12";
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }));

            Assert.Equal(new[] { "LOTES: DESEA CONTINUAR ?", "LOTES: LOTE INGRESADOS" }, mensajes);
            DataRow lote = Assert.Single(_e.Nube("SELECT * FROM articuloslotes WHERE alot_folio = '" + folio + "'").Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(lote["alot_idarticulo"]));
            Assert.Equal(12m, Convert.ToDecimal(lote["alot_existenciaactual"]));
            // The lot's total of 12 sits entirely in warehouse 1, the only one given stock.
            Assert.Equal(12m, Convert.ToDecimal(_e.Nube("SELECT ael_existencia FROM almacenesexistenciaslotes WHERE ael_idlote = " + lote["alot_id"] + " AND ael_idalmacen = 1").Rows[0][0]));

            // Article 1 goes back to no lots: the other areas' purchases of it read no lot.
            _e.NubeEjecutar("DELETE FROM articulosatributos WHERE arta_idarticulo = 1 AND arta_atributo = 'lotes'");
            // The terminal's local zz table holds the same attribute row, so it is removed there
            // too; otherwise the local side would still mark article 1 as lot-controlled.
            new ZalviVan.claseConexion().EjecutarComandoLocal(new System.Data.SqlClient.SqlCommand("DELETE FROM zzarticulosatributos WHERE arta_idarticulo = 1 AND arta_atributo = N'lotes'"));
        }
    }
}
