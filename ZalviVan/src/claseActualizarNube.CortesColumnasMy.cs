using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds two TINYINT display flags to ambientefacturas, placed right after
        /// amb_autocopiacorreo, and then sets both flags to zero. The whole step builds one script,
        /// stores it as the procedure named "upmy", and runs that procedure only if storing it
        /// succeeded.
        /// </summary>
        public bool GuardarMy6_09012024v4()
        {
            string x;
            // Every step in this class passes the same name, "upmy", to InicioMy and to
            // LlamarSpNubeMy. So the call always runs whatever script was stored last under that
            // name. Steps must therefore run one at a time and in order; if two steps interleave,
            // one can run the other's script.
            x = ClassC.InicioMy("upmy");
            // ADD COLUMN IF NOT EXISTS lets the step run again without an error. The AFTER clause
            // needs amb_autocopiacorreo to exist already, or the statement fails.
            x += "ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_mostrarvehiculotaller TINYINT AFTER amb_autocopiacorreo; " + Environment.NewLine;
            // This AFTER clause names the column added by the line above, so these two lines must
            // stay in this order.
            x += "ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_mostraradenda TINYINT AFTER amb_mostrarvehiculotaller; " + Environment.NewLine;
            // There is no WHERE clause, so every row gets both flags set to zero each time the
            // step runs. Running it again also wipes any values that were set after the first run.
            x += "UPDATE ambientefacturas SET amb_mostrarvehiculotaller = 0, amb_mostraradenda = 0; " + Environment.NewLine;

            // The label passed to FinMy matches the method name's suffix, and every step uses its
            // own label.
            x += ClassC.FinMy("6-09012024v4");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            // If GuardarSpNubeMy fails, the procedure is not called and the step returns false. If
            // storing succeeds, the result comes only from the call.
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Creates the fixed price-scale detail table.
        /// </summary>
        public bool GuardarMy6_09012024v5()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // Dropping the table first means every run starts with an empty table, so any rows
            // already stored are lost. It also makes the IF NOT EXISTS on the next line always
            // create the table, with the definition below.
            x += "DROP TABLE IF EXISTS escalasdeprecioarticulosfijadetalle; " + Environment.NewLine;
            // The pieces of the CREATE statement are joined without line breaks, so each fragment
            // must end or start with a space or a comma.
            x += "CREATE TABLE IF NOT EXISTS escalasdeprecioarticulosfijadetalle ";
            x += "( ";
            x += "    epafd_idescala INT, ";
            x += "    epafd_idsucursal INT, ";
            x += "    epafd_idarticulo INT, ";
            // The price is stored as text up to 14 characters, not as a DECIMAL.
            x += "    epafd_precio VARCHAR(14), ";
            // The three keys are nested prefixes: scale; scale and branch; scale, branch and
            // article. Lookups must filter by epafd_idescala first to use any of them.
            x += "    KEY epafd_idescala(epafd_idescala), ";
            x += "    KEY epafd_idsucursal(epafd_idescala, epafd_idsucursal), ";
            x += "    KEY epafd_idarticulo(epafd_idescala, epafd_idsucursal, epafd_idarticulo) ";
            x += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            x += ClassC.FinMy("6-09012024v5");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Steps v6 through v50 each add one column to cortes. Each AFTER clause names the column
        /// added by the step before it, so the steps must run in number order. Running one before
        /// the one it follows fails because the AFTER target does not exist yet.
        /// </summary>
        public bool GuardarMy6_09012024v6()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // cor_umimpresion2 must already exist in cortes for this AFTER clause to work.
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_m2 TINYINT AFTER cor_umimpresion2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v6");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v7()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // DECIMAL(14,4) holds 10 integer digits and 4 decimals, for example 123456.7891. It
            // has the same type as corf_tipocambio, cori_tipocambio and corr_tipocambio.
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_tipocambio DECIMAL(14,4) AFTER cor_m2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v7");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v8()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // DECIMAL(12,2) holds 10 integer digits and 2 decimals, so the largest value is
            // 9999999999.99. Extra decimals are rounded, for example 10.005 is stored as 10.01.
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_precioplano DECIMAL(12,2) AFTER cor_tipocambio; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v8");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v9()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeplano DECIMAL(12,2) AFTER cor_precioplano; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v9");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v10()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // Cost uses DECIMAL(16,6): still 10 integer digits, but 6 decimals, for example
            // 12.345678. The column cor_costom2 uses the same type. No cost column with the m1
            // suffix is added.
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_costo DECIMAL(16,6) AFTER cor_importeplano; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v10");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v11()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_precio DECIMAL(12,2) AFTER cor_costo; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v11");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v12()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciounitario DECIMAL(12,2) AFTER cor_precio; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v12");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v13()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importe DECIMAL(12,2) AFTER cor_preciounitario; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v13");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v14()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeunitario DECIMAL(12,2) AFTER cor_importe; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v14");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v15()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuento DECIMAL(12,2) AFTER cor_importeunitario; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v15");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v16()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentounitario DECIMAL(12,2) AFTER cor_descuento; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v16");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v17()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimporte DECIMAL(12,2) AFTER cor_descuentounitario; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v17");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v18()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimporteunitario DECIMAL(12,2) AFTER cor_descuentoimporte; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v18");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v19()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_ivas DECIMAL(12,2) AFTER cor_descuentoimporteunitario; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v19");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v20()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_ieps DECIMAL(12,2) AFTER cor_ivas; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v20");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v21()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retisr DECIMAL(12,2) AFTER cor_ieps; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v21");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v22()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retiva DECIMAL(12,2) AFTER cor_retisr; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v22");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v23()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retiep DECIMAL(12,2) AFTER cor_retiva; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v23");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v24()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // Steps v24 to v34 add a copy with the m1 suffix for part of the amount, discount and
            // tax columns. Some of them, such as the cost and importe columns, have no m1 copy
            // here.
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_precioplanom1 DECIMAL(12,2) AFTER cor_retiep; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v24");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v25()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeplanom1 DECIMAL(12,2) AFTER cor_precioplanom1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v25");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v26()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciom1 DECIMAL(12,2) AFTER cor_importeplanom1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v26");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v27()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciounitariom1 DECIMAL(12,2) AFTER cor_preciom1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v27");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v28()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentounitariom1 DECIMAL(12,2) AFTER cor_preciounitariom1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v28");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v29()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimporteunitariom1 DECIMAL(12,2) AFTER cor_descuentounitariom1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v29");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v30()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_ivasm1 DECIMAL(12,2) AFTER cor_descuentoimporteunitariom1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v30");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v31()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_iepsm1 DECIMAL(12,2) AFTER cor_ivasm1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v31");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v32()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retisrm1 DECIMAL(12,2) AFTER cor_iepsm1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v32");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v33()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retivam1 DECIMAL(12,2) AFTER cor_retisrm1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v33");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v34()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retiepm1 DECIMAL(12,2) AFTER cor_retivam1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v34");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v35()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // Steps v35 to v50 add columns with the m2 suffix. They follow the same pattern, with
            // a cost column and importe columns included.
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_precioplanom2 DECIMAL(12,2) AFTER cor_retiepm1; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v35");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v36()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeplanom2 DECIMAL(12,2) AFTER cor_precioplanom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v36");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v37()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_costom2 DECIMAL(16,6) AFTER cor_importeplanom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v37");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v38()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciom2 DECIMAL(12,2) AFTER cor_costom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v38");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v39()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_preciounitariom2 DECIMAL(12,2) AFTER cor_preciom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v39");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v40()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importem2 DECIMAL(12,2) AFTER cor_preciounitariom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v40");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v41()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_importeunitariom2 DECIMAL(12,2) AFTER cor_importem2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v41");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v42()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentom2 DECIMAL(12,2) AFTER cor_importeunitariom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v42");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v43()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentounitariom2 DECIMAL(12,2) AFTER cor_descuentom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v43");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v44()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimportem2 DECIMAL(12,2) AFTER cor_descuentounitariom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v44");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v45()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_descuentoimporteunitariom2 DECIMAL(12,2) AFTER cor_descuentoimportem2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v45");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v46()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_ivasm2 DECIMAL(12,2) AFTER cor_descuentoimporteunitariom2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v46");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v47()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_iepsm2 DECIMAL(12,2) AFTER cor_ivasm2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v47");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v48()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retisrm2 DECIMAL(12,2) AFTER cor_iepsm2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v48");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v49()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retivam2 DECIMAL(12,2) AFTER cor_retisrm2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v49");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v50()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_retiepm2 DECIMAL(12,2) AFTER cor_retivam2; " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v50");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        public bool GuardarMy6_09012024v51()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // DROP COLUMN IF EXISTS removes the two charge columns together with their data.
            // Running the step again does nothing if they are already gone.
            x += "ALTER TABLE cortesformapago DROP COLUMN IF EXISTS corf_cargo; " + Environment.NewLine;
            x += "ALTER TABLE cortesformapago DROP COLUMN IF EXISTS corf_cargom1; " + Environment.NewLine;
            // CHANGE COLUMN with the same old and new name only changes the type, to
            // DECIMAL(14,4). Existing values are converted and rounded to four decimals, for
            // example 17.123456 becomes 17.1235. Nothing happens if the column does not exist.
            x += "ALTER TABLE cortesformapago CHANGE COLUMN IF EXISTS corf_tipocambio corf_tipocambio DECIMAL(14,4); " + Environment.NewLine;

            x += ClassC.FinMy("6-09012024v51");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Creates the closing tax table. Rows carry their ticket, branch, terminal and the cortex
        /// and cortez ids, with base, transfer and total amounts in three sets: unsuffixed, m1 and
        /// m2.
        /// </summary>
        public bool GuardarMy6_09012024v52()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // As with the price-scale table, the drop means every run empties the table, and the
            // CREATE below always runs.
            x += "DROP TABLE IF EXISTS cortesivasimpuestos; " + Environment.NewLine;
            x += "CREATE TABLE IF NOT EXISTS cortesivasimpuestos ";
            x += "( ";
            x += "    cori_idsucursal INT, ";
            x += "    cori_idterminal INT, ";
            x += "    cori_idticket INT, ";
            x += "    cori_idtemp INT, ";
            x += "    cori_fecha DATETIME, ";
            x += "    cori_idimpuesto INT, ";
            x += "    cori_impuesto VARCHAR(50), ";
            // cori_m2 is an INT here, while cor_m2 in cortes is a TINYINT.
            x += "    cori_m2 INT, ";
            x += "    cori_tipocambio DECIMAL(14,4), ";
            x += "    cori_base DECIMAL(12,2), ";
            x += "    cori_traslado DECIMAL(12,2), ";
            x += "    cori_total DECIMAL(12,2), ";
            x += "    cori_basem1 DECIMAL(12,2), ";
            x += "    cori_trasladom1 DECIMAL(12,2), ";
            x += "    cori_totalm1 DECIMAL(12,2), ";
            x += "    cori_basem2 DECIMAL(12,2), ";
            x += "    cori_trasladom2 DECIMAL(12,2), ";
            x += "    cori_totalm2 DECIMAL(12,2), ";
            x += "    cori_idarticulo INT, ";
            x += "    cori_idcliente INT, ";
            x += "    cori_idusuario INT, ";
            x += "    cori_idvendedor INT, ";
            x += "    cori_idmarca INT, ";
            x += "    cori_idcla1 INT, ";
            x += "    cori_idcla2 INT, ";
            x += "    cori_idcortex INT, ";
            x += "    cori_idcortez INT, ";
            x += "    cori_enviado TINYINT, ";
            // One key serves lookups by branch, terminal and cortex, and the other by branch,
            // terminal and cortez. Both need cori_idsucursal and cori_idterminal first.
            x += "    KEY cori_idsucursalx (cori_idsucursal,cori_idterminal,cori_idcortex), ";
            x += "    KEY cori_idsucursalz (cori_idsucursal,cori_idterminal,cori_idcortez) ";
            x += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            x += ClassC.FinMy("6-09012024v52");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// Creates the withholding table. Its columns mirror cortesivasimpuestos, with retencion in
        /// place of traslado and the corr_ prefix.
        /// </summary>
        public bool GuardarMy6_09012024v53()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            // Dropping the table first empties it on every run, so withholding rows stored earlier
            // do not survive a repeat of this step.
            x += "DROP TABLE IF EXISTS cortesretenciones; " + Environment.NewLine;
            x += "CREATE TABLE IF NOT EXISTS cortesretenciones ";
            x += "( ";
            x += "    corr_idsucursal INT, ";
            // This fragment has no trailing space, but the next one starts with spaces, so the SQL
            // still parses.
            x += "    corr_idterminal INT,";
            x += "    corr_idticket INT, ";
            x += "    corr_idtemp INT, ";
            x += "    corr_fecha DATETIME, ";
            x += "    corr_idimpuesto INT, ";
            x += "    corr_impuesto VARCHAR(50), ";
            x += "    corr_m2 INT, ";
            x += "    corr_tipocambio DECIMAL(14,4), ";
            x += "    corr_base DECIMAL(12,2), ";
            x += "    corr_retencion DECIMAL(12,2), ";
            x += "    corr_total DECIMAL(12,2), ";
            x += "    corr_basem1 DECIMAL(12,2), ";
            x += "    corr_retencionm1 DECIMAL(12,2), ";
            x += "    corr_totalm1 DECIMAL(12,2), ";
            x += "    corr_basem2 DECIMAL(12,2), ";
            x += "    corr_retencionm2 DECIMAL(12,2), ";
            x += "    corr_totalm2 DECIMAL(12,2), ";
            x += "    corr_idarticulo INT, ";
            x += "    corr_idcliente INT, ";
            x += "    corr_idusuario INT, ";
            x += "    corr_idvendedor INT, ";
            x += "    corr_idmarca INT, ";
            x += "    corr_idcla1 INT, ";
            x += "    corr_idcla2 INT, ";
            x += "    corr_idcortex INT, ";
            x += "    corr_idcortez INT, ";
            x += "    corr_enviado TINYINT, ";
            // These keys use the same column order as in cortesivasimpuestos: branch, terminal,
            // then cortex or cortez.
            x += "    KEY corr_idsucursalx (corr_idsucursal,corr_idterminal,corr_idcortex), ";
            x += "    KEY corr_idsucursalz (corr_idsucursal,corr_idterminal,corr_idcortez) ";
            x += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            x += ClassC.FinMy("6-09012024v53");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
        /// <summary>
        /// No statements are placed between InicioMy and FinMy, so this step stores and runs a
        /// procedure that has only what those two add. It still returns false if either the store
        /// or the call fails.
        /// </summary>
        public bool GuardarMy6_09012024v54()
        {
            string x;
            x = ClassC.InicioMy("upmy");
            x += ClassC.FinMy("6-09012024v54");
            bool res;
            res = ClassC.GuardarSpNubeMy(x);
            if (res == true)
            {
                res = ClassC.LlamarSpNubeMy("upmy");
            }
            return res;
        }
    }
}
