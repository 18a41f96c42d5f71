/*
 * Builds schema-update scripts and runs them on two database engines: the Sql methods target SQL
 * Server through the procedure upsql, and the My methods use MySQL-family syntax through the
 * procedure upmy. Each method places its statements between the header from InicioSql or InicioMy
 * and the footer from FinSql or FinMy. It stores the text through GuardarSpNube or GuardarSpNubeMy
 * and, only if that succeeds, calls the procedure by name through LlamarSpNube or LlamarSpNubeMy.
 * The first pair drops det_ columns from cfdispagosdetalle, adds cfd_ columns with the same
 * suffixes to cfdispagos and recreates cfdispagosabonos. The last pair adds flag columns to
 * ambienteventas and ambienterestaurant, and the middle two pairs add no statements of their own.
 */
using System;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Rebuilds upsql with the first SQL Server update and runs it. BorrarSpNube, GuardarSpNube
        /// and LlamarSpNube are called in that order, each only when the one before returned true.
        /// So false can mean the old procedure was not dropped, the new text was not stored, or the
        /// call itself reported failure.
        /// </summary>
        public bool GuardarSql7_01022025()
        {
            string mySql;
            bool procedureReturn;

            mySql = string.Empty;
            // Removes any existing upsql before a procedure with the same name is stored. When
            // this returns false the method returns false at once and skips the later steps.
            procedureReturn = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procedureReturn)
            {
                // The header is requested with the same name, upsql, that is dropped above and
                // called at the end. Every statement below is appended after it.
                mySql = ClassC.InicioSql("upsql");
                // DROP COLUMN IF EXISTS makes each drop do nothing when the column is already
                // gone, so these lines do not fail on a database that no longer has the column.
                mySql = mySql + "ALTER TABLE cfdisfacturastraslados DROP COLUMN IF EXISTS tra_saldo; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdisfacturasretenciones DROP COLUMN IF EXISTS ret_saldo; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagostraslados DROP COLUMN IF EXISTS tra_saldo; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosretenciones DROP COLUMN IF EXISTS ret_saldo; " + Environment.NewLine;
                // Only rows holding NULL are touched: a row with 5.25 keeps it, while a NULL
                // becomes 0. The same pattern covers the three cori_ columns in both cortes
                // tables.
                mySql = mySql + "UPDATE cortes1ivasimpuestos SET cori_baseacumulado = 0 WHERE cori_baseacumulado IS NULL; " + Environment.NewLine;
                mySql = mySql + "UPDATE cortes1ivasimpuestos SET cori_baseacumuladom1 = 0 WHERE cori_baseacumuladom1 IS NULL; " + Environment.NewLine;
                mySql = mySql + "UPDATE cortes1ivasimpuestos SET cori_baseacumuladom2 = 0 WHERE cori_baseacumuladom2 IS NULL; " + Environment.NewLine;
                mySql = mySql + "UPDATE cortes2ivasimpuestos SET cori_baseacumulado = 0 WHERE cori_baseacumulado IS NULL; " + Environment.NewLine;
                mySql = mySql + "UPDATE cortes2ivasimpuestos SET cori_baseacumuladom1 = 0 WHERE cori_baseacumuladom1 IS NULL; " + Environment.NewLine;
                mySql = mySql + "UPDATE cortes2ivasimpuestos SET cori_baseacumuladom2 = 0 WHERE cori_baseacumuladom2 IS NULL; " + Environment.NewLine;
                // These five updates have no WHERE clause, so every row in each table ends with
                // cfd_subido equal to 1, whatever it held before.
                mySql = mySql + "UPDATE cfdisfacturas SET cfd_subido = 1; " + Environment.NewLine;
                mySql = mySql + "UPDATE cfdisglobal SET cfd_subido = 1; " + Environment.NewLine;
                mySql = mySql + "UPDATE cfdisnotasdecredito SET cfd_subido = 1; " + Environment.NewLine;
                mySql = mySql + "UPDATE cfdispagos SET cfd_subido = 1; " + Environment.NewLine;
                mySql = mySql + "UPDATE cfdistraslados SET cfd_subido = 1; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_total; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idformadepago; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idmoneda; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idempleado; " + Environment.NewLine;

                // T-SQL's ALTER TABLE ADD has no IF NOT EXISTS form, so each new column is guarded
                // by a lookup in INFORMATION_SCHEMA.COLUMNS that matches table and column name
                // only, not schema. Each fragment ends in a space because the block is joined onto
                // one line; without it, BEGIN and ALTER would fuse into one token.
                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_fechapago' ";
                mySql += ") ";
                mySql += "BEGIN ";
                // The column is nullable, and WITH VALUES makes SQL Server write the default into
                // every existing row instead of leaving it NULL. For a table of 300 rows, all 300
                // get 1900-01-01 00:00:00.
                mySql += "    ALTER TABLE cfdispagos ADD cfd_fechapago DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                // Only END is followed by a line break, so each guarded block becomes a single
                // line of the script.
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_monto' ";
                mySql += ") ";
                mySql += "BEGIN ";
                // cfd_monto is text of up to 15 characters with '0' as its default, not a numeric
                // column.
                mySql += "    ALTER TABLE cfdispagos ADD cfd_monto NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_idmonedap' ";
                mySql += ") ";
                mySql += "BEGIN ";
                mySql += "    ALTER TABLE cfdispagos ADD cfd_idmonedap INT NULL DEFAULT 1 WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_monedap' ";
                mySql += ") ";
                mySql += "BEGIN ";
                mySql += "    ALTER TABLE cfdispagos ADD cfd_monedap NVARCHAR(30) NULL DEFAULT 'PESOS' WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_monedapclave' ";
                mySql += ") ";
                mySql += "BEGIN ";
                mySql += "    ALTER TABLE cfdispagos ADD cfd_monedapclave NVARCHAR(30) NULL DEFAULT 'MXN' WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_idformapagop' ";
                mySql += ") ";
                mySql += "BEGIN ";
                mySql += "    ALTER TABLE cfdispagos ADD cfd_idformapagop INT NULL DEFAULT 1 WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_formapagop' ";
                mySql += ") ";
                mySql += "BEGIN ";
                mySql += "    ALTER TABLE cfdispagos ADD cfd_formapagop NVARCHAR(300) NULL DEFAULT 'EFECTIVO' WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_formapagopclave' ";
                mySql += ") ";
                mySql += "BEGIN ";
                mySql += "    ALTER TABLE cfdispagos ADD cfd_formapagopclave NVARCHAR(30) NULL DEFAULT '01' WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_referenciacuenta' ";
                mySql += ") ";
                mySql += "BEGIN ";
                // With an empty-string default, existing rows get '' rather than NULL.
                mySql += "    ALTER TABLE cfdispagos ADD cfd_referenciacuenta NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_tipocambiop' ";
                mySql += ") ";
                mySql += "BEGIN ";
                mySql += "    ALTER TABLE cfdispagos ADD cfd_tipocambiop NVARCHAR(30) NULL DEFAULT '1' WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                mySql += "IF NOT EXISTS ";
                mySql += "( ";
                mySql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mySql += "    WHERE [TABLE_NAME] = 'cfdispagosdetalle' AND [COLUMN_NAME] = 'det_fechacfdipadre' ";
                mySql += ") ";
                mySql += "BEGIN ";
                // This is the only column added to cfdispagosdetalle; every later change to that
                // table is a drop.
                mySql += "    ALTER TABLE cfdispagosdetalle ADD det_fechacfdipadre DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                mySql = mySql + "END " + Environment.NewLine;

                // These drops run after the cfd_ columns with matching suffixes were added to
                // cfdispagos. Nothing in the script copies values between the two tables.
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_fechapago; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monto; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_idmonedap; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monedap; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monedapclave; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_idformapagop; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_formapagop; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_formapagopclave; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_referenciacuenta; " + Environment.NewLine;
                mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_tipocambiop; " + Environment.NewLine;

                // Dropping before CREATE TABLE recreates the table empty on each run, so any rows
                // already in cfdispagosabonos are discarded. Without the drop, CREATE TABLE would
                // fail on a second run because the table would already exist.
                mySql = mySql + "DROP TABLE IF EXISTS cfdispagosabonos; " + Environment.NewLine;
                mySql += "CREATE TABLE cfdispagosabonos ";
                mySql += "( ";
                mySql += "    abo_idlocal INT, ";
                mySql += "    abo_idsucursal INT, ";
                mySql += "    abo_idterminal INT, ";
                mySql += "    abo_idcfdipadre INT, ";
                mySql += "    abo_idsucursalpadre INT, ";
                mySql += "    abo_idterminalpadre INT, ";
                mySql += "    abo_idtemp INT, ";
                // DECIMAL(12,2) allows ten digits before the point and two after, so 9999999999.99
                // is the largest value these three columns hold.
                mySql += "    abo_saldoanterior DECIMAL(12,2), ";
                mySql += "    abo_importepagado DECIMAL(12,2), ";
                mySql += "    abo_saldoinsoluto DECIMAL(12,2) ";
                mySql = mySql + "); " + Environment.NewLine;

                // The index reuses the name abo_idlocal and covers the three id columns. It has to
                // follow CREATE TABLE in the script, because the table does not exist before that
                // statement.
                mySql = mySql + "CREATE NONCLUSTERED INDEX abo_idlocal ON cfdispagosabonos(abo_idlocal,abo_idsucursal,abo_idterminal);" + Environment.NewLine;
                // The label repeats the method name's suffix with a hyphen in place of the
                // underscore.
                mySql += ClassC.FinSql("7-01022025");

                // The full text is stored only now. If storing fails, LlamarSpNube is never called
                // and false is returned.
                procedureReturn = ClassC.GuardarSpNube(mySql);
                if (procedureReturn)
                {
                    procedureReturn = ClassC.LlamarSpNube("upsql");
                }
            }

            return procedureReturn;
        }

        /// <summary>
        /// MySQL-family counterpart of GuardarSql7_01022025, working on upmy. It makes no separate
        /// drop call: it goes from InicioMy to GuardarSpNubeMy and then LlamarSpNubeMy, and returns
        /// false as soon as either call does.
        /// </summary>
        public bool GuardarMy7_01022025()
        {
            string mySql;
            bool procedureReturn;

            mySql = ClassC.InicioMy("upmy");
            // The drops, the NULL-to-zero updates and the cfd_subido updates match the SQL Server
            // list statement for statement.
            mySql = mySql + "ALTER TABLE cfdisfacturastraslados DROP COLUMN IF EXISTS tra_saldo; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdisfacturasretenciones DROP COLUMN IF EXISTS ret_saldo; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagostraslados DROP COLUMN IF EXISTS tra_saldo; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosretenciones DROP COLUMN IF EXISTS ret_saldo; " + Environment.NewLine;
            mySql = mySql + "UPDATE cortes1ivasimpuestos SET cori_baseacumulado = 0 WHERE cori_baseacumulado IS NULL; " + Environment.NewLine;
            mySql = mySql + "UPDATE cortes1ivasimpuestos SET cori_baseacumuladom1 = 0 WHERE cori_baseacumuladom1 IS NULL; " + Environment.NewLine;
            mySql = mySql + "UPDATE cortes1ivasimpuestos SET cori_baseacumuladom2 = 0 WHERE cori_baseacumuladom2 IS NULL; " + Environment.NewLine;
            mySql = mySql + "UPDATE cortes2ivasimpuestos SET cori_baseacumulado = 0 WHERE cori_baseacumulado IS NULL; " + Environment.NewLine;
            mySql = mySql + "UPDATE cortes2ivasimpuestos SET cori_baseacumuladom1 = 0 WHERE cori_baseacumuladom1 IS NULL; " + Environment.NewLine;
            mySql = mySql + "UPDATE cortes2ivasimpuestos SET cori_baseacumuladom2 = 0 WHERE cori_baseacumuladom2 IS NULL; " + Environment.NewLine;
            mySql = mySql + "UPDATE cfdisfacturas SET cfd_subido = 1; " + Environment.NewLine;
            mySql = mySql + "UPDATE cfdisglobal SET cfd_subido = 1; " + Environment.NewLine;
            mySql = mySql + "UPDATE cfdisnotasdecredito SET cfd_subido = 1; " + Environment.NewLine;
            mySql = mySql + "UPDATE cfdispagos SET cfd_subido = 1; " + Environment.NewLine;
            mySql = mySql + "UPDATE cfdistraslados SET cfd_subido = 1; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_total; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idformadepago; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idmoneda; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idempleado; " + Environment.NewLine;
            // ADD COLUMN IF NOT EXISTS takes the place of the INFORMATION_SCHEMA guard. The
            // columns get no defaults, so they start NULL until the UPDATE below. Each AFTER names
            // a column that must already exist, starting from cfd_version, so moving these lines
            // can make an AFTER point at a column not yet added.
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_fechapago DATETIME AFTER cfd_version; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_monto NVARCHAR(15) AFTER cfd_fechapago; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_idmonedap INT AFTER cfd_monto; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_monedap NVARCHAR(30) AFTER cfd_idmonedap; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_monedapclave NVARCHAR(30) AFTER cfd_monedap; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_idformapagop INT AFTER cfd_monedapclave; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_formapagop NVARCHAR(300) AFTER cfd_idformapagop; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_formapagopclave NVARCHAR(30) AFTER cfd_idformapagop; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_referenciacuenta NVARCHAR(300) AFTER cfd_formapagopclave; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_tipocambiop NVARCHAR(30) AFTER cfd_referenciacuenta; " + Environment.NewLine;
            // With no WHERE clause, this writes the same values into every row of cfdispagos.
            // These are the defaults the SQL Server method fills in through WITH VALUES.
            mySql = mySql + "UPDATE cfdispagos SET " + Environment.NewLine;
            mySql = mySql + "cfd_fechapago = '1900-01-01 00:00:00', " + Environment.NewLine;
            mySql = mySql + "cfd_monto = '0', " + Environment.NewLine;
            mySql = mySql + "cfd_idmonedap = 1, " + Environment.NewLine;
            mySql = mySql + "cfd_monedap = 'PESOS', " + Environment.NewLine;
            mySql = mySql + "cfd_monedapclave = 'MXN', " + Environment.NewLine;
            mySql = mySql + "cfd_idformapagop = 1, " + Environment.NewLine;
            mySql = mySql + "cfd_formapagop = 'EFECTIVO', " + Environment.NewLine;
            mySql = mySql + "cfd_formapagopclave = '01', " + Environment.NewLine;
            mySql = mySql + "cfd_referenciacuenta = '', " + Environment.NewLine;
            mySql = mySql + "cfd_tipocambiop = '1';" + Environment.NewLine;

            // AFTER det_foliocfdipadre requires that column to exist. The following UPDATE gives
            // every row the 1900-01-01 value, as WITH VALUES does on SQL Server.
            mySql = mySql + "ALTER TABLE cfdispagosdetalle ADD COLUMN IF NOT EXISTS det_fechacfdipadre DATETIME AFTER det_foliocfdipadre; " + Environment.NewLine;
            mySql = mySql + "UPDATE cfdispagosdetalle SET " + Environment.NewLine;
            mySql = mySql + "det_fechacfdipadre = '1900-01-01 00:00:00';" + Environment.NewLine;

            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_fechapago; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monto; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_idmonedap; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monedap; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monedapclave; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_idformapagop; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_formapagop; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_formapagopclave; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_referenciacuenta; " + Environment.NewLine;
            mySql = mySql + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_tipocambiop; " + Environment.NewLine;

            // Same drop-and-recreate as the SQL Server script, so the table comes back empty on
            // each run. Here the index is declared inline with KEY, and the table uses InnoDB with
            // utf8 as its default character set.
            mySql = mySql + "DROP TABLE IF EXISTS cfdispagosabonos; " + Environment.NewLine;
            mySql += "CREATE TABLE cfdispagosabonos ";
            mySql += "( ";
            mySql += "    abo_idlocal INT, ";
            mySql += "    abo_idsucursal INT, ";
            mySql += "    abo_idterminal INT, ";
            mySql += "    abo_idcfdipadre INT, ";
            mySql += "    abo_idsucursalpadre INT, ";
            mySql += "    abo_idterminalpadre INT, ";
            mySql += "    abo_idtemp INT, ";
            mySql += "    abo_saldoanterior DECIMAL(12,2), ";
            mySql += "    abo_importepagado DECIMAL(12,2), ";
            mySql += "    abo_saldoinsoluto DECIMAL(12,2), ";
            mySql += "    KEY abo_idlocal(abo_idlocal,abo_idsucursal,abo_idterminal) ";
            mySql = mySql + ") ENGINE=INNODB DEFAULT CHARSET=utf8;" + Environment.NewLine;
            // Same label as the SQL Server footer for this update.
            mySql += ClassC.FinMy("7-01022025");

            procedureReturn = ClassC.GuardarSpNubeMy(mySql);
            if (procedureReturn)
            {
                procedureReturn = ClassC.LlamarSpNubeMy("upmy");
            }

            return procedureReturn;
        }

        /// <summary>
        /// Produces an upsql whose body is only the header and the footer with its own label; no
        /// statements are added between them. It uses the same drop, store and call sequence as
        /// GuardarSql7_01022025.
        /// </summary>
        public bool GuardarSql7_02022025()
        {
            string mySql;
            bool procedureReturn;

            mySql = string.Empty;
            procedureReturn = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procedureReturn)
            {
                mySql = ClassC.InicioSql("upsql");
                mySql += ClassC.FinSql("7-02022025");

                procedureReturn = ClassC.GuardarSpNube(mySql);
                if (procedureReturn)
                {
                    procedureReturn = ClassC.LlamarSpNube("upsql");
                }
            }

            return procedureReturn;
        }

        /// <summary>
        /// MySQL-family twin of GuardarSql7_02022025: only header and footer for upmy, stored and
        /// then called.
        /// </summary>
        public bool GuardarMy7_02022025()
        {
            string mySql;
            bool procedureReturn;

            mySql = ClassC.InicioMy("upmy");
            mySql += ClassC.FinMy("7-02022025");

            procedureReturn = ClassC.GuardarSpNubeMy(mySql);
            if (procedureReturn)
            {
                procedureReturn = ClassC.LlamarSpNubeMy("upmy");
            }

            return procedureReturn;
        }

        /// <summary>
        /// Same empty body as GuardarSql7_02022025 with a different footer label, built with a
        /// StringBuilder. Append adds no line break, so the footer text follows the header text
        /// directly.
        /// </summary>
        public bool GuardarSql7_03022025()
        {
            bool procedureReturn;

            procedureReturn = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procedureReturn)
            {
                StringBuilder sql = new StringBuilder();

                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-03022025"));

                procedureReturn = ClassC.GuardarSpNube(sql.ToString());
                if (procedureReturn)
                {
                    procedureReturn = ClassC.LlamarSpNube("upsql");
                }
            }

            return procedureReturn;
        }

        /// <summary>
        /// Same shape as GuardarMy7_02022025, with the footer label of GuardarSql7_03022025.
        /// </summary>
        public bool GuardarMy7_03022025()
        {
            StringBuilder sql = new StringBuilder();
            bool procedureReturn;

            sql.Append(ClassC.InicioMy("upmy"));
            sql.Append(ClassC.FinMy("7-03022025"));

            procedureReturn = ClassC.GuardarSpNubeMy(sql.ToString());
            if (procedureReturn)
            {
                procedureReturn = ClassC.LlamarSpNubeMy("upmy");
            }

            return procedureReturn;
        }

        /// <summary>
        /// Adds one flag column to ambienteventas and three to ambienterestaurant through upsql. It
        /// uses the guarded ALTER pattern and the drop, store and call sequence of the earlier SQL
        /// Server methods.
        /// </summary>
        public bool GuardarSql7_01032025()
        {
            bool procedureReturn;

            procedureReturn = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procedureReturn)
            {
                StringBuilder sql = new StringBuilder();

                sql.Append(ClassC.InicioSql("upsql"));
                // AppendLine ends each fragment with a line break, so these lines need no trailing
                // spaces to keep tokens apart.
                sql.AppendLine("IF NOT EXISTS");
                sql.AppendLine("(");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_cancelarreemrecibo'");
                sql.AppendLine(")");
                sql.AppendLine("BEGIN");
                // amb_cancelarreemrecibo defaults to 1 and the three ambienterestaurant columns
                // default to 0. WITH VALUES writes those values into rows that already exist.
                sql.AppendLine("    ALTER TABLE ambienteventas ADD amb_cancelarreemrecibo TINYINT NULL DEFAULT 1 WITH VALUES;");
                sql.AppendLine("END");
                sql.AppendLine("IF NOT EXISTS");
                sql.AppendLine("(");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ambienterestaurant' AND [COLUMN_NAME] = 'amb_comanderomostrarprecio'");
                sql.AppendLine(")");
                sql.AppendLine("BEGIN");
                sql.AppendLine("    ALTER TABLE ambienterestaurant ADD amb_comanderomostrarprecio TINYINT NULL DEFAULT 0 WITH VALUES;");
                sql.AppendLine("END");
                sql.AppendLine("IF NOT EXISTS");
                sql.AppendLine("(");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ambienterestaurant' AND [COLUMN_NAME] = 'amb_comanderomostrartotalm1'");
                sql.AppendLine(")");
                sql.AppendLine("BEGIN");
                sql.AppendLine("    ALTER TABLE ambienterestaurant ADD amb_comanderomostrartotalm1 TINYINT NULL DEFAULT 0 WITH VALUES;");
                sql.AppendLine("END");
                sql.AppendLine("IF NOT EXISTS");
                sql.AppendLine("(");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ambienterestaurant' AND [COLUMN_NAME] = 'amb_comanderomostrartotalm2'");
                sql.AppendLine(")");
                sql.AppendLine("BEGIN");
                sql.AppendLine("    ALTER TABLE ambienterestaurant ADD amb_comanderomostrartotalm2 TINYINT NULL DEFAULT 0 WITH VALUES;");
                sql.AppendLine("END");
                // Footer label for this update, matching the one in GuardarMy7_01032025.
                sql.Append(ClassC.FinSql("7-01032025"));

                procedureReturn = ClassC.GuardarSpNube(sql.ToString());
                if (procedureReturn)
                {
                    procedureReturn = ClassC.LlamarSpNube("upsql");
                }
            }

            return procedureReturn;
        }

        /// <summary>
        /// MySQL-family counterpart of GuardarSql7_01032025, run through upmy with no separate drop
        /// call.
        /// </summary>
        public bool GuardarMy7_01032025()
        {
            StringBuilder sql = new StringBuilder();
            bool procedureReturn;

            sql.Append(ClassC.InicioMy("upmy"));
            // AFTER amb_concentrararticulos requires that column in ambienteventas, or the ALTER
            // fails. The UPDATE that follows has no WHERE clause and sets the flag to 1 on every
            // row, matching the SQL Server default.
            sql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_cancelarreemrecibo TINYINT AFTER amb_concentrararticulos; ");
            sql.AppendLine("UPDATE ambienteventas SET ");
            sql.AppendLine("amb_cancelarreemrecibo = 1; ");
            // The three columns are chained after amb_idarticuloconsumo, each placed after the one
            // added just before it, so these lines must keep this order.
            sql.AppendLine("ALTER TABLE ambienterestaurant ADD COLUMN IF NOT EXISTS amb_comanderomostrarprecio TINYINT AFTER amb_idarticuloconsumo; ");
            sql.AppendLine("ALTER TABLE ambienterestaurant ADD COLUMN IF NOT EXISTS amb_comanderomostrartotalm1 TINYINT AFTER amb_comanderomostrarprecio; ");
            sql.AppendLine("ALTER TABLE ambienterestaurant ADD COLUMN IF NOT EXISTS amb_comanderomostrartotalm2 TINYINT AFTER amb_comanderomostrartotalm1; ");
            // Sets all three new flags to 0 on every row, as the SQL Server defaults do.
            sql.AppendLine("UPDATE ambienterestaurant SET ");
            sql.AppendLine("amb_comanderomostrarprecio = 0, ");
            sql.AppendLine("amb_comanderomostrartotalm1 = 0, ");
            sql.AppendLine("amb_comanderomostrartotalm2 = 0; ");
            sql.Append(ClassC.FinMy("7-01032025"));

            // Stores and then runs upmy; the method returns true only if both calls return true.
            procedureReturn = ClassC.GuardarSpNubeMy(sql.ToString());
            if (procedureReturn)
            {
                procedureReturn = ClassC.LlamarSpNubeMy("upmy");
            }

            return procedureReturn;
        }
    }
}
