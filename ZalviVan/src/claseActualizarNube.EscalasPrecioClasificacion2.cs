/*
 * Builds database update scripts as text and stores them on the cloud database in two dialects:
 * the Sql methods write T-SQL for a procedure named upsql, and the My methods write MySQL-style
 * statements for a procedure named upmy. Each method fills a StringBuilder with ClassC's opening
 * text, then its own DDL and data statements, then ClassC's closing text with a tag string. It
 * then stores the procedure and calls it by the same name, returning false at the first step that
 * fails and true only when every step succeeds. The Sql methods first drop upsql through
 * BorrarSpNube before storing it, while the My methods store upmy directly. The two 05032026
 * methods differ from the rest: they read current rows from the cloud and local connections and
 * emit one UPDATE per row they find.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// proporciona una serie de métodos para guardar en la nube las actualizaciones por SQL o mysql
    /// </summary>
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Renames and adds TINYINT flags on ambientecortesz and ambientecortesx, empties three
        /// tables, resets tic_idrepartidor on every ticket, and recreates four tables from scratch.
        /// The result is true only if both storing and calling upmy succeed.
        /// </summary>
        public bool GuardarMy8_01022026()
        {
            StringBuilder SB = new StringBuilder();
            // The name passed here is the one LlamarSpNubeMy calls at the end, so the two literals
            // must stay equal or the call targets a different procedure.
            SB.AppendLine(ClassC.InicioMy("upmy"));

            // There is no WHERE clause, so every ticket row gets 1 each time upmy runs, including
            // rows written after an earlier run.
            SB.AppendLine("UPDATE tickets SET tic_idrepartidor = 1;");
            // These three DELETEs have no WHERE clause and remove every row from each table; the
            // tables themselves are kept.
            SB.AppendLine("DELETE FROM almacenesexistenciastallas;");
            SB.AppendLine("DELETE FROM articulostallas;");
            SB.AppendLine("DELETE FROM sucursalespreciostallas;");
            /*CORTES*/
            SB.AppendLine("ALTER TABLE ambientecortesz CHANGE COLUMN IF EXISTS amb_imprimirfiltrosespeciales amb_imprimirmatrizinventario TINYINT;");
            // Together with the statement above, this renames the old filter columns to the
            // matrix-inventory names and keeps them TINYINT. IF EXISTS makes a rerun skip the
            // rename once the old name is gone.
            SB.AppendLine("ALTER TABLE ambientecortesz CHANGE COLUMN IF EXISTS amb_enviarfiltrosespeciales amb_enviarmatrizinventario TINYINT;");
            // The AFTER clauses point at the renamed columns, so these ADDs must come after the
            // CHANGE statements or the position reference fails on a table that still has the old
            // names.
            SB.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirmatrizventas TINYINT AFTER amb_imprimirmatrizinventario; ");
            SB.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarmatrizventas TINYINT AFTER amb_enviarmatrizinventario; ");
            // The UPDATE covers every row with no condition, so each run resets both new flags to
            // 0 even if they were set since.
            SB.AppendLine("UPDATE ambientecortesz SET ");
            SB.AppendLine("amb_imprimirmatrizventas = 0,");
            SB.AppendLine("amb_enviarmatrizventas = 0;");

            // Same rename, add and reset sequence as for ambientecortesz, applied to
            // ambientecortesx in the same order for the same reason.
            SB.AppendLine("ALTER TABLE ambientecortesx CHANGE COLUMN IF EXISTS amb_imprimirfiltrosespeciales amb_imprimirmatrizinventario TINYINT;");
            SB.AppendLine("ALTER TABLE ambientecortesx CHANGE COLUMN IF EXISTS amb_enviarfiltrosespeciales amb_enviarmatrizinventario TINYINT;");
            SB.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirmatrizventas TINYINT AFTER amb_imprimirmatrizinventario; ");
            SB.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarmatrizventas TINYINT AFTER amb_enviarmatrizinventario; ");
            SB.AppendLine("UPDATE ambientecortesx SET ");
            SB.AppendLine("amb_imprimirmatrizventas = 0,");
            SB.AppendLine("amb_enviarmatrizventas = 0;");


            
            // Dropping before creating means every run discards any rows already in the table.
            // After the INSERT below, it holds exactly one row.
            SB.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasclas;");
            SB.AppendLine("CREATE TABLE articulosvariantesdinamicasclas ");
            SB.AppendLine("(");
            SB.AppendLine("    avdc_id INT, ");
            SB.AppendLine("    avdc_consecutivo BIGINT, ");

            SB.AppendLine("    avdc_nombre VARCHAR(300), ");

            SB.AppendLine("    avdc_status TINYINT, ");

            // KEY creates a non-unique index and no primary key is declared, so duplicate avdc_id
            // values are not rejected.
            SB.AppendLine("    KEY avdc_id(avdc_id)");
            SB.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");

            // The single seeded row gets id 1, consecutivo 0, status 1 and the name
            // PREDETERMINADA.
            SB.AppendLine("INSERT INTO articulosvariantesdinamicasclas(");
            SB.AppendLine("   avdc_id, ");
            SB.AppendLine("   avdc_consecutivo, ");
            SB.AppendLine("   avdc_nombre, ");
            SB.AppendLine("   avdc_status");
            SB.AppendLine(") VALUES (");
            SB.AppendLine("1,");
            SB.AppendLine("0,");
            SB.AppendLine("'PREDETERMINADA',");
            SB.AppendLine("1");
            SB.AppendLine(");");



            // Recreated empty on every run, with no seed row, so any variants stored before are
            // lost.
            SB.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicas;");
            SB.AppendLine("CREATE TABLE articulosvariantesdinamicas ");
            SB.AppendLine("(");
            SB.AppendLine("    avd_id INT, ");
            SB.AppendLine("    avd_consecutivo BIGINT, ");


            SB.AppendLine("    avd_idcla INT, ");
            SB.AppendLine("    avd_activa TINYINT, ");
            SB.AppendLine("    avd_mismoprecio TINYINT, ");

            SB.AppendLine("    avd_nombre NVARCHAR(300), ");
            SB.AppendLine("    avd_nombrecorto NVARCHAR(300), ");

            SB.AppendLine("    avd_a INT, ");
            SB.AppendLine("    avd_r INT, ");
            SB.AppendLine("    avd_g INT, ");
            SB.AppendLine("    avd_b INT, ");

            SB.AppendLine("    avd_bold TINYINT, ");
            SB.AppendLine("    avd_white TINYINT, ");
            SB.AppendLine("    avd_vernombre TINYINT, ");

            SB.AppendLine("    avd_imagen LONGBLOB, ");
            SB.AppendLine("    avd_imagenstretch TINYINT, ");

            SB.AppendLine("    avd_status TINYINT, ");

            // Two separate non-unique indexes, one per column; a filter on both columns can only
            // use one of them directly.
            SB.AppendLine("    KEY avd_id(avd_id), ");
            SB.AppendLine("    KEY avd_consecutivo(avd_consecutivo)");
            SB.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");


            // Recreated empty on every run. avdi_cantidad is DECIMAL(10,3), so it holds values up
            // to 9,999,999.999 with three decimals.
            SB.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasinv;");
            SB.AppendLine("CREATE TABLE articulosvariantesdinamicasinv ");
            SB.AppendLine("(");
            SB.AppendLine("    avdi_idvariante INT, ");
            SB.AppendLine("    avdi_idarticuloinv INT, ");
            SB.AppendLine("    avdi_cantidad DECIMAL(10,3), ");

            SB.AppendLine("    KEY avdi_idvariante(avdi_idvariante)");
            SB.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");


            // Recreated empty on every run. Both price columns are DECIMAL(10,2), so each holds up
            // to 99,999,999.99.
            SB.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasprecios;");
            SB.AppendLine("CREATE TABLE articulosvariantesdinamicasprecios ");
            SB.AppendLine("(");
            SB.AppendLine("    avdp_idvariante INT, ");
            SB.AppendLine("    avdp_idsucursal INT, ");
            SB.AppendLine("    avdp_idhorario INT, ");

            SB.AppendLine("    avdp_precio DECIMAL(10,2), ");
            SB.AppendLine("    avdp_precionuevo DECIMAL(10,2), ");

            // The composite key's column order lets lookups by avdp_idvariante alone, or by
            // variante plus sucursal, use it; lookups by sucursal or horario alone cannot.
            SB.AppendLine("    KEY avdp_idvariante(avdp_idvariante,avdp_idsucursal,avdp_idhorario)");
            SB.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");



            // Recreated empty on every run, with the same non-unique KEY style as the variant
            // tables; the only index is on ac_idarticulo.
            SB.AppendLine("DROP TABLE IF EXISTS articuloscomentarios;");
            SB.AppendLine("CREATE TABLE articuloscomentarios ");
            SB.AppendLine("(");
            SB.AppendLine("    ac_idcomentario INT, ");
            SB.AppendLine("    ac_idarticulo INT, ");

            SB.AppendLine("    ac_activo TINYINT, ");



            SB.AppendLine("    ac_nombrecorto NVARCHAR(300), ");

            SB.AppendLine("    ac_a INT, ");
            SB.AppendLine("    ac_r INT, ");
            SB.AppendLine("    ac_g INT, ");
            SB.AppendLine("    ac_b INT, ");

            SB.AppendLine("    ac_bold TINYINT, ");
            SB.AppendLine("    ac_white TINYINT, ");
            SB.AppendLine("    ac_vernombre TINYINT, ");

            SB.AppendLine("    ac_imagen LONGBLOB, ");
            SB.AppendLine("    ac_imagenstretch TINYINT, ");

            SB.AppendLine("    ac_posicion INT, ");

            SB.AppendLine("    ac_status TINYINT, ");

            SB.AppendLine("    KEY ac_idarticulo(ac_idarticulo)");
            SB.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");

            // Append rather than AppendLine, so no newline follows the closing text. The tag
            // passed here is the same one GuardarSql8_01022026's counterparts would use for this
            // suffix.
            SB.Append(ClassC.FinMy("8-01022026"));
            // The procedure is only stored here; none of the statements above run until
            // LlamarSpNubeMy calls it.
            bool Res = ClassC.GuardarSpNubeMy(SB.ToString());
            if (!Res)
            {
                return false;
            }

            // Calling upmy is what applies the changes. If this returns false, the stored
            // procedure stays in place for the next run.
            Res = ClassC.LlamarSpNubeMy("upmy");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// Adds det_idobjetoimpuesto to four ticket detail tables on SQL Server, each guarded so a
        /// rerun leaves existing columns and their data alone.
        /// </summary>
        public bool GuardarSql8_01032026()
        {


            // The old upsql is dropped before the new text is built. When this step fails, the
            // method returns false without building or storing anything.
            bool Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Res)
            {
                return false;
            }

            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioSql("upsql"));

            // The IF NOT EXISTS check against INFORMATION_SCHEMA.COLUMNS makes each ALTER run only
            // once per table.
            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'ticketsdetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            // Because the column is nullable, WITH VALUES is what writes the default 2 into
            // existing rows; without it, old rows would keep NULL and only new inserts would get
            // 2.
            SB.AppendLine("    ALTER TABLE ticketsdetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 2 WITH VALUES;");
            SB.AppendLine("END");

            // Same guarded add for ticketscanceladosdetalle.
            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'ticketscanceladosdetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            SB.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 2 WITH VALUES;");
            SB.AppendLine("END");

            // Same guarded add for tickets3devdetalle.
            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'tickets3devdetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            SB.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 2 WITH VALUES;");
            SB.AppendLine("END");

            // Same guarded add for ticketsdetallecp.
            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'ticketsdetallecp' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            SB.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_idobjetoimpuesto INT NULL DEFAULT 2 WITH VALUES;");
            SB.AppendLine("END");

            // GuardarMy8_01032026 passes the same tag to FinMy, so the two dialects carry matching
            // identifiers.
            SB.Append(ClassC.FinSql("8-01032026"));

            // This stores the freshly built upsql; the call below then runs it.
            Res = ClassC.GuardarSpNube(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNube("upsql");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql8_01032026. Unlike that method, it rewrites the column
        /// value on every run.
        /// </summary>
        public bool GuardarMy8_01032026()
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioMy("upmy"));

            // AFTER det_idtalla requires that column to exist in each table, or the ALTER fails
            // and the procedure does not finish.
            SB.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_idobjetoimpuesto INT AFTER det_idtalla; ");
            // The UPDATE has no WHERE clause, so every row, old or new, is set to 2 each time upmy
            // runs. The SQL Server guard only fills rows once.
            SB.AppendLine("UPDATE ticketsdetalle SET ");
            SB.AppendLine("det_idobjetoimpuesto = 2;");
            SB.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_idobjetoimpuesto INT AFTER det_idtalla; ");
            SB.AppendLine("UPDATE ticketscanceladosdetalle SET ");
            SB.AppendLine("det_idobjetoimpuesto = 2;");
            SB.AppendLine("ALTER TABLE tickets3devdetalle ADD COLUMN IF NOT EXISTS det_idobjetoimpuesto INT AFTER det_idtalla; ");
            SB.AppendLine("UPDATE tickets3devdetalle SET ");
            SB.AppendLine("det_idobjetoimpuesto = 2;");
            SB.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_idobjetoimpuesto INT AFTER det_idtalla; ");
            SB.AppendLine("UPDATE ticketsdetallecp SET ");
            SB.AppendLine("det_idobjetoimpuesto = 2;");
            
            SB.Append(ClassC.FinMy("8-01032026"));
            bool Res = ClassC.GuardarSpNubeMy(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNubeMy("upmy");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// On SQL Server, adds art_idumaduana with default 6 and det_idobjetoimpuesto with default
        /// 1 to the two CFDI detail tables. It also swaps ambientefacturas' amb_status for two new
        /// display flags.
        /// </summary>
        public bool GuardarSql8_02032026()
        {


            bool Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Res)
            {
                return false;
            }

            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioSql("upsql"));

            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'articulos' AND[COLUMN_NAME] = 'art_idumaduana'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            // WITH VALUES fills existing articulos rows with 6 when the column is first added.
            // Later runs skip this block entirely.
            SB.AppendLine("    ALTER TABLE articulos ADD art_idumaduana INT NULL DEFAULT 6 WITH VALUES;");
            SB.AppendLine("END");

            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'cfdisfacturasdetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            // The CFDI detail tables get default 1, not the 2 used for the ticket detail tables.
            SB.AppendLine("    ALTER TABLE cfdisfacturasdetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 1 WITH VALUES;");
            SB.AppendLine("END");

            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            SB.AppendLine("    ALTER TABLE cfdisnotasdecreditodetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 1 WITH VALUES;");
            SB.AppendLine("END");

            // This DROP is not inside an IF NOT EXISTS block; DROP COLUMN IF EXISTS already makes
            // it a no-op once amb_status is gone.
            SB.AppendLine("ALTER TABLE ambientefacturas DROP COLUMN IF EXISTS amb_status;");

            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'ambientefacturas' AND[COLUMN_NAME] = 'amb_mostrarcartaporte'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            // Both new flags start at 0 on existing rows through WITH VALUES.
            SB.AppendLine("    ALTER TABLE ambientefacturas ADD amb_mostrarcartaporte TINYINT NULL DEFAULT 0 WITH VALUES;");
            SB.AppendLine("END");

            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'ambientefacturas' AND[COLUMN_NAME] = 'amb_mostrarcomercioexterior'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            SB.AppendLine("    ALTER TABLE ambientefacturas ADD amb_mostrarcomercioexterior TINYINT NULL DEFAULT 0 WITH VALUES;");
            SB.AppendLine("END");

            // Same tag as GuardarMy8_02032026.
            SB.Append(ClassC.FinSql("8-02032026"));

            Res = ClassC.GuardarSpNube(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNube("upsql");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql8_02032026. Each UPDATE here has no WHERE clause and
        /// reapplies its value to every row on each run.
        /// </summary>
        public bool GuardarMy8_02032026()
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioMy("upmy"));

            // The column is placed after art_dimensiones. GuardarMy8_03032026 positions
            // art_cantidadaduana after this column, so this script must run before that one.
            SB.AppendLine("ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_idumaduana INT AFTER art_dimensiones; ");
            SB.AppendLine("UPDATE articulos SET ");
            SB.AppendLine("art_idumaduana = 6;");
            
            // Both CFDI detail tables position the new column after det_posicion, which must
            // already exist.
            SB.AppendLine("ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_idobjetoimpuesto INT AFTER det_posicion; ");
            SB.AppendLine("UPDATE cfdisfacturasdetalle SET ");
            SB.AppendLine("det_idobjetoimpuesto = 1;");

            SB.AppendLine("ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_idobjetoimpuesto INT AFTER det_posicion; ");
            SB.AppendLine("UPDATE cfdisnotasdecreditodetalle SET ");
            SB.AppendLine("det_idobjetoimpuesto = 1;");

            // amb_mostrarcomercioexterior is placed AFTER amb_mostrarcartaporte, so the cartaporte
            // ADD must come before it.
            SB.AppendLine("ALTER TABLE ambientefacturas DROP COLUMN IF EXISTS amb_status;");
            SB.AppendLine("ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_mostrarcartaporte TINYINT AFTER amb_enviarpdfdetalle; ");
            SB.AppendLine("ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_mostrarcomercioexterior TINYINT AFTER amb_mostrarcartaporte; ");
            SB.AppendLine("UPDATE ambientefacturas SET ");
            SB.AppendLine("amb_mostrarcartaporte = 0, ");
            SB.AppendLine("amb_mostrarcomercioexterior = 0;");


            SB.Append(ClassC.FinMy("8-02032026"));
            bool Res = ClassC.GuardarSpNubeMy(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNubeMy("upmy");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// Adds art_cantidadaduana to articulos on SQL Server, once, with existing rows filled with
        /// 0.
        /// </summary>
        public bool GuardarSql8_03032026()
        {


            bool Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Res)
            {
                return false;
            }

            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioSql("upsql"));

            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'articulos' AND[COLUMN_NAME] = 'art_cantidadaduana'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            // DECIMAL(13,3) stores up to 9,999,999,999.999.
            SB.AppendLine("    ALTER TABLE articulos ADD art_cantidadaduana DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES;");
            SB.AppendLine("END");


            SB.Append(ClassC.FinSql("8-03032026"));

            Res = ClassC.GuardarSpNube(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNube("upsql");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql8_03032026.
        /// </summary>
        public bool GuardarMy8_03032026()
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioMy("upmy"));

            // AFTER art_idumaduana depends on GuardarMy8_02032026 having added that column. The
            // UPDATE below then zeroes the value on every row on each run.
            SB.AppendLine("ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_cantidadaduana DECIMAL(13,3) AFTER art_idumaduana; ");
            SB.AppendLine("UPDATE articulos SET ");
            SB.AppendLine("art_cantidadaduana = 0;");



            SB.Append(ClassC.FinMy("8-03032026"));
            bool Res = ClassC.GuardarSpNubeMy(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNubeMy("upmy");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// Sets tic_status to 0 on SQL Server for tickets whose total rounds to zero at two
        /// decimals.
        /// </summary>
        public bool GuardarSql8_04032026()
        {


            bool Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Res)
            {
                return false;
            }

            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioSql("upsql"));

            // The CAST rounds before comparing, so a total of 0.004 becomes 0.00 and matches,
            // while 0.01 does not. Tickets already at status 0 are rewritten with the same value.
            SB.AppendLine("UPDATE tickets SET tic_status = 0 WHERE CAST(tic_total AS DECIMAL(12,2)) = 0;");

            SB.Append(ClassC.FinSql("8-04032026"));

            Res = ClassC.GuardarSpNube(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNube("upsql");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql8_04032026, using the same CAST and condition.
        /// </summary>
        public bool GuardarMy8_04032026()
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioMy("upmy"));

            

            // Same rounding rule as the SQL Server version: 0.004 casts to 0.00 and its ticket
            // gets status 0.
            SB.AppendLine("UPDATE tickets SET tic_status = 0 WHERE CAST(tic_total AS DECIMAL(12,2)) = 0;");



            SB.Append(ClassC.FinMy("8-04032026"));
            bool Res = ClassC.GuardarSpNubeMy(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNubeMy("upmy");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// Unlike the fixed scripts, the procedure body here is computed from data at build time.
        /// For each inactive first-level classification read from the cloud, it emits updates that
        /// deactivate its articles, its second-level classifications and their price scales.
        /// </summary>
        public bool GuardarSql8_05032026()
        {


            bool Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Res)
            {
                return false;
            }

            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioSql("upsql"));


            // This query runs immediately against ClassAb.Cnube, not inside upsql. The generated
            // UPDATEs therefore reflect the cloud rows as they are at this moment.
            string Sql = "SELECT fil_id FROM articulosclasificacion1 WHERE fil_status = 0;";
            DataTable DtNube = ClassC.LeerDataTable(Sql, ClassAb.Cnube);
            // When no row has fil_status 0, nothing is appended, and upsql holds only the opening
            // and closing text.
            if (ClassAb.DatatableWhithRows(DtNube))
            {
                foreach (DataRow row in DtNube.Rows)
                {
                    // A NULL fil_id would make Convert.ToInt32 throw, since DBNull cannot be
                    // converted.
                    int fil_id = Convert.ToInt32(row["fil_id"]);

                    // Ids are ints formatted straight into the text, so only numbers reach the
                    // SQL. Each id yields these three statements in this order.
                    SB.AppendFormat("UPDATE articulos SET art_status = 0 WHERE art_idfiltro1 = {0};", fil_id).AppendLine();
                    SB.AppendFormat("UPDATE articulosclasificacion2 SET fil_activoenventa = 0, fil_status = 0 WHERE fil_idfiltros1 = {0};", fil_id).AppendLine();
                    SB.AppendFormat("UPDATE articulosclasificacion1 SET fil_activoenventa = 0 WHERE fil_id = {0};", fil_id).AppendLine();


                    // No status filter is applied here, so second-level rows that are already
                    // inactive are still walked.
                    Sql = "SELECT fil_id FROM articulosclasificacion2 WHERE fil_idfiltros1 = " + fil_id.ToString();
                    DataTable DtNube2 = ClassC.LeerDataTable(Sql, ClassAb.Cnube);
                    if (ClassAb.DatatableWhithRows(DtNube2))
                    {
                        foreach (DataRow row2 in DtNube2.Rows)
                        {
                            int fil2_id = Convert.ToInt32(row2["fil_id"]);

                            Sql = "SELECT * FROM zzescalasdepreciocla2 WHERE escd_idfiltro = " + fil2_id.ToString();
                            // The scale rows come from ClassAb.Clocal, a different connection from
                            // the two queries above, yet the emitted UPDATE targets
                            // escalasdepreciocla2 through upsql.
                            DataTable DtLocal = ClassC.LeerDataTable(Sql, ClassAb.Clocal);
                            if (ClassAb.DatatableWhithRows(DtLocal))
                            {
                                foreach (DataRow row3 in DtLocal.Rows)
                                {
                                    int escd_idescala = Convert.ToInt32(row3["escd_idescala"]);
                                    // Example: if first-level id 7 is inactive, second-level id 12
                                    // sits under it, and the local table has scales 3 and 4 for
                                    // filter 12, this emits two lines setting escd_status = 0 for
                                    // (3, 12) and (4, 12).
                                    SB.AppendFormat("UPDATE escalasdepreciocla2 SET escd_status = 0 WHERE escd_idescala = {0} AND escd_idfiltro = {1};", escd_idescala, fil2_id).AppendLine();
                                }
                            }

                        }
                    }



                }
            }

            


            // Appended after the whole loop, so every generated UPDATE sits between the opening
            // and closing text.
            SB.Append(ClassC.FinSql("8-05032026"));

            Res = ClassC.GuardarSpNube(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNube("upsql");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// Same data walk as GuardarSql8_05032026, reading from the same connections, but the
        /// generated statements go into upmy. Running both methods reads the data twice, and the
        /// results can differ if rows change in between.
        /// </summary>
        public bool GuardarMy8_05032026()
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioMy("upmy"));

            string Sql = "SELECT fil_id FROM articulosclasificacion1 WHERE fil_status = 0;";
            DataTable DtNube = ClassC.LeerDataTable(Sql, ClassAb.Cnube);
            // With no inactive first-level rows, upmy carries only the opening and closing text.
            if (ClassAb.DatatableWhithRows(DtNube))
            {
                foreach (DataRow row in DtNube.Rows)
                {
                    int fil_id = Convert.ToInt32(row["fil_id"]);

                    SB.AppendFormat("UPDATE articulos SET art_status = 0 WHERE art_idfiltro1 = {0};", fil_id).AppendLine();
                    SB.AppendFormat("UPDATE articulosclasificacion2 SET fil_activoenventa = 0, fil_status = 0 WHERE fil_idfiltros1 = {0};", fil_id).AppendLine();
                    SB.AppendFormat("UPDATE articulosclasificacion1 SET fil_activoenventa = 0 WHERE fil_id = {0};", fil_id).AppendLine();

                    // Child rows are fetched per parent id, so a parent with no children adds only
                    // its three statements.
                    Sql = "SELECT fil_id FROM articulosclasificacion2 WHERE fil_idfiltros1 = " + fil_id.ToString();
                    DataTable DtNube2 = ClassC.LeerDataTable(Sql, ClassAb.Cnube);
                    if (ClassAb.DatatableWhithRows(DtNube2))
                    {
                        foreach (DataRow row2 in DtNube2.Rows)
                        {
                            int fil2_id = Convert.ToInt32(row2["fil_id"]);

                            Sql = "SELECT * FROM zzescalasdepreciocla2 WHERE escd_idfiltro = " + fil2_id.ToString();
                            // Scales are read from the local connection, as in the SQL Server
                            // version.
                            DataTable DtLocal = ClassC.LeerDataTable(Sql, ClassAb.Clocal);
                            if (ClassAb.DatatableWhithRows(DtLocal))
                            {
                                foreach (DataRow row3 in DtLocal.Rows)
                                {
                                    int escd_idescala = Convert.ToInt32(row3["escd_idescala"]);
                                    // Example: scales 3 and 4 under filter 12 produce two UPDATE
                                    // lines, each matching on both escd_idescala and
                                    // escd_idfiltro.
                                    SB.AppendFormat("UPDATE escalasdepreciocla2 SET escd_status = 0 WHERE escd_idescala = {0} AND escd_idfiltro = {1};", escd_idescala, fil2_id).AppendLine();
                                }
                            }

                        }
                    }
                }
            }




            SB.Append(ClassC.FinMy("8-05032026"));
            bool Res = ClassC.GuardarSpNubeMy(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNubeMy("upmy");
            if (!Res)
            {
                return false;
            }

            return Res;
        }


        #region "SERVICIOS"
        /// <summary>
        /// On SQL Server, adds amb_sumarservicioaventa once with default 1 and rebuilds
        /// cortesservicios empty on every run.
        /// </summary>
        public bool GuardarSql8_06032026()
        {


            bool Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Res)
            {
                return false;
            }

            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioSql("upsql"));

            SB.AppendLine("IF NOT EXISTS");
            SB.AppendLine("(");
            SB.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SB.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_sumarservicioaventa'");
            SB.AppendLine(")");
            SB.AppendLine("BEGIN");
            // WITH VALUES sets existing ambienteventas rows to 1 when the column is first added.
            SB.AppendLine("    ALTER TABLE ambienteventas ADD amb_sumarservicioaventa TINYINT NULL DEFAULT 1 WITH VALUES;");
            SB.AppendLine("END");

            // Dropping first discards any rows already stored. The CREATE then builds the table
            // without a primary key or clustered index.
            SB.AppendLine("DROP TABLE IF EXISTS cortesservicios;");
            SB.AppendLine("CREATE TABLE cortesservicios ");
            SB.AppendLine("( ");
            SB.AppendLine("    cors_idsucursal INT, ");
            SB.AppendLine("    cors_idterminal INT,");
            SB.AppendLine("    cors_idcortex INT, ");
            SB.AppendLine("    cors_idcortez INT, ");
            SB.AppendLine("    cors_idticket INT, ");
            SB.AppendLine("    cors_idusuario INT, ");
            SB.AppendLine("    cors_idformapago INT, ");
            SB.AppendLine("    cors_fecha DATETIME, ");
            SB.AppendLine("    cors_idmoneda INT, ");
            SB.AppendLine("    cors_tipocambio DECIMAL(10,4), ");
            SB.AppendLine("    cors_importem1 DECIMAL(12,2), ");
            SB.AppendLine("    cors_enviado TINYINT ");
            SB.AppendLine(");");

            // Both indexes start with sucursal and terminal, so lookups by those two plus either
            // the X or Z cut id can use them.
            SB.AppendLine("CREATE NONCLUSTERED INDEX cors_idcortex ON cortesservicios(cors_idsucursal,cors_idterminal,cors_idcortex);");
            SB.AppendLine("CREATE NONCLUSTERED INDEX cors_idcortez ON cortesservicios(cors_idsucursal,cors_idterminal,cors_idcortez);");


            SB.Append(ClassC.FinSql("8-06032026"));


            Res = ClassC.GuardarSpNube(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNube("upsql");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql8_06032026. Its UPDATE sets every ambienteventas row to 1
        /// on each run.
        /// </summary>
        public bool GuardarMy8_06032026()
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioMy("upmy"));

            // The flag is placed after amb_eliminarceroinicialencodigo, which must already exist
            // in ambienteventas.
            SB.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_sumarservicioaventa TINYINT AFTER amb_eliminarceroinicialencodigo; ");
            SB.AppendLine("UPDATE ambienteventas SET ");
            SB.AppendLine("amb_sumarservicioaventa = 1;");

            // Each run drops cortesservicios, so previously stored rows are lost before the table
            // is recreated.
            SB.AppendLine("DROP TABLE IF EXISTS cortesservicios;");
            SB.AppendLine("CREATE TABLE IF NOT EXISTS cortesservicios ");
            SB.AppendLine("( ");
            SB.AppendLine("    cors_idsucursal INT, ");
            SB.AppendLine("    cors_idterminal INT,");
            SB.AppendLine("    cors_idcortex INT, ");
            SB.AppendLine("    cors_idcortez INT, ");
            SB.AppendLine("    cors_idticket INT, ");
            SB.AppendLine("    cors_idusuario INT, ");
            SB.AppendLine("    cors_idformapago INT, ");
            SB.AppendLine("    cors_fecha DATETIME, ");
            SB.AppendLine("    cors_idmoneda INT, ");
            SB.AppendLine("    cors_tipocambio DECIMAL(10,4), ");
            SB.AppendLine("    cors_importem1 DECIMAL(12,2), ");
            SB.AppendLine("    cors_enviado TINYINT, ");
            // These inline KEYs use the same column order as the two nonclustered indexes on the
            // SQL Server side.
            SB.AppendLine("    KEY cors_idcortex (cors_idsucursal,cors_idterminal,cors_idcortex), ");
            SB.AppendLine("    KEY cors_idcortez (cors_idsucursal,cors_idterminal,cors_idcortez) ");
            SB.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");

            
            SB.Append(ClassC.FinMy("8-06032026"));
            bool Res = ClassC.GuardarSpNubeMy(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNubeMy("upmy");
            if (!Res)
            {
                return false;
            }

            return Res;
        }
        #endregion

        #region "SERVIDOR"
        /// <summary>
        /// Nothing is appended between the opening and closing text, so upsql carries only what
        /// InicioSql and FinSql return, with this method's tag. It is still dropped, stored and
        /// called like the others.
        /// </summary>
        public bool GuardarSql8_01042026()
        {


            bool Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Res)
            {
                return false;
            }

            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioSql("upsql"));




            SB.Append(ClassC.FinSql("8-01042026"));


            Res = ClassC.GuardarSpNube(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNube("upsql");
            if (!Res)
            {
                return false;
            }

            return Res;
        }

        /// <summary>
        /// Like GuardarSql8_01042026, upmy here carries only the opening and closing text, and it
        /// is stored and called with the same failure checks as the other methods.
        /// </summary>
        public bool GuardarMy8_01042026()
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine(ClassC.InicioMy("upmy"));


            SB.Append(ClassC.FinMy("8-01042026"));
            bool Res = ClassC.GuardarSpNubeMy(SB.ToString());
            if (!Res)
            {
                return false;
            }

            Res = ClassC.LlamarSpNubeMy("upmy");
            if (!Res)
            {
                return false;
            }

            return Res;
        }
        #endregion

    }
}
