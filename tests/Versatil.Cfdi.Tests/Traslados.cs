/*
 * Tests the transfer invoice by driving its windows with Entorno helpers. The setup inserts a
 * branch shipping address, a vehicle and a driver address, all with the same new id, and gives a
 * client's address catalogue keys and a distance. The main action selects an article, builds a
 * Carta Porte and stamps it. Each window opened along the way is answered by a handler keyed on
 * its form type. The stamped XML is then checked for values that trace back to the setup. A second
 * transfer without a Carta Porte checks that a PDF is written, and a last test checks that the
 * range icon keeps the dates picked while searching.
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
    /// Transfer invoice: frmEditarCfdiFacturaTraslado moves goods to a client's address
    /// with a Carta Porte captured in frmEditarCfdiCartaPorte (origin, destination, goods,
    /// vehicle, a trailer given a NUEVO in the branch's trailer list, driver) and stamps it.
    /// </summary>
    [Collection("Cfdi")]
    public class Traslados
    {
        /// <summary>
        /// Environment shared by the Cfdi collection: database access, form driving, series and
        /// output folder.
        /// </summary>
        readonly Entorno _e;

        public Traslados(Entorno e)
        {
            _e = e;
            // Runs before every test, since xUnit makes a new instance per test.
            _e.ConfigurarCfdi();
        }

        [Fact]
        public void UnTrasladoConCartaPorteSeTimbra()
        {
            // A shipping address of the branch, a vehicle and a driver with licence, as the branch and
            // user screens register them; the client whose address the goods go to.
            int n = _e.Siguiente("sucursalesvehiculos", "sucv_idvehiculo");
            // n is used as the id of the shipping address, the vehicle and the driver address
            // alike, so each can later be picked by n.
            _e.LocalEjecutar("INSERT INTO sucursalesdirecciones (sucd_idsucursal, sucd_iddireccion, sucd_direccion, sucd_razonsocial, sucd_rfc, sucd_calle, sucd_numext, "
                + "sucd_coloniaclave, sucd_estadoclave, sucd_municipioclave, sucd_paisclave, sucd_cp, sucd_status) VALUES (1, " + n + ", N'BODEGA " + n + "', N'EMPRESA DE PRUEBA', "
                + "N'EKU9003173C9', N'INSURGENTES', N'100', N'0001', N'CMX', N'015', N'MEX', N'06000', 1)");
            // The plates use the last four digits of n: for n = 123456 they read "AB3456CD". The
            // configuration C2 is checked in the XML.
            _e.LocalEjecutar("INSERT INTO sucursalesvehiculos (sucv_idsucursal, sucv_idvehiculo, sucv_configuracionvehicularclave, sucv_modelo, sucv_anio, sucv_peso, sucv_placas, "
                + "sucv_segurocivil, sucv_polizacivil, sucv_primaseguro, sucv_status) VALUES (1, " + n + ", N'C2', N'CAMION " + n + "', 2020, 12, N'AB" + (n % 10000) + "CD', "
                + "N'SEGUROS PRUEBA', N'POL-1', N'0', 1)");
            // Stored under employee 1, the row the driver picker chooses below; the licence "LIC"
            // + n comes back as NumLicencia.
            _e.LocalEjecutar("INSERT INTO empleadosdirecciones (empd_idempleado, empd_iddireccion, empd_direccion, empd_razonsocial, empd_rfc, empd_licencia, empd_catfiguraclave, "
                + "empd_calle, empd_coloniaclave, empd_estadoclave, empd_municipioclave, empd_paisclave, empd_cp, empd_favorita) VALUES (1, " + n + ", N'CHOFER " + n + "', "
                + "N'CHOFER DE PRUEBA', N'CACX7605101P8', N'LIC" + n + "', N'01', N'REFORMA', N'0001', N'CMX', N'015', N'MEX', N'06000', 1)");
            string nombre = Entorno.Unico("CLIENTE DESTINO ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8");
            // The distance of 25 set here must reappear as TotalDistRec in the Carta Porte.
            _e.LocalEjecutar("UPDATE zzclientesdirecciones SET clid_coloniaclave = N'0001', clid_municipioclave = N'015', clid_distancia = N'25' WHERE clid_idcliente = " + idcte);
            string codigo = Entorno.Unico("T");
            // The fourth argument, 2.5, is checked later as the goods' PesoEnKg.
            int idart = _e.Articulo(codigo, "ARTICULO TRASLADO", 80m, 2.5m);

            // FACTURACION > FACTURAS DE TRASLADO > NUEVA.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiFacturaTraslado(), f =>
            {
                // The article is picked first so the Carta Porte built next has goods to carry.
                Entorno.Llamar(f, "SeleccionarArticulos");
                Entorno.Llamar(f, "NuevaCartaPorte");
                Entorno.Llamar(f, "GenerarCFDI");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, idart, codigo) },
                { typeof(frmEditarCfdiCartaPorte), f =>
                    {
                        // The branch's first shipping address is already the origin.
                        Assert.Equal(1, Entorno.Control<DataGridView>(f, "dgvOrigen").RowCount);
                        // Answered by the frmClientesSeleccionarDirecc handler, which searches the
                        // client by its unique name.
                        Entorno.Llamar(f, "NuevoDestino");
                        Entorno.Llamar(f, "MercanciasDeTraslado");
                        // Answered by the frmSucursalesVehiculos handler, which marks the vehicle
                        // with id n.
                        Entorno.Llamar(f, "NuevoAutotransporte");
                        // Answered by the frmSucursalesRemolques handler, which creates a trailer
                        // and then selects it.
                        Entorno.Llamar(f, "NuevoRemolque");
                        // Answered by the frmUsuariosSeleccionarDirecc handler, which picks the
                        // driver address with id n.
                        Entorno.Llamar(f, "NuevaFigura");
                        Entorno.Llamar(f, "Guardar");
                    } },
                { typeof(frmClientesSeleccionarDirecc), f =>
                    {
                        Entorno.Control<TextBox>(f, "txtBuscar").Text = nombre;
                        Entorno.Llamar(f, "BuscarClientes");
                        Entorno.Llamar(f, "Seleccionar");
                    } },
                { typeof(frmSucursalesVehiculos), f =>
                    {
                        // Selection goes through the marked rows, so the row with id n is marked
                        // before selecting.
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvVehiculos"), "dgvcId", n);
                        Entorno.Llamar(f, "SeleccionarMarcados");
                    } },
                { typeof(frmSucursalesRemolques), f =>
                    {
                        Entorno.Llamar(f, "NuevoRemolque");
                        // The trailer just saved is found by the model name given in its editor.
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvRemolques"), "dgvcModeloR", "REMOLQUE " + n);
                        Entorno.Llamar(f, "SeleccionarRemolque");
                    } },
                { typeof(frmEditarSucursalesRemolques), f =>
                    {
                        // Answered by the frmCatCfdis handler, which picks subtype CTR004.
                        Entorno.Llamar(f, "SeleccionarSubtipoRemolque");
                        Entorno.Control<TextBox>(f, "txtModelo").Text = "REMOLQUE " + n;
                        Entorno.Control<TextBox>(f, "txtPlacas").Text = "RM" + (n % 10000);
                        // Saving must yield "SUCURSALES: REMOLQUE INGRESADO", which is asserted
                        // after stamping.
                        Entorno.Llamar(f, "GuardarRemolque");
                    } },
                { typeof(frmCatCfdis), f =>
                    {
                        // LISTA shows the seeded SAT subtypes.
                        Entorno.Llamar(f, "ListaCatalogo");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCatalogo"), "dgvcClave", "CTR004");
                        Entorno.Llamar(f, "SeleccionarCatalogo");
                    } },
                { typeof(frmUsuariosSeleccionarDirecc), f =>
                    {
                        // Employee 1 is chosen first, because its addresses must be loaded before
                        // the address with id n can be picked.
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvUsuarios"), "dgvcIdEmpleado", 1);
                        Entorno.Llamar(f, "CargarDirecciones");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvDirecciones"), "dgvcIdDireccion", n);
                        Entorno.Llamar(f, "Seleccionar");
                    } },
            });

            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            Assert.Contains("SUCURSALES: REMOLQUE INGRESADO", mensajes);
            // The transfer invoice of this run's series.
            DataTable traslados = _e.Local("SELECT * FROM cfdistraslados WHERE cfd_serie = N'T" + _e.Serie + "' ORDER BY cfd_folio");
            // On failure the collected messages explain why no transfer was stamped.
            Assert.True(traslados.Rows.Count > 0, string.Join(" / ", mensajes));
            DataRow t = traslados.Rows[0];
            // The XML is searched in every subfolder by series, folio and "s1t1.xml"; Single below
            // fails unless exactly one file matches.
            string[] xmls = Directory.GetFiles(Entorno.Carpeta, "*" + t["cfd_serie"] + t["cfd_folio"] + "s1t1.xml", SearchOption.AllDirectories);
            XmlDocument xml = new XmlDocument();
            xml.Load(xmls.Single());
            Assert.Equal("T", xml.DocumentElement.GetAttribute("TipoDeComprobante"));
            Assert.Equal(t["cfd_uuidnumero"].ToString(), ((XmlElement)xml.GetElementsByTagName("tfd:TimbreFiscalDigital")[0]).GetAttribute("UUID"));
            XmlElement cp = (XmlElement)xml.GetElementsByTagName("cartaporte31:CartaPorte")[0];
            // Formatting with "0" drops any decimals, so a value such as 25.00 compares as "25".
            Assert.Equal("25", Convert.ToDecimal(cp.GetAttribute("TotalDistRec")).ToString("0"));
            // One location for the origin and one for the destination.
            Assert.Equal(2, xml.GetElementsByTagName("cartaporte31:Ubicacion").Count);
            Assert.Equal(2.5m, decimal.Parse(((XmlElement)xml.GetElementsByTagName("cartaporte31:Mercancia")[0]).GetAttribute("PesoEnKg"), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("C2", ((XmlElement)xml.GetElementsByTagName("cartaporte31:IdentificacionVehicular")[0]).GetAttribute("ConfigVehicular"));
            XmlElement remolque = (XmlElement)xml.GetElementsByTagName("cartaporte31:Remolque")[0];
            Assert.Equal("CTR004", remolque.GetAttribute("SubTipoRem"));
            // Same last-four-digits rule as the vehicle plates: n = 123456 gives "RM3456".
            Assert.Equal("RM" + (n % 10000), remolque.GetAttribute("Placa"));
            Assert.Equal("LIC" + n, ((XmlElement)xml.GetElementsByTagName("cartaporte31:TiposFigura")[0]).GetAttribute("NumLicencia"));

            // Without a Carta Porte the transfer's PDF is the plain transfer report.
            _e.Abrir(() => new frmEditarCfdiFacturaTraslado(), f =>
            {
                Entorno.Llamar(f, "SeleccionarArticulos");
                // NuevaCartaPorte is skipped here, so this transfer is stamped without a Carta
                // Porte.
                Entorno.Llamar(f, "GenerarCFDI");
            }, new Dictionary<Type, Action<Form>> { { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, idart, codigo) } });
            // Descending folio order gives the newest transfer of the series, which must differ
            // from the first one checked above.
            DataRow sola = _e.Local("SELECT * FROM cfdistraslados WHERE cfd_serie = N'T" + _e.Serie + "' ORDER BY cfd_folio DESC").Rows[0];
            Assert.NotEqual(t["cfd_folio"].ToString(), sola["cfd_folio"].ToString());
            // Every PDF file starts with the bytes "%PDF", so the first four characters show that
            // a PDF was written to FACTURAST.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Entorno.Carpeta, "FACTURAST", "ft_" + sola["cfd_serie"] + sola["cfd_folio"] + "s1t1.pdf")).Substring(0, 4));
        }

        /// <summary>
        /// FACTURACION > FACTURAS DE TRASLADO: the range icon, clicked while the search box holds a search and
        /// still has the focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDeTrasladosDesdeLaBusquedaConservaSusFechas()
        {
            // Three days back gives a start date that differs from any default, so keeping it is
            // visible.
            DateTime inicio = DateTime.Today.AddDays(-3);
            // MinValue stays only if the action never ran, and then the final assertion fails.
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmCfdisFacturasTraslado(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                // Confirms the search box still has focus, the state in which the icon is clicked.
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                // Read while the form is still open; only the date part is compared against the
                // start date.
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }
    }
}
