/*
 * Brings a cloud database schema forward in numbered steps, one public method per step, each
 * returning whether its step went through. Every method builds one SQL text: whatever
 * ClassC.InicioMy returns for "upmy", then that step's own statements, then whatever ClassC.FinMy
 * returns for the step's tag. That text goes to ClassC.GuardarSpNubeMy, and only when that returns
 * true is ClassC.LlamarSpNubeMy("upmy") called, whose result then becomes the method's result.
 * Most steps add one column to the cortes table placed AFTER the column from the step before, so
 * those steps depend on running in ascending order. The other steps add two TINYINT columns to
 * ambientefacturas, rebuild three tables from scratch and retype a column of cortesformapago.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds two TINYINT columns to ambientefacturas and zeroes both. The second column is
        /// placed AFTER the first, so the two ALTER statements must keep this order. The first
        /// depends on amb_autocopiacorreo already existing, or its AFTER target is missing and the
        /// statement fails.
        /// </summary>
        public bool GuardarMy6_09012024v4()
        {
            string sql;
            // The text opens with InicioMy's output for "upmy". The same name is passed to
            // LlamarSpNubeMy at the end, and every method in this class uses that one name for
            // both calls.
            sql = ClassC.InicioMy("upmy");
            // IF NOT EXISTS lets the step run again without a duplicate-column error.
            // Environment.NewLine after each statement keeps statements on separate lines of the
            // text.
            sql += "ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_mostrarvehiculotaller TINYINT AFTER amb_autocopiacorreo; " + Environment.NewLine;
            sql += "ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_mostraradenda TINYINT AFTER amb_mostrarvehiculotaller; " + Environment.NewLine;
            // There is no WHERE clause, so each run sets both columns to 0 on every row of
            // ambientefacturas. That includes rows whose values were changed after an earlier run.
            sql += "UPDATE ambientefacturas SET amb_mostrarvehiculotaller = 0, amb_mostraradenda = 0; " + Environment.NewLine;

            // FinMy gets a tag that matches this method's name suffix. Each method passes its own
            // tag, and no two methods share one.
            sql += ClassC.FinMy("6-09012024v4");
            bool res;
            // GuardarSpNubeMy's result gates the second call. When it is false, LlamarSpNubeMy is
            // skipped and the method returns false.
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                // On success, the method returns whatever LlamarSpNubeMy returns. A true result
                // therefore means both calls returned true.
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Rebuilds escalasdeprecioarticulosfijadetalle with three INT columns, a text price and
        /// three keys. The table is dropped and created again each time the step runs.
        /// </summary>
        public bool GuardarMy6_09012024v5()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            // Dropping first means every run discards the table's existing rows. The IF NOT EXISTS
            // on the following CREATE then never finds the table present.
            sql += "DROP TABLE IF EXISTS escalasdeprecioarticulosfijadetalle; " + Environment.NewLine;
            // The CREATE pieces are joined without NewLine, so the whole column list forms one
            // statement. Each piece ends with a space or a comma so that words do not run
            // together.
            sql += "CREATE TABLE IF NOT EXISTS escalasdeprecioarticulosfijadetalle ";
            sql += "( ";
            sql += "    epafd_idescala INT, ";
            sql += "    epafd_idsucursal INT, ";
            sql += "    epafd_idarticulo INT, ";
            // The price is stored as text of at most 14 characters. For example, "1234567890.123"
            // already uses all 14.
            sql += "    epafd_precio VARCHAR(14), ";
            // The three keys grow by one column each: idescala, then idescala plus idsucursal,
            // then all three. A lookup that gives the leading columns in that order can use the
            // longest matching key.
            sql += "    KEY epafd_idescala(epafd_idescala), ";
            // The key named epafd_idsucursal starts with epafd_idescala. A filter on
            // epafd_idsucursal alone cannot use this key as its leading column.
            sql += "    KEY epafd_idsucursal(epafd_idescala, epafd_idsucursal), ";
            sql += "    KEY epafd_idarticulo(epafd_idescala, epafd_idsucursal, epafd_idarticulo) ";
            // InnoDB engine with utf8 as the default character set. The same table options are
            // used for the other tables rebuilt in this class.
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            sql += ClassC.FinMy("6-09012024v5");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Starts the chain of cortes columns. cor_m2 goes after cor_umimpresion2, which must
        /// already exist. Each later step anchors on the column added by the step before it.
        /// </summary>
        public bool GuardarMy6_09012024v6()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            // TINYINT holds whole numbers from -128 to 127.
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_m2 TINYINT AFTER cor_umimpresion2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v6");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Anchors on cor_m2 from the previous step. If this step ran first, the AFTER target would
        /// be missing and the ALTER would fail, so the chain depends on ascending order.
        /// </summary>
        public bool GuardarMy6_09012024v7()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            // DECIMAL(14,4) allows 10 integer digits and 4 decimals. For example, 9999999999.9999
            // is the largest positive value it can hold.
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_tipocambio DECIMAL(14,4) AFTER cor_m2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v7");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_precioplano after cor_tipocambio. DECIMAL(12,2) allows at most 9999999999.99. A
        /// value with more decimals, such as 3.456, is rounded to two places (3.46).
        /// </summary>
        public bool GuardarMy6_09012024v8()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_precioplano DECIMAL(12,2) AFTER cor_tipocambio; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v8");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_importeplano after cor_precioplano, as DECIMAL(12,2) like its neighbour.
        /// </summary>
        public bool GuardarMy6_09012024v9()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeplano DECIMAL(12,2) AFTER cor_precioplano; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v9");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_costo after cor_importeplano. DECIMAL(16,6) keeps six decimals, so 12.345678 is
        /// stored whole, while the DECIMAL(12,2) columns around it would store 12.35.
        /// </summary>
        public bool GuardarMy6_09012024v10()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_costo DECIMAL(16,6) AFTER cor_importeplano; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v10");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_precio after cor_costo, returning to two-decimal precision.
        /// </summary>
        public bool GuardarMy6_09012024v11()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_precio DECIMAL(12,2) AFTER cor_costo; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v11");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_preciounitario after cor_precio.
        /// </summary>
        public bool GuardarMy6_09012024v12()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciounitario DECIMAL(12,2) AFTER cor_precio; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v12");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_importe after cor_preciounitario.
        /// </summary>
        public bool GuardarMy6_09012024v13()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importe DECIMAL(12,2) AFTER cor_preciounitario; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v13");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_importeunitario after cor_importe.
        /// </summary>
        public bool GuardarMy6_09012024v14()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeunitario DECIMAL(12,2) AFTER cor_importe; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v14");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuento after cor_importeunitario. This begins the run of four descuento
        /// columns that ends in the step after next but one.
        /// </summary>
        public bool GuardarMy6_09012024v15()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuento DECIMAL(12,2) AFTER cor_importeunitario; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v15");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentounitario after cor_descuento.
        /// </summary>
        public bool GuardarMy6_09012024v16()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentounitario DECIMAL(12,2) AFTER cor_descuento; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v16");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentoimporte after cor_descuentounitario.
        /// </summary>
        public bool GuardarMy6_09012024v17()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimporte DECIMAL(12,2) AFTER cor_descuentounitario; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v17");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentoimporteunitario after cor_descuentoimporte. This closes the descuento
        /// run that the next step anchors on.
        /// </summary>
        public bool GuardarMy6_09012024v18()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimporteunitario DECIMAL(12,2) AFTER cor_descuentoimporte; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v18");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_ivas after cor_descuentoimporteunitario. It is the first of the five tax-named
        /// columns in this set.
        /// </summary>
        public bool GuardarMy6_09012024v19()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_ivas DECIMAL(12,2) AFTER cor_descuentoimporteunitario; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v19");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_ieps after cor_ivas.
        /// </summary>
        public bool GuardarMy6_09012024v20()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_ieps DECIMAL(12,2) AFTER cor_ivas; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v20");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retisr after cor_ieps.
        /// </summary>
        public bool GuardarMy6_09012024v21()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retisr DECIMAL(12,2) AFTER cor_ieps; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v21");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retiva after cor_retisr.
        /// </summary>
        public bool GuardarMy6_09012024v22()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retiva DECIMAL(12,2) AFTER cor_retisr; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v22");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retiep after cor_retiva. It is the last column without a suffix, and the m1 set
        /// that follows anchors on it.
        /// </summary>
        public bool GuardarMy6_09012024v23()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retiep DECIMAL(12,2) AFTER cor_retiva; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v23");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Starts the m1-suffixed set after cor_retiep. The set runs precioplano, importeplano,
        /// precio, preciounitario, descuentounitario, descuentoimporteunitario, ivas, ieps, retisr,
        /// retiva and retiep, each ending in m1.
        /// </summary>
        public bool GuardarMy6_09012024v24()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_precioplanom1 DECIMAL(12,2) AFTER cor_retiep; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v24");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_importeplanom1 after cor_precioplanom1.
        /// </summary>
        public bool GuardarMy6_09012024v25()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeplanom1 DECIMAL(12,2) AFTER cor_precioplanom1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v25");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_preciom1 after cor_importeplanom1, directly after the plano pair because this
        /// set has no costo column.
        /// </summary>
        public bool GuardarMy6_09012024v26()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciom1 DECIMAL(12,2) AFTER cor_importeplanom1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v26");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_preciounitariom1 after cor_preciom1.
        /// </summary>
        public bool GuardarMy6_09012024v27()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciounitariom1 DECIMAL(12,2) AFTER cor_preciom1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v27");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentounitariom1 after cor_preciounitariom1.
        /// </summary>
        public bool GuardarMy6_09012024v28()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentounitariom1 DECIMAL(12,2) AFTER cor_preciounitariom1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v28");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentoimporteunitariom1 after cor_descuentounitariom1.
        /// </summary>
        public bool GuardarMy6_09012024v29()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimporteunitariom1 DECIMAL(12,2) AFTER cor_descuentounitariom1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v29");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_ivasm1 after cor_descuentoimporteunitariom1.
        /// </summary>
        public bool GuardarMy6_09012024v30()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_ivasm1 DECIMAL(12,2) AFTER cor_descuentoimporteunitariom1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v30");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_iepsm1 after cor_ivasm1.
        /// </summary>
        public bool GuardarMy6_09012024v31()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_iepsm1 DECIMAL(12,2) AFTER cor_ivasm1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v31");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retisrm1 after cor_iepsm1.
        /// </summary>
        public bool GuardarMy6_09012024v32()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retisrm1 DECIMAL(12,2) AFTER cor_iepsm1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v32");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retivam1 after cor_retisrm1.
        /// </summary>
        public bool GuardarMy6_09012024v33()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retivam1 DECIMAL(12,2) AFTER cor_retisrm1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v33");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retiepm1 after cor_retivam1. This ends the m1 set, and the m2 set anchors on
        /// it.
        /// </summary>
        public bool GuardarMy6_09012024v34()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retiepm1 DECIMAL(12,2) AFTER cor_retivam1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v34");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Starts the m2-suffixed set after cor_retiepm1. This set mirrors the unsuffixed one from
        /// precioplano through retiep, each column ending in m2.
        /// </summary>
        public bool GuardarMy6_09012024v35()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_precioplanom2 DECIMAL(12,2) AFTER cor_retiepm1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v35");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_importeplanom2 after cor_precioplanom2.
        /// </summary>
        public bool GuardarMy6_09012024v36()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeplanom2 DECIMAL(12,2) AFTER cor_precioplanom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v36");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_costom2 after cor_importeplanom2. Like cor_costo, it uses DECIMAL(16,6) for
        /// six-decimal precision.
        /// </summary>
        public bool GuardarMy6_09012024v37()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_costom2 DECIMAL(16,6) AFTER cor_importeplanom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v37");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_preciom2 after cor_costom2.
        /// </summary>
        public bool GuardarMy6_09012024v38()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciom2 DECIMAL(12,2) AFTER cor_costom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v38");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_preciounitariom2 after cor_preciom2.
        /// </summary>
        public bool GuardarMy6_09012024v39()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciounitariom2 DECIMAL(12,2) AFTER cor_preciom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v39");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_importem2 after cor_preciounitariom2.
        /// </summary>
        public bool GuardarMy6_09012024v40()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importem2 DECIMAL(12,2) AFTER cor_preciounitariom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v40");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_importeunitariom2 after cor_importem2.
        /// </summary>
        public bool GuardarMy6_09012024v41()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeunitariom2 DECIMAL(12,2) AFTER cor_importem2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v41");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentom2 after cor_importeunitariom2.
        /// </summary>
        public bool GuardarMy6_09012024v42()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentom2 DECIMAL(12,2) AFTER cor_importeunitariom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v42");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentounitariom2 after cor_descuentom2.
        /// </summary>
        public bool GuardarMy6_09012024v43()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentounitariom2 DECIMAL(12,2) AFTER cor_descuentom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v43");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentoimportem2 after cor_descuentounitariom2.
        /// </summary>
        public bool GuardarMy6_09012024v44()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimportem2 DECIMAL(12,2) AFTER cor_descuentounitariom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v44");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_descuentoimporteunitariom2 after cor_descuentoimportem2.
        /// </summary>
        public bool GuardarMy6_09012024v45()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimporteunitariom2 DECIMAL(12,2) AFTER cor_descuentoimportem2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v45");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_ivasm2 after cor_descuentoimporteunitariom2.
        /// </summary>
        public bool GuardarMy6_09012024v46()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_ivasm2 DECIMAL(12,2) AFTER cor_descuentoimporteunitariom2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v46");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_iepsm2 after cor_ivasm2.
        /// </summary>
        public bool GuardarMy6_09012024v47()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_iepsm2 DECIMAL(12,2) AFTER cor_ivasm2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v47");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retisrm2 after cor_iepsm2.
        /// </summary>
        public bool GuardarMy6_09012024v48()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retisrm2 DECIMAL(12,2) AFTER cor_iepsm2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v48");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retivam2 after cor_retisrm2.
        /// </summary>
        public bool GuardarMy6_09012024v49()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retivam2 DECIMAL(12,2) AFTER cor_retisrm2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v49");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds cor_retiepm2 after cor_retivam2. This is the last column in the cortes chain, so
        /// any further cortes column placed with AFTER would anchor here.
        /// </summary>
        public bool GuardarMy6_09012024v50()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retiepm2 DECIMAL(12,2) AFTER cor_retivam2; " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v50");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Reshapes cortesformapago by removing two columns and retyping a third. All three
        /// statements go in one text, so they share a single GuardarSpNubeMy result.
        /// </summary>
        public bool GuardarMy6_09012024v51()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            // DROP COLUMN discards that column's stored data. IF EXISTS lets a rerun pass once the
            // column is already gone.
            sql += "ALTER TABLE cortesformapago DROP COLUMN IF EXISTS corf_cargo; " + Environment.NewLine;
            sql += "ALTER TABLE cortesformapago DROP COLUMN IF EXISTS corf_cargom1; " + Environment.NewLine;
            // CHANGE COLUMN names the same column as both old and new name, so only the type
            // changes, to DECIMAL(14,4). Existing values are converted, and any value with more
            // than four decimals is rounded.
            sql += "ALTER TABLE cortesformapago CHANGE COLUMN IF EXISTS corf_tipocambio corf_tipocambio DECIMAL(14,4); " + Environment.NewLine;

            sql += ClassC.FinMy("6-09012024v51");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Rebuilds cortesivasimpuestos from scratch. Because of the drop, every run leaves the
        /// table empty.
        /// </summary>
        public bool GuardarMy6_09012024v52()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "DROP TABLE IF EXISTS cortesivasimpuestos; " + Environment.NewLine;
            sql += "CREATE TABLE IF NOT EXISTS cortesivasimpuestos ";
            sql += "( ";
            sql += "    cori_idsucursal INT, ";
            sql += "    cori_idterminal INT, ";
            sql += "    cori_idticket INT, ";
            sql += "    cori_idtemp INT, ";
            sql += "    cori_fecha DATETIME, ";
            sql += "    cori_idimpuesto INT, ";
            sql += "    cori_impuesto VARCHAR(50), ";
            sql += "    cori_m2 INT, ";
            // cori_tipocambio matches the DECIMAL(14,4) type used for cor_tipocambio and
            // corf_tipocambio.
            sql += "    cori_tipocambio DECIMAL(14,4), ";
            // A base, traslado and total triple repeats three times: without suffix, with m1 and
            // with m2, all as DECIMAL(12,2).
            sql += "    cori_base DECIMAL(12,2), ";
            sql += "    cori_traslado DECIMAL(12,2), ";
            sql += "    cori_total DECIMAL(12,2), ";
            sql += "    cori_basem1 DECIMAL(12,2), ";
            sql += "    cori_trasladom1 DECIMAL(12,2), ";
            sql += "    cori_totalm1 DECIMAL(12,2), ";
            sql += "    cori_basem2 DECIMAL(12,2), ";
            sql += "    cori_trasladom2 DECIMAL(12,2), ";
            sql += "    cori_totalm2 DECIMAL(12,2), ";
            sql += "    cori_idarticulo INT, ";
            sql += "    cori_idcliente INT, ";
            sql += "    cori_idusuario INT, ";
            sql += "    cori_idvendedor INT, ";
            sql += "    cori_idmarca INT, ";
            sql += "    cori_idcla1 INT, ";
            sql += "    cori_idcla2 INT, ";
            sql += "    cori_idcortex INT, ";
            sql += "    cori_idcortez INT, ";
            sql += "    cori_enviado TINYINT, ";
            // Two keys share the sucursal and terminal prefix and end in cori_idcortex or
            // cori_idcortez respectively. Lookups that filter on sucursal, terminal and either of
            // those ids can use the matching key.
            sql += "    KEY cori_idsucursalx (cori_idsucursal,cori_idterminal,cori_idcortex), ";
            sql += "    KEY cori_idsucursalz (cori_idsucursal,cori_idterminal,cori_idcortez) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            sql += ClassC.FinMy("6-09012024v52");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Rebuilds cortesretenciones with the corr_ prefix. It has the same layout as the previous
        /// step's table, with retencion columns in place of traslado, and the drop empties it on
        /// every run.
        /// </summary>
        public bool GuardarMy6_09012024v53()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += "DROP TABLE IF EXISTS cortesretenciones; " + Environment.NewLine;
            sql += "CREATE TABLE IF NOT EXISTS cortesretenciones ";
            sql += "( ";
            sql += "    corr_idsucursal INT, ";
            // This piece ends in a comma with no space. The next piece begins with spaces, so the
            // joined statement still separates its columns.
            sql += "    corr_idterminal INT,";
            sql += "    corr_idticket INT, ";
            sql += "    corr_idtemp INT, ";
            sql += "    corr_fecha DATETIME, ";
            sql += "    corr_idimpuesto INT, ";
            sql += "    corr_impuesto VARCHAR(50), ";
            sql += "    corr_m2 INT, ";
            sql += "    corr_tipocambio DECIMAL(14,4), ";
            sql += "    corr_base DECIMAL(12,2), ";
            // The base, retencion and total triple repeats without suffix, with m1 and with m2.
            sql += "    corr_retencion DECIMAL(12,2), ";
            sql += "    corr_total DECIMAL(12,2), ";
            sql += "    corr_basem1 DECIMAL(12,2), ";
            sql += "    corr_retencionm1 DECIMAL(12,2), ";
            sql += "    corr_totalm1 DECIMAL(12,2), ";
            sql += "    corr_basem2 DECIMAL(12,2), ";
            sql += "    corr_retencionm2 DECIMAL(12,2), ";
            sql += "    corr_totalm2 DECIMAL(12,2), ";
            sql += "    corr_idarticulo INT, ";
            sql += "    corr_idcliente INT, ";
            sql += "    corr_idusuario INT, ";
            sql += "    corr_idvendedor INT, ";
            sql += "    corr_idmarca INT, ";
            sql += "    corr_idcla1 INT, ";
            sql += "    corr_idcla2 INT, ";
            sql += "    corr_idcortex INT, ";
            sql += "    corr_idcortez INT, ";
            sql += "    corr_enviado TINYINT, ";
            // Keys mirror the previous table: sucursal and terminal followed by either
            // corr_idcortex or corr_idcortez.
            sql += "    KEY corr_idsucursalx (corr_idsucursal,corr_idterminal,corr_idcortex), ";
            sql += "    KEY corr_idsucursalz (corr_idsucursal,corr_idterminal,corr_idcortez) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            sql += ClassC.FinMy("6-09012024v53");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Adds no statements of its own. The text is InicioMy's output followed directly by
        /// FinMy's output for this step's tag, then the same save and call sequence runs.
        /// </summary>
        public bool GuardarMy6_09012024v54()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-09012024v54");
            bool res;
            res = ClassC.GuardarSpNubeMy(sql);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
    }
}
