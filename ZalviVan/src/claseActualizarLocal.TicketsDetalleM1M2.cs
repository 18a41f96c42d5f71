/*
 * Each method moves a local SQL Server schema forward by one step. It drops any procedure named
 * upsql, builds a new upsql body as text, saves it with ClassC.GuardarSpLocal and, only if that
 * returns true, runs it through ClassC.LlamarSpLocal. The methods ending v26 through v50 each add
 * one NVARCHAR(14) column to ticketsdetalle: nine end in m1 and sixteen in m2, and each is guarded
 * by an INFORMATION_SCHEMA check so a rerun leaves the table unchanged. v51 changes
 * ticketsivasimpuestos, v52 reshapes ticketscanceladosdetalle, and v53 adds ten columns to that
 * table under one check. Because every method reuses the procedure name upsql, each has to finish
 * its drop, save and call before another method starts.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        //***************************
        //Actualiza 04/12/2023 v26***
        //***************************
        public bool GuardarSql5_04122023v26() 
        {
            // cadena starts empty but is replaced by InicioSql before anything is appended, so
            // this initial value never reaches the saved SQL.
            string cadena = string.Empty;
            // Every method reuses the procedure name upsql, so any body left by an earlier step is
            // dropped first. If BorrarSpLocal returns false, nothing is built or saved and the
            // method returns that false.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                // The body is plain concatenation onto whatever InicioSql returns for the name
                // upsql. Each piece keeps a trailing space so keywords stay separated once the
                // pieces are joined.
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                // The INFORMATION_SCHEMA.COLUMNS lookup makes the step repeatable. On a second run
                // det_descuentom1 already exists, IF NOT EXISTS is false, and the ALTER is skipped
                // instead of failing with a duplicate column error.
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentom1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // WITH VALUES writes the default into rows that already exist, so old
                // ticketsdetalle rows hold '0' afterwards rather than NULL. NVARCHAR(14) stores
                // the value as text of at most 14 characters; for example '12345678901.25' fits
                // exactly.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_descuentom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                // FinSql is given a tag that differs for every method in this class, and its
                // result closes the text that GuardarSpLocal stores next.
                cadena = cadena + ClassC.FinSql("5-04122023v26");
                // hecho is overwritten here, so from this point the result reflects the save and
                // not the earlier drop.
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // The procedure is called only after it was saved. A failed save leaves hecho
                    // false and the call is skipped.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            // true means drop, save and call each returned true. false means one of them did not,
            // and no step after the failing one was attempted.
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v27***
        //***************************
        public bool GuardarSql5_04122023v27() 
        {
            // The same drop, build, save and call sequence as the method above; only the column
            // name and the closing tag differ.
            string cadena = string.Empty;
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The check and the ALTER must name the same column. If they drifted apart, the
                // check would never find its column, and the ALTER would run again on every later
                // call and fail because its column already exists.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentounitariom1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_descuentounitariom1 with the same text type, nullability and '0'
                // default as its neighbours, so every column in this series reads the same in old
                // rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_descuentounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v27");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // This call runs the upsql just saved, which at this point holds only this one
                    // guarded ALTER.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v28***
        //***************************
        public bool GuardarSql5_04122023v28() 
        {
            string cadena = string.Empty;
            // A false from the drop makes the whole step return false, and ticketsdetalle is not
            // touched by this method.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The lookup filters on table and column name only, matching
                // det_descuentoimportem1 on ticketsdetalle.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimportem1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Old rows are filled with '0'. New rows that omit this column also get '0' from
                // the default, but an explicit NULL can still be stored because the column is
                // declared NULL.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_descuentoimportem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v28");
                // GuardarSpLocal receives the whole text in one string: the InicioSql header, the
                // guarded ALTER and the FinSql closing.
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            // The caller only learns success or failure; which of the three steps failed is not
            // reported through this bool.
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v29***
        //***************************
        public bool GuardarSql5_04122023v29() 
        {
            string cadena = string.Empty;
            // Reuses the single procedure name, so this step's drop also removes the body the
            // previous method saved and ran.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_descuentoimporteunitariom1, the last of the four discount-related m1
                // columns added by v26 through v29.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitariom1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Same NULL DEFAULT '0' WITH VALUES clause as the other ticketsdetalle columns, so
                // existing rows read '0' here too.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_descuentoimporteunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v29");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // The call happens only after a successful drop and save, so it always runs
                    // the body built just above.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v30***
        //***************************
        public bool GuardarSql5_04122023v30() 
        {
            string cadena = string.Empty;
            // Starts the tax-related m1 columns. The pattern is unchanged: drop upsql, rebuild it,
            // save it, then call it.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // If det_ivasm1 is already present, for example after a partial earlier run, the
                // body still saves and runs, but the ALTER is skipped.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_ivasm1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // The value is stored as text, so any numeric use elsewhere has to convert it. Old
                // rows start with the text '0'.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_ivasm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v30");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // The call result becomes the method result; a false here means upsql was
                    // saved but its run reported failure.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v31***
        //***************************
        public bool GuardarSql5_04122023v31() 
        {
            string cadena = string.Empty;
            // The drop result decides whether anything else happens in this method.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_iepsm1 on ticketsdetalle.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_iepsm1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_iepsm1 as NVARCHAR(14) with '0' written into existing rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_iepsm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                // The tag for this step follows the same pattern as the others, with its own
                // suffix so no two methods pass the same value.
                cadena = cadena + ClassC.FinSql("5-04122023v31");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v32***
        //***************************
        public bool GuardarSql5_04122023v32() 
        {
            string cadena = string.Empty;
            // Same three-step flow; nothing from the previous method's string carries over,
            // because cadena is local and rebuilt from InicioSql.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_retisrm1 so that repeated runs are harmless.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retisrm1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_retisrm1 as text with default '0' applied to old rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_retisrm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v32");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs only if GuardarSpLocal returned true.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v33***
        //***************************
        public bool GuardarSql5_04122023v33() 
        {
            string cadena = string.Empty;
            // Drops upsql before rebuilding it, as in every method here.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_retivam1 on ticketsdetalle.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retivam1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_retivam1; existing rows get '0' through WITH VALUES.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_retivam1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v33");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // The run of upsql is what applies the ALTER; saving alone changes no table.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v34***
        //***************************
        public bool GuardarSql5_04122023v34() 
        {
            string cadena = string.Empty;
            // Last of the nine m1 steps (v26 through v34); it follows the same flow.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_retiepm1, the final m1 column.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retiepm1' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_retiepm1 as NVARCHAR(14) NULL with '0' in existing rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_retiepm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v34");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // A false from this call is returned as is; none of the earlier m1 columns are
                    // undone.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v35***
        //***************************
        public bool GuardarSql5_04122023v35() 
        {
            string cadena = string.Empty;
            // First of the sixteen m2 steps (v35 through v50), each built the same way as the m1
            // steps.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_precioplanom2, so a second run of this method finds the column and
                // skips the ALTER.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_precioplanom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_precioplanom2; existing rows receive '0' as text.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_precioplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v35");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Calls the freshly saved upsql.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v36***
        //***************************
        public bool GuardarSql5_04122023v36() 
        {
            string cadena = string.Empty;
            // Each m2 step is independent: this one succeeds or fails without looking at whether
            // the previous one succeeded.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_importeplanom2 on ticketsdetalle.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeplanom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_importeplanom2 with the same type and default as the other columns in
                // this file.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_importeplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v36");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // The call applies the ALTER only after the save returned true.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v37***
        //***************************
        public bool GuardarSql5_04122023v37() 
        {
            string cadena = string.Empty;
            // Same drop, build, save, call sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_costom2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_costom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_costom2 as text with '0' in existing rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_costom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v37");
                // The saved text is the header from InicioSql, this guarded ALTER, and the closing
                // from FinSql.
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v38***
        //***************************
        public bool GuardarSql5_04122023v38() 
        {
            string cadena = string.Empty;
            // Same sequence as the steps above.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_preciom2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_preciom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_preciom2; because it is NVARCHAR(14), a value longer than 14 characters
                // cannot be stored in it.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_preciom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v38");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs upsql only after a successful save.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v39***
        //***************************
        public bool GuardarSql5_04122023v39() 
        {
            string cadena = string.Empty;
            // Same sequence; the drop clears the body left by the previous step.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_preciounitariom2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_preciounitariom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_preciounitariom2 with '0' written to old rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_preciounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v39");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // The run result is the method result.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v40***
        //***************************
        public bool GuardarSql5_04122023v40() 
        {
            string cadena = string.Empty;
            // Same sequence as the other m2 steps.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_importem2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importem2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_importem2 as NVARCHAR(14) NULL DEFAULT '0'.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_importem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v40");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Calls upsql after a successful save.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v41***
        //***************************
        public bool GuardarSql5_04122023v41() 
        {
            string cadena = string.Empty;
            // Same sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_importeunitariom2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeunitariom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_importeunitariom2; old rows get '0'.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_importeunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v41");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs the saved procedure.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v42***
        //***************************
        public bool GuardarSql5_04122023v42() 
        {
            string cadena = string.Empty;
            // Same sequence; starts the four discount-related m2 columns, matching v26 through v29
            // for m1.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_descuentom2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_descuentom2 with '0' in existing rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_descuentom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v42");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Applies the ALTER by running upsql.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v43***
        //***************************
        public bool GuardarSql5_04122023v43() 
        {
            string cadena = string.Empty;
            // Same sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_descuentounitariom2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentounitariom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_descuentounitariom2 as text with default '0'.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v43");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs only after the save succeeded.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v44***
        //***************************
        public bool GuardarSql5_04122023v44() 
        {
            string cadena = string.Empty;
            // Same sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_descuentoimportem2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimportem2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_descuentoimportem2; existing rows read '0'.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v44");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // The call result is returned to the caller.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v45***
        //***************************
        public bool GuardarSql5_04122023v45() 
        {
            string cadena = string.Empty;
            // Same sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_descuentoimporteunitariom2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitariom2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_descuentoimporteunitariom2 with '0' in old rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_descuentoimporteunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v45");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs upsql.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v46***
        //***************************
        public bool GuardarSql5_04122023v46() 
        {
            string cadena = string.Empty;
            // Same sequence; starts the tax-related m2 columns, matching v30 through v34 for m1.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_ivasm2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_ivasm2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_ivasm2 as NVARCHAR(14) with default '0'.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_ivasm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v46");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs upsql after a successful save.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v47***
        //***************************
        public bool GuardarSql5_04122023v47() 
        {
            string cadena = string.Empty;
            // Same sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_iepsm2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_iepsm2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_iepsm2; existing rows get '0'.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_iepsm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v47");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs the saved procedure.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v48***
        //***************************
        public bool GuardarSql5_04122023v48() 
        {
            string cadena = string.Empty;
            // Same sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_retisrm2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retisrm2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_retisrm2 with '0' in old rows.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_retisrm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v48");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs upsql.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v49***
        //***************************
        public bool GuardarSql5_04122023v49() 
        {
            string cadena = string.Empty;
            // Same sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_retivam2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retivam2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_retivam2 as text with default '0'.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_retivam2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v49");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs the saved procedure.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v50***
        //***************************
        public bool GuardarSql5_04122023v50() 
        {
            string cadena = string.Empty;
            // Last of the sixteen m2 steps; same sequence.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guards det_retiepm2.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retiepm2' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Adds det_retiepm2; after this step ticketsdetalle holds all twenty-five columns
                // added by v26 through v50.
                cadena = cadena + "    ALTER TABLE ticketsdetalle ADD det_retiepm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v50");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    // Runs upsql; a false here leaves the earlier columns in place.
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v51***
        //***************************
        public bool GuardarSql5_04122023v51() 
        {
            string cadena = string.Empty;
            // This step targets ticketsivasimpuestos instead of ticketsdetalle and puts two
            // independent guarded blocks into one procedure.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The first block adds tici_idimpuesto only if it is missing.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idimpuesto' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // Unlike the text columns above, tici_idimpuesto is INT with a numeric default of
                // 0, written into existing rows by WITH VALUES.
                cadena = cadena + "    ALTER TABLE ticketsivasimpuestos ADD tici_idimpuesto INT NULL DEFAULT 0 WITH VALUES; ";
                cadena = cadena + "END " + Environment.NewLine;
                // The second block is checked separately, so it runs whether or not the first
                // block added anything.
                cadena = cadena + "IF EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_tasanombre' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // sp_rename changes the column name in place and keeps its data. The IF EXISTS
                // guard means that after one successful run tici_tasanombre is gone, and later
                // runs skip the rename.
                cadena = cadena + "    EXEC sp_rename 'dbo.ticketsivasimpuestos.tici_tasanombre', 'tici_descripcion', 'COLUMN'; ";
                cadena = cadena + "END " + Environment.NewLine;
                // Both blocks are closed by a single FinSql call, so they are saved and run as one
                // procedure.
                cadena = cadena + ClassC.FinSql("5-04122023v51");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v52***
        //***************************
        public bool GuardarSql5_04122023v52() 
        {
            // This step reshapes ticketscanceladosdetalle. It drops two columns, renames
            // det_costofinal to det_costo, then gives the empty discount values a 0.
            string cadena = string.Empty;
            // Same drop, build, save, call flow, with four independent statements in one body.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                // DROP COLUMN IF EXISTS needs no INFORMATION_SCHEMA check; a missing
                // det_precioreal is skipped without error, and any data in that column is lost
                // when it is dropped.
                cadena = cadena + "ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_precioreal; " + Environment.NewLine;
                // Same form for det_status; the two drops do not depend on each other.
                cadena = cadena + "ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_status; " + Environment.NewLine;
                // The rename is guarded by the old name, so once det_costofinal is gone, later
                // runs leave det_costo alone.
                cadena = cadena + "IF EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_costofinal' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // The rename keeps the column's data; only its name changes.
                cadena = cadena + "    EXEC sp_rename 'dbo.ticketscanceladosdetalle.det_costofinal', 'det_costo', 'COLUMN'; ";
                cadena = cadena + "END " + Environment.NewLine;
                // Only rows without a discount or discount amount get '0'; stored discounts are
                // kept.
                cadena = cadena + "UPDATE ticketscanceladosdetalle SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; " + Environment.NewLine;
                // Like the det_descuento update before it, this assumes det_descuentoimporte
                // already exists on ticketscanceladosdetalle; this step does not add it. For
                // example, a row holding '' becomes '0', while '15.50' is left as is.
                cadena = cadena + "UPDATE ticketscanceladosdetalle SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; " + Environment.NewLine;
                // The tag closes a body that holds the drops, the rename and both updates, so all
                // of them run in one call to upsql.
                cadena = cadena + ClassC.FinSql("5-04122023v52");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
        //***************************
        //Actualiza 04/12/2023 v53***
        //***************************
        public bool GuardarSql5_04122023v53() 
        {
            string cadena = string.Empty;
            // Same flow, with several columns added under one guard.
            bool hecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (hecho)
            {
                cadena = ClassC.InicioSql("upsql");
                // One IF NOT EXISTS decides all ten additions below.
                cadena = cadena + "IF NOT EXISTS ";
                cadena = cadena + "( ";
                cadena = cadena + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only det_descuentoporciento is checked. If it exists, none of the ten ALTERs
                // run; if it is missing, all ten run, so the other nine are expected to be absent
                // as well.
                cadena = cadena + "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                cadena = cadena + ") ";
                cadena = cadena + "BEGIN ";
                // The first eight additions are NVARCHAR(14) with '0' written into existing rows,
                // the same shape as the ticketsdetalle columns.
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                // Each ALTER is its own statement inside the one BEGIN/END block, and they run in
                // the order written.
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentounitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimporteunitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_ivas NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_ieps NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                // det_compraespecial is TINYINT, so it holds 0 to 255, and existing rows get the
                // numeric default 0.
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_compraespecial TINYINT NULL DEFAULT 0 WITH VALUES; ";
                // det_idalmacen is INT with default 0, also applied to existing rows through WITH
                // VALUES.
                cadena = cadena + "    ALTER TABLE ticketscanceladosdetalle ADD det_idalmacen INT NULL DEFAULT 0 WITH VALUES; ";
                // The block ends here; FinSql then closes the procedure body for this final step.
                cadena = cadena + "END " + Environment.NewLine;
                cadena = cadena + ClassC.FinSql("5-04122023v53");
                hecho = ClassC.GuardarSpLocal(cadena);
                if (hecho)
                {
                    hecho = ClassC.LlamarSpLocal("upsql");
                }
            }
            return hecho;
        }
    }
}
