/*
 * Runs the fixture's CFDI setup and reads the result back through the classes the invoice code
 * uses. The branch gets its certificate files and key password, its stamping account and its five
 * series. It also checks that a wrong key password is refused and leaves the stored one in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Cfdi.Tests
{
    /// <summary>
    /// CFDI settings: the branch's certificate, its stamping account and its series.
    /// </summary>
    [Collection("Cfdi")]
    public class Configuracion
    {
        /// <summary>
        /// Collection fixture shared by the "Cfdi" collection.
        /// </summary>
        readonly Entorno _e;

        public Configuracion(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void ElCertificadoLaCuentaDeTimbradoYLasSeriesQuedanEnLaSucursal()
        {
            // Stores the certificate, the stamping account and the series.
            List<string> mensajes = _e.ConfigurarCfdi();

            claseMireDor terminal = new claseMireDor(1);
            Assert.Equal(Csd.Cer, terminal.Certificado);
            Assert.Equal(Csd.Numero, terminal.SerieCertificado);
            Assert.Equal(Csd.Key, terminal.LlavePrivada);
            Assert.Equal(Csd.Clave, terminal.ClaveLlavePrivada);
            // Looked up by the fixture's account name.
            DataTable pac = _e.Nube("SELECT * FROM cfdispacs WHERE pac_usuario = '" + _e.Cuenta + "'");
            Assert.Equal("PRODIGIA", pac.Rows[0]["pac_pac"].ToString());
            Assert.Equal("contrato1", pac.Rows[0]["pac_contrato"].ToString());
            DataTable series = new claseCfdiFoliosPorSuc().LeerFoliosDeSuc(1);
            // Five series for branch 1.
            Assert.Equal(5, series.Rows.Count);
            // The series record from the first row for branch 1 and 1, the same one the invoice
            // tests read.
            claseCfdiFoliosPorSuc factura = new claseCfdiFoliosPorSuc(Convert.ToInt32(new claseCfdiFoliosPorSuc().LeerFoliosDeSuc(1, 1).Rows[0]["cfd_id"]));
            Assert.Equal("F" + _e.Serie, factura.Seriee);
            // The folio may already have moved on if other tests stamped invoices first, so only a
            // lower bound is checked.
            Assert.True(int.Parse(factura.Folio) >= 1);
            Assert.Equal(_e.Cuenta, factura.UsuarioPac);
            Assert.Equal("PRODIGIA", factura.Pac);

            // A key that does not open with the password is not stored.
            List<string> otra = _e.Abrir(() => new frmCertificadosCfdi(), f =>
            {
                Entorno.Control<TextBox>(f, "txtClave").Text = "otra";
                // Tries to store the key with a password that does not open it.
                Entorno.Llamar(f, "Guardar");
            });
            Assert.Equal(new[] { "CERTIFICADOS: LA LLAVE PRIVADA O SU CONTRASEÑA NO CORRESPONDEN AL CERTIFICADO" }, otra);
            // A fresh read still gives the test password, so the refused save changed nothing.
            Assert.Equal(Csd.Clave, new claseMireDor(1).ClaveLlavePrivada);
        }
    }
}
