/*
 * Builds schema updates for the cloud databases as one long SQL text per step and runs each text
 * as a stored procedure. Each method appends statements to a string opened by ClassC.InicioMy or
 * InicioSql and closed by FinMy or FinSql with a step label. It then passes the text to ClassC to
 * save and calls the procedure by name only when saving returned true, returning the last bool it
 * got. The 19102023 MySQL step rebuilds the ticket "cp" tables and adds settings flags. The
 * 23102023 pair, one for SQL Server and one for MySQL, rebuilds three article factor tables and
 * adds price and settings columns. The MySQL 23102023 ALTERs place columns after ones the 19102023
 * step adds, so the steps must run in that order.
 */
namespace ZalviVan{
    #region Using

    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    #endregion
    public partial class claseActualizarNube{

        #region 19102023
        /// <summary>
        /// Builds one MySQL procedure body named upmy from the statements below, stores it in the
        /// cloud database and, only if storing succeeds, calls it; the returned flag is true on
        /// success, despite its name.
        /// </summary>
        public bool GuardarMy5_19102023 ()
        {
            // Comando begins with whatever InicioMy returns for "upmy", and every later += appends
            // to it, so the statements run inside the procedure in exactly the order written here.
            string Comando = ClassC.InicioMy("upmy");
            // Each temporary ticket table is dropped and rebuilt rather than altered, so any rows
            // held in these "cp" tables are lost whenever this step runs; the layout must stay in
            // step with the tables the rows are copied from.
            Comando += "DROP TABLE IF EXISTS ticketscp; " + Environment.NewLine;
            // Fragments without Environment.NewLine join onto one line, so each must end with a
            // space. "CREATE TABLE IF NOT EXISTS ticketscp " + "( " gives "ticketscp ( "; without
            // the trailing space the table name and the parenthesis would fuse into one token.
            Comando += "CREATE TABLE IF NOT EXISTS ticketscp ";
            Comando += "( ";
            Comando += "    tic_id INT, ";
            Comando += "    tic_idsucursal INT, ";
            Comando += "    tic_idterminal INT, ";
            Comando += "    tic_id2 INT, ";
            Comando += "    tic_idterminal2 INT, ";
            // tic_idnube and tic_idserver are BIGINT while the other ids are INT, so values copied
            // into them may exceed the INT range of 2147483647.
            Comando += "    tic_idnube BIGINT, ";
            Comando += "    tic_idserver BIGINT, ";
            Comando += "    tic_tipoticket VARCHAR(15), ";
            Comando += "    tic_tipocancelacion VARCHAR(300), ";
            Comando += "    tic_numeroarticulos INT, ";
            Comando += "    tic_foliopinpad VARCHAR(30), ";
            Comando += "    tic_idcliente INT, ";
                Comando += "    tic_iddireccion INT, ";
                Comando += "    tic_idrutaentrega INT, ";
            Comando += "    tic_idusuario INT, ";
            Comando += "    tic_idvendedor INT, ";
            Comando += "    tic_fecha DATETIME, ";
            Comando += "    tic_fechaventa DATETIME, ";
            // Most amounts from here to tic_tipocambio are VARCHAR(14) text, unlike tic_abonos and
            // tic_saldo below, which are DECIMAL(12,2). Comparing two text amounts compares
            // characters, so '9.5' sorts after '10.0'.
            Comando += "    tic_subtotal VARCHAR(14), ";
            Comando += "    tic_descuento VARCHAR(15), ";
            Comando += "    tic_iva VARCHAR(14), ";
            Comando += "    tic_impuestos VARCHAR(14), ";
            Comando += "    tic_retencionisr VARCHAR(14), ";
            Comando += "    tic_retencioniva VARCHAR(14), ";
            Comando += "    tic_retencioniep VARCHAR(14), ";
            Comando += "    tic_total VARCHAR(14), ";
            Comando += "    tic_cambio VARCHAR(14), ";
            Comando += "    tic_saldoanterior VARCHAR(14), ";
            Comando += "    tic_cargo VARCHAR(14), ";
            Comando += "    tic_idmoneda INT, ";
            Comando += "    tic_tipocambio VARCHAR(14), ";
                Comando += "    tic_idformapagoweb INT, ";
                Comando += "    tic_idmetodopagoweb INT, ";
                Comando += "    tic_claveweb VARCHAR(300), ";
                Comando += "    tic_cadenacfdi TEXT, ";
                Comando += "    tic_comentarios TEXT, ";
                Comando += "    tic_clientenumero VARCHAR(100), ";
            Comando += "    tic_facturado TINYINT, ";
            Comando += "    tic_idcortex INT, ";
            Comando += "    tic_idcortez INT, ";
            Comando += "    tic_idformapago INT, ";
            Comando += "    tic_enviado TINYINT, ";
            Comando += "    tic_enviado2 TINYINT, ";
            Comando += "    tic_abonos DECIMAL(12,2), ";
            Comando += "    tic_saldo DECIMAL(12,2), ";
            Comando += "    tic_status TINYINT, ";
            // KEY declares plain non-unique indexes and no PRIMARY KEY is defined, so this table
            // accepts several rows with the same tic_id.
            Comando += "    KEY tic_id(tic_id), ";
            Comando += "    KEY tic_idsucursal(tic_idsucursal), ";
            Comando += "    KEY tic_idterminal(tic_idterminal), ";
            Comando += "    KEY tic_fecha(tic_fecha), ";
            Comando += "    KEY tic_facturado(tic_facturado), ";
            Comando += "    KEY tic_idcortex(tic_idcortex), ";
            Comando += "    KEY tic_idcortez(tic_idcortez), ";
            Comando += "    KEY tic_status(tic_status), ";
            Comando += "    KEY tic_enviado(tic_enviado) ";
            // The closing parenthesis ends the column list. The engine, charset and semicolon
            // finish the statement, and the NewLine starts the next statement on a fresh line of
            // the text.
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Comando += "DROP TABLE IF EXISTS ticketsdetallecp; " + Environment.NewLine;
            Comando += "CREATE TABLE IF NOT EXISTS ticketsdetallecp ";
            Comando += "( ";
            // Detail rows refer to their ticket through det_idticket together with det_idsucursal
            // and det_idterminal. Here those three are indexed one by one rather than as the
            // single composite key the later tables use.
            Comando += "    det_idticket INT, ";
            Comando += "    det_idsucursal INT, ";
            Comando += "    det_idterminal INT, ";
            Comando += "    det_idarticulo INT, ";
            Comando += "    det_idescalaprecio INT, ";
            Comando += "    det_cantidad VARCHAR(14), ";
            Comando += "    det_cantidad2 VARCHAR(14), ";
            Comando += "    det_unidaddemedida VARCHAR(30), ";
            Comando += "    det_unidaddemedida2 VARCHAR(30), ";
            Comando += "    det_claveunidaddemedida VARCHAR(30), ";
            Comando += "    det_claveprodser VARCHAR(30), ";
            Comando += "    det_codigo VARCHAR(30), ";
            Comando += "    det_codigoalterno VARCHAR(30), ";
            Comando += "    det_descripcion VARCHAR(300), ";
            Comando += "    det_idmarca INT, ";
            Comando += "    det_marca VARCHAR(300), ";
            Comando += "    det_costom1 VARCHAR(14), ";
            Comando += "    det_margen VARCHAR(14), ";
            Comando += "    det_ivas VARCHAR(14), ";
            Comando += "    det_ieps VARCHAR(14), ";
            Comando += "    det_retisr VARCHAR(14), ";
            Comando += "    det_retiva VARCHAR(14), ";
            Comando += "    det_retiep VARCHAR(14), ";
            Comando += "    det_precioreal VARCHAR(14), ";
            Comando += "    det_descuento VARCHAR(14), ";
            Comando += "    det_descuentoimporte VARCHAR(14), ";
            Comando += "    det_costofinal VARCHAR(14), ";
            Comando += "    det_precio VARCHAR(14), ";
            Comando += "    det_importe VARCHAR(14), ";
            Comando += "    det_preciounitario VARCHAR(14), ";
            Comando += "    det_importeunitario VARCHAR(14), ";
            // The tax, pedimento and commission tables below each carry the ticket, branch and
            // terminal ids plus their own idtemp column, matching the columns here.
            Comando += "    det_idtemp INT, ";
            Comando += "    det_posicion INT, ";
            Comando += "    det_concargo TINYINT, ";
            Comando += "    det_compradoconfactura TINYINT, ";
            Comando += "    det_idalmacen INT, ";
            Comando += "    det_status TINYINT, ";
            Comando += "    KEY det_idticket(det_idticket), ";
            Comando += "    KEY det_idsucursal(det_idsucursal), ";
            Comando += "    KEY det_idterminal(det_idterminal) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Comando += "DROP TABLE IF EXISTS ticketsdetivasimpuestoscp; " + Environment.NewLine;
            Comando += "CREATE TABLE IF NOT EXISTS ticketsdetivasimpuestoscp ";
            Comando += "( ";
            Comando += "    ticdai_idticket INT, ";
            Comando += "    ticdai_idsucursal INT, ";
            Comando += "    ticdai_idterminal INT, ";
            Comando += "    ticdai_idtemp INT, ";
            Comando += "    ticdai_idimpuesto INT, ";
            // The composite key helps lookups that give ticai_idticket, alone or with the
            // following columns. A lookup by ticdai_idsucursal alone cannot use it, because it is
            // not the leading column.
            Comando += "    KEY ticdai_idticket(ticdai_idticket,ticdai_idsucursal,ticdai_idterminal) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Comando += "DROP TABLE IF EXISTS ticketsivasimpuestoscp; " + Environment.NewLine;
            Comando += "CREATE TABLE IF NOT EXISTS ticketsivasimpuestoscp ";
            Comando += "( ";
            Comando += "    tici_idticket INT, ";
            Comando += "    tici_idsucursal INT, ";
            Comando += "    tici_idterminal INT, ";
            // tici_importe is stored as text, like the ticket amounts, and tici_tasanombre holds
            // up to 50 characters.
            Comando += "    tici_importe VARCHAR(14), ";
            Comando += "    tici_tasanombre VARCHAR(50), ";
            Comando += "    KEY tici_idticket(tici_idticket,tici_idsucursal,tici_idterminal) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Comando += "DROP TABLE IF EXISTS ticketsformasdepagocp; " + Environment.NewLine;
            Comando += "CREATE TABLE IF NOT EXISTS ticketsformasdepagocp ";
            Comando += "( ";
            Comando += "    ticf_idticket INT, ";
            Comando += "    ticf_idsucursal INT, ";
            Comando += "    ticf_idterminal INT, ";
            Comando += "    ticf_idformapago INT, ";
            // DECIMAL(12, 2) keeps two decimals and ten digits before the point, so the largest
            // value is 9999999999.99. Extra fractional digits are rounded to two.
            Comando += "    ticf_cantidad DECIMAL(12, 2), ";
            Comando += "    ticf_cargo DECIMAL(12, 2), ";
            Comando += "    ticf_cantidadentregada DECIMAL(12, 2), ";
            Comando += "    ticf_cantidadm1 DECIMAL(12, 2), ";
            Comando += "    ticf_cargom1 DECIMAL(12, 2), ";
            Comando += "    ticf_idmoneda INT, ";
            Comando += "    ticf_tipocambio VARCHAR(14), ";
            Comando += "    ticf_referencia TEXT, ";
            Comando += "    KEY ticf_idticket(ticf_idticket,ticf_idsucursal,ticf_idterminal) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Comando += "DROP TABLE IF EXISTS ticketspedimentoscp; " + Environment.NewLine;
            Comando += "CREATE TABLE IF NOT EXISTS ticketspedimentoscp ";
            Comando += "( ";
            Comando += "    ped_idticket INT, ";
            Comando += "    ped_idsucursal INT, ";
            Comando += "    ped_idterminal INT, ";
            Comando += "    ped_idtemp INT, ";
            Comando += "    ped_idartped INT, ";
            Comando += "    ped_pedimento VARCHAR(100), ";
            Comando += "    ped_cantidad VARCHAR(15), ";
            // Unlike the other child tables, this key also includes ped_idtemp as a fourth column,
            // so a lookup can narrow down to one detail line of a ticket.
            Comando += "    KEY ped_idticket(ped_idticket,ped_idsucursal,ped_idterminal,ped_idtemp) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Comando += "DROP TABLE IF EXISTS ticketsdetcomisionescp; " + Environment.NewLine;
            // This CREATE has no IF NOT EXISTS, unlike the others. Because the DROP just before
            // has removed the table, both forms create it here.
            Comando += "CREATE TABLE ticketsdetcomisionescp ";
            Comando += "( ";
            Comando += "    detc_idticket INT, ";
            Comando += "    detc_idsucursal INT, ";
            Comando += "    detc_idterminal INT, ";
            Comando += "    detc_idtemp INT, ";
            Comando += "    detc_importe DECIMAL(12, 2), ";
            Comando += "    detc_importem1 DECIMAL(12, 2), ";
            Comando += "    detc_idtipo INT, ";
            Comando += "    detc_tipo VARCHAR(300), ";
            Comando += "    detc_comision VARCHAR(14), ";
            Comando += "    KEY detc_idticket(detc_idticket, detc_idsucursal, detc_idterminal) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // ADD COLUMN IF NOT EXISTS lets the ALTER be repeated without error on a database that
            // already has the column; each AFTER clause names a column added just before it, so
            // the order of these statements matters.
            Comando += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirhora TINYINT AFTER amb_imprimircortez; " + Environment.NewLine;
            Comando += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirm1m2separadas TINYINT AFTER amb_imprimirhora; " + Environment.NewLine;
            Comando += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarcortez TINYINT AFTER amb_imprimirm1m2separadas; " + Environment.NewLine;
            Comando += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarhora TINYINT AFTER amb_enviarcortez; " + Environment.NewLine;
            Comando += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarm1m2separadas TINYINT AFTER amb_enviarhora; " + Environment.NewLine;
            // The UPDATE has no WHERE, so every row is reset to 0 each time this step runs,
            // including rows whose flags were already set; rerunning the step overwrites user
            // settings, not only the new columns.
            Comando += "UPDATE ambientecortesz SET amb_imprimirhora = 0, amb_imprimirm1m2separadas = 0, amb_enviarcortez = 0, amb_enviarhora = 0, amb_enviarm1m2separadas = 0; " + Environment.NewLine;

            // The ambientecortesx block mirrors the ambientecortesz block but chains from
            // amb_imprimircortex and uses amb_enviarcortex in place of amb_enviarcortez. Flags
            // added to one block need the matching change in the other.
            Comando += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirhora TINYINT AFTER amb_imprimircortex; " + Environment.NewLine;
            Comando += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirm1m2separadas TINYINT AFTER amb_imprimirhora; " + Environment.NewLine;
            Comando += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarcortex TINYINT AFTER amb_imprimirm1m2separadas; " + Environment.NewLine;
            Comando += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarhora TINYINT AFTER amb_enviarcortex; " + Environment.NewLine;
            Comando += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarm1m2separadas TINYINT AFTER amb_enviarhora; " + Environment.NewLine;
            // As with the cortes z table, this sets all five new flags to 0 on every row of
            // ambientecortesx.
            Comando += "UPDATE ambientecortesx SET amb_imprimirhora = 0, amb_imprimirm1m2separadas = 0, amb_enviarcortex = 0, amb_enviarhora = 0, amb_enviarm1m2separadas = 0; " + Environment.NewLine;

            // amb_imprimirm1m2 is placed after amb_imprimirinfoweb, while the next column goes
            // after amb_mandarventasaotraterminal. The new sales columns therefore land in two
            // places of the table, and both anchor columns must already exist.
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirm1m2 TINYINT AFTER amb_imprimirinfoweb; " + Environment.NewLine;
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarmenuimprimir TINYINT AFTER amb_mandarventasaotraterminal; " + Environment.NewLine;
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_concentrararticulos TINYINT AFTER amb_mostrarmenuimprimir; " + Environment.NewLine;
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_cancelarreem TINYINT AFTER amb_concentrararticulos; " + Environment.NewLine;
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_cancelarsolocan TINYINT AFTER amb_cancelarreem; " + Environment.NewLine;
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_cancelarcanmi TINYINT AFTER amb_cancelarsolocan; " + Environment.NewLine;
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_cancelarsaldofavor TINYINT AFTER amb_cancelarcanmi; " + Environment.NewLine;
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_cancelarmandaraalmacenespecial TINYINT AFTER amb_cancelarsaldofavor; " + Environment.NewLine;

            // Unlike the cortes flags, amb_imprimirm1m2 and amb_cancelarreem start at 1; every
            // other new sales setting starts at 0, and all rows get these values because there is
            // no WHERE.
            Comando += "UPDATE ambienteventas SET ";
            Comando += "amb_imprimirm1m2 = 1, ";
            Comando += "amb_mostrarmenuimprimir = 0, ";
            Comando += "amb_concentrararticulos = 0, ";
            Comando += "amb_cancelarreem = 1, ";
            Comando += "amb_cancelarsolocan = 0, ";
            Comando += "amb_cancelarcanmi = 0, ";
            Comando += "amb_cancelarsaldofavor = 0, ";
            Comando += "amb_cancelarmandaraalmacenespecial = 0; " + Environment.NewLine;

            // amb_mostrarinfoenpie is added after amb_mostrarexistenciaautomatico, and the UPDATE
            // on the next line sets it to 1 for every row.
            Comando += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarinfoenpie TINYINT AFTER amb_mostrarexistenciaautomatico; " + Environment.NewLine;
            Comando += "UPDATE ambientearticulos SET amb_mostrarinfoenpie = 1; " + Environment.NewLine;

            // Same pattern for the clients settings: the column goes after amb_pais and every row
            // is then set to 1.
            Comando += "ALTER TABLE ambienteclientes ADD COLUMN IF NOT EXISTS amb_buscarentiemporeal TINYINT AFTER amb_pais; " + Environment.NewLine;
            Comando += "UPDATE ambienteclientes SET amb_buscarentiemporeal = 1; " + Environment.NewLine;

            // The label passed to FinMy identifies this step; the same form is used for the
            // 23102023 steps below.
            Comando += ClassC.FinMy("5-19102023");
            // The whole text, including what InicioMy and FinMy supplied, is passed in a single
            // call. exito holds the result of that save.
            bool exito = ClassC.GuardarSpNubeMy(Comando);
            // exito is true when the procedure was stored, so the call runs only after a
            // successful save.
            if (exito)
            {
                // The same name given to InicioMy is used here, so the procedure that is called is
                // the one built above.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            // A false result means either the save or the call returned false; this value alone
            // does not say which.
            return exito;
        }
        #endregion

        #region 23102023
        /// <summary>
        /// SQL Server counterpart of the 23102023 step: drops any previous upsql procedure first,
        /// then builds, stores and calls a new one; if the drop returns false nothing else runs and
        /// false is returned.
        /// </summary>
        public bool GuardarSql5_23102023 ()
        {
            // The drop runs before any SQL text is built. exito carries its result into the checks
            // that follow and is later replaced by the save result and then the call result.
            bool exito = ClassC.BorrarSpNube ("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                // Comando is built only inside this block, so a failed drop skips both the text
                // and the save.
                string Comando = ClassC.InicioSql("upsql");

                // SQL Server here has no DROP TABLE IF EXISTS form used, so existence is checked
                // in INFORMATION_SCHEMA.TABLES before dropping; the check matches on table name
                // only, not schema.
                Comando += "IF EXISTS ";
                Comando += "( ";
                // EXISTS only tests whether any row comes back. SELECT TOP 1 1 returns a constant,
                // so the selected value does not matter.
                Comando += "    SELECT TOP 1 1 ";
                Comando += "    FROM INFORMATION_SCHEMA.TABLES ";
                Comando += "    WHERE[TABLE_NAME] = 'articulosfactores' ";
                Comando += ") ";
                Comando += "BEGIN ";
                Comando += "DROP TABLE articulosfactores; ";
                Comando += "END " + Environment.NewLine;
                // The CREATE sits outside the IF block and runs every time, so articulosfactores
                // is recreated empty whether or not it existed.
                Comando += "CREATE TABLE articulosfactores ";
                Comando += "( ";
                Comando += "    artf_id INT, ";
                Comando += "    artf_consecutivo BIGINT, ";
                Comando += "    artf_nombre NVARCHAR(300) ";
                // The SQL Server form uses NVARCHAR and has no engine or charset clause. Indexes
                // are created by separate statements after the table rather than as KEY clauses
                // inside it.
                Comando += "); ";
                // Index names repeat across the three factor tables; SQL Server scopes index names
                // to their table, so artf_id can be reused on each.
                Comando += "CREATE NONCLUSTERED INDEX artf_id ON articulosfactores(artf_id); " + Environment.NewLine;
                Comando += "CREATE NONCLUSTERED INDEX artf_consecutivo ON articulosfactores(artf_consecutivo); " + Environment.NewLine;
                Comando += "IF EXISTS ";
                Comando += "( ";
                Comando += "    SELECT TOP 1 1 ";
                Comando += "    FROM INFORMATION_SCHEMA.TABLES ";
                Comando += "    WHERE[TABLE_NAME] = 'articulosfactores3' ";
                Comando += ") ";
                Comando += "BEGIN ";
                Comando += "DROP TABLE articulosfactores3; ";
                Comando += "END " + Environment.NewLine;
                // articulosfactores3 and articulosfactores4 share one layout with artf_valor and
                // artf_status, while articulosfactores has artf_nombre instead. The MySQL method
                // repeats these layouts.
                Comando += "CREATE TABLE articulosfactores3 ";
                Comando += "( ";
                Comando += "    artf_id INT, ";
                Comando += "    artf_consecutivo BIGINT, ";
                Comando += "    artf_valor NVARCHAR(14), ";
                Comando += "    artf_status TINYINT ";
                Comando += "); ";
                // Each factor table gets the same two nonclustered indexes, on artf_id and
                // artf_consecutivo.
                Comando += "CREATE NONCLUSTERED INDEX artf_id ON articulosfactores3(artf_id); " + Environment.NewLine;
                Comando += "CREATE NONCLUSTERED INDEX artf_consecutivo ON articulosfactores3(artf_consecutivo); " + Environment.NewLine;
                Comando += "IF EXISTS ";
                Comando += "( ";
                Comando += "    SELECT TOP 1 1 ";
                Comando += "    FROM INFORMATION_SCHEMA.TABLES ";
                Comando += "    WHERE[TABLE_NAME] = 'articulosfactores4' ";
                Comando += ") ";
                Comando += "BEGIN ";
                Comando += "DROP TABLE articulosfactores4; ";
                Comando += "END " + Environment.NewLine;
                Comando += "CREATE TABLE articulosfactores4 ";
                Comando += "( ";
                Comando += "    artf_id INT, ";
                Comando += "    artf_consecutivo BIGINT, ";
                Comando += "    artf_valor NVARCHAR(14), ";
                Comando += "    artf_status TINYINT ";
                Comando += "); ";
                Comando += "CREATE NONCLUSTERED INDEX artf_id ON articulosfactores4(artf_id); " + Environment.NewLine;
                Comando += "CREATE NONCLUSTERED INDEX artf_consecutivo ON articulosfactores4(artf_consecutivo); " + Environment.NewLine;

                // Each guard tests one column and adds it only when missing, so the block can run
                // again without a duplicate-column error.
                Comando += "IF NOT EXISTS ";
                Comando += "( ";
                Comando += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Comando += "    WHERE [TABLE_NAME] = 'sucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_venderenm2' ";
                Comando += ") ";
                Comando += "BEGIN ";
                // The five price columns are added together only when spre_venderenm2 is missing;
                // if a database has spre_venderenm2 but lacks any of the others, none of them are
                // added here.
                Comando += "    ALTER TABLE sucursalespreciosarticulos ADD spre_venderenm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                // WITH VALUES fills existing rows with the default when a nullable column is
                // added, so old rows read '0' or '1' rather than NULL, matching the values the
                // MySQL step writes with its UPDATE.
                Comando += "    ALTER TABLE sucursalespreciosarticulos ADD spre_porcientoespecial NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                // The three factor columns default to the text '1' and spre_porcientoespecial to
                // '0', stored in NVARCHAR(14) like the MySQL VARCHAR(14) columns.
                Comando += "    ALTER TABLE sucursalespreciosarticulos ADD spre_factor1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                Comando += "    ALTER TABLE sucursalespreciosarticulos ADD spre_factor2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                Comando += "    ALTER TABLE sucursalespreciosarticulos ADD spre_factor3 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                Comando += "END " + Environment.NewLine;

                // This guard is separate from the price block, so amb_validarivamayorquecero is
                // added whenever it is missing, whatever the state of sucursalespreciosarticulos.
                Comando += "IF NOT EXISTS ";
                Comando += "( ";
                Comando += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Comando += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_validarivamayorquecero' ";
                Comando += ") ";
                Comando += "BEGIN ";
                // Existing ambienteventas rows receive 0 through WITH VALUES, the same value the
                // MySQL step writes with its UPDATE.
                Comando += "    ALTER TABLE ambienteventas ADD amb_validarivamayorquecero TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Comando += "END " + Environment.NewLine;

                // Independent guard for ambientearticulos. A database that already has this column
                // skips only this ALTER.
                Comando += "IF NOT EXISTS ";
                Comando += "( ";
                Comando += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Comando += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_venderarticulosenm2' ";
                Comando += ") ";
                Comando += "BEGIN ";
                Comando += "    ALTER TABLE ambientearticulos ADD amb_venderarticulosenm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Comando += "END " + Environment.NewLine;

                // FinSql receives the label "5-23102023", the same label FinMy receives in the
                // MySQL method, so both forms of this step carry one label.
                Comando += ClassC.FinSql("5-23102023");
                // exito now takes the save result, replacing the result of the drop.
                exito = ClassC.GuardarSpNube(Comando);

                if (exito)
                {
                    // The call uses "upsql", the same name dropped at the start and passed to
                    // InicioSql, and runs only when the save returned true.
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            // false here means the drop, the save or the call returned false. When the drop fails,
            // neither of the others is attempted.
            return exito;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql5_23102023; it rebuilds the same three factor tables and
        /// adds the same columns, with defaults set by UPDATE instead of DEFAULT clauses.
        /// </summary>
        public bool GuardarMy5_23102023()
        {
            // This method starts building "upmy" directly; unlike the SQL Server method, there is
            // no separate drop call before it.
            string Comando = ClassC.InicioMy("upmy");

            // Dropping before CREATE makes IF NOT EXISTS always create a fresh table here, so
            // existing factor rows are discarded on every run.
            Comando += "DROP TABLE IF EXISTS articulosfactores; " + Environment.NewLine;
            // The MySQL tables declare their indexes inline as KEY clauses, using the same names
            // as the SQL Server index statements.
            Comando += "CREATE TABLE IF NOT EXISTS articulosfactores ";
            Comando += "( ";
            Comando += "    artf_id INT, ";
            Comando += "    artf_consecutivo BIGINT, ";
            Comando += "    artf_nombre VARCHAR(300), ";
            Comando += "    KEY artf_id(artf_id), ";
            Comando += "    KEY artf_consecutivo(artf_consecutivo) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // Same layout as the SQL Server articulosfactores3, with VARCHAR in place of NVARCHAR.
            Comando += "DROP TABLE IF EXISTS articulosfactores3; " + Environment.NewLine;
            Comando += "CREATE TABLE IF NOT EXISTS articulosfactores3 ";
            Comando += "( ";
            Comando += "    artf_id INT, ";
            Comando += "    artf_consecutivo BIGINT, ";
            Comando += "    artf_valor VARCHAR(14), ";
            Comando += "    artf_status TINYINT, ";
            Comando += "    KEY artf_id(artf_id), ";
            Comando += "    KEY artf_consecutivo(artf_consecutivo) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // articulosfactores4 repeats the articulosfactores3 layout exactly.
            Comando += "DROP TABLE IF EXISTS articulosfactores4; " + Environment.NewLine;
            Comando += "CREATE TABLE IF NOT EXISTS articulosfactores4 ";
            Comando += "( ";
            Comando += "    artf_id INT, ";
            Comando += "    artf_consecutivo BIGINT, ";
            Comando += "    artf_valor VARCHAR(14), ";
            Comando += "    artf_status TINYINT, ";
            Comando += "    KEY artf_id(artf_id), ";
            Comando += "    KEY artf_consecutivo(artf_consecutivo) ";
            Comando += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // AFTER spre_idproveedor requires that column to exist in sucursalespreciosarticulos;
            // the following columns chain off each other in this order.
            Comando += "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_venderenm2 TINYINT AFTER spre_idproveedor; " + Environment.NewLine;
            // Unlike the SQL Server block, which is guarded only by spre_venderenm2, each of these
            // columns is added on its own when missing. A database lacking just one of them still
            // gets it here.
            Comando += "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_porcientoespecial VARCHAR(14) AFTER spre_venderenm2; " + Environment.NewLine;
            Comando += "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_factor1 VARCHAR(14) AFTER spre_porcientoespecial; " + Environment.NewLine;
            Comando += "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_factor2 VARCHAR(14) AFTER spre_factor1; " + Environment.NewLine;
            Comando += "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_factor3 VARCHAR(14) AFTER spre_factor2; " + Environment.NewLine;
            // MySQL columns are added without defaults, so this unfiltered UPDATE gives every
            // existing row the same starting values the SQL Server step sets through DEFAULT ...
            // WITH VALUES; it also resets any values already entered.
            Comando += "UPDATE sucursalespreciosarticulos SET ";
            // The text columns receive quoted '0' and '1', matching their VARCHAR type, while the
            // TINYINT spre_venderenm2 gets a bare 0.
            Comando += "spre_venderenm2 = 0, ";
            Comando += "spre_porcientoespecial = '0', ";
            Comando += "spre_factor1 = '1', ";
            Comando += "spre_factor2 = '1', ";
            Comando += "spre_factor3 = '1'; " + Environment.NewLine;

            // Placed after amb_cancelarmandaraalmacenespecial, which the 19102023 step adds, so
            // this step expects that one to have run first.
            Comando += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_validarivamayorquecero TINYINT AFTER amb_cancelarmandaraalmacenespecial; " + Environment.NewLine;
            // Every ambienteventas row gets 0, the same value existing rows receive through WITH
            // VALUES in the SQL Server step.
            Comando += "UPDATE ambienteventas SET amb_validarivamayorquecero = 0; " + Environment.NewLine;

            // Positioned after amb_mostrarinfoenpie from the 19102023 step; running this step on a
            // database without that column would fail the ALTER.
            Comando += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_venderarticulosenm2 TINYINT AFTER amb_mostrarinfoenpie; " + Environment.NewLine;
            // Every ambientearticulos row starts with amb_venderarticulosenm2 set to 0.
            Comando += "UPDATE ambientearticulos SET amb_venderarticulosenm2 = 0; " + Environment.NewLine;

            // The label matches the one passed to FinSql in the SQL Server method.
            Comando += ClassC.FinMy("5-23102023");
            // The whole procedure text is saved in one call; nothing runs unless this returns
            // true.
            bool exito = ClassC.GuardarSpNubeMy(Comando);
            if (exito)
            {
                // As in the 19102023 step, "upmy" is called only after a successful save.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            // false means the save or the call returned false.
            return exito;
        }
        #endregion

    }
}
