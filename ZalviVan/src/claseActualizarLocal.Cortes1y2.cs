/*
 * Builds and runs eight T-SQL scripts, one per method, and each script replaces one table:
 * cortes1, its child tables for taxes, withholdings, services, payment forms and commissions, then
 * cortes2 and cortes2ivasimpuestos. Every method follows the same sequence of ClassC calls. It
 * passes a DROP PROCEDURE IF EXISTS statement for upsql to BorrarSpLocal, then starts a script
 * with InicioSql("upsql"). It appends an IF EXISTS/DROP TABLE block, a CREATE TABLE and its
 * indexes, and closes with FinSql and a per-method tag. It hands the text to GuardarSpLocal and,
 * only if that returns true, calls LlamarSpLocal("upsql"). All methods share the single procedure
 * name upsql, so two of them must not run interleaved.
 */
using System;

namespace ZalviVan {
    public partial class claseActualizarLocal {

        /// <summary>
        /// Drops and recreates cortes1, so any rows it held are gone after a successful run.
        /// Returns false as soon as one of the three ClassC steps returns false. Otherwise it
        /// returns LlamarSpLocal's result. Trace: BorrarSpLocal true, GuardarSpLocal false gives
        /// false, and LlamarSpLocal is never reached.
        /// </summary>
        public bool GuardarSql6_07032024v1() {
            string st = string.Empty;
            // The same name upsql is reused by every method here, so this clears whatever
            // procedure an earlier call left under that name before new text is built for it.
            bool bnd = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bnd) {
                // InicioSql receives the same name that the DROP above and LlamarSpLocal below
                // use. Changing it in one place without the others would make the three calls
                // refer to different procedures.
                st = ClassC.InicioSql("upsql");
                // Every appended fragment ends in a space or a tab, so the concatenated keywords
                // and identifiers stay separated. Removing a trailing space would fuse two tokens
                // into one.
                st += "IF EXISTS ";
                st += "( ";
                st += "    SELECT TOP 1 1 ";
                st += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The existence check matches on TABLE_NAME alone, with no schema filter. The
                // brackets let WHERE sit directly against the column name without a space.
                st += "    WHERE[TABLE_NAME] = 'cortes1' ";
                st += ") ";
                st += "BEGIN ";
                st += "    DROP TABLE cortes1; ";
                st += "END " + Environment.NewLine;
                // The table has no primary key and no constraints, so duplicate rows are accepted.
                // All columns allow NULL because none is declared NOT NULL.
                st += "CREATE TABLE cortes1 ";
                st += "( ";
                // BIGINT here, while the child tables declare their idtemp column as INT. A value
                // above 2147483647 fits this column but not theirs.
                st += "    cor_idtemp BIGINT, ";
                st += "    cor_fecha DATETIME, ";
                st += "    cor_idsucursal INT, ";
                st += "    cor_idterminal INT, ";
                st += "    cor_idticket INT, ";
                st += "    cor_idescalaprecio INT, ";
                // DECIMAL(16,6) keeps 10 integer digits and 6 decimals, so the largest value is
                // 9999999999.999999. Margin and the three cost columns use this wider scale.
                st += "    cor_margen DECIMAL(16,6), ";
                st += "    cor_idarticulo INT, ";
                st += "    cor_nombrearticulo NVARCHAR(300), ";
                // DECIMAL(13,3) keeps 10 integer digits and 3 decimals, so a quantity like 1.250
                // is stored exactly, while 1.2505 is rounded to three places.
                st += "    cor_cantidadunidades DECIMAL(13,3), ";
                st += "    cor_umimpresion NVARCHAR(100), ";
                st += "    cor_cantidadunidades2 DECIMAL(13,3), ";
                st += "    cor_umimpresion2 NVARCHAR(30), ";
                // TINYINT holds 0 to 255. The same type is used for the reembolso and enviado
                // columns at the end of the table.
                st += "    cor_m2 TINYINT, ";
                // DECIMAL(14, 4) keeps 10 integer digits and 4 decimals. For example, 17.1234 is
                // stored exactly, while 17.12345 is rounded to four places.
                st += "    cor_tipocambio DECIMAL(14, 4), ";
                st += "    cor_precioplano DECIMAL(12,2), ";
                st += "    cor_importeplano DECIMAL(12,2), ";
                st += "    cor_costo DECIMAL(16,6), ";
                st += "    cor_precio DECIMAL(12,2), ";
                st += "    cor_preciounitario DECIMAL(12,2), ";
                st += "    cor_importe DECIMAL(12,2), ";
                st += "    cor_importeunitario DECIMAL(12,2), ";
                st += "    cor_descuento DECIMAL(12,2), ";
                st += "    cor_descuentounitario DECIMAL(12,2), ";
                // This fragment ends in a tab instead of a space. The tab separates tokens just as
                // a space does, so the statement text stays valid.
                st += "    cor_descuentoimporte DECIMAL(12,2),\t";
                st += "    cor_descuentoimporteunitario DECIMAL(12,2), ";
                st += "    cor_ivas DECIMAL(12,2), ";
                st += "    cor_ieps DECIMAL(12,2), ";
                st += "    cor_retisr DECIMAL(12,2), ";
                st += "    cor_retiva DECIMAL(12,2), ";
                st += "    cor_retiep DECIMAL(12,2), ";
                // From here the amount columns repeat in two further blocks, one with suffix m1
                // and one with suffix m2. Each block has the same money columns as the unsuffixed
                // set above, and costs keep DECIMAL(16,6) in every block.
                st += "    cor_precioplanom1 DECIMAL(12,2), ";
                st += "    cor_importeplanom1 DECIMAL(12,2), ";
                st += "    cor_costom1 DECIMAL(16,6), ";
                st += "    cor_preciom1 DECIMAL(12,2), ";
                st += "    cor_preciounitariom1 DECIMAL(12,2), ";
                st += "    cor_importem1 DECIMAL(12,2), ";
                st += "    cor_importeunitariom1 DECIMAL(12,2), ";
                st += "    cor_descuentom1 DECIMAL(12,2), ";
                st += "    cor_descuentounitariom1 DECIMAL(12,2), ";
                st += "    cor_descuentoimportem1 DECIMAL(12,2), ";
                st += "    cor_descuentoimporteunitariom1 DECIMAL(12,2), ";
                st += "    cor_ivasm1 DECIMAL(12,2), ";
                st += "    cor_iepsm1 DECIMAL(12,2), ";
                st += "    cor_retisrm1 DECIMAL(12,2), ";
                st += "    cor_retivam1 DECIMAL(12,2), ";
                st += "    cor_retiepm1 DECIMAL(12,2), ";
                st += "    cor_precioplanom2 DECIMAL(12,2), ";
                st += "    cor_importeplanom2 DECIMAL(12,2), ";
                st += "    cor_costom2 DECIMAL(16,6), ";
                st += "    cor_preciom2 DECIMAL(12,2), ";
                st += "    cor_preciounitariom2 DECIMAL(12,2), ";
                st += "    cor_importem2 DECIMAL(12,2), ";
                st += "    cor_importeunitariom2 DECIMAL(12,2), ";
                st += "    cor_descuentom2 DECIMAL(12,2), ";
                st += "    cor_descuentounitariom2 DECIMAL(12,2), ";
                st += "    cor_descuentoimportem2 DECIMAL(12,2), ";
                st += "    cor_descuentoimporteunitariom2 DECIMAL(12,2), ";
                st += "    cor_ivasm2 DECIMAL(12,2), ";
                st += "    cor_iepsm2 DECIMAL(12,2), ";
                st += "    cor_retisrm2 DECIMAL(12,2), ";
                st += "    cor_retivam2 DECIMAL(12,2), ";
                st += "    cor_retiepm2 DECIMAL(12,2), ";
                // Each id column is paired with an NVARCHAR(300) name column, so a name longer
                // than 300 characters does not fit in these columns.
                st += "    cor_idcliente INT, ";
                st += "    cor_nombrecliente NVARCHAR(300), ";
                st += "    cor_idcajero INT, ";
                st += "    cor_nombrecajero NVARCHAR(300), ";
                st += "    cor_idvendedor INT, ";
                st += "    cor_nombrevendedor NVARCHAR(300), ";
                st += "    cor_idmarca INT, ";
                st += "    cor_nombremarca NVARCHAR(300), ";
                st += "    cor_idfiltro1 INT, ";
                st += "    cor_nombrefiltro1 NVARCHAR(300), ";
                st += "    cor_idfiltro2 INT, ";
                st += "    cor_nombrefiltro2 NVARCHAR(300), ";
                st += "    cor_posicion INT, ";
                st += "    cor_idcortex INT, ";
                st += "    cor_idcortez INT, ";
                // reembolso and enviado appear as the last two columns of every table in this
                // file, each as TINYINT.
                st += "    cor_reembolso TINYINT, ";
                st += "    cor_enviado TINYINT ";
                st += "); " + Environment.NewLine;
                // The index name matches the column name. SQL Server only requires index names to
                // be unique per table, so cortes2 can reuse these same names.
                st += "CREATE NONCLUSTERED INDEX cor_idtemp ON cortes1(cor_idtemp); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cor_fecha ON cortes1(cor_fecha); " + Environment.NewLine;
                // This composite key and the one below share the leading columns sucursal and
                // terminal, then end in cortex and cortez. A lookup filtering on sucursal and
                // terminal can use either index's leading prefix.
                st += "CREATE NONCLUSTERED INDEX cor_idsucursalx ON cortes1(cor_idsucursal,cor_idterminal,cor_idcortex); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cor_idsucursalz ON cortes1(cor_idsucursal,cor_idterminal,cor_idcortez); " + Environment.NewLine;
                // Each method passes its own tag string to FinSql. The tags differ only in their
                // last character, v1 through v8.
                st += ClassC.FinSql("6-07032024v1");
                // The whole script text built above is passed in a single call. If this returns
                // false, LlamarSpLocal is skipped and the method returns false.
                bnd = ClassC.GuardarSpLocal(st);
                if (bnd) {
                    // Runs only after a successful GuardarSpLocal. The table rebuild therefore
                    // depends on all three steps succeeding in this order.
                    bnd = ClassC.LlamarSpLocal("upsql");
                }
            }
            // bnd carries the result of the last step reached. For example, if all steps return
            // true, the method returns true.
            return bnd;
        }

