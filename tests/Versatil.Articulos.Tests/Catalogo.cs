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
    /// The catalogue's own editor (frmEditarArticulos) as frmArticulos opens it.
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
            Catalogos.HayTipoDeRecurso(e);
            Entorno.Temporal("IdCla1", 1);
            Entorno.Temporal("IdCla2", 1);
            return e.Abrir(() => new frmEditarArticulos(), f => Entorno.Campo<bool>(f, "_on"), f =>
            {
                llenar(f);
                // The user's click takes the focus off the box being typed in before the save starts.
                Button guardar = Entorno.Control<Button>(f, "btnGuardar");
                guardar.Focus();
                guardar.PerformClick();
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


        static string Codigo() => "A" + DateTime.Now.ToString("HHmmssfff");

        static void Llenar(frmEditarArticulos f, string codigo, string nombre, string costo, string precio)
        {
            Escribir(f, "txtCodigo", codigo);
            Escribir(f, "txtNombre", nombre);
            Escribir(f, "txtNombreCorto", "CORTO");
            Escribir(f, "txtCostoCompra", costo);
            Escribir(f, "txtPrecio", precio);
        }

        DataRow Articulo(string codigo) => Assert.Single(_e.Nube("SELECT a.*, p.spre_precio, p.spre_costounidad, p.spre_margen FROM articulos a " +
            "INNER JOIN sucursalespreciosarticulos p ON p.spre_idarticulo = a.art_id AND p.spre_idsucursal = 1 AND p.spre_idhorario = 1 " +
            "WHERE a.art_codigo = '" + codigo + "'").Rows.Cast<DataRow>());

        /// <summary>
        /// End to end: a new article (code, name, family 1/1 with its tax, cost, price and a
        /// picture), found in the catalogue, its price changed with the quick price editor,
        /// cloned and the clone deleted.
        /// </summary>
        [Fact]
        public void UnArticuloNuevoSeEncuentraCambiaDePrecioSeClonaYElClonSeBorra()
        {
            string codigo = Codigo();
            string nombre = Entorno.Unico("ARTICULO");
            List<string> alta = NuevoArticulo(_e, f =>
            {
                Llenar(f, codigo, nombre, "50", "80");
                // What SeleccionarImagen(1) leaves once the user picks the file.
                string foto = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "foto-" + codigo + ".png");
                new System.Drawing.Bitmap(16, 16).Save(foto, System.Drawing.Imaging.ImageFormat.Png);
                Entorno.Campo<string[]>(f, "_rutafotos")[0] = foto;
                Entorno.Control<PictureBox>(f, "pbFoto1").Image = System.Drawing.Image.FromFile(foto);
            });

            Assert.Equal(new[] { "ARTICULOS: DESEA CONTINUAR ?", "ARTICULOS: ARTICULO INGRESADO" }, alta);
            DataRow art = Articulo(codigo);
            int id = Convert.ToInt32(art["art_id"]);
            Assert.Equal(nombre, art["art_nombre"]);
            Assert.Equal(1, Convert.ToInt32(art["art_idfiltro2"]));
            Assert.Equal(80m, Convert.ToDecimal(art["spre_precio"]));
            Assert.Equal(50m, Convert.ToDecimal(art["spre_costounidad"]));
            Assert.False(_e.Nube("SELECT art_foto1 FROM articulosimagenes WHERE art_id = " + id).Rows[0]["art_foto1"] is DBNull);
            // The article takes the taxes of its department (1) in the branch.
            Assert.Equal(_e.Nube("SELECT fil_idimpuesto FROM articulosclasificacion2impuestos WHERE fil_idfiltros2 = 1 AND fil_idsucursal = 1 ORDER BY 1").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])),
                _e.Nube("SELECT arti_idimpuesto FROM articulosimpuestos WHERE arti_idarticulo = " + id + " AND arti_idsucursal = 1 ORDER BY 1").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            Assert.Equal("DADO DE ALTA", _e.Nube("SELECT artc_movimiento FROM articuloscardex WHERE artc_idarticulo = " + id).Rows[0][0]);

            int umaduana = Convert.ToInt32(art["art_idumaduana"]);
            Assert.NotEqual(0, umaduana);
            string margen = null;
            List<string> catalogo = _e.Abrir(() => new frmArticulos(), f => Entorno.Campo<bool>(f, "_on"), f =>
            {
                DataGridView grid = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Entorno.Llamar(f, "BuscarArticulos", codigo);
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(id, Convert.ToInt32(grid.Rows[0].Cells["dgvcId"].Value));
                grid.Rows[0].Selected = true;
                Entorno.Llamar(f, "ModificarPrecioRapido");

                // F2 MODIFICAR saved as it was read: the article is still found.
                Entorno.Llamar(f, "BuscarArticulos", codigo);
                grid.Rows[0].Selected = true;
                Entorno.Llamar(f, "ModificarArticulo");
                Entorno.Llamar(f, "BuscarArticulos", codigo);
                Assert.Equal(1, grid.RowCount);

                Entorno.Llamar(f, "ClonarArticulo");
                Entorno.Llamar(f, "BuscarArticulos", codigo + "-");
                DataGridViewRow clon = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcId"].Value) != id);
                grid.ClearSelection();
                clon.Selected = true;
                Entorno.Llamar(f, "BorrarArticulo");
            }, Entorno.Al<frmEditarArticulosPrecio>(p => p.ActiveControl?.Name == "txtPrecio", p =>
            {
                Escribir(p, "txtPrecio", "95");
                margen = Entorno.Control<TextBox>(p, "txtMargen").Text;
                Entorno.Control<Button>(p, "btnGuardar").PerformClick();
            }), Entorno.Al<frmEditarArticulos>(d => Entorno.Campo<bool>(d, "_on"), d =>
            {
                Button guardar = Entorno.Control<Button>(d, "btnGuardar");
                guardar.Focus();
                guardar.PerformClick();
            }));

            Assert.Contains("ARTICULOS: ARTICULO MODIFICADO", catalogo);
            Assert.Contains("ARTICULOS: ARTICULO BORRADO", catalogo);
            Assert.Equal(95m, Convert.ToDecimal(Articulo(codigo)["spre_precio"]));
            // The margin saved is the one the price screen showed (its tax taken out): 95 / 1.16 over 50.
            Assert.Equal("63.793103", margen);
            Assert.Equal(63.79m, Math.Round(Convert.ToDecimal(Articulo(codigo)["spre_margen"]), 2));
            Assert.Equal(umaduana, Convert.ToInt32(Articulo(codigo)["art_idumaduana"]));
            DataRow clonado = Assert.Single(_e.Nube("SELECT art_nombre, art_status FROM articulos WHERE art_codigo LIKE '" + codigo + "-%'").Rows.Cast<DataRow>());
            Assert.Equal(0, Convert.ToInt32(clonado["art_status"]));
            Assert.Equal(1, Convert.ToInt32(Articulo(codigo)["art_status"]));
        }

        /// <summary>
        /// A price raised with the quick price editor leaves its rise in the terminal's kardex.
        /// </summary>
        [Fact]
        public void UnPrecioQueSubeQuedaEnElKardex()
        {
            string codigo = Codigo();
            NuevoArticulo(_e, f => Llenar(f, codigo, "KARDEX", "10", "20"));
            int id = Convert.ToInt32(Articulo(codigo)["art_id"]);
            _e.Abrir(() => new frmArticulos(), f => Entorno.Campo<bool>(f, "_on"), f =>
            {
                Entorno.Llamar(f, "BuscarArticulos", codigo);
                Entorno.Control<DataGridView>(f, "dgvArticulos").Rows[0].Selected = true;
                Entorno.Llamar(f, "ModificarPrecioRapido");
            }, Entorno.Al<frmEditarArticulosPrecio>(p => p.ActiveControl?.Name == "txtPrecio", p =>
            {
                Escribir(p, "txtPrecio", "25");
                Entorno.Control<Button>(p, "btnGuardar").PerformClick();
            }));

            Assert.Contains("AUMENTO DE PRECIO", _e.Local("SELECT artc_movimiento FROM articuloscardex WHERE artc_idarticulo = " + id).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        /// <summary>
        /// Group edit: two articles marked in the catalogue, F2 opens frmEditarArticulosEnGrupo,
        /// and its price tab gives both the same price through frmLoaderArtCambioMasivo.
        /// </summary>
        [Fact]
        public void DosArticulosMarcadosTomanElMismoPrecioEnGrupo()
        {
            string codigo = Codigo();
            NuevoArticulo(_e, f => Llenar(f, codigo + "A", "GRUPO A", "10", "20"));
            NuevoArticulo(_e, f => Llenar(f, codigo + "B", "GRUPO B", "10", "25"));

            List<string> mensajes = _e.Abrir(() => new frmArticulos(), f => Entorno.Campo<bool>(f, "_on"), f =>
            {
                DataGridView grid = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Entorno.Llamar(f, "BuscarArticulos", codigo);
                Assert.Equal(2, grid.RowCount);
                foreach (DataGridViewRow fila in grid.Rows)
                {
                    grid.ClearSelection();
                    fila.Selected = true;
                    Entorno.Llamar(f, "MarcarArticulo");
                }
                Entorno.Llamar(f, "ModificarArticulo");
            }, Entorno.Al<frmEditarArticulosEnGrupo>(g =>
            {
                TabControl pestanas = Entorno.Control<TabControl>(g, "tabControl1");
                pestanas.SelectedTab = pestanas.TabPages["tpPrecio"];
                Entorno.Control<TextBox>(g, "txtPrecioSolo").Text = "33";
                Entorno.Control<Button>(g, "btnGuardar").PerformClick();
            }));

            Assert.Equal(new[] { "PRECIOS: DESEA CONTINUAR ?", "PRECIOS: PRECIOS MODIFICADOS" }, mensajes);
            Assert.Equal(33m, Convert.ToDecimal(Articulo(codigo + "A")["spre_precio"]));
            Assert.Equal(33m, Convert.ToDecimal(Articulo(codigo + "B")["spre_precio"]));
        }

        /// <summary>The user picks family 1 and its department 1 in the quick article editor's lists.</summary>
        static void FamiliaYDepartamentoUno(Form f)
        {
            foreach (string lista in new[] { "cbClasificacion1", "cbClasificacion2" })
            {
                ComboBox cb = Entorno.Control<ComboBox>(f, lista);
                cb.Focus();
                cb.SelectedIndex = cb.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["fil_id"]) == 1);
            }
        }

        /// <summary>
        /// The quick article editor (frmEditarArticulosRapido), given the code that was not found:
        /// a name, a cost and a price make a new article in family 1/1 with that price.
        /// </summary>
        [Fact]
        public void UnArticuloRapidoNuevoQuedaConSuPrecio()
        {
            string codigo = Codigo();
            string nombre = Entorno.Unico("RAPIDO");

            List<string> mensajes = _e.Abrir(() => new frmEditarArticulosRapido { _CodigoIngresado = codigo }, f =>
            {
                FamiliaYDepartamentoUno(f);
                Escribir(f, "txtNombre", nombre);
                Escribir(f, "txtCostoPresentacion", "10");
                Escribir(f, "txtPrecio", "20");
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });

            Assert.Equal(new[] { "ARTICULOS: DESEA CONTINUAR ?", "ARTICULOS: ARTICULO INGRESADO" }, mensajes);
            DataRow art = Articulo(codigo);
            Assert.Equal(nombre, art["art_nombre"]);
            Assert.Equal(20m, Convert.ToDecimal(art["spre_precio"]));
        }

        /// <summary>
        /// In the quick article editor the price follows the cost and the margin typed, with the
        /// tax of department 1 (IVA 16 %): 10 × 1.5 × 1.16, and that price is saved.
        /// </summary>
        [Fact]
        public void ElArticuloRapidoTomaElPrecioDelCostoYElMargen()
        {
            string codigo = Codigo();
            string precio = null;

            List<string> mensajes = _e.Abrir(() => new frmEditarArticulosRapido { _CodigoIngresado = codigo }, f =>
            {
                FamiliaYDepartamentoUno(f);
                Escribir(f, "txtNombre", "RAPIDO MARGEN");
                Escribir(f, "txtCostoPresentacion", "10");
                Escribir(f, "txtMargen", "50");
                precio = Entorno.Control<TextBox>(f, "txtPrecio").Text;
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });

            Assert.Equal("17.40", precio);
            Assert.Equal(new[] { "ARTICULOS: DESEA CONTINUAR ?", "ARTICULOS: ARTICULO INGRESADO" }, mensajes);
            Assert.Equal(17.40m, Convert.ToDecimal(Articulo(codigo)["spre_precio"]));
            Assert.Equal(50m, Convert.ToDecimal(Articulo(codigo)["spre_margen"]));
        }

        /// <summary>
        /// What the editor refuses: an empty name, a price that is not above zero, and a code
        /// that another article has (the question is answered no, so nothing is saved).
        /// </summary>
        [Fact]
        public void SinNombreConPrecioNegativoOConCodigoRepetidoNoSeGuarda()
        {
            string codigo = Codigo();
            Entorno.Rechazar.Add("CODIGO YA EXISTE");
            try
            {
                List<string> sinnombre = NuevoArticulo(_e, f => Llenar(f, codigo, "", "50", "80"));
                List<string> negativo = NuevoArticulo(_e, f => Llenar(f, codigo, "NEGATIVO", "50", "-5"));
                List<string> repetido = NuevoArticulo(_e, f => Llenar(f, "0001", "REPETIDO", "50", "80"));

                Assert.Equal(new[] { "ARTICULOS: INGRESAR NOMBRE" }, sinnombre);
                Assert.Equal(new[] { "PRECIO: PRECIO NO PERMITIDO" }, negativo);
                Assert.Equal(new[] { "ARTICULOS: CODIGO YA EXISTE" + Environment.NewLine + "DESEA CONTINUAR ?" }, repetido);
                Assert.Empty(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "' OR art_nombre = 'REPETIDO'").Rows);
            }
            finally
            {
                Entorno.Rechazar.Clear();
            }
        }

        /// <summary>
        /// The price, margin and tax rules of the editor in department 1 (IVA 16 %): typing the
        /// cost and the margin gives the price with its tax (cost × (1 + margin %) × 1.16), and
        /// typing a price gives back the margin it holds once its tax is taken out.
        /// </summary>
        [Fact]
        public void ElPrecioSaleDelCostoYElMargenYElMargenDelPrecio()
        {
            decimal precio = 0, margen = 0;
            NuevoArticulo(_e, f =>
            {
                Llenar(f, Codigo(), "CALCULO", "40", "0");
                Escribir(f, "txtMargen", "25");
                precio = decimal.Parse(Entorno.Control<TextBox>(f, "txtPrecio").Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                Escribir(f, "txtPrecio", "69.60");
                margen = decimal.Parse(Entorno.Control<TextBox>(f, "txtMargen").Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                Entorno.Control<TextBox>(f, "txtNombre").Text = string.Empty;
            });

            Assert.Equal(58m, precio);
            Assert.Equal(50m, margen);
        }
    }
}
