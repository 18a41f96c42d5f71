using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// CREDITOS (accounts receivable): a credit sale's account found in frmPorCobrar's list, paid
    /// in part, charged and settled through the windows frmPorCobrar opens; the payment, charge
    /// and overdue rules.
    /// </summary>
    [Collection("Clientes")]
    public class Creditos
    {
        readonly Entorno _e;
        readonly clasePorCobrarc _pc = new clasePorCobrarc();

        public Creditos(Entorno e)
        {
            _e = e;
            Entorno.CorteAbierto();
        }

        List<string> Abonar(long id, string abono, string comentario = "") =>
            _e.Abrir(() => new frmAbonarPorCobrar { _IdPorCobrar = id }, f =>
            {
                Entorno.Control<TextBox>(f, "txtAbono").Text = abono;
                Entorno.Control<TextBox>(f, "txtComentarios").Text = comentario;
                Entorno.Llamar(f, "GuardarAbono");
            });

        List<string> Cargar(long id, string cargo) =>
            _e.Abrir(() => new frmAbonarPorCobrarCargos { IdsPorCobrar = new List<long> { id } }, f =>
            {
                Entorno.Control<TextBox>(f, "txtCargo").Text = cargo;
                Entorno.Llamar(f, "GuardarHistorial");
            });

        [Fact]
        public void UnCreditoSeAbonaSeCargaYSeLiquida()
        {
            long id = Cuentas.Credito(500m, DateTime.Now, 30);
            Assert.Equal(500m, _pc.SaldoPorCobrarSingle(id));
            Assert.Contains(id, Listadas());

            // The payment's comment is stored as typed, an apostrophe and a backslash included.
            const string comentario = "DEPOSITO DE D'ANGELO, FOLIO 12\\B";
            Assert.Contains("POR COBRAR: ABONO APLICADO", Abonar(id, "200.00", comentario));
            Assert.Equal(300m, _pc.SaldoPorCobrarSingle(id));
            Assert.Equal(200m, _pc.AbonadoPorCobrarSingle(id));
            Assert.Equal(comentario, _e.Nube("SELECT xcoh_cuenta FROM porcobrarhistorial WHERE xcoh_idporcobrar = " + id + " AND xcoh_abono > 0").Rows[0][0].ToString());

            Assert.Contains("POR COBRAR: CARGOS APLICADOS", Cargar(id, "50"));
            Assert.Equal(350m, _pc.SaldoPorCobrarSingle(id));

            List<string> liquidar = _e.Abrir(() => new frmAbonarPorCobrarLiquidar { IdsPorCobrar = new List<long> { id } },
                f => Entorno.Llamar(f, "Liquidar"));
            Assert.Contains("POR COBRAR: CUENTAS LIQUIDADAS", liquidar);
            Assert.Equal(0m, _pc.SaldoPorCobrarSingle(id));
            // VENTA, the payment, the charge and the settlement, each with the balance it left.
            Assert.Equal(new[] { 500m, 300m, 350m, 0m }, SaldosDelHistorial(id));
        }

        /// <summary>
        /// CLIENTES > CREDITOS: the filters accepted as they open, then frmPorCobrar given their
        /// choice from claseTemporalv (internal, read by name) as frmFrame.MostrarCreditos hands it on.
        /// </summary>
        void EnCreditos(Action<frmPorCobrar> hacer)
        {
            _e.Abrir(() => new frmPorCobrarFiltros(), f => Entorno.Llamar(f, "Aceptar"));
            Type t = typeof(frmLoader).Assembly.GetType("Versatil.claseTemporalv");
            Func<string, object> v = p => t.GetProperty(p).GetValue(null, null);
            Assert.True((bool)v("Seleccionado"));
            _e.Abrir(() => new frmPorCobrar
            {
                _IdsClientes = (List<int>)v("ListaIdsCliente"), _IdVendedor = (int)v("IdEmpleado"), _Vendedor = (string)v("Empleado"),
                _FechaReporte = (string)v("FechaReporte"), _FechaInicio = (DateTime)v("FechaInicio"), _FechaFin = (DateTime)v("FechaFin"),
                _Documentos = (string)v("Documentos"), _FiltroReporte = (string)v("FiltroReporte"), _MonedaReporte = (string)v("MonedaReporte"),
                _IdM1 = (int)v("IdMoneda1"), _IdM2 = (int)v("IdMoneda2"), _OrdenReporte = (string)v("OrdenReporte"), _ModoReporte = (string)v("ModoReporte")
            }, hacer);
        }

        /// <summary>
        /// Walks the list's rows page by page, from the page it shows, until <paramref name="fila"/>
        /// answers true; false when no row did.
        /// </summary>
        static bool Recorrer(Form f, Func<DataGridViewRow, bool> fila)
        {
            TextBox pagina = Entorno.Control<TextBox>(f, "txtPaginacion");
            string antes;
            do
            {
                foreach (DataGridViewRow r in Entorno.Control<DataGridView>(f, "dgvPorCobrar").Rows)
                {
                    if (fila(r)) { return true; }
                }
                antes = pagina.Text;
                Entorno.Llamar(f, "BuscarPaginacion", "siguiente");
            }
            while (pagina.Text != antes);
            return false;
        }

        /// <summary>The folios CLIENTES > CREDITOS lists on all its pages.</summary>
        List<long> Listadas()
        {
            List<long> folios = new List<long>();
            EnCreditos(f => Recorrer(f, r => { folios.Add(Convert.ToInt64(r.Cells["dgvcFolio"].Value)); return false; }));
            return folios;
        }

        /// <summary>
        /// With nothing marked, SALDAR and CARGOS act on the selected account only: after settling
        /// one account, a charge applied to the next selected account goes to that one.
        /// </summary>
        [Fact]
        public void SinMarcadosCadaAccionVaALaCuentaSeleccionada()
        {
            long saldada = Cuentas.Credito(100m, DateTime.Now, 30);
            long cargada = Cuentas.Credito(100m, DateTime.Now, 30);
            EnCreditos(f =>
            {
                // The account's row, looked for from the first page the list reloads to.
                Action<long> seleccionar = id => Assert.True(Recorrer(f, r =>
                {
                    if (Convert.ToInt64(r.Cells["dgvcFolio"].Value) != id) { return false; }
                    r.DataGridView.ClearSelection();
                    r.Selected = true;
                    return true;
                }), "account " + id + " not listed");
                seleccionar(saldada);
                _e.AlAbrir<frmAbonarPorCobrarLiquidar>(l => Entorno.Llamar(l, "Liquidar"));
                Entorno.Llamar(f, "LiquidarPorCobrar");
                seleccionar(cargada);
                _e.AlAbrir<frmAbonarPorCobrarCargos>(c =>
                {
                    Entorno.Control<TextBox>(c, "txtCargo").Text = "50";
                    Entorno.Llamar(c, "GuardarHistorial");
                });
                Entorno.Llamar(f, "AplicarCargosPorCobrar");
            });

            Assert.Equal(0m, _pc.SaldoPorCobrarSingle(saldada));
            Assert.Equal(150m, _pc.SaldoPorCobrarSingle(cargada));
        }

        decimal[] SaldosDelHistorial(long id)
        {
            List<decimal> saldos = new List<decimal>();
            foreach (System.Data.DataRow r in _e.Nube("SELECT xcoh_saldo FROM porcobrarhistorial WHERE xcoh_idporcobrar = " + id + " ORDER BY xcoh_idtemp").Rows)
            {
                saldos.Add(Convert.ToDecimal(r["xcoh_saldo"]));
            }
            return saldos.ToArray();
        }

        [Fact]
        public void UnAbonoMayorAlSaldoONoNumericoNoSeAplica()
        {
            long id = Cuentas.Credito(100m, DateTime.Now, 30);

            Assert.Equal(new[] { "ABONO: EL ABONO ES MAYOR AL SALDO" }, Abonar(id, "100.01"));
            Assert.Equal(new[] { "ABONO: ABONO NO PERMITIDO" }, Abonar(id, "CIEN"));
            Assert.Equal(new[] { "ABONO: ABONO NO PERMITIDO" }, Abonar(id, "0"));
            Assert.Equal(100m, _pc.SaldoPorCobrarSingle(id));
            // The whole balance is a valid payment.
            Assert.Contains("POR COBRAR: ABONO APLICADO", Abonar(id, "100.00"));
            Assert.Equal(0m, _pc.SaldoPorCobrarSingle(id));
        }

        [Fact]
        public void UnCargoDebeSerUnNumeroMayorACero()
        {
            long id = Cuentas.Credito(100m, DateTime.Now, 30);

            Assert.Equal(new[] { "CARGO: CARGO NO PERMITIDO" }, Cargar(id, "0"));
            Assert.Equal(new[] { "CARGO: CARGO NO PERMITIDO" }, Cargar(id, "DIEZ"));
            Assert.Equal(100m, _pc.SaldoPorCobrarSingle(id));
            Assert.Contains("POR COBRAR: CARGOS APLICADOS", Cargar(id, "0.5"));
            Assert.Equal(100.5m, _pc.SaldoPorCobrarSingle(id));
        }

        [Fact]
        public void LosDiasVencidosSonLosDiasDesdeElVencimiento()
        {
            // Due 3 days ago, due today, and due in 5 days.
            long vencida = Cuentas.Credito(80m, DateTime.Today.AddDays(-33), 30);
            long hoy = Cuentas.Credito(80m, DateTime.Today.AddDays(-30), 30);
            long porvencer = Cuentas.Credito(80m, DateTime.Today.AddDays(-25), 30);

            _e.Abrir(() => new frmLoaderDiasVencidos { Ventana = "creditos", IdClientes = "1", Mensaje = "CREDITOS..." }, null);
            // The loader closes itself when the recount ends.
            System.Data.DataTable dt = _e.Nube("SELECT xco_id, xco_vencido, xco_diasvencidos FROM porcobrar WHERE xco_id IN (" + vencida + "," + hoy + "," + porvencer + ") ORDER BY xco_id");
            Assert.Equal(new[] { "1:3", "0:0", "0:0" }, new[] { Marca(dt, 0), Marca(dt, 1), Marca(dt, 2) });
        }

        static string Marca(System.Data.DataTable dt, int i) =>
            Convert.ToInt32(dt.Rows[i]["xco_vencido"]) + ":" + Convert.ToInt32(dt.Rows[i]["xco_diasvencidos"]);
    }
}
