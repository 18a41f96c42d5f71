/*
 * Issues credit notes and checks that they stick. Each test first seeds data, either through
 * Entorno helpers or through direct SQL inserts into the local database. It then opens a form with
 * `_e.Abrir` and drives it by calling its members by name. Any child window the form opens is
 * answered by the handler registered for that window's type. Finally it checks the returned
 * messages, the stored rows and, for the client note, the stamped XML file. A related invoice,
 * global invoice or return must already be stored before the note form can pick it, which fixes
 * the order of steps inside each test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZalviVan;

namespace Versatil.Cfdi.Tests
{
    /// <summary>
    /// Credit note: frmEditarCfdiNotaCredito issues an egress CFDI for a returned article,
    /// related to the client's invoice with relation type 01.
    /// </summary>
    [Collection("Cfdi")]
    public class NotasDeCredito
    {
        /// <summary>
        /// Supplied by xUnit through the constructor and used by every step for data, forms and
        /// queries.
        /// </summary>
        readonly Entorno _e;

        public NotasDeCredito(Entorno e)
        {
            _e = e;
            // Runs in the constructor so each test starts with CFDI settings applied, since xUnit
            // builds a new instance for every test.
            _e.ConfigurarCfdi();
        }

        [Fact]
        public void UnaNotaDeCreditoRelacionadaAUnaFacturaSeTimbra()
        {
            // A unique name lets the frmClientes handler find exactly this client, and the client
            // id later isolates its notes.
            string nombre = Entorno.Unico("CLIENTE NOTA ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8");
            string codigo = Entorno.Unico("N");
            int idart = _e.Articulo(codigo, "ARTICULO NOTA", 40m);
            // A ticket of 3 pieces at 40 with no Z cut, so it can be invoiced individually.
            int idticket = _e.Ticket(idcte, "NORMAL", 0, (idart, codigo, "ARTICULO NOTA", 3m, 40m));
            // An ordinary invoice is stamped first, because the credit note needs a stamped
            // invoice to relate to.
            _e.Abrir(() => new frmEditarCfdiFactura { _ListRecibos = new List<modRecibosIds> { new modRecibosIds(idticket, 1, 1) } },
                f => Entorno.Llamar(f, "GenerarCFDI"));
            // Its idlocal selects the grid rows below and its UUID is compared with the relation
            // in the note's XML.
            DataRow factura = _e.Factura(idcte);
            int idlocal = Convert.ToInt32(factura["cfd_idlocal"]);

            // FACTURACION > NOTAS DE CREDITO > NUEVA: the client, one returned article and the
            // invoice it is credited against, relation 01.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiNotaCredito(), f =>
            {
                // The calls must run in this order: client, then returned article, then related
                // invoice, then relation type. Each child window they open is answered by the
                // handler registered for its type.
                Entorno.Llamar(f, "SeleccionarCliente");
                Entorno.Llamar(f, "SeleccionarArticulos");
                Entorno.Llamar(f, "SeleccionarFacturaRelacionada");
                // Picks the invoice by its idlocal in the form's related-documents grid.
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCfdisRelacionados"), "dgvcIdCfdiRelacionado", idlocal);
                Entorno.Llamar(f, "ResetTipoRelacion");
                Entorno.Llamar(f, "GenerarCFDI");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmClientes), f => Entorno.ElegirCliente(f, idcte, nombre) },
                { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, idart, codigo) },
                { typeof(frmCfdisFacturas), f =>
                    {
                        // Starting the range at the invoice's emission date makes CargarRango list
                        // it.
                        Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = Convert.ToDateTime(factura["cfd_fechaemision"]);
                        Entorno.Llamar(f, "CargarRango");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvGeneradas"), "dgvcIdCfdi", idlocal);
                        Entorno.Llamar(f, "SeleccionarCFDI");
                    } },
                { typeof(frmCatCfdis), f =>
                    {
                        // Narrows the catalog to key 01, then picks that row.
                        Entorno.Control<TextBox>(f, "txtBuscar").Text = "01";
                        Entorno.Llamar(f, "BuscarCatalogos");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCatalogo"), "dgvcClave", "01");
                        Entorno.Llamar(f, "SeleccionarCatalogo");
                    } },
            });

            // This message is taken as the sign that stamping went through.
            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            DataTable notas = _e.Local("SELECT * FROM cfdisnotasdecredito WHERE cfd_idcliente = " + idcte);
            // Exactly one note is expected for this client; the messages are joined to explain a
            // failure.
            Assert.True(notas.Rows.Count == 1, string.Join(" / ", mensajes));
            DataRow nota = notas.Rows[0];
            Assert.Equal("NC" + _e.Serie, nota["cfd_serie"].ToString());
            // One returned piece: 40 × 1.16 = 46.4.
            Assert.Equal(46.4m, Convert.ToDecimal(nota["cfd_total"]));
            // Finds the stamped XML by serie, folio and the s1t1 suffix; Single fails if there is
            // none or more than one.
            string[] xmls = Directory.GetFiles(Entorno.Carpeta, "*" + nota["cfd_serie"] + nota["cfd_folio"] + "s1t1.xml", SearchOption.AllDirectories);
            XmlDocument xml = new XmlDocument();
            xml.Load(xmls.Single());
            // "E" marks an egress voucher.
            Assert.Equal("E", xml.DocumentElement.GetAttribute("TipoDeComprobante"));
            Assert.Equal(nota["cfd_uuidnumero"].ToString(), ((XmlElement)xml.GetElementsByTagName("tfd:TimbreFiscalDigital")[0]).GetAttribute("UUID"));
            Assert.Equal("01", ((XmlElement)xml.GetElementsByTagName("cfdi:CfdiRelacionados")[0]).GetAttribute("TipoRelacion"));
            // The relation must point at the UUID of the invoice stamped above.
            Assert.Equal(factura["cfd_uuidnumero"].ToString(), ((XmlElement)xml.GetElementsByTagName("cfdi:CfdiRelacionado")[0]).GetAttribute("UUID"));
        }

        /// <summary>
        /// FACTURACION > NOTAS DE CREDITO: the date range reloaded while the search box holds a
        /// search and has the focus (as after issuing or cancelling a note) keeps the chosen dates.
        /// </summary>
        [Fact]
        public void UnRangoRecargadoDesdeLaBusquedaConservaSusFechas()
        {
            DateTime inicio = DateTime.Today.AddDays(-10);
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmCfdisNotaDeCredito(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                DateTimePicker desde = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio");
                // Text and date are set while the picker has focus. Focus then returns to the
                // search box, so CargarRango runs with a focused, non-empty search box.
                desde.Focus();
                buscar.Text = "NC";
                desde.Value = inicio;
                buscar.Focus();
                Entorno.Llamar(f, "CargarRango");
                cargado = desde.Value.Date;
            });
            // Only the date part is compared; inicio is derived from Today, so it is midnight.
            Assert.Equal(inicio, cargado);
        }

            [Fact]
        public void LaNotaDeCreditoGlobalAcreditaLasDevolucionesDeSuGlobalUnaVez()
        {
            // A Z cut of this terminal with one sale, invoiced in a global invoice, and a return
            // of one of its pieces in the same cut.
            int idz = _e.Siguiente("cortesz", "corz_id");
            // A closed cut that started two hours ago and ends now, so the search from yesterday
            // to tomorrow finds it.
            _e.LocalEjecutar("INSERT INTO cortesz (corz_id, corz_idsucursal, corz_idterminal, corz_idcajeroinicio, corz_cajeroinicio, corz_idcajerofin, corz_cajerofin, "
                + "corz_horainicio, corz_horafin, corz_cerrado) VALUES (" + idz + ", 1, 1, 1, N'ADMINISTRADOR', 1, N'ADMINISTRADOR', DATEADD(hour, -2, GETDATE()), GETDATE(), 1)");
            string codigo = Entorno.Unico("D");
            int idart = _e.Articulo(codigo, "ARTICULO DEVUELTO", 20m);
            // Three pieces at 20 in cut idz, all going into the global invoice.
            int t1 = _e.Ticket(1, "NORMAL", idz, (idart, codigo, "ARTICULO DEVUELTO", 3m, 20m));
            // The same global invoice flow as the global invoice tests, so there is a global for
            // the note to credit.
            _e.Abrir(() => new frmEditarCfdiFacturaGlobal(), f =>
            {
                Entorno.Llamar(f, "BuscarCortesZ");
                Entorno.Llamar(f, "SeleccionarTodos");
                Entorno.Llamar(f, "GenerarCFDI");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmSeleccionarCortesZ), f =>
                    {
                        Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = DateTime.Today.AddDays(-1);
                        Entorno.Control<DateTimePicker>(f, "dtpFechaFin").Value = DateTime.Today.AddDays(1);
                        Entorno.Llamar(f, "BuscarCortes");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCortesZ"), "dgvcCorteZ", idz);
                        Entorno.Llamar(f, "IncluirCorte");
                        Entorno.Llamar(f, "SeleccionarCortes");
                    } },
            });
            // The newest global of this run's series is the one just stamped.
            DataRow fg = _e.Local("SELECT cfd_idlocal, cfd_fechaemision FROM cfdisglobal WHERE cfd_serie = N'G" + _e.Serie + "' ORDER BY cfd_idlocal DESC").Rows[0];
            int idglobal = Convert.ToInt32(fg["cfd_idlocal"]);
            // The same id keys the return header, its detail and its tax row.
            int iddev = _e.Siguiente("tickets3dev", "tic_id");
            // A return of one piece in the same cut: 20 plus 3.2 tax (16%) makes 23.2.
            // tic_facturado 0 leaves it pending credit.
            _e.LocalEjecutar("INSERT INTO tickets3dev (tic_id, tic_idsucursal, tic_idterminal, tic_idcliente, tic_idusuario, tic_idvendedor, tic_fecha, tic_numeroarticulos, tic_subtotal, "
                + "tic_iva, tic_total, tic_impuestos, tic_idmoneda, tic_tipocambio, tic_idcortez, tic_idformapagoglobal, tic_formapagoglobal, tic_facturado, tic_enviado) VALUES (" + iddev + ", 1, 1, 1, 1, 1, GETDATE(), 1, 20, 3.2, 23.2, N'0', 1, 1, " + idz + ", 1, N'01 | EFECTIVO', 0, 0)");
            // The detail points back to the original ticket t1 with quantity 1.
            _e.LocalEjecutar("INSERT INTO tickets3devdetalle (det_id, det_idsucursal, det_idterminal, det_idtemp, det_idticket, det_idarticulo, det_cantidad, det_costom1, det_margen, "
                + "det_descuentoporciento, det_descuentoimporteunitariom1) VALUES (" + iddev + ", 1, 1, 1, " + t1 + ", " + idart + ", 1, 20, 0, 0, 0)");
            _e.LocalEjecutar("INSERT INTO tickets3devdetivasimpuestos (ticdai_id, ticdai_idsucursal, ticdai_idterminal, ticdai_idtemp, ticdai_idimpuesto, ticdai_idticket) VALUES ("
                + iddev + ", 1, 1, 1, 3, " + t1 + ")");
            // Both openings of the note form reuse these handlers.
            var global = new Dictionary<Type, Action<Form>>
            {
                { typeof(frmCfdisFacturasGlobal), f =>
                    {
                        Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = Convert.ToDateTime(fg["cfd_fechaemision"]);
                        Entorno.Llamar(f, "CargarRango");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvGeneradas"), "dgvcIdCfdi", idglobal);
                        Entorno.Llamar(f, "SeleccionarCFDI");
                    } },
                // ENVIAR POR CORREO ? is answered yes; the mail window is closed unsent.
                { typeof(frmEnviarCorreos), f => { } },
            };

            // FACTURACION > NOTAS DE CREDITO GLOBAL > NUEVA: the global invoice is picked, its
            // returns offered, all selected and stamped.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiNotaCreditoGlobal(), f =>
            {
                Entorno.Llamar(f, "BuscarFacturaGlobal");
                // Only the one return is offered for this global.
                Assert.Equal(1, Entorno.Control<DataGridView>(f, "dgvTickets").RowCount);
                Entorno.Llamar(f, "SeleccionarTodos");
                Entorno.Llamar(f, "GenerarCFDI");
            }, global);

            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            // After crediting, the return's tic_facturado is 1.
            Assert.Equal(1, Convert.ToInt32(_e.Local("SELECT tic_facturado FROM tickets3dev WHERE tic_id = " + iddev).Rows[0]["tic_facturado"]));
            // The credited return is not offered again.
            _e.Abrir(() => new frmEditarCfdiNotaCreditoGlobal(), f =>
            {
                Entorno.Llamar(f, "BuscarFacturaGlobal");
                // A second note on the same global finds no returns, so each return is credited
                // only once.
                Assert.Equal(0, Entorno.Control<DataGridView>(f, "dgvTickets").RowCount);
            }, global);
        }
    }
}
