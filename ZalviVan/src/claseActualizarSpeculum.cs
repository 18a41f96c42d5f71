/*
 * Applies a series of database schema updates, one public method per update, each returning true
 * only if every step it attempted succeeded. Every method runs the same chain on the shared ClassC
 * helper. It first passes a DROP PROCEDURE IF EXISTS statement for upsql to BorrarSpSpeculum. It
 * then builds a script from InicioSql("upsql"), an optional T-SQL body and FinSql with a
 * method-specific label, hands that text to GuardarSpSpeculum, and calls
 * LlamarSpSpeculum("upsql"). Each step runs only when the previous one returned true, so the first
 * false stops the chain and is returned. The T-SQL bodies check INFORMATION_SCHEMA before adding
 * columns and drop a table that already exists before recreating it, so each body can run again.
 */
using System;
using System.Windows.Forms;


namespace ZalviVan
{
    public partial class claseActualizarSpeculum
    {
        /// <summary>
        /// Connection helper created once per instance and used by every method here. All methods
        /// go through it with the same procedure name upsql, so each method's drop step removes
        /// whatever an earlier call left under that name.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Nothing to set up here; the field initializer has already created ClassC by the time
        /// this body runs.
        /// </summary>
        public claseActualizarSpeculum()
        {

        }

        /// <summary>
        /// Runs the chain with no body between InicioSql and FinSql, so the saved script is only
        /// those two pieces, with FinSql given "4-15022022". Example: if BorrarSpSpeculum returns
        /// false, neither GuardarSpSpeculum nor LlamarSpSpeculum is called and the method returns
        /// false.
        /// </summary>
        public Boolean GuardarSql4_15022022()
        {
            // Removing any existing upsql first means the next steps start with no procedure under
            // that name. IF EXISTS lets the statement succeed even when none exists.
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                // InicioSql supplies the opening of the script for the name upsql. Every method
                // appends to this string and adds FinSql's text last.
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-15022022");

                // exito is overwritten with the save result, so a false here skips the call below
                // and becomes the return value.
                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    // The procedure is executed only after a successful save, and its result
                    // becomes the method's result.
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // True only when all three calls returned true; otherwise the false from the step that
            // stopped the chain.
            return exito;
        }

