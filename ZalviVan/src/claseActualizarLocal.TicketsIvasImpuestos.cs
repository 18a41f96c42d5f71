/*
 * Updates the local SQL Server schema for the ticket tax, withholding and payment tables in
 * numbered steps, from v62 to v88. Each public method works the same way. It drops any stored
 * procedure named upsql. It builds new procedure text from ClassC.InicioSql, a block of DDL and
 * ClassC.FinSql with the step's own tag. It saves that text with ClassC.GuardarSpLocal and runs it
 * with ClassC.LlamarSpLocal. A method returns false as soon as one of these calls fails, and the
 * later calls are skipped. Every step reuses the single procedure name upsql, so two steps must
 * never run at the same time. Some steps also depend on order: v71 changes tici_importe before v72
 * renames it.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {



        /// <summary>
        /// Step v62 adds the nullable column tici_basem1 to ticketsivasimpuestos, but only if the
        /// column is not there yet.
        /// </summary>
        public bool GuardarSql6_09012024v62()
        {
            string query = string.Empty;
            // Dropping the old upsql first is what lets every step reuse the same name. If this
            // call fails, paso is false and the method returns without building or running
            // anything.
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                // The procedure text starts with what InicioSql returns for the name upsql. The
                // DDL below is appended to that same string.
                query = ClassC.InicioSql("upsql");

                // The INFORMATION_SCHEMA.COLUMNS check lets this step run again without error:
                // once tici_basem1 exists, a second run adds nothing. The match uses only the
                // table and column names, with no schema filter.
                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_basem1' ";
                query += ") ";
                query += "BEGIN ";
                // DEFAULT 1 WITH VALUES also writes 1 into every row that already exists, so a
                // table with three rows ends up with tici_basem1 = 1.00 in each. DECIMAL(12,2)
                // allows ten digits before the point, so 9999999999.99 is the largest value that
                // fits.
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_basem1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                // FinSql ends the text using this step's tag. Each method passes its own tag, here
                // 6-09012024v62.
                query += ClassC.FinSql("6-09012024v62");
                // The save happens only after the drop succeeded. If the save fails, paso stays
                // false and the procedure is not called.
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    // Running upsql is what actually applies the DDL. Whenever this call is
                    // reached, its result becomes the method's result.
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            // The return value is true only when the drop, the save and the call all returned
            // true.
            return paso;
        }

        /// <summary>
        /// Step v63 adds tici_totalm1 to ticketsivasimpuestos if the column is missing. It uses the
        /// same drop, build, save and call sequence as v62.
        /// </summary>
        public bool GuardarSql6_09012024v63()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_totalm1' ";
                query += ") ";
                query += "BEGIN ";
                // Rows that already exist get 1 in the new column because of WITH VALUES. Rows
                // inserted later without a value for the column also get 1.
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_totalm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v63");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }

        /// <summary>
        /// Step v64 adds tici_basem2 to ticketsivasimpuestos, guarded by the same check on column
        /// existence.
        /// </summary>
        public bool GuardarSql6_09012024v64()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_basem2' ";
                query += ") ";
                query += "BEGIN ";
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_basem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v64");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }

        /// <summary>
        /// Step v65 adds tici_trasladom2 to ticketsivasimpuestos. The matching tici_trasladom1
        /// column is not added here; step v72 creates it by renaming tici_importe.
        /// </summary>
        public bool GuardarSql6_09012024v65()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_trasladom2' ";
                query += ") ";
                query += "BEGIN ";
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_trasladom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v65");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }

        /// <summary>
        /// Step v66 adds tici_totalm2 to ticketsivasimpuestos if it is missing.
        /// </summary>
        public bool GuardarSql6_09012024v66()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_totalm2' ";
                query += ") ";
                query += "BEGIN ";
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_totalm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v66");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }

        /// <summary>
        /// Step v67 adds the integer column tici_idarticulo to ticketsivasimpuestos and fills
        /// existing rows with 1.
        /// </summary>
        public bool GuardarSql6_09012024v67()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idarticulo' ";
                query += ") ";
                query += "BEGIN ";
                // This column is INT rather than DECIMAL, so existing rows hold the whole number 1
                // after the step.
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_idarticulo INT NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v67");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }

        /// <summary>
        /// Step v68 adds the integer column tici_idmarca to ticketsivasimpuestos if it is missing.
        /// </summary>
        public bool GuardarSql6_09012024v68()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idmarca' ";
                query += ") ";
                query += "BEGIN ";
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_idmarca INT NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v68");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }

        /// <summary>
        /// Step v69 adds the integer column tici_idcla1 to ticketsivasimpuestos if it is missing.
        /// </summary>
        public bool GuardarSql6_09012024v69()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idcla1' ";
                query += ") ";
                query += "BEGIN ";
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_idcla1 INT NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v69");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }

        /// <summary>
        /// Step v70 adds the integer column tici_idcla2 to ticketsivasimpuestos, which completes
        /// the set of columns added from v62 onward.
        /// </summary>
        public bool GuardarSql6_09012024v70()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idcla2' ";
                query += ") ";
                query += "BEGIN ";
                query += "    ALTER TABLE ticketsivasimpuestos ADD tici_idcla2 INT NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v70");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v71 changes the type of tici_importe in ticketsivasimpuestos to a nullable
        /// DECIMAL(12,2).
        /// </summary>
        public bool GuardarSql6_09012024v71()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                // This statement has no existence check, so it depends on tici_importe still being
                // present, which is true only until v72 renames it. A stored value with more than
                // ten digits before the point does not fit the new type.
                query += "ALTER TABLE ticketsivasimpuestos ALTER COLUMN tici_importe DECIMAL(12,2) NULL; " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v71");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v72 renames tici_importe to tici_trasladom1 in ticketsivasimpuestos. Run after v71,
        /// the renamed column keeps the DECIMAL(12,2) type set there.
        /// </summary>
        public bool GuardarSql6_09012024v72()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                // The IF EXISTS guard means a second run finds no tici_importe and does nothing.
                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_importe' ";
                query += ") ";
                query += "BEGIN ";
                // sp_rename is given the dbo schema explicitly, so only the dbo copy of the table
                // is renamed. The third argument, 'COLUMN', tells it the target is a column, not a
                // table.
                query += "    EXEC sp_rename 'dbo.ticketsivasimpuestos.tici_importe', 'tici_trasladom1', 'COLUMN'; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v72");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v73 renames tici_descripcion to tici_impuesto in ticketsivasimpuestos. It uses the
        /// same existence guard, so it can run more than once without error.
        /// </summary>
        public bool GuardarSql6_09012024v73()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_descripcion' ";
                query += ") ";
                query += "BEGIN ";
                query += "    EXEC sp_rename 'dbo.ticketsivasimpuestos.tici_descripcion', 'tici_impuesto', 'COLUMN'; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v73");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v74 rebuilds ticketsretenciones from scratch: it drops the table if present and
        /// creates it again with an index on ticr_idticket.
        /// </summary>
        public bool GuardarSql6_09012024v74()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                // The drop is unconditional whenever the table exists. Every run therefore empties
                // ticketsretenciones and any rows in it are lost.
                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT TOP 1 1 ";
                query += "    FROM INFORMATION_SCHEMA.TABLES ";
                query += "    WHERE[TABLE_NAME] = 'ticketsretenciones' ";
                query += ") ";
                query += "BEGIN ";
                query += "DROP TABLE ticketsretenciones; ";
                query += "END " + Environment.NewLine;

                // None of the columns is declared NOT NULL and there is no primary key, so
                // duplicate or empty rows are accepted.
                query += "CREATE TABLE ticketsretenciones ";
                query += "( ";
                query += "    ticr_idticket INT, ";
                query += "    ticr_idsucursal INT, ";
                query += "    ticr_idterminal INT, ";
                query += "    ticr_idimpuesto INT, ";
                query += "    ticr_impuesto NVARCHAR(50), ";
                query += "    ticr_base DECIMAL(12,2), ";
                query += "    ticr_retencion DECIMAL(12,2), ";
                query += "    ticr_total DECIMAL(12,2), ";
                query += "    ticr_basem1 DECIMAL(12,2), ";
                query += "    ticr_retencionm1 DECIMAL(12,2), ";
                query += "    ticr_totalm1 DECIMAL(12,2), ";
                query += "    ticr_basem2 DECIMAL(12,2), ";
                query += "    ticr_retencionm2 DECIMAL(12,2), ";
                query += "    ticr_totalm2 DECIMAL(12,2), ";
                query += "    ticr_idarticulo INT, ";
                query += "    ticr_idmarca INT, ";
                query += "    ticr_idcla1 INT, ";
                query += "    ticr_idcla2 INT ";
                query += "); ";
                // The index name ticr_idticket is also used for an index on
                // ticketsformasdepagorecibida in v88. This is allowed because SQL Server index
                // names only need to be unique within one table.
                query += "CREATE NONCLUSTERED INDEX ticr_idticket ON ticketsretenciones(ticr_idticket); " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v74");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v75 drops and recreates ticketsformasdepagotemp with five columns, so every run
        /// empties it.
        /// </summary>
        public bool GuardarSql6_09012024v75()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT TOP 1 1 ";
                query += "    FROM INFORMATION_SCHEMA.TABLES ";
                query += "    WHERE[TABLE_NAME] = 'ticketsformasdepagotemp' ";
                query += ") ";
                query += "BEGIN ";
                query += "DROP TABLE ticketsformasdepagotemp; ";
                query += "END " + Environment.NewLine;

                query += "CREATE TABLE ticketsformasdepagotemp ";
                query += "( ";
                query += "    ticf_idformapago INT, ";
                query += "    ticf_cantidad DECIMAL(12,2), ";
                query += "    ticf_cantidadm1 DECIMAL(12,2), ";
                query += "    ticf_idmoneda INT, ";
                // DECIMAL(14,4) keeps four decimals, for example 17.1234, with up to ten digits
                // before the point.
                query += "    ticf_tipocambio DECIMAL(14,4) ";
                query += "); " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v75");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v76 adds fourteen columns to ticketscanceladosivasimpuestos in a single block.
        /// These are the same names the earlier steps added to ticketsivasimpuestos, plus tici_m2,
        /// tici_tipocambio, tici_base, tici_traslado and tici_total.
        /// </summary>
        public bool GuardarSql6_09012024v76()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                // Only tici_m2 is checked, and that one check decides for all fourteen columns: if
                // tici_m2 already exists, none of the ALTER statements in the block run.
                query += "IF NOT EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_m2' ";
                query += ") ";
                query += "BEGIN ";
                // tici_m2 and tici_tipocambio default to 0, while the amount and id columns
                // default to 1. After the step, an existing row reads tici_m2 = 0 and tici_base =
                // 1.00.
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_tipocambio DECIMAL(14,4) NULL DEFAULT 0 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_base DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_traslado DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_total DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_basem1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_totalm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_basem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_trasladom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_totalm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idarticulo INT NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idmarca INT NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idcla1 INT NULL DEFAULT 1 WITH VALUES; ";
                query += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idcla2 INT NULL DEFAULT 1 WITH VALUES; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v76");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v77 changes the type of tici_importe in ticketscanceladosivasimpuestos to a
        /// nullable DECIMAL(12,2). It repeats v71 for the cancelled-ticket table.
        /// </summary>
        public bool GuardarSql6_09012024v77()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                // Like v71, this has no existence check. It needs tici_importe to still exist,
                // which is true only until v78 renames it.
                query += "ALTER TABLE ticketscanceladosivasimpuestos ALTER COLUMN tici_importe DECIMAL(12,2) NULL; " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v77");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v78 renames tici_importe to tici_trasladom1 in ticketscanceladosivasimpuestos,
        /// guarded by IF EXISTS so a repeat does nothing.
        /// </summary>
        public bool GuardarSql6_09012024v78()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_importe' ";
                query += ") ";
                query += "BEGIN ";
                query += "    EXEC sp_rename 'dbo.ticketscanceladosivasimpuestos.tici_importe', 'tici_trasladom1', 'COLUMN'; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v78");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v79 renames tici_descripcion to tici_impuesto in ticketscanceladosivasimpuestos.
        /// This makes its names match the ones v73 set on ticketsivasimpuestos.
        /// </summary>
        public bool GuardarSql6_09012024v79()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                query += "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_descripcion' ";
                query += ") ";
                query += "BEGIN ";
                query += "    EXEC sp_rename 'dbo.ticketscanceladosivasimpuestos.tici_descripcion', 'tici_impuesto', 'COLUMN'; ";
                query += "END " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v79");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v80 drops and recreates ticketscanceladosretenciones with the same columns as
        /// ticketsretenciones from v74. The only difference is that it is keyed by ticr_idcancelado
        /// instead of ticr_idticket.
        /// </summary>
        public bool GuardarSql6_09012024v80()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT TOP 1 1 ";
                query += "    FROM INFORMATION_SCHEMA.TABLES ";
                query += "    WHERE[TABLE_NAME] = 'ticketscanceladosretenciones' ";
                query += ") ";
                query += "BEGIN ";
                query += "DROP TABLE ticketscanceladosretenciones; ";
                query += "END " + Environment.NewLine;

                query += "CREATE TABLE ticketscanceladosretenciones ";
                query += "( ";
                query += "    ticr_idcancelado INT, ";
                query += "    ticr_idsucursal INT, ";
                query += "    ticr_idterminal INT, ";
                query += "    ticr_idimpuesto INT, ";
                query += "    ticr_impuesto NVARCHAR(50), ";
                query += "    ticr_base DECIMAL(12,2), ";
                query += "    ticr_retencion DECIMAL(12,2), ";
                query += "    ticr_total DECIMAL(12,2), ";
                query += "    ticr_basem1 DECIMAL(12,2), ";
                query += "    ticr_retencionm1 DECIMAL(12,2), ";
                query += "    ticr_totalm1 DECIMAL(12,2), ";
                query += "    ticr_basem2 DECIMAL(12,2), ";
                query += "    ticr_retencionm2 DECIMAL(12,2), ";
                query += "    ticr_totalm2 DECIMAL(12,2), ";
                query += "    ticr_idarticulo INT, ";
                query += "    ticr_idmarca INT, ";
                query += "    ticr_idcla1 INT, ";
                query += "    ticr_idcla2 INT ";
                query += "); ";
                // The index is on ticr_idcancelado, the column this table uses instead of a ticket
                // id. Each run rebuilds both the index and the empty table.
                query += "CREATE NONCLUSTERED INDEX ticr_idcancelado ON ticketscanceladosretenciones(ticr_idcancelado); " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v80");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v81 drops and recreates ticketstrasladostemp. Its column set parallels the tax
        /// columns added to ticketsivasimpuestos, using the tra_ prefix and a tra_idtemp column in
        /// place of ticket ids.
        /// </summary>
        public bool GuardarSql6_09012024v81()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT TOP 1 1 ";
                query += "    FROM INFORMATION_SCHEMA.TABLES ";
                query += "    WHERE[TABLE_NAME] = 'ticketstrasladostemp' ";
                query += ") ";
                query += "BEGIN ";
                query += "DROP TABLE ticketstrasladostemp; ";
                // There is no newline after END, but the trailing space still separates it from
                // CREATE TABLE, so the batch text stays valid.
                query += "END ";

                query += "CREATE TABLE ticketstrasladostemp ";
                query += "( ";
                query += "    tra_idtemp INT, ";
                query += "    tra_idimpuesto INT, ";
                query += "    tra_impuesto NVARCHAR(50), ";
                query += "    tra_m2 TINYINT, ";
                query += "    tra_tipocambio DECIMAL(14,4), ";
                query += "    tra_base DECIMAL(12,2), ";
                query += "    tra_traslado DECIMAL(12,2), ";
                query += "    tra_total DECIMAL(12,2), ";
                query += "    tra_basem1 DECIMAL(12,2), ";
                query += "    tra_trasladom1 DECIMAL(12,2), ";
                query += "    tra_totalm1 DECIMAL(12,2), ";
                query += "    tra_basem2 DECIMAL(12,2), ";
                query += "    tra_trasladom2 DECIMAL(12,2), ";
                query += "    tra_totalm2 DECIMAL(12,2), ";
                query += "    tra_idarticulo INT, ";
                query += "    tra_idmarca INT, ";
                query += "    tra_idcla1 INT, ";
                query += "    tra_idcla2 INT ";
                // This table gets no index, unlike ticketsretenciones and
                // ticketscanceladosretenciones.
                query += "); " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v81");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v82 drops and recreates ticketsretencionestemp. It mirrors ticketstrasladostemp
        /// from v81, with withholding columns in place of transfer columns.
        /// </summary>
        public bool GuardarSql6_09012024v82()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT TOP 1 1 ";
                query += "    FROM INFORMATION_SCHEMA.TABLES ";
                query += "    WHERE[TABLE_NAME] = 'ticketsretencionestemp' ";
                query += ") ";
                query += "BEGIN ";
                query += "DROP TABLE ticketsretencionestemp; ";
                query += "END ";

                query += "CREATE TABLE ticketsretencionestemp ";
                query += "( ";
                query += "    ret_idtemp INT, ";
                query += "    ret_idimpuesto INT, ";
                query += "    ret_impuesto NVARCHAR(50), ";
                query += "    ret_m2 TINYINT, ";
                query += "    ret_tipocambio DECIMAL(14,4), ";
                query += "    ret_base DECIMAL(12,2), ";
                query += "    ret_retencion DECIMAL(12,2), ";
                query += "    ret_total DECIMAL(12,2), ";
                query += "    ret_basem1 DECIMAL(12,2), ";
                query += "    ret_retencionm1 DECIMAL(12,2), ";
                query += "    ret_totalm1 DECIMAL(12,2), ";
                query += "    ret_basem2 DECIMAL(12,2), ";
                query += "    ret_retencionm2 DECIMAL(12,2), ";
                query += "    ret_totalm2 DECIMAL(12,2), ";
                query += "    ret_idarticulo INT, ";
                query += "    ret_idmarca INT, ";
                query += "    ret_idcla1 INT, ";
                query += "    ret_idcla2 INT ";
                query += "); " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v82");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }


        /// <summary>
        /// Step v83 removes ticf_cantidadentregada from ticketsformasdepago.
        /// </summary>
        public bool GuardarSql6_09012024v83()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                // DROP COLUMN IF EXISTS makes this step repeatable without error. Any data in the
                // column is gone after the first successful run.
                query += "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v83");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v84 removes ticf_cargo from ticketsformasdepago, using the same IF EXISTS form, so
        /// running it twice causes no error.
        /// </summary>
        public bool GuardarSql6_09012024v84()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v84");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v85 removes ticf_cargom1 from ticketsformasdepago if it exists.
        /// </summary>
        public bool GuardarSql6_09012024v85()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v85");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v86 removes ticf_referencia from ticketsformasdepago. Step v88 defines a
        /// ticr_referencia column of type NVARCHAR(MAX) on the new ticketsformasdepagorecibida
        /// table.
        /// </summary>
        public bool GuardarSql6_09012024v86()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_referencia; " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v86");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v87 changes ticf_tipocambio in ticketsformasdepago to a nullable DECIMAL(14,4).
        /// </summary>
        public bool GuardarSql6_09012024v87()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                // There is no existence check, so this needs ticf_tipocambio to be present.
                // Existing values are converted to four decimals, so 17.5 is stored as 17.5000.
                query += "ALTER TABLE ticketsformasdepago ALTER COLUMN ticf_tipocambio DECIMAL(14,4) NULL; " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v87");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
        /// <summary>
        /// Step v88 drops and recreates ticketsformasdepagorecibida, then indexes it on
        /// ticr_idticket. Every run leaves the table empty.
        /// </summary>
        public bool GuardarSql6_09012024v88()
        {
            string query = string.Empty;
            bool paso = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS " + "upsql" + ";");
            if (paso)
            {
                query = ClassC.InicioSql("upsql");

                query += "IF EXISTS ";
                query += "( ";
                query += "    SELECT TOP 1 1 ";
                query += "    FROM INFORMATION_SCHEMA.TABLES ";
                query += "    WHERE[TABLE_NAME] = 'ticketsformasdepagorecibida' ";
                query += ") ";
                query += "BEGIN ";
                query += "DROP TABLE ticketsformasdepagorecibida; ";
                query += "END ";

                query += "CREATE TABLE ticketsformasdepagorecibida ";
                query += "( ";
                query += "    ticr_idticket INT, ";
                query += "    ticr_idsucursal INT, ";
                query += "    ticr_idterminal INT, ";
                query += "    ticr_idformapago INT, ";
                query += "    ticr_cantidad DECIMAL(12,2), ";
                query += "    ticr_cantidadm1 DECIMAL(12,2), ";
                query += "    ticr_idmoneda INT, ";
                query += "    ticr_tipocambio DECIMAL(14,4), ";
                // NVARCHAR(MAX) puts no fixed length limit on ticr_referencia.
                query += "    ticr_referencia NVARCHAR(MAX) ";
                query += "); " + Environment.NewLine;

                // This index takes the same name, ticr_idticket, as the one v74 creates on
                // ticketsretenciones. Both are allowed because each belongs to a different table.
                query += "CREATE NONCLUSTERED INDEX ticr_idticket ON ticketsformasdepagorecibida(ticr_idticket); " + Environment.NewLine;

                query += ClassC.FinSql("6-09012024v88");
                paso = ClassC.GuardarSpLocal(query);
                if (paso)
                {
                    paso = ClassC.LlamarSpLocal("upsql");
                }
            }
            return paso;
        }
    }
}
