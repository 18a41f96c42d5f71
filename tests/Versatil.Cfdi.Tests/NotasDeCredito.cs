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
    /// Credit note (job F4): frmEditarCfdiNotaCredito issues an egress CFDI for a returned article,
    /// related to the client's invoice with relation type 01.
    /// </summary>
    [Collection("Cfdi")]
    public class NotasDeCredito
    {
        readonly Entorno _e;

        public NotasDeCredito(Entorno e)
        {
            _e = e;
            _e.ConfigurarCfdi();
        }

        [Fact]
        public void UnaNotaDeCreditoRelacionadaAUnaFacturaSeTimbra()
        {
            string nombre = Entorno.Unico("CLIENTE NOTA ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8");
            string codigo = Entorno.Unico("N");
            int idart = _e.Articulo(codigo, "ARTICULO NOTA", 40m);
            int idticket = _e.Ticket(idcte, "NORMAL", 0, (idart, codigo, "ARTICULO NOTA", 3m, 40m));
            _e.Abrir(() => new frmEditarCfdiFactura { _ListRecibos = new List<modRecibosIds> { new modRecibosIds(idticket, 1, 1) } },
                f => Entorno.Llamar(f, "GenerarCFDI"));
            DataRow factura = _e.Factura(idcte);
            int idlocal = Convert.ToInt32(factura["cfd_idlocal"]);

            // FACTURACION > NOTAS DE CREDITO > NUEVA: the client, one returned article and the
            // invoice it is credited against, relation 01.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiNotaCredito(), f =>
            {
                Entorno.Llamar(f, "SeleccionarCliente");
                Entorno.Llamar(f, "SeleccionarArticulos");
                Entorno.Llamar(f, "SeleccionarFacturaRelacionada");
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCfdisRelacionados"), "dgvcIdCfdiRelacionado", idlocal);
                Entorno.Llamar(f, "ResetTipoRelacion");
                Entorno.Llamar(f, "GenerarCFDI");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmClientes), f => Entorno.ElegirCliente(f, idcte, nombre) },
                { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, idart, codigo) },
                { typeof(frmCfdisFacturas), f =>
                    {
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvGeneradas"), "dgvcIdCfdi", idlocal);
                        Entorno.Llamar(f, "SeleccionarCFDI");
                    } },
                { typeof(frmCatCfdis), f =>
                    {
                        Entorno.Control<TextBox>(f, "txtBuscar").Text = "01";
                        Entorno.Llamar(f, "BuscarCatalogos");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCatalogo"), "dgvcClave", "01");
                        Entorno.Llamar(f, "SeleccionarCatalogo");
                    } },
            });

            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            DataTable notas = _e.Local("SELECT * FROM cfdisnotasdecredito WHERE cfd_idcliente = " + idcte);
            Assert.True(notas.Rows.Count == 1, string.Join(" / ", mensajes));
            DataRow nota = notas.Rows[0];
            Assert.Equal("NC" + _e.Serie, nota["cfd_serie"].ToString());
            Assert.Equal(46.4m, Convert.ToDecimal(nota["cfd_total"]));
            string[] xmls = Directory.GetFiles(Entorno.Carpeta, "*" + nota["cfd_serie"] + nota["cfd_folio"] + "s1t1.xml", SearchOption.AllDirectories);
            XmlDocument xml = new XmlDocument();
            xml.Load(xmls.Single());
            Assert.Equal("E", xml.DocumentElement.GetAttribute("TipoDeComprobante"));
            Assert.Equal(nota["cfd_uuidnumero"].ToString(), ((XmlElement)xml.GetElementsByTagName("tfd:TimbreFiscalDigital")[0]).GetAttribute("UUID"));
            Assert.Equal("01", ((XmlElement)xml.GetElementsByTagName("cfdi:CfdiRelacionados")[0]).GetAttribute("TipoRelacion"));
            Assert.Equal(factura["cfd_uuidnumero"].ToString(), ((XmlElement)xml.GetElementsByTagName("cfdi:CfdiRelacionado")[0]).GetAttribute("UUID"));
        }
    }
}
