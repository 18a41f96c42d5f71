/*
 * Updates the local database schema through a set of separate steps, each a public method that
 * returns whether its step finished. Every step places its T-SQL in a temporary stored procedure
 * named upsql through ClassC, then runs it with one call. Most steps add one nullable column only
 * when INFORMATION_SCHEMA.COLUMNS shows it missing, and fill existing rows with the column
 * default, so repeating such a step changes nothing. Four steps instead drop and recreate a whole
 * table, and two add no statements of their own. All steps share the one procedure name, so each
 * step's body replaces the one left by the step run before it.
 */
using System;
using System.Data;
using System.Management;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        #region 
        /// <summary>
        /// Each step follows the same protocol: drop the temporary procedure upsql, build a new
        /// body, save it, then call it. The bool is true on success and each call runs only when
        /// the one before it succeeded, so a failure at any stage stops the step and is returned as
        /// false.
        /// </summary>
        public bool GuardarSql6_07032024v21()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                // InicioSql is given the procedure name and FinSql this step's tag. Everything
                // appended between those two calls becomes the statements upsql runs when it is
                // called.
                sql = ClassC.InicioSql("upsql");
                // SELECT TOP 1 1 only tests whether a matching row exists, and the lookup is by
                // TABLE_NAME alone. When the table is found it is dropped, so each run of this
                // step discards every row ticketsdevretenciones held and recreates the table
                // empty.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketsdevretenciones' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE ticketsdevretenciones; ";
                sql += "END " + Environment.NewLine;

                // No primary key or NOT NULL constraint is declared. The amount columns are
                // DECIMAL(12,2), holding up to 9,999,999,999.99. ticr_tipocambio is DECIMAL(14,4),
                // with ten integer digits and four decimals, so a value such as 17.2500 is kept
                // exactly. ticr_m2 is TINYINT, which accepts 0 to 255.
                sql += "CREATE TABLE ticketsdevretenciones ";
                sql += "( ";
                sql += "    ticr_idcancelado INT, ";
                sql += "    ticr_idsucursal INT, ";
                sql += "    ticr_idterminal INT, ";
                sql += "    ticr_idimpuesto INT, ";
                sql += "    ticr_impuesto NVARCHAR(50), ";
                sql += "    ticr_m2 TINYINT, ";
                sql += "    ticr_tipocambio DECIMAL(14, 4), ";
                sql += "    ticr_base DECIMAL(12,2), ";
                sql += "    ticr_retencion DECIMAL(12,2), ";
                sql += "    ticr_total DECIMAL(12,2), ";
                sql += "    ticr_basem1 DECIMAL(12,2), ";
                sql += "    ticr_retencionm1 DECIMAL(12,2), ";
                sql += "    ticr_totalm1 DECIMAL(12,2), ";
                sql += "    ticr_basem2 DECIMAL(12,2), ";
                sql += "    ticr_retencionm2 DECIMAL(12,2), ";
                sql += "    ticr_totalm2 DECIMAL(12,2), ";
                sql += "    ticr_idarticulo INT, ";
                sql += "    ticr_idmarca INT, ";
                sql += "    ticr_idcla1 INT, ";
                sql += "    ticr_idcla2 INT ";
                sql += "); " + Environment.NewLine;
                // The index has the same name as the column it covers. SQL Server only requires
                // index names to be unique within a table, so the sibling tables below reuse this
                // pattern. The index is built in the same body, right after the table, so the
                // table and its index appear together when upsql runs.
                sql += "CREATE NONCLUSTERED INDEX ticr_idcancelado ON ticketsdevretenciones(ticr_idcancelado); " + Environment.NewLine;

                // The tag is the method name's suffix with a dash after the leading 6. Each step
                // passes a tag of its own.
                sql += ClassC.FinSql("6-07032024v21");

                // The body is saved only once it is complete. The drop above has already removed
                // any earlier upsql, so if saving fails, exito becomes false, upsql is not called
                // and no upsql procedure is left in place.
                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    // exito now holds the result of running upsql. The procedure stays in the
                    // database until the next step drops it.
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }
        /// <summary>
        /// Same drop-and-recreate shape as the step above, applied to ticketsdevformasdepago. The
        /// table comes back empty with eight columns and an index on ticf_idcancelado.
        /// </summary>
        public bool GuardarSql6_07032024v22()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketsdevformasdepago' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE ticketsdevformasdepago; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE ticketsdevformasdepago ";
                sql += "( ";
                sql += "    ticf_idcancelado INT, ";
                sql += "    ticf_idsucursal INT, ";
                sql += "    ticf_idterminal INT, ";
                sql += "    ticf_idformapago INT, ";
                // The two amount columns keep two decimals, while ticf_tipocambio keeps four. A
                // rate such as 18.1234 is stored exactly, but SQL Server rounds away any fifth
                // decimal.
                sql += "    ticf_cantidad DECIMAL(12, 2), ";
                sql += "    ticf_cantidadm1 DECIMAL(12,2), ";
                sql += "    ticf_idmoneda INT, ";
                sql += "    ticf_tipocambio DECIMAL(14, 4) ";
                sql += "); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX ticf_idcancelado ON ticketsdevformasdepago(ticf_idcancelado); " + Environment.NewLine;

                sql += ClassC.FinSql("6-07032024v22");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }
            return exito;
        }
        /// <summary>
        /// Recreates ticketsdevpedimentos empty with seven columns. Unlike the two tables above,
        /// the column prefix here is ped_, and the table adds ped_idtemp and ped_idartped to the
        /// shared id columns.
        /// </summary>
        public bool GuardarSql6_07032024v23()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketsdevpedimentos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE ticketsdevpedimentos; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE ticketsdevpedimentos ";
                sql += "( ";
                sql += "    ped_idcancelado INT, ";
                sql += "    ped_idsucursal INT, ";
                sql += "    ped_idterminal INT, ";
                sql += "    ped_idtemp INT, ";
                sql += "    ped_idartped INT, ";
                sql += "    ped_pedimento NVARCHAR(100), ";
                // ped_cantidad is NVARCHAR(15), not a numeric type. The value is kept as text of
                // at most 15 characters, so any arithmetic on it needs a conversion first.
                sql += "    ped_cantidad NVARCHAR(15) ";
                sql += "); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX ped_idcancelado ON ticketsdevpedimentos(ped_idcancelado); " + Environment.NewLine;

                sql += ClassC.FinSql("6-07032024v23");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }
            return exito;
        }
        /// <summary>
        /// Adds amb_guardaren to zzambientecotizaciones at most once. The
        /// INFORMATION_SCHEMA.COLUMNS check skips the ALTER when the column already exists, so a
        /// second run only saves and calls an upsql that does nothing.
        /// </summary>
        public bool GuardarSql6_06042024()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzambientecotizaciones' AND [COLUMN_NAME] = 'amb_guardaren' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES matters because the column is nullable. Without it, existing rows
                // would get NULL and only new inserts would get 1. With it, every current row is
                // set to 1 as well.
                sql += "    ALTER TABLE zzambientecotizaciones ADD amb_guardaren TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06042024");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }
            return exito;
        }
        /// <summary>
        /// First of three steps that each add one DECIMAL(12,2) column to cortesivasimpuestos, each
        /// with its own guard and tag. Each step touches only its own column, so if one step fails,
        /// the columns added by the other steps stay as they are.
        /// </summary>
        public bool GuardarSql6_06042024v1()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumulado' ";
                sql += ") ";
                sql += "BEGIN ";
                // DEFAULT 0 WITH VALUES sets the new column to 0 on every existing row, so old
                // rows read 0 rather than NULL.
                sql += "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumulado DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06042024v1");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }
            return exito;
        }
        /// <summary>
        /// Same guarded ALTER as the step above, for cori_baseacumuladom1. The column name in the
        /// guard and the one in the ALTER must stay identical. Otherwise the guard never matches,
        /// and a rerun fails with a duplicate column error.
        /// </summary>
        public bool GuardarSql6_06042024v2()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumuladom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06042024v2");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }
            return exito;
        }
        /// <summary>
        /// Third cortesivasimpuestos addition, cori_baseacumuladom2, with the same type, guard and
        /// zero default.
        /// </summary>
        public bool GuardarSql6_06042024v3()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumuladom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06042024v3");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }
            return exito;

        }
        /// <summary>
        /// Adds tra_baseacumulado to ticketstrasladostemp under the same guard. This step and the
        /// next two give that table the same three columns that cortesivasimpuestos received, with
        /// the tra_ prefix.
        /// </summary>
        public bool GuardarSql6_06042024v4()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketstrasladostemp' AND [COLUMN_NAME] = 'tra_baseacumulado' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketstrasladostemp ADD tra_baseacumulado DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06042024v4");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }
            return exito;
        }
        /// <summary>
        /// tra_baseacumuladom1, with the same guard and zero default as the step above.
        /// </summary>
        public bool GuardarSql6_06042024v5()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketstrasladostemp' AND [COLUMN_NAME] = 'tra_baseacumuladom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketstrasladostemp ADD tra_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06042024v5");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }
            return exito;
        }
        /// <summary>
        /// Completes the tra_ set with tra_baseacumuladom2. Here sql is declared inside the success
        /// branch, so the string only exists once the drop has succeeded; the result is the same as
        /// in the other steps.
        /// </summary>
        public bool GuardarSql6_30042024()
        {
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketstrasladostemp' AND [COLUMN_NAME] = 'tra_baseacumuladom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketstrasladostemp ADD tra_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-30042024");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }

            return exito;
        }
        /// <summary>
        /// Besides the guarded column, this body also writes to versatile, so running upsql changes
        /// data as well as schema.
        /// </summary>
        public bool GuardarSql6_02052024()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimircambiom1m2' ";
                sql += ") ";
                sql += "BEGIN ";
                // amb_imprimircambiom1m2 is TINYINT with default 1, so every existing row in
                // zzambienteventas receives 1.
                sql += "    ALTER TABLE zzambienteventas ADD amb_imprimircambiom1m2 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                // This UPDATE sits outside the IF block, so it runs on every call of upsql, even
                // when the column already existed. It touches only the row with ver_id = 1 and
                // writes the fixed literal '6-06042024' into ver_apprestcomandero. If no such row
                // exists, it affects zero rows and raises no error.
                sql += "UPDATE versatile SET ver_apprestcomandero = '6-06042024' WHERE ver_id = 1;" + Environment.NewLine;
                sql += ClassC.FinSql("6-02052024");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito; 
        }
        /// <summary>
        /// Nothing is appended between InicioSql and FinSql, so upsql runs only what those two
        /// helpers contribute for tag 6-20052024. The step still goes through the full drop, save
        /// and call sequence, and can fail at any of those stages.
        /// </summary>
        public bool GuardarSql6_20052024()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-20052024");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Another step with no statements of its own, carrying tag 6-06062024.
        /// </summary>
        public bool GuardarSql6_06062024()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-06062024");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Starts six guarded zzsucursales additions with the suc_cfdi_ prefix and the cor suffix.
        /// Six suc_cot_ columns follow with the same types, lengths and defaults, name for name.
        /// </summary>
        public bool GuardarSql6_06062024v1()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cfdi_servidorcor' ";
                sql += ") ";
                sql += "BEGIN ";
                // DEFAULT '' WITH VALUES gives existing rows an empty string instead of NULL.
                // NVARCHAR(200) caps the value at 200 characters.
                sql += "    ALTER TABLE zzsucursales ADD suc_cfdi_servidorcor NVARCHAR(200) NULL DEFAULT '' WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v1");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        public bool GuardarSql6_06062024v2()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cfdi_puertocor' ";
                sql += ") ";
                sql += "BEGIN ";
                // suc_cfdi_puertocor is text, not a number, and defaults to the string '1'.
                // Anything that needs it as a number has to convert it first.
                sql += "    ALTER TABLE zzsucursales ADD suc_cfdi_puertocor NVARCHAR(100) NULL DEFAULT '1' WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v2");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        public bool GuardarSql6_06062024v3()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cfdi_cuentacor' ";
                sql += ") ";
                sql += "BEGIN ";
                // NVARCHAR(500) with an empty-string default on existing rows.
                sql += "    ALTER TABLE zzsucursales ADD suc_cfdi_cuentacor NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v3");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        public bool GuardarSql6_06062024v4()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cfdi_passcor' ";
                sql += ") ";
                sql += "BEGIN ";
                // Also NVARCHAR(500) text with an empty-string default, the same as
                // suc_cfdi_cuentacor.
                sql += "    ALTER TABLE zzsucursales ADD suc_cfdi_passcor NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v4");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        public bool GuardarSql6_06062024v5()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cfdi_sslcor' ";
                sql += ") ";
                sql += "BEGIN ";
                // TINYINT column defaulting to 0 on existing rows. TINYINT accepts 0 to 255, so
                // nothing in this schema limits it to 0 and 1.
                sql += "    ALTER TABLE zzsucursales ADD suc_cfdi_sslcor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v5");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        public bool GuardarSql6_06062024v6()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cfdi_autenticacioncor' ";
                sql += ") ";
                sql += "BEGIN ";
                // Last suc_cfdi_ column, a TINYINT defaulting to 0 like suc_cfdi_sslcor.
                sql += "    ALTER TABLE zzsucursales ADD suc_cfdi_autenticacioncor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v6");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// First suc_cot_ column, matching suc_cfdi_servidorcor in type, length and empty-string
        /// default.
        /// </summary>
        public bool GuardarSql6_06062024v7()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cot_servidorcor' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzsucursales ADD suc_cot_servidorcor NVARCHAR(200) NULL DEFAULT '' WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v7");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Matches suc_cfdi_puertocor: NVARCHAR(100) with the text default '1'.
        /// </summary>
        public bool GuardarSql6_06062024v8()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cot_puertocor' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzsucursales ADD suc_cot_puertocor NVARCHAR(100) NULL DEFAULT '1' WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v8");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Matches suc_cfdi_cuentacor: NVARCHAR(500) with an empty-string default.
        /// </summary>
        public bool GuardarSql6_06062024v9()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cot_cuentacor' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzsucursales ADD suc_cot_cuentacor NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v9");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Matches suc_cfdi_passcor: NVARCHAR(500) with an empty-string default.
        /// </summary>
        public bool GuardarSql6_06062024v10()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cot_passcor' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzsucursales ADD suc_cot_passcor NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v10");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Matches suc_cfdi_sslcor: TINYINT with default 0.
        /// </summary>
        public bool GuardarSql6_06062024v11()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cot_sslcor' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzsucursales ADD suc_cot_sslcor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-06062024v11");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Sixth suc_cot_ column, suc_cot_autenticacioncor, completing the set begun in the v7 to
        /// v11 steps. It carries its own tag, 6-09062024, rather than a seventh v number.
        /// </summary>
        public bool GuardarSql6_09062024()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_cot_autenticacioncor' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzsucursales ADD suc_cot_autenticacioncor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09062024");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Recreates zzambienteespecial and fills it with one row for each row found in
        /// zzsucursales at the moment the body is built.
        /// </summary>
        public bool GuardarSql6_09062024v1()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'zzambienteespecial' ";
                sql += ") ";
                sql += "BEGIN ";
                // No Environment.NewLine is appended anywhere in this body. Everything between
                // InicioSql and FinSql is one line of statements separated by spaces and
                // semicolons.
                sql += "DROP TABLE zzambienteespecial; ";
                sql += "END ";
                sql += "CREATE TABLE zzambienteespecial ";
                sql += "( ";
                // DECIMAL(7,2) holds up to 99999.99. amb_consecutivo is BIGINT while
                // amb_idsucursal is INT, which matches the int suc_id values inserted below.
                sql += "    amb_consecutivo BIGINT, ";
                sql += "    amb_idsucursal INT, ";
                sql += "    amb_numerobolasharina DECIMAL(7, 2), ";
                sql += "    amb_numerosacosharina DECIMAL(7, 2), ";
                sql += "    amb_numeropaquetesharina DECIMAL(7,2) ";
                sql += "); ";
                // Two separate single-column indexes, one each on amb_consecutivo and
                // amb_idsucursal.
                sql += "CREATE NONCLUSTERED INDEX amb_consecutivo ON zzambienteespecial(amb_consecutivo); ";
                sql += "CREATE NONCLUSTERED INDEX amb_idsucursal ON zzambienteespecial(amb_idsucursal); ";

                // This query runs now, from C# through LeerTablaLocal, not inside upsql. The
                // branch ids are read once and written into the body as literals, so branches
                // added after this step runs get no row from it.
                string sql2 = "SELECT suc_id FROM zzsucursales ORDER BY suc_id ASC;";
                DataTable dt = ClassC.LeerTablaLocal(sql2);
                // A null table or zero rows skips the loop. The procedure still recreates
                // zzambienteespecial, but leaves it empty.
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow renglon in dt.Rows)
                        {
                            // Convert.ToInt32 on a DBNull suc_id throws InvalidCastException,
                            // which leaves the method as an exception instead of returning false.
                            int suc_id = Convert.ToInt32(renglon["suc_id"]);
                            // Each branch gets one INSERT with amb_consecutivo 0 and 1.00 in all
                            // three DECIMAL columns. With suc_id values 1 and 3, in the order set
                            // by ORDER BY suc_id ASC, the body gains VALUES (0,1,1.00,1.00,1.00)
                            // and then VALUES (0,3,1.00,1.00,1.00). The id is formatted from an
                            // int, so only digits and a possible minus sign enter the text.
                            sql += "INSERT INTO zzambienteespecial(amb_consecutivo,amb_idsucursal,amb_numerobolasharina,amb_numerosacosharina,amb_numeropaquetesharina) VALUES (0," + suc_id.ToString() + ",1.00,1.00,1.00); ";
                        }
                    }
                }
                sql += ClassC.FinSql("6-09062024v1");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// First of three guarded DECIMAL(12,2) additions to cortesz, each setting existing rows to
        /// 0.
        /// </summary>
        public bool GuardarSql6_09062024v2()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalrecibosc' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cortesz ADD corz_totalrecibosc DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09062024v2");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Second cortesz column, corz_totalrecibosr, with the same type, guard and zero default.
        /// </summary>
        public bool GuardarSql6_09062024v3()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalrecibosr' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cortesz ADD corz_totalrecibosr DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09062024v3");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Third cortesz column, corz_totalartc, with the same type, guard and zero default.
        /// </summary>
        public bool GuardarSql6_09062024v4()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalartc' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cortesz ADD corz_totalartc DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                sql += ClassC.FinSql("6-09062024v4");

                exito = ClassC.GuardarSpLocal(sql);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpLocal("upsql");
                }
            }
            return exito;
        }
        #endregion
    }
}
