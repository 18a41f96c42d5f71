/*
 * Builds workbooks with ClosedXML in temporary files and feeds them to the program's import
 * windows. It then checks the cloud tables for the written articles, departments, wholesale prices
 * and customers. Article imports go through frmExcel's LeerExcel and its Cargar button. The
 * wholesale loader is handed its table directly and reports through the static claseTemporalv
 * flag. The customer import has its private path field set by reflection. Codes and names are made
 * distinct per run from the clock or from Entorno.Unico.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// Articles from a workbook (ARTICULOS > EXCEL): frmExcel reads the sheet through the
    /// Excel stand-in and frmLoaderCargarVersatil writes them to the cloud.
    /// </summary>
    [Collection("Articulos")]
    public class Importar
    {
        readonly Entorno _e;

        public Importar(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>A workbook in frmExcel's layout: a title row, then one article a row.</summary>
        static string Libro(IEnumerable<object[]> articulos)
        {
            // A new file name on each call, so workbooks from different tests never overwrite one
            // another.
            string ruta = Path.Combine(Path.GetTempPath(), "articulos-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (XLWorkbook libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.AddWorksheet("ARTICULOS");
                string[] titulos = { "CODIGO", "ALTERNO", "DESCRIPCION", "FAMILIA", "DEPARTAMENTO", "MARCA", "UM COMPRA", "CONTENIDO",
                    "UM VENTA", "COSTO", "PRECIO", "IVA", "IMPUESTO", "CLAVE SAT", "EXISTENCIA", "MINIMO", "MAXIMO" };
                // Row 1 holds the titles, so articles start at row 2. Values are placed by
                // position, so each object[] must follow the titles' column order.
                for (int c = 0; c < titulos.Length; c++) { hoja.Cell(1, c + 1).Value = titulos[c]; }
                int fila = 2;
                foreach (object[] a in articulos)
                {
                    // XLCellValue.FromObject keeps numbers as numeric cells and strings as text;
                    // for example, the cost 10 + i stays a number.
                    for (int c = 0; c < a.Length; c++) { hoja.Cell(fila, c + 1).Value = XLCellValue.FromObject(a[c]); }
                    fila++;
                }
                libro.SaveAs(ruta);
            }
            return ruta;
        }

        [Fact]
        public void TresArticulosDeUnExcelQuedanEnLaNubeConSuPrecioYExistencia()
        {
            string lote = DateTime.Now.ToString("HHmmss");
            string[] codigos = { "X1" + lote, "X2" + lote, "X3" + lote };
            // Article i gets cost 10+i, price 20+i and stock 5+i. The second article (i = 1) is
            // therefore expected below with price 21 and stock 6.
            string ruta = Libro(codigos.Select((c, i) => new object[] { c, "", "EXCEL " + c, "GENERAL", "GENERAL", "GENERAL", "PIEZA", 1,
                "PIEZA", 10 + i, 20 + i, "16", "", "01010101", 5 + i, 1, 50 }));

            List<string> mensajes = _e.Abrir(() => new frmExcel(), f =>
            {
                f.LeerExcel(ruta);
                // The label counts data rows only, without the title row, so three articles read
                // as 3.
                Assert.Equal("3 articulos", Entorno.Control<Label>(f, "lblRegistros").Text);
                // With this price mode, the sheet's PRECIO value is what the loop below expects in
                // sucursalespreciosarticulos.
                Entorno.Control<ComboBox>(f, "cbTipoPrecios").SelectedValue = "mantenerprecio";
                // Warehouse 1 is the one whose stock is checked below.
                Entorno.Control<ComboBox>(f, "cbAlmacen").SelectedValue = 1;
                Entorno.Control<Button>(f, "btnCargar").PerformClick();
            });

            Assert.Equal(new[] { "EXCEL: ARTICULOS CARGADOS" }, mensajes);
            for (int i = 0; i < 3; i++)
            {
                DataRow art = Assert.Single(_e.Nube("SELECT art_id, art_nombre FROM articulos WHERE art_codigo = '" + codigos[i] + "'").Rows.Cast<DataRow>());
                Assert.Equal("EXCEL " + codigos[i], art["art_nombre"]);
                int id = Convert.ToInt32(art["art_id"]);
                Assert.Equal(20m + i, Convert.ToDecimal(_e.Nube("SELECT spre_precio FROM sucursalespreciosarticulos WHERE spre_idsucursal = 1 AND spre_idarticulo = " + id).Rows[0][0]));
                Assert.Equal(5m + i, Convert.ToDecimal(_e.Nube("SELECT exi_existencia FROM almacenesexistencias WHERE exi_idalmacen = 1 AND exi_idarticulo = " + id).Rows[0][0]));
            }
        }
        /// <summary>
        /// Two rows of a new department that differ only in their IVA make the department once.
        /// </summary>
        [Fact]
        public void UnDepartamentoNuevoEnDosFilasSeCreaUnaVez()
        {
            string lote = DateTime.Now.ToString("HHmmss");
            string departamento = "DEPTO " + lote;
            // Two rows, with codes D0 and D1 plus the batch, share one new department name and
            // differ in IVA (16 and 0). The count of 1 below requires the second row to reuse the
            // department the first row made.
            string ruta = Libro(new[] { "16", "0" }.Select((iva, i) => new object[] { "D" + i + lote, "", "EXCEL D" + i, "GENERAL", departamento,
                "GENERAL", "PIEZA", 1, "PIEZA", 10, 20, iva, "", "01010101", 5, 1, 50 }));

            List<string> mensajes = _e.Abrir(() => new frmExcel(), f =>
            {
                f.LeerExcel(ruta);
                Entorno.Control<ComboBox>(f, "cbTipoPrecios").SelectedValue = "mantenerprecio";
                Entorno.Control<ComboBox>(f, "cbAlmacen").SelectedValue = 1;
                Entorno.Control<Button>(f, "btnCargar").PerformClick();
            });

            Assert.Equal(new[] { "EXCEL: ARTICULOS CARGADOS" }, mensajes);
            Assert.Equal(1, Convert.ToInt32(_e.Nube("SELECT COUNT(*) FROM articulosclasificacion2 WHERE fil_nombre = '" + departamento + "'").Rows[0][0]));
        }

        /// <summary>
        /// The wholesale price loader, given one article's four limits and prices, saves them for
        /// the branch (limits truncated to 3 decimals, prices to 2) and reports success.
        /// </summary>
        [Fact]
        public void LosPreciosDeMayoreoDeUnArticuloQuedanEnLaNube()
        {
            string codigo = "M" + DateTime.Now.ToString("HHmmssfff");
            Catalogo.NuevoArticulo(_e, f =>
            {
                Catalogo.Escribir(f, "txtCodigo", codigo);
                Catalogo.Escribir(f, "txtNombre", "MAYOREO " + codigo);
                Catalogo.Escribir(f, "txtNombreCorto", "MAYOREO");
                Catalogo.Escribir(f, "txtCostoCompra", "10");
                Catalogo.Escribir(f, "txtPrecio", "20");
            });
            int id = Convert.ToInt32(_e.Nube("SELECT art_id FROM articulos WHERE art_codigo = '" + codigo + "'").Rows[0][0]);
            // Columns are added without a type, so each value is a string the loader must parse.
            DataTable articulos = new DataTable();
            foreach (string c in new[] { "art_codigo", "art_limite1", "art_limite2", "art_limite3", "art_limite4", "art_precio1", "art_precio2", "art_precio3", "art_precio4" })
            {
                articulos.Columns.Add(c);
            }
            // Worked truncation: limit 6.5555 must be stored as 6.555 and price 19.999 as 19.99,
            // not rounded up to 6.556 and 20.00.
            articulos.Rows.Add(codigo, "6.5555", "12", "24", "48", "19.999", "18.5", "17", "16");

            // Cleared first, so a true read after the window closes can only come from this load.
            Entorno.Temporal("Seleccionado", false);
            // No step is passed, so nothing in the test closes the loader; it must finish and
            // close itself, or the wait in EnHiloUI times out. The null cast picks the overload
            // without listo.
            _e.Abrir(() => new frmLoaderCargarPrecioMayoreo { _DtArticulos = articulos, _Mensaje = "PRECIOS DE MAYOREO" }, (Action<frmLoaderCargarPrecioMayoreo>)null);

            Assert.True((bool)Entorno.Temporal("Seleccionado"));
            DataRow precios = Assert.Single(_e.Nube("SELECT * FROM articulospreciosmayoreo WHERE apm_idsucursal = 1 AND apm_idarticulo = " + id).Rows.Cast<DataRow>());
            Assert.Equal(6.555m, Convert.ToDecimal(precios["apm_limite1"]));
            Assert.Equal(19.99m, Convert.ToDecimal(precios["apm_precio1"]));
            Assert.Equal(16m, Convert.ToDecimal(precios["apm_precio4"]));
        }

            /// <summary>
        /// Customers from a workbook (CLIENTES > EXCEL, frmExcelClientes): frmLoaderCargarVersatilCtes
        /// reads the sheet (title row, then one customer a row) and writes them to the cloud.
        /// </summary>
        [Fact]
        public void UnClienteDeUnExcelQuedaEnLaNube()
        {
            string nombre = Entorno.Unico("CLIENTE EXCEL");
            string ruta = Path.Combine(Path.GetTempPath(), "clientes-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (XLWorkbook libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.AddWorksheet("CLIENTES");
                object[][] filas = { new object[] { "NUMERO", "NOMBRE", "RAZON", "RFC", "REGIMEN", "CALLE", "NUMEXT", "NUMINT", "COLONIA", "CP", "MUNICIPIO",
                    "LOCALIDAD", "ESTADO", "PAIS", "TELEFONO", "CELULAR", "EMAIL", "CREDITO", "LIMITE", "DIAS", "SALDO" },
                    new object[] { "", nombre, nombre, "XAXX010101000", "616", "REFORMA", "1", "", "CENTRO", "06000", "CUAUHTEMOC",
                    "CDMX", "CIUDAD DE MEXICO", "MEXICO", "5555555555", "", "cliente@example.com", "0", "0", "0", "0" } };
                // The first row holds the titles and the second the customer; the empty strings
                // become text cells.
                for (int f = 0; f < filas.Length; f++) { for (int c = 0; c < filas[f].Length; c++) { hoja.Cell(f + 1, c + 1).Value = XLCellValue.FromObject(filas[f][c]); } }
                libro.SaveAs(ruta);
            }

            List<string> mensajes = _e.Abrir(() => new frmExcelClientes(), f =>
            {
                // The private path field is set directly, so btnClientes loads this file.
                f.GetType().GetField("_RutaExcel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, ruta);
                Entorno.Control<Button>(f, "btnClientes").PerformClick();
            });

            Assert.Equal(new[] { "EXCEL: CLIENTES CARGADOS" }, mensajes);
            // Single requires exactly one customer with this unique name, so a duplicate insert
            // would fail the test.
            Assert.Single(_e.Nube("SELECT cli_id FROM clientes WHERE cli_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
        }
    }
}
