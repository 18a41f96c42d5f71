/*
 * Rebuilds eight SQL Server tables, one per method, by way of a stored procedure named upsql that
 * ClassC stores and runs. Each method first asks ClassC.BorrarSpNube to drop upsql. Only if that
 * succeeds does it build the procedure text: ClassC.InicioSql("upsql"), then a check that drops
 * the target table when INFORMATION_SCHEMA lists it, then CREATE TABLE, nonclustered indexes and
 * ClassC.FinSql with a label. That text goes to GuardarSpNube, and upsql is run through
 * LlamarSpNube only if saving returned true. Because every method reuses the one procedure name,
 * two of them must not run at the same time against the same database.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Recreates cortes1 and returns true only if dropping upsql, saving its new text and
        /// calling it all report success. A false at any step skips the remaining steps and is
        /// returned unchanged.
        /// </summary>
        public bool GuardarSql6_07032024v1()
        {
            // Filled only inside the success branch, so nothing is saved or run when the first
            // drop fails.
            string Sql = string.Empty;
            // The statement removes any upsql left by an earlier run. With IF EXISTS it is also
            // valid on a database that never had the procedure. Everything after this call depends
            // on BorrarSpNube returning true.
            bool Retorno = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Retorno)
            {
                // Every later fragment is appended after the text InicioSql returns for upsql, and
                // FinSql closes it. The table script must stay between those two calls.
                Sql = ClassC.InicioSql("upsql");
                // The check reads INFORMATION_SCHEMA.TABLES so the drop only runs when cortes1 is
                // present. On a fresh database the block is skipped and CREATE TABLE runs
                // directly.
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // No space is needed between WHERE and the bracketed column, because T-SQL
                // brackets delimit the identifier by themselves. SELECT TOP 1 1 only tests whether
                // a row exists and returns no data.
                Sql += "    WHERE[TABLE_NAME] = 'cortes1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // The table is dropped rather than altered, so every run of upsql leaves cortes1
                // empty. Rows stored earlier, and any indexes added outside this script, are gone
                // afterwards.
                Sql += "    DROP TABLE cortes1; ";
                // The line break separates the conditional block from CREATE TABLE in the stored
                // text. Both run in order inside the same procedure.
                Sql += "END " + Environment.NewLine;
                // No primary key or unique constraint is declared, so the table accepts duplicate
                // rows.
                Sql += "CREATE TABLE cortes1 ";
                Sql += "( ";
                // Declared BIGINT, unlike the INT idtemp columns in the companion tables, so it
                // holds values up to 9223372036854775807.
                Sql += "    cor_idtemp BIGINT, ";
                Sql += "    cor_fecha DATETIME, ";
                Sql += "    cor_idsucursal INT, ";
                Sql += "    cor_idterminal INT, ";
                Sql += "    cor_idticket INT, ";
                Sql += "    cor_idescalaprecio INT, ";
                // DECIMAL(16,6) keeps 6 fractional and 10 integer digits, giving a maximum of
                // 9999999999.999999. The cost columns below share this range.
                Sql += "    cor_margen DECIMAL(16,6), ";
                Sql += "    cor_idarticulo INT, ";
                Sql += "    cor_nombrearticulo NVARCHAR(300), ";
                // DECIMAL(13,3) keeps three decimals: 1.125 is stored exactly, while 1.1255 is
                // rounded to 1.126 on insert.
                Sql += "    cor_cantidadunidades DECIMAL(13,3), ";
                Sql += "    cor_umimpresion NVARCHAR(100), ";
                Sql += "    cor_cantidadunidades2 DECIMAL(13,3), ";
                Sql += "    cor_umimpresion2 NVARCHAR(30), ";
                // TINYINT accepts only 0 to 255. Inserting 256 or a negative value raises an
                // overflow error instead of wrapping around.
                Sql += "    cor_m2 TINYINT, ";
                // DECIMAL(14, 4) keeps four decimals, so 17.12345 is stored as 17.1235. The space
                // after the comma is ignored by SQL Server.
                Sql += "    cor_tipocambio DECIMAL(14, 4), ";
                // DECIMAL(12,2) stores up to 10 integer digits and 2 decimals, a maximum of
                // 9999999999.99. An amount such as 12.345 becomes 12.35 on insert.
                Sql += "    cor_precioplano DECIMAL(12,2), ";
                Sql += "    cor_importeplano DECIMAL(12,2), ";
                Sql += "    cor_costo DECIMAL(16,6), ";
                Sql += "    cor_precio DECIMAL(12,2), ";
                Sql += "    cor_preciounitario DECIMAL(12,2), ";
                Sql += "    cor_importe DECIMAL(12,2), ";
                Sql += "    cor_importeunitario DECIMAL(12,2), ";
                Sql += "    cor_descuento DECIMAL(12,2), ";
                Sql += "    cor_descuentounitario DECIMAL(12,2), ";
                // The tab at the end of this fragment separates it from the next column, just as
                // trailing spaces do on the other lines.
                Sql += "    cor_descuentoimporte DECIMAL(12,2),\t";
                Sql += "    cor_descuentoimporteunitario DECIMAL(12,2), ";
                Sql += "    cor_ivas DECIMAL(12,2), ";
                Sql += "    cor_ieps DECIMAL(12,2), ";
                Sql += "    cor_retisr DECIMAL(12,2), ";
                Sql += "    cor_retiva DECIMAL(12,2), ";
                Sql += "    cor_retiep DECIMAL(12,2), ";
                // The m1 and m2 groups repeat the amount columns above with the same types.
                // cortes2 declares the identical list, so a type change made here but not there
                // leaves the two tables with different schemas.
                Sql += "    cor_precioplanom1 DECIMAL(12,2), ";
                Sql += "    cor_importeplanom1 DECIMAL(12,2), ";
                Sql += "    cor_costom1 DECIMAL(16,6), ";
                Sql += "    cor_preciom1 DECIMAL(12,2), ";
                Sql += "    cor_preciounitariom1 DECIMAL(12,2), ";
                Sql += "    cor_importem1 DECIMAL(12,2), ";
                Sql += "    cor_importeunitariom1 DECIMAL(12,2), ";
                Sql += "    cor_descuentom1 DECIMAL(12,2), ";
                Sql += "    cor_descuentounitariom1 DECIMAL(12,2), ";
                Sql += "    cor_descuentoimportem1 DECIMAL(12,2), ";
                Sql += "    cor_descuentoimporteunitariom1 DECIMAL(12,2), ";
                Sql += "    cor_ivasm1 DECIMAL(12,2), ";
                Sql += "    cor_iepsm1 DECIMAL(12,2), ";
                Sql += "    cor_retisrm1 DECIMAL(12,2), ";
                Sql += "    cor_retivam1 DECIMAL(12,2), ";
                Sql += "    cor_retiepm1 DECIMAL(12,2), ";
                Sql += "    cor_precioplanom2 DECIMAL(12,2), ";
                Sql += "    cor_importeplanom2 DECIMAL(12,2), ";
                Sql += "    cor_costom2 DECIMAL(16,6), ";
                Sql += "    cor_preciom2 DECIMAL(12,2), ";
                Sql += "    cor_preciounitariom2 DECIMAL(12,2), ";
                Sql += "    cor_importem2 DECIMAL(12,2), ";
                Sql += "    cor_importeunitariom2 DECIMAL(12,2), ";
                Sql += "    cor_descuentom2 DECIMAL(12,2), ";
                Sql += "    cor_descuentounitariom2 DECIMAL(12,2), ";
                Sql += "    cor_descuentoimportem2 DECIMAL(12,2), ";
                Sql += "    cor_descuentoimporteunitariom2 DECIMAL(12,2), ";
                Sql += "    cor_ivasm2 DECIMAL(12,2), ";
                Sql += "    cor_iepsm2 DECIMAL(12,2), ";
                Sql += "    cor_retisrm2 DECIMAL(12,2), ";
                Sql += "    cor_retivam2 DECIMAL(12,2), ";
                Sql += "    cor_retiepm2 DECIMAL(12,2), ";
                Sql += "    cor_idcliente INT, ";
                Sql += "    cor_nombrecliente NVARCHAR(300), ";
                Sql += "    cor_idcajero INT, ";
                Sql += "    cor_nombrecajero NVARCHAR(300), ";
                Sql += "    cor_idvendedor INT, ";
                Sql += "    cor_nombrevendedor NVARCHAR(300), ";
                Sql += "    cor_idmarca INT, ";
                Sql += "    cor_nombremarca NVARCHAR(300), ";
                Sql += "    cor_idfiltro1 INT, ";
                Sql += "    cor_nombrefiltro1 NVARCHAR(300), ";
                Sql += "    cor_idfiltro2 INT, ";
                Sql += "    cor_nombrefiltro2 NVARCHAR(300), ";
                Sql += "    cor_posicion INT, ";
                Sql += "    cor_idcortex INT, ";
                Sql += "    cor_idcortez INT, ";
                Sql += "    cor_reembolso TINYINT, ";
                // The last column has no trailing comma. A new column appended after it needs a
                // comma added here first.
                Sql += "    cor_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;
                // SQL Server index names only have to be unique within a table, which is why
                // cortes2 can reuse cor_idtemp and the other names below.
                Sql += "CREATE NONCLUSTERED INDEX cor_idtemp ON cortes1(cor_idtemp); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cor_fecha ON cortes1(cor_fecha); " + Environment.NewLine;
                // A composite index serves filters on its leading columns. A query on
                // cor_idsucursal alone, or on cor_idsucursal plus cor_idterminal, can seek with
                // it, but one on cor_idcortex alone cannot. The next index shares the same two
                // leading columns and has cor_idcortez as its third key.
                Sql += "CREATE NONCLUSTERED INDEX cor_idsucursalx ON cortes1(cor_idsucursal,cor_idterminal,cor_idcortex); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cor_idsucursalz ON cortes1(cor_idsucursal,cor_idterminal,cor_idcortez); " + Environment.NewLine;
                // FinSql closes the procedure text and receives a label that is different in each
                // method.
                Sql += ClassC.FinSql("6-07032024v1");
                // Saving and running are separate calls. The table script only takes effect once
                // LlamarSpNube runs upsql.
                Retorno = ClassC.GuardarSpNube(Sql);
                if (Retorno)
                {
                    // The result of running upsql becomes the method's return value, so a failure
                    // here replaces the true returned by the earlier steps.
                    Retorno = ClassC.LlamarSpNube("upsql");
                }
            }
            // A false from BorrarSpNube, GuardarSpNube or LlamarSpNube looks the same to the
            // caller. The value does not tell which step stopped the method.
            return Retorno;
        }


        /// <summary>
        /// Follows the same drop, build, save and run chain as the cortes1 method, but for
        /// cortes1ivasimpuestos, whose columns carry the cori_ prefix.
        /// </summary>
        public bool GuardarSql6_07032024v2()
        {
            string Sql = string.Empty;
            // Every method drops the same upsql name, so this call also removes whatever text the
            // previous method left stored.
            bool Retorno = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Retorno)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The name tested here must match the DROP and CREATE names below. Changing only
                // one of them makes the check look at a different table.
                Sql += "    WHERE[TABLE_NAME] = 'cortes1ivasimpuestos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes1ivasimpuestos; ";
                Sql += "END " + Environment.NewLine;
                Sql += "CREATE TABLE cortes1ivasimpuestos ";
                Sql += "( ";
                Sql += "    cori_idsucursal INT, ";
                Sql += "    cori_idterminal INT, ";
                Sql += "    cori_idticket INT, ";
                // cori_idtemp is INT rather than BIGINT, so values above 2147483647 do not fit in
                // this column.
                Sql += "    cori_idtemp INT, ";
                Sql += "    cori_fecha DATETIME, ";
                Sql += "    cori_idimpuesto INT, ";
                Sql += "    cori_impuesto NVARCHAR(50), ";
                Sql += "    cori_m2 INT, ";
                Sql += "    cori_tipocambio DECIMAL(14, 4), ";
                // Base, traslado and total each appear plain and again with m1 and m2 suffixes.
                // All nine use DECIMAL(12,2), so they share the 9999999999.99 ceiling.
                Sql += "    cori_base DECIMAL(12,2), ";
                Sql += "    cori_traslado DECIMAL(12,2), ";
                Sql += "    cori_total DECIMAL(12,2), ";
                Sql += "    cori_basem1 DECIMAL(12,2), ";
                Sql += "    cori_trasladom1 DECIMAL(12,2), ";
                Sql += "    cori_totalm1 DECIMAL(12,2), ";
                Sql += "    cori_basem2 DECIMAL(12,2), ";
                Sql += "    cori_trasladom2 DECIMAL(12,2), ";
                Sql += "    cori_totalm2 DECIMAL(12,2), ";
                Sql += "    cori_idarticulo INT, ";
                Sql += "    cori_idcliente INT, ";
                Sql += "    cori_idusuario INT, ";
                Sql += "    cori_idvendedor INT, ";
                Sql += "    cori_idmarca INT, ";
                Sql += "    cori_idcla1 INT, ";
                Sql += "    cori_idcla2 INT, ";
                Sql += "    cori_idcortex INT, ";
                Sql += "    cori_idcortez INT, ";
                Sql += "    cori_reembolso TINYINT, ";
                Sql += "    cori_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;
                // Only three indexes are built here, and none covers cori_idtemp, so lookups by
                // that column have no index of their own.
                Sql += "CREATE NONCLUSTERED INDEX cori_fecha ON cortes1ivasimpuestos(cori_fecha); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cori_idsucursalx ON cortes1ivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortex); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cori_idsucursalz ON cortes1ivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortez); " + Environment.NewLine;
                // This label differs from the one passed by the cortes1 method. Otherwise the
                // closing step is the same.
                Sql += ClassC.FinSql("6-07032024v2");
                Retorno = ClassC.GuardarSpNube(Sql);
                if (Retorno)
                {
                    // Runs only after the new text was saved. Its result is what the caller
                    // receives.
                    Retorno = ClassC.LlamarSpNube("upsql");
                }
            }
            return Retorno;
        }


        /// <summary>
        /// Recreates cortes1retenciones with the corr_ prefix. Its layout matches
        /// cortes1ivasimpuestos except that retencion columns take the place of traslado.
        /// </summary>
        public bool GuardarSql6_07032024v3()
        {
            string Sql = string.Empty;
            // Removes the upsql text stored by any earlier method before this table's script is
            // built.
            bool Retorno = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Retorno)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The existence test, the DROP and the CREATE all name cortes1retenciones and must
                // be kept in step.
                Sql += "    WHERE[TABLE_NAME] = 'cortes1retenciones' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes1retenciones; ";
                Sql += "END " + Environment.NewLine;
                Sql += "CREATE TABLE cortes1retenciones ";
                Sql += "( ";
                Sql += "    corr_idsucursal INT, ";
                Sql += "    corr_idterminal INT, ";
                Sql += "    corr_idticket INT, ";
                Sql += "    corr_idtemp INT, ";
                Sql += "    corr_fecha DATETIME, ";
                Sql += "    corr_idimpuesto INT, ";
                Sql += "    corr_impuesto NVARCHAR(50), ";
                Sql += "    corr_m2 INT, ";
                Sql += "    corr_tipocambio DECIMAL(14, 4), ";
                Sql += "    corr_base DECIMAL(12,2), ";
                // Base, retencion and total again come in plain, m1 and m2 forms, all
                // DECIMAL(12,2).
                Sql += "    corr_retencion DECIMAL(12,2), ";
                Sql += "    corr_total DECIMAL(12,2), ";
                Sql += "    corr_basem1 DECIMAL(12,2), ";
                Sql += "    corr_retencionm1 DECIMAL(12,2), ";
                Sql += "    corr_totalm1 DECIMAL(12,2), ";
                Sql += "    corr_basem2 DECIMAL(12,2), ";
                Sql += "    corr_retencionm2 DECIMAL(12,2), ";
                Sql += "    corr_totalm2 DECIMAL(12,2), ";
                Sql += "    corr_idarticulo INT, ";
                Sql += "    corr_idcliente INT, ";
                Sql += "    corr_idusuario INT, ";
                Sql += "    corr_idvendedor INT, ";
                Sql += "    corr_idmarca INT, ";
                Sql += "    corr_idcla1 INT, ";
                Sql += "    corr_idcla2 INT, ";
                Sql += "    corr_idcortex INT, ";
                Sql += "    corr_idcortez INT, ";
                Sql += "    corr_reembolso TINYINT, ";
                Sql += "    corr_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;
                // Builds the same three indexes as the ivasimpuestos table: one on the date alone,
                // plus two composites that lead with sucursal and terminal.
                Sql += "CREATE NONCLUSTERED INDEX corr_fecha ON cortes1retenciones(corr_fecha); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corr_idsucursalx ON cortes1retenciones(corr_idsucursal,corr_idterminal,corr_idcortex); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corr_idsucursalz ON cortes1retenciones(corr_idsucursal,corr_idterminal,corr_idcortez); " + Environment.NewLine;
                // Passes this method's own label to FinSql before the text is saved.
                Sql += ClassC.FinSql("6-07032024v3");
                Retorno = ClassC.GuardarSpNube(Sql);
                if (Retorno)
                {
                    // Executes the freshly stored upsql, which drops and recreates
                    // cortes1retenciones.
                    Retorno = ClassC.LlamarSpNube("upsql");
                }
            }
            // Returns false from whichever step failed first, or true when all three steps
            // succeeded.
            return Retorno;
        }

        /// <summary>
        /// Recreates cortes1servicios, a shorter table with no idarticulo, idcliente or m2 columns.
        /// The drop, build, save and run chain and its early exit on false are unchanged.
        /// </summary>
        public bool GuardarSql6_07032024v4()
        {
            string Sql = string.Empty;
            bool Retorno = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Retorno)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The table name checked here is also the one dropped and created below.
                Sql += "    WHERE[TABLE_NAME] = 'cortes1servicios' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes1servicios; ";
                Sql += "END " + Environment.NewLine;
                Sql += "CREATE TABLE cortes1servicios ";
                Sql += "( ";
                Sql += "    cors_idsucursal INT, ";
                Sql += "    cors_idterminal INT, ";
                Sql += "    cors_idticket INT, ";
                Sql += "    cors_idtemp INT, ";
                Sql += "    cors_fecha DATETIME, ";
                Sql += "    cors_idmoneda INT, ";
                // cors_tipocambio and cors_porciento are NVARCHAR(14), so they hold text of at
                // most 14 characters rather than numbers. Sorting or comparing them works on
                // strings, for example '9' sorts after '10'.
                Sql += "    cors_tipocambio NVARCHAR(14), ";
                Sql += "    cors_porciento NVARCHAR(14), ";
                // Only the plain amount and its m1 copy exist here; there is no m2 counterpart.
                Sql += "    cors_importe DECIMAL(12,2), ";
                Sql += "    cors_importem1 DECIMAL(12,2), ";
                Sql += "    cors_idcortex INT, ";
                Sql += "    cors_idcortez INT, ";
                Sql += "    cors_reembolso TINYINT, ";
                Sql += "    cors_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;
                // Indexes the date and the two sucursal, terminal composites, matching the other
                // cortes1 side tables.
                Sql += "CREATE NONCLUSTERED INDEX cors_fecha ON cortes1servicios(cors_fecha); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cors_idsucursalx ON cortes1servicios(cors_idsucursal,cors_idterminal,cors_idcortex); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cors_idsucursalz ON cortes1servicios(cors_idsucursal,cors_idterminal,cors_idcortez); " + Environment.NewLine;
                // Closes the procedure text with this method's label.
                Sql += ClassC.FinSql("6-07032024v4");
                Retorno = ClassC.GuardarSpNube(Sql);
                if (Retorno)
                {
                    // Runs upsql only when saving succeeded. Its outcome becomes the return value.
                    Retorno = ClassC.LlamarSpNube("upsql");
                }
            }
            return Retorno;
        }

        /// <summary>
        /// Recreates cortes1formapago with the corf_ prefix and the same drop, build, save and run
        /// chain, stopping at the first false.
        /// </summary>
        public bool GuardarSql6_07032024v5()
        {
            string Sql = string.Empty;
            bool Retorno = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Retorno)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The name matched in INFORMATION_SCHEMA must stay identical to the DROP and
                // CREATE targets below.
                Sql += "    WHERE[TABLE_NAME] = 'cortes1formapago' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes1formapago; ";
                Sql += "END " + Environment.NewLine;
                Sql += "CREATE TABLE cortes1formapago ";
                Sql += "( ";
                Sql += "    corf_idsucursal INT, ";
                Sql += "    corf_idterminal INT, ";
                Sql += "    corf_idticket INT, ";
                Sql += "    corf_idtemp INT, ";
                Sql += "    corf_fecha DATETIME, ";
                Sql += "    corf_idformapago INT, ";
                Sql += "    corf_idmoneda INT, ";
                // Stored as NVARCHAR(14) text, like cors_tipocambio, rather than as the
                // DECIMAL(14, 4) used in the tax tables.
                Sql += "    corf_tipocambio NVARCHAR(14), ";
                // Cantidad and cargo each have one m1 copy, all DECIMAL(12,2), so amounts keep two
                // decimals and stay below 10000000000.
                Sql += "    corf_cantidad DECIMAL(12,2), ";
                Sql += "    corf_cargo DECIMAL(12,2), ";
                Sql += "    corf_cantidadm1 DECIMAL(12,2), ";
                Sql += "    corf_cargom1 DECIMAL(12,2), ";
                Sql += "    corf_idcortex INT, ";
                Sql += "    corf_idcortez INT, ";
                Sql += "    corf_reembolso TINYINT, ";
                Sql += "    corf_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;
                // Same three-index set as the other side tables: the date alone, and sucursal with
                // terminal followed by cortex or cortez.
                Sql += "CREATE NONCLUSTERED INDEX corf_fecha ON cortes1formapago(corf_fecha); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corf_idsucursalx ON cortes1formapago(corf_idsucursal,corf_idterminal,corf_idcortex); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corf_idsucursalz ON cortes1formapago(corf_idsucursal,corf_idterminal,corf_idcortez); " + Environment.NewLine;
                // Each method passes a different label to FinSql; this is the one for this method.
                Sql += ClassC.FinSql("6-07032024v5");
                Retorno = ClassC.GuardarSpNube(Sql);
                if (Retorno)
                {
                    // Runs the new upsql, which drops and rebuilds cortes1formapago.
                    Retorno = ClassC.LlamarSpNube("upsql");
                }
            }
            // Returns the last step's result, or the earlier false that stopped the chain.
            return Retorno;
        }

        /// <summary>
        /// Recreates cortes1comisiones with the corc_ prefix, holding article, type, client,
        /// cashier and seller columns next to one amount and its m1 copy.
        /// </summary>
        public bool GuardarSql6_07032024v6()
        {
            string Sql = string.Empty;
            bool Retorno = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Retorno)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The name here must match the DROP and CREATE lines for the check to guard the
                // right table.
                Sql += "    WHERE[TABLE_NAME] = 'cortes1comisiones' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes1comisiones; ";
                Sql += "END " + Environment.NewLine;
                Sql += "CREATE TABLE cortes1comisiones ";
                Sql += "( ";
                Sql += "    corc_idsucursal INT, ";
                Sql += "    corc_idterminal INT, ";
                Sql += "    corc_idticket INT, ";
                Sql += "    corc_idtemp INT, ";
                Sql += "    corc_fecha DATETIME, ";
                Sql += "    corc_idarticulo INT, ";
                Sql += "    corc_articulo NVARCHAR(300), ";
                Sql += "    corc_idmoneda INT, ";
                // The trailing tab acts as whitespace between this column and the next, like the
                // spaces elsewhere.
                Sql += "    corc_tipocambio DECIMAL(14, 4),\t";
                Sql += "    corc_importe DECIMAL(12,2), ";
                Sql += "    corc_importem1 DECIMAL(12,2), ";
                Sql += "    corc_idtipo INT, ";
                Sql += "    corc_tipo NVARCHAR(300), ";
                // corc_comision is text of at most 14 characters, while corc_importe next to it is
                // numeric DECIMAL(12,2).
                Sql += "    corc_comision NVARCHAR(14), ";
                Sql += "    corc_idcliente INT, ";
                Sql += "    corc_nombrecliente NVARCHAR(300), ";
                Sql += "    corc_idcajero INT, ";
                Sql += "    corc_nombrecajero NVARCHAR(300), ";
                Sql += "    corc_idvendedor INT, ";
                Sql += "    corc_nombrevendedor NVARCHAR(300), ";
                Sql += "    corc_idcortex INT, ";
                Sql += "    corc_idcortez INT, ";
                Sql += "    corc_reembolso TINYINT, ";
                Sql += "    corc_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;
                // Same date index and sucursal, terminal composites as the other side tables.
                Sql += "CREATE NONCLUSTERED INDEX corc_fecha ON cortes1comisiones(corc_fecha); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corc_idsucursalx ON cortes1comisiones(corc_idsucursal,corc_idterminal,corc_idcortex); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corc_idsucursalz ON cortes1comisiones(corc_idsucursal,corc_idterminal,corc_idcortez); " + Environment.NewLine;
                // Closes the text with this method's label before it is saved.
                Sql += ClassC.FinSql("6-07032024v6");
                Retorno = ClassC.GuardarSpNube(Sql);
                if (Retorno)
                {
                    // Only reached when both the drop and the save returned true.
                    Retorno = ClassC.LlamarSpNube("upsql");
                }
            }
            // The caller receives the first false or the final true from LlamarSpNube.
            return Retorno;
        }

        /// <summary>
        /// Builds cortes2 with exactly the column list, types and index names of cortes1, including
        /// the cor_ prefix, so code written for one table's columns reads the other unchanged.
        /// </summary>
        public bool GuardarSql6_07032024v7()
        {
            string Sql = string.Empty;
            bool Retorno = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Retorno)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cortes2' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // Only cortes2 is dropped here. cortes1 and its rows are left untouched by this
                // method.
                Sql += "    DROP TABLE cortes2; ";
                Sql += "END " + Environment.NewLine;
                Sql += "CREATE TABLE cortes2 ";
                Sql += "( ";
                // BIGINT, matching cor_idtemp in cortes1.
                Sql += "    cor_idtemp BIGINT, ";
                Sql += "    cor_fecha DATETIME, ";
                Sql += "    cor_idsucursal INT, ";
                Sql += "    cor_idterminal INT, ";
                Sql += "    cor_idticket INT, ";
                Sql += "    cor_idescalaprecio INT, ";
                Sql += "    cor_margen DECIMAL(16,6), ";
                Sql += "    cor_idarticulo INT, ";
                Sql += "    cor_nombrearticulo NVARCHAR(300), ";
                Sql += "    cor_cantidadunidades DECIMAL(13,3), ";
                Sql += "    cor_umimpresion NVARCHAR(100), ";
                Sql += "    cor_cantidadunidades2 DECIMAL(13,3), ";
                Sql += "    cor_umimpresion2 NVARCHAR(30), ";
                Sql += "    cor_m2 TINYINT, ";
                Sql += "    cor_tipocambio DECIMAL(14, 4), ";
                Sql += "    cor_precioplano DECIMAL(12,2), ";
                Sql += "    cor_importeplano DECIMAL(12,2), ";
                Sql += "    cor_costo DECIMAL(16,6), ";
                Sql += "    cor_precio DECIMAL(12,2), ";
                Sql += "    cor_preciounitario DECIMAL(12,2), ";
                Sql += "    cor_importe DECIMAL(12,2), ";
                Sql += "    cor_importeunitario DECIMAL(12,2), ";
                Sql += "    cor_descuento DECIMAL(12,2), ";
                Sql += "    cor_descuentounitario DECIMAL(12,2), ";
                // The tab ends this fragment the same way as in cortes1 and only serves as a
                // separator.
                Sql += "    cor_descuentoimporte DECIMAL(12,2),\t";
                Sql += "    cor_descuentoimporteunitario DECIMAL(12,2), ";
                Sql += "    cor_ivas DECIMAL(12,2), ";
                Sql += "    cor_ieps DECIMAL(12,2), ";
                Sql += "    cor_retisr DECIMAL(12,2), ";
                Sql += "    cor_retiva DECIMAL(12,2), ";
                Sql += "    cor_retiep DECIMAL(12,2), ";
                Sql += "    cor_precioplanom1 DECIMAL(12,2), ";
                Sql += "    cor_importeplanom1 DECIMAL(12,2), ";
                Sql += "    cor_costom1 DECIMAL(16,6), ";
                Sql += "    cor_preciom1 DECIMAL(12,2), ";
                Sql += "    cor_preciounitariom1 DECIMAL(12,2), ";
                Sql += "    cor_importem1 DECIMAL(12,2), ";
                Sql += "    cor_importeunitariom1 DECIMAL(12,2), ";
                Sql += "    cor_descuentom1 DECIMAL(12,2), ";
                Sql += "    cor_descuentounitariom1 DECIMAL(12,2), ";
                Sql += "    cor_descuentoimportem1 DECIMAL(12,2), ";
                Sql += "    cor_descuentoimporteunitariom1 DECIMAL(12,2), ";
                Sql += "    cor_ivasm1 DECIMAL(12,2), ";
                Sql += "    cor_iepsm1 DECIMAL(12,2), ";
                Sql += "    cor_retisrm1 DECIMAL(12,2), ";
                Sql += "    cor_retivam1 DECIMAL(12,2), ";
                Sql += "    cor_retiepm1 DECIMAL(12,2), ";
                Sql += "    cor_precioplanom2 DECIMAL(12,2), ";
                Sql += "    cor_importeplanom2 DECIMAL(12,2), ";
                Sql += "    cor_costom2 DECIMAL(16,6), ";
                Sql += "    cor_preciom2 DECIMAL(12,2), ";
                Sql += "    cor_preciounitariom2 DECIMAL(12,2), ";
                Sql += "    cor_importem2 DECIMAL(12,2), ";
                Sql += "    cor_importeunitariom2 DECIMAL(12,2), ";
                Sql += "    cor_descuentom2 DECIMAL(12,2), ";
                Sql += "    cor_descuentounitariom2 DECIMAL(12,2), ";
                Sql += "    cor_descuentoimportem2 DECIMAL(12,2), ";
                Sql += "    cor_descuentoimporteunitariom2 DECIMAL(12,2), ";
                Sql += "    cor_ivasm2 DECIMAL(12,2), ";
                Sql += "    cor_iepsm2 DECIMAL(12,2), ";
                Sql += "    cor_retisrm2 DECIMAL(12,2), ";
                Sql += "    cor_retivam2 DECIMAL(12,2), ";
                Sql += "    cor_retiepm2 DECIMAL(12,2), ";
                Sql += "    cor_idcliente INT, ";
                Sql += "    cor_nombrecliente NVARCHAR(300), ";
                Sql += "    cor_idcajero INT, ";
                Sql += "    cor_nombrecajero NVARCHAR(300), ";
                Sql += "    cor_idvendedor INT, ";
                Sql += "    cor_nombrevendedor NVARCHAR(300), ";
                Sql += "    cor_idmarca INT, ";
                Sql += "    cor_nombremarca NVARCHAR(300), ";
                Sql += "    cor_idfiltro1 INT, ";
                Sql += "    cor_nombrefiltro1 NVARCHAR(300), ";
                Sql += "    cor_idfiltro2 INT, ";
                Sql += "    cor_nombrefiltro2 NVARCHAR(300), ";
                Sql += "    cor_posicion INT, ";
                Sql += "    cor_idcortex INT, ";
                Sql += "    cor_idcortez INT, ";
                Sql += "    cor_reembolso TINYINT, ";
                Sql += "    cor_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;
                // These index names repeat those on cortes1. That is allowed because index names
                // are scoped to their table.
                Sql += "CREATE NONCLUSTERED INDEX cor_idtemp ON cortes2(cor_idtemp); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cor_fecha ON cortes2(cor_fecha); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cor_idsucursalx ON cortes2(cor_idsucursal,cor_idterminal,cor_idcortex); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cor_idsucursalz ON cortes2(cor_idsucursal,cor_idterminal,cor_idcortez); " + Environment.NewLine;
                // FinSql gets this method's label, which is distinct from the cortes1 method's
                // even though the table scripts match.
                Sql += ClassC.FinSql("6-07032024v7");
                Retorno = ClassC.GuardarSpNube(Sql);
                if (Retorno)
                {
                    // Executes upsql only after its text was saved successfully.
                    Retorno = ClassC.LlamarSpNube("upsql");
                }
            }
            // Returns false from the first failing step, otherwise the result of running upsql.
            return Retorno;
        }

        /// <summary>
        /// Recreates cortes2ivasimpuestos with the same cori_ columns, types and index names as
        /// cortes1ivasimpuestos, using the unchanged drop, build, save and run chain.
        /// </summary>
        public bool GuardarSql6_07032024v8()
        {
            string Sql = string.Empty;
            bool Retorno = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Retorno)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // Checks only for cortes2ivasimpuestos, so cortes1ivasimpuestos keeps its rows.
                Sql += "    WHERE[TABLE_NAME] = 'cortes2ivasimpuestos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes2ivasimpuestos; ";
                Sql += "END " + Environment.NewLine;
                Sql += "CREATE TABLE cortes2ivasimpuestos ";
                Sql += "( ";
                Sql += "    cori_idsucursal INT, ";
                Sql += "    cori_idterminal INT, ";
                Sql += "    cori_idticket INT, ";
                Sql += "    cori_idtemp INT, ";
                Sql += "    cori_fecha DATETIME, ";
                Sql += "    cori_idimpuesto INT, ";
                Sql += "    cori_impuesto NVARCHAR(50), ";
                Sql += "    cori_m2 INT, ";
                Sql += "    cori_tipocambio DECIMAL(14, 4), ";
                Sql += "    cori_base DECIMAL(12,2), ";
                Sql += "    cori_traslado DECIMAL(12,2), ";
                Sql += "    cori_total DECIMAL(12,2), ";
                Sql += "    cori_basem1 DECIMAL(12,2), ";
                Sql += "    cori_trasladom1 DECIMAL(12,2), ";
                Sql += "    cori_totalm1 DECIMAL(12,2), ";
                Sql += "    cori_basem2 DECIMAL(12,2), ";
                Sql += "    cori_trasladom2 DECIMAL(12,2), ";
                Sql += "    cori_totalm2 DECIMAL(12,2), ";
                Sql += "    cori_idarticulo INT, ";
                Sql += "    cori_idcliente INT, ";
                Sql += "    cori_idusuario INT, ";
                Sql += "    cori_idvendedor INT, ";
                Sql += "    cori_idmarca INT, ";
                Sql += "    cori_idcla1 INT, ";
                Sql += "    cori_idcla2 INT, ";
                Sql += "    cori_idcortex INT, ";
                Sql += "    cori_idcortez INT, ";
                Sql += "    cori_reembolso TINYINT, ";
                Sql += "    cori_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;
                // The index names match those on cortes1ivasimpuestos, which SQL Server permits
                // because they belong to different tables.
                Sql += "CREATE NONCLUSTERED INDEX cori_fecha ON cortes2ivasimpuestos(cori_fecha); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cori_idsucursalx ON cortes2ivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortex); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cori_idsucursalz ON cortes2ivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortez); " + Environment.NewLine;
                // Closes the text with the last label used in this set of methods.
                Sql += ClassC.FinSql("6-07032024v8");
                Retorno = ClassC.GuardarSpNube(Sql);
                if (Retorno)
                {
                    // Running upsql is the step that drops and rebuilds the table. Its success
                    // decides the return value.
                    Retorno = ClassC.LlamarSpNube("upsql");
                }
            }
            // As in every method here, a false does not say which of the three steps failed.
            return Retorno;
        }

    }
}
