/*
 * Builds one SQL script per schema step that adds, renames or drops columns on the ticket detail
 * and tax tables, their cancelled-ticket counterparts and the cortes tables, and fills new columns
 * with defaults; one step recreates a retentions table. Every method follows the same sequence:
 * start the text with ClassC.InicioMy("upmy"), append ALTER, UPDATE or CREATE statements separated
 * by newlines, close it with ClassC.FinMy and a step label, pass it to ClassC.GuardarSpNubeMy, and
 * call ClassC.LlamarSpNubeMy("upmy") only if that returned true. The methods share no fields, and
 * each returns false when either call reports false. The IF EXISTS and IF NOT EXISTS guards let
 * schema statements be skipped once applied, but the UPDATE statements rewrite rows on every run.
 */
using System;
using System.Data.Odbc;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds the split-amount columns to ticketsdetallecp and then resets them. Returns true
        /// only when GuardarSpNubeMy and the later LlamarSpNubeMy both return true.
        /// </summary>
        public Boolean GuardarMy5_04122023v52()
        {
            // The script opens with the InicioMy text and closes with the FinMy text. Statements
            // appended in between end with Environment.NewLine, so each one sits on its own line.
            string sql = ClassC.InicioMy("upmy");

            // Each AFTER names a column that must already exist when the statement runs. This
            // script does not add det_margen, so the table must already have it. Each following
            // ADD chains after the column added just before it, so reordering these lines can make
            // an AFTER point at a column that does not exist yet.
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentoporciento VARCHAR(14) AFTER det_margen; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_m2 TINYINT AFTER det_descuentoporciento; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_tipocambio DECIMAL(14,4) AFTER det_m2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_precioplano VARCHAR(14) AFTER det_tipocambio; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_importeplano VARCHAR(14) AFTER det_precioplano; " + System.Environment.NewLine;
            // This pair anchors to det_descuentoimporte, not to the chain above, so these two
            // columns sit elsewhere in the row than det_importeplano.
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentounitario VARCHAR(14) AFTER det_descuentoimporte; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentoimporteunitario VARCHAR(14) AFTER det_descuentounitario; " + System.Environment.NewLine;

            // det_retiep must already exist in ticketsdetallecp, because this script adds none of
            // the base tax columns. GuardarMy5_04122023v55 does add them for the cancelled table.
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_precioplanom1 VARCHAR(14) AFTER det_retiep; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_importeplanom1 VARCHAR(14) AFTER det_precioplanom1; " + System.Environment.NewLine;
            // det_preciom1 is placed after the existing det_costom1, so the m1 group splits: the
            // two plano columns follow det_retiep and the rest follow det_costom1, ending with
            // det_retiepm1, which the m2 chain below uses as its anchor.
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_preciom1 VARCHAR(14) AFTER det_costom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_preciounitariom1 VARCHAR(14) AFTER det_preciom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_importem1 VARCHAR(14) AFTER det_preciounitariom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_importeunitariom1 VARCHAR(14) AFTER det_importem1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentom1 VARCHAR(14) AFTER det_importeunitariom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentounitariom1 VARCHAR(14) AFTER det_descuentom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentoimportem1 VARCHAR(14) AFTER det_descuentounitariom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentoimporteunitariom1 VARCHAR(14) AFTER det_descuentoimportem1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_ivasm1 VARCHAR(14) AFTER det_descuentoimporteunitariom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_iepsm1 VARCHAR(14) AFTER det_ivasm1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_retisrm1 VARCHAR(14) AFTER det_iepsm1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_retivam1 VARCHAR(14) AFTER det_retisrm1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_retiepm1 VARCHAR(14) AFTER det_retivam1; " + System.Environment.NewLine;

            // The m2 group adds its own det_costom2, while the m1 group relies on det_costom1
            // already being in the table.
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_precioplanom2 VARCHAR(14) AFTER det_retiepm1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_importeplanom2 VARCHAR(14) AFTER det_precioplanom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_costom2 VARCHAR(14) AFTER det_importeplanom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_preciom2 VARCHAR(14) AFTER det_costom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_preciounitariom2 VARCHAR(14) AFTER det_preciom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_importem2 VARCHAR(14) AFTER det_preciounitariom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_importeunitariom2 VARCHAR(14) AFTER det_importem2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentom2 VARCHAR(14) AFTER det_importeunitariom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentounitariom2 VARCHAR(14) AFTER det_descuentom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentoimportem2 VARCHAR(14) AFTER det_descuentounitariom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_descuentoimporteunitariom2 VARCHAR(14) AFTER det_descuentoimportem2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_ivasm2 VARCHAR(14) AFTER det_descuentoimporteunitariom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_iepsm2 VARCHAR(14) AFTER det_ivasm2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_retisrm2 VARCHAR(14) AFTER det_iepsm2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_retivam2 VARCHAR(14) AFTER det_retisrm2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_retiepm2 VARCHAR(14) AFTER det_retivam2; " + System.Environment.NewLine;

            // A single UPDATE with no WHERE writes defaults into every row, including rows that
            // already held values in these columns, so running the script again resets them. The
            // fragments concatenate into one statement: each assignment ends with a comma except
            // the last, which ends with a semicolon, and any new column must keep that shape.
            sql += "UPDATE ticketsdetallecp SET ";
            sql += "det_descuentoporciento = '0', ";
            // det_m2 is TINYINT and det_tipocambio is DECIMAL(14,4), so both take numeric
            // literals, and det_tipocambio defaults to 1 rather than 0. Every other column here is
            // VARCHAR(14) and gets the text '0'.
            sql += "det_m2 = 0, ";
            sql += "det_tipocambio = 1, ";
            sql += "det_precioplano = '0', ";
            sql += "det_importeplano = '0', ";
            sql += "det_descuentounitario = '0', ";
            sql += "det_descuentoimporteunitario = '0', ";
            sql += "det_precioplanom1 = '0', ";
            sql += "det_importeplanom1 = '0', ";
            sql += "det_preciom1 = '0', ";
            sql += "det_preciounitariom1 = '0', ";
            sql += "det_importem1 = '0', ";
            sql += "det_importeunitariom1 = '0', ";
            sql += "det_descuentom1 = '0', ";
            sql += "det_descuentounitariom1 = '0', ";
            sql += "det_descuentoimportem1 = '0', ";
            sql += "det_descuentoimporteunitariom1 = '0', ";
            sql += "det_ivasm1 = '0', ";
            sql += "det_iepsm1 = '0', ";
            sql += "det_retisrm1 = '0', ";
            sql += "det_retivam1 = '0', ";
            sql += "det_retiepm1 = '0', ";
            sql += "det_precioplanom2 = '0', ";
            sql += "det_importeplanom2 = '0', ";
            sql += "det_costom2 = '0', ";
            sql += "det_preciom2 = '0', ";
            sql += "det_preciounitariom2 = '0', ";
            sql += "det_importem2 = '0', ";
            sql += "det_importeunitariom2 = '0', ";
            sql += "det_descuentom2 = '0', ";
            sql += "det_descuentounitariom2 = '0', ";
            sql += "det_descuentoimportem2 = '0', ";
            sql += "det_descuentoimporteunitariom2 = '0', ";
            sql += "det_ivasm2 = '0', ";
            sql += "det_iepsm2 = '0', ";
            sql += "det_retisrm2 = '0', ";
            sql += "det_retivam2 = '0', ";
            sql += "det_retiepm2 = '0'; " + System.Environment.NewLine;

            // FinMy gets a label that mirrors the method name's suffix, with the underscore
            // written as a hyphen. Each method passes its own label.
            sql += ClassC.FinMy("5-04122023v52");

            // exito holds GuardarSpNubeMy's result. When that result is true, LlamarSpNubeMy's
            // result replaces it.
            Boolean exito = ClassC.GuardarSpNubeMy(sql);

            // LlamarSpNubeMy receives the same "upmy" literal that InicioMy received. It runs only
            // after GuardarSpNubeMy returned true, so a false from that first call is returned
            // directly without the second call.
            if(exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }

        /// <summary>
        /// Adds tici_idimpuesto to ticketsivasimpuestoscp, renames tici_tasanombre to
        /// tici_descripcion and sets tici_idimpuesto to 0 in every row. It uses the same
        /// save-then-call sequence and return rule as GuardarMy5_04122023v52.
        /// </summary>
        public Boolean GuardarMy5_04122023v53()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_idimpuesto INT AFTER tici_idterminal; " + System.Environment.NewLine;
            // CHANGE COLUMN renames and redefines in one step, so the column ends up as
            // VARCHAR(50) whatever type it had. If tici_tasanombre no longer exists, for example
            // after an earlier run, IF EXISTS skips the statement and the column keeps its current
            // name and type.
            sql += "ALTER TABLE ticketsivasimpuestoscp CHANGE COLUMN IF EXISTS tici_tasanombre tici_descripcion VARCHAR(50); " + System.Environment.NewLine;
            // With no WHERE, every row gets tici_idimpuesto = 0 each time this script runs,
            // including rows written after an earlier run.
            sql += "UPDATE ticketsivasimpuestoscp SET tici_idimpuesto = 0; " + System.Environment.NewLine;

            sql += ClassC.FinMy("5-04122023v53");

            Boolean exito = ClassC.GuardarSpNubeMy(sql);

            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }

        /// <summary>
        /// Cleans up ticketscanceladosdetalle: drops det_precioreal, renames det_costofinal to
        /// det_costo, and replaces empty discount fields with '0'.
        /// </summary>
        public Boolean GuardarMy5_04122023v54()
        {
            string sql = ClassC.InicioMy("upmy");

            // DROP COLUMN discards any values stored in det_precioreal. IF EXISTS makes the
            // statement a no-op once the column is gone.
            sql += "ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_precioreal; " + System.Environment.NewLine;
            // The rename also sets the type to VARCHAR(14). If det_costofinal is absent the
            // statement is skipped, and det_costo keeps whatever definition it already has.
            sql += "ALTER TABLE ticketscanceladosdetalle CHANGE COLUMN IF EXISTS det_costofinal det_costo VARCHAR(14); " + System.Environment.NewLine;
            // Only cancelled-ticket detail rows without a discount or discount amount get '0';
            // stored discounts are kept.
            sql += "UPDATE ticketscanceladosdetalle SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; " + System.Environment.NewLine;
            sql += "UPDATE ticketscanceladosdetalle SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; " + System.Environment.NewLine;

            sql += ClassC.FinMy("5-04122023v54");

            Boolean exito = ClassC.GuardarSpNubeMy(sql);

            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Gives ticketscanceladosdetalle the same split-amount columns that GuardarMy5_04122023v52
        /// adds to ticketsdetallecp. It also adds the base tax columns, det_compraespecial and
        /// det_idalmacen, then fills all of them with defaults.
        /// </summary>
        public Boolean GuardarMy5_04122023v55()
        {
            string sql = ClassC.InicioMy("upmy");

            // det_margen, det_descuentoimporte and det_concargo must already exist in
            // ticketscanceladosdetalle, because they serve as AFTER anchors and this script does
            // not add them.
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentoporciento VARCHAR(14) AFTER det_margen; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_m2 TINYINT AFTER det_descuentoporciento; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_tipocambio DECIMAL(14,4) AFTER det_m2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_precioplano VARCHAR(14) AFTER det_tipocambio; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_importeplano VARCHAR(14) AFTER det_precioplano; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentounitario VARCHAR(14) AFTER det_descuentoimporte; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentoimporteunitario VARCHAR(14) AFTER det_descuentounitario; " + System.Environment.NewLine;
            // Unlike the ticketsdetallecp step, this one adds det_ivas through det_retiep, chained
            // after det_descuentoimporteunitario. That way det_retiep exists before the m1 group
            // anchors to it.
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_ivas VARCHAR(14) AFTER det_descuentoimporteunitario; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_ieps VARCHAR(14) AFTER det_ivas; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retisr VARCHAR(14) AFTER det_ieps; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retiva VARCHAR(14) AFTER det_retisr; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retiep VARCHAR(14) AFTER det_retiva; " + System.Environment.NewLine;

            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_precioplanom1 VARCHAR(14) AFTER det_retiep; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_importeplanom1 VARCHAR(14) AFTER det_precioplanom1; " + System.Environment.NewLine;
            // Here det_preciom1 follows det_importeplanom1, so the m1 group forms one unbroken
            // chain. No det_costom1 column is added to this table.
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_preciom1 VARCHAR(14) AFTER det_importeplanom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_preciounitariom1 VARCHAR(14) AFTER det_preciom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_importem1 VARCHAR(14) AFTER det_preciounitariom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_importeunitariom1 VARCHAR(14) AFTER det_importem1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentom1 VARCHAR(14) AFTER det_importeunitariom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentounitariom1 VARCHAR(14) AFTER det_descuentom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentoimportem1 VARCHAR(14) AFTER det_descuentounitariom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentoimporteunitariom1 VARCHAR(14) AFTER det_descuentoimportem1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_ivasm1 VARCHAR(14) AFTER det_descuentoimporteunitariom1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_iepsm1 VARCHAR(14) AFTER det_ivasm1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retisrm1 VARCHAR(14) AFTER det_iepsm1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retivam1 VARCHAR(14) AFTER det_retisrm1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retiepm1 VARCHAR(14) AFTER det_retivam1; " + System.Environment.NewLine;

            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_precioplanom2 VARCHAR(14) AFTER det_retiepm1; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_importeplanom2 VARCHAR(14) AFTER det_precioplanom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_costom2 VARCHAR(14) AFTER det_importeplanom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_preciom2 VARCHAR(14) AFTER det_costom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_preciounitariom2 VARCHAR(14) AFTER det_preciom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_importem2 VARCHAR(14) AFTER det_preciounitariom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_importeunitariom2 VARCHAR(14) AFTER det_importem2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentom2 VARCHAR(14) AFTER det_importeunitariom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentounitariom2 VARCHAR(14) AFTER det_descuentom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentoimportem2 VARCHAR(14) AFTER det_descuentounitariom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_descuentoimporteunitariom2 VARCHAR(14) AFTER det_descuentoimportem2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_ivasm2 VARCHAR(14) AFTER det_descuentoimporteunitariom2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_iepsm2 VARCHAR(14) AFTER det_ivasm2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retisrm2 VARCHAR(14) AFTER det_iepsm2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retivam2 VARCHAR(14) AFTER det_retisrm2; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_retiepm2 VARCHAR(14) AFTER det_retivam2; " + System.Environment.NewLine;
            
            // These two columns anchor to det_concargo, outside the amount chains, and
            // det_idalmacen can only be placed once det_compraespecial has been added.
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_compraespecial TINYINT AFTER det_concargo; " + System.Environment.NewLine;
            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_idalmacen INT AFTER det_compraespecial; " + System.Environment.NewLine;

            // Like the ticketsdetallecp UPDATE, this one has no WHERE, so every cancelled detail
            // row is reset on each run. The last assignment, det_idalmacen, ends the statement
            // with a semicolon instead of a comma.
            sql += "UPDATE ticketscanceladosdetalle SET ";
            sql += "det_descuentoporciento = '0', ";
            sql += "det_m2 = 0, ";
            sql += "det_tipocambio = 1, ";
            sql += "det_precioplano = '0', ";
            sql += "det_importeplano = '0', ";
            sql += "det_descuentounitario = '0', ";
            sql += "det_descuentoimporteunitario = '0', ";
            sql += "det_ivas = '0', ";
            sql += "det_ieps = '0', ";
            sql += "det_retisr = '0', ";
            sql += "det_retiva = '0', ";
            sql += "det_retiep = '0', ";
            sql += "det_precioplanom1 = '0', ";
            sql += "det_importeplanom1 = '0', ";
            sql += "det_preciom1 = '0', ";
            sql += "det_preciounitariom1 = '0', ";
            sql += "det_importem1 = '0', ";
            sql += "det_importeunitariom1 = '0', ";
            sql += "det_descuentom1 = '0', ";
            sql += "det_descuentounitariom1 = '0', ";
            sql += "det_descuentoimportem1 = '0', ";
            sql += "det_descuentoimporteunitariom1 = '0', ";
            sql += "det_ivasm1 = '0', ";
            sql += "det_iepsm1 = '0', ";
            sql += "det_retisrm1 = '0', ";
            sql += "det_retivam1 = '0', ";
            sql += "det_retiepm1 = '0', ";
            sql += "det_precioplanom2 = '0', ";
            sql += "det_importeplanom2 = '0', ";
            sql += "det_costom2 = '0', ";
            sql += "det_preciom2 = '0', ";
            sql += "det_preciounitariom2 = '0', ";
            sql += "det_importem2 = '0', ";
            sql += "det_importeunitariom2 = '0', ";
            sql += "det_descuentom2 = '0', ";
            sql += "det_descuentounitariom2 = '0', ";
            sql += "det_descuentoimportem2 = '0', ";
            sql += "det_descuentoimporteunitariom2 = '0', ";
            sql += "det_ivasm2 = '0', ";
            sql += "det_iepsm2 = '0', ";
            sql += "det_retisrm2 = '0', ";
            sql += "det_retivam2 = '0', ";
            sql += "det_retiepm2 = '0', ";
            // det_compraespecial and det_idalmacen were added as numeric columns, so they take 0
            // rather than the text '0'.
            sql += "det_compraespecial = 0, ";
            sql += "det_idalmacen = 0;" + System.Environment.NewLine;

            sql += ClassC.FinMy("5-04122023v55");

            Boolean exito = ClassC.GuardarSpNubeMy(sql);

            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }

        /// <summary>
        /// Makes the same change as GuardarMy5_04122023v53, applied to
        /// ticketscanceladosivasimpuestos: it adds tici_idimpuesto, renames tici_tasanombre to
        /// tici_descripcion as VARCHAR(50), and sets tici_idimpuesto to 0 in every row.
        /// </summary>
        public Boolean GuardarMy5_04122023v56()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_idimpuesto INT AFTER tici_idterminal; " + System.Environment.NewLine;
            // As in the non-cancelled tax table, IF EXISTS skips the rename once tici_tasanombre
            // is gone, so a rerun leaves tici_descripcion untouched.
            sql += "ALTER TABLE ticketscanceladosivasimpuestos CHANGE COLUMN IF EXISTS tici_tasanombre tici_descripcion VARCHAR(50); " + System.Environment.NewLine;
            sql += "UPDATE ticketscanceladosivasimpuestos SET tici_idimpuesto = 0; " + System.Environment.NewLine;

            sql += ClassC.FinMy("5-04122023v56");

            Boolean exito = ClassC.GuardarSpNubeMy(sql);

            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }

        /// <summary>
        /// Recreates ticketsretenciones with an amount and a description per ticr_idimpuesto for
        /// each combination of ticr_idticket, ticr_idsucursal and ticr_idterminal.
        /// </summary>
        public Boolean GuardarMy5_04122023v57()
        {
            string sql = ClassC.InicioMy("upmy");

            // Dropping first discards every row the table held, so running this step again empties
            // it. Because of the drop, the CREATE below builds the new definition instead of being
            // skipped by IF NOT EXISTS because an older table is still there.
            sql += "DROP TABLE IF EXISTS ticketsretenciones; " + System.Environment.NewLine;

            // The table has no primary key, so rows are reached only through the indexed ids.
            sql += "CREATE TABLE IF NOT EXISTS ticketsretenciones ";
            sql += "( ";
            sql += "    ticr_idticket INT, ";
            sql += "    ticr_idsucursal INT, ";
            sql += "    ticr_idterminal INT, ";
            sql += "    ticr_idimpuesto INT, ";
            // Amounts are stored as VARCHAR(14) text, like the det_ amount columns in the detail
            // tables.
            sql += "    ticr_importe VARCHAR(14), ";
            sql += "    ticr_descripcion VARCHAR(50), ";
            // KEY creates a plain, non-unique index named ticr_idticket over the three ids. A
            // ticket can therefore have several rows, for example one per ticr_idimpuesto, and
            // duplicate rows are not rejected.
            sql += "    KEY ticr_idticket(ticr_idticket,ticr_idsucursal,ticr_idterminal) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;

            sql += ClassC.FinMy("5-04122023v57");

            Boolean exito = ClassC.GuardarSpNubeMy(sql);

            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }

        /// <summary>
        /// Renames cor_enviadoacaja in cortes to cor_enviado and redefines it as TINYINT. The
        /// statement is skipped when the old name no longer exists.
        /// </summary>
        public Boolean GuardarMy5_04122023v58()
        {
            string sql = ClassC.InicioMy("upmy");
            
            // CHANGE COLUMN needs the full column type, so TINYINT here replaces whatever type
            // cor_enviadoacaja had.
            sql += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_enviadoacaja cor_enviado TINYINT; " + System.Environment.NewLine;

            sql += ClassC.FinMy("5-04122023v58");

            Boolean exito = ClassC.GuardarSpNubeMy(sql);

            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }

        /// <summary>
        /// Does for cortesformapago what GuardarMy5_04122023v58 does for cortes: it renames
        /// corf_enviadoacaja to corf_enviado as TINYINT.
        /// </summary>
        public Boolean GuardarMy5_06122023()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE cortesformapago CHANGE COLUMN IF EXISTS corf_enviadoacaja corf_enviado TINYINT; " + System.Environment.NewLine;
            
            // This label has no v suffix, matching this method's name.
            sql += ClassC.FinMy("5-06122023");

            Boolean exito = ClassC.GuardarSpNubeMy(sql);

            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }


    }
}
