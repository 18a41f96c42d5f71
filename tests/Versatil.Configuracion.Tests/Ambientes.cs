/*
 * Checks that each settings screen saves what it is given and that the classes other windows read
 * return it afterwards. Every test opens a screen through the shared Entorno fixture's Abrir,
 * fills its controls, calls its private save method by reflection, and then checks the collected
 * "TITULO: MENSAJE" texts and the values read back. Conservar and ConservarTerminal wrap the tests
 * that really change settings, so the saved rows are written back when the using block ends.
 * Renglones turns a local table into sorted text rows, and tests compare those rows before and
 * after a save. The "Configuracion" collection shares one Entorno, and xUnit runs the tests of a
 * collection one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// AMBIENTE: a setting changed on a settings screen is written to the cloud, comes
    /// back to the branch's local table with the AMBIENTES import and is what the class the other
    /// windows read returns.
    /// </summary>
    [Collection("Configuracion")]
    public class Ambientes
    {
        readonly Entorno _e;

        public Ambientes(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnCambioDelAmbienteDeArticulosSeLeeDeVuelta()
        {
            // The new value always differs from the stored one, so the save is a real change: a
            // stored 37 gives 38, and any other value gives 37.
            int renglones = new claseAmbArtLocal(1).RenglonesDefault == 37 ? 38 : 37;
            // Inverting the current flag likewise guarantees a change whichever way it was set.
            bool ocultar = !new claseAmbArtLocal(1).OcultarPaquetes;

            // Disposing the block writes branch 1's cloud and local rows back, even when an
            // assertion below fails.
            using (_e.Conservar("ambientearticulos", "zzambientearticulos"))
            {
                List<string> mensajes = _e.Abrir(() => new frmAmbienteArticulos(), f =>
                {
                    Entorno.Control<TextBox>(f, "txtRenglonesDefault").Text = renglones.ToString();
                    // Marcar leaves a non-null image for on and null for off, which is how the
                    // screen's picture-box checks are read.
                    Entorno.Marcar(f, "pbOcultarPaquetes", ocultar);
                    Entorno.Control<ComboBox>(f, "cbInfoLateral").SelectedValue = "PROVEEDORES";
                    Entorno.Llamar(f, "GuardarAmbiente");
                });

                Assert.Contains("AMBIENTE: AMBIENTE MODIFICADO", mensajes);
                // A fresh claseAmbArtLocal reads the branch's table again, so matching values show
                // that the saved row reached the local copy.
                claseAmbArtLocal ambiente = new claseAmbArtLocal(1);
                Assert.Equal(renglones, ambiente.RenglonesDefault);
                Assert.Equal(ocultar, ambiente.OcultarPaquetes);
                Assert.Equal("PROVEEDORES", ambiente.InfoLateral);
            }
        }

        /// <summary>
        /// AMBIENTE > TERMINAL: the terminal's own settings (local jalmenia) are saved by the
        /// screen's GUARDAR and are what the cuts window reads to lock its branch and terminal
        /// lists. The menu's TERMINAL button ends the program (KillVersatilAll) once this screen
        /// closes; here the screen is opened as that button opens it and only its save runs, so
        /// the test host is not ended.
        /// </summary>
        [Fact]
        public void LaTerminalGuardaSuAmbienteYLosCortesLoUsan()
        {
            // The lock flag is inverted from the terminal's current setting, so the test works
            // whichever state it starts in.
            bool bloquear = !new claseMireDor(1).BloquearSeleccionarTerminal;
            using (_e.ConservarTerminal())
            {
                // The snapshot leaves out the flag being changed and the login and cash-float
                // columns, so the comparison at the end proves that nothing else in jalmenia
                // moved.
                List<string> antes = Renglones("jalmenia", "ori_bloquearseleccionarterminal", "usuario", "permiso", "fondocaja");
                List<string> mensajes = _e.Abrir(() => new frmAmbienteJalmenia(), f =>
                {
                    Entorno.Marcar(f, "pbBloquearSeleccionarTerminal", bloquear);
                    Entorno.Llamar(f, "GuardarJalmenia");
                });

                Assert.Contains("TERMINALES: TERMINAL MODIFICADA", mensajes);
                Assert.Equal(bloquear, new claseMireDor(1).BloquearSeleccionarTerminal);
                Assert.Equal(antes, Renglones("jalmenia", "ori_bloquearseleccionarterminal", "usuario", "permiso", "fondocaja"));
                // The cuts window enables its branch and terminal combos only when the lock is
                // off, so both must show the opposite of bloquear.
                _e.Abrir(() => new frmCortesX(), f =>
                {
                    Assert.Equal(!bloquear, Entorno.Control<ComboBox>(f, "cbSucursales").Enabled);
                    Assert.Equal(!bloquear, Entorno.Control<ComboBox>(f, "cbTerminales").Enabled);
                });
            }
        }

        /// <summary>
        /// AMBIENTE > TERMINAL: a company picked that has no branch yet leaves no branch and no
        /// terminal to choose; the save asks for a terminal and the terminal's settings stay.
        /// </summary>
        [Fact]
        public void UnaEmpresaSinSucursalesNoGuardaLaTerminalDeOtra()
        {
            claseConexion cc = new claseConexion();
            // The id is one past the largest company id, so no branch can belong to it yet; a
            // maximum of 4, for example, gives 5.
            int idempresa = Convert.ToInt32(cc.LeerTablaJalmeniaLocal("SELECT MAX(emp_id) + 1 AS id FROM zzempresas").Rows[0]["id"]);
            SqlCommand alta = new SqlCommand("INSERT INTO zzempresas (emp_id, emp_consecutivo, emp_nombre, emp_status) VALUES (@id, @id, @nombre, 1)");
            alta.Parameters.AddWithValue("@id", idempresa);
            alta.Parameters.AddWithValue("@nombre", Entorno.Unico("EMPRESA"));
            Assert.True(cc.EjecutarComandoJalmeniaLocal(alta));
            // The finally deletes the added company even when the test fails, so no empty company
            // is left in later runs' lists.
            try
            {
                using (_e.ConservarTerminal())
                {
                    List<string> antes = Renglones("jalmenia", "usuario", "permiso", "fondocaja");
                    List<string> mensajes = _e.Abrir(() => new frmAmbienteJalmenia(), f =>
                    {
                        ComboBox empresas = Entorno.Control<ComboBox>(f, "cbEmpresas");
                        // The combo is made the active control before its value changes, as a
                        // user's own pick would leave it.
                        f.ActiveControl = empresas;
                        empresas.SelectedValue = idempresa;
                        // This confirms that the combo accepted the new company, which only
                        // happens if the id is among its items.
                        Assert.Equal(idempresa, Convert.ToInt32(empresas.SelectedValue));
                        Entorno.Llamar(f, "GuardarJalmenia");
                    });

                    // The exact list means the save stopped at its terminal check and showed no
                    // MODIFICADA message.
                    Assert.Equal(new[] { "VERSATIL: SELECCIONAR TERMINAL" }, mensajes);
                    // Besides the login and cash columns, every jalmenia column must match the
                    // earlier snapshot.
                    Assert.Equal(antes, Renglones("jalmenia", "usuario", "permiso", "fondocaja"));
                }
            }
            finally
            {
                SqlCommand baja = new SqlCommand("DELETE FROM zzempresas WHERE emp_id = @id");
                baja.Parameters.AddWithValue("@id", idempresa);
                Assert.True(cc.EjecutarComandoJalmeniaLocal(baja));
            }
        }

        [Fact]
        public void UnNumeroInvalidoNoSeGuarda()
        {
            // The stored count is kept so the refused save can be shown to leave it unchanged.
            int antes = new claseAmbArtLocal(1).RenglonesDefault;
            List<string> mensajes = _e.Abrir(() => new frmAmbienteArticulos(), f =>
            {
                Entorno.Control<TextBox>(f, "txtRenglonesDefault").Text = "X";
                Entorno.Llamar(f, "GuardarAmbiente");
            });

            // Comparing the whole list, rather than using Contains, also proves that no modified
            // message followed the refusal.
            Assert.Equal(new[] { "RENGLONES: INGRESAR SOLO NUMEROS" }, mensajes);
            Assert.Equal(antes, new claseAmbArtLocal(1).RenglonesDefault);
        }

        /// <summary>
        /// AMBIENTE ESPECIAL (the tortilla shop's counts): zero is refused, as the screen's checks
        /// say; counts of one or more are saved and read back.
        /// </summary>
        [Fact]
        public void ElAmbienteEspecialGuardaSusCuentas()
        {
            // The local function varies only the balls per tray, while sacks are fixed at 3 and
            // packages per client at 2, so both the refusal and the saved values can be checked.
            List<string> Guardar(string bolitas) => _e.Abrir(() => new frmAmbienteEspecial(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNumBolitasCharola").Text = bolitas;
                Entorno.Control<TextBox>(f, "txtNumSacos").Text = "3";
                Entorno.Control<TextBox>(f, "txtNumPaquetesPorCliente").Text = "2";
                Entorno.Llamar(f, "GuardarAmbiente");
            });

            // The zero case runs outside Conservar because it must save nothing.
            Assert.Equal(new[] { "BOLITAS: VALOR NO PERMITIDO" }, Guardar("0"));
            // The property is decimal, so 12m is compared: a stored 12 gives 14, and anything else
            // gives 12.
            int bolitas = new claseAmbEspeLocal(1).NumeroBolasHarina == 12m ? 14 : 12;
            using (_e.Conservar("ambienteespecial", "zzambienteespecial"))
            {
                Assert.Contains("AMBIENTE: AMBIENTE MODIFICADO", Guardar(bolitas.ToString()));
                claseAmbEspeLocal ambiente = new claseAmbEspeLocal(1);
                Assert.Equal((decimal)bolitas, ambiente.NumeroBolasHarina);
                Assert.Equal(3m, ambiente.NumeroSacosHarina);
                Assert.Equal(2m, ambiente.NumeroPaquetesHarina);
            }
        }

        /// <summary>
        /// AMBIENTE COTIZACIONES: the report kind, decimals and store must be chosen; chosen, they
        /// are what the quote report and the export read.
        /// </summary>
        [Fact]
        public void ElAmbienteDeCotizacionesGuardaElReporteYLosDecimales()
        {
            // NumeroDecimales is a string, so the alternation is between "3" and "4".
            string decimales = new claseAmbCotLocal(1).NumeroDecimales == "3" ? "4" : "3";
            string leyenda = Entorno.Unico("GARANTIA");
            using (_e.Conservar("ambientecotizaciones", "zzambientecotizaciones"))
            {
                List<string> mensajes = _e.Abrir(() => new frmAmbienteCotizaciones(), f =>
                {
                    // SelectedItem accepts "taller" only if the combo lists that exact item.
                    Entorno.Control<ComboBox>(f, "cbTipoReporte").SelectedItem = "taller";
                    Entorno.Control<ComboBox>(f, "cbNumeroDecimales").SelectedItem = decimales;
                    // Index 0 picks the first store, since the screen requires one to be chosen.
                    Entorno.Control<ComboBox>(f, "cbGuardarEn").SelectedIndex = 0;
                    Entorno.Control<TextBox>(f, "txtLeyendaGarantia").Text = leyenda;
                    Entorno.Llamar(f, "GuardarAmbiente");
                });

                Assert.Contains("AMBIENTE: AMBIENTE MODIFICADO", mensajes);
                claseAmbCotLocal ambiente = new claseAmbCotLocal(1);
                Assert.Equal("taller", ambiente.Tiporeporte);
                Assert.Equal(decimales, ambiente.NumeroDecimales);
                Assert.Equal(leyenda, ambiente.LeyendaGarantia);
            }
        }

        /// <summary>
        /// Every AMBIENTE screen loads the branch's settings and saves them back unchanged: the
        /// local table it reads after the import holds the same values as before (apart from the
        /// sync counters and dates).
        /// </summary>
        [Theory]
        [InlineData(typeof(frmAmbienteArticulos), "GuardarAmbiente", "zzambientearticulos")]
        [InlineData(typeof(frmAmbientePedidosAProveedor), "GuardarAmbiente", "zzambientepedidosaproveedor")]
        [InlineData(typeof(frmAmbAlmacen), "GuardarAmbiente", "ambientealmacenes")]
        [InlineData(typeof(frmAmbienteClientes), "GuardarAmbiente", "zzambienteclientes")]
        [InlineData(typeof(frmAmbienteUsuarios), "GuardarAmbiente", "zzambienteusuarios")]
        [InlineData(typeof(frmAmbienteCortesX), "GuardarAmbienteCortes", "zzambientecortesx")]
        [InlineData(typeof(frmAmbienteCortesZ), "GuardarAmbienteCortes", "zzambientecortesz")]
        [InlineData(typeof(frmAmbienteFacturas), "GuardarAmbiente", "zzambientefacturas")]
        [InlineData(typeof(frmAmbienteRestaurant), "GuardarAmbiente", "zzambienterestaurant")]
        [InlineData(typeof(frmAmbienteVentas), "GuardarAmbienteVenta", "zzambienteventas")]
        [InlineData(typeof(frmAmbienteCompras), "GuardarAmbiente", "zzambientecompras")]
        [InlineData(typeof(frmAmbTiempoAire), "GuardarAmbiente", "ambientetiempoaire")]
        [InlineData(typeof(frmAmbBotonesTouch), "GuardarAmbiente", "origotouch")]
        [InlineData(typeof(frmAmbientePedimentos), "GuardarAmbiente", "zzambientepedimentos")]
        [InlineData(typeof(frmAmbPantallaProduccion), "GuardarAmbiente", "origotouch")]
        public void CadaPantallaGuardaLoQueLeyo(Type pantalla, string guardar, string tabla)
        {
            List<string> antes = Renglones(tabla);
            // Activator needs a public parameterless constructor on each screen type in the data
            // rows.
            List<string> mensajes = _e.Abrir(() => (Form)Activator.CreateInstance(pantalla), f => Entorno.Llamar(f, guardar));

            // The joined messages become the failure text, so a failing row shows everything the
            // screen said.
            string todos = string.Join(" | ", mensajes);
            Assert.True(mensajes.Any(m => m.EndsWith(" MODIFICADO") || m.EndsWith(" MODIFICADA")), todos);
            // "NO MODIFICAD" matches both the masculine and the feminine refusal.
            Assert.False(mensajes.Any(m => m.Contains("NO MODIFICAD")), todos);
            List<string> despues = Renglones(tabla);
            // A save that adds or removes rows fails here, before the rows are compared one by
            // one.
            Assert.Equal(antes.Count, despues.Count);
            // Rows are paired by their sorted position, and each row is split into "column=value"
            // pieces; each piece missing after the save is joined with the new piece of the same
            // column, for example "amb_x=1 -> amb_x=2". Except works on sets, so a piece repeated
            // within one row is reported once.
            List<string> cambios = antes.Zip(despues, (a, d) => a.Split('|').Except(d.Split('|')).Select(x => x + " -> " +
                d.Split('|').FirstOrDefault(y => y.StartsWith(x.Substring(0, x.IndexOf('=') + 1))))).SelectMany(x => x).ToList();
            Assert.True(cambios.Count == 0, string.Join("; ", cambios));
        }

        /// <summary>
        /// Columns whose names contain "consecutivo" or "fecha", or any text in sin, are dropped,
        /// because syncing changes them without the user touching anything.
        /// </summary>
        List<string> Renglones(string tabla, params string[] sin)
        {
            DataTable dt = _e.Local("SELECT * FROM " + tabla);
            List<DataColumn> columnas = dt.Columns.Cast<DataColumn>()
                .Where(c => !c.ColumnName.Contains("consecutivo") && !c.ColumnName.Contains("fecha") && !sin.Any(c.ColumnName.Contains)).ToList();
            // The invariant culture keeps numbers and dates in one format whatever the machine's
            // culture is, and the sort makes the result independent of the order SELECT returns
            // rows in.
            return dt.Rows.Cast<DataRow>()
                .Select(r => string.Join("|", columnas.Select(c => c.ColumnName + "=" + Convert.ToString(r[c], System.Globalization.CultureInfo.InvariantCulture))))
                .OrderBy(x => x).ToList();
        }
    }
}
