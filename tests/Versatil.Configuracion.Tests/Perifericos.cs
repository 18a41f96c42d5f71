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
    /// PERIFERICOS (job J3): the receipt printer of the terminal and the number of copies of a
    /// receipt are set; a scale is registered and made the active one the sale windows open, and
    /// a scale label is registered on the server and imported.
    /// </summary>
    [Collection("Configuracion")]
    public class Perifericos
    {
        readonly Entorno _e;

        public Perifericos(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void LaImpresoraDeRecibosYSusCopiasSeGuardan()
        {
            List<string> impresora = _e.Abrir(() => new frmImpresora(), f =>
            {
                Entorno.Control<ComboBox>(f, "cbImpresorasDeRecibos").Text = "PDF";
                Entorno.Marcar(f, "pbImprimirTicket", true);
                Entorno.Llamar(f, "GuardarImpresoras");
            });
            Assert.DoesNotContain(impresora, m => m.Contains("INGRESAR"));
            claseSucursalesImpresorasLocal leida = new claseSucursalesImpresorasLocal(1);
            Assert.Equal("PDF", leida.ImpresoraT1);

            int antes = leida.CopiasNormalT1int;
            int copias = antes == 2 ? 3 : 2;
            try
            {
                List<string> duplicados = _e.Abrir(() => new frmImpresoraDuplicados(), f =>
                {
                    Entorno.Control<TextBox>(f, "txtCopiasNormal").Text = copias.ToString();
                    Entorno.Llamar(f, "GuardarImpresoras");
                });
                Assert.Contains("DUPLICADOS: INFORMACION MODIFICADA", duplicados);
                Assert.Equal(copias, new claseSucursalesImpresorasLocal(1).CopiasNormalT1int);
            }
            finally
            {
                _e.Abrir(() => new frmImpresoraDuplicados(), f =>
                {
                    Entorno.Control<TextBox>(f, "txtCopiasNormal").Text = antes.ToString();
                    Entorno.Llamar(f, "GuardarImpresoras");
                });
            }
        }

        [Fact]
        public void UnaBasculaNuevaSeActivaYUnaEtiquetaSeImporta()
        {
            string modelo = Entorno.Unico("BASCULA");
            List<string> alta = _e.Abrir(() => new frmEditarBasculas(), f =>
            {
                Entorno.Control<TextBox>(f, "txtModelo").Text = modelo;
                Entorno.Control<ComboBox>(f, "cbPuertoBascula").Text = "/dev/ttyS9";
                Entorno.Llamar(f, "GuardarBascula");
            });
            Assert.DoesNotContain(alta, m => m.Contains("INGRESAR"));
            claseBasculasLocal basculas = new claseBasculasLocal();
            int idbascula = Convert.ToInt32(basculas.LeerBasculas().Rows.Cast<DataRow>().Single(r => r["bas_modelo"].ToString() == modelo)["bas_id"]);

            _e.Abrir(() => new frmMenuPerifericos(), f =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvBasculas");
                dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdBascula"].Value) == idbascula).Selected = true;
                Entorno.Llamar(f, "ActivarBascula");
            });
            Assert.Equal(idbascula, basculas.BasculaActiva());

            string etiqueta = Entorno.Unico("ETIQUETA");
            List<string> etiquetas = _e.Abrir(() => new frmEditarBasculasEtiquetas(), f =>
            {
                Entorno.Control<TextBox>(f, "txtDescripcion1").Text = etiqueta;
                Entorno.Llamar(f, "GuardarEtiquetas");
            });
            Assert.Contains(new claseBasculasEtiquetasLocal().LeerEtiquetasTodas().Rows.Cast<DataRow>(), r => r["eti_descripcion"].ToString() == etiqueta);
        }
    }
}
