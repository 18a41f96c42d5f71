/*
 * Adds a set of new columns to the ticketspendientesdetalle table by building SQL text in C#,
 * storing it on the server as a procedure named upsql through ClassC, and then running it. Every
 * method follows the same three steps. First it calls BorrarSpServer with a DROP PROCEDURE IF
 * EXISTS statement. Next it calls GuardarSpServer with text that opens with InicioSql("upsql") and
 * closes with FinSql and a tag. Last it calls LlamarSpServer("upsql"). Each step runs only when
 * the one before it returned true. Only GuardarSql7_02012025 puts statements of its own between
 * the opening and closing text. All methods reuse the single procedure name upsql, so they must
 * run one after another and not at the same time.
 */
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        /// <summary>
        /// Returns true only when the drop, the save and the call all returned true; a false from
        /// any step skips the steps after it. The body holds two renames and 48 ALTER TABLE ADD
        /// statements. Each ADD is wrapped in IF NOT EXISTS over INFORMATION_SCHEMA.COLUMNS, so a
        /// second run of upsql skips every column the first run already added instead of failing on
        /// a duplicate name.
        /// </summary>
        public bool GuardarSql7_02012025()
        {
            // Holds the procedure text; it is only filled and sent when the drop below succeeds.
            string sql = string.Empty;
            // Removes any upsql left by an earlier run so GuardarSpServer can store the new body
            // under the same name. When this returns false, the method returns false at once and
            // nothing below runs.
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                // Assigned with = and not +=, so the body always starts with InicioSql's text.
                // Every fragment below is appended after it, and FinSql closes the text at the
                // end, so new statements must be added between these two calls.
                sql = ClassC.InicioSql("upsql");

                // This rename must come before the detp_precio guard further down. Otherwise the
                // guard still finds the old column and skips the add, and the rename then leaves
                // no detp_precio at all. It runs only while detp_preciom1 does not exist yet.
                sql = sql + "IF NOT EXISTS ( SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_preciom1' ) BEGIN EXEC sp_RENAME '[ticketspendientesdetalle].[detp_precio]' , 'detp_preciom1', 'COLUMN'; END " + Environment.NewLine;
                // Same ordering rule for detp_importe and the detp_importe guard further down.
                // Each rename is guarded on its m1 column, so it runs only once.
                sql = sql + "IF NOT EXISTS ( SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importem1' ) BEGIN EXEC sp_RENAME '[ticketspendientesdetalle].[detp_importe]' , 'detp_importem1', 'COLUMN'; END " + Environment.NewLine;

                // Every block from here on has the same shape: IF NOT EXISTS over
                // INFORMATION_SCHEMA.COLUMNS for one column name, then BEGIN, one ALTER TABLE ADD,
                // and END followed by Environment.NewLine. The name in the WHERE clause must match
                // the name in the ADD exactly. Otherwise the guard never finds the added column,
                // and the next run of upsql tries to add it again and stops on the duplicate.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_m2' ";
                sql += ") ";
                sql += "BEGIN ";
                // TINYINT holds 0 to 255. The column is nullable, so DEFAULT alone would leave
                // existing rows NULL. WITH VALUES writes 0 into every existing row as the column
                // is added, and later inserts that leave the column out also get 0.
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_tipocambio' ";
                sql += ") ";
                sql += "BEGIN ";
                // DECIMAL(14,4) keeps 4 digits after the point and at most 10 before it, so the
                // largest value is 9999999999.9999. A value such as 17.25 is stored as 17.2500,
                // and WITH VALUES gives every existing row 1.0000.
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // This starts the group of 16 columns without a suffix, all NVARCHAR(14). Their
                // values are stored as text of at most 14 characters; for example, 1234567890.123
                // fits exactly. Their default is the string '1', not a number, and WITH VALUES
                // writes that string into every existing row.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_precioplano' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_precioplano NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importeplano' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_importeplano NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Same pattern as the two columns above. Only the name in the guard and in the ADD
                // changes from block to block.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_costo' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_costo NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // By the time this guard runs, the rename at the top has already moved an existing
                // detp_precio to detp_preciom1. The guard therefore finds no detp_precio and adds
                // a new NVARCHAR(14) column filled with '1'. sp_rename changes only the name, so
                // detp_preciom1 keeps the type and data the old column had.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_precio' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_precio NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The unit variant sits right after detp_precio; the m1 and m2 groups below follow
                // the same order.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_preciounitario' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_preciounitario NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Same sequence as detp_precio: the rename at the top has moved any earlier
                // detp_importe to detp_importem1 with its data. This adds a fresh text column with
                // '1' in every row.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importe' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_importe NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importeunitario' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_importeunitario NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The four descuento columns come in the same order in each group: descuento,
                // descuentounitario, descuentoimporte, descuentoimporteunitario.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuento' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuento NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentounitario' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentounitario NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentoimporte' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentoimporte NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentoimporteunitario' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentoimporteunitario NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The last five blocks of each group are ivas, ieps, retisr, retiva and retiep.
                // They repeat in the m1 and m2 groups with the suffix added and in the same order.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_ivas' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_ivas NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_ieps' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_ieps NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Same NVARCHAR(14) shape with the '1' default.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retisr' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retisr NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retiva' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retiva NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retiep' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retiep NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The m1 group has 14 blocks, two fewer than the group above. detp_preciom1 and
                // detp_importem1 are not added here because the two renames at the top create
                // them.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_precioplanom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_precioplanom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importeplanom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_importeplanom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The costo entry of the m1 group follows the same order as in the unsuffixed
                // group.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_costom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_costom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // In the m1 group, the unit variants follow costom1 directly because there is no
                // ADD for detp_preciom1 or detp_importem1 between them.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_preciounitariom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_preciounitariom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importeunitariom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_importeunitariom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The descuento variants with the m1 suffix, in the same order as without the
                // suffix.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentounitariom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentounitariom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentoimportem1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentoimportem1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentoimporteunitariom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentoimporteunitariom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The tax columns with the m1 suffix, again in the fixed five-name order.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_ivasm1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_ivasm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_iepsm1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_iepsm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Still within the m1 group; the guard name and the ADD name both carry the
                // suffix.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retisrm1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retisrm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retivam1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retivam1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retiepm1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retiepm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The m2 group has all 16 names, including detp_preciom2 and detp_importem2,
                // because no rename produces m2 columns. It matches the unsuffixed group name for
                // name and in the same order, with m2 added to each name.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_precioplanom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_precioplanom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importeplanom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_importeplanom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_costom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_costom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Added directly, unlike detp_preciom1, which comes from the rename. On a first
                // run this column holds '1' in every row, while detp_preciom1 holds the values the
                // old detp_precio had.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_preciom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_preciom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_preciounitariom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_preciounitariom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Same case as detp_preciom2: nothing is renamed into this name, so it starts as
                // '1' everywhere.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importem2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_importem2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_importeunitariom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_importeunitariom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The descuento variants with the m2 suffix, in the same four-name order.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentounitariom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentoimportem2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_descuentoimporteunitariom2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_descuentoimporteunitariom2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The tax columns with the m2 suffix follow.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_ivasm2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_ivasm2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_iepsm2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_iepsm2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Same shape as the surrounding blocks.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retisrm2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retisrm2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retivam2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retivam2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // This is the last ADD block. Any new block goes after it and before FinSql so
                // that it stays inside the procedure body.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += $"    WHERE [TABLE_NAME] = 'ticketspendientesdetalle' AND [COLUMN_NAME] = 'detp_retiepm2' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketspendientesdetalle ADD detp_retiepm2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Closes the body. The tag 7-02012025 is the method's suffix with a dash, and each
                // method in this file passes a different tag.
                sql += ClassC.FinSql("7-02012025");
                // Stores the assembled text; nothing in it runs until the call below. If this
                // returns false, the drop has already removed any earlier upsql, so no procedure
                // by that name is left and the call is skipped.
                ban = ClassC.GuardarSpServer(sql);
                if (ban)
                {
                    // Runs the stored procedure, which carries out the renames and the column adds
                    // in the order they were appended. Its result becomes the method's return
                    // value.
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            // A false can come from any of the three steps, so this value alone does not show
            // which one failed.
            return ban;
        }
        /// <summary>
        /// Uses the same drop, save and call steps with no statements between the opening and
        /// closing text. Only the text from InicioSql and FinSql with the tag 7-03012025 reaches
        /// the server, so running upsql does only what those two pieces contain.
        /// </summary>
        public bool GuardarSql7_03012025()
        {
            string sql = string.Empty;
            // All methods share the name upsql, so this also drops the procedure stored by
            // GuardarSql7_02012025 or by any other method here.
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                sql = ClassC.InicioSql("upsql");
                // Appends the FinSql text directly after InicioSql with nothing between them.
                sql += ClassC.FinSql("7-03012025");
                // The same success check as above decides whether the call runs.
                ban = ClassC.GuardarSpServer(sql);
                if (ban)
                {
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            // Returns false when the drop, the save or the call returned false, checked in that
            // order.
            return ban;
        }
        /// <summary>
        /// Identical to GuardarSql7_03012025 except for the tag 7-04012025.
        /// </summary>
        public bool GuardarSql7_04012025()
        {
            string sql = string.Empty;
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                sql = ClassC.InicioSql("upsql");
                // The tag passed here is the only thing that sets this procedure apart from those
                // of its neighbours.
                sql += ClassC.FinSql("7-04012025");
                ban = ClassC.GuardarSpServer(sql);
                if (ban)
                {
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            return ban;
        }
        /// <summary>
        /// Same empty-body pattern, with the tag 7-05012025.
        /// </summary>
        public bool GuardarSql7_05012025()
        {
            string sql = string.Empty;
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-05012025");
                ban = ClassC.GuardarSpServer(sql);
                if (ban)
                {
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            return ban;
        }
        /// <summary>
        /// Same empty-body pattern, with the tag 7-01022025.
        /// </summary>
        public bool GuardarSql7_01022025()
        {
            string sql = string.Empty;
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-01022025");
                ban = ClassC.GuardarSpServer(sql);
                if (ban)
                {
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            return ban;
        }
        /// <summary>
        /// Same empty-body pattern, with the tag 7-02022025.
        /// </summary>
        public bool GuardarSql7_02022025()
        {
            string sql = string.Empty;
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-02022025");
                ban = ClassC.GuardarSpServer(sql);
                if (ban)
                {
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            return ban;
        }
        /// <summary>
        /// Builds the same text with a StringBuilder instead of string concatenation. The stored
        /// result is still InicioSql followed directly by FinSql with the tag 7-03022025.
        /// </summary>
        public bool GuardarSql7_03022025()
        {
            string sql = string.Empty;
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                // The builder is created only after a successful drop, so a failed drop returns
                // before any text is built.
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-03022025"));
                // ToString joins the parts in the order they were appended. Swapping the two
                // Append calls would put the FinSql text before InicioSql's.
                ban = ClassC.GuardarSpServer(sb.ToString());
                if (ban)
                {
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            return ban;
        }
        /// <summary>
        /// The same StringBuilder form, with the tag 7-01032025.
        /// </summary>
        public bool GuardarSql7_01032025()
        {
            string sql = string.Empty;
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01032025"));
                // The call below runs only if this save returns true.
                ban = ClassC.GuardarSpServer(sb.ToString());
                if (ban)
                {
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            return ban;
        }

        /// <summary>
        /// The last method of the series, with the tag 7-02032025. It follows the same drop, save
        /// and call order as every method above.
        /// </summary>
        public bool GuardarSql7_02032025()
        {
            string sql = string.Empty;
            bool ban = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (ban)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                // Any statements for this step would go in an Append between the InicioSql and
                // FinSql calls.
                sb.Append(ClassC.FinSql("7-02032025"));
                ban = ClassC.GuardarSpServer(sb.ToString());
                if (ban)
                {
                    ban = ClassC.LlamarSpServer("upsql");
                }
            }
            // Returns the result of the last step that ran.
            return ban;
        }
    }
}
