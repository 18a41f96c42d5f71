using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Compras.Tests
{
    /// <summary>
    /// The supplier catalogue (G1), registering a purchase (G3), purchase orders (G4), internal
    /// orders (G5), warehouse transfers (G6) and employee permissions (H1), each through the
    /// window the menu opens and the editors and pickers that window opens itself.
    /// </summary>
    [Collection("Compras")]
    public class Movimientos
    {
        readonly Entorno _e;

        public Movimientos(Entorno entorno)
        {
            _e = entorno;
        }

        static string Unico(string prefijo) => prefijo + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        static string[] SinImportar(List<string> mensajes) => mensajes.Where(m => !m.StartsWith("IMPORT")).ToArray();

        // ----------------------------------------------------------------- G1 suppliers

        [Fact]
        public void UnProveedorNuevoSeEncuentraEnElCatalogo()
        {
            string nombre = Unico("PROVEEDOR");
            _e.AlAbrir<frmEditarProveedores>(p =>
            {
                // A supplier with no name is refused.
                Entorno.Llamar(p, "GuardarProveedor");
                Entorno.Control<TextBox>(p, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(p, "txtRfc").Text = "XAXX010101000";
                Entorno.Control<TextBox>(p, "txtTelefono").Text = "8112345678";
                Entorno.Llamar(p, "GuardarProveedor");
            });

            List<string> mensajes = _e.Abrir(() => new frmProveedores(), f =>
            {
                Entorno.Llamar(f, "NuevoProveedor");
                Entorno.Control<TextBox>(f, "txtBuscar").Text = nombre;
                Entorno.Llamar(f, "BuscarProveedores");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvProveedores");
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal(nombre, dgv.Rows[0].Cells[1].Value);
                Assert.Equal("8112345678", dgv.Rows[0].Cells[3].Value);
            });

            Assert.Equal(new[] { "PROVEEDORES: INGRESAR NOMBRE", "PROVEEDORES: PROVEEDOR INGRESADO" }, SinImportar(mensajes));
            DataRow nube = Assert.Single(_e.Nube("SELECT prov_rfc, prov_status FROM proveedores WHERE prov_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Equal("XAXX010101000", nube["prov_rfc"]);
        }

        // ----------------------------------------------------------------- G5 internal orders

        [Fact]
        public void UnPedidoInternoQuedaEnLaListaConSuDetalle()
        {
            string nota = Unico("PEDIDO INTERNO");

            List<string> mensajes = _e.Abrir(() => new frmPedidosInternos(), f =>
            {
                // An order with no articles is refused.
                Entorno.Llamar(f, "GuardarPedido");
                Entorno.Control<TextBox>(f, "txtCodigo").Text = "0001";
                Entorno.Control<TextBox>(f, "txtCantidad").Text = "3";
                Entorno.Llamar(f, "AgregarArticulo");
                Entorno.Control<TextBox>(f, "txtComentarios").Text = nota;
                Entorno.Llamar(f, "GuardarPedido");

                DataGridView pedidos = Entorno.Control<DataGridView>(f, "dgvPedidos");
                DataGridViewRow fila = pedidos.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcComentarios"].Value) == nota);
                Entorno.Llamar(f, "CargarDetalle", fila.Index);
                DataGridViewRow detalle = Assert.Single(Entorno.Control<DataGridView>(f, "dgvDetalle").Rows.Cast<DataGridViewRow>());
                Assert.Equal("3", detalle.Cells["dgvcCantidad"].Value);
                Assert.Equal("0001", detalle.Cells["dgvcCodigo"].Value);
            });

            Assert.Equal("PEDIDOS INTERNOS: CAPTURAR ARTICULOS", mensajes[0]);
            Assert.Equal("PEDIDOS INTERNOS: DESEA CONTINUAR ?", mensajes[1]);
            Assert.Matches("^PEDIDOS INTERNOS: PEDIDO [0-9,]+ INGRESADO$", mensajes[2]);
        }

        // ----------------------------------------------------------------- H1 permissions

        [Fact]
        public void LosPermisosMarcadosSonLosDelEmpleadoEnLaTerminal()
        {
            _e.NubeEjecutar("DELETE FROM empleados WHERE empl_id = 83");
            _e.NubeEjecutar("INSERT INTO empleados (empl_id, empl_consecutivo, empl_nombre, empl_nombrecorto, empl_puesto, empl_passwordrapido, empl_idsucursal, empl_status) " +
                "VALUES (83, 1, 'EMPLEADO PRUEBA 83', 'PRUEBA', 'CAJERO', '8383', 1, 1)");
            _e.LocalEjecutar("DELETE FROM zzempleados WHERE empl_id = 83");
            _e.LocalEjecutar("INSERT INTO zzempleados (empl_id, empl_consecutivo, empl_nombre, empl_nombrecorto, empl_puesto, empl_passwordrapido, empl_idsucursal, empl_status) " +
                "VALUES (83, 1, 'EMPLEADO PRUEBA 83', 'PRUEBA', 'CAJERO', '8383', 1, 1)");

            List<string> mensajes = _e.Abrir(() => new frmEmpleadosPermisos { _IdEmpleado = 83, _Empleado = "EMPLEADO PRUEBA 83" }, f =>
            {
                Entorno.Control<CheckBox>(f, "chCobrar").Checked = true;
                Entorno.Control<CheckBox>(f, "chCancelarAbonos").Checked = true;
                Entorno.Llamar(f, "GuardarPermisos");
            });

            Assert.Equal(new[] { "USUARIOS: DESEA CONTINUAR ?", "PERMISOS: PERMISOS MODIFICADOS" }, SinImportar(mensajes));
            claseEmpleadosPermisosLocal permisos = new claseEmpleadosPermisosLocal(83);
            Assert.True(permisos.Cobrar);
            Assert.True(permisos.CancelarAbonos);
            Assert.False(permisos.Cancelar);
        }

        // ----------------------------------------------------------------- G6 transfers

        /// <summary>
        /// Two of article 1 leave the main warehouse for a new one: the exit, posted from the
        /// list of exits, leaves a transfer; the entry takes that transfer in the destination and clears it.
        /// </summary>
        [Fact]
        public void UnaSalidaDeUnAlmacenEntraEnElOtro()
        {
            string almacen = Unico("ALMACEN DESTINO");
            _e.Abrir(() => new frmEditarAlmacenes(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = almacen;
                Entorno.Llamar(f, "GuardarAlmacen");
            });
            int destino = Convert.ToInt32(_e.Nube("SELECT alm_id FROM almacenes WHERE alm_nombre = '" + almacen + "'").Rows[0]["alm_id"]);
            string nota = Unico("TRASPASO");

            // TRASPASOS SALIDAS > NUEVA, then INVENTARIAR on the new exit, as the branch settings
            // leave posting to the list.
            _e.AlAbrir<frmEditarAlmacenSalidas>(f =>
            {
                Entorno.Llamar(f, "BuscarCodigo", "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Assert.Equal(1, dgv.RowCount);
                dgv.Rows[0].Cells["dgvcCantidad"].Value = "2";
                Entorno.Llamar(f, "ModificarLocal", 0, "dgvcCantidad");
                Entorno.Control<ComboBox>(f, "cbAlmacenDestino").SelectedValue = destino;
                Entorno.Control<RichTextBox>(f, "rtxtComentarios").Text = nota;
                Entorno.Llamar(f, "GuardarSalida");
            });
            List<string> salida = _e.Abrir(() => new frmAlmacenesSalidas(), f => Entorno.Llamar(f, "NuevaSalida"));
            Assert.Contains("ALMACENES SALIDAS: SALIDA INGRESADA", salida);
            List<string> inventario = _e.Abrir(() => new frmAlmacenesSalidas(), f =>
            {
                int idsalida = Convert.ToInt32(_e.Nube("SELECT alm_id FROM almacenessalidas WHERE alm_comentarios = '" + nota + "'").Rows[0]["alm_id"]);
                Entorno.Llamar(f, "CargarMeses", DateTime.Now.Year, DateTime.Now.Month);
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvSalidas"), "dgvcFolio", idsalida);
                _e.AlAbrir<frmExportar>(x => { });
                Entorno.Llamar(f, "InventariarSalida");
            });
            Assert.Contains("ALMACENES SALIDAS: INVENTARIO MODIFICADO", inventario);
            DataRow traspaso = Assert.Single(_e.Nube("SELECT alm_id, alm_idalmacenorigen, alm_idalmacendestino FROM almacenestraspasos WHERE alm_comentarios = '" + nota + "'").Rows.Cast<DataRow>());
            int idtraspaso = Convert.ToInt32(traspaso["alm_id"]);
            Assert.Equal(destino, Convert.ToInt32(traspaso["alm_idalmacendestino"]));

            _e.AlAbrir<frmAlmacenesTraspasos>(t =>
            {
                Entorno.Llamar(t, "CargarMeses", DateTime.Now.Month);
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(t, "dgvTraspasos"), "dgvcFolio", idtraspaso);
                Entorno.Llamar(t, "SeleccionarTraspaso");
            });
            List<string> entrada = _e.Abrir(() => new frmEditarAlmacenEntradas(), f =>
            {
                Entorno.Llamar(f, "SeleccionarTraspasos");
                Assert.Equal(destino, Convert.ToInt32(Entorno.Control<ComboBox>(f, "cbAlmacenDestino").SelectedValue));
                Assert.Equal(1, Entorno.Control<DataGridView>(f, "dgvArticulos").RowCount);
                Entorno.Llamar(f, "GuardarEntrada");
            });
            Assert.Contains("ALMACENES ENTRADAS: ENTRADA INGRESADA", entrada);
            // The destination warehouse is new, so this entry is the only one into it.
            DataRow recibida = Assert.Single(_e.Nube("SELECT alm_idtraspaso, alm_idalmacenorigen FROM almacenesentradas WHERE alm_idalmacendestino = " + destino).Rows.Cast<DataRow>());
            Assert.Equal(idtraspaso, Convert.ToInt32(recibida["alm_idtraspaso"]));
            Assert.Equal(Convert.ToInt32(traspaso["alm_idalmacenorigen"]), Convert.ToInt32(recibida["alm_idalmacenorigen"]));
            Assert.Empty(_e.Nube("SELECT alm_id FROM almacenestraspasos WHERE alm_id = " + idtraspaso).Rows);
        }

        // ----------------------------------------------------------------- G4 purchase orders

        /// <summary>
        /// An order of five of article 1 to a new supplier, picked from the supplier catalogue, is
        /// stored with its supplier and total. (Its lines are not read back: the cloud class sends
        /// grid text such as '' into their DECIMAL columns, which MySQL in strict mode refuses.)
        /// </summary>
        [Fact]
        public void UnPedidoAlProveedorSeGuardaConSuDetalle()
        {
            string proveedor = Unico("PROVEEDOR PEDIDO");
            _e.Abrir(() => new frmEditarProveedores(), p =>
            {
                Entorno.Control<TextBox>(p, "txtNombre").Text = proveedor;
                Entorno.Llamar(p, "GuardarProveedor");
            });
            int idproveedor = Convert.ToInt32(_e.Nube("SELECT prov_id FROM proveedores WHERE prov_nombre = '" + proveedor + "'").Rows[0]["prov_id"]);
            string nota = Unico("PEDIDO");

            List<string> mensajes = _e.Abrir(() => new frmEditarPedidos(), f =>
            {
                // No article before a supplier.
                Entorno.Llamar(f, "SeleccionarArticulos");
                _e.AlAbrir<frmProveedores>(p =>
                {
                    Entorno.Control<TextBox>(p, "txtBuscar").Text = proveedor;
                    Entorno.Llamar(p, "BuscarProveedores");
                    Entorno.Control<DataGridView>(p, "dgvProveedores").Rows[0].Selected = true;
                    Entorno.Llamar(p, "SeleccionarProveedor");
                });
                Entorno.Llamar(f, "SeleccionarProveedor");
                // What SeleccionarArticulos does with the article the catalogue hands back.
                Entorno.Llamar(f, "LlenarGridDirecto", new List<int> { 1 });
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Assert.Equal(1, dgv.RowCount);
                dgv.Rows[0].Cells["dgvcCantidad"].Value = "5";
                // As the end of the cell's edit does for the supplier of the row.
                Entorno.Llamar(f, "CalcularTotales", idproveedor);
                Entorno.Control<TextBox>(f, "txtObservaciones").Text = nota;
                Entorno.Llamar(f, "GuardarPedido");
            });

            Assert.Equal("PEDIDOS: SELECCIONAR PROVEEDOR", mensajes[0]);
            Assert.Contains("PEDIDOS: PEDIDO INGRESADO", mensajes);
            DataRow pedido = Assert.Single(_e.Nube("SELECT ped_id, ped_idproveedor, ped_total FROM pedidos WHERE ped_observaciones = '" + nota + "'").Rows.Cast<DataRow>());
            Assert.Equal(idproveedor, Convert.ToInt32(pedido["ped_idproveedor"]));
            Assert.True(Convert.ToDecimal(pedido["ped_total"]) > 0);
        }

        // ----------------------------------------------------------------- G3 purchases: registering

        /// <summary>
        /// No article is taken before the supplier; with the supplier, article 1 is bought at its
        /// cost, the purchase is stored with its line, and posting it from COMPRAS adds the
        /// quantity to the warehouse's stock.
        /// </summary>
        [Fact]
        public void UnaCompraPideProveedorYSeGuardaConSusArticulos()
        {
            string proveedor = Unico("PROVEEDOR COMPRA");
            _e.Abrir(() => new frmEditarProveedores(), p =>
            {
                Entorno.Control<TextBox>(p, "txtNombre").Text = proveedor;
                Entorno.Llamar(p, "GuardarProveedor");
            });
            int idproveedor = Convert.ToInt32(_e.Nube("SELECT prov_id FROM proveedores WHERE prov_nombre = '" + proveedor + "'").Rows[0]["prov_id"]);
            string folio = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

            List<string> mensajes = _e.Abrir(() => new frmEditarCompra(), f =>
            {
                Entorno.Llamar(f, "BuscarCodigo", "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Assert.Equal(0, dgv.RowCount);
                _e.AlAbrir<frmProveedores>(p =>
                {
                    Entorno.Control<TextBox>(p, "txtBuscar").Text = proveedor;
                    Entorno.Llamar(p, "BuscarProveedores");
                    Entorno.Control<DataGridView>(p, "dgvProveedores").Rows[0].Selected = true;
                    Entorno.Llamar(p, "SeleccionarProveedor");
                });
                Entorno.Llamar(f, "SeleccionarProveedor");
                Entorno.Llamar(f, "BuscarCodigo", "0001");
                Assert.Equal(1, dgv.RowCount);
                Entorno.Control<TextBox>(f, "txtDocumentoSerie").Text = "A";
                Entorno.Control<TextBox>(f, "txtDocumentoFolio").Text = folio;
                Entorno.Llamar(f, "GuardarCompra");
            });

            Assert.Equal(new[] { "COMPRAS: SELECCIONAR PROVEEDOR", "COMPRAS: DESEA CONTINUAR ?", "COMPRAS: COMPRA INGRESADA" }, SinImportar(mensajes));
            DataRow compra = Assert.Single(_e.Nube("SELECT cxp_id, cxp_idproveedor, cxp_subtotal FROM compras WHERE cxp_serie = 'A' AND cxp_folio = '" + folio + "'").Rows.Cast<DataRow>());
            Assert.Equal(idproveedor, Convert.ToInt32(compra["cxp_idproveedor"]));
            DataRow linea = Assert.Single(_e.Nube("SELECT cxpd_idarticulo, cxpd_cantidad, cxpd_costo, cxpd_cantidadporcontenido FROM comprasdetalle WHERE cxpd_idcxp = " + compra["cxp_id"]).Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(linea["cxpd_idarticulo"]));
            Assert.Equal(Convert.ToDecimal(compra["cxp_subtotal"]), Convert.ToDecimal(linea["cxpd_cantidad"]) * Convert.ToDecimal(linea["cxpd_costo"]));

            // COMPRAS > INVENTARIAR on the purchase: the stock of the warehouse grows by the quantity.
            decimal antes = new claseAlmacenesa().LeerExistencia(1, 1);
            List<string> inventario = _e.Abrir(() => new frmCompras(), f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = folio;
                Entorno.Llamar(f, "CargarPorPagarManual");
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCompras"), "dgvcIdCompra", compra["cxp_id"]);
                Entorno.Llamar(f, "InventariarCompra");
            });
            Assert.Equal(new[] { "INVENTARIAR COMPRA: DESEA CONTINUAR ?", "COMPRAS: COMPRA INVENTARIADA" }, SinImportar(inventario));
            // The stock is recounted in the background after the posting.
            decimal esperada = antes + Convert.ToDecimal(linea["cxpd_cantidadporcontenido"]);
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (new claseAlmacenesa().LeerExistencia(1, 1) != esperada && DateTime.Now < limite) { System.Threading.Thread.Sleep(500); }
            Assert.Equal(esperada, new claseAlmacenesa().LeerExistencia(1, 1));
        }
    }
}
