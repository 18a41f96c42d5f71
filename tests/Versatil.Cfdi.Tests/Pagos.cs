/*
 * Tests the payment-complement flow against a credit invoice by driving the real WinForms windows
 * through Entorno helpers. Each test first stamps an invoice from a ticket with
 * frmEditarCfdiFactura, then opens frmEditarCfdiFacturaPago. The invoice picker that window opens
 * is answered by a handler keyed on its form type. The results are checked in the local payments
 * table, the stamped XML on disk and the cloud copy of the invoice balance. The last test checks
 * only that the range icon keeps the dates picked while the search box has focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZalviVan;

namespace Versatil.Cfdi.Tests
{
    /// <summary>
    /// Payment complement: a credit (PPD) invoice is picked in frmEditarCfdiFacturaPago,
    /// a part of its balance is typed in its payment cell and the complement is stamped for it.
    /// </summary>
    [Collection("Cfdi")]
    public class Pagos
    {
        /// <summary>
        /// Environment shared by every test in the Cfdi collection; it gives database access, form
        /// driving and the output folder.
        /// </summary>
        readonly Entorno _e;

        public Pagos(Entorno e)
        {
            _e = e;
            // xUnit builds a new instance for each test, so this configuration runs before every
            // test, not once per class.
            _e.ConfigurarCfdi();
        }

        [Fact]
        public void UnAbonoAUnaFacturaACreditoSeTimbraComoComplementoDePago()
        {
            string nombre = Entorno.Unico("CLIENTE CREDITO ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8", 30);
            string codigo = Entorno.Unico("C");
            int idart = _e.Articulo(codigo, "ARTICULO CREDITO", 100m);
            // Two units at 100.00 each go on a credit ticket; the invoice made from it must show a
            // balance of 232.00, as asserted below.
            int idticket = _e.Ticket(idcte, "CREDITO", 0, (idart, codigo, "ARTICULO CREDITO", 2m, 100m));
            _e.Abrir(() => new frmEditarCfdiFactura { _ListRecibos = new List<modRecibosIds> { new modRecibosIds(idticket, 1, 1) } },
                f => Entorno.Llamar(f, "GenerarCFDI"));
            // The client's invoice row; its local id, emission date and UUID are needed later to
            // find and check it.
            DataRow factura = _e.Factura(idcte);
            int idlocal = Convert.ToInt32(factura["cfd_idlocal"]);
            Assert.Equal(2, Convert.ToInt32(factura["cfd_idmetododepago"]));
            Assert.Equal(232m, Convert.ToDecimal(factura["cfd_saldo"]));

            // FACTURACION > COMPLEMENTOS DE PAGO > NUEVO: the invoice is picked from the list of
            // invoices with a balance, its section opened with one click and 200.00 of it typed in
            // the payment cell, paid by transfer.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiFacturaPago(), f =>
            {
                // Opens the invoice picker, which the frmCfdisFacturas handler below answers; the
                // grid must then hold exactly the one invoice picked.
                Entorno.Llamar(f, "SeleccionarFactura");
                DataGridView facturas = Entorno.Control<DataGridView>(f, "dgvFacturas");
                Assert.Equal(1, facturas.RowCount);
                Entorno.Control<Button>(f, "btnFacturas").PerformClick();
                // A height of 400 shows that the single click expanded the invoice section before
                // its grid is edited.
                Assert.Equal(400, Entorno.Control<Panel>(f, "panFacturas").Height);
                // Value 3 must come out as FormaDePagoP "03" in the stamped XML.
                Entorno.Control<ComboBox>(f, "cbFormaPago").SelectedValue = 3;
                // The amount is typed through the cell's editing control, not set on the cell
                // value, so the grid commits it the way a user edit is committed.
                facturas.Focus();
                facturas.CurrentCell = facturas.Rows[0].Cells["dgvcPago"];
                facturas.BeginEdit(true);
                facturas.EditingControl.Text = "200.00";
                facturas.EndEdit();
                Entorno.Llamar(f, "GenerarCfdiPago");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmCfdisFacturas), f =>
                    {
                        // Starting the range at the invoice's own emission date makes sure the
                        // load includes it, so the row can be found by its local id.
                        Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = Convert.ToDateTime(factura["cfd_fechaemision"]);
                        Entorno.Llamar(f, "CargarRango");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvGeneradas"), "dgvcIdCfdi", idlocal);
                        Entorno.Llamar(f, "SeleccionarCFDI");
                    } },
            });

            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            DataTable pagos = _e.Local("SELECT * FROM cfdispagos WHERE cfd_idcliente = " + idcte);
            // On failure the collected messages are shown, which tell why nothing was stamped.
            Assert.True(pagos.Rows.Count == 1, string.Join(" / ", mensajes));
            // 36 characters is the length of a UUID written with its hyphens.
            Assert.Equal(36, pagos.Rows[0]["cfd_uuidnumero"].ToString().Length);
            XmlDocument xml = new XmlDocument();
            // The XML path is built from the PAGOS folder, the prefix "cp_", the series, the folio
            // and the suffix "s1t1.xml".
            xml.Load(Path.Combine(Entorno.Carpeta, "PAGOS", "cp_" + pagos.Rows[0]["cfd_serie"] + pagos.Rows[0]["cfd_folio"] + "s1t1.xml"));
            Assert.Equal(pagos.Rows[0]["cfd_uuidnumero"].ToString(), ((XmlElement)xml.GetElementsByTagName("tfd:TimbreFiscalDigital")[0]).GetAttribute("UUID"));
            XmlElement docto = (XmlElement)xml.GetElementsByTagName("pago20:DoctoRelacionado")[0];
            Assert.Equal(factura["cfd_uuidnumero"].ToString(), docto.GetAttribute("IdDocumento"));
            // 232.00 before, 200.00 paid, so 232.00 - 200.00 leaves 32.00 unpaid.
            Assert.Equal("232.00", docto.GetAttribute("ImpSaldoAnt"));
            Assert.Equal("200.00", docto.GetAttribute("ImpPagado"));
            Assert.Equal("32.00", docto.GetAttribute("ImpSaldoInsoluto"));
            XmlElement pago = (XmlElement)xml.GetElementsByTagName("pago20:Pago")[0];
            Assert.Equal("03", pago.GetAttribute("FormaDePagoP"));
            // Parsed with the invariant culture because the XML always uses a dot as decimal
            // separator, whatever the machine's culture.
            Assert.Equal(200m, decimal.Parse(pago.GetAttribute("Monto"), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(200m, decimal.Parse(((XmlElement)xml.GetElementsByTagName("pago20:Totales")[0]).GetAttribute("MontoTotalPagos"), System.Globalization.CultureInfo.InvariantCulture));
            // The invoice owes the rest.
            Assert.Equal(32m, Convert.ToDecimal(_e.Nube("SELECT cfd_saldo FROM cfdisfacturas WHERE cfd_idlocal = " + idlocal
                + " AND cfd_idsucursal = 1 AND cfd_idterminal = 1").Rows[0]["cfd_saldo"]));
        }

        /// <summary>
        /// Same setup as the test above, but the payment exceeds the balance.
        /// </summary>
        [Fact]
        public void UnPagoMayorQueElSaldoDeLaFacturaNoSeTimbra()
        {
            string nombre = Entorno.Unico("CLIENTE CREDITO ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8", 30);
            string codigo = Entorno.Unico("C");
            int idart = _e.Articulo(codigo, "ARTICULO CREDITO", 100m);
            int idticket = _e.Ticket(idcte, "CREDITO", 0, (idart, codigo, "ARTICULO CREDITO", 2m, 100m));
            _e.Abrir(() => new frmEditarCfdiFactura { _ListRecibos = new List<modRecibosIds> { new modRecibosIds(idticket, 1, 1) } },
                f => Entorno.Llamar(f, "GenerarCFDI"));
            DataRow factura = _e.Factura(idcte);
            int idlocal = Convert.ToInt32(factura["cfd_idlocal"]);

            // 300.00 is typed against a balance of 232.00.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiFacturaPago(), f =>
            {
                // The same picker handler as in the first test answers this call.
                Entorno.Llamar(f, "SeleccionarFactura");
                DataGridView facturas = Entorno.Control<DataGridView>(f, "dgvFacturas");
                Entorno.Control<ComboBox>(f, "cbFormaPago").SelectedValue = 3;
                facturas.Focus();
                facturas.CurrentCell = facturas.Rows[0].Cells["dgvcPago"];
                facturas.BeginEdit(true);
                facturas.EditingControl.Text = "300.00";
                facturas.EndEdit();
                Entorno.Llamar(f, "GenerarCfdiPago");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmCfdisFacturas), f =>
                    {
                        Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = Convert.ToDateTime(factura["cfd_fechaemision"]);
                        Entorno.Llamar(f, "CargarRango");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvGeneradas"), "dgvcIdCfdi", idlocal);
                        Entorno.Llamar(f, "SeleccionarCFDI");
                    } },
            });

            // Stamping is refused with this message, and the two assertions after it check that no
            // payment row was written and the cloud balance is still 232.00.
            Assert.Contains(mensajes, m => m.StartsWith("PAGO: PAGO ES MAYOR QUE SALDO:"));
            Assert.Equal(0, _e.Local("SELECT * FROM cfdispagos WHERE cfd_idcliente = " + idcte).Rows.Count);
            Assert.Equal(232m, Convert.ToDecimal(_e.Nube("SELECT cfd_saldo FROM cfdisfacturas WHERE cfd_idlocal = " + idlocal
                + " AND cfd_idsucursal = 1 AND cfd_idterminal = 1").Rows[0]["cfd_saldo"]));
        }

        /// <summary>
        /// FACTURACION > COMPLEMENTOS DE PAGO: the range icon, clicked while the search box holds a search and
        /// still has the focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDePagosDesdeLaBusquedaConservaSusFechas()
        {
            // Three days back gives a start date that differs from any default, so keeping it is
            // visible.
            DateTime inicio = DateTime.Today.AddDays(-3);
            // MinValue stays only if the action never ran, and then the final assertion fails.
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmCfdisFacturasPago(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                // Confirms the search box still has focus, the condition under which the icon is
                // clicked.
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                // Read inside the action while the form is still open; only the date part is
                // compared.
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }
    }
}
