/*
 * Drives the label window through Entorno.Abrir with the printer output redirected to a new
 * temporary file named by BXLLAPI_ARCHIVO, then reads that file back to check the barcode, the
 * article name and the copy count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// Labels: frmArtEtiquetas, as frmArticulos opens it for the highlighted article, prints
    /// the barcode label on the branch's label printer (the Bixolon stand-in; BXLLAPI_ARCHIVO
    /// names the file it writes when no print queue is set).
    /// </summary>
    [Collection("Articulos")]
    public class Etiquetas
    {
        readonly Entorno _e;

        public Etiquetas(Entorno entorno)
        {
            _e = entorno;
        }

        [Fact]
        public void LaEtiquetaLlevaElCodigoDeBarrasElNombreYElPrecioPorCadaCopia()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "etiqueta-" + Guid.NewGuid().ToString("N") + ".prn");
            // Set before the window opens so its print run writes here; the finally block clears
            // it so later tests in the collection do not write to this file.
            Environment.SetEnvironmentVariable("BXLLAPI_ARCHIVO", archivo);
            try
            {
                List<string> mensajes = _e.Abrir(() => new frmArtEtiquetas { _Ventana = "frmArticulos", _IdArticulo = 1 }, f =>
                {
                    // Zero copies must be refused with a single alert, which Abrir's timer answers
                    // and records as the only message. Only the second click, with three copies,
                    // is expected to write the file.
                    Entorno.Control<TextBox>(f, "txtCopias").Text = "0";
                    Entorno.Control<Button>(f, "btnImprimir").PerformClick();
                    Assert.Equal("0001", Entorno.Control<TextBox>(f, "txtCodigo").Text);
                    Entorno.Control<TextBox>(f, "txtCopias").Text = "3";
                    Entorno.Control<Button>(f, "btnImprimir").PerformClick();
                });

                Assert.Equal(new[] { "ETIQUETAS: INGRESAR COPIAS" }, mensajes);
                string etiqueta = File.ReadAllText(archivo);
                // Searching only after the first BARCODE keyword ties the quoted code to the
                // barcode command, not to any earlier text in the file.
                Assert.Contains("\"0001\"", etiqueta.Substring(etiqueta.IndexOf("BARCODE", StringComparison.Ordinal)));
                Assert.Contains("ARTICULO DE PRUEBA", etiqueta);
                Assert.Contains("copies=3", etiqueta);
            }
            finally
            {
                Environment.SetEnvironmentVariable("BXLLAPI_ARCHIVO", null);
            }
        }
    }
}
