/*
 * Drives the supplier, purchase, order, warehouse-transfer and permission windows through the
 * Entorno fixture and checks the results in the cloud and terminal databases. Each test registers
 * with AlAbrir a step for every editor or picker a window will open, before the call that opens
 * it, and calls the windows' own methods by name through Llamar. Abrir answers every message box
 * with Aceptar and returns the messages in order; SinImportar then strips the cloud import's
 * messages from them. Records are found again by a name or note from Unico. Tests that change
 * shared rows put them back in finally.
 */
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
    /// The supplier catalogue, registering a purchase, purchase orders, internal
    /// orders, warehouse transfers and employee permissions, each through the
    /// window the menu opens and the editors and pickers that window opens itself.
    /// </summary>
    [Collection("Compras")]
    public class Movimientos
    {
        /// <summary>
        /// The "Compras" collection fixture. xUnit builds it once and shares it across the
        /// collection's test classes, and it does not run tests of one collection in parallel. That
        /// matters because every window runs on one UI thread and the terminal session is shared.
        /// </summary>
        readonly Entorno _e;

        /// <summary>
        /// xUnit passes in the collection's shared Entorno.
        /// </summary>
        public Movimientos(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// The prefix, a space and the first 8 hex digits of a new Guid in upper case. The rows a
        /// test creates can then be found by equality in SQL, and no quote can break the
        /// concatenated literal.
        /// </summary>
        static string Unico(string prefijo) => prefijo + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        /// <summary>
        /// The messages of the job, without those of the cloud import that ends each save (its own
        /// alerts, and "IMPORTANDO ..." when another terminal's import holds the branch).
        /// </summary>
        static string[] SinImportar(List<string> mensajes) => mensajes.Where(m => !m.StartsWith("IMPORT") && !m.Contains(": IMPORTANDO ")).ToArray();

        // ----------------------------------------------------------------- suppliers

        [Fact]
        public void UnProveedorNuevoSeEncuentraEnElCatalogo()
        {
            // A unique name, so the catalogue search below returns this supplier's row alone.
            string nombre = Unico("PROVEEDOR");
            // Registered before NuevoProveedor opens the editor. Abrir clears the pending steps
            // when it ends, so each step must be added within the Abrir during which its window
            // opens.
            _e.AlAbrir<frmEditarProveedores>(p =>
            {
                // A supplier with no name is refused.
                Entorno.Llamar(p, "GuardarProveedor");
                Entorno.Control<TextBox>(p, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(p, "txtRfc").Text = "XAXX010101000";
                Entorno.Control<TextBox>(p, "txtTelefono").Text = "8112345678";
                // The second save, now with a name, RFC and phone, raises "PROVEEDOR INGRESADO",
                // the second expected message.
                Entorno.Llamar(p, "GuardarProveedor");
            });

            List<string> mensajes = _e.Abrir(() => new frmProveedores(), f =>
            {
                // The search that follows expects the supplier saved by the editor step to be
                // listed already.
                Entorno.Llamar(f, "NuevoProveedor");
                Entorno.Control<TextBox>(f, "txtBuscar").Text = nombre;
                Entorno.Llamar(f, "BuscarProveedores");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvProveedores");
                Assert.Equal(1, dgv.RowCount);
                // Cells are read by position: column 1 holds the name and column 3 the phone.
                Assert.Equal(nombre, dgv.Rows[0].Cells[1].Value);
                Assert.Equal("8112345678", dgv.Rows[0].Cells[3].Value);
            });

            // The refusal and then the confirmation, in that order, once the import's messages are
            // dropped.
            Assert.Equal(new[] { "PROVEEDORES: INGRESAR NOMBRE", "PROVEEDORES: PROVEEDOR INGRESADO" }, SinImportar(mensajes));
            // Assert.Single requires exactly one cloud row with the unique name.
            DataRow nube = Assert.Single(_e.Nube("SELECT prov_rfc, prov_status FROM proveedores WHERE prov_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Equal("XAXX010101000", nube["prov_rfc"]);
        }

        // ----------------------------------------------------------------- internal orders

        [Fact]
        public void UnPedidoInternoQuedaEnLaListaConSuDetalle()
        {
            // A unique comment, used to pick this order out of dgvPedidos.
            string nota = Unico("PEDIDO INTERNO");

            List<string> mensajes = _e.Abrir(() => new frmPedidosInternos(), f =>
            {
                // An order with no articles is refused.
                Entorno.Llamar(f, "GuardarPedido");
                Entorno.Control<TextBox>(f, "txtCodigo").Text = "0001";
                Entorno.Control<TextBox>(f, "txtCantidad").Text = "3";
                // AgregarArticulo takes the code and quantity from the two text boxes and adds one
                // line.
                Entorno.Llamar(f, "AgregarArticulo");
                Entorno.Control<TextBox>(f, "txtComentarios").Text = nota;
                // The second save goes through: its "DESEA CONTINUAR ?" is answered yes.
                Entorno.Llamar(f, "GuardarPedido");

                DataGridView pedidos = Entorno.Control<DataGridView>(f, "dgvPedidos");
                // Single throws if the note matches no row or more than one.
                DataGridViewRow fila = pedidos.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcComentarios"].Value) == nota);
                // CargarDetalle takes the row index and fills dgvDetalle with that order's lines.
                Entorno.Llamar(f, "CargarDetalle", fila.Index);
                DataGridViewRow detalle = Assert.Single(Entorno.Control<DataGridView>(f, "dgvDetalle").Rows.Cast<DataGridViewRow>());
                Assert.Equal("3", detalle.Cells["dgvcCantidad"].Value);
                Assert.Equal("0001", detalle.Cells["dgvcCodigo"].Value);
            });

            // The messages are checked by position here without SinImportar. The first is the
            // refusal of the empty order.
            Assert.Equal("PEDIDOS INTERNOS: CAPTURAR ARTICULOS", mensajes[0]);
            Assert.Equal("PEDIDOS INTERNOS: DESEA CONTINUAR ?", mensajes[1]);
            // The confirmation carries the order's folio, which the pattern allows as digits with
            // commas.
            Assert.Matches("^PEDIDOS INTERNOS: PEDIDO [0-9,]+ INGRESADO$", mensajes[2]);
        }

        /// <summary>
        /// PEDIDOS PENDIENTES > NUEVO: an order for a client, saved with the editor's own route, is
        /// listed with the branch of the terminal chosen in the list.
        /// </summary>
        [Fact]
        public void UnPedidoPendienteNuevoQuedaEnLaLista()
        {
            // A unique note, which finds the order's row in the list after the save.
            string nota = Unico("PEDIDO PENDIENTE");
            // The editor's step registers the picker's step itself, before SeleccionarCliente
            // opens frmClientes.
            _e.AlAbrir<frmEditarPedidosPendientes>(p =>
            {
                _e.AlAbrir<frmClientes>(c =>
                {
                    // The seeded general-public client. Row 0 of the search is taken as that
                    // client.
                    Entorno.Control<TextBox>(c, "txtBuscar").Text = "PUBLICO EN GENERAL";
                    Entorno.Llamar(c, "BuscarClientes");
                    Entorno.Control<DataGridView>(c, "dgvClientes").Rows[0].Selected = true;
                    Entorno.Llamar(c, "SeleccionarCliente");
                });
                Entorno.Llamar(p, "SeleccionarCliente");
                Entorno.Control<TextBox>(p, "txtCodigo").Text = "0001";
                Entorno.Control<TextBox>(p, "txtCantidad").Text = "2";
                Entorno.Llamar(p, "AgregarArticulo");
                Entorno.Control<TextBox>(p, "txtObservaciones").Text = nota;
                Entorno.Llamar(p, "GuardarPedido");
            });

            List<string> mensajes = _e.Abrir(() => new frmPedidosPendientes(), f =>
            {
                // The list opens with the terminal's branch selected; its SelectedValue is the
                // string "1".
                Assert.Equal("1", Entorno.Control<ComboBox>(f, "cbSucursales").SelectedValue);
                Entorno.Llamar(f, "NuevoPedido");
                // The list is searched again after NuevoPedido returns, and the saved order is
                // then looked up by its note.
                Entorno.Llamar(f, "BuscarSucursalRuta");
                DataGridViewRow fila = Assert.Single(Entorno.Control<DataGridView>(f, "dgvPedidos").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["dgvcObservaciones"].Value) == nota);
                // The client chosen in the picker is the one listed.
                Assert.Equal("PUBLICO EN GENERAL", fila.Cells["dgvcCliente"].Value);
            });

            // For this window the confirmation reads "PEDIDO GUARDADO".
            Assert.Equal(new[] { "PEDIDOS: DESEA CONTINUAR ?", "PEDIDOS: PEDIDO GUARDADO" }, SinImportar(mensajes));
        }

        // ----------------------------------------------------------------- permissions

        /// <summary>
        /// A new profile with the right to charge (PERMISOS of the profile), a new user of that
        /// profile given the same right in his own permissions; logged in with his password, the
        /// terminal's session is his, and USUARIOS > PERMISOS, which neither he nor the profile
        /// may open, refuses him.
        /// </summary>
        [Fact]
        public void LosPermisosMarcadosSonLosDelEmpleadoEnLaTerminal()
        {
            // A unique profile name, used to select the profile's row and to read its id.
            string perfil = Unico("PERFIL CAJERO");
            _e.Abrir(() => new frmUsuariosPerfiles(), f =>
            {
                Entorno.Control<TextBox>(f, "txtPerfil").Text = perfil;
                Entorno.Llamar(f, "NuevoPerfil");
                // Selecting the new profile is what makes PermisosPerfil edit that profile.
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvPerfiles"), "dgvcPerfil", perfil);
                // Registered inside the list's step, before PermisosPerfil opens the permission
                // editor.
                _e.AlAbrir<frmEditarUsuariosPerfilesPermisos>(p =>
                {
                    // Marks the charge permission, which is stored as the single permission
                    // "ventas | Cobrar".
                    Entorno.Llamar(p, "PbVentasCobrar_Click", null, EventArgs.Empty);
                    Entorno.Llamar(p, "GuardarPermisos");
                });
                Entorno.Llamar(f, "PermisosPerfil");
            });
            // The profile's id, read by its unique name.
            int idperfil = Convert.ToInt32(_e.Nube("SELECT per_id FROM empleadosperfiles WHERE per_nombre = '" + perfil + "'").Rows[0]["per_id"]);
            // The profile has exactly one permission, the one marked.
            Assert.Equal(new[] { "ventas | Cobrar" }, new claseEmpleadosPerfilesPermisosLocal().LeerPermisos(idperfil).Rows.Cast<DataRow>().Select(r => r["perp_permiso"].ToString()).ToArray());

            // One VALUES list serves both the cloud empleados table and the terminal's
            // zzempleados: employee 83 with quick password "8383", branch 1, and the new profile.
            string columnas = "(empl_id, empl_consecutivo, empl_nombre, empl_nombrecorto, empl_puesto, empl_passwordrapido, empl_idsucursal, empl_idperfil, empl_perfil, empl_status) " +
                "VALUES (83, 1, 'EMPLEADO PRUEBA 83', 'PRUEBA', 'CAJERO', '8383', 1, " + idperfil + ", '" + perfil + "', 1)";
            // The fixed id 83 is deleted first, so a rerun inserts it again instead of colliding
            // with the old row.
            _e.NubeEjecutar("DELETE FROM empleados WHERE empl_id = 83");
            _e.NubeEjecutar("INSERT INTO empleados " + columnas);
            // The same employee goes into the terminal's table, where claseEmpleadosLocal(83)
            // reads the profile below.
            _e.LocalEjecutar("DELETE FROM zzempleados WHERE empl_id = 83");
            _e.LocalEjecutar("INSERT INTO zzempleados " + columnas);

            // The employee's id and name are set before the window is shown.
            List<string> mensajes = _e.Abrir(() => new frmEmpleadosPermisos { _IdEmpleado = 83, _Empleado = "EMPLEADO PRUEBA 83" }, f =>
            {
                // Only Cobrar and CancelarAbonos are marked; Cancelar stays clear and is checked
                // false below.
                Entorno.Control<CheckBox>(f, "chCobrar").Checked = true;
                Entorno.Control<CheckBox>(f, "chCancelarAbonos").Checked = true;
                Entorno.Llamar(f, "GuardarPermisos");
            });

            // The question comes under the USUARIOS title and the confirmation under PERMISOS.
            Assert.Equal(new[] { "USUARIOS: DESEA CONTINUAR ?", "PERMISOS: PERMISOS MODIFICADOS" }, SinImportar(mensajes));
            claseEmpleadosPermisosLocal permisos = new claseEmpleadosPermisosLocal(83);
            Assert.True(permisos.Cobrar);
            Assert.True(permisos.CancelarAbonos);
            Assert.False(permisos.Cancelar);
            // Saving the employee's own permissions leaves his profile as it was.
            Assert.Equal(idperfil, new claseEmpleadosLocal(83).IdPerfil);

            // From here the terminal's session changes. The finally block hands it back to the
            // administrator, whom Entorno's constructor set up for every test.
            try
            {
                // The password window the start and BLOQUEAR open to change the terminal's user.
                List<string> ingreso = _e.Abrir(() => new frmLoginComodin { _Titulo = "INGRESAR CONTRASEÑA", _Accion = "cambiarusuario" }, f =>
                {
                    // The quick password inserted for employee 83.
                    Entorno.Control<TextBox>(f, "txtPassword").Text = "8383";
                    Entorno.Llamar(f, "Aceptar");
                });
                // The login raises no message when the password is accepted.
                Assert.Empty(ingreso);
                // Record 1 holds the terminal's session, the same record
                // Entorno.UsuarioDeLaTerminal writes.
                claseMireDor sesion = new claseMireDor(1);
                Assert.Equal(83, sesion.IdUsuario);
                Assert.Equal("EMPLEADO PRUEBA 83", sesion.Usuario);
                // The session's permissions are the two marked boxes, joined by a comma.
                Assert.Equal("cancelarabonos,cobrar", sesion.Permisos);

                // Set only if the permission editor opens; it must stay false when the user is
                // refused.
                bool abierta = false;
                List<string> negado = _e.Abrir(() => new frmUsuarios(), f =>
                {
                    // ElegirRenglon compares as strings, so 83 matches the cell text "83".
                    Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvUsuarios"), "dgvcIdUsuario", 83);
                    // Registered before PermisosUsuario, so it would catch the editor if that call
                    // opened it.
                    _e.AlAbrir<frmEmpleadosPermisos>(p => abierta = true);
                    Entorno.Llamar(f, "PermisosUsuario");
                });
                // The refusal is the only message, compared without SinImportar.
                Assert.Equal(new[] { "PERMISOS: USUARIO NO TIENE PERMISO" }, negado);
                Assert.False(abierta);
            }
            finally
            {
                // Restores the administrator's session with his permissions read afresh, even when
                // an assert above has failed.
                Entorno.UsuarioDeLaTerminal(1, "ADMINISTRADOR", Entorno.PermisosDe(1));
            }
        }

        // ----------------------------------------------------------------- transfers

        int NuevoAlmacen(string nombre)
        {
            // Opens the warehouse editor directly and saves it. The id is then read from the cloud
            // by name, so callers pass a name from Unico.
            _e.Abrir(() => new frmEditarAlmacenes(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Llamar(f, "GuardarAlmacen");
            });
            // The first row with that name; a unique name makes it the only one.
            return Convert.ToInt32(_e.Nube("SELECT alm_id FROM almacenes WHERE alm_nombre = '" + nombre + "'").Rows[0]["alm_id"]);
        }

        /// <summary>
        /// Reads the stock of the article in the warehouse every 500 ms until it equals esperada or
        /// 30 seconds pass. The final Assert reads it once more, so a timeout reports the last
        /// value. It sleeps on the test thread, outside any Abrir.
        /// </summary>
        static void EsperarExistencia(int idarticulo, int idalmacen, decimal esperada)
        {
            // The stock is recounted in the background after each posting.
            DateTime limite = DateTime.Now.AddSeconds(30);
            // The loop condition re-reads the stock on each pass.
            while (new claseAlmacenesa().LeerExistencia(idarticulo, idalmacen) != esperada && DateTime.Now < limite) { System.Threading.Thread.Sleep(500); }
            Assert.Equal(esperada, new claseAlmacenesa().LeerExistencia(idarticulo, idalmacen));
        }

        /// <summary>
        /// Two of article 1 leave a new warehouse holding ten for another new one: the exit, posted
        /// from the list of exits, leaves a transfer and takes the two out of the origin; the entry
        /// takes that transfer in the destination and clears it, and posting it from the list of
        /// entries puts the two in the destination.
        /// </summary>
        [Fact]
        public void UnaSalidaDeUnAlmacenEntraEnElOtro()
        {
            // Two new warehouses, so their stock holds only what this test puts in them.
            int origen = NuevoAlmacen(Unico("ALMACEN ORIGEN"));
            int destino = NuevoAlmacen(Unico("ALMACEN DESTINO"));
            // The origin gets 10 of article 1 straight in the cloud; the destination keeps none.
            _e.NubeEjecutar("UPDATE almacenesexistencias SET exi_existencia = 10 WHERE exi_idarticulo = 1 AND exi_idalmacen = " + origen);
            string nota = Unico("TRASPASO");

            // TRASPASOS SALIDAS > NUEVA, then INVENTARIAR on the new exit, as the branch settings
            // leave posting to the list.
            _e.AlAbrir<frmEditarAlmacenSalidas>(f =>
            {
                // The origin is chosen before the code is searched, so the line shows that
                // warehouse's stock of 10.
                Entorno.Control<ComboBox>(f, "cbAlmacenOrigen").SelectedValue = origen;
                Entorno.Llamar(f, "BuscarCodigo", "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal("10", dgv.Rows[0].Cells["dgvcExistencia"].Value);
                dgv.Rows[0].Cells["dgvcCantidad"].Value = "2";
                // This editor's ModificarLocal takes the column's name, not its index. Llamar
                // finds a method by name and parameter count only, and that match must be unique.
                Entorno.Llamar(f, "ModificarLocal", 0, "dgvcCantidad");
                Entorno.Control<ComboBox>(f, "cbAlmacenDestino").SelectedValue = destino;
                Entorno.Control<RichTextBox>(f, "rtxtComentarios").Text = nota;
                // Saved inside the editor that NuevaSalida opens below.
                Entorno.Llamar(f, "GuardarSalida");
            });
            // The exit is saved here; posting it happens in a separate Abrir on the list.
            List<string> salida = _e.Abrir(() => new frmAlmacenesSalidas(), f => Entorno.Llamar(f, "NuevaSalida"));
            Assert.Contains("ALMACENES SALIDAS: SALIDA INGRESADA", salida);
            List<string> inventario = _e.Abrir(() => new frmAlmacenesSalidas(), f =>
            {
                // The new exit's id, found by its unique comment.
                int idsalida = Convert.ToInt32(_e.Nube("SELECT alm_id FROM almacenessalidas WHERE alm_comentarios = '" + nota + "'").Rows[0]["alm_id"]);
                // This list's CargarMeses takes the year and the month; those of the transfers and
                // entries lists take only the month.
                Entorno.Llamar(f, "CargarMeses", DateTime.Now.Year, DateTime.Now.Month);
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvSalidas"), "dgvcFolio", idsalida);
                // An empty step, so the export window that opens during posting is closed at once.
                _e.AlAbrir<frmExportar>(x => { });
                Entorno.Llamar(f, "InventariarSalida");
            });
            // Contains, not an exact sequence, because other messages may come with the posting.
            Assert.Contains("ALMACENES SALIDAS: INVENTARIO MODIFICADO", inventario);
            // Exactly one transfer carries the note, and it must name both warehouses.
            DataRow traspaso = Assert.Single(_e.Nube("SELECT alm_id, alm_idalmacenorigen, alm_idalmacendestino FROM almacenestraspasos WHERE alm_comentarios = '" + nota + "'").Rows.Cast<DataRow>());
            int idtraspaso = Convert.ToInt32(traspaso["alm_id"]);
            Assert.Equal(origen, Convert.ToInt32(traspaso["alm_idalmacenorigen"]));
            Assert.Equal(destino, Convert.ToInt32(traspaso["alm_idalmacendestino"]));
            // 10 less the 2 sent leaves 8, once the background recount finishes.
            EsperarExistencia(1, origen, 8);
            // Nothing has entered the destination yet.
            Assert.Equal(0m, new claseAlmacenesa().LeerExistencia(1, destino));

            // Registered before SeleccionarTraspasos in the entry editor opens the transfers list.
            _e.AlAbrir<frmAlmacenesTraspasos>(t =>
            {
                Entorno.Llamar(t, "CargarMeses", DateTime.Now.Month);
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(t, "dgvTraspasos"), "dgvcFolio", idtraspaso);
                Entorno.Llamar(t, "SeleccionarTraspaso");
            });
            List<string> entrada = _e.Abrir(() => new frmEditarAlmacenEntradas(), f =>
            {
                Entorno.Llamar(f, "SeleccionarTraspasos");
                // Choosing the transfer sets the entry's destination warehouse.
                Assert.Equal(destino, Convert.ToInt32(Entorno.Control<ComboBox>(f, "cbAlmacenDestino").SelectedValue));
                // The transfer brings its single article line.
                Assert.Equal(1, Entorno.Control<DataGridView>(f, "dgvArticulos").RowCount);
                Entorno.Llamar(f, "GuardarEntrada");
            });
            Assert.Contains("ALMACENES ENTRADAS: ENTRADA INGRESADA", entrada);
            // The destination warehouse is new, so this entry is the only one into it.
            DataRow recibida = Assert.Single(_e.Nube("SELECT alm_id, alm_idtraspaso, alm_idalmacenorigen FROM almacenesentradas WHERE alm_idalmacendestino = " + destino).Rows.Cast<DataRow>());
            Assert.Equal(idtraspaso, Convert.ToInt32(recibida["alm_idtraspaso"]));
            Assert.Equal(origen, Convert.ToInt32(recibida["alm_idalmacenorigen"]));
            // Once received, the transfer row is gone from almacenestraspasos.
            Assert.Empty(_e.Nube("SELECT alm_id FROM almacenestraspasos WHERE alm_id = " + idtraspaso).Rows);

            // TRASPASOS ENTRADAS > INVENTARIAR on the entry.
            List<string> recibido = _e.Abrir(() => new frmAlmacenesEntradas(), f =>
            {
                Entorno.Llamar(f, "CargarMeses", DateTime.Now.Month);
                // The entry's id is passed as the DataRow value; ElegirRenglon compares it as a
                // string.
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvEntradas"), "dgvcFolio", recibida["alm_id"]);
                _e.AlAbrir<frmExportar>(x => { });
                Entorno.Llamar(f, "InventariarEntrada");
            });
            Assert.Contains("ALMACENES ENTRADAS: INVENTARIO MODIFICADO", recibido);
            // The destination reaches 2 and the origin stays at 8.
            EsperarExistencia(1, destino, 2);
            Assert.Equal(8m, new claseAlmacenesa().LeerExistencia(1, origen));
        }

        /// <summary>
        /// An entry taken from a transfer, opened again with MODIFICAR from the list of entries and
        /// saved, still names the transfer it received.
        /// </summary>
        [Fact]
        public void UnaEntradaModificadaConservaSuTraspaso()
        {
            // The same exit, posting, transfer and entry as in the test above, without its checks,
            // to get an entry taken from a transfer.
            int origen = NuevoAlmacen(Unico("ALMACEN ORIGEN"));
            int destino = NuevoAlmacen(Unico("ALMACEN DESTINO"));
            _e.NubeEjecutar("UPDATE almacenesexistencias SET exi_existencia = 10 WHERE exi_idarticulo = 1 AND exi_idalmacen = " + origen);
            string nota = Unico("TRASPASO MODIFICADO");
            _e.AlAbrir<frmEditarAlmacenSalidas>(f =>
            {
                Entorno.Control<ComboBox>(f, "cbAlmacenOrigen").SelectedValue = origen;
                Entorno.Llamar(f, "BuscarCodigo", "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvArticulos");
                dgv.Rows[0].Cells["dgvcCantidad"].Value = "2";
                Entorno.Llamar(f, "ModificarLocal", 0, "dgvcCantidad");
                Entorno.Control<ComboBox>(f, "cbAlmacenDestino").SelectedValue = destino;
                Entorno.Control<RichTextBox>(f, "rtxtComentarios").Text = nota;
                Entorno.Llamar(f, "GuardarSalida");
            });
            _e.Abrir(() => new frmAlmacenesSalidas(), f => Entorno.Llamar(f, "NuevaSalida"));
            _e.Abrir(() => new frmAlmacenesSalidas(), f =>
            {
                int idsalida = Convert.ToInt32(_e.Nube("SELECT alm_id FROM almacenessalidas WHERE alm_comentarios = '" + nota + "'").Rows[0]["alm_id"]);
                Entorno.Llamar(f, "CargarMeses", DateTime.Now.Year, DateTime.Now.Month);
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvSalidas"), "dgvcFolio", idsalida);
                _e.AlAbrir<frmExportar>(x => { });
                Entorno.Llamar(f, "InventariarSalida");
            });
            // The transfer's id, found by the exit's unique comment.
            int idtraspaso = Convert.ToInt32(_e.Nube("SELECT alm_id FROM almacenestraspasos WHERE alm_comentarios = '" + nota + "'").Rows[0]["alm_id"]);
            _e.AlAbrir<frmAlmacenesTraspasos>(t =>
            {
                Entorno.Llamar(t, "CargarMeses", DateTime.Now.Month);
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(t, "dgvTraspasos"), "dgvcFolio", idtraspaso);
                Entorno.Llamar(t, "SeleccionarTraspaso");
            });
            _e.Abrir(() => new frmEditarAlmacenEntradas(), f =>
            {
                Entorno.Llamar(f, "SeleccionarTraspasos");
                Entorno.Llamar(f, "GuardarEntrada");
            });
            // The destination is new, so its only entry is the one just saved.
            int identrada = Convert.ToInt32(_e.Nube("SELECT alm_id FROM almacenesentradas WHERE alm_idalmacendestino = " + destino).Rows[0]["alm_id"]);

            // TRASPASOS ENTRADAS > MODIFICAR on the entry, saved as it opens.
            List<string> mensajes = _e.Abrir(() => new frmAlmacenesEntradas(), f =>
            {
                Entorno.Llamar(f, "CargarMeses", DateTime.Now.Month);
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvEntradas"), "dgvcFolio", identrada);
                // The editor that ModificarEntrada opens is saved at once, unchanged.
                _e.AlAbrir<frmEditarAlmacenEntradas>(m => Entorno.Llamar(m, "GuardarEntrada"));
                Entorno.Llamar(f, "ModificarEntrada");
            });

            Assert.Contains("ALMACENES ENTRADAS: ENTRADA MODIFICADA", mensajes);
            DataRow entrada = Assert.Single(_e.Nube("SELECT alm_idtraspaso FROM almacenesentradas WHERE alm_id = " + identrada).Rows.Cast<DataRow>());
            // The saved entry still names its transfer.
            Assert.Equal(idtraspaso, Convert.ToInt32(entrada["alm_idtraspaso"]));
        }

        /// <summary>
        /// A line added to a warehouse entry with a second sale unit other than its sale unit is
        /// stored with that second unit.
        /// </summary>
        [Fact]
        public void UnRenglonDeEntradaGuardaSuSegundaUnidad()
        {
            string nota = Unico("ENTRADA SEGUNDA UNIDAD");
            claseAlmacenesEntradas entradas = new claseAlmacenesEntradas();
            // Bypasses the windows: the header is inserted with a 1900-01-01 date and the unique
            // comment, which finds its id below.
            Assert.True(entradas.InsertEntrada(0, DateTime.Now, 1, 1, "SUCURSAL MATRIZ", "SUCURSAL MATRIZ", 1, 1, "ALMACEN", "ALMACEN", 1, "ADMINISTRADOR", 0, new DateTime(1900, 1, 1), nota));
            int identrada = Convert.ToInt32(_e.Nube("SELECT alm_id FROM almacenesentradas WHERE alm_comentarios = '" + nota + "'").Rows[0]["alm_id"]);

            // The line is inserted with unit ids 1 and 2 among its arguments.
            Assert.True(entradas.InsertDetalleEntrada(identrada, "2", "2", "0", "0", "ARTICULO DE PRUEBA", 1, 1m, 1, 2, 2m, 10m, 20m, 15m, 30m, 1));

            // Exactly one line is read back, and its two unit ids must be 1 and 2.
            DataRow linea = Assert.Single(entradas.LeerEntradaDetalle(identrada).Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(linea["det_idumv"]));
            Assert.Equal(2, Convert.ToInt32(linea["det_idumv2"]));
        }

        /// <summary>
        /// The transfers picker of ENTRADAS: the date range reloaded while the search box holds a
        /// search and has the focus (as after editing a transfer's comments) keeps the chosen dates.
        /// </summary>
        [Fact]
        public void UnRangoDeTraspasosRecargadoDesdeLaBusquedaConservaSusFechas()
        {
            DateTime inicio = DateTime.Today.AddDays(-10);
            DateTime cargado = DateTime.MinValue;
            // _Seleccionar opens the transfers list in the mode ENTRADAS uses to pick a transfer.
            _e.Abrir(() => new frmAlmacenesTraspasos { _Seleccionar = true }, t =>
            {
                TextBox buscar = Entorno.Control<TextBox>(t, "txtBuscar");
                DateTimePicker desde = Entorno.Control<DateTimePicker>(t, "dtpFechaInicio");
                // The date picker has the focus while the text and the date are set. The search
                // box takes the focus just before CargarRango, as after editing a comment.
                desde.Focus();
                buscar.Text = "TR";
                desde.Value = inicio;
                buscar.Focus();
                Entorno.Llamar(t, "CargarRango");
                // The start date is read after the reload.
                cargado = desde.Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }

        /// <summary>
        /// ENTRADAS: the range icon, clicked while the search box holds a search and still has the
        /// focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDeEntradasDesdeLaBusquedaConservaSusFechas()
        {
            DateTime inicio = DateTime.Today.AddDays(-3);
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmAlmacenesEntradas(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                // Setting a picker's Value leaves the focus where it was, so the box still has it
                // when the handler runs.
                Assert.Same(buscar, f.ActiveControl);
                // The click handler is called directly, with a null sender and EventArgs.Empty.
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }

        /// <summary>
        /// SALIDAS: the range icon, clicked while the search box holds a search and still has the
        /// focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDeSalidasDesdeLaBusquedaConservaSusFechas()
        {
            DateTime inicio = DateTime.Today.AddDays(-3);
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmAlmacenesSalidas(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                // The same focus check as in ENTRADAS, here on the exits list.
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }

        /// <summary>
        /// SALIDA RAPIDA: the range icon, clicked while the search box holds a search and still has the
        /// focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDeSalidasRapidasDesdeLaBusquedaConservaSusFechas()
        {
            DateTime inicio = DateTime.Today.AddDays(-3);
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmAlmacenesSalidasRapida(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                // The same focus check, on the quick-exit list.
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            Assert.Equal(inicio, cargado);
        }

        /// <summary>
        /// SALIDA RAPIDA > NUEVA: article 1 taken from the catalogue leaves the branch's sales
        /// warehouse, and its line is stored with that warehouse's name as origin and destination.
        /// </summary>
        [Fact]
        public void UnaSalidaRapidaGuardaElNombreDeSuAlmacen()
        {
            string nota = Unico("SALIDA RAPIDA");
            // The name of branch 1's sales warehouse, expected both in the grid and in the stored
            // line.
            string almacen = new claseAlmacenesaLocal(new claseSucursalesaLocal(1).IdAlmacenVentas).Nombre;
            _e.AlAbrir<frmEditarAlmacenSalidasRapida>(f =>
            {
                // Its step waits on the private field _on by reflection and pumps messages with
                // DoEvents, not Sleep, because every window runs on the one UI thread.
                _e.AlAbrir<frmArticulos>(a =>
                {
                    // The catalogue loads in the background; it hands back nothing until it has.
                    while (!(bool)typeof(frmArticulos).GetField("_on", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(a)) { Application.DoEvents(); }
                    Entorno.Llamar(a, "BuscarArticulos", "ARTICULO DE PRUEBA");
                    // Selects article 1 by its id column.
                    Entorno.ElegirRenglon(Entorno.Control<DataGridView>(a, "dgvArticulos"), "dgvcId", 1);
                    Entorno.Llamar(a, "SeleccionarArticulo");
                });
                // SeleccionarArticulos opens the catalogue, whose step above picks the article.
                Entorno.Llamar(f, "SeleccionarArticulos");
                DataGridViewRow fila = Assert.Single(Entorno.Control<DataGridView>(f, "dgvArticulos").Rows.Cast<DataGridViewRow>());
                // The new line's origin cell shows the sales warehouse.
                Assert.Equal(almacen, fila.Cells["dgvcOrigen"].Value);
                Entorno.Control<RichTextBox>(f, "rtxtComentarios").Text = nota;
                Entorno.Llamar(f, "GuardarSalida");
            });

            // The question is titled SALIDA RAPIDA and the confirmation ALMACENES SALIDAS.
            List<string> mensajes = _e.Abrir(() => new frmAlmacenesSalidasRapida(), f => Entorno.Llamar(f, "NuevaSalida"));

            Assert.Equal(new[] { "SALIDA RAPIDA: DESEA CONTINUAR ?", "ALMACENES SALIDAS: SALIDA INGRESADA" }, SinImportar(mensajes));
            // Detail lines are joined to their header by det_idsalida = alm_id and found by the
            // unique comment.
            DataRow linea = Assert.Single(_e.Nube("SELECT det_idarticulo, det_nombrealmacenorigen, det_nombrealmacendestino FROM almacenessalidasmultidetalle JOIN almacenessalidasmulti ON det_idsalida = alm_id " +
                "WHERE alm_comentarios = '" + nota + "'").Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(linea["det_idarticulo"]));
            // Origin and destination are both stored as the sales warehouse's name.
            Assert.Equal(new[] { almacen, almacen }, new[] { linea["det_nombrealmacenorigen"].ToString(), linea["det_nombrealmacendestino"].ToString() });
        }

        /// <summary>
        /// A quick exit saved with its totals and changed afterwards (another comment) keeps the
        /// price, cost, VAT and tax totals it was saved with.
        /// </summary>
        [Fact]
        public void UnaSalidaRapidaModificadaConservaSusTotales()
        {
            string nota = Unico("SALIDA RAPIDA TOTALES");
            claseAlmacenesSalidasRapida salidas = new claseAlmacenesSalidasRapida();
            // The next id, which is then passed to InsertSalida.
            int idsalida = salidas.SiguienteSalida();
            // Totals go in as strings, with the price, cost, VAT and tax totals in that order.
            Assert.True(salidas.InsertSalida(idsalida, 1, 1, DateTime.Now, "150.00", "100.00", "24.00", "6.00", 1, "ADMINISTRADOR", 0, new DateTime(1900, 1, 1), nota));

            // The update receives a new comment and no totals.
            Assert.True(salidas.UpdateSalida(idsalida, 1, 1, DateTime.Now, 1, "ADMINISTRADOR", nota + " MODIFICADA"));

            DataRow salida = Assert.Single(salidas.LeerSalida(idsalida).Rows.Cast<DataRow>());
            Assert.Equal(nota + " MODIFICADA", salida["alm_comentarios"]);
            // The four totals read back equal the strings they were saved with.
            Assert.Equal(new[] { "150.00", "100.00", "24.00", "6.00" }, new[] { "alm_totalprecio", "alm_totalcosto", "alm_totaliva", "alm_totalimpuesto" }.Select(c => salida[c].ToString()).ToArray());
        }

        // ----------------------------------------------------------------- purchase orders

        /// <summary>
        /// An order of five of article 1 to a new supplier, picked from the supplier catalogue, is
        /// stored with its supplier, total and line; a purchase takes the order in (PEDIDOS on the
        /// purchase) with its line and stays linked to it.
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
            // The new supplier's id, read by its unique name and compared with the stored order.
            int idproveedor = Convert.ToInt32(_e.Nube("SELECT prov_id FROM proveedores WHERE prov_nombre = '" + proveedor + "'").Rows[0]["prov_id"]);
            string nota = Unico("PEDIDO");

            List<string> mensajes = _e.Abrir(() => new frmEditarPedidos(), f =>
            {
                // No article before a supplier.
                Entorno.Llamar(f, "SeleccionarArticulos");
                // Registered after the first SeleccionarArticulos, which is refused with
                // "SELECCIONAR PROVEEDOR" because no supplier is chosen yet.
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
                // Teclear focuses the grid, opens the cell's edit, sets its text and ends the
                // edit, so the grid's end-of-edit handler runs as after typing.
                Entorno.Teclear(dgv, 0, "dgvcCantidad", "5");
                Entorno.Control<TextBox>(f, "txtObservaciones").Text = nota;
                Entorno.Llamar(f, "GuardarPedido");
            });

            Assert.Equal("PEDIDOS: SELECCIONAR PROVEEDOR", mensajes[0]);
            Assert.Contains("PEDIDOS: PEDIDO INGRESADO", mensajes);
            DataRow pedido = Assert.Single(_e.Nube("SELECT ped_id, ped_idproveedor, ped_total FROM pedidos WHERE ped_observaciones = '" + nota + "'").Rows.Cast<DataRow>());
            int idpedido = Convert.ToInt32(pedido["ped_id"]);
            Assert.Equal(idproveedor, Convert.ToInt32(pedido["ped_idproveedor"]));
            // Only a positive total is required, since the article's cost is not set here.
            Assert.True(Convert.ToDecimal(pedido["ped_total"]) > 0);
            DataRow linea = Assert.Single(new clasePedidosProveedores().LeerDetallePedido(idpedido).Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(linea["pedd_idarticulo"]));
            Assert.Equal(5m, Convert.ToDecimal(linea["pedd_cantidad"]));
            // A new order's balance starts equal to its quantity.
            Assert.Equal(5m, Convert.ToDecimal(linea["pedd_saldo"]));

            // COMPRAS > NUEVA > PEDIDOS: the order picked from the orders list fills the purchase.
            string folio = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            // The purchase editor; the step for frmPedidosAProveedor is registered before
            // BuscarPedidoProveedor opens it.
            List<string> recibido = _e.Abrir(() => new frmEditarCompra(), f =>
            {
                _e.AlAbrir<frmPedidosAProveedor>(p =>
                {
                    // The order is selected by its id in the folio column.
                    Entorno.ElegirRenglon(Entorno.Control<DataGridView>(p, "dgvPedidos"), "dgvcFolio", idpedido);
                    Entorno.Llamar(p, "SeleccionarPedido");
                });
                Entorno.Llamar(f, "BuscarPedidoProveedor");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvArticulos");
                Assert.Equal(1, dgv.RowCount);
                // The purchase line brings the order's quantity of 5.
                Assert.Equal("5", dgv.Rows[0].Cells["dgvcCantidad"].Value);
                // Series "P" and a random folio identify this purchase in the query below.
                Entorno.Control<TextBox>(f, "txtDocumentoSerie").Text = "P";
                Entorno.Control<TextBox>(f, "txtDocumentoFolio").Text = folio;
                Entorno.Llamar(f, "GuardarCompra");
            });
            Assert.Equal(new[] { "COMPRAS: DESEA CONTINUAR ?", "COMPRAS: COMPRA INGRESADA" }, SinImportar(recibido));
            DataRow compra = Assert.Single(_e.Nube("SELECT cxp_id, cxp_idproveedor, cxp_idpedido FROM compras WHERE cxp_serie = 'P' AND cxp_folio = '" + folio + "'").Rows.Cast<DataRow>());
            Assert.Equal(idproveedor, Convert.ToInt32(compra["cxp_idproveedor"]));
            // The purchase stays linked to the order it took in.
            Assert.Equal(idpedido, Convert.ToInt32(compra["cxp_idpedido"]));
            DataRow comprada = Assert.Single(_e.Nube("SELECT cxpd_idarticulo, cxpd_cantidad FROM comprasdetalle WHERE cxpd_idcxp = " + compra["cxp_id"]).Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(comprada["cxpd_idarticulo"]));
            Assert.Equal(5m, Convert.ToDecimal(comprada["cxpd_cantidad"]));
        }

        /// <summary>
        /// An order of five of article 1, opened again for editing (the SALDO column can then be
        /// typed in) with a balance of three, keeps its quantity and the typed balance.
        /// </summary>
        [Fact]
        public void UnPedidoModificadoConservaElSaldoCapturado()
        {
            string proveedor = Unico("PROVEEDOR SALDO");
            _e.Abrir(() => new frmEditarProveedores(), p =>
            {
                Entorno.Control<TextBox>(p, "txtNombre").Text = proveedor;
                Entorno.Llamar(p, "GuardarProveedor");
            });
            string nota = Unico("PEDIDO SALDO");
            _e.Abrir(() => new frmEditarPedidos(), f =>
            {
                _e.AlAbrir<frmProveedores>(p =>
                {
                    Entorno.Control<TextBox>(p, "txtBuscar").Text = proveedor;
                    Entorno.Llamar(p, "BuscarProveedores");
                    Entorno.Control<DataGridView>(p, "dgvProveedores").Rows[0].Selected = true;
                    Entorno.Llamar(p, "SeleccionarProveedor");
                });
                Entorno.Llamar(f, "SeleccionarProveedor");
                Entorno.Llamar(f, "LlenarGridDirecto", new List<int> { 1 });
                Entorno.Teclear(Entorno.Control<DataGridView>(f, "dgvArticulos"), 0, "dgvcCantidad", "5");
                Entorno.Control<TextBox>(f, "txtObservaciones").Text = nota;
                Entorno.Llamar(f, "GuardarPedido");
            });
            int idpedido = Convert.ToInt32(_e.Nube("SELECT ped_id FROM pedidos WHERE ped_observaciones = '" + nota + "'").Rows[0]["ped_id"]);

            // Setting IdPedido opens the saved order for editing, where the SALDO cell can be
            // typed in.
            List<string> mensajes = _e.Abrir(() => new frmEditarPedidos { IdPedido = idpedido }, f =>
            {
                // A balance of 3 is typed in the same way as a quantity.
                Entorno.Teclear(Entorno.Control<DataGridView>(f, "dgvArticulos"), 0, "dgvcSaldo", "3");
                Entorno.Llamar(f, "GuardarPedido");
            });

            Assert.Contains("PEDIDOS: PEDIDO MODIFICADO", mensajes);
            DataRow linea = Assert.Single(new clasePedidosProveedores().LeerDetallePedido(idpedido).Rows.Cast<DataRow>());
            Assert.Equal(5m, Convert.ToDecimal(linea["pedd_cantidad"]));
            // The quantity keeps 5 and the balance keeps the typed 3.
            Assert.Equal(3m, Convert.ToDecimal(linea["pedd_saldo"]));
        }

        /// <summary>
        /// A new order starts with MOSTRAR TOTALES AL EXPORTAR marked; one click on the box takes
        /// the mark off, and the order is saved with its totals not to be shown.
        /// </summary>
        [Fact]
        public void UnPedidoConLosTotalesDesmarcadosSeGuardaSinMostrarlos()
        {
            string proveedor = Unico("PROVEEDOR TOTALES");
            _e.Abrir(() => new frmEditarProveedores(), p =>
            {
                Entorno.Control<TextBox>(p, "txtNombre").Text = proveedor;
                Entorno.Llamar(p, "GuardarProveedor");
            });
            string nota = Unico("PEDIDO SIN TOTALES");
            List<string> mensajes = _e.Abrir(() => new frmEditarPedidos(), f =>
            {
                _e.AlAbrir<frmProveedores>(p =>
                {
                    Entorno.Control<TextBox>(p, "txtBuscar").Text = proveedor;
                    Entorno.Llamar(p, "BuscarProveedores");
                    Entorno.Control<DataGridView>(p, "dgvProveedores").Rows[0].Selected = true;
                    Entorno.Llamar(p, "SeleccionarProveedor");
                });
                Entorno.Llamar(f, "SeleccionarProveedor");
                Entorno.Llamar(f, "LlenarGridDirecto", new List<int> { 1 });
                Entorno.Teclear(Entorno.Control<DataGridView>(f, "dgvArticulos"), 0, "dgvcCantidad", "5");
                // A single click clears the mark the new order starts with.
                Entorno.Llamar(f, "pbMostrarTotales_Click", null, EventArgs.Empty);
                Entorno.Control<TextBox>(f, "txtObservaciones").Text = nota;
                Entorno.Llamar(f, "GuardarPedido");
            });

            Assert.Contains("PEDIDOS: PEDIDO INGRESADO", mensajes);
            DataRow pedido = Assert.Single(_e.Nube("SELECT ped_mostrartotal FROM pedidos WHERE ped_observaciones = '" + nota + "'").Rows.Cast<DataRow>());
            // The stored flag is false.
            Assert.False(Convert.ToBoolean(pedido["ped_mostrartotal"]));
        }

        // ----------------------------------------------------------------- purchases: registering

        /// <summary>
        /// The cost columns of an article in the cloud and in the terminal's copy, to be put back
        /// after a purchase that updates them.
        /// </summary>
        const string CostosArticulo = "spre_costopresentacion, spre_costounidad, spre_costopresentacionm1, spre_costounidadm1, spre_margen";

        /// <summary>
        /// Builds one UPDATE that puts back the five cost columns from a saved row. Each name is
        /// trimmed, because splitting the list leaves leading spaces, which would break both the
        /// SQL and the DataRow lookup. Values are written in invariant culture, so a saved 12.5
        /// becomes '12.5' under any locale.
        /// </summary>
        static string Restaurar(string tabla, DataRow r, int idarticulo) =>
            "UPDATE " + tabla + " SET " + string.Join(", ", CostosArticulo.Split(',').Select(c => c.Trim() + " = '" + Convert.ToString(r[c.Trim()], System.Globalization.CultureInfo.InvariantCulture) + "'")) +
            " WHERE spre_idarticulo = " + idarticulo + " AND spre_idsucursal = 1 AND spre_idhorario = 1";

        /// <summary>
        /// No article is taken before the supplier; with the supplier, ten of article 1 at 50 and
        /// four of article 2 at 40, typed into the grid, are bought with COSTS to be updated, a 1 %
        /// discount and RESTAR 5 taken on the number keypad, and saved with their amounts (660 + 16 %
        /// IVA, 765.60 less 1 % and 5: 752.94). Posting the purchase from COMPRAS adds the
        /// quantities to the warehouse's stock and writes each final cost on its article;
        /// returning one of article 1 from the purchase takes it out of stock again.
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
            // {0} takes the cloud table or the terminal's zz copy. Ordering by article makes index
            // 0 article 1 and index 1 article 2, which the cost loop below relies on.
            string precios = "SELECT spre_idarticulo, " + CostosArticulo + " FROM {0} WHERE spre_idarticulo IN (1, 2) AND spre_idsucursal = 1 AND spre_idhorario = 1 ORDER BY spre_idarticulo";
            DataTable nubeAntes = _e.Nube(string.Format(precios, "sucursalespreciosarticulos"));
            DataTable localAntes = _e.Local(string.Format(precios, "zzsucursalespreciosarticulos"));
            // Scale 1's margins for both articles are saved too, because the finally block writes
            // them back.
            DataTable escalasAntes = _e.Nube("SELECT esca_idarticulo, esca_margendetrabajo FROM escalasdeprecioarticulos WHERE esca_idescala = 1 AND esca_idsucursal = 1 AND esca_idarticulo IN (1, 2)");
            // Whatever fails inside, finally puts back the costs and margins this purchase
            // changes.
            try
            {
                List<string> mensajes = _e.Abrir(() => new frmEditarCompra(), f =>
                {
                    // With no supplier the code adds no line and raises "SELECCIONAR PROVEEDOR",
                    // the first expected message.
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
                    Entorno.Llamar(f, "BuscarCodigo", "0002");
                    Assert.Equal(2, dgv.RowCount);
                    // Typed into the grid: ten of article 1 at 50, four of article 2 at its cost of 40.
                    Entorno.Teclear(dgv, 0, "dgvcCantidad", "10");
                    Entorno.Teclear(dgv, 0, "dgvcCosto", "50");
                    Entorno.Teclear(dgv, 1, "dgvcCantidad", "4");
                    // 10 × 50 + 4 × 40 = 660, plus 16 % VAT of 105.60, gives 765.60.
                    Assert.Equal("765.60", Entorno.Control<TextBox>(f, "txtTotal").Text);
                    // The calculator step presses 1 and Enter, so the discount box receives 1.
                    _e.AlAbrir<frmCalculadora>(c => { Entorno.Control<Button>(c, "btn1").PerformClick(); Entorno.Control<Button>(c, "btnEnter").PerformClick(); });
                    Entorno.Llamar(f, "txtDesc1_Click", null, EventArgs.Empty);
                    // 765.60 less 1 % is 757.944, shown as 757.94.
                    Assert.Equal("757.94", Entorno.Control<TextBox>(f, "txtTotalaPagar").Text);
                    _e.AlAbrir<frmCalculadora>(c => { Entorno.Control<Button>(c, "btn5").PerformClick(); Entorno.Control<Button>(c, "btnEnter").PerformClick(); });
                    // A second calculator step enters 5, and RESTAR takes it off the total: 757.94
                    // − 5 = 752.94.
                    Entorno.Llamar(f, "btnRestar_Click", null, EventArgs.Empty);
                    Assert.Equal("752.94", Entorno.Control<TextBox>(f, "txtTotalaPagar").Text);
                    // Marks the costs to be updated; cxp_actualizarprecio is checked as 1 below.
                    Entorno.Llamar(f, "PbRadActualizarCostos_Click", null, EventArgs.Empty);
                    Entorno.Control<TextBox>(f, "txtDocumentoSerie").Text = "A";
                    Entorno.Control<TextBox>(f, "txtDocumentoFolio").Text = folio;
                    Entorno.Llamar(f, "GuardarCompra");
                });

                Assert.Equal(new[] { "COMPRAS: SELECCIONAR PROVEEDOR", "COMPRAS: DESEA CONTINUAR ?", "COMPRAS: COMPRA INGRESADA" }, SinImportar(mensajes));
                DataRow compra = Assert.Single(_e.Nube("SELECT cxp_id, cxp_idproveedor, cxp_subtotal, cxp_iva, cxp_totalcargos, cxp_descuento1, cxp_descuentoatotal, cxp_actualizarprecio FROM compras WHERE cxp_serie = 'A' AND cxp_folio = '" + folio + "'").Rows.Cast<DataRow>());
                int idcompra = Convert.ToInt32(compra["cxp_id"]);
                Assert.Equal(idproveedor, Convert.ToInt32(compra["cxp_idproveedor"]));
                Assert.Equal(1, Convert.ToInt32(compra["cxp_actualizarprecio"]));
                // The discount taken off the total is stored as −5.
                Assert.Equal(new[] { 660m, 105.60m, 752.94m, 1m, -5m }, new[] { "cxp_subtotal", "cxp_iva", "cxp_totalcargos", "cxp_descuento1", "cxp_descuentoatotal" }.Select(c => Convert.ToDecimal(compra[c])).ToArray());
                DataRow[] lineas = _e.Nube("SELECT cxpd_idarticulo, cxpd_cantidad, cxpd_costo, cxpd_importe, cxpd_costofinal, cxpd_costofinalunidad, cxpd_cantidadporcontenido FROM comprasdetalle WHERE cxpd_idcxp = " + idcompra + " ORDER BY cxpd_idarticulo").Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { 1, 2 }, lineas.Select(l => Convert.ToInt32(l["cxpd_idarticulo"])).ToArray());
                Assert.Equal(new[] { 10m, 4m }, lineas.Select(l => Convert.ToDecimal(l["cxpd_cantidad"])).ToArray());
                // 10 × 50 = 500 and 4 × 40 = 160.
                Assert.Equal(new[] { 500m, 160m }, lineas.Select(l => Convert.ToDecimal(l["cxpd_importe"])).ToArray());

                // COMPRAS > INVENTARIAR on the purchase: the stock of the warehouse grows by the quantities.
                // Stock moves other runs left queued are posted first, so only the purchase's move below.
                new claseAssorted().RestarExistenciasBase();
                // Stock of both articles in warehouse 1, read after the queued moves are posted.
                decimal[] antes = { new claseAlmacenesa().LeerExistencia(1, 1), new claseAlmacenesa().LeerExistencia(2, 1) };
                List<string> inventario = _e.Abrir(() => new frmCompras(), f =>
                {
                    // The folio narrows the list, and the row is then chosen by the purchase's id.
                    Entorno.Control<TextBox>(f, "txtBuscar").Text = folio;
                    Entorno.Llamar(f, "CargarPorPagarManual");
                    Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCompras"), "dgvcIdCompra", idcompra);
                    Entorno.Llamar(f, "InventariarCompra");
                });
                Assert.Equal(new[] { "INVENTARIAR COMPRA: DESEA CONTINUAR ?", "COMPRAS: COMPRA INVENTARIADA" }, SinImportar(inventario));
                // The stock is recounted in the background after the posting.
                decimal[] esperada = { antes[0] + Convert.ToDecimal(lineas[0]["cxpd_cantidadporcontenido"]), antes[1] + Convert.ToDecimal(lineas[1]["cxpd_cantidadporcontenido"]) };
                // Polls both stocks, as EsperarExistencia does for one. The expected values add
                // cxpd_cantidadporcontenido, the content quantity, rather than cxpd_cantidad.
                Func<decimal[]> existencias = () => new[] { new claseAlmacenesa().LeerExistencia(1, 1), new claseAlmacenesa().LeerExistencia(2, 1) };
                DateTime limite = DateTime.Now.AddSeconds(30);
                while (!existencias().SequenceEqual(esperada) && DateTime.Now < limite) { System.Threading.Thread.Sleep(500); }
                Assert.Equal(esperada, existencias());
                // The cost rule: each article's cost becomes its final cost in the purchase.
                DataRow[] costos = _e.Nube(string.Format(precios, "sucursalespreciosarticulos")).Rows.Cast<DataRow>().ToArray();
                // Both arrays are ordered by article id, so index i refers to the same article in
                // each.
                for (int i = 0; i < 2; i++)
                {
                    Assert.Equal(Convert.ToDecimal(lineas[i]["cxpd_costofinal"]), Convert.ToDecimal(costos[i]["spre_costopresentacion"]));
                    Assert.Equal(Convert.ToDecimal(lineas[i]["cxpd_costofinalunidad"]), Convert.ToDecimal(costos[i]["spre_costounidad"]));
                }

                // Returning one of article 1: the line keeps the cancelled unit, the return is
                // stored with its line, and the unit leaves the purchase's warehouse.
                string motivo = Unico("DEVOLUCION");
                // The return window, opened on this purchase.
                List<string> devolucion = _e.Abrir(() => new frmComprasCancelarArticulos { IdCompra = idcompra }, f =>
                {
                    // Selects the line of article 1.
                    Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvDetalle"), "dgvcIdProductoDetalle", 1);
                    // Registered before ModificarDetalle opens the prompt for the quantity and the
                    // reason.
                    _e.AlAbrir<frmPedirInfoCancelarArticulo>(p =>
                    {
                        Entorno.Control<TextBox>(p, "txtCantidad").Text = "1";
                        Entorno.Control<TextBox>(p, "txtObservaciones").Text = motivo;
                        Entorno.Llamar(p, "GuardarCantidad");
                    });
                    Entorno.Llamar(f, "ModificarDetalle");
                    // The export window opened while the return finishes is closed at once.
                    _e.AlAbrir<frmExportar>(x => { });
                    Entorno.Llamar(f, "TerminarCancelacion");
                });
                // Compared without SinImportar.
                Assert.Equal(new[] { "COMPRAS: DESEA CONTINUAR ?", "COMPRAS: ARTICULOS CANCELADOS" }, devolucion);
                Assert.Equal(1m, Convert.ToDecimal(_e.Nube("SELECT cxpd_cancelados FROM comprasdetalle WHERE cxpd_idcxp = " + idcompra + " AND cxpd_idarticulo = 1").Rows[0][0]));
                // Return lines join their header by c.cxp_id and are found by the unique reason.
                DataRow devuelta = Assert.Single(_e.Nube("SELECT cxpd_idproducto, cxpd_cantidad, cxpd_precio FROM comprasdetalledevoluciones d JOIN comprasdevoluciones c ON d.cxpd_idcxp = c.cxp_id " +
                    "WHERE c.cxp_idcompra = " + idcompra + " AND d.cxpd_observaciones = '" + motivo + "'").Rows.Cast<DataRow>());
                Assert.Equal(1, Convert.ToInt32(devuelta["cxpd_idproducto"]));
                Assert.Equal(1m, Convert.ToDecimal(devuelta["cxpd_cantidad"]));
                // The return is priced at 50, the cost typed for article 1.
                Assert.Equal(50m, Convert.ToDecimal(devuelta["cxpd_precio"]));
                // The returned unit leaves warehouse 1 at once; this read is not polled.
                Assert.Equal(esperada[0] - 1, new claseAlmacenesa().LeerExistencia(1, 1));
            }
            finally
            {
                // Puts back the cloud costs saved before the purchase.
                foreach (DataRow r in nubeAntes.Rows) { _e.NubeEjecutar(Restaurar("sucursalespreciosarticulos", r, Convert.ToInt32(r["spre_idarticulo"]))); }
                // Puts back the terminal's copy of the costs.
                foreach (DataRow r in localAntes.Rows) { _e.LocalEjecutar(Restaurar("zzsucursalespreciosarticulos", r, Convert.ToInt32(r["spre_idarticulo"]))); }
                foreach (DataRow r in escalasAntes.Rows)
                {
                    // Invariant culture keeps the decimal point a '.' in the SQL text.
                    string donde = " SET esca_margendetrabajo = '" + Convert.ToString(r["esca_margendetrabajo"], System.Globalization.CultureInfo.InvariantCulture) + "' WHERE esca_idescala = 1 AND esca_idsucursal = 1 AND esca_idarticulo = " + r["esca_idarticulo"];
                    _e.NubeEjecutar("UPDATE escalasdeprecioarticulos" + donde);
                    _e.LocalEjecutar("UPDATE zzescalasdeprecioarticulos" + donde);
                }
            }
        }

        /// <summary>
        /// Moving the third line of a purchase up a place swaps it with the second, and every
        /// line keeps all its cells: the line rebuilt above the pair too, with its amounts, its
        /// units and the line id that deleting it uses.
        /// </summary>
        [Fact]
        public void UnRenglonMovidoDeLaCompraConservaTodosLosRenglones()
        {
            string proveedor = Unico("PROVEEDOR MOVER");
            _e.Abrir(() => new frmEditarProveedores(), p =>
            {
                Entorno.Control<TextBox>(p, "txtNombre").Text = proveedor;
                Entorno.Llamar(p, "GuardarProveedor");
            });
            _e.Abrir(() => new frmEditarCompra(), f =>
            {
                _e.AlAbrir<frmProveedores>(p =>
                {
                    Entorno.Control<TextBox>(p, "txtBuscar").Text = proveedor;
                    Entorno.Llamar(p, "BuscarProveedores");
                    Entorno.Control<DataGridView>(p, "dgvProveedores").Rows[0].Selected = true;
                    Entorno.Llamar(p, "SeleccionarProveedor");
                });
                Entorno.Llamar(f, "SeleccionarProveedor");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvArticulos");
                // Article 1 twice and article 2 once give three lines.
                foreach (string codigo in new[] { "0001", "0002", "0001" }) { Entorno.Llamar(f, "BuscarCodigo", codigo); }
                Assert.Equal(3, dgv.RowCount);
                Entorno.Teclear(dgv, 0, "dgvcCantidad", "10");
                Entorno.Teclear(dgv, 0, "dgvcCosto", "50");
                Entorno.Teclear(dgv, 1, "dgvcCantidad", "4");
                Entorno.Teclear(dgv, 2, "dgvcCantidad", "3");
                // Renders every cell of row i as "column=value", so the comparison covers every
                // column, hidden ids included.
                Func<int, string[]> celdas = i => dgv.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.OwningColumn.Name + "=" + Convert.ToString(c.Value)).ToArray();
                string[][] antes = Enumerable.Range(0, 3).Select(celdas).ToArray();
                // Selects the third line by its dgvcIdTemp value.
                Entorno.ElegirRenglon(dgv, "dgvcIdTemp", dgv.Rows[2].Cells["dgvcIdTemp"].Value);
                Entorno.Llamar(f, "pbMoverArriba_Click", null, EventArgs.Empty);
                // The first line is unchanged, and the second and third have swapped whole.
                Assert.Equal(antes[0], celdas(0));
                Assert.Equal(antes[2], celdas(1));
                Assert.Equal(antes[1], celdas(2));
            });
        }
    }
}
