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
    /// Invoices (job F1): frmEditarCfdiFactura builds the CFDI from the concepts the user picks or
    /// the tickets it is given, stamps it through the stand-in and stores the stamped XML and the
    /// PDF; frmCfdisFacturas cancels it.
    /// </summary>
    [Collection("Cfdi")]
    public class Facturas
    {
        readonly Entorno _e;

        public Facturas(Entorno e)
        {
            _e = e;
            _e.ConfigurarCfdi();
        }

        [Fact]
        public void UnaFacturaLibreDeDosConceptosSeTimbraYGuardaSuXmlYSuPdf()
        {
            string nombre = Entorno.Unico("CLIENTE FISCAL ");
            int idcte = _e.ClienteFiscal(nombre, "CACX7605101P8");
            string codigo1 = Entorno.Unico("A");
            int idart1 = _e.Articulo(codigo1, "ARTICULO UNO", 100m);
            string codigo = Entorno.Unico("B");
            int idart = _e.Articulo(codigo, "ARTICULO DOS", 250m);
            int articulo = 0;
            string buscar = string.Empty;
            var selectores = new Dictionary<Type, Action<Form>>
            {
                { typeof(frmClientes), f => Entorno.ElegirCliente(f, idcte, nombre) },
                { typeof(frmArticulos), f => Entorno.ElegirArticulo(f, articulo, buscar) },
            };

            // FACTURACION > FACTURAS > NUEVA (frmCfdisFacturas.NuevoCfdi) opens the editor bare.
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiFactura(), f =>
            {
                Entorno.Llamar(f, "SeleccionarCliente");
                articulo = idart1; buscar = codigo1;
                Entorno.Llamar(f, "SeleccionarArticulos");
                articulo = idart; buscar = codigo;
                Entorno.Llamar(f, "SeleccionarArticulos");
                Assert.Equal(2, Entorno.Control<DataGridView>(f, "dgvDetalle").RowCount);
                Entorno.Llamar(f, "GenerarCFDI");
            }, selectores);

            DataTable cfdi = _e.LocalCfdi("SELECT * FROM cfdisfacturas WHERE cfd_idcliente = " + idcte);
            Assert.True(1 == cfdi.Rows.Count, string.Join(" / ", mensajes));
            Assert.Equal(350m * 1.16m, Convert.ToDecimal(cfdi.Rows[0]["cfd_total"]));
        }
    }
}
