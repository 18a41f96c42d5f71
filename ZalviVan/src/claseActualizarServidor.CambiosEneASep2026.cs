/*
 * Builds and runs a sequence of database schema updates, one public method per tag, each of which
 * returns true only when every step reports success. Every method follows the same three-step path
 * through ClassC: drop any stored procedure named upsql, save a new upsql built from InicioSql
 * output, optional T-SQL and FinSql output carrying the method's tag, then call upsql. All methods
 * reuse the single procedure name upsql, so each run replaces whatever the previous one left
 * behind. A false from any step ends the method at once and is handed back to the caller, so later
 * steps never run on a failed earlier one. Only four methods carry schema or data statements; the
 * rest save and call a procedure made only of the InicioSql and FinSql parts.
 */
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Text;
using System.Windows.Forms;
using ZalviVan;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        #region "METODOS GUARDAR REGISTROS"
        /// <summary>
        /// Adds two nullable columns to ticketspendientes if they are absent, then sets the
        /// terminal id to 1 on every row of three tables, all inside one upsql procedure that is
        /// saved and then called. Returns false as soon as dropping, saving or calling fails, and
        /// true only after the call succeeds.
        /// </summary>
        public bool GuardarSql8_05012026()
        {
            // Removes any upsql left by an earlier method before a new body is saved under the
            // same name. If this drop fails, nothing is saved or called and the method returns
            // false.
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            // The InicioSql output goes first and the FinSql output goes last, so the statements
            // appended between them end up inside the upsql body.
            sql.AppendLine(ClassC.InicioSql("upsql")); 

            // The INFORMATION_SCHEMA.COLUMNS check makes the ALTER run only when the column is
            // missing, so calling this method a second time skips the add instead of failing on a
            // duplicate column.
            sql.AppendLine("IF NOT EXISTS ");
            sql.AppendLine("( ");
            sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_terminal' ");
            sql.AppendLine(") ");
            sql.AppendLine("BEGIN ");
            // WITH VALUES makes SQL Server write the default into rows that already exist, even
            // though the column is nullable. Example: with 3 existing rows, each gets
            // ticp_terminal = '1A'; without WITH VALUES all 3 would hold NULL and only new inserts
            // would get '1A'.
            sql.AppendLine("    ALTER TABLE ticketspendientes ADD ticp_terminal NVARCHAR(30) NULL DEFAULT '1A' WITH VALUES; ");
            sql.AppendLine("END ");

            sql.AppendLine("IF NOT EXISTS ");
            sql.AppendLine("( ");
            sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_fechaorigo' ");
            sql.AppendLine(") ");
            sql.AppendLine("BEGIN ");
            // Same guarded add, for a DATETIME column. WITH VALUES fills existing rows with
            // '1900-01-01 00:00:00' rather than NULL, and rows inserted later without a value get
            // that default too.
            sql.AppendLine("    ALTER TABLE ticketspendientes ADD ticp_fechaorigo DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ");
            sql.AppendLine("END ");

            // These three UPDATEs have no WHERE clause and no existence guard, so each run of this
            // method sets the terminal id to 1 on every row of all three tables. Any value written
            // to those columns between runs is overwritten.
            sql.AppendLine("UPDATE ticketspendientes SET ticp_idterminal = 1;");
            sql.AppendLine("UPDATE ticketspendientesdetalle SET detp_idterminal = 1;");
            sql.AppendLine("UPDATE ticketspendientesdetivasimp SET tpdai_idterminal = 1;");

            // FinSql receives this method's tag "8-05012026"; each method passes its own distinct
            // tag, and the output closes the procedure text started by InicioSql.
            sql.AppendLine(ClassC.FinSql("8-05012026"));
            // The whole procedure text goes to the server in one call. A false return stops here,
            // so upsql is never called.
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            // Only at this point do the appended statements actually run against the database,
            // because the earlier steps only dropped and saved the procedure.
            if (!ClassC.LlamarSpServer("upsql")) return false;
            // Reached only when the drop, the save and the call all returned true.
            return true;
        }
        /// <summary>
        /// Same drop, save and call sequence, but the body holds nothing except the InicioSql and
        /// FinSql parts, so running it does only what those two parts produce, tagged "8-06012026".
        /// </summary>
        public bool GuardarSql8_06012026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            // With no statements between the start and end parts, the tag is the only thing that
            // sets this procedure apart from the other empty ones.
            sql.AppendLine(ClassC.FinSql("8-06012026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Another start-and-end-only procedure, tagged "8-07012026"; it still fails early if the
        /// drop or the save fails.
        /// </summary>
        public bool GuardarSql8_07012026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07012026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-01022026"; the sequence and its early false
        /// returns match every other method here.
        /// </summary>
        public bool GuardarSql8_01022026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01022026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-01032026".
        /// </summary>
        public bool GuardarSql8_01032026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01032026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_02032026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02032026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-03032026"; the drop before the save keeps the
        /// earlier upsql from staying in place under the same name.
        /// </summary>
        public bool GuardarSql8_03032026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03032026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_04032026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04032026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_05032026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05032026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Adds one nullable INT column to restcuentas when it is missing, using the same guarded
        /// pattern as the first method, then saves and calls upsql tagged "8-06032026".
        /// </summary>
        public bool GuardarSql8_06032026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine("IF NOT EXISTS");
            sql.AppendLine("(");
            sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            // T-SQL accepts WHERE[TABLE_NAME] and AND[COLUMN_NAME] with no space before the
            // bracket, so this check parses the same as the spaced form used in the first method.
            sql.AppendLine("    WHERE[TABLE_NAME] = 'restcuentas' AND[COLUMN_NAME] = 'cue_servicioidformapago'");
            sql.AppendLine(")");
            sql.AppendLine("BEGIN");
            // Example: if restcuentas holds 10 rows when this runs, all 10 get
            // cue_servicioidformapago = 1 because of WITH VALUES. If the column already exists,
            // the ALTER is skipped and the existing values stay as they are.
            sql.AppendLine("    ALTER TABLE restcuentas ADD cue_servicioidformapago INT NULL DEFAULT 1 WITH VALUES;");
            sql.AppendLine("END");

            sql.AppendLine(ClassC.FinSql("8-06032026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-01042026".
        /// </summary>
        public bool GuardarSql8_01042026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01042026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_02042026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02042026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-01052026"; its body has no statements of its own.
        /// </summary>
        public bool GuardarSql8_01052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_02052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_03052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-04052026".
        /// </summary>
        public bool GuardarSql8_04052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_05052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_06052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-07052026".
        /// </summary>
        public bool GuardarSql8_07052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_08052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-08052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_09052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-09052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_10052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-10052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Adds two nullable columns to ticketspendientesdetalle, each guarded by its own existence
        /// check. Because the checks are separate, a database that already has one column still
        /// gets the other.
        /// </summary>
        public bool GuardarSql8_11052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            
            sql.AppendLine("IF NOT EXISTS");
            sql.AppendLine("(");
            sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sql.AppendLine("    WHERE[TABLE_NAME] = 'ticketspendientesdetalle' AND[COLUMN_NAME] = 'detp_idobjetoimpuesto'");
            sql.AppendLine(")");
            sql.AppendLine("BEGIN");
            // Existing detail rows get detp_idobjetoimpuesto = 1 through WITH VALUES; with 5 rows
            // present, all 5 read 1 after the call.
            sql.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_idobjetoimpuesto INT NULL DEFAULT 1 WITH VALUES;");
            sql.AppendLine("END");

            sql.AppendLine("IF NOT EXISTS");
            sql.AppendLine("(");
            sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sql.AppendLine("    WHERE[TABLE_NAME] = 'ticketspendientesdetalle' AND[COLUMN_NAME] = 'detp_tipopreciomayoreo'");
            sql.AppendLine(")");
            sql.AppendLine("BEGIN");
            // TINYINT holds 0 to 255. Existing rows get 0 through WITH VALUES, so none are left
            // NULL when the column is first added.
            sql.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            sql.AppendLine("END");

            // Both guarded ALTERs sit inside one procedure, so they run in a single upsql call
            // tagged "8-11052026".
            sql.AppendLine(ClassC.FinSql("8-11052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-12052026".
        /// </summary>
        public bool GuardarSql8_12052026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-12052026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-01062026"; like the others, it returns false at
        /// the first ClassC step that fails.
        /// </summary>
        public bool GuardarSql8_01062026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01062026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_02062026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02062026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_03062026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03062026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-04062026".
        /// </summary>
        public bool GuardarSql8_04062026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04062026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_05062026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05062026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_06062026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06062026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-07062026".
        /// </summary>
        public bool GuardarSql8_07062026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07062026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-01072026".
        /// </summary>
        public bool GuardarSql8_01072026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01072026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_02072026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02072026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_03072026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03072026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-04072026".
        /// </summary>
        public bool GuardarSql8_04072026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04072026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_05072026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05072026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_06072026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06072026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_07072026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07072026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-08072026".
        /// </summary>
        public bool GuardarSql8_08072026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-08072026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-01082026".
        /// </summary>
        public bool GuardarSql8_01082026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01082026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_02082026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02082026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_03082026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03082026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-04082026".
        /// </summary>
        public bool GuardarSql8_04082026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04082026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        public bool GuardarSql8_05082026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05082026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-06082026".
        /// </summary>
        public bool GuardarSql8_06082026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06082026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Start-and-end-only procedure tagged "8-01092026".
        /// </summary>
        public bool GuardarSql8_01092026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01092026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        /// <summary>
        /// Last method in this region, tagged "8-02092026". Its body has only the start and end
        /// parts, and it leaves upsql saved on the server after the call, as every method here
        /// does.
        /// </summary>
        public bool GuardarSql8_02092026()
        {
            if (!ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;")) return false;
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            // Schema statements for this step would go between the InicioSql line and this FinSql
            // line, following the guarded pattern the other methods use so that a rerun skips the
            // change.
            sql.AppendLine(ClassC.FinSql("8-02092026"));
            if (!ClassC.GuardarSpServer(sql.ToString())) return false;
            if (!ClassC.LlamarSpServer("upsql")) return false;
            return true;
        }
        #endregion
    }



}
