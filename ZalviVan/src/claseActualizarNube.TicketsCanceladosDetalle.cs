/*
 * Moves the cloud database schemas forward one step per method. The SQL Server methods change
 * ticketsdetallecp, ticketscanceladosdetalle, the two ivasimpuestos tables, ticketsretenciones,
 * cortes and cortesformapago. The MySQL methods change sucursales and clientesdirecciones and
 * rebuild the sucursales and empleados side tables. Every method builds its script as one string,
 * hands it to ClassC.GuardarSpNube or GuardarSpNubeMy under a fixed name (upsql or upmy), and runs
 * it by that name through LlamarSpNube or LlamarSpNubeMy only if saving succeeded. Because every
 * SQL Server method reuses the name upsql and drops it first, calls must not overlap, and each
 * method returns false at the first ClassC step that fails.
 */
using System;
using System.Data.SqlClient;
using System.Net.NetworkInformation;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        #region Rutinas para la instalacion Ventas Nube

        #region Sql Nube
        /// <summary>
        /// Adds to ticketsdetallecp the det_descuentoporciento, det_m2 and det_tipocambio columns
        /// and the plain, m1 and m2 price, amount, discount and tax columns in one guarded batch,
        /// then appends the tag 5-04122023v52.
        /// </summary>
        public bool GuardarSql5_04122023v52()
        {
            // Dropping upsql first clears whatever the previous step left under that shared name.
            // If ClassC reports failure here, no script is built and false is returned at once.
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                // The script is appended to whatever ClassC.InicioSql returns for the name upsql.
                // Every fragment ends in a space so adjacent keywords stay apart after
                // concatenation: ") " + "BEGIN " gives ") BEGIN ", whereas dropping the space
                // would fuse tokens.
                string CadenaSql = ClassC.InicioSql("upsql");
                CadenaSql += "IF NOT EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only det_descuentoporciento is tested. Its presence stands for the whole set
                // below, so all the columns are added together when it is missing, and none are
                // added when it is present.
                CadenaSql += "    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                // WITH VALUES makes SQL Server write the default into rows that already exist
                // instead of leaving the new nullable column NULL. Each existing detail row
                // therefore reads '0' here, 0 in det_m2 and 1 in det_tipocambio.
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                // DECIMAL(14,4) keeps four decimal places and at most ten integer digits, so the
                // default 1 is stored as 1.0000.
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                // Amounts are held as NVARCHAR(14) text with the string default '0', not as
                // numbers; any value written later must fit in 14 characters.
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_precioplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_importeplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentounitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentoimporteunitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_precioplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_importeplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_preciom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_preciounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_importem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_importeunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentoimportem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentoimporteunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_ivasm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_iepsm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_retisrm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_retivam1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_retiepm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";

                // The m2 group repeats the m1 group with det_costom2 added. It sits inside the
                // same BEGIN...END, so it shares the single guard on det_descuentoporciento.
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_precioplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_importeplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_costom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_preciom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_preciounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_importem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_importeunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_descuentoimporteunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_ivasm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_iepsm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_retisrm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_retivam2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketsdetallecp ADD det_retiepm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";


                // The newline after END separates the guarded block from the text that
                // ClassC.FinSql appends next.
                CadenaSql += "END " + System.Environment.NewLine;

                //Actualizar la preferencia ver cambio
                CadenaSql += ClassC.FinSql("5-04122023v52");
                // The procedure is run only when saving it succeeded, and the outcome of the last
                // step attempted is what the method returns.
                correcto = ClassC.GuardarSpNube(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNube("upsql"); }

            }
            return correcto;
        }

        /// <summary>
        /// Gives ticketsivasimpuestoscp a tici_idimpuesto column and renames tici_tasanombre to
        /// tici_descripcion, the same pair of changes GuardarSql5_04122023v56 makes on
        /// ticketscanceladosivasimpuestos.
        /// </summary>
        public bool GuardarSql5_04122023v53()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string CadenaSql = ClassC.InicioSql("upsql");
                CadenaSql += "IF NOT EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                CadenaSql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestoscp' AND [COLUMN_NAME] = 'tici_idimpuesto' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                // Existing rows receive 0 in tici_idimpuesto because of WITH VALUES. The NOT
                // EXISTS guard above keeps a rerun from failing on a duplicate column.
                CadenaSql += "    ALTER TABLE ticketsivasimpuestoscp ADD tici_idimpuesto INT NULL DEFAULT 0 WITH VALUES; ";
                CadenaSql += "END " + System.Environment.NewLine;
                // This guard is independent of the first one, so the rename still runs when the
                // column add was skipped. It is skipped once tici_tasanombre no longer exists.
                CadenaSql += "IF EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                CadenaSql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestoscp' AND [COLUMN_NAME] = 'tici_tasanombre' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                // sp_rename takes the old name qualified as schema.table.column and the new name
                // as a bare column name; the 'COLUMN' argument tells it a column, not a table, is
                // being renamed.
                CadenaSql += "    EXEC sp_rename 'dbo.ticketsivasimpuestoscp.tici_tasanombre', 'tici_descripcion', 'COLUMN'; ";
                CadenaSql += "END " + System.Environment.NewLine;


                //Actualizar la preferencia ver cambio
                CadenaSql += ClassC.FinSql("5-04122023v53");
                // The tag 5-04122023v53 mirrors the method name. Each method passes its own tag to
                // ClassC.FinSql.
                correcto = ClassC.GuardarSpNube(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNube("upsql"); }

            }
            return correcto;
        }
        /// <summary>
        /// This step reshapes cancelled ticket detail rows: it drops one column, renames another
        /// and gives the empty discount fields a 0.
        /// </summary>
        public bool GuardarSql5_04122023v54()
        {
            // Uses the same drop-build-save-call sequence as the other SQL Server steps, and false
            // from BorrarSpNube stops it before any script is built.
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string CadenaSql = ClassC.InicioSql("upsql");
                // DROP COLUMN IF EXISTS runs unguarded at the top of the script and does nothing
                // when det_precioreal is already gone, so a rerun does not fail here.
                CadenaSql += "ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_precioreal; " + System.Environment.NewLine;
                CadenaSql += "IF EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                CadenaSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_costofinal' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                // The rename only fires while det_costofinal still exists, so a second run leaves
                // det_costo untouched.
                CadenaSql += "    EXEC sp_rename 'dbo.ticketscanceladosdetalle.det_costofinal', 'det_costo', 'COLUMN'; ";
                CadenaSql += "END " + System.Environment.NewLine;
                // Only cancelled-ticket rows without a discount or discount amount get '0';
                // stored discounts are kept.
                CadenaSql += "UPDATE ticketscanceladosdetalle SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; " + System.Environment.NewLine;
                // Both updates run on every execution, after the drop and rename. For example, a
                // row whose det_descuentoimporte is '' ends as '0', while one holding '12.50'
                // keeps it. A rerun only touches rows that became NULL or empty since.
                CadenaSql += "UPDATE ticketscanceladosdetalle SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; " + System.Environment.NewLine;


                //Actualizar la preferencia ver cambio
                CadenaSql += ClassC.FinSql("5-04122023v54");
                correcto = ClassC.GuardarSpNube(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNube("upsql"); }

            }
            return correcto;
        }
        /// <summary>
        /// Extends ticketscanceladosdetalle the way GuardarSql5_04122023v52 extends
        /// ticketsdetallecp. It also adds unsuffixed det_ivas, det_ieps, det_retisr, det_retiva and
        /// det_retiep, plus det_compraespecial and det_idalmacen.
        /// </summary>
        public bool GuardarSql5_04122023v55()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string CadenaSql = ClassC.InicioSql("upsql");
                CadenaSql += "IF NOT EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // As in the v52 step, det_descuentoporciento alone decides whether the entire
                // batch is added. A table that already has it gets none of the other columns from
                // this step.
                CadenaSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_precioplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentounitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimporteunitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                // These unsuffixed tax columns are added only on ticketscanceladosdetalle; the
                // ticketsdetallecp step adds just the m1 and m2 variants.
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_ivas NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_ieps NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_precioplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_preciom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_preciounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimportem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimporteunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_ivasm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_iepsm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retisrm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retivam1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retiepm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";

                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_precioplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_costom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_preciom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_preciounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_importeunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_descuentoimporteunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_ivasm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_iepsm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retisrm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retivam2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_retiepm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";

                // det_compraespecial (TINYINT) and det_idalmacen (INT) fall under the same guard,
                // and WITH VALUES gives every existing row 0 in both.
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_compraespecial TINYINT NULL DEFAULT 0 WITH VALUES; ";
                CadenaSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_idalmacen INT NULL DEFAULT 0 WITH VALUES; ";
                // Closes the single BEGIN block, so every ALTER above runs or is skipped as one
                // unit.
                CadenaSql += "END " + System.Environment.NewLine;

                //Actualizar la preferencia ver cambio
                CadenaSql += ClassC.FinSql("5-04122023v55");
                // The tag 5-04122023v55 is appended only after the whole guarded block, so it is
                // written whether or not the columns were added.
                correcto = ClassC.GuardarSpNube(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNube("upsql"); }

            }
            return correcto;
        }

        /// <summary>
        /// Applies the tici_idimpuesto add and the tici_tasanombre rename to
        /// ticketscanceladosivasimpuestos, each behind its own existence check.
        /// </summary>
        public bool GuardarSql5_04122023v56()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string CadenaSql = ClassC.InicioSql("upsql");
                CadenaSql += "IF NOT EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                CadenaSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_idimpuesto' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                CadenaSql += "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idimpuesto INT NULL DEFAULT 0 WITH VALUES; ";
                CadenaSql += "END " + System.Environment.NewLine;
                CadenaSql += "IF EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                CadenaSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_tasanombre' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                // After this rename, the NOT EXISTS/EXISTS pair makes the whole script a no-op on
                // the next run.
                CadenaSql += "    EXEC sp_rename 'dbo.ticketscanceladosivasimpuestos.tici_tasanombre', 'tici_descripcion', 'COLUMN'; ";
                CadenaSql += "END " + System.Environment.NewLine;


                //Actualizar la preferencia ver cambio
                CadenaSql += ClassC.FinSql("5-04122023v56");
                correcto = ClassC.GuardarSpNube(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNube("upsql"); }

            }
            return correcto;
        }

        /// <summary>
        /// Rebuilds ticketsretenciones from scratch on every run: an existing table, and all rows
        /// in it, are dropped before the CREATE.
        /// </summary>
        public bool GuardarSql5_04122023v57()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string CadenaSql = ClassC.InicioSql("upsql");
                CadenaSql += "IF EXISTS ";
                CadenaSql += "( ";
                // SELECT TOP 1 1 only tests whether the table exists; the selected value is never
                // read.
                CadenaSql += "    SELECT TOP 1 1 ";
                CadenaSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                CadenaSql += "    WHERE[TABLE_NAME] = 'ticketsretenciones' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                // Because the table is dropped whenever it exists, the CREATE below never meets an
                // existing table and needs no guard of its own.
                CadenaSql += "DROP TABLE ticketsretenciones; ";
                CadenaSql += "END " + System.Environment.NewLine;
                CadenaSql += "CREATE TABLE ticketsretenciones ";
                CadenaSql += "( ";
                CadenaSql += "    ticr_idticket INT, ";
                CadenaSql += "    ticr_idsucursal INT, ";
                CadenaSql += "    ticr_idterminal INT, ";
                CadenaSql += "    ticr_idimpuesto INT, ";
                // ticr_importe is text like the detail amounts, limited to 14 characters.
                CadenaSql += "    ticr_importe NVARCHAR(14), ";
                CadenaSql += "    ticr_descripcion NVARCHAR(50) ";
                CadenaSql += "); ";
                // The composite index is named after its leading column. Filters on ticr_idticket
                // alone, or on all three columns, can seek on it; filters on ticr_idsucursal or
                // ticr_idterminal alone cannot.
                CadenaSql += "CREATE NONCLUSTERED INDEX ticr_idticket ON ticketsretenciones(ticr_idticket, ticr_idsucursal, ticr_idterminal); " + System.Environment.NewLine;

                //Actualizar la preferencia ver cambio
                CadenaSql += ClassC.FinSql("5-04122023v57");
                correcto = ClassC.GuardarSpNube(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNube("upsql"); }

            }
            return correcto;
        }

        /// <summary>
        /// Renames cor_enviadoacaja to cor_enviado in cortes. The existence test on the old name
        /// makes a rerun do nothing.
        /// </summary>
        public bool GuardarSql5_04122023v58()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string CadenaSql = ClassC.InicioSql("upsql");
                CadenaSql += "IF EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                CadenaSql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_enviadoacaja' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                CadenaSql += "    EXEC sp_rename 'dbo.cortes.cor_enviadoacaja', 'cor_enviado', 'COLUMN'; ";
                CadenaSql += "END " + System.Environment.NewLine;

                //Actualizar la preferencia ver cambio
                CadenaSql += ClassC.FinSql("5-04122023v58");
                // Saving and then calling upsql returns false at whichever of the two steps fails
                // first.
                correcto = ClassC.GuardarSpNube(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNube("upsql"); }

            }
            return correcto;
        }
        /// <summary>
        /// Applies the same rename pattern as GuardarSql5_04122023v58 to corf_enviadoacaja in
        /// cortesformapago; its tag is 5-06122023, with no v suffix.
        /// </summary>
        public bool GuardarSql5_06122023()
        {
            bool correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (correcto)
            {
                string CadenaSql = ClassC.InicioSql("upsql");
                CadenaSql += "IF EXISTS ";
                CadenaSql += "( ";
                CadenaSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                CadenaSql += "    WHERE [TABLE_NAME] = 'cortesformapago' AND [COLUMN_NAME] = 'corf_enviadoacaja' ";
                CadenaSql += ") ";
                CadenaSql += "BEGIN ";
                CadenaSql += "    EXEC sp_rename 'dbo.cortesformapago.corf_enviadoacaja', 'corf_enviado', 'COLUMN'; ";
                CadenaSql += "END " + System.Environment.NewLine;
                //Actualizar la preferencia ver cambio
                CadenaSql += ClassC.FinSql("5-06122023");
                correcto = ClassC.GuardarSpNube(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNube("upsql"); }

            }
            return correcto;
        }
        #endregion

        #region MySql Nube
        /// <summary>
        /// The MySQL steps have no drop step before building: they go straight to ClassC.InicioMy
        /// with the name upmy. Here two columns are added to sucursales and then filled.
        /// </summary>
        public bool GuardarMy5_04122023v1()
        {
            string CadenaSql = ClassC.InicioMy("upmy");
            // AFTER fixes the column position. suc_numeropermisosict is placed after
            // suc_idpermisosict, so this ADD must stay ahead of the next one.
            CadenaSql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_idpermisosict INT AFTER suc_idempresa; ";
            CadenaSql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_numeropermisosict VARCHAR(300) AFTER suc_idpermisosict; ";
            // With no WHERE clause, this UPDATE sets every sucursales row to the fixed pair 26 and
            // the text shown on every run, overwriting any values stored since the last run.
            CadenaSql += "UPDATE sucursales SET suc_idpermisosict = 26, suc_numeropermisosict = 'Permiso no contemplado en el catálogo.'; " + System.Environment.NewLine;
            //Actualizar Config
            CadenaSql += ClassC.FinMy("5-04122023v1");
            // GuardarSpNubeMy must succeed before LlamarSpNubeMy is tried; false from either is
            // returned unchanged.
            bool correcto = ClassC.GuardarSpNubeMy(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNubeMy("upmy"); }
            return correcto;
        }
        public bool GuardarMy5_04122023v2()
        {
            string CadenaSql = ClassC.InicioMy("upmy");
            // The table is dropped just before CREATE TABLE IF NOT EXISTS, so that check never
            // finds a table and each run leaves sucursalesdirecciones empty.
            CadenaSql += "DROP TABLE IF EXISTS sucursalesdirecciones; " + System.Environment.NewLine;
            CadenaSql += "CREATE TABLE IF NOT EXISTS sucursalesdirecciones ";
            CadenaSql += "( ";
            CadenaSql += "    sucd_consecutivo BIGINT, ";
            CadenaSql += "    sucd_idsucursal INT, ";
            CadenaSql += "    sucd_iddireccion INT, ";
            CadenaSql += "    sucd_direccion VARCHAR(300), ";
            CadenaSql += "    sucd_idubicacion INT, ";
            CadenaSql += "    sucd_tipoubicacion VARCHAR(30), ";
            CadenaSql += "    sucd_razonsocial VARCHAR(500), ";
            CadenaSql += "    sucd_rfc VARCHAR(50), ";
            CadenaSql += "    sucd_calle VARCHAR(100), ";
            CadenaSql += "    sucd_numext VARCHAR(50), ";
            CadenaSql += "    sucd_numint VARCHAR(50), ";
            CadenaSql += "    sucd_colonia VARCHAR(100), ";
            CadenaSql += "    sucd_coloniaclave VARCHAR(50), ";
            CadenaSql += "    sucd_estado VARCHAR(100), ";
            CadenaSql += "    sucd_estadoclave VARCHAR(50), ";
            CadenaSql += "    sucd_municipio VARCHAR(100), ";
            CadenaSql += "    sucd_municipioclave VARCHAR(50), ";
            CadenaSql += "    sucd_localidad VARCHAR(100), ";
            CadenaSql += "    sucd_localidadclave VARCHAR(50), ";
            CadenaSql += "    sucd_pais VARCHAR(100), ";
            CadenaSql += "    sucd_paisclave VARCHAR(50), ";
            CadenaSql += "    sucd_cp VARCHAR(50), ";
            CadenaSql += "    sucd_referencia VARCHAR(500), ";
            CadenaSql += "    sucd_status TINYINT, ";
            // KEY declares plain non-unique indexes, and the table has no primary key, so
            // duplicate rows are accepted.
            CadenaSql += "    KEY sucd_idsucursal(sucd_idsucursal), ";
            CadenaSql += "    KEY sucd_iddireccion(sucd_iddireccion) ";
            // InnoDB with the utf8 charset, which in MySQL stores at most three bytes per
            // character.
            CadenaSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            //Actualizar Config
            CadenaSql += ClassC.FinMy("5-04122023v2");
            bool correcto = ClassC.GuardarSpNubeMy(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNubeMy("upmy"); }
            return correcto;
        }
        public bool GuardarMy5_04122023v3()
        {
            string CadenaSql = ClassC.InicioMy("upmy");
            // Uses the same drop-then-create rule as sucursalesdirecciones, so any rows in
            // sucursalesvehiculos are lost on each run.
            CadenaSql += "DROP TABLE IF EXISTS sucursalesvehiculos; " + System.Environment.NewLine;
            CadenaSql += "CREATE TABLE IF NOT EXISTS sucursalesvehiculos ";
            CadenaSql += "( ";
            CadenaSql += "    sucv_consecutivo BIGINT, ";
            CadenaSql += "    sucv_idsucursal INT, ";
            CadenaSql += "    sucv_idvehiculo INT, ";
            CadenaSql += "    sucv_idconfiguracionvehicular INT, ";
            CadenaSql += "    sucv_configuracionvehicularclave VARCHAR(50), ";
            CadenaSql += "    sucv_modelo VARCHAR(300), ";
            CadenaSql += "    sucv_anio INT, ";
            // DECIMAL(13,3) allows ten integer digits and three decimals, e.g. 12345.678.
            // DECIMAL(12,2) on sucv_primaseguro allows ten integer digits and two decimals.
            CadenaSql += "    sucv_peso DECIMAL(13, 3), ";
            CadenaSql += "    sucv_placas VARCHAR(50), ";
            CadenaSql += "    sucv_segurocivil VARCHAR(500), ";
            CadenaSql += "    sucv_polizacivil VARCHAR(50), ";
            CadenaSql += "    sucv_seguromedioambiente VARCHAR(500), ";
            CadenaSql += "    sucv_polizamedioambiente VARCHAR(50), ";
            CadenaSql += "    sucv_segurocarga VARCHAR(500), ";
            CadenaSql += "    sucv_polizacarga VARCHAR(50), ";
            CadenaSql += "    sucv_primaseguro DECIMAL(12,2), ";
            CadenaSql += "    sucv_status TINYINT, ";
            CadenaSql += "    KEY sucv_idsucursal(sucv_idsucursal), ";
            CadenaSql += "    KEY sucv_idvehiculo(sucv_idvehiculo) ";
            CadenaSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            //Actualizar Config
            CadenaSql += ClassC.FinMy("5-04122023v3");
            bool correcto = ClassC.GuardarSpNubeMy(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNubeMy("upmy"); }
            return correcto;
        }
        public bool GuardarMy5_04122023v4()
        {
            string CadenaSql = ClassC.InicioMy("upmy");
            // sucursalesremolques is rebuilt empty in the same way, keyed on sucr_idsucursal and
            // sucr_idremolque.
            CadenaSql += "DROP TABLE IF EXISTS sucursalesremolques; " + System.Environment.NewLine;
            CadenaSql += "CREATE TABLE IF NOT EXISTS sucursalesremolques ";
            CadenaSql += "( ";
            CadenaSql += "    sucr_consecutivo BIGINT, ";
            CadenaSql += "    sucr_idsucursal INT, ";
            CadenaSql += "    sucr_idremolque INT, ";
            CadenaSql += "    sucr_idsubtiporemolque INT, ";
            CadenaSql += "    sucr_subtiporemolqueclave VARCHAR(50), ";
            CadenaSql += "    sucr_modelo VARCHAR(300), ";
            CadenaSql += "    sucr_placas VARCHAR(50), ";
            CadenaSql += "    sucr_status TINYINT, ";
            CadenaSql += "    KEY sucr_idsucursal(sucr_idsucursal), ";
            CadenaSql += "    KEY sucr_idremolque(sucr_idremolque) ";
            CadenaSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            //Actualizar Config
            CadenaSql += ClassC.FinMy("5-04122023v4");
            bool correcto = ClassC.GuardarSpNubeMy(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNubeMy("upmy"); }
            return correcto;
        }
        public bool GuardarMy5_04122023v5()
        {
            string CadenaSql = ClassC.InicioMy("upmy");
            // empleadosdirecciones is rebuilt empty too. Unlike the sucursales tables it has no
            // consecutivo column, and its indexes are on empd_idempleado and empd_iddireccion.
            CadenaSql += "DROP TABLE IF EXISTS empleadosdirecciones; " + System.Environment.NewLine;
            CadenaSql += "CREATE TABLE IF NOT EXISTS empleadosdirecciones ";
            CadenaSql += "( ";
            CadenaSql += "    empd_idempleado INT, ";
            CadenaSql += "    empd_iddireccion INT, ";
            CadenaSql += "    empd_direccion VARCHAR(300), ";
            CadenaSql += "    empd_razonsocial VARCHAR(500), ";
            CadenaSql += "    empd_rfc VARCHAR(50), ";
            CadenaSql += "    empd_licencia VARCHAR(50), ";
            CadenaSql += "    empd_idcatfigura INT, ";
            CadenaSql += "    empd_catfiguraclave VARCHAR(30), ";
            CadenaSql += "    empd_calle VARCHAR(100), ";
            CadenaSql += "    empd_numext VARCHAR(50), ";
            CadenaSql += "    empd_numint VARCHAR(50), ";
            CadenaSql += "    empd_colonia VARCHAR(100), ";
            CadenaSql += "    empd_coloniaclave VARCHAR(50), ";
            CadenaSql += "    empd_estado VARCHAR(100), ";
            CadenaSql += "    empd_estadoclave VARCHAR(50), ";
            CadenaSql += "    empd_municipio VARCHAR(100), ";
            CadenaSql += "    empd_municipioclave VARCHAR(50), ";
            CadenaSql += "    empd_localidad VARCHAR(100), ";
            CadenaSql += "    empd_localidadclave VARCHAR(50), ";
            CadenaSql += "    empd_pais VARCHAR(100), ";
            CadenaSql += "    empd_paisclave VARCHAR(50), ";
            CadenaSql += "    empd_cp VARCHAR(50), ";
            CadenaSql += "    empd_referencia VARCHAR(500), ";
            CadenaSql += "    empd_favorita TINYINT, ";
            CadenaSql += "    KEY empd_idempleado(empd_idempleado), ";
            CadenaSql += "    KEY empd_iddireccion(empd_iddireccion) ";
            CadenaSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            //Actualizar Config
            CadenaSql += ClassC.FinMy("5-04122023v5");
            bool correcto = ClassC.GuardarSpNubeMy(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNubeMy("upmy"); }
            return correcto;
        }
        public bool GuardarMy5_04122023v6()
        {
            string CadenaSql = ClassC.InicioMy("upmy");
            // clid_idubicacion must exist before the next statement, whose AFTER clause names it;
            // swapping the two lines would point that AFTER at a column not yet present.
            CadenaSql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_idubicacion INT AFTER clid_distancia; " + System.Environment.NewLine;
            CadenaSql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_tipoubicacion VARCHAR(30) AFTER clid_idubicacion; " + System.Environment.NewLine;
            // Dropping clid_consecutivo discards that column and its data, and IF EXISTS keeps
            // reruns from failing.
            CadenaSql += "ALTER TABLE clientesdirecciones DROP COLUMN IF EXISTS clid_consecutivo; " + System.Environment.NewLine;
            // Without a WHERE clause, every clientesdirecciones row, old or new, is set to 1 and
            // 'Destino' each time this runs.
            CadenaSql += "UPDATE clientesdirecciones SET clid_idubicacion = 1, clid_tipoubicacion = 'Destino'; " + System.Environment.NewLine;
            //Actualizar Config
            CadenaSql += ClassC.FinMy("5-04122023v6");
            // Returns false when the procedure could not be saved or when calling it failed.
            bool correcto = ClassC.GuardarSpNubeMy(CadenaSql); if (correcto) { correcto = ClassC.LlamarSpNubeMy("upmy"); }
            return correcto;
        }

        #endregion


        #region Archivos_de_vesiones_nuevas_por_matriz
        #endregion
        #endregion
    }
}
