/*
 * Prepares the database server the SQL tests share, as an xUnit collection fixture built once for
 * the "ServidorSql" collection. The server is started by script only when its TCP port refuses a
 * connection. The database is then dropped and recreated, the tables are created, and only at the
 * end is claseTemporal.ConLocal pointed at it. Because ConLocal is static, every application class
 * used afterwards in the test process connects to this database.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;
using ZalviVan;

namespace SqlServer.Tests
{
    /// <summary>
    /// Starts the stand-in with stubs/SqlServer/start.sh when nothing listens on its port, makes a
    /// fresh database for the tests and points claseTemporal.ConLocal at it, in the layout
    /// claseConexion.SetParametrosNSLE builds.
    /// </summary>
    public sealed class ServidorSql
    {
        public const string Base = "tdspruebas";

        /// <summary>
        /// Host, port and instance share one Data Source entry; only the catalog changes between
        /// calls, so the same builder serves both "master" and the test database.
        /// </summary>
        public static string Conexion(string db) =>
            string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", "127.0.0.1", "3982", "VEX", "sa", "YOUR_SA_PASSWORD", db);

        public ServidorSql()
        {
            if (!Escucha())
            {
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (raiz != null && !File.Exists(Path.Combine(raiz, "stubs", "SqlServer", "start.sh"))) raiz = Path.GetDirectoryName(raiz);
                Assert.NotNull(raiz);
                var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(raiz, "stubs", "SqlServer", "start.sh") + "\"") { UseShellExecute = false });
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            // The DROP and CREATE run from master because a connection cannot drop the database it
            // is using. Recreating the database means each fixture starts with empty tables.
            Ejecutar("master", "DROP DATABASE IF EXISTS " + Base + "; CREATE DATABASE " + Base + ";");
            // Tables as db/sqlserver/versatilvenlocal.sql has them.
            Ejecutar(Base,
                "CREATE TABLE zzcat33formadepago (cat_consecutivo BIGINT NULL DEFAULT 0, cat_id INT NULL DEFAULT 0, cat_clave NVARCHAR(10) NULL DEFAULT '', " +
                "cat_descripcionsat NVARCHAR(MAX) NULL DEFAULT '', cat_descripcioninterna NVARCHAR(MAX) NULL DEFAULT '', cat_cargo DECIMAL(18,4) NULL DEFAULT 0, " +
                "cat_idarticulocargo INT NULL DEFAULT 0, cat_imagen VARBINARY(MAX) NULL, cat_activoenventa INT NULL DEFAULT 0, cat_activoencfdi INT NULL DEFAULT 0, " +
                "cat_pinpad INT NULL DEFAULT 0, cat_favorito INT NULL DEFAULT 0, cat_status TINYINT NULL DEFAULT 0);");
            Ejecutar(Base,
                "CREATE TABLE zzhorarios (hor_consecutivo BIGINT NULL DEFAULT 0, hor_id INT NULL DEFAULT 0, hor_nombre NVARCHAR(MAX) NULL DEFAULT '', " +
                "hor_inicio DATETIME NULL DEFAULT '1900-01-01 00:00:00', hor_fin DATETIME NULL DEFAULT '1900-01-01 00:00:00', hor_status INT NULL DEFAULT 0);");
            // The version table starts with one row, ver_id 1, whose ver_db is empty.
            Ejecutar(Base, "CREATE TABLE versatile (ver_id INT NULL DEFAULT 0, ver_db NVARCHAR(50) NULL DEFAULT ''); INSERT versatile (ver_id, ver_db) VALUES (1, '');");
            claseTemporal.ConLocal = Conexion(Base);
        }

        static bool Escucha()
        {
            try
            {
                // Connect succeeds only if something accepts connections on the port. A refused
                // connection raises SocketException and yields false; any other exception type
                // propagates.
                using (var c = new TcpClient()) { c.Connect("127.0.0.1", 3982); return true; }
            }
            catch (SocketException) { return false; }
        }

        public static void Ejecutar(string db, string sql)
        {
            using (var c = new SqlConnection(Conexion(db)))
            {
                c.Open();
                // Each call opens its own connection, which is disposed afterwards, and a single
                // command can carry several statements separated by semicolons.
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// This definition makes every class marked [Collection("ServidorSql")] share one ServidorSql
    /// instance, built before the first of those tests runs.
    /// </summary>
    [CollectionDefinition("ServidorSql")]
    public sealed class ColeccionServidorSql : ICollectionFixture<ServidorSql> { }
}