        /// <summary>
        /// Same sequence as the cortes1 method, but it replaces cortes1ivasimpuestos, the per-tax
        /// table. Returns false at the first ClassC step that returns false.
        /// </summary>
        public bool GuardarSql6_07032024v2() {
            string st = string.Empty;
            bool bnd = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bnd) {
                st = ClassC.InicioSql("upsql");
                st += "IF EXISTS ";
                st += "( ";
                st += "    SELECT TOP 1 1 ";
                st += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The table name in this check must match the DROP and CREATE lines below.
                // Otherwise the existence test and the drop would target different tables.
                st += "    WHERE[TABLE_NAME] = 'cortes1ivasimpuestos' ";
                st += ") ";
                st += "BEGIN ";
                st += "    DROP TABLE cortes1ivasimpuestos; ";
                st += "END " + Environment.NewLine;
                st += "CREATE TABLE cortes1ivasimpuestos ";
                st += "( ";
                st += "    cori_idsucursal INT, ";
                st += "    cori_idterminal INT, ";
                st += "    cori_idticket INT, ";
                // INT here, unlike the BIGINT idtemp in cortes1. A cortes1 value above 2147483647
                // would not fit in this column.
                st += "    cori_idtemp INT, ";
                st += "    cori_fecha DATETIME, ";
                st += "    cori_idimpuesto INT, ";
                st += "    cori_impuesto NVARCHAR(50), ";
                // Declared as INT in this table, while cortes1 declares its m2 column as TINYINT.
                st += "    cori_m2 INT, ";
                st += "    cori_tipocambio DECIMAL(14, 4), ";
                st += "    cori_base DECIMAL(12,2), ";
                st += "    cori_traslado DECIMAL(12,2), ";
                st += "    cori_total DECIMAL(12,2), ";
                st += "    cori_basem1 DECIMAL(12,2), ";
                st += "    cori_trasladom1 DECIMAL(12,2), ";
                st += "    cori_totalm1 DECIMAL(12,2), ";
                st += "    cori_basem2 DECIMAL(12,2), ";
                st += "    cori_trasladom2 DECIMAL(12,2), ";
                st += "    cori_totalm2 DECIMAL(12,2), ";
                st += "    cori_idarticulo INT, ";
                st += "    cori_idcliente INT, ";
                st += "    cori_idusuario INT, ";
                st += "    cori_idvendedor INT, ";
                st += "    cori_idmarca INT, ";
                st += "    cori_idcla1 INT, ";
                st += "    cori_idcla2 INT, ";
                st += "    cori_idcortex INT, ";
                st += "    cori_idcortez INT, ";
                st += "    cori_reembolso TINYINT, ";
                st += "    cori_enviado TINYINT ";
                st += "); " + Environment.NewLine;
                // There is no idtemp index here, unlike cortes1. Only the date and the two
                // composite keys are indexed.
                st += "CREATE NONCLUSTERED INDEX cori_fecha ON cortes1ivasimpuestos(cori_fecha); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cori_idsucursalx ON cortes1ivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortex); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cori_idsucursalz ON cortes1ivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortez); " + Environment.NewLine;
                // Tag v2. GuardarSpLocal and LlamarSpLocal then follow in the same gated order as
                // in every method.
                st += ClassC.FinSql("6-07032024v2");
                bnd = ClassC.GuardarSpLocal(st);
                if (bnd) {
                    bnd = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bnd;
        }

        /// <summary>
        /// Replaces cortes1retenciones, which has the same layout as cortes1ivasimpuestos except
        /// that a retencion column set takes the place of traslado. Returns the last ClassC result
        /// reached.
        /// </summary>
        public bool GuardarSql6_07032024v3() {
            string st = string.Empty;
            bool bnd = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bnd) {
                st = ClassC.InicioSql("upsql");
                st += "IF EXISTS ";
                st += "( ";
                st += "    SELECT TOP 1 1 ";
                st += "    FROM INFORMATION_SCHEMA.TABLES ";
                st += "    WHERE[TABLE_NAME] = 'cortes1retenciones' ";
                st += ") ";
                st += "BEGIN ";
                st += "    DROP TABLE cortes1retenciones; ";
                st += "END " + Environment.NewLine;
                st += "CREATE TABLE cortes1retenciones ";
                st += "( ";
                st += "    corr_idsucursal INT, ";
                st += "    corr_idterminal INT, ";
                st += "    corr_idticket INT, ";
                st += "    corr_idtemp INT, ";
                st += "    corr_fecha DATETIME, ";
                st += "    corr_idimpuesto INT, ";
                st += "    corr_impuesto NVARCHAR(50), ";
                st += "    corr_m2 INT, ";
                st += "    corr_tipocambio DECIMAL(14, 4), ";
                st += "    corr_base DECIMAL(12,2), ";
                // Each retencion column has an m1 and an m2 counterpart below, as in the tax
                // table. Each uses DECIMAL(12,2), whose largest value is 9999999999.99.
                st += "    corr_retencion DECIMAL(12,2), ";
                st += "    corr_total DECIMAL(12,2), ";
                st += "    corr_basem1 DECIMAL(12,2), ";
                st += "    corr_retencionm1 DECIMAL(12,2), ";
                st += "    corr_totalm1 DECIMAL(12,2), ";
                st += "    corr_basem2 DECIMAL(12,2), ";
                st += "    corr_retencionm2 DECIMAL(12,2), ";
                st += "    corr_totalm2 DECIMAL(12,2), ";
                st += "    corr_idarticulo INT, ";
                st += "    corr_idcliente INT, ";
                st += "    corr_idusuario INT, ";
                st += "    corr_idvendedor INT, ";
                st += "    corr_idmarca INT, ";
                st += "    corr_idcla1 INT, ";
                st += "    corr_idcla2 INT, ";
                st += "    corr_idcortex INT, ";
                st += "    corr_idcortez INT, ";
                st += "    corr_reembolso TINYINT, ";
                st += "    corr_enviado TINYINT ";
                st += "); " + Environment.NewLine;
                // These are the same three indexes as the tax table, with the corr_ prefix. The
                // index names need only be unique within this table.
                st += "CREATE NONCLUSTERED INDEX corr_fecha ON cortes1retenciones(corr_fecha); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX corr_idsucursalx ON cortes1retenciones(corr_idsucursal,corr_idterminal,corr_idcortex); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX corr_idsucursalz ON cortes1retenciones(corr_idsucursal,corr_idterminal,corr_idcortez); " + Environment.NewLine;
                st += ClassC.FinSql("6-07032024v3");
                bnd = ClassC.GuardarSpLocal(st);
                if (bnd) {
                    bnd = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bnd;
        }

        /// <summary>
        /// Replaces cortes1servicios, a narrower table with a single amount in two forms, importe
        /// and importem1. There is no m2 column set.
        /// </summary>
        public bool GuardarSql6_07032024v4() {
            string st = string.Empty;
            bool bnd = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bnd) {
                st = ClassC.InicioSql("upsql");
                st += "IF EXISTS ";
                st += "( ";
                st += "    SELECT TOP 1 1 ";
                st += "    FROM INFORMATION_SCHEMA.TABLES ";
                st += "    WHERE[TABLE_NAME] = 'cortes1servicios' ";
                st += ") ";
                st += "BEGIN ";
                st += "    DROP TABLE cortes1servicios; ";
                st += "END " + Environment.NewLine;
                st += "CREATE TABLE cortes1servicios ";
                st += "( ";
                st += "    cors_idsucursal INT, ";
                st += "    cors_idterminal INT, ";
                st += "    cors_idticket INT, ";
                st += "    cors_idtemp INT, ";
                st += "    cors_fecha DATETIME, ";
                st += "    cors_idmoneda INT, ";
                // The exchange rate is stored here as text of up to 14 characters, while cortes1
                // stores it as DECIMAL(14, 4). Arithmetic on this column needs a conversion first.
                st += "    cors_tipocambio NVARCHAR(14), ";
                // Also text of up to 14 characters. Any value longer than that does not fit.
                st += "    cors_porciento NVARCHAR(14), ";
                st += "    cors_importe DECIMAL(12,2), ";
                st += "    cors_importem1 DECIMAL(12,2), ";
                st += "    cors_idcortex INT, ";
                st += "    cors_idcortez INT, ";
                st += "    cors_reembolso TINYINT, ";
                st += "    cors_enviado TINYINT ";
                st += "); " + Environment.NewLine;
                // As in the other child tables, this indexes the date and the sucursal/terminal
                // keys ending in cortex and cortez.
                st += "CREATE NONCLUSTERED INDEX cors_fecha ON cortes1servicios(cors_fecha); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cors_idsucursalx ON cortes1servicios(cors_idsucursal,cors_idterminal,cors_idcortex); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cors_idsucursalz ON cortes1servicios(cors_idsucursal,cors_idterminal,cors_idcortez); " + Environment.NewLine;
                st += ClassC.FinSql("6-07032024v4");
                bnd = ClassC.GuardarSpLocal(st);
                if (bnd) {
                    bnd = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bnd;
        }

        /// <summary>
        /// Replaces cortes1formapago, with one row layout per payment form carrying cantidad and
        /// cargo amounts in a plain and an m1 version. It follows the same gated three-step ClassC
        /// sequence.
        /// </summary>
        public bool GuardarSql6_07032024v5() {
            string st = string.Empty;
            bool bnd = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bnd) {
                st = ClassC.InicioSql("upsql");
                st += "IF EXISTS ";
                st += "( ";
                st += "    SELECT TOP 1 1 ";
                st += "    FROM INFORMATION_SCHEMA.TABLES ";
                st += "    WHERE[TABLE_NAME] = 'cortes1formapago' ";
                st += ") ";
                st += "BEGIN ";
                st += "    DROP TABLE cortes1formapago; ";
                st += "END " + Environment.NewLine;
                st += "CREATE TABLE cortes1formapago ";
                st += "( ";
                st += "    corf_idsucursal INT, ";
                st += "    corf_idterminal INT, ";
                st += "    corf_idticket INT, ";
                st += "    corf_idtemp INT, ";
                st += "    corf_fecha DATETIME, ";
                st += "    corf_idformapago INT, ";
                st += "    corf_idmoneda INT, ";
                // Text of up to 14 characters, as in cortes1servicios, rather than the DECIMAL(14,
                // 4) used in cortes1.
                st += "    corf_tipocambio NVARCHAR(14), ";
                // DECIMAL(12,2) keeps two decimals. A value like 10.005 is rounded to two places
                // when stored.
                st += "    corf_cantidad DECIMAL(12,2), ";
                st += "    corf_cargo DECIMAL(12,2), ";
                st += "    corf_cantidadm1 DECIMAL(12,2), ";
                st += "    corf_cargom1 DECIMAL(12,2), ";
                st += "    corf_idcortex INT, ";
                st += "    corf_idcortez INT, ";
                st += "    corf_reembolso TINYINT, ";
                st += "    corf_enviado TINYINT ";
                st += "); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX corf_fecha ON cortes1formapago(corf_fecha); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX corf_idsucursalx ON cortes1formapago(corf_idsucursal,corf_idterminal,corf_idcortex); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX corf_idsucursalz ON cortes1formapago(corf_idsucursal,corf_idterminal,corf_idcortez); " + Environment.NewLine;
                st += ClassC.FinSql("6-07032024v5");
                bnd = ClassC.GuardarSpLocal(st);
                if (bnd) {
                    bnd = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bnd;
        }

        /// <summary>
        /// Replaces cortes1comisiones. Alongside the ids, it stores article, type, client, cashier
        /// and seller names as NVARCHAR(300) text.
        /// </summary>
        public bool GuardarSql6_07032024v6() {
            string st = string.Empty;
            bool bnd = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bnd) {
                st = ClassC.InicioSql("upsql");
                st += "IF EXISTS ";
                st += "( ";
                st += "    SELECT TOP 1 1 ";
                st += "    FROM INFORMATION_SCHEMA.TABLES ";
                st += "    WHERE[TABLE_NAME] = 'cortes1comisiones' ";
                st += ") ";
                st += "BEGIN ";
                st += "    DROP TABLE cortes1comisiones; ";
                st += "END " + Environment.NewLine;
                st += "CREATE TABLE cortes1comisiones ";
                st += "( ";
                st += "    corc_idsucursal INT, ";
                st += "    corc_idterminal INT, ";
                st += "    corc_idticket INT, ";
                st += "    corc_idtemp INT, ";
                st += "    corc_fecha DATETIME, ";
                st += "    corc_idarticulo INT, ";
                st += "    corc_articulo NVARCHAR(300), ";
                st += "    corc_idmoneda INT, ";
                // This fragment also ends in a tab rather than a space. It still separates the
                // comma from the next column definition.
                st += "    corc_tipocambio DECIMAL(14, 4),\t";
                st += "    corc_importe DECIMAL(12,2), ";
                st += "    corc_importem1 DECIMAL(12,2), ";
                st += "    corc_idtipo INT, ";
                st += "    corc_tipo NVARCHAR(300), ";
                // The comision value is text of up to 14 characters, while the importe columns
                // above are DECIMAL(12,2).
                st += "    corc_comision NVARCHAR(14), ";
                st += "    corc_idcliente INT, ";
                st += "    corc_nombrecliente NVARCHAR(300), ";
                st += "    corc_idcajero INT, ";
                st += "    corc_nombrecajero NVARCHAR(300), ";
                st += "    corc_idvendedor INT, ";
                st += "    corc_nombrevendedor NVARCHAR(300), ";
                st += "    corc_idcortex INT, ";
                st += "    corc_idcortez INT, ";
                st += "    corc_reembolso TINYINT, ";
                st += "    corc_enviado TINYINT ";
                st += "); " + Environment.NewLine;
                // This table gets the same index pattern: the date plus the two sucursal/terminal
                // keys ending in cortex and cortez.
                st += "CREATE NONCLUSTERED INDEX corc_fecha ON cortes1comisiones(corc_fecha); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX corc_idsucursalx ON cortes1comisiones(corc_idsucursal,corc_idterminal,corc_idcortex); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX corc_idsucursalz ON cortes1comisiones(corc_idsucursal,corc_idterminal,corc_idcortez); " + Environment.NewLine;
                st += ClassC.FinSql("6-07032024v6");
                bnd = ClassC.GuardarSpLocal(st);
                if (bnd) {
                    bnd = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bnd;
        }

        /// <summary>
        /// Replaces cortes2 with a column list and index set identical to cortes1. Only the table
        /// name in the IF EXISTS, DROP, CREATE and index statements differs, so a column change
        /// made to one usually needs repeating in the other.
        /// </summary>
        public bool GuardarSql6_07032024v7() {
            string st = string.Empty;
            bool bnd = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bnd) {
                st = ClassC.InicioSql("upsql");
                st += "IF EXISTS ";
                st += "( ";
                st += "    SELECT TOP 1 1 ";
                st += "    FROM INFORMATION_SCHEMA.TABLES ";
                st += "    WHERE[TABLE_NAME] = 'cortes2' ";
                st += ") ";
                st += "BEGIN ";
                st += "    DROP TABLE cortes2; ";
                st += "END " + Environment.NewLine;
                // The name must agree with the INFORMATION_SCHEMA check and the DROP above.
                // Otherwise, if the table already exists, this CREATE would collide with it.
                st += "CREATE TABLE cortes2 ";
                st += "( ";
                st += "    cor_idtemp BIGINT, ";
                st += "    cor_fecha DATETIME, ";
                st += "    cor_idsucursal INT, ";
                st += "    cor_idterminal INT, ";
                st += "    cor_idticket INT, ";
                st += "    cor_idescalaprecio INT, ";
                st += "    cor_margen DECIMAL(16,6), ";
                st += "    cor_idarticulo INT, ";
                st += "    cor_nombrearticulo NVARCHAR(300), ";
                st += "    cor_cantidadunidades DECIMAL(13,3), ";
                st += "    cor_umimpresion NVARCHAR(100), ";
                st += "    cor_cantidadunidades2 DECIMAL(13,3), ";
                st += "    cor_umimpresion2 NVARCHAR(30), ";
                st += "    cor_m2 TINYINT, ";
                st += "    cor_tipocambio DECIMAL(14, 4), ";
                st += "    cor_precioplano DECIMAL(12,2), ";
                st += "    cor_importeplano DECIMAL(12,2), ";
                st += "    cor_costo DECIMAL(16,6), ";
                st += "    cor_precio DECIMAL(12,2), ";
                st += "    cor_preciounitario DECIMAL(12,2), ";
                st += "    cor_importe DECIMAL(12,2), ";
                st += "    cor_importeunitario DECIMAL(12,2), ";
                st += "    cor_descuento DECIMAL(12,2), ";
                st += "    cor_descuentounitario DECIMAL(12,2), ";
                st += "    cor_descuentoimporte DECIMAL(12,2),\t";
                st += "    cor_descuentoimporteunitario DECIMAL(12,2), ";
                st += "    cor_ivas DECIMAL(12,2), ";
                st += "    cor_ieps DECIMAL(12,2), ";
                st += "    cor_retisr DECIMAL(12,2), ";
                st += "    cor_retiva DECIMAL(12,2), ";
                st += "    cor_retiep DECIMAL(12,2), ";
                st += "    cor_precioplanom1 DECIMAL(12,2), ";
                st += "    cor_importeplanom1 DECIMAL(12,2), ";
                st += "    cor_costom1 DECIMAL(16,6), ";
                st += "    cor_preciom1 DECIMAL(12,2), ";
                st += "    cor_preciounitariom1 DECIMAL(12,2), ";
                st += "    cor_importem1 DECIMAL(12,2), ";
                st += "    cor_importeunitariom1 DECIMAL(12,2), ";
                st += "    cor_descuentom1 DECIMAL(12,2), ";
                st += "    cor_descuentounitariom1 DECIMAL(12,2), ";
                st += "    cor_descuentoimportem1 DECIMAL(12,2), ";
                st += "    cor_descuentoimporteunitariom1 DECIMAL(12,2), ";
                st += "    cor_ivasm1 DECIMAL(12,2), ";
                st += "    cor_iepsm1 DECIMAL(12,2), ";
                st += "    cor_retisrm1 DECIMAL(12,2), ";
                st += "    cor_retivam1 DECIMAL(12,2), ";
                st += "    cor_retiepm1 DECIMAL(12,2), ";
                st += "    cor_precioplanom2 DECIMAL(12,2), ";
                st += "    cor_importeplanom2 DECIMAL(12,2), ";
                st += "    cor_costom2 DECIMAL(16,6), ";
                st += "    cor_preciom2 DECIMAL(12,2), ";
                st += "    cor_preciounitariom2 DECIMAL(12,2), ";
                st += "    cor_importem2 DECIMAL(12,2), ";
                st += "    cor_importeunitariom2 DECIMAL(12,2), ";
                st += "    cor_descuentom2 DECIMAL(12,2), ";
                st += "    cor_descuentounitariom2 DECIMAL(12,2), ";
                st += "    cor_descuentoimportem2 DECIMAL(12,2), ";
                st += "    cor_descuentoimporteunitariom2 DECIMAL(12,2), ";
                st += "    cor_ivasm2 DECIMAL(12,2), ";
                st += "    cor_iepsm2 DECIMAL(12,2), ";
                st += "    cor_retisrm2 DECIMAL(12,2), ";
                st += "    cor_retivam2 DECIMAL(12,2), ";
                st += "    cor_retiepm2 DECIMAL(12,2), ";
                st += "    cor_idcliente INT, ";
                st += "    cor_nombrecliente NVARCHAR(300), ";
                st += "    cor_idcajero INT, ";
                st += "    cor_nombrecajero NVARCHAR(300), ";
                st += "    cor_idvendedor INT, ";
                st += "    cor_nombrevendedor NVARCHAR(300), ";
                st += "    cor_idmarca INT, ";
                st += "    cor_nombremarca NVARCHAR(300), ";
                st += "    cor_idfiltro1 INT, ";
                st += "    cor_nombrefiltro1 NVARCHAR(300), ";
                st += "    cor_idfiltro2 INT, ";
                st += "    cor_nombrefiltro2 NVARCHAR(300), ";
                st += "    cor_posicion INT, ";
                st += "    cor_idcortex INT, ";
                st += "    cor_idcortez INT, ";
                st += "    cor_reembolso TINYINT, ";
                st += "    cor_enviado TINYINT ";
                st += "); " + Environment.NewLine;
                // These reuse the cortes1 index names, which is allowed because SQL Server scopes
                // index names to their table.
                st += "CREATE NONCLUSTERED INDEX cor_idtemp ON cortes2(cor_idtemp); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cor_fecha ON cortes2(cor_fecha); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cor_idsucursalx ON cortes2(cor_idsucursal,cor_idterminal,cor_idcortex); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cor_idsucursalz ON cortes2(cor_idsucursal,cor_idterminal,cor_idcortez); " + Environment.NewLine;
                st += ClassC.FinSql("6-07032024v7");
                bnd = ClassC.GuardarSpLocal(st);
                if (bnd) {
                    bnd = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bnd;
        }

        /// <summary>
        /// Replaces cortes2ivasimpuestos, whose columns and indexes repeat cortes1ivasimpuestos. It
        /// is the last rebuild in this file and returns the same gated result as the others.
        /// </summary>
        public bool GuardarSql6_07032024v8() {
            string st = string.Empty;
            bool bnd = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bnd) {
                st = ClassC.InicioSql("upsql");
                st += "IF EXISTS ";
                st += "( ";
                st += "    SELECT TOP 1 1 ";
                st += "    FROM INFORMATION_SCHEMA.TABLES ";
                st += "    WHERE[TABLE_NAME] = 'cortes2ivasimpuestos' ";
                st += ") ";
                st += "BEGIN ";
                st += "    DROP TABLE cortes2ivasimpuestos; ";
                st += "END " + Environment.NewLine;
                // Column types match the cortes1 tax table, including INT for idtemp and m2.
                st += "CREATE TABLE cortes2ivasimpuestos ";
                st += "( ";
                st += "    cori_idsucursal INT, ";
                st += "    cori_idterminal INT, ";
                st += "    cori_idticket INT, ";
                st += "    cori_idtemp INT, ";
                st += "    cori_fecha DATETIME, ";
                st += "    cori_idimpuesto INT, ";
                st += "    cori_impuesto NVARCHAR(50), ";
                st += "    cori_m2 INT, ";
                st += "    cori_tipocambio DECIMAL(14, 4), ";
                st += "    cori_base DECIMAL(12,2), ";
                st += "    cori_traslado DECIMAL(12,2), ";
                st += "    cori_total DECIMAL(12,2), ";
                st += "    cori_basem1 DECIMAL(12,2), ";
                st += "    cori_trasladom1 DECIMAL(12,2), ";
                st += "    cori_totalm1 DECIMAL(12,2), ";
                st += "    cori_basem2 DECIMAL(12,2), ";
                st += "    cori_trasladom2 DECIMAL(12,2), ";
                st += "    cori_totalm2 DECIMAL(12,2), ";
                st += "    cori_idarticulo INT, ";
                st += "    cori_idcliente INT, ";
                st += "    cori_idusuario INT, ";
                st += "    cori_idvendedor INT, ";
                st += "    cori_idmarca INT, ";
                st += "    cori_idcla1 INT, ";
                st += "    cori_idcla2 INT, ";
                st += "    cori_idcortex INT, ";
                st += "    cori_idcortez INT, ";
                st += "    cori_reembolso TINYINT, ";
                st += "    cori_enviado TINYINT ";
                st += "); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cori_fecha ON cortes2ivasimpuestos(cori_fecha); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cori_idsucursalx ON cortes2ivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortex); " + Environment.NewLine;
                st += "CREATE NONCLUSTERED INDEX cori_idsucursalz ON cortes2ivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortez); " + Environment.NewLine;
                // Tag v8 closes the script. The GuardarSpLocal and LlamarSpLocal steps below then
                // run in the same order and under the same condition as in each earlier method.
                st += ClassC.FinSql("6-07032024v8");
                bnd = ClassC.GuardarSpLocal(st);
                if (bnd) {
                    bnd = ClassC.LlamarSpLocal("upsql");
                }
            }
            return bnd;
        }
    }
}
