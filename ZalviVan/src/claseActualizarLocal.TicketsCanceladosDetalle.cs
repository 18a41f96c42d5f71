/*
 * Applies a chain of schema changes to a local SQL Server database, one public method per step,
 * each returning true only when every stage of that step succeeded. Every method builds T-SQL text
 * between ClassC.InicioSql("upsql") and ClassC.FinSql(label), then runs a fixed sequence: drop
 * upsql, save the new text with GuardarSpLocal, call it with LlamarSpLocal, stopping at the first
 * false. All steps share the single procedure name upsql, so each step replaces the procedure left
 * by the one before. Later steps rely on earlier ones: the esd_idxxx columns added by
 * GuardarSql6_01022024 are filled and renamed by v4, v6, v8 and v10, and each of those follows a
 * step that drops the same table's primary key.
 */
using System;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Runs the usual drop, save and call cycle with no statements between the InicioSql and
        /// FinSql parts, so the saved procedure holds only what those two calls produce for label
        /// 6-09012024v89.
        /// </summary>
        public Boolean GuardarSql6_09012024v89() {
            String vSql = String.Empty;
            // The IF EXISTS form lets this drop succeed on a database that has no upsql yet. A
            // false result here skips building and calling the procedure, and the method returns
            // false.
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql += ClassC.FinSql("6-09012024v89");
                // Saving and calling are chained on vResultado: the procedure is called only after
                // GuardarSpLocal reports true, so the method's false result comes from whichever
                // stage failed first.
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Removes four columns from ticketsformasdepago and changes ticf_tipocambio to
        /// DECIMAL(14,4) NOT NULL.
        /// </summary>
        public Boolean GuardarSql6_09012024v90()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                // DROP COLUMN IF EXISTS keeps these four statements from failing when a column is
                // already gone, so this part of the step can run again.
                vSql = vSql + "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;
                vSql = vSql + "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;
                vSql = vSql + "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;
                vSql = vSql + "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_referencia; " + Environment.NewLine;
                // SQL Server accepts the NOT NULL change only when no existing row holds NULL in
                // ticf_tipocambio. DECIMAL(14,4) keeps ten integer digits and four decimals, so a
                // stored 20.123456 would become 20.1235, and a value above 9999999999.9999 cannot
                // be converted.
                vSql = vSql + "ALTER TABLE ticketsformasdepago ALTER COLUMN ticf_tipocambio DECIMAL(14,4) NOT NULL; " + Environment.NewLine;
                vSql += ClassC.FinSql("6-09012024v90");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Rebuilds ticketscanceladosformasdepagorecibida from nothing: an existing table is
        /// dropped with all its rows before the new definition is created. GuardarSql6_01022024
        /// later drops this table again if it is present.
        /// </summary>
        public Boolean GuardarSql6_10012024()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                // The INFORMATION_SCHEMA.TABLES probe guards the DROP so that a database without
                // the table does not raise an error. SELECT TOP 1 1 only tests whether a matching
                // row exists, and the match is on TABLE_NAME alone, with no schema filter.
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT TOP 1 1 ";
                vSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                vSql += "    WHERE[TABLE_NAME] = 'ticketscanceladosformasdepagorecibida' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "DROP TABLE ticketscanceladosformasdepagorecibida; ";
                vSql += "END ";
                // The table declares no primary key and no NOT NULL constraint. ticr_cantidad and
                // ticr_cantidadm1 keep two decimals, up to 9999999999.99, while ticr_tipocambio
                // keeps four.
                vSql += "CREATE TABLE ticketscanceladosformasdepagorecibida ";
                vSql += "( ";
                vSql += "    ticr_idcancelado INT, ";
                vSql += "    ticr_idsucursal INT, ";
                vSql += "    ticr_idterminal INT, ";
                vSql += "    ticr_idformapago INT, ";
                vSql += "    ticr_cantidad DECIMAL(12,2), ";
                vSql += "    ticr_cantidadm1 DECIMAL(12,2), ";
                vSql += "    ticr_idmoneda INT, ";
                vSql += "    ticr_tipocambio DECIMAL(14,4), ";
                vSql += "    ticr_referencia NVARCHAR(MAX) ";
                vSql = vSql + "); " + Environment.NewLine;
                // The index is named after its column ticr_idcancelado and serves lookups by that
                // id. It has no existence guard, but the table was created just above, so no index
                // of that name exists on it yet.
                vSql = vSql + "CREATE NONCLUSTERED INDEX ticr_idcancelado ON ticketscanceladosformasdepagorecibida(ticr_idcancelado); " + Environment.NewLine;
                vSql += ClassC.FinSql("6-10012024");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// The largest step. It renames a key column in ticketscanceladosdetivasimpuestos and drops
        /// ticketscanceladosformasdepagorecibida. It adds the m1/m2 columns to
        /// ticketscanceladosdetalle and fills empty discounts with '0'. Finally it adds a temporary
        /// nullable INT *_idxxx column to eleven tables.
        /// </summary>
        public Boolean GuardarSql6_01022024()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                // sp_rename with 'COLUMN' renames ticdai_idticket to ticdai_idcancelado in place,
                // so the stored values stay in the column. The first argument names the column as
                // schema.table.column. GuardarSql6_01022024v2 later indexes the new name.
                vSql = vSql + "EXEC sp_rename 'dbo.ticketscanceladosdetivasimpuestos.ticdai_idticket', 'ticdai_idcancelado', 'COLUMN'; " + Environment.NewLine;
                // Renaming a column does not rename an index built on it, so the old index is
                // dropped here by its old name. IF EXISTS lets the statement pass when that index
                // was never created.
                vSql += "DROP INDEX IF EXISTS ticdai_idticket ON ticketscanceladosdetivasimpuestos; ";
                // Drops the table that GuardarSql6_10012024 creates. This step does not recreate
                // it.
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT TOP 1 1 ";
                vSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                vSql += "    WHERE[TABLE_NAME] = 'ticketscanceladosformasdepagorecibida' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    DROP TABLE ticketscanceladosformasdepagorecibida; ";
                vSql = vSql + "END " + Environment.NewLine;
                // The whole block is keyed on det_m2 alone. When det_m2 already exists, every ADD
                // below is skipped; when it is absent, all of them run together.
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_m2' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // WITH VALUES writes the default into rows that already exist even though the
                // columns are nullable. Without it those rows would hold NULL, so here existing
                // rows start with det_m2 = 0 and det_tipocambio = 1.
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                // These amount columns are NVARCHAR(14) text with a default of '0', not numeric
                // types, so anything reading them has to parse the text.
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_precioplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                // The m1 set has fifteen columns: plain and unit price and amount, the discount
                // variants, and the ivas, ieps, retisr, retiva and retiep columns.
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_precioplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_preciom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_preciounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimportem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimporteunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_ivasm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_iepsm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retisrm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retivam1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retiepm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                // The m2 set repeats every m1 column and adds det_costom2, which has no m1
                // counterpart, giving sixteen columns.
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_precioplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_costom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_preciom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_preciounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimporteunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_ivasm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_iepsm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retisrm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retivam2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retiepm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                vSql = vSql + "END " + Environment.NewLine;
                // Only rows without a discount or discount amount get '0'; stored discounts are
                // kept.
                vSql = vSql + "UPDATE ticketscanceladosdetalle SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; " + Environment.NewLine;
                vSql = vSql + "UPDATE ticketscanceladosdetalle SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; " + Environment.NewLine;
                // Each block below adds its _idxxx column only when it is missing, so these blocks
                // can run again without error. In the four tables handled by v4, v6, v8 and v10,
                // esd_idxxx is later filled from esd_id and renamed to esd_id.
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxentradasdedinero' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // Added as INT NULL with no default, so existing rows hold NULL until
                // GuardarSql6_01022024v4 copies esd_id into the column.
                vSql += "    ALTER TABLE cortesxentradasdedinero ADD esd_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxretirosdedinero' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE cortesxretirosdedinero ADD esd_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxretirosdedineroboveda' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE cortesxretirosdedineroboveda ADD esd_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxpagosaproveedores' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE cortesxpagosaproveedores ADD esd_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxvalesaempleados' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // cortesxvalesaempleados gets esd_idxxx here, and GuardarSql6_01022024v11 drops
                // its primary key.
                vSql += "    ALTER TABLE cortesxvalesaempleados ADD esd_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxenvases' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE cortesxenvases ADD esd_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxabonosacredito' AND [COLUMN_NAME] = 'acre_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // The remaining tables use their own column prefixes (acre_, aapa_, adom_, acfd_,
                // ticp_) rather than esd_, and each has its own existence check.
                vSql += "    ALTER TABLE cortesxabonosacredito ADD acre_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxabonosapartado' AND [COLUMN_NAME] = 'aapa_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE cortesxabonosapartado ADD aapa_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxabonosdomicilio' AND [COLUMN_NAME] = 'adom_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE cortesxabonosdomicilio ADD adom_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxabonosfacturas' AND [COLUMN_NAME] = 'acfd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE cortesxabonosfacturas ADD acfd_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE ticketspendientes ADD ticp_idxxx INT NULL; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Applies to ticketscanceladosformasdepago the column cleanup that GuardarSql6_09012024v90
        /// applied to ticketsformasdepago. It keeps ticf_referencia and leaves ticf_tipocambio
        /// nullable.
        /// </summary>
        public Boolean GuardarSql6_01022024v1()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql = vSql + "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;
                vSql = vSql + "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;
                vSql = vSql + "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;
                // Because the column stays NULL-able, this change does not depend on every row
                // having a value. Stored values with more than four decimals are rounded, so
                // 17.123456 becomes 17.1235.
                vSql = vSql + "ALTER TABLE ticketscanceladosformasdepago ALTER COLUMN ticf_tipocambio DECIMAL(14,4) NULL; " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v1");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Indexes the column that GuardarSql6_01022024 renamed, under the new name, in place of
        /// the index that step dropped. It must run after that rename, because ticdai_idcancelado
        /// does not exist before it. There is no existence check, so the step fails if an index
        /// with this name is already on the table.
        /// </summary>
        public Boolean GuardarSql6_01022024v2()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql = vSql + "CREATE NONCLUSTERED INDEX ticdai_idcancelado ON ticketscanceladosdetivasimpuestos(ticdai_idcancelado); " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v2");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Drops the primary key of cortesxentradasdedinero, whatever its name, before
        /// GuardarSql6_01022024v4 replaces the esd_id column.
        /// </summary>
        public Boolean GuardarSql6_01022024v3()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                // The key's name is read from INFORMATION_SCHEMA.TABLE_CONSTRAINTS instead of
                // being hard-coded. A table has at most one primary key, and the scalar subquery
                // yields NULL when the dbo table has none.
                vSql += "DECLARE @PKcortesxentradasdedinero sysname = ";
                vSql += "(SELECT CONSTRAINT_NAME ";
                vSql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                vSql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxentradasdedinero' ";
                vSql = vSql + ") " + Environment.NewLine;
                // ALTER TABLE ... DROP CONSTRAINT needs a literal name rather than a variable, so
                // the statement is built as text and run with sp_executesql. When no key is found,
                // the block is skipped and the step still completes.
                vSql += "IF @PKcortesxentradasdedinero IS NOT NULL ";
                vSql += "BEGIN ";
                vSql += "    DECLARE @SQL_PKcortesxentradasdedinero NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxentradasdedinero DROP CONSTRAINT ' + @PKcortesxentradasdedinero ";
                vSql += "    EXEC sp_executesql @SQL_PKcortesxentradasdedinero; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v3");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Replaces esd_id in cortesxentradasdedinero with a copy. The values move into esd_idxxx,
        /// the original column is dropped, and the copy is renamed back to esd_id and indexed. The
        /// new column has esd_idxxx's definition, INT NULL, so no IDENTITY property or key from the
        /// old column carries over.
        /// </summary>
        public Boolean GuardarSql6_01022024v4()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                // The copy must come before the DROP, or every esd_id value is lost. Each row
                // keeps its own id: a row with esd_id 42 gets esd_idxxx 42.
                vSql = vSql + "UPDATE cortesxentradasdedinero SET esd_idxxx = esd_id; " + Environment.NewLine;
                // SQL Server refuses to drop a column that belongs to a primary key while the
                // constraint exists, so GuardarSql6_01022024v3 has to have removed the key first.
                vSql = vSql + "ALTER TABLE cortesxentradasdedinero DROP COLUMN esd_id; " + Environment.NewLine;
                // The rename is guarded by a check for esd_idxxx. The index is created after the
                // rename because it refers to esd_id, which exists again only once the rename has
                // run.
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxentradasdedinero' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    EXEC sp_rename 'cortesxentradasdedinero.esd_idxxx', 'esd_id', 'COLUMN'; ";
                vSql = vSql + "END " + Environment.NewLine;
                // Index names need only be unique within their table, so the same index name
                // esd_id is reused on the other tables in v6, v8 and v10.
                vSql = vSql + "CREATE NONCLUSTERED INDEX esd_id ON cortesxentradasdedinero(esd_id); " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v4");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Drops the primary key of cortesxretirosdedinero by the same lookup and dynamic SQL as
        /// v3, so that v6 can drop esd_id.
        /// </summary>
        public Boolean GuardarSql6_01022024v5()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql += "DECLARE @PKcortesxretirosdedinero sysname = ";
                vSql += "(SELECT CONSTRAINT_NAME ";
                vSql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                vSql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxretirosdedinero' ";
                vSql = vSql + ") " + Environment.NewLine;
                vSql += "IF @PKcortesxretirosdedinero IS NOT NULL ";
                vSql += "BEGIN ";
                vSql += "    DECLARE @SQL_PKcortesxretirosdedinero NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxretirosdedinero DROP CONSTRAINT ' + @PKcortesxretirosdedinero ";
                vSql += "    EXEC sp_executesql @SQL_PKcortesxretirosdedinero; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v5");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// The same column swap as v4, for cortesxretirosdedinero. It depends on v5 having dropped
        /// the key and on the esd_idxxx column added by GuardarSql6_01022024.
        /// </summary>
        public Boolean GuardarSql6_01022024v6()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql = vSql + "UPDATE cortesxretirosdedinero SET esd_idxxx = esd_id; " + Environment.NewLine;
                vSql = vSql + "ALTER TABLE cortesxretirosdedinero DROP COLUMN esd_id; " + Environment.NewLine;
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxretirosdedinero' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    EXEC sp_rename 'cortesxretirosdedinero.esd_idxxx', 'esd_id', 'COLUMN'; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql = vSql + "CREATE NONCLUSTERED INDEX esd_id ON cortesxretirosdedinero(esd_id); " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v6");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Drops the primary key of cortesxretirosdedineroboveda in the same way as v3, ahead of
        /// the column swap in v8.
        /// </summary>
        public Boolean GuardarSql6_01022024v7()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql += "DECLARE @PKcortesxretirosdedineroboveda sysname = ";
                vSql += "(SELECT CONSTRAINT_NAME ";
                vSql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                vSql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxretirosdedineroboveda' ";
                vSql = vSql + ") " + Environment.NewLine;
                vSql += "IF @PKcortesxretirosdedineroboveda IS NOT NULL ";
                vSql += "BEGIN ";
                vSql += "    DECLARE @SQL_PKcortesxretirosdedineroboveda NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxretirosdedineroboveda DROP CONSTRAINT ' + @PKcortesxretirosdedineroboveda ";
                vSql += "    EXEC sp_executesql @SQL_PKcortesxretirosdedineroboveda; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v7");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// The same column swap as v4, for cortesxretirosdedineroboveda. It depends on v7 and on
        /// the esd_idxxx column added by GuardarSql6_01022024.
        /// </summary>
        public Boolean GuardarSql6_01022024v8()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql = vSql + "UPDATE cortesxretirosdedineroboveda SET esd_idxxx = esd_id; " + Environment.NewLine;
                vSql = vSql + "ALTER TABLE cortesxretirosdedineroboveda DROP COLUMN esd_id; " + Environment.NewLine;
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxretirosdedineroboveda' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    EXEC sp_rename 'cortesxretirosdedineroboveda.esd_idxxx', 'esd_id', 'COLUMN'; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql = vSql + "CREATE NONCLUSTERED INDEX esd_id ON cortesxretirosdedineroboveda(esd_id); " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v8");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Drops the primary key of cortesxpagosaproveedores in the same way as v3, ahead of the
        /// column swap in v10.
        /// </summary>
        public Boolean GuardarSql6_01022024v9()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql += "DECLARE @PKcortesxpagosaproveedores sysname = ";
                vSql += "(SELECT CONSTRAINT_NAME ";
                vSql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                vSql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxpagosaproveedores' ";
                vSql = vSql + ") " + Environment.NewLine;
                vSql += "IF @PKcortesxpagosaproveedores IS NOT NULL ";
                vSql += "BEGIN ";
                vSql += "    DECLARE @SQL_PKcortesxpagosaproveedores NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxpagosaproveedores DROP CONSTRAINT ' + @PKcortesxpagosaproveedores ";
                vSql += "    EXEC sp_executesql @SQL_PKcortesxpagosaproveedores; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v9");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// The same column swap as v4, for cortesxpagosaproveedores. It depends on v9 and on the
        /// esd_idxxx column added by GuardarSql6_01022024.
        /// </summary>
        public Boolean GuardarSql6_01022024v10()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql = vSql + "UPDATE cortesxpagosaproveedores SET esd_idxxx = esd_id; " + Environment.NewLine;
                vSql = vSql + "ALTER TABLE cortesxpagosaproveedores DROP COLUMN esd_id; " + Environment.NewLine;
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'cortesxpagosaproveedores' AND [COLUMN_NAME] = 'esd_idxxx' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    EXEC sp_rename 'cortesxpagosaproveedores.esd_idxxx', 'esd_id', 'COLUMN'; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql = vSql + "CREATE NONCLUSTERED INDEX esd_id ON cortesxpagosaproveedores(esd_id); " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v10");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Drops the primary key of cortesxvalesaempleados by the same lookup and sp_executesql
        /// pattern as v3. When the table has no primary key, the step still returns whatever the
        /// save and call stages report.
        /// </summary>
        public Boolean GuardarSql6_01022024v11()
        {
            String vSql = String.Empty;
            Boolean vResultado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (vResultado)
            {
                vSql = ClassC.InicioSql("upsql");
                vSql += "DECLARE @PKcortesxvalesaempleados sysname = ";
                vSql += "(SELECT CONSTRAINT_NAME ";
                vSql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                vSql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxvalesaempleados' ";
                vSql = vSql + ") " + Environment.NewLine;
                vSql += "IF @PKcortesxvalesaempleados IS NOT NULL ";
                vSql += "BEGIN ";
                vSql += "    DECLARE @SQL_PKcortesxvalesaempleados NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxvalesaempleados DROP CONSTRAINT ' + @PKcortesxvalesaempleados ";
                vSql += "    EXEC sp_executesql @SQL_PKcortesxvalesaempleados; ";
                vSql = vSql + "END " + Environment.NewLine;
                vSql += ClassC.FinSql("6-01022024v11");
                vResultado = ClassC.GuardarSpLocal(vSql);
                if (vResultado)
                {
                    vResultado = ClassC.LlamarSpLocal("upsql");
                }
            }
            return vResultado;
        }
    }
}
