/*
 * Drops and recreates twelve local tables, each with its indexes: four cortes2 breakdown tables,
 * four cotizaciones tables and four ticketsdev tables. Every method runs the same chain of ClassC
 * calls. First it passes a DROP PROCEDURE IF EXISTS upsql statement, then it stores text made of
 * InicioSql("upsql"), a table script and FinSql with the method's own tag, and then it calls
 * LlamarSpLocal("upsql"). Each step runs only when the one before returned true, and the method
 * returns the last status reached. All the methods reuse the procedure name upsql, so they have to
 * run one at a time, and each script drops any table of the same name before creating it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.Reporting.Drawing;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Rebuilds cortes2retenciones with a fixed column set and three indexes. Returns true only
        /// when the drop, the store and the call have all returned true. Returns false as soon as
        /// one of them fails, and the later steps are then skipped.
        /// </summary>
        public bool GuardarSql6_07032024v9()
        {
            string Sql = string.Empty;
            // The first call always overwrites this false, so the initial value is never what the
            // method returns.
            bool estatus = false;

            // Removing any earlier upsql lets the next step store a new procedure under the same
            // name, whichever method left the old one. If this returns false, no script is built
            // and false goes straight back to the caller.
            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                // The final text is the prefix from InicioSql, then the body appended below, then
                // the suffix from FinSql, all concatenated in that order.
                Sql = ClassC.InicioSql("upsql");
                // EXISTS only needs one row, so SELECT TOP 1 1 is enough. The match is on
                // TABLE_NAME alone, so a table with this name in any schema makes the DROP run.
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cortes2retenciones' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes2retenciones; ";
                // Each fragment ends in a space so the concatenated keywords stay apart. The
                // NewLine after END separates the conditional drop from the CREATE TABLE that
                // follows.
                Sql += "END " + System.Environment.NewLine;

                // No primary key, identity or constraint is declared, so the table accepts
                // duplicate rows and nulls in every column. Any rows held by the old table were
                // discarded by the drop above.
                Sql += "CREATE TABLE cortes2retenciones ";
                Sql += "( ";
                Sql += "    corr_idsucursal INT, ";
                Sql += "    corr_idterminal INT, ";
                Sql += "    corr_idticket INT, ";
                Sql += "    corr_idtemp INT, ";
                Sql += "    corr_fecha DATETIME, ";
                Sql += "    corr_idimpuesto INT, ";
                Sql += "    corr_impuesto NVARCHAR(50), ";
                Sql += "    corr_m2 INT, ";
                // DECIMAL(14, 4) holds up to ten digits before the point and four after. A value
                // such as 17.12345 is stored rounded to 17.1235.
                Sql += "    corr_tipocambio DECIMAL(14, 4), ";
                // DECIMAL(12,2) allows values up to 9999999999.99. An amount such as 10.005 is
                // stored rounded to two places, as 10.01.
                Sql += "    corr_base DECIMAL(12,2), ";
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
                // TINYINT holds 0 to 255. These two columns carry small flag values, not amounts.
                Sql += "    corr_reembolso TINYINT, ";
                Sql += "    corr_enviado TINYINT ";
                Sql += "); " + System.Environment.NewLine;

                // Index names only have to be unique within their table, so reusing the column
                // name here does not clash with the column. The prefixes keep the names distinct
                // across the tables.
                Sql += "CREATE NONCLUSTERED INDEX corr_fecha ON cortes2retenciones(corr_fecha); " + System.Environment.NewLine;
                // The x and z indexes share the leading columns (idsucursal, idterminal) and
                // differ only in their last column, idcortex or idcortez. Either kind of corte id
                // can therefore be looked up within one sucursal and terminal.
                Sql += "CREATE NONCLUSTERED INDEX corr_idsucursalx ON cortes2retenciones(corr_idsucursal,corr_idterminal,corr_idcortex); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corr_idsucursalz ON cortes2retenciones(corr_idsucursal,corr_idterminal,corr_idcortez); " + System.Environment.NewLine;

                // The tag passed here matches the method's own suffix and is different in each
                // method of this file.
                Sql += ClassC.FinSql("6-07032024v9");

                // This step is reached only after the drop returned true. If the store returns
                // false, the call below is skipped.
                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    // The table is rebuilt only when this call runs the stored procedure, so a
                    // false store leaves the old table untouched.
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            // Holds the status from the last step that ran: the drop, the store or the call.
            return estatus;
        }


        /// <summary>
        /// Rebuilds cortes2servicios by the same drop, store and call chain. The script checks,
        /// drops and creates the table and then adds its three indexes.
        /// </summary>
        public bool GuardarSql6_07032024v10()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The name checked here must match the table dropped and created below. If they
                // differed, the CREATE would fail whenever the old table still existed.
                Sql += "    WHERE[TABLE_NAME] = 'cortes2servicios' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes2servicios; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cortes2servicios ";
                Sql += "( ";
                Sql += "    cors_idsucursal INT, ";
                Sql += "    cors_idterminal INT, ";
                Sql += "    cors_idticket INT, ";
                Sql += "    cors_idtemp INT, ";
                Sql += "    cors_fecha DATETIME, ";
                Sql += "    cors_idmoneda INT, ";
                // tipocambio and porciento are NVARCHAR(14) here, while the importe columns are
                // DECIMAL. As text, '9.50' sorts after '10.00', so sums and ordering need a
                // conversion first.
                Sql += "    cors_tipocambio NVARCHAR(14), ";
                Sql += "    cors_porciento NVARCHAR(14), ";
                // importe and importem1 are kept side by side. Nothing in the table ties one to
                // the other or to tipocambio.
                Sql += "    cors_importe DECIMAL(12,2), ";
                Sql += "    cors_importem1 DECIMAL(12,2), ";
                Sql += "    cors_idcortex INT, ";
                Sql += "    cors_idcortez INT, ";
                Sql += "    cors_reembolso TINYINT, ";
                Sql += "    cors_enviado TINYINT ";
                Sql += "); " + System.Environment.NewLine;

                // A nonclustered index on the date column supports seeks on cors_fecha. The two
                // index pairs that follow repeat the sucursal, terminal and corte layout of
                // cortes2retenciones.
                Sql += "CREATE NONCLUSTERED INDEX cors_fecha ON cortes2servicios(cors_fecha); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cors_idsucursalx ON cortes2servicios(cors_idsucursal,cors_idterminal,cors_idcortex); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cors_idsucursalz ON cortes2servicios(cors_idsucursal,cors_idterminal,cors_idcortez); " + System.Environment.NewLine;

                // Each call to FinSql gets its own tag, so the text stored under upsql differs
                // from one method to the next even though the name stays the same.
                Sql += ClassC.FinSql("6-07032024v10");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds cortes2formapago by the same drop, store and call chain. Any failure along the
        /// way leaves false as the result.
        /// </summary>
        public bool GuardarSql6_07032024v11()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cortes2formapago' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes2formapago; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cortes2formapago ";
                Sql += "( ";
                Sql += "    corf_idsucursal INT, ";
                Sql += "    corf_idterminal INT, ";
                Sql += "    corf_idticket INT, ";
                Sql += "    corf_idtemp INT, ";
                Sql += "    corf_fecha DATETIME, ";
                // Each row carries one forma de pago id and one moneda id. Several payment rows
                // for the same ticket are possible because no key limits them.
                Sql += "    corf_idformapago INT, ";
                Sql += "    corf_idmoneda INT, ";
                // The exchange rate is stored as text, while cantidad and cargo are DECIMAL(12,2).
                // Readers have to parse the rate before using it with the amounts.
                Sql += "    corf_tipocambio NVARCHAR(14), ";
                Sql += "    corf_cantidad DECIMAL(12,2), ";
                Sql += "    corf_cargo DECIMAL(12,2), ";
                // The m1 columns repeat cantidad and cargo in a second pair. Nothing in the table
                // enforces how the pairs relate.
                Sql += "    corf_cantidadm1 DECIMAL(12,2), ";
                Sql += "    corf_cargom1 DECIMAL(12,2), ";
                Sql += "    corf_idcortex INT, ";
                Sql += "    corf_idcortez INT, ";
                Sql += "    corf_reembolso TINYINT, ";
                Sql += "    corf_enviado TINYINT ";
                Sql += "); " + System.Environment.NewLine;

                // Three indexes are built: one on the date and two on (idsucursal, idterminal)
                // plus either corte id, matching the other cortes2 tables.
                Sql += "CREATE NONCLUSTERED INDEX corf_fecha ON cortes2formapago(corf_fecha); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corf_idsucursalx ON cortes2formapago(corf_idsucursal,corf_idterminal,corf_idcortex); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corf_idsucursalz ON cortes2formapago(corf_idsucursal,corf_idterminal,corf_idcortez); " + System.Environment.NewLine;

                // This stage's tag is passed here. The stored text is completed only after all the
                // column and index text has been appended.
                Sql += ClassC.FinSql("6-07032024v11");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds cortes2comisiones by the same drop, store and call chain. The script creates
        /// one row layout per commission entry.
        /// </summary>
        public bool GuardarSql6_07032024v12()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cortes2comisiones' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cortes2comisiones; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cortes2comisiones ";
                Sql += "( ";
                Sql += "    corc_idsucursal INT, ";
                Sql += "    corc_idterminal INT, ";
                Sql += "    corc_idticket INT, ";
                Sql += "    corc_idtemp INT, ";
                Sql += "    corc_fecha DATETIME, ";
                Sql += "    corc_idarticulo INT, ";
                // Article, type, client, cajero and vendedor names are stored as text next to
                // their ids. Later changes to those records elsewhere do not alter rows already
                // written here.
                Sql += "    corc_articulo NVARCHAR(300), ";
                Sql += "    corc_idmoneda INT, ";
                // This fragment ends in a tab instead of a space. A tab is still whitespace in the
                // SQL text, so the next column definition stays separate.
                Sql += "    corc_tipocambio DECIMAL(14, 4),\t";
                Sql += "    corc_importe DECIMAL(12,2), ";
                Sql += "    corc_importem1 DECIMAL(12,2), ";
                Sql += "    corc_idtipo INT, ";
                Sql += "    corc_tipo NVARCHAR(300), ";
                // corc_comision is NVARCHAR(14) while the importe columns are DECIMAL, so the
                // commission value has to be parsed before any arithmetic.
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
                Sql += "); " + System.Environment.NewLine;

                // The indexes follow the same three-index layout as the other cortes2 tables: one
                // on the date and two on (idsucursal, idterminal) plus either corte id.
                Sql += "CREATE NONCLUSTERED INDEX corc_fecha ON cortes2comisiones(corc_fecha); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corc_idsucursalx ON cortes2comisiones(corc_idsucursal,corc_idterminal,corc_idcortex); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corc_idsucursalz ON cortes2comisiones(corc_idsucursal,corc_idterminal,corc_idcortez); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-07032024v12");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds the cotizaciones header table by the same drop, store and call chain. The
        /// script adds two indexes, one on cot_id and one on cot_fecha.
        /// </summary>
        public bool GuardarSql6_07032024v13()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cotizaciones' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cotizaciones; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cotizaciones ";
                Sql += "( ";
                // cot_id has no key or unique constraint, so two rows may share an id. Rows are
                // told apart only together with cot_idsucursal.
                Sql += "    cot_id INT, ";
                Sql += "    cot_idcliente INT, ";
                Sql += "    cot_nombrecliente NVARCHAR(300), ";
                Sql += "    cot_telefono NVARCHAR(300), ";
                Sql += "    cot_correo NVARCHAR(300), ";
                Sql += "    cot_iddireccion INT, ";
                Sql += "    cot_idusuario INT, ";
                Sql += "    cot_nombreusuario NVARCHAR(300), ";
                Sql += "    cot_idsucursal INT, ";
                Sql += "    cot_nombresucursal NVARCHAR(300), ";
                Sql += "    cot_idterminal INT, ";
                Sql += "    cot_idalmacen INT, ";
                Sql += "    cot_nombrealmacen NVARCHAR(300), ";
                Sql += "    cot_inventario TINYINT, ";
                Sql += "    cot_fechainventario DATETIME, ";
                Sql += "    cot_idempleado INT, ";
                Sql += "    cot_nombreempleado NVARCHAR(300), ";
                Sql += "    cot_idvehiculo INT, ";
                Sql += "    cot_descripcionvehiculo NVARCHAR(300), ";
                Sql += "    cot_marcavehiculo NVARCHAR(300), ";
                Sql += "    cot_modelovehiculo NVARCHAR(300), ";
                Sql += "    cot_aniovehiculo NVARCHAR(300), ";
                Sql += "    cot_kms NVARCHAR(300), ";
                Sql += "    cot_garantia NVARCHAR(300), ";
                Sql += "    cot_fingarantia NVARCHAR(300), ";
                Sql += "    cot_fecha DATETIME, ";
                // The totals are NVARCHAR(14), so each value is limited to 14 characters, for
                // example '12345678901.23'. Longer text fails on insert.
                Sql += "    cot_subtotal NVARCHAR(14), ";
                Sql += "    cot_iva NVARCHAR(14), ";
                Sql += "    cot_impuestos NVARCHAR(14), ";
                Sql += "    cot_total NVARCHAR(14), ";
                Sql += "    cot_factura NVARCHAR(14), ";
                Sql += "    cot_coniva TINYINT, ";
                Sql += "    cot_desglosariva TINYINT, ";
                Sql += "    cot_incluirimagenes TINYINT, ";
                Sql += "    cot_idformadepago INT, ";
                Sql += "    cot_idmetododepago INT, ";
                Sql += "    cot_idusocfdi INT, ";
                Sql += "    cot_idmoneda INT, ";
                Sql += "    cot_moneda NVARCHAR(100), ";
                // The exchange rate here allows only 10 characters, fewer than the 14 allowed for
                // the amounts.
                Sql += "    cot_tipodecambio NVARCHAR(10), ";
                Sql += "    cot_referenciacuenta NVARCHAR(100), ";
                Sql += "    cot_condiciones NVARCHAR(100), ";
                Sql += "    cot_ordendetrabajo TINYINT, ";
                // NVARCHAR(MAX) leaves comentarios and firma without a fixed length limit, unlike
                // the other text columns.
                Sql += "    cot_comentarios NVARCHAR(MAX), ";
                Sql += "    cot_firma NVARCHAR(MAX), ";
                Sql += "    cot_tipocotizacion TINYINT, ";
                Sql += "    cot_status TINYINT ";
                Sql += "); " + System.Environment.NewLine;

                // The index on cot_id alone is not unique. Lookups that also filter on sucursal
                // use it for the id and then check sucursal on each matching row.
                Sql += "CREATE NONCLUSTERED INDEX cot_id ON cotizaciones(cot_id); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cot_fecha ON cotizaciones(cot_fecha); " + System.Environment.NewLine;

                // This is the tag for the cotizaciones stage, appended after both index
                // statements.
                Sql += ClassC.FinSql("6-07032024v13");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds cotizacionesdetalle, the line table for cotizaciones, by the same drop, store
        /// and call chain. The script adds one composite index.
        /// </summary>
        public bool GuardarSql6_07032024v14()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cotizacionesdetalle' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cotizacionesdetalle; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cotizacionesdetalle ";
                Sql += "( ";
                // Detail rows point to a header through cotd_idcotizacion and cotd_idsucursal. No
                // foreign key is declared, so nothing checks that the header exists.
                Sql += "    cotd_idcotizacion INT, ";
                Sql += "    cotd_idsucursal INT, ";
                Sql += "    cotd_idarticulo INT, ";
                Sql += "    cotd_idescalaprecio INT, ";
                // Quantities, prices, discounts, cost and margin are all NVARCHAR(15) text. A
                // value must fit in 15 characters, and any math needs a conversion first.
                Sql += "    cotd_cantidad NVARCHAR(15), ";
                Sql += "    cotd_cantidad2 NVARCHAR(15), ";
                Sql += "    cotd_um2 NVARCHAR(15), ";
                Sql += "    cotd_descripcion NVARCHAR(MAX), ";
                Sql += "    cotd_descuento NVARCHAR(15), ";
                Sql += "    cotd_precio NVARCHAR(15), ";
                Sql += "    cotd_importe NVARCHAR(15), ";
                Sql += "    cotd_preciounitario NVARCHAR(15), ";
                Sql += "    cotd_importeunitario NVARCHAR(15), ";
                Sql += "    cotd_costom1 NVARCHAR(15), ";
                Sql += "    cotd_margen NVARCHAR(15), ";
                // cotd_idtemp is the column shared with cotizacionesdetivasimpuestos, and
                // cotd_posicion holds a line order. Neither is unique.
                Sql += "    cotd_idtemp INT, ";
                Sql += "    cotd_posicion INT ";
                Sql += "); " + System.Environment.NewLine;

                // The index leads with idcotizacion, then idsucursal, so it serves lookups by the
                // quotation id alone or by the id and the sucursal together.
                Sql += "CREATE NONCLUSTERED INDEX cotd_idcotizacion ON cotizacionesdetalle(cotd_idcotizacion,cotd_idsucursal); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-07032024v14");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds cotizacionesdetivasimpuestos by the same drop, store and call chain. Each row
        /// links one tax id to one line of a quotation.
        /// </summary>
        public bool GuardarSql6_07032024v15()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cotizacionesdetivasimpuestos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cotizacionesdetivasimpuestos; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cotizacionesdetivasimpuestos ";
                Sql += "( ";
                // The only columns shared with cotizacionesdetalle are idcotizacion, idsucursal
                // and idtemp, so those are what a join between the two tables can use. Several
                // rows with the same three values can list several taxes for one line.
                Sql += "    cotdai_idcotizacion INT, ";
                Sql += "    cotdai_idsucursal INT, ";
                Sql += "    cotdai_idtemp INT, ";
                Sql += "    cotdai_idimpuesto INT ";
                Sql += "); " + System.Environment.NewLine;

                // The index covers only (idcotizacion, idsucursal). Matching on idtemp within a
                // quotation scans the rows found for that pair.
                Sql += "CREATE NONCLUSTERED INDEX cotdai_idcotizacion ON cotizacionesdetivasimpuestos(cotdai_idcotizacion,cotdai_idsucursal); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-07032024v15");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds cotizacionesivasimpuestos by the same drop, store and call chain. Each row
        /// holds one tax amount per quotation and sucursal.
        /// </summary>
        public bool GuardarSql6_07032024v16()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cotizacionesivasimpuestos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE cotizacionesivasimpuestos; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cotizacionesivasimpuestos ";
                Sql += "( ";
                Sql += "    coti_idcotizacion INT, ";
                Sql += "    coti_idsucursal INT, ";
                // The importe is NVARCHAR(15) text next to a rate name. Adding these amounts
                // across rows needs a conversion.
                Sql += "    coti_importe NVARCHAR(15), ";
                Sql += "    coti_tasanombre NVARCHAR(50) ";
                Sql += "); " + System.Environment.NewLine;

                // The index uses the same (idcotizacion, idsucursal) order as the detail index, so
                // both tables are reached from one header key.
                Sql += "CREATE NONCLUSTERED INDEX coti_idcotizacion ON cotizacionesivasimpuestos(coti_idcotizacion,coti_idsucursal); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-07032024v16");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds the ticketsdev header table by the same drop, store and call chain. The script
        /// adds indexes on tic_idcancelado and tic_fecha.
        /// </summary>
        public bool GuardarSql6_07032024v17()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'ticketsdev' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE ticketsdev; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE ticketsdev ";
                Sql += "( ";
                // tic_idcancelado is the column that the three other ticketsdev tables repeat in
                // their own names. It is indexed but not declared unique.
                Sql += "    tic_idcancelado INT, ";
                Sql += "    tic_idsucursal INT, ";
                Sql += "    tic_idterminal INT, ";
                Sql += "    tic_idticket INT, ";
                Sql += "    tic_tipoticket NVARCHAR(15), ";
                Sql += "    tic_tipocancelacion NVARCHAR(300), ";
                Sql += "    tic_numeroarticulos INT, ";
                Sql += "    tic_foliopinpad NVARCHAR(30), ";
                Sql += "    tic_idcliente INT, ";
                Sql += "    tic_iddireccion INT, ";
                Sql += "    tic_idrutaentrega INT, ";
                Sql += "    tic_idusuario INT, ";
                Sql += "    tic_idvendedor INT, ";
                // Two dates are kept: tic_fecha and tic_fechaventa. Only tic_fecha gets an index,
                // so filters on tic_fechaventa scan the table.
                Sql += "    tic_fecha DATETIME, ";
                Sql += "    tic_fechaventa DATETIME, ";
                // Amounts are NVARCHAR(14), except tic_descuento, which allows 15 characters.
                Sql += "    tic_subtotal NVARCHAR(14), ";
                Sql += "    tic_descuento NVARCHAR(15), ";
                Sql += "    tic_iva NVARCHAR(14), ";
                Sql += "    tic_impuestos NVARCHAR(14), ";
                Sql += "    tic_total NVARCHAR(14), ";
                Sql += "    tic_cambio NVARCHAR(14), ";
                Sql += "    tic_saldoanterior NVARCHAR(14), ";
                Sql += "    tic_cargo NVARCHAR(14), ";
                Sql += "    tic_idmoneda INT, ";
                Sql += "    tic_tipocambio NVARCHAR(14), ";
                Sql += "    tic_idformapagoweb INT, ";
                Sql += "    tic_idmetodopagoweb INT, ";
                Sql += "    tic_claveweb NVARCHAR(300), ";
                // The CFDI string and the comments use NVARCHAR(MAX) and have no length cap.
                Sql += "    tic_cadenacfdi NVARCHAR(MAX), ";
                Sql += "    tic_comentarios NVARCHAR(MAX), ";
                Sql += "    tic_clientenumero NVARCHAR(100), ";
                Sql += "    tic_facturado TINYINT, ";
                Sql += "    tic_idcortex INT, ";
                Sql += "    tic_idcortez INT, ";
                Sql += "    tic_enviado TINYINT ";
                Sql += "); " + System.Environment.NewLine;

                // Both indexes are single-column. Neither includes sucursal or terminal, unlike
                // the cortes2 tables.
                Sql += "CREATE NONCLUSTERED INDEX tic_idcancelado ON ticketsdev(tic_idcancelado); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX tic_fecha ON ticketsdev(tic_fecha); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-07032024v17");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds ticketsdevdetalle by the same drop, store and call chain. The script creates
        /// the widest table in the file: three parallel sets of price, discount and tax columns,
        /// plus cost, codes and flags.
        /// </summary>
        public bool GuardarSql6_07032024v18()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'ticketsdevdetalle' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE ticketsdevdetalle; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE ticketsdevdetalle ";
                Sql += "( ";
                Sql += "    det_idcancelado INT, ";
                Sql += "    det_idsucursal INT, ";
                Sql += "    det_idterminal INT, ";
                Sql += "    det_idarticulo INT, ";
                Sql += "    det_idescalaprecio INT, ";
                Sql += "    det_cantidad NVARCHAR(14), ";
                Sql += "    det_cantidad2 NVARCHAR(14), ";
                Sql += "    det_unidaddemedida NVARCHAR(30), ";
                Sql += "    det_unidaddemedida2 NVARCHAR(30), ";
                Sql += "    det_claveunidaddemedida NVARCHAR(30), ";
                Sql += "    det_claveprodser NVARCHAR(30), ";
                Sql += "    det_codigo NVARCHAR(30), ";
                Sql += "    det_codigoalterno NVARCHAR(30), ";
                Sql += "    det_descripcion NVARCHAR(300), ";
                Sql += "    det_idmarca INT, ";
                Sql += "    det_marca NVARCHAR(300), ";
                Sql += "    det_costom1 NVARCHAR(14), ";
                Sql += "    det_margen NVARCHAR(14), ";
                Sql += "    det_descuentoporciento NVARCHAR(14), ";
                // det_m2 is TINYINT here, while cortes2retenciones declares corr_m2 as INT.
                // TINYINT limits the value to the range 0 to 255.
                Sql += "    det_m2 TINYINT, ";
                // The exchange rate is the only DECIMAL column. Every price and amount in the
                // table is NVARCHAR(14) text.
                Sql += "    det_tipocambio DECIMAL(14, 4), ";
                Sql += "    det_precioplano NVARCHAR(14), ";
                Sql += "    det_importeplano NVARCHAR(14), ";
                Sql += "    det_costo NVARCHAR(14), ";
                Sql += "    det_precio NVARCHAR(14), ";
                Sql += "    det_preciounitario NVARCHAR(14), ";
                Sql += "    det_importe NVARCHAR(14), ";
                Sql += "    det_importeunitario NVARCHAR(14), ";
                Sql += "    det_descuento NVARCHAR(14), ";
                Sql += "    det_descuentounitario NVARCHAR(14), ";
                Sql += "    det_descuentoimporte NVARCHAR(14), ";
                Sql += "    det_descuentoimporteunitario NVARCHAR(14), ";
                Sql += "    det_ivas NVARCHAR(14), ";
                Sql += "    det_ieps NVARCHAR(14), ";
                Sql += "    det_retisr NVARCHAR(14), ";
                Sql += "    det_retiva NVARCHAR(14), ";
                Sql += "    det_retiep NVARCHAR(14), ";
                // The m1 columns, and the m2 columns further down, repeat the base price, discount
                // and tax set. Nothing in the table checks that the three sets agree.
                Sql += "    det_precioplanom1 NVARCHAR(14), ";
                Sql += "    det_importeplanom1 NVARCHAR(14), ";
                Sql += "    det_preciom1 NVARCHAR(14), ";
                Sql += "    det_preciounitariom1 NVARCHAR(14), ";
                Sql += "    det_importem1 NVARCHAR(14), ";
                Sql += "    det_importeunitariom1 NVARCHAR(14), ";
                Sql += "    det_descuentom1 NVARCHAR(14), ";
                Sql += "    det_descuentounitariom1 NVARCHAR(14), ";
                Sql += "    det_descuentoimportem1 NVARCHAR(14), ";
                Sql += "    det_descuentoimporteunitariom1 NVARCHAR(14), ";
                Sql += "    det_ivasm1 NVARCHAR(14), ";
                Sql += "    det_iepsm1 NVARCHAR(14), ";
                Sql += "    det_retisrm1 NVARCHAR(14), ";
                Sql += "    det_retivam1 NVARCHAR(14), ";
                Sql += "    det_retiepm1 NVARCHAR(14), ";
                Sql += "    det_precioplanom2 NVARCHAR(14), ";
                Sql += "    det_importeplanom2 NVARCHAR(14), ";
                Sql += "    det_costom2 NVARCHAR(14), ";
                Sql += "    det_preciom2 NVARCHAR(14), ";
                Sql += "    det_preciounitariom2 NVARCHAR(14), ";
                Sql += "    det_importem2 NVARCHAR(14), ";
                Sql += "    det_importeunitariom2 NVARCHAR(14), ";
                Sql += "    det_descuentom2 NVARCHAR(14), ";
                Sql += "    det_descuentounitariom2 NVARCHAR(14), ";
                Sql += "    det_descuentoimportem2 NVARCHAR(14), ";
                Sql += "    det_descuentoimporteunitariom2 NVARCHAR(14), ";
                Sql += "    det_ivasm2 NVARCHAR(14), ";
                Sql += "    det_iepsm2 NVARCHAR(14), ";
                Sql += "    det_retisrm2 NVARCHAR(14), ";
                Sql += "    det_retivam2 NVARCHAR(14), ";
                Sql += "    det_retiepm2 NVARCHAR(14), ";
                // det_idtemp is the column that ticketsdevdetivasimpuestos repeats as
                // ticdai_idtemp.
                Sql += "    det_idtemp INT, ";
                Sql += "    det_posicion INT, ";
                Sql += "    det_concargo TINYINT, ";
                Sql += "    det_compraespecial TINYINT, ";
                Sql += "    det_idalmacen INT ";
                Sql += "); " + System.Environment.NewLine;

                // Only det_idcancelado is indexed, so rows are found by cancellation id. Sucursal
                // and terminal are then checked on each row found.
                Sql += "CREATE NONCLUSTERED INDEX det_idcancelado ON ticketsdevdetalle(det_idcancelado); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-07032024v18");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds ticketsdevdetivasimpuestos by the same drop, store and call chain. Each row
        /// ties one tax id to a detail line.
        /// </summary>
        public bool GuardarSql6_07032024v19()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'ticketsdevdetivasimpuestos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE ticketsdevdetivasimpuestos; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE ticketsdevdetivasimpuestos ";
                Sql += "( ";
                // These columns match ticketsdevdetalle on idcancelado, idsucursal, idterminal and
                // idtemp, so those four are what a join between the two tables can use.
                Sql += "    ticdai_idcancelado INT, ";
                Sql += "    ticdai_idsucursal INT, ";
                Sql += "    ticdai_idterminal INT, ";
                Sql += "    ticdai_idtemp INT, ";
                Sql += "    ticdai_idimpuesto INT ";
                Sql += "); " + System.Environment.NewLine;

                // The index is on idcancelado alone, matching the index on ticketsdevdetalle.
                Sql += "CREATE NONCLUSTERED INDEX ticdai_idcancelado ON ticketsdevdetivasimpuestos(ticdai_idcancelado); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-07032024v19");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }

        /// <summary>
        /// Rebuilds ticketsdevivasimpuestos by the same drop, store and call chain. Each row holds
        /// tax totals for one tax on a cancellation.
        /// </summary>
        public bool GuardarSql6_07032024v20()
        {
            string Sql = string.Empty;
            bool estatus = false;

            estatus = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (estatus == true)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'ticketsdevivasimpuestos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE ticketsdevivasimpuestos; ";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE ticketsdevivasimpuestos ";
                Sql += "( ";
                Sql += "    tici_idcancelado INT, ";
                Sql += "    tici_idsucursal INT, ";
                Sql += "    tici_idterminal INT, ";
                Sql += "    tici_idimpuesto INT, ";
                Sql += "    tici_impuesto NVARCHAR(50), ";
                // tici_m2 is a TINYINT with a range of 0 to 255, the same as det_m2 in
                // ticketsdevdetalle.
                Sql += "    tici_m2 TINYINT, ";
                Sql += "    tici_tipocambio DECIMAL(14, 4), ";
                // Unlike the rest of the ticketsdev tables, the amounts here are DECIMAL(12,2).
                // Base, traslado and total come in a plain set, an m1 set and an m2 set. Nothing
                // in the table checks that total equals base plus traslado.
                Sql += "    tici_base DECIMAL(12,2), ";
                Sql += "    tici_traslado DECIMAL(12,2), ";
                Sql += "    tici_total DECIMAL(12,2), ";
                Sql += "    tici_basem1 DECIMAL(12,2), ";
                Sql += "    tici_trasladom1 DECIMAL(12,2), ";
                Sql += "    tici_totalm1 DECIMAL(12,2), ";
                Sql += "    tici_basem2 DECIMAL(12,2), ";
                Sql += "    tici_trasladom2 DECIMAL(12,2), ";
                Sql += "    tici_totalm2 DECIMAL(12,2), ";
                // Article, marca and the two cla ids are stored per row, so totals can be grouped
                // by them without a join.
                Sql += "    tici_idarticulo INT, ";
                Sql += "    tici_idmarca INT, ";
                Sql += "    tici_idcla1 INT, ";
                Sql += "    tici_idcla2 INT ";
                Sql += "); " + System.Environment.NewLine;

                // The single index on idcancelado fetches every tax row of one cancellation
                // together.
                Sql += "CREATE NONCLUSTERED INDEX tici_idcancelado ON ticketsdevivasimpuestos(tici_idcancelado); " + System.Environment.NewLine;

                // This stage's tag comes last. The store and call below then run under the same
                // rules as every other method in the file.
                Sql += ClassC.FinSql("6-07032024v20");

                estatus = ClassC.GuardarSpLocal(Sql);

                if (estatus == true)
                {
                    estatus = ClassC.LlamarSpLocal("upsql");
                }
            }

            return estatus;
        }


    }
}
