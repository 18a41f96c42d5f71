/*
 * Builds one-off schema and data update scripts for the cloud databases and runs each one as a
 * stored procedure, with a SQL Server (Sql) and a MySQL (My) version of most changes. Each Sql
 * method first drops the upsql procedure through ClassC.BorrarSpNube. It then builds T-SQL between
 * ClassC.InicioSql and ClassC.FinSql, stores it with GuardarSpNube and calls it with LlamarSpNube.
 * Each My method builds MySQL text between InicioMy and FinMy, stores it with GuardarSpNubeMy and
 * calls it with LlamarSpNubeMy. Each step runs only when the one before returned true, and the
 * bool of the last step reached is returned. Three methods query tables while building, so the
 * values they read are fixed into the procedure text, and several My methods anchor new columns
 * AFTER columns added by other methods, so call order matters.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds the nullable decimal corx_totalartr to cortesx on SQL Server unless
        /// INFORMATION_SCHEMA.COLUMNS already lists it, so a second run changes nothing. WITH
        /// VALUES gives existing rows the default 0 instead of NULL. GuardarMy6_23062024 makes the
        /// same change on MySQL and passes the same tag, 6-23062024.
        /// </summary>
        public bool GuardarSql6_23062024()
        {
            string cSql = string.Empty;
            // The old upsql is dropped before a new body is stored and called under that name. If
            // this returns false, nothing is built or stored and false is returned.
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                // Everything appended from here until FinSql becomes the single string handed to
                // GuardarSpNube.
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The test matches on table and column name only, with no schema filter.
                cSql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalartr' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE cortesx ADD corx_totalartr DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                // The tag passed to FinSql is the method's name suffix with the underscore turned
                // into a hyphen; the Sql and My methods for one change pass the same tag.
                cSql += ClassC.FinSql("6-23062024");
                // LlamarSpNube runs only when storing succeeded, and its result becomes the return
                // value.
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Recreates ambienteespecial in the cloud MySQL database and seeds it with one row per
        /// branch listed in the local zzsucursales table. The table is dropped first, so every run
        /// discards its current rows and reseeds them.
        /// </summary>
        public bool GuardarMy6_09062024v1()
        {
            // Unlike the Sql methods, no separate drop call precedes this; the text built from
            // InicioMy("upmy") through FinMy is the whole string given to GuardarSpNubeMy.
            string cSql = ClassC.InicioMy("upmy");
            cSql += "DROP TABLE IF EXISTS ambienteespecial;";
            cSql += "CREATE TABLE IF NOT EXISTS ambienteespecial ";
            cSql += "( ";
            cSql += "    amb_consecutivo BIGINT, ";
            cSql += "    amb_idsucursal INT, ";
            cSql += "    amb_numerobolasharina DECIMAL(7, 2), ";
            cSql += "    amb_numerosacosharina DECIMAL(7, 2), ";
            cSql += "    amb_numeropaquetesharina DECIMAL(7,2), ";
            cSql += "    KEY amb_idsucursal(amb_idsucursal) ";
            cSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            // Branch ids are read from the local database while the script is built, so the
            // INSERTs carry fixed ids, in ascending suc_id order.
            string cSqlSelect = "SELECT suc_id FROM zzsucursales ORDER BY suc_id ASC;";
            DataTable dtbTemp = ClassC.LeerTablaLocal(cSqlSelect);
            bool Result;
            // A null or empty result skips seeding: the table is still created, only with no rows.
            if (dtbTemp != null && dtbTemp.Rows.Count > 0)
            {
                foreach (DataRow dtwTemp in dtbTemp.Rows)
                {
                    int nIdSucursal = Convert.ToInt32(dtwTemp["suc_id"]);
                    // Each branch gets consecutive 0 and 1.00 in all three amb_numero columns;
                    // branch 3, for example, yields VALUES (0,3,1.00,1.00,1.00). The id goes
                    // through Convert.ToInt32 before it is placed in the text.
                    cSql += "INSERT INTO ambienteespecial(amb_consecutivo,amb_idsucursal,amb_numerobolasharina,amb_numerosacosharina,amb_numeropaquetesharina) VALUES (0," + nIdSucursal.ToString() + ",1.00,1.00,1.00); ";
                }
            }
            cSql += ClassC.FinMy("6-09062024v1");
            // The call to LlamarSpNubeMy is skipped when storing fails, and that failure is
            // returned.
            Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds corz_totalrecibosc to cortesz right after corz_totalrecibos, then sets it to 0 in
        /// every row. v3, v4 and v5 each place their column AFTER the one added by the method
        /// before, so these four must run in order v2, v3, v4, v5.
        /// </summary>
        public bool GuardarMy6_09062024v2()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortesz ADD COLUMN IF NOT EXISTS corz_totalrecibosc DECIMAL(12,2) AFTER corz_totalrecibos; " + Environment.NewLine;
            // The ALTER sets no default, so this UPDATE is what fills existing rows with 0. It
            // runs even when the column already existed, so a rerun resets any values stored
            // since.
            cSql += "UPDATE cortesz SET corz_totalrecibosc = 0; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-09062024v2");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds corz_totalrecibosr AFTER corz_totalrecibosc, the column GuardarMy6_09062024v2
        /// creates, so that method must already have run.
        /// </summary>
        public bool GuardarMy6_09062024v3()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortesz ADD COLUMN IF NOT EXISTS corz_totalrecibosr DECIMAL(12,2) AFTER corz_totalrecibosc; " + Environment.NewLine;
            // Zeroes every row, including values written before a rerun.
            cSql += "UPDATE cortesz SET corz_totalrecibosr = 0; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-09062024v3");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds corz_totalartc AFTER corz_totalrecibosr, which comes from GuardarMy6_09062024v3.
        /// </summary>
        public bool GuardarMy6_09062024v4()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortesz ADD COLUMN IF NOT EXISTS corz_totalartc DECIMAL(12,2) AFTER corz_totalrecibosr; " + Environment.NewLine;
            cSql += "UPDATE cortesz SET corz_totalartc = 0; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-09062024v4");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds corz_totalartr AFTER corz_totalartc from GuardarMy6_09062024v4, completing the four
        /// new columns on cortesz.
        /// </summary>
        public bool GuardarMy6_09062024v5()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortesz ADD COLUMN IF NOT EXISTS corz_totalartr DECIMAL(12,2) AFTER corz_totalartc; " + Environment.NewLine;
            cSql += "UPDATE cortesz SET corz_totalartr = 0; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-09062024v5");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Starts the same chain on cortesx: corx_totalrecibosc after corx_totalrecibos, then
        /// zeroed. v7, v8 and GuardarMy6_23062024 each anchor on the column added just before,
        /// giving cortesx the same four columns as cortesz.
        /// </summary>
        public bool GuardarMy6_09062024v6()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortesx ADD COLUMN IF NOT EXISTS corx_totalrecibosc DECIMAL(12,2) AFTER corx_totalrecibos; " + Environment.NewLine;
            cSql += "UPDATE cortesx SET corx_totalrecibosc = 0; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-09062024v6");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds corx_totalrecibosr AFTER corx_totalrecibosc, which GuardarMy6_09062024v6 creates.
        /// </summary>
        public bool GuardarMy6_09062024v7()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortesx ADD COLUMN IF NOT EXISTS corx_totalrecibosr DECIMAL(12,2) AFTER corx_totalrecibosc; " + Environment.NewLine;
            cSql += "UPDATE cortesx SET corx_totalrecibosr = 0; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-09062024v7");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds corx_totalartc AFTER corx_totalrecibosr, which GuardarMy6_09062024v7 creates.
        /// </summary>
        public bool GuardarMy6_09062024v8()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortesx ADD COLUMN IF NOT EXISTS corx_totalartc DECIMAL(12,2) AFTER corx_totalrecibosr; " + Environment.NewLine;
            cSql += "UPDATE cortesx SET corx_totalartc = 0; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-09062024v8");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds corx_totalartr AFTER corx_totalartc from GuardarMy6_09062024v8. This is the column
        /// GuardarSql6_23062024 adds on SQL Server, and both pass the tag 6-23062024.
        /// </summary>
        public bool GuardarMy6_23062024()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortesx ADD COLUMN IF NOT EXISTS corx_totalartr DECIMAL(12,2) AFTER corx_totalartc; " + Environment.NewLine;
            cSql += "UPDATE cortesx SET corx_totalartr = 0; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-23062024");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// On SQL Server, adds fil_margenutilidad to articulosclasificacion2, then copies each
        /// purchased article's two classification ids and names into comprasdetalle. The copy is
        /// not a join inside the database. The article list comes from the cloud and the
        /// classifications from the local database, and the results are written into the procedure
        /// as literal UPDATE statements, so it carries the data as it stood when the script was
        /// built.
        /// </summary>
        public bool GuardarSql6_08072024()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'articulosclasificacion2' AND [COLUMN_NAME] = 'fil_margenutilidad' ";
                cSql += ") ";
                cSql += "BEGIN ";
                // The margin is stored as NVARCHAR(14) text, and WITH VALUES gives existing rows
                // '0'.
                cSql += "    ALTER TABLE articulosclasificacion2 ADD fil_margenutilidad NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                //Actualizar los ids de clasificaciones en el sistema Obsalin Control de Costos.
                string cSqlSelect = "SELECT DISTINCT cxpd_idarticulo FROM comprasdetalle ORDER BY cxpd_idarticulo ASC;";
                // Distinct ids mean one lookup and one set of UPDATEs per article, however many
                // purchase lines use it.
                DataTable dtbTemp = ClassC.LeerTablaNube(cSqlSelect);
                // If the cloud read is null or empty, the script holds only the column change.
                if (ClassAb.DatatableWhithRows(dtbTemp))
                {
                    foreach (DataRow dtrTemp in dtbTemp.Rows)
                    {
                        int nIdArticulo = Convert.ToInt32(dtrTemp["cxpd_idarticulo"]);
                        cSqlSelect = "SELECT ";
                        cSqlSelect += "art_idfiltro1, ";
                        cSqlSelect += "art_idfiltro2, ";
                        cSqlSelect += "cla1.fil_nombre AS art_cla1, ";
                        cSqlSelect += "cla2.fil_nombre AS art_cla2 ";
                        cSqlSelect += "FROM zzarticulos ";
                        cSqlSelect += "INNER JOIN zzarticulosclasificacion1 cla1 ";
                        cSqlSelect += "ON art_idfiltro1 = cla1.fil_id ";
                        cSqlSelect += "INNER JOIN zzarticulosclasificacion2 cla2 ";
                        cSqlSelect += "ON art_idfiltro2 = cla2.fil_id ";
                        cSqlSelect += "WHERE art_id = " + nIdArticulo.ToString();
                        // Both joins are INNER, so an article missing locally, or lacking either
                        // classification, returns no row and its purchase lines are left as they
                        // are.
                        DataTable dtbTemp2 = ClassC.LeerTablaLocal(cSqlSelect);
                        foreach (DataRow dtrTemp2 in dtbTemp2.Rows)
                        {
                            int nIdClasificacion1 = Convert.ToInt32(dtrTemp2["art_idfiltro1"]);
                            int nIdClasificacion2 = Convert.ToInt32(dtrTemp2["art_idfiltro2"]);
                            // Single quotes are doubled so the names stay inside the quoted
                            // literals below; a name such as d'agua is written as d''agua.
                            string cClasificacion1 = dtrTemp2["art_cla1"].ToString().Replace("'", "''");
                            string cClasificacion2 = dtrTemp2["art_cla2"].ToString().Replace("'", "''");
                            cSql += "UPDATE comprasdetalle SET ";
                            cSql += "cxpd_idcla1 = " + nIdClasificacion1.ToString() + ", ";
                            cSql += "cxpd_idcla2 = " + nIdClasificacion2.ToString() + ", ";
                            cSql += "cxpd_cla1 = '" + cClasificacion1 + "', ";
                            cSql += "cxpd_cla2 = '" + cClasificacion2 + "' ";
                            // Each UPDATE covers every comprasdetalle row of the article. If the
                            // lookup returned more than one row, the later UPDATE wins, and the
                            // script grows by one UPDATE per matched row.
                            cSql += "WHERE cxpd_idarticulo = " + nIdArticulo.ToString() + "; " + Environment.NewLine;
                        }
                    }
                }
                // Tag 6-08072024 is shared with GuardarMy6_08072024.
                cSql += ClassC.FinSql("6-08072024");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql6_08072024. It adds fil_margenutilidad after
        /// fil_idobjetoimpuesto, sets it to '0', and appends the same per-article UPDATEs. The
        /// article list is read from the cloud MySQL database through LeerTablaNubeMy, while the
        /// classifications still come from the local database.
        /// </summary>
        public bool GuardarMy6_08072024()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE articulosclasificacion2 ADD COLUMN IF NOT EXISTS fil_margenutilidad VARCHAR(14) AFTER fil_idobjetoimpuesto; " + Environment.NewLine;
            // Runs whether or not the column was just added, so a rerun resets every stored margin
            // to '0'.
            cSql += "UPDATE articulosclasificacion2 SET fil_margenutilidad = '0'; " + Environment.NewLine;
            //Actualizar los ids de clasificaciones en el sistema Obsalin Control de Costos.
            string cSqlSelect = "SELECT DISTINCT cxpd_idarticulo FROM comprasdetalle ORDER BY cxpd_idarticulo ASC;";
            // A null or empty result leaves only the column change and the reset in the script.
            DataTable dtbTemp = ClassC.LeerTablaNubeMy(cSqlSelect);
            if (ClassAb.DatatableWhithRows(dtbTemp))
            {
                foreach (DataRow dtrTemp in dtbTemp.Rows)
                {
                    int nIdArticulo = Convert.ToInt32(dtrTemp["cxpd_idarticulo"]);
                    cSqlSelect = "SELECT ";
                    cSqlSelect += "art_idfiltro1, ";
                    cSqlSelect += "art_idfiltro2, ";
                    cSqlSelect += "cla1.fil_nombre AS art_cla1, ";
                    cSqlSelect += "cla2.fil_nombre AS art_cla2 ";
                    cSqlSelect += "FROM zzarticulos ";
                    cSqlSelect += "INNER JOIN zzarticulosclasificacion1 cla1 ";
                    cSqlSelect += "ON art_idfiltro1 = cla1.fil_id ";
                    cSqlSelect += "INNER JOIN zzarticulosclasificacion2 cla2 ";
                    cSqlSelect += "ON art_idfiltro2 = cla2.fil_id ";
                    cSqlSelect += "WHERE art_id = " + nIdArticulo.ToString();
                    // Same INNER JOIN rule: articles without both classifications, or not found
                    // locally, produce no UPDATE.
                    DataTable dtbTemp2 = ClassC.LeerTablaLocal(cSqlSelect);
                    foreach (DataRow dtrTemp2 in dtbTemp2.Rows)
                    {
                        int nIdClasificacion1 = Convert.ToInt32(dtrTemp2["art_idfiltro1"]);
                        int nIdClasificacion2 = Convert.ToInt32(dtrTemp2["art_idfiltro2"]);
                        // Doubling quotes keeps names such as d'agua inside the string literals.
                        string cClasificacion1 = dtrTemp2["art_cla1"].ToString().Replace("'", "''");
                        string cClasificacion2 = dtrTemp2["art_cla2"].ToString().Replace("'", "''");
                        cSql += "UPDATE comprasdetalle SET ";
                        cSql += "cxpd_idcla1 = " + nIdClasificacion1.ToString() + ", ";
                        cSql += "cxpd_idcla2 = " + nIdClasificacion2.ToString() + ", ";
                        cSql += "cxpd_cla1 = '" + cClasificacion1 + "', ";
                        cSql += "cxpd_cla2 = '" + cClasificacion2 + "' ";
                        cSql += "WHERE cxpd_idarticulo = " + nIdArticulo.ToString() + "; " + Environment.NewLine;
                    }
                }
            }
            cSql += ClassC.FinMy("6-08072024");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds cori_baseacumulado and its m1 and m2 variants as decimals defaulting to 0.00 to
        /// both cortes1ivasimpuestos and cortes2ivasimpuestos on SQL Server, with a separate guard
        /// for each table.
        /// </summary>
        public bool GuardarSql6_13072024()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The guard tests only cori_baseacumulado. The m1 and m2 columns are added
                // together with it, and when it already exists none of the three ALTERs in this
                // block run.
                cSql += "    WHERE [TABLE_NAME] = 'cortes1ivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumulado' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE cortes1ivasimpuestos ADD cori_baseacumulado DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                cSql += "    ALTER TABLE cortes1ivasimpuestos ADD cori_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                cSql += "    ALTER TABLE cortes1ivasimpuestos ADD cori_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                // The second table is checked on its own, so one table already having the columns
                // does not stop the other from getting them.
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'cortes2ivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumulado' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE cortes2ivasimpuestos ADD cori_baseacumulado DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                cSql += "    ALTER TABLE cortes2ivasimpuestos ADD cori_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                cSql += "    ALTER TABLE cortes2ivasimpuestos ADD cori_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-13072024");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// MySQL version. Each new column goes after its base counterpart (cori_base, cori_basem1,
        /// cori_basem2), and IF NOT EXISTS checks each column separately rather than through one
        /// guard per table.
        /// </summary>
        public bool GuardarMy6_13072024()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE cortes1ivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumulado DECIMAL(12,2) AFTER cori_base; " + Environment.NewLine;
            cSql += "ALTER TABLE cortes1ivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumuladom1 DECIMAL(12,2) AFTER cori_basem1; " + Environment.NewLine;
            cSql += "ALTER TABLE cortes1ivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumuladom2 DECIMAL(12,2) AFTER cori_basem2; " + Environment.NewLine;
            // The UPDATE follows the three ALTERs because it names all three columns. It also
            // resets existing values to 0.00 on a rerun.
            cSql += "UPDATE cortes1ivasimpuestos SET cori_baseacumulado = 0.00, cori_baseacumuladom1 = 0.00, cori_baseacumuladom2 = 0.00; " + Environment.NewLine;
            cSql += "ALTER TABLE cortes2ivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumulado DECIMAL(12,2) AFTER cori_base; " + Environment.NewLine;
            cSql += "ALTER TABLE cortes2ivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumuladom1 DECIMAL(12,2) AFTER cori_basem1; " + Environment.NewLine;
            cSql += "ALTER TABLE cortes2ivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumuladom2 DECIMAL(12,2) AFTER cori_basem2; " + Environment.NewLine;
            cSql += "UPDATE cortes2ivasimpuestos SET cori_baseacumulado = 0.00, cori_baseacumuladom1 = 0.00, cori_baseacumuladom2 = 0.00; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-13072024");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds cli_idescaladescuentofija to clientes with default 1, which WITH VALUES writes into
        /// existing rows. 1 is the edf_id of the single row GuardarSql6_30072024 seeds into
        /// escalasdescuentofija.
        /// </summary>
        public bool GuardarSql6_13072024v1()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_idescaladescuentofija' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE clientes ADD cli_idescaladescuentofija INT NULL DEFAULT 1 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-13072024v1");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Rebuilds escalasdescuentofija and escalasdescuentofijadetalle on SQL Server. Each table
        /// is dropped if INFORMATION_SCHEMA.TABLES lists it, then recreated with a nonclustered
        /// index, and the header table gets one seed row. Every run therefore loses any scales and
        /// detail rows stored before.
        /// </summary>
        public bool GuardarSql6_30072024()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF EXISTS ";
                cSql += "( ";
                // TOP 1 1 only tests whether the table is listed; no column data is read.
                cSql += "    SELECT TOP 1 1 ";
                cSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                cSql += "    WHERE[TABLE_NAME] = 'escalasdescuentofija' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "DROP TABLE escalasdescuentofija; ";
                cSql += "END ";
                cSql += "CREATE TABLE escalasdescuentofija ";
                cSql += "( ";
                cSql += "    edf_id INT, ";
                cSql += "    edf_consecutivo BIGINT, ";
                cSql += "    edf_nombre NVARCHAR(300), ";
                cSql += "    edf_status TINYINT ";
                cSql += "); ";
                // The index is named edf_id, like the column it covers.
                cSql += "CREATE NONCLUSTERED INDEX edf_id ON escalasdescuentofija(edf_id); ";
                cSql += "DELETE FROM escalasdescuentofija; ";
                // Row 1, -Sin Escala-, is the scale that the default of 1 in
                // clientes.cli_idescaladescuentofija refers to. The N prefix makes the literal
                // Unicode for the NVARCHAR column.
                cSql += "INSERT INTO escalasdescuentofija(edf_id, edf_consecutivo, edf_nombre, edf_status) VALUES(1, 1, N'-Sin Escala-', 1); ";
                cSql += "IF EXISTS ";
                cSql += "( ";
                cSql += "    SELECT TOP 1 1 ";
                cSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                cSql += "    WHERE[TABLE_NAME] = 'escalasdescuentofijadetalle' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "DROP TABLE escalasdescuentofijadetalle; ";
                cSql += "END ";
                cSql += "CREATE TABLE escalasdescuentofijadetalle ";
                cSql += "( ";
                // Detail rows point to their scale through edfd_idescala, which is indexed below,
                // and also carry a branch and an article id.
                cSql += "    edfd_idescala INT, ";
                cSql += "    edfd_idsucursal INT, ";
                cSql += "    edfd_idarticulo INT, ";
                cSql += "    edfd_tipo NVARCHAR(14), ";
                cSql += "    edfd_cantidad NVARCHAR(14) ";
                cSql += "); ";
                cSql += "CREATE NONCLUSTERED INDEX edfd_idescala ON escalasdescuentofijadetalle(edfd_idescala); ";
                cSql += ClassC.FinSql("6-30072024");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// MySQL version: places cli_idescaladescuentofija after cli_idescalafija and sets it to 1
        /// in every row, resetting any scale chosen since on a rerun.
        /// </summary>
        public bool GuardarMy6_13072024v1()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_idescaladescuentofija INT AFTER cli_idescalafija; " + Environment.NewLine;
            cSql += "UPDATE clientes SET cli_idescaladescuentofija = 1; " + Environment.NewLine;
            cSql += ClassC.FinMy("6-13072024v1");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// MySQL version of the scale tables. Both are dropped and recreated as InnoDB with utf8,
        /// so stored scales are lost on each run. The header table also gets a key on
        /// edf_consecutivo, which the SQL Server version does not create.
        /// </summary>
        public bool GuardarMy6_30072024()
        {
            string cSql = ClassC.InicioMy("upmy");
            cSql += "DROP TABLE IF EXISTS escalasdescuentofija;";
            cSql += "CREATE TABLE IF NOT EXISTS escalasdescuentofija ";
            cSql += "( ";
            cSql += "    edf_id INT, ";
            cSql += "    edf_consecutivo BIGINT, ";
            cSql += "    edf_nombre VARCHAR(300), ";
            cSql += "    edf_status TINYINT, ";
            cSql += "    KEY edf_id(edf_id), ";
            cSql += "    KEY edf_consecutivo(edf_consecutivo) ";
            cSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            cSql += "DELETE FROM escalasdescuentofija; ";
            // Seeds the same row 1, -Sin Escala-, that clientes points to with its value of 1.
            cSql += "INSERT INTO escalasdescuentofija(edf_id, edf_consecutivo, edf_nombre, edf_status) VALUES(1, 1, '-Sin Escala-', 1);";
            cSql += "DROP TABLE IF EXISTS escalasdescuentofijadetalle;";
            cSql += "CREATE TABLE IF NOT EXISTS escalasdescuentofijadetalle ";
            cSql += "( ";
            cSql += "    edfd_idescala INT, ";
            cSql += "    edfd_idsucursal INT, ";
            cSql += "    edfd_idarticulo INT, ";
            cSql += "    edfd_tipo VARCHAR(14), ";
            cSql += "    edfd_cantidad VARCHAR(14), ";
            cSql += "    KEY edfd_idescala(edfd_idescala) ";
            // Detail rows are keyed on edfd_idescala so they can be looked up by scale.
            cSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            cSql += ClassC.FinMy("6-30072024");
            bool Result = ClassC.GuardarSpNubeMy(cSql);
            if (Result)
            {
                Result = ClassC.LlamarSpNubeMy("upmy");
            }
            return Result;
        }

        /// <summary>
        /// Adds the TINYINT flag amb_imprimirretirosbov to ambientecortesz, defaulting to 0 so
        /// existing rows start at 0. v1 to v6 add six such flags to ambientecortesz and v7 to v9
        /// add three of them to ambientecortesx. Each method drops and replaces upsql and touches
        /// only its own column, so none depends on another having run.
        /// </summary>
        public bool GuardarSql6_30072024v1()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // When the column is already listed, the procedure still runs but alters nothing.
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirretirosbov' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesz ADD amb_imprimirretirosbov TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-30072024v1");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Same pattern for amb_imprimirentradasvssalidas on ambientecortesz.
        /// </summary>
        public bool GuardarSql6_30072024v2()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirentradasvssalidas' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesz ADD amb_imprimirentradasvssalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-30072024v2");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Same pattern for amb_imprimirentradasvssalidasdif on ambientecortesz.
        /// </summary>
        public bool GuardarSql6_30072024v3()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirentradasvssalidasdif' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesz ADD amb_imprimirentradasvssalidasdif TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-30072024v3");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Adds amb_enviarretirosbov to ambientecortesz, the send-side counterpart of the flag from
        /// v1.
        /// </summary>
        public bool GuardarSql6_30072024v4()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarretirosbov' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesz ADD amb_enviarretirosbov TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-30072024v4");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Adds amb_enviarentradasvssalidas to ambientecortesz, the counterpart of the flag from
        /// v2.
        /// </summary>
        public bool GuardarSql6_30072024v5()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarentradasvssalidas' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesz ADD amb_enviarentradasvssalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-30072024v5");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Adds amb_enviarentradasvssalidasdif to ambientecortesz, the counterpart of the flag from
        /// v3.
        /// </summary>
        public bool GuardarSql6_30072024v6()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarentradasvssalidasdif' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesz ADD amb_enviarentradasvssalidasdif TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-30072024v6");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// The first of three flags mirrored onto ambientecortesx: the same amb_imprimirretirosbov
        /// column v1 adds to ambientecortesz.
        /// </summary>
        public bool GuardarSql6_30072024v7()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirretirosbov' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesx ADD amb_imprimirretirosbov TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-30072024v7");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Mirrors amb_imprimirentradasvssalidas from v2 onto ambientecortesx.
        /// </summary>
        public bool GuardarSql6_30072024v8()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirentradasvssalidas' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesx ADD amb_imprimirentradasvssalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                cSql += ClassC.FinSql("6-30072024v8");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }

        /// <summary>
        /// Mirrors amb_imprimirentradasvssalidasdif from v3 onto ambientecortesx. No amb_enviar
        /// flag is added to ambientecortesx.
        /// </summary>
        public bool GuardarSql6_30072024v9()
        {
            string cSql = string.Empty;
            bool Result = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Result)
            {
                cSql = ClassC.InicioSql("upsql");
                cSql += "IF NOT EXISTS ";
                cSql += "( ";
                cSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cSql += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirentradasvssalidasdif' ";
                cSql += ") ";
                cSql += "BEGIN ";
                cSql += "    ALTER TABLE ambientecortesx ADD amb_imprimirentradasvssalidasdif TINYINT NULL DEFAULT 0 WITH VALUES; ";
                cSql += "END " + Environment.NewLine;
                // Tag 6-30072024v9 has no MySQL method among these.
                cSql += ClassC.FinSql("6-30072024v9");
                Result = ClassC.GuardarSpNube(cSql);
                if (Result)
                {
                    Result = ClassC.LlamarSpNube("upsql");
                }
            }
            return Result;
        }
    }
}
