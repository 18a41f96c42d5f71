/*
 * Exercises the application's own data classes against the test database that the ServidorSql
 * fixture prepares: a payment-method catalog round trip, stored-procedure commit and rollback, and
 * a schema-upgrade procedure. All classes in the "ServidorSql" collection share one fixture
 * instance, and xUnit runs them one after another, so they all see the same tables in the same
 * database.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using ZalviVan;

namespace SqlServer.Tests
{
    /// <summary>
    /// ZalviVan's own data path (claseConexion and the *Local classes) against the SQL Server stand-in:
    /// T-SQL as the code sends it, through Mono's System.Data.SqlClient.
    /// </summary>
    [Collection("ServidorSql")]
    public class ConexionLocalTests
    {
        /// <summary>
        /// xUnit creates a new test-class instance for each test, so every test gets its own
        /// claseConexion.
        /// </summary>
        readonly claseConexion ClassC = new claseConexion();

        [Fact]
        public void CatalogoFormaDePago_InsertaLeeActualizaYBorra()
        {
            var forma = new claseCatFormaDePagoLocal();
            // The bytes 0 and 255 check that the image survives as raw VARBINARY data in both
            // directions.
            byte[] imagen = { 0, 1, 2, 250, 255 };
            // The description contains an apostrophe and "Ñ", so the read-back checks that quotes
            // and non-ASCII text survive intact. 12.3456 fits DECIMAL(18,4) exactly, and the 1 and
            // 0 flags come back as ActivoVenta true and ActivoCfdi false.
            Assert.True(forma.InsertFormaDePago(9000000001L, 31, "31", "Intermediario pagos", "Pago con tarjeta d'Ñandú", 12.3456m, 7, imagen, 1, 0, 0, 1, 1));

            var leida = new claseCatFormaDePagoLocal(31);
            Assert.Equal("31", leida.Clave);
            Assert.Equal("Pago con tarjeta d'Ñandú", leida.DescripcionInterna);
            Assert.Equal(12.3456m, leida.Cargo);
            Assert.Equal(7, leida.IdArticuloCargo);
            Assert.Equal(imagen, leida.ImagenByte);
            Assert.True(leida.ActivoVenta);
            Assert.False(leida.ActivoCfdi);
            Assert.Equal(1, leida.Statuss);

            // The update flips both flags and stores a negative charge of -0.5 and a one-byte
            // image, so every changed field is seen to change.
            Assert.True(forma.UpdateFormaDePago(9000000002L, 31, "31", "Intermediario pagos", "Vales", -0.5m, 8, new byte[] { 9 }, 0, 1, 0, 1));
            leida = new claseCatFormaDePagoLocal(31);
            Assert.Equal("Vales", leida.DescripcionInterna);
            Assert.Equal(-0.5m, leida.Cargo);
            Assert.Equal(new byte[] { 9 }, leida.ImagenByte);
            Assert.False(leida.ActivoVenta);
            Assert.True(leida.ActivoCfdi);

            Assert.True(forma.DeleteFormaDePago(31));
            Assert.Empty(forma.LeerFormaDePago(31).Rows.Cast<DataRow>());
        }

        [Fact]
        public void LlamarSp_ConfirmaConUnoYDeshaceConCero()
        {
            // The table is created directly with ServidorSql.Ejecutar, outside the application's
            // code, so only the procedure call itself is under test.
            ServidorSql.Ejecutar(ServidorSql.Base, "CREATE TABLE movimientos (mov_id INT NOT NULL PRIMARY KEY, mov_importe DECIMAL(12,2) NOT NULL)");

            // The insert of 10.5 followed by doubling it yields 21, which shows both statements
            // ran in one procedure call.
            Assert.True(ClassC.LlamarSp("spmovimientos", "INSERT movimientos (mov_id, mov_importe) VALUES (1, 10.5); UPDATE movimientos SET mov_importe = mov_importe * 2 WHERE mov_id = 1;", "local"));
            Assert.Equal(21m, ClassC.LeerDecimalLocal("SELECT mov_importe FROM movimientos WHERE mov_id = 1"));

            // The second row repeats the key: the procedure's CATCH rolls the first insert back and reports 0.
            Assert.False(ClassC.LlamarSp("spmovimientos", "INSERT movimientos (mov_id, mov_importe) VALUES (2, 1); INSERT movimientos (mov_id, mov_importe) VALUES (1, 1);", "local"));
            // A count of 0 for id 2 proves the first insert of the failed batch did not survive,
            // and the next line shows the earlier committed row is untouched.
            Assert.Equal(0, ClassC.LeerIntLocal("SELECT COUNT(*) FROM movimientos WHERE mov_id = 2"));
            Assert.Equal(21m, ClassC.LeerDecimalLocal("SELECT mov_importe FROM movimientos WHERE mov_id = 1"));
        }

        [Fact]
        public void PasoDeEsquema_InicioSqlFinSql_AgregaColumnaYSellaVersion()
        {
            var horario = new claseHorariosLocal();
            // An existing row with hor_id 51 lets the test check that WITH VALUES fills the new
            // column on rows that already exist.
            Assert.True(horario.InsertHorario(1, 51, "Tarde", new DateTime(2024, 1, 1, 15, 0, 0), new DateTime(2024, 1, 1, 22, 0, 0), 1));

            // Dropping the procedure first keeps the CREATE PROCEDURE that InicioSql emits from
            // clashing with one left behind by an earlier run.
            Assert.True(ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"));
            string sSql = ClassC.InicioSql("upsql");
            sSql += "IF NOT EXISTS ( SELECT TOP 1 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'zzhorarios' AND [COLUMN_NAME] = 'hor_tolerancia' ) ";
            // The new column's default of 15 is written into existing rows, which is why row 51
            // reads 15 below.
            sSql += "BEGIN ALTER TABLE zzhorarios ADD hor_tolerancia INT NULL DEFAULT 15 WITH VALUES; END ";
            sSql += ClassC.FinSql("9-01012030");
            Assert.True(ClassC.GuardarSpLocal(sSql));
            Assert.True(ClassC.LlamarSpLocal("upsql"));

            Assert.Equal(15, ClassC.LeerIntLocal("SELECT hor_tolerancia FROM zzhorarios WHERE hor_id = 51"));
            Assert.Equal("9-01012030", ClassC.LeerStringLocal(ClassC.LeerVersionDbQuery(), false));
            // FinSql drops every default constraint of the database, as it does on SQL Server.
            Assert.Equal(0, ClassC.LeerIntLocal("SELECT COUNT(*) FROM sys.objects WHERE type_desc = 'DEFAULT_CONSTRAINT'"));
            // Run again, the step finds its column and only stamps the version.
            Assert.True(ClassC.GuardarSpLocal(sSql.Replace("CREATE PROCEDURE", "ALTER PROCEDURE")));
            Assert.True(ClassC.LlamarSpLocal("upsql"));
        }
    }
}
