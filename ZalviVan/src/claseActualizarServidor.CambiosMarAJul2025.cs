/*
 * Applies a dated series of SQL Server schema changes, one public method per change, each
 * returning true only when every step it takes reports success. Every method follows the same
 * sequence around one shared procedure name, upsql. It drops any existing copy through
 * ClassC.BorrarSpServer, then builds new procedure text from the ClassC.InicioSql output, an
 * optional T-SQL body and the ClassC.FinSql output for a version tag. It stores that text with
 * ClassC.GuardarSpServer and runs it with ClassC.LlamarSpServer. Each step runs only if the one
 * before returned true, so the first false is the method's result. Because every method reuses the
 * same name, each call replaces the procedure the previous one left, and the bodies that carry
 * changes guard their statements with existence checks.
 */
using System.Linq;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        #region "Cambios Sql"
        /// <summary>
        /// 13 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_13032025()
        {
            // The drop comes before anything is built, so the save below creates upsql from
            // scratch rather than meeting a copy left by an earlier method. A false here skips
            // every later step and is returned as is.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                // A fresh builder for each call means no text from another method can carry over
                // into this procedure.
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                // Nothing is appended between header and trailer, so the procedure holds only the
                // InicioSql text for upsql followed directly by the FinSql text for tag
                // 7-13032025. That tag is the method-name suffix with a 7- prefix, and Append puts
                // no separator between the two.
                myBuilder.Append(ClassC.FinSql("7-13032025"));
                // The save result overwrites Guardar, so a failed save leaves the procedure
                // uncalled and becomes the method's return value.
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // Running upsql is the final step, and its result is what the method returns.
                    // True therefore means the drop, the save and the run all reported success.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 14 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_14032025()
        {
            // This uses the same drop, save and run chain as every method here. What differs is
            // the body, which reshapes the indexes and columns of restcuentasdetalle.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //Corregido
                myBuilder.AppendLine("DROP INDEX IF EXISTS cued_idcuenta ON restcuentasdetalle; "); myBuilder.AppendLine("DROP INDEX IF EXISTS cued_cantada ON restcuentasdetalle; ");
                myBuilder.AppendLine("DROP INDEX IF EXISTS cued_comanda ON restcuentasdetalle; ");
                myBuilder.AppendLine("DROP INDEX IF EXISTS cued_idareaproduccion ON restcuentasdetalle; ");
                myBuilder.AppendLine("DROP INDEX IF EXISTS cued_idsucursal ON restcuentasdetalle; ");
                myBuilder.AppendLine("DROP INDEX IF EXISTS cued_idterminal ON restcuentasdetalle; ");
                myBuilder.AppendLine("DROP INDEX IF EXISTS cued_idtemporal ON restcuentasdetalle; ");
                myBuilder.AppendLine("DROP INDEX IF EXISTS cued_persona ON restcuentasdetalle; ");
                // The rename sits inside an existence check on the old column, so it runs only
                // while cued_idvarianteconjunto is still present. After the rename the check finds
                // no row and the block is skipped.
                myBuilder.AppendLine("IF EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_idvarianteconjunto' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // sp_RENAME takes the old name qualified with its table, the bare new column name,
                // and COLUMN as the object type, leaving the column as cued_idvarianteconsin.
                myBuilder.AppendLine("    EXEC sp_RENAME 'restcuentasdetalle.cued_idvarianteconjunto' , 'cued_idvarianteconsin', 'COLUMN'; ");
                myBuilder.AppendLine("END ");
                // This drop comes after the index drops because SQL Server refuses to drop a
                // column that an index still references, so keeping the index drops first matters
                // if one of them covers cued_cantada. IF EXISTS makes the drop a no-op once the
                // column is gone.
                myBuilder.AppendLine("ALTER TABLE restcuentasdetalle DROP COLUMN IF EXISTS cued_cantada;");
                // Only two of the eight dropped indexes are created again, and this method leaves
                // the other six dropped. Both creates come after the drops, so CREATE never meets
                // an index of the same name on a repeat run.
                myBuilder.AppendLine("CREATE NONCLUSTERED INDEX cued_idcuenta ON restcuentasdetalle(cued_idcuenta); ");
                // This composite index has cued_idcuenta as its leading key, so it can serve
                // searches on that column alone as well as on cued_idcuenta together with
                // cued_idtemporal.
                myBuilder.AppendLine("CREATE NONCLUSTERED INDEX cued_idtemporal ON restcuentasdetalle(cued_idcuenta, cued_idtemporal); ");

                // FinSql receives 7-14032025, the method-name suffix after a 7- prefix, the same
                // pattern every method follows.
                myBuilder.Append(ClassC.FinSql("7-14032025"));
                // The assembled text, header, body and trailer, is saved as one string; a failure
                // here skips the run.
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // Only a procedure that saved is executed, and this result becomes the return
                    // value.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 15 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_15032025()
        {
            // This body does for restcuentasdetallecombo what the previous one did for
            // restcuentasdetalle. The differences are that the old column here is
            // cued_idvariantegrupo and no indexes are touched.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //Corregido
                myBuilder.AppendLine("IF EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_idvariantegrupo' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // After this rename both detail tables carry cued_idvarianteconsin, even though
                // they start from differently named columns.
                myBuilder.AppendLine("    EXEC sp_RENAME 'restcuentasdetallecombo.cued_idvariantegrupo' , 'cued_idvarianteconsin', 'COLUMN'; ");
                myBuilder.AppendLine("END ");
                // IF EXISTS turns the drop into a no-op when cued_cantada is already gone from the
                // combo table.
                myBuilder.AppendLine("ALTER TABLE restcuentasdetallecombo DROP COLUMN IF EXISTS cued_cantada;");
                // Tag 7-15032025 follows the method-name suffix pattern.
                myBuilder.Append(ClassC.FinSql("7-15032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // The run's result is returned; a false from the drop or the save never
                    // reaches this call.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 16 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_16032025()
        {
            // The chain is the same as before, and the body adds one column to restcuentasdetalle.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //Corregido 
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_impresa' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // WITH VALUES writes the default of 1 into every existing row. Without it, because
                // the column allows NULL, existing rows would stay NULL and only later inserts
                // that omit the column would get 1.
                myBuilder.AppendLine("ALTER TABLE restcuentasdetalle ADD cued_impresa TINYINT NULL DEFAULT 1 WITH VALUES; ");
                myBuilder.AppendLine("END ");
                // Tag 7-16032025 is appended right after the END of the guarded block.
                myBuilder.Append(ClassC.FinSql("7-16032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // The run's result is the method's result.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 17 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_17032025()
        {
            // This repeats the previous addition on restcuentasdetallecombo, so both detail tables
            // carry cued_impresa with the same type and default.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //Corregido 
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_impresa' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // Existing combo rows also start at 1 through WITH VALUES.
                myBuilder.AppendLine("ALTER TABLE restcuentasdetallecombo ADD cued_impresa TINYINT NULL DEFAULT 1 WITH VALUES; ");
                myBuilder.AppendLine("END ");
                // Tag 7-17032025 closes the procedure text.
                myBuilder.Append(ClassC.FinSql("7-17032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // This executes the add; the method returns whatever the run reports.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 18 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_18032025()
        {
            // This method and every one up to the 7-29032025 tag have an empty body, so upsql is
            // made only of the InicioSql and FinSql text. The full drop, save and run chain still
            // happens for each.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                // With Append, the trailer text follows the header text with no break; here the
                // tag is 7-18032025.
                myBuilder.Append(ClassC.FinSql("7-18032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // Even with no body, the procedure is executed and its result returned.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 19 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_19032025()
        {
            // A false from the drop stops the method before any builder is made.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                // Only the tag, 7-19032025, tells this procedure text apart from that of its
                // neighbours.
                myBuilder.Append(ClassC.FinSql("7-19032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // This executes the header-and-trailer-only procedure, and its result is
                    // returned.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 20 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_20032025()
        {
            // Each call replaces whatever upsql the previous method left on the server; that
            // single name is the only state these methods share.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                // Tag 7-20032025, with no body before it.
                myBuilder.Append(ClassC.FinSql("7-20032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // Reached only when both the drop and the save returned true.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 21 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_21032025()
        {
            // The drop must succeed before any text is built or saved.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // The blank line above holds no code, so the text is header plus trailer for tag
                // 7-21032025.
                myBuilder.Append(ClassC.FinSql("7-21032025"));
                // The save happens only after the drop succeeded.
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 22 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_22032025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                // Tag 7-22032025 is appended straight after the header.
                myBuilder.Append(ClassC.FinSql("7-22032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // The return value comes from this run once the drop and the save succeeded.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }

        /// <summary>
        /// 23 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_23032025()
        {
            // If the drop fails, Guardar stays false and no text is built.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // The body is empty; the tag is 7-23032025.
                myBuilder.Append(ClassC.FinSql("7-23032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // This executes whatever the header and trailer contain for this tag.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 24 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_24032025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-24032025 is the only varying part of the text.
                myBuilder.Append(ClassC.FinSql("7-24032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 25 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_25032025()
        {
            // A failed drop is returned unchanged.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-25032025, with nothing between header and trailer.
                myBuilder.Append(ClassC.FinSql("7-25032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }

        /// <summary>
        /// 26 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_26032025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-26032025 follows the suffix pattern.
                myBuilder.Append(ClassC.FinSql("7-26032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 27 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_27032025()
        {
            // The drop comes first, as in every method here, so the save can create upsql anew.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-27032025, with no body.
                myBuilder.Append(ClassC.FinSql("7-27032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 28 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_28032025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-28032025 is appended directly after the header.
                myBuilder.Append(ClassC.FinSql("7-28032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 29 de marzo del 2025
        /// </summary>
        public bool GuardarSql7_29032025()
        {
            // This is the last of the empty-body methods in this first run.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-29032025 closes that run of empty bodies.
                myBuilder.Append(ClassC.FinSql("7-29032025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 1 de abril del 2025
        /// </summary>
        public bool GuardarSql7_01042025()
        {
            // This method and the six after it each add one column to ticketspendientesdetalle.
            // Every one sits behind the same IF NOT EXISTS test on INFORMATION_SCHEMA.COLUMNS.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //cambios 
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_subposicion' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // Existing rows get 1 through WITH VALUES, while the INT columns added by the next
                // five methods start at 0.
                myBuilder.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_subposicion INT NULL DEFAULT 1 WITH VALUES; ");
                myBuilder.AppendLine("END; ");


                // Tag 7-01042025 follows the body; the two blank lines above add nothing to the
                // text.
                myBuilder.Append(ClassC.FinSql("7-01042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // The column add takes effect only here, when upsql is run.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 2 de abril del 2025
        /// </summary>
        public bool GuardarSql7_02042025()
        {
            // This uses the same chain, and the body adds detp_idvariante.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //cambios
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_idvariante' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // detp_idvariante is a nullable INT with default 0, and WITH VALUES writes that 0
                // into existing rows.
                myBuilder.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_idvariante INT NULL DEFAULT 0 WITH VALUES; ");
                myBuilder.AppendLine("END; ");
                // Tag 7-02042025 is appended after the END of the guarded block.
                myBuilder.Append(ClassC.FinSql("7-02042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 3 de abril del 2025
        /// </summary>
        public bool GuardarSql7_03042025()
        {
            // This uses the same chain, and the body adds detp_idvarianteconsin.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //cambios
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_idvarianteconsin' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // Existing rows start at 0 through WITH VALUES.
                myBuilder.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_idvarianteconsin INT NULL DEFAULT 0 WITH VALUES; ");
                myBuilder.AppendLine("END; ");
                // Tag 7-03042025 closes the text.
                myBuilder.Append(ClassC.FinSql("7-03042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 4 de abril del 2025
        /// </summary>
        public bool GuardarSql7_04042025()
        {
            // This uses the same chain, and the body adds detp_varidarticulopater.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //cambios
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_varidarticulopater' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // This is an INT with default 0, filled into existing rows.
                myBuilder.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_varidarticulopater INT NULL DEFAULT 0 WITH VALUES; ");
                myBuilder.AppendLine("END; ");
                // Tag 7-04042025 closes the text.
                myBuilder.Append(ClassC.FinSql("7-04042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 5 de abril del 2025
        /// </summary>
        public bool GuardarSql7_05042025()
        {
            // This uses the same chain, and the body adds detp_varidarticuloinv.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //cambios
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_varidarticuloinv' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // This is an INT with default 0, applied to existing rows by WITH VALUES.
                myBuilder.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_varidarticuloinv INT NULL DEFAULT 0 WITH VALUES; ");
                myBuilder.AppendLine("END; ");
                // Tag 7-05042025 closes the text.
                myBuilder.Append(ClassC.FinSql("7-05042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 6 de abril del 2025
        /// </summary>
        public bool GuardarSql7_06042025()
        {
            // This uses the same chain, and the body adds detp_varidarticuloimpuestos.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //cambios 
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_varidarticuloimpuestos' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // This is the last of the five INT columns defaulting to 0 in this group.
                myBuilder.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_varidarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                myBuilder.AppendLine("END; ");
                // Tag 7-06042025 closes the text.
                myBuilder.Append(ClassC.FinSql("7-06042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 7 de abril del 2025
        /// </summary>
        public bool GuardarSql7_07042025()
        {
            // This uses the same chain, and the body adds detp_cobrar.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                //cambios
                myBuilder.AppendLine("IF NOT EXISTS ");
                myBuilder.AppendLine("( ");
                myBuilder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                myBuilder.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_cobrar' ");
                myBuilder.AppendLine(") ");
                myBuilder.AppendLine("BEGIN ");
                // detp_cobrar breaks the pattern of this group: it is a TINYINT with default 1,
                // and WITH VALUES fills that 1 into existing rows.
                myBuilder.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_cobrar TINYINT NULL DEFAULT 1 WITH VALUES; ");
                myBuilder.AppendLine("END; ");
                // Tag 7-07042025 closes the last of the column additions in this group.
                myBuilder.Append(ClassC.FinSql("7-07042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 8 de abril del 2025
        /// </summary>
        public bool GuardarSql7_08042025()
        {
            // Empty bodies resume here and continue through the 7-10042025 tag.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-08042025, with nothing between header and trailer.
                myBuilder.Append(ClassC.FinSql("7-08042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 9 de abril del 2025
        /// </summary>
        public bool GuardarSql7_09042025()
        {
            // A false from the drop is returned without building any text.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-09042025 is the only varying part of the text.
                myBuilder.Append(ClassC.FinSql("7-09042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 10 de abril del 2025
        /// </summary>
        public bool GuardarSql7_10042025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-10042025 follows the suffix pattern.
                myBuilder.Append(ClassC.FinSql("7-10042025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 1 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_01052025()
        {
            // This method and the eleven after it, up to the 7-12052025 tag, again have empty
            // bodies.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-01052025 is appended directly after the header.
                myBuilder.Append(ClassC.FinSql("7-01052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 2 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_02052025()
        {
            // The drop must succeed before the text is built.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-02052025, with no body.
                myBuilder.Append(ClassC.FinSql("7-02052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 3 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_03052025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-03052025 is the only varying part of the text.
                myBuilder.Append(ClassC.FinSql("7-03052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 4 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_04052025()
        {
            // A false from the drop ends the method immediately.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-04052025, with nothing between header and trailer.
                myBuilder.Append(ClassC.FinSql("7-04052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 5 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_05052025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-05052025 follows the suffix pattern.
                myBuilder.Append(ClassC.FinSql("7-05052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 6 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_06052025()
        {
            // The drop comes first so the save can create upsql anew.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-06052025, with no body.
                myBuilder.Append(ClassC.FinSql("7-06052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 7 de mayo del 2025 
        /// </summary>
        public bool GuardarSql7_07052025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-07052025 is appended directly after the header.
                myBuilder.Append(ClassC.FinSql("7-07052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }

        /// <summary>
        /// 8 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_08052025()
        {
            // A false from the drop is returned without building any text.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-08052025 is the only varying part of the text.
                myBuilder.Append(ClassC.FinSql("7-08052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 9 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_09052025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-09052025, with nothing between header and trailer.
                myBuilder.Append(ClassC.FinSql("7-09052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }

        /// <summary>
        /// 10 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_10052025()
        {
            // The drop must succeed before the text is built.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-10052025 follows the suffix pattern.
                myBuilder.Append(ClassC.FinSql("7-10052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 11 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_11052025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-11052025, with no body.
                myBuilder.Append(ClassC.FinSql("7-11052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary> 
        /// 12 de mayo del 2025
        /// </summary>
        public bool GuardarSql7_12052025()
        {
            // This is the last of the empty-body methods in this run.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));

                // Tag 7-12052025 closes that run.
                myBuilder.Append(ClassC.FinSql("7-12052025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 1 de julio del 2025
        /// </summary>
        public bool GuardarSql7_01072025()
        {
            // This is the same empty-body chain, still joining header and trailer with Append.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                myBuilder.Append(ClassC.InicioSql("upsql"));
                // Tag 7-01072025 follows the header with no break between them.
                myBuilder.Append(ClassC.FinSql("7-01072025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 2 de julio del 2025
        /// </summary>
        public bool GuardarSql7_02072025()
        {
            // This is the same empty-body chain as its neighbours.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                // From this method to the end of the file, AppendLine puts a line break after the
                // InicioSql text and after the FinSql text. The earlier empty methods join the two
                // directly with Append.
                myBuilder.AppendLine(ClassC.InicioSql("upsql"));
                // The trailer for tag 7-02072025 therefore starts on its own line, and the
                // finished text ends with a line break.
                myBuilder.AppendLine(ClassC.FinSql("7-02072025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }

        /// <summary>
        /// 3 de julio del 2025
        /// </summary>
        public bool GuardarSql7_03072025()
        {
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                // This builds with AppendLine as in the method above, so header and trailer are on
                // separate lines.
                myBuilder.AppendLine(ClassC.InicioSql("upsql"));
                // Tag 7-03072025.
                myBuilder.AppendLine(ClassC.FinSql("7-03072025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }

        /// <summary>
        /// 4 de julio del 2025
        /// </summary>
        public bool GuardarSql7_04072025()
        {
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                // The header is followed by a line break, as in the other methods from the
                // 7-02072025 tag on.
                myBuilder.AppendLine(ClassC.InicioSql("upsql"));
                // Tag 7-04072025.
                myBuilder.AppendLine(ClassC.FinSql("7-04072025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }
        /// <summary>
        /// 5 de julio del 2025
        /// </summary>
        public bool GuardarSql7_05072025()
        {
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                // The header is followed by a line break.
                myBuilder.AppendLine(ClassC.InicioSql("upsql"));
                // Tag 7-05072025.
                myBuilder.AppendLine(ClassC.FinSql("7-05072025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }

        /// <summary>
        /// 6 de julio del 2025
        /// </summary>
        public bool GuardarSql7_06072025()
        {
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                // The header is followed by a line break.
                myBuilder.AppendLine(ClassC.InicioSql("upsql"));
                // Tag 7-06072025.
                myBuilder.AppendLine(ClassC.FinSql("7-06072025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            return Guardar;
        }

        /// <summary>
        /// 7 de julio del 2025
        /// </summary>
        public bool GuardarSql7_07072025()
        {
            // This is the last method in the file and follows the same drop, save and run chain.
            bool Guardar = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                var myBuilder = new System.Text.StringBuilder();
                // The header is followed by a line break, as in the other methods of this group.
                myBuilder.AppendLine(ClassC.InicioSql("upsql"));
                // Tag 7-07072025 is the final tag in this file.
                myBuilder.AppendLine(ClassC.FinSql("7-07072025"));
                Guardar = ClassC.GuardarSpServer(myBuilder.ToString());
                if (Guardar)
                {
                    // Runs the last procedure built here; true comes back only if all three steps
                    // succeeded.
                    Guardar = ClassC.LlamarSpServer("upsql");
                }
            }
            // Returns the first false from the chain, or true when the run succeeded.
            return Guardar;
        }
        #endregion
    }
}
