/*
 * Walks the vehicle-protection module through its windows: sellers, folios, contracts, payments,
 * accidents and client cards. NuevoVendedor, NuevoContrato and Pagar each open one window, fill
 * it, call its save step and return the messages it showed. The tests chain them: a seller's key
 * feeds the contract editor, and the contract number is read from LeerSiguienteContrato before
 * saving, so the save message can be checked and the rows read back. Each printed report is
 * expected as the single document in _e.Impresos right after the window that printed it. Contracts
 * are always for client 1, whose name is checked as PUBLICO EN GENERAL.
 */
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
    /// PROTECCION DE AUTOMOVILES: a seller is registered, printed on his credential and
    /// listed in REPORTES > Vendedores, and given folios that wait to be settled; a contract he
    /// signs is entered with the contract editor and printed from it, paid in part through the
    /// payments window and printed with its receipt; the seller's production of the period lists
    /// it. An accident of a contract is entered with the accident editor, taking the vehicle from
    /// the contract, and printed.
    /// </summary>
    [Collection("Configuracion")]
    public class ProteccionDeAutomoviles
    {
        readonly Entorno _e;
        /// <summary>
        /// Reads back sellers, contracts and accidents; xUnit builds a new instance of the class
        /// for each test, so every test gets its own instance.
        /// </summary>
        readonly claseProteccionDeAutomoviles _prot = new claseProteccionDeAutomoviles();

        public ProteccionDeAutomoviles(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// The position is always ASESOR, which the credential check looks for; a blank name is
        /// refused with INGRESAR NOMBRE.
        /// </summary>
        List<string> NuevoVendedor(string nombre) =>
            _e.Abrir(() => new frmEditarVendedoresPROT(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtPuesto").Text = "ASESOR";
                Entorno.Llamar(f, "GuardarVendedor");
            });

        /// <summary>
        /// A contract as the contract editor takes it: 3,000 a year, 600 down and the rest in six
        /// monthly payments of 400, for client 1 and the given seller.
        /// </summary>
        List<string> NuevoContrato(string cliente, int vendedor, string folio, bool imprimir) =>
            _e.Abrir(() => new frmEditarContratosPROT(), f =>
            {
                Entorno.Control<TextBox>(f, "txtClaveCliente").Text = cliente;
                Entorno.Control<TextBox>(f, "txtClaveVendedor").Text = vendedor.ToString();
                Entorno.Control<TextBox>(f, "txtFolio").Text = folio;
                Entorno.Control<ComboBox>(f, "cbDuracion").Text = "1 AÑO";
                Entorno.Control<ComboBox>(f, "cbCobertura").Text = "AMPLIA";
                Entorno.Control<TextBox>(f, "txtHonorarios").Text = "3000";
                Entorno.Control<TextBox>(f, "txtEfectivo").Text = "600";
                // Credit is chosen so the balance is split into the payments set just below.
                Entorno.Control<ComboBox>(f, "cbTipoPago").SelectedItem = "Credito";
                Entorno.Control<ComboBox>(f, "cbFrecuenciaPago").Text = "Mensual";
                Entorno.Control<TextBox>(f, "txtCuantosPagos").Text = "6";
                Entorno.Control<TextBox>(f, "txtImportePago").Text = "400";
                // The balance shown is 3000 minus the 600 down payment, which is 2400, the same as
                // 6 payments of 400.
                Assert.Equal("$ 2,400.00", Entorno.Control<Label>(f, "lblSaldo").Text);
                Entorno.Control<TextBox>(f, "txtMarca").Text = "NISSAN";
                Entorno.Control<TextBox>(f, "txtModelo").Text = "TSURU 2015";
                Entorno.Control<TextBox>(f, "txtPlacas").Text = "ABC1234";
                Entorno.Control<TextBox>(f, "txtColor").Text = "BLANCO";
                Entorno.Control<TextBox>(f, "txtPolizaMexico").Text = "POLIZA-MX-1";
                Entorno.Control<TextBox>(f, "txtLicenciaNumero").Text = "LIC-998877";
                Entorno.Llamar(f, "GuardarContrato");
                // The contract prints only when asked, so only the test that checks the printout
                // makes one here.
                if (imprimir) { Entorno.Llamar(f, "ImprimirContrato"); }
            });

        List<string> Pagar(int contrato, string importe) =>
            _e.Abrir(() => new frmPagosPROT(), f =>
            {
                Entorno.Control<TextBox>(f, "txtContrato").Text = contrato.ToString();
                // The contract is loaded before the amount is typed, so the payment is checked
                // against that contract's balance.
                Entorno.Llamar(f, "CargarContrato");
                Entorno.Control<TextBox>(f, "txtImporte").Text = importe;
                Entorno.Llamar(f, "GuardarPago");
            });

        [Fact]
        public void UnContratoSePagaSeImprimeYCuentaEnLaProduccion()
        {
            string vendedor = Entorno.Unico("VENDEDOR");
            List<string> alta = NuevoVendedor(vendedor);
            // The name is unique, so Single finds exactly the seller just saved and gives the key
            // the save assigned.
            DataRow ven = _prot.BuscarVendedores(vendedor).Rows.Cast<DataRow>().Single();
            int clave = Convert.ToInt32(ven["ven_clave"]);
            Assert.Contains("VENDEDORES: VENDEDOR " + clave + " INGRESADO", alta);
            // A name of only a space is refused, and the refusal is the only message shown.
            Assert.Equal(new[] { "VENDEDORES: INGRESAR NOMBRE" }, NuevoVendedor(" "));

            // His credential (from the seller editor) and REPORTES > Vendedores of the menu.
            List<string> credencial = _e.Abrir(() => new frmEditarVendedoresPROT(), f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = vendedor;
                // The search for the unique name leaves this seller as the first row, which
                // CargarVendedor loads.
                Entorno.Control<DataGridView>(f, "dgvVendedores").Rows[0].Selected = true;
                Entorno.Llamar(f, "CargarVendedor");
                Entorno.Llamar(f, "ImprimirCredencial");
            });
            Assert.Equal(new[] { "REPORTE: Credencial Vendedor" }, credencial);
            // Exactly one printed document is expected here, carrying the name and the position
            // set by NuevoVendedor.
            Impresos.Contiene(Assert.Single(_e.Impresos), vendedor, "Puesto: ASESOR");
            Assert.Equal(new[] { "REPORTE: Catálogo de Vendedores" },
                _e.Abrir(() => new frmProteccionDeAutomoviles(), f => Entorno.Llamar(f, "toolRepVendedores_Click", null, EventArgs.Empty)));
            Impresos.Contiene(Assert.Single(_e.Impresos), "CATALOGO DE VENDEDORES", vendedor);

            // Folios 501 to 503 assigned to him wait in the settle window.
            Assert.Contains("FOLIOS: FOLIOS ASIGNADOS", _e.Abrir(() => new frmAgregarFoliosVendedorPROT { ClaveVendedor = clave, NombreVendedor = vendedor }, f =>
            {
                // Initial folio 501 with a quantity of 3 assigns 501, 502 and 503.
                Entorno.Control<TextBox>(f, "txtFolioInicial").Text = "501";
                Entorno.Control<TextBox>(f, "txtCantidad").Text = "3";
                Entorno.Llamar(f, "Guardar");
            }));
            // The settle window lists the folios newest first, so the order is 503, 502, 501.
            _e.Abrir(() => new frmDetalleLiquidarFoliosPROT { ClaveVendedor = clave, NombreVendedor = vendedor }, f =>
                Assert.Equal(new[] { "503", "502", "501" }, Entorno.Control<DataGridView>(f, "dgvSolicitudes").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvcSolicitudAsig"].Value.ToString())));

            string folio = Entorno.Unico("F");
            // A contract without client is refused before one without folio, which the next call
            // checks with client 1.
            Assert.Equal(new[] { "CONTRATOS: INGRESAR CLIENTE" }, NuevoContrato("", clave, folio, false));
            Assert.Equal(new[] { "CONTRATOS: INGRESAR FOLIO" }, NuevoContrato("1", clave, "", false));
            // The number is read before saving, so the save message and LeerContrato below use the
            // same number.
            int contrato = new claseProteccionDeAutomoviles().LeerSiguienteContrato();
            List<string> guardado = NuevoContrato("1", clave, folio, true);
            Assert.Contains("CONTRATOS: CONTRATO " + contrato + " GUARDADO", guardado);
            Assert.Contains(guardado, m => m.StartsWith("REPORTE: "));
            // The printed terms come from the editor's values: 6 payments of 400.
            Impresos.Contiene(Assert.Single(_e.Impresos), folio, "PUBLICO EN GENERAL", "NISSAN", "ABC1234", "LIC-998877", "POLIZA-MX-1", "6 Pagos de $ 400.00");
            DataRow nuevo = _prot.LeerContrato(contrato).Rows[0];
            Assert.Equal(folio, nuevo["con_folio"].ToString());
            // The saved balance is the 2400 shown on screen, not the 3000 total.
            Assert.Equal(2400m, Convert.ToDecimal(nuevo["con_saldo"]));
            Assert.Equal(clave, Convert.ToInt32(nuevo["con_claverepresentante"]));
            Assert.Equal(vendedor, nuevo["con_nombrerepresentante"].ToString());

            // 2400.01 is one cent over the 2400 balance and is refused with no other message.
            Assert.Equal(new[] { "PAGOS: EL IMPORTE ES MAYOR AL SALDO" }, Pagar(contrato, "2400.01"));
            List<string> pago = Pagar(contrato, "400");
            Assert.Contains("PAGOS: PAGO APLICADO", pago);
            Assert.Contains("REPORTE: Pagos", pago);
            // The receipt shows the first of six payments and the balance left: 2400 minus 400 is
            // 2000.
            Impresos.Contiene(Assert.Single(_e.Impresos), "RECIBO DE PAGO", folio, "1 DE 6", "$ 2,000.00");
            DataRow leido = _prot.LeerContrato(contrato).Rows[0];
            Assert.Equal(2000m, Convert.ToDecimal(leido["con_saldo"]));
            // A single payment counts as one payment made.
            Assert.Equal(1, Convert.ToInt32(leido["con_pagoshechos"]));

            // The seller's production of the period, printed from the seller editor.
            List<string> produccion = _e.Abrir(() => new frmEditarVendedoresPROT(), f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = vendedor;
                DataGridView lista = Entorno.Control<DataGridView>(f, "dgvVendedores");
                lista.Rows[0].Selected = true;
                Entorno.Llamar(f, "CargarVendedor");
                // The period is today at both ends, so the contract saved today is the seller's
                // only production and the printout reads CONTRATOS: 1.
                Entorno.Control<DateTimePicker>(f, "dtpProduccionDesde").Value = DateTime.Today;
                Entorno.Control<DateTimePicker>(f, "dtpProduccionHasta").Value = DateTime.Today;
                Entorno.Llamar(f, "ImprimirProduccion");
            });
            Assert.Contains(produccion, m => m.StartsWith("REPORTE: "));
            Impresos.Contiene(Assert.Single(_e.Impresos), "PRODUCCION DEL VENDEDOR", vendedor, contrato.ToString(), "CONTRATOS: 1");
        }

        [Fact]
        public void UnAccidenteDeUnContratoSeRegistraYSeImprime()
        {
            int contrato = _prot.LeerSiguienteContrato();
            // A fresh seller is registered so the contract has a valid seller key.
            Assert.Contains("CONTRATOS: CONTRATO " + contrato + " GUARDADO", NuevoContrato("1", ClaveDeUnVendedor(), Entorno.Unico("F"), false));
            string lugar = Entorno.Unico("AV. CONSTITUCION Y ZARAGOZA");
            int accidente = 0;

            // The contract screen left its client in the shared state; the accident has none.
            Entorno.Temporal("ClaveCliente", 1);
            // Saving an accident form left empty is refused, even with ClaveCliente set to 1 in
            // the shared state.
            List<string> sinCliente = _e.Abrir(() => new frmEditarAccidentesPROT(), f =>
                Entorno.Llamar(f, "toolGuardar_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Accidentes: Seleccionar Cliente" }, sinCliente);

            List<string> mensajes = _e.Abrir(() => new frmEditarAccidentesPROT(), f =>
            {
                // The key the form shows on opening is kept, so the next window can load this
                // accident.
                accidente = Convert.ToInt32(Entorno.Control<TextBox>(f, "txtClaveAccidente").Text);
                // The client and the contract are looked up as they are typed in their boxes.
                TextBox cliente = Entorno.Control<TextBox>(f, "txtClaveCliente");
                // Each box is made the active control before its text changes, as when a user
                // types in it.
                f.ActiveControl = cliente;
                cliente.Text = "1";
                TextBox clavecontrato = Entorno.Control<TextBox>(f, "txtClaveContrato");
                f.ActiveControl = clavecontrato;
                clavecontrato.Text = contrato.ToString();
                // The vehicle is copied from the contract once its number is typed.
                Assert.Equal("NISSAN", Entorno.Control<TextBox>(f, "txtMarca").Text);
                Assert.Equal("ABC1234", Entorno.Control<TextBox>(f, "txtPlacas").Text);
                Entorno.Control<TextBox>(f, "txtHora").Text = "13:45";
                Entorno.Control<RichTextBox>(f, "rtxtLugar").Text = lugar;
                Entorno.Control<TextBox>(f, "txtConductor").Text = "JUAN PEREZ";
                Entorno.Llamar(f, "toolGuardar_Click", null, EventArgs.Empty);

            });
            // The messages of both windows are joined so the save and the print are checked
            // together.
            mensajes.AddRange(_e.Abrir(() => new frmEditarAccidentesPROT(), f =>
            {
                // Loaded again by its key (typed, then Enter), it prints.
                Entorno.Control<TextBox>(f, "txtClaveAccidente").Text = accidente.ToString();
                // CargarAccidente is called with the key directly, as Enter in the key box would
                // do.
                Entorno.Llamar(f, "CargarAccidente", accidente);
                Entorno.Llamar(f, "toolImprimir_Click", null, EventArgs.Empty);
            }));
            Assert.Contains("Accidentes: Accidente Ingresado", mensajes);
            Assert.Contains(mensajes, m => m.StartsWith("REPORTE: "));
            Impresos.Contiene(Assert.Single(_e.Impresos), lugar, "NISSAN", "JUAN PEREZ");

            DataRow leido = _prot.LeerAccidente(accidente).Rows[0];
            // Client 1's name is stored on the accident, along with the contract number and the
            // vehicle taken from it.
            Assert.Equal("PUBLICO EN GENERAL", leido["acc_nombrecliente"].ToString());
            Assert.Equal(contrato.ToString(), leido["acc_clavecontrato"].ToString());
            Assert.Equal("NISSAN", leido["acc_marca"].ToString());
            Assert.Equal(lugar, leido["acc_lugar"].ToString());
            Assert.Equal("JUAN PEREZ", leido["acc_conductor"].ToString());
        }

        [Fact]
        public void ElNumeroDeUnContratoEncuentraLaTarjetaDeSuCliente()
        {
            int contrato = _prot.LeerSiguienteContrato();
            // Saving the contract first gives the search below a contract number to find.
            Assert.Contains("CONTRATOS: CONTRATO " + contrato + " GUARDADO", NuevoContrato("1", ClaveDeUnVendedor(), Entorno.Unico("F"), false));

            // REPORTES > Tarjeta de Registro para el Cliente: the number typed in the search box.
            List<string> tarjeta = _e.Abrir(() => new frmTarjetasClientePROT(), f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = contrato.ToString();
                // Searching by the contract number gives exactly one client row.
                DataGridViewRow cliente = Assert.Single(Entorno.Control<DataGridView>(f, "dgvClientes").Rows.Cast<DataGridViewRow>());
                Assert.Equal("PUBLICO EN GENERAL", cliente.Cells["dgvcNombreCliente"].Value.ToString());
                Entorno.Llamar(f, "toolTarjeta_Click", null, EventArgs.Empty);
                // A name found nowhere, typed next: no client, no contract and no vehicle are left to print.
                Entorno.Control<TextBox>(f, "txtBuscar").Text = Entorno.Unico("NADIE");
                // With an unknown name no contract is listed and the plate box is cleared.
                Assert.Equal(0, Entorno.Control<DataGridView>(f, "dgvContratos").RowCount);
                Assert.Equal("", Entorno.Control<TextBox>(f, "txtPlacas").Text);
                // This second click adds no message: the list checked below holds a single report
                // title.
                Entorno.Llamar(f, "toolTarjeta_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "REPORTE: Tarjeta de Registro" }, tarjeta);
            // The one printed card carries the contract number, the client and the license number
            // given in NuevoContrato.
            Impresos.Contiene(Assert.Single(_e.Impresos), contrato.ToString(), "PUBLICO EN GENERAL", "LIC-998877");
        }

        /// <summary>
        /// Registers a seller with a unique name and returns the key the save assigned, for tests
        /// that only need some seller.
        /// </summary>
        int ClaveDeUnVendedor()
        {
            string vendedor = Entorno.Unico("VENDEDOR");
            NuevoVendedor(vendedor);
            return Convert.ToInt32(_prot.BuscarVendedores(vendedor).Rows.Cast<DataRow>().Single()["ven_clave"]);
        }
    }
}
