using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZalviVan;

namespace Versatil.Cfdi.Tests
{
    /// <summary>
    /// Global invoice: frmEditarCfdiFacturaGlobal takes the tickets of the Z cuts picked
    /// in frmSeleccionarCortesZ and stamps one CFDI to the general public.
    /// </summary>
    [Collection("Cfdi")]
    public class Globales
    {
        readonly Entorno _e;

        public Globales(Entorno e)
        {
            _e = e;
            _e.ConfigurarCfdi();
        }

        [Fact]
        public void LaFacturaGlobalDeUnCorteZTimbraSusRecibos()
        {
            // A closed Z cut of this terminal with two sales to the general public.
            int idz = _e.Siguiente("cortesz", "corz_id");
            _e.LocalEjecutar("INSERT INTO cortesz (corz_id, corz_idsucursal, corz_idterminal, corz_idcajeroinicio, corz_cajeroinicio, corz_idcajerofin, corz_cajerofin, "
                + "corz_horainicio, corz_horafin, corz_cerrado) VALUES (" + idz + ", 1, 1, 1, N'ADMINISTRADOR', 1, N'ADMINISTRADOR', DATEADD(hour, -2, GETDATE()), GETDATE(), 1)");
            string codigo = Entorno.Unico("G");
            int idart = _e.Articulo(codigo, "ARTICULO GLOBAL", 20m);
            int t1 = _e.Ticket(1, "NORMAL", idz, (idart, codigo, "ARTICULO GLOBAL", 2m, 20m));
            int t2 = _e.Ticket(1, "NORMAL", idz, (idart, codigo, "ARTICULO GLOBAL", 5m, 20m));

            // FACTURACION > FACTURAS GLOBALES > NUEVA (frmCfdisFacturasGlobal.NuevoCfdi).
            List<string> mensajes = _e.Abrir(() => new frmEditarCfdiFacturaGlobal(), f =>
            {
                Entorno.Llamar(f, "BuscarCortesZ");
                Entorno.Llamar(f, "SeleccionarTodos");
                Entorno.Llamar(f, "GenerarCFDI");
            }, new Dictionary<Type, Action<Form>>
            {
                { typeof(frmSeleccionarCortesZ), f =>
                    {
                        Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = DateTime.Today.AddDays(-1);
                        Entorno.Control<DateTimePicker>(f, "dtpFechaFin").Value = DateTime.Today.AddDays(1);
                        Entorno.Llamar(f, "BuscarCortes");
                        Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCortesZ"), "dgvcCorteZ", idz);
                        Entorno.Llamar(f, "IncluirCorte");
                        Entorno.Llamar(f, "SeleccionarCortes");
                    } },
            });

            Assert.Contains(mensajes, m => m.StartsWith("TIMBRES: TIMBRES DISPONIBLES: "));
            // The last global invoice of this run's series.
            DataTable global = _e.Local("SELECT * FROM cfdisglobal WHERE cfd_serie = N'G" + _e.Serie + "' ORDER BY cfd_idlocal DESC");
            Assert.True(global.Rows.Count > 0, string.Join(" / ", mensajes));
            DataRow g = global.Rows[0];
            Assert.Equal(162.4m, Convert.ToDecimal(g["cfd_total"]));
            Assert.Equal(36, g["cfd_uuidnumero"].ToString().Length);
            // Both receipts are marked as invoiced in a global invoice (2).
            foreach (int t in new[] { t1, t2 })
            {
                Assert.Equal(2, Convert.ToInt32(_e.Local("SELECT tic_facturado FROM tickets WHERE tic_id = " + t).Rows[0]["tic_facturado"]));
            }
        }

        /// <summary>
        /// FACTURACION > FACTURAS GLOBALES: the range icon, clicked while the search box holds a search and
        /// still has the focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDeGlobalesDesdeLaBusquedaConservaSusFechas()
        {
            DateTime inicio = DateTime.Today.AddDays(-3);
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmCfdisFacturasGlobal(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }
    }
}
