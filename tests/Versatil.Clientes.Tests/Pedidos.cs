/*
 * Runs the customer-order windows and then checks, with SQL against the cloud tables, what they
 * stored. Each test registers the steps for the editor, and inside it for the client picker,
 * before the call that opens that window. It compares the messages of the run, in order, with the
 * expected ones. Rows are found again by a name or note made unique for the run, so rows left by
 * earlier runs never match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// PEDIDOS (the full customer order): CLIENTES > PEDIDOS > NUEVO opens
    /// frmEditarPedidosCte, where the client is picked, an article is entered by its code and its
    /// quantity typed in the grid; the order and its line go to the cloud.
    /// </summary>
    [Collection("Clientes")]
    public class Pedidos
    {
        /// <summary>
        /// The fixture shared by every test class in the "Clientes" collection; the constructor
        /// receives it from xUnit.
        /// </summary>
        readonly Entorno _e;

        public Pedidos(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnPedidoNuevoSeGuardaConSuRenglon()
        {
            // A unique name makes the picker's search below return this client alone, so taking
            // row 0 is safe.
            string nombre = Entorno.Unico("PEDIDO");
            int id = _e.ClienteNuevo(nombre, "ALLENDE");

            _e.AlAbrir<frmEditarPedidosCte>(p =>
            {
                _e.AlAbrir<frmClientes>(c =>
                {
                    Entorno.Control<TextBox>(c, "txtBuscar").Text = nombre;
                    Entorno.Llamar(c, "BuscarClientes");
                    Entorno.Control<DataGridView>(c, "dgvClientes").Rows[0].Selected = true;
                    Entorno.Llamar(c, "SeleccionarCliente");
                });
                // Called after the frmClientes step is registered, so the picker this call opens
                // gets that step.
                Entorno.Llamar(p, "SeleccionarCliente");
                // Code "0001" adds one line to dgvDetalle, and the RowCount check confirms it.
                Entorno.Llamar(p, "BuscarCodigo", "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(p, "dgvDetalle");
                Assert.Equal(1, dgv.RowCount);
                dgv.Rows[0].Cells["dgvcCantidad"].Value = "4";
                // ModificarLocal gets row 0 and the quantity column's index, the same cell just
                // given "4".
                Entorno.Llamar(p, "ModificarLocal", 0, dgv.Columns["dgvcCantidad"].Index);
                Entorno.Llamar(p, "GuardarPedido");
            });
            List<string> mensajes = _e.Abrir(() => new frmPedidosDeClientes(), f => Entorno.Llamar(f, "NuevoPedido"));

            // The question was answered yes, since the confirmation follows it.
            Assert.Equal(new[] { "PEDIDOS: DESEA CONTINUAR ?", "PEDIDOS: PEDIDO INGRESADO" }, mensajes);
            DataTable pedido = _e.Nube("SELECT ped_id, ped_idsucursal, ped_total FROM pedidosdectes WHERE ped_idcliente = " + id);
            Assert.Equal(1, pedido.Rows.Count);
            // The order is stored under branch 1.
            Assert.Equal(1, Convert.ToInt32(pedido.Rows[0]["ped_idsucursal"]));
            DataTable renglon = _e.Nube("SELECT pedd_idarticulo, pedd_cantidad, pedd_importe FROM pedidosdectesdetalle WHERE pedd_idpedido = " + pedido.Rows[0]["ped_id"]);
            Assert.Equal(1, renglon.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(renglon.Rows[0]["pedd_idarticulo"]));
            Assert.Equal(4m, Convert.ToDecimal(renglon.Rows[0]["pedd_cantidad"]));
            // With a single line, the order's total must equal that line's amount.
            Assert.Equal(Convert.ToDecimal(pedido.Rows[0]["ped_total"]), Convert.ToDecimal(renglon.Rows[0]["pedd_importe"]));
        }

        /// <summary>
        /// A line moved down keeps all its cells, and leaving with unsaved lines asks first.
        /// </summary>
        [Fact]
        public void UnRenglonBajaYSalirConRenglonesPregunta()
        {
            _e.AlAbrir<frmEditarPedidosCte>(p =>
            {
                Entorno.Llamar(p, "BuscarCodigo", "0001");
                Entorno.Llamar(p, "BuscarCodigo", "0002");
                DataGridView dgv = Entorno.Control<DataGridView>(p, "dgvDetalle");
                object[] primero = dgv.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
                dgv.ClearSelection();
                dgv.Rows[0].Cells["dgvcCantidad"].Selected = true;
                Entorno.Llamar(p, "MoverRenglon", "abajo");
                Assert.Equal(2, dgv.RowCount);
                Assert.Equal(primero, dgv.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                Assert.True(dgv.Rows[1].Cells["dgvcCantidad"].Selected);
            });
            List<string> mensajes = _e.Abrir(() => new frmPedidosDeClientes(), f => Entorno.Llamar(f, "NuevoPedido"));

            Assert.Equal(new[] { "PEDIDOS: DESEA SALIR ?" }, mensajes);
        }

        /// <summary>
        /// A basic order taken in frmEditarPedidosCteBasico and another branch's order with the
        /// same id (ids count per branch): the branch's production list, read as
        /// frmSetRepPedidoCteBasico reads it, sums only the branch's own lines.
        /// </summary>
        [Fact]
        public void LaListaDeProduccionDeUnaSucursalNoSumaOtraConElMismoId()
        {
            claseMireDor o = new claseMireDor(1);
            // The delivery date lies between 400 and 3,399 days ahead, so the one-day range read
            // below is unlikely to hold any order but this run's.
            DateTime entrega = DateTime.Today.AddDays(400 + new Random().Next(3000));
            string nota = Entorno.Unico("PRODUCCION");
            // _IdPedido 0 makes a new order, and the branch comes from the terminal's record 1.
            List<string> mensajes = _e.Abrir(() => new frmEditarPedidosCteBasico { _IdPedido = 0, _IdSucursal = o.IdSucursal }, f =>
            {
                Entorno.Llamar(f, "BuscarCodigo", "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvDetalle");
                dgv.Rows[0].Cells["dgvcCantidad"].Value = "2";
                Entorno.Llamar(f, "ModificarLocal", 0, dgv.Columns["dgvcCantidad"].Index);
                dgv.Rows[0].Cells["dgvcComentarios"].Value = nota;
                Entorno.Control<DateTimePicker>(f, "dtpFechaDeEntrega").Value = entrega;
                Entorno.Llamar(f, "GuardarPedido");
            });
            Assert.Equal(new[] { "PEDIDOS: DESEA CONTINUAR ?", "PEDIDOS: PEDIDO INGRESADO" }, mensajes);
            // The saved line is found by its unique note. Its order id and unit are reused to
            // build a look-alike line.
            DataRow linea = _e.Nube("SELECT pcbd_idpedido, pcbd_um FROM pedidosctebasicodetalle WHERE pcbd_observaciones = '" + nota + "'").Rows[0];
            long idpedido = Convert.ToInt64(linea["pcbd_idpedido"]);
            // A header for branch 99 with the same id, which can exist because ids count per
            // branch. Its delivery date is far from the range being read.
            _e.NubeEjecutar("INSERT INTO pedidosctebasico (pedcb_id, pedcb_idsucursal, pedcb_fecha, pedcb_fechaentrega) VALUES (" + idpedido + ", 99, NOW(), '2000-01-01')");
            // The same article, unit and note, differing only in branch and a quantity of 7; a sum
            // across branches would give 9.
            _e.NubeEjecutar("INSERT INTO pedidosctebasicodetalle (pcbd_idpedido, pcbd_idsucursal, pcbd_idarticulo, pcbd_cantidad, pcbd_um, pcbd_observaciones) VALUES (" + idpedido + ", 99, 1, 7, '" + linea["pcbd_um"] + "', '" + nota + "')");

            // The production list of the terminal's branch for the single day entrega..entrega.
            DataTable articulos = new clasePedidosCteBasico().LeerDetallePedidoProduccionDiferentesArticulos(o.IdSucursal, string.Empty, entrega, entrega);

            // Exactly one row may carry the note, and it must hold 2, not 7 or 9.
            DataRow fila = Assert.Single(articulos.Rows.Cast<DataRow>(), r => Convert.ToString(r["pcbd_observaciones"]) == nota);
            Assert.Equal(2m, Convert.ToDecimal(fila["pcbd_cantidad"]));
        }
    }
}
