/*
 * Brings the cloud databases' schema forward in small steps, with a pair of methods per step: one
 * builds a SQL Server script and the other a MySQL-dialect script for the same change. Each method
 * wraps its statements between the header and footer that ClassC supplies, passing a tag string to
 * the footer, then asks ClassC to store the text as a stored procedure (upsql or upmy) and run it.
 * The SQL Server path first drops any existing upsql. Every method stops and returns false at the
 * first ClassC call that reports false. The table-building step must run before the step that
 * fills that table.
 */
using System;
using System.Data;
using System.Text;
//---------------------------------  SQL8  ---------------------------------
//---------------------------------  UP  ---------------------------------

namespace ZalviVan
{
    public partial class claseActualizarNube
    {

        /// <summary>
        /// Adds art_venderpor to articulos on SQL Server. The drop, save and call run in this fixed
        /// order because the procedure must be stored before LlamarSpNube can run it, and the
        /// method returns true only when all three succeed.
        /// </summary>
        public bool GuardarSql8_08072026()
        {
            bool ok;

            // Removing any existing upsql first means the procedure saved below under the same
            // name, through InicioSql("upsql"), does not meet an older one; if the drop reports
            // failure nothing else is attempted.
            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            // The INFORMATION_SCHEMA check runs the ALTER only when the column is missing, so
            // running the procedure again on an updated database does nothing instead of failing
            // on a duplicate column; the check matches on table and column name only, not schema.
            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'articulos' AND[COLUMN_NAME] = 'art_venderpor'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            // WITH VALUES makes SQL Server write the default into every existing row even though
            // the column is nullable; without it existing articulos rows would hold NULL and only
            // later inserts that omit the column would get 'PIEZA'.
            sbSql.AppendLine("    ALTER TABLE articulos ADD art_venderpor NVARCHAR(30) NULL DEFAULT 'PIEZA' WITH VALUES;");
            sbSql.AppendLine("END");
            // The footer receives this step's tag, and the matching MySQL method below passes the
            // same tag to FinMy, so both engines' scripts carry the same marker.
            sbSql.Append(ClassC.FinSql("8-08072026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            // The schema change only happens here when the stored procedure executes, so a true
            // from GuardarSpNube alone leaves the tables unchanged.
            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            // Reaching this line means every call returned true, so ok is always true here.
            return ok;

        }

        /// <summary>
        /// MySQL counterpart of the step above; unlike the SQL Server path there is no separate
        /// drop call, and the script goes straight to GuardarSpNubeMy and LlamarSpNubeMy, each
        /// checked in turn.
        /// </summary>
        public bool GuardarMy8_08072026()
        {
            bool ok;
            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));
            // ADD COLUMN IF NOT EXISTS keeps reruns from failing on an existing column, and AFTER
            // art_etiquetas places it after that column, so art_etiquetas must exist or the
            // statement errors.
            sbMy.AppendLine("ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_venderpor VARCHAR(30) AFTER art_etiquetas; ");
            // This UPDATE has no WHERE and no guard, so each run sets art_venderpor to 'PIEZA' on
            // every row; the column is declared without a default, so this UPDATE is what fills
            // the existing rows.
            sbMy.AppendLine("UPDATE articulos SET ");
            sbMy.AppendLine("art_venderpor = 'PIEZA';");
            sbMy.Append(ClassC.FinMy("8-08072026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;
        }

        /// <summary>
        /// Adds three settings columns to ambienteventas and one to ambientefacturas in a single
        /// procedure; each column has its own existence check, so a database that already has some
        /// of them gets only the missing ones.
        /// </summary>
        public bool GuardarSql8_01082026()
        {
            bool ok;

            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_basepanela'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            // Same pattern as above: a nullable INT filled on existing rows by WITH VALUES with
            // 545, and later rows that omit the column also receive 545 through the default
            // constraint.
            sbSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_basepanela INT NULL DEFAULT 545 WITH VALUES;");
            sbSql.AppendLine("END");

            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_mostrarsaldocliente'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            // TINYINT in SQL Server holds 0 to 255 and is used here as a flag, with 1 written into
            // existing rows; the next column uses the same type with 0.
            sbSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_mostrarsaldocliente TINYINT NULL DEFAULT 1 WITH VALUES;");
            sbSql.AppendLine("END");

            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_cargartotalalcobrar'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_cargartotalalcobrar TINYINT NULL DEFAULT 0 WITH VALUES;");
            sbSql.AppendLine("END");

            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambientefacturas' AND[COLUMN_NAME] = 'amb_fgimpuestos'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            // N'DETALLE' is a Unicode literal matching the NVARCHAR(20) type; this block targets a
            // different table from the three above, so one procedure touches two tables.
            sbSql.AppendLine("    ALTER TABLE ambientefacturas ADD amb_fgimpuestos NVARCHAR(20) NULL DEFAULT N'DETALLE' WITH VALUES;");
            sbSql.AppendLine("END");

            sbSql.Append(ClassC.FinSql("8-01082026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            return ok;

        }

        /// <summary>
        /// Builds the MySQL form of the same four columns. The three ambienteventas columns are
        /// chained with AFTER, each naming the column added on the line before, so their order
        /// matters.
        /// </summary>
        public bool GuardarMy8_01082026()
        {
            bool ok;
            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));
            // amb_pedirmotivoaperturacajon must already exist in ambienteventas for this AFTER to
            // succeed, and since the next two lines position after amb_basepanela and
            // amb_mostrarsaldocliente, moving or removing one line breaks the ones after it.
            sbMy.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_basepanela INT AFTER amb_pedirmotivoaperturacajon; ");
            sbMy.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarsaldocliente TINYINT AFTER amb_basepanela; ");
            sbMy.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_cargartotalalcobrar TINYINT AFTER amb_mostrarsaldocliente; ");
            // One UPDATE sets all three new columns on every row to the same values the SQL Server
            // defaults use (545, 1 and 0), and it repeats on each run because it has no WHERE.
            sbMy.AppendLine("UPDATE ambienteventas SET ");
            sbMy.AppendLine("amb_basepanela = 545, ");
            sbMy.AppendLine("amb_mostrarsaldocliente = 1, ");
            sbMy.AppendLine("amb_cargartotalalcobrar = 0;");
            // The ambientefacturas column needs amb_mostrarcomercioexterior to exist for its AFTER
            // clause; the UPDATE below likewise writes 'DETALLE' to every row.
            sbMy.AppendLine("ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_fgimpuestos VARCHAR(20) AFTER amb_mostrarcomercioexterior; ");
            sbMy.AppendLine("UPDATE ambientefacturas SET ");
            sbMy.AppendLine("amb_fgimpuestos = 'DETALLE';");
            sbMy.Append(ClassC.FinMy("8-01082026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;
        }

        /// <summary>
        /// Adds amb_pedirclientealcobrar and rebuilds ambientealmacenes from scratch on SQL Server.
        /// Because the table is dropped, every run discards whatever rows it held;
        /// GuardarSql8_03082026 is what fills it afterwards.
        /// </summary>
        public bool GuardarSql8_02082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_pedirclientealcobrar'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_pedirclientealcobrar TINYINT NULL DEFAULT 0 WITH VALUES;");
            sbSql.AppendLine("END");

            // Both tables are dropped if present, and ambientepedidosinternos is not recreated
            // anywhere in this script, so after the procedure runs it is gone until something else
            // creates it.
            sbSql.AppendLine("DROP TABLE IF EXISTS ambientepedidosinternos;");
            sbSql.AppendLine("DROP TABLE IF EXISTS ambientealmacenes;");
            // The new table has no primary key and every column is nullable, so it accepts
            // repeated amb_idsucursal values; GuardarSql8_03082026 keeps one row per branch by
            // deleting all rows before inserting.
            sbSql.AppendLine("CREATE TABLE ambientealmacenes ");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    amb_consecutivo BIGINT, ");
            sbSql.AppendLine("    amb_idsucursal INT, ");
            sbSql.AppendLine("    amb_pivalidarexistenciaendestino TINYINT, ");
            sbSql.AppendLine("    amb_tepreguntarinventariar TINYINT, ");
            sbSql.AppendLine("    amb_tspreguntarinventariar TINYINT ");
            sbSql.AppendLine("); ");
            // Each column gets its own nonclustered index named after it; no existence check is
            // needed because the table was recreated a few lines above.
            sbSql.AppendLine("CREATE NONCLUSTERED INDEX amb_consecutivo ON ambientealmacenes(amb_consecutivo); ");
            sbSql.AppendLine("CREATE NONCLUSTERED INDEX amb_idsucursal ON ambientealmacenes(amb_idsucursal); ");

            sbSql.Append(ClassC.FinSql("8-02082026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            return ok;

        }

        /// <summary>
        /// MySQL counterpart with the same drop-and-recreate effect on ambientealmacenes, declaring
        /// the indexes inline as KEY clauses instead of separate CREATE INDEX statements.
        /// </summary>
        public bool GuardarMy8_02082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));
            // AFTER amb_cargartotalalcobrar relies on the column that GuardarMy8_01082026 adds, so
            // that step has to have run on this database first.
            sbMy.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_pedirclientealcobrar TINYINT AFTER amb_cargartotalalcobrar; ");
            sbMy.AppendLine("UPDATE ambienteventas SET ");
            sbMy.AppendLine("amb_pedirclientealcobrar = 0;");
            sbMy.AppendLine("DROP TABLE IF EXISTS ambientepedidosinternos;");
            sbMy.AppendLine("DROP TABLE IF EXISTS ambientealmacenes;");
            sbMy.AppendLine("CREATE TABLE ambientealmacenes ");
            sbMy.AppendLine("(");
            sbMy.AppendLine("    amb_consecutivo BIGINT, ");
            sbMy.AppendLine("    amb_idsucursal INT, ");
            sbMy.AppendLine("    amb_pivalidarexistenciaendestino TINYINT, ");
            sbMy.AppendLine("    amb_tepreguntarinventariar TINYINT, ");
            sbMy.AppendLine("    amb_tspreguntarinventariar TINYINT, ");
            sbMy.AppendLine("    KEY amb_consecutivo(amb_consecutivo), ");
            sbMy.AppendLine("    KEY amb_idsucursal(amb_idsucursal)");
            // The table uses the InnoDB engine and utf8 character set; its column list matches the
            // SQL Server table, so both filling methods below insert the same column set.
            sbMy.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            sbMy.Append(ClassC.FinMy("8-02082026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;
        }

        /// <summary>
        /// Fills ambientealmacenes with one default row per branch found in the cloud sucursales
        /// table. The branch ids are read here in C# and written into the procedure text as
        /// literals, so the rows are fixed when the script is built.
        /// </summary>
        public bool GuardarSql8_03082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));

            // Sorting by suc_id only fixes the order of the INSERT statements; it does not change
            // the resulting data.
            string vSql = "SELECT suc_id FROM sucursales ORDER BY suc_id ASC;";
            DataTable dtSql = ClassC.LeerTablaNube(vSql);
            // The fill happens only when ClassAb.DatatableWhithRows returns true for the result;
            // otherwise the procedure has just the header and footer, the DELETE is skipped and
            // existing rows remain. ok is reassigned by the save below, so a false here does not
            // make the method fail.
            ok = ClassAb.DatatableWhithRows(dtSql);
            if (ok)
            {
                // Clearing the table first makes the step repeatable: a second run replaces the
                // rows instead of doubling them, since the table has no key to reject repeats.
                sbSql.AppendLine("DELETE FROM ambientealmacenes;");

                foreach (DataRow rowSql in dtSql.Rows)
                {
                    // Every branch gets the same defaults, amb_consecutivo 0, validation flag 1
                    // and both inventory prompts 0; only amb_idsucursal varies.
                    int vSql_consecutivo = 0;
                    // Convert.ToInt32 throws if suc_id is DBNull or not numeric, and that
                    // exception leaves the method instead of turning into a false return.
                    int vSql_idsucursal = Convert.ToInt32(rowSql["suc_id"]);
                    int vSql_pivalidarexistenciaendestino = 1;
                    int vSql_tepreguntarinventariar = 0;
                    int vSql_tspreguntarinventariar = 0;

                    sbSql.AppendLine("INSERT ambientealmacenes (");
                    sbSql.AppendLine("amb_consecutivo, ");
                    sbSql.AppendLine("amb_idsucursal, ");
                    sbSql.AppendLine("amb_pivalidarexistenciaendestino, ");
                    sbSql.AppendLine("amb_tepreguntarinventariar, ");
                    sbSql.AppendLine("amb_tspreguntarinventariar");
                    sbSql.AppendLine(") VALUES (");
                    // AppendFormat with int arguments writes plain digits, so for branches 3 and 7
                    // the script gets a DELETE followed by two INSERTs whose value lists read
                    // 0,3,1,0,0 and 0,7,1,0,0; the last value has no trailing comma so the list
                    // closes cleanly.
                    sbSql.AppendFormat("{0},", vSql_consecutivo).AppendLine();
                    sbSql.AppendFormat("{0},", vSql_idsucursal).AppendLine();
                    sbSql.AppendFormat("{0},", vSql_pivalidarexistenciaendestino).AppendLine();
                    sbSql.AppendFormat("{0},", vSql_tepreguntarinventariar).AppendLine();
                    sbSql.AppendFormat("{0}", vSql_tspreguntarinventariar).AppendLine();
                    sbSql.AppendLine(");");

                }
            }

            sbSql.Append(ClassC.FinSql("8-03082026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            return ok;

        }

        /// <summary>
        /// MySQL counterpart, but the branch list comes from LeerTablaNubeMy, so it reflects the
        /// sucursales table on the MySQL side, which can differ from the SQL Server one.
        /// </summary>
        public bool GuardarMy8_03082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));

            string vSql = "SELECT suc_id FROM sucursales ORDER BY suc_id ASC;";
            // The same empty-result rule applies: with no rows the DELETE and INSERTs are left out
            // and ambientealmacenes keeps its rows.
            DataTable dtMy = ClassC.LeerTablaNubeMy(vSql);
            ok = ClassAb.DatatableWhithRows(dtMy);
            if (ok)
            {
                sbMy.AppendLine("DELETE FROM ambientealmacenes;");

                foreach (DataRow rowMy in dtMy.Rows)
                {
                    int vMy_consecutivo = 0;
                    int vMy_idsucursal = Convert.ToInt32(rowMy["suc_id"]);
                    int vMy_pivalidarexistenciaendestino = 1;
                    int vMy_tepreguntarinventariar = 0;
                    int vMy_tspreguntarinventariar = 0;

                    // INSERT without INTO is accepted by MySQL as well as SQL Server, so the
                    // statement text matches the SQL Server method line for line.
                    sbMy.AppendLine("INSERT ambientealmacenes (");
                    sbMy.AppendLine("amb_consecutivo, ");
                    sbMy.AppendLine("amb_idsucursal, ");
                    sbMy.AppendLine("amb_pivalidarexistenciaendestino, ");
                    sbMy.AppendLine("amb_tepreguntarinventariar, ");
                    sbMy.AppendLine("amb_tspreguntarinventariar");
                    sbMy.AppendLine(") VALUES (");
                    sbMy.AppendFormat("{0},", vMy_consecutivo).AppendLine();
                    sbMy.AppendFormat("{0},", vMy_idsucursal).AppendLine();
                    sbMy.AppendFormat("{0},", vMy_pivalidarexistenciaendestino).AppendLine();
                    sbMy.AppendFormat("{0},", vMy_tepreguntarinventariar).AppendLine();
                    sbMy.AppendFormat("{0}", vMy_tspreguntarinventariar).AppendLine();
                    sbMy.AppendLine(");");

                }
            }

            sbMy.Append(ClassC.FinMy("8-03082026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;
        }

        /// <summary>
        /// The procedure holds only what InicioSql and FinSql emit for this tag, with no statements
        /// between them; a true result still needs the drop, save and call to succeed.
        /// </summary>
        public bool GuardarSql8_04082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.Append(ClassC.FinSql("8-04082026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            return ok;

        }

        /// <summary>
        /// Carries only the MySQL header and footer for this tag; a true result needs both the save
        /// and the call to succeed.
        /// </summary>
        public bool GuardarMy8_04082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));
            sbMy.Append(ClassC.FinMy("8-04082026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;
        }

        /// <summary>
        /// Like the step above, only the header and footer with this step's tag go into upsql.
        /// </summary>
        public bool GuardarSql8_05082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.Append(ClassC.FinSql("8-05082026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            return ok;

        }

        /// <summary>
        /// Only the MySQL header and footer with this tag go into upmy.
        /// </summary>
        public bool GuardarMy8_05082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));
            sbMy.Append(ClassC.FinMy("8-05082026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;
        }

        /// <summary>
        /// Only the header and footer with this tag go into upsql before it is saved and called.
        /// </summary>
        public bool GuardarSql8_06082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.Append(ClassC.FinSql("8-06082026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            return ok;

        }

        /// <summary>
        /// Only the MySQL header and footer with this tag go into upmy.
        /// </summary>
        public bool GuardarMy8_06082026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));
            sbMy.Append(ClassC.FinMy("8-06082026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;
        }

        /// <summary>
        /// Only the header and footer with this tag go into upsql.
        /// </summary>
        public bool GuardarSql8_01092026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.Append(ClassC.FinSql("8-01092026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            return ok;

        }

        /// <summary>
        /// Only the MySQL header and footer with this tag go into upmy.
        /// </summary>
        public bool GuardarMy8_01092026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));
            sbMy.Append(ClassC.FinMy("8-01092026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;
        }

        /// <summary>
        /// Adds amb_numeroclientemanual to ambienteclientes with 0 written into existing rows, then
        /// removes amb_status, in one procedure.
        /// </summary>
        public bool GuardarSql8_02092026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!ok) { return false; }

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteclientes' AND[COLUMN_NAME] = 'amb_numeroclientemanual'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine("    ALTER TABLE ambienteclientes ADD amb_numeroclientemanual TINYINT NULL DEFAULT 0 WITH VALUES;");
            sbSql.AppendLine("END");
            // IF EXISTS already makes the drop a no-op when the column is gone, so no
            // INFORMATION_SCHEMA check wraps it; when the column exists its data is lost, and SQL
            // Server refuses the drop while a constraint or index still depends on it.
            sbSql.AppendLine("ALTER TABLE ambienteclientes DROP COLUMN IF EXISTS amb_status; ");
            sbSql.Append(ClassC.FinSql("8-02092026"));

            ok = ClassC.GuardarSpNube(sbSql.ToString());
            if (!ok) { return false; }

            ok = ClassC.LlamarSpNube("upsql");
            if (!ok) { return false; }

            return ok;

        }

