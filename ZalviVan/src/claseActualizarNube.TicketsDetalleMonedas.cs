/*
 * Each public method here is one numbered schema upgrade step that builds the text of a stored
 * procedure, saves it under the name upsql through ClassC and then runs it once. Control passes
 * from BorrarSpNube to a string assembled between InicioSql and FinSql, then to GuardarSpNube and
 * LlamarSpNube, and one bool carries the outcome so the first false ends the step. Steps v26 to
 * v49 each add one NVARCHAR(14) column to ticketsdetalle behind an existence test. v50 and v51
 * add, rename and drop columns on ticketsivasimpuestos and ticketsdetallecp and fill blank
 * discounts. The methods keep no C# state; what they share lives in the database, namely the upsql
 * name and the tables they alter.
 */
namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// This is one upgrade step. It replaces the shared procedure upsql with a body that adds
        /// det_descuentounitariom1 to ticketsdetalle, then runs it. It returns true only if the
        /// drop, the save and the call all succeed, and the first false skips whatever follows.
        /// Every step in this class reuses the name upsql, so steps must run one after another. A
        /// step started while another sits between its save and its call would replace that body
        /// before it runs.
        /// </summary>
        public bool GuardarSql5_04122023v26()
        {

            // The drop removes whatever body the previous step left under the name upsql, so this
            // step's body can be saved under the same name. A false here means nothing was
            // changed.
            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // Comparing against true keeps every later call inside this block, so a failed drop
            // leaves _Res false and the method falls straight through to the return without
            // building any SQL.
            if (_Res == true)
            {
                // InicioSql is handed the procedure name, and its text becomes the start of
                // _Cadena; every statement below is appended after it, so the guarded block always
                // sits between that opening text and whatever FinSql returns.
                string _Cadena = ClassC.InicioSql("upsql");

                // The IF NOT EXISTS guard lets upsql run again without error. Once
                // det_descuentounitariom1 is on ticketsdetalle, the ALTER is skipped.
                _Cadena += "IF NOT EXISTS ";
                // The subquery is only tested for whether it yields any row; the columns SELECT *
                // returns are never read, so one matching row in INFORMATION_SCHEMA.COLUMNS is
                // enough to skip the block.
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentounitariom1' ";
                _Cadena += ") ";
                // BEGIN and END wrap the ALTER so the IF governs it; any statement later added
                // inside this pair would also be skipped once the column exists.
                _Cadena += "BEGIN ";
                // NVARCHAR(14) keeps the value as text, so the default is the string '0' rather
                // than a number. The column is nullable, so without WITH VALUES existing rows
                // would get NULL. With it, each row already in the table is set to '0'.
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_descuentounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                // The newline ends the guarded block before the text that FinSql appends.
                _Cadena += "END " + System.Environment.NewLine;

                // The tag repeats the method name's suffix, written with "5-" where the name has
                // "5_". A step copied from this one needs the method name, the column name and
                // this tag changed together.
                _Cadena += ClassC.FinSql("5-04122023v26");

                // If saving fails, the drop above has already taken effect. No upsql then exists
                // until a later step saves one.
                _Res = ClassC.GuardarSpNube(_Cadena);
                // LlamarSpNube is reached only after a successful save, so it is never asked to
                // run upsql in a step whose own body was not stored.
                if (_Res == true)
                {
                    // The call's result becomes the step's result. A false here means the body was
                    // saved but running it did not succeed.
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            // Trace: drop true, save true, call false gives false; drop true, save false gives
            // false with no call made; drop false gives false with neither save nor call.
            return _Res;
        }
        /// <summary>
        /// This has the same shape as GuardarSql5_04122023v26. Only the column name and the tag
        /// passed to FinSql differ. Every column added in this run of steps keeps the NVARCHAR(14),
        /// nullable, default '0' rule.
        /// </summary>
        public bool GuardarSql5_04122023v27()
        {

            // Same opening as GuardarSql5_04122023v26: the old upsql body is removed first, and a
            // false ends the step before any text is built.
            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                // Each step builds a fresh _Cadena, so nothing from an earlier step's string is
                // carried into this body.
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The column name appears twice, here as a quoted literal and again in the ALTER;
                // both must match exactly, or the guard tests one column while the ALTER adds
                // another and a repeat run fails on a duplicate column.
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimportem1' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                // On a repeat run the guard finds det_descuentoimportem1 and this ALTER is
                // skipped, so the procedure body does nothing to the table the second time.
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_descuentoimportem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                // The v27 tag lines up with the method name; copying a step without changing it
                // would hand FinSql the same value from two different steps.
                _Cadena += ClassC.FinSql("5-04122023v27");

                // A false from the save is returned as the step's result, and upsql stays absent
                // because the drop above already ran.
                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    // Only reached after a successful save; the call's bool replaces the true the
                    // save left in _Res.
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            // _Res is whichever of the three calls ran last, so a true here means the drop, the
            // save and the call all reported success.
            return _Res;
        }
        /// <summary>
        /// Adds det_descuentoimporteunitariom1 to ticketsdetalle through the same drop, build, save
        /// and call chain; only the column name in the guard and ALTER and the v28 tag differ from
        /// the steps before it.
        /// </summary>
        public bool GuardarSql5_04122023v28()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // This name is the longest in the m1 group; the guard and the ALTER must still
                // spell it identically for the existence test to protect the add.
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitariom1' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_descuentoimporteunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v28");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_ivasm1 to ticketsdetalle as nullable NVARCHAR(14) with default '0'; a repeat
        /// run finds the column through the guard and leaves the table unchanged.
        /// </summary>
        public bool GuardarSql5_04122023v29()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_ivasm1' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                // As text of at most 14 characters, the stored value is not checked as a number by
                // the database; any reader must convert it itself.
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_ivasm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v29");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_iepsm1 to ticketsdetalle with the v30 tag; it follows the same sequence, and a
        /// failure in any of the three ClassC calls ends the step with false.
        /// </summary>
        public bool GuardarSql5_04122023v30()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_iepsm1' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_iepsm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v30");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_retisrm1 to ticketsdetalle; as in every step here, the step waits on the
        /// previous one because both use the procedure name upsql.
        /// </summary>
        public bool GuardarSql5_04122023v31()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retisrm1' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_retisrm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v31");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_retivam1 to ticketsdetalle under tag v32 with the same guarded ALTER and the
        /// same NVARCHAR(14), nullable, default '0' shape.
        /// </summary>
        public bool GuardarSql5_04122023v32()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retivam1' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_retivam1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v32");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_retiepm1, the eighth and last m1 column begun at GuardarSql5_04122023v26; the
        /// next step starts the m2 group.
        /// </summary>
        public bool GuardarSql5_04122023v33()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retiepm1' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_retiepm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v33");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// The m2 columns on ticketsdetalle start here. The steps through GuardarSql5_04122023v49
        /// add sixteen of them. The last eight repeat the names from GuardarSql5_04122023v26 to v33
        /// with m2 in place of m1.
        /// </summary>
        public bool GuardarSql5_04122023v34()
        {

            // The drop, save and call sequence is unchanged for the m2 group; only the guarded
            // column name and the tag move on.
            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // det_precioplanom2 opens the first eight m2 columns, whose names have no m1
                // counterpart among the steps here.
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_precioplanom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_precioplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                // The tag keeps counting from the m1 steps, so v34 follows v33 with no gap between
                // the two groups.
                _Cadena += ClassC.FinSql("5-04122023v34");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_importeplanom2 to ticketsdetalle with tag v35; a repeat run skips the ALTER
        /// through the IF NOT EXISTS guard.
        /// </summary>
        public bool GuardarSql5_04122023v35()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeplanom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_importeplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v35");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_costom2 to ticketsdetalle with tag v36 through the same drop, build, save and
        /// call chain.
        /// </summary>
        public bool GuardarSql5_04122023v36()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_costom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_costom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v36");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_preciom2 to ticketsdetalle; existing rows receive '0' through WITH VALUES in
        /// the same way as every column added in this run.
        /// </summary>
        public bool GuardarSql5_04122023v37()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_preciom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_preciom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v37");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_preciounitariom2 to ticketsdetalle under tag v38; the guard and the ALTER carry
        /// the same column name.
        /// </summary>
        public bool GuardarSql5_04122023v38()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_preciounitariom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_preciounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v38");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_importem2 to ticketsdetalle with tag v39; a false from any ClassC call is
        /// returned as is.
        /// </summary>
        public bool GuardarSql5_04122023v39()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importem2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_importem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v39");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_importeunitariom2 to ticketsdetalle with tag v40 through the same guarded
        /// NVARCHAR(14) add.
        /// </summary>
        public bool GuardarSql5_04122023v40()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeunitariom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_importeunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v40");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_descuentom2, the last of the eight m2 names with no m1 counterpart; the
        /// following steps repeat the m1 names.
        /// </summary>
        public bool GuardarSql5_04122023v41()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_descuentom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v41");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_descuentounitariom2, the m2 twin of the column from GuardarSql5_04122023v26,
        /// with the same type, nullability and default.
        /// </summary>
        public bool GuardarSql5_04122023v42()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentounitariom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v42");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_descuentoimportem2, the m2 twin of the GuardarSql5_04122023v27 column, under
        /// tag v43.
        /// </summary>
        public bool GuardarSql5_04122023v43()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimportem2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v43");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_descuentoimporteunitariom2, the m2 twin of the GuardarSql5_04122023v28 column,
        /// under tag v44.
        /// </summary>
        public bool GuardarSql5_04122023v44()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitariom2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_descuentoimporteunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v44");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_ivasm2, the m2 twin of det_ivasm1 from GuardarSql5_04122023v29, under tag v45.
        /// </summary>
        public bool GuardarSql5_04122023v45()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_ivasm2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_ivasm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v45");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_iepsm2, the m2 twin of det_iepsm1 from GuardarSql5_04122023v30, under tag v46.
        /// </summary>
        public bool GuardarSql5_04122023v46()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_iepsm2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_iepsm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v46");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_retisrm2, the m2 twin of det_retisrm1 from GuardarSql5_04122023v31, under tag
        /// v47.
        /// </summary>
        public bool GuardarSql5_04122023v47()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retisrm2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_retisrm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v47");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_retivam2, the m2 twin of det_retivam1 from GuardarSql5_04122023v32, under tag
        /// v48.
        /// </summary>
        public bool GuardarSql5_04122023v48()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retivam2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_retivam2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += ClassC.FinSql("5-04122023v48");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// Adds det_retiepm2, the sixteenth and last m2 column on ticketsdetalle; the steps after
        /// it work on other tables.
        /// </summary>
        public bool GuardarSql5_04122023v49()
        {

            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_retiepm2' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                _Cadena += "    ALTER TABLE ticketsdetalle ADD det_retiepm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                // v49 ends the numbering of single-column ticketsdetalle steps; the next tag
                // belongs to the ticketsivasimpuestos step.
                _Cadena += ClassC.FinSql("5-04122023v49");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// This step adds tici_idimpuesto and renames tici_tasanombre on ticketsivasimpuestos
        /// inside one procedure. Both changes therefore report through a single true or false.
        /// </summary>
        public bool GuardarSql5_04122023v50()
        {

            // The drop and the checks on it match the earlier steps; only the body built below
            // differs.
            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                string _Cadena = ClassC.InicioSql("upsql");

                // The add is placed first and the rename second, and each block tests only its own
                // column, so they can run in this order without either seeing the other's work.
                _Cadena += "IF NOT EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idimpuesto' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                // Unlike the ticketsdetalle columns, this one is INT with the numeric default 0.
                // WITH VALUES writes 0 into every row already in the table, where a nullable
                // column would otherwise hold NULL.
                _Cadena += "    ALTER TABLE ticketsivasimpuestos ADD tici_idimpuesto INT NULL DEFAULT 0 WITH VALUES; ";
                _Cadena += "END " + System.Environment.NewLine;

                // The add and the rename have separate guards. On a database where only one of the
                // two changes was already made, only the missing one runs.
                _Cadena += "IF EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The test here is IF EXISTS rather than IF NOT EXISTS: a rename needs the old
                // name present, whereas an add needs the new name absent.
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_tasanombre' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                // This runs only while tici_tasanombre is still present, so repeating the step
                // leaves tici_descripcion alone. The new name must be free on
                // ticketsivasimpuestos, or sp_rename errors.
                _Cadena += "    EXEC sp_rename 'dbo.ticketsivasimpuestos.tici_tasanombre', 'tici_descripcion', 'COLUMN'; ";
                // The newline after END separates this block from the text FinSql appends, as in
                // the single-block steps.
                _Cadena += "END " + System.Environment.NewLine;

                // One tag covers both changes, so FinSql receives a single v50 value for the add
                // and the rename together.
                _Cadena += ClassC.FinSql("5-04122023v50");

                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    // A false from the call cannot say which block failed, since both run inside
                    // the same upsql.
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            return _Res;
        }
        /// <summary>
        /// This step reshapes ticketsdetallecp. It removes det_precioreal, renames two columns,
        /// then zeroes the discount fields. Only the drop and the renames are guarded, so repeating
        /// the step is harmless for them but resets the discounts again.
        /// </summary>
        public bool GuardarSql5_04122023v51()
        {

            // This step uses the same drop of upsql as the others; only the body below works on
            // ticketsdetallecp instead of ticketsdetalle.
            bool _Res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (_Res == true)
            {
                // Inside upsql the statements run top to bottom: the drop of det_precioreal, then
                // the two renames, then the two updates, each ended by a newline.
                string _Cadena = ClassC.InicioSql("upsql");

                // The IF EXISTS form makes the drop do nothing once det_precioreal is gone. SQL
                // Server still refuses the drop while a default constraint, index or other object
                // depends on the column, and that error makes this step return false.
                _Cadena += "ALTER TABLE ticketsdetallecp DROP COLUMN IF EXISTS det_precioreal; " + System.Environment.NewLine;

                // This rename block and the next each test their own old name, so one can run
                // while the other is skipped on a table that was partly changed before.
                _Cadena += "IF EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Matching on the old name det_costofinal means a table that never had it skips
                // the rename without error.
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_costofinal' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                // The guard tests the old name, so after one successful run this rename is
                // skipped. If ticketsdetallecp already has a column named det_costo, sp_rename
                // raises an error instead of merging the two.
                _Cadena += "    EXEC sp_rename 'dbo.ticketsdetallecp.det_costofinal', 'det_costo', 'COLUMN'; ";
                // The newline after END keeps the next IF EXISTS apart from this block's text.
                _Cadena += "END " + System.Environment.NewLine;

                _Cadena += "IF EXISTS ";
                _Cadena += "( ";
                _Cadena += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The second rename is independent of the first; neither name it touches is used
                // by the det_costofinal block above.
                _Cadena += "    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_compradoconfactura' ";
                _Cadena += ") ";
                _Cadena += "BEGIN ";
                // The same rule applies as for the rename above. It runs only while
                // det_compradoconfactura exists, and det_compraespecial must not already be on the
                // table.
                _Cadena += "    EXEC sp_rename 'dbo.ticketsdetallecp.det_compradoconfactura', 'det_compraespecial', 'COLUMN'; ";
                // After this block the names used by the updates below are unaffected, since
                // neither rename touches the discount columns.
                _Cadena += "END " + System.Environment.NewLine;

                // Only rows of ticketsdetallecp without a discount or discount amount get '0';
                // stored discounts are kept. No step here adds these two columns, so they must
                // already exist on the table.
                _Cadena += "UPDATE ticketsdetallecp SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; " + System.Environment.NewLine;
                // det_descuentoimporte gets the same treatment as det_descuento; for example rows
                // holding NULL and '5' end as '0' and '5', and a row already holding '0' is
                // rewritten with the same value.
                _Cadena += "UPDATE ticketsdetallecp SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; " + System.Environment.NewLine;

                // The v51 tag goes to FinSql after both updates, so the updates sit inside the
                // procedure body rather than after it.
                _Cadena += ClassC.FinSql("5-04122023v51");

                // A false from the save leaves ticketsdetallecp untouched, because none of the
                // statements above has been run yet.
                _Res = ClassC.GuardarSpNube(_Cadena);
                if (_Res == true)
                {
                    // Running upsql applies the drop, the renames and the updates in one call; its
                    // bool is the step's result.
                    _Res = ClassC.LlamarSpNube("upsql");
                }
            }

            // As in the other steps, true here means the drop, the save and the call all reported
            // success.
            return _Res;
        }
    }
}
