using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// Cash movements of the open shift: the POS "RETIROS" menu opens the screen of each
    /// kind, whose NUEVO opens the movement editor; saving records the movement in the open X cut of
    /// the terminal and prints its slip raw on the ticket printer.
    /// </summary>
    [Collection("Ventas")]
    public class Movimientos
    {
        readonly Entorno _e;
        public Movimientos(Entorno e) { _e = e; }

        static int CorteXAbierto()
        {
            return new claseCortesXLocal().CorteXIdAbierto(new claseMireDorFolios().ActualCorteZ(1));
        }

        static void Capturar(Form f, decimal cantidad, string motivo, bool segundamoneda)
        {
            Entorno.Control<RadioButton>(f, segundamoneda ? "rbM2" : "rbM1").Checked = true;
            Entorno.Control<TextBox>(f, "txtCantidad").Text = cantidad.ToString();
            Entorno.Control<TextBox>(f, "txtMotivo").Text = motivo;
            Entorno.Llamar(f, "btnGuardar_Click", null, EventArgs.Empty);
        }

        /// <summary>The movement saved through the screen's NUEVO, and the text of its printed slip.</summary>
        DataRow Registrar(Func<Form> pantalla, string tabla, decimal cantidad, string motivo, out string impreso, bool segundamoneda = false)
        {
            DateTime desde = Impresora.Ahora();
            var mensajes = _e.Abrir(pantalla, f =>
            {
                // The open shift picked in the month's list of shifts.
                DataGridView cortes = Entorno.Control<DataGridView>(f, "dgvCortesX");
                cortes.ClearSelection();
                cortes.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcCorteX"].Value) == CorteXAbierto()).Selected = true;
                Entorno.Llamar(f, "toolNuevo_Click", null, EventArgs.Empty);
            },
                Entorno.Al<frmEditarCorteEntradasSalidas>(f => Capturar(f, cantidad, motivo, segundamoneda), listo: f => Entorno.Control<Label>(f, "lblMovimiento").Text.Length > 0),
                Entorno.Al<frmEditarCortePagoProveedor>(f => Capturar(f, cantidad, motivo, segundamoneda), listo: f => Entorno.Control<ComboBox>(f, "cbSeleccion").SelectedIndex >= 0));
            DataTable dt = _e.Local("SELECT * FROM " + tabla + " WHERE esd_motivo = '" + motivo + "'");
            Assert.True(dt.Rows.Count == 1, tabla + ": " + dt.Rows.Count + "; messages: " + string.Join(" | ", mensajes) + "; errors: " + string.Join(" || ", Entorno.Errores));
            impreso = Impresora.Impreso(desde, motivo);
            return dt.Rows[0];
        }

        [Fact]
        public void EntradaRetiroYPagoQuedanEnElCorteXAbiertoEImpresos()
        {
            int idcx = CorteXAbierto();
            Assert.True(idcx > 0);
            string impreso;

            DataRow retiro = Registrar(() => new frmCortesRetiros(), "cortesxretirosdedinero", 150.50m, Entorno.Unico("RETIRO PRUEBA"), out impreso);
            Assert.Equal(150.50m, Convert.ToDecimal(retiro["esd_cantidad"]));
            Assert.Equal(150.50m, Convert.ToDecimal(retiro["esd_cantidadm1"]));
            Assert.Equal(idcx, Convert.ToInt32(retiro["esd_idcortex"]));

            DataRow entrada = Registrar(() => new frmCortesEntradas(), "cortesxentradasdedinero", 80m, Entorno.Unico("ENTRADA PRUEBA"), out impreso);
            Assert.Equal(80m, Convert.ToDecimal(entrada["esd_cantidad"]));
            Assert.Equal(idcx, Convert.ToInt32(entrada["esd_idcortex"]));
            // Each kind numbers its own folios inside the cut.
            Assert.True(Convert.ToInt32(entrada["esd_folio"]) >= 1);
            Assert.Contains("*** ENTRADA ***", impreso);
            Assert.Contains("80.00", impreso);

            // Paid to a supplier of the terminal's list (none is seeded).
            if (_e.Local("SELECT prov_id FROM zzproveedores WHERE prov_status = 1").Rows.Count == 0)
            {
                int idprov = Convert.ToInt32(_e.Local("SELECT COALESCE(MAX(prov_id), 0) + 1 AS id FROM zzproveedores").Rows[0]["id"]);
                Assert.True(_e.EjecutarLocal("INSERT INTO zzproveedores (prov_id, prov_consecutivo, prov_nombre, prov_status) VALUES (" + idprov + ", 1, 'PROVEEDOR DE PRUEBA', 1)"));
            }
            DataRow pago = Registrar(() => new frmCortesPagosaProveedor(), "cortesxpagosaproveedores", 45.25m, Entorno.Unico("PAGO PRUEBA"), out impreso);
            Assert.Equal(45.25m, Convert.ToDecimal(pago["esd_cantidad"]));
            Assert.Equal(idcx, Convert.ToInt32(pago["esd_idcortex"]));
            Assert.Contains("45.25", impreso);
        }

        /// <summary>
        /// ENTRADAS: a date range without shifts empties the list of shifts and of their entries,
        /// so no entry of the shift listed before stays on screen (nor BORRAR reaches it).
        /// </summary>
        [Fact]
        public void UnRangoSinCortesNoDejaLasEntradasDelCorteAnterior()
        {
            int idcx = CorteXAbierto();
            int identrada = Convert.ToInt32(_e.Local("SELECT COALESCE(MAX(esd_id), 0) + 1 AS id FROM cortesxentradasdedinero").Rows[0]["id"]);
            Assert.True(_e.EjecutarLocal("INSERT INTO cortesxentradasdedinero (esd_id, esd_idsucursal, esd_idterminal, esd_folio, esd_fecha, esd_motivo, esd_cantidad, esd_idcortex, esd_status) VALUES ("
                + identrada + ", 1, 1, 1, GETDATE(), '" + Entorno.Unico("ENTRADA PRUEBA") + "', 10, " + idcx + ", 1)"));
            try
            {
                int antes = -1, cortes = -1, despues = -1;
                _e.Abrir(() => new frmCortesEntradas(), f =>
                {
                    DataGridView entradas = Entorno.Control<DataGridView>(f, "dgvEntradas");
                    // The open count is picked in the upper grid, as a click on its row does.
                    DataGridView lista = Entorno.Control<DataGridView>(f, "dgvCortesX");
                    int fila = lista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["dgvcCorteX"].Value) == idcx).Index;
                    f.ActiveControl = lista;
                    Entorno.Llamar(f, "DgvCortesX_RowEnter", lista, new DataGridViewCellEventArgs(0, fila));
                    antes = entradas.RowCount;
                    // The range typed in its two pickers, ended with Enter in the last one.
                    DateTimePicker fin = Entorno.Control<DateTimePicker>(f, "dtpFechaFin");
                    Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = new DateTime(2001, 1, 1);
                    fin.Value = new DateTime(2001, 1, 1);
                    f.ActiveControl = fin;
                    Entorno.Llamar(f, "dtpFechaFin_KeyDown", fin, new KeyEventArgs(Keys.Enter));
                    cortes = Entorno.Control<DataGridView>(f, "dgvCortesX").RowCount;
                    despues = entradas.RowCount;
                });

                Assert.True(antes > 0);
                Assert.Equal(0, cortes);
                Assert.Equal(0, despues);
            }
            finally
            {
                Assert.True(_e.EjecutarLocal("DELETE FROM cortesxentradasdedinero WHERE esd_id = " + identrada));
            }
        }

        /// <summary>
        /// A movement of the open shift, picked in the upper grid as a click on its row picks it,
        /// then a date range without shifts typed in the two pickers and ended with Enter: the
        /// movements listed before, the shifts and the movements listed after.
        /// </summary>
        int[] RangoSinCortes(Func<Form> pantalla, string tabla, string movimientos)
        {
            int idcx = CorteXAbierto();
            int id = Convert.ToInt32(_e.Local("SELECT COALESCE(MAX(esd_id), 0) + 1 AS id FROM " + tabla).Rows[0]["id"]);
            Assert.True(_e.EjecutarLocal("INSERT INTO " + tabla + " (esd_id, esd_idsucursal, esd_idterminal, esd_folio, esd_fecha, esd_motivo, esd_cantidad, esd_idcortex, esd_status) VALUES ("
                + id + ", 1, 1, 1, GETDATE(), '" + Entorno.Unico("MOVIMIENTO PRUEBA") + "', 10, " + idcx + ", 1)"));
            try
            {
                int[] cuentas = { -1, -1, -1 };
                _e.Abrir(pantalla, f =>
                {
                    DataGridView lista = Entorno.Control<DataGridView>(f, "dgvCortesX");
                    DataGridView abajo = Entorno.Control<DataGridView>(f, movimientos);
                    int fila = lista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["dgvcCorteX"].Value) == idcx).Index;
                    f.ActiveControl = lista;
                    Entorno.Llamar(f, "DgvCortesX_RowEnter", lista, new DataGridViewCellEventArgs(0, fila));
                    cuentas[0] = abajo.RowCount;
                    DateTimePicker fin = Entorno.Control<DateTimePicker>(f, "dtpFechaFin");
                    Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = new DateTime(2001, 1, 1);
                    fin.Value = new DateTime(2001, 1, 1);
                    f.ActiveControl = fin;
                    Entorno.Llamar(f, "dtpFechaFin_KeyDown", fin, new KeyEventArgs(Keys.Enter));
                    cuentas[1] = lista.RowCount;
                    cuentas[2] = abajo.RowCount;
                });
                return cuentas;
            }
            finally
            {
                Assert.True(_e.EjecutarLocal("DELETE FROM " + tabla + " WHERE esd_id = " + id));
            }
        }

        /// <summary>
        /// PAGOS, RETIROS, RETIROS A BOVEDA and VALES: a date range without shifts empties the list
        /// of shifts and of their movements, so no movement of the shift listed before stays on
        /// screen (nor BORRAR reaches it, where it read the selected shift of an empty list).
        /// </summary>
        [Fact]
        public void UnRangoSinCortesNoDejaLosPagosDelCorteAnterior()
        {
            int[] cuentas = RangoSinCortes(() => new frmCortesPagosaProveedor(), "cortesxpagosaproveedores", "dgvEntradas");
            Assert.True(cuentas[0] > 0);
            Assert.Equal(0, cuentas[1]);
            Assert.Equal(0, cuentas[2]);
        }

        [Fact]
        public void UnRangoSinCortesNoDejaLosRetirosDelCorteAnterior()
        {
            int[] cuentas = RangoSinCortes(() => new frmCortesRetiros(), "cortesxretirosdedinero", "dgvRetiros");
            Assert.True(cuentas[0] > 0);
            Assert.Equal(0, cuentas[1]);
            Assert.Equal(0, cuentas[2]);
        }

        [Fact]
        public void UnRangoSinCortesNoDejaLosRetirosABovedaDelCorteAnterior()
        {
            int[] cuentas = RangoSinCortes(() => new frmCortesRetirosBoveda(), "cortesxretirosdedineroboveda", "dgvRetiros");
            Assert.True(cuentas[0] > 0);
            Assert.Equal(0, cuentas[1]);
            Assert.Equal(0, cuentas[2]);
        }

        [Fact]
        public void UnRangoSinCortesNoDejaLosValesDelCorteAnterior()
        {
            int[] cuentas = RangoSinCortes(() => new frmCortesValesaEmpleados(), "cortesxvalesaempleados", "dgvEntradas");
            Assert.True(cuentas[0] > 0);
            Assert.Equal(0, cuentas[1]);
            Assert.Equal(0, cuentas[2]);
        }

        /// <summary>
        /// Cash of the second currency goes into the cut at its amount and, in first currency,
        /// converted as the charge window converts it (the first currency's operation with the
        /// second's rate: the seeded US dollar at 17 pesos).
        /// </summary>
        [Fact]
        public void RetiroABovedaEnSegundaMonedaSeConvierteConSuTipoDeCambio()
        {
            claseMonedasLocal m1 = new claseMonedasLocal(new claseMonedasLocal().LeerMonedaUnoId());
            claseMonedasLocal m2 = new claseMonedasLocal(new claseMonedasLocal().LeerMonedaDosId());
            string impreso;
            DataRow retiro = Registrar(() => new frmCortesRetirosBoveda(), "cortesxretirosdedineroboveda", 10m, Entorno.Unico("BOVEDA PRUEBA"), out impreso, true);
            Assert.Equal(m2.IdMoneda, Convert.ToInt32(retiro["esd_idmoneda"]));
            Assert.Equal(10m, Convert.ToDecimal(retiro["esd_cantidad"]));
            Assert.Equal(Math.Round(10m * m2.TipoCambio, 2), Convert.ToDecimal(retiro["esd_cantidadm1"]));
            Assert.Contains("10.00 " + m2.Simbolo + " (" + (10m * m2.TipoCambio).ToString("###,##0.00") + " " + m1.Simbolo + ")", impreso);
        }

        /// <summary>
        /// The opening float (POS diversos > APERTURA DE CAJA): saved on the opening record
        /// of the open X cut.
        /// </summary>
        [Fact]
        public void AperturaDeCajaGuardaElFondoDelCorteX()
        {
            int idcx = CorteXAbierto();
            Assert.True(idcx > 0);
            var mensajes = _e.Abrir(() => new frmEditarAperturaCaja { _IdCorteX = idcx }, f =>
            {
                Entorno.Control<TextBox>(f, "txtFondoM1").Text = "500.00";
                Entorno.Control<TextBox>(f, "txtFondoM2").Text = "10.00";
                Entorno.Llamar(f, "GuardarApertura");
            });

            Assert.Contains("APERTURA: DESEA CONTINUAR ?", mensajes);
            DataRow ape = _e.Local("SELECT * FROM cortesxaperturadecaja WHERE ape_idcortex = " + idcx).Rows[0];
            Assert.Equal(500m, Convert.ToDecimal(ape["ape_fondom1"]));
            Assert.Equal(10m, Convert.ToDecimal(ape["ape_fondom2"]));
        }
    }
}
