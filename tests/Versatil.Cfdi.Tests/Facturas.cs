using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZalviVan;

namespace Versatil.Cfdi.Tests
{
    /// <summary>
    /// Invoices: frmEditarCfdiFactura builds the CFDI from the concepts the user picks or
    /// the tickets it is given, with a carta porte when its section is shown, stamps it through the
    /// stand-in and stores the stamped XML and the PDF; frmCfdisFacturas cancels it.
    /// </summary>
    [Collection("Cfdi")]
    public class Facturas
    {
        /// <summary>
        /// One Entorno serves the whole Cfdi collection, so rows made by one test stay for the
        /// next; unique names and Siguiente ids keep them apart.
        /// </summary>
        readonly Entorno _e;

        public Facturas(Entorno e)
        {
            _e = e;
            // The test framework makes a new instance per test, but ConfigurarCfdi does its work
            // only once under its lock and returns an empty list afterwards, so repeating the call
            // is cheap.
            _e.ConfigurarCfdi();
        }

        /// <summary>
        /// Worked total: ARTICULO UNO at 100 and ARTICULO DOS at 250 before tax. MODIFICAR raises
        /// the first line to quantity 3, so the subtotal is 3 × 100 + 250 = 550, the 16 % IVA is 88
        /// and the total is 638. That total is checked both in the row and in the XML's Total.
        /// </summary>
        [Fact]
        public void UnaFacturaLibreDeDosConceptosSeTimbraYGuardaSuXmlYSuPdf()
        {
            // The unique name lets the frmClientes search and the final Factura lookup find this
            // client among those left by earlier tests.
            string nombre = Entorno.Unico("CLIENTE FISCAL ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8");
            string codigo1 = Entorno.Unico("A");
            int idart1 = _e.Articulo(codigo1, "ARTICULO UNO", 100m);
            string codigo = Entorno.Unico("B");
            int idart = _e.Articulo(codigo, "ARTICULO DOS", 250m);
            // The frmArticulos selector reads articulo and buscar only when the picker appears.
            // Each pair of assignments made before a SeleccionarArticulos call therefore decides
            // which article that call picks.
            int articulo = 0;
            string buscar = string.Empty;
            var selectores = new Dictionary<Type, Action<Form>>
            {
                { typeof(frmClientes), f => Entorno.ElegirCliente(f, idcte, nombre) },
                { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, articulo, buscar) },
                // MODIFICAR on the first line: the quantity goes to 3, its price stays.
                { typeof(frmArticuloLibreCotizacion), f =>
                    {
                        Entorno.Control<TextBox>(f, "txtCantidad").Text = "3";
                        Entorno.Llamar(f, "GuardarDetalle");
                    } },
            };

            // FACTURACION > FACTURAS > NUEVA (frmCfdisFacturas.NuevoCfdi) opens the editor bare.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiFactura(), f =>
            {
                // Opens frmClientes, which the selector answers with the client made above.
                Entorno.Llamar(f, "SeleccionarCliente");
                articulo = idart1; buscar = codigo1;
                Entorno.Llamar(f, "SeleccionarArticulos");
                articulo = idart; buscar = codigo;
                Entorno.Llamar(f, "SeleccionarArticulos");
                // Both picks must have added a line before the first one is edited.
                Assert.Equal(2, Entorno.Control<DataGridView>(f, "dgvDetalle").RowCount);
                // Selecting ARTICULO UNO's row makes it the line ModificarDetalle edits; the
                // frmArticuloLibreCotizacion selector then sets its quantity to 3 and keeps its
                // price.
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvDetalle"), "dgvcIdArticulo", idart1);
                Entorno.Llamar(f, "ModificarDetalle");
                Entorno.Llamar(f, "GenerarCFDI");
            }, selectores);

