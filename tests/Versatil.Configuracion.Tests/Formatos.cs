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
    /// FORMATO DE RECIBOS (job J5): a header line added to the receipt layout with the row editor
    /// is saved centred in the cloud, imported, and is among the header lines the ticket printer
    /// reads for the branch.
    /// </summary>
    [Collection("Configuracion")]
    public class Formatos
    {
        readonly Entorno _e;

        public Formatos(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnRenglonNuevoDelEncabezadoSaleEnElRecibo()
        {
            string texto = Entorno.Unico("GRACIAS");
            Dictionary<Type, Action<Form>> dialogos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmEditarFormatoTickets)] = d =>
                {
                    Entorno.Control<TextBox>(d, "txtTexto").Text = texto;
                    Entorno.Control<ComboBox>(d, "cbEstilo").SelectedValue = "Bold";
                    Entorno.Llamar(d, "Aceptar");
                },
            };
            List<string> mensajes = _e.Abrir(() => new frmFormatoTickets(), f =>
            {
                TabControl tabs = Entorno.Control<TabControl>(f, "tabControl1");
                tabs.SelectedTab = tabs.TabPages["tpEncabezado"];
                Entorno.Llamar(f, "Nuevo");
                DataGridViewRow nuevo = Entorno.Control<DataGridView>(f, "dgvEncabezado").Rows.Cast<DataGridViewRow>().Last();
                Assert.Equal(texto, nuevo.Cells["dgvcTextoEnc"].Value);
                Assert.Equal("Bold", nuevo.Cells["dgvcEstiloEnc"].Value);
                Entorno.Llamar(f, "GuardarFormatoTicket");
            }, dialogos);

            try
            {
                Assert.Contains("RECIBOS: FORMATO MODIFICADO", mensajes);
                DataRow renglon = new claseTicketsaLocal().LeerFormatoTicket(1, "encabezado").Rows.Cast<DataRow>()
                    .SingleOrDefault(r => r["for_texto"].ToString().Trim() == texto);
                // The import is skipped while another import of the branch runs (the branch's
                // importing flag); its alert is then among the messages.
                Assert.True(renglon != null, string.Join(" | ", mensajes));
                Assert.Equal("Bold", renglon["for_estilo"].ToString());
            }
            finally
            {
                // The branch's layout goes back to what it was.
                _e.Abrir(() => new frmFormatoTickets(), f =>
                {
                    TabControl tabs = Entorno.Control<TabControl>(f, "tabControl1");
                    tabs.SelectedTab = tabs.TabPages["tpEncabezado"];
                    DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvEncabezado");
                    foreach (DataGridViewRow r in dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["dgvcTextoEnc"].Value.ToString().Trim() == texto).ToList())
                    {
                        dgv.CurrentCell = r.Cells["dgvcTextoEnc"];
                        Entorno.Llamar(f, "Borrar");
                    }
                    Entorno.Llamar(f, "GuardarFormatoTicket");
                });
            }
        }
    }
}
