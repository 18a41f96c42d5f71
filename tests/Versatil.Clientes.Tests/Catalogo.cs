using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// CLIENTES and VEHICULOS: a client created with its address and e-mail in
    /// frmEditarCliente, found in frmClientes and marked there in the list's M column, edited, and given a
    /// vehicle through frmClientesVehiculos, whose editor takes the client from the client picker.
    /// </summary>
    [Collection("Clientes")]
    public class Catalogo
    {
        readonly Entorno _e;

        public Catalogo(Entorno e)
        {
            _e = e;
        }

        static void Escribir(Form f, string control, string texto) => Entorno.Control<TextBox>(f, control).Text = texto;

        /// <summary>
        /// Finds the client by name in the client window as the user types it, and selects it.
        /// </summary>
        static void Buscar(frmClientes f, string nombre)
        {
            Escribir(f, "txtBuscar", nombre);
            Entorno.Llamar(f, "BuscarClientes");
            DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvClientes");
            Assert.Equal(1, dgv.RowCount);
            dgv.Rows[0].Selected = true;
        }

        [Fact]
        public void UnClienteSeDaDeAltaSeEncuentraYSeModifica()
        {
            string nombre = Entorno.Unico("CLIENTE");
            string correo = nombre.Replace(" ", ".").ToLower() + "@clientes.test";

            List<string> alta = _e.Abrir(() => new frmEditarCliente(), f =>
            {
                Entorno.Llamar(f, "GuardarCliente");
                Escribir(f, "txtNombre", nombre);
                Escribir(f, "txtRazonSocial", nombre + " SA DE CV");
                Escribir(f, "txtRFC", "XAXX010101000");
                Escribir(f, "txtTelefono", "8180001111");
                Escribir(f, "txtCalle", "ZARAGOZA");
                Escribir(f, "txtNumExt", "100");
                Escribir(f, "txtCP", "64000");
                Escribir(f, "txtEmail", correo.ToUpper());
                Entorno.Llamar(f, "GuardarCliente");
            });
            // A client with no name is refused before anything is asked.
            Assert.Equal(new[] { "NOMBRE: INGRESAR NOMBRE", "CLIENTES: DESEA CONTINUAR ?", "CLIENTES: CLIENTE PROCESADO" }, Sin(alta, "IMPORT"));

            DataTable nube = _e.Nube("SELECT c.cli_id, c.cli_numero, c.cli_telefono, d.clid_calle, d.clid_rfc, d.clid_razonsocial, e.clie_correoelectronico FROM clientes c " +
                "JOIN clientesdirecciones d ON d.clid_idcliente = c.cli_id JOIN clientesemails e ON e.clie_idcliente = c.cli_id WHERE c.cli_nombre = '" + nombre + "'");
            Assert.Equal(1, nube.Rows.Count);
            int id = Convert.ToInt32(nube.Rows[0]["cli_id"]);
            // Without manual numbering (the branch's default) the number is the id it is given.
            Assert.Equal(id.ToString(), nube.Rows[0]["cli_numero"]);
            Assert.Equal("ZARAGOZA", nube.Rows[0]["clid_calle"]);
            Assert.Equal("XAXX010101000", nube.Rows[0]["clid_rfc"]);
            Assert.Equal(correo, nube.Rows[0]["clie_correoelectronico"]);

            // Found by name in CLIENTES, as the branch's copy has it after the save's import.
            _e.Abrir(() => new frmClientes(), f =>
            {
                Buscar(f, nombre);
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvClientes");
                Assert.Equal(id, Convert.ToInt32(dgv.Rows[0].Cells["dgvcIdCliente"].Value));
                // The whole list (the seeded client and this one); the second row's M cell marks that row,
                // clicked as Mono's grid does: CellClick comes while the first row is still selected.
                Entorno.Llamar(f, "ListaClientes");
                dgv.ClearSelection();
                dgv.Rows[0].Selected = true;
                Entorno.Llamar(f, "dgvClientes_CellClick", dgv, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(1, Convert.ToInt32(dgv.Rows[1].Cells["dgvcSeleccionInt"].Value));
                Assert.Equal(0, Convert.ToInt32(dgv.Rows[0].Cells["dgvcSeleccionInt"].Value));
                // Moving to the second row in the list (a click or the Down key): Mono raises RowEnter with the
                // current cell on that row and the first row still selected; the detail and counter show the second.
                dgv.ClearSelection();
                dgv.Rows[0].Selected = true;
                f.ActiveControl = dgv;
                Entorno.Llamar(f, "dgvClientes_RowEnter", dgv, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(dgv.Rows[1].Cells["dgvcNombre"].Value, Entorno.Control<TextBox>(f, "txtCliente").Text);
                Assert.Equal("2 / " + dgv.RowCount, Entorno.Control<TextBox>(f, "txtContador").Text);
            });

            List<string> cambio = _e.Abrir(() => new frmEditarCliente { _IdCliente = id, _Cliente = nombre }, f =>
            {
                Assert.Equal("8180001111", Entorno.Control<TextBox>(f, "txtTelefono").Text);
                // Saved without a tax regime, the client opens with its address.
                Assert.Equal("ZARAGOZA", Entorno.Control<TextBox>(f, "txtCalle").Text);
                // The legal name and the distance are typed again.
                Escribir(f, "txtRazonSocial", nombre + " SA DE CV");
                Escribir(f, "txtDistancia", "0");
                Escribir(f, "txtTelefono", "8189990000");
                Entorno.Llamar(f, "GuardarCliente");
            });
            Assert.Contains("CLIENTES: CLIENTE PROCESADO", cambio);
            Assert.Equal("8189990000", _e.Nube("SELECT cli_telefono FROM clientes WHERE cli_id = " + id).Rows[0]["cli_telefono"]);
            Assert.Equal("ZARAGOZA", _e.Nube("SELECT clid_calle FROM clientesdirecciones WHERE clid_idcliente = " + id).Rows[0]["clid_calle"]);
        }

        [Fact]
        public void UnVehiculoQuedaALaListaDelCliente()
        {
            string nombre = Entorno.Unico("DUENA");
            int id = _e.ClienteNuevo(nombre, "MADERO");
            string placas = Entorno.Unico("PLA").Replace(" ", "-");

            _e.AlAbrir<frmEditarClientesVehiculos>(u =>
            {
                _e.AlAbrir<frmClientes>(c =>
                {
                    Buscar(c, nombre);
                    Entorno.Llamar(c, "SeleccionarCliente");
                });
                Entorno.Llamar(u, "SeleccionarClientes");
                Escribir(u, "txtDescripcion", "CAMIONETA DE REPARTO");
                Escribir(u, "txtMarca", "NISSAN");
                Escribir(u, "txtPlacas", placas);
                Escribir(u, "txtAnio", "2020");
                Entorno.Llamar(u, "GuardarUnidad");
            });
            List<string> mensajes = _e.Abrir(() => new frmClientesVehiculos { _IdCliente = id, _Cliente = nombre }, f =>
            {
                Entorno.Llamar(f, "NuevaUnidad");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvUnidades");
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal("CAMIONETA DE REPARTO", dgv.Rows[0].Cells["dgvcDescripcion"].Value);
            });
            Assert.Equal(new[] { "UNIDADES: DESEA CONTINUAR ?", "UNIDADES: UNIDAD INGRESADA" }, Sin(mensajes, "IMPORT"));

            DataTable nube = _e.Nube("SELECT talu_idcliente, talu_cliente, talu_marca FROM tallervehiculos WHERE talu_placas = '" + placas + "'");
            Assert.Equal(1, nube.Rows.Count);
            Assert.Equal(id, Convert.ToInt32(nube.Rows[0]["talu_idcliente"]));
            Assert.Equal("NISSAN", nube.Rows[0]["talu_marca"]);
        }

        /// <summary>
        /// A colony typed with an apostrophe (free text, no catalogue key) is stored as typed, on
        /// the new client's address and again when the client is edited.
        /// </summary>
        [Fact]
        public void UnaColoniaConApostrofeSeGuardaComoSeEscribe()
        {
            string nombre = Entorno.Unico("CLIENTE COLONIA");
            List<string> alta = _e.Abrir(() => new frmEditarCliente(), f =>
            {
                Escribir(f, "txtNombre", nombre);
                Escribir(f, "txtRazonSocial", nombre);
                Escribir(f, "txtRFC", "XAXX010101000");
                Escribir(f, "txtCalle", "HIDALGO");
                Escribir(f, "txtCP", "64000");
                Teclear(f, "txtColonia", "SAN JUAN D'ARCO");
                Entorno.Llamar(f, "GuardarCliente");
            });
            Assert.Contains("CLIENTES: CLIENTE PROCESADO", alta);
            DataRow nube = _e.Nube("SELECT c.cli_id, d.clid_colonia FROM clientes c JOIN clientesdirecciones d ON d.clid_idcliente = c.cli_id " +
                "WHERE c.cli_nombre = '" + nombre + "'").Rows[0];
            Assert.Equal("SAN JUAN D'ARCO", nube["clid_colonia"]);
            int id = Convert.ToInt32(nube["cli_id"]);

            List<string> cambio = _e.Abrir(() => new frmEditarCliente { _IdCliente = id, _Cliente = nombre }, f =>
            {
                // As in UnClienteSeDaDeAltaSeEncuentraYSeModifica, the legal name and the distance are typed again.
                Escribir(f, "txtRazonSocial", nombre);
                Escribir(f, "txtDistancia", "0");
                Teclear(f, "txtColonia", "VILLA D'ORO");
                Entorno.Llamar(f, "GuardarCliente");
            });
            Assert.Contains("CLIENTES: CLIENTE PROCESADO", cambio);
            Assert.Equal("VILLA D'ORO", _e.Nube("SELECT clid_colonia FROM clientesdirecciones WHERE clid_idcliente = " + id).Rows[0]["clid_colonia"]);
        }

        /// <summary>
        /// A user who may change clients' balances (modificarclientessaldos) but not the clients
        /// themselves is refused the client editor.
        /// </summary>
        [Fact]
        public void QuienSoloModificaSaldosNoModificaAlCliente()
        {
            string nombre = Entorno.Unico("CLIENTE SALDOS");
            _e.ClienteNuevo(nombre, "JUAREZ");
            new ZalviVan.claseMireDor(1).UpdateJalmeniaUsuario(1, 1, "ADMINISTRADOR", "modificarclientessaldos");
            try
            {
                bool abierto = false;
                _e.AlAbrir<frmEditarCliente>(c => abierto = true);
                List<string> mensajes = _e.Abrir(() => new frmClientes(), f =>
                {
                    Buscar(f, nombre);
                    Entorno.Llamar(f, "ModificarCliente");
                });
                Assert.Equal(new[] { "PERMISOS: USUARIO NO TIENE PERMISO" }, Sin(mensajes, "IMPORT"));
                Assert.False(abierto);
            }
            finally
            {
                new ZalviVan.claseMireDor(1).UpdateJalmeniaUsuario(1, 1, "ADMINISTRADOR", new ZalviVan.claseEmpleadosPermisosLocal().ListaPermisosStr(1));
            }
        }

        /// <summary>
        /// Text typed by the user into a box whose typing handler reads ActiveControl.
        /// </summary>
        static void Teclear(Form f, string control, string texto)
        {
            f.ActiveControl = Entorno.Control<TextBox>(f, control);
            Escribir(f, control, texto);
        }

        /// <summary>
        /// LISTA of CLIENTES opened while the search box still holds an earlier search: with more
        /// clients than a page (30), the next-page arrow goes on to the second page.
        /// </summary>
        [Fact]
        public void LaListaCompletaPasaDePaginaConTextoEnLaBusqueda()
        {
            // 31 clients in the branch's copy, as other areas write them there.
            int id = 13000000 + new Random().Next(1000000);
            string clientes = string.Empty, direcciones = string.Empty;
            for (int i = 0; i < 31; i++)
            {
                clientes += (i > 0 ? ", " : string.Empty) + "(" + (id + i) + ", N'" + (id + i) + "', N'LISTA " + (id + i) + "', 1, 1)";
                direcciones += (i > 0 ? ", " : string.Empty) + "(" + (id + i) + ", " + (id + i) + ", N'PRINCIPAL', 1, 1)";
            }
            _e.LocalEjecutar("INSERT INTO zzclientes (cli_id, cli_numero, cli_nombre, cli_idempresa, cli_status) VALUES " + clientes);
            _e.LocalEjecutar("INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_favorita, clid_status) VALUES " + direcciones);

            _e.Abrir(() => new frmClientes(), f =>
            {
                Escribir(f, "txtBuscar", "LISTA " + id);
                Entorno.Llamar(f, "ListaClientes");
                Assert.StartsWith("1 / ", Entorno.Control<TextBox>(f, "txtPaginacion").Text);
                Entorno.Llamar(f, "PbSiguiente_Click", f, EventArgs.Empty);
                Assert.StartsWith("2 / ", Entorno.Control<TextBox>(f, "txtPaginacion").Text);
            });
        }

        static string[] Sin(List<string> mensajes, string prefijo) => mensajes.FindAll(m => !m.StartsWith(prefijo)).ToArray();
    }
}
