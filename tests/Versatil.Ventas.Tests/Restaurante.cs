using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// The restaurant: the sale window of a RESTAURANTE terminal (frmPVRest1)
    /// opens a table at the counter and takes its order (the bill and its lines go to the branch
    /// server), the production screen lists what was ordered, the waiters' board splits the bill,
    /// changes and deletes a bill's lines and cancels a bill, and the sale window charges one of
    /// the two bills and the edited bill; the configuration menu restarts the restaurant folios.
    /// </summary>
    [Collection("Ventas")]
    public class Restaurante
    {
        readonly Entorno _e;
        public Restaurante(Entorno e) { _e = e; }

        /// <summary>The production area of this test (no seed or other test uses it).</summary>
        const int AreaProduccion = 9;

        DataTable Cuenta(string referencia) =>
            _e.Servidor("SELECT * FROM restcuentas WHERE cue_referencia LIKE '" + referencia + "%' ORDER BY cue_id");

        [Fact]
        public void MesaOrdenadaEnPantallaDivididaYCobrada()
        {
            string mesa = Entorno.Unico("MESA");
            // The variant LECHE (8.50) of 0001, as the catalogue's variant editor makes it.
            string leche = "SELECT artv_id FROM zzarticulosvariantes WHERE artv_idarticulopater = 1 AND artv_nombre = 'LECHE' AND artv_status = 1 AND artv_activa = 1";
            if (_e.Local(leche).Rows.Count == 0)
            {
                _e.Abrir(() => new frmEditarArticulosVariantes { _IdArticuloPater = 1 }, v =>
                {
                    Entorno.Control<TextBox>(v, "txtNombre").Text = "LECHE";
                    Entorno.Control<TextBox>(v, "txtPrecioNeto").Text = "8.50";
                    Entorno.Control<Button>(v, "btnGuardar").PerformClick();
                });
            }
            int idleche = Convert.ToInt32(_e.Local(leche).Rows[0][0]);

            // VENTA RAPIDA, twice: the table (its name on the keypad), then the order: two articles,
            // the second (0002) weighed on the scale; 0001 takes MAS, MAS, MENOS and CANTIDAD on the
            // number keypad (0 refused, 3 taken), 0002 its weight typed by hand (1.250 kg); then
            // VARIANTES on 0001 picks LECHE and its CANTIDAD on the keypad (0 refused, 3 taken).
            System.Collections.Generic.List<string> mensajes;
            int mesas = 0;
            using (new Bascula(1.5m))
            mensajes = _e.Abrir(() => new frmPVRest1(), rest => { Entorno.Llamar(rest, "VentaRapida"); Entorno.Llamar(rest, "VentaRapida"); },
                Entorno.Al<frmTeclado>(teclado =>
                {
                    Entorno.Control<TextBox>(teclado, "txtDisplay").Text = mesa + " " + ++mesas;
                    Entorno.Llamar(teclado, "TerminarEscrito");
                }),
                Entorno.Al<frmPVRest1AbrirMesa>(abrir => Entorno.Llamar(abrir, "GuardarMesaMaster"), listo: abrir => Entorno.Control<Label>(abrir, "lblMesa").Text == mesa + " " + mesas),
                Entorno.Al<frmPVRest1Comandero>(comandero =>
                {
                    TextBox codigo = Entorno.Control<TextBox>(comandero, "txtCodigo");
                    codigo.Text = "0001";
                    Entorno.Llamar(comandero, "AccionCodigo");
                    codigo.Text = "0002";
                    Entorno.Llamar(comandero, "AccionCodigo");
                    DataGridView articulos = Entorno.Control<DataGridView>(comandero, "dgvArticulos");
                    Assert.Equal(2, articulos.Rows.Count);
                    System.Collections.Generic.List<decimal> cantidades = new System.Collections.Generic.List<decimal>();
                    foreach (var (renglon, boton) in new[] { (0, "btnMas"), (0, "btnMas"), (0, "btnMenos"), (0, "btnCantidad"), (1, "btnCantidad") })
                    {
                        articulos.ClearSelection();
                        articulos.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
                        Entorno.Control<Button>(comandero, boton).PerformClick();
                        cantidades.Add(Convert.ToDecimal(articulos.Rows[renglon].Cells["dgvcCantidad"].Value));
                    }
                    Assert.Equal(new[] { 2m, 3m, 2m, 3m, 1.25m }, cantidades);
                    articulos.ClearSelection();
                    articulos.Rows[0].Cells["dgvcDescripcion"].Selected = true;
                    Entorno.Control<Button>(comandero, "btnVariantess").PerformClick();
                    Assert.Equal(3, articulos.Rows.Count);
                    Entorno.Llamar(comandero, "GuardarComanda");
                }, listo: comandero => Entorno.Campo<DataTable>(comandero, "_dtdettemp") != null),
                Entorno.Al<frmCalculadora>(teclado =>
                {
                    foreach (string cantidad in new[] { "0", "3" })
                    {
                        Entorno.Control<TextBox>(teclado, "txtDisplay").Text = cantidad;
                        Entorno.Control<Button>(teclado, "btnEnter").PerformClick();
                        Assert.True(teclado.Visible == (cantidad == "0"), "keypad after " + cantidad);
                    }
                }),
                Entorno.Al<frmArticulosVariantesSeleccionar>(variantes =>
                {
                    Entorno.Esperar(() => variantes.Controls.Find("btnVar" + idleche, true).Length > 0, "the variant buttons");
                    Entorno.Control<Button>(variantes, "btnVar" + idleche).PerformClick();
                    Entorno.Control<Button>(variantes, "btnCantidad").PerformClick();
                    Entorno.Control<Button>(variantes, "btnGuardar").PerformClick();
                }),
                Entorno.Al<frmCalculadoraPeso>(peso =>
                {
                    TextBox kilos = Entorno.Control<TextBox>(peso, "txtCantidad");
                    kilos.Focus();
                    kilos.Text = "1.250";
                    Entorno.Control<Button>(peso, "btnGuardar").PerformClick();
                }));
            Assert.Empty(mensajes);

            DataTable cuenta = Cuenta(mesa);
            Assert.Equal(2, cuenta.Rows.Count);
            long idcuenta = Convert.ToInt64(cuenta.Rows[0]["cue_id"]), idorden = Convert.ToInt64(cuenta.Rows[1]["cue_id"]);
            DataTable lineas = _e.Servidor("SELECT cued_posicion, cued_idarticulo, cued_idvariante, cued_cantidad, cued_precio, cued_importe FROM restcuentasdetalle WHERE cued_idcuenta = " + idcuenta + " ORDER BY cued_posicion, cued_subposicion");
            Assert.Equal(3, lineas.Rows.Count);
            Assert.Equal(new[] { 3m, 3m, 1.25m }, lineas.Rows.Cast<DataRow>().Select(r => decimal.Parse(r["cued_cantidad"].ToString(), System.Globalization.CultureInfo.InvariantCulture)).ToArray());
            Assert.Equal(new object[] { idleche, 8.50m, 25.50m }, new object[] { Convert.ToInt32(lineas.Rows[1]["cued_idvariante"]), Convert.ToDecimal(lineas.Rows[1]["cued_precio"]), Convert.ToDecimal(lineas.Rows[1]["cued_importe"]) });

            // The production screen lists the order's lines of the areas the terminal watches: the
            // article's production area (as the article editor links it) in the terminal's
            // monitor areas (as the terminal settings keep them).
            if (new ZalviVan.ClaseArtAreaProduccion().LeerAreas(AreaProduccion, Convert.ToInt32(lineas.Rows[0]["cued_idarticulo"]), new ZalviVan.claseAssortedBase().Clocal).Rows.Count == 0)
            {
                Assert.True(_e.EjecutarLocal(new ZalviVan.ClaseArtAreaProduccion().InsertAreaBase(lineas.Rows[0]["cued_idarticulo"].ToString(), AreaProduccion)));
            }
            _e.Terminal("ori_monitorrestareas", AreaProduccion.ToString());
            _e.Abrir(() => new frmPVRest1Pantalla(), pantalla =>
            {
                DataGridView articulos = Entorno.Control<DataGridView>(pantalla, "dgvArticulos");
                Entorno.Esperar(() => articulos.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).Contains(mesa))), "the order on the production screen");
            });

            // The board splits the bill: the first position goes to a new bill.
            mensajes = _e.Abrir(() => new frmPVRest1TableroMesas(), tablero =>
            {
                tablero._IdCuenta = idcuenta;
                Entorno.Llamar(tablero, "DividirCuentas");
            },
            Entorno.Al<frmPVRestDividirCuentas>(dividir =>
            {
                DataGridView detalle = Entorno.Control<DataGridView>(dividir, "dgvDetalle");
                Assert.Equal(3, detalle.Rows.Count);
                detalle.Rows[0].Cells["dgvcMover"].Value = "X";
                Entorno.Llamar(dividir, "Dividir");
            }));
            cuenta = Cuenta(mesa);
            Assert.Equal(3, cuenta.Rows.Count);
            long idnueva = Convert.ToInt64(cuenta.Rows[2]["cue_id"]);
            Assert.Single(_e.Servidor("SELECT cued_posicion FROM restcuentasdetalle WHERE cued_idcuenta = " + idcuenta).Rows);
            Assert.Equal(2, _e.Servidor("SELECT cued_posicion FROM restcuentasdetalle WHERE cued_idcuenta = " + idnueva).Rows.Count);
            // The split recalculated both bills: a line's second-currency amount is its amount
            // converted at the second currency's rate (DIVISION by 17 in the seed), to the cent.
            ZalviVan.claseMonedasLocal m2 = new ZalviVan.claseMonedasLocal(new ZalviVan.claseMonedasLocal().LeerMonedaDosId());
            Assert.All(_e.Servidor("SELECT cued_importeunitario, cued_importeunitariom2 FROM restcuentasdetalle WHERE cued_idcuenta = " + idnueva).Rows.Cast<DataRow>(),
                r => Assert.InRange(Convert.ToDecimal(r["cued_importeunitariom2"]) - new ZalviVan.claseAssortedBase().ConvertirMoneda(m2.Operacion, Convert.ToDecimal(r["cued_importeunitario"]), m2.TipoCambio), -0.01m, 0.01m));

            // The board's dialog of an existing bill (its tile's pencil): on the second bill
            // MODIFICAR COMANDAS takes 0001 from 3 to 2 on the keypad of a click on its CANTIDAD
            // cell, made from the LECHE line, and saves, BORRAR COMANDAS
            // deletes the line of 0002, and the bill's total follows (489.50, 373.50, 257.50);
            // CANCELAR CUENTA cancels the first bill with its reason typed on the keypad.
            Func<long, decimal> total = id => Convert.ToDecimal(_e.Servidor("SELECT cue_grantotal FROM restcuentas WHERE cue_id = " + id).Rows[0][0]);
            System.Collections.Generic.List<decimal> totales = new System.Collections.Generic.List<decimal> { total(idorden) };
            mensajes.Clear();
            foreach (var (id, boton, editar) in new (long, string, Action<frmPVRest1EditarCuenta>)[]
            {
                (idorden, "btnModificar", editor =>
                {
                    DataGridView articulos = Entorno.Control<DataGridView>(editor, "dgvArticulos");
                    // As Mono's grid clicks: CellClick comes while the other line is still selected.
                    articulos.ClearSelection();
                    articulos.Rows[1].Cells["dgvcDescripcion"].Selected = true;
                    Entorno.Llamar(editor, "dgvArticulos_CellClick", articulos, new DataGridViewCellEventArgs(articulos.Columns["dgvcCantidadShow"].Index, 0));
                    Entorno.Control<Button>(editor, "btnGuardar").PerformClick();
                }),
                (idorden, "btnBorrarComanda", editor =>
                {
                    DataGridView articulos = Entorno.Control<DataGridView>(editor, "dgvArticulos");
                    articulos.ClearSelection();
                    articulos.Rows[2].Cells["dgvcDescripcion"].Selected = true;
                    Entorno.Control<Button>(editor, "btnBorrarr").PerformClick();
                }),
                (idcuenta, "btnCancelar", null),
            })
            {
                string referencia = mesa + (id == idcuenta ? " 1" : " 2");
                mensajes.AddRange(_e.Abrir(() => new frmPVRest1TableroMesas(), tablero => Entorno.Llamar(tablero, "ModificarMesa", id),
                    Entorno.Al<frmPVRest1AbrirMesa>(abrir =>
                    {
                        Button b = Entorno.Control<Button>(abrir, boton);
                        Assert.True(b.Visible, boton + " shown");
                        b.PerformClick();
                    }, listo: abrir => Entorno.Control<Label>(abrir, "lblMesa").Text == referencia),
                    Entorno.Al(editar, listo: editor => Entorno.Control<DataGridView>(editor, "dgvArticulos").Rows.Count == 3),
                    Entorno.Al<frmCalculadora>(teclado =>
                    {
                        Entorno.Control<TextBox>(teclado, "txtDisplay").Text = "2";
                        Entorno.Control<Button>(teclado, "btnEnter").PerformClick();
                    }),
                    Entorno.Al<frmTeclado>(teclado =>
                    {
                        Entorno.Control<TextBox>(teclado, "txtDisplay").Text = "CLIENTE SE RETIRO";
                        Entorno.Llamar(teclado, "TerminarEscrito");
                    })));
                if (editar != null) { totales.Add(total(idorden)); }
            }
            Assert.Equal(new[] { 489.50m, 373.50m, 257.50m }, totales);
            Assert.Equal(new[] { 2m, 3m }, _e.Servidor("SELECT cued_cantidad FROM restcuentasdetalle WHERE cued_idcuenta = " + idorden + " ORDER BY cued_posicion, cued_subposicion").Rows.Cast<DataRow>().Select(r => decimal.Parse(r[0].ToString(), System.Globalization.CultureInfo.InvariantCulture)).ToArray());
            Assert.Equal(new[] { "COMANDAS: DESEA CONTINUAR ?", "CANCELAR CUENTA: DESEA CONTINUAR ?", "CANCELAR CUENTA: CUENTA CANCELADA" }, mensajes);
            cuenta = Cuenta(mesa);
            Assert.Equal(new object[] { 1, "CLIENTE SE RETIRO" }, new object[] { Convert.ToInt32(cuenta.Rows[0]["cue_cancelada"]), cuenta.Rows[0]["cue_motivocancelacion"].ToString() });

            // The sale window no longer lists the cancelled bill, and charges in cash the new bill
            // and the second bill as the editor left it (2 of 0001 and 3 of its LECHE): each is
            // marked charged and its ticket carries the bill's total in currency 1 (MXN) and its
            // quantities.
            System.Collections.Generic.List<int> tickets = new System.Collections.Generic.List<int>();
            mensajes = _e.Abrir(() => new frmPVRest1(), rest =>
            {
                Assert.DoesNotContain(idcuenta, Entorno.Control<DataGridView>(rest, "dgvCuentas").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["dgvcId"].Value)));
                foreach (long id in new[] { idnueva, idorden })
                {
                    DataGridView cuentas = Entorno.Control<DataGridView>(rest, "dgvCuentas");
                    cuentas.ClearSelection();
                    cuentas.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["dgvcId"].Value) == id).Selected = true;
                    Entorno.Llamar(rest, "Cobrar");
                }
            },
            Entorno.Al<frmPVCobrar>(cobrar =>
            {
                Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                Entorno.Control<TextBox>(cobrar, "txtDisplay").Text = "1000.00";
                Entorno.Llamar(cobrar, "CobrarVenta", "NORMAL", true);
                tickets.Add(Entorno.Campo<int>(cobrar, "_idrecibo"));
            }));

            cuenta = Cuenta(mesa);
            Assert.Equal(0, Convert.ToInt32(cuenta.Rows[0]["cue_cobrada"]));
            Assert.True(tickets.Count == 2 && Convert.ToInt32(cuenta.Rows[1]["cue_cobrada"]) == 1 && Convert.ToInt32(cuenta.Rows[2]["cue_cobrada"]) == 1, "tickets " + string.Join(", ", tickets) + "; messages: " + string.Join(" | ", mensajes));
            for (int i = 0; i < 2; i++)
            {
                DataTable ticket = _e.Local("SELECT tic_total, tic_idmoneda FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + tickets[i] + " AND tic_idcortez = " + new ZalviVan.claseMireDorFolios().ActualCorteZ(1));
                Assert.Single(ticket.Rows);
                Assert.Equal(Convert.ToDecimal(cuenta.Rows[2 - i]["cue_grantotal"]), Convert.ToDecimal(ticket.Rows[0]["tic_total"]));
                Assert.Equal(1, Convert.ToInt32(ticket.Rows[0]["tic_idmoneda"]));
                Assert.Equal(i == 0 ? new[] { 3m, 3m } : new[] { 2m, 3m }, _e.Local("SELECT det_cantidad FROM ticketsdetalle WHERE det_idsucursal = 1 AND det_idterminal = 1 AND det_idticket = " + tickets[i] + " ORDER BY det_posicion").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray());
            }
        }

        /// <summary>
        /// CONFIGURACION > REINICIAR FOLIOS RESTAURANTE: once the user says yes, the
        /// branch server's bill and order folios start again at 1.
        /// </summary>
        [Fact]
        public void ReiniciarFoliosRestaurante()
        {
            // Bills and orders opened since move the folios on (the scripts they send).
            ZalviVan.claseRestCuentas cuentas = new ZalviVan.claseRestCuentas();
            Assert.True(_e.EjecutarServidor(cuentas.UpdateCuentaFolio() + cuentas.UpdateComandaFolioStr()));
            DataRow antes = _e.Servidor("SELECT con_cuentafolio, con_comandafolio FROM restconsecutivos WHERE con_id = 1").Rows[0];
            Assert.True(Convert.ToInt32(antes["con_cuentafolio"]) > 1 && Convert.ToInt32(antes["con_comandafolio"]) > 1);

            var mensajes = _e.Abrir(() => new frmFrame { _Ventana = "frmFrameRadix" }, frame => Entorno.Llamar(frame, "MostrarConReiniciarFoliosRestaurante"));

            Assert.Equal(new[] { "COMANDAS: DESEA CONTINUAR ?", "COMANDAS: FOLIOS REINICIADOS" }, mensajes.Where(m => m.StartsWith("COMANDAS", StringComparison.Ordinal)).ToArray());
            DataRow despues = _e.Servidor("SELECT con_cuentafolio, con_comandafolio FROM restconsecutivos WHERE con_id = 1").Rows[0];
            Assert.Equal(1, Convert.ToInt32(despues["con_cuentafolio"]));
            Assert.Equal(1, Convert.ToInt32(despues["con_comandafolio"]));
        }
    }
}
