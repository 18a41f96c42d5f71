/*
 * Adds to claseActualizarSpeculum a series of parameterless steps, each of which rebuilds and runs
 * one stored procedure named upsql. Every step calls ClassC in a fixed order: drop any existing
 * upsql, build its text from InicioSql, optional table definitions and FinSql with a step-specific
 * tag, save that text, then call the procedure. The first false from a ClassC call ends the step
 * and is returned, and the later calls are skipped. All steps share the one procedure name upsql,
 * so each step replaces whatever the step before it left there. Only three steps add table
 * definitions of their own.
 */
namespace ZalviVan
{
    using System.Text;

    public partial class claseActualizarSpeculum
    {
        /// <summary>
        /// Runs the upsql cycle with tag 7-22032025 and nothing between the opening and closing
        /// text. Returns true only when the drop, the save and the call all report success. The
        /// first false skips the rest, so a failed save never leads to calling a missing procedure.
        /// </summary>
        public bool GuardarSql7_22032025()
        {
            // The drop comes first because the save below creates upsql again under the same name.
            // IF EXISTS keeps the statement valid when no upsql exists yet.
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                // Append adds no line break, so the text from InicioSql is joined directly to
                // whatever FinSql returns. Later steps that use AppendLine put Environment.NewLine
                // between the two.
                builder.Append(this.ClassC.InicioSql("upsql"));
                // Among the plain steps, the tag passed to FinSql is the only thing that differs.
                // It is a literal and is not checked here.
                builder.Append(this.ClassC.FinSql("7-22032025"));
                // flag is overwritten with the save result, so the call below runs only after a
                // successful save.
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    // This name must match the one passed to InicioSql and the DROP text.
                    // Otherwise the procedure just saved would not be the one that runs.
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // A false may come from any of the three ClassC calls. The caller cannot tell which
            // one failed from this value alone.
            return flag;
        }

