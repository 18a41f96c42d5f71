/*
 * Builds eleven MySQL scripts, one per method, each dropping and recreating one table: cortes1,
 * cortes2, their companion tables ivasimpuestos, retenciones, servicios and formapago, and
 * cortes1comisiones. Every method takes the same path: a header from ClassC.InicioMy("upmy"), a
 * DROP and a CREATE statement, a trailer from ClassC.FinMy with that method's own tag, then
 * ClassC.GuardarSpNubeMy on the whole text and, only if that returns true,
 * ClassC.LlamarSpNubeMy("upmy"). The methods share no fields, so each can be called on its own,
 * and each returns true only when both ClassC calls report success.
 */
using System;
using System.Management;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {

        /// <summary>
        /// Recreates table cortes1. The script is built by appending fragments in order, so the
        /// table's column order is exactly the order of the appends below. A false result means the
        /// save step failed and the script was never run; otherwise the result is whatever
        /// LlamarSpNubeMy reports.
        /// </summary>
        public Boolean GuardarMy6_07032024v1()
        {
            // Holds the whole script. Each fragment ends in ", " or a space, so concatenation
            // keeps definitions apart, e.g. "cor_idtemp BIGINT, " followed by "    cor_fecha
            // DATETIME, ".
            string sql;
            // First holds the save result, then is overwritten by the run result when the save
            // succeeded.
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            // Dropping first is what lets the CREATE below take effect: with IF NOT EXISTS alone,
            // an existing cortes1 with an older column list would be kept unchanged and the new
            // definition skipped without error. The cost is that each run of this script discards
            // every row cortes1 held. The semicolon ends the statement; the newline only separates
            // the statements in the text.
            sql = sql + "DROP TABLE IF EXISTS cortes1; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes1 ";
            sql = sql + "( ";
            // BIGINT here and in cortes2, while the idtemp columns of the companion tables are
            // INT, so a value such as 3000000000 fits in cortes1 but exceeds the INT limit of
            // 2147483647 in those tables.
            sql = sql + "    cor_idtemp BIGINT, ";
            sql = sql + "    cor_fecha DATETIME, ";
            sql = sql + "    cor_idsucursal INT, ";
            sql = sql + "    cor_idterminal INT, ";
            sql = sql + "    cor_idticket INT, ";
            sql = sql + "    cor_idescalaprecio INT, ";
            // DECIMAL(16,6) keeps six decimals and at most ten integer digits, so 12.3456789 is
            // stored rounded to 12.345679; the cost columns use the same type.
            sql = sql + "    cor_margen DECIMAL(16,6), ";
            sql = sql + "    cor_idarticulo INT, ";
            sql = sql + "    cor_nombrearticulo VARCHAR(300), ";
            // DECIMAL(13,3) also allows ten integer digits but three decimals, so a quantity of
            // 2.5004 is stored as 2.500.
            sql = sql + "    cor_cantidadunidades DECIMAL(13,3), ";
            sql = sql + "    cor_umimpresion VARCHAR(100), ";
            sql = sql + "    cor_cantidadunidades2 DECIMAL(13,3), ";
            sql = sql + "    cor_umimpresion2 VARCHAR(30), ";
            // TINYINT is signed here, range -128 to 127; no NOT NULL or DEFAULT is given, so this
            // and every other column accepts NULL and an INSERT that omits it stores NULL.
            sql = sql + "    cor_m2 TINYINT, ";
            // DECIMAL(14,4) keeps four decimals with ten integer digits, so 17.12346 is stored as
            // 17.1235.
            sql = sql + "    cor_tipocambio DECIMAL(14, 4), ";
            // DECIMAL(12,2) columns hold at most 9999999999.99; in strict SQL mode MySQL rejects a
            // larger value, otherwise it clips it to that limit with a warning.
            sql = sql + "    cor_precioplano DECIMAL(12,2), ";
            sql = sql + "    cor_importeplano DECIMAL(12,2), ";
            sql = sql + "    cor_costo DECIMAL(16,6), ";
            sql = sql + "    cor_precio DECIMAL(12,2), ";
            sql = sql + "    cor_preciounitario DECIMAL(12,2), ";
            sql = sql + "    cor_importe DECIMAL(12,2), ";
            sql = sql + "    cor_importeunitario DECIMAL(12,2), ";
            sql = sql + "    cor_descuento DECIMAL(12,2), ";
            sql = sql + "    cor_descuentounitario DECIMAL(12,2), ";
            // The tab ending this fragment is ordinary whitespace to MySQL, so the next column
            // still parses after the comma.
            sql = sql + "    cor_descuentoimporte DECIMAL(12,2),\t";
            sql = sql + "    cor_descuentoimporteunitario DECIMAL(12,2), ";
            sql = sql + "    cor_ivas DECIMAL(12,2), ";
            sql = sql + "    cor_ieps DECIMAL(12,2), ";
            sql = sql + "    cor_retisr DECIMAL(12,2), ";
            sql = sql + "    cor_retiva DECIMAL(12,2), ";
            sql = sql + "    cor_retiep DECIMAL(12,2), ";
            // From here the price, amount, discount and tax columns of the block above repeat with
            // the m1 suffix, and again from cor_precioplanom2 with m2; the schema does not relate
            // the three blocks, so their values are whatever the inserting code writes.
            sql = sql + "    cor_precioplanom1 DECIMAL(12,2), ";
            sql = sql + "    cor_importeplanom1 DECIMAL(12,2), ";
            sql = sql + "    cor_costom1 DECIMAL(16,6), ";
            sql = sql + "    cor_preciom1 DECIMAL(12,2), ";
            sql = sql + "    cor_preciounitariom1 DECIMAL(12,2), ";
            sql = sql + "    cor_importem1 DECIMAL(12,2), ";
            sql = sql + "    cor_importeunitariom1 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentom1 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentounitariom1 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimportem1 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimporteunitariom1 DECIMAL(12,2), ";
            sql = sql + "    cor_ivasm1 DECIMAL(12,2), ";
            sql = sql + "    cor_iepsm1 DECIMAL(12,2), ";
            sql = sql + "    cor_retisrm1 DECIMAL(12,2), ";
            sql = sql + "    cor_retivam1 DECIMAL(12,2), ";
            sql = sql + "    cor_retiepm1 DECIMAL(12,2), ";
            sql = sql + "    cor_precioplanom2 DECIMAL(12,2), ";
            sql = sql + "    cor_importeplanom2 DECIMAL(12,2), ";
            sql = sql + "    cor_costom2 DECIMAL(16,6), ";
            sql = sql + "    cor_preciom2 DECIMAL(12,2), ";
            sql = sql + "    cor_preciounitariom2 DECIMAL(12,2), ";
            sql = sql + "    cor_importem2 DECIMAL(12,2), ";
            sql = sql + "    cor_importeunitariom2 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentom2 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentounitariom2 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimportem2 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimporteunitariom2 DECIMAL(12,2), ";
            sql = sql + "    cor_ivasm2 DECIMAL(12,2), ";
            sql = sql + "    cor_iepsm2 DECIMAL(12,2), ";
            sql = sql + "    cor_retisrm2 DECIMAL(12,2), ";
            sql = sql + "    cor_retivam2 DECIMAL(12,2), ";
            sql = sql + "    cor_retiepm2 DECIMAL(12,2), ";
            // Each id is followed by a VARCHAR(300) name; the script declares no foreign keys, so
            // a stored name keeps its value even if the related record changes elsewhere.
            sql = sql + "    cor_idcliente INT, ";
            sql = sql + "    cor_nombrecliente VARCHAR(300), ";
            sql = sql + "    cor_idcajero INT, ";
            sql = sql + "    cor_nombrecajero VARCHAR(300), ";
            sql = sql + "    cor_idvendedor INT, ";
            sql = sql + "    cor_nombrevendedor VARCHAR(300), ";
            sql = sql + "    cor_idmarca INT, ";
            sql = sql + "    cor_nombremarca VARCHAR(300), ";
            sql = sql + "    cor_idfiltro1 INT, ";
            sql = sql + "    cor_nombrefiltro1 VARCHAR(300), ";
            sql = sql + "    cor_idfiltro2 INT, ";
            sql = sql + "    cor_nombrefiltro2 VARCHAR(300), ";
            sql = sql + "    cor_posicion INT, ";
            // These two columns are the last members of the two composite keys below, one key
            // each.
            sql = sql + "    cor_idcortex INT, ";
            sql = sql + "    cor_idcortez INT, ";
            // Like cor_m2, these are signed TINYINT columns with no default, so a row inserted
            // without them holds NULL rather than 0.
            sql = sql + "    cor_reembolso TINYINT, ";
            sql = sql + "    cor_enviado TINYINT, ";
            // KEY creates an ordinary non-unique index, and the table has no PRIMARY KEY or UNIQUE
            // constraint, so inserting the same line twice yields two rows. Giving an index the
            // same name as its column is legal because MySQL keeps index and column names apart.
            sql = sql + "    KEY cor_idtemp(cor_idtemp), ";
            sql = sql + "    KEY cor_fecha(cor_fecha), ";
            // By the leftmost-prefix rule this index serves filters on cor_idsucursal, on
            // cor_idsucursal plus cor_idterminal, or on all three; a filter on cor_idcortex alone
            // cannot use it. The next key serves the same lookups ending in cor_idcortez.
            sql = sql + "    KEY cor_idsucursalx(cor_idsucursal,cor_idterminal,cor_idcortex), ";
            // The last key has no trailing comma because ")" follows; adding a column or key after
            // it means adding a comma here.
            sql = sql + "    KEY cor_idsucursalz(cor_idsucursal,cor_idterminal,cor_idcortez) ";
            // InnoDB is the storage engine; MySQL's utf8 is the three-byte variant, so characters
            // that need four bytes, such as emoji, cannot be stored in the VARCHAR columns.
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // The tag handed to FinMy is this method's name suffix with the underscore replaced by
            // a hyphen; each of the eleven methods passes a different tag.
            sql = sql + ClassC.FinMy("6-07032024v1");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                // Runs only after a successful save, under the same "upmy" name given to InicioMy;
                // after a failed save the method returns false without this call.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            // True only when saving and running both succeeded.
            return exito;
        }
        /// <summary>
        /// Recreates cortes1ivasimpuestos with the cori_ prefix. It keeps ids but no names, has no
        /// index on cori_idtemp, and declares cori_m2 as INT where cortes1 uses TINYINT, so a value
        /// such as 300 fits here but not in cor_m2.
        /// </summary>
        public Boolean GuardarMy6_07032024v2()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes1ivasimpuestos; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes1ivasimpuestos ";
            sql = sql + "( ";
            sql = sql + "    cori_idsucursal INT, ";
            sql = sql + "    cori_idterminal INT, ";
            sql = sql + "    cori_idticket INT, ";
            // INT rather than the BIGINT of cortes1.cor_idtemp, so values above 2147483647 cannot
            // be stored here.
            sql = sql + "    cori_idtemp INT, ";
            sql = sql + "    cori_fecha DATETIME, ";
            sql = sql + "    cori_idimpuesto INT, ";
            sql = sql + "    cori_impuesto VARCHAR(50), ";
            sql = sql + "    cori_m2 INT, ";
            sql = sql + "    cori_tipocambio DECIMAL(14, 4), ";
            // Base, traslado and total each appear three times, unsuffixed, with m1 and with m2:
            // nine DECIMAL(12,2) columns.
            sql = sql + "    cori_base DECIMAL(12,2), ";
            sql = sql + "    cori_traslado DECIMAL(12,2), ";
            sql = sql + "    cori_total DECIMAL(12,2), ";
            sql = sql + "    cori_basem1 DECIMAL(12,2), ";
            sql = sql + "    cori_trasladom1 DECIMAL(12,2), ";
            sql = sql + "    cori_totalm1 DECIMAL(12,2), ";
            sql = sql + "    cori_basem2 DECIMAL(12,2), ";
            sql = sql + "    cori_trasladom2 DECIMAL(12,2), ";
            sql = sql + "    cori_totalm2 DECIMAL(12,2), ";
            sql = sql + "    cori_idarticulo INT, ";
            sql = sql + "    cori_idcliente INT, ";
            sql = sql + "    cori_idusuario INT, ";
            sql = sql + "    cori_idvendedor INT, ";
            sql = sql + "    cori_idmarca INT, ";
            sql = sql + "    cori_idcla1 INT, ";
            sql = sql + "    cori_idcla2 INT, ";
            sql = sql + "    cori_idcortex INT, ";
            sql = sql + "    cori_idcortez INT, ";
            sql = sql + "    cori_reembolso TINYINT, ";
            sql = sql + "    cori_enviado TINYINT, ";
            // Only the date and the two composite keys are indexed, so a lookup by ticket or by
            // cori_idtemp alone has no index to use.
            sql = sql + "    KEY cori_fecha(cori_fecha), ";
            sql = sql + "    KEY cori_idsucursalx(cori_idsucursal,cori_idterminal,cori_idcortex), ";
            sql = sql + "    KEY cori_idsucursalz(cori_idsucursal,cori_idterminal,cori_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // Tag for the second script; the rest of the method matches the first one.
            sql = sql + ClassC.FinMy("6-07032024v2");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                // Skipped when the save returned false, leaving the false result in place.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes1retenciones, the same layout as cortes1ivasimpuestos with the corr_
        /// prefix and retencion columns where that table has traslado.
        /// </summary>
        public Boolean GuardarMy6_07032024v3()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes1retenciones; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes1retenciones ";
            sql = sql + "( ";
            sql = sql + "    corr_idsucursal INT, ";
            sql = sql + "    corr_idterminal INT, ";
            sql = sql + "    corr_idticket INT, ";
            sql = sql + "    corr_idtemp INT, ";
            sql = sql + "    corr_fecha DATETIME, ";
            sql = sql + "    corr_idimpuesto INT, ";
            sql = sql + "    corr_impuesto VARCHAR(50), ";
            sql = sql + "    corr_m2 INT, ";
            sql = sql + "    corr_tipocambio DECIMAL(14, 4), ";
            sql = sql + "    corr_base DECIMAL(12,2), ";
            // corr_retencion and its m1 and m2 copies follow the same three-way base, retencion,
            // total pattern as the traslado table.
            sql = sql + "    corr_retencion DECIMAL(12,2), ";
            sql = sql + "    corr_total DECIMAL(12,2), ";
            sql = sql + "    corr_basem1 DECIMAL(12,2), ";
            sql = sql + "    corr_retencionm1 DECIMAL(12,2), ";
            sql = sql + "    corr_totalm1 DECIMAL(12,2), ";
            sql = sql + "    corr_basem2 DECIMAL(12,2), ";
            sql = sql + "    corr_retencionm2 DECIMAL(12,2), ";
            sql = sql + "    corr_totalm2 DECIMAL(12,2), ";
            sql = sql + "    corr_idarticulo INT, ";
            sql = sql + "    corr_idcliente INT, ";
            sql = sql + "    corr_idusuario INT, ";
            sql = sql + "    corr_idvendedor INT, ";
            sql = sql + "    corr_idmarca INT, ";
            sql = sql + "    corr_idcla1 INT, ";
            sql = sql + "    corr_idcla2 INT, ";
            sql = sql + "    corr_idcortex INT, ";
            sql = sql + "    corr_idcortez INT, ";
            sql = sql + "    corr_reembolso TINYINT, ";
            sql = sql + "    corr_enviado TINYINT, ";
            // Indexes match the ivasimpuestos table: date plus the two sucursal, terminal and
            // corte combinations.
            sql = sql + "    KEY corr_fecha(corr_fecha), ";
            sql = sql + "    KEY corr_idsucursalx(corr_idsucursal,corr_idterminal,corr_idcortex), ";
            sql = sql + "    KEY corr_idsucursalz(corr_idsucursal,corr_idterminal,corr_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            sql = sql + ClassC.FinMy("6-07032024v3");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                // Only the same "upmy" name is passed, never the script itself; the script reached
                // ClassC through the save call above.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes1servicios: one amount with a single m1 copy and no m2 copy, plus the
        /// shared ids, flags and keys.
        /// </summary>
        public Boolean GuardarMy6_07032024v4()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes1servicios; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes1servicios ";
            sql = sql + "( ";
            sql = sql + "    cors_idsucursal INT, ";
            sql = sql + "    cors_idterminal INT, ";
            sql = sql + "    cors_idticket INT, ";
            sql = sql + "    cors_idtemp INT, ";
            sql = sql + "    cors_fecha DATETIME, ";
            sql = sql + "    cors_idmoneda INT, ";
            // cors_tipocambio and cors_porciento are VARCHAR(14), not DECIMAL as in cortes1, so
            // they keep the text as written and compare as strings, where "10" sorts before "9";
            // MySQL converts them to numbers only when they are used in arithmetic.
            sql = sql + "    cors_tipocambio VARCHAR(14), ";
            sql = sql + "    cors_porciento VARCHAR(14), ";
            sql = sql + "    cors_importe DECIMAL(12,2), ";
            sql = sql + "    cors_importem1 DECIMAL(12,2), ";
            sql = sql + "    cors_idcortex INT, ";
            sql = sql + "    cors_idcortez INT, ";
            sql = sql + "    cors_reembolso TINYINT, ";
            sql = sql + "    cors_enviado TINYINT, ";
            sql = sql + "    KEY cors_fecha(cors_fecha), ";
            sql = sql + "    KEY cors_idsucursalx(cors_idsucursal,cors_idterminal,cors_idcortex), ";
            sql = sql + "    KEY cors_idsucursalz(cors_idsucursal,cors_idterminal,cors_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // Fourth tag; each script carries a distinct one even though all of them share the
            // "upmy" name.
            sql = sql + ClassC.FinMy("6-07032024v4");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes1formapago: a payment-form id, a currency id, a text exchange rate,
        /// cantidad and cargo, and m1 copies of both.
        /// </summary>
        public Boolean GuardarMy6_07032024v5()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes1formapago; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes1formapago ";
            sql = sql + "( ";
            sql = sql + "    corf_idsucursal INT, ";
            sql = sql + "    corf_idterminal INT, ";
            sql = sql + "    corf_idticket INT, ";
            sql = sql + "    corf_idtemp INT, ";
            sql = sql + "    corf_fecha DATETIME, ";
            sql = sql + "    corf_idformapago INT, ";
            sql = sql + "    corf_idmoneda INT, ";
            // Text like cors_tipocambio, so the same string comparison rules apply.
            sql = sql + "    corf_tipocambio VARCHAR(14), ";
            sql = sql + "    corf_cantidad DECIMAL(12,2), ";
            sql = sql + "    corf_cargo DECIMAL(12,2), ";
            sql = sql + "    corf_cantidadm1 DECIMAL(12,2), ";
            sql = sql + "    corf_cargom1 DECIMAL(12,2), ";
            sql = sql + "    corf_idcortex INT, ";
            sql = sql + "    corf_idcortez INT, ";
            sql = sql + "    corf_reembolso TINYINT, ";
            sql = sql + "    corf_enviado TINYINT, ";
            sql = sql + "    KEY corf_fecha(corf_fecha), ";
            sql = sql + "    KEY corf_idsucursalx(corf_idsucursal,corf_idterminal,corf_idcortex), ";
            sql = sql + "    KEY corf_idsucursalz(corf_idsucursal,corf_idterminal,corf_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // Fifth tag.
            sql = sql + ClassC.FinMy("6-07032024v5");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes1comisiones, which, unlike the other companion tables, stores the
        /// article, tipo, client, cashier and seller names next to their ids.
        /// </summary>
        public Boolean GuardarMy6_07032024v6()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes1comisiones; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes1comisiones ";
            sql = sql + "( ";
            sql = sql + "    corc_idsucursal INT, ";
            sql = sql + "    corc_idterminal INT, ";
            sql = sql + "    corc_idticket INT, ";
            sql = sql + "    corc_idtemp INT, ";
            sql = sql + "    corc_fecha DATETIME, ";
            sql = sql + "    corc_idarticulo INT, ";
            sql = sql + "    corc_articulo VARCHAR(300), ";
            sql = sql + "    corc_idmoneda INT, ";
            // The tab after the comma is whitespace only, and corc_tipocambio stays DECIMAL(14,4)
            // as in cortes1, unlike the text column in servicios and formapago.
            sql = sql + "    corc_tipocambio DECIMAL(14, 4),\t";
            sql = sql + "    corc_importe DECIMAL(12,2), ";
            sql = sql + "    corc_importem1 DECIMAL(12,2), ";
            sql = sql + "    corc_idtipo INT, ";
            sql = sql + "    corc_tipo VARCHAR(300), ";
            // VARCHAR(14), so the value is kept as text exactly as inserted.
            sql = sql + "    corc_comision VARCHAR(14), ";
            sql = sql + "    corc_idcliente INT, ";
            sql = sql + "    corc_nombrecliente VARCHAR(300), ";
            sql = sql + "    corc_idcajero INT, ";
            sql = sql + "    corc_nombrecajero VARCHAR(300), ";
            sql = sql + "    corc_idvendedor INT, ";
            sql = sql + "    corc_nombrevendedor VARCHAR(300), ";
            sql = sql + "    corc_idcortex INT, ";
            sql = sql + "    corc_idcortez INT, ";
            sql = sql + "    corc_reembolso TINYINT, ";
            sql = sql + "    corc_enviado TINYINT, ";
            sql = sql + "    KEY corc_fecha(corc_fecha), ";
            sql = sql + "    KEY corc_idsucursalx(corc_idsucursal,corc_idterminal,corc_idcortex), ";
            sql = sql + "    KEY corc_idsucursalz(corc_idsucursal,corc_idterminal,corc_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            sql = sql + ClassC.FinMy("6-07032024v6");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                // Same run step as the other methods, reached only when the save returned true.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes2 with a column-for-column copy of the cortes1 definition, including the
        /// cor_ prefix and index names; keeping the two tables alike means repeating any change to
        /// one in the other.
        /// </summary>
        public Boolean GuardarMy6_07032024v7()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes2; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes2 ";
            sql = sql + "( ";
            // BIGINT as in cortes1, while the cortes2 companion tables also use INT for idtemp.
            sql = sql + "    cor_idtemp BIGINT, ";
            sql = sql + "    cor_fecha DATETIME, ";
            sql = sql + "    cor_idsucursal INT, ";
            sql = sql + "    cor_idterminal INT, ";
            sql = sql + "    cor_idticket INT, ";
            sql = sql + "    cor_idescalaprecio INT, ";
            sql = sql + "    cor_margen DECIMAL(16,6), ";
            sql = sql + "    cor_idarticulo INT, ";
            sql = sql + "    cor_nombrearticulo VARCHAR(300), ";
            sql = sql + "    cor_cantidadunidades DECIMAL(13,3), ";
            sql = sql + "    cor_umimpresion VARCHAR(100), ";
            sql = sql + "    cor_cantidadunidades2 DECIMAL(13,3), ";
            sql = sql + "    cor_umimpresion2 VARCHAR(30), ";
            sql = sql + "    cor_m2 TINYINT, ";
            sql = sql + "    cor_tipocambio DECIMAL(14, 4), ";
            sql = sql + "    cor_precioplano DECIMAL(12,2), ";
            sql = sql + "    cor_importeplano DECIMAL(12,2), ";
            sql = sql + "    cor_costo DECIMAL(16,6), ";
            sql = sql + "    cor_precio DECIMAL(12,2), ";
            sql = sql + "    cor_preciounitario DECIMAL(12,2), ";
            sql = sql + "    cor_importe DECIMAL(12,2), ";
            sql = sql + "    cor_importeunitario DECIMAL(12,2), ";
            sql = sql + "    cor_descuento DECIMAL(12,2), ";
            sql = sql + "    cor_descuentounitario DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimporte DECIMAL(12,2),\t";
            sql = sql + "    cor_descuentoimporteunitario DECIMAL(12,2), ";
            sql = sql + "    cor_ivas DECIMAL(12,2), ";
            sql = sql + "    cor_ieps DECIMAL(12,2), ";
            sql = sql + "    cor_retisr DECIMAL(12,2), ";
            sql = sql + "    cor_retiva DECIMAL(12,2), ";
            sql = sql + "    cor_retiep DECIMAL(12,2), ";
            sql = sql + "    cor_precioplanom1 DECIMAL(12,2), ";
            sql = sql + "    cor_importeplanom1 DECIMAL(12,2), ";
            sql = sql + "    cor_costom1 DECIMAL(16,6), ";
            sql = sql + "    cor_preciom1 DECIMAL(12,2), ";
            sql = sql + "    cor_preciounitariom1 DECIMAL(12,2), ";
            sql = sql + "    cor_importem1 DECIMAL(12,2), ";
            sql = sql + "    cor_importeunitariom1 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentom1 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentounitariom1 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimportem1 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimporteunitariom1 DECIMAL(12,2), ";
            sql = sql + "    cor_ivasm1 DECIMAL(12,2), ";
            sql = sql + "    cor_iepsm1 DECIMAL(12,2), ";
            sql = sql + "    cor_retisrm1 DECIMAL(12,2), ";
            sql = sql + "    cor_retivam1 DECIMAL(12,2), ";
            sql = sql + "    cor_retiepm1 DECIMAL(12,2), ";
            sql = sql + "    cor_precioplanom2 DECIMAL(12,2), ";
            sql = sql + "    cor_importeplanom2 DECIMAL(12,2), ";
            sql = sql + "    cor_costom2 DECIMAL(16,6), ";
            sql = sql + "    cor_preciom2 DECIMAL(12,2), ";
            sql = sql + "    cor_preciounitariom2 DECIMAL(12,2), ";
            sql = sql + "    cor_importem2 DECIMAL(12,2), ";
            sql = sql + "    cor_importeunitariom2 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentom2 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentounitariom2 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimportem2 DECIMAL(12,2), ";
            sql = sql + "    cor_descuentoimporteunitariom2 DECIMAL(12,2), ";
            sql = sql + "    cor_ivasm2 DECIMAL(12,2), ";
            sql = sql + "    cor_iepsm2 DECIMAL(12,2), ";
            sql = sql + "    cor_retisrm2 DECIMAL(12,2), ";
            sql = sql + "    cor_retivam2 DECIMAL(12,2), ";
            sql = sql + "    cor_retiepm2 DECIMAL(12,2), ";
            sql = sql + "    cor_idcliente INT, ";
            sql = sql + "    cor_nombrecliente VARCHAR(300), ";
            sql = sql + "    cor_idcajero INT, ";
            sql = sql + "    cor_nombrecajero VARCHAR(300), ";
            sql = sql + "    cor_idvendedor INT, ";
            sql = sql + "    cor_nombrevendedor VARCHAR(300), ";
            sql = sql + "    cor_idmarca INT, ";
            sql = sql + "    cor_nombremarca VARCHAR(300), ";
            sql = sql + "    cor_idfiltro1 INT, ";
            sql = sql + "    cor_nombrefiltro1 VARCHAR(300), ";
            sql = sql + "    cor_idfiltro2 INT, ";
            sql = sql + "    cor_nombrefiltro2 VARCHAR(300), ";
            sql = sql + "    cor_posicion INT, ";
            sql = sql + "    cor_idcortex INT, ";
            sql = sql + "    cor_idcortez INT, ";
            sql = sql + "    cor_reembolso TINYINT, ";
            sql = sql + "    cor_enviado TINYINT, ";
            // Reusing the index names from cortes1 is legal because index names only need to be
            // unique within one table.
            sql = sql + "    KEY cor_idtemp(cor_idtemp), ";
            sql = sql + "    KEY cor_fecha(cor_fecha), ";
            sql = sql + "    KEY cor_idsucursalx(cor_idsucursal,cor_idterminal,cor_idcortex), ";
            sql = sql + "    KEY cor_idsucursalz(cor_idsucursal,cor_idterminal,cor_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // Seventh tag.
            sql = sql + ClassC.FinMy("6-07032024v7");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes2ivasimpuestos, matching cortes1ivasimpuestos column for column, with
        /// the same cori_ prefix and index names.
        /// </summary>
        public Boolean GuardarMy6_07032024v8()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes2ivasimpuestos; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes2ivasimpuestos ";
            sql = sql + "( ";
            sql = sql + "    cori_idsucursal INT, ";
            sql = sql + "    cori_idterminal INT, ";
            sql = sql + "    cori_idticket INT, ";
            sql = sql + "    cori_idtemp INT, ";
            sql = sql + "    cori_fecha DATETIME, ";
            sql = sql + "    cori_idimpuesto INT, ";
            sql = sql + "    cori_impuesto VARCHAR(50), ";
            sql = sql + "    cori_m2 INT, ";
            sql = sql + "    cori_tipocambio DECIMAL(14, 4), ";
            sql = sql + "    cori_base DECIMAL(12,2), ";
            sql = sql + "    cori_traslado DECIMAL(12,2), ";
            sql = sql + "    cori_total DECIMAL(12,2), ";
            sql = sql + "    cori_basem1 DECIMAL(12,2), ";
            sql = sql + "    cori_trasladom1 DECIMAL(12,2), ";
            sql = sql + "    cori_totalm1 DECIMAL(12,2), ";
            sql = sql + "    cori_basem2 DECIMAL(12,2), ";
            sql = sql + "    cori_trasladom2 DECIMAL(12,2), ";
            sql = sql + "    cori_totalm2 DECIMAL(12,2), ";
            sql = sql + "    cori_idarticulo INT, ";
            sql = sql + "    cori_idcliente INT, ";
            sql = sql + "    cori_idusuario INT, ";
            sql = sql + "    cori_idvendedor INT, ";
            sql = sql + "    cori_idmarca INT, ";
            sql = sql + "    cori_idcla1 INT, ";
            sql = sql + "    cori_idcla2 INT, ";
            sql = sql + "    cori_idcortex INT, ";
            sql = sql + "    cori_idcortez INT, ";
            sql = sql + "    cori_reembolso TINYINT, ";
            sql = sql + "    cori_enviado TINYINT, ";
            sql = sql + "    KEY cori_fecha(cori_fecha), ";
            sql = sql + "    KEY cori_idsucursalx(cori_idsucursal,cori_idterminal,cori_idcortex), ";
            sql = sql + "    KEY cori_idsucursalz(cori_idsucursal,cori_idterminal,cori_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // Eighth tag.
            sql = sql + ClassC.FinMy("6-07032024v8");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                // Returns the run result in place of the save result.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes2retenciones, matching cortes1retenciones column for column.
        /// </summary>
        public Boolean GuardarMy6_07032024v9()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes2retenciones; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes2retenciones ";
            sql = sql + "( ";
            sql = sql + "    corr_idsucursal INT, ";
            sql = sql + "    corr_idterminal INT, ";
            sql = sql + "    corr_idticket INT, ";
            sql = sql + "    corr_idtemp INT, ";
            sql = sql + "    corr_fecha DATETIME, ";
            sql = sql + "    corr_idimpuesto INT, ";
            sql = sql + "    corr_impuesto VARCHAR(50), ";
            sql = sql + "    corr_m2 INT, ";
            sql = sql + "    corr_tipocambio DECIMAL(14, 4), ";
            sql = sql + "    corr_base DECIMAL(12,2), ";
            sql = sql + "    corr_retencion DECIMAL(12,2), ";
            sql = sql + "    corr_total DECIMAL(12,2), ";
            sql = sql + "    corr_basem1 DECIMAL(12,2), ";
            sql = sql + "    corr_retencionm1 DECIMAL(12,2), ";
            sql = sql + "    corr_totalm1 DECIMAL(12,2), ";
            sql = sql + "    corr_basem2 DECIMAL(12,2), ";
            sql = sql + "    corr_retencionm2 DECIMAL(12,2), ";
            sql = sql + "    corr_totalm2 DECIMAL(12,2), ";
            sql = sql + "    corr_idarticulo INT, ";
            sql = sql + "    corr_idcliente INT, ";
            sql = sql + "    corr_idusuario INT, ";
            sql = sql + "    corr_idvendedor INT, ";
            sql = sql + "    corr_idmarca INT, ";
            sql = sql + "    corr_idcla1 INT, ";
            sql = sql + "    corr_idcla2 INT, ";
            sql = sql + "    corr_idcortex INT, ";
            sql = sql + "    corr_idcortez INT, ";
            sql = sql + "    corr_reembolso TINYINT, ";
            sql = sql + "    corr_enviado TINYINT, ";
            sql = sql + "    KEY corr_fecha(corr_fecha), ";
            sql = sql + "    KEY corr_idsucursalx(corr_idsucursal,corr_idterminal,corr_idcortex), ";
            sql = sql + "    KEY corr_idsucursalz(corr_idsucursal,corr_idterminal,corr_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // Ninth tag.
            sql = sql + ClassC.FinMy("6-07032024v9");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes2servicios, matching cortes1servicios, including the VARCHAR exchange
        /// rate and percentage columns.
        /// </summary>
        public Boolean GuardarMy6_07032024v10()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes2servicios; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes2servicios ";
            sql = sql + "( ";
            sql = sql + "    cors_idsucursal INT, ";
            sql = sql + "    cors_idterminal INT, ";
            sql = sql + "    cors_idticket INT, ";
            sql = sql + "    cors_idtemp INT, ";
            sql = sql + "    cors_fecha DATETIME, ";
            sql = sql + "    cors_idmoneda INT, ";
            sql = sql + "    cors_tipocambio VARCHAR(14), ";
            sql = sql + "    cors_porciento VARCHAR(14), ";
            sql = sql + "    cors_importe DECIMAL(12,2), ";
            sql = sql + "    cors_importem1 DECIMAL(12,2), ";
            sql = sql + "    cors_idcortex INT, ";
            sql = sql + "    cors_idcortez INT, ";
            sql = sql + "    cors_reembolso TINYINT, ";
            sql = sql + "    cors_enviado TINYINT, ";
            sql = sql + "    KEY cors_fecha(cors_fecha), ";
            sql = sql + "    KEY cors_idsucursalx(cors_idsucursal,cors_idterminal,cors_idcortex), ";
            sql = sql + "    KEY cors_idsucursalz(cors_idsucursal,cors_idterminal,cors_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // Tenth tag.
            sql = sql + ClassC.FinMy("6-07032024v10");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Recreates cortes2formapago, matching cortes1formapago column for column.
        /// </summary>
        public Boolean GuardarMy6_07032024v11()
        {
            string sql;
            Boolean exito;
            //generar el script de la actualizacion
            sql = ClassC.InicioMy("upmy");
            sql = sql + "DROP TABLE IF EXISTS cortes2formapago; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS cortes2formapago ";
            sql = sql + "( ";
            sql = sql + "    corf_idsucursal INT, ";
            sql = sql + "    corf_idterminal INT, ";
            sql = sql + "    corf_idticket INT, ";
            sql = sql + "    corf_idtemp INT, ";
            sql = sql + "    corf_fecha DATETIME, ";
            sql = sql + "    corf_idformapago INT, ";
            sql = sql + "    corf_idmoneda INT, ";
            sql = sql + "    corf_tipocambio VARCHAR(14), ";
            sql = sql + "    corf_cantidad DECIMAL(12,2), ";
            sql = sql + "    corf_cargo DECIMAL(12,2), ";
            sql = sql + "    corf_cantidadm1 DECIMAL(12,2), ";
            sql = sql + "    corf_cargom1 DECIMAL(12,2), ";
            sql = sql + "    corf_idcortex INT, ";
            sql = sql + "    corf_idcortez INT, ";
            sql = sql + "    corf_reembolso TINYINT, ";
            sql = sql + "    corf_enviado TINYINT, ";
            sql = sql + "    KEY corf_fecha(corf_fecha), ";
            sql = sql + "    KEY corf_idsucursalx(corf_idsucursal,corf_idterminal,corf_idcortex), ";
            sql = sql + "    KEY corf_idsucursalz(corf_idsucursal,corf_idterminal,corf_idcortez) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            // Eleventh and last tag.
            sql = sql + ClassC.FinMy("6-07032024v11");
            //guardar el script de la actualizacion
            exito = ClassC.GuardarSpNubeMy(sql);
            //ejecutar la actualizacion
            if (exito == true)
            {
                // As in every method, the run depends on the save having returned true.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            // True only when both ClassC calls succeeded; no exception handling appears here, so
            // any exception from ClassC reaches the caller.
            return exito;
        }
    }
}
