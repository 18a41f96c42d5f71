using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using Xunit;

namespace PelbeLix.Tests
{
    /// <summary>
    /// Builds the databases of this machine once (db/setup.sh: MariaDB for the cloud, the SQL
    /// Server stand-in for the branch) and gives the tests their connections, read from
    /// db/DataBase Management.xml as the program reads them.
    /// </summary>
    public sealed class Entorno
    {
        public string Raiz { get; }
        public string ArchivoXml { get; }
        private readonly XmlDocument xml = new XmlDocument();

        public Entorno()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "db", "setup.sh")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            Raiz = dir ?? throw new InvalidOperationException("db/setup.sh not found above " + AppDomain.CurrentDomain.BaseDirectory);
            ArchivoXml = Path.Combine(Raiz, "db", "DataBase Management.xml");
            xml.Load(ArchivoXml);

            var psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Raiz, "db", "setup.sh") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var p = Process.Start(psi))
            {
                string salida = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) { throw new InvalidOperationException("db/setup.sh failed:\n" + salida); }
            }
        }

        public string Nodo(string nombre) => xml.SelectSingleNode("/Root/" + nombre).InnerText.Trim();

        // The branch databases sit behind the SQL Server stand-in, on the login of localorigo_*.
        private string ConLocal(string db) => string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
            Nodo("localorigo_server"), Nodo("localorigo_port"), Nodo("localorigo_nombremotor"), Nodo("localorigo_uid"), Nodo("localorigo_pwd"), db);

        // The cloud databases are MySQL (nube_amazon=1, nube_test=1) on the login of nubeorigo_*.
        private string ConNube(string db) => string.Format("server={0}; port={1}; uid={2}; password={3}; database={4};",
            Nodo("nubeorigo_server"), Nodo("nubeorigo_port"), Nodo("nubeorigo_uid"), Nodo("nubeorigo_pwd"), db);

        public void Local(string db, string sql)
        {
            using (var c = new SqlConnection(ConLocal(db)))
            using (var cmd = new SqlCommand(sql, c))
            {
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public string LeerLocal(string db, string sql)
        {
            using (var c = new SqlConnection(ConLocal(db)))
            using (var cmd = new SqlCommand(sql, c))
            {
                c.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        public void Nube(string db, string sql)
        {
            using (var c = new MySqlConnection(ConNube(db)))
            using (var cmd = new MySqlCommand(sql, c))
            {
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public string LeerNube(string db, string sql)
        {
            using (var c = new MySqlConnection(ConNube(db)))
            using (var cmd = new MySqlCommand(sql, c))
            {
                c.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        private static object Campo(object o, string nombre) =>
            o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        private static object Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// Starts a frmFrame as InicializarMaster does once the settings file is read. The test host
        /// is not PelbeLix.exe, so Application.StartupPath is not where the file lies: the two
        /// values the file gives (origo connections and the MySQL cloud switches) are set here,
        /// and the rest of the chain is the program's own (branch at work, SetParametrosNSLE,
        /// InicializarNube). The start through the file is ArranqueTests.
        /// </summary>
        public frmFrame Arrancar()
        {
            Type temporal = typeof(frmFrame).Assembly.GetType("PelbeLix.claseTemporal");
            Action<string, object> poner = (p, v) => temporal.GetProperty(p).SetValue(null, v);
            poner("ConJalmeniaLocal", ConLocal(Nodo("localorigo_database")));
            poner("NubeAmazon", Nodo("nube_amazon") == "1");
            poner("TipoConexion", Nodo("nube_amazon") == "1" ? "cnubemy" : "cnube");
            poner("ServerAmazon", Convert.ToInt32(Nodo("server_amazon")));
            poner("NubeAmazonTest", Nodo("nube_test") == "1");
            poner("ConJalmeniaNube", ConNube(Nodo("nubeorigo_database")) + " Connect Timeout=90; Allow User Variables=True;");

            var f = new frmFrame();
            object suc = Campo(f, "ClassSucOLoc");
            int idempresa = (int)Llamar(suc, "LeerEmpresaInicioTrabajando");
            int idsucursal = (int)Llamar(suc, "LeerSucursalInicioTrabajando");
            Assert.True(idempresa > 0 && idsucursal > 0, "no branch at work in sucursalesdeinicio");
            Assert.True((bool)Llamar(Campo(f, "ClassA"), "SetParametrosNSLE", idsucursal));
            Llamar(f, "InicializarNube", idempresa);
            return f;
        }

        /// <summary>
        /// Runs one job as the program does: the job's timer ticks, its Tick handler starts the
        /// worker, and the message loop is pumped until the worker has completed. With conError the
        /// worker is expected to end on an error (a row it cannot read) instead of without one.
        /// </summary>
        public static void Correr(frmFrame f, string trabajo, bool conError = false)
        {
            var tmr = (System.Windows.Forms.Timer)Campo(f, "tmr" + trabajo);
            var bg = (BackgroundWorker)Campo(f, "bg" + trabajo);
            Exception error = null;
            bool terminado = false;
            bg.RunWorkerCompleted += (s, e) => { error = e.Error; terminado = true; };
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tmr, new object[] { EventArgs.Empty });
            Assert.True(bg.IsBusy, "the Tick of tmr" + trabajo + " did not start bg" + trabajo);
            DateTime limite = DateTime.Now.AddMinutes(5);
            while (!terminado || bg.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(20);
                Assert.True(DateTime.Now < limite, "bg" + trabajo + " did not finish");
            }
            if (conError) { Assert.NotNull(error); } else { Assert.Null(error); }
        }

        public static void Cerrar(frmFrame f)
        {
            f.Dispose();
            Application.DoEvents();
        }
    }

    [CollectionDefinition("PelbeLix")]
    public class ColeccionPelbeLix : ICollectionFixture<Entorno> { }
}
