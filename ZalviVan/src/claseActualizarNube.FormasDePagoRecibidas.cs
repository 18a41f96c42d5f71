/*
 * Runs a chain of schema and data migrations against two cloud databases, one pair of methods per
 * version tag: the Sql method writes T-SQL for the SQL Server side and the My method writes
 * MySQL-style SQL for the other side. Each Sql method asks ClassC.BorrarSpNube to drop upsql, puts
 * its statements between the text from ClassC.InicioSql("upsql") and ClassC.FinSql(tag), stores
 * that with GuardarSpNube and runs it with LlamarSpNube. Each My method follows the same path
 * through InicioMy, FinMy, GuardarSpNubeMy and LlamarSpNubeMy for upmy, with no drop step. Every
 * call returns a bool, and the first false ends the method with false, so no later step runs after
 * a failure. Some My scripts place new columns AFTER columns that earlier tags add, so on the
 * MySQL side those pairs depend on the earlier ones having run.
 */
using System.Linq;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        //7-05092025
        public bool GuardarSql7_05092025()
        {
            // The name upsql is reused by every Sql method here, so the body left by an earlier
            // tag is dropped before the new one is stored. If the drop reports false, the method
            // stops before building any script.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                // Returning here means GuardarSpNube and LlamarSpNube are never reached, so no
                // part of this tag's script runs.
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            // The statements below are placed between the text InicioSql returns for upsql and the
            // text FinSql returns for this tag. The whole block then travels as one string.
            consulta.AppendLine(ClassC.InicioSql("upsql"));
            
            // The INFORMATION_SCHEMA.COLUMNS lookup lets a second run skip the ALTER instead of
            // failing on a column that already exists. The lookup matches on table and column name
            // only.
            consulta.AppendLine("IF NOT EXISTS ");
            consulta.AppendLine("( ");
            consulta.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            consulta.AppendLine("    WHERE [TABLE_NAME] = 'ticketsformasdepagorecibida' AND [COLUMN_NAME] = 'ticr_idtemp' ");
            consulta.AppendLine(") ");
            consulta.AppendLine("BEGIN ");
            // DEFAULT 1 WITH VALUES writes 1 into every existing row when the column is created,
            // and later inserts that omit the column also get 1. An explicit NULL is still stored
            // because the column is nullable.
            consulta.AppendLine("    ALTER TABLE ticketsformasdepagorecibida ADD ticr_idtemp INT NULL DEFAULT 1 WITH VALUES; ");
            consulta.AppendLine("END ");
            // Each drop below carries IF EXISTS, so it succeeds whether or not the table or column
            // is still present, and rerunning the whole script raises no error from these lines.
            consulta.AppendLine("DROP TABLE IF EXISTS cortesformapagorecibido; ");
            consulta.AppendLine("DROP TABLE IF EXISTS cortesformapagoentregado; ");
            // The same tic_cambio column is removed from five ticket tables in one pass. The plain
            // tickets table is handled separately by the next pair.
            consulta.AppendLine("ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.AppendLine("ALTER TABLE ta1tickets DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.AppendLine("ALTER TABLE ta2tcancel DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.AppendLine("ALTER TABLE tickets3dev DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.AppendLine("ALTER TABLE ticketscp DROP COLUMN IF EXISTS tic_cambio; ");
            // FinSql gets the tag string that labels this step, and the My method of the same pair
            // passes the identical tag to FinMy.
            consulta.Append(ClassC.FinSql("7-05092025"));
            // Storing and running are separate calls: GuardarSpNube receives the full script text,
            // and upsql is executed by name only after that returns true.
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            // Reaching this line means the drop, the store and the run all returned true, so the
            // value returned is true.
            return exito;
        }
        //7-05092025
        public bool GuardarMy7_05092025()
        {
            // Unlike its Sql counterpart, this method makes no drop call before building and
            // storing upmy.
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // ADD COLUMN IF NOT EXISTS skips the add on a rerun. AFTER ticr_idterminal places the
            // new column right behind that one, so ticr_idterminal must already exist in the table
            // or the statement fails.
            consulta.AppendLine("ALTER TABLE ticketsformasdepagorecibida ADD COLUMN IF NOT EXISTS ticr_idtemp INT AFTER ticr_idterminal; ");
            // The column is declared without a default, so this UPDATE, which has no WHERE, is
            // what fills it. It runs on every execution, so a row later set to another value is
            // put back to 1, e.g. a row holding 4 becomes 1 again.
            consulta.AppendLine("UPDATE ticketsformasdepagorecibida SET ");
            consulta.AppendLine("ticr_idtemp = 1;");
            consulta.AppendLine("DROP TABLE IF EXISTS cortesformapagorecibido; ");
            consulta.AppendLine("DROP TABLE IF EXISTS cortesformapagoentregado; ");
            consulta.AppendLine("ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.AppendLine("ALTER TABLE ta1tickets DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.AppendLine("ALTER TABLE ta2tcancel DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.AppendLine("ALTER TABLE tickets3dev DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.AppendLine("ALTER TABLE ticketscp DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.Append(ClassC.FinMy("7-05092025"));
            // GuardarSpNubeMy stores the script and LlamarSpNubeMy runs upmy, and a false from
            // either one is returned at once.
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-06092025
        public bool GuardarSql7_06092025()
        {
            // This pair follows the same drop, store and run sequence, with a single statement in
            // its script.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // DROP COLUMN IF EXISTS turns this into a no-op once tic_cambio is gone. On a rerun,
            // the result therefore depends only on the store and run calls.
            consulta.AppendLine("ALTER TABLE tickets DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.Append(ClassC.FinSql("7-06092025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-06092025
        public bool GuardarMy7_06092025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This mirrors the T-SQL statement, and the MySQL script holds only this ALTER between
            // the InicioMy and FinMy text.
            consulta.AppendLine("ALTER TABLE tickets DROP COLUMN IF EXISTS tic_cambio; ");
            consulta.Append(ClassC.FinMy("7-06092025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-07092025
        public bool GuardarSql7_07092025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));

            // Two separate IF NOT EXISTS blocks add each column on its own. If
            // amb_imprimirdescuentoimporte already exists, only amb_imprimirvendedor is added, and
            // the reverse also holds.
            consulta.AppendLine("IF NOT EXISTS ");
            consulta.AppendLine("( ");
            consulta.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            consulta.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirdescuentoimporte' ");
            consulta.AppendLine(") ");
            consulta.AppendLine("BEGIN ");
            // TINYINT with DEFAULT 0 WITH VALUES leaves every existing ambienteventas row at 0
            // right after the add.
            consulta.AppendLine("    ALTER TABLE ambienteventas ADD amb_imprimirdescuentoimporte TINYINT NULL DEFAULT 0 WITH VALUES; ");
            consulta.AppendLine("END ");
            consulta.AppendLine("IF NOT EXISTS ");
            consulta.AppendLine("( ");
            consulta.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            consulta.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirvendedor' ");
            consulta.AppendLine(") ");
            consulta.AppendLine("BEGIN ");
            consulta.AppendLine("    ALTER TABLE ambienteventas ADD amb_imprimirvendedor TINYINT NULL DEFAULT 0 WITH VALUES; ");
            consulta.AppendLine("END ");
            consulta.Append(ClassC.FinSql("7-07092025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-07092025
        public bool GuardarMy7_07092025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // The second ALTER places amb_imprimirvendedor after amb_imprimirdescuentoimporte, so
            // these two lines must stay in this order: the first creates the column the second
            // refers to.
            consulta.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirdescuentoimporte TINYINT AFTER amb_imprimirpuntosganados; ");
            consulta.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirvendedor TINYINT AFTER amb_imprimirdescuentoimporte; ");
            // One UPDATE without WHERE sets both flags to 0 in every row on each run. That matches
            // the 0 the SQL Server default writes, but it also resets any row set to 1 since the
            // last run.
            consulta.AppendLine("UPDATE ambienteventas SET ");
            consulta.AppendLine("amb_imprimirdescuentoimporte = 0, ");
            consulta.AppendLine("amb_imprimirvendedor = 0;");
            consulta.Append(ClassC.FinMy("7-07092025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-08092025
        public bool GuardarSql7_08092025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));

            // The add of amb_eliminarceroinicialencodigo to ambienteventas is guarded the same way
            // as the two columns of the previous pair.
            consulta.AppendLine("IF NOT EXISTS ");
            consulta.AppendLine("( ");
            consulta.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            consulta.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_eliminarceroinicialencodigo' ");
            consulta.AppendLine(") ");
            consulta.AppendLine("BEGIN ");
            // WITH VALUES fills existing rows with 0 only at the moment the column is created, so
            // later runs of this script leave the stored values alone.
            consulta.AppendLine("    ALTER TABLE ambienteventas ADD amb_eliminarceroinicialencodigo TINYINT NULL DEFAULT 0 WITH VALUES; ");
            consulta.AppendLine("END ");
            consulta.Append(ClassC.FinSql("7-08092025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-08092025
        public bool GuardarMy7_08092025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This column goes after amb_imprimirvendedor, which the previous pair's My method
            // adds. That method must have run against the MySQL database first, or this ALTER
            // fails.
            consulta.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_eliminarceroinicialencodigo TINYINT AFTER amb_imprimirvendedor; ");
            // Every row is reset to 0 each time the script runs, whatever it held before.
            consulta.AppendLine("UPDATE ambienteventas SET ");
            consulta.AppendLine("amb_eliminarceroinicialencodigo = 0;");
            consulta.Append(ClassC.FinMy("7-08092025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-09092025
        public bool GuardarSql7_09092025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));

            // ticketslotes gets detl_idalmacen with DEFAULT 0 WITH VALUES, so rows that existed
            // before the add read 0 rather than NULL.
            consulta.AppendLine("IF NOT EXISTS ");
            consulta.AppendLine("( ");
            consulta.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            consulta.AppendLine("    WHERE [TABLE_NAME] = 'ticketslotes' AND [COLUMN_NAME] = 'detl_idalmacen' ");
            consulta.AppendLine(") ");
            consulta.AppendLine("BEGIN ");
            consulta.AppendLine("    ALTER TABLE ticketslotes ADD detl_idalmacen INT NULL DEFAULT 0 WITH VALUES; ");
            consulta.AppendLine("END ");
            consulta.Append(ClassC.FinSql("7-09092025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-09092025
        public bool GuardarMy7_09092025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // AFTER detl_idterminal requires that column to exist in ticketslotes on the MySQL
            // side.
            consulta.AppendLine("ALTER TABLE ticketslotes ADD COLUMN IF NOT EXISTS detl_idalmacen INT AFTER detl_idterminal; ");
            // The UPDATE matches every row and writes 0, the same value the SQL Server default
            // fills in, and it does so again on each rerun.
            consulta.AppendLine("UPDATE ticketslotes SET ");
            consulta.AppendLine("detl_idalmacen = 0;");
            consulta.Append(ClassC.FinMy("7-09092025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-01112025
        public bool GuardarSql7_01112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            
            // This script makes two guarded adds on ambientearticulos, a TINYINT flag and a text
            // column, each checked on its own.
            consulta.AppendLine("IF NOT EXISTS ");
            consulta.AppendLine("( ");
            consulta.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            consulta.AppendLine("    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarinfolateral' ");
            consulta.AppendLine(") ");
            consulta.AppendLine("BEGIN ");
            consulta.AppendLine("    ALTER TABLE ambientearticulos ADD amb_mostrarinfolateral TINYINT NULL DEFAULT 0 WITH VALUES; ");
            consulta.AppendLine("END ");
            consulta.AppendLine("IF NOT EXISTS ");
            consulta.AppendLine("( ");
            consulta.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            consulta.AppendLine("    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_infolateral' ");
            consulta.AppendLine(") ");
            consulta.AppendLine("BEGIN ");
            // 'EXISTENCIAS' is 11 characters, well inside NVARCHAR(30). WITH VALUES writes that
            // text into every row present when the column is created.
            consulta.AppendLine("    ALTER TABLE ambientearticulos ADD amb_infolateral NVARCHAR(30) NULL DEFAULT 'EXISTENCIAS' WITH VALUES; ");
            consulta.AppendLine("END ");
            consulta.Append(ClassC.FinSql("7-01112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-01112025
        public bool GuardarMy7_01112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // AFTER amb_idarticulocomun requires that column to already exist in
            // ambientearticulos.
            consulta.AppendLine("ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarinfolateral TINYINT AFTER amb_idarticulocomun; ");
            // amb_infolateral follows amb_mostrarinfolateral, so this line depends on the one
            // above having created it. The MySQL type is VARCHAR(30), where SQL Server uses
            // NVARCHAR(30).
            consulta.AppendLine("ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_infolateral VARCHAR(30) AFTER amb_mostrarinfolateral; ");
            // Both columns are overwritten in every row on each run: the flag with 0 and the text
            // with 'EXISTENCIAS'.
            consulta.AppendLine("UPDATE ambientearticulos SET ");
            consulta.AppendLine("amb_mostrarinfolateral = 0, ");
            consulta.AppendLine("amb_infolateral = 'EXISTENCIAS';");
            consulta.Append(ClassC.FinMy("7-01112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-02112025
        public bool GuardarSql7_02112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // The table is dropped and recreated rather than guarded, so every run of this script
            // leaves articulosubicaciones empty and discards any rows stored before.
            consulta.AppendLine("DROP TABLE IF EXISTS articulosubicaciones; ");
            consulta.AppendLine("CREATE TABLE articulosubicaciones ");
            consulta.AppendLine("(");
            // No column is declared NOT NULL and no primary key is defined, so duplicate rows and
            // NULL values are accepted.
            consulta.AppendLine("    au_idarticulo INT, ");
            consulta.AppendLine("    au_idalmacen INT, ");
            consulta.AppendLine("    au_idubicacion INT, ");
            consulta.AppendLine("    au_ubicacion NVARCHAR(100) ");
            consulta.AppendLine("); ");
            // au_idarticulo leads this index, so it serves lookups on au_idarticulo with
            // au_idalmacen and also on au_idarticulo alone. The index names can be reused on each
            // run because dropping the table removes its indexes with it.
            consulta.AppendLine("CREATE NONCLUSTERED INDEX au_idarticulo ON articulosubicaciones(au_idarticulo, au_idalmacen); ");
            consulta.AppendLine("CREATE NONCLUSTERED INDEX au_idubicacion ON articulosubicaciones(au_idubicacion); ");
            consulta.Append(ClassC.FinSql("7-02112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-02112025
        public bool GuardarMy7_02112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This is the same drop-and-recreate as on the SQL Server side, so rerunning this
            // method empties the MySQL table as well.
            consulta.AppendLine("DROP TABLE IF EXISTS articulosubicaciones; ");
            consulta.AppendLine("CREATE TABLE articulosubicaciones ");
            consulta.AppendLine("(");
            consulta.AppendLine("    au_idarticulo INT, ");
            consulta.AppendLine("    au_idalmacen INT, ");
            consulta.AppendLine("    au_idubicacion INT, ");
            consulta.AppendLine("    au_ubicacion VARCHAR(100), ");
            // The indexes are declared inline with KEY and cover the same column sets as the two
            // CREATE NONCLUSTERED INDEX statements in the Sql method.
            consulta.AppendLine("    KEY au_idarticulo (au_idarticulo, au_idalmacen), ");
            consulta.AppendLine("    KEY au_idubicacion (au_idubicacion) ");
            // ENGINE and DEFAULT CHARSET fix the storage engine and the text encoding used for
            // au_ubicacion.
            consulta.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");
            consulta.Append(ClassC.FinMy("7-02112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-03112025
        public bool GuardarSql7_03112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // Only rows whose tic_idformapagoweb is 0 or NULL change to 1. A row holding 3 keeps 3
            // and one holding NULL becomes 1, so a second run finds nothing left to change.
            consulta.AppendLine("UPDATE tickets SET tic_idformapagoweb = 1 WHERE tic_idformapagoweb = 0 OR tic_idformapagoweb IS NULL;");
            consulta.Append(ClassC.FinSql("7-03112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-03112025
        public bool GuardarMy7_03112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // The statement is identical on the MySQL side. The IS NULL test is needed because = 0
            // never matches a NULL value.
            consulta.AppendLine("UPDATE tickets SET tic_idformapagoweb = 1 WHERE tic_idformapagoweb = 0 OR tic_idformapagoweb IS NULL;");
            consulta.Append(ClassC.FinMy("7-03112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-04112025
        public bool GuardarSql7_04112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // The same fill is applied to tic_idmetodopagoweb in tickets: 0 or NULL becomes 1, and
            // any other value stays.
            consulta.AppendLine("UPDATE tickets SET tic_idmetodopagoweb = 1 WHERE tic_idmetodopagoweb = 0 OR tic_idmetodopagoweb IS NULL;");
            consulta.Append(ClassC.FinSql("7-04112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-04112025
        public bool GuardarMy7_04112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This matches the T-SQL update word for word, so both databases end with the same
            // values in this column.
            consulta.AppendLine("UPDATE tickets SET tic_idmetodopagoweb = 1 WHERE tic_idmetodopagoweb = 0 OR tic_idmetodopagoweb IS NULL;");
            consulta.Append(ClassC.FinMy("7-04112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-05112025
        public bool GuardarSql7_05112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // ticr_idtemp was created by the first pair in this file. On SQL Server, this fills
            // the rows where that default did not apply, such as inserts given an explicit NULL.
            consulta.AppendLine("UPDATE ticketsformasdepagorecibida SET ticr_idtemp = 1 WHERE ticr_idtemp = 0 OR ticr_idtemp IS NULL;");
            consulta.Append(ClassC.FinSql("7-05112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-05112025
        public bool GuardarMy7_05112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // On the MySQL side the column was created without a default, so rows inserted after
            // the first pair's UPDATE may hold NULL, and this sets them to 1.
            consulta.AppendLine("UPDATE ticketsformasdepagorecibida SET ticr_idtemp = 1 WHERE ticr_idtemp = 0 OR ticr_idtemp IS NULL;");
            consulta.Append(ClassC.FinMy("7-05112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-06112025
        public bool GuardarSql7_06112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // cor_idvendedor in cortes gets the same conditional fill: 0 or NULL becomes 1 and
            // nonzero values are kept.
            consulta.AppendLine("UPDATE cortes SET cor_idvendedor = 1 WHERE cor_idvendedor = 0 OR cor_idvendedor IS NULL;");
            consulta.Append(ClassC.FinSql("7-06112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-06112025
        public bool GuardarMy7_06112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This is the same statement as in GuardarSql, so the two databases treat existing
            // cortes rows alike.
            consulta.AppendLine("UPDATE cortes SET cor_idvendedor = 1 WHERE cor_idvendedor = 0 OR cor_idvendedor IS NULL;");
            consulta.Append(ClassC.FinMy("7-06112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-07112025
        public bool GuardarSql7_07112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // cor_idmarca in cortes gets the same conditional fill, and rerunning changes no row
            // twice.
            consulta.AppendLine("UPDATE cortes SET cor_idmarca = 1 WHERE cor_idmarca = 0 OR cor_idmarca IS NULL;");
            consulta.Append(ClassC.FinSql("7-07112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-07112025
        public bool GuardarMy7_07112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This mirrors the T-SQL update for cor_idmarca.
            consulta.AppendLine("UPDATE cortes SET cor_idmarca = 1 WHERE cor_idmarca = 0 OR cor_idmarca IS NULL;");
            consulta.Append(ClassC.FinMy("7-07112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-08112025
        public bool GuardarSql7_08112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // cor_idticket in cortes follows the same rule: a row with 0 or NULL ends at 1, and
            // any other value stays.
            consulta.AppendLine("UPDATE cortes SET cor_idticket = 1 WHERE cor_idticket = 0 OR cor_idticket IS NULL;");
            consulta.Append(ClassC.FinSql("7-08112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-08112025
        public bool GuardarMy7_08112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This mirrors the T-SQL update for cor_idticket.
            consulta.AppendLine("UPDATE cortes SET cor_idticket = 1 WHERE cor_idticket = 0 OR cor_idticket IS NULL;");
            consulta.Append(ClassC.FinMy("7-08112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-09112025
        public bool GuardarSql7_09112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // corf_idticket in cortesformapago follows the same rule, e.g. a row with 0 becomes 1
            // and a row with 7 keeps 7.
            consulta.AppendLine("UPDATE cortesformapago SET corf_idticket = 1 WHERE corf_idticket = 0 OR corf_idticket IS NULL;");
            consulta.Append(ClassC.FinSql("7-09112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-09112025
        public bool GuardarMy7_09112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This mirrors the T-SQL update for corf_idticket.
            consulta.AppendLine("UPDATE cortesformapago SET corf_idticket = 1 WHERE corf_idticket = 0 OR corf_idticket IS NULL;");
            consulta.Append(ClassC.FinMy("7-09112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-10112025
        public bool GuardarSql7_10112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine(ClassC.InicioSql("upsql"));
            // cori_idticket in cortesivasimpuestos follows the same 0-or-NULL-to-1 rule.
            consulta.AppendLine("UPDATE cortesivasimpuestos SET cori_idticket = 1 WHERE cori_idticket = 0 OR cori_idticket IS NULL;");
            consulta.Append(ClassC.FinSql("7-10112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-10112025
        public bool GuardarMy7_10112025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // This mirrors the T-SQL update for cori_idticket.
            consulta.AppendLine("UPDATE cortesivasimpuestos SET cori_idticket = 1 WHERE cori_idticket = 0 OR cori_idticket IS NULL;");
            consulta.Append(ClassC.FinMy("7-10112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-11112025
        public bool GuardarSql7_11112025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            // No statements sit between the opening and closing text. The stored upsql is only
            // what InicioSql and FinSql return for this tag, and running it executes just that.
            consulta.AppendLine(ClassC.InicioSql("upsql"));
            
            consulta.Append(ClassC.FinSql("7-11112025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-11112025
        public bool GuardarMy7_11112025()
        {
            StringBuilder consulta = new StringBuilder();
            // The MySQL script likewise has nothing between InicioMy and FinMy, so upmy carries
            // only that wrapper and this tag.
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            consulta.Append(ClassC.FinMy("7-11112025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-01122025
        public bool GuardarSql7_01122025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            // As in the pair above, the body holds only the InicioSql and FinSql text for this
            // tag, yet the drop, store and run steps still take place and can still fail.
            consulta.AppendLine(ClassC.InicioSql("upsql"));
            
            consulta.Append(ClassC.FinSql("7-01122025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-01122025
        public bool GuardarMy7_01122025()
        {
            StringBuilder consulta = new StringBuilder();
            // The upmy script for this tag is only the InicioMy and FinMy text, stored and run
            // like the others.
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            consulta.Append(ClassC.FinMy("7-01122025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-02122025
        public bool GuardarSql7_02122025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            // This script again holds only the opening and closing text with this tag, and a false
            // from any of the three calls ends the method.
            consulta.AppendLine(ClassC.InicioSql("upsql"));
            
            consulta.Append(ClassC.FinSql("7-02122025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            return exito;
        }
        //7-02122025
        public bool GuardarMy7_02122025()
        {
            StringBuilder consulta = new StringBuilder();
            // The upmy script has an empty body for this tag as well.
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            consulta.Append(ClassC.FinMy("7-02122025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            return exito;
        }

        //7-03122025
        public bool GuardarSql7_03122025()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito)
            {
                return false;
            }

            StringBuilder consulta = new StringBuilder();

            // This script again consists only of what InicioSql and FinSql return for this tag.
            consulta.AppendLine(ClassC.InicioSql("upsql"));

            consulta.Append(ClassC.FinSql("7-03122025"));
            exito = ClassC.GuardarSpNube(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito)
            {
                return false;
            }
            // As in every Sql method here, this line is reached only when all three calls returned
            // true.
            return exito;
        }
        //7-03122025
        public bool GuardarMy7_03122025()
        {
            StringBuilder consulta = new StringBuilder();
            consulta.AppendLine(ClassC.InicioMy("upmy"));
            // The upmy script carries only the InicioMy and FinMy text for this tag.
            consulta.Append(ClassC.FinMy("7-03122025"));
            bool exito = ClassC.GuardarSpNubeMy(consulta.ToString());
            if (!exito)
            {
                return false;
            }
            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito)
            {
                return false;
            }
            // As in every My method here, this line is reached only when both the store and the
            // run returned true.
            return exito;
        }
    }
}
