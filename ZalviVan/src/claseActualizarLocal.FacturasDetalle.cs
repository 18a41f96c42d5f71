/*
 * Each public method applies one step of schema or data change to the local SQL Server database,
 * and every step follows the same path. ClassC.BorrarSpLocal drops any stored procedure named
 * upsql. InicioSql opens the procedure text, the step appends its T-SQL statements, and FinSql
 * closes the text with a label matching the method's suffix. GuardarSpLocal then stores the
 * procedure and LlamarSpLocal runs it. Every step reuses the one name upsql, so each step replaces
 * the previous step's procedure, and steps must run one at a time in sequence. Each method returns
 * false at the first helper that returns false and skips the remaining helpers.
 */
using System;
using System.Data;
using System.Text.Json;
using System.Windows.Forms;
using Telerik.Reporting.Processing;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds fifteen TINYINT flag columns: seven to zzambienteventas, then the same four names
        /// to zzambientecortesz and to zzambientecortesx. Each addition is guarded, so running this
        /// step again changes nothing that already exists. It returns true only when the drop, the
        /// save and the call of upsql all return true.
        /// </summary>
        public Boolean GuardarSql6_04122024()
        {
            // texto holds the whole procedure text. Each statement block ends with
            // Environment.NewLine, so in the stored body every guarded ALTER sits on its own line.
            string texto = string.Empty;
            // The old upsql has to go before GuardarSpLocal stores a new one under the same name.
            // If the drop returns false, the method builds nothing and returns that false.
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                // InicioSql is given the procedure name, and its result is the start of the text.
                // Every statement below is appended after it and before FinSql, so all of them end
                // up inside the procedure body.
                texto = ClassC.InicioSql("upsql");

                // Guard pattern used for every column below: the ALTER runs only when
                // INFORMATION_SCHEMA.COLUMNS has no row for that table and column name, so a
                // second run skips it. WITH VALUES writes the default into rows that already
                // exist, so existing sales rows get 0 here rather than NULL.
                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarretdinlibre' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambienteventas ADD amb_mostrarretdinlibre TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarentdinlibre' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambienteventas ADD amb_mostrarentdinlibre TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarretboveda' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                // This flag is the only one in this step whose default is 1. Every row already in
                // zzambienteventas therefore starts with 1 in amb_mostrarretboveda, and the other
                // six new flags start at 0.
                texto = texto + "    ALTER TABLE zzambienteventas ADD amb_mostrarretboveda TINYINT NULL DEFAULT 1 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarvalesaempleado' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambienteventas ADD amb_mostrarvalesaempleado TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarpagoproveedor' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambienteventas ADD amb_mostrarpagoproveedor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarpagoservicios' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambienteventas ADD amb_mostrarpagoservicios TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarpagonomina' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambienteventas ADD amb_mostrarpagonomina TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // From here the guards target zzambientecortesz. The WHERE clause matches on the
                // table name as well as the column name, so the same column name already present
                // in another table does not skip these additions.
                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirimpfacglobal' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambientecortesz ADD amb_imprimirimpfacglobal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirentradasmenossalidas' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambientecortesz ADD amb_imprimirentradasmenossalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarimpfacglobal' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambientecortesz ADD amb_enviarimpfacglobal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarentradasmenossalidas' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambientecortesz ADD amb_enviarentradasmenossalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // The same four column names are added to zzambientecortesx with the same type and
                // default, so the two tables end up with matching flags. Each table has its own
                // guard and is checked on its own.
                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirimpfacglobal' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambientecortesx ADD amb_imprimirimpfacglobal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirentradasmenossalidas' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambientecortesx ADD amb_imprimirentradasmenossalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarimpfacglobal' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambientecortesx ADD amb_enviarimpfacglobal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarentradasmenossalidas' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzambientecortesx ADD amb_enviarentradasmenossalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // The label "6-04122024" matches the method's suffix. FinSql's text ends the
                // procedure body, so no statement may be appended after this line.
                texto = texto + ClassC.FinSql("6-04122024");

                // The ALTER statements do their work only when upsql is called. ret first reports
                // whether the procedure was stored, and then whether running it succeeded.
                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            // True means all three helper calls succeeded. False does not say which of them
            // failed.
            return ret;
        }

        /// <summary>
        /// Changes artpd_porciento in articulospromocionesdetalle to DECIMAL(9,6), which allows
        /// three digits before the point and six after. For example, 12.345678 fits, while 1000
        /// needs four integer digits and does not. The statement has no guard, so every run applies
        /// the same type again.
        /// </summary>
        public Boolean GuardarSql6_05122024()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                // A value with more than six decimals is rounded to six places under DECIMAL(9,6).
                // For example, 0.1234567 is stored as 0.123457.
                texto = texto + "ALTER TABLE articulospromocionesdetalle ALTER COLUMN artpd_porciento DECIMAL(9,6);" + Environment.NewLine;

                texto = texto + ClassC.FinSql("6-05122024");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds a procedure with nothing between InicioSql and FinSql. Running it does only what
        /// those two helpers' text does, under the label 6-06122024.
        /// </summary>
        public Boolean GuardarSql6_06122024()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                // No statements come before the closing text in this step.
                texto = texto + ClassC.FinSql("6-06122024");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Holds only the opening and closing text under the label 6-07122024. It still drops,
        /// stores and calls upsql, so the return value reflects those three helper calls.
        /// </summary>
        public Boolean GuardarSql6_07122024()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + ClassC.FinSql("6-07122024");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Holds only the helpers' opening and closing text under the label 6-08122024. The drop,
        /// save and call order is the same as in every other step.
        /// </summary>
        public Boolean GuardarSql6_08122024()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + ClassC.FinSql("6-08122024");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Holds only the opening and closing text under the label 6-09122024. False comes back as
        /// soon as the drop, the save or the call fails.
        /// </summary>
        public Boolean GuardarSql6_09122024()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + ClassC.FinSql("6-09122024");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Holds only the helpers' text under the label 6-10122024. It follows the same three-call
        /// sequence.
        /// </summary>
        public Boolean GuardarSql6_10122024()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + ClassC.FinSql("6-10122024");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Holds only the opening and closing text under the label 6-11122024, and it is the last
        /// step with a 6- label in this class.
        /// </summary>
        public Boolean GuardarSql6_11122024()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + ClassC.FinSql("6-11122024");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Writes the text '7-01012025' into ver_apprestcomandero of the versatile row whose ver_id
        /// is 1. If no such row exists, the UPDATE affects zero rows and the step still reports
        /// success through the helpers.
        /// </summary>
        public Boolean GuardarSql7_01012025()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                // The stored value is the same string that is passed to FinSql below, so the row
                // and the label carry the same text.
                texto = texto + "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;

                texto = texto + ClassC.FinSql("7-01012025");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        public Boolean GuardarSql7_02012025()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + ClassC.FinSql("7-02012025");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Adds the same discount, plain-price, plain-amount and position columns to both
        /// cfdisfacturasdetalle and cfdisnotasdecreditodetalle, and renames one column in each
        /// table. It then sets det_posicion to 1 on every row of both tables.
        /// </summary>
        public Boolean GuardarSql7_03012025()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                // The price and discount columns are NVARCHAR text, not numbers, and their
                // defaults are the string '0'. det_descuentoporciento allows 14 characters, and
                // the other three text columns allow 15.
                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_precioplano' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisfacturasdetalle ADD det_precioplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_importeplano' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisfacturasdetalle ADD det_importeplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentounitario' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentounitario NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoimporte' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                // det_descuentoimporte is the only text column here whose default is '1'. Existing
                // invoice detail rows get '1' in it through WITH VALUES.
                texto = texto + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentoimporte NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // Like the column additions, this rename runs only when INFORMATION_SCHEMA shows
                // det_descuentounitimporte present and det_descuentoimporteunitario missing, so a
                // rerun after the rename leaves the column as it is.
                texto = texto + "IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentounitimporte') AND NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitario') EXEC sp_RENAME '[cfdisfacturasdetalle].[det_descuentounitimporte]' , 'det_descuentoimporteunitario', 'COLUMN';" + Environment.NewLine;

                // det_posicion is INT with a default of 1. When this block does add the column,
                // WITH VALUES already fills the existing rows with 1.
                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisfacturasdetalle ADD det_posicion INT NULL DEFAULT 1 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // This UPDATE has no guard or WHERE clause. Every run sets det_posicion to 1 on
                // every invoice detail row, which also overwrites positions written between runs.
                texto = texto + "UPDATE cfdisfacturasdetalle SET det_posicion = 1; " + Environment.NewLine;

                // The credit note detail table gets the same names, types and defaults as the
                // invoice detail table above, so both tables share one column layout.
                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_precioplano' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_precioplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_importeplano' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_importeplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentounitario' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentounitario NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoimporte' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                // As in the invoice detail table, det_descuentoimporte defaults to '1' while the
                // other new text columns default to '0'.
                texto = texto + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentoimporte NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // Like the invoice rename, this one runs only when the old column name is present
                // and the new one is missing.
                texto = texto + "IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentounitimporte') AND NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitario') EXEC sp_RENAME '[cfdisnotasdecreditodetalle].[det_descuentounitimporte]' , 'det_descuentoimporteunitario', 'COLUMN';" + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_posicion INT NULL DEFAULT 1 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // As with the invoice detail table, each run resets det_posicion to 1 on every
                // credit note detail row, whatever values were there before.
                texto = texto + "UPDATE cfdisnotasdecreditodetalle SET det_posicion = 1; " + Environment.NewLine;

                // The label 7-03012025 closes the text after both tables' statements.
                texto = texto + ClassC.FinSql("7-03012025");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// This step removes two columns from jalmenia and adds classification columns to three
        /// tables. It then drops and recreates articulosclasificacion3 and ambientetiempoaire and
        /// fills ambientetiempoaire with one row per branch. The branch list is read while the text
        /// is being built, not when the procedure runs.
        /// </summary>
        public Boolean GuardarSql7_04012025()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                // DROP COLUMN IF EXISTS does nothing when the column is already gone, so a second
                // run of these two lines passes.
                texto = texto + "ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_tiempoaire; " + Environment.NewLine;
                texto = texto + "ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_empresatiempoaire; " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzarticulos' AND [COLUMN_NAME] = 'art_idcla3' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                // art_idcla3 and artt_idcla3 are INT columns defaulting to 0, so existing rows in
                // zzarticulos and zzarticulostouch get 0 through WITH VALUES.
                texto = texto + "    ALTER TABLE zzarticulos ADD art_idcla3 INT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzarticulostouch' AND [COLUMN_NAME] = 'artt_idcla3' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzarticulostouch ADD artt_idcla3 INT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistema' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                // c1_desistema and c1_desistematipo are both TINYINT columns defaulting to 0 on
                // zzarticulosclasificacion1.
                texto = texto + "    ALTER TABLE zzarticulosclasificacion1 ADD c1_desistema TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistematipo' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE zzarticulosclasificacion1 ADD c1_desistematipo TINYINT NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // Unlike the guarded column additions, this drop and create runs every time. A
                // second run discards all rows already stored in articulosclasificacion3 and
                // leaves the table empty.
                texto = texto + "DROP TABLE IF EXISTS articulosclasificacion3; " + Environment.NewLine;
                texto = texto + "CREATE TABLE articulosclasificacion3 ";
                texto = texto + "( ";
                texto = texto + "    c3_consecutivo BIGINT, ";
                texto = texto + "    c3_id INT, ";
                texto = texto + "    c3_nombre NVARCHAR(300), ";
                texto = texto + "    c3_nombrecorto NVARCHAR(300), ";
                texto = texto + "    c3_a INT, ";
                texto = texto + "    c3_r INT, ";
                texto = texto + "    c3_g INT, ";
                texto = texto + "    c3_b INT, ";
                texto = texto + "    c3_bold TINYINT, ";
                texto = texto + "    c3_white TINYINT, ";
                texto = texto + "    c3_vernombre INT, ";
                texto = texto + "    c3_imagen VARBINARY(MAX), ";
                texto = texto + "    c3_imagenstretch TINYINT, ";
                texto = texto + "    c3_posicion INT, ";
                texto = texto + "    c3_idcla2 INT, ";
                texto = texto + "    c3_activoenventa TINYINT, ";
                texto = texto + "    c3_status TINYINT ";
                texto = texto + "); " + Environment.NewLine;
                // An index name only has to be unique within its table. The index can therefore
                // share the c3_consecutivo name with its column.
                texto = texto + "CREATE NONCLUSTERED INDEX c3_consecutivo ON articulosclasificacion3(c3_consecutivo); " + Environment.NewLine;

                // This table is also dropped and recreated on every run. The INSERTs appended
                // below rebuild its rows from the current branch list.
                texto = texto + "DROP TABLE IF EXISTS ambientetiempoaire; " + Environment.NewLine;
                texto = texto + "CREATE TABLE ambientetiempoaire ";
                texto = texto + "( ";
                texto = texto + "    amb_consecutivo BIGINT, ";
                texto = texto + "    amb_idsucursal INT, ";
                texto = texto + "    amb_tiempoaire TINYINT, ";
                texto = texto + "    amb_tiempoaireempresa TINYINT, ";
                texto = texto + "    amb_key NVARCHAR(MAX), ";
                texto = texto + "    amb_nip NVARCHAR(MAX), ";
                texto = texto + "    amb_distribuidor TINYINT, ";
                texto = texto + "    amb_distribuidorkey NVARCHAR(MAX), ";
                texto = texto + "    amb_distribuidornip NVARCHAR(MAX) ";
                texto = texto + "); " + Environment.NewLine;
                texto = texto + "CREATE NONCLUSTERED INDEX amb_consecutivo ON ambientetiempoaire(amb_consecutivo); " + Environment.NewLine;
                texto = texto + "CREATE NONCLUSTERED INDEX amb_idsucursal ON ambientetiempoaire(amb_idsucursal); " + Environment.NewLine;

                // This query runs now through LeerTablaLocal, outside upsql. Its rows are turned
                // into literal INSERT statements, so branches added after the text is built are
                // not covered.
                string consulta = "SELECT suc_id FROM zzsucursales ORDER BY suc_id ASC;";
                DataTable vsuc = ClassC.LeerTablaLocal(consulta);
                // When the read returns null or zero rows, no INSERT is appended. The procedure
                // still recreates ambientetiempoaire, and the table is left empty.
                if (vsuc != null)
                {
                    if (vsuc.Rows.Count > 0)
                    {
                        foreach (DataRow dr in vsuc.Rows)
                        {
                            // Every branch row gets the same fixed values: consecutivo 0,
                            // tiempoaire 0, tiempoaireempresa 1 and distribuidor 0. Only
                            // amb_idsucursal varies from row to row.
                            Int32 vId = 0;
                            // Convert.ToInt32 throws when suc_id is DBNull. Nothing in this method
                            // catches that exception, so it leaves the method before upsql is
                            // stored.
                            Int32 vIdSucursal = Convert.ToInt32(dr["suc_id"]);
                            Int32 vTiempoAire = 0;
                            Int32 vTiempoAireEmpresa = 1;
                            string vKey = string.Empty;
                            string vNip = string.Empty;
                            Int32 vDistribuidor = 0;
                            string vDistribuidorKey = string.Empty;
                            string vDistribuidorNip = string.Empty;
                            // The template is rebuilt from scratch for each branch, because
                            // string.Format below replaces the placeholders in this same variable.
                            string plantilla = string.Empty;
                            plantilla = plantilla + "INSERT INTO ambientetiempoaire ";
                            plantilla = plantilla + "(";
                            plantilla = plantilla + "    amb_consecutivo, ";
                            plantilla = plantilla + "    amb_idsucursal, ";
                            plantilla = plantilla + "    amb_tiempoaire, ";
                            plantilla = plantilla + "    amb_tiempoaireempresa, ";
                            plantilla = plantilla + "    amb_key, ";
                            plantilla = plantilla + "    amb_nip, ";
                            plantilla = plantilla + "    amb_distribuidor, ";
                            plantilla = plantilla + "    amb_distribuidorkey, ";
                            plantilla = plantilla + "    amb_distribuidornip ";
                            plantilla = plantilla + ") ";
                            plantilla = plantilla + "VALUES ";
                            plantilla = plantilla + "(";
                            plantilla = plantilla + "{0}, ";
                            plantilla = plantilla + "{1}, ";
                            plantilla = plantilla + "{2}, ";
                            plantilla = plantilla + "{3}, ";
                            // Slots 4, 5, 7 and 8 sit inside single quotes, so they become string
                            // literals. The numeric slots are written bare.
                            plantilla = plantilla + "'{4}', ";
                            plantilla = plantilla + "'{5}', ";
                            plantilla = plantilla + "{6}, ";
                            plantilla = plantilla + "'{7}', ";
                            plantilla = plantilla + "'{8}' ";
                            plantilla = plantilla + ");" + Environment.NewLine;
                            // Worked example: for suc_id 3, the values part starts "(0, 3, 0, 1,"
                            // and ends with distribuidor 0 followed by the two quoted key and nip
                            // slots. The template has no braces other than the placeholders, so
                            // Format reads nothing else.
                            plantilla = string.Format(plantilla, vId, vIdSucursal, vTiempoAire, vTiempoAireEmpresa, vKey, vNip, vDistribuidor, vDistribuidorKey, vDistribuidorNip);
                            // The INSERTs are appended after the CREATE TABLE for
                            // ambientetiempoaire, so inside the procedure they run against the
                            // freshly created table.
                            texto = texto + plantilla;
                        }
                    }
                }

                // The label 7-04012025 closes the text after all branch INSERTs.
                texto = texto + ClassC.FinSql("7-04012025");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Adds det_importesaldo to cfdisfacturasdetalle. It then drops three indexes and two
        /// columns from ticketsdetalle and adds det_idalmacenventa there.
        /// </summary>
        public Boolean GuardarSql7_04012025a()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_importesaldo' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                // DECIMAL(12,2) holds ten digits before the point and two after, so 9999999999.99
                // is the largest value that fits. Existing rows get 0.
                texto = texto + "    ALTER TABLE cfdisfacturasdetalle ADD det_importesaldo DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // With IF EXISTS, each index drop does nothing when that index is absent, so a
                // rerun of these lines passes.
                texto = texto + "DROP INDEX IF EXISTS det_idticket ON ticketsdetalle; " + Environment.NewLine;
                texto = texto + "DROP INDEX IF EXISTS det_idsucursal ON ticketsdetalle; " + Environment.NewLine;
                texto = texto + "DROP INDEX IF EXISTS det_idterminal ON ticketsdetalle; " + Environment.NewLine;

                // Both column drops are guarded by IF EXISTS in the same way, so running them
                // again is harmless.
                texto = texto + "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_compraespecial; " + Environment.NewLine;
                texto = texto + "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_idalmacen; " + Environment.NewLine;

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idalmacenventa' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                // det_idalmacenventa defaults to 1, and through WITH VALUES every existing ticket
                // detail row receives 1.
                texto = texto + "    ALTER TABLE ticketsdetalle ADD det_idalmacenventa INT NULL DEFAULT 1 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + ClassC.FinSql("7-04012025a");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Adds a single guarded INT column, det_idalmacenespecial, to ticketsdetalle with a
        /// default of 1. It goes through the same drop, save and call sequence.
        /// </summary>
        public Boolean GuardarSql7_04012025b()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idalmacenespecial' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                // Existing ticket detail rows get 1 here, the same starting value
                // det_idalmacenventa received in the previous step.
                texto = texto + "    ALTER TABLE ticketsdetalle ADD det_idalmacenespecial INT NULL DEFAULT 1 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                texto = texto + ClassC.FinSql("7-04012025b");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }

        /// <summary>
        /// Adds det_cantidadventa to ticketsdetalle as DECIMAL(13,3), which allows ten digits
        /// before the point and three after. For example, a quantity of 1.5 is stored as 1.500, and
        /// existing rows get 0.
        /// </summary>
        public Boolean GuardarSql7_04012025c()
        {
            string texto = string.Empty;
            Boolean ret = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (ret == true)
            {
                texto = ClassC.InicioSql("upsql");

                texto = texto + "IF NOT EXISTS ";
                texto = texto + "( ";
                texto = texto + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                texto = texto + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_cantidadventa' ";
                texto = texto + ") ";
                texto = texto + "BEGIN ";
                texto = texto + "    ALTER TABLE ticketsdetalle ADD det_cantidadventa DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                texto = texto + "END " + Environment.NewLine;

                // The label 7-04012025c closes the last step in this class. After it, the
                // procedure is stored and called like the others.
                texto = texto + ClassC.FinSql("7-04012025c");

                ret = ClassC.GuardarSpLocal(texto);
                if (ret == true)
                {
                    ret = ClassC.LlamarSpLocal("upsql");
                }
            }

            return ret;
        }
    }
}
