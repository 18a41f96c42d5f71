/*
 * Brings a SQL Server database and a MySQL-style database through the same schema steps: new flag
 * and setting columns on clients, sales settings, articles and several ticket-detail tables, a
 * multi-line default text for ambienteventas, and a set of lot tables that are rebuilt from
 * scratch. Each SQL Server method first drops the shared upsql procedure. It then wraps its T-SQL
 * between ClassC.InicioSql and ClassC.FinSql, stores the result with GuardarSpNube and runs it
 * with LlamarSpNube. Each MySQL method builds upmy with the My helpers and goes straight to saving
 * and calling, with no separate drop call. Every step runs only if the one before returned true,
 * and the last result is returned, so false means the chain stopped at some step. Because all SQL
 * Server methods share the name upsql and all MySQL methods share upmy, each run replaces the
 * procedure the previous method left.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube

    {
        /// <summary>
        /// Changes clientes, ambienteventas and ambientearticulos columns, renames escalasdescuento
        /// row 1 and deletes one permission, all inside a single upsql procedure body. Returns
        /// false as soon as the drop, save or call step returns false.
        /// </summary>
        public bool GuardarSql7_02052025()
        {
            // upsql is shared by every SQL Server method here, so this clears the body the
            // previous one stored. If the drop returns false, nothing is built and false is
            // returned straight away.
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                // The header from InicioSql goes first and FinSql's text last, and everything
                // appended in between becomes the procedure body. Each statement between them must
                // therefore be valid inside a T-SQL procedure.
                sb.Append(ClassC.InicioSql("upsql"));

                // Each IF NOT EXISTS block looks up the table and column pair in
                // INFORMATION_SCHEMA.COLUMNS, so the ALTER runs only when the column is absent.
                // This lets the procedure run again on an already updated database without a
                // duplicate-column error.
                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_idescaladescuento' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // WITH VALUES makes SQL Server write the default into every existing row instead
                // of leaving NULL, so current clients get 1. That is the same edes_id that the
                // UPDATE further down renames in escalasdescuento.
                sb.AppendLine("    ALTER TABLE clientes ADD cli_idescaladescuento INT NULL DEFAULT 1 WITH VALUES; ");
                sb.AppendLine("END ");

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_pagare' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // Existing clients get 0 through WITH VALUES; the MySQL variant reaches the same
                // values with an explicit UPDATE.
                sb.AppendLine("    ALTER TABLE clientes ADD cli_pagare TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END ");

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirpreguntarprecuentas' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // Existing ambienteventas rows get 2, matching the value the MySQL UPDATE writes.
                sb.AppendLine("    ALTER TABLE ambienteventas ADD amb_imprimirpreguntarprecuentas TINYINT NULL DEFAULT 2 WITH VALUES; ");
                sb.AppendLine("END ");

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_pagare' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // The default literal opens here and closes on the line with ' WITH VALUES, so
                // every AppendLine in between is part of one N'' string. The stored default starts
                // with a line break after the opening quote, keeps a break after each line and
                // ends with one before the closing quote. The N prefix keeps the accented
                // characters as Unicode.
                sb.AppendLine("    ALTER TABLE ambienteventas ADD amb_pagare NVARCHAR(MAX) NULL DEFAULT N'");

                // No line of this text may contain a single quote, because it would end the
                // literal early; any apostrophe added here must be written twice. The %%...%%
                // tokens are stored as literal text, and nothing in this method replaces them.
                sb.AppendLine("A la fecha de %%FECHA EMISION%%, debo y pagaré incondicionalmente a la orden de %%EMISOR%%, el día %%FECHA DE COBRO%%, la cantidad de %%TOTAL%% %%TOTAL CON LETRA%%, correspondiente al monto señalado en este documento por dicho acreedor y que he recibido a mi entera satisfacción.");
                sb.AppendLine("Este pagaré devengará los intereses o recargos que se acuerden por separado.");
                sb.AppendLine("En caso de incumplimiento, me obligo a cubrir los gastos de cobranza, intereses moratorios y honorarios legales, en caso de ser necesarios.");
                sb.AppendLine("El pago se realizará en el domicilio que designe %%EMISOR%%.");
                // An empty AppendLine adds only a line break, which leaves a blank line inside the
                // stored text.
                sb.AppendLine("");
                sb.AppendLine("Nombre del Deudor: %%RECEPTOR%%");
                sb.AppendLine("");
                sb.AppendLine("Firma: ______________________________");


                // Closes the literal opened in the ALTER above and ends that statement; the END
                // after it closes the BEGIN of the column check.
                sb.AppendLine("' WITH VALUES; ");
                sb.AppendLine("END ");

                // DROP COLUMN IF EXISTS does nothing when the column is already gone, so these two
                // statements do not fail on a repeated run. Any data held in those columns is lost
                // the first time.
                sb.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_imprimirpagare; ");

                sb.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_imprimirrecibopendiente; ");

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_intervaloverificadorprecios' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // Existing ambientearticulos rows get 30 through WITH VALUES.
                sb.AppendLine("    ALTER TABLE ambientearticulos ADD amb_intervaloverificadorprecios INT NULL DEFAULT 30 WITH VALUES; ");
                sb.AppendLine("END ");

                // Runs unconditionally on every call. It touches only rows with edes_id 1 and
                // changes nothing if there are none.
                sb.AppendLine("UPDATE escalasdescuento SET edes_nombre = N'-Sin Escala-' WHERE edes_id = 1; ");

                // Removes that permission from every employee at once; with no matching rows the
                // DELETE affects nothing.
                sb.AppendLine("DELETE FROM empleadospermisos WHERE per_permiso = 'mostrarsoloventanadeventapv'; ");


                // The argument is the same tag as this method's suffix, and FinSql receives it
                // when the procedure body is closed.
                sb.Append(ClassC.FinSql("7-02052025"));

                // GuardarSql is overwritten with the save result, so from here on it reflects this
                // step rather than the drop.
                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    // Only a procedure that was saved is executed, and LlamarSpNube's result
                    // becomes the method's return value.
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            // True only when the drop, the save and the call all returned true.
            return GuardarSql;
        }

        /// <summary>
        /// MySQL-style counterpart of GuardarSql7_02052025 with the same columns and data changes.
        /// Columns are added with ADD COLUMN IF NOT EXISTS and positioned with AFTER instead of
        /// being checked in INFORMATION_SCHEMA. Their values come from explicit UPDATE statements
        /// rather than DEFAULT ... WITH VALUES.
        /// </summary>
        public bool GuardarMy7_02052025()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));

            // AFTER only sets the column's position, but it needs cli_idescalafija and
            // cli_creditopass to exist or the statement fails. IF NOT EXISTS lets the statement
            // run again without error.
            sb.AppendLine("ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_idescaladescuento INT AFTER cli_idescalafija; ");
            sb.AppendLine("ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_pagare TINYINT AFTER cli_creditopass; ");

            // These columns get no default, so this UPDATE fills them. It has no WHERE, so every
            // row of clientes is set on each run, including rows that already hold other values.
            sb.AppendLine("UPDATE clientes SET ");
            sb.AppendLine("cli_idescaladescuento = 1, ");
            sb.AppendLine("cli_pagare = 0;");

            // These columns are placed after amb_imprimirpreguntarfacturas and
            // amb_mostrarpagonomina, both of which must already exist.
            sb.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirpreguntarprecuentas TINYINT AFTER amb_imprimirpreguntarfacturas; ");
            sb.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_pagare TEXT AFTER amb_mostrarpagonomina; ");

            // Sets both new columns on every ambienteventas row. amb_pagare gets the multi-line
            // text here because this variant gives it no column default.
            sb.AppendLine("UPDATE ambienteventas SET ");
            sb.AppendLine("amb_imprimirpreguntarprecuentas = 2, ");
            // As in the SQL Server script, the quote opened here is closed on the "';" line. The
            // value starts with a line break, keeps one after each line and ends with one, and the
            // text must not contain an unescaped single quote.
            sb.AppendLine("amb_pagare = '");

            sb.AppendLine("A la fecha de %%FECHA EMISION%%, debo y pagaré incondicionalmente a la orden de %%EMISOR%%, el día %%FECHA DE COBRO%%, la cantidad de %%TOTAL%% %%TOTAL CON LETRA%%, correspondiente al monto señalado en este documento por dicho acreedor y que he recibido a mi entera satisfacción.");
            sb.AppendLine("Este pagaré devengará los intereses o recargos que se acuerden por separado.");
            sb.AppendLine("En caso de incumplimiento, me obligo a cubrir los gastos de cobranza, intereses moratorios y honorarios legales, en caso de ser necesarios.");
            sb.AppendLine("El pago se realizará en el domicilio que designe %%EMISOR%%.");
            sb.AppendLine("");
            sb.AppendLine("Nombre del Deudor: %%RECEPTOR%%");
            sb.AppendLine("");
            sb.AppendLine("Firma: ______________________________");

            // Closes the string and ends the UPDATE statement.
            sb.AppendLine("';");

            // IF EXISTS keeps these two drops from failing when the procedure runs again.
            sb.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_imprimirpagare; ");

            sb.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_imprimirrecibopendiente; ");

            // The column goes after amb_mostrardiversos and is filled with 30 by the UPDATE below,
            // for every row on each run.
            sb.AppendLine("ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_intervaloverificadorprecios INT AFTER amb_mostrardiversos; ");

            sb.AppendLine("UPDATE ambientearticulos SET ");
            sb.AppendLine("amb_intervaloverificadorprecios = 30;");

            // This UPDATE has no N prefix, unlike the SQL Server script; the text stored is the
            // same.
            sb.AppendLine("UPDATE escalasdescuento SET edes_nombre = '-Sin Escala-' WHERE edes_id = 1; ");

            sb.AppendLine("DELETE FROM empleadospermisos WHERE per_permiso = 'mostrarsoloventanadeventapv'; ");

            // Uses the same tag as the SQL Server method, passed here to FinMy.
            sb.Append(ClassC.FinMy("7-02052025"));

            // If saving fails, the call step is skipped and false is returned.
            bool GuardarMy = ClassC.GuardarSpNubeMy(sb.ToString());

            if (GuardarMy == true)
            {
                // The result of running upmy is returned as it is.
                GuardarMy = ClassC.LlamarSpNubeMy("upmy");
            }

            return GuardarMy;
        }

        /// <summary>
        /// Adds alot_idterminal, resets alot_idsucursal and drops alot_idtraspaso on
        /// articuloslotes, rebuilds four lot tables and adds cxpd_lote to comprasdetalle. The drop,
        /// save and call chain works as in GuardarSql7_02052025.
        /// </summary>
        public bool GuardarSql7_03052025()
        {
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'articuloslotes' AND [COLUMN_NAME] = 'alot_idterminal' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // Existing lots get terminal 1 through WITH VALUES; the MySQL variant sets it with
                // an UPDATE instead.
                sb.AppendLine("    ALTER TABLE articuloslotes ADD alot_idterminal INT NULL DEFAULT 1 WITH VALUES; ");
                sb.AppendLine("END ");

                // This line has no WHERE and no existence check, so every lot row gets sucursal 1
                // each time the procedure runs.
                sb.AppendLine("UPDATE articuloslotes SET alot_idsucursal = 1;");

                // Any values in alot_idtraspaso are lost together with the column.
                sb.AppendLine("ALTER TABLE articuloslotes DROP COLUMN IF EXISTS alot_idtraspaso; ");

                // Each of these four tables is dropped and created again, so the rows already in
                // it are discarded on every run. None has a primary key, only the nonclustered
                // indexes created right after it.
                sb.AppendLine("DROP TABLE IF EXISTS almacenesexistenciaslotes; ");
                sb.AppendLine("CREATE TABLE almacenesexistenciaslotes ");
                sb.AppendLine("(");
                sb.AppendLine("    ael_idlote INT, ");
                sb.AppendLine("    ael_idarticulo INT, ");
                sb.AppendLine("    ael_idalmacen INT, ");
                sb.AppendLine("    ael_idsucursal INT, ");
                // DECIMAL(13,3) holds 13 digits with 3 after the point, so the largest value is
                // 9999999999.999.
                sb.AppendLine("    ael_existencia DECIMAL(13,3) ");
                sb.AppendLine("); ");
                // The composite index on (ael_idarticulo, ael_idalmacen) serves lookups by article
                // alone or by article plus warehouse, but not by warehouse alone. Index names
                // repeat column names, which SQL Server allows because index names are scoped to
                // the table.
                sb.AppendLine("CREATE NONCLUSTERED INDEX ael_idlote ON almacenesexistenciaslotes(ael_idlote); ");
                sb.AppendLine("CREATE NONCLUSTERED INDEX ael_idarticulo ON almacenesexistenciaslotes(ael_idarticulo, ael_idalmacen); ");

                // Movement rows per lot, with entry and exit warehouse and transfer ids stored
                // next to initial, adjustment and current quantities. The table is indexed on lot
                // and on alc_caducidad.
                sb.AppendLine("DROP TABLE IF EXISTS articuloslotescardex; ");
                sb.AppendLine("CREATE TABLE articuloslotescardex ");
                sb.AppendLine("(");
                sb.AppendLine("   alc_idlote INT, ");
                sb.AppendLine("   alc_folio NVARCHAR(50), ");
                sb.AppendLine("   alc_tipomovimiento NVARCHAR(50), ");
                sb.AppendLine("   alc_fechamovimiento DATETIME, ");
                sb.AppendLine("   alc_idsucursal INT, ");
                sb.AppendLine("   alc_idterminal INT, ");
                sb.AppendLine("   alc_idarticulo INT, ");
                sb.AppendLine("   alc_idcla1 INT, ");
                sb.AppendLine("   alc_idcla2 INT, ");
                sb.AppendLine("   alc_idcompra INT, ");
                sb.AppendLine("   alc_idalmacen INT, ");
                sb.AppendLine("   alc_idtraspasoentrada INT, ");
                sb.AppendLine("   alc_idalmacenentrada INT, ");
                sb.AppendLine("   alc_idtraspasosalida INT, ");
                sb.AppendLine("   alc_idalmacensalida INT, ");
                sb.AppendLine("   alc_caducidad DATETIME, ");
                sb.AppendLine("   alc_existenciainicial DECIMAL(13, 3), ");
                sb.AppendLine("   alc_ajuste DECIMAL(13, 3), ");
                sb.AppendLine("   alc_existenciaactual DECIMAL(13, 3) ");
                sb.AppendLine("); ");
                sb.AppendLine("CREATE NONCLUSTERED INDEX alc_idlote ON articuloslotescardex(alc_idlote); ");
                sb.AppendLine("CREATE NONCLUSTERED INDEX alc_caducidad ON articuloslotescardex(alc_caducidad); ");

                // Per-purchase lot rows indexed by cxpdl_idcompra. cxpdl_loteidv allows 15
                // characters against 50 for cxpdl_lote.
                sb.AppendLine("DROP TABLE IF EXISTS comprasdetlotes; ");
                sb.AppendLine("CREATE TABLE comprasdetlotes ");
                sb.AppendLine("(");
                sb.AppendLine("    cxpdl_idcompra INT, ");
                sb.AppendLine("    cxpdl_idtemp INT, ");
                sb.AppendLine("    cxpdl_lote NVARCHAR(50), ");
                sb.AppendLine("    cxpdl_loteidv NVARCHAR(15), ");
                sb.AppendLine("    cxpdl_fabricacion DATETIME, ");
                sb.AppendLine("    cxpdl_caducidad DATETIME, ");
                sb.AppendLine("    cxpdl_existenciainicial DECIMAL(13,3), ");
                sb.AppendLine("    cxpdl_existenciaactual DECIMAL(13,3) ");
                sb.AppendLine("); ");
                sb.AppendLine("CREATE NONCLUSTERED INDEX cxpdl_idcompra ON comprasdetlotes(cxpdl_idcompra); ");

                // Lot quantities per purchase, split by article and warehouse and indexed by
                // cxpda_idcompra.
                sb.AppendLine("DROP TABLE IF EXISTS comprasdetlotesalmacenes; ");
                sb.AppendLine("CREATE TABLE comprasdetlotesalmacenes ");
                sb.AppendLine("(");
                sb.AppendLine("    cxpda_idcompra INT, ");
                sb.AppendLine("    cxpda_idtemp INT, ");
                sb.AppendLine("    cxpda_idarticulo INT, ");
                sb.AppendLine("    cxpda_idalmacen INT, ");
                sb.AppendLine("    cxpda_lote NVARCHAR(50), ");
                sb.AppendLine("    cxpda_loteidv NVARCHAR(15), ");
                sb.AppendLine("    cxpda_existencia DECIMAL(13,3) ");
                sb.AppendLine("); ");
                sb.AppendLine("CREATE NONCLUSTERED INDEX cxpda_idcompra ON comprasdetlotesalmacenes(cxpda_idcompra); ");

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_lote' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // Existing purchase lines get 0 through WITH VALUES.
                sb.AppendLine("    ALTER TABLE comprasdetalle ADD cxpd_lote TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END ");

                // The tag matches the method suffix, as in the other methods.
                sb.Append(ClassC.FinSql("7-03052025"));

                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            return GuardarSql;
        }

        /// <summary>
        /// MySQL-style counterpart of GuardarSql7_03052025. It builds upmy, saves it and then calls
        /// it, with no drop call first.
        /// </summary>
        public bool GuardarMy7_03052025()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));

            // The column is placed after alot_idsucursal, which must exist.
            sb.AppendLine("ALTER TABLE articuloslotes ADD COLUMN IF NOT EXISTS alot_idterminal INT AFTER alot_idsucursal; ");

            // Sets both columns to 1 in every row on each run. The SQL Server variant updates only
            // alot_idsucursal and relies on WITH VALUES for alot_idterminal.
            sb.AppendLine("UPDATE articuloslotes SET ");
            sb.AppendLine("alot_idsucursal = 1,");
            sb.AppendLine("alot_idterminal = 1;");

            sb.AppendLine("ALTER TABLE articuloslotes DROP COLUMN IF EXISTS alot_idtraspaso; ");

            sb.AppendLine("DROP TABLE IF EXISTS almacenesexistenciaslotes; ");
            // Right after the DROP above, IF NOT EXISTS does not skip the create. The indexes are
            // declared inline with KEY instead of as separate CREATE INDEX statements.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS almacenesexistenciaslotes ");
            sb.AppendLine("(");
            sb.AppendLine("   ael_idlote INT, ");
            sb.AppendLine("   ael_idarticulo INT, ");
            sb.AppendLine("   ael_idalmacen INT, ");
            sb.AppendLine("   ael_idsucursal INT, ");
            sb.AppendLine("   ael_existencia DECIMAL(13,3), ");
            sb.AppendLine("   KEY ael_idlote (ael_idlote), ");
            sb.AppendLine("   KEY ael_idarticulo (ael_idarticulo, ael_idalmacen) ");
            // The engine and character set are set per table, so this clause is repeated for each
            // table below.
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            sb.AppendLine("DROP TABLE IF EXISTS articuloslotescardex; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS articuloslotescardex ");
            sb.AppendLine("(");
            sb.AppendLine("   alc_idlote INT, ");
            sb.AppendLine("   alc_folio VARCHAR(50), ");
            sb.AppendLine("   alc_tipomovimiento VARCHAR(50), ");
            sb.AppendLine("   alc_fechamovimiento DATETIME, ");
            sb.AppendLine("   alc_idsucursal INT, ");
            sb.AppendLine("   alc_idterminal INT, ");
            sb.AppendLine("   alc_idarticulo INT, ");
            sb.AppendLine("   alc_idcla1 INT, ");
            sb.AppendLine("   alc_idcla2 INT, ");
            sb.AppendLine("   alc_idcompra INT, ");
            sb.AppendLine("   alc_idalmacen INT, ");
            sb.AppendLine("   alc_idtraspasoentrada INT, ");
            sb.AppendLine("   alc_idalmacenentrada INT, ");
            sb.AppendLine("   alc_idtraspasosalida INT, ");
            sb.AppendLine("   alc_idalmacensalida INT, ");
            sb.AppendLine("   alc_caducidad DATETIME, ");
            sb.AppendLine("   alc_existenciainicial DECIMAL(13,3), ");
            sb.AppendLine("   alc_ajuste DECIMAL(13,3), ");
            sb.AppendLine("   alc_existenciaactual DECIMAL(13,3), ");
            sb.AppendLine("   KEY alc_idlote (alc_idlote), ");
            sb.AppendLine("   KEY alc_caducidad (alc_caducidad) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            sb.AppendLine("DROP TABLE IF EXISTS comprasdetlotes; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS comprasdetlotes ");
            sb.AppendLine("(");
            sb.AppendLine("   cxpdl_idcompra INT, ");
            sb.AppendLine("   cxpdl_idtemp INT, ");
            sb.AppendLine("   cxpdl_lote VARCHAR(50), ");
            sb.AppendLine("   cxpdl_loteidv VARCHAR(15), ");
            sb.AppendLine("   cxpdl_fabricacion DATETIME, ");
            sb.AppendLine("   cxpdl_caducidad DATETIME, ");
            sb.AppendLine("   cxpdl_existenciainicial DECIMAL(13,3), ");
            sb.AppendLine("   cxpdl_existenciaactual DECIMAL(13,3), ");
            sb.AppendLine("   KEY cxpdl_idcompra (cxpdl_idcompra) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            sb.AppendLine("DROP TABLE IF EXISTS comprasdetlotesalmacenes; ");
            sb.AppendLine("CREATE TABLE comprasdetlotesalmacenes ");
            sb.AppendLine("(");
            sb.AppendLine("   cxpda_idcompra INT, ");
            sb.AppendLine("   cxpda_idtemp INT, ");
            sb.AppendLine("   cxpda_idarticulo INT, ");
            sb.AppendLine("   cxpda_idalmacen INT, ");
            sb.AppendLine("   cxpda_lote VARCHAR(50), ");
            sb.AppendLine("   cxpda_loteidv VARCHAR(15), ");
            sb.AppendLine("   cxpda_existencia DECIMAL(13,3), ");
            sb.AppendLine("   KEY cxpda_idcompra (cxpda_idcompra) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // The column goes after cxpd_factor4, and the UPDATE below sets every purchase line to
            // 0 on each run.
            sb.AppendLine("ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_lote TINYINT AFTER cxpd_factor4; ");

            sb.AppendLine("UPDATE comprasdetalle SET ");
            sb.AppendLine("cxpd_lote = 0;");

            sb.Append(ClassC.FinMy("7-03052025"));

            bool GuardarMy = ClassC.GuardarSpNubeMy(sb.ToString());

            if (GuardarMy == true)
            {
                GuardarMy = ClassC.LlamarSpNubeMy("upmy");
            }

            return GuardarMy;
        }

        /// <summary>
        /// Adds det_lotes to ticketsdetalle when it is absent and fills existing rows with 0, using
        /// the same chain as the other SQL Server methods.
        /// </summary>
        public bool GuardarSql7_04052025()
        {
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_lotes' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                sb.AppendLine("    ALTER TABLE ticketsdetalle ADD det_lotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END; ");

                sb.Append(ClassC.FinSql("7-04052025"));

                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            return GuardarSql;
        }

        /// <summary>
        /// MySQL side of the ticketsdetalle det_lotes change: the column is placed after det_cobrar
        /// and then set to 0 in every row.
        /// </summary>
        public bool GuardarMy7_04052025()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));

            sb.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_lotes TINYINT AFTER det_cobrar; ");

            sb.AppendLine("UPDATE ticketsdetalle SET det_lotes = 0;");

            sb.Append(ClassC.FinMy("7-04052025"));

            bool GuardarMy = ClassC.GuardarSpNubeMy(sb.ToString());

            if (GuardarMy == true)
            {
                GuardarMy = ClassC.LlamarSpNubeMy("upmy");
            }

            return GuardarMy;
        }

        /// <summary>
        /// Adds det_recetamedica to ticketsdetalle when it is absent; existing rows get 0.
        /// </summary>
        public bool GuardarSql7_05052025()
        {
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_recetamedica' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                sb.AppendLine("    ALTER TABLE ticketsdetalle ADD det_recetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END; ");

                sb.Append(ClassC.FinSql("7-05052025"));

                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            return GuardarSql;
        }

        /// <summary>
        /// Places det_recetamedica after det_lotes, so GuardarMy7_04052025 must already have run on
        /// this database or the AFTER reference fails. Every row is then set to 0.
        /// </summary>
        public bool GuardarMy7_05052025()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));

            sb.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_recetamedica TINYINT AFTER det_lotes; ");

            sb.AppendLine("UPDATE ticketsdetalle SET det_recetamedica = 0;");

            sb.Append(ClassC.FinMy("7-05052025"));

            bool GuardarMy = ClassC.GuardarSpNubeMy(sb.ToString());

            if (GuardarMy == true)
            {
                GuardarMy = ClassC.LlamarSpNubeMy("upmy");
            }

            return GuardarMy;
        }

        /// <summary>
        /// Applies the same det_lotes change to ticketscanceladosdetalle, with existing rows filled
        /// with 0.
        /// </summary>
        public bool GuardarSql7_06052025()
        {
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_lotes' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                sb.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_lotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END; ");

                sb.Append(ClassC.FinSql("7-06052025"));

                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            return GuardarSql;
        }

        /// <summary>
        /// MySQL side for ticketscanceladosdetalle; the column is placed after det_cobrar and then
        /// set to 0 in every row.
        /// </summary>
        public bool GuardarMy7_06052025()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));

            sb.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_lotes TINYINT AFTER det_cobrar; ");

            sb.AppendLine("UPDATE ticketscanceladosdetalle SET det_lotes = 0;");

            sb.Append(ClassC.FinMy("7-06052025"));

            bool GuardarMy = ClassC.GuardarSpNubeMy(sb.ToString());

            if (GuardarMy == true)
            {
                GuardarMy = ClassC.LlamarSpNubeMy("upmy");
            }

            return GuardarMy;
        }

        /// <summary>
        /// Adds det_recetamedica to ticketscanceladosdetalle when it is absent; existing rows get
        /// 0.
        /// </summary>
        public bool GuardarSql7_07052025()
        {
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_recetamedica' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                sb.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_recetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END; ");

                sb.Append(ClassC.FinSql("7-07052025"));

                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            return GuardarSql;
        }

        /// <summary>
        /// The AFTER det_lotes position needs GuardarMy7_06052025 to have run first on this
        /// database.
        /// </summary>
        public bool GuardarMy7_07052025()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));

            sb.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_recetamedica TINYINT AFTER det_lotes; ");

            sb.AppendLine("UPDATE ticketscanceladosdetalle SET det_recetamedica = 0;");

            sb.Append(ClassC.FinMy("7-07052025"));

            bool GuardarMy = ClassC.GuardarSpNubeMy(sb.ToString());

            if (GuardarMy == true)
            {
                GuardarMy = ClassC.LlamarSpNubeMy("upmy");
            }

            return GuardarMy;
        }

        /// <summary>
        /// Adds det_lotes to tickets3devdetalle when it is absent, with 0 written into existing
        /// rows.
        /// </summary>
        public bool GuardarSql7_08052025()
        {
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'tickets3devdetalle' AND [COLUMN_NAME] = 'det_lotes' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                sb.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_lotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END; ");

                sb.Append(ClassC.FinSql("7-08052025"));

                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            return GuardarSql;
        }

        public bool GuardarMy7_08052025()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));

            // In this table the column is anchored after det_retiepm2 rather than det_cobrar, so
            // that column must exist in tickets3devdetalle.
            sb.AppendLine("ALTER TABLE tickets3devdetalle ADD COLUMN IF NOT EXISTS det_lotes TINYINT AFTER det_retiepm2; ");

            sb.AppendLine("UPDATE tickets3devdetalle SET det_lotes = 0;");

            sb.Append(ClassC.FinMy("7-08052025"));

            bool GuardarMy = ClassC.GuardarSpNubeMy(sb.ToString());

            if (GuardarMy == true)
            {
                GuardarMy = ClassC.LlamarSpNubeMy("upmy");
            }

            return GuardarMy;
        }

        /// <summary>
        /// Adds det_recetamedica to tickets3devdetalle when it is absent; existing rows get 0.
        /// </summary>
        public bool GuardarSql7_09052025()
        {
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'tickets3devdetalle' AND [COLUMN_NAME] = 'det_recetamedica' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                sb.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_recetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END; ");

                sb.Append(ClassC.FinSql("7-09052025"));

                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            return GuardarSql;
        }

        /// <summary>
        /// The AFTER det_lotes position depends on GuardarMy7_08052025 having already added that
        /// column.
        /// </summary>
        public bool GuardarMy7_09052025()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));

            sb.AppendLine("ALTER TABLE tickets3devdetalle ADD COLUMN IF NOT EXISTS det_recetamedica TINYINT AFTER det_lotes; ");

            sb.AppendLine("UPDATE tickets3devdetalle SET det_recetamedica = 0;");

            sb.Append(ClassC.FinMy("7-09052025"));

            bool GuardarMy = ClassC.GuardarSpNubeMy(sb.ToString());

            if (GuardarMy == true)
            {
                GuardarMy = ClassC.LlamarSpNubeMy("upmy");
            }

            return GuardarMy;
        }

        /// <summary>
        /// Adds det_lotes to ticketsdetallecp following the same pattern, and returns false if the
        /// drop, save or call step returns false.
        /// </summary>
        public bool GuardarSql7_10052025()
        {
            bool GuardarSql = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (GuardarSql == true)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));

                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_lotes' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                sb.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_lotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sb.AppendLine("END; ");

                sb.Append(ClassC.FinSql("7-10052025"));

                GuardarSql = ClassC.GuardarSpNube(sb.ToString());

                if (GuardarSql == true)
                {
                    GuardarSql = ClassC.LlamarSpNube("upsql");
                }
            }

            return GuardarSql;
        }
    }
}
