/*
 * Creates an article, puts it in a new matrix, then sets the matrix's price. It then checks the
 * matrix, its one detail line and the article's price in the cloud. The run is one chain of
 * handlers. NuevoFiltro on the matrix list opens the matrix editor, which opens frmArticulos to
 * pick the article. Back on the list, PreciosMatriz on the new matrix opens the price editor.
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
    /// An article matrix (special filter, ARTICULOS > ARTICULOS EN MATRICES): frmEditarArticulosFiltrosEspeciales
    /// as frmArticulosFiltrosEspeciales opens it, its articles picked in frmArticulos.
    /// </summary>
    [Collection("Articulos")]
    public class Matrices
    {
        readonly Entorno _e;

        public Matrices(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// A new matrix of a new article, then F5 PRECIOS on it: the price typed in
        /// frmEditarArticulosPreMatriz reaches the article through frmLoaderArtCambioMasivo.
        /// </summary>
        [Fact]
        public void UnaMatrizNuevaGuardaSusArticulosYSeVeEnLaLista()
        {
            string nombre = Entorno.Unico("MATRIZ");
            string codigo = "M" + DateTime.Now.ToString("HHmmssfff");
            Catalogo.NuevoArticulo(_e, f =>
            {
                Catalogo.Escribir(f, "txtCodigo", codigo);
                Catalogo.Escribir(f, "txtNombre", "ARTICULO " + nombre);
                Catalogo.Escribir(f, "txtNombreCorto", "MATRIZ");
                Catalogo.Escribir(f, "txtCostoCompra", "10");
                Catalogo.Escribir(f, "txtPrecio", "15");
            });
            int id = Convert.ToInt32(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "'").Rows[0][0]);

            List<string> mensajes = _e.Abrir(() => new frmArticulosFiltrosEspeciales(), f =>
            {
                // The four expected messages come from this chain in order: the nameless save, the
                // prompt and success of the named save, then the price save's prompt.
                Entorno.Llamar(f, "NuevoFiltro");
                DataGridView filtros = Entorno.Control<DataGridView>(f, "dgvFiltros");
                filtros.ClearSelection();
                filtros.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcNombre"].Value) == nombre).Selected = true;
                Entorno.Llamar(f, "PreciosMatriz");
            }, Entorno.Al<frmEditarArticulosPreMatriz>(p =>
            {
                Catalogo.Escribir(p, "txtPrecio", "23");
                Entorno.Llamar(p, "GuardarArticulo");
            }), Entorno.Al<frmEditarArticulosFiltrosEspeciales>(d =>
            {
                // The first save runs before any name is typed and is refused with INGRESAR
                // NOMBRE; the name is typed only after it.
                Entorno.Llamar(d, "GuardarFiltro");
                Entorno.Control<TextBox>(d, "txtNombreFiltro").Text = nombre;
                Entorno.Llamar(d, "SeleccionarArticulos");
                Assert.Equal(1, Entorno.Control<DataGridView>(d, "dgvDetalle").RowCount);
                Entorno.Llamar(d, "GuardarFiltro");
            }), Entorno.Al<frmArticulos>(a => Entorno.Campo<bool>(a, "_on"), a =>
            {
                Entorno.Llamar(a, "BuscarArticulos", codigo);
                DataGridView lista = Entorno.Control<DataGridView>(a, "dgvArticulos");
                lista.ClearSelection();
                // The row is chosen by the article's id, not by its position in the search
                // results.
                lista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["dgvcId"].Value) == id).Selected = true;
                Entorno.Llamar(a, "SeleccionarArticulo");
            }));

            Assert.Equal(new[] { "FILTROS: INGRESAR NOMBRE", "FILTROS: DESEA CONTINUAR ?", "FILTROS: FILTRO INGRESADO", "ARTICULOS: DESEA CONTINUAR ?" }, mensajes);
            DataRow filtro = Assert.Single(_e.Nube("SELECT * FROM articulosfiltrosespeciales WHERE artf_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            DataRow detalle = Assert.Single(_e.Nube("SELECT * FROM articulosfiltrosespecialesdetalle WHERE afd_idfiltro = " + filtro["artf_id"]).Rows.Cast<DataRow>());
            Assert.Equal(id, Convert.ToInt32(detalle["afd_idarticulo"]));
            // The price 23 typed for the matrix becomes the article's price in branch 1 under
            // price schedule 1, replacing the 15 it was created with.
            Assert.Equal(23m, Convert.ToDecimal(_e.Nube("SELECT spre_precio FROM sucursalespreciosarticulos WHERE spre_idarticulo = " + id + " AND spre_idsucursal = 1 AND spre_idhorario = 1").Rows[0][0]));
        }
    }
}