        /// <summary>
        /// Same empty-body chain as GuardarSql4_15022022; only the FinSql label, "4-22022022",
        /// differs.
        /// </summary>
        public Boolean GuardarSql4_22022022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-22022022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body again; the script is InicioSql's text followed by FinSql("4-23022022").
        /// </summary>
        public Boolean GuardarSql4_23022022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-23022022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Adds two INT columns, det_idsucursalpadre and det_idterminalpadre, to conceptoscfdipagos
        /// inside the script body, then finishes with the label "4-08032022".
        /// </summary>
        public Boolean GuardarSql4_08032022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                // Each ALTER is wrapped in its own IF NOT EXISTS check on
                // INFORMATION_SCHEMA.COLUMNS. A rerun, or a run after only one of the two columns
                // was added, adds just what is missing instead of failing on a duplicate column
                // name.
                xSQL += "IF NOT EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                xSQL += "    WHERE [TABLE_NAME] = 'conceptoscfdipagos' AND [COLUMN_NAME] = 'det_idsucursalpadre' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                // WITH VALUES makes SQL Server write the default 0 into rows that already exist.
                // Without it, this nullable new column would be NULL in those rows and the default
                // would apply only to later inserts.
                xSQL += "    ALTER TABLE conceptoscfdipagos ADD det_idsucursalpadre INT NULL DEFAULT 0 WITH VALUES; ";
                xSQL += "END ";
                xSQL += "IF NOT EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                xSQL += "    WHERE [TABLE_NAME] = 'conceptoscfdipagos' AND [COLUMN_NAME] = 'det_idterminalpadre' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                // Same guard and default for the second column, checked independently of the
                // first.
                xSQL += "    ALTER TABLE conceptoscfdipagos ADD det_idterminalpadre INT NULL DEFAULT 0 WITH VALUES; ";
                xSQL += "END ";
                // The label is appended after the body, so the body sits between InicioSql's text
                // and FinSql's text in the saved script.
                xSQL += ClassC.FinSql("4-08032022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// No body; FinSql receives "4-30032022" and the drop, save, execute short-circuit decides
        /// the result.
        /// </summary>
        public Boolean GuardarSql4_30032022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-30032022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Header and footer only, with the label "4-05042022"; a false from any step is returned
        /// as is.
        /// </summary>
        public Boolean GuardarSql4_05042022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-05042022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Same three-call sequence with an empty body and the label "4-11042022".
        /// </summary>
        public Boolean GuardarSql4_11042022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-11042022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; only the FinSql argument "4-18042022" distinguishes this script.
        /// </summary>
        public Boolean GuardarSql4_18042022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-18042022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; the label passed to FinSql is "4-20042022".
        /// </summary>
        public Boolean GuardarSql4_20042022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-20042022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Adds tic_objetodeimpuesto to conceptosglobal and det_objetodeimpuesto to
        /// conceptoscfdipagos. It also rebuilds four tables: conceptoscfditraslados,
        /// conceptoscfdiretenciones, conceptoscfdipagostraslados and conceptoscfdipagosretenciones.
        /// The script is then closed with the label "4-26042022".
        /// </summary>
        public Boolean GuardarSql4_26042022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += "IF NOT EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                xSQL += "    WHERE [TABLE_NAME] = 'conceptosglobal' AND [COLUMN_NAME] = 'tic_objetodeimpuesto' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                // DEFAULT with WITH VALUES fills the new column in existing rows with the default
                // instead of leaving them NULL.
                xSQL += "    ALTER TABLE conceptosglobal ADD tic_objetodeimpuesto NVARCHAR(14) NULL DEFAULT '' WITH VALUES; ";
                xSQL += "END ";

                #region CFDIT

                // The table is dropped whenever it exists and is recreated below, so every run of
                // the procedure leaves conceptoscfditraslados empty with exactly the listed
                // columns. A bare CREATE TABLE would fail on a second run because the table would
                // already exist.
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'conceptoscfditraslados' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE conceptoscfditraslados; ";
                xSQL += "END ";

                // The tra_importe, tra_base and tra_saldo columns are DECIMAL(16, 6): 16 digits in
                // all with 6 after the point, so the largest magnitude is 9999999999.999999 (10
                // digits before the point).
                xSQL += "CREATE TABLE conceptoscfditraslados ";
                xSQL += "( ";
                xSQL += "    tra_idtemp INT, ";
                xSQL += "    tra_importe DECIMAL(16, 6), ";
                xSQL += "    tra_tasa NVARCHAR(30), ";
                xSQL += "    tra_tasaocuota NVARCHAR(30), ";
                xSQL += "    tra_tipofactor NVARCHAR(30), ";
                xSQL += "    tra_idimpuesto INT, ";
                xSQL += "    tra_claveimpuesto NVARCHAR(30), ";
                xSQL += "    tra_descripcion NVARCHAR(30), ";
                xSQL += "    tra_base DECIMAL(16, 6), ";
                xSQL += "    tra_saldo DECIMAL(16, 6), ";
                // tra_tasafactorimpuesto is the only text column here wider than 30 characters.
                xSQL += "    tra_tasafactorimpuesto NVARCHAR(100) ";
                xSQL += "); ";

                #endregion

                #region CFDIR

                // Mirrors the block above for conceptoscfdiretenciones, with ret_ prefixes in
                // place of tra_ and the same types in the same order. It is likewise dropped and
                // recreated on every run.
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'conceptoscfdiretenciones' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE conceptoscfdiretenciones; ";
                xSQL += "END ";

                xSQL += "CREATE TABLE conceptoscfdiretenciones ";
                xSQL += "( ";
                xSQL += "    ret_idtemp INT, ";
                xSQL += "    ret_importe DECIMAL(16, 6), ";
                xSQL += "    ret_tasa NVARCHAR(30), ";
                xSQL += "    ret_tasaocuota NVARCHAR(30), ";
                xSQL += "    ret_tipofactor NVARCHAR(30), ";
                xSQL += "    ret_idimpuesto INT, ";
                xSQL += "    ret_claveimpuesto NVARCHAR(30), ";
                xSQL += "    ret_descripcion NVARCHAR(30), ";
                xSQL += "    ret_base DECIMAL(16, 6), ";
                xSQL += "    ret_saldo DECIMAL(16, 6), ";
                xSQL += "    ret_tasafactorimpuesto NVARCHAR(100) ";
                xSQL += "); ";

                #endregion

                #region CFDIP

                // Guarded like the columns in GuardarSql4_08032022, so an existing
                // det_objetodeimpuesto is left untouched. This column is NVARCHAR(16), while
                // tic_objetodeimpuesto above is NVARCHAR(14).
                xSQL += "IF NOT EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                xSQL += "    WHERE [TABLE_NAME] = 'conceptoscfdipagos' AND [COLUMN_NAME] = 'det_objetodeimpuesto' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "    ALTER TABLE conceptoscfdipagos ADD det_objetodeimpuesto NVARCHAR(16) NULL DEFAULT '' WITH VALUES; ";
                xSQL += "END ";

                //CFDIPT
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'conceptoscfdipagostraslados' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE conceptoscfdipagostraslados; ";
                xSQL += "END ";

                // Holds the same eleven columns as conceptoscfditraslados, preceded by
                // tra_idcfdipadre, tra_idsucursalpadre and tra_idterminalpadre. The last two
                // parallel in name the det_idsucursalpadre and det_idterminalpadre columns added
                // to conceptoscfdipagos.
                xSQL += "CREATE TABLE conceptoscfdipagostraslados ";
                xSQL += "( ";
                xSQL += "    tra_idcfdipadre INT, ";
                xSQL += "    tra_idsucursalpadre INT, ";
                xSQL += "    tra_idterminalpadre INT, ";
                xSQL += "    tra_idtemp INT, ";
                xSQL += "    tra_importe DECIMAL(16, 6), ";
                xSQL += "    tra_tasa NVARCHAR(30), ";
                xSQL += "    tra_tasaocuota NVARCHAR(30), ";
                xSQL += "    tra_tipofactor NVARCHAR(30), ";
                xSQL += "    tra_idimpuesto INT, ";
                xSQL += "    tra_claveimpuesto NVARCHAR(30), ";
                xSQL += "    tra_descripcion NVARCHAR(30), ";
                xSQL += "    tra_base DECIMAL(16, 6), ";
                xSQL += "    tra_saldo DECIMAL(16, 6), ";
                xSQL += "    tra_tasafactorimpuesto NVARCHAR(100) ";
                xSQL += "); ";

                //CFDIPR
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'conceptoscfdipagosretenciones' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE conceptoscfdipagosretenciones; ";
                xSQL += "END ";

                // ret_ counterpart of conceptoscfdipagostraslados, with the same three parent
                // columns first. Like the other tables rebuilt in this method, it is created
                // without a key or an index.
                xSQL += "CREATE TABLE conceptoscfdipagosretenciones ";
                xSQL += "( ";
                xSQL += "    ret_idcfdipadre INT, ";
                xSQL += "    ret_idsucursalpadre INT, ";
                xSQL += "    ret_idterminalpadre INT, ";
                xSQL += "    ret_idtemp INT, ";
                xSQL += "    ret_importe DECIMAL(16, 6), ";
                xSQL += "    ret_tasa NVARCHAR(30), ";
                xSQL += "    ret_tasaocuota NVARCHAR(30), ";
                xSQL += "    ret_tipofactor NVARCHAR(30), ";
                xSQL += "    ret_idimpuesto INT, ";
                xSQL += "    ret_claveimpuesto NVARCHAR(30), ";
                xSQL += "    ret_descripcion NVARCHAR(30), ";
                xSQL += "    ret_base DECIMAL(16, 6), ";
                xSQL += "    ret_saldo DECIMAL(16, 6), ";
                xSQL += "    ret_tasafactorimpuesto NVARCHAR(100) ";
                xSQL += "); ";

                #endregion

                // FinSql is appended only after both column additions and all four table rebuilds,
                // so every one of them falls inside the saved script.
                xSQL += ClassC.FinSql("4-26042022");

                // One save covers the whole body. If it returns false, the execute step is
                // skipped, so none of the statements above is run by this method.
                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body with the label "4-13062022"; the return value is the last call's result.
        /// </summary>
        public Boolean GuardarSql4_13062022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-13062022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Header and footer only; FinSql receives "4-30062022".
        /// </summary>
        public Boolean GuardarSql4_30062022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-30062022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body, label "4-15072022", same short-circuit over drop, save and execute.
        /// </summary>
        public Boolean GuardarSql4_15072022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-15072022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; the FinSql argument is "4-16072022".
        /// </summary>
        public Boolean GuardarSql4_16072022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-16072022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// No statements between InicioSql and FinSql("4-21082022").
        /// </summary>
        public Boolean GuardarSql4_21082022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-21082022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; FinSql gets "4-29082022".
        /// </summary>
        public Boolean GuardarSql4_29082022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-29082022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body with the label "4-01092022".
        /// </summary>
        public Boolean GuardarSql4_01092022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-01092022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; the script differs from its neighbours only in FinSql("4-07112022").
        /// </summary>
        public Boolean GuardarSql4_07112022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-07112022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body, label "4-08112022".
        /// </summary>
        public Boolean GuardarSql4_08112022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("4-08112022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Rebuilds ticketsdetivasimpuestos with an index and rebuilds conceptoscfdiivasimpuestos.
        /// It then drops ctticketsdet without recreating it and closes the script with
        /// "4-05122022".
        /// </summary>
        public Boolean GuardarSql4_05122022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                #region ticketsdetivasimpuestos
                
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'ticketsdetivasimpuestos' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE ticketsdetivasimpuestos; ";
                xSQL += "END ";

                // Five INT columns; ticdai_idticket, ticdai_idsucursal and ticdai_idterminal come
                // first, then ticdai_idtemp and ticdai_idimpuesto.
                xSQL += "CREATE TABLE ticketsdetivasimpuestos ";
                xSQL += "( ";
                xSQL += "    ticdai_idticket INT, ";
                xSQL += "    ticdai_idsucursal INT, ";
                xSQL += "    ticdai_idterminal INT, ";
                xSQL += "    ticdai_idtemp INT, ";
                xSQL += "    ticdai_idimpuesto INT ";
                xSQL += "); ";
                // The index is created right after the table in the same script, so it lands on
                // the table just created. Naming it after its column is allowed because index
                // names only need to be unique per table. The appended Environment.NewLine only
                // puts a line break into the script text.
                xSQL += "CREATE NONCLUSTERED INDEX ticdai_idticket ON ticketsdetivasimpuestos(ticdai_idticket); " + Environment.NewLine;
                #endregion

                #region conceptoscfdiivasimpuestos

                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'conceptoscfdiivasimpuestos' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE conceptoscfdiivasimpuestos; ";
                xSQL += "END ";

                // Only two INT columns, and unlike ticketsdetivasimpuestos, no index is built on
                // this table.
                xSQL += "CREATE TABLE conceptoscfdiivasimpuestos ";
                xSQL += "( ";
                xSQL += "    detai_idtemp INT, ";
                xSQL += "    detai_idimpuesto INT ";
                xSQL += "); " + Environment.NewLine;
                #endregion

                #region ctticketsdet

                // ctticketsdet is only dropped, so once the procedure runs the table is gone. The
                // IF EXISTS guard keeps a rerun from failing when it is already absent.
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'ctticketsdet' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE ctticketsdet; ";
                xSQL += "END " + Environment.NewLine;

                #endregion

                xSQL += ClassC.FinSql("4-05122022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Rebuilds ventainfoextra and closes the script with the label "4-09122022".
        /// </summary>
        public Boolean GuardarSql4_09122022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'ventainfoextra' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE ventainfoextra; ";
                xSQL += "END ";

                xSQL += "CREATE TABLE ventainfoextra ";
                xSQL += "( ";
                xSQL += "    vie_idtemp INT, ";
                xSQL += "    vie_idvendedor INT, ";
                // NVARCHAR(MAX) gives vie_comentarios no fixed character limit, unlike the sized
                // text columns elsewhere in this class.
                xSQL += "    vie_comentarios NVARCHAR(MAX), ";
                xSQL += "    vie_fechaventa DATETIME ";
                xSQL += "); " + Environment.NewLine;

                xSQL += ClassC.FinSql("4-09122022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body between InicioSql and FinSql("4-16122022").
        /// </summary>
        public Boolean GuardarSql4_16122022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("4-16122022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; FinSql receives "4-25122022".
        /// </summary>
        public Boolean GuardarSql4_25122022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("4-25122022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body, label "4-27122022".
        /// </summary>
        public Boolean GuardarSql4_27122022()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("4-27122022");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// In this class, the first method whose FinSql label starts with "5-" instead of "4-". The
        /// chain is otherwise the same empty-body sequence.
        /// </summary>
        public Boolean GuardarSql5_01012023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");
                xSQL += ClassC.FinSql("5-01012023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; the label is "5-12022023".
        /// </summary>
        public Boolean GuardarSql5_12022023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-12022023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Header and footer only, FinSql("5-13022023").
        /// </summary>
        public Boolean GuardarSql5_13022023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-13022023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body with the label "5-19022023".
        /// </summary>
        public Boolean GuardarSql5_19022023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-19022023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; FinSql gets "5-13032023".
        /// </summary>
        public Boolean GuardarSql5_13032023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-13032023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body, label "5-14032023".
        /// </summary>
        public Boolean GuardarSql5_14032023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-14032023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; the only variable part is FinSql("5-17032023").
        /// </summary>
        public Boolean GuardarSql5_17032023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-17032023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body with the label "5-10042023".
        /// </summary>
        public Boolean GuardarSql5_10042023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-10042023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; FinSql receives "5-30042023".
        /// </summary>
        public Boolean GuardarSql5_30042023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-30042023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body, label "5-11052023".
        /// </summary>
        public Boolean GuardarSql5_11052023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-11052023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Rebuilds comprasdettemp, comprasdetivasimptemp and comprasdetpretemp, each followed by a
        /// nonclustered index on its idtemp column, then closes the script with "5-04072023".
        /// </summary>
        public Boolean GuardarSql5_04072023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                #region Elimina comprasdettemp
                // Although the region says it deletes, this drops the table only so it can be
                // recreated just below. Any rows it held are lost each time the procedure runs.
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'comprasdettemp' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE comprasdettemp; ";
                xSQL += "END " + Environment.NewLine;

                xSQL += "CREATE TABLE comprasdettemp ";
                xSQL += "( ";
                xSQL += "    cxpd_idtemp INT, ";
                xSQL += "    cxpd_fecha DATETIME, ";
                xSQL += "    cxpd_idproveedor INT, ";
                xSQL += "    cxpd_proveedor NVARCHAR(300), ";
                xSQL += "    cxpd_idarticulo INT, ";
                // cxpd_cantidad, cxpd_cantidad2, the cxpd_descN and cxpd_impodescN columns,
                // cxpd_contenido, cxpd_costo, cxpd_costofinal, cxpd_importe, cxpd_importedesc,
                // cxpd_iva and cxpd_impuesto are NVARCHAR(15) text, not numeric types. They hold
                // at most 15 characters, so "1234567890.123456", which has 17, would not fit.
                xSQL += "    cxpd_cantidad NVARCHAR(15), ";
                xSQL += "    cxpd_codigo NVARCHAR(300), ";
                xSQL += "    cxpd_codigoalterno NVARCHAR(300), ";
                xSQL += "    cxpd_nombre NVARCHAR(300), ";
                xSQL += "    cxpd_cantidad2 NVARCHAR(15), ";
                xSQL += "    cxpd_umcompra2 NVARCHAR(50), ";
                xSQL += "    cxpd_idumcompra INT, ";
                xSQL += "    cxpd_umcompra NVARCHAR(300), ";
                xSQL += "    cxpd_contenido NVARCHAR(15), ";
                xSQL += "    cxpd_idumventa INT, ";
                xSQL += "    cxpd_umventa NVARCHAR(300), ";
                // Six numbered pairs follow, cxpd_desc1/cxpd_impodesc1 through
                // cxpd_desc6/cxpd_impodesc6, all NVARCHAR(15).
                xSQL += "    cxpd_desc1 NVARCHAR(15), ";
                xSQL += "    cxpd_impodesc1 NVARCHAR(15), ";
                xSQL += "    cxpd_desc2 NVARCHAR(15), ";
                xSQL += "    cxpd_impodesc2 NVARCHAR(15), ";
                xSQL += "    cxpd_desc3 NVARCHAR(15), ";
                xSQL += "    cxpd_impodesc3 NVARCHAR(15), ";
                xSQL += "    cxpd_desc4 NVARCHAR(15), ";
                xSQL += "    cxpd_impodesc4 NVARCHAR(15), ";
                xSQL += "    cxpd_desc5 NVARCHAR(15), ";
                xSQL += "    cxpd_impodesc5 NVARCHAR(15), ";
                xSQL += "    cxpd_desc6 NVARCHAR(15), ";
                xSQL += "    cxpd_impodesc6 NVARCHAR(15), ";
                xSQL += "    cxpd_codigoproveedor NVARCHAR(300), ";
                xSQL += "    cxpd_nombreproveedor NVARCHAR(300), ";
                xSQL += "    cxpd_costo NVARCHAR(15), ";
                xSQL += "    cxpd_costofinal NVARCHAR(15), ";
                xSQL += "    cxpd_importe NVARCHAR(15), ";
                xSQL += "    cxpd_importedesc NVARCHAR(15), ";
                xSQL += "    cxpd_iva NVARCHAR(15), ";
                xSQL += "    cxpd_impuesto NVARCHAR(15), ";
                // cxpd_posicion closes the column list; besides it, only the idtemp, id and fecha
                // columns are not text.
                xSQL += "    cxpd_posicion INT ";
                xSQL += "); " + Environment.NewLine;
                // Created immediately after the table in the same script, so no index by this name
                // exists yet on the new table.
                xSQL += "CREATE NONCLUSTERED INDEX cxpd_idtemp ON comprasdettemp(cxpd_idtemp); " + Environment.NewLine;
                #endregion

                #region Elimina comprasdetivasimptemp
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'comprasdetivasimptemp' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE comprasdetivasimptemp; ";
                xSQL += "END " + Environment.NewLine;

                // Two INT columns, indexed on cxpdi_idtemp the way comprasdettemp is indexed on
                // cxpd_idtemp.
                xSQL += "CREATE TABLE comprasdetivasimptemp ";
                xSQL += "( ";
                xSQL += "    cxpdi_idtemp INT, ";
                xSQL += "    cxpdi_idimpuesto INT ";
                xSQL += "); " + Environment.NewLine;
                xSQL += "CREATE NONCLUSTERED INDEX cxpdi_idtemp ON comprasdetivasimptemp(cxpdi_idtemp); " + Environment.NewLine;
                #endregion

                #region Elimina comprasdetpretemp
                xSQL += "IF EXISTS ";
                xSQL += "( ";
                xSQL += "    SELECT TOP 1 1 ";
                xSQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                xSQL += "    WHERE[TABLE_NAME] = 'comprasdetpretemp' ";
                xSQL += ") ";
                xSQL += "BEGIN ";
                xSQL += "DROP TABLE comprasdetpretemp; ";
                xSQL += "END " + Environment.NewLine;

                xSQL += "CREATE TABLE comprasdetpretemp ";
                xSQL += "( ";
                xSQL += "    cxpdp_idtemp INT, ";
                // Every value column in this table is NVARCHAR(14), one character narrower than
                // the NVARCHAR(15) columns of comprasdettemp.
                xSQL += "    cxpdp_costopresentacion NVARCHAR(14), ";
                xSQL += "    cxpdp_costounidad NVARCHAR(14), ";
                xSQL += "    cxpdp_precio NVARCHAR(14), ";
                xSQL += "    cxpdp_margen NVARCHAR(14), ";
                xSQL += "    cxpdp_costopresentacionm1 NVARCHAR(14), ";
                xSQL += "    cxpdp_costounidadm1 NVARCHAR(14), ";
                xSQL += "    cxpdp_preciom1 NVARCHAR(14) ";
                xSQL += "); " + Environment.NewLine;
                // Same immediate index creation as the two tables above, named after its column.
                xSQL += "CREATE NONCLUSTERED INDEX cxpdp_idtemp ON comprasdetpretemp(cxpdp_idtemp); " + Environment.NewLine;
                #endregion

                // Appended after all three table blocks, so all of them sit inside the saved
                // script.
                xSQL += ClassC.FinSql("5-04072023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Empty body; the chain ends with FinSql("5-05072023"), and the method returns the first
        /// false or true when all three calls succeed.
        /// </summary>
        public Boolean GuardarSql5_05072023()
        {
            Boolean exito = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string xSQL = ClassC.InicioSql("upsql");

                xSQL += ClassC.FinSql("5-05072023");

                exito = ClassC.GuardarSpSpeculum(xSQL);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return exito;
        }


    }
}
