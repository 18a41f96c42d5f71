/*
 * Tests company, branch, terminal and area registration by driving the application's windows
 * through the shared Entorno. Each Abrir call opens a window, runs the given steps on it and
 * returns the messages it showed, which the tests assert on. Dialogs the window opens are handled
 * by the per-type actions passed alongside. Results are then read back through the local data
 * classes or cloud queries. The branch test runs in sequence: company, then its branch, then its
 * edit, then a sixth terminal. Each later step uses the ids found by the earlier ones.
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
    /// EMPRESAS, SUCURSALES, TERMINALES, AREAS DE SUCURSAL: a company is registered from
    /// the companies list in jalmenia and imported; a branch of it is registered from the branches
    /// window and the NUBE import creates it in the cloud from the branch it inherits; a terminal
    /// is added to that branch with the next number and letter; an area of the branch is
    /// registered.
    /// </summary>
    [Collection("Configuracion")]
    public class Sucursales
    {
        /// <summary>
        /// The shared Entorno that every test here opens windows and queries through.
        /// </summary>
        readonly Entorno _e;

        /// <summary>
        /// xUnit supplies the Entorno shared by the "Configuracion" collection.
        /// </summary>
        public Sucursales(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// Reads one column of every grid row as text; a null cell comes back as an empty string
        /// through Convert.ToString.
        /// </summary>
        static List<string> Columna(DataGridView dgv, string columna) =>
            dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[columna].Value)).ToList();

        /// <summary>
        /// NUEVO of the companies list opens the company editor; the list is read after it closes.
        /// </summary>
        List<string> NuevaEmpresa(string nombre, List<string> listadas = null) =>
            _e.Abrir(() => new frmEmpresas(), f =>
            {
                // The company editor this opens is driven by the frmEditarEmpresas entry of the
                // dictionary below.
                Entorno.Llamar(f, "NuevaEmpresa");
                // Only callers that pass a list get the names; the repeat calls pass none and
                // check messages only.
                listadas?.AddRange(Columna(Entorno.Control<DataGridView>(f, "dgvEmpresas"), "dgvcNombre"));
            }, new Dictionary<Type, Action<Form>>
            {
                [typeof(frmEditarEmpresas)] = d =>
                {
                    Entorno.Control<TextBox>(d, "txtNombre").Text = nombre;
                    Entorno.Llamar(d, "GuardarEmpresa");
                    // A refused name leaves the editor open, as for the user.
                    if (!d.IsDisposed && d.Visible) { d.Close(); }
                },
            });

        /// <summary>
        /// Registers a branch of company idempresa that inherits from branch 1, returning the
        /// window's messages and optionally the listed names.
        /// </summary>
        List<string> NuevaSucursal(string nombre, int idempresa, List<string> listadas = null) =>
            _e.Abrir(() => new frmSucursales(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                ComboBox empresas = Entorno.Control<ComboBox>(f, "cbEmpresas");
                // Setting SelectedValue to an id the combo lacks leaves it unset, so the assertion
                // stops the test before saving under a wrong company.
                empresas.SelectedValue = idempresa;
                Assert.Equal(idempresa, Convert.ToInt32(empresas.SelectedValue));
                ComboBox heredar = Entorno.Control<ComboBox>(f, "cbHeredar");
                // Branch 1 is the one the new branch inherits terminals and settings from.
                heredar.SelectedValue = 1;
                Assert.Equal(1, Convert.ToInt32(heredar.SelectedValue));
                Entorno.Llamar(f, "GuardarSucursal");
                listadas?.AddRange(Columna(Entorno.Control<DataGridView>(f, "dgvSucursales"), "dgvcNombre"));
            });

        [Fact]
        public void UnaEmpresaConUnaSucursalYUnaTerminalNuevas()
        {
            string empresa = Entorno.Unico("EMPRESA");
            List<string> empresas = new List<string>();
            Assert.Contains("EMPRESAS: EMPRESA INGRESADA", NuevaEmpresa(empresa, empresas));
            Assert.Contains(empresa, empresas);
            // Single fails on zero or several matches, so the unique name pins down exactly one
            // company id.
            int idempresa = Convert.ToInt32(new claseEmpresasLocal().ListaEmpresas().Rows.Cast<DataRow>().Single(r => r["emp_nombre"].ToString() == empresa)["emp_id"]);
            // A repeat name yields this one message and nothing else, so no company is added.
            Assert.Equal(new[] { "EMPRESAS: EMPRESA YA EXISTE" }, NuevaEmpresa(empresa));
            // A name of only spaces counts as empty.
            Assert.Equal(new[] { "EMPRESAS: INGRESAR NOMBRE" }, NuevaEmpresa("  "));

            // The branch inherits branch 1: the NUBE import creates it in the cloud with five
            // terminals and branch 1's settings, and brings it down.
            string sucursal = Entorno.Unico("SUCURSAL");
            List<string> sucursales = new List<string>();
            Assert.Contains("SUCURSALES: SUCURSAL INGRESADA", NuevaSucursal(sucursal, idempresa, sucursales));
            Assert.Contains(sucursal, sucursales);
            // A new company has exactly one branch after this step, so Single both checks that and
            // fetches it.
            DataRow suc = new claseSucursalesJalmeniaLocal().LeerSucursales(idempresa).Rows.Cast<DataRow>().Single();
            Assert.Equal(sucursal, suc["suc_nombre"].ToString());
            int idsucursal = Convert.ToInt32(suc["suc_id"]);
            // Number and letter are joined per terminal, e.g. 1 and "A" give "1A", in numeric
            // order from Terminales.
            Assert.Equal(new[] { "1A", "2B", "3C", "4D", "5E" }, Terminales(idsucursal).Select(r => r["suct_numero"] + r["suct_letra"].ToString()));
            Assert.Equal(_e.Nube("SELECT amb_renglonesdefault FROM ambientearticulos WHERE amb_idsucursal = 1").Rows[0][0].ToString(),
                _e.Nube("SELECT amb_renglonesdefault FROM ambientearticulos WHERE amb_idsucursal = " + idsucursal).Rows[0][0].ToString());
            // Its printers row is branch 1's.
            Assert.Equal(_e.Nube("SELECT emp_impresora1 FROM sucursalesimpresoras WHERE emp_idsucursal = 1").Rows[0][0].ToString(),
                Assert.Single(_e.Nube("SELECT emp_impresora1 FROM sucursalesimpresoras WHERE emp_idsucursal = " + idsucursal).Rows.Cast<DataRow>())[0].ToString());
            Assert.Equal(new[] { "SUCURSALES: NOMBRE YA EXISTE" }, NuevaSucursal(sucursal, idempresa));

            // MODIFICAR opens the branch's data (frmEditarSucursales), which are saved as typed.
            string telefono = "55" + DateTime.Now.ToString("HHmmssff");
            // The apostrophe makes the round trip check a value with a quote in it.
            const string calle = "PASEO D'ARTAGNAN";
            List<string> modificada = _e.Abrir(() => new frmSucursales(), f =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvSucursales");
                // The branch's row is located by id rather than by position.
                DataGridViewRow renglon = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdSucursal"].Value) == idsucursal);
                // Making a cell of that row current is what points ModificarSucursal at this
                // branch.
                dgv.CurrentCell = renglon.Cells["dgvcNombre"];
                Entorno.Llamar(f, "ModificarSucursal");
            }, new Dictionary<Type, Action<Form>>
            {
                [typeof(frmEditarSucursales)] = d =>
                {
                    Entorno.Control<TextBox>(d, "txtTelefono").Text = telefono;
                    Entorno.Control<TextBox>(d, "txtCalle").Text = calle;
                    Entorno.Control<TextBox>(d, "txtCP").Text = "06000";
                    Entorno.Control<TextBox>(d, "txtCPExpedicion").Text = "06000";
                    Entorno.Llamar(d, "GuardarSucursal");
                    if (!d.IsDisposed && d.Visible) { d.Close(); }
                },
            });
            Assert.Contains("SUCURSALES: SUCURSAL MODIFICADA", modificada);
            // Fresh instances read the stored values back rather than anything the window held.
            Assert.Equal(telefono, new claseSucursalesaLocal(idsucursal).Telefonos);
            Assert.Equal(calle, new claseSucursalesaLocal(idsucursal).CalleFiscal);

            // TERMINALES: the new branch chosen in the list gets its sixth terminal.
            string observaciones = Entorno.Unico("CAJA");
            List<string> listadas = new List<string>();
            List<string> mensajes = _e.Abrir(() => new frmSucursalesTerminales(), f =>
            {
                ComboBox cb = Entorno.Control<ComboBox>(f, "cbSucursales");
                // The combo is made the active control before its value changes, as when the user
                // picks a branch.
                f.ActiveControl = cb;
                cb.SelectedValue = idsucursal;
                Assert.Equal(idsucursal, Convert.ToInt32(cb.SelectedValue));
                Entorno.Control<TextBox>(f, "txtObservaciones").Text = observaciones;
                Entorno.Llamar(f, "GuardarTerminal");
                listadas.AddRange(Columna(Entorno.Control<DataGridView>(f, "dgvTerminales"), "dgvcTerminal"));
            });
            // Five terminals came from branch 1, so the next is number 6 with the sixth letter, F.
            Assert.Contains("TERMINALES: TERMINAL 6F INGRESADA", mensajes);
            Assert.Equal(new[] { "1A", "2B", "3C", "4D", "5E", "6F" }, listadas);
            // The unique observaciones identify the row just saved among the six.
            DataRow nueva = Terminales(idsucursal).Single(r => r["suct_observaciones"].ToString() == observaciones);
            Assert.Equal("6F", nueva["suct_numero"] + nueva["suct_letra"].ToString());
        }

        /// <summary>
        /// Ordering by the converted number keeps 10 after 9, which text ordering would not.
        /// </summary>
        static List<DataRow> Terminales(int idsucursal) =>
            new claseSucursalesTerminalesLocal().LeerTerminales(idsucursal).Rows.Cast<DataRow>().OrderBy(r => Convert.ToInt32(r["suct_numero"])).ToList();

        [Fact]
        public void UnAreaDeSucursalSeRegistraActiva()
        {
            // The unique name lets the area be found again among areas from other runs.
            string nombre = Entorno.Unico("AREA");
            List<string> mensajes = _e.Abrir(() => new frmEditarAreasDeSucursal(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Llamar(f, "GuardarArea");
            });

            Assert.Contains("AREAS: AREA INGRESADA", mensajes);
            DataRow area = new claseAreasSucursalaLocal().ListaAreas().Rows.Cast<DataRow>().Single(r => r["are_nombre"].ToString() == nombre);
            // A new area is stored active without anything being ticked in the editor.
            Assert.True(Convert.ToBoolean(area["are_activa"]));
        }
    }
}
