using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// APERTURAS DE CAJON: an opening of the drawer, written as the sale writes it,
    /// shows in frmAperturasCajon for this terminal and month.
    /// </summary>
    [Collection("Recibos")]
    public class Aperturas
    {
        readonly Entorno _e;

        public Aperturas(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void LaAperturaDeUnaVentaSeVeEnElMes()
        {
            string motivo = Entorno.Unico("CAMBIO");
            int idcortez = new claseMireDorFolios().ActualCorteZ(1);
            int idcortex = _e.CorteAbierto();
            Assert.True(new claseCortesXLocal().InsertAperturaCajonX(1, 1, idcortex, idcortez, 1, DateTime.Now, motivo));

            string[] motivos = null;
            _e.Abrir(() => new frmAperturasCajon(), f =>
            {
                motivos = Entorno.Control<DataGridView>(f, "dgvAperturas").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["dgvcMotivo"].Value)).ToArray();
            });
            Assert.Contains(motivo, motivos);
        }
    }
}
