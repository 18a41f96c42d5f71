/*
 * Brings the local database schema up to a given level by adding columns to tables such as
 * cortesz, cortesx, cortes1ivasimpuestos, zzclientes, zzambientecortesz, zzambientecortesx and
 * zzambientearticulos, and by rebuilding the escalasdescuentofija tables. Each public method
 * follows one path through ClassC: it passes a DROP statement for a procedure named upsql to
 * BorrarSpLocal, builds a new upsql body from InicioSql, a T-SQL batch and FinSql with a tag
 * string, hands that text to GuardarSpLocal and then runs it with LlamarSpLocal. Each step's bool
 * gates the next, so a method returns false at the first step that reports failure. Every method
 * reuses the one procedure name upsql, so they share that database object and must run one after
 * another.
 */
using System;
using System.Data.SqlClient;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds corz_totalartr to cortesz only when INFORMATION_SCHEMA.COLUMNS has no row for that
        /// table and column, so a second run finds the column and skips the ALTER. Returns true
        /// only if the drop, the save and the call all return true; when BorrarSpLocal returns
        /// false, nothing is built and ssql stays empty.
        /// </summary>
        public bool GuardarSql6_09062024v5()
        {
            string ssql = string.Empty;
            // Removing any earlier upsql first lets GuardarSpLocal create the procedure under the
            // same name on every call; the DROP PROCEDURE IF EXISTS form does not raise an error
            // when no such procedure exists yet.
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                // The existence test runs inside the saved procedure, so whether the column is
                // added is decided on the database when LlamarSpLocal runs, not here in C#.
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalartr' ";
                ssql += ") ";
                ssql += "BEGIN ";
                // WITH VALUES makes SQL Server write the default into rows that already exist, so
                // a cortesz holding 500 rows ends up with corz_totalartr = 0.00 in all 500 rather
                // than NULL. DECIMAL(12,2) keeps at most 10 digits before the point, so the
                // largest value is 9999999999.99.
                ssql += "    ALTER TABLE cortesz ADD corz_totalartr DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                // Apart from the T-SQL body, the tag handed to FinSql is the only argument that
                // differs between these methods; no two methods in this file pass the same tag.
                ssql += ClassC.FinSql("6-09062024v5");

                // GuardarSpLocal runs only after a successful drop, and LlamarSpLocal only after a
                // successful save. If either returns false, the ALTER in this batch is never
                // executed and the false goes straight back to the caller.
                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds corx_totalrecibosc to cortesx with the same guard and the same chained drop, save
        /// and call. The column is a nullable DECIMAL(12,2) whose default of 0 is written into
        /// existing rows.
        /// </summary>
        public bool GuardarSql6_09062024v6()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalrecibosc' ";
                ssql += ") ";
                ssql += "BEGIN ";
                // Only this one column is created; if the guard finds it already present, the
                // procedure does nothing to cortesx.
                ssql += "    ALTER TABLE cortesx ADD corx_totalrecibosc DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-09062024v6");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds corx_totalrecibosr to cortesx, guarded by the same INFORMATION_SCHEMA.COLUMNS
        /// lookup, so calling it twice leaves one column. Existing rows receive 0 through WITH
        /// VALUES.
        /// </summary>
        public bool GuardarSql6_09062024v7()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalrecibosr' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE cortesx ADD corx_totalrecibosr DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-09062024v7");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds corx_totalartc to cortesx as a nullable DECIMAL(12,2) defaulting to 0. Like its
        /// neighbours, it returns false without touching the schema when any ClassC step fails.
        /// </summary>
        public bool GuardarSql6_09062024v8()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalartc' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE cortesx ADD corx_totalartc DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-09062024v8");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds corx_totalartr to cortesx, which gives cortesx a column named like the
        /// corz_totalartr that GuardarSql6_09062024v5 adds to cortesz. The guard checks only this
        /// table and column name.
        /// </summary>
        public bool GuardarSql6_23062024()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalartr' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE cortesx ADD corx_totalartr DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-23062024");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds fil_margenutilidad to zzarticulosclasificacion2. Unlike the decimal columns
        /// elsewhere in this file, it is text: NVARCHAR(14) holds up to 14 characters, and existing
        /// rows receive the string '0' rather than a number.
        /// </summary>
        public bool GuardarSql6_08072024()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion2' AND [COLUMN_NAME] = 'fil_margenutilidad' ";
                ssql += ") ";
                ssql += "BEGIN ";
                // The quoted default '0' is a character literal, so code reading this column gets
                // text and must convert it before doing arithmetic.
                ssql += "    ALTER TABLE zzarticulosclasificacion2 ADD fil_margenutilidad NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-08072024");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds three decimal columns to each of cortes1ivasimpuestos and cortes2ivasimpuestos in
        /// one procedure. Each block checks only cori_baseacumulado, so the three columns go in
        /// together or not at all. For example, when cori_baseacumulado already exists, the block
        /// also skips cori_baseacumuladom1 and cori_baseacumuladom2.
        /// </summary>
        public bool GuardarSql6_13072024()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'cortes1ivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumulado' ";
                ssql += ") ";
                ssql += "BEGIN ";
                // All three ALTERs sit inside one BEGIN…END, so they run in sequence under the
                // single guard. Each column gets 0.00 written into existing rows.
                ssql += "    ALTER TABLE cortes1ivasimpuestos ADD cori_baseacumulado DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                ssql += "    ALTER TABLE cortes1ivasimpuestos ADD cori_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                ssql += "    ALTER TABLE cortes1ivasimpuestos ADD cori_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                // The second block is evaluated regardless of the first. cortes2ivasimpuestos can
                // therefore gain its columns even when cortes1ivasimpuestos already had them.
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'cortes2ivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumulado' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE cortes2ivasimpuestos ADD cori_baseacumulado DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                ssql += "    ALTER TABLE cortes2ivasimpuestos ADD cori_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                ssql += "    ALTER TABLE cortes2ivasimpuestos ADD cori_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-13072024");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds cli_idescaladescuentofija to zzclientes as a nullable INT. Every existing client
        /// receives 1, the same value as the edf_id of the single row that GuardarSql6_30072024
        /// inserts into escalasdescuentofija.
        /// </summary>
        public bool GuardarSql6_13072024v1()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_idescaladescuentofija' ";
                ssql += ") ";
                ssql += "BEGIN ";
                // WITH VALUES fills existing zzclientes rows with 1 instead of leaving them NULL.
                // Rows inserted later without this column also get 1.
                ssql += "    ALTER TABLE zzclientes ADD cli_idescaladescuentofija INT NULL DEFAULT 1 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-13072024v1");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Rebuilds escalasdescuentofija and escalasdescuentofijadetalle with no NOT EXISTS guard,
        /// so every call drops both tables along with their rows. After a successful run,
        /// escalasdescuentofija holds exactly one row (1, 1, '-Sin Escala-', 1) and
        /// escalasdescuentofijadetalle is empty.
        /// </summary>
        public bool GuardarSql6_30072024()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                // The IF EXISTS test only decides whether to drop; the CREATE TABLE that follows
                // runs in every case, which is why the drop must come first.
                ssql += "IF EXISTS ";
                ssql += "( ";
                ssql += "    SELECT TOP 1 1 ";
                ssql += "    FROM INFORMATION_SCHEMA.TABLES ";
                ssql += "    WHERE[TABLE_NAME] = 'escalasdescuentofija' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "DROP TABLE escalasdescuentofija; ";
                ssql += "END ";
                ssql += "CREATE TABLE escalasdescuentofija ";
                ssql += "( ";
                ssql += "    edf_id INT, ";
                ssql += "    edf_consecutivo BIGINT, ";
                ssql += "    edf_nombre NVARCHAR(300), ";
                ssql += "    edf_status TINYINT ";
                ssql += "); ";
                // The table has no primary key, and this nonclustered index does not enforce
                // uniqueness, so duplicate edf_id values are accepted.
                ssql += "CREATE NONCLUSTERED INDEX edf_id ON escalasdescuentofija(edf_id); ";
                ssql += "DELETE FROM escalasdescuentofija; ";
                // The N prefix makes the name a Unicode literal to match the NVARCHAR(300) column.
                ssql += "INSERT INTO escalasdescuentofija(edf_id, edf_consecutivo, edf_nombre, edf_status) VALUES(1, 1, N'-Sin Escala-', 1); ";
                // The detail table goes through the same drop-and-create sequence, independent of
                // whether the first table existed.
                ssql += "IF EXISTS ";
                ssql += "( ";
                ssql += "    SELECT TOP 1 1 ";
                ssql += "    FROM INFORMATION_SCHEMA.TABLES ";
                ssql += "    WHERE[TABLE_NAME] = 'escalasdescuentofijadetalle' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "DROP TABLE escalasdescuentofijadetalle; ";
                ssql += "END ";
                ssql += "CREATE TABLE escalasdescuentofijadetalle ";
                ssql += "( ";
                ssql += "    edfd_idescala INT, ";
                ssql += "    edfd_idsucursal INT, ";
                ssql += "    edfd_idarticulo INT, ";
                // edfd_tipo and edfd_cantidad are stored as NVARCHAR(14) text, so quantities read
                // from them are strings of up to 14 characters.
                ssql += "    edfd_tipo NVARCHAR(14), ";
                ssql += "    edfd_cantidad NVARCHAR(14) ";
                ssql += "); ";
                // Indexing edfd_idescala lets queries filtered by a scale id seek the rows instead
                // of scanning the whole detail table.
                ssql += "CREATE NONCLUSTERED INDEX edfd_idescala ON escalasdescuentofijadetalle(edfd_idescala); ";
                ssql += ClassC.FinSql("6-30072024");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_imprimirretirosbov to zzambientecortesz as a nullable TINYINT, which holds 0 to
        /// 255. Existing rows receive 0, and the guard makes a repeated call a no-op on the SQL
        /// side.
        /// </summary>
        public bool GuardarSql6_30072024v1()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirretirosbov' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesz ADD amb_imprimirretirosbov TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v1");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_imprimirentradasvssalidas to zzambientecortesz, defaulting to 0 in existing and
        /// new rows. It follows the same drop, save and call chain through upsql.
        /// </summary>
        public bool GuardarSql6_30072024v2()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirentradasvssalidas' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesz ADD amb_imprimirentradasvssalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v2");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_imprimirentradasvssalidasdif to zzambientecortesz. The guard compares the full
        /// column name, so this is checked separately from amb_imprimirentradasvssalidas even
        /// though one name is a prefix of the other.
        /// </summary>
        public bool GuardarSql6_30072024v3()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirentradasvssalidasdif' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesz ADD amb_imprimirentradasvssalidasdif TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v3");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_enviarretirosbov to zzambientecortesz as a TINYINT defaulting to 0. Together
        /// with the next two methods, this gives the table enviar columns matching the three
        /// imprimir columns added above.
        /// </summary>
        public bool GuardarSql6_30072024v4()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarretirosbov' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesz ADD amb_enviarretirosbov TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v4");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_enviarentradasvssalidas to zzambientecortesz, with existing rows set to 0
        /// through WITH VALUES.
        /// </summary>
        public bool GuardarSql6_30072024v5()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarentradasvssalidas' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesz ADD amb_enviarentradasvssalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v5");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_enviarentradasvssalidasdif to zzambientecortesz. This is the last of six
        /// TINYINT columns this file adds to that table, each guarded on its own.
        /// </summary>
        public bool GuardarSql6_30072024v6()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarentradasvssalidasdif' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesz ADD amb_enviarentradasvssalidasdif TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v6");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_imprimirretirosbov to zzambientecortesx. This starts a run of six methods that
        /// give zzambientecortesx the same six columns zzambientecortesz gets, with the same types
        /// and defaults.
        /// </summary>
        public bool GuardarSql6_30072024v7()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirretirosbov' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesx ADD amb_imprimirretirosbov TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v7");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_imprimirentradasvssalidas to zzambientecortesx, defaulting to 0. The guard
        /// names zzambientecortesx, so the copy already present in zzambientecortesz does not cause
        /// a skip.
        /// </summary>
        public bool GuardarSql6_30072024v8()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirentradasvssalidas' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesx ADD amb_imprimirentradasvssalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v8");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_imprimirentradasvssalidasdif to zzambientecortesx as a nullable TINYINT, with
        /// existing rows set to 0.
        /// </summary>
        public bool GuardarSql6_30072024v9()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirentradasvssalidasdif' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesx ADD amb_imprimirentradasvssalidasdif TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v9");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_enviarretirosbov to zzambientecortesx. Each call first drops any upsql, then
        /// recreates it and runs it.
        /// </summary>
        public bool GuardarSql6_30072024v10()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarretirosbov' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesx ADD amb_enviarretirosbov TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v10");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_enviarentradasvssalidas to zzambientecortesx, guarded on table and column name
        /// so a repeated call changes nothing.
        /// </summary>
        public bool GuardarSql6_30072024v11()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarentradasvssalidas' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesx ADD amb_enviarentradasvssalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v11");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_enviarentradasvssalidasdif to zzambientecortesx, which completes the same set
        /// of six columns on both zzambientecortes tables.
        /// </summary>
        public bool GuardarSql6_30072024v12()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarentradasvssalidasdif' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientecortesx ADD amb_enviarentradasvssalidasdif TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v12");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_traspasosalidacontenido1 to zzambientearticulos. Unlike the flag columns above,
        /// its default is 1, so every existing row receives 1 instead of 0.
        /// </summary>
        public bool GuardarSql6_30072024v13()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_traspasosalidacontenido1' ";
                ssql += ") ";
                ssql += "BEGIN ";
                // WITH VALUES is what puts 1 into rows already in zzambientearticulos; without it,
                // those rows would hold NULL and only new inserts would get 1.
                ssql += "    ALTER TABLE zzambientearticulos ADD amb_traspasosalidacontenido1 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-30072024v13");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_inventariocontenido1 to zzambientearticulos, also defaulting to 1 for existing
        /// and new rows, by the same guarded procedure run.
        /// </summary>
        public bool GuardarSql6_26082024()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_inventariocontenido1' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientearticulos ADD amb_inventariocontenido1 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-26082024");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_mostrarcodigos to zzambientearticulos as a TINYINT defaulting to 0. This starts
        /// a run of mostrar columns that all use the same guard and default.
        /// </summary>
        public bool GuardarSql6_26082024v1()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarcodigos' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientearticulos ADD amb_mostrarcodigos TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-26082024v1");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_mostrartouch to zzambientearticulos, with 0 written into existing rows.
        /// </summary>
        public bool GuardarSql6_26082024v2()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrartouch' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientearticulos ADD amb_mostrartouch TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-26082024v2");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_mostrarimagenes to zzambientearticulos. Returns false without running the batch
        /// when dropping or saving upsql fails.
        /// </summary>
        public bool GuardarSql6_26082024v3()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarimagenes' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientearticulos ADD amb_mostrarimagenes TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-26082024v3");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_mostrarretenciones to zzambientearticulos as a nullable TINYINT with default 0.
        /// </summary>
        public bool GuardarSql6_26082024v4()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarretenciones' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientearticulos ADD amb_mostrarretenciones TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-26082024v4");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_mostrarcartaporte to zzambientearticulos, guarded by the
        /// INFORMATION_SCHEMA.COLUMNS lookup so a repeated call changes nothing.
        /// </summary>
        public bool GuardarSql6_26082024v5()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarcartaporte' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientearticulos ADD amb_mostrarcartaporte TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-26082024v5");

                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }

        /// <summary>
        /// Adds amb_mostraradendas to zzambientearticulos, defaulting to 0. As with every method
        /// here, the true result means the drop, save and call of upsql each returned true.
        /// </summary>
        public bool GuardarSql6_26082024v6()
        {
            string ssql = string.Empty;
            bool iRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (iRes)
            {
                ssql = ClassC.InicioSql("upsql");
                ssql += "IF NOT EXISTS ";
                ssql += "( ";
                ssql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                ssql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostraradendas' ";
                ssql += ") ";
                ssql += "BEGIN ";
                ssql += "    ALTER TABLE zzambientearticulos ADD amb_mostraradendas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                ssql += "END " + Environment.NewLine;
                ssql += ClassC.FinSql("6-26082024v6");

                // Saving and calling happen in that order because LlamarSpLocal runs the procedure
                // by name, which needs the body just passed to GuardarSpLocal to be stored first.
                iRes = ClassC.GuardarSpLocal(ssql);
                if (iRes)
                {
                    iRes = ClassC.LlamarSpLocal("upsql");
                }
            }
            return iRes;
        }
    }
}
