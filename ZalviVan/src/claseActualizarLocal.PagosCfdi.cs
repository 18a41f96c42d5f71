/*
 * Applies schema changes to a local SQL Server database, one public method per change, each
 * returning true only when every stage succeeds. Every method runs the same three ClassC calls in
 * order: drop any procedure named upsql, store a new upsql, then execute it. The stored body is
 * the text from InicioSql, a run of T-SQL statements, and the text from FinSql with a tag for that
 * method. Each stage runs only if the one before returned true, so a failed drop stores nothing
 * and a failed store executes nothing. Most statements are guarded by IF NOT EXISTS, IF EXISTS or
 * a DROP ... IF EXISTS before them, so running a method again finds the schema already changed and
 * goes on.
 */
using System;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds det_cantidadespecial to ticketsdetalle; that single guarded ALTER is the whole
        /// statement part of the upsql body.
        /// </summary>
        public bool GuardarSql7_04012025d()
        {
            string lSql = string.Empty;
            // Every method reuses the name upsql, so any procedure left from an earlier method
            // must be removed before GuardarSpLocal can store a new body under that name; this
            // result gates every later stage.
            Boolean lGuardado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (lGuardado)
            {
                // The script is built by plain string concatenation after the text InicioSql
                // returns for upsql, and each fragment below ends in a space so adjoining tokens
                // such as EXISTS and ( do not run together.
                lSql = ClassC.InicioSql("upsql");
                // Checking INFORMATION_SCHEMA.COLUMNS first makes the ALTER run only when the
                // column is missing, so a second run of this method does nothing instead of
                // failing on a duplicate column.
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_cantidadespecial' ";
                lSql += ") ";
                lSql += "BEGIN ";
                // WITH VALUES writes the default into every existing row as the nullable column is
                // added, so old rows read 0 rather than NULL; DECIMAL(13,3) allows ten integer
                // digits and three decimals, for example 1234567890.125.
                lSql += "    ALTER TABLE ticketsdetalle ADD det_cantidadespecial DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                lSql += "END ";
                // The line break keeps the END of this block apart from the text FinSql appends.
                lSql += Environment.NewLine;
                // Each method passes its own tag to FinSql, for example 7-04012025d here and
                // 7-05012025 in the next method.
                lSql += ClassC.FinSql("7-04012025d");
                // The store result overwrites the drop result, so a false here skips execution and
                // is what the method returns.
                lGuardado = ClassC.GuardarSpLocal(lSql);
                if (lGuardado)
                {
                    // Executing upsql is what applies the changes; storing it alone alters no
                    // table.
                    lGuardado = ClassC.LlamarSpLocal("upsql");
                }
            }
            // True only when the drop, the store and the execution each reported success; a false
            // from any stage is returned as is.
            return lGuardado;
        }
        /// <summary>
        /// Drops two columns from ticketscanceladosdetalle, adds four with defaults, then rebuilds
        /// the det_idticket index on ticketsdetalle, all inside one upsql body.
        /// </summary>
        public bool GuardarSql7_05012025()
        {
            string lSql = string.Empty;
            Boolean lGuardado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (lGuardado)
            {
                lSql = ClassC.InicioSql("upsql");
                // DROP COLUMN IF EXISTS needs no INFORMATION_SCHEMA check, so these drops are
                // already repeatable; the explicit line break puts each statement on its own line
                // in the stored body.
                lSql += "ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_compraespecial; " + Environment.NewLine;
                lSql += "ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_idalmacen; " + Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idalmacenventa' ";
                lSql += ") ";
                lSql += "BEGIN ";
                // Both almacen columns default to 1 and both cantidad columns to 0, and WITH
                // VALUES writes those numbers into rows already present, so a row from before this
                // change reads 1 and 0 rather than NULL.
                lSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_idalmacenventa INT NULL DEFAULT 1 WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idalmacenespecial' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_idalmacenespecial INT NULL DEFAULT 1 WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_cantidadventa' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_cantidadventa DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_cantidadespecial' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_cantidadespecial DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                // Dropping the index by name first lets the CREATE below run on every execution
                // and replaces any earlier det_idticket index with this three-column definition.
                lSql += "DROP INDEX IF EXISTS det_idticket ON ticketsdetalle; " + Environment.NewLine;
                // Key order is det_idticket, det_idsucursal, det_idterminal, so filters on
                // det_idticket, or on det_idticket and det_idsucursal, can seek on it, while a
                // filter on det_idterminal alone does not match the leading key.
                lSql += "CREATE NONCLUSTERED INDEX det_idticket ON ticketsdetalle(det_idticket,det_idsucursal,det_idterminal); " + Environment.NewLine;
                lSql += ClassC.FinSql("7-05012025");
                lGuardado = ClassC.GuardarSpLocal(lSql);
                if (lGuardado)
                {
                    lGuardado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return lGuardado;
        }
        /// <summary>
        /// Drops ten payment columns from cfdispagosdetalle and adds ten with the same suffixes to
        /// cfdispagos, removes saldo columns from four tax tables, replaces NULL accumulators with
        /// 0 in two cortes tables, and recreates cfdispagosabonos; no statement copies data between
        /// the dropped and added columns.
        /// </summary>
        public bool GuardarSql7_01022025()
        {
            string lSql = string.Empty;
            Boolean lGuardado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (lGuardado)
            {
                lSql = ClassC.InicioSql("upsql");
                lSql += "ALTER TABLE cfdisfacturastraslados DROP COLUMN IF EXISTS tra_saldo; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdisfacturasretenciones DROP COLUMN IF EXISTS ret_saldo; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagostraslados DROP COLUMN IF EXISTS tra_saldo; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosretenciones DROP COLUMN IF EXISTS ret_saldo; " + Environment.NewLine;
                // Each UPDATE touches only rows still holding NULL, so running it again changes
                // nothing; afterwards those rows hold 0 in all three cori_baseacumulado columns of
                // both cortes tables.
                lSql += "UPDATE cortes1ivasimpuestos SET cori_baseacumulado = 0 WHERE cori_baseacumulado IS NULL; "+ Environment.NewLine;
                lSql += "UPDATE cortes1ivasimpuestos SET cori_baseacumuladom1 = 0 WHERE cori_baseacumuladom1 IS NULL; " + Environment.NewLine;
                lSql += "UPDATE cortes1ivasimpuestos SET cori_baseacumuladom2 = 0 WHERE cori_baseacumuladom2 IS NULL; " + Environment.NewLine;
                lSql += "UPDATE cortes2ivasimpuestos SET cori_baseacumulado = 0 WHERE cori_baseacumulado IS NULL; " + Environment.NewLine;
                lSql += "UPDATE cortes2ivasimpuestos SET cori_baseacumuladom1 = 0 WHERE cori_baseacumuladom1 IS NULL; " + Environment.NewLine;
                lSql += "UPDATE cortes2ivasimpuestos SET cori_baseacumuladom2 = 0 WHERE cori_baseacumuladom2 IS NULL; " + Environment.NewLine;
                // cfd_total, cfd_idformadepago, cfd_idmoneda and cfd_idempleado are removed
                // together with any values they hold.
                lSql += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_total; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idformadepago; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idmoneda; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_idempleado; " + Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_fechapago' ";
                lSql += ") ";
                lSql += "BEGIN ";
                // WITH VALUES stamps every existing cfdispagos row with the column's default
                // timestamp, so those rows never read NULL in cfd_fechapago.
                lSql += "    ALTER TABLE cfdispagos ADD cfd_fechapago DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_monto' ";
                lSql += ") ";
                lSql += "BEGIN ";
                // cfd_monto and cfd_tipocambiop are text columns, NVARCHAR(15) and NVARCHAR(30),
                // with the string defaults '0' and '1'; readers get strings, not numbers.
                lSql += "    ALTER TABLE cfdispagos ADD cfd_monto NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_idmonedap' ";
                lSql += ") ";
                lSql += "BEGIN ";
                // The id columns default to 1 while the matching text columns default to 'PESOS',
                // 'MXN', 'EFECTIVO' and '01', so every existing row gets that same set of values
                // across the id, name and clave columns.
                lSql += "    ALTER TABLE cfdispagos ADD cfd_idmonedap INT NULL DEFAULT 1 WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_monedap' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE cfdispagos ADD cfd_monedap NVARCHAR(30) NULL DEFAULT 'PESOS' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_monedapclave' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE cfdispagos ADD cfd_monedapclave NVARCHAR(30) NULL DEFAULT 'MXN' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_idformapagop' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE cfdispagos ADD cfd_idformapagop INT NULL DEFAULT 1 WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_formapagop' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE cfdispagos ADD cfd_formapagop NVARCHAR(300) NULL DEFAULT 'EFECTIVO' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_formapagopclave' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE cfdispagos ADD cfd_formapagopclave NVARCHAR(30) NULL DEFAULT '01' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_referenciacuenta' ";
                lSql += ") ";
                lSql += "BEGIN ";
                // The empty-string default means existing rows hold '' rather than NULL in
                // cfd_referenciacuenta.
                lSql += "    ALTER TABLE cfdispagos ADD cfd_referenciacuenta NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_tipocambiop' ";
                lSql += ") ";
                lSql += "BEGIN ";
                lSql += "    ALTER TABLE cfdispagos ADD cfd_tipocambiop NVARCHAR(30) NULL DEFAULT '1' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                lSql += "IF NOT EXISTS ";
                lSql += "( ";
                lSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                lSql += "    WHERE [TABLE_NAME] = 'cfdispagosdetalle' AND [COLUMN_NAME] = 'det_fechacfdipadre' ";
                lSql += ") ";
                lSql += "BEGIN ";
                // det_fechacfdipadre is the only column added to cfdispagosdetalle here; it comes
                // before the ten drops below, and neither depends on the other.
                lSql += "    ALTER TABLE cfdispagosdetalle ADD det_fechacfdipadre DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                lSql += "END ";
                lSql += Environment.NewLine;
                // These ten det_ columns share suffixes with the cfd_ columns added above, but
                // their values are discarded here, not moved.
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_fechapago; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monto; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_idmonedap; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monedap; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_monedapclave; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_idformapagop; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_formapagop; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_formapagopclave; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_referenciacuenta; " + Environment.NewLine;
                lSql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_tipocambiop; " + Environment.NewLine;
                // Dropping the table first lets CREATE TABLE run on every execution; as a result
                // cfdispagosabonos is empty after each run of this method, whatever rows it held
                // before.
                lSql += "DROP TABLE IF EXISTS cfdispagosabonos; " + Environment.NewLine;
                lSql += "CREATE TABLE cfdispagosabonos ";
                lSql += "( ";
                lSql += "    abo_idlocal INT, ";
                lSql += "    abo_idsucursal INT, ";
                lSql += "    abo_idterminal INT, ";
                lSql += "    abo_idcfdipadre INT, ";
                lSql += "    abo_idsucursalpadre INT, ";
                lSql += "    abo_idterminalpadre INT, ";
                lSql += "    abo_idtemp INT, ";
                // DECIMAL(12,2) allows ten integer digits and two decimals, for example
                // 9999999999.99, and the three amount columns share that range.
                lSql += "    abo_saldoanterior DECIMAL(12,2), ";
                lSql += "    abo_importepagado DECIMAL(12,2), ";
                lSql += "    abo_saldoinsoluto DECIMAL(12,2) ";
                lSql += "); " + Environment.NewLine;
                // No IF EXISTS guard is needed, because dropping the table above also removed any
                // index on it; the index leads with abo_idlocal, then abo_idsucursal and
                // abo_idterminal.
                lSql += "CREATE NONCLUSTERED INDEX abo_idlocal ON cfdispagosabonos(abo_idlocal,abo_idsucursal,abo_idterminal);" + Environment.NewLine;
                lSql += ClassC.FinSql("7-01022025");
                lGuardado = ClassC.GuardarSpLocal(lSql);
                if (lGuardado)
                {
                    lGuardado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return lGuardado;
        }

        /// <summary>
        /// The body holds only the text from InicioSql and from FinSql with the tag 7-02022025, so
        /// this method still runs the full drop, store and execute sequence and returns its result,
        /// with no table statement of its own.
        /// </summary>
        public bool GuardarSql7_02022025()
        {
            string lSql = string.Empty;
            Boolean lGuardado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (lGuardado)
            {
                lSql = ClassC.InicioSql("upsql");
                lSql += ClassC.FinSql("7-02022025");
                lGuardado = ClassC.GuardarSpLocal(lSql);
                if (lGuardado)
                {
                    lGuardado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return lGuardado;
        }

        /// <summary>
        /// Same sequence as above, but built in a StringBuilder with AppendLine, so each line ends
        /// in a line break instead of a trailing space; it adds two jalmenia columns, renames one
        /// and drops seventeen.
        /// </summary>
        public bool GuardarSql7_03022025()
        {
            var sb = new StringBuilder();
            Boolean lGuardado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (lGuardado)
            {
                // Append adds the InicioSql text with no line break after it, so the first IF line
                // follows that text directly.
                sb.Append(ClassC.InicioSql("upsql"));
                sb.AppendLine("IF NOT EXISTS");
                sb.AppendLine("(");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_modificarrecibospendientes'");
                sb.AppendLine(")");
                sb.AppendLine("BEGIN");
                // TINYINT holds 0 to 255; through WITH VALUES existing rows get 1 in
                // ori_modificarrecibospendientes and 0 in ori_idlectordehuella.
                sb.AppendLine("    ALTER TABLE jalmenia ADD ori_modificarrecibospendientes TINYINT NULL DEFAULT 1 WITH VALUES;");
                sb.AppendLine("END");
                sb.AppendLine("IF NOT EXISTS");
                sb.AppendLine("(");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_idlectordehuella'");
                sb.AppendLine(")");
                sb.AppendLine("BEGIN");
                sb.AppendLine("    ALTER TABLE jalmenia ADD ori_idlectordehuella INT NULL DEFAULT 0 WITH VALUES;");
                sb.AppendLine("END");
                // IF EXISTS here, not IF NOT EXISTS: the rename runs only while the old name
                // ori_facturas is present, so after one successful run the check is false and the
                // method stays repeatable.
                sb.AppendLine("IF EXISTS");
                sb.AppendLine("(");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_facturas'");
                sb.AppendLine(")");
                sb.AppendLine("BEGIN");
                // sp_rename with 'COLUMN' keeps the column's data and type and changes only its
                // name to ori_sincronizarventasennube.
                sb.AppendLine("    EXEC sp_RENAME '[jalmenia].[ori_facturas]' , 'ori_sincronizarventasennube', 'COLUMN';");
                sb.AppendLine("END");
                // Seventeen jalmenia columns are dropped along with their values; each IF EXISTS
                // form does nothing when the column is already gone.
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_creditos;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_apartados;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_adomicilios;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_facturasglobales;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_notasdecredito;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_complementosdepago;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_tiempoaire;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_empresatiempoaire;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_tiposincronizacion;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_tokenred;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_urlred;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_idclientered;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_idsucursalred;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_idposred;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_idempleadored;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_timeout1red;");
                sb.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_timeout2red;");
                // The FinSql text with this method's tag goes last, after the final AppendLine has
                // ended the previous statement with a line break.
                sb.Append(ClassC.FinSql("7-03022025"));
                lGuardado = ClassC.GuardarSpLocal(sb.ToString());
                if (lGuardado)
                {
                    lGuardado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return lGuardado;
        }

        /// <summary>
        /// Adds one TINYINT column to zzambienteventas and three to zzambienterestaurant, each
        /// nullable with a default written into existing rows.
        /// </summary>
        public bool GuardarSql7_01032025()
        {
            var sb = new StringBuilder();
            Boolean lGuardado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (lGuardado)
            {
                sb.Append(ClassC.InicioSql("upsql"));
                sb.AppendLine("IF NOT EXISTS");
                sb.AppendLine("(");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                // amb_cancelarreemrecibo defaults to 1 while the three comandero columns below
                // default to 0, so existing rows start with 1 in this column and 0 in the others.
                sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_cancelarreemrecibo'");
                sb.AppendLine(")");
                sb.AppendLine("BEGIN");
                sb.AppendLine("    ALTER TABLE zzambienteventas ADD amb_cancelarreemrecibo TINYINT NULL DEFAULT 1 WITH VALUES;");
                sb.AppendLine("END");
                sb.AppendLine("IF NOT EXISTS");
                sb.AppendLine("(");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                // Each check names both table and column, so a column with this name in another
                // table does not make this ALTER skip.
                sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambienterestaurant' AND [COLUMN_NAME] = 'amb_comanderomostrarprecio'");
                sb.AppendLine(")");
                sb.AppendLine("BEGIN");
                sb.AppendLine("    ALTER TABLE zzambienterestaurant ADD amb_comanderomostrarprecio TINYINT NULL DEFAULT 0 WITH VALUES;");
                sb.AppendLine("END");
                sb.AppendLine("IF NOT EXISTS");
                sb.AppendLine("(");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambienterestaurant' AND [COLUMN_NAME] = 'amb_comanderomostrartotalm1'");
                sb.AppendLine(")");
                sb.AppendLine("BEGIN");
                sb.AppendLine("    ALTER TABLE zzambienterestaurant ADD amb_comanderomostrartotalm1 TINYINT NULL DEFAULT 0 WITH VALUES;");
                sb.AppendLine("END");
                sb.AppendLine("IF NOT EXISTS");
                sb.AppendLine("(");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambienterestaurant' AND [COLUMN_NAME] = 'amb_comanderomostrartotalm2'");
                sb.AppendLine(")");
                sb.AppendLine("BEGIN");
                sb.AppendLine("    ALTER TABLE zzambienterestaurant ADD amb_comanderomostrartotalm2 TINYINT NULL DEFAULT 0 WITH VALUES;");
                sb.AppendLine("END");

                // The last AppendLine already ended the script body with a line break, so the
                // FinSql text starts on a fresh line.
                sb.Append(ClassC.FinSql("7-01032025"));
                lGuardado = ClassC.GuardarSpLocal(sb.ToString());
                if (lGuardado)
                {
                    // As in every method, execution happens only after GuardarSpLocal returned
                    // true, and its own result becomes the return value.
                    lGuardado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return lGuardado;
        }
    }
}