        /// <summary>
        /// Same cycle with tag 7-23032025. Like the step above, it joins the opening and closing
        /// text with no separator.
        /// </summary>
        public bool GuardarSql7_23032025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-23032025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-24032025. Running a step twice in a row works the same at the procedure level,
        /// because the drop removes the previous upsql before it is saved again.
        /// </summary>
        public bool GuardarSql7_24032025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-24032025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-25032025. This is the last step that joins InicioSql and FinSql with plain Append
        /// on both sides.
        /// </summary>
        public bool GuardarSql7_25032025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-25032025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-26032025. From this step on, the opening text is added with AppendLine, which puts
        /// a newline after it. FinSql is still appended here without a trailing newline.
        /// </summary>
        public bool GuardarSql7_26032025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                // For example, if InicioSql returned A and FinSql returned B, the saved text would
                // be A, a newline, then B. The earlier steps would save AB.
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-26032025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-27032025. Besides the usual cycle, this step places two table definitions between
        /// the opening and closing text, so they are part of what is saved as upsql and then
        /// called.
        /// </summary>
        public bool GuardarSql7_27032025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                // Dropping first means every run leaves conceptosglobalrelacionados empty. Any
                // rows it held are discarded, and afterwards the column list below is the one in
                // force.
                builder.AppendLine("DROP TABLE IF EXISTS conceptosglobalrelacionados;");
                builder.AppendLine("CREATE TABLE conceptosglobalrelacionados");
                builder.AppendLine("(");
                // cfdr_monto is NVARCHAR(15), so amounts are stored here as text. Whatever fills
                // or reads the column must format and parse them, and a value longer than 15
                // characters does not fit.
                builder.AppendLine("\tcfdr_folio NVARCHAR(100), ");
                builder.AppendLine("\tcfdr_uuid NVARCHAR(100), ");
                builder.AppendLine("\tcfdr_monto NVARCHAR(15), ");
                // The relation type is kept as a numeric id and in two text forms side by side. No
                // key or constraint ties them together, so nothing in the table stops them from
                // disagreeing.
                builder.AppendLine("\tcfdr_idtiporelacion INT, ");
                builder.AppendLine("\tcfdr_tiporelacion NVARCHAR(100), ");
                // The last column has no trailing comma. To add a column after it, first add a
                // comma here, or the CREATE statement fails.
                builder.AppendLine("\tcfdr_tiporelacionclave NVARCHAR(100)");
                builder.AppendLine(");");
                // conceptosglobal is likewise dropped and recreated, so it loses its rows each
                // time these statements run.
                builder.AppendLine("DROP TABLE IF EXISTS conceptosglobal;");
                builder.AppendLine("CREATE TABLE conceptosglobal");
                builder.AppendLine("(");
                builder.AppendLine("\ttic_idsucursal INT,");
                builder.AppendLine("\ttic_sucursal NVARCHAR(300),");
                builder.AppendLine("\ttic_idterminal INT,");
                builder.AppendLine("\ttic_idticket INT,");
                builder.AppendLine("\ttic_idcortez INT,");
                builder.AppendLine("\ttic_iniciofolio NVARCHAR(30),");
                // tic_fecha is DATETIME, so it holds a time of day along with the date.
                builder.AppendLine("\ttic_fecha DATETIME,");
                builder.AppendLine("\ttic_claveprodser NVARCHAR(15),");
                builder.AppendLine("\ttic_claveum NVARCHAR(15),");
                builder.AppendLine("\ttic_um NVARCHAR(300),");
                builder.AppendLine("\ttic_descripcion NVARCHAR(300),");
                builder.AppendLine("\ttic_idmoneda INT,");
                builder.AppendLine("\ttic_moneda NVARCHAR(300),");
                // tic_tipocambio and tic_cantidad are text columns of 14 and 30 characters, unlike
                // the price columns below, so their numbers are stored as strings.
                builder.AppendLine("\ttic_tipocambio NVARCHAR(14),");
                builder.AppendLine("\ttic_cantidad NVARCHAR(30),");
                // DECIMAL(12,2) keeps 10 digits before the point and 2 after, so the largest value
                // it can store is 9999999999.99. A value such as 12.345 cannot keep its third
                // decimal.
                builder.AppendLine("\ttic_unitario DECIMAL(12,2),");
                builder.AppendLine("\ttic_importeunitario DECIMAL(12,2),");
                builder.AppendLine("\ttic_descuentounitario DECIMAL(12,2),");
                // This is the last column, so it has no comma. The closing parenthesis and
                // semicolon follow on the next line.
                builder.AppendLine("\ttic_objetodeimpuesto NVARCHAR(14)");
                builder.AppendLine(");");
                // The table definitions must stay above this line so that they sit between the
                // InicioSql text and the FinSql text.
                builder.Append(this.ClassC.FinSql("7-27032025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-28032025. A plain cycle again, with nothing between the opening and closing text.
        /// </summary>
        public bool GuardarSql7_28032025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-28032025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-29032025, the same shape as the previous step. If BorrarSpSpeculum returns false,
        /// no StringBuilder is even created.
        /// </summary>
        public bool GuardarSql7_29032025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-29032025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-01042025. The steps from here through 7-10042025 differ only in their tag, so a
        /// change to the common cycle has to be made in each of them.
        /// </summary>
        public bool GuardarSql7_01042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-01042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-02042025. None of these steps takes a parameter, so the tag and the procedure name
        /// are fixed literals.
        /// </summary>
        public bool GuardarSql7_02042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-02042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-03042025. A false return leaves upsql wherever the failing call stopped: dropped
        /// but not saved, or saved but not successfully called.
        /// </summary>
        public bool GuardarSql7_03042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-03042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-04042025. The local builder exists only for this call and is dropped when the
        /// method returns.
        /// </summary>
        public bool GuardarSql7_04042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-04042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-05042025. There is no try or catch here, so any exception thrown inside ClassC
        /// passes straight to the caller instead of becoming false.
        /// </summary>
        public bool GuardarSql7_05042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-05042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-06042025. The string given to BorrarSpSpeculum is a complete statement, while
        /// InicioSql and LlamarSpSpeculum receive only the bare name.
        /// </summary>
        public bool GuardarSql7_06042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-06042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-07042025. The literal upsql appears in the DROP text, in InicioSql and in
        /// LlamarSpSpeculum, so a rename has to change all three together.
        /// </summary>
        public bool GuardarSql7_07042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-07042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-08042025. Apart from ClassC, these steps read and write no state of
        /// claseActualizarSpeculum.
        /// </summary>
        public bool GuardarSql7_08042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-08042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-09042025. The same drop, save and call order as every other step.
        /// </summary>
        public bool GuardarSql7_09042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-09042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-10042025, the last plain step of the 042025 run.
        /// </summary>
        public bool GuardarSql7_10042025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-10042025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-01052025. It opens a run of plain steps broken only by 7-03052025, which adds
        /// table definitions.
        /// </summary>
        public bool GuardarSql7_01052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-01052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-02052025. Plain cycle, with the opening text ended by a newline.
        /// </summary>
        public bool GuardarSql7_02052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-02052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-03052025. This step puts three table definitions into the procedure text. Each
        /// table is dropped and recreated, so its rows are gone each time these statements run.
        /// </summary>
        public bool GuardarSql7_03052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                // comprasdetlotestemp, comprasdetlotesalmacenestemp and comprasdetivasimptemp each
                // have an idtempdetcompra column. Nothing here declares keys or links between
                // them, so the statements that use them must match the rows.
                builder.AppendLine("DROP TABLE IF EXISTS comprasdetlotestemp; ");
                builder.AppendLine("CREATE TABLE comprasdetlotestemp ");
                builder.AppendLine("(");
                builder.AppendLine("   cxpdl_idtempdetcompra INT, ");
                builder.AppendLine("   cxpdl_lote NVARCHAR(50), ");
                builder.AppendLine("   cxpdl_loteidv NVARCHAR(15), ");
                // Both date columns are DATETIME, so they store a time of day along with the date.
                builder.AppendLine("   cxpdl_fabricacion DATETIME, ");
                builder.AppendLine("   cxpdl_caducidad DATETIME, ");
                // DECIMAL(13,3) allows 10 digits before the point and 3 after, for a maximum of
                // 9999999999.999. A value such as 0.0005 cannot keep its fourth decimal.
                builder.AppendLine("   cxpdl_existenciainicial DECIMAL(13,3), ");
                // This is the last column, so it has no comma. Add one here before appending
                // another column.
                builder.AppendLine("   cxpdl_existenciaactual DECIMAL(13,3) ");
                builder.AppendLine("); ");
                // The lot columns here have the same widths as in the table above (50 and 15), so
                // values copied between the two tables fit.
                builder.AppendLine("DROP TABLE IF EXISTS comprasdetlotesalmacenestemp; ");
                builder.AppendLine("CREATE TABLE comprasdetlotesalmacenestemp ");
                builder.AppendLine("(");
                builder.AppendLine("   cxpda_idtempdetcompra INT, ");
                builder.AppendLine("   cxpda_idarticulo INT, ");
                builder.AppendLine("   cxpda_idalmacen INT, ");
                builder.AppendLine("   cxpda_almacen NVARCHAR(300), ");
                builder.AppendLine("   cxpda_lote NVARCHAR(50), ");
                builder.AppendLine("   cxpda_loteidv NVARCHAR(15), ");
                builder.AppendLine("   cxpda_existencia DECIMAL(13,3) ");
                builder.AppendLine("); ");
                // comprasdetivasimptemp holds only pairs of integers. Because no uniqueness is
                // declared, the same pair can appear more than once.
                builder.AppendLine("DROP TABLE IF EXISTS comprasdetivasimptemp; ");
                builder.AppendLine("CREATE TABLE comprasdetivasimptemp ");
                builder.AppendLine("(");
                builder.AppendLine("   cxpdi_idtempdetcompra INT, ");
                builder.AppendLine("   cxpdi_idimpuesto INT ");
                builder.AppendLine("); ");
                // In this step FinSql is appended without a trailing newline. The AppendLine
                // before it has already ended the last table statement with one.
                builder.Append(this.ClassC.FinSql("7-03052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-04052025. Plain cycle, with no table definitions.
        /// </summary>
        public bool GuardarSql7_04052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-04052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-05052025. The builder holds only the opening and closing text, so the procedure
        /// body contains nothing of its own.
        /// </summary>
        public bool GuardarSql7_05052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-05052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-06052025. Same plain cycle as the step above.
        /// </summary>
        public bool GuardarSql7_06052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-06052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-07052025. The save is attempted only after the drop reported true.
        /// </summary>
        public bool GuardarSql7_07052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-07052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-08052025. The call is attempted only after the save reported true.
        /// </summary>
        public bool GuardarSql7_08052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-08052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-09052025. Every step in this class passes a different tag to FinSql.
        /// </summary>
        public bool GuardarSql7_09052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-09052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-10052025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_10052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-10052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-11052025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_11052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-11052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-12052025, the last plain step of the 052025 run.
        /// </summary>
        public bool GuardarSql7_12052025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-12052025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-01072025. This is the last step that appends FinSql with Append rather than
        /// AppendLine.
        /// </summary>
        public bool GuardarSql7_01072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.Append(this.ClassC.FinSql("7-01072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-02072025. From here on FinSql is also added with AppendLine, so the saved text
        /// ends with a newline.
        /// </summary>
        public bool GuardarSql7_02072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-02072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                // Same rule as before, written on one line: LlamarSpSpeculum is reached only when
                // the save returned true.
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-03072025. Both pieces of text end with a newline.
        /// </summary>
        public bool GuardarSql7_03072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-03072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-04072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_04072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-04072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-05072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_05072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-05072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-06072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_06072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-06072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-07072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_07072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-07072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-08072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_08072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-08072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-09072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_09072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-09072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-10072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_10072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-10072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-11072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_11072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-11072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-12072025, the last plain step before the one that defines tables.
        /// </summary>
        public bool GuardarSql7_12072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-12072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-13072025. Two tables are defined inside the procedure text, and they are rebuilt
        /// empty whenever that text runs.
        /// </summary>
        public bool GuardarSql7_13072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                // This step names its builder sb. It does the same job as builder in the other
                // steps.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(this.ClassC.InicioSql("upsql"));
                sb.AppendLine("DROP TABLE IF EXISTS articulostallas; ");
                sb.AppendLine("CREATE TABLE articulostallas ");
                sb.AppendLine("(");
                sb.AppendLine("    at_idtemp INT, ");
                sb.AppendLine("    at_idarticulo INT, ");
                sb.AppendLine("    at_idtallacat INT, ");
                sb.AppendLine("    at_talla NVARCHAR(300), ");
                sb.AppendLine("    at_tallaclave NVARCHAR(100), ");
                sb.AppendLine("    at_idcolorcat INT, ");
                sb.AppendLine("    at_color NVARCHAR(300), ");
                sb.AppendLine("    at_colorclave NVARCHAR(100), ");
                sb.AppendLine("    at_idmaterialcat INT, ");
                sb.AppendLine("    at_material NVARCHAR(300), ");
                sb.AppendLine("    at_materialclave NVARCHAR(100), ");
                // at_a, at_r, at_g and at_b are plain INT columns with no declared range, so the
                // table accepts any integer in them.
                sb.AppendLine("    at_a INT, ");
                sb.AppendLine("    at_r INT, ");
                sb.AppendLine("    at_g INT, ");
                sb.AppendLine("    at_b INT, ");
                sb.AppendLine("    at_codigo NVARCHAR(100), ");
                sb.AppendLine("    at_codigoid NVARCHAR(100), ");
                sb.AppendLine("    at_codigoclave NVARCHAR(100), ");
                sb.AppendLine("    at_nombre NVARCHAR(300), ");
                // at_status is a TINYINT and the last column, so it has no comma.
                sb.AppendLine("    at_status TINYINT ");
                sb.AppendLine("); ");
                sb.AppendLine("DROP TABLE IF EXISTS almacenesexistenciastallas; ");
                sb.AppendLine("CREATE TABLE almacenesexistenciastallas ");
                sb.AppendLine("(");
                // aet_idtemp and aet_idarticulo have the same types as at_idtemp and at_idarticulo
                // above. No key joins the two tables, so keeping them consistent depends on the
                // code that fills both.
                sb.AppendLine("    aet_idtemp INT, ");
                sb.AppendLine("    aet_idarticulo INT, ");
                sb.AppendLine("    aet_idalmacen INT, ");
                sb.AppendLine("    aet_almacen NVARCHAR(300), ");
                sb.AppendLine("    aet_idsucursal INT, ");
                // Same DECIMAL(13,3) precision as the existencia columns defined in the 7-03052025
                // step.
                sb.AppendLine("    aet_existencia DECIMAL(13,3) ");
                sb.AppendLine("); ");
                // FinSql comes after every table definition. Moving it up would leave the tables
                // outside the enclosed text.
                sb.AppendLine(this.ClassC.FinSql("7-13072025"));
                flag = this.ClassC.GuardarSpSpeculum(sb.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-14072025. Plain cycle again.
        /// </summary>
        public bool GuardarSql7_14072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-14072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-15072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_15072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-15072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-16072025. Same plain cycle.
        /// </summary>
        public bool GuardarSql7_16072025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-16072025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag) { flag = this.ClassC.LlamarSpSpeculum("upsql"); }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-01092025. Same cycle, written in the nested-if form with the call on its own line.
        /// </summary>
        public bool GuardarSql7_01092025()
        {
            bool flag = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(this.ClassC.InicioSql("upsql"));
                builder.AppendLine(this.ClassC.FinSql("7-01092025"));
                flag = this.ClassC.GuardarSpSpeculum(builder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Tag 7-02092025. It uses early returns instead of a shared flag, with the same result:
        /// false as soon as the drop, the save or the call fails, and true only after all three
        /// succeed.
        /// </summary>
        public bool GuardarSql7_02092025()
        {
            // Returning here means the text is never built when the drop fails.
            if (!this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;"))
            {
                return false;
            }

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(this.ClassC.InicioSql("upsql"));
            builder.AppendLine(this.ClassC.FinSql("7-02092025"));

            // A failed save returns before the call, so upsql is never invoked when it was not
            // stored.
            if (!this.ClassC.GuardarSpSpeculum(builder.ToString()))
            {
                return false;
            }

            // The call is the last check. Nothing here removes the saved upsql when the call
            // fails, so it stays stored.
            if (!this.ClassC.LlamarSpSpeculum("upsql"))
            {
                return false;
            }

            // Reached only when all three ClassC calls returned true.
            return true;
        }

    }
}
