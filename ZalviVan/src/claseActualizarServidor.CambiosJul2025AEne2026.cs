/*
 * Applies a series of schema updates to the server database, one public method per update, and
 * each method returns true only when all three of its server calls report success. Every method
 * runs the same sequence on ClassC: drop the shared stored procedure upsql, store a new upsql
 * whose text is InicioSql, any T-SQL statements of its own and FinSql with a tag, then call it.
 * Because all methods reuse the one procedure name, the upsql a method stores stays on the server
 * until the next method drops and replaces it. Column additions are guarded by INFORMATION_SCHEMA
 * checks so that a rerun skips them. Table and index changes drop the object and create it again.
 */
using System.Text;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        #region Ultimos

        /// <summary>
        /// Adds no statements between the opening and closing pieces, so whatever the procedure
        /// does comes only from InicioSql, FinSql and the tag "7-08072025". The nested ifs stop at
        /// the first step that reports false, and that false is what the method returns.
        /// </summary>
        public bool GuardarSql7_08072025()
        {
            // Clears the previous upsql first, so the definition built below can be stored under
            // the same name. If this call fails, nothing is stored or run and the method returns
            // false.
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                // InicioSql opens the procedure under the name upsql. The same name is dropped
                // above and called below, so all three strings have to match.
                sql.AppendLine(ClassC.InicioSql("upsql"));

                // FinSql closes the procedure text, and its tag matches this method's name suffix.
                // The following methods use the same pairing, each with its own tag.
                sql.AppendLine(ClassC.FinSql("7-08072025"));

                // Stores the assembled procedure text on the server. The procedure runs only if
                // this store reports success.
                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    // Runs the procedure just stored. Its result becomes the method's result, so
                    // true here means the drop, the store and the run all succeeded.
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            // Holds the result of the last step that was attempted: false from the drop, the store
            // or the run, or true when all three passed.
            return Guardado;
        }

        /// <summary>
        /// Same empty-body sequence as the method above, with tag "7-09072025".
        /// </summary>
        public bool GuardarSql7_09072025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));

                sql.AppendLine(ClassC.FinSql("7-09072025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        }

        /// <summary>
        /// Same empty-body sequence, tagged "7-10072025". Only the tag string differs from its
        /// neighbours.
        /// </summary>
        public bool GuardarSql7_10072025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));

                sql.AppendLine(ClassC.FinSql("7-10072025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        }

        /// <summary>
        /// Same empty-body sequence, tagged "7-11072025".
        /// </summary>
        public bool GuardarSql7_11072025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));

                sql.AppendLine(ClassC.FinSql("7-11072025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        }

        /// <summary>
        /// Same empty-body sequence, tagged "7-12072025".
        /// </summary>
        public bool GuardarSql7_12072025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));

                sql.AppendLine(ClassC.FinSql("7-12072025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        }

        /// <summary>
        /// Same empty-body sequence, tagged "7-13072025".
        /// </summary>
        public bool GuardarSql7_13072025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));

                sql.AppendLine(ClassC.FinSql("7-13072025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        }

        /// <summary>
        /// Adds the column detp_idtalla to ticketspendientesdetalle inside upsql. It uses the same
        /// drop, store and run sequence, so a failure at any step returns false before the later
        /// steps.
        /// </summary>
        public bool GuardarSql7_14072025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));

                // The existence check makes the ALTER run only when no table named
                // ticketspendientesdetalle already has detp_idtalla. Calling this method again
                // therefore leaves the schema unchanged and does not fail on a duplicate column.
                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_idtalla' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // WITH VALUES writes the default into rows that already exist, even though the
                // column allows NULL. For example, a table holding 5 detail rows ends up with
                // detp_idtalla = 0 in all 5, not NULL.
                sql.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_idtalla INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END ");

                sql.AppendLine(ClassC.FinSql("7-14072025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        } 
        
        /// <summary>
        /// Same empty-body sequence as the methods above, tagged "7-15072025".
        /// </summary>
        public bool GuardarSql7_15072025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));              

                sql.AppendLine(ClassC.FinSql("7-15072025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        }  
        
        /// <summary>
        /// Adds two columns to ticketspendientes in one procedure, each behind its own existence
        /// check. Because the checks are separate, a rerun in which only one column exists still
        /// adds the other.
        /// </summary>
        public bool GuardarSql7_16072025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));

                // Skips the ALTER when ticp_idterminal is already a column of ticketspendientes,
                // so the procedure can run more than once.
                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_idterminal' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // With WITH VALUES, existing pending tickets get ticp_idterminal = 1 rather than
                // NULL. GuardarSql8_04012026 later builds an index on ticp_id and this column, so
                // this method has to run first.
                sql.AppendLine("    ALTER TABLE ticketspendientes ADD ticp_idterminal INT NULL DEFAULT 1 WITH VALUES; ");
                sql.AppendLine("END ");

                // Checked on its own, so this column is added even if ticp_idterminal was already
                // there.
                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_cobrado' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // Existing rows get ticp_cobrado = 0 through WITH VALUES. New rows that leave the
                // column out also get 0 from the DEFAULT.
                sql.AppendLine("    ALTER TABLE ticketspendientes ADD ticp_cobrado TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END ");

                sql.AppendLine(ClassC.FinSql("7-16072025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        }
        #endregion Ultimos

        #region Anteriores
        /// <summary>
        /// Rebuilds the table restcuentasdetallecompleto from scratch inside upsql, then adds its
        /// two indexes.
        /// </summary>
        public bool GuardarSql7_01092025()
        {
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (Guardado)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));

                // Drops the table before it is created again, so each run starts from an empty
                // table and loses any rows stored before. Without the drop, CREATE TABLE would
                // fail once the table exists.
                sql.AppendLine("DROP TABLE IF EXISTS restcuentasdetallecompleto;");

                // No column is declared NOT NULL and there is no primary key, so duplicate and
                // NULL values are accepted everywhere.
                sql.AppendLine("CREATE TABLE restcuentasdetallecompleto");
                sql.AppendLine("(");
                sql.AppendLine("    cued_idcuenta BIGINT, ");
                sql.AppendLine("    cued_idsucursal INT, ");
                sql.AppendLine("    cued_idterminal INT, ");
                sql.AppendLine("    cued_comanda INT, ");
                sql.AppendLine("    cued_fecha DATETIME, ");
                sql.AppendLine("    cued_persona INT, ");
                sql.AppendLine("    cued_idarticulo INT, ");
                sql.AppendLine("    cued_idescalaprecio INT, ");
                sql.AppendLine("    cued_idvariante INT, ");
                sql.AppendLine("    cued_idvarianteconsin INT, ");
                sql.AppendLine("    cued_descripcion NVARCHAR(300), ");
                sql.AppendLine("    cued_comentarios NVARCHAR(1000), ");
                // Quantities, costs, prices, discounts and tax amounts from here down are stored
                // as NVARCHAR(14), so they are text of at most 14 characters and any arithmetic on
                // them needs a conversion.
                sql.AppendLine("    cued_cantidad NVARCHAR(14), ");
                sql.AppendLine("    cued_costom1 NVARCHAR(14), ");
                sql.AppendLine("    cued_margen NVARCHAR(14), ");
                sql.AppendLine("    cued_descuentoporciento NVARCHAR(14), ");
                sql.AppendLine("    cued_precio NVARCHAR(14), ");
                sql.AppendLine("    cued_importe NVARCHAR(14), ");
                sql.AppendLine("    cued_preciounitario NVARCHAR(14), ");
                sql.AppendLine("    cued_importeunitario NVARCHAR(14), ");
                sql.AppendLine("    cued_descuento NVARCHAR(14), ");
                sql.AppendLine("    cued_descuentoimporte NVARCHAR(14), ");
                sql.AppendLine("    cued_descuentounitario NVARCHAR(14), ");
                sql.AppendLine("    cued_descuentounitarioimporte NVARCHAR(14), ");
                sql.AppendLine("    cued_ivas NVARCHAR(14), ");
                sql.AppendLine("    cued_ieps NVARCHAR(14), ");
                sql.AppendLine("    cued_retisr NVARCHAR(14), ");
                sql.AppendLine("    cued_retiva NVARCHAR(14), ");
                sql.AppendLine("    cued_retiep NVARCHAR(14), ");
                // The columns ending in m2 repeat the price, amount, discount and tax set above as
                // a second group with the same NVARCHAR(14) limit.
                sql.AppendLine("    cued_preciom2 NVARCHAR(14), ");
                sql.AppendLine("    cued_importem2 NVARCHAR(14), ");
                sql.AppendLine("    cued_preciounitariom2 NVARCHAR(14), ");
                sql.AppendLine("    cued_importeunitariom2 NVARCHAR(14), ");
                sql.AppendLine("    cued_descuentom2 NVARCHAR(14), ");
                sql.AppendLine("    cued_descuentoimportem2 NVARCHAR(14), ");
                sql.AppendLine("    cued_descuentounitariom2 NVARCHAR(14), ");
                sql.AppendLine("    cued_descuentounitarioimportem2 NVARCHAR(14), ");
                sql.AppendLine("    cued_ivasm2 NVARCHAR(14), ");
                sql.AppendLine("    cued_iepsm2 NVARCHAR(14), ");
                sql.AppendLine("    cued_retisrm2 NVARCHAR(14), ");
                sql.AppendLine("    cued_retivam2 NVARCHAR(14), ");
                sql.AppendLine("    cued_retiepm2 NVARCHAR(14), ");
                sql.AppendLine("    cued_posicion INT, ");
                sql.AppendLine("    cued_subposicion INT, ");
                sql.AppendLine("    cued_idtemporal INT, ");
                sql.AppendLine("    cued_idareaproduccion INT, ");
                // The TINYINT flag columns hold whole numbers from 0 to 255 and take no default,
                // so rows that omit them store NULL.
                sql.AppendLine("    cued_impresa TINYINT, ");
                sql.AppendLine("    cued_cobrar TINYINT, ");
                sql.AppendLine("    cued_combo TINYINT, ");
                sql.AppendLine("    cued_statusmonitor TINYINT, ");
                sql.AppendLine("    cued_status TINYINT");
                sql.AppendLine("); ");

                // Indexes lookups by cued_idcuenta. An index name only has to be unique within its
                // table, which is why it can reuse the column name.
                sql.AppendLine("CREATE NONCLUSTERED INDEX cued_idcuenta ON restcuentasdetallecompleto(cued_idcuenta); ");
                // Composite index on cued_idcuenta and then cued_idtemporal, which serves searches
                // that filter on the account first. It is created right after the table, so no
                // earlier index with this name can be in the way.
                sql.AppendLine("CREATE NONCLUSTERED INDEX cued_idtemporal ON restcuentasdetallecompleto(cued_idcuenta, cued_idtemporal); ");


                sql.AppendLine(ClassC.FinSql("7-01092025"));

                Guardado = ClassC.GuardarSpServer(sql.ToString());

                if (Guardado)
                {
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }

            return Guardado;
        }

        /// <summary>
        /// Empty-body update tagged "7-02092025". From this method on, each failed step returns
        /// false at once through a guard clause instead of nested ifs, and the outcome is the same.
        /// </summary>
        public bool GuardarSql7_02092025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            // A failed drop ends the method before anything is stored, so the server keeps
            // whatever upsql it had before.
            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-02092025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            // If the store fails, the drop has already removed the previous upsql, so no procedure
            // named upsql remains.
            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            // After this guard Guardado can only be true, so the return below always gives true.
            if (!Guardado) { return false; }


            // Reached only when the drop, the store and the run all reported success.
            return Guardado;

        }

        /// <summary>
        /// Same guard-clause sequence with an empty body, tagged "7-03092025".
        /// </summary>
        public bool GuardarSql7_03092025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-03092025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Adds bas_lecturarapida to basculas through the guard-clause sequence.
        /// </summary>
        public bool GuardarSql7_04092025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            // Skips the ALTER when basculas already has bas_lecturarapida, so a repeated run does
            // not fail.
            sql.AppendLine("IF NOT EXISTS ");
            sql.AppendLine("( ");
            sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            sql.AppendLine("    WHERE [TABLE_NAME] = 'basculas' AND [COLUMN_NAME] = 'bas_lecturarapida' ");
            sql.AppendLine(") ");
            sql.AppendLine("BEGIN ");
            // Existing scales get bas_lecturarapida = 0 through WITH VALUES. GuardarSql8_02012026
            // later drops the whole basculas table, and this column goes with it.
            sql.AppendLine("    ALTER TABLE basculas ADD bas_lecturarapida TINYINT NULL DEFAULT 0 WITH VALUES; ");
            sql.AppendLine("END ");

            sql.AppendLine(ClassC.FinSql("7-04092025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-05092025".
        /// </summary>
        public bool GuardarSql7_05092025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-05092025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-06092025".
        /// </summary>
        public bool GuardarSql7_06092025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-06092025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-07092025".
        /// </summary>
        public bool GuardarSql7_07092025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-07092025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-08092025".
        /// </summary>
        public bool GuardarSql7_08092025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-08092025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-09092025".
        /// </summary>
        public bool GuardarSql7_09092025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-09092025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }


        /// <summary>
        /// Empty-body update tagged "7-01112025". Like its neighbours it depends only on the
        /// wrapper text from InicioSql and FinSql.
        /// </summary>
        public bool GuardarSql7_01112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-01112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-02112025".
        /// </summary>
        public bool GuardarSql7_02112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-02112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-03112025".
        /// </summary>
        public bool GuardarSql7_03112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-03112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-04112025".
        /// </summary>
        public bool GuardarSql7_04112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-04112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-05112025".
        /// </summary>
        public bool GuardarSql7_05112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-05112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-06112025".
        /// </summary>
        public bool GuardarSql7_06112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-06112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-07112025".
        /// </summary>
        public bool GuardarSql7_07112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-07112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-08112025".
        /// </summary>
        public bool GuardarSql7_08112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-08112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-09112025".
        /// </summary>
        public bool GuardarSql7_09112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-09112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }




        /// <summary>
        /// Empty-body update tagged "7-10112025".
        /// </summary>
        public bool GuardarSql7_10112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-10112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-11112025".
        /// </summary>
        public bool GuardarSql7_11112025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-11112025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-01122025".
        /// </summary>
        public bool GuardarSql7_01122025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-01122025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-02122025".
        /// </summary>
        public bool GuardarSql7_02122025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-02122025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-03122025".
        /// </summary>
        public bool GuardarSql7_03122025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-03122025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-04122025".
        /// </summary>
        public bool GuardarSql7_04122025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-04122025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update tagged "7-05122025".
        /// </summary>
        public bool GuardarSql7_05122025()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("7-05122025"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Empty-body update whose tag starts with 8 instead of 7 ("8-01012026"). The sequence is
        /// otherwise unchanged.
        /// </summary>
        public bool GuardarSql8_01012026()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            sql.AppendLine(ClassC.FinSql("8-01012026"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Removes the basculas table inside upsql, along with every row and column in it,
        /// including bas_lecturarapida.
        /// </summary>
        public bool GuardarSql8_02012026()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            // IF EXISTS makes the drop succeed whether or not the table is there, so the procedure
            // does not fail on a database that never had basculas.
            sql.AppendLine("DROP TABLE IF EXISTS basculas; ");

            sql.AppendLine(ClassC.FinSql("8-02012026"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Repeats the basculas drop under tag "8-03012026". If GuardarSql8_02012026 already ran,
        /// IF EXISTS turns this drop into a no-op.
        /// </summary>
        public bool GuardarSql8_03012026()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            // No error is raised when basculas is already gone, so the procedure reaches FinSql
            // either way.
            sql.AppendLine("DROP TABLE IF EXISTS basculas; ");

            sql.AppendLine(ClassC.FinSql("8-03012026"));

            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            return Guardado;

        }

        /// <summary>
        /// Adds a terminal column to three pending-ticket tables where it is missing, and rebuilds
        /// their indexes to include it. Every index that names a terminal column comes after the
        /// step that adds or depends on that column.
        /// </summary>
        public bool GuardarSql8_04012026()
        {

            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (!Guardado) { return false; }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));

            // An index cannot be created while one with the same name exists on the table, so the
            // old ticp_id index is dropped first. IF EXISTS lets the drop pass on a database that
            // never had it.
            sql.AppendLine("DROP INDEX IF EXISTS ticp_id ON ticketspendientes; ");
            // Recreates ticp_id with the keys ticp_id and ticp_idterminal. This needs
            // ticp_idterminal, which this method does not add; GuardarSql7_16072025 adds it.
            sql.AppendLine("CREATE NONCLUSTERED INDEX ticp_id ON ticketspendientes(ticp_id, ticp_idterminal); ");

            // Adds detp_idterminal only when it is missing, so reruns skip the ALTER and existing
            // rows get 1 through WITH VALUES.
            sql.AppendLine("IF NOT EXISTS ");
            sql.AppendLine("( ");
            sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_idterminal' ");
            sql.AppendLine(") ");
            sql.AppendLine("BEGIN ");
            sql.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_idterminal INT NULL DEFAULT 1 WITH VALUES; ");
            sql.AppendLine("END ");

            // Comes after the column step so that detp_idterminal exists when the index below is
            // built. Running the index creation first on a database without the column would fail.
            sql.AppendLine("DROP INDEX IF EXISTS detp_idpendiente ON ticketspendientesdetalle; ");
            // Rebuilds detp_idpendiente on the pending id and the terminal, in that order.
            sql.AppendLine("CREATE NONCLUSTERED INDEX detp_idpendiente ON ticketspendientesdetalle(detp_idpendiente, detp_idterminal); ");

            // Same guarded addition for the tax detail table. Existing rows get tpdai_idterminal =
            // 1 through WITH VALUES.
            sql.AppendLine("IF NOT EXISTS ");
            sql.AppendLine("( ");
            sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientesdetivasimp' AND [COLUMN_NAME] = 'tpdai_idterminal' ");
            sql.AppendLine(") ");
            sql.AppendLine("BEGIN ");
            sql.AppendLine("    ALTER TABLE ticketspendientesdetivasimp ADD tpdai_idterminal INT NULL DEFAULT 1 WITH VALUES; ");
            sql.AppendLine("END ");

            // Removes the tpdai_idtemp index, and nothing in this method creates it again.
            sql.AppendLine("DROP INDEX IF EXISTS tpdai_idtemp ON ticketspendientesdetivasimp; ");
            // Dropped so the index can be created under the same name with the new key columns on
            // the next line.
            sql.AppendLine("DROP INDEX IF EXISTS tpdai_idpendiente ON ticketspendientesdetivasimp; ");
            // Keyed on the pending id first and then tpdai_idterminal, which the guarded ALTER
            // above has ensured exists.
            sql.AppendLine("CREATE NONCLUSTERED INDEX tpdai_idpendiente ON ticketspendientesdetivasimp(tpdai_idpendiente, tpdai_idterminal); ");

            // The tag string "8-04012026" matches the method name suffix, as in every other method
            // in this file.
            sql.AppendLine(ClassC.FinSql("8-04012026"));

            // Stores this multi-statement procedure. A failure here returns false without running
            // any of the index or column changes.
            Guardado = ClassC.GuardarSpServer(sql.ToString());

            if (!Guardado) { return false; }

            Guardado = ClassC.LlamarSpServer("upsql");

            if (!Guardado) { return false; }


            // True only when the drop, the store and the run of this procedure all succeeded.
            return Guardado;

        }

        #endregion Anteriores   

    }
}
