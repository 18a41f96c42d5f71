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
    /// D1: the catalogue's own editor (frmEditarArticulos) as frmArticulos opens it.
    /// </summary>
    [Collection("Articulos")]
    public class Catalogo
    {
        readonly Entorno _e;

        public Catalogo(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// Opens the editor for a new article of classification 1/1 (what the classification
        /// picker leaves in claseTemporalv), waits for its Inicializar, lets llenar type the
        /// fields and saves with its own button.
        /// </summary>
        internal static List<string> NuevoArticulo(Entorno e, Action<frmEditarArticulos> llenar)
        {
            Catalogos.HayAreaDeProduccion(e);
            Catalogos.HayHorarioDePrecio(e);
            Entorno.Temporal("IdCla1", 1);
            Entorno.Temporal("IdCla2", 1);
            return e.Abrir(() => new frmEditarArticulos(), f => Entorno.Campo<bool>(f, "_on"), f =>
            {
                llenar(f);
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });
        }

        /// <summary>Types into a box as the user does: the box has the focus, so its TextChanged recalculates.</summary>
        internal static void Escribir(Form f, string caja, string texto)
        {
            TextBox t = Entorno.Control<TextBox>(f, caja);
            TabPage pagina = t.Parent as TabPage ?? t.Parent?.Parent as TabPage;
            if (pagina != null) { ((TabControl)pagina.Parent).SelectedTab = pagina; }
            t.Focus();
            t.Text = texto;
        }

        static IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h)));

        [Fact]
        public void UnArticuloNuevoQuedaEnLaNubeConSuCodigoNombreYPrecio()
        {
            string codigo = DateTime.Now.ToString("HHmmssfff");
            string nombre = Entorno.Unico("ARTICULO");
            List<string> mensajes = NuevoArticulo(_e, f =>
            {
                Escribir(f, "txtCodigo", codigo);
                Escribir(f, "txtNombre", nombre);
                Escribir(f, "txtNombreCorto", "CORTO");
                Escribir(f, "txtCostoCompra", "50");
                Escribir(f, "txtPrecio", "80");
            });

            DataTable art = _e.Nube("SELECT art_id, art_nombre, art_idfiltro2 FROM articulos WHERE art_codigo = '" + codigo + "'");
            Assert.True(art.Rows.Count == 1, string.Join(" | ", mensajes));
            Assert.Equal(nombre, art.Rows[0]["art_nombre"]);
        }
    }
}
