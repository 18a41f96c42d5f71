/*
 * Applies a run of one-off changes to a cloud database, one public method per step, each returning
 * a single success flag. The GuardarSql steps send SQL Server statements that alter, rename or
 * drop columns in the ticketsivasimpuestos, ticketscanceladosivasimpuestos, ticketsivasimpuestoscp
 * and payment-form tables, and drop and recreate several retention and payment tables. The
 * GuardarMy steps send MySQL statements that correct values in the articulos table, one of them
 * built from rows read from local tables. Every step wraps its statements between ClassC start and
 * end pieces, saves the result as a procedure named upsql or upmy, and then calls it, stopping at
 * the first stage that reports false. Because all SQL Server steps reuse one procedure name, they
 * must run one at a time, and some depend on order: each ALTER COLUMN on tici_importe has to run
 * before the rename that removes that column name.
 */
using System;
using System.Data;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Makes tici_importe on ticketsivasimpuestos a nullable DECIMAL(12,2). Like every
        /// GuardarSql step, it drops upsql, saves a new body under that name and then calls it.
        /// Each stage runs only if the one before it returned true, and the last result is
        /// returned, so false means the chain stopped at that stage.
        /// </summary>
        public bool GuardarSql6_09012024v70()
        {
            // Every SQL Server step stores its body under the same name, upsql, so any earlier
            // copy is dropped before a new one is saved. IF EXISTS keeps the drop from failing
            // when no such procedure is present yet.
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                // InicioSql and FinSql frame the statements appended between them; this step adds
                // a single ALTER COLUMN.
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketsivasimpuestos ALTER COLUMN tici_importe DECIMAL(12,2) NULL; " + Environment.NewLine;
                // Each step passes FinSql its own tag, which repeats the method name's suffix,
                // here 6-09012024v70.
                sql += ClassC.FinSql("6-09012024v70");
                correcto = ClassC.GuardarSpNube(sql);
                // The call runs only after a successful save, so a failed save leaves nothing
                // executed in this step.
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Renames tici_importe to tici_trasladom1 on ticketsivasimpuestos. It has to run after
        /// v70, because v70's ALTER COLUMN names tici_importe and SQL Server rejects it once the
        /// column has been renamed.
        /// </summary>
        public bool GuardarSql6_09012024v71()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                // The INFORMATION_SCHEMA check makes the step a no-op once the rename has
                // happened, so running it a second time does not raise an error.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_importe' ";
                sql += ") ";
                sql += "BEGIN ";
                // sp_rename takes the column as schema.table.column, the new bare name, and
                // 'COLUMN' as the object type.
                sql += "    EXEC sp_rename 'dbo.ticketsivasimpuestos.tici_importe', 'tici_trasladom1', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v71");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Renames tici_descripcion to tici_impuesto on ticketsivasimpuestos, guarded by the same
        /// existence check so that a repeat run does nothing.
        /// </summary>
        public bool GuardarSql6_09012024v72()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_descripcion' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    EXEC sp_rename 'dbo.ticketsivasimpuestos.tici_descripcion', 'tici_impuesto', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v72");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Rebuilds ticketsretenciones from scratch: an existing table is dropped with all of its
        /// rows, then created again with the column set shown. Running it a second time empties the
        /// table again.
        /// </summary>
        public bool GuardarSql6_09012024v73()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                // SELECT TOP 1 1 only tests whether a row exists, so no column data is read for
                // the check.
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketsretenciones' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE ticketsretenciones; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE ticketsretenciones ";
                sql += "( ";
                // The columns come in plain, m1 and m2 triples for base, retencion and total, each
                // DECIMAL(12,2), and rows are keyed by ticket, sucursal and terminal ids.
                sql += "    ticr_idticket INT, ";
                sql += "    ticr_idsucursal INT, ";
                sql += "    ticr_idterminal INT, ";
                sql += "    ticr_idimpuesto INT, ";
                sql += "    ticr_impuesto NVARCHAR(50), ";
                sql += "    ticr_base DECIMAL(12,2), ";
                sql += "    ticr_retencion DECIMAL(12,2), ";
                sql += "    ticr_total DECIMAL(12,2), ";
                sql += "    ticr_basem1 DECIMAL(12,2), ";
                sql += "    ticr_retencionm1 DECIMAL(12,2), ";
                sql += "    ticr_totalm1 DECIMAL(12,2), ";
                sql += "    ticr_basem2 DECIMAL(12,2), ";
                sql += "    ticr_retencionm2 DECIMAL(12,2), ";
                sql += "    ticr_totalm2 DECIMAL(12,2), ";
                sql += "    ticr_idarticulo INT, ";
                sql += "    ticr_idmarca INT, ";
                sql += "    ticr_idcla1 INT, ";
                sql += "    ticr_idcla2 INT ";
                sql += "); ";
                // The nonclustered index covers the three key columns in this order, so lookups
                // that filter on ticr_idticket, alone or with the next columns, can use it.
                sql += "CREATE NONCLUSTERED INDEX ticr_idticket ON ticketsretenciones(ticr_idticket,ticr_idsucursal,ticr_idterminal); " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v73");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Adds fourteen nullable columns to ticketscanceladosivasimpuestos in one guarded block,
        /// giving it the base, traslado and total values with m1 and m2 variants plus article,
        /// brand and class ids.
        /// </summary>
        public bool GuardarSql6_09012024v74()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                // Only tici_m2 is tested: if it already exists the whole block is skipped, so a
                // table that has tici_m2 but lacks one of the other columns does not get it.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_m2' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES writes the default into every existing row even though the column
                // allows NULL; tici_m2 becomes 0 and every other added column becomes 1.
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_base DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_traslado DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_total DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                // tici_trasladom1 is not added here; that column appears when v76 renames
                // tici_importe, which leaves traslado, trasladom1 and trasladom2 side by side.
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_basem1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_totalm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_basem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_trasladom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_totalm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idarticulo INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idmarca INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idcla1 INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idcla2 INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v74");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Makes tici_importe on ticketscanceladosivasimpuestos NOT NULL. SQL Server rejects the
        /// change if any row still holds NULL there. It has to run before v76, which renames this
        /// column away.
        /// </summary>
        public bool GuardarSql6_09012024v75()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketscanceladosivasimpuestos ALTER COLUMN tici_importe DECIMAL(12,2) NOT NULL; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v75");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Renames tici_importe to tici_trasladom1 on ticketscanceladosivasimpuestos, doing nothing
        /// if the column is already gone.
        /// </summary>
        public bool GuardarSql6_09012024v76()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_importe' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    EXEC sp_rename 'dbo.ticketscanceladosivasimpuestos.tici_importe', 'tici_trasladom1', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v76");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Renames tici_descripcion to tici_impuesto on ticketscanceladosivasimpuestos, under the
        /// same existence guard as the other renames.
        /// </summary>
        public bool GuardarSql6_09012024v77()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_descripcion' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    EXEC sp_rename 'dbo.ticketscanceladosivasimpuestos.tici_descripcion', 'tici_impuesto', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v77");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Rebuilds ticketscanceladosretenciones with the same column layout as ticketsretenciones,
        /// except that rows are keyed by ticr_idcancelado in place of ticr_idticket. An existing
        /// table and its rows are dropped first.
        /// </summary>
        public bool GuardarSql6_09012024v78()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketscanceladosretenciones' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE ticketscanceladosretenciones; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE ticketscanceladosretenciones ";
                sql += "( ";
                sql += "    ticr_idcancelado INT, ";
                sql += "    ticr_idsucursal INT, ";
                sql += "    ticr_idterminal INT, ";
                sql += "    ticr_idimpuesto INT, ";
                sql += "    ticr_impuesto NVARCHAR(50), ";
                sql += "    ticr_base DECIMAL(12,2), ";
                sql += "    ticr_retencion DECIMAL(12,2), ";
                sql += "    ticr_total DECIMAL(12,2), ";
                sql += "    ticr_basem1 DECIMAL(12,2), ";
                sql += "    ticr_retencionm1 DECIMAL(12,2), ";
                sql += "    ticr_totalm1 DECIMAL(12,2), ";
                sql += "    ticr_basem2 DECIMAL(12,2), ";
                sql += "    ticr_retencionm2 DECIMAL(12,2), ";
                sql += "    ticr_totalm2 DECIMAL(12,2), ";
                sql += "    ticr_idarticulo INT, ";
                sql += "    ticr_idmarca INT, ";
                sql += "    ticr_idcla1 INT, ";
                sql += "    ticr_idcla2 INT ";
                sql += "); ";
                // The index leads with ticr_idcancelado, matching this table's key column rather
                // than the ticket id used by ticketsretenciones.
                sql += "CREATE NONCLUSTERED INDEX ticr_idcancelado ON ticketscanceladosretenciones(ticr_idcancelado,ticr_idsucursal,ticr_idterminal); " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v78");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Adds the same fourteen columns as v74, this time to ticketsivasimpuestoscp, under the
        /// same single-column gate on tici_m2 and with the same defaults written into existing
        /// rows.
        /// </summary>
        public bool GuardarSql6_09012024v79()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestoscp' AND [COLUMN_NAME] = 'tici_m2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_base DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_traslado DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_total DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_basem1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_totalm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_basem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_trasladom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_totalm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_idarticulo INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_idmarca INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_idcla1 INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_idcla2 INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v79");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Makes tici_importe on ticketsivasimpuestoscp NOT NULL. It fails if any row holds NULL,
        /// and it must come before v81 renames the column.
        /// </summary>
        public bool GuardarSql6_09012024v80()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketsivasimpuestoscp ALTER COLUMN tici_importe DECIMAL(12,2) NOT NULL; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v80");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Renames tici_importe to tici_trasladom1 on ticketsivasimpuestoscp, completing the plain,
        /// m1 and m2 traslado set together with the columns added in v79.
        /// </summary>
        public bool GuardarSql6_09012024v81()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestoscp' AND [COLUMN_NAME] = 'tici_importe' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    EXEC sp_rename 'dbo.ticketsivasimpuestoscp.tici_importe', 'tici_trasladom1', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v81");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Renames tici_descripcion to tici_impuesto on ticketsivasimpuestoscp when that column
        /// still exists.
        /// </summary>
        public bool GuardarSql6_09012024v82()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestoscp' AND [COLUMN_NAME] = 'tici_descripcion' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    EXEC sp_rename 'dbo.ticketsivasimpuestoscp.tici_descripcion', 'tici_impuesto', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v82");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Rebuilds ticketsretencionescp with the same columns and index as ticketsretenciones,
        /// dropping any existing table and its rows first.
        /// </summary>
        public bool GuardarSql6_09012024v83()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketsretencionescp' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE ticketsretencionescp; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE ticketsretencionescp ";
                sql += "( ";
                sql += "    ticr_idticket INT, ";
                sql += "    ticr_idsucursal INT, ";
                sql += "    ticr_idterminal INT, ";
                sql += "    ticr_idimpuesto INT, ";
                sql += "    ticr_impuesto NVARCHAR(50), ";
                sql += "    ticr_base DECIMAL(12,2), ";
                sql += "    ticr_retencion DECIMAL(12,2), ";
                sql += "    ticr_total DECIMAL(12,2), ";
                sql += "    ticr_basem1 DECIMAL(12,2), ";
                sql += "    ticr_retencionm1 DECIMAL(12,2), ";
                sql += "    ticr_totalm1 DECIMAL(12,2), ";
                sql += "    ticr_basem2 DECIMAL(12,2), ";
                sql += "    ticr_retencionm2 DECIMAL(12,2), ";
                sql += "    ticr_totalm2 DECIMAL(12,2), ";
                sql += "    ticr_idarticulo INT, ";
                sql += "    ticr_idmarca INT, ";
                sql += "    ticr_idcla1 INT, ";
                sql += "    ticr_idcla2 INT ";
                sql += "); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX ticr_idticket ON ticketsretencionescp(ticr_idticket,ticr_idsucursal,ticr_idterminal); " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v83");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Removes ticf_cantidadentregada from ticketsformasdepago. DROP COLUMN IF EXISTS leaves
        /// the table unchanged when the column is already gone, so a repeat run succeeds. v84 to
        /// v87 each drop one column per step.
        /// </summary>
        public bool GuardarSql6_09012024v84()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v84");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Removes ticf_cargo from ticketsformasdepago, doing nothing if it is absent.
        /// </summary>
        public bool GuardarSql6_09012024v85()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v85");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Removes ticf_cargom1 from ticketsformasdepago, doing nothing if it is absent.
        /// </summary>
        public bool GuardarSql6_09012024v86()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v86");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Removes ticf_referencia from ticketsformasdepago, doing nothing if it is absent.
        /// </summary>
        public bool GuardarSql6_09012024v87()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_referencia; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v87");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Makes ticf_tipocambio on ticketsformasdepago a NOT NULL DECIMAL(14,4). SQL Server
        /// refuses the change while any row holds NULL in that column.
        /// </summary>
        public bool GuardarSql6_09012024v88()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketsformasdepago ALTER COLUMN ticf_tipocambio DECIMAL(14,4) NOT NULL; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v88");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }



        /// <summary>
        /// Rebuilds ticketsformasdepagorecibida: one row per payment form for a ticket, identified
        /// by ticket, sucursal and terminal, with an amount, its m1 value, a currency id, an
        /// exchange rate with four decimals and a free-length referencia. Existing rows are lost
        /// because the table is dropped first.
        /// </summary>
        public bool GuardarSql6_09012024v89()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketsformasdepagorecibida' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE ticketsformasdepagorecibida; ";
                sql += "END ";
                sql += "CREATE TABLE ticketsformasdepagorecibida ";
                sql += "( ";
                sql += "    ticr_idticket INT, ";
                sql += "    ticr_idsucursal INT, ";
                sql += "    ticr_idterminal INT, ";
                sql += "    ticr_idformapago INT, ";
                sql += "    ticr_cantidad DECIMAL(12,2), ";
                sql += "    ticr_cantidadm1 DECIMAL(12,2), ";
                sql += "    ticr_idmoneda INT, ";
                sql += "    ticr_tipocambio DECIMAL(14,4), ";
                sql += "    ticr_referencia NVARCHAR(MAX) ";
                sql += "); " + Environment.NewLine;
                // The index on ticket, sucursal and terminal reuses the name ticr_idticket; SQL
                // Server scopes index names to their table, so this does not clash with the
                // indexes of the same name on the retention tables.
                sql += "CREATE NONCLUSTERED INDEX ticr_idticket ON ticketsformasdepagorecibida(ticr_idticket,ticr_idsucursal,ticr_idterminal); " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v89");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Removes ticf_cantidadentregada from ticketscanceladosformasdepago. v90 to v94 repeat the
        /// changes of v84 to v88 on the canceled-ticket payment table.
        /// </summary>
        public bool GuardarSql6_09012024v90()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v90");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Removes ticf_cargo from ticketscanceladosformasdepago, doing nothing if it is absent.
        /// </summary>
        public bool GuardarSql6_09012024v91()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v91");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Removes ticf_cargom1 from ticketscanceladosformasdepago, doing nothing if it is absent.
        /// </summary>
        public bool GuardarSql6_09012024v92()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v92");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Removes ticf_referencia from ticketscanceladosformasdepago, doing nothing if it is
        /// absent.
        /// </summary>
        public bool GuardarSql6_09012024v93()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_referencia; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v93");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Makes ticf_tipocambio on ticketscanceladosformasdepago NOT NULL, which fails while any
        /// row still holds NULL there.
        /// </summary>
        public bool GuardarSql6_09012024v94()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "ALTER TABLE ticketscanceladosformasdepago ALTER COLUMN ticf_tipocambio DECIMAL(14,4) NOT NULL; " + Environment.NewLine;
                sql += ClassC.FinSql("6-09012024v94");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Rebuilds ticketscanceladosformasdepagorecibida with the same columns as
        /// ticketsformasdepagorecibida, keyed by ticr_idcancelado. Its tag, 6-10012024, has no v
        /// suffix, unlike the steps above.
        /// </summary>
        public bool GuardarSql6_10012024()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketscanceladosformasdepagorecibida' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE ticketscanceladosformasdepagorecibida; ";
                sql += "END ";
                sql += "CREATE TABLE ticketscanceladosformasdepagorecibida ";
                sql += "( ";
                sql += "    ticr_idcancelado INT, ";
                sql += "    ticr_idsucursal INT, ";
                sql += "    ticr_idterminal INT, ";
                sql += "    ticr_idformapago INT, ";
                sql += "    ticr_cantidad DECIMAL(12,2), ";
                sql += "    ticr_cantidadm1 DECIMAL(12,2), ";
                sql += "    ticr_idmoneda INT, ";
                sql += "    ticr_tipocambio DECIMAL(14,4), ";
                sql += "    ticr_referencia NVARCHAR(MAX) ";
                sql += "); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX ticr_idcancelado ON ticketscanceladosformasdepagorecibida(ticr_idcancelado,ticr_idsucursal,ticr_idterminal); " + Environment.NewLine;
                sql += ClassC.FinSql("6-10012024");
                correcto = ClassC.GuardarSpNube(sql);
                if (correcto) correcto = ClassC.LlamarSpNube("upsql");
            }
            return correcto;
        }

        /// <summary>
        /// Replaces zero values in three articulos columns with 1 on the MySQL side. The body is
        /// framed by InicioMy and FinMy, saved as upmy and called only if the save returned true.
        /// art_catclaveprodserv is compared and set as the text '0' and '1', while art_idmoneda and
        /// art_idmarca are compared and set as numbers.
        /// </summary>
        public bool GuardarMy6_09012024v1()
        {
            string sql = ClassC.InicioMy("upmy");
            // If this step runs before v2, articles that held '0' now hold '1' and are then
            // rewritten by v2's UPDATE for id 1, provided id 1 is among the ids v2 reads.
            sql += "UPDATE articulos SET art_catclaveprodserv = '1' WHERE art_catclaveprodserv = '0'; " + Environment.NewLine;
            sql += "UPDATE articulos SET art_idmoneda = 1 WHERE art_idmoneda = 0; " + Environment.NewLine;
            sql += "UPDATE articulos SET art_idmarca = 1 WHERE art_idmarca = 0; " + Environment.NewLine;
            sql += ClassC.FinMy("6-09012024v1");
            bool correcto = ClassC.GuardarSpNubeMy(sql);
            if (correcto) correcto = ClassC.LlamarSpNubeMy("upmy");
            return correcto;
        }

        /// <summary>
        /// Turns art_catclaveprodserv values that hold a numeric id as text into the matching
        /// catalog clave. Distinct ids are read from the local zzarticulos table and each one is
        /// looked up in zzcat33claveprodserv, giving one UPDATE per id. For example, ids 3 and 12
        /// produce two UPDATEs: rows holding '3' get the cat_clave of cat_id 3, and rows holding
        /// '12' get that of cat_id 12.
        /// </summary>
        public bool GuardarMy6_09012024v2()
        {
            string sql = ClassC.InicioMy("upmy");
            string query = "SELECT DISTINCT art_idclavesat FROM zzarticulos ORDER BY art_idclavesat ASC";
            DataTable tabla = ClassC.LeerTablaLocal(query);
            bool correcto;
            // If this check rejects the table, no UPDATE is added, but the procedure is still
            // saved and called with only its start and end pieces.
            if (ClassAb.DatatableWhithRows(tabla))
            {
                foreach (DataRow row in tabla.Rows)
                {
                    // Convert.ToInt32 throws on a DBNull value, so a NULL art_idclavesat ends the
                    // method with an exception before anything is saved.
                    int idclave = Convert.ToInt32(row["art_idclavesat"]);
                    query = "SELECT cat_clave FROM zzcat33claveprodserv WHERE cat_id = " + idclave;
                    // A null lookup result becomes an empty string, so the matching rows are set
                    // to ''. EscapeString escapes quotes so the value can sit inside the
                    // single-quoted literal below.
                    string clave = MySqlHelper.EscapeString(ClassC.LeerStringLocal(query,false) ?? "");
                    // The WHERE clause compares against the id as text, and the UPDATEs run in the
                    // ascending id order of the query above.
                    sql += "UPDATE articulos SET art_catclaveprodserv = '" + clave + "' WHERE art_catclaveprodserv = '" + idclave + "'; " + Environment.NewLine;
                }
            }
            sql += ClassC.FinMy("6-09012024v2");
            correcto = ClassC.GuardarSpNubeMy(sql);
            if (correcto) correcto = ClassC.LlamarSpNubeMy("upmy");
            return correcto;
        }

        /// <summary>
        /// Sets art_matpeligroso to 'No' on every row of articulos; with no WHERE clause, any value
        /// already stored there is overwritten.
        /// </summary>
        public bool GuardarMy6_09012024v3()
        {
            string sql = ClassC.InicioMy("upmy");
            sql += "UPDATE articulos SET art_matpeligroso = 'No'; " + Environment.NewLine;
            sql += ClassC.FinMy("6-09012024v3");
            bool correcto = ClassC.GuardarSpNubeMy(sql);
            if (correcto) correcto = ClassC.LlamarSpNubeMy("upmy");
            return correcto;
        }

    }
}
