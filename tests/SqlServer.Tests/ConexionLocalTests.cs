using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using ZalviVan;

namespace SqlServer.Tests
{
    /// <summary>
    /// 003's own data path (claseConexion and the *Local classes) against the SQL Server stand-in:
    /// T-SQL as the code sends it, through Mono's System.Data.SqlClient.
    /// </summary>
    [Collection("ServidorSql")]
    public class ConexionLocalTests
    {
        readonly claseConexion ClassC = new claseConexion();

        [Fact]
        public void CatalogoFormaDePago_InsertaLeeActualizaYBorra()
        {
            var forma = new claseCatFormaDePagoLocal();
            byte[] imagen = { 0, 1, 2, 250, 255 };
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
        public void ParametrosDeCadaTipo_VuelvenIguales()
        {
            var horario = new claseHorariosLocal();
            var inicio = new DateTime(2024, 2, 29, 7, 30, 15, 120);
            Assert.True(horario.InsertHorario(5000000000L, 41, "Mañana", inicio, inicio.AddHours(8), 1));
            var leido = new claseHorariosLocal(41);
            Assert.Equal("Mañana", leido.Nombre);
            Assert.Equal(inicio, leido.Inicio);
            Assert.Equal(inicio.AddHours(8), leido.Fin);
            Assert.Equal("5000000000", horario.LeerUltimaImportacion());

            ServidorSql.Ejecutar(ServidorSql.Base, "CREATE TABLE tipos (t_int INT, t_long BIGINT, t_dec DECIMAL(18,4), t_str NVARCHAR(100), t_fecha DATETIME, t_bool BIT, t_bytes VARBINARY(MAX))");
            var cmd = new SqlCommand("INSERT tipos (t_int, t_long, t_dec, t_str, t_fecha, t_bool, t_bytes) VALUES (@i, @l, @d, @s, @f, @b, @y)");
            cmd.Parameters.AddWithValue("@i", -2147483647);
            cmd.Parameters.AddWithValue("@l", 9007199254740993L);
            cmd.Parameters.AddWithValue("@d", 123456.7891m);
            cmd.Parameters.AddWithValue("@s", "C:\\ruta 'citada' – ü");
            cmd.Parameters.AddWithValue("@f", inicio);
            cmd.Parameters.AddWithValue("@b", true);
            cmd.Parameters.AddWithValue("@y", Enumerable.Range(0, 9000).Select(x => (byte)x).ToArray());
            Assert.True(ClassC.EjecutarComandoLocal(cmd));

            DataTable dt = ClassC.LeerTablaLocal("SELECT * FROM tipos");
            DataRow r = dt.Rows[0];
            Assert.Equal(-2147483647, r["t_int"]);
            Assert.Equal(9007199254740993L, r["t_long"]);
            Assert.Equal(123456.7891m, r["t_dec"]);
            Assert.Equal("C:\\ruta 'citada' – ü", r["t_str"]);
            Assert.Equal(inicio, r["t_fecha"]);
            Assert.Equal(true, r["t_bool"]);
            Assert.Equal(Enumerable.Range(0, 9000).Select(x => (byte)x).ToArray(), (byte[])r["t_bytes"]);
        }

        [Fact]
        public void TopIsNullCorchetesYConcatenacion_DanLasFilasDeSqlServer()
        {
            var forma = new claseCatFormaDePagoLocal();
            Assert.True(forma.InsertFormaDePago(1, 101, "01", "Efectivo", "efectivo", 0m, 0, new byte[0], 1, 1, 0, 0, 1));
            Assert.True(forma.InsertFormaDePago(2, 102, "02", "Cheque", "cheque", 0m, 0, new byte[0], 1, 1, 0, 0, 1));
            Assert.True(ClassC.EjecutarComandoLocal(new SqlCommand("INSERT zzcat33formadepago (cat_id, cat_clave, cat_descripcioninterna, cat_status) VALUES (103, '03', NULL, 1)")));

            DataTable dt = ClassC.LeerTablaLocal(
                "SELECT TOP 2 [f].[cat_clave] + N' | ' + ISNULL(f.[cat_descripcioninterna], N'(sin)') AS [forma], f.cat_id + 1 AS siguiente " +
                "FROM dbo.[zzcat33formadepago] f WHERE f.cat_id BETWEEN 101 AND 103 ORDER BY f.cat_clave DESC");
            Assert.Equal(new[] { "03 | (sin)", "02 | cheque" }, dt.Rows.Cast<DataRow>().Select(x => (string)x["forma"]));
            Assert.Equal(new[] { 104, 103 }, dt.Rows.Cast<DataRow>().Select(x => (int)x["siguiente"]));
            Assert.Equal("01 | EFECTIVO", forma.FormatearForma(forma.LeerFormaDePago(101)).Rows[0][1]);
            Assert.Equal(3, ClassC.LeerIntLocal("SELECT COUNT(*) FROM zzcat33formadepago WHERE cat_id IN (101, 102, 103)"));
        }

        [Fact]
        public void LlamarSp_ConfirmaConUnoYDeshaceConCero()
        {
            ServidorSql.Ejecutar(ServidorSql.Base, "CREATE TABLE movimientos (mov_id INT NOT NULL PRIMARY KEY, mov_importe DECIMAL(12,2) NOT NULL)");

            Assert.True(ClassC.LlamarSp("spmovimientos", "INSERT movimientos (mov_id, mov_importe) VALUES (1, 10.5); UPDATE movimientos SET mov_importe = mov_importe * 2 WHERE mov_id = 1;", "local"));
            Assert.Equal(21m, ClassC.LeerDecimalLocal("SELECT mov_importe FROM movimientos WHERE mov_id = 1"));

            // The second row repeats the key: the procedure's CATCH rolls the first insert back and reports 0.
            Assert.False(ClassC.LlamarSp("spmovimientos", "INSERT movimientos (mov_id, mov_importe) VALUES (2, 1); INSERT movimientos (mov_id, mov_importe) VALUES (1, 1);", "local"));
            Assert.Equal(0, ClassC.LeerIntLocal("SELECT COUNT(*) FROM movimientos WHERE mov_id = 2"));
            Assert.Equal(21m, ClassC.LeerDecimalLocal("SELECT mov_importe FROM movimientos WHERE mov_id = 1"));
        }

        [Fact]
        public void PasoDeEsquema_InicioSqlFinSql_AgregaColumnaYSellaVersion()
        {
            var horario = new claseHorariosLocal();
            Assert.True(horario.InsertHorario(1, 51, "Tarde", new DateTime(2024, 1, 1, 15, 0, 0), new DateTime(2024, 1, 1, 22, 0, 0), 1));

            Assert.True(ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"));
            string sSql = ClassC.InicioSql("upsql");
            sSql += "IF NOT EXISTS ( SELECT TOP 1 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'zzhorarios' AND [COLUMN_NAME] = 'hor_tolerancia' ) ";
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

        [Fact]
        public void ReglasDeTSql_QueMariaDbNoComparte()
        {
            Assert.Equal(3, ClassC.LeerIntLocal("SELECT 7 / 2"));
            Assert.Equal(2, ClassC.LeerIntLocal("SELECT CAST(2.7 AS INT)"));
            Assert.Equal(1, ClassC.LeerIntLocal("SELECT DATEDIFF(day, '2024-01-01 23:00', '2024-01-02 01:00')"));
            Assert.Equal(1, ClassC.LeerIntLocal("SELECT DATEDIFF(month, '2024-01-31', '2024-02-01')"));
            Assert.Equal(2, ClassC.LeerIntLocal("SELECT LEN(N'ab  ')"));
            Assert.Equal("05/03/2024", ClassC.LeerStringLocal("SELECT CONVERT(VARCHAR(10), CAST('2024-03-05 10:00' AS DATETIME), 103)", false));
            Assert.Equal("2024-03-05", ClassC.LeerStringLocal("SELECT CONVERT(VARCHAR(10), DATEADD(day, 1, '2024-03-04'), 120)", false));
            Assert.Equal("a", ClassC.LeerStringLocal("SELECT SUBSTRING('abc', 0, 2)", false));
            Assert.Equal("x\\y", ClassC.LeerStringLocal("SELECT 'x\\y'", false));
            Assert.Equal(typeof(int), ClassC.LeerTablaLocal("SELECT COUNT(*) AS n FROM versatile").Columns["n"].DataType);
        }

        [Fact]
        public void SentenciaSinTraduccion_EsSqlException()
        {
            using (var c = new SqlConnection(ServidorSql.Conexion(ServidorSql.Base)))
            {
                c.Open();
                var e = Assert.Throws<SqlException>(() => new SqlCommand("SELECT ver_id FROM versatile FOR XML AUTO", c).ExecuteScalar());
                Assert.Equal(40000, e.Number);
                e = Assert.Throws<SqlException>(() => new SqlCommand("INSERT versatile (ver_id) VALUES (1)", c).ExecuteNonQuery());
                Assert.Equal(2627, e.Number);
                e = Assert.Throws<SqlException>(() => new SqlCommand("SELECT * FROM noexiste", c).ExecuteReader().Dispose());
                Assert.Equal(208, e.Number);
            }
            // What the stand-in cannot run comes back to the code as a failed read, not as rows.
            Assert.Equal(0, ClassC.LeerTablaLocal("SELECT ver_id FROM versatile FOR XML AUTO").Columns.Count);
        }
    }
}
