/*
 * Builds composite articles on top of freshly created ones and checks how they are stored in the
 * cloud tables. ArticuloNuevo creates a plain article (cost 10, price 15) through
 * Catalogo.NuevoArticulo and returns its cloud id. Each test then passes that id as the parent to
 * the composition screen it exercises. Codes are a letter plus the time to the millisecond, with a
 * different letter per role, so articles made in the same test stay apart.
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
    /// A package of an article (frmArticulosPaquetes and frmEditarArticulosPaquetes: the same
    /// article sold by the box), a con/sin variant and a recipe (frmArticulosCombosRecetas: the articles and
    /// quantities one article is made of, picked in frmArticulos).
    /// </summary>
    [Collection("Articulos")]
    public class Composicion
    {
        readonly Entorno _e;

        public Composicion(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// Looks the id up by code after the save. Rows[0] throws if the article did not reach the
        /// cloud, which fails the test at this point.
        /// </summary>
        int ArticuloNuevo(string codigo, string nombre)
        {
            Catalogo.NuevoArticulo(_e, f =>
            {
                Catalogo.Escribir(f, "txtCodigo", codigo);
                Catalogo.Escribir(f, "txtNombre", nombre);
                Catalogo.Escribir(f, "txtNombreCorto", nombre);
                Catalogo.Escribir(f, "txtCostoCompra", "10");
                Catalogo.Escribir(f, "txtPrecio", "15");
            });
            return Convert.ToInt32(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "'").Rows[0][0]);
        }

        [Fact]
        public void UnPaqueteDeDoceQuedaComoHijoDelArticuloConSuContenido()
        {
            // The code is P plus HHmmssfff, e.g. P143012045 at 14:30:12.045. The package later
            // gets the same code plus C.
            string codigo = "P" + DateTime.Now.ToString("HHmmssfff");
            int idpadre = ArticuloNuevo(codigo, "PIEZA SUELTA");

            // The package list is opened for the parent through _IdArticulo, and btnNuevo opens
            // the package editor handled below. After that save, the list holds the new package as
            // its only row.
            List<string> mensajes = _e.Abrir(() => new frmArticulosPaquetes { _IdArticulo = idpadre }, f =>
            {
                Entorno.Control<Button>(f, "btnNuevo").PerformClick();
                DataGridView paquetes = Entorno.Control<DataGridView>(f, "dgvPaquetes");
                Assert.Equal(1, paquetes.RowCount);
            }, Entorno.Al<frmEditarArticulosPaquetes>(p =>
            {
                Catalogo.Escribir(p, "txtCodigo", codigo + "C");
                Catalogo.Escribir(p, "txtNombre", "CAJA CON 12");
                // The contenido of 12 is the number of pieces in the box, and it is stored as the
                // package's art_factor.
                Catalogo.Escribir(p, "txtContenido", "12");
                Catalogo.Escribir(p, "txtPrecio", "170");
                Entorno.Control<Button>(p, "btnGuardar").PerformClick();
            }));

            // The closing quote comes after the C, so the query looks for codigo plus C.
            DataRow paquete = Assert.Single(_e.Nube("SELECT * FROM articulos WHERE art_codigo = '" + codigo + "C'").Rows.Cast<DataRow>());
            // The package is itself an article row, flagged by art_paquete and linked to the loose
            // piece through art_idpater.
            Assert.Equal(1, Convert.ToInt32(paquete["art_paquete"]));
            Assert.Equal(idpadre, Convert.ToInt32(paquete["art_idpater"]));
            Assert.Equal(12m, Convert.ToDecimal(paquete["art_factor"]));
        }

        /// <summary>
        /// A "con" variant of an article (frmArticulosVariantesConSin, VARIANTES CON/SIN of the
        /// catalogue): it reaches the terminal, so the screen's own list shows it, and its delete too.
        /// </summary>
        [Fact]
        public void UnaVarianteConSeVeEnSuListaYSeBorra()
        {
            string codigo = "V" + DateTime.Now.ToString("HHmmssfff");
            int idarticulo = ArticuloNuevo(codigo, "HAMBURGUESA");
            string nombre = Entorno.Unico("CON QUESO");
            // Starts at -1 so the zero check below fails if the action ended before reading the
            // row count.
            int renglones = -1;

            List<string> mensajes = _e.Abrir(() => new frmArticulosVariantesConSin { _IdArticuloPater = idarticulo }, f =>
            {
                DataGridView lista = Entorno.Control<DataGridView>(f, "dgvVariantes");
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtPrecio").Text = "12.50";
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
                // The save refreshes the grid at once with the only variant of this new article.
                // Its third cell shows the kind, CON.
                DataGridViewRow fila = Assert.Single(lista.Rows.Cast<DataGridViewRow>());
                Assert.Equal("CON", Convert.ToString(fila.Cells[2].Value));
                fila.Selected = true;
                Entorno.Control<Button>(f, "btnBorrar").PerformClick();
                renglones = lista.RowCount;
            });

            // The save raised no message; the only one in the run is the delete confirmation.
            Assert.Equal(new[] { "VARIANTES: DESEA BORRAR LA VARIANTE ?" }, mensajes);
            Assert.Equal(0, renglones);
            // After the delete the row is still in the cloud with artvc_status 0, while the
            // screen's list no longer shows it.
            Assert.Equal(0, Convert.ToInt32(_e.Nube("SELECT artvc_status FROM articulosvariantesconsin WHERE artvc_nombre = '" + nombre + "'").Rows[0][0]));
        }

        [Fact]
        public void UnaRecetaGuardaSusArticulosConSuCantidad()
        {
            string sufijo = DateTime.Now.ToString("HHmmssfff");
            int idplatillo = ArticuloNuevo("R" + sufijo, "PLATILLO");
            int idinsumo = ArticuloNuevo("N" + sufijo, "INSUMO");

            // SeleccionarArticulos opens frmArticulos, which the handler below acts on only once
            // its _on field is true; there the ingredient is searched and chosen.
            // frmPedirCantidadCombo's handler supplies the quantity 0.25.
            List<string> mensajes = _e.Abrir(() => new frmArticulosCombosRecetas { IdArticuloPadre = idplatillo, NombreCombo = "PLATILLO" }, f =>
            {
                Entorno.Llamar(f, "SeleccionarArticulos");
                DataGridView receta = Entorno.Control<DataGridView>(f, "dgvCombo");
                // After the pick, the recipe grid has the ingredient as its only line. That line
                // is selected before ModificarArticulos and GuardarReceta run.
                Assert.Equal(1, receta.RowCount);
                receta.Rows[0].Selected = true;
                Entorno.Llamar(f, "ModificarArticulos");
                Entorno.Llamar(f, "GuardarReceta");
            }, Entorno.Al<frmArticulos>(a => Entorno.Campo<bool>(a, "_on"), a =>
            {
                Entorno.Llamar(a, "BuscarArticulos", "N" + sufijo);
                Entorno.Control<DataGridView>(a, "dgvArticulos").Rows[0].Selected = true;
                Entorno.Llamar(a, "SeleccionarArticulo");
            }), Entorno.Al<frmPedirCantidadCombo>(c =>
            {
                Entorno.Control<TextBox>(c, "txtCantidad").Text = "0.25";
                Entorno.Control<Button>(c, "btnAceptar").PerformClick();
            }));

            Assert.Equal(new[] { "RECETA: DESEA CONTINUAR ?", "RECETA: RECETA MODIFICADA" }, mensajes);
            DataRow linea = Assert.Single(_e.Nube("SELECT * FROM articuloscombosreceta WHERE com_idartpadre = " + idplatillo).Rows.Cast<DataRow>());
            Assert.Equal(idinsumo, Convert.ToInt32(linea["com_idarticulo"]));
            Assert.Equal(0.25m, Convert.ToDecimal(linea["com_cantidad"]));
            // Saving the recipe also marks the dish with art_comboreceta = 1.
            Assert.Equal(1, Convert.ToInt32(_e.Nube("SELECT art_comboreceta FROM articulos WHERE art_id = " + idplatillo).Rows[0][0]));
        }
    }
}
