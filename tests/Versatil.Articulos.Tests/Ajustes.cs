/*
 * Drives the stock-adjustment windows end to end through the Entorno helper and checks both the
 * messages shown and the rows written. Proveedor and Articulo first create a uniquely named
 * supplier and articles through their own edit forms and read their ids back from the cloud
 * database. Each test then opens a window with Entorno.Abrir, passing an action plus handlers for
 * the dialogs it opens, such as the one ElegirProveedor builds for the supplier list. The list of
 * messages that Abrir returns is compared in order, and the resulting stock is read with
 * Existencia.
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
    /// A stock adjustment captured in the cloud (ARTICULOS > TERMINAR AJUSTE: frmAlmacenesAjustes,
    /// its editor frmEditarAlmacenesAjustes and frmLoaderCompraPre), with its supplier picked in
    /// frmProveedores and the article scanned as "quantity*code".
    /// </summary>
    [Collection("Articulos")]
    public class Ajustes
    {
        readonly Entorno _e;

        public Ajustes(Entorno entorno)
        {
            _e = entorno;
        }

        int Proveedor(string nombre)
        {
            // Saves the supplier with a fixed generic RFC. The id is then looked up by name, so
            // callers pass a unique name to get exactly the row just saved.
            _e.Abrir(() => new frmEditarProveedores(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtRfc").Text = "XAXX010101000";
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });
            return Convert.ToInt32(_e.Nube("SELECT prov_id FROM proveedores WHERE prov_nombre = '" + nombre + "'").Rows[0][0]);
        }

        int Articulo(string codigo, bool pesado = false)
        {
            Catalogo.NuevoArticulo(_e, f =>
            {
                // The weighed toggle is clicked before any field is filled in. Such an article
                // later asks for its weight instead of taking a quantity.
                if (pesado) { Entorno.Llamar(f, "pbPesado_Click", null, EventArgs.Empty); }
                Catalogo.Escribir(f, "txtCodigo", codigo);
                Catalogo.Escribir(f, "txtNombre", "AJUSTADO " + codigo);
                Catalogo.Escribir(f, "txtNombreCorto", "AJUSTADO");
                Catalogo.Escribir(f, "txtCostoCompra", "10");
                Catalogo.Escribir(f, "txtPrecio", "15");
            });
            return Convert.ToInt32(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "'").Rows[0][0]);
        }

        /// <summary>
        /// Reads the stock in warehouse 1 only. Rows[0] throws if the article has no stock row
        /// there.
        /// </summary>
        decimal Existencia(int id) => Convert.ToDecimal(_e.Nube("SELECT exi_existencia FROM almacenesexistencias WHERE exi_idalmacen = 1 AND exi_idarticulo = " + id).Rows[0][0]);

        static Entorno.Dialogo ElegirProveedor(int idproveedor) => Entorno.Al<frmProveedores>(p =>
        {
            DataGridView lista = Entorno.Control<DataGridView>(p, "dgvProveedores");
            // The selection is cleared first, so that after the next line only the supplier with
            // the given id is selected. Single fails if that id is missing from the grid or
            // appears twice.
            lista.ClearSelection();
            lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdProveedor"].Value) == idproveedor).Selected = true;
            Entorno.Llamar(p, "SeleccionarProveedor");
        });

        /// <summary>
        /// TERMINAR AJUSTE > NUEVO: the adjustment is saved inventoried and its pieces reach the
        /// stock; a weighed article takes the weight typed in the weight calculator (MANUAL, as
        /// the terminal reads its scale).
        /// </summary>
        [Fact]
        public void UnAjusteDeTresPiezasQuedaConSuProveedorYSuDetalle()
        {
            int idproveedor = Proveedor(Entorno.Unico("PROVEEDOR AJUSTE"));
            // The code is built from the time of day, so 14:03:07.123 gives "J140307123"; the
            // weighed article reuses it with a "P" suffix.
            string codigo = "J" + DateTime.Now.ToString("HHmmssfff");
            int id = Articulo(codigo);
            int idpesado = Articulo(codigo + "P", true);

            List<string> mensajes = _e.Abrir(() => new frmAlmacenesAjustes(), f =>
            {
                Entorno.Control<Button>(f, "btnNuevo").PerformClick();
            }, Entorno.Al<frmEditarAlmacenesAjustes>(d =>
            {
                // "3*code" adds the article with quantity 3.
                Entorno.Control<TextBox>(d, "txtBuscar").Text = "3*" + codigo;
                Entorno.Llamar(d, "BuscarCodigo");
                // The weighed code carries no quantity, which opens frmCalculadoraPeso, where the
                // handler below types 2.5.
                Entorno.Control<TextBox>(d, "txtBuscar").Text = codigo + "P";
                Entorno.Llamar(d, "BuscarCodigo");
                // The first save has no supplier yet and produces "SELECCIONAR PROVEEDOR". The
                // supplier is then chosen through the list, and the second save goes through the
                // confirmation.
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
                Entorno.Control<Button>(d, "btnProveedores").PerformClick();
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }), Entorno.Al<frmCalculadoraPeso>(p =>
            {
                TextBox peso = Entorno.Control<TextBox>(p, "txtCantidad");
                // The weight box is made the active control before the value is typed, as a user's
                // cursor would be.
                p.ActiveControl = peso;
                peso.Text = "2.5";
                Entorno.Control<Button>(p, "btnGuardar").PerformClick();
            }), ElegirProveedor(idproveedor));

            Assert.Equal(new[] { "AJUSTES: SELECCIONAR PROVEEDOR", "AJUSTES: DESEA CONTINUAR ?", "AJUSTE: AJUSTE INGRESADO" }, mensajes);
            // The supplier name is unique, so exactly one adjustment can carry its id.
            DataRow ajuste = Assert.Single(_e.Nube("SELECT * FROM almacenesajustes WHERE almaju_idproveedor = " + idproveedor).Rows.Cast<DataRow>());
            Assert.Equal("sumar", Convert.ToString(ajuste["almaju_tipoajuste"]));
            Assert.Equal(1, Convert.ToInt32(ajuste["almaju_inventariado"]));
            DataRow[] detalle = _e.Nube("SELECT * FROM almacenesajustesdetalle WHERE det_idajuste = " + ajuste["almaju_id"] + " ORDER BY det_idarticulo").Rows.Cast<DataRow>().ToArray();
            // The ORDER BY on det_idarticulo expects the plain article's id to sort before the
            // weighed article's.
            Assert.Equal(new[] { id, idpesado }, detalle.Select(r => Convert.ToInt32(r["det_idarticulo"])).ToArray());
            Assert.Equal(new[] { 3m, 2.5m }, detalle.Select(r => Convert.ToDecimal(r["det_cantidad"])).ToArray());
            // Both articles are new and start with no stock, so the stock equals the adjusted
            // amounts: 3 pieces and 2.5 by weight.
            Assert.Equal(3m, Existencia(id));
            Assert.Equal(2.5m, Existencia(idpesado));
        }

        /// <summary>
        /// The route the code sets out: an adjustment captured at the terminal (frmEditarCompraPre,
        /// as the sale window's AJUSTE opens it) is listed in AJUSTE DE EXISTENCIAS and uploaded
        /// with F3 SUBIR; TERMINAR AJUSTE > F2 MODIFICAR then finishes it (turned into "restar":
        /// the pieces leave the stock) and refuses to finish it twice.
        /// </summary>
        [Fact]
        public void UnAjusteDeLaTerminalSeSubeYAlTerminarloLlegaALaExistencia()
        {
            int idproveedor = Proveedor(Entorno.Unico("PROVEEDOR CONTEO"));
            string codigo = "K" + DateTime.Now.ToString("HHmmssfff");
            int id = Articulo(codigo);
            // The unique comment is the only key that finds the same adjustment first in the local
            // database and then in the cloud.
            string comentario = Entorno.Unico("CONTEO");

            // _NubeLocal = "local" makes the editor save to the local database, which is why the
            // capture is read back with _e.Local.
            List<string> captura = _e.Abrir(() => new frmEditarCompraPre { _NubeLocal = "local" }, d =>
            {
                Entorno.Control<TextBox>(d, "txtBuscar").Text = "5*" + codigo;
                Entorno.Llamar(d, "BuscarCodigo");
                Entorno.Control<TextBox>(d, "txtComentarios").Text = comentario;
                Entorno.Control<Button>(d, "btnProveedores").PerformClick();
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }, ElegirProveedor(idproveedor));
            // The supplier is chosen before the save, so "SELECCIONAR PROVEEDOR" never appears
            // here.
            Assert.Equal(new[] { "AJUSTES: DESEA CONTINUAR ?", "AJUSTE: AJUSTE INGRESADO" }, captura);
            int idlocal = Convert.ToInt32(_e.Local("SELECT almaju_id FROM almacenesajustes WHERE almaju_comentarios = '" + comentario + "'").Rows[0][0]);

            List<string> subir = _e.Abrir(() => new frmAlmacenesAjustesLocal(), f =>
            {
                DataGridView lista = Entorno.Control<DataGridView>(f, "dgvMaster");
                lista.ClearSelection();
                lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdAjuste"].Value) == idlocal).Selected = true;
                Entorno.Llamar(f, "SubirAjuste");
            });
            Assert.Equal(new[] { "AJUSTES: EL AJUSTE SERA BLOQUEADO" + Environment.NewLine + "DESEA CONTINUAR ?", "AJUSTES: AJUSTE SUBIDO" }, subir);
            DataRow ajuste = Assert.Single(_e.Nube("SELECT * FROM almacenesajustes WHERE almaju_comentarios = '" + comentario + "'").Rows.Cast<DataRow>());
            // After the upload the adjustment exists in the cloud but is not yet inventoried, and
            // the stock is still 0.
            Assert.Equal(0, Convert.ToInt32(ajuste["almaju_inventariado"]));
            Assert.Equal(0m, Existencia(id));
            int idnube = Convert.ToInt32(ajuste["almaju_id"]);

            List<string> terminar = _e.Abrir(() => new frmAlmacenesAjustes(), f =>
            {
                DataGridView lista = Entorno.Control<DataGridView>(f, "dgvMaster");
                // The row is looked up again each time instead of being kept, so a grid that is
                // refilled after the edit still gives the current row.
                Func<DataGridViewRow> fila = () => lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdAjuste"].Value) == idnube);
                lista.ClearSelection();
                fila().Selected = true;
                Entorno.Control<Button>(f, "btnModificar").PerformClick();
                lista.ClearSelection();
                fila().Selected = true;
                Assert.Equal("SI", fila().Cells["dgvcInventariado"].Value);
                // The second F2 MODIFICAR on the now inventoried row is expected to show "AJUSTE
                // INVENTARIADO" and open no editor.
                Entorno.Control<Button>(f, "btnModificar").PerformClick();
            }, Entorno.Al<frmEditarAlmacenesAjustes>(d =>
            {
                Assert.Equal(1, Entorno.Control<DataGridView>(d, "dgvDetalleCompleto").RowCount);
                // Switching to "restar" turns the five pieces into an outgoing adjustment, so the
                // stock goes from 0 to -5.
                Entorno.Llamar(d, "SeleccionarRad", "restar");
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }));

            Assert.Equal(new[] { "AJUSTES: DESEA CONTINUAR ?", "AJUSTE: AJUSTE INGRESADO", "AJUSTES: AJUSTE INVENTARIADO" }, terminar);
            Assert.Equal(1, Convert.ToInt32(_e.Nube("SELECT almaju_inventariado FROM almacenesajustes WHERE almaju_id = " + idnube).Rows[0][0]));
            Assert.Equal(-5m, Existencia(id));
        }
    }
}
