/*
 * Applies a series of database schema changes, one public method per step, each returning true
 * only when every call it makes through the shared claseConexion field succeeds. Every step runs
 * the same sequence: drop any procedure named upsql with BorrarSpServer, build a text that starts
 * with InicioSql("upsql"), append its own T-SQL, close it with FinSql given the step's tag, store
 * it with GuardarSpServer, then run it with LlamarSpServer("upsql"). A false result at any stage
 * stops the step, so later calls are skipped and false is returned. Some steps rely on columns
 * that an earlier step adds and a later one removes, so they must run in order, e.g.
 * GuardarSql4_07112022 before GuardarSql4_08112022. Many steps append no statements of their own.
 */
using System;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;
using ZalviVan;

namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        /// <summary>
        /// One claseConexion instance shared by every step; each method uses its BorrarSpServer,
        /// InicioSql, FinSql, GuardarSpServer and LlamarSpServer in that fixed order.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Does no setup; the ClassC field initializer is the only state created with the object.
        /// </summary>
        public claseActualizarServidor()
        {

        }

        /// <summary>
        /// Adds five nullable columns across restcuentas, restcuentasdetalle and
        /// restcuentasdetallecombo, each guarded so the step can run again on a database that
        /// already has some or all of them.
        /// </summary>
        public bool GuardarSql3_16122021()
        {
            // IF EXISTS lets the drop succeed on a database with no upsql yet; if it still reports
            // false, nothing else runs and false is returned.
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                // The statements appended below must stay between this InicioSql call and the
                // later FinSql call, which supply the opening and closing of the stored text.
                string Sql = ClassC.InicioSql("upsql");

                // Each IF NOT EXISTS block reads INFORMATION_SCHEMA.COLUMNS first, so a rerun
                // skips a column that is already there instead of failing on a duplicate ADD;
                // SELECT TOP 1 1 only has to return some row, its value is never used.
                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT TOP 1 1 ";
                Sql = Sql + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                // The check matches both table and column name, so the same column name can exist
                // in one table and still be added to another.
                Sql = Sql + "    WHERE [TABLE_NAME] = 'restcuentas' AND [COLUMN_NAME] = 'cue_tipocuenta' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // WITH VALUES makes SQL Server write the DEFAULT into existing rows instead of
                // leaving the new nullable column NULL; e.g. a table with 10 rows ends with all 10
                // holding 'AQUI', while later inserts get it only when they omit the column.
                Sql = Sql + "    ALTER TABLE restcuentas ADD cue_tipocuenta NVARCHAR(100) NULL DEFAULT 'AQUI' WITH VALUES; ";
                Sql = Sql + "END ";

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT TOP 1 1 ";
                Sql = Sql + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_comentarios' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // Same pattern with an empty-string default, so existing detail rows read ''
                // rather than NULL.
                Sql = Sql + "    ALTER TABLE restcuentasdetalle ADD cued_comentarios NVARCHAR(1000) NULL DEFAULT '' WITH VALUES; ";
                Sql = Sql + "END ";

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT TOP 1 1 ";
                Sql = Sql + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_statusmonitor' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // TINYINT holds 0 to 255; with WITH VALUES every existing row starts at 0.
                Sql = Sql + "    ALTER TABLE restcuentasdetalle ADD cued_statusmonitor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END ";

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT TOP 1 1 ";
                Sql = Sql + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                // Gives restcuentasdetallecombo the same two columns as restcuentasdetalle, under
                // the same names and types.
                Sql = Sql + "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_comentarios' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    ALTER TABLE restcuentasdetallecombo ADD cued_comentarios NVARCHAR(1000) NULL DEFAULT '' WITH VALUES; ";
                Sql = Sql + "END ";

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT TOP 1 1 ";
                Sql = Sql + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_statusmonitor' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    ALTER TABLE restcuentasdetallecombo ADD cued_statusmonitor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END ";

                // Fragments are joined with only their trailing spaces as separators, so each one
                // must end in a space or the next keyword would run into it, e.g. "END" followed
                // directly by "IF".
                Sql = Sql + ClassC.FinSql("3-16122021");

                // Storing comes before running; LlamarSpServer is reached only if GuardarSpServer
                // reported success.
                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            // False here names no stage; it only says that the drop, the store or the run reported
            // failure.
            return Ok;
        }

        /// <summary>
        /// Appends nothing between the framing calls, yet still performs the full drop, store and
        /// run cycle, so whatever FinSql adds for this tag is stored and executed.
        /// </summary>
        public bool GuardarSql3_27122021()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                // FinSql follows InicioSql directly, so the stored text is only the framing with
                // this step's tag.
                Sql = Sql + ClassC.FinSql("3-27122021");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql3_30122021()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("3-30122021");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Only the argument to FinSql sets this step apart from its empty neighbours; the three
        /// server calls still happen.
        /// </summary>
        public bool GuardarSql4_02012022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-02012022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_09012022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-09012022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_24012022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-24012022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_31012022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-31012022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_06022022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-06022022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_10022022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-10022022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_15022022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-15022022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Another framing-only step; its result depends solely on the three server calls
        /// succeeding.
        /// </summary>
        public bool GuardarSql4_22022022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-22022022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_23022022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-23022022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_08032022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-08032022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_30032022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-30032022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_05042022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-05042022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_11042022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-11042022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_18042022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-18042022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_20042022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-20042022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_26042022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-26042022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Framing-only; a failure in BorrarSpServer still short-circuits the store and run.
        /// </summary>
        public bool GuardarSql4_13062022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-13062022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_30062022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-30062022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_15072022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-15072022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_16072022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-16072022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_21082022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-21082022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_29082022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-29082022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_01092022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-01092022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Prepares tables for GuardarSql4_08112022: adds cotd_idtemp to cotizacionesdetalle,
        /// rebuilds two small link tables from scratch, and replaces the primary key of
        /// dbo.ticketspendientes with a new ticp_idd column.
        /// </summary>
        public bool GuardarSql4_07112022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                // SELECT * serves the same existence test as TOP 1 1 above; only whether a row
                // comes back matters.
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_idtemp' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // Existing quotation detail rows get 0 through WITH VALUES; GuardarSql4_09122022
                // later overwrites these values.
                Sql = Sql + "    ALTER TABLE cotizacionesdetalle ADD cotd_idtemp INT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                // DROP TABLE IF EXISTS followed by CREATE means each run leaves
                // cotizacionesdetivasimpuestos empty with these four INT columns, whatever rows it
                // held before.
                Sql = Sql + "DROP TABLE IF EXISTS cotizacionesdetivasimpuestos; ";
                Sql = Sql + "CREATE TABLE cotizacionesdetivasimpuestos ";
                Sql = Sql + "( ";
                Sql = Sql + "    cotdai_idcotizacion INT, ";
                Sql = Sql + "    cotdai_idsucursal INT, ";
                Sql = Sql + "    cotdai_idtemp INT, ";
                Sql = Sql + "    cotdai_idimpuesto INT ";
                Sql = Sql + "); ";
                // The table was just dropped and recreated, so this CREATE INDEX never meets an
                // existing index of the same name.
                Sql = Sql + "CREATE NONCLUSTERED INDEX cotdai_idcotizacion ON cotizacionesdetivasimpuestos(cotdai_idcotizacion); ";

                // Same rebuild for ticketspendientesdetivasimp, with three INT columns and its
                // index on tpdai_idtemp instead.
                Sql = Sql + "DROP TABLE IF EXISTS ticketspendientesdetivasimp; ";
                Sql = Sql + "CREATE TABLE ticketspendientesdetivasimp ";
                Sql = Sql + "( ";
                Sql = Sql + "    tpdai_idpendiente INT, ";
                Sql = Sql + "    tpdai_idtemp INT, ";
                Sql = Sql + "    tpdai_idimpuesto INT ";
                Sql = Sql + "); ";
                Sql = Sql + "CREATE NONCLUSTERED INDEX tpdai_idtemp ON ticketspendientesdetivasimp(tpdai_idtemp); ";

                // Looks up the primary key's constraint name because ALTER TABLE ... DROP
                // CONSTRAINT needs the actual name; the scalar subquery yields NULL when
                // dbo.ticketspendientes has no primary key.
                Sql = Sql + "DECLARE @PKticketspendientes sysname = ";
                Sql = Sql + "(SELECT CONSTRAINT_NAME ";
                Sql = Sql + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                Sql = Sql + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'ticketspendientes' ";
                Sql = Sql + ") " + System.Environment.NewLine;
                // With a NULL name the whole block is skipped, so neither the drop nor the ADD
                // below happens.
                Sql = Sql + "IF @PKticketspendientes IS NOT NULL ";
                Sql = Sql + "BEGIN ";

                // The name is spliced into a string and run through sp_executesql because ALTER
                // TABLE cannot take the constraint name from a variable; e.g. a key named PK_x
                // yields ALTER TABLE dbo.ticketspendientes DROP CONSTRAINT PK_x.
                Sql = Sql + "    DECLARE @SQL_PKticketspendientes NVARCHAR(MAX) = 'ALTER TABLE dbo.ticketspendientes DROP CONSTRAINT ' + @PKticketspendientes ";
                Sql = Sql + "    EXEC sp_executesql @SQL_PKticketspendientes;";
                // ticp_idd is added only inside this branch, so it exists only when a primary key
                // was found and dropped; GuardarSql4_08112022 copies into it and needs it to be
                // there.
                Sql = Sql + "    ALTER TABLE ticketspendientes ADD ticp_idd INT;";

                Sql = Sql + "END " + System.Environment.NewLine;


                // Closing framing; the DECLARE lines above live inside the same stored text, so
                // their variables are scoped to it.
                Sql = Sql + ClassC.FinSql("4-07112022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Finishes the ticketspendientes change started in GuardarSql4_07112022 and rebuilds
        /// pending ticket detail and tax rows. The SQL text is assembled in C# from rows read now,
        /// then stored and run in one go.
        /// </summary>
        public bool GuardarSql4_08112022()
        {
            // Uses early returns instead of nested ifs; each false exits with false at once.
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Ok == false)
                return false;

            // AppendLine puts every fragment on its own line, so unlike the concatenating steps no
            // trailing space is needed between statements.
            StringBuilder SbSql = new StringBuilder();

            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // Copy, drop, rename swaps ticp_id for the INT column added earlier; values survive,
            // e.g. a row with ticp_id 57 still has 57, but the column is now the plain ticp_idd
            // column under the old name.
            SbSql.AppendLine("UPDATE ticketspendientes SET ticp_idd = ticp_id;");
            SbSql.AppendLine("ALTER TABLE ticketspendientes DROP COLUMN ticp_id;");
            // sp_rename takes the current name as table.column, the new bare column name, and
            // 'COLUMN' as the object type.
            SbSql.AppendLine("EXEC sp_RENAME 'ticketspendientes.ticp_idd' , 'ticp_id', 'COLUMN';");
            // Runs after the rename, so the index is built on the column now called ticp_id.
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX ticp_id ON ticketspendientes(ticp_id);");

            // ClassMireDor is used only for its IdSucursal, which is passed to
            // LeerArticulosImpuestos for every detail line.
            claseMireDor ClassMireDor = new claseMireDor(1, "radixo");
            claseTicketsaLocal ClassTick = new claseTicketsaLocal();
            claseImpuestosLocal ClassImpL = new claseImpuestosLocal();

            // Pending tickets are read here while the text is still being built, so the script
            // reflects the rows as read at this moment; with no rows it holds only the four column
            // statements above.
            DataTable DtTicket = ClassTick.LeerTicketsPendientes4_08112022();
            foreach (DataRow Fila in DtTicket.Rows)
            {
                // Convert.ToInt32 throws on a DBNull ticp_id, so such a row ends the method with
                // an exception rather than a false result.
                int TicP_Id = Convert.ToInt32(Fila["ticp_id"]);

                // Both texts for a ticket are appended before its inserts, so when upsql runs they
                // come ahead of the rows re-added below for that ticket.
                SbSql.AppendLine(ClassTick.BorrarDetTicPendiente4_08112022(TicP_Id));
                SbSql.AppendLine(ClassTick.DeleteTicPenImpuesto4_08112022(TicP_Id));

                DataTable DtDetalle = ClassTick.LeerDetTicPendiente4_08112022(TicP_Id);
                // Pos restarts for each ticket and is bumped before use, so detail lines are
                // numbered 1, 2, 3 within a ticket and the next ticket starts again at 1.
                Int32 Pos = 0;
                foreach (DataRow FilaDet in DtDetalle.Rows)
                {
                    int DetP_IdArticulo = Convert.ToInt32(FilaDet["detp_idarticulo"]);
                    int DetP_IdEscalaPrecio = Convert.ToInt32(FilaDet["detp_idescalaprecio"]);
                    // ToString turns DBNull into an empty string and formats numbers with the
                    // current culture, so decimal separators follow that culture.
                    string DetP_Cantidad = FilaDet["detp_cantidad"].ToString();
                    string DetP_Unidad = FilaDet["detp_um"].ToString();
                    string DetP_Cantidad2 = FilaDet["detp_cantidad2"].ToString();
                    string DetP_Unidad2 = FilaDet["detp_um2"].ToString();
                    string DetP_ClaveUnidad = FilaDet["detp_claveum"].ToString();
                    string DetP_ClaveProdServ = FilaDet["detp_claveprodser"].ToString();
                    // Single quotes are stripped from the three free-text fields because the
                    // returned text goes into the script; e.g. a description 3' tubo becomes 3
                    // tubo.
                    string DetP_Codigo = FilaDet["detp_codigo"].ToString().Replace("'", string.Empty);
                    string DetP_CodigoAlterno = FilaDet["detp_codigoalterno"].ToString().Replace("'", string.Empty);
                    string DetP_Descripcion = FilaDet["detp_descripcion"].ToString().Replace("'", string.Empty);
                    string DetP_Descuento = FilaDet["detp_descuento"].ToString();
                    string DetP_CostoM1 = FilaDet["detp_costom1"].ToString();
                    string DetP_Margen = FilaDet["detp_margen"].ToString();
                    string DetP_Precio = FilaDet["detp_precio"].ToString();
                    string DetP_precioConImp = FilaDet["detp_importe"].ToString();

                    // The same Pos value is given to the detail insert and to every tax insert for
                    // that line, which is what pairs them.
                    Pos = Pos + 1;
                    SbSql.AppendLine(ClassTick.InsertDetTicPendienteStrTemp4_08112022(TicP_Id, DetP_IdArticulo, DetP_IdEscalaPrecio, DetP_Cantidad, DetP_Unidad, DetP_Cantidad2, DetP_Unidad2,
                              DetP_ClaveUnidad, DetP_ClaveProdServ, DetP_Codigo, DetP_CodigoAlterno, DetP_Descripcion,
                              DetP_Descuento, DetP_Precio, DetP_precioConImp, DetP_CostoM1, DetP_Margen, Pos));

                    DataTable DtImp = ClassImpL.LeerArticulosImpuestos(DetP_IdArticulo, ClassMireDor.IdSucursal);
                    foreach (DataRow FilaImp in DtImp.Rows)
                    {
                        // Like the ids above, a DBNull imp_id makes Convert.ToInt32 throw.
                        int IdImpuesto = Convert.ToInt32(FilaImp["imp_id"]);

                        SbSql.AppendLine(ClassTick.InsertTicPenImpuesto4_08112022(TicP_Id, Pos, IdImpuesto));
                    }
                }
            }

            // Closes the text after all ticket statements, however many tickets were read.
            SbSql.AppendLine(ClassC.FinSql("4-08112022"));

            // The whole script is stored at once; a failure here leaves upsql uncreated and
            // nothing from it run.
            Ok = ClassC.GuardarSpServer(SbSql.ToString());
            if (Ok == false)
                return false;

            Ok = ClassC.LlamarSpServer("upsql");
            if (Ok == false)
                return false;

            // Reached only when the run succeeded, so Ok is true at this point.
            return Ok;
        }

        /// <summary>
        /// Adds the helper columns that GuardarSql4_09122022 consumes: temporary identity columns
        /// on both detail tables plus the detp_idtemp and cotd_posicion columns.
        /// </summary>
        public bool GuardarSql4_05122022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_idtemp' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // Existing pending detail rows start at 0 here and are renumbered by
                // GuardarSql4_09122022.
                Sql = Sql + "    ALTER TABLE ticketspendientesdetalle ADD detp_idtemp INT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'det_id123' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // Adding an IDENTITY column makes SQL Server number existing rows at once, giving
                // every detail row a distinct det_id123; a table can hold only one identity
                // column, so this ADD needs ticketspendientesdetalle to have none yet.
                Sql = Sql + "    ALTER TABLE ticketspendientesdetalle ADD det_id123 INT IDENTITY; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_posicion' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // Existing quotation lines get position 0 through WITH VALUES.
                Sql = Sql + "    ALTER TABLE cotizacionesdetalle ADD cotd_posicion INT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'det_id123' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // Same temporary identity column on cotizacionesdetalle, with the same
                // one-identity-per-table precondition.
                Sql = Sql + "    ALTER TABLE cotizacionesdetalle ADD det_id123 INT IDENTITY; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_idtemp' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // cotd_idtemp was already added by GuardarSql4_07112022, so on a database that ran
                // that step this guard skips the ADD.
                Sql = Sql + "    ALTER TABLE cotizacionesdetalle ADD cotd_idtemp INT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                Sql = Sql + ClassC.FinSql("4-05122022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Moves the identity numbers from det_id123 into the idtemp columns and removes the helper
        /// column. Nothing checks that det_id123 exists, so GuardarSql4_05122022 has to have run
        /// first.
        /// </summary>
        public bool GuardarSql4_09122022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                // Copies each row's identity number, then drops the helper; e.g. rows numbered 1,
                // 2, 3 keep 1, 2, 3 in detp_idtemp.
                Sql = Sql + "UPDATE ticketspendientesdetalle SET detp_idtemp = det_id123;" + System.Environment.NewLine;
                Sql = Sql + "ALTER TABLE ticketspendientesdetalle DROP COLUMN det_id123;" + System.Environment.NewLine;

                // Overwrites every cotd_idtemp, including the 0 defaults set earlier, with the
                // row's det_id123.
                Sql = Sql + "UPDATE cotizacionesdetalle SET cotd_idtemp = det_id123;" + System.Environment.NewLine;
                Sql = Sql + "ALTER TABLE cotizacionesdetalle DROP COLUMN det_id123;" + System.Environment.NewLine;

                // Each statement above ends in NewLine, so they reach the stored text on separate
                // lines.
                Sql = Sql + ClassC.FinSql("4-09122022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Framing-only step; FinSql's argument is its only content.
        /// </summary>
        public bool GuardarSql4_16122022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-16122022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_25122022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-25122022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql4_27122022()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("4-27122022");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Its tag starts with 5, unlike the steps above whose tags start with 3 or 4; the body is
        /// otherwise the bare framing.
        /// </summary>
        public bool GuardarSql5_01012023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-01012023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_12022023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-12022023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_13022023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-13022023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_19022023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-19022023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_13032023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-13032023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Adds one guarded column, che_minitostrabajados, to relojchecador.
        /// </summary>
        public bool GuardarSql5_14032023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'relojchecador' AND [COLUMN_NAME] = 'che_minitostrabajados' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // Existing relojchecador rows get 0 through WITH VALUES; a rerun skips the ADD
                // because of the IF NOT EXISTS check.
                Sql = Sql + "    ALTER TABLE relojchecador ADD che_minitostrabajados INT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                Sql = Sql + ClassC.FinSql("5-14032023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_17032023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-17032023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_10042023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-10042023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_30042023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-30042023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_11052023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-11052023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Framing-only; true still needs the drop, the store and the run to succeed.
        /// </summary>
        public bool GuardarSql5_04072023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-04072023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_05072023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-05072023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_24072023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-24072023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        public bool GuardarSql5_11082023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-11082023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Last step in the class and also framing-only; any later step would repeat the same drop,
        /// frame, store and run sequence with its own tag.
        /// </summary>
        public bool GuardarSql5_03092023()
        {
            bool Ok = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            
            if (Ok == true)
            {
                string Sql = ClassC.InicioSql("upsql");

                Sql = Sql + ClassC.FinSql("5-03092023");

                Ok = ClassC.GuardarSpServer(Sql);
                
                if (Ok == true)
                {
                    Ok = ClassC.LlamarSpServer("upsql");
                }
            }
            // Same result rule as every step: true only if BorrarSpServer, GuardarSpServer and
            // LlamarSpServer each returned true.
            return Ok;
        }

    }
}
