using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// PROTECCION DE AUTOMOVILES (job K1): a seller is registered; a contract he signs (stored as
    /// the contract editor stores it) is paid in part through the payments window and printed
    /// with its receipt; the seller's production of the period lists it.
    /// </summary>
    [Collection("Configuracion")]
    public class ProteccionDeAutomoviles
    {
        readonly Entorno _e;
        readonly claseProteccionDeAutomoviles _prot = new claseProteccionDeAutomoviles();

        public ProteccionDeAutomoviles(Entorno e)
        {
            _e = e;
        }

        List<string> NuevoVendedor(string nombre) =>
            _e.Abrir(() => new frmEditarVendedoresPROT(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtPuesto").Text = "ASESOR";
                Entorno.Llamar(f, "GuardarVendedor");
            });

        int Contrato(int vendedor, string nombrevendedor, string folio)
        {
            int numero = _prot.LeerSiguienteContrato();
            DateTime hoy = DateTime.Today;
            // 3,000 a year, 600 down and the rest in six payments of 400.
            Assert.True(_prot.InsertContrato(numero, hoy, folio, 1, "PUBLICO EN GENERAL", "1 AÑO", hoy, hoy.AddYears(1), 3000m, "AMPLIA",
                600m, 0m, 0m, "NISSAN", "TSURU 2015", "MOTOR123", "ABC1234", "Particular", "BLANCO", "Seleccionar", "E-15", "5", "", "", "",
                "Credito", "Mensual", 6, 0, hoy, 400m, 2400m, "", 600m, 0m, "Seleccionar", "Seleccionar", "Seleccionar", "Seleccionar",
                vendedor, nombrevendedor, "", "POLIZA-MX-1", "", "", "", hoy, 1, 0, 0, 0, 0, 0, 1, 0, 0, "A", "LIC-998877", hoy.AddYears(-2),
                "NUEVO LEON", "", "Vigente"));
            return numero;
        }

        List<string> Pagar(int contrato, string importe) =>
            _e.Abrir(() => new frmPagosPROT(), f =>
            {
                Entorno.Control<TextBox>(f, "txtContrato").Text = contrato.ToString();
                Entorno.Llamar(f, "CargarContrato");
                Entorno.Control<TextBox>(f, "txtImporte").Text = importe;
                Entorno.Llamar(f, "GuardarPago");
            });

        [Fact]
        public void UnContratoSePagaSeImprimeYCuentaEnLaProduccion()
        {
            string vendedor = Entorno.Unico("VENDEDOR");
            List<string> alta = NuevoVendedor(vendedor);
            DataRow ven = _prot.BuscarVendedores(vendedor).Rows.Cast<DataRow>().Single();
            int clave = Convert.ToInt32(ven["ven_clave"]);
            Assert.Contains("VENDEDORES: VENDEDOR " + clave + " INGRESADO", alta);
            Assert.Equal(new[] { "VENDEDORES: INGRESAR NOMBRE" }, NuevoVendedor(" "));

            string folio = Entorno.Unico("F");
            int contrato = Contrato(clave, vendedor, folio);

            Assert.Equal(new[] { "PAGOS: EL IMPORTE ES MAYOR AL SALDO" }, Pagar(contrato, "2400.01"));
            List<string> pago = Pagar(contrato, "400");
            Assert.Contains("PAGOS: PAGO APLICADO", pago);
            Assert.Contains("REPORTE: Pagos", pago);
            DataRow leido = _prot.LeerContrato(contrato).Rows[0];
            Assert.Equal(2000m, Convert.ToDecimal(leido["con_saldo"]));
            Assert.Equal(1, Convert.ToInt32(leido["con_pagoshechos"]));

            Entorno.Temporal("ClaveCliente", 1);
            string impreso = Impresos.Texto(new ReporteContratoPROT(_prot.LeerContrato(contrato)));
            Impresos.Contiene(impreso, folio, "PUBLICO EN GENERAL", "NISSAN", "ABC1234", "LIC-998877", "POLIZA-MX-1", "6 Pagos de $ 400.00");

            string recibo = Impresos.Texto(new ReportePagoPROT("SUCURSAL", _prot.LeerContrato(contrato)));
            Impresos.Contiene(recibo, "RECIBO DE PAGO", folio, "1 DE 6", "$ 2,000.00");

            DataTable produccion = _prot.ListaDeContratosPorVendedor(clave, DateTime.Today, DateTime.Today);
            Impresos.Contiene(Impresos.Texto(new ReporteProduccionVendedorPROT("SUCURSAL", produccion, DateTime.Today, DateTime.Today)),
                "PRODUCCION DEL VENDEDOR", vendedor, contrato.ToString(), "CONTRATOS: 1");
        }
    }
}
