using System;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        
            ///CREA TABLAS Y/O ACTUALIZA
        public Boolean GuardarMy5_04122023v7()
        {
            // Every step follows the same contract. The script starts from InicioMy with the name
            // "upmy" and ends with FinMy carrying this step's version text. It is then handed to
            // GuardarSpNubeMy and run with LlamarSpNubeMy under the same name. The name given to
            // InicioMy and to LlamarSpNubeMy must match.
            String Sql = ClassC.InicioMy("upmy");





            // Each ADD uses IF NOT EXISTS, so running the step again does not fail on a column
            // that is already there. The UPDATE below, however, is rewritten and reapplied on
            // every run.
            Sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numcombosgru INT AFTER art_numcombos; " + Environment.NewLine;


            // This column is positioned after art_numcombosgru, which the previous statement
            // creates. The two lines must stay in this order.
            Sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numcombosres INT AFTER art_numcombosgru; " + Environment.NewLine;


            Sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numcodigos INT AFTER art_numcomisiones; " + Environment.NewLine;


            Sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_comboreceta TINYINT AFTER art_combogrupo; " + Environment.NewLine;


            // This column is anchored on art_comboreceta, added just above, so the statements
            // depend on each other in sequence.
            Sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_venderenm2 TINYINT AFTER art_comboreceta; " + Environment.NewLine;



            // There is no WHERE clause, so every row in articulos is set to 0. That includes rows
            // whose values were set after an earlier run. The UPDATE must come after all the ADD
            // statements because it names the new columns.
            Sql += "UPDATE articulos SET art_numcombosgru = 0, art_numcombosres = 0, art_numcodigos = 0, art_comboreceta = 0, art_venderenm2 = 0; " + Environment.NewLine;




            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v7");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            // The stored script is run only if saving it succeeded. When saving fails, the step
            // returns false without running anything.
            if (Funciono)
            {
                // The result of running the script replaces the save result. True is returned only
                // when both saving and running report success.
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            // Callers get false on any failure. They should not treat the version passed to FinMy
            // as reached unless this returns true.
            return Funciono;
        }






        /// <summary>
        /// This step drops com_status, and its data is lost. It then renames com_idcombo to
        /// com_idartpadre as an INT.
        /// </summary>
        public Boolean GuardarMy5_04122023v8()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE articuloscombos DROP COLUMN IF EXISTS com_status; " + Environment.NewLine;

            // CHANGE COLUMN renames the column and redefines its type in one statement. The INT
            // given here becomes the full new definition. IF EXISTS lets a rerun pass once the old
            // name is gone.
            Sql += "ALTER TABLE articuloscombos CHANGE COLUMN IF EXISTS com_idcombo com_idartpadre INT; " + Environment.NewLine;






            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v8");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }






        public Boolean GuardarMy5_04122023v9()
        {
            String Sql = ClassC.InicioMy("upmy");




            // The rename must come before the ADD two lines below, because that ADD places
            // amb_mostrarexistencias after the new name amb_validarexistencia. Reversing the order
            // makes the AFTER target missing on a fresh run.
            Sql += "ALTER TABLE ambienteventas CHANGE COLUMN IF EXISTS amb_vendersinexistencia amb_validarexistencia TINYINT; " + Environment.NewLine;

            // This column is anchored on amb_imprimirmarcaarticulo, which must already exist in
            // ambienteventas.
            Sql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimircodigoarticulo TINYINT AFTER amb_imprimirmarcaarticulo; " + Environment.NewLine;

            Sql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarexistencias TINYINT AFTER amb_validarexistencia; " + Environment.NewLine;


            // Only the two added columns are reset, but they are reset on every row and on every
            // rerun. The renamed amb_validarexistencia keeps its values.
            Sql += "UPDATE ambienteventas SET amb_imprimircodigoarticulo = 0, amb_mostrarexistencias = 0; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v9");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        /// <summary>
        /// This step adds one settings column to ambienterestaurant and sets it to 0 on every row.
        /// </summary>
        public Boolean GuardarMy5_04122023v10()
        {
            String Sql = ClassC.InicioMy("upmy");




            Sql += "ALTER TABLE ambienterestaurant ADD COLUMN IF NOT EXISTS amb_idarticuloconsumo INT AFTER amb_idarticulocargos; " + Environment.NewLine;

            // The reset has no WHERE clause, so rerunning the step sets every row back to 0.
            Sql += "UPDATE ambienterestaurant SET amb_idarticuloconsumo = 0; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v10");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }





        /// <summary>
        /// This step drops det_precioreal and renames two ticketsdetalle columns. The same three
        /// changes are made to ticketsdetallecp in step v51.
        /// </summary>
        public Boolean GuardarMy5_04122023v11()
        {
            String Sql = ClassC.InicioMy("upmy");


//modifica la tabla ticketsdetalle

            Sql += "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_precioreal; " + Environment.NewLine;

            // The column is renamed from det_costofinal to det_costo and redefined as VARCHAR(14).
            // Later steps anchor new columns on names produced by this step, not on the old names.
            Sql += "ALTER TABLE ticketsdetalle CHANGE COLUMN IF EXISTS det_costofinal det_costo VARCHAR(14); " + Environment.NewLine;

            // The column is renamed and redefined as TINYINT in the same statement. Any earlier
            // definition details not repeated here are replaced.
            Sql += "ALTER TABLE ticketsdetalle CHANGE COLUMN IF EXISTS det_compradoconfactura det_compraespecial TINYINT; " + Environment.NewLine;



            // Only ticket lines without a discount or discount amount get '0'; stored discounts
            // are kept.
            Sql += "UPDATE ticketsdetalle SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; "  + Environment.NewLine;
            Sql += "UPDATE ticketsdetalle SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; "  + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v11");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }





        /// <summary>
        /// This step starts the chain of single-column ticketsdetalle steps that ends in v49. Those
        /// columns only receive defaults in v49, so until v49 runs they stay at whatever the ADD
        /// leaves them.
        /// </summary>
        public Boolean GuardarMy5_04122023v12()
        {
            String Sql = ClassC.InicioMy("upmy");





            // This column is anchored on det_margen, and the next step anchors on the column
            // created here.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentoporciento VARCHAR(14) AFTER det_margen; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v12");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v13()
        {
            String Sql = ClassC.InicioMy("upmy");





            // det_m2 is placed after det_descuentoporciento from v12. It is the only TINYINT in
            // this chain; the rest are VARCHAR(14) or, for the exchange rate, DECIMAL(14,4).
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_m2 TINYINT AFTER det_descuentoporciento; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v13");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }



        public Boolean GuardarMy5_04122023v14()
        {
            String Sql = ClassC.InicioMy("upmy");





            // DECIMAL(14,4) keeps four decimal places. For example, 17.1234 is stored exactly,
            // unlike the text columns beside it.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_tipocambio DECIMAL(14,4) AFTER det_m2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v14");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v15()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_precioplano VARCHAR(14) AFTER det_tipocambio; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v15");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }





        public Boolean GuardarMy5_04122023v16()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_importeplano VARCHAR(14) AFTER det_precioplano; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v16");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v17()
        {
            String Sql = ClassC.InicioMy("upmy");





            // This column is anchored on det_descuentoimporte, an existing column, rather than on
            // the previous step's column. It starts a second run of positions that v18 continues.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentounitario VARCHAR(14) AFTER det_descuentoimporte; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v17");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }





        public Boolean GuardarMy5_04122023v18()
        {
            String Sql = ClassC.InicioMy("upmy");





            // This step depends on det_descuentounitario from v17 for its position.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentoimporteunitario VARCHAR(14) AFTER det_descuentounitario; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v18");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v19()
        {
            String Sql = ClassC.InicioMy("upmy");





            // This step starts the m1 group, anchored on the existing det_retiep. v20 through v33
            // then each follow the column added just before them.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_precioplanom1 VARCHAR(14) AFTER det_retiep; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v19");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v20()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_precioplanom1 from v19.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_importeplanom1 VARCHAR(14) AFTER det_precioplanom1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v20");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v21()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_importeplanom1 from v20.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_preciom1 VARCHAR(14) AFTER det_importeplanom1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v21");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v22()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_preciom1 from v21.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_preciounitariom1 VARCHAR(14) AFTER det_preciom1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v22");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v23()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_preciounitariom1 from v22.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_importem1 VARCHAR(14) AFTER det_preciounitariom1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v23");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v24()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_importem1 from v23.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_importeunitariom1 VARCHAR(14) AFTER det_importem1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v24");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v25()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_importeunitariom1 from v24.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentom1 VARCHAR(14) AFTER det_importeunitariom1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v25");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v26()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_descuentom1 from v25.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentounitariom1 VARCHAR(14) AFTER det_descuentom1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v26");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v27()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_descuentounitariom1 from v26.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentoimportem1 VARCHAR(14) AFTER det_descuentounitariom1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v27");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v28()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_descuentoimportem1 from v27.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentoimporteunitariom1 VARCHAR(14) AFTER det_descuentoimportem1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v28");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v29()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_descuentoimporteunitariom1 from v28.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_ivasm1 VARCHAR(14) AFTER det_descuentoimporteunitariom1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v29");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v30()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_ivasm1 from v29.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_iepsm1 VARCHAR(14) AFTER det_ivasm1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v30");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v31()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_iepsm1 from v30.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retisrm1 VARCHAR(14) AFTER det_iepsm1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v31");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v32()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_retisrm1 from v31.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retivam1 VARCHAR(14) AFTER det_retisrm1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v32");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v33()
        {
            String Sql = ClassC.InicioMy("upmy");





            // This closes the m1 group, after det_retivam1 from v32.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retiepm1 VARCHAR(14) AFTER det_retivam1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v33");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v34()
        {
            String Sql = ClassC.InicioMy("upmy");





            // This starts the m2 group right after the last m1 column, det_retiepm1 from v33.
            // Unlike m1, the m2 group also has a cost column, added in v36.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_precioplanom2 VARCHAR(14) AFTER det_retiepm1; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v34");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v35()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_importeplanom2 VARCHAR(14) AFTER det_precioplanom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v35");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v36()
        {
            String Sql = ClassC.InicioMy("upmy");





            // det_costom2 has no m1 counterpart. It sits between det_importeplanom2 and
            // det_preciom2.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_costom2 VARCHAR(14) AFTER det_importeplanom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v36");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v37()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The position depends on det_costom2 from v36.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_preciom2 VARCHAR(14) AFTER det_costom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v37");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v38()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_preciounitariom2 VARCHAR(14) AFTER det_preciom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v38");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v39()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_importem2 VARCHAR(14) AFTER det_preciounitariom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v39");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v40()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_importeunitariom2 VARCHAR(14) AFTER det_importem2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v40");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v41()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentom2 VARCHAR(14) AFTER det_importeunitariom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v41");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v42()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentounitariom2 VARCHAR(14) AFTER det_descuentom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v42");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v43()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentoimportem2 VARCHAR(14) AFTER det_descuentounitariom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v43");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v44()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_descuentoimporteunitariom2 VARCHAR(14) AFTER det_descuentoimportem2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v44");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v45()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_ivasm2 VARCHAR(14) AFTER det_descuentoimporteunitariom2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v45");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v46()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_iepsm2 VARCHAR(14) AFTER det_ivasm2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v46");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v47()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retisrm2 VARCHAR(14) AFTER det_iepsm2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v47");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v48()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retivam2 VARCHAR(14) AFTER det_retisrm2; " + Environment.NewLine;





            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v48");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v49()
        {
            String Sql = ClassC.InicioMy("upmy");





            // det_retivam2 is added by the previous step and is the anchor here. Each step in this
            // chain places its column AFTER the one created just before it, so the steps must run
            // in their numbered order. Run out of order, the AFTER target does not exist and the
            // ALTER fails.
            Sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retiepm2 VARCHAR(14) AFTER det_retivam2; " + Environment.NewLine;




            // The statement is built piece by piece. Every piece ends with a comma and a space
            // except the last, which ends with the semicolon and the line break. A column added to
            // the middle must keep its trailing comma. A column added at the end must take over
            // the semicolon, and the piece before it must get a comma. Otherwise the SQL is
            // malformed and the whole script fails to save or run.
            Sql += "UPDATE ticketsdetalle SET ";
            // This single UPDATE gives defaults to every column added to ticketsdetalle from step
            // v12 through this step. It is placed in the last step of the chain so that all of
            // those columns already exist when it runs. Moving it to an earlier step would
            // reference columns that are not there yet.
            Sql += "det_descuentoporciento = '0', ";
            // det_m2 is a TINYINT, so it gets a bare 0. The VARCHAR(14) columns around it get the
            // quoted string '0'.
            Sql += "det_m2 = 0, ";
            // The exchange rate defaults to 1 rather than 0, unlike every other field here. A
            // line's amount times a rate of 1 stays unchanged, for example 250 times 1 gives 250,
            // while a rate of 0 would zero it.
            Sql += "det_tipocambio = 1, ";
            Sql += "det_precioplano = '0', ";
            Sql += "det_importeplano = '0', ";
            Sql += "det_descuentounitario = '0', ";
            Sql += "det_descuentoimporteunitario = '0', ";
            Sql += "det_precioplanom1 = '0', ";
            Sql += "det_importeplanom1 = '0', ";
            Sql += "det_preciom1 = '0', ";
            Sql += "det_preciounitariom1 = '0', ";
            Sql += "det_importem1 = '0', ";
            Sql += "det_importeunitariom1 = '0', ";
            Sql += "det_descuentom1 = '0', ";
            Sql += "det_descuentounitariom1 = '0', ";
            Sql += "det_descuentoimportem1 = '0', ";
            Sql += "det_descuentoimporteunitariom1 = '0', ";
            Sql += "det_ivasm1 = '0', ";
            Sql += "det_iepsm1 = '0', ";
            Sql += "det_retisrm1 = '0', ";
            Sql += "det_retivam1 = '0', ";
            Sql += "det_retiepm1 = '0', ";
            Sql += "det_precioplanom2 = '0', ";
            Sql += "det_importeplanom2 = '0', ";
            Sql += "det_costom2 = '0', ";
            Sql += "det_preciom2 = '0', ";
            Sql += "det_preciounitariom2 = '0', ";
            Sql += "det_importem2 = '0', ";
            Sql += "det_importeunitariom2 = '0', ";
            Sql += "det_descuentom2 = '0', ";
            Sql += "det_descuentounitariom2 = '0', ";
            Sql += "det_descuentoimportem2 = '0', ";
            Sql += "det_descuentoimporteunitariom2 = '0', ";
            Sql += "det_ivasm2 = '0', ";
            Sql += "det_iepsm2 = '0', ";
            Sql += "det_retisrm2 = '0', ";
            Sql += "det_retivam2 = '0', ";
            Sql += "det_retiepm2 = '0'; " + Environment.NewLine;




            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v49");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        public Boolean GuardarMy5_04122023v50()
        {
            String Sql = ClassC.InicioMy("upmy");





            // The column is added before the UPDATE in this step that sets it. tici_idterminal
            // must already exist as the anchor.
            Sql += "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_idimpuesto INT AFTER tici_idterminal; " + Environment.NewLine;

            // The column is renamed and redefined as VARCHAR(50). Values longer than 50 characters
            // would not fit the new definition.
            Sql += "ALTER TABLE ticketsivasimpuestos CHANGE COLUMN IF EXISTS tici_tasanombre tici_descripcion VARCHAR(50); " + Environment.NewLine;

            // Every existing tax row gets an impuesto id of 0, and this is reapplied on each
            // rerun.
            Sql += "UPDATE ticketsivasimpuestos SET tici_idimpuesto = 0; " + Environment.NewLine;






            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v50");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }




        /// <summary>
        /// This applies the same drop, renames and reset as step v11, but to ticketsdetallecp. The
        /// two tables should keep matching definitions for these columns.
        /// </summary>
        public Boolean GuardarMy5_04122023v51()
        {
            String Sql = ClassC.InicioMy("upmy");





            Sql += "ALTER TABLE ticketsdetallecp DROP COLUMN IF EXISTS det_precioreal; " + Environment.NewLine;

            Sql += "ALTER TABLE ticketsdetallecp CHANGE COLUMN IF EXISTS det_costofinal det_costo VARCHAR(14); " + Environment.NewLine;

            Sql += "ALTER TABLE ticketsdetallecp CHANGE COLUMN IF EXISTS det_compradoconfactura det_compraespecial TINYINT; " + Environment.NewLine;


            // Only rows of ticketsdetallecp without a discount or discount amount get '0'; stored
            // discounts are kept.
            Sql += "UPDATE ticketsdetallecp SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; "  + Environment.NewLine;
            Sql += "UPDATE ticketsdetallecp SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; "  + Environment.NewLine;







            //esta linea es SIEMPRE EXLUSIVA PARA Guardar, ESCRIBE AQUI EL NÚMERO DE VERSIÓN AL QUE SE ACTUALIZÓ
            Sql += ClassC.FinMy("5-04122023v51");

            //mete la tabla
            Boolean Funciono = ClassC.GuardarSpNubeMy(Sql);


            if (Funciono)
            {
                Funciono = ClassC.LlamarSpNubeMy("upmy");
            }

            return Funciono;
        }











    }
}
