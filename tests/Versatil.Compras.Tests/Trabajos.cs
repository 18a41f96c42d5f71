/*
 * End-to-end xUnit tests that drive the program's WinForms screens through their own handlers,
 * then check the cloud database, the terminal's local copy and the messages the forms showed.
 * Every test works through one shared Entorno. Abrir builds a form, runs a step against it and
 * returns the messages raised, which the tests compare in order. Control and Llamar reach a named
 * control or call a named method, and AlAbrir takes a handler for a form that the step opens.
 * Nube, NubeEjecutar and LocalEjecutar query or change the two databases. Helpers seed known rows
 * or wrap a whole screen flow, and tests that change shared rows or the session restore them in
 * finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DPCtlUruNet;
using InstanceReportSource = Telerik.Reporting.InstanceReportSource;
using Report = Telerik.Reporting.Report;
using Telerik.Reporting.Processing;
using Xunit;
using ZalviVan;

namespace Versatil.Compras.Tests
{
    /// <summary>
    /// One test per job whose forms are in the program, through the forms' own code,
    /// and the rules those jobs rest on.
    /// </summary>
    [Collection("Compras")]
    public class Trabajos
    {
        /// <summary>
        /// Environment shared by every test of the Compras collection. xUnit runs tests of one
        /// collection one after another, so the stock and session changes made below do not
        /// overlap.
        /// </summary>
        readonly Entorno _e;

        /// <summary>
        /// xUnit supplies the Entorno of the Compras collection, so no test builds its own.
        /// </summary>
        public Trabajos(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// Appends the time to the millisecond, so rows of one run can be found by name without
        /// colliding with older ones. For example, ALMACEN PRUEBA at 14:03:07.250 becomes "ALMACEN
        /// PRUEBA 140307250".
        /// </summary>
        static string Unico(string prefijo) => prefijo + " " + DateTime.Now.ToString("HHmmssfff");

        // ----------------------------------------------------------------- warehouses

        [Fact]
        public void UnAlmacenNuevoNaceConExistenciaDeCadaArticuloYLlegaALaTerminal()
        {
            // A unique name lets the single-row query below find exactly this warehouse.
            string nombre = Unico("ALMACEN PRUEBA");

            // The name is typed into the form and its own GuardarAlmacen runs, so validation,
            // confirmation and saving all go through the screen's code.
            List<string> mensajes = _e.Abrir(() => new frmEditarAlmacenes(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Llamar(f, "GuardarAlmacen");
            });

            // The confirmation must come first. Contains is used for the success text because
            // further messages may follow it.
            Assert.Equal("ALMACENES: DESEA CONTINUAR ?", mensajes.First());
            Assert.Contains("ALMACENES: ALMACEN INGRESADO", mensajes);
            // The test expects the new warehouse to be created in branch 1 and active, with status
            // 1.
            DataTable almacen = _e.Nube("SELECT alm_id, alm_idsucursal, alm_status FROM almacenes WHERE alm_nombre = '" + nombre + "'");
            DataRow fila = Assert.Single(almacen.Rows.Cast<DataRow>());
            int idalmacen = Convert.ToInt32(fila["alm_id"]);
            Assert.Equal(1, Convert.ToInt32(fila["alm_idsucursal"]));
            Assert.Equal(1, Convert.ToInt32(fila["alm_status"]));
            // The new warehouse must get one existence row per article, each starting at zero.
            // With 250 articles there must be 250 rows for it, all 0.
            int articulos = Convert.ToInt32(_e.Nube("SELECT COUNT(*) FROM articulos").Rows[0][0]);
            DataTable existencias = _e.Nube("SELECT exi_existencia FROM almacenesexistencias WHERE exi_idalmacen = " + idalmacen);
            Assert.Equal(articulos, existencias.Rows.Count);
            Assert.All(existencias.Rows.Cast<DataRow>(), r => Assert.Equal(0m, Convert.ToDecimal(r["exi_existencia"])));
            // The save ends with the import of the warehouses, so the terminal lists it.
            Assert.Equal(nombre, new claseAlmacenesaLocal(idalmacen).Nombre);
        }

        /// <summary>
        /// Opens the backup screen and runs the given step, for both the backup and its closing.
        /// </summary>
        List<string> Respaldos(Action<frmAlmacenesExistenciaHist> paso) => _e.Abrir(() => new frmAlmacenesExistenciaHist(), paso);

        /// <summary>
        /// RESPALDAR EXISTENCIAS keeps the stock of the main warehouse, BORRAR EXISTENCIAS (the
        /// positive ones) zeroes it, and closing the backup gives the fall against the backed-up
        /// stock, at the backed-up cost.
        /// </summary>
        [Fact]
        public void PonerEnCeroLasPositivasDejaSinExistenciaAlAlmacen()
        {
            // Article 2's stock and second stock in warehouse 1 are read first, because zeroing
            // the whole warehouse changes them and the finally block writes these values back.
            decimal[] articulo2 = { new claseAlmacenesa().LeerExistencia(2, 1), new claseAlmacenesa().LeerExistencia2(2, 1) };
            // Known stock of 7 and 2 for article 1 gives the backup and the closing fixed numbers
            // to check.
            _e.NubeEjecutar("UPDATE almacenesexistencias SET exi_existencia = 7, exi_existencia2 = 2 WHERE exi_idarticulo = 1 AND exi_idalmacen = 1");
            string nota = Unico("RESPALDO");
            // Stays 0 if the test fails before the header is read, so the cleanup deletes with id
            // 0.
            int idrespaldo = 0;
            try
            {
                List<string> respaldo = Respaldos(f =>
                {
                    Entorno.Control<ComboBox>(f, "cbAlmacenes").SelectedValue = 1;
                    Entorno.Control<TextBox>(f, "txtComentarios").Text = nota;
                    Entorno.Llamar(f, "NuevoRespaldo");
                });
                Assert.Equal(new[] { "RESPALDO DE EXISTENCIAS: DESEA RESPALDAR LAS EXISTENCIAS DEL ALMACEN ?", "RESPALDO DE EXISTENCIAS: EXISTENCIAS RESPALDADAS" }, respaldo);
                // The header is found by its unique comment. aeh_fin must be 0 while the backup is
                // still open.
                DataRow cabecera = Assert.Single(_e.Nube("SELECT aeh_id, aeh_idsucursal, aeh_idalmacen, aeh_fin FROM almacenesexistenciashistorial WHERE aeh_comentarios = '" + nota + "'").Rows.Cast<DataRow>());
                idrespaldo = Convert.ToInt32(cabecera["aeh_id"]);
                Assert.Equal(1, Convert.ToInt32(cabecera["aeh_idalmacen"]));
                Assert.Equal(0, Convert.ToInt32(cabecera["aeh_fin"]));
                // The backup's detail must hold article 1 once, with the 7 and 2 set above.
                DataRow respaldado = Assert.Single(new claseInventarios().LeerExistenciaHistorialDet(idrespaldo).Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["aehd_idarticulo"]) == 1));
                Assert.Equal(7m, Convert.ToDecimal(respaldado["aehd_existencia"]));
                Assert.Equal(2m, Convert.ToDecimal(respaldado["aehd_existencia2"]));
                // The backed-up cost must equal the unit cost in the terminal's copy of article 1,
                // which the closing check below also uses.
                decimal costo = new claseArticulosaLocal(1, 1, 1).CostoUnidadM1;
                Assert.Equal(costo, Convert.ToDecimal(respaldado["aehd_costom1"]));

                // _Ventana is set before the form is shown, and Abrir applies the step to the form
                // built here.
                List<string> mensajes = _e.Abrir(() => new frmAlmacenesExistenciaCero { _Ventana = "existenciascero" }, f =>
                {
                    Entorno.Control<ComboBox>(f, "cbAlmacenes").SelectedValue = 1;
                    Entorno.Control<ComboBox>(f, "cbTipo").SelectedIndex = 1;
                    Entorno.Llamar(f, "PonerEnCero");
                });

                // The confirmation names the warehouse, and the success message follows it.
                Assert.Equal(new[] { "ALMACENES: DESEA PONER EN CERO LAS EXISTENCIAS DE ALMACEN GENERAL ?", "ALMACENES: EXISTENCIAS EN CERO" }, mensajes);
                Assert.Equal(0m, new claseAlmacenesa().LeerExistencia(1, 1));
                Assert.Equal(0m, new claseAlmacenesa().LeerExistencia2(1, 1));

                List<string> final = Respaldos(f =>
                {
                    // The backup is picked in the grid by its folio column, which holds the header
                    // id, before FinalizarRespaldo runs.
                    Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvRespaldos"), "dgvcFolio", idrespaldo);
                    Entorno.Llamar(f, "FinalizarRespaldo");
                });
                Assert.Equal(new[] { "RESPALDO DE EXISTENCIAS: DESEA FINALIZAR EL RESPALDO ?", "RESPALDO DE EXISTENCIAS: RESPALDO FINALIZADO" }, final);
                DataRow cerrado = new claseInventarios().LeerExistenciaHistorialDet(idrespaldo).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["aehd_idarticulo"]) == 1);
                // Backed-up 7 against a final 0 gives a fall of 7 - 0 = 7 and no rise. Its cost is
                // 7 times the backed-up cost, rounded to cents. For example, a cost of 10.5 gives
                // 73.50.
                Assert.Equal(0m, Convert.ToDecimal(cerrado["aehd_existenciafinal"]));
                Assert.Equal(7m, Convert.ToDecimal(cerrado["aehd_existenciadifneg"]));
                Assert.Equal(0m, Convert.ToDecimal(cerrado["aehd_existenciadifpos"]));
                Assert.Equal(Math.Round(7 * costo, 2), Convert.ToDecimal(cerrado["aehd_existenciadifnegcosto"]));
            }
            finally
            {
                // Article 1 is set to 100 and 0. Article 2 gets back the values read at the start.
                _e.NubeEjecutar("UPDATE almacenesexistencias SET exi_existencia = 100, exi_existencia2 = 0 WHERE exi_idarticulo = 1 AND exi_idalmacen = 1");
                // Invariant culture keeps a point as the decimal separator in the SQL text, so
                // 12.5 is written as 12.5 and not as 12,5.
                _e.NubeEjecutar("UPDATE almacenesexistencias SET exi_existencia = " + articulo2[0].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    ", exi_existencia2 = " + articulo2[1].ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE exi_idarticulo = 2 AND exi_idalmacen = 1");
                // Detail rows are deleted before the header they belong to.
                _e.NubeEjecutar("DELETE FROM almacenesexistenciashistorialdet WHERE aehd_idhistorial = " + idrespaldo);
                _e.NubeEjecutar("DELETE FROM almacenesexistenciashistorial WHERE aeh_id = " + idrespaldo);
            }
        }

        // ----------------------------------------------------------------- purchases: paying

        /// <summary>
        /// A purchase on credit of 1,000 to a supplier, as frmEditarCompra leaves it in the cloud.
        /// </summary>
        int CompraACredito()
        {
            // Supplier 900 is recreated each time so the purchase always points to the same known
            // supplier.
            _e.NubeEjecutar("DELETE FROM proveedores WHERE prov_id = 900");
            _e.NubeEjecutar("INSERT INTO proveedores (prov_id, prov_consecutivo, prov_nombre, prov_status) VALUES (900, 1, 'PROVEEDOR PRUEBA', 1)");
            // Id between 9000 and 12599, from the current second and millisecond. For example,
            // second 12 and millisecond 345 give 9000 + 720 + 45 = 9765. Rows with that id are
            // deleted first, in case an earlier run left one.
            int idcompra = 9000 + DateTime.Now.Second * 60 + DateTime.Now.Millisecond % 60;
            _e.NubeEjecutar("DELETE FROM compras WHERE cxp_id = " + idcompra);
            _e.NubeEjecutar("DELETE FROM comprashistorial WHERE cxph_idcompra = " + idcompra);
            // Credit purchase with total charges of 1000, no payments and a balance of 1000, in
            // currency 1 at an exchange rate of 1.
            _e.NubeEjecutar("INSERT INTO compras (cxp_id, cxp_serie, cxp_folio, cxp_idproveedor, cxp_idsucursal, cxp_idalmacen, cxp_idusuario, cxp_fecha, cxp_credito, " +
                "cxp_subtotal, cxp_totalcargos, cxp_abonos, cxp_saldo, cxp_idmoneda, cxp_tipocambio) VALUES (" + idcompra +
                ", 'A', '" + idcompra + "', 900, 1, 1, 1, NOW(), 1, 1000, 1000, 0, 1000, 1, '1')");
            return idcompra;
        }

        /// <summary>
        /// COMPRAS: the purchase found by its folio, then F3 ABONAR with the amount.
        /// </summary>
        List<string> Abonar(int idcompra, string abono)
        {
            // The purchase is found through the search box and CargarPorPagarManual, then selected
            // in the grid by its id.
            return _e.Abrir(() => new frmCompras(), f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = idcompra.ToString();
                Entorno.Llamar(f, "CargarPorPagarManual");
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvCompras"), "dgvcIdCompra", idcompra);
                // The handler for frmAbonarCompras is given before Abonar is called, so it is
                // ready for the payment form that call is expected to open. The shown balance must
                // be the seeded 1,000.00.
                _e.AlAbrir<frmAbonarCompras>(a =>
                {
                    Assert.Equal("1,000.00", Entorno.Control<TextBox>(a, "txtSaldo").Text);
                    Entorno.Control<TextBox>(a, "txtAbono").Text = abono;
                    Entorno.Control<TextBox>(a, "txtReferencia").Text = "TRANSFERENCIA 1";
                    Entorno.Llamar(a, "GuardarAbono");
                });
                Entorno.Llamar(f, "Abonar");
            });
        }

        /// <summary>
        /// A payment of 400 against 1000 must leave payments at 400 and a balance of 600, with one
        /// history row carrying the amount, the new balance and the reference.
        /// </summary>
        [Fact]
        public void UnAbonoParcialBajaElSaldoYQuedaEnElHistorial()
        {
            int idcompra = CompraACredito();

            List<string> mensajes = Abonar(idcompra, "400");

            Assert.Equal(new[] { "ABONAR COMPRA: DESEA CONTINUAR ?", "ABONAR COMPRA: ABONO INGRESADO" }, mensajes);
            clasePorPagar compra = new clasePorPagar(idcompra);
            Assert.Equal(400m, compra.Abonos);
            Assert.Equal(600m, compra.Saldo);
            DataRow historial = Assert.Single(new clasePorPagar().LeerCompraHistorial(idcompra).Rows.Cast<DataRow>());
            Assert.Equal(400m, Convert.ToDecimal(historial["cxph_abono"]));
            Assert.Equal(600m, Convert.ToDecimal(historial["cxph_saldo"]));
            Assert.Equal("TRANSFERENCIA 1", historial["cxph_referencia"].ToString());
        }

        /// <summary>
        /// 1500 against a balance of 1000 must raise only the rejection, with no confirmation. The
        /// balance stays 1000 and no history row is written.
        /// </summary>
        [Fact]
        public void UnAbonoMayorAlSaldoSeRechazaSinTocarLaCompra()
        {
            int idcompra = CompraACredito();

            List<string> mensajes = Abonar(idcompra, "1500");

            Assert.Equal(new[] { "ABONAR COMPRA: EL ABONO ES MAYOR AL SALDO" }, mensajes);
            Assert.Equal(1000m, new clasePorPagar(idcompra).Saldo);
            Assert.Empty(new clasePorPagar().LeerCompraHistorial(idcompra).Rows);
        }

        // ----------------------------------------------------------------- profiles

        [Fact]
        public void UnPerfilNuevoLlegaALaTerminal()
        {
            // The unique profile name lets the cloud query expect exactly one active row.
            string perfil = Unico("PERFIL");

            List<string> mensajes = _e.Abrir(() => new frmUsuariosPerfiles(), f =>
            {
                Entorno.Control<TextBox>(f, "txtPerfil").Text = perfil;
                Entorno.Llamar(f, "NuevoPerfil");
            });

            Assert.Equal("PERFILES: DESEA CONTINUAR ?", mensajes.First());
            Assert.Contains("PERFILES: PERFIL INGRESADO", mensajes);
            Assert.Single(_e.Nube("SELECT per_id FROM empleadosperfiles WHERE per_status = 1 AND per_nombre = '" + perfil + "'").Rows);
            // The terminal's profile list must already hold the new profile right after saving.
            Assert.Contains(new claseEmpleadosPerfilesLocal().ListaPerfiles().Rows.Cast<DataRow>(), r => r["per_nombre"].ToString() == perfil);
        }

        /// <summary>
        /// The permission rule: a session without the right is refused with the program's alert,
        /// and nothing is written.
        /// </summary>
        [Fact]
        public void SinElPermisoLaVentanaRechazaElAltaDelPerfil()
        {
            string perfil = Unico("SIN PERMISO");
            // The terminal's user 1 keeps only "cobrar" and "cancelar", so the profile form must
            // refuse it.
            Entorno.UsuarioDeLaTerminal(1, "ADMINISTRADOR", "cobrar,cancelar");
            try
            {
                List<string> mensajes = _e.Abrir(() => new frmUsuariosPerfiles(), f =>
                {
                    Entorno.Control<TextBox>(f, "txtPerfil").Text = perfil;
                    Entorno.Llamar(f, "NuevoPerfil");
                });

                // The refusal is the only message, with no confirmation. The empty query shows
                // that no row was written under the name.
                Assert.Equal(new[] { "PERMISOS: USUARIO NO TIENE PERMISO" }, mensajes);
                Assert.Empty(_e.Nube("SELECT per_id FROM empleadosperfiles WHERE per_nombre = '" + perfil + "'").Rows);
            }
            finally
            {
                // The user's rights are restored from PermisosDe(1) even if an assertion fails, so
                // later tests of the collection keep full access.
                Entorno.UsuarioDeLaTerminal(1, "ADMINISTRADOR", Entorno.PermisosDe(1));
            }
        }

        // ----------------------------------------------------------------- orders: the new id

        /// <summary>
        /// Internal, pending and supplier orders as their editors save them: the header, then the
        /// id its lines go under. Another terminal's order saved in between does not take that id.
        /// </summary>
        [Fact]
        public void ElIdDeUnPedidoNuevoEsElSuyoAunqueOtraTerminalGuardeEnMedio()
        {
            // One unique note marks this test's order in all three tables, so its true id can be
            // read back by that note.
            string nota = Unico("PEDIDO PROPIO");

            clasePedidosInternos interno = new clasePedidosInternos();
            Assert.True(interno.InsertPedido(DateTime.Now, 1, "EMPRESA", 1, "MATRIZ", 1, "ADMINISTRADOR", nota));
            // A row inserted directly stands for another terminal saving after this one.
            // UltimoPedidoIngresado must still return the id found by the note, not this newer
            // row's.
            _e.NubeEjecutar("INSERT INTO pedidosinternos (ped_idsucursal, ped_comentarios) VALUES (1, 'OTRA TERMINAL')");
            Assert.Equal(Convert.ToInt32(_e.Nube("SELECT ped_id FROM pedidosinternos WHERE ped_comentarios = '" + nota + "'").Rows[0][0]), interno.UltimoPedidoIngresado());

            clasePedidosPendientes pendiente = new clasePedidosPendientes();
            Assert.True(pendiente.InsertPedido(1, 1, 1, 1, DateTime.Now, nota, 1));
            _e.NubeEjecutar("INSERT INTO pedidospendientes (pedp_idsucursal, pedp_observaciones) VALUES (1, 'OTRA TERMINAL')");
            Assert.Equal(Convert.ToInt32(_e.Nube("SELECT pedp_id FROM pedidospendientes WHERE pedp_observaciones = '" + nota + "'").Rows[0][0]), pendiente.UltimoPedidoIngresado());

            clasePedidosProveedores proveedor = new clasePedidosProveedores();
            Assert.True(proveedor.InsertPedidos(1, "PROVEEDOR", 1, "MATRIZ", 1, "ALMACEN", DateTime.Now, 0, 0, 0, 0, 0, "ADMINISTRADOR", nota));
            _e.NubeEjecutar("INSERT INTO pedidos (ped_idsucursal, ped_observaciones) VALUES (1, 'OTRA TERMINAL')");
            Assert.Equal(Convert.ToInt32(_e.Nube("SELECT ped_id FROM pedidos WHERE ped_observaciones = '" + nota + "'").Rows[0][0]), proveedor.UltimoPedidoIngresado());
        }

        // ----------------------------------------------------------------- time clock

        /// <summary>
        /// An employee of the branch with a quick password, in the cloud and in the terminal's copy
        /// as the import leaves him.
        /// </summary>
        void EmpleadoDePrueba(int id, string clave)
        {
            // The employee is written to both the cloud table and the terminal's zzempleados table
            // with the same id and quick password. Each copy is deleted first so the helper can
            // run again.
            _e.NubeEjecutar("DELETE FROM empleados WHERE empl_id = " + id);
            _e.NubeEjecutar("INSERT INTO empleados (empl_id, empl_consecutivo, empl_nombre, empl_nombrecorto, empl_puesto, empl_passwordrapido, empl_idsucursal, empl_status) " +
                "VALUES (" + id + ", 1, 'EMPLEADO PRUEBA " + id + "', 'PRUEBA', 'CAJERO', '" + clave + "', 1, 1)");
            _e.LocalEjecutar("DELETE FROM zzempleados WHERE empl_id = " + id);
            _e.LocalEjecutar("INSERT INTO zzempleados (empl_id, empl_consecutivo, empl_nombre, empl_nombrecorto, empl_puesto, empl_passwordrapido, empl_idsucursal, empl_status) " +
                "VALUES (" + id + ", 1, 'EMPLEADO PRUEBA " + id + "', 'PRUEBA', 'CAJERO', '" + clave + "', 1, 1)");
        }

        /// <summary>
        /// Types the password into the time clock and calls Registrar. The result holds only the
        /// messages raised.
        /// </summary>
        List<string> Checar(string clave)
        {
            return _e.Abrir(() => new frmRelojChecador(), f =>
            {
                Entorno.Control<TextBox>(f, "txtClave").Text = clave;
                Entorno.Llamar(f, "Registrar");
            });
        }

        [Fact]
        public void EntradaYSalidaEnElChecadorDanLasHorasDelReporte()
        {
            EmpleadoDePrueba(81, "8181");
            // This employee's earlier checks are cleared, so the entry and exit below are the only
            // ones.
            new claseConexion().EjecutarComandoServer(new System.Data.SqlClient.SqlCommand("DELETE FROM relojchecador WHERE che_idempleado = 81"));

            // A valid password checks in without any message.
            Assert.Empty(Checar("8181"));
            // Two hours pass before the check out.
            new claseConexion().EjecutarComandoServer(new System.Data.SqlClient.SqlCommand(
                "UPDATE relojchecador SET che_fecha = DATEADD(minute, -120, che_fecha) WHERE che_idempleado = 81"));
            Assert.Empty(Checar("8181"));

            DataTable registros = new claseRelojChecador().LeerRepEmpleados(1, DateTime.Today.AddDays(-1), DateTime.Today, "81");
            // The report must list the entry as type 1, then the exit as type 0.
            Assert.Equal(new[] { 1, 0 }, registros.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["che_tipo"])).ToArray());
            DataTable horas = new claseRelojChecador().LeerRepEmpleadosHrs(DateTime.Today.AddDays(-1), DateTime.Today, "81");
            int minutos = Convert.ToInt32(Assert.Single(horas.Rows.Cast<DataRow>())["che_minitostrabajados"]);
            // The range allows for the seconds between the two checks and the report's rounding.
            Assert.InRange(minutos, 119, 121);

            string texto = TextoDelPdf(new RepChecador(registros, horas, "SUCURSAL MATRIZ", DateTime.Today.AddDays(-1), DateTime.Today));
            Assert.Contains("EMPLEADO PRUEBA 81", texto);
            Assert.Contains("TOTAL", texto);
            // The total is written as hours:minutes. For example, 120 minutes gives "2:00" and 121
            // gives "2:01".
            Assert.Contains((minutos / 60) + ":" + (minutos % 60).ToString("00"), texto);
        }

        [Fact]
        public void UnaClaveQueNoEsDeNadieNoChecaNada()
        {
            // Row counts before and after show that a wrong password writes nothing.
            int antes = new claseRelojChecador().LeerUltimoRegistro().Rows.Count;

            Assert.Equal(new[] { "RELOJ CHECADOR: CLAVE INCORRECTA" }, Checar("NOEXISTE"));
            Assert.Equal(antes, new claseRelojChecador().LeerUltimoRegistro().Rows.Count);
        }

        /// <summary>
        /// CHECADOR ADMIN: NUEVO asks for the employee and checks him in, NUEVO again checks him
        /// out; BORRAR on the exit's row deletes it.
        /// </summary>
        [Fact]
        public void ElAdministradorDelChecadorRegistraYBorraChecadas()
        {
            EmpleadoDePrueba(84, "8484");
            new claseConexion().EjecutarComandoServer(new System.Data.SqlClient.SqlCommand("DELETE FROM relojchecador WHERE che_idempleado = 84"));
            // Reads this employee's check types. Here the newest comes first, so an entry followed
            // by an exit reads as {0, 1}.
            Func<int[]> tipos = () => new claseRelojChecador().LeerUltimoRegistro(84).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["che_tipo"])).ToArray();

            List<string> mensajes = _e.Abrir(() => new frmRelojChecadorAdmin(), f =>
            {
                // The handler picks employee 84 in the user chooser that NuevoRegistro is expected
                // to open. It is given before the first NuevoRegistro call.
                _e.AlAbrir<frmUsuarios>(u =>
                {
                    Entorno.ElegirRenglon(Entorno.Control<DataGridView>(u, "dgvUsuarios"), "dgvcIdUsuario", 84);
                    Entorno.Llamar(u, "SeleccionarUsuario");
                });
                Entorno.Llamar(f, "NuevoRegistro");
                Assert.Equal(new[] { 1 }, tipos());
                // The exit a moment after the entry: a DATETIME keeps its time to 1/300 s.
                System.Threading.Thread.Sleep(20);
                Entorno.Llamar(f, "NuevoRegistro");
                Assert.Equal(new[] { 0, 1 }, tipos());
                // The row whose type column reads SALIDA is selected, so BorrarRegistro removes
                // the exit and leaves the entry.
                Entorno.ElegirRenglon(Entorno.Control<DataGridView>(f, "dgvEmpleados"), "dgvcTipo", "SALIDA");
                Entorno.Llamar(f, "BorrarRegistro");
            });

            // Only the delete confirmation is raised. Neither check-in shows a message.
            Assert.Equal(new[] { "RELOJ CHECADOR: DESEA BORRAR EL REGISTRO ?" }, mensajes);
            Assert.Equal(new[] { 1 }, tipos());
            // The remaining entry must keep the employee's name from the employee row.
            Assert.Equal("EMPLEADO PRUEBA 84", new claseRelojChecador().LeerUltimoRegistro(84).Rows[0]["che_nombreempleado"].ToString());
        }

        static string TextoDelPdf(Report reporte)
        {
            // Renders the report to PDF in memory with no parameters, then writes it to a temp
            // file named with a 32-digit GUID so parallel runs do not clash.
            RenderingResult resultado = new ReportProcessor().RenderReport("PDF", new InstanceReportSource { ReportDocument = reporte }, new Hashtable());
            string pdf = Path.Combine(Path.GetTempPath(), "compras-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(pdf, resultado.DocumentBytes);
            try
            {
                // pdftotext writes the text to standard output because of "-". -layout keeps the
                // columns, so values on one line stay together. Redirecting output requires
                // UseShellExecute to be false.
                using (Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    // All output is read before WaitForExit, so the process never blocks on a full
                    // output pipe.
                    string texto = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return texto;
                }
            }
            finally { File.Delete(pdf); }
        }

        // ----------------------------------------------------------------- fingerprint enrolment

        [Fact]
        public void EnrolarUnDedoDelUsuarioGuardaSuPlantillaEnLaNube()
        {
            EmpleadoDePrueba(82, "8282");
            // The image path is fixed, so each run overwrites the previous image.
            string huella = Path.Combine(Path.GetTempPath(), "compras-huella.png");
            using (Bitmap bmp = new Bitmap(200, 250))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen cresta = new Pen(Color.FromArgb(40, 40, 40), 3))
            {
                g.Clear(Color.FromArgb(235, 235, 235));
                // Fifteen dark concentric ellipses, with radius 6 to 118 in steps of 8, drawn on a
                // light background around the point (100, 125) as ridges. The largest ones run
                // past the 200 by 250 image and are clipped.
                for (int r = 6; r < 120; r += 8) { g.DrawEllipse(cresta, 100 - r, 125 - r * 1.25f, 2 * r, 2.5f * r); }
                bmp.Save(huella, System.Drawing.Imaging.ImageFormat.Png);
            }
            // DPURUNET_HUELLA is pointed at the drawn image before the enrolment form opens.
            Environment.SetEnvironmentVariable("DPURUNET_HUELLA", huella);
            byte[] plantilla = null;

            List<string> mensajes = _e.Abrir(() => new frmFingerPrintDp5300 { IdUsuario = 82, Usuario = "EMPLEADO PRUEBA 82" }, f =>
            {
                // Find searches nested controls too, because the enrolment control can sit inside
                // a container.
                EnrollmentControl control = (EnrollmentControl)f.Controls.Find("ctlEnrollmentControl", true)[0];
                // The enrolled template's bytes are kept so they can be compared with what reaches
                // the cloud.
                control.OnEnroll += (c, resultado, dedo) => plantilla = resultado.Data.Bytes;
                ((Button)control.Controls["btnDedo2"]).PerformClick();
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });

            // Messages that start with IMPORT or contain ": IMPORTANDO " are filtered out, so only
            // the confirmation and the success message are compared.
            Assert.Equal(new[] { "USUARIOS: DESEA CONTINUAR ?", "HUELLAS: HUELLAS INGRESADAS" }, mensajes.Where(m => !m.StartsWith("IMPORT") && !m.Contains(": IMPORTANDO ")).ToArray());
            Assert.NotNull(plantilla);
            DataRow nube = Assert.Single(new claseEmpleados().LeerEmpleadosDedos(82).Rows.Cast<DataRow>());
            // The cloud must hold exactly the bytes that the enrolment event produced.
            Assert.Equal(plantilla, (byte[])nube["ded_dedobyte"]);
        }
    }
}
