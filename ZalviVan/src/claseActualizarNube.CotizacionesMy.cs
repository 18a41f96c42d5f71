/*
 * Adds columns one at a time to three tables, each step through a stored procedure that ClassC
 * saves and then calls. Eleven methods extend sucursales with a SQL Server (T-SQL) procedure named
 * upsql. The other thirty-three extend cotizaciones and cotizacionesdetalle with a procedure named
 * upmy. Each method builds the procedure text as a string, wraps the body with InicioSql/FinSql or
 * InicioMy/FinMy plus its own tag string, saves it, and calls it only if saving returned true; the
 * bool it returns reports that chain. The upmy methods place each column with AFTER, often after a
 * column an earlier method adds, so they must run in suffix order on tables lacking those columns.
 */
using MySqlX.XDevAPI.Common;
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds suc_cfdi_puertocor to sucursales as a nullable NVARCHAR(100) with the text default
        /// '1'. It returns true only when the drop, the save and the call of upsql each return
        /// true.
        /// </summary>
        public bool GuardarSql6_06062024v58()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            // Every T-SQL method here reuses the name upsql, so the old body is dropped before the
            // new one is saved under that name and called. If this returns false, no text is
            // built, nothing is saved or called, and false is returned.
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                // InicioSql receives the procedure name, and the text it returns is the prefix
                // that the IF NOT EXISTS body is appended to; FinSql's text closes it further
                // down.
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The check reads INFORMATION_SCHEMA.COLUMNS by table and column name, so on a
                // second run the column is found and the ALTER is skipped instead of failing on a
                // duplicate column.
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cfdi_puertocor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                // Because the column is nullable, WITH VALUES is what makes SQL Server write the
                // default '1' into rows that already exist; without it those rows would hold NULL
                // and only later inserts would get '1'.
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cfdi_puertocor NVARCHAR(100) NULL DEFAULT '1' WITH VALUES; ";
                // The newline puts the text that FinSql returns on its own line after END.
                StringSql = StringSql + "END " + System.Environment.NewLine;
                // The tag string goes to FinSql together with the closing text; each method passes
                // a different tag.
                StringSql = StringSql + ClassC.FinSql("6-06062024v58");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            // Holds false from the drop if that failed; otherwise it holds false from a failed
            // save (LlamarSpNube is then never reached) or whatever LlamarSpNube returned.
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cfdi_cuentacor to sucursales as a nullable NVARCHAR(500); WITH VALUES fills
        /// existing rows with the empty-string default rather than NULL.
        /// </summary>
        public bool GuardarSql6_06062024v59()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            // A false result here short-circuits the method: the body is never built and false is
            // returned at once.
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cfdi_cuentacor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                // The default is '', an empty string, which is a stored value distinct from NULL;
                // a query testing IS NULL will not match these rows.
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cfdi_cuentacor NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                StringSql = StringSql + ClassC.FinSql("6-06062024v59");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            // False means the first failing step among drop, save and call; the caller cannot tell
            // which one failed from this value.
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cfdi_passcor with the same shape as suc_cfdi_cuentacor: NVARCHAR(500),
        /// nullable, existing rows set to ''.
        /// </summary>
        public bool GuardarSql6_06062024v60()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only the column name here and in the ALTER below differ between these methods;
                // both must name the same column, or the check and the ALTER would look at
                // different columns.
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cfdi_passcor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cfdi_passcor NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                // The tag string handed to FinSql is the only other part of the text that changes
                // from method to method.
                StringSql = StringSql + ClassC.FinSql("6-06062024v60");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cfdi_sslcor as a nullable TINYINT; existing rows receive 0 through WITH VALUES,
        /// and a SQL Server TINYINT holds only 0 through 255.
        /// </summary>
        public bool GuardarSql6_06062024v61()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cfdi_sslcor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                // The default 0 is written unquoted, as a number, to match the TINYINT type,
                // unlike the quoted defaults of the NVARCHAR columns.
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cfdi_sslcor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                StringSql = StringSql + ClassC.FinSql("6-06062024v61");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cfdi_autenticacioncor as a nullable TINYINT defaulting to 0, built the same way
        /// as suc_cfdi_sslcor.
        /// </summary>
        public bool GuardarSql6_06062024v62()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            // The drop, save and call happen even when the column already exists; only the IF NOT
            // EXISTS inside the procedure turns the run into a no-op for the table.
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cfdi_autenticacioncor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cfdi_autenticacioncor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                StringSql = StringSql + ClassC.FinSql("6-06062024v62");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }

        /// <summary>
        /// Starts the suc_cot_ group of columns: adds suc_cot_servidorcor as a nullable
        /// NVARCHAR(200), with '' written into existing rows.
        /// </summary>
        public bool GuardarSql6_06062024v63()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cot_servidorcor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                // NVARCHAR(200) caps stored values at 200 characters, between the 100 and 500 used
                // by the other text columns of sucursales here.
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cot_servidorcor NVARCHAR(200) NULL DEFAULT '' WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                StringSql = StringSql + ClassC.FinSql("6-06062024v63");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cot_puertocor, mirroring suc_cfdi_puertocor: NVARCHAR(100), nullable, text
        /// default '1' written into existing rows.
        /// </summary>
        public bool GuardarSql6_06062024v64()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cot_puertocor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                // The default is the string '1', not the number 1, because the column is NVARCHAR.
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cot_puertocor NVARCHAR(100) NULL DEFAULT '1' WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                StringSql = StringSql + ClassC.FinSql("6-06062024v64");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cot_cuentacor as a nullable NVARCHAR(500), with '' written into existing rows.
        /// </summary>
        public bool GuardarSql6_06062024v65()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            // The same drop-first step as the other T-SQL methods; upsql is replaced on each call,
            // never accumulated.
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cot_cuentacor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cot_cuentacor NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                StringSql = StringSql + ClassC.FinSql("6-06062024v65");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cot_passcor as a nullable NVARCHAR(500), existing rows set to ''.
        /// </summary>
        public bool GuardarSql6_06062024v66()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cot_passcor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                // Same 500-character width and '' default as suc_cfdi_passcor, so values fitting
                // one column fit the other.
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cot_passcor NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                StringSql = StringSql + ClassC.FinSql("6-06062024v66");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cot_sslcor as a nullable TINYINT, with 0 written into existing rows.
        /// </summary>
        public bool GuardarSql6_06062024v67()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cot_sslcor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cot_sslcor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                StringSql = StringSql + ClassC.FinSql("6-06062024v67");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }

        /// <summary>
        /// Adds suc_cot_autenticacioncor as a nullable TINYINT with 0 in existing rows; the method
        /// name and FinSql tag follow a different pattern from the v-numbered methods, but the
        /// steps are identical.
        /// </summary>
        public bool GuardarSql6_09062024()
        {
            /* Se actualiza nube */
            string StringSql = String.Empty;
            bool respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringSql = ClassC.InicioSql("upsql");
                StringSql = StringSql + "IF NOT EXISTS ";
                StringSql = StringSql + "( ";
                StringSql = StringSql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                StringSql = StringSql + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cot_autenticacioncor' ";
                StringSql = StringSql + ") ";
                StringSql = StringSql + "BEGIN ";
                StringSql = StringSql + "    ALTER TABLE sucursales ADD suc_cot_autenticacioncor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                StringSql = StringSql + "END " + System.Environment.NewLine;
                // This tag string also differs in form from the v-numbered tags above; FinSql
                // receives it the same way.
                StringSql = StringSql + ClassC.FinSql("6-09062024");
                /* Se guarda en la nube el procedimiento */
                respuesta = (ClassC.GuardarSpNube(StringSql) == true ? ClassC.LlamarSpNube("upsql") : false);
            }
            return respuesta;
        }
        /// <summary>
        /// Adds cot_descuento to cotizaciones right after cot_subtotal and sets it to the text '0'
        /// in every row. Returns true only if both GuardarSpNubeMy and LlamarSpNubeMy return true.
        /// </summary>
        public bool GuardarMy6_06062024v1()
        {
            // Unlike the T-SQL methods, no separate drop of upmy is made here; InicioMy receives
            // the name upmy, and the text it returns starts the body.
            string StringSql = ClassC.InicioMy("upmy");
            // ADD COLUMN IF NOT EXISTS leaves the table untouched when cot_descuento is already
            // present, so the AFTER position is applied only on first creation and a rerun does
            // not fail here. VARCHAR(14) holds the value as text.
            StringSql = StringSql + "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_descuento VARCHAR(14) AFTER cot_subtotal; " + System.Environment.NewLine;
            // The UPDATE has no WHERE clause: every row is set to '0', so a second run also
            // overwrites any values written after the first.
            StringSql = StringSql + "UPDATE cotizaciones SET cot_descuento = '0'; " + System.Environment.NewLine;
            // FinMy gets this method's tag string and its text closes the body.
            StringSql = StringSql + ClassC.FinMy("6-06062024v1");
            // Saving comes before calling; the body is only run once GuardarSpNubeMy reports
            // success.
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                // On a failed save this line is skipped and respuesta stays false, so upmy is not
                // called.
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cot_retisr to cotizaciones after cot_impuestos and sets it to '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v2()
        {
            string StringSql = ClassC.InicioMy("upmy");
            // This column must exist before GuardarMy6_06062024v3 runs, because that method places
            // cot_retiva AFTER cot_retisr; on a table without it, that ALTER cannot resolve its
            // AFTER target.
            StringSql = StringSql + "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_retisr VARCHAR(14) AFTER cot_impuestos; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizaciones SET cot_retisr = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v2");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cot_retiva after cot_retisr, so it depends on GuardarMy6_06062024v2 having run;
        /// every row gets '0'.
        /// </summary>
        public bool GuardarMy6_06062024v3()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_retiva VARCHAR(14) AFTER cot_retisr; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizaciones SET cot_retiva = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v3");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cot_retiep after cot_retiva, completing the cot_retisr, cot_retiva, cot_retiep
        /// sequence in cotizaciones; every row is set to '0'.
        /// </summary>
        public bool GuardarMy6_06062024v4()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_retiep VARCHAR(14) AFTER cot_retiva; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizaciones SET cot_retiep = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v4");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Switches to cotizacionesdetalle: adds cotd_um after cotd_cantidad2 and sets it to '' in
        /// every row.
        /// </summary>
        public bool GuardarMy6_06062024v5()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_um VARCHAR(15) AFTER cotd_cantidad2; " + System.Environment.NewLine;
            // '' is an empty string rather than NULL, so after this every existing row holds a
            // non-null cotd_um.
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_um = ''; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v5");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_claveum after cotd_um2, not after the cotd_um added just above, so its
        /// position depends only on cotd_um2 already being in the table.
        /// </summary>
        public bool GuardarMy6_06062024v6()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_claveum VARCHAR(30) AFTER cotd_um2; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_claveum = ''; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v6");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_claveprodser after cotd_claveum, so GuardarMy6_06062024v6 must have run first;
        /// every row is set to ''.
        /// </summary>
        public bool GuardarMy6_06062024v7()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_claveprodser VARCHAR(30) AFTER cotd_claveum; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_claveprodser = ''; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v7");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_codigo as NVARCHAR(30), after cotd_claveprodser from the method above; every
        /// row is set to ''.
        /// </summary>
        public bool GuardarMy6_06062024v8()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_codigo NVARCHAR(30) AFTER cotd_claveprodser; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_codigo = ''; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v8");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_codigoalterno as NVARCHAR(30) directly after cotd_codigo; every row is set to
        /// ''.
        /// </summary>
        public bool GuardarMy6_06062024v9()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_codigoalterno NVARCHAR(30) AFTER cotd_codigo; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_codigoalterno = ''; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v9");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_idmarca as an INT after cotd_descripcion and sets it to the number 1,
        /// unquoted, in every row.
        /// </summary>
        public bool GuardarMy6_06062024v10()
        {
            string StringSql = ClassC.InicioMy("upmy");
            // The column is nullable and has no DEFAULT, so rows inserted later without a value
            // hold NULL; only rows present when the UPDATE runs get 1.
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_idmarca INT AFTER cotd_descripcion; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_idmarca = 1; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v10");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_marca as VARCHAR(300) after cotd_idmarca, so GuardarMy6_06062024v10 must come
        /// first; every row is set to ''.
        /// </summary>
        public bool GuardarMy6_06062024v11()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_marca VARCHAR(300) AFTER cotd_idmarca; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_marca = ''; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v11");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_m2 as a TINYINT after cotd_descuentoporciento and sets every row to 0.
        /// </summary>
        public bool GuardarMy6_06062024v12()
        {
            string StringSql = ClassC.InicioMy("upmy");
            // A MySQL TINYINT without UNSIGNED is signed, holding -128 through 127.
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_m2 TINYINT AFTER cotd_descuentoporciento; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_m2 = 0; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v12");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_tipocambio as DECIMAL(14,4), after cotd_m2 from the method above; every row is
        /// set to 1.0000.
        /// </summary>
        public bool GuardarMy6_06062024v13()
        {
            string StringSql = ClassC.InicioMy("upmy");
            // DECIMAL(14,4) keeps four decimal places and up to ten integer digits, so 1.0000 is
            // stored exactly, while a value such as 12.34567 would be rounded to 12.3457.
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_tipocambio DECIMAL(14,4) AFTER cotd_m2; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_tipocambio = 1.0000; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v13");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_precioplano as VARCHAR(14) after cotd_tipocambio; every row is set to the text
        /// '1' rather than the '0' used by most text columns here.
        /// </summary>
        public bool GuardarMy6_06062024v14()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_precioplano VARCHAR(14) AFTER cotd_tipocambio; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_precioplano = '1'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v14");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_importeplano after cotd_precioplano, with '1' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v15()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_importeplano VARCHAR(14) AFTER cotd_precioplano; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_importeplano = '1'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v15");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_costo after cotd_importeplano, with '1' in every row; the v13 through v16
        /// methods must run in order for each AFTER target to exist.
        /// </summary>
        public bool GuardarMy6_06062024v16()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_costo VARCHAR(14) AFTER cotd_importeplano; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_costo = '1'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v16");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_descuento after cotd_importeunitario and sets every row to '0'; this starts a
        /// chain of AFTER dependencies that runs unbroken through GuardarMy6_06062024v33.
        /// </summary>
        public bool GuardarMy6_06062024v17()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuento VARCHAR(14) AFTER cotd_importeunitario; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_descuento = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v17");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_descuentounitario after cotd_descuento, with '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v18()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentounitario VARCHAR(14) AFTER cotd_descuento; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_descuentounitario = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v18");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_descuentoimporte after cotd_descuentounitario, with '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v19()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentoimporte VARCHAR(14) AFTER cotd_descuentounitario; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_descuentoimporte = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v19");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_descuentoimporteunitario after cotd_descuentoimporte, with '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v20()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentoimporteunitario VARCHAR(14) AFTER cotd_descuentoimporte; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_descuentoimporteunitario = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v20");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_ivas after cotd_descuentoimporteunitario, with '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v21()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_ivas VARCHAR(14) AFTER cotd_descuentoimporteunitario; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_ivas = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v21");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_ieps after cotd_ivas, with '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v22()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_ieps VARCHAR(14) AFTER cotd_ivas; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_ieps = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v22");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_retisr to cotizacionesdetalle after cotd_ieps; this is a separate column from
        /// the cot_retisr that GuardarMy6_06062024v2 adds to cotizaciones.
        /// </summary>
        public bool GuardarMy6_06062024v23()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retisr VARCHAR(14) AFTER cotd_ieps; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_retisr = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v23");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_retiva after cotd_retisr, with '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v24()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retiva VARCHAR(14) AFTER cotd_retisr; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_retiva = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v24");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_retiep after cotd_retiva, with '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v25()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retiep VARCHAR(14) AFTER cotd_retiva; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_retiep = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v25");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_precioplanom1 after cotd_retiep and sets every row to '0', whereas
        /// cotd_precioplano was set to '1'.
        /// </summary>
        public bool GuardarMy6_06062024v26()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_precioplanom1 VARCHAR(14) AFTER cotd_retiep; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_precioplanom1 = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v26");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_importeplanom1 after cotd_precioplanom1, with '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v27()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_importeplanom1 VARCHAR(14) AFTER cotd_precioplanom1; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_importeplanom1 = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v27");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_preciom1 after cotd_importeplanom1, with '1' in every row; v28 through v31 use
        /// '1' while the m1 columns before and after them use '0'.
        /// </summary>
        public bool GuardarMy6_06062024v28()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_preciom1 VARCHAR(14) AFTER cotd_importeplanom1; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_preciom1 = '1'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v28");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_preciounitariom1 after cotd_preciom1, with '1' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v29()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_preciounitariom1 VARCHAR(14) AFTER cotd_preciom1; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_preciounitariom1 = '1'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v29");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_importem1 after cotd_preciounitariom1, with '1' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v30()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_importem1 VARCHAR(14) AFTER cotd_preciounitariom1; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_importem1 = '1'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v30");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_importeunitariom1 after cotd_importem1, with '1' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v31()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_importeunitariom1 VARCHAR(14) AFTER cotd_importem1; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_importeunitariom1 = '1'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v31");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_descuentom1 after cotd_importeunitariom1, back to '0' in every row.
        /// </summary>
        public bool GuardarMy6_06062024v32()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentom1 VARCHAR(14) AFTER cotd_importeunitariom1; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_descuentom1 = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v32");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            return respuesta;
        }

        /// <summary>
        /// Adds cotd_descuentounitariom1 after cotd_descuentom1 with '0' in every row; it is the
        /// last link of the AFTER chain that began with cotd_descuento.
        /// </summary>
        public bool GuardarMy6_06062024v33()
        {
            string StringSql = ClassC.InicioMy("upmy");
            StringSql = StringSql + "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentounitariom1 VARCHAR(14) AFTER cotd_descuentom1; " + System.Environment.NewLine;
            StringSql = StringSql + "UPDATE cotizacionesdetalle SET cotd_descuentounitariom1 = '0'; " + System.Environment.NewLine;
            StringSql = StringSql + ClassC.FinMy("6-06062024v33");
            bool respuesta = ClassC.GuardarSpNubeMy(StringSql);
            if (respuesta)
            {
                respuesta = ClassC.LlamarSpNubeMy("upmy");
            }
            // As in every method here, a failed save leaves the result false and the procedure is
            // never called.
            return respuesta;
        }
    }
}
