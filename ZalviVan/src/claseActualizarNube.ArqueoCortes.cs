/*
 * Brings database tables up to date by building a schema script as text, storing it on the server
 * as a procedure and running it: some steps target SQL Server, some a MySQL-family database, and
 * most target both. SQL Server methods drop any procedure named upsql, wrap their statements in
 * ClassC.InicioSql and ClassC.FinSql, save the text with GuardarSpNube and call upsql. MY methods
 * do the same with the upmy helpers and have no drop step. A method returns true only when every
 * ClassC step reports success. Column additions and removals are guarded so that a rerun does not
 * fail on them, and some MY additions depend on columns that other methods add.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;


namespace ZalviVan
{
    // ------------------------ V7.02 ------------------------

    #region "CREARENACTUALIZAR 7.10052025"

    public partial class claseActualizarNube
    {
        #region "Borrar colunas de ambientecortesx y ambientecortesz Grandes"

        //==SQL
        public bool GuardarSql7_03072025()
        {
            // Removes any stored procedure called upsql before the new script is built, and IF
            // EXISTS keeps that statement from failing when none is there. Everything else hangs
            // on this result: when it is false, nothing is built, saved or run, and the else
            // branch returns that false.
            bool Resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resp == true)
            {
                // The script is one text: the ClassC.InicioSql header for a procedure named upsql,
                // then the schema statements, then ClassC.FinSql with this step's tag.
                StringBuilder sqlsp = new StringBuilder();
                sqlsp.AppendLine(ClassC.InicioSql("upsql"));
                //======

                sqlsp.AppendLine("ALTER TABLE ambientecortesz DROP COLUMN IF EXISTS amb_cerrarventana; ");
                // The removals from ambientecortesz use DROP COLUMN IF EXISTS, so a table that has
                // already lost a column, for example after an earlier run of this method, passes
                // that statement without an error. Each removal stands alone, so a mix of present
                // and absent columns is also handled.
                sqlsp.AppendLine("ALTER TABLE ambientecortesz DROP COLUMN IF EXISTS amb_cerrarversatil; ");
                sqlsp.AppendLine("ALTER TABLE ambientecortesz DROP COLUMN IF EXISTS amb_status; ");

                // Each addition follows the same guarded pattern. INFORMATION_SCHEMA.COLUMNS is
                // searched by table and column name, and ALTER TABLE ADD runs only when no row
                // matches, so a second run does not fail with a duplicate column. The lookup
                // filters on table name alone, so a same-named table in any schema of the database
                // also counts as a match.
                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimircla1' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                // TINYINT NULL with DEFAULT 0 WITH VALUES writes 0, not NULL, into every row
                // already in the table, and later inserts that leave the column out also get 0.
                // Example: a table holding 4 rows ends with 4 rows whose amb_imprimircla1 is 0.
                // This is why the SQL Server side needs no UPDATE after an add, unlike the MY
                // methods.
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimircla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirimpcla1' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimirimpcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirimpcla2' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimirimpcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirmarcas' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimirmarcas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirclientes' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimirclientes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");


                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirvendedores' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimirvendedores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimircajeros' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimircajeros TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimircomisiones' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimircomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                // The second group of eight swaps the amb_imprimir prefix for amb_enviar and keeps
                // the same eight suffixes (cla1, impcla1, impcla2, marcas, clientes, vendedores,
                // cajeros, comisiones), which gives 16 guarded additions per table.
                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarcla1' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarimpcla1' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarimpcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarimpcla2' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarimpcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarmarcas' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarmarcas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarclientes' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarclientes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarvendedores' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarvendedores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarcajeros' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarcajeros TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarcomisiones' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarcomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");


                // ambientecortesx gets six removals where ambientecortesz got three. The last
                // three match the ones done above, and the first three are removed from this table
                // only.
                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_arqueoobligatorio; ");
                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_cerrarxobligatorio; ");
                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_mostrarcerradorapido; ");

                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_cerrarventana; ");
                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_cerrarversatil; ");
                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_status; ");
                // The same 16 guarded additions now run against ambientecortesx, each checking
                // INFORMATION_SCHEMA.COLUMNS for 'ambientecortesx'. Whether a column exists in one
                // table has no bearing on whether it is added to the other.
                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimircla1' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimircla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirimpcla1' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimirimpcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirimpcla2' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimirimpcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirmarcas' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimirmarcas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirclientes' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimirclientes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");


                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirvendedores' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimirvendedores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimircajeros' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimircajeros TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimircomisiones' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimircomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarcla1' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarimpcla1' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarimpcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarimpcla2' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarimpcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarmarcas' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarmarcas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarclientes' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarclientes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarvendedores' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarvendedores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarcajeros' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarcajeros TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarcomisiones' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarcomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");


                //======
                sqlsp.Append(ClassC.FinSql("7-03072025"));
                // GuardarSpNube stores the assembled text, and upsql is executed only if that
                // reports true. A failed save therefore skips the call and returns false.
                Resp = ClassC.GuardarSpNube(sqlsp.ToString());
                if (Resp == true)
                {
                    // LlamarSpNube's result becomes the method's return value, so true means the
                    // drop, the save and the call all reported success.
                    Resp = ClassC.LlamarSpNube("upsql");
                }
                return Resp;
            }
            else
            {
                return Resp;
            }
        }
        #endregion

        #region "Formas Pago REC"

        //==SQL
        public bool GuardarSql7_02072025()
        {
            // Same drop, build, save and call sequence as above, cut down to three removals from
            // ambientecortesx. With IF EXISTS on each, running it again after the columns are gone
            // still gives true as long as the ClassC calls do.
            bool Resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resp == true)
            {
                StringBuilder sqlsp = new StringBuilder();
                sqlsp.AppendLine(ClassC.InicioSql("upsql"));
                //======
                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_numeroalertasarqueo; ");
                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_maximoarqueo; ");
                sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_alertasarqueo; ");

                // The tag passed to FinSql repeats the digits of the method's own name, with a
                // hyphen after the 7. Every method here follows that pattern for FinSql and FinMy.
                sqlsp.Append(ClassC.FinSql("7-02072025"));
                Resp = ClassC.GuardarSpNube(sqlsp.ToString());
                if (Resp == true)
                {
                    Resp = ClassC.LlamarSpNube("upsql");
                }
                return Resp;
            }
            else
            {
                return Resp;
            }

        }

        //==MY
        public bool GuardarMy7_02072025()
        {
            // The MY counterpart builds the same three removals for ambientecortesx but has no
            // drop step before it. Only GuardarSpNubeMy and LlamarSpNubeMy can turn the result
            // false.
            StringBuilder sqlsp = new StringBuilder();
            //======
            sqlsp.AppendLine(ClassC.InicioMy("upmy"));
            sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_numeroalertasarqueo; ");
            sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_maximoarqueo; ");
            sqlsp.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_alertasarqueo; ");
            sqlsp.Append(ClassC.FinMy("7-02072025"));
            //======
            bool Resp = ClassC.GuardarSpNubeMy(sqlsp.ToString());
            // As on the SQL Server side, upmy is called only after the save reports true, and the
            // call's result is what the method returns.
            if (Resp == true)
            {
                Resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return Resp;
        }
        #endregion

        #region "Formas Pago REC"
		//==SQL
		public bool GuardarSql7_12052025()
		{
			// Adds amb_activarrecetamedica to ambienteventas on SQL Server, through the same drop,
			// build, save and call sequence as the methods above.
			bool Resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (Resp == true)
			{
				StringBuilder sqlsp = new StringBuilder();
				// Append adds no line break after the header, so the first IF NOT EXISTS follows
				// directly on whatever text InicioSql returns. Some other methods use AppendLine
				// at this point instead.
				sqlsp.Append(ClassC.InicioSql("upsql"));
				//======
				sqlsp.AppendLine("IF NOT EXISTS ");
				sqlsp.AppendLine("( ");
				sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
				sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_activarrecetamedica' ");
				sqlsp.AppendLine(") ");
				sqlsp.AppendLine("BEGIN ");
				sqlsp.AppendLine("    ALTER TABLE ambienteventas ADD amb_activarrecetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
				// END; closes the single guarded block with a semicolon. The methods with many
				// blocks write END without one, and T-SQL accepts both forms.
				sqlsp.AppendLine("END; ");
				//======
				sqlsp.Append(ClassC.FinSql("7-12052025"));
				Resp = ClassC.GuardarSpNube(sqlsp.ToString());
				if (Resp == true)
				{
					Resp = ClassC.LlamarSpNube("upsql");
				}
				return Resp;
			}
			else
			{
				return Resp;
			}

		}

		//==MY
		public bool GuardarMy7_12052025()
		{
			StringBuilder sqlsp = new StringBuilder();
			//======
			sqlsp.Append(ClassC.InicioMy("upmy"));
			// ADD COLUMN IF NOT EXISTS skips the add when the column is present. AFTER
			// amb_activarrecetamedica's anchor, amb_activarlotes, must already exist in
			// ambienteventas for the statement to run. The column is TINYINT with no default, so
			// rows already in the table get NULL from the add.
			sqlsp.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_activarrecetamedica TINYINT AFTER amb_activarlotes; ");

			// The UPDATE has no WHERE, so every row gets 0 each time the procedure runs, including
			// a rerun in which the column already existed and held other values. Example: three
			// rows holding 1, NULL and 0 all read 0 afterwards.
			sqlsp.AppendLine("UPDATE ambienteventas SET amb_activarrecetamedica = 0;");

			sqlsp.Append(ClassC.FinMy("7-12052025"));
			//======
			bool Resp = ClassC.GuardarSpNubeMy(sqlsp.ToString());
			if (Resp == true)
			{
				Resp = ClassC.LlamarSpNubeMy("upmy");
			}
			return Resp;
		}
		#endregion

		#region "Formas Pago REC"
		//==SQL
		public bool GuardarSql7_11052025()
		{
			bool Resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (Resp == true)
			{
				StringBuilder sqlsp = new StringBuilder();
				sqlsp.Append(ClassC.InicioSql("upsql"));
				//======
				sqlsp.AppendLine("IF NOT EXISTS ");
				sqlsp.AppendLine("( ");
				sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
				// The TABLE_NAME and COLUMN_NAME literals in the guard must name the same table
				// and column as the ALTER TABLE below. Otherwise the check tests one table while
				// the add changes another, and a rerun could try to add a column that is already
				// there.
				sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_recetamedica' ");
				sqlsp.AppendLine(") ");
				sqlsp.AppendLine("BEGIN ");
				sqlsp.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_recetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
				sqlsp.AppendLine("END; ");
				//======
				sqlsp.Append(ClassC.FinSql("7-11052025"));
				Resp = ClassC.GuardarSpNube(sqlsp.ToString());
				if (Resp == true)
				{
					Resp = ClassC.LlamarSpNube("upsql");
				}
				return Resp;
			}
			else
			{
				return Resp;
			}

		}

		//==MY
		public bool GuardarMy7_11052025()
		{
			StringBuilder sqlsp = new StringBuilder();
			//======
			sqlsp.Append(ClassC.InicioMy("upmy"));
			// AFTER det_lotes ties this statement to GuardarMy7_10052025, which is where det_lotes
			// is added. If det_lotes is absent when upmy runs, this ALTER cannot place the new
			// column and errors.
			sqlsp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_recetamedica TINYINT AFTER det_lotes; ");

			// The same unconditional reset as in the ambienteventas step: each run sets
			// det_recetamedica to 0 in every row of ticketsdetallecp.
			sqlsp.AppendLine("UPDATE ticketsdetallecp SET det_recetamedica = 0;");

			sqlsp.Append(ClassC.FinMy("7-11052025"));
			//======
			bool Resp = ClassC.GuardarSpNubeMy(sqlsp.ToString());
			if (Resp == true)
			{
				Resp = ClassC.LlamarSpNubeMy("upmy");
			}
			return Resp;
		}
		#endregion

		#region "Lotes"

        //==MY
        public bool GuardarMy7_10052025()
        {
            // This MY step adds det_lotes after det_cobrar and resets it to 0 in every row. It has
            // to have run before GuardarMy7_11052025, which positions det_recetamedica after
            // det_lotes.
            StringBuilder sqlsp = new StringBuilder();
            //======
            sqlsp.Append(ClassC.InicioMy("upmy"));
            sqlsp.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_lotes TINYINT AFTER det_cobrar; ");

            sqlsp.AppendLine("UPDATE ticketsdetallecp SET det_lotes = 0;");

            sqlsp.Append(ClassC.FinMy("7-10052025"));
            //======
            bool Resp = ClassC.GuardarSpNubeMy(sqlsp.ToString());
            if (Resp == true)
            {
                // upmy runs only when the save succeeded, and its result is returned unchanged.
                Resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return Resp;
        }



        //==SQL
        public bool GuardarSql7_01072025()
        {
            // Adds two flag columns to ambienteventas and removes amb_mostrartodasformaspago on
            // SQL Server, through the usual drop, build, save and call sequence.
            bool Resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resp == true)
            {
                StringBuilder sqlsp = new StringBuilder();
                sqlsp.Append(ClassC.InicioSql("upsql"));
                //======
                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirtodaformapago' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambienteventas ADD amb_imprimirtodaformapago TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");

                sqlsp.AppendLine("IF NOT EXISTS ");
                sqlsp.AppendLine("( ");
                sqlsp.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // Each column has its own guard, so when only one of the two exists, a rerun adds
                // just the missing one.
                sqlsp.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirformapagoregistradora' ");
                sqlsp.AppendLine(") ");
                sqlsp.AppendLine("BEGIN ");
                sqlsp.AppendLine("    ALTER TABLE ambienteventas ADD amb_imprimirformapagoregistradora TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlsp.AppendLine("END ");
                // Here the removal comes after both additions, while the MY version removes first.
                // Neither addition refers to the removed column, so the order makes no difference
                // to the end state.
                sqlsp.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_mostrartodasformaspago; ");
                //======
                sqlsp.Append(ClassC.FinSql("7-01072025"));
                Resp = ClassC.GuardarSpNube(sqlsp.ToString());
                if (Resp == true)
                {
                    Resp = ClassC.LlamarSpNube("upsql");
                }
                return Resp;
            }
            else
            {
                return Resp;
            }

        }

        //==MY
        public bool GuardarMy7_01072025()
        {
            StringBuilder sqlsp = new StringBuilder();
            //======
            sqlsp.Append(ClassC.InicioMy("upmy"));
            sqlsp.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_mostrartodasformaspago; ");
            // amb_imprimirtodaformapago is placed AFTER amb_imprimircambiom1m2, which must already
            // exist. The next statement places amb_imprimirformapagoregistradora AFTER
            // amb_imprimirtodaformapago, so these two additions have to stay in this order.
            sqlsp.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirtodaformapago TINYINT AFTER amb_imprimircambiom1m2; ");
            sqlsp.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirformapagoregistradora TINYINT AFTER amb_imprimirtodaformapago; ");
            // One UPDATE with no WHERE sets both new columns to 0 in every row on each run.
            // Without it, rows that existed before the add would keep NULL, since neither column
            // is given a default.
            sqlsp.AppendLine("UPDATE ambienteventas SET ");
            sqlsp.AppendLine("amb_imprimirtodaformapago = 0, ");
            sqlsp.AppendLine("amb_imprimirformapagoregistradora = 0;");
            sqlsp.Append(ClassC.FinMy("7-01072025"));
            //======
            bool Resp = ClassC.GuardarSpNubeMy(sqlsp.ToString());
            if (Resp == true)
            {
                // The result of the upmy call, or the false from a failed save, is what the caller
                // receives.
                Resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return Resp;
        }
        #endregion
    }


    #endregion
}