            // Only the prefix of the stamp balance message is compared.
            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            // Factura returns this client's invoice with the highest cfd_idlocal, the one just
            // stamped.
            DataRow factura = _e.Factura(idcte);
            // ConfigurarCfdi gave the first kind of document the series "F" + Serie, so a free
            // invoice must land in it.
            Assert.Equal("F" + _e.Serie, factura["cfd_serie"].ToString());
            Assert.Equal(638m, Convert.ToDecimal(factura["cfd_total"]));
            // XmlTimbrado checks the PDF and XML on disk and the cloud copy, and requires two
            // cfdi:Concepto elements, one per article.
            XmlDocument xml = _e.XmlTimbrado(factura, 2);
            Assert.Equal("CACX7605101P8", ((XmlElement)xml.GetElementsByTagName("cfdi:Receptor")[0]).GetAttribute("Rfc"));
            Assert.Equal("638.00", xml.DocumentElement.GetAttribute("Total"));
            // The series moved on to the next folio.
            Assert.Equal(Convert.ToInt32(factura["cfd_folio"]) + 1,
                Convert.ToInt32(new claseCfdiFoliosPorSuc(Convert.ToInt32(new claseCfdiFoliosPorSuc().LeerFoliosDeSuc(1, 1).Rows[0]["cfd_id"])).Folio));
        }

        /// <summary>
        /// FACTURACION > FACTURAS > NUEVA: the totals box lists the concept's figures, and BORRAR
        /// on the last concept leaves it empty instead of the deleted concept's figures.
        /// </summary>
        [Fact]
        public void AlBorrarElUltimoConceptoElCuadroDeTotalesQuedaVacio()
        {
            string codigo = Entorno.Unico("V");
            // One line of 100 before tax, so the totals box should show 100 × 1.16 = 116.00 before
            // the deletion.
            int idart = _e.Articulo(codigo, "ARTICULO BORRADO", 100m);
            string antes = null, despues = null;
            _e.Abrir(() => new frmEditarCfdiFactura(), f =>
            {
                // Only the article picker is answered here; no client is chosen before the article
                // is added.
                Entorno.Llamar(f, "SeleccionarArticulos");
                antes = Entorno.Control<TextBox>(f, "txtTotales").Text;
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvDetalle");
                Entorno.ElegirRenglon(dgv, "dgvcIdArticulo", idart);
                // The click handler is invoked by reflection with a null sender and empty
                // arguments, as the button would call it.
                Entorno.Llamar(f, "btnArtBorrar_Click", null, EventArgs.Empty);
                // The grid must be empty, so the text read next reflects the state after the last
                // concept is gone.
                Assert.Equal(0, dgv.RowCount);
                despues = Entorno.Control<TextBox>(f, "txtTotales").Text;
            }, new Dictionary<Type, Action<Form>> { { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, idart, codigo) } });

            Assert.Contains("116.00", antes);
            // An empty box, rather than one still showing the deleted concept's 116.00.
            Assert.Equal(string.Empty, despues);
        }

        /// <summary>
        /// TALLER MECANICO > NUEVA ORDEN: an order of a service line (2 at 500) is invoiced with
        /// FACTURAR; answered NO to sending it by mail, the order editor opens that invoice's PDF.
        /// </summary>
        [Fact]
        public void LaFacturaDeUnaOrdenNoEnviadaPorCorreoAbreSuPdf()
        {
            string nombre = Entorno.Unico("CLIENTE TALLER ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8");
            // The system's PDF viewer (xdg-open under Mono) is a script that notes each file it opens.
            string visor = Path.Combine(Entorno.Carpeta, "VISOR" + idcte);
            // A folder per client id keeps this run's viewer script and log apart from earlier
            // runs in the shared Carpeta.
            Directory.CreateDirectory(visor);
            string abiertos = Path.Combine(visor, "abiertos.txt");
            // Clearing the log means only files opened in this run are counted.
            File.Delete(abiertos);
            // The script appends its first argument and a newline to abiertos.txt; the trailing
            // newline later tells the wait loop that a complete path was written.
            File.WriteAllText(Path.Combine(visor, "xdg-open"), "#!/bin/sh\nprintf '%s\\n' \"$1\" >> '" + abiertos + "'\n");
            // The script must be executable before it can be found through PATH; WaitForExit
            // ensures chmod has finished before the window opens.
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + Path.Combine(visor, "xdg-open") + "\"") { UseShellExecute = false }).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the folder with ':' puts this xdg-open ahead of any other one on the Unix
            // search path.
            Environment.SetEnvironmentVariable("PATH", visor + ":" + path);
            // Rechazar is static and read by the Abrir timer. Any message containing ENVIAR POR
            // CORREO gets btnCancelar, the NO answer, instead of Aceptar.
            Entorno.Rechazar.Add("ENVIAR POR CORREO");
            List<string> mensajes;
            try
            {
                mensajes = _e.Abrir(() => new frmEditarOrdenesDeTrabajoTEN(), f =>
                {
                    // The client is given by its number typed into the order, not through a
                    // picker.
                    Entorno.Control<TextBox>(f, "txtNumeroCliente").Text = idcte.ToString();
                    Entorno.Control<TextBox>(f, "txtMarca").Text = "FORD";
                    Entorno.Control<TextBox>(f, "txtModelo").Text = "FIESTA 2018";
                    Entorno.Control<TextBox>(f, "txtPlacas").Text = "XYZ987";
                    Entorno.Control<RichTextBox>(f, "rtxtTrabajoAutorizado").Text = "AFINACION";
                    // The order is saved before its detail and its invoice are opened.
                    Entorno.Llamar(f, "GuardarOrden");
                    // Opens frmDetalleOrdenTEN, which the selector below fills.
                    Entorno.Llamar(f, "toolDetalle_Click", null, EventArgs.Empty);
                    // Opens frmEditarCfdiFacturaTEN, whose selector stamps the invoice.
                    Entorno.Llamar(f, "toolFacturar_Click", null, EventArgs.Empty);
                }, new Dictionary<Type, Action<Form>>
                {
                    { typeof(frmDetalleOrdenTEN), d =>
                        {
                            // Opens frmEditarArticuloTEN, whose selector fills the service line.
                            Entorno.Llamar(d, "toolServicio_Click", null, EventArgs.Empty);
                            DataGridView dgv = Entorno.Control<DataGridView>(d, "dgvDetalle");
                            dgv.ClearSelection();
                            // Selecting the last row makes EditarDetalle work on the newest line.
                            dgv.Rows[dgv.RowCount - 1].Selected = true;
                            Entorno.Llamar(d, "EditarDetalle");
                            Entorno.Llamar(d, "GuardarOrden");
                        } },
                    { typeof(frmEditarArticuloTEN), a =>
                        {
                            // Worked amounts: 2 × 500 = 1000 before tax for the single service
                            // line.
                            Entorno.Control<TextBox>(a, "txtCantidad").Text = "2";
                            Entorno.Control<TextBox>(a, "txtDescripcion").Text = "AFINACION MAYOR";
                            Entorno.Control<TextBox>(a, "txtPrecio").Text = "500";
                            Entorno.Llamar(a, "Aceptar");
                        } },
                    { typeof(frmEditarCfdiFacturaTEN), c => Entorno.Llamar(c, "GenerarCFDI") },
                });
            }
            finally
            {
                // Clearing Rechazar and restoring PATH in finally means later tests get Aceptar
                // for every message and the usual viewer, even if this test fails.
                Entorno.Rechazar.Clear();
                Environment.SetEnvironmentVariable("PATH", path);
            }

            // The mail question must have been asked; the timer answered it NO.
            Assert.Contains("FACTURAS: ENVIAR POR CORREO ?", mensajes);
            DataRow factura = _e.Factura(idcte);
            string pdf = Path.Combine(Entorno.Carpeta, "FACTURAS", "fa_" + factura["cfd_serie"] + factura["cfd_folio"] + "s1t1.pdf");
            // On failure, the joined messages in the assertion text show what the windows said.
            Assert.True(File.Exists(pdf), string.Join(" / ", mensajes));
            // The viewer is started, not waited for.
            for (int i = 0; i < 100 && !(File.Exists(abiertos) && File.ReadAllText(abiertos).EndsWith("\n")); i++) { System.Threading.Thread.Sleep(100); }
            // Backslashes become slashes so the logged path compares with pdf; a missing log
            // yields an empty array, which fails the next check.
            string[] vistos = File.Exists(abiertos) ? File.ReadAllLines(abiertos).Select(a => a.Replace('\\', '/')).ToArray() : new string[0];
            // Exactly one file, this invoice's PDF, must have been opened.
            Assert.Equal(new[] { pdf }, vistos);
        }

        [Fact]
        public void UnReciboSeFacturaYLaFacturaSeCancelaConSuAcuse()
        {
            string nombre = Entorno.Unico("CLIENTE RECIBO ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8");
            string codigo = Entorno.Unico("R");
            int idart = _e.Articulo(codigo, "ARTICULO RECIBO", 50m);
            // A NORMAL ticket with Z cut 0 holds 3 × 50 = 150 before tax, IVA 24, total 174.
            // NORMAL also records the cash payment row.
            int idticket = _e.Ticket(idcte, "NORMAL", 0, (idart, codigo, "ARTICULO RECIBO", 3m, 50m));

            // VENTAS > RECIBOS > FACTURAR (frmTickets.FacturarTicket) hands the editor the
            // selected receipts.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiFactura { _ListRecibos = new List<modRecibosIds> { new modRecibosIds(idticket, 1, 1) } },
                f => Entorno.Llamar(f, "GenerarCFDI"));

            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            DataRow factura = _e.Factura(idcte);
            // The invoice points back to the receipt it came from.
            Assert.Equal(idticket, Convert.ToInt32(factura["cfd_idticket"]));
            // 174 = 150 + 24 IVA, the receipt's own total.
            Assert.Equal(174m, Convert.ToDecimal(factura["cfd_total"]));
            // One concept, from the receipt's single line.
            XmlDocument xml = _e.XmlTimbrado(factura, 1);
            // FormaPago must match the receipt's cash payment.
            Assert.Equal("01", xml.DocumentElement.GetAttribute("FormaPago"));
            // Invoicing marks the receipt as invoiced.
            Assert.Equal(1, Convert.ToInt32(_e.Local("SELECT tic_facturado FROM tickets WHERE tic_id = " + idticket).Rows[0]["tic_facturado"]));

            // FACTURACION > FACTURAS: the invoice is picked in the list and cancelled, reason 02.
            int idlocal = Convert.ToInt32(factura["cfd_idlocal"]);
            List<string> cancelar = _e.Abrir(() => new frmCfdisFacturas(), f =>
            {
                // Starting the range at the emission date makes CargarRango include the new
                // invoice in dgvGeneradas.
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = Convert.ToDateTime(factura["cfd_fechaemision"]);
                Entorno.Llamar(f, "CargarRango");
                // If the invoice's id is missing, ElegirRenglon fails and lists the ids the grid
                // does hold.
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvGeneradas"), "dgvcIdCfdi", idlocal);
                // Opens frmPedirInfoCancelacion, answered by the selector below.
                Entorno.Llamar(f, "CancelarCFDI");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmPedirInfoCancelacion), f =>
                    {
                        // The series box shows the branch's invoice series (PAC | method | series folio).
                        Assert.Contains("|F" + _e.Serie + " ", Entorno.Control<ComboBox>(f, "cbFolio").Text);
                        // Reason 2, the value cfd_idmotivocancelacion is checked against
                        // afterwards.
                        Entorno.Control<ComboBox>(f, "cbMotivo").SelectedValue = 2;
                        Entorno.Control<TextBox>(f, "txtComentarios").Text = "SIN RELACION";
                        Entorno.Llamar(f, "Aceptar");
                    } },
            });

            // No message may report the invoice as not cancelled.
            Assert.DoesNotContain(cancelar, m => m.Contains("NO CANCELADA"));
            // The cancellation is stored in the cloud (claseProdCancelacion), with the receipt.
            string llave = " WHERE cfd_idlocal = " + idlocal + " AND cfd_idsucursal = 1 AND cfd_idterminal = 1";
            // The cloud row is keyed by local id, branch 1 and terminal 1, the values the
            // fixture's terminal uses.
            DataRow cancelada = _e.Nube("SELECT cfd_status, cfd_idmotivocancelacion, cfd_fechacancelacion FROM cfdisfacturas" + llave).Rows[0];
            // The cancellation messages go into the failure text to explain a status other than 0.
            Assert.True(0 == Convert.ToInt32(cancelada["cfd_status"]), string.Join(" / ", cancelar));
            Assert.Equal(2, Convert.ToInt32(cancelada["cfd_idmotivocancelacion"]));
            // Only the date part is compared, so the cancellation must have happened today.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(cancelada["cfd_fechacancelacion"]).Date);
            // The acknowledgement PDF is kept as bytes in the CFDI cloud database and must not be
            // empty.
            Assert.NotEmpty((byte[])_e.NubeCfdi("SELECT cfd_acusepdf FROM cfdisfacturas" + llave).Rows[0]["cfd_acusepdf"]);
            // The acknowledgement files follow the invoice's name pattern, with Acu_ in place of
            // fa_, under FACTURAS_CANCELADAS.
            string acuse = Path.Combine(Entorno.Carpeta, "FACTURAS_CANCELADAS", "Acu_" + factura["cfd_serie"] + factura["cfd_folio"] + "s1t1");
            Assert.Contains(factura["cfd_uuidnumero"].ToString(), File.ReadAllText(acuse + ".xml"));
            Assert.StartsWith("%PDF", File.ReadAllText(acuse + ".pdf").Substring(0, 4));
        }

        [Fact]
        public void UnaFacturaSinConceptosOAUnRfcMalFormadoNoSeTimbra()
        {
            string nombre = Entorno.Unico("CLIENTE RFC ");
            // The RFC has 14 characters, one more than the other tests' client, which is what gets
            // the stamp refused.
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8X");
            string codigo = Entorno.Unico("M");
            int idart = _e.Articulo(codigo, "ARTICULO RFC", 10m);
            var selectores = new Dictionary<Type, Action<Form>>
            {
                { typeof(frmClientes), f => Entorno.ElegirCliente(f, idcte, nombre) },
                { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, idart, codigo) },
            };
            // The branch's first series is read before both attempts so its folio can be compared
            // after the refused stamp.
            claseCfdiFoliosPorSuc serie = new claseCfdiFoliosPorSuc(Convert.ToInt32(new claseCfdiFoliosPorSuc().LeerFoliosDeSuc(1, 1).Rows[0]["cfd_id"]));

            // Without concepts the editor asks for them and stamps nothing.
            List<string> sinconceptos = _e.Abrir(() => new frmEditarCfdiFactura(), f =>
            {
                Entorno.Llamar(f, "SeleccionarCliente");
                // GenerarCFDI is called with a client but no lines.
                Entorno.Llamar(f, "GenerarCFDI");
            }, selectores);
            // Exactly one message, the request for details; no stamping message follows it.
            Assert.Equal(new[] { "FACTURAS: INGRESAR DETALLE" }, sinconceptos);

            // An RFC of 14 characters goes out and the PAC refuses it: the editor shows the
            // answer, nothing is stored and the series keeps its folio, released.
            List<string> rfc = _e.Abrir(() => new frmEditarCfdiFactura(), f =>
            {
                Entorno.Llamar(f, "SeleccionarCliente");
                Entorno.Llamar(f, "SeleccionarArticulos");
                Entorno.Llamar(f, "GenerarCFDI");
            }, selectores);
            // The refusal shown must mention the RFC.
            Assert.Contains(rfc, m => m.StartsWith("FACTURAS: FACTURA NO TIMBRADA") && m.Contains("RFC"));
            // No invoice row is stored for this client.
            Assert.Equal(0, _e.Local("SELECT cfd_idlocal FROM cfdisfacturas WHERE cfd_idcliente = " + idcte).Rows.Count);
            claseCfdiFoliosPorSuc despues = new claseCfdiFoliosPorSuc(serie.IdF);
            // Re-reading the series by its id shows the same folio.
            Assert.Equal(serie.Folio, despues.Folio);
            // cfd_facturando back at 0 means the failed attempt left the series released.
            Assert.Equal(0, Convert.ToInt32(new claseCfdiFoliosPorSuc().LeerFacturando(serie.IdF).Rows[0]["cfd_facturando"]));
        }

        [Fact]
        public void UnaFacturaConCartaPorteLlevaLosDatosDeLaSucursal()
        {
            string nombre = Entorno.Unico("CLIENTE PORTE ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8");
            // The destination gets colonia and municipio keys and a distance; the 30 here must
            // come out as the CartaPorte's TotalDistRec.
            _e.LocalEjecutar("UPDATE zzclientesdirecciones SET clid_coloniaclave = N'0001', clid_municipioclave = N'015', clid_distancia = N'30' WHERE clid_idcliente = " + idcte);
            string codigo = Entorno.Unico("P");
            // pesokg 3 gives the article a weight for the carta porte goods.
            int idart = _e.Articulo(codigo, "ARTICULO PORTE", 60m, 3m);

            // FACTURACION > FACTURAS > NUEVA with its CARTA PORTE section: the branch's seeded
            // origin, the client's address as destination, the article, and the branch's seeded
            // vehicle and driver.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiFactura(), f =>
            {
                Entorno.Llamar(f, "SeleccionarCliente");
                Entorno.Llamar(f, "SeleccionarArticulos");
                // Shows the carta porte section; NuevaCartaPorte then brings up
                // frmEditarCfdiCartaPorte for its selector.
                Entorno.Llamar(f, "MostrarOcultarCartaPorte");
                Entorno.Llamar(f, "NuevaCartaPorte");
                Entorno.Llamar(f, "GenerarCFDI");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmClientes), f => Entorno.ElegirCliente(f, idcte, nombre) },
                { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, idart, codigo) },
                { typeof(frmEditarCfdiCartaPorte), f =>
                    {
                        // One destination row, the client's single address made by ClienteFiscal.
                        Assert.Equal(1, Entorno.Control<DataGridView>(f, "dgvDestino").RowCount);
                        Entorno.Llamar(f, "NuevaMercancia");
                        // The vehicle and driver windows these calls lead to are answered by the
                        // selectors below.
                        Entorno.Llamar(f, "NuevoAutotransporte");
                        Entorno.Llamar(f, "NuevaFigura");
                        Entorno.Llamar(f, "Guardar");
                    } },
                { typeof(frmSucursalesVehiculos), f =>
                    {
                        // Vehicle 1 of the branch is picked and confirmed with
                        // SeleccionarMarcados.
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvVehiculos"), "dgvcId", 1);
                        Entorno.Llamar(f, "SeleccionarMarcados");
                    } },
                { typeof(frmUsuariosSeleccionarDirecc), f =>
                    {
                        // Employee 1 and then its address 1 are picked, in that order, since the
                        // addresses are loaded for the chosen employee.
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvUsuarios"), "dgvcIdEmpleado", 1);
                        Entorno.Llamar(f, "CargarDirecciones");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvDirecciones"), "dgvcIdDireccion", 1);
                        Entorno.Llamar(f, "Seleccionar");
                    } },
            });

            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            XmlDocument xml = _e.XmlTimbrado(_e.Factura(idcte), 1);
            XmlElement cp = (XmlElement)xml.GetElementsByTagName("cartaporte31:CartaPorte")[0];
            // Formatting with "0" makes 30, 30.0 and 30.00 all compare as "30".
            Assert.Equal("30", Convert.ToDecimal(cp.GetAttribute("TotalDistRec")).ToString("0"));
            // The first Domicilio must carry INSURGENTES, a street other than the client's
            // REFORMA, so it comes from the branch's side.
            Assert.Equal("INSURGENTES", ((XmlElement)xml.GetElementsByTagName("cartaporte31:Domicilio")[0]).GetAttribute("Calle"));
            XmlElement auto = (XmlElement)xml.GetElementsByTagName("cartaporte31:Autotransporte")[0];
            // PermSCT, ConfigVehicular and NumLicencia are compared with the values of vehicle 1
            // and driver 1.
            Assert.Equal("TPXX00", auto.GetAttribute("PermSCT"));
            Assert.Equal("C2", ((XmlElement)xml.GetElementsByTagName("cartaporte31:IdentificacionVehicular")[0]).GetAttribute("ConfigVehicular"));
            Assert.Equal("LIC0001", ((XmlElement)xml.GetElementsByTagName("cartaporte31:TiposFigura")[0]).GetAttribute("NumLicencia"));
        }

        /// <summary>
        /// FACTURACION > FACTURAS: the range icon, clicked while the search box holds a search and
        /// still has the focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDeFacturasDesdeLaBusquedaConservaSusFechas()
        {
            // A start three days back, a date the window must still hold after the click.
            DateTime inicio = DateTime.Today.AddDays(-3);
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmCfdisFacturas(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                // Focus comes first and the text second, so the search box holds a search and
                // keeps the focus when the icon is clicked.
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                // Guards the precondition that setting the date picker did not move the focus.
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                // Read back after the click; Date drops the time so it compares with inicio.
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }
    }
}
