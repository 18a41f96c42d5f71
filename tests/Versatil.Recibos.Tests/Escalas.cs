/*
 * Tests the price and discount scale screens end to end. Each test fills a form's controls and
 * calls its handlers through Entorno, then checks the alerts the form raised and the rows in the
 * cloud (Nube) and local (Local) databases. Names come from Entorno.Unico so that a rerun against
 * the same databases starts from a name not saved before. The fixed-scale test must run its steps
 * in order: the scales it creates give the ids that the article's prices, two seeded clients and
 * finally the sale window rely on. That test also switches a branch sales setting and puts the old
 * value back in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// ESCALAS DE PRECIO and ESCALAS DE DESCUENTO: scales written in their screens go to
    /// the cloud and come down with the import; a name is not repeated and a discount is a
    /// percentage up to 100; a fixed price scale and a fixed discount scale given to an article
    /// set the price the sale window charges a client of that scale.
    /// </summary>
    [Collection("Recibos")]
    public class Escalas
    {
        /// <summary>
        /// Shared fixture of the "Recibos" collection, given by xUnit; every database read or write
        /// and every form run goes through it.
        /// </summary>
        readonly Entorno _e;

        public Escalas(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnaEscalaDePrecioNuevaQuedaEnLaNubeYEnLaBaseLocal()
        {
            // The refusal at the end relies on this name being new, so the first save has to be an
            // insert.
            string nombre = Entorno.Unico("MAYOREO");
            var mensajes = _e.Abrir(() => new frmEditarEscalasDePrecio(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtMargen").Text = "30";
                Entorno.Llamar(f, "GuardarEscala");
            });
            Assert.Contains("ESCALAS DE PRECIO: ESCALA INGRESADA", mensajes);
            // The margin is compared with the text "30", so the column comes back as a string. The
            // zz-prefixed local table holds the copy that the import brought down.
            Assert.Equal("30", _e.Nube("SELECT esc_margenideal FROM escalasdeprecio WHERE esc_nombre = '" + nombre + "'").Rows[0][0]);
            Assert.Equal("30", _e.Local("SELECT esc_margenideal FROM zzescalasdeprecio WHERE esc_nombre = '" + nombre + "'").Rows[0][0]);

            // The same name again is refused.
            mensajes = _e.Abrir(() => new frmEditarEscalasDePrecio(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtMargen").Text = "25";
                Entorno.Llamar(f, "GuardarEscala");
            });
            // The whole array is compared, so the duplicate must raise exactly this one alert and
            // no ESCALA INGRESADA message.
            Assert.Equal(new[] { "ESCALAS DE PRECIO: LA ESCALA YA EXISTE" }, mensajes);
        }

        [Fact]
        public void UnaEscalaDeDescuentoNuevaSeVeEnLaLista()
        {
            string nombre = Entorno.Unico("DESCUENTO");
            // Filled inside the callback, where the form and its grid are still open, and checked
            // after Abrir returns.
            string[] lista = null;
            var mensajes = _e.Abrir(() => new frmEscalasDescuento(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtDescuento").Text = "12.5";
                Entorno.Llamar(f, "GuardarEscala");
                // Each row becomes "name discount", so the grid must show the percent sign: a 12.5
                // discount reads "NAME 12.5%".
                lista = Entorno.Control<DataGridView>(f, "dgvEscalas").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["dgvcNombre"].Value + " " + r.Cells["dgvcDescuento"].Value).ToArray();
            });
            Assert.Contains("ESCALAS DE DESCUENTO: ESCALA INGRESADA", mensajes);
            Assert.Contains(nombre + " 12.5%", lista);
            // Reads the scale back through claseEscalasDescuentoaLocal by its local id, checking
            // that the stored decimal keeps its fraction (12.5, not 12 or 13).
            Assert.Equal(12.5m, new claseEscalasDescuentoaLocal(Entorno.Entero(_e.Local("SELECT edes_id FROM zzescalasdescuento WHERE edes_nombre = '" + nombre + "'"))).Descuento);
        }

        /// <summary>
        /// ESCALAS DE PRECIO FIJAS and ESCALAS DE DESCUENTO FIJAS: a new scale of each, the article
        /// 0001 given a fixed price in the first (ARTICULOS, frmEditarArticulosEscPreFija) and a 10%
        /// discount in the second (frmEscalasDescuentoFijaArt, frmEditarDescuentoFijo); then a client
        /// of each scale, typed by number at the sale window, scans 0001: with the sales setting
        /// that loads the client's price as a line is added, the line's amount (taxes included) is
        /// the fixed price for the first and the article's list price less 10% (rounded to cents)
        /// for the second, and the sale's total is their sum.
        /// </summary>
        [Fact]
        public void UnaEscalaFijaDePrecioYUnaDeDescuentoDanElPrecioDelPuntoDeVenta()
        {
            string precio = Entorno.Unico("PRECIO");
            var mensajes = _e.Abrir(() => new frmEscalasDePrecioFija(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = precio;
                Entorno.Llamar(f, "GuardarEscala");
            });
            // The fixed scale asks its question before saving; both alerts appear, question first.
            Assert.Equal(new[] { "ESCALAS DE PRECIO FIJAS: DESEA CONTINUAR ?", "ESCALAS DE PRECIO FIJAS: ESCALA INGRESADA" }, mensajes);
            // Local id of the new scale, used to find its row in the article's price grid.
            int idprecio = Entorno.Entero(_e.Local("SELECT epaf_id FROM zzescalasdeprecioarticulosfija WHERE epaf_nombre = '" + precio + "'"));

            // Opens the price editor already set to article 1, the article the sale window later
            // scans as 0001.
            mensajes = _e.Abrir(() => new frmEditarArticulosEscPreFija { _IdArticulo = 1, _Articulo = "ARTICULO DE PRUEBA" }, f =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvEscalas");
                // Single throws if the scale's row is missing or appears twice. The price goes in
                // as text, as a user would type it.
                dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdEscala"].Value) == idprecio).Cells["dgvcPrecio"].Value = "99.50";
                Entorno.Llamar(f, "GuardarPrecios");
            });
            Assert.Equal(new[] { "ESCALAS DE PRECIO FIJAS: DESEA CONTINUAR ?", "ESCALAS DE PRECIO FIJAS: PRECIOS MODIFICADOS" }, mensajes);

            string descuento = Entorno.Unico("DESCUENTO FIJO");
            int iddescuento = 0;
            // The actions given with Entorno.Al answer the dialogs this window opens along the
            // way: the scale's articles, the articles picker and the discount editor.
            mensajes = _e.Abrir(() => new frmEscalasDescuentoFija(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = descuento;
                Entorno.Llamar(f, "GuardarEscala");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvEscalas");
                // The id comes from the grid row. The row is made the only selection because
                // MostrarArticulos works on the selected scale.
                DataGridViewRow fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dgvcNombre"].Value.ToString() == descuento);
                iddescuento = Convert.ToInt32(fila.Cells["dgvcIdEscala"].Value);
                dgv.ClearSelection();
                fila.Selected = true;
                Entorno.Llamar(f, "MostrarArticulos");
            },
            Entorno.Al<frmEscalasDescuentoFijaArt>(a =>
            {
                Entorno.Llamar(a, "SeleccionarArticulos");
                Entorno.Llamar(a, "ModificarArticulos");
                Entorno.Llamar(a, "GuardarArticulos");
            }),
            Entorno.Al<frmArticulos>(a =>
            {
                // Waits until the articles window sets its _on field before searching.
                Entorno.Esperar(() => Entorno.Campo<bool>(a, "_on"), "the articles list");
                Entorno.Llamar(a, "BuscarArticulos", "ARTICULO DE PRUEBA");
                DataGridView lista = Entorno.Control<DataGridView>(a, "dgvArticulos");
                lista.ClearSelection();
                // Picks the row of article 1 by id, whatever else the search returns.
                lista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["dgvcId"].Value) == 1).Selected = true;
                Entorno.Llamar(a, "SeleccionarArticulo");
            }),
            Entorno.Al<frmEditarDescuentoFijo>(d =>
            {
                Entorno.Control<ComboBox>(d, "cbTipo").SelectedItem = "PORCIENTO";
                Entorno.Control<TextBox>(d, "txtCantidad").Text = "10";
                Entorno.Llamar(d, "GuardarDescuento");
            }));
            // The question and result for the new scale, then the question and result for the
            // articles given the discount, in that order.
            Assert.Equal(new[] { "ESCALAS DE DESCUENTO FIJAS: DESEA CONTINUAR ?", "ESCALAS DE DESCUENTO FIJAS: ESCALA INGRESADA", "ARTICULOS: DESEA CONTINUAR ?", "ARTICULOS: ARTICULOS MODIFICADOS" }, mensajes);

            // A client of each scale, of this test's own range.
            Cliente(7101, "CLIENTE ESCALA FIJA", "cli_idescalafija", idprecio);
            Cliente(7102, "CLIENTE DESCUENTO FIJO", "cli_idescaladescuentofija", iddescuento);

            // The list price is read now, so the expected discounted amount follows whatever price
            // the database holds.
            decimal lista0001 = new claseArticulosaLocal(1, 1, 1).PrecioM1;
            string[] importes = null;
            decimal total = 0;
            // Saved so the finally block can put the setting back even if the sale window fails.
            object antes = _e.Local("SELECT amb_automaticocargarpreciocliente FROM zzambienteventas WHERE amb_idsucursal = 1").Rows[0][0];
            // With this on, the sale window loads the client's price as a line is added; without
            // it both lines would carry the list price.
            _e.LocalEjecutar("UPDATE zzambienteventas SET amb_automaticocargarpreciocliente = 1 WHERE amb_idsucursal = 1");
            try
            {
                mensajes = _e.Abrir(() => new frmPVTouch { _Ventana = "frmFrameRadix" }, pv =>
                {
                    // Waits until the branch id is set and the background start has finished, so
                    // the typed client and code are not handled mid-start.
                    Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                    // One line per client, in this order: the fixed-price client's line first,
                    // then the discount client's.
                    foreach (int cliente in new[] { 7101, 7102 })
                    {
                        Entorno.Control<TextBox>(pv, "txtNumero").Text = cliente.ToString();
                        Entorno.Llamar(pv, "SeleccionarClienteNumero");
                        Entorno.Control<TextBox>(pv, "txtCodigo").Text = "0001";
                        Entorno.Llamar(pv, "AccionCodigo");
                    }
                    // Amounts are read as the grid shows them, with a currency sign, and parsed
                    // below.
                    importes = Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvcImporte"].Value.ToString()).ToArray();
                    total = Entorno.Campo<decimal>(pv, "_totalm1");
                });
            }
            finally
            {
                // Writes the saved value back as an integer.
                _e.LocalEjecutar("UPDATE zzambienteventas SET amb_automaticocargarpreciocliente = " + Convert.ToInt32(antes) + " WHERE amb_idsucursal = 1");
            }
            Assert.Empty(mensajes);
            // Example: a list price of 200.00 gives 200.00 - 20.00 = 180.00; 123.45 gives 12.345,
            // which Math.Round's default to-even rule makes 12.34, so 111.11.
            decimal descontado = lista0001 - Math.Round(lista0001 * 10 / 100, 2);
            // Strips "$" and parses with the es-MX culture, so "$ 1,234.50" becomes 1234.50.
            Assert.Equal(new[] { 99.50m, descontado }, importes.Select(p => decimal.Parse(p.Replace("$", string.Empty).Trim(), System.Globalization.CultureInfo.GetCultureInfo("es-MX"))).ToArray());
            // The total is rounded to cents before comparing, since _totalm1 may carry more
            // decimals.
            Assert.Equal(99.50m + descontado, Math.Round(total, 2));
        }

        /// <summary>
        /// The client and its main address are inserted only when the id is absent, so reruns reuse
        /// them. The scale column is always updated so the client points at this run's scale. The
        /// escala argument is a column name placed into the SQL text.
        /// </summary>
        void Cliente(int id, string nombre, string escala, int idescala)
        {
            if (_e.Local("SELECT cli_id FROM zzclientes WHERE cli_id = " + id).Rows.Count == 0)
            {
                _e.LocalEjecutar("INSERT INTO zzclientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_rfc, cli_razon, cli_regimen, cli_cp, cli_idformapago, cli_idmetodopago, cli_idusocfdi, "
                    + "cli_fechaalta, cli_idempresa, cli_status) VALUES (" + id + ", 1, N'" + id + "', N'" + nombre + "', N'XAXX010101000', N'" + nombre + "', N'616', N'06000', 1, 1, 9, GETDATE(), 1, 1)");
                _e.LocalEjecutar("INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_rfc, clid_razonsocial, clid_cp, clid_favorita, clid_facturar, clid_status) "
                    + "VALUES (" + id + ", " + id + ", N'PRINCIPAL', N'XAXX010101000', N'" + nombre + "', N'06000', 1, 1, 1)");
            }
            _e.LocalEjecutar("UPDATE zzclientes SET " + escala + " = " + idescala + " WHERE cli_id = " + id);
        }

        [Fact]
        public void UnDescuentoDebeSerUnPorcientoHasta100()
        {
            string nombre = Entorno.Unico("DESCUENTO");
            // Zero, just over 100 and a non-number are all refused. The same name serves every
            // try, since none of them saves.
            foreach (string descuento in new[] { "0", "100.01", "DIEZ" })
            {
                var mensajes = _e.Abrir(() => new frmEscalasDescuento(), f =>
                {
                    Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                    Entorno.Control<TextBox>(f, "txtDescuento").Text = descuento;
                    Entorno.Llamar(f, "GuardarEscala");
                });
                Assert.Equal(new[] { "ESCALAS DE DESCUENTO: DESCUENTO NO VALIDO" }, mensajes);
            }
            // After three refusals no row with this name reached the cloud.
            Assert.Equal(0, _e.Nube("SELECT edes_id FROM escalasdescuento WHERE edes_nombre = '" + nombre + "'").Rows.Count);
        }
    }
}
