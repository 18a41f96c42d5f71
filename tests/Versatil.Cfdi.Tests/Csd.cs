/*
 * Static data for the CFDI tests: the test key password and certificate number, the paths of the
 * certificate and key files copied beside the test assembly, one concept with its taxes, and a
 * two-concept voucher. The voucher's subtotal and total are fixed numbers, so changing a concept
 * means changing them too.
 */
using System;
using System.IO;
using ZalviVan;

namespace Versatil.Cfdi.Tests
{
    /// <summary>
    /// The test CSD (csd/genera-csd.sh) and a voucher of two concepts as claseProdFactura builds
    /// them: IVA 16 % on both, ISR withheld on the second.
    /// </summary>
    public static class Csd
    {
        /// <summary>
        /// Password of the test key file, also used to check the stored password.
        /// </summary>
        public const string Clave = "12345678a";
        public const string Numero = "30001000000500000001";
        /// <summary>
        /// Resolved from the test output folder, so the csd files must be copied there.
        /// </summary>
        public static string Cer => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "csd", "prueba.cer");
        public static string Key => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "csd", "prueba.key");

        /// <summary>
        /// Amount is quantity × unit price with 16 % IVA transferred on it. ISR is withheld only
        /// when a rate above zero is given. Example: 2 × 100 = 200 with IVA 32.
        /// </summary>
        public static Concepto Concepto(string codigo, string descripcion, decimal cantidad, decimal unitario, decimal retencionisr)
        {
            Concepto c = new Concepto();
            c.ClaveProdServ = "01010101";
            c.NoIdentificacion = codigo;
            c.Cantidad = cantidad;
            c.ClaveUnidad = "H87";
            c.Unidad = "PIEZA";
            c.Descripcion = descripcion;
            c.ValorUnitario = unitario;
            c.Importe = cantidad * unitario;
            c.ObjetoImp = "02";
            c.Impuestos.Traslados.Add(new TrasladoC() { Basee = c.Importe, Impuesto = "002", TipoFactor = "Tasa", TasaOCuota = 0.16m, Importe = c.Importe * 0.16m });
            if (retencionisr > 0)
            {
                c.Impuestos.Retenciones.Add(new RetencionC() { Basee = c.Importe, Impuesto = "001", TipoFactor = "Tasa", TasaOCuota = retencionisr, Importe = c.Importe * retencionisr });
            }
            return c;
        }

        public static Comprobante Factura(DateTime fecha, string rfcreceptor)
        {
            Comprobante c = new Comprobante();
            c.Version = "4.0";
            c.Serie = "A";
            c.Folio = "15";
            c.Fecha = fecha;
            c.FormaPago = "01";
            c.Moneda = "MXN";
            c.TipoCambio = 1;
            c.TipoDeComprobante = "I";
            c.Exportacion = "01";
            c.MetodoPago = "PUE";
            c.LugarExpedicion = "06000";
            c.Emisor = new Emisor() { Rfc = "EKU9003173C9", Nombre = "EMPRESA DE PRUEBA", RegimenFiscal = "601" };
            // The extra spaces in the name test that the original string collapses and trims them.
            c.Receptor = new Receptor() { Rfc = rfcreceptor, Nombre = "CLIENTE  DE PRUEBA ", DomicilioFiscalReceptor = "06000", RegimenFiscalReceptor = "612", UsoCFDI = "G03", ResidenciaFiscal = "MEX" };
            c.Conceptos.Concepto.Add(Concepto("ART1", "ARTICULO UNO", 2, 100, 0));
            c.Conceptos.Concepto.Add(Concepto("ART2", "ARTICULO DOS", 1, 100, 0.10m));
            // Invoice-level taxes from the concepts: 48 transferred and 10 withheld.
            c.Impuestos = new claseAssortedBase().ImpuestosCfdi(c.Conceptos.Concepto);
            c.SubTotal = 300;
            // 338, matching the total in the expected original string.
            c.Total = 300 + 48 - 10;
            return c;
        }
    }
}
