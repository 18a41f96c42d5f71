/*
 * Builds and runs schema upgrade scripts against a database reached through ClassC, in a MySQL
 * form and a SQL Server form. Each MySQL method starts with the text InicioMy returns for "upmy",
 * appends its DDL and UPDATE statements, and ends with FinMy given a version label. It saves the
 * script with GuardarSpNubeMy and runs it with LlamarSpNubeMy("upmy") only if the save returned
 * true. Each SQL Server method first drops procedure upsql through BorrarSpNube, then builds,
 * saves and calls upsql the same way with InicioSql, FinSql, GuardarSpNube and LlamarSpNube. The
 * methods share no state and return false at the first failing step; the MySQL column additions on
 * comprasdetalle must run in the order written, because each AFTER clause names the column the
 * previous method added.
 */
using System;

using MySql.Data.MySqlClient;
using System.Media;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Recreates cortes2comisiones from scratch. The DROP discards any rows already there, so
        /// the CREATE ... IF NOT EXISTS that follows always takes effect, and every run leaves an
        /// empty table.
        /// </summary>
        public bool GuardarMy6_07032024v12()
        {
            // The same "upmy" name is passed to LlamarSpNubeMy below, so change both together.
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS cortes2comisiones; " + Environment.NewLine;
            Sql += "CREATE TABLE IF NOT EXISTS cortes2comisiones ";
            Sql += "( ";
            Sql += "    corc_idsucursal INT, ";
            Sql += "    corc_idterminal INT, ";
            Sql += "    corc_idticket INT, ";
            Sql += "    corc_idtemp INT, ";
            Sql += "    corc_fecha DATETIME, ";
            Sql += "    corc_idarticulo INT, ";
            Sql += "    corc_articulo VARCHAR(300), ";
            Sql += "    corc_idmoneda INT, ";
            // The separator after this column is a tab rather than a space, which SQL treats as
            // whitespace. DECIMAL(14,4) allows ten integer digits and four decimals, for example a
            // rate of 17.2534.
            Sql += "    corc_tipocambio DECIMAL(14, 4),\t";
            // DECIMAL(12,2) holds at most 9999999999.99. In MySQL a larger value is rejected in
            // strict mode, or clipped with a warning otherwise.
            Sql += "    corc_importe DECIMAL(12,2), ";
            Sql += "    corc_importem1 DECIMAL(12,2), ";
            Sql += "    corc_idtipo INT, ";
            Sql += "    corc_tipo VARCHAR(300), ";
            // corc_comision is text, unlike the DECIMAL amounts around it, so sorting or comparing
            // it works character by character unless it is cast.
            Sql += "    corc_comision VARCHAR(14), ";
            Sql += "    corc_idcliente INT, ";
            Sql += "    corc_nombrecliente VARCHAR(300), ";
            Sql += "    corc_idcajero INT, ";
            Sql += "    corc_nombrecajero VARCHAR(300), ";
            Sql += "    corc_idvendedor INT, ";
            Sql += "    corc_nombrevendedor VARCHAR(300), ";
            Sql += "    corc_idcortex INT, ";
            Sql += "    corc_idcortez INT, ";
            Sql += "    corc_reembolso TINYINT, ";
            Sql += "    corc_enviado TINYINT, ";
            // There is no primary key, only these secondary keys on corc_fecha and on the
            // corc_idsucursal, corc_idterminal, cut-id triples, so identical rows can be stored
            // more than once.
            Sql += "    KEY corc_fecha(corc_fecha), ";
            Sql += "    KEY corc_idsucursalx(corc_idsucursal,corc_idterminal,corc_idcortex), ";
            Sql += "    KEY corc_idsucursalz(corc_idsucursal,corc_idterminal,corc_idcortez) ";
            // Every table in this file is created with the InnoDB engine and utf8 as its default
            // charset.
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v12");

            // Save, then run. If saving fails the script is not executed and false is returned,
            // and the caller cannot tell which of the two steps failed.
            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Adds cot_tipocotizacion after cot_firma, which must already exist or the ALTER is
        /// rejected.
        /// </summary>
        public bool GuardarMy6_07032024v13()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_tipocotizacion TINYINT AFTER cot_firma; " + Environment.NewLine;
            // The UPDATE has no WHERE clause and runs even when the column already existed, so a
            // second run overwrites every value with 1.
            Sql += "UPDATE cotizaciones SET cot_tipocotizacion = 1; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v13");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Recreates ticketsdev empty, so any rows already there are lost. It and the ticketsdev*
        /// tables built by the next methods all lead their key with the same three id columns.
        /// </summary>
        public bool GuardarMy6_07032024v14()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS ticketsdev; " + Environment.NewLine;
            Sql += "CREATE TABLE IF NOT EXISTS ticketsdev ";
            Sql += "( ";
            Sql += "    tic_idcancelado INT, ";
            Sql += "    tic_idsucursal INT, ";
            Sql += "    tic_idterminal INT, ";
            Sql += "    tic_idticket INT, ";
            Sql += "    tic_tipoticket VARCHAR(15), ";
            Sql += "    tic_tipocancelacion VARCHAR(300), ";
            Sql += "    tic_numeroarticulos INT, ";
            Sql += "    tic_foliopinpad VARCHAR(30), ";
            Sql += "    tic_idcliente INT, ";
            Sql += "    tic_iddireccion INT, ";
            Sql += "    tic_idrutaentrega INT, ";
            Sql += "    tic_idusuario INT, ";
            Sql += "    tic_idvendedor INT, ";
            Sql += "    tic_fecha DATETIME, ";
            Sql += "    tic_fechaventa DATETIME, ";
            // Money amounts here are VARCHAR(14) text, not numbers. A value such as -1234567890.12
            // exactly fills 14 characters, and comparisons or ORDER BY on these columns are by
            // character unless cast.
            Sql += "    tic_subtotal VARCHAR(14), ";
            Sql += "    tic_descuento VARCHAR(15), ";
            Sql += "    tic_iva VARCHAR(14), ";
            Sql += "    tic_impuestos VARCHAR(14), ";
            Sql += "    tic_total VARCHAR(14), ";
            Sql += "    tic_cambio VARCHAR(14), ";
            Sql += "    tic_saldoanterior VARCHAR(14), ";
            Sql += "    tic_cargo VARCHAR(14), ";
            Sql += "    tic_idmoneda INT, ";
            Sql += "    tic_tipocambio VARCHAR(14), ";
            Sql += "    tic_idformapagoweb INT, ";
            Sql += "    tic_idmetodopagoweb INT, ";
            Sql += "    tic_claveweb VARCHAR(300), ";
            Sql += "    tic_cadenacfdi TEXT, ";
            Sql += "    tic_comentarios TEXT, ";
            // MySQL accepts NVARCHAR as VARCHAR in its national character set, utf8, which matches
            // the table default.
            Sql += "    tic_clientenumero NVARCHAR(100), ";
            Sql += "    tic_facturado TINYINT, ";
            Sql += "    tic_idcortex INT, ";
            Sql += "    tic_idcortez INT, ";
            Sql += "    tic_enviado TINYINT, ";
            // The same id triple (cancelado, sucursal, terminal) leads the key of every
            // ticketsdev* table created below, so rows sharing those three values can be found by
            // index in each of them.
            Sql += "    KEY tic_idcancelado(tic_idcancelado, tic_idsucursal, tic_idterminal), ";
            // The two cut ids are indexed on their own, whereas cortes2comisiones puts sucursal
            // and terminal ahead of them in its keys.
            Sql += "    KEY tic_idcortex(tic_idcortex), ";
            Sql += "    KEY tic_idcortez(tic_idcortez) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v14");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Recreates ticketsdevdetalle empty. Most price, cost, tax and discount columns come in
        /// three families: unsuffixed, suffixed m1 and suffixed m2, otherwise with the same names.
        /// </summary>
        public bool GuardarMy6_07032024v15()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS ticketsdevdetalle; " + Environment.NewLine;
            Sql += "CREATE TABLE IF NOT EXISTS ticketsdevdetalle ";
            Sql += "( ";
            Sql += "    det_idcancelado INT, ";
            Sql += "    det_idsucursal INT, ";
            Sql += "    det_idterminal INT, ";
            Sql += "    det_idarticulo INT, ";
            Sql += "    det_idescalaprecio INT, ";
            Sql += "    det_cantidad VARCHAR(14), ";
            Sql += "    det_cantidad2 VARCHAR(14), ";
            Sql += "    det_unidaddemedida VARCHAR(30), ";
            Sql += "    det_unidaddemedida2 VARCHAR(30), ";
            Sql += "    det_claveunidaddemedida VARCHAR(30), ";
            Sql += "    det_claveprodser VARCHAR(30), ";
            Sql += "    det_codigo VARCHAR(30), ";
            Sql += "    det_codigoalterno VARCHAR(30), ";
            Sql += "    det_descripcion VARCHAR(300), ";
            Sql += "    det_idmarca INT, ";
            Sql += "    det_marca VARCHAR(300), ";
            Sql += "    det_costom1 VARCHAR(14), ";
            Sql += "    det_margen VARCHAR(14), ";
            Sql += "    det_descuentoporciento VARCHAR(14), ";
            Sql += "    det_m2 TINYINT, ";
            // det_tipocambio is the only DECIMAL among the amounts. Every other price, cost, tax
            // and discount column in this table is VARCHAR(14) text, with the same sorting caveat
            // as ticketsdev.
            Sql += "    det_tipocambio DECIMAL(14, 4), ";
            Sql += "    det_precioplano VARCHAR(14), ";
            Sql += "    det_importeplano VARCHAR(14), ";
            Sql += "    det_costo VARCHAR(14), ";
            Sql += "    det_precio VARCHAR(14), ";
            Sql += "    det_preciounitario VARCHAR(14), ";
            Sql += "    det_importe VARCHAR(14), ";
            Sql += "    det_importeunitario VARCHAR(14), ";
            Sql += "    det_descuento VARCHAR(14), ";
            Sql += "    det_descuentounitario VARCHAR(14), ";
            Sql += "    det_descuentoimporte VARCHAR(14), ";
            Sql += "    det_descuentoimporteunitario VARCHAR(14), ";
            Sql += "    det_ivas VARCHAR(14), ";
            Sql += "    det_ieps VARCHAR(14), ";
            Sql += "    det_retisr VARCHAR(14), ";
            Sql += "    det_retiva VARCHAR(14), ";
            Sql += "    det_retiep VARCHAR(14), ";
            Sql += "    det_precioplanom1 VARCHAR(14), ";
            Sql += "    det_importeplanom1 VARCHAR(14), ";
            Sql += "    det_preciom1 VARCHAR(14), ";
            Sql += "    det_preciounitariom1 VARCHAR(14), ";
            Sql += "    det_importem1 VARCHAR(14), ";
            Sql += "    det_importeunitariom1 VARCHAR(14), ";
            Sql += "    det_descuentom1 VARCHAR(14), ";
            Sql += "    det_descuentounitariom1 VARCHAR(14), ";
            Sql += "    det_descuentoimportem1 VARCHAR(14), ";
            Sql += "    det_descuentoimporteunitariom1 VARCHAR(14), ";
            Sql += "    det_ivasm1 VARCHAR(14), ";
            Sql += "    det_iepsm1 VARCHAR(14), ";
            Sql += "    det_retisrm1 VARCHAR(14), ";
            Sql += "    det_retivam1 VARCHAR(14), ";
            Sql += "    det_retiepm1 VARCHAR(14), ";
            Sql += "    det_precioplanom2 VARCHAR(14), ";
            Sql += "    det_importeplanom2 VARCHAR(14), ";
            Sql += "    det_costom2 VARCHAR(14), ";
            Sql += "    det_preciom2 VARCHAR(14), ";
            Sql += "    det_preciounitariom2 VARCHAR(14), ";
            Sql += "    det_importem2 VARCHAR(14), ";
            Sql += "    det_importeunitariom2 VARCHAR(14), ";
            Sql += "    det_descuentom2 VARCHAR(14), ";
            Sql += "    det_descuentounitariom2 VARCHAR(14), ";
            Sql += "    det_descuentoimportem2 VARCHAR(14), ";
            Sql += "    det_descuentoimporteunitariom2 VARCHAR(14), ";
            Sql += "    det_ivasm2 VARCHAR(14), ";
            Sql += "    det_iepsm2 VARCHAR(14), ";
            Sql += "    det_retisrm2 VARCHAR(14), ";
            Sql += "    det_retivam2 VARCHAR(14), ";
            Sql += "    det_retiepm2 VARCHAR(14), ";
            // det_idtemp is not indexed here, while ticketsdevpedimentos does index its own
            // ped_idtemp after the three-id prefix.
            Sql += "    det_idtemp INT, ";
            Sql += "    det_posicion INT, ";
            Sql += "    det_concargo TINYINT, ";
            Sql += "    det_compraespecial TINYINT, ";
            Sql += "    det_idalmacen INT, ";
            // Only the three-id prefix is indexed, and it is not unique, so many detail rows may
            // share it and nothing prevents exact duplicates.
            Sql += "    KEY det_idcancelado(det_idcancelado, det_idsucursal, det_idterminal) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v15");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Recreates ticketsdevdetivasimpuestos empty. The table holds only integer ids: the usual
        /// three-id prefix plus ticdai_idtemp and ticdai_idimpuesto.
        /// </summary>
        public bool GuardarMy6_07032024v16()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS ticketsdevdetivasimpuestos; " + Environment.NewLine;
            Sql += "CREATE TABLE IF NOT EXISTS ticketsdevdetivasimpuestos ";
            Sql += "( ";
            Sql += "    ticdai_idcancelado INT, ";
            Sql += "    ticdai_idsucursal INT, ";
            Sql += "    ticdai_idterminal INT, ";
            Sql += "    ticdai_idtemp INT, ";
            Sql += "    ticdai_idimpuesto INT, ";
            // The key is named tici_idticsucter even though its columns use the ticdai_ prefix.
            // MySQL index names are scoped per table, so it does not clash with tici_idcancelado
            // in ticketsdevivasimpuestos.
            Sql += "    KEY tici_idticsucter(ticdai_idcancelado, ticdai_idsucursal, ticdai_idterminal) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v16");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Recreates ticketsdevivasimpuestos empty. Unlike ticketsdev and its detail, amounts here
        /// are DECIMAL(12,2), each stored three times (plain, m1 and m2), next to a DECIMAL(14,4)
        /// rate.
        /// </summary>
        public bool GuardarMy6_07032024v17()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS ticketsdevivasimpuestos; " + Environment.NewLine;
            Sql += "CREATE TABLE IF NOT EXISTS ticketsdevivasimpuestos ";
            Sql += "( ";
            Sql += "    tici_idcancelado INT, ";
            Sql += "    tici_idsucursal INT, ";
            Sql += "    tici_idterminal INT, ";
            Sql += "    tici_idimpuesto INT, ";
            Sql += "    tici_impuesto VARCHAR(50), ";
            Sql += "    tici_m2 TINYINT, ";
            Sql += "    tici_tipocambio DECIMAL(14, 4), ";
            Sql += "    tici_base DECIMAL(12,2), ";
            Sql += "    tici_traslado DECIMAL(12,2), ";
            Sql += "    tici_total DECIMAL(12,2), ";
            Sql += "    tici_basem1 DECIMAL(12,2), ";
            Sql += "    tici_trasladom1 DECIMAL(12,2), ";
            Sql += "    tici_totalm1 DECIMAL(12,2), ";
            Sql += "    tici_basem2 DECIMAL(12,2), ";
            Sql += "    tici_trasladom2 DECIMAL(12,2), ";
            Sql += "    tici_totalm2 DECIMAL(12,2), ";
            Sql += "    tici_idarticulo INT, ";
            Sql += "    tici_idmarca INT, ";
            Sql += "    tici_idcla1 INT, ";
            Sql += "    tici_idcla2 INT, ";
            Sql += "    KEY tici_idcancelado(tici_idcancelado, tici_idsucursal, tici_idterminal) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v17");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Recreates ticketsdevretenciones empty, with the same layout as ticketsdevivasimpuestos
        /// except that the traslado columns are named retencion here.
        /// </summary>
        public bool GuardarMy6_07032024v18()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS ticketsdevretenciones; " + Environment.NewLine;
            Sql += "CREATE TABLE IF NOT EXISTS ticketsdevretenciones ";
            Sql += "( ";
            Sql += "    ticr_idcancelado INT, ";
            Sql += "    ticr_idsucursal INT, ";
            Sql += "    ticr_idterminal INT, ";
            Sql += "    ticr_idimpuesto INT, ";
            Sql += "    ticr_impuesto VARCHAR(50), ";
            Sql += "    ticr_m2 TINYINT, ";
            Sql += "    ticr_tipocambio DECIMAL(14, 4), ";
            Sql += "    ticr_base DECIMAL(12,2), ";
            Sql += "    ticr_retencion DECIMAL(12,2), ";
            Sql += "    ticr_total DECIMAL(12,2), ";
            Sql += "    ticr_basem1 DECIMAL(12,2), ";
            Sql += "    ticr_retencionm1 DECIMAL(12,2), ";
            Sql += "    ticr_totalm1 DECIMAL(12,2), ";
            Sql += "    ticr_basem2 DECIMAL(12,2), ";
            Sql += "    ticr_retencionm2 DECIMAL(12,2), ";
            Sql += "    ticr_totalm2 DECIMAL(12,2), ";
            Sql += "    ticr_idarticulo INT, ";
            Sql += "    ticr_idmarca INT, ";
            Sql += "    ticr_idcla1 INT, ";
            Sql += "    ticr_idcla2 INT, ";
            Sql += "    KEY ticr_idcancelado(ticr_idcancelado, ticr_idsucursal, ticr_idterminal) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v18");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Recreates ticketsdevformasdepago empty. Each row keeps a payment form id, ticf_cantidad
        /// and ticf_cantidadm1 as DECIMAL(12,2), a currency id, and a DECIMAL(14,4) rate.
        /// </summary>
        public bool GuardarMy6_07032024v19()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS ticketsdevformasdepago; " + Environment.NewLine;
            Sql += "CREATE TABLE IF NOT EXISTS ticketsdevformasdepago ";
            Sql += "( ";
            Sql += "    ticf_idcancelado INT, ";
            Sql += "    ticf_idsucursal INT, ";
            Sql += "    ticf_idterminal INT, ";
            Sql += "    ticf_idformapago INT, ";
            Sql += "    ticf_cantidad DECIMAL(12, 2), ";
            Sql += "    ticf_cantidadm1 DECIMAL(12,2), ";
            Sql += "    ticf_idmoneda INT, ";
            Sql += "    ticf_tipocambio DECIMAL(14, 4), ";
            Sql += "    KEY ticf_idcancelado(ticf_idcancelado, ticf_idsucursal, ticf_idterminal) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v19");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Recreates ticketsdevpedimentos empty. ped_cantidad is VARCHAR(15) text, not a number.
        /// </summary>
        public bool GuardarMy6_07032024v20()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS ticketsdevpedimentos; " + Environment.NewLine;
            Sql += "CREATE TABLE IF NOT EXISTS ticketsdevpedimentos ";
            Sql += "( ";
            Sql += "    ped_idcancelado INT, ";
            Sql += "    ped_idsucursal INT, ";
            Sql += "    ped_idterminal INT, ";
            Sql += "    ped_idtemp INT, ";
            Sql += "    ped_idartped INT, ";
            Sql += "    ped_pedimento VARCHAR(100), ";
            Sql += "    ped_cantidad VARCHAR(15), ";
            // Unlike the other ticketsdev* keys, this one adds ped_idtemp as a fourth column, so
            // lookups that also filter on ped_idtemp use the whole index.
            Sql += "    KEY ped_idcancelado(ped_idcancelado, ped_idsucursal, ped_idterminal, ped_idtemp) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024v20");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        /// <summary>
        /// Adds amb_guardaren after amb_observaciones and then sets it to 1 on every row. Because
        /// the UPDATE has no WHERE, a rerun turns any 0 back into 1.
        /// </summary>
        public bool GuardarMy6_06042024()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "ALTER TABLE ambientecotizaciones ADD COLUMN IF NOT EXISTS amb_guardaren TINYINT AFTER amb_observaciones; " + Environment.NewLine;
            Sql += "UPDATE ambientecotizaciones SET amb_guardaren = 1; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-06042024");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }

        /// <summary>
        /// SQL Server twin of GuardarMy6_06042024v1. It drops upsql, rebuilds it around a guarded
        /// ALTER on cortesivasimpuestos, saves it and calls it.
        /// </summary>
        public bool GuardarSql6_06042024v1()
        {
            string Sql = string.Empty;

            // If the drop fails, nothing else runs and false is returned, so the save and call
            // below only ever work on a freshly dropped upsql.
            bool Bien = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Bien)
            {
                Sql = ClassC.InicioSql("upsql");
                // T-SQL has no ADD COLUMN IF NOT EXISTS, so the guard queries
                // INFORMATION_SCHEMA.COLUMNS for the table and column names, and a rerun skips the
                // ALTER when a row is found.
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumulado' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // WITH VALUES gives existing rows the default 0 instead of NULL even though the
                // column is nullable. The column is appended at the end, because T-SQL ADD cannot
                // place it after cori_base.
                Sql += "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumulado DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-06042024v1");

                // As on the MySQL side, a false result from saving skips the call, and that false
                // is returned.
                Bien = ClassC.GuardarSpNube(Sql);
                if (Bien) Bien = ClassC.LlamarSpNube("upsql");
            }

            return Bien;
        }
        public bool GuardarSql6_06042024v2()
        {
            string Sql = string.Empty;

            bool Bien = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Bien)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumuladom1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // Same guarded pattern as the method above, for cori_baseacumuladom1. Existing
                // rows get 0, and the column lands after whatever was last added.
                Sql += "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-06042024v2");

                Bien = ClassC.GuardarSpNube(Sql);
                if (Bien) Bien = ClassC.LlamarSpNube("upsql");
            }

            return Bien;
        }
        /// <summary>
        /// Adds cori_baseacumuladom2 the same way. Sql is declared inside the if block here, which
        /// has the same effect as the string.Empty start used by its siblings.
        /// </summary>
        public bool GuardarSql6_30042024()
        {
            bool Bien = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Bien)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumuladom2' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-30042024");

                Bien = ClassC.GuardarSpNube(Sql);
                if (Bien) Bien = ClassC.LlamarSpNube("upsql");
            }

            return Bien;
        }
        /// <summary>
        /// MySQL twin of GuardarSql6_06042024v1. It places cori_baseacumulado after cori_base, a
        /// column that must already exist or the ALTER is rejected.
        /// </summary>
        public bool GuardarMy6_06042024v1()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "ALTER TABLE cortesivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumulado DECIMAL(12,2) AFTER cori_base; " + Environment.NewLine;
            // Unlike the guarded SQL Server version, this UPDATE also runs when the column already
            // existed, so every rerun zeroes any values stored in it.
            Sql += "UPDATE cortesivasimpuestos SET cori_baseacumulado = 0; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-06042024v1");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        public bool GuardarMy6_06042024v2()
        {
            string Sql = ClassC.InicioMy("upmy");
            // AFTER cori_basem1 keeps the m1 columns together. It names a column that existed
            // before, so this does not depend on the previous method having run.
            Sql += "ALTER TABLE cortesivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumuladom1 DECIMAL(12,2) AFTER cori_basem1; " + Environment.NewLine;
            // Sets every row to 0, including on reruns.
            Sql += "UPDATE cortesivasimpuestos SET cori_baseacumuladom1 = 0; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-06042024v2");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        public bool GuardarMy6_30042024()
        {
            string Sql = ClassC.InicioMy("upmy");
            // Places the m2 variant after cori_basem2 and resets it to 0 on every row, the same as
            // its two siblings.
            Sql += "ALTER TABLE cortesivasimpuestos ADD COLUMN IF NOT EXISTS cori_baseacumuladom2 DECIMAL(12,2) AFTER cori_basem2; " + Environment.NewLine;
            Sql += "UPDATE cortesivasimpuestos SET cori_baseacumuladom2 = 0; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-30042024");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }

        /// <summary>
        /// Adds amb_imprimircambiom1m2 to ambienteventas and sets ver_apprestcomandero in
        /// versatile, both inside the single upsql procedure.
        /// </summary>
        public bool GuardarSql6_02052024()
        {
            string Sql = string.Empty;

            bool Bien = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Bien)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimircambiom1m2' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // DEFAULT 1 WITH VALUES starts every existing row at 1, the same value the UPDATE
                // in the MySQL twin writes.
                Sql += "    ALTER TABLE ambienteventas ADD amb_imprimircambiom1m2 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                // This UPDATE sits outside the IF block, so it runs on every call even when the
                // column was already present. Only the row with ver_id = 1 changes, and if that
                // row is missing nothing is updated. The value written, '6-06042024', differs from
                // the label given to FinSql, so the two are edited separately.
                Sql += "UPDATE versatile SET ver_apprestcomandero = '6-06042024' WHERE ver_id = 1;" + Environment.NewLine;
                Sql += ClassC.FinSql("6-02052024");

                Bien = ClassC.GuardarSpNube(Sql);
                if (Bien) Bien = ClassC.LlamarSpNube("upsql");
            }

            return Bien;
        }
        public bool GuardarMy6_02052024()
        {
            string Sql = ClassC.InicioMy("upmy");
            // The AFTER clause needs amb_imprimirm1m2 to exist already. The UPDATE below then sets
            // every row to 1, including on reruns.
            Sql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimircambiom1m2 TINYINT AFTER amb_imprimirm1m2; " + Environment.NewLine;
            Sql += "UPDATE ambienteventas SET amb_imprimircambiom1m2 = 1; " + Environment.NewLine;
            // Same versatile update as the SQL Server twin, with the same '6-06042024' value and
            // the same ver_id = 1 restriction.
            Sql += "UPDATE versatile SET ver_apprestcomandero = '6-06042024' WHERE ver_id = 1;" + Environment.NewLine;
            Sql += ClassC.FinMy("6-02052024");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }

        /// <summary>
        /// First of four SQL Server methods that add cxpd_idcla1, cxpd_cla1, cxpd_idcla2 and
        /// cxpd_cla2 to comprasdetalle. Each guards its own column, so any column already present
        /// is skipped.
        /// </summary>
        public bool GuardarSql6_02052024v1()
        {
            string Sql = string.Empty;

            bool Bien = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Bien)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_idcla1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // Existing rows get 0 through WITH VALUES, matching the UPDATE in
                // GuardarMy6_02052024v1.
                Sql += "    ALTER TABLE comprasdetalle ADD cxpd_idcla1 INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-02052024v1");

                Bien = ClassC.GuardarSpNube(Sql);
                if (Bien) Bien = ClassC.LlamarSpNube("upsql");
            }

            return Bien;
        }
        public bool GuardarSql6_02052024v2()
        {
            string Sql = string.Empty;

            bool Bien = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Bien)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_cla1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // With DEFAULT '' WITH VALUES, existing rows get an empty string rather than NULL,
                // while an insert that explicitly passes NULL still stores NULL.
                Sql += "    ALTER TABLE comprasdetalle ADD cxpd_cla1 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-02052024v2");

                Bien = ClassC.GuardarSpNube(Sql);
                if (Bien) Bien = ClassC.LlamarSpNube("upsql");
            }

            return Bien;
        }
        /// <summary>
        /// On SQL Server there is no AFTER clause, so these columns are appended in whatever order
        /// the methods run.
        /// </summary>
        public bool GuardarSql6_02052024v3()
        {
            string Sql = string.Empty;

            bool Bien = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Bien)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_idcla2' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE comprasdetalle ADD cxpd_idcla2 INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-02052024v3");

                Bien = ClassC.GuardarSpNube(Sql);
                if (Bien) Bien = ClassC.LlamarSpNube("upsql");
            }

            return Bien;
        }
        /// <summary>
        /// Completes the comprasdetalle set with cxpd_cla2, under the label 6-20052024 rather than
        /// a v4 suffix.
        /// </summary>
        public bool GuardarSql6_20052024()
        {
            string Sql = string.Empty;

            bool Bien = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Bien)
            {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_cla2' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE comprasdetalle ADD cxpd_cla2 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-20052024");

                Bien = ClassC.GuardarSpNube(Sql);
                if (Bien) Bien = ClassC.LlamarSpNube("upsql");
            }

            return Bien;
        }

        /// <summary>
        /// Starts the MySQL chain on comprasdetalle, placing cxpd_idcla1 after cxpd_nombre. Each
        /// later method puts its column after the one added just before it, so the order must be
        /// v1, v2, v3, then GuardarMy6_20052024.
        /// </summary>
        public bool GuardarMy6_02052024v1()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_idcla1 INT AFTER cxpd_nombre; " + Environment.NewLine;
            // Sets every row to 0, including on reruns when the column already existed.
            Sql += "UPDATE comprasdetalle SET cxpd_idcla1 = 0; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-02052024v1");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        public bool GuardarMy6_02052024v2()
        {
            string Sql = ClassC.InicioMy("upmy");
            // AFTER cxpd_idcla1 is rejected if GuardarMy6_02052024v1 has not run. The UPDATE then
            // resets every cxpd_cla1 to an empty string.
            Sql += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_cla1 VARCHAR(300) AFTER cxpd_idcla1; " + Environment.NewLine;
            Sql += "UPDATE comprasdetalle SET cxpd_cla1 = ''; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-02052024v2");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        public bool GuardarMy6_02052024v3()
        {
            string Sql = ClassC.InicioMy("upmy");
            // Depends on cxpd_cla1 from the previous method, and zeroes cxpd_idcla2 on every row
            // each time it runs.
            Sql += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_idcla2 INT AFTER cxpd_cla1; " + Environment.NewLine;
            Sql += "UPDATE comprasdetalle SET cxpd_idcla2 = 0; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-02052024v3");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
        public bool GuardarMy6_20052024()
        {
            string Sql = ClassC.InicioMy("upmy");
            // Declared NVARCHAR(300), whereas cxpd_cla1 is VARCHAR(300); in MySQL NVARCHAR forces
            // the national utf8 set. The AFTER clause needs cxpd_idcla2 from
            // GuardarMy6_02052024v3.
            Sql += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_cla2 NVARCHAR(300) AFTER cxpd_idcla2; " + Environment.NewLine;
            Sql += "UPDATE comprasdetalle SET cxpd_cla2 = ''; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-20052024");

            bool Bien = ClassC.GuardarSpNubeMy(Sql);
            if (Bien) Bien = ClassC.LlamarSpNubeMy("upmy");

            return Bien;
        }
    }
}
