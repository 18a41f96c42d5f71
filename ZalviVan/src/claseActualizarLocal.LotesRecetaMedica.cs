/*
 * Each public method applies one batch of schema and data changes to the local database. It wraps
 * a T-SQL script in a stored procedure named upsql and then runs it. The steps form a fixed chain:
 * drop any existing upsql, build the body between ClassC.InicioSql and ClassC.FinSql, save it with
 * ClassC.GuardarSpLocal, then call it with ClassC.LlamarSpLocal. Each step runs only if the
 * previous one returned true, and the method returns the last result. Every method drops and
 * replaces the same procedure name, so calls must not overlap. Most column additions are guarded
 * by IF NOT EXISTS, so running a batch again skips columns that are already there.
 */
using System.Linq;
using System.Windows.Forms;
using System.Text;
using MySql.Data.MySqlClient;
using System.IO.Ports;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography;
using System.Security.Policy;




namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds ten settings columns: three to zzambienteventas, two to zzambientefacturas and five
        /// to jalmenia. Returns false as soon as the drop, save or call step reports false, and the
        /// steps after it are skipped. GuardarSql7_02052025 drops amb_imprimirrecibopendiente, so
        /// the order in which these two methods run decides whether that column exists afterwards.
        /// </summary>
        public bool GuardarSql7_10042025()
        {
            // A fresh builder in each method, so no text from another batch can leak into this
            // script.
            StringBuilder strSql = new StringBuilder();
            // The drop goes first so the procedure saved below replaces whatever an earlier method
            // left under the shared name upsql. If the drop reports false, the builder is never
            // filled and false is returned at once.
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 10/04/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                // The column is looked up in INFORMATION_SCHEMA.COLUMNS by both table and column
                // name. On a database that already has it, the ALTER is skipped rather than
                // failing as a duplicate column.
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirrecibopendiente' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // Adding a nullable column with DEFAULT and WITH VALUES fills rows that already
                // exist with the default instead of NULL, so every current zzambienteventas row
                // reads 0 here. A later batch in this class drops this same column again.
                strSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_imprimirrecibopendiente TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarcla1' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_mostrarcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarcla2' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_mostrarcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientefacturas' AND [COLUMN_NAME] = 'amb_enviarpdfresumen' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // Default 1 here, so existing zzambientefacturas rows end with
                // amb_enviarpdfresumen = 1, while amb_enviarpdfdetalle, added next, gets 0.
                strSql.AppendLine("    ALTER TABLE zzambientefacturas ADD amb_enviarpdfresumen TINYINT NULL DEFAULT 1 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientefacturas' AND [COLUMN_NAME] = 'amb_enviarpdfdetalle' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambientefacturas ADD amb_enviarpdfdetalle TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_nubeon' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // Like the next two jalmenia flags, this one defaults to 1 rather than 0, so
                // existing jalmenia rows come out with it already set.
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_nubeon TINYINT NULL DEFAULT 1 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_restarventasdelinventario' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_restarventasdelinventario TINYINT NULL DEFAULT 1 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_sincronizarreciboalcobrarlo' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_sincronizarreciboalcobrarlo TINYINT NULL DEFAULT 1 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_fondocajam1' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // DECIMAL(12,2) keeps 12 digits with 2 after the point, so the largest value is
                // 9999999999.99, and 1500.5 is stored as 1500.50. Existing rows start at 0.
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_fondocajam1 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_fondocajam2' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_fondocajam2 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                // The tag passed to FinSql matches the suffix of the method name. Keep the two in
                // step when a new batch is written by copying this method.
                strSql.Append(ClassC.FinSql("7-10042025"));
                // The whole script is handed over as one string. If the save reports false, upsql
                // is not called and the method returns false.
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    // The result of running the procedure overwrites the true from the save and
                    // becomes the method's result.
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            // True only when the drop, the save and the call all reported true.
            return bolRetorno;
        }

        /// <summary>
        /// Adds one jalmenia flag, then the same pair of flags, amb_cerrarventana and
        /// amb_cerrarversatil, to both zzambientecortesz and zzambientecortesx. All four flags
        /// default to 0.
        /// </summary>
        public bool GuardarSql7_01052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 01/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                // Default 0, so existing jalmenia rows start with this flag off.
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_sincronizarnubealiniciarsesion' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_sincronizarnubealiniciarsesion TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_cerrarventana' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_cerrarventana TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_cerrarversatil' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_cerrarversatil TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // Same column name as in the zzambientecortesz block above. The existence check
                // also filters on TABLE_NAME, so finding the column in one table does not skip
                // adding it to the other.
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_cerrarventana' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_cerrarventana TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_cerrarversatil' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_cerrarversatil TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                // Tag for this batch; it matches the method suffix.
                strSql.Append(ClassC.FinSql("7-01052025"));
                // Same save-then-call chain as the other batches: upsql runs only if the save
                // reports true.
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Mixes guarded column additions with unguarded drops, an update and a delete. The drops
        /// use IF EXISTS, and the update and delete set fixed values, so running the procedure a
        /// second time leaves the same end state.
        /// </summary>
        public bool GuardarSql7_02052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 02/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_idescaladescuento' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // Existing clients get 1, the same id whose edes_nombre is set to '-Sin Escala-'
                // further down in this script.
                strSql.AppendLine("    ALTER TABLE zzclientes ADD cli_idescaladescuento INT NULL DEFAULT 1 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_pagare' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzclientes ADD cli_pagare TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirpreguntarprecuentas' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // TINYINT holds 0 to 255. Existing rows get 2 rather than the 0 or 1 used by the
                // other flags here.
                strSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_imprimirpreguntarprecuentas TINYINT NULL DEFAULT 2 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_pagare' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // This default literal spans several lines. It opens with N' here and closes at
                // the line holding "' WITH VALUES;". Every AppendLine in between adds a line break
                // that becomes part of the stored text, including the two blank lines. The N
                // prefix keeps the accented characters as Unicode. A single quote inside the text
                // would end the literal early, so any quote added to it must be doubled.
                strSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_pagare NVARCHAR(MAX) NULL DEFAULT N'");
                // The %%FECHA EMISION%%, %%EMISOR%%, %%FECHA DE COBRO%%, %%TOTAL%%, %%TOTAL CON
                // LETRA%% and %%RECEPTOR%% tokens are stored literally. Nothing in this method
                // replaces them.
                strSql.AppendLine("A la fecha de %%FECHA EMISION%%, debo y pagaré incondicionalmente a la orden de %%EMISOR%%, el día %%FECHA DE COBRO%%, la cantidad de %%TOTAL%% %%TOTAL CON LETRA%%, correspondiente al monto señalado en este documento por dicho acreedor y que he recibido a mi entera satisfacción.");
                strSql.AppendLine("Este pagaré devengará los intereses o recargos que se acuerden por separado.");
                strSql.AppendLine("En caso de incumplimiento, me obligo a cubrir los gastos de cobranza, intereses moratorios y honorarios legales, en caso de ser necesarios.");
                strSql.AppendLine("El pago se realizará en el domicilio que designe %%EMISOR%%.");
                strSql.AppendLine();
                strSql.AppendLine("Nombre del Deudor: %%RECEPTOR%%");
                strSql.AppendLine();
                strSql.AppendLine("Firma: ______________________________");
                // Closes the literal. WITH VALUES copies the whole template text into every
                // existing zzambienteventas row.
                strSql.AppendLine("' WITH VALUES; "); 
                strSql.AppendLine("END ");
                // DROP COLUMN IF EXISTS does nothing when the column is absent, so a repeat run
                // does not fail here. Values held in a dropped column are lost.
                strSql.AppendLine("ALTER TABLE zzambienteventas DROP COLUMN IF EXISTS amb_imprimirpagare; ");
                // Removes the column that GuardarSql7_10042025 adds. If that method runs after
                // this one, its existence check finds the column missing and adds it back.
                strSql.AppendLine("ALTER TABLE zzambienteventas DROP COLUMN IF EXISTS amb_imprimirrecibopendiente; ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_intervaloverificadorprecios' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // INT rather than TINYINT; existing zzambientearticulos rows get 30.
                strSql.AppendLine("    ALTER TABLE zzambientearticulos ADD amb_intervaloverificadorprecios INT NULL DEFAULT 30 WITH VALUES; ");
                strSql.AppendLine("END ");
                // Touches only the row with edes_id = 1. If no such row exists, it updates nothing
                // and the script continues.
                strSql.AppendLine("UPDATE zzescalasdescuento SET edes_nombre = N'-Sin Escala-' WHERE edes_id = 1; ");
                // Deletes every zzempleadospermisos row whose per_permiso equals this text. Zero
                // matches is not an error.
                strSql.AppendLine("DELETE FROM zzempleadospermisos WHERE per_permiso = 'mostrarsoloventanadeventapv'; ");
                // Only the row with ori_id = 1 is changed, and only when its ori_ventanaventa is
                // one of the four listed values. For example, 'TOUCH REGISTRADORA' becomes 'TOUCH
                // VERSATIL', while 'RESTAURANT' or a lowercase spelling would be left alone unless
                // the column's collation treats case as equal.
                strSql.AppendLine("UPDATE jalmenia SET ori_ventanaventa = N'TOUCH VERSATIL' WHERE ori_id = 1 AND ori_ventanaventa IN('TOUCH','TOUCH REGISTRADORA','TOUCH DEPARTAMENTOS','RESTAURANT-2'); ");
                strSql.Append(ClassC.FinSql("7-02052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Only inserts three rows into gridcomprasdetalle; no schema change.
        /// </summary>
        public bool GuardarSql7_03052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 03/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                // Unlike the column steps, this insert has no existence guard, so every run of the
                // procedure tries to add these three rows again. Whether a repeat is rejected
                // depends on the table's keys on g_id.
                strSql.AppendLine("INSERT INTO gridcomprasdetalle(g_id, g_columnaname, g_columnaheader, g_visible, g_posicion, g_observaciones) VALUES ");
                // Values follow the column list: g_id 33, g_columnaname 'dgvcTotal', header
                // 'TOTAL', visible 1, position 33, empty observations. In each of the three rows,
                // g_id and g_posicion carry the same number.
                strSql.AppendLine("(33, N'dgvcTotal',N'TOTAL',1,33,N''), ");
                strSql.AppendLine("(34, N'dgvcCantidadPorContenido',N'C x C',1,34,N''), ");
                strSql.AppendLine("(35, N'dgvcLoteImg',N'LOTE',1,35,N''); ");
                strSql.Append(ClassC.FinSql("7-03052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// First of six single-column batches that give ticketsdetalle, ticketscanceladosdetalle
        /// and tickets3devdetalle the same pair of flags, det_lotes and det_recetamedica, one
        /// column per batch. A database has the pair on all three tables only after all six have
        /// run.
        /// </summary>
        public bool GuardarSql7_04052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 04/05/2025
                strSql.Append(ClassC.InicioSql("upsql"));
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_lotes' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_lotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                // Ends the IF block with a semicolon; T-SQL accepts END with or without one, so
                // this differs from the earlier batches only in style.
                strSql.AppendLine("END; ");
                strSql.Append(ClassC.FinSql("7-04052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Adds det_recetamedica to ticketsdetalle, defaulting existing detail rows to 0.
        /// </summary>
        public bool GuardarSql7_05052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 05/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_recetamedica' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_recetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END; ");
                strSql.Append(ClassC.FinSql("7-05052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Adds det_lotes to ticketscanceladosdetalle with the same guard and default as in
        /// ticketsdetalle.
        /// </summary>
        public bool GuardarSql7_06052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 06/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_lotes' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_lotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END; ");
                strSql.Append(ClassC.FinSql("7-06052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Adds det_recetamedica to ticketscanceladosdetalle, defaulting existing rows to 0.
        /// </summary>
        public bool GuardarSql7_07052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 07/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_recetamedica' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_recetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END; ");
                strSql.Append(ClassC.FinSql("7-07052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Adds det_lotes to tickets3devdetalle, defaulting existing rows to 0.
        /// </summary>
        public bool GuardarSql7_08052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 08/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3devdetalle' AND [COLUMN_NAME] = 'det_lotes' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_lotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END; ");
                strSql.Append(ClassC.FinSql("7-08052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Adds det_recetamedica to tickets3devdetalle, the last of the six detail-table columns.
        /// </summary>
        public bool GuardarSql7_09052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 09/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3devdetalle' AND [COLUMN_NAME] = 'det_recetamedica' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_recetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END; ");
                strSql.Append(ClassC.FinSql("7-09052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// The body between the prologue and the epilogue is empty, so the procedure holds only
        /// what InicioSql and FinSql produce. The method still goes through drop, save and call,
        /// and returns their result.
        /// </summary>
        public bool GuardarSql7_10052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 10/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));

                strSql.Append(ClassC.FinSql("7-10052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Same empty body as the batch before it; only the tag passed to FinSql differs.
        /// </summary>
        public bool GuardarSql7_11052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 11/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));

                strSql.Append(ClassC.FinSql("7-11052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Adds one zzambienteventas flag, amb_activarrecetamedica, defaulting existing rows to 0.
        /// </summary>
        public bool GuardarSql7_12052025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 12/05/2025

                strSql.Append(ClassC.InicioSql("upsql"));

                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_activarrecetamedica' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_activarrecetamedica TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END; ");

                strSql.Append(ClassC.FinSql("7-12052025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Adds one jalmenia flag and two zzambienteventas flags, then drops
        /// amb_mostrartodasformaspago. All three new columns start at 0 on existing rows.
        /// </summary>
        public bool GuardarSql7_01072025()
        {
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 01/07/2025

                strSql.Append(ClassC.InicioSql("upsql"));
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_bloquearseleccionarterminal' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_bloquearseleccionarterminal TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirtodaformapago' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_imprimirtodaformapago TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirformapagoregistradora' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_imprimirformapagoregistradora TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                // Runs after the adds. Values in the dropped column are not copied into the new
                // amb_imprimir columns, so they are lost.
                strSql.AppendLine("ALTER TABLE zzambienteventas DROP COLUMN IF EXISTS amb_mostrartodasformaspago; ");

                strSql.Append(ClassC.FinSql("7-01072025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bolRetorno;
        }

        /// <summary>
        /// Moves the arqueo settings from zzambientecortesx to jalmenia. The old columns are dropped
        /// and new ones are added with defaults. Values already stored in the old columns are not
        /// carried over, so every jalmenia row starts at 0.
        /// </summary>
        public bool GuardarSql7_02072025()
        {
            // Same builder, drop, save and call chain as the other batches; only the script
            // differs.
            StringBuilder strSql = new StringBuilder();
            bool bolRetorno = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bolRetorno)
            {
                //correcciones al 02/07/2025

                strSql.AppendLine(ClassC.InicioSql("upsql"));

                // These drops touch only zzambientecortesx, while the adds below touch only
                // jalmenia, so neither group depends on the order of the other.
                strSql.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_numeroalertasarqueo; ");
                strSql.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_maximoarqueo; ");
                strSql.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_alertasarqueo; ");

                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_alertasarqueo' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_alertasarqueo TINYINT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_numeroalertasarqueo' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // INT here, unlike the TINYINT flag above, so the count is not capped at 255.
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_numeroalertasarqueo INT NULL DEFAULT 0 WITH VALUES; ");
                strSql.AppendLine("END ");
                strSql.AppendLine("IF NOT EXISTS ");
                strSql.AppendLine("( ");
                strSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                strSql.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_maximoarqueo' ");
                strSql.AppendLine(") ");
                strSql.AppendLine("BEGIN ");
                // DECIMAL (12,2) with the space before the parenthesis is accepted the same as
                // DECIMAL(12,2). Existing jalmenia rows get 0.00.
                strSql.AppendLine("    ALTER TABLE jalmenia ADD ori_maximoarqueo DECIMAL (12,2) NULL DEFAULT 0.00 WITH VALUES; ");
                strSql.AppendLine("END ");
                // AppendLine here, where the other batches use Append, only adds a line break
                // after the epilogue text. The prologue above is appended the same way.
                strSql.AppendLine(ClassC.FinSql("7-02072025"));
                bolRetorno = ClassC.GuardarSpLocal(strSql.ToString());
                if (bolRetorno)
                {
                    bolRetorno = ClassC.LlamarSpLocal("upsql");
                }
            }
            // True only when the drop, the save and the call of upsql all reported true.
            return bolRetorno;
        }
    }
}