        /// <summary>
        /// MySQL counterpart; the add, the UPDATE and the drop run in the same order as on SQL
        /// Server.
        /// </summary>
        public bool GuardarMy8_02092026()
        {
            bool ok;

            //-----------------------------------
            //---------SP EN SUCURSALES --> ya NO VAMOS A CREAR ESTE SP EN SUCURSALES
            //-----------------------------------


            //-----------------------------------
            //---------SP EN NUBE
            //-----------------------------------

            StringBuilder sbMy = new StringBuilder();

            sbMy.AppendLine(ClassC.InicioMy("upmy"));
            // Needs amb_buscarentiemporeal in ambienteclientes for the AFTER clause; the UPDATE
            // that follows sets amb_numeroclientemanual to 0 on every row at each run.
            sbMy.AppendLine("ALTER TABLE ambienteclientes ADD COLUMN IF NOT EXISTS amb_numeroclientemanual TINYINT AFTER amb_buscarentiemporeal; ");
            sbMy.AppendLine("UPDATE ambienteclientes SET ");
            sbMy.AppendLine("amb_numeroclientemanual = 0;");
            sbMy.AppendLine("ALTER TABLE ambienteclientes DROP COLUMN IF EXISTS amb_status; ");
            sbMy.Append(ClassC.FinMy("8-02092026"));

            ok = ClassC.GuardarSpNubeMy(sbMy.ToString());
            if (!ok) { return false; }
            ok = ClassC.LlamarSpNubeMy("upmy");
            if (!ok) { return false; }
            return ok;

        }


    }
}
