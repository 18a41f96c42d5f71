/*
 * Schema upgrades for two cloud databases, one per tag, written as SQL text and run from a stored
 * procedure. Each GuardarSql method drops any procedure named upsql, builds its body from
 * ClassC.InicioSql, the T-SQL statements and ClassC.FinSql with the tag, then saves and calls it.
 * Each GuardarMy method does the same for upmy through the My helpers, with no drop step. Every
 * method returns true only when each ClassC call it reached returned true, and it stops at the
 * first false. Some MySQL statements place new columns AFTER columns added by an earlier tag's
 * method, so the tags must be applied in the order they appear here.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Rebuilds compras.cxp_id through the helper column cxp_idd, then copies
        /// comprasdetalle.cxpd_id into cxpd_idtemp and drops cxpd_id. It returns false without
        /// building any text when the drop of the old upsql fails.
        /// </summary>
        public bool GuardarSql5_05072023()
        {
            // The drop comes first so the save below can create upsql again without clashing with
            // a procedure left by an earlier tag. IF EXISTS lets the statement succeed when no
            // such procedure is present.
            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                // The start fragment is named upsql, the same name that is dropped above and
                // called below; all three must match.
                string Sentencia = ClassC.InicioSql("upsql");
                // The values are copied into cxp_idd before cxp_id is dropped; with the steps
                // swapped, the data in cxp_id would be lost. The table must already have a column
                // named cxp_idd for this UPDATE to run.
                Sentencia = Sentencia + "UPDATE compras SET cxp_idd = cxp_id;" + Environment.NewLine;
                Sentencia = Sentencia + "ALTER TABLE compras DROP COLUMN cxp_id;" + Environment.NewLine;
                // sp_RENAME gives cxp_idd the old name cxp_id, so queries that use cxp_id keep
                // working once the original column is gone.
                Sentencia = Sentencia + "EXEC sp_RENAME 'compras.cxp_idd' , 'cxp_id', 'COLUMN';" + Environment.NewLine;
                // The index is created after the rename, so it covers the renamed column.
                Sentencia = Sentencia + "CREATE NONCLUSTERED INDEX cxp_id ON compras(cxp_id);" + Environment.NewLine;

                // Copies cxpd_id into cxpd_idtemp, a column that must already exist, before
                // cxpd_id is dropped. This keeps the values.
                Sentencia = Sentencia + "UPDATE comprasdetalle SET cxpd_idtemp = cxpd_id;" + Environment.NewLine;
                Sentencia = Sentencia + "ALTER TABLE comprasdetalle DROP COLUMN cxpd_id;" + Environment.NewLine;


                // The tag passed to FinSql is the same as the method-name suffix, and it closes
                // the text that InicioSql started.
                Sentencia = Sentencia + ClassC.FinSql("5-05072023");
                // The procedure is saved first and called only if the save reported success.
                // Guardar carries the last result back to the caller.
                Guardar = ClassC.GuardarSpNube(Sentencia);
                if (Guardar){Guardar = ClassC.LlamarSpNube("upsql");}
            }
            return Guardar;
        }
        /// <summary>
        /// No statements are added between the start and end fragments, so only the upmy shell for
        /// this tag is saved and called. There is no drop step on this side.
        /// </summary>
        public bool GuardarMy5_05072023()
        {
            string Sentencia = ClassC.InicioMy("upmy");

            // Same closing pattern as the SQL side, with this method's tag.
            Sentencia = Sentencia + ClassC.FinMy("5-05072023");
            // A false from the save skips the call, and the method returns false.
            bool Guardar = ClassC.GuardarSpNubeMy(Sentencia);
            if (Guardar){Guardar = ClassC.LlamarSpNubeMy("upmy");}
            return Guardar;
        }


        /// <summary>
        /// Adds new columns to articulos, sucursalespreciosarticulos and comprasdetalle on the SQL
        /// Server side. Each table's additions sit in their own IF NOT EXISTS block, so running it
        /// again adds nothing that is already there.
        /// </summary>
        public bool GuardarSql5_24072023()
        {
            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {

                // The fragments below are joined with no line breaks inside each IF block. The
                // trailing space on each piece keeps keywords apart; for example, "BEGIN "
                // followed by "ALTER" does not run together.
                string Sentencia = ClassC.InicioSql("upsql");

                // The guard checks only the first column of the group (art_etiquetalibre). If it
                // exists, the whole block is skipped, so the six columns are assumed to be all
                // present or all absent.
                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_etiquetalibre' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                // In SQL Server, DEFAULT ... WITH VALUES on a nullable column fills existing rows
                // with the default instead of NULL, so old rows read '' or 0 here.
                Sentencia = Sentencia + "    ALTER TABLE articulos ADD art_etiquetalibre NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE articulos ADD art_matpeligroso TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE articulos ADD art_idcatmatpeligroso INT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE articulos ADD art_idcatembalaje INT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE articulos ADD art_pesoenkg NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE articulos ADD art_dimensiones NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;


                // This guard checks only spre_precionuevo and decides for both
                // sucursalespreciosarticulos columns together.
                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'sucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_precionuevo' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                Sentencia = Sentencia + "    ALTER TABLE sucursalespreciosarticulos ADD spre_precionuevo NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE sucursalespreciosarticulos ADD spre_precionuevom1 NVARCHAR(100) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;


                // This guard checks only cxpd_costofinalunidad and decides for all six
                // comprasdetalle columns together. Each gets the text default '0'.
                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_costofinalunidad' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                Sentencia = Sentencia + "    ALTER TABLE comprasdetalle ADD cxpd_costofinalunidad NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE comprasdetalle ADD cxpd_precio NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE comprasdetalle ADD cxpd_costofinalm1 NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE comprasdetalle ADD cxpd_costofinalunidadm1 NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE comprasdetalle ADD cxpd_preciom1 NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE comprasdetalle ADD cxpd_margen NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                // Closes, saves and calls upsql the same way as the other SQL methods. A failed
                // save skips the call.
                Sentencia = Sentencia + ClassC.FinSql("5-24072023");
                Guardar = ClassC.GuardarSpNube(Sentencia);
                if (Guardar) { Guardar = ClassC.LlamarSpNube("upsql"); }
            }
            return Guardar;
        }
        /// <summary>
        /// The MySQL side of the same tag. It adds the same columns through the upmy procedure, and
        /// no drop step comes before it.
        /// </summary>
        public bool GuardarMy5_24072023()
        {
            string Sentencia = ClassC.InicioMy("upmy");
            // Each IF NOT EXISTS clause skips only its own column. AFTER sets the position, and
            // each later column refers to the one added before it, so moving these lines apart can
            // name a column that does not exist yet.
            Sentencia = Sentencia + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_etiquetalibre VARCHAR(300) AFTER art_infoadicional; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_matpeligroso TINYINT AFTER art_variantes; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_idcatmatpeligroso INT AFTER art_matpeligroso; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_idcatembalaje INT AFTER art_idcatmatpeligroso; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_pesoenkg VARCHAR(14) AFTER art_idcatembalaje; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_dimensiones VARCHAR(100) AFTER art_pesoenkg; " + Environment.NewLine;
            // These columns get no DEFAULT on this side, so this UPDATE sets the starting values.
            // It has no WHERE clause and runs whether or not the columns were just added, so every
            // row is reset to these values each time upmy runs.
            Sentencia = Sentencia + "UPDATE articulos SET art_etiquetalibre = '', art_matpeligroso = 0, art_idcatmatpeligroso = 0, art_idcatembalaje = 0, art_pesoenkg = '0', art_dimensiones = ''; " + Environment.NewLine;

            // spre_precionuevo goes after the existing spre_descuento, and spre_precionuevom1 goes
            // after it, which sets the order of the next line.
            Sentencia = Sentencia + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_precionuevo VARCHAR(14) AFTER spre_descuento; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_precionuevom1 VARCHAR(100) AFTER spre_precionuevo; " + Environment.NewLine;
            // Like the articulos UPDATE, this one sets every row of sucursalespreciosarticulos on
            // each run.
            Sentencia = Sentencia + "UPDATE sucursalespreciosarticulos SET spre_precionuevo = '0', spre_precionuevom1 = '0'; " + Environment.NewLine;

            // The six comprasdetalle columns form a chain: cxpd_costofinalunidad after
            // cxpd_costofinal, then each next one after the column added on the line before.
            Sentencia = Sentencia + "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_costofinalunidad VARCHAR(15) AFTER cxpd_costofinal; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_precio VARCHAR(15) AFTER cxpd_costofinalunidad; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_costofinalm1 VARCHAR(15) AFTER cxpd_precio; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_costofinalunidadm1 VARCHAR(15) AFTER cxpd_costofinalm1; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_preciom1 VARCHAR(15) AFTER cxpd_costofinalunidadm1; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_margen VARCHAR(15) AFTER cxpd_preciom1; " + Environment.NewLine;
            // Sets all six new comprasdetalle columns to '0' in every row, each time it runs.
            Sentencia = Sentencia + "UPDATE comprasdetalle SET cxpd_costofinalunidad = '0', cxpd_precio = '0', cxpd_costofinalm1 = '0', cxpd_costofinalunidadm1 = '0', cxpd_preciom1 = '0', cxpd_margen = '0'; " + Environment.NewLine;


            // Closes the upmy text with the tag. The result is true only if both the save and the
            // call succeed.
            Sentencia = Sentencia + ClassC.FinMy("5-24072023");
            bool Guardar = ClassC.GuardarSpNubeMy(Sentencia);
            if (Guardar) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }
            return Guardar;
        }

        /// <summary>
        /// Adds columns to seven tables on the SQL Server side and sets imp_tipofactor on the
        /// impuestos row with imp_id 1. Each column group is guarded on its first column only.
        /// </summary>
        public bool GuardarSql5_11082023()
        {
            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                // This guard checks only spre_entradas, so all six sucursalespreciosarticulos
                // columns are added together or skipped together.
                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'sucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_entradas' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                // DECIMAL(13,3) keeps three decimal places, and WITH VALUES gives existing rows
                // 0.000.
                Sentencia = Sentencia + "    ALTER TABLE sucursalespreciosarticulos ADD spre_entradas DECIMAL(13,3) NULL DEFAULT 0.000 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE sucursalespreciosarticulos ADD spre_salidas DECIMAL(13,3) NULL DEFAULT 0.000 WITH VALUES; ";
                // Both datetime columns get the same fixed default date, which existing rows also
                // receive because of WITH VALUES.
                Sentencia = Sentencia + "    ALTER TABLE sucursalespreciosarticulos ADD spre_ultimaventa DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE sucursalespreciosarticulos ADD spre_ultimacompra DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                // Existing rows get spre_idcliente 1 and spre_idproveedor 0.
                Sentencia = Sentencia + "    ALTER TABLE sucursalespreciosarticulos ADD spre_idcliente INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE sucursalespreciosarticulos ADD spre_idproveedor INT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                // Checks only amb_inventariocomprasnofacturadas and decides for all three
                // ambientearticulos columns. The other two default to 1.
                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_inventariocomprasnofacturadas' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                Sentencia = Sentencia + "    ALTER TABLE ambientearticulos ADD amb_inventariocomprasnofacturadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE ambientearticulos ADD amb_tiporedondeo TINYINT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE ambientearticulos ADD amb_tipoprecio TINYINT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // A single-column group, so the guard checks the same column it adds.
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'compras' AND [COLUMN_NAME] = 'cxp_esfactura' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                Sentencia = Sentencia + "    ALTER TABLE compras ADD cxp_esfactura TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Guarded on det_compradoconfactura. det_idalmacen is added with it and defaults
                // to 1.
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_compradoconfactura' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                Sentencia = Sentencia + "    ALTER TABLE ticketsdetalle ADD det_compradoconfactura TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE ticketsdetalle ADD det_idalmacen INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'articulosclasificacion2' AND [COLUMN_NAME] = 'fil_porcientoespecial' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                Sentencia = Sentencia + "    ALTER TABLE articulosclasificacion2 ADD fil_porcientoespecial NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // cli_creditopass is added as NVARCHAR(50) with '' as its default for existing
                // rows.
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_creditopass' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                Sentencia = Sentencia + "    ALTER TABLE clientes ADD cli_creditopass NVARCHAR(50) NULL DEFAULT '' WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_idalmacennofacturado' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                // Existing sucursales rows get suc_idalmacennofacturado 1.
                Sentencia = Sentencia + "    ALTER TABLE sucursales ADD suc_idalmacennofacturado INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                // This UPDATE is outside any guard, so it runs on every call of upsql, and it
                // changes only the impuestos row whose imp_id is 1.
                Sentencia = Sentencia + "UPDATE impuestos SET imp_tipofactor = 'Exento' WHERE imp_id = 1;" + Environment.NewLine;

                // Same close, save and call sequence as above, with this tag.
                Sentencia = Sentencia + ClassC.FinSql("5-11082023");
                Guardar = ClassC.GuardarSpNube(Sentencia);
                if (Guardar) { Guardar = ClassC.LlamarSpNube("upsql"); }
            }
            return Guardar;
        }
        /// <summary>
        /// The MySQL side of the same tag. Each table gets its ALTERs and then an UPDATE that sets
        /// the starting values, because the columns are added here without defaults.
        /// </summary>
        public bool GuardarMy5_11082023()
        {
            string Sentencia = ClassC.InicioMy("upmy");

            // spre_entradas goes AFTER spre_precionuevom1, a column added by GuardarMy5_24072023.
            // That method must have run first, or this ALTER has no column to follow.
            Sentencia = Sentencia + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_entradas DECIMAL(13,3) AFTER spre_precionuevom1; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_salidas DECIMAL(13,3) AFTER spre_entradas; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_ultimaventa DATETIME AFTER spre_salidas; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_ultimacompra DATETIME AFTER spre_ultimaventa; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_idcliente INT AFTER spre_ultimacompra; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_idproveedor INT AFTER spre_idcliente; " + Environment.NewLine;
            // Sets the starting values the SQL side gets from its defaults, using the same fixed
            // datetime. With no WHERE clause, every row is overwritten on each run.
            Sentencia = Sentencia + "UPDATE sucursalespreciosarticulos SET spre_entradas = 0.000, spre_salidas = 0.000, spre_ultimaventa = '1900-01-01 00:00:00', spre_ultimacompra = '1900-01-01 00:00:00', spre_idcliente = 1, spre_idproveedor = 0; " + Environment.NewLine;

            // amb_inventariocomprasnofacturadas goes after amb_inventariobinario, but
            // amb_tiporedondeo goes after amb_renglonesdefault. The new columns do not end up next
            // to each other in this table.
            Sentencia = Sentencia + "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_inventariocomprasnofacturadas TINYINT AFTER amb_inventariobinario; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_tiporedondeo TINYINT AFTER amb_renglonesdefault; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_tipoprecio TINYINT AFTER amb_tiporedondeo; " + Environment.NewLine;
            Sentencia = Sentencia + "UPDATE ambientearticulos SET amb_inventariocomprasnofacturadas = 0, amb_tiporedondeo = 1, amb_tipoprecio = 1; " + Environment.NewLine;

            // cxp_esfactura goes after cxp_tipocompra. A later tag places cxp_idiva after
            // cxp_esfactura.
            Sentencia = Sentencia + "ALTER TABLE compras ADD COLUMN IF NOT EXISTS cxp_esfactura TINYINT AFTER cxp_tipocompra; " + Environment.NewLine;
            Sentencia = Sentencia + "UPDATE compras SET cxp_esfactura = 0; " + Environment.NewLine;

            // det_idalmacen is placed after det_compradoconfactura, so the two ALTERs must stay in
            // this order.
            Sentencia = Sentencia + "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_compradoconfactura TINYINT AFTER det_concargo; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_idalmacen INT AFTER det_compradoconfactura; " + Environment.NewLine;
            Sentencia = Sentencia + "UPDATE ticketsdetalle SET det_compradoconfactura = 0, det_idalmacen = 1; " + Environment.NewLine;

            // fil_porcientoespecial is added as text and set to '0' for every row, matching the
            // SQL side's default.
            Sentencia = Sentencia + "ALTER TABLE articulosclasificacion2 ADD COLUMN IF NOT EXISTS fil_porcientoespecial VARCHAR(14) AFTER fil_idobjetoimpuesto; " + Environment.NewLine;
            Sentencia = Sentencia + "UPDATE articulosclasificacion2 SET fil_porcientoespecial = '0'; " + Environment.NewLine;

            Sentencia = Sentencia + "ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_creditopass VARCHAR(50) AFTER cli_idhorario; " + Environment.NewLine;
            Sentencia = Sentencia + "UPDATE clientes SET cli_creditopass = ''; " + Environment.NewLine;

            // Every sucursales row gets suc_idalmacennofacturado 1, matching the SQL Server
            // default.
            Sentencia = Sentencia + "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_idalmacennofacturado INT AFTER suc_idalmacencedis; " + Environment.NewLine;
            Sentencia = Sentencia + "UPDATE sucursales SET suc_idalmacennofacturado = 1; " + Environment.NewLine;

            // The same unguarded impuestos UPDATE as on the SQL side. It runs on every call of
            // upmy.
            Sentencia = Sentencia + "UPDATE impuestos SET imp_tipofactor = 'Exento' WHERE imp_id = 1;" + Environment.NewLine;

            // Closes upmy with this tag. A failed save skips the call and returns false.
            Sentencia = Sentencia + ClassC.FinMy("5-11082023");
            bool Guardar = ClassC.GuardarSpNubeMy(Sentencia);
            if (Guardar) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }
            return Guardar;
        }


        /// <summary>
        /// Adds compras.cxp_idiva and six ambientecompras columns on the SQL Server side, in two
        /// groups each guarded on its first column.
        /// </summary>
        public bool GuardarSql5_03092023()
        {
            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar)
            {
                string Sentencia = ClassC.InicioSql("upsql");


                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'compras' AND [COLUMN_NAME] = 'cxp_idiva' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                // Existing compras rows get cxp_idiva 1 through WITH VALUES.
                Sentencia = Sentencia + "    ALTER TABLE compras ADD cxp_idiva INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                Sentencia = Sentencia + "IF NOT EXISTS ";
                Sentencia = Sentencia + "( ";
                Sentencia = Sentencia + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only amb_bloquearmargen is checked, so the six ambientecompras columns are added
                // together or skipped together. Five default to 0, and amb_idiva defaults to 1.
                Sentencia = Sentencia + "    WHERE [TABLE_NAME] = 'ambientecompras' AND [COLUMN_NAME] = 'amb_bloquearmargen' ";
                Sentencia = Sentencia + ") ";
                Sentencia = Sentencia + "BEGIN ";
                Sentencia = Sentencia + "    ALTER TABLE ambientecompras ADD amb_bloquearmargen TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE ambientecompras ADD amb_bloquearpreciopublico TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE ambientecompras ADD amb_bloquearactualizarcosto TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE ambientecompras ADD amb_actualizarcosto TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE ambientecompras ADD amb_mostrarivas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia = Sentencia + "    ALTER TABLE ambientecompras ADD amb_idiva INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia = Sentencia + "END " + Environment.NewLine;

                // Same close, save and call sequence, with this tag.
                Sentencia = Sentencia + ClassC.FinSql("5-03092023");
                Guardar = ClassC.GuardarSpNube(Sentencia);
                if (Guardar) { Guardar = ClassC.LlamarSpNube("upsql"); }
            }
            return Guardar;
        }
        /// <summary>
        /// The MySQL side of the same tag. It relies on cxp_esfactura from GuardarMy5_11082023
        /// being present already.
        /// </summary>
        public bool GuardarMy5_03092023()
        {
            string Sentencia = ClassC.InicioMy("upmy");

            // AFTER cxp_esfactura names a column added by the previous tag's MySQL method, so that
            // method must run before this one.
            Sentencia = Sentencia + "ALTER TABLE compras ADD COLUMN IF NOT EXISTS cxp_idiva INT AFTER cxp_esfactura; " + Environment.NewLine;
            Sentencia = Sentencia + "UPDATE compras SET cxp_idiva = 1; " + Environment.NewLine;

            // amb_bloquearmargen goes after the existing amb_preguntarinventariar, and the other
            // five follow in a chain, each after the one added just before it.
            Sentencia = Sentencia + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_bloquearmargen TINYINT AFTER amb_preguntarinventariar; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_bloquearpreciopublico TINYINT AFTER amb_bloquearmargen; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_bloquearactualizarcosto TINYINT AFTER amb_bloquearpreciopublico; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_actualizarcosto TINYINT AFTER amb_bloquearactualizarcosto; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_mostrarivas TINYINT AFTER amb_actualizarcosto; " + Environment.NewLine;
            Sentencia = Sentencia + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_idiva INT AFTER amb_mostrarivas; " + Environment.NewLine;
            // Sets the six ambientecompras columns to the same values the SQL side uses as
            // defaults, for every row, on each run.
            Sentencia = Sentencia + "UPDATE ambientecompras SET amb_bloquearmargen = 0, amb_bloquearpreciopublico = 0, amb_bloquearactualizarcosto = 0, amb_actualizarcosto = 0, amb_mostrarivas = 0, amb_idiva = 1; " + Environment.NewLine;

            Sentencia = Sentencia + ClassC.FinMy("5-03092023");
            // As in the other methods, the call to upmy happens only after a successful save, and
            // the last result is returned.
            bool Guardar = ClassC.GuardarSpNubeMy(Sentencia);
            if (Guardar) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }
            return Guardar;
        }


    }
}
