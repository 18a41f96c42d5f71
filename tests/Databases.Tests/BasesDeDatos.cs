/*
 * Tests of ZalviVan's connection setup, start chain, version gates and cloud upgrade steps, run
 * against databases built by db/setup.sh. BasesListas is a collection fixture, built once for the
 * "Bases" collection, that runs the script and copies the settings XML to both paths. Every test
 * first calls Arrancar to set the connection parameters in the program's order. It then reads
 * seeded values, or changes rows and puts them back in finally blocks. Rows the tests insert use
 * ids 9001 and 9002 and terminals 7 and 8, so they can be deleted by id afterwards.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Databases.Tests
{
    /// <summary>
    /// Builds every database with db/setup.sh and puts db/DataBase Management.xml where
    /// claseConexion reads it (Application.StartupPath + "\DataBase Management.xml").
    /// </summary>
    public sealed class BasesListas
    {
        /// <summary>
        /// Null when no parent folder holds db/setup.sh, in which case the constructor's
        /// Path.Combine throws.
        /// </summary>
        public static readonly string Raiz = BuscarRaiz();

        public BasesListas()
        {
            var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Raiz, "db", "setup.sh") + "\"") { UseShellExecute = false });
            p.WaitForExit();
            // A failing script fails the fixture, and every test of the collection with it.
            Assert.Equal(0, p.ExitCode);
            string xml = Path.Combine(Raiz, "db", "DataBase Management.xml");
            // The code joins the folder and the name with a backslash; on Linux that is one file
            // name in the folder above, on Windows the file in the folder itself.
            File.Copy(xml, Application.StartupPath + "\\DataBase Management.xml", true);
            File.Copy(xml, Path.Combine(Application.StartupPath, "DataBase Management.xml"), true);
        }

        static string BuscarRaiz()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (d != null && !File.Exists(Path.Combine(d, "db", "setup.sh")))
            {
                // The trailing separator is trimmed so GetDirectoryName moves to the parent; at
                // the root it returns null and the loop ends.
                d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar));
            }
            return d;
        }
    }

    /// <summary>
    /// xUnit shares one BasesListas among the classes of this collection and does not run them in
    /// parallel.
    /// </summary>
    [CollectionDefinition("Bases")]
    public sealed class ColeccionBases : ICollectionFixture<BasesListas> { }

    [Collection("Bases")]
    public class BasesDeDatos
    {
        /// <summary>The start chain of PelbeLix's InicializarMaster and the program's start, in ZalviVan's classes.</summary>
        static void Arrancar()
        {
            // The parameters are set in this order: the local origin first, then the cloud, then
            // the branch whose id is read from the local origin.
            claseConexion cc = new claseConexion();
            Assert.True(cc.SetParametrosJalmeniaLocalRadix());
            Assert.True(cc.SetParametrosJalmeniaNube());
            DataTable inicio = new claseSucursalesJalmeniaLocal().LeerSucursalDeInicio();
            // The seeded data must hold exactly one start branch.
            Assert.Equal(1, inicio.Rows.Count);
            int idsucursal = Convert.ToInt32(inicio.Rows[0]["suc_idsucursal"]);
            // A company id of zero or less fails here, before any test reads the branch.
            Assert.True(Convert.ToInt32(inicio.Rows[0]["suc_idempresa"]) > 0);
            Assert.True(cc.SetParametrosNSLE(idsucursal));
        }

        [Fact]
        public void ElArranqueLeeSucursalTerminalYUsuarioSembrados()
        {
            Arrancar();
            // The start chain leaves the static NubeAmazon flag set.
            Assert.True(claseTemporal.NubeAmazon);
            claseMireDor ori = new claseMireDor(1);
            Assert.Equal(1, ori.IdSucursal);
            Assert.Equal(1, ori.IdTerminal);
            Assert.Equal(1, ori.IdUsuario);
            Assert.Equal("TOUCH", ori.VentanaVenta);
            // Permisos only has to contain "cobrar", not equal it.
            Assert.Contains("cobrar", ori.Permisos);

            claseSucursalesJalmeniaLocal suc = new claseSucursalesJalmeniaLocal(ori.IdSucursal);
            Assert.Equal("SUCURSAL MATRIZ", suc.Nombre);
            Assert.Equal("versatilvenlocal", suc.LocalDb);
            Assert.Equal("pelbelix", suc.NubeDb);
            Assert.Equal("EMPRESA DE PRUEBA", new claseEmpresasLocal(suc.IdEmpresa)._Nombre);
            Assert.Equal(1, new claseSucursalesTerminalesLocal(ori.IdTerminal).Numero);
            claseEmpleadosLocal usuario = new claseEmpleadosLocal(ori.IdUsuario);
            Assert.Equal("ADMINISTRADOR", usuario.Nombre);
            Assert.Equal("1234", usuario.PasswordRapido);
        }

        [Fact]
        public void LasCompuertasDeVersionQuedanAbiertas()
        {
            Arrancar();
            claseConexion cc = new claseConexion();
            // All four checks must pass on the seeded databases when given the program's own
            // version.
            Assert.True(cc.MismaVersion(claseTemporal.VersionVersatil));
            Assert.True(cc.NubeActualizadaAll(false));
            Assert.True(cc.NubeActualizadaNube(false));
            Assert.True(cc.NubeActualizadaServidor(false));
        }

        [Fact]
        public void UnaBaseConOtraVersionCierraLaCompuerta()
        {
            Arrancar();
            claseConexion cc = new claseConexion();
            // Gives cspeculum a version other than the program's; the finally puts the program's
            // value back even if the assertion fails, and the last assert shows the gate opens
            // again after that.
            Assert.True(cc.EjecutarNonQuery("UPDATE versatile SET ver_db = '8-01092026' WHERE ver_id = 1;", "cspeculum"));
            try
            {
                Assert.False(cc.MismaVersion(claseTemporal.VersionVersatil));
            }
            finally
            {
                Assert.True(cc.EjecutarNonQuery("UPDATE versatile SET ver_db = '8-02092026' WHERE ver_id = 1;", "cspeculum"));
            }
            Assert.True(cc.MismaVersion(claseTemporal.VersionVersatil));
        }

        /// <summary>
        /// One upgrade step of the cloud, as frmLoader's loop asks claseActualizarNube for it; the
        /// cloud's version goes back to the program's afterwards.
        /// </summary>
        static bool PasoDeNube(string version)
        {
            // The cloud version is reset in finally whether ActualizarNube returns or throws, so
            // the next test starts from the program's version.
            claseConexion cc = new claseConexion();
            try
            {
                return new claseActualizarNube().ActualizarNube(version);
            }
            finally
            {
                Assert.True(cc.EjecutarNonQuery("UPDATE versatile SET ver_db = '8-02092026' WHERE ver_id = 1;", "cnubemy"));
            }
        }

        [Fact]
        public void ElPasoDelDetalleDeTicketsConservaLosDescuentosGuardados()
        {
            Arrancar();
            claseConexion cc = new claseConexion();
            // Row 9001 holds discount values written as text and 9002 holds NULLs; after the step
            // the first must read back unchanged and the second as zeros, joined with '|' by
            // CONCAT.
            Assert.True(cc.EjecutarNonQuery("INSERT INTO ticketsdetalle (det_idticket, det_idsucursal, det_idterminal, det_descuento, det_descuentoimporte) VALUES (9001, 1, 7, '10', '25.50'), (9002, 1, 7, NULL, NULL);", "cnubemy"));
            try
            {
                Assert.True(PasoDeNube("5-04122023v11"));
                Assert.Equal("10|25.50", cc.LeerDataString("SELECT CONCAT(det_descuento, '|', det_descuentoimporte) FROM ticketsdetalle WHERE det_idticket = 9001;", "cnubemy"));
                Assert.Equal("0|0", cc.LeerDataString("SELECT CONCAT(det_descuento, '|', det_descuentoimporte) FROM ticketsdetalle WHERE det_idticket = 9002;", "cnubemy"));
            }
            finally
            {
                Assert.True(cc.EjecutarNonQuery("DELETE FROM ticketsdetalle WHERE det_idticket IN (9001, 9002);", "cnubemy"));
            }
        }

        /// <summary>
        /// The seeded cloud is past step 6-04122024: articulospromociones has no primary key any
        /// more, as after a first run of the step.
        /// </summary>
        [Fact]
        public void ElPasoDePromocionesSeRepiteSinLlavePrimaria()
        {
            Arrancar();
            claseConexion cc = new claseConexion();
            // Checks the precondition first, zero PRIMARY KEY constraints on the table in the
            // current schema; the step must still return true on a table in that state.
            Assert.Equal(0, cc.LeerDataInt("SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'articulospromociones' AND CONSTRAINT_TYPE = 'PRIMARY KEY';", "cnubemy"));

            Assert.True(PasoDeNube("6-04122024"));
        }

        [Fact]
        public void BorrarLasVentasDeUnaTerminalDejaLosAbonosDeLasOtras()
        {
            Arrancar();
            claseConexion cc = new claseConexion();
            // Rows for terminals 7 and 8 go into both the pending table and its history table.
            Assert.True(cc.EjecutarNonQuery("INSERT INTO abonoscreditospendientes (acp_id, acp_idsucursal, acp_idterminal, acp_abono) VALUES (9001, 1, 7, 100), (9002, 1, 8, 200);", "cnubemy"));
            Assert.True(cc.EjecutarNonQuery("INSERT INTO abonoscreditospendienteshist (acph_idabono, acph_idsucursal, acph_idterminal, acph_abono) VALUES (9001, 1, 7, 100), (9002, 1, 8, 200);", "cnubemy"));
            try
            {
                Assert.True(new claseActualizarNube().BorrarVentas(7));

                // GROUP_CONCAT gives "9002" only when 9001 is gone and 9002 stayed; "9001,9002"
                // would mean nothing was deleted.
                Assert.Equal("9002", cc.LeerDataString("SELECT GROUP_CONCAT(acp_id) FROM abonoscreditospendientes WHERE acp_id IN (9001, 9002);", "cnubemy"));
                Assert.Equal("9002", cc.LeerDataString("SELECT GROUP_CONCAT(acph_idabono) FROM abonoscreditospendienteshist WHERE acph_idabono IN (9001, 9002);", "cnubemy"));
            }
            finally
            {
                Assert.True(cc.EjecutarNonQuery("DELETE FROM abonoscreditospendientes WHERE acp_id IN (9001, 9002);", "cnubemy"));
                Assert.True(cc.EjecutarNonQuery("DELETE FROM abonoscreditospendienteshist WHERE acph_idabono IN (9001, 9002);", "cnubemy"));
            }
        }

        [Fact]
        public void ElPasoDeCotizacionesConservaLosDescuentosGuardados()
        {
            Arrancar();
            claseConexion cc = new claseConexion();
            // 9001 holds a stored discount as text and 9002 a NULL; after the step the first must
            // still read "12.50" and the second "0".
            Assert.True(cc.EjecutarNonQuery("INSERT INTO cotizaciones (cot_id, cot_idsucursal, cot_descuento) VALUES (9001, 1, '12.50'), (9002, 1, NULL);", "cnubemy"));
            try
            {
                Assert.True(PasoDeNube("6-15112024v1"));
                Assert.Equal("12.50", cc.LeerDataString("SELECT cot_descuento FROM cotizaciones WHERE cot_id = 9001;", "cnubemy"));
                Assert.Equal("0", cc.LeerDataString("SELECT cot_descuento FROM cotizaciones WHERE cot_id = 9002;", "cnubemy"));
            }
            finally
            {
                Assert.True(cc.EjecutarNonQuery("DELETE FROM cotizaciones WHERE cot_id IN (9001, 9002);", "cnubemy"));
            }
        }
    }
}
