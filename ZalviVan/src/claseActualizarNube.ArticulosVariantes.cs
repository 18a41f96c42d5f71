/*
 * Adds new columns to ticket-detail, article-variant and settings tables through paired methods:
 * each GuardarSql method writes T-SQL (bracketed names, INFORMATION_SCHEMA checks, DEFAULT WITH
 * VALUES) and each GuardarMy method writes the matching ADD COLUMN IF NOT EXISTS form with AFTER
 * placement. Every method builds a procedure body in a StringBuilder between ClassC's Inicio and
 * Fin pieces, stores it, and runs it only if storing succeeded, returning false at the first
 * failing step. All Sql methods reuse the procedure name upsql and all My methods reuse upmy, so
 * each call replaces the procedure the previous call left. Several methods depend on columns that
 * earlier methods add, so the methods must run in the order they appear.
 */
using System;
using System.Text;
namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds det_varidarticuloimpuestos to ticketsdetalle through the upmy procedure and returns
        /// true only if the procedure was both stored and called. GuardarMy7_07042025 places
        /// det_cobrar after this column, so this method has to run first.
        /// </summary>
        public Boolean GuardarMy7_06042025()
        {
            StringBuilder Sp = new StringBuilder();

            // The InicioMy piece goes first and FinMy last; the statements appended between them
            // form the procedure body. Both pieces use the same name, upmy, which is also the name
            // LlamarSpNubeMy calls.
            Sp.Append(ClassC.InicioMy("upmy"));

            // IF NOT EXISTS lets the procedure run again on a database that already has the column
            // without failing. The AFTER target, det_varidarticuloinv, must already exist in
            // ticketsdetalle or the statement fails.
            Sp.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_varidarticuloimpuestos INT AFTER det_varidarticuloinv; ");
            // There is no WHERE clause, so each run sets every row to 0. This includes rows that
            // were given other values after an earlier run.
            Sp.AppendLine("UPDATE ticketsdetalle SET det_varidarticuloimpuestos = 0;");

            // The text passed to FinMy is a different literal in each method, so each generated
            // procedure closes with its own value.
            Sp.Append(ClassC.FinMy("7-06042025"));
            // If storing fails, Ok stays false and the procedure is not called, so a half-stored
            // body is never run.
            Boolean Ok = ClassC.GuardarSpNubeMy(Sp.ToString());

            if (Ok)
            {
                Ok = ClassC.LlamarSpNubeMy("upmy");
            }

            return Ok;
        }

        /// <summary>
        /// Adds det_cobrar to ticketsdetalle on the SQL Server side. It follows the same drop,
        /// build, store and call sequence as every Sql method.
        /// </summary>
        public Boolean GuardarSql7_07042025()
        {
            // Any existing upsql is dropped before a new one is built. If the drop reports
            // failure, nothing is built and the method returns false straight away.
            Boolean Ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Ok)
            {
                StringBuilder Sp = new StringBuilder();

                Sp.Append(ClassC.InicioSql("upsql"));

                // Each guarded block looks the column up in INFORMATION_SCHEMA.COLUMNS by table
                // and column name and runs ALTER TABLE only when no row matches. Running the
                // procedure twice therefore adds nothing the second time.
                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_cobrar' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                // WITH VALUES fills the new nullable column with the default for rows that already
                // exist. For example, every existing ticketsdetalle row gets det_cobrar = 1, which
                // is why the Sql side needs no UPDATE.
                Sp.AppendLine("    ALTER TABLE ticketsdetalle ADD det_cobrar TINYINT NULL DEFAULT 1 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.Append(ClassC.FinSql("7-07042025"));
                // GuardarSpNube receives the whole text, from the InicioSql piece through the
                // FinSql piece. LlamarSpNube runs only when it succeeds.
                Ok = ClassC.GuardarSpNube(Sp.ToString());

                if (Ok)
                {
                    Ok = ClassC.LlamarSpNube("upsql");
                }
            }

            return Ok;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql7_07042025. It positions det_cobrar after
        /// det_varidarticuloimpuestos, which GuardarMy7_06042025 adds.
        /// </summary>
        public Boolean GuardarMy7_07042025()
        {
            StringBuilder Sp = new StringBuilder();

            Sp.Append(ClassC.InicioMy("upmy"));

            // Unlike the Sql version, this column has no DEFAULT clause, so the UPDATE below is
            // what gives existing rows their value.
            Sp.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_cobrar TINYINT AFTER det_varidarticuloimpuestos; ");
            // Sets every row's det_cobrar to 1, which matches the default the Sql path gives with
            // WITH VALUES. As with the other UPDATEs here, each run overwrites any later changes.
            Sp.AppendLine("UPDATE ticketsdetalle SET det_cobrar = 1;");

            Sp.Append(ClassC.FinMy("7-07042025"));
            Boolean Ok = ClassC.GuardarSpNubeMy(Sp.ToString());

            if (Ok)
            {
                Ok = ClassC.LlamarSpNubeMy("upmy");
            }

            return Ok;
        }

        /// <summary>
        /// Adds sixteen columns in one procedure: one each to articulosvariantes and
        /// articulosvariantesconsin, and the same seven to ticketscanceladosdetalle and
        /// ticketsdetallecp. det_subposicion and det_cobrar default to 1 and the rest to 0.
        /// </summary>
        public Boolean GuardarSql7_08042025()
        {
            Boolean Ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Ok)
            {
                StringBuilder Sp = new StringBuilder();

                Sp.Append(ClassC.InicioSql("upsql"));

                // Each table/column pair has its own IF NOT EXISTS block, so a database that
                // already has some of these columns only receives the missing ones.
                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'articulosvariantes' AND [COLUMN_NAME] = 'artv_idarticuloimpuestos' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE articulosvariantes ADD artv_idarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'articulosvariantesconsin' AND [COLUMN_NAME] = 'artvc_idarticuloimpuestos' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE articulosvariantesconsin ADD artvc_idarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                // The seven ticketscanceladosdetalle blocks use the same column names and types as
                // the ticketsdetalle columns added by the earlier methods, plus det_subposicion,
                // det_idvariante, det_idvarianteconsin, det_varidarticulopater and
                // det_varidarticuloinv.
                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_subposicion' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                // det_subposicion starts at 1 here and in the My UPDATE, while the INT identifier
                // columns start at 0.
                Sp.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_subposicion INT NULL DEFAULT 1 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idvariante' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_idvariante INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idvarianteconsin' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_idvarianteconsin INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_varidarticulopater' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_varidarticulopater INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_varidarticuloinv' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_varidarticuloinv INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_varidarticuloimpuestos' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_varidarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_cobrar' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_cobrar TINYINT NULL DEFAULT 1 WITH VALUES; ");
                Sp.AppendLine("END; ");

                // The ticketsdetallecp blocks repeat the ticketscanceladosdetalle set one for one,
                // with the same types and the same defaults.
                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_subposicion' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_subposicion INT NULL DEFAULT 1 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_idvariante' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_idvariante INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_idvarianteconsin' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_idvarianteconsin INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_varidarticulopater' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_varidarticulopater INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_varidarticuloinv' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_varidarticuloinv INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_varidarticuloimpuestos' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_varidarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END; ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_cobrar' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_cobrar TINYINT NULL DEFAULT 1 WITH VALUES; ");
                Sp.AppendLine("END; ");

                // All sixteen blocks go into a single procedure, so one store and one call apply
                // them all.
                Sp.Append(ClassC.FinSql("7-08042025"));
                Ok = ClassC.GuardarSpNube(Sp.ToString());

                if (Ok)
                {
                    Ok = ClassC.LlamarSpNube("upsql");
                }
            }

            return Ok;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql7_08042025. Because it uses AFTER placement, statement
        /// order matters: each new column in the two ticket tables is placed after the one added
        /// just before it.
        /// </summary>
        public Boolean GuardarMy7_08042025()
        {
            StringBuilder Sp = new StringBuilder();

            Sp.Append(ClassC.InicioMy("upmy"));

            // The AFTER target, artv_idarticuloinv, must already exist in articulosvariantes, and
            // artvc_idarticuloinv must exist for the next table.
            Sp.AppendLine("ALTER TABLE articulosvariantes ADD COLUMN IF NOT EXISTS artv_idarticuloimpuestos INT AFTER artv_idarticuloinv; ");
            Sp.AppendLine("UPDATE articulosvariantes SET artv_idarticuloimpuestos = 0;");

            Sp.AppendLine("ALTER TABLE articulosvariantesconsin ADD COLUMN IF NOT EXISTS artvc_idarticuloimpuestos INT AFTER artvc_idarticuloinv; ");
            Sp.AppendLine("UPDATE articulosvariantesconsin SET artvc_idarticuloimpuestos = 0;");

            // This starts a chain. det_subposicion goes after the existing det_posicion,
            // det_idvariante goes after det_subposicion, and so on through det_cobrar. Reordering
            // these lines would point an AFTER at a column that does not exist yet.
            Sp.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_subposicion INT AFTER det_posicion; ");

            Sp.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_idvariante INT AFTER det_subposicion; ");

            Sp.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_idvarianteconsin INT AFTER det_idvariante; ");

            Sp.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_varidarticulopater INT AFTER det_idvarianteconsin; ");

            Sp.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_varidarticuloinv INT AFTER det_varidarticulopater; ");

            Sp.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_varidarticuloimpuestos INT AFTER det_varidarticuloinv; ");

            Sp.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_cobrar TINYINT AFTER det_varidarticuloimpuestos; ");
            // One UPDATE sets all seven new columns on every row, using the same values the Sql
            // side gives through its defaults: 1 for det_subposicion and det_cobrar, and 0 for the
            // others.
            Sp.AppendLine("UPDATE ticketscanceladosdetalle SET ");
            Sp.AppendLine("det_subposicion = 1,");
            Sp.AppendLine("det_idvariante = 0,");
            Sp.AppendLine("det_idvarianteconsin = 0,");
            Sp.AppendLine("det_varidarticulopater = 0,");
            Sp.AppendLine("det_varidarticuloinv = 0,");
            Sp.AppendLine("det_varidarticuloimpuestos = 0,");
            Sp.AppendLine("det_cobrar = 1;");

            // The same chain as ticketscanceladosdetalle, starting again from an existing
            // det_posicion column in ticketsdetallecp.
            Sp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_subposicion INT AFTER det_posicion; ");

            Sp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_idvariante INT AFTER det_subposicion; ");

            Sp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_idvarianteconsin INT AFTER det_idvariante; ");

            Sp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_varidarticulopater INT AFTER det_idvarianteconsin; ");

            Sp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_varidarticuloinv INT AFTER det_varidarticulopater; ");

            Sp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_varidarticuloimpuestos INT AFTER det_varidarticuloinv; ");

            Sp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_cobrar TINYINT AFTER det_varidarticuloimpuestos; ");
            // Like the UPDATE above, it has no WHERE clause and resets all seven columns on every
            // row each time upmy runs.
            Sp.AppendLine("UPDATE ticketsdetallecp SET ");
            Sp.AppendLine("det_subposicion = 1,");
            Sp.AppendLine("det_idvariante = 0,");
            Sp.AppendLine("det_idvarianteconsin = 0,");
            Sp.AppendLine("det_varidarticulopater = 0,");
            Sp.AppendLine("det_varidarticuloinv = 0,");
            Sp.AppendLine("det_varidarticuloimpuestos = 0,");
            Sp.AppendLine("det_cobrar = 1;");

            Sp.Append(ClassC.FinMy("7-08042025"));
            Boolean Ok = ClassC.GuardarSpNubeMy(Sp.ToString());

            if (Ok)
            {
                Ok = ClassC.LlamarSpNubeMy("upmy");
            }

            return Ok;
        }

        /// <summary>
        /// Adds amb_borrarventas to ambientecortesz, then copies the pater identifier into the
        /// impuestos identifier for both variant tables.
        /// </summary>
        public Boolean GuardarSql7_09042025()
        {
            Boolean Ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Ok)
            {
                StringBuilder Sp = new StringBuilder();

                Sp.Append(ClassC.InicioSql("upsql"));

                // The guarded add runs only once, but the two UPDATEs after the END are outside
                // any guard and run on every call.
                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_borrarventas' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_borrarventas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                // Relies on artv_idarticuloimpuestos and artvc_idarticuloimpuestos already
                // existing from GuardarSql7_08042025. SQL Server checks column names on existing
                // tables when the procedure is created, so without them the store step itself
                // fails. For example, a variant row with artv_idarticulopater = 12 ends with
                // artv_idarticuloimpuestos = 12.
                Sp.AppendLine("UPDATE articulosvariantes SET artv_idarticuloimpuestos = artv_idarticulopater; ");
                Sp.AppendLine("UPDATE articulosvariantesconsin SET artvc_idarticuloimpuestos = artvc_idarticulopater; ");

                Sp.Append(ClassC.FinSql("7-09042025"));
                Ok = ClassC.GuardarSpNube(Sp.ToString());

                if (Ok)
                {
                    Ok = ClassC.LlamarSpNube("upsql");
                }
            }

            return Ok;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql7_09042025, with the same copy of pater into impuestos on
        /// both variant tables.
        /// </summary>
        public Boolean GuardarMy7_09042025()
        {
            StringBuilder Sp = new StringBuilder();

            Sp.Append(ClassC.InicioMy("upmy"));

            // amb_borrarventas is placed after amb_enviarentradasmenossalidas, which must exist.
            // GuardarMy7_01052025 later places amb_cerrarventana after this new column.
            Sp.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_borrarventas TINYINT AFTER amb_enviarentradasmenossalidas; ");
            Sp.AppendLine("UPDATE ambientecortesz SET amb_borrarventas = 0;");

            // These copies overwrite any impuestos identifier that was set on its own since the
            // last run, because every row takes its pater value again.
            Sp.AppendLine("UPDATE articulosvariantes SET artv_idarticuloimpuestos = artv_idarticulopater; ");
            Sp.AppendLine("UPDATE articulosvariantesconsin SET artvc_idarticuloimpuestos = artvc_idarticulopater; ");

            Sp.Append(ClassC.FinMy("7-09042025"));
            Boolean Ok = ClassC.GuardarSpNubeMy(Sp.ToString());

            if (Ok)
            {
                Ok = ClassC.LlamarSpNubeMy("upmy");
            }

            return Ok;
        }

        /// <summary>
        /// Adds three flags to ambienteventas and two to ambientefacturas. amb_enviarpdfresumen
        /// defaults to 1 and the other four default to 0.
        /// </summary>
        public Boolean GuardarSql7_10042025()
        {
            Boolean Ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Ok)
            {
                StringBuilder Sp = new StringBuilder();

                Sp.Append(ClassC.InicioSql("upsql"));

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirrecibopendiente' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambienteventas ADD amb_imprimirrecibopendiente TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarcla1' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambienteventas ADD amb_mostrarcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarcla2' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambienteventas ADD amb_mostrarcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambientefacturas' AND [COLUMN_NAME] = 'amb_enviarpdfresumen' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                // This is the only column in this method with a default of 1, so existing
                // ambientefacturas rows start with the resumen flag on and the detalle flag off.
                Sp.AppendLine("    ALTER TABLE ambientefacturas ADD amb_enviarpdfresumen TINYINT NULL DEFAULT 1 WITH VALUES; ");
                Sp.AppendLine("END ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambientefacturas' AND [COLUMN_NAME] = 'amb_enviarpdfdetalle' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambientefacturas ADD amb_enviarpdfdetalle TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                Sp.Append(ClassC.FinSql("7-10042025"));
                Ok = ClassC.GuardarSpNube(Sp.ToString());

                if (Ok)
                {
                    Ok = ClassC.LlamarSpNube("upsql");
                }
            }

            return Ok;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql7_10042025. Columns are added first and given their
        /// values afterwards, with one UPDATE per table.
        /// </summary>
        public Boolean GuardarMy7_10042025()
        {
            StringBuilder Sp = new StringBuilder();

            Sp.Append(ClassC.InicioMy("upmy"));

            // amb_imprimirrecibopendiente and amb_mostrarcla1 use different AFTER targets,
            // amb_imprimircopiaareaproduccion and amb_inicioimgvencom, so they end up in separate
            // places in the column order.
            Sp.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirrecibopendiente TINYINT AFTER amb_imprimircopiaareaproduccion; ");
            Sp.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarcla1 TINYINT AFTER amb_inicioimgvencom; ");
            // This statement depends on the previous line because its AFTER target,
            // amb_mostrarcla1, is added just before it.
            Sp.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarcla2 TINYINT AFTER amb_mostrarcla1; ");
            // One UPDATE sets the three new ambienteventas columns to 0 on every row, matching the
            // Sql defaults.
            Sp.AppendLine("UPDATE ambienteventas SET ");
            Sp.AppendLine("amb_imprimirrecibopendiente = 0, ");
            Sp.AppendLine("amb_mostrarcla1 = 0, ");
            Sp.AppendLine("amb_mostrarcla2 = 0;");

            Sp.AppendLine("ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_enviarpdfresumen TINYINT AFTER amb_mostrarcancelacionesencorte; ");
            Sp.AppendLine("ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_enviarpdfdetalle TINYINT AFTER amb_enviarpdfresumen; ");
            // Sets resumen to 1 and detalle to 0 on every row, matching the Sql defaults WITH
            // VALUES gives.
            Sp.AppendLine("UPDATE ambientefacturas SET ");
            Sp.AppendLine("amb_enviarpdfresumen = 1, ");
            Sp.AppendLine("amb_enviarpdfdetalle = 0;");

            Sp.Append(ClassC.FinMy("7-10042025"));
            Boolean Ok = ClassC.GuardarSpNubeMy(Sp.ToString());

            if (Ok)
            {
                Ok = ClassC.LlamarSpNubeMy("upmy");
            }

            return Ok;
        }

        /// <summary>
        /// Adds amb_cerrarventana and amb_cerrarversatil to both ambientecortesz and
        /// ambientecortesx, all defaulting to 0, in four guarded blocks.
        /// </summary>
        public Boolean GuardarSql7_01052025()
        {
            Boolean Ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Ok)
            {
                StringBuilder Sp = new StringBuilder();

                Sp.Append(ClassC.InicioSql("upsql"));

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_cerrarventana' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_cerrarventana TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_cerrarversatil' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_cerrarversatil TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                // The ambientecortesx blocks repeat the ambientecortesz ones. The guard filters on
                // the table name too, so a column that exists in only one of the two tables is
                // still added to the other.
                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_cerrarventana' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_cerrarventana TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                Sp.AppendLine("IF NOT EXISTS ");
                Sp.AppendLine("( ");
                Sp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_cerrarversatil' ");
                Sp.AppendLine(") ");
                Sp.AppendLine("BEGIN ");
                Sp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_cerrarversatil TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sp.AppendLine("END ");

                // Same pattern as the other Sql methods: once the text is stored, upsql is called,
                // and the method returns false if either step fails.
                Sp.Append(ClassC.FinSql("7-01052025"));
                Ok = ClassC.GuardarSpNube(Sp.ToString());

                if (Ok)
                {
                    Ok = ClassC.LlamarSpNube("upsql");
                }
            }

            return Ok;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql7_01052025. It places the new columns after existing ones
        /// in two different tables.
        /// </summary>
        public Boolean GuardarMy7_01052025()
        {
            StringBuilder Sp = new StringBuilder();

            Sp.Append(ClassC.InicioMy("upmy"));

            // The AFTER target, amb_borrarventas, is the column GuardarMy7_09042025 adds, so that
            // method must already have run against this database.
            Sp.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_cerrarventana TINYINT AFTER amb_borrarventas; ");

            Sp.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_cerrarversatil TINYINT AFTER amb_cerrarventana; ");

            // Gives both new ambientecortesz flags the value 0 on every row. Because the ALTERs
            // add them without a DEFAULT, later inserts that leave them out store NULL.
            Sp.AppendLine("UPDATE ambientecortesz SET ");
            Sp.AppendLine("amb_cerrarventana = 0, ");
            Sp.AppendLine("amb_cerrarversatil = 0;");

            // In ambientecortesx the pair goes after amb_mostrarcerradorapido, which must exist.
            // amb_cerrarversatil then follows amb_cerrarventana, which is added just before it.
            Sp.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_cerrarventana TINYINT AFTER amb_mostrarcerradorapido; ");

            Sp.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_cerrarversatil TINYINT AFTER amb_cerrarventana; ");

            // Resets both ambientecortesx flags to 0 on every row each time upmy runs, matching
            // the Sql defaults.
            Sp.AppendLine("UPDATE ambientecortesx SET ");
            Sp.AppendLine("amb_cerrarventana = 0, ");
            Sp.AppendLine("amb_cerrarversatil = 0;");

            // This closing literal matches the one used by GuardarSql7_01052025, so the two
            // procedures in this pair end with the same value.
            Sp.Append(ClassC.FinMy("7-01052025"));
            Boolean Ok = ClassC.GuardarSpNubeMy(Sp.ToString());

            if (Ok)
            {
                Ok = ClassC.LlamarSpNubeMy("upmy");
            }

            return Ok;
        }
    }
}
