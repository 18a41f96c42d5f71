using System;
using System.Data.SqlClient;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mime;
using System.Net.Sockets;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Management;
using System.Text.Json;
using Telerik.Reporting;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Builds, saves and runs the SQL Server procedure for update 4-09122022, returning false
        /// at the first step that fails. The procedure is always named upsql, so any earlier copy
        /// is dropped before the new body is saved.
        /// </summary>
        public bool GuardarSql4_09122022()
        {
            // Nothing is saved or run if the drop fails, so an older upsql body is never called by
            // mistake.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            // Each detail table first copies det_id123 into its kept id column, then drops
            // det_id123. The copy must come first, because after the drop the values are gone. The
            // column must exist when the procedure runs; there is no existence check around these
            // statements.
            ts = ts + "UPDATE ticketsdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE ticketsdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            ts = ts + "UPDATE ticketscanceladosdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE ticketscanceladosdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            ts = ts + "UPDATE cfdisfacturasdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE cfdisfacturasdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            ts = ts + "UPDATE cfdisnotasdecreditodetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN det_id123;" + Environment.NewLine;
            // The quotes table keeps its id in cotd_idtemp rather than det_idtemp, but the source
            // column is still det_id123.
            ts = ts + "UPDATE cotizacionesdetalle SET cotd_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE cotizacionesdetalle DROP COLUMN det_id123;" + Environment.NewLine; 

            // In a SQL literal, '''' is one single-quote character. This pass removes every single
            // quote from product, touch-screen, supplier, stock-card, customer and cut names, for
            // example O'Brien becomes OBrien.
            ts = ts + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '''', ''); " + Environment.NewLine;

            // The C# escape \" puts a plain double quote into the SQL literal, so this pass strips
            // double quotes from the same six columns.
            ts = ts + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '\"', ''); " + Environment.NewLine;

            // This pass strips the acute accent sign from the same six columns. The three passes
            // are independent and can run in any order. A name that is only quotes becomes an
            // empty string, not NULL, and NULL names stay NULL.
            ts = ts + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '´', ''); " + Environment.NewLine;

            // FinSql receives the version label for this update; it is written as major-ddmmyyyy,
            // here 4 and 09122022.
            ts = ts + ClassC.FinSql("4-09122022");
            // The procedure is only called after it has been saved, and the result of the call is
            // what this method reports.
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version of update 4-09122022. It uses the procedure name upmy and runs the same
        /// statements as the SQL Server method.
        /// </summary>
        public bool GuardarMy4_09122022()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts = ts + "UPDATE ticketsdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE ticketsdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            ts = ts + "UPDATE ticketscanceladosdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE ticketscanceladosdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            ts = ts + "UPDATE cfdisfacturasdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE cfdisfacturasdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            ts = ts + "UPDATE cfdisnotasdecreditodetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN det_id123;" + Environment.NewLine;
            ts = ts + "UPDATE cotizacionesdetalle SET cotd_idtemp = det_id123;" + Environment.NewLine;
            ts = ts + "ALTER TABLE cotizacionesdetalle DROP COLUMN det_id123;" + Environment.NewLine;

            ts = ts + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;
            ts = ts + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '''', ''); " + Environment.NewLine;

            ts = ts + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '\"', ''); " + Environment.NewLine;
            ts = ts + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '\"', ''); " + Environment.NewLine;

            ts = ts + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '´', ''); " + Environment.NewLine;
            ts = ts + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '´', ''); " + Environment.NewLine;

            ts = ts + ClassC.FinMy("4-09122022");
            
            // A failed save stops the update before upmy is called.
            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// SQL Server procedure for update 4-16122022. It adds the favourite flag and rebuilds the
        /// two removed-item tables.
        /// </summary>
        public bool GuardarSql4_16122022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            // The column is added only if INFORMATION_SCHEMA does not list it yet, so a second run
            // leaves it alone. DEFAULT 0 WITH VALUES sets 0 in rows that already exist, not only
            // in new rows.
            ts = ts + "IF NOT EXISTS ";
            ts = ts + "( ";
            ts = ts + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            ts = ts + "    WHERE [TABLE_NAME] = 'articulosfiltrosespeciales' AND [COLUMN_NAME] = 'artf_favorito' ";
            ts = ts + ") ";
            ts = ts + "BEGIN ";
            ts = ts + "    ALTER TABLE articulosfiltrosespeciales ADD artf_favorito TINYINT NULL DEFAULT 0 WITH VALUES; ";
            ts = ts + "END " + Environment.NewLine;

            // If articulosremovidoscuentas exists it is dropped and recreated, so each run
            // discards any rows already stored in it.
            ts = ts + "IF EXISTS ";
            ts = ts + "( ";
            ts = ts + "    SELECT TOP 1 1 ";
            ts = ts + "    FROM INFORMATION_SCHEMA.TABLES ";
            ts = ts + "    WHERE[TABLE_NAME] = 'articulosremovidoscuentas' ";
            ts = ts + ") ";
            ts = ts + "BEGIN ";
            ts = ts + "DROP TABLE articulosremovidoscuentas; ";
            ts = ts + "END ";
            ts = ts + "CREATE TABLE articulosremovidoscuentas ";
            ts = ts + "( ";
            ts = ts + "    artr_idsucursal INT, ";
            ts = ts + "    artr_idterminal INT, ";
            ts = ts + "    artr_idcortez INT, ";
            ts = ts + "    artr_idcortex INT, ";
            ts = ts + "    artr_idarticulo INT, ";
            ts = ts + "    artr_articulo NVARCHAR(300), ";
            ts = ts + "    artr_idusuario INT, ";
            ts = ts + "    artr_usuario NVARCHAR(300), ";
            ts = ts + "    artr_cantidad DECIMAL(13,3), ";
            ts = ts + "    artr_precio DECIMAL(12,2), ";
            ts = ts + "    artr_fecha DATETIME, ";
            ts = ts + "    artr_enviado TINYINT ";
            ts = ts + "); ";
            // Index names only need to be unique within a table, so both removed-item tables can
            // use the name artr_fecha.
            ts = ts + "CREATE NONCLUSTERED INDEX artr_fecha ON articulosremovidoscuentas(artr_fecha); " + Environment.NewLine;

            // Same drop-and-recreate as above for the receipts table. The two tables keep
            // identical columns.
            ts = ts + "IF EXISTS ";
            ts = ts + "( ";
            ts = ts + "    SELECT TOP 1 1 ";
            ts = ts + "    FROM INFORMATION_SCHEMA.TABLES ";
            ts = ts + "    WHERE[TABLE_NAME] = 'articulosremovidosrecibos' ";
            ts = ts + ") ";
            ts = ts + "BEGIN ";
            ts = ts + "DROP TABLE articulosremovidosrecibos; ";
            ts = ts + "END ";
            ts = ts + "CREATE TABLE articulosremovidosrecibos ";
            ts = ts + "( ";
            ts = ts + "    artr_idsucursal INT, ";
            ts = ts + "    artr_idterminal INT, ";
            ts = ts + "    artr_idcortez INT, ";
            ts = ts + "    artr_idcortex INT, ";
            ts = ts + "    artr_idarticulo INT, ";
            ts = ts + "    artr_articulo NVARCHAR(300), ";
            ts = ts + "    artr_idusuario INT, ";
            ts = ts + "    artr_usuario NVARCHAR(300), ";
            ts = ts + "    artr_cantidad DECIMAL(13,3), ";
            ts = ts + "    artr_precio DECIMAL(12,2), ";
            ts = ts + "    artr_fecha DATETIME, ";
            ts = ts + "    artr_enviado TINYINT ";
            ts = ts + "); ";
            ts = ts + "CREATE NONCLUSTERED INDEX artr_fecha ON articulosremovidosrecibos(artr_fecha); " + Environment.NewLine;

            ts = ts + ClassC.FinSql("4-16122022");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version of update 4-16122022.
        /// </summary>
        public bool GuardarMy4_16122022()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            // MySQL has no WITH VALUES clause, so the next statement sets the flag to 0 in a
            // separate step. That UPDATE has no WHERE, so every run resets every row's flag to 0.
            ts = ts + "ALTER TABLE articulosfiltrosespeciales ADD COLUMN IF NOT EXISTS artf_favorito TINYINT AFTER artf_activoz; " + Environment.NewLine;
            ts = ts + "UPDATE articulosfiltrosespeciales SET artf_favorito = 0; " + Environment.NewLine;

            // Here the removed-item tables are created only if missing, so rows already stored
            // survive a rerun. The SQL Server version drops and recreates them instead. KEY inside
            // the definition builds the same date index.
            ts = ts + "CREATE TABLE IF NOT EXISTS articulosremovidoscuentas ";
            ts = ts + "( ";
            ts = ts + "    artr_idsucursal INT, ";
            ts = ts + "    artr_idterminal INT, ";
            ts = ts + "    artr_idcortez INT, ";
            ts = ts + "    artr_idcortex INT, ";
            ts = ts + "    artr_idarticulo INT, ";
            ts = ts + "    artr_articulo VARCHAR(300), ";
            ts = ts + "    artr_idusuario INT, ";
            ts = ts + "    artr_usuario VARCHAR(300), ";
            ts = ts + "    artr_cantidad DECIMAL(13,3), ";
            ts = ts + "    artr_precio DECIMAL(12,2), ";
            ts = ts + "    artr_fecha DATETIME, ";
            ts = ts + "    artr_enviado TINYINT, ";
            ts = ts + "    KEY artr_fecha(artr_fecha) ";
            ts = ts + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            ts = ts + "CREATE TABLE IF NOT EXISTS articulosremovidosrecibos ";
            ts = ts + "( ";
            ts = ts + "    artr_idsucursal INT, ";
            ts = ts + "    artr_idterminal INT, ";
            ts = ts + "    artr_idcortez INT, ";
            ts = ts + "    artr_idcortex INT, ";
            ts = ts + "    artr_idarticulo INT, ";
            ts = ts + "    artr_articulo VARCHAR(300), ";
            ts = ts + "    artr_idusuario INT, ";
            ts = ts + "    artr_usuario VARCHAR(300), ";
            ts = ts + "    artr_cantidad DECIMAL(13,3), ";
            ts = ts + "    artr_precio DECIMAL(12,2), ";
            ts = ts + "    artr_fecha DATETIME, ";
            ts = ts + "    artr_enviado TINYINT, ";
            ts = ts + "    KEY artr_fecha(artr_fecha) ";
            ts = ts + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            ts = ts + ClassC.FinMy("4-16122022");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// SQL Server update 4-25122022 adds a receipts total to both cut tables, each guarded by
        /// its own existence check.
        /// </summary>
        public bool GuardarSql4_25122022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            ts = ts + "IF NOT EXISTS ";
            ts = ts + "( ";
            ts = ts + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            ts = ts + "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalrecibos' ";
            ts = ts + ") ";
            ts = ts + "BEGIN ";
            // WITH VALUES sets 0.00 in cut rows that already exist.
            ts = ts + "    ALTER TABLE cortesz ADD corz_totalrecibos DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
            ts = ts + "END " + Environment.NewLine;

            ts = ts + "IF NOT EXISTS ";
            ts = ts + "( ";
            ts = ts + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            ts = ts + "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalrecibos' ";
            ts = ts + ") ";
            ts = ts + "BEGIN ";
            ts = ts + "    ALTER TABLE cortesx ADD corx_totalrecibos DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
            ts = ts + "END " + Environment.NewLine;

            ts = ts + ClassC.FinSql("4-25122022");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version of update 4-25122022. AFTER only sets where the column appears in the
        /// table. The following UPDATE sets the totals to 0.00 in every row on every run.
        /// </summary>
        public bool GuardarMy4_25122022()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts = ts + "ALTER TABLE cortesz ADD COLUMN IF NOT EXISTS corz_totalrecibos DECIMAL(12,2) AFTER corz_horafin; " + Environment.NewLine;
            ts = ts + "UPDATE cortesz SET corz_totalrecibos = 0.00; " + Environment.NewLine;

            ts = ts + "ALTER TABLE cortesx ADD COLUMN IF NOT EXISTS corx_totalrecibos DECIMAL(12,2) AFTER corx_horafin; " + Environment.NewLine;
            ts = ts + "UPDATE cortesx SET corx_totalrecibos = 0.00; " + Environment.NewLine;

            ts = ts + ClassC.FinMy("4-25122022");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// SQL Server update 4-27122022 builds ticketspedimentos. Any existing table is dropped
        /// first, so its rows are lost on every run.
        /// </summary>
        public bool GuardarSql4_27122022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            ts = ts + "IF EXISTS ";
            ts = ts + "( ";
            ts = ts + "    SELECT TOP 1 1 ";
            ts = ts + "    FROM INFORMATION_SCHEMA.TABLES ";
            ts = ts + "    WHERE[TABLE_NAME] = 'ticketspedimentos' ";
            ts = ts + ") ";
            ts = ts + "BEGIN ";
            ts = ts + "DROP TABLE ticketspedimentos; ";
            ts = ts + "END ";
            ts = ts + "CREATE TABLE ticketspedimentos ";
            ts = ts + "( ";
            ts = ts + "    ped_idticket INT, ";
            ts = ts + "    ped_idsucursal INT, ";
            ts = ts + "    ped_idterminal INT, ";
            ts = ts + "    ped_idtemp INT, ";
            ts = ts + "    ped_idartped INT, ";
            ts = ts + "    ped_pedimento NVARCHAR(100), ";
            // ped_cantidad is stored as text, not as a number, and the MySQL version keeps the
            // same text type.
            ts = ts + "    ped_cantidad NVARCHAR(15) ";
            ts = ts + "); ";
            // The four-column index matches how a ticket detail row is identified: ticket, branch,
            // terminal and temp id.
            ts = ts + "CREATE NONCLUSTERED INDEX ped_idticket ON ticketspedimentos(ped_idticket,ped_idsucursal,ped_idterminal,ped_idtemp); " + Environment.NewLine;

            ts = ts + ClassC.FinSql("4-27122022");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version of update 4-27122022. The table is created only if missing, so existing
        /// rows are kept.
        /// </summary>
        public bool GuardarMy4_27122022()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts = ts + "CREATE TABLE IF NOT EXISTS ticketspedimentos ";
            ts = ts + "( ";
            ts = ts + "    ped_idticket INT, ";
            ts = ts + "    ped_idsucursal INT, ";
            ts = ts + "    ped_idterminal INT, ";
            ts = ts + "    ped_idtemp INT, ";
            ts = ts + "    ped_idartped INT, ";
            ts = ts + "    ped_pedimento VARCHAR(100), ";
            ts = ts + "    ped_cantidad VARCHAR(15), ";
            ts = ts + "    KEY ped_idticket(ped_idticket,ped_idsucursal,ped_idterminal,ped_idtemp) ";
            ts = ts + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            ts = ts + ClassC.FinMy("4-27122022");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// This update changes no schema. It only saves and runs a procedure made of the standard
        /// start and end, which records version 5-01012023.
        /// </summary>
        public bool GuardarSql5_01012023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            ts = ts + ClassC.FinSql("5-01012023");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version with no schema change. It only records version 5-01012023.
        /// </summary>
        public bool GuardarMy5_01012023()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts = ts + ClassC.FinMy("5-01012023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// SQL Server update 5-12022023 rebuilds the basic customer order tables. The drops remove
        /// every stored order and order line on each run.
        /// </summary>
        public bool GuardarSql5_12022023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            ts += "IF EXISTS ";
            ts += "( ";
            ts += "    SELECT TOP 1 1 ";
            ts += "    FROM INFORMATION_SCHEMA.TABLES ";
            ts += "    WHERE[TABLE_NAME] = 'pedidosctebasico' ";
            ts += ") ";
            ts += "BEGIN ";
            ts += "    DROP TABLE pedidosctebasico; ";
            ts += "END " + Environment.NewLine;

            ts += "CREATE TABLE pedidosctebasico ";
            ts += "( ";
            // pedcb_id is BIGINT, and pcbd_idpedido in the detail table uses the same type so the
            // two can be matched.
            ts += "        pedcb_id BIGINT, ";
            ts += "        pedcb_idcliente INT, ";
            ts += "        pedcb_nombrecliente NVARCHAR(300), ";
            ts += "        pedcb_telefono NVARCHAR(300), ";
            ts += "        pedcb_correo NVARCHAR(300), ";
            ts += "        pedcb_idsucursal INT, ";
            ts += "        pedcb_fecha DATETIME, ";
            ts += "        pedcb_fechaentrega DATETIME, ";
            ts += "        pedcb_fechaentregado DATETIME, ";
            ts += "        pedcb_total DECIMAL(12,2), ";
            ts += "        pedcb_surtido TINYINT, ";
            ts += "        pedcb_observaciones NVARCHAR(MAX) ";
            ts += "); ";
            ts += "CREATE NONCLUSTERED INDEX pedcb_id ON pedidosctebasico(pedcb_id,pedcb_idsucursal); ";
            ts += "CREATE NONCLUSTERED INDEX pedcb_fechaentrega ON pedidosctebasico(pedcb_fechaentrega); " + Environment.NewLine;

            ts += "IF EXISTS ";
            ts += "( ";
            ts += "    SELECT TOP 1 1 ";
            ts += "    FROM INFORMATION_SCHEMA.TABLES ";
            ts += "    WHERE[TABLE_NAME] = 'pedidosctebasicodetalle' ";
            ts += ") ";
            ts += "BEGIN ";
            ts += "    DROP TABLE pedidosctebasicodetalle; ";
            ts += "END " + Environment.NewLine;

            ts += "CREATE TABLE pedidosctebasicodetalle ";
            ts += "( ";
            ts += "        pcbd_idpedido BIGINT, ";
            ts += "        pcbd_idsucursal INT, ";
            ts += "        pcbd_idarticulo INT, ";
            ts += "        pcbd_cantidad DECIMAL(13,3), ";
            ts += "        pcbd_um NVARCHAR(30), ";
            ts += "        pcbd_cantidad2 DECIMAL(13,3), ";
            ts += "        pcbd_um2 NVARCHAR(30), ";
            ts += "        pcbd_precio DECIMAL(12,2), ";
            ts += "        pcbd_importe DECIMAL(12,2), ";
            ts += "        pcbd_posicion INT, ";
            ts += "        pcbd_observaciones NVARCHAR(MAX) ";
            ts += "); ";
            ts += "CREATE NONCLUSTERED INDEX pcbd_idpedido ON pedidosctebasicodetalle(pcbd_idpedido,pcbd_idsucursal); " + Environment.NewLine;

            ts = ts + ClassC.FinSql("5-12022023");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version of update 5-12022023. The explicit DROP runs first, so the IF NOT EXISTS
        /// that follows always creates a new empty table.
        /// </summary>
        public bool GuardarMy5_12022023()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts = ts + "DROP TABLE IF EXISTS pedidosctebasico; " + Environment.NewLine;
            ts += "CREATE TABLE IF NOT EXISTS pedidosctebasico ";
            ts += "( ";
            ts += "    pedcb_id BIGINT, ";
            ts += "    pedcb_idcliente INT, ";
            ts += "    pedcb_nombrecliente VARCHAR(300), ";
            ts += "    pedcb_telefono VARCHAR(300), ";
            ts += "    pedcb_correo VARCHAR(300), ";
            ts += "    pedcb_idsucursal INT, ";
            ts += "    pedcb_fecha DATETIME, ";
            ts += "    pedcb_fechaentrega DATETIME, ";
            ts += "    pedcb_fechaentregado DATETIME, ";
            ts += "    pedcb_total DECIMAL(12,2), ";
            ts += "    pedcb_surtido TINYINT, ";
            ts += "    pedcb_observaciones TEXT, ";
            ts += "    KEY pedcb_id(pedcb_id, pedcb_idsucursal), ";
            ts += "    KEY pedcb_fechaentrega(pedcb_fechaentrega) ";
            ts = ts + ") ENGINE = INNODB DEFAULT CHARSET = utf8;" + Environment.NewLine;

            ts = ts + "DROP TABLE IF EXISTS pedidosctebasicodetalle; " + Environment.NewLine;
            ts += "CREATE TABLE IF NOT EXISTS pedidosctebasicodetalle ";
            ts += "( ";
            ts += "    pcbd_idpedido BIGINT, ";
            ts += "    pcbd_idsucursal INT, ";
            ts += "    pcbd_idarticulo INT, ";
            ts += "    pcbd_cantidad DECIMAL(13,3), ";
            ts += "    pcbd_um VARCHAR(30), ";
            ts += "    pcbd_cantidad2 DECIMAL(13,3), ";
            ts += "    pcbd_um2 VARCHAR(30), ";
            ts += "    pcbd_precio DECIMAL(12,2), ";
            ts += "    pcbd_importe DECIMAL(12,2), ";
            ts += "    pcbd_posicion INT, ";
            ts += "    pcbd_observaciones TEXT, ";
            ts += "    KEY pcbd_idpedido(pcbd_idpedido, pcbd_idsucursal) ";
            ts = ts + ") ENGINE = INNODB DEFAULT CHARSET = utf8;" + Environment.NewLine;

            ts = ts + ClassC.FinMy("5-12022023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// SQL Server update 5-13022023 adds three text price columns together.
        /// </summary>
        public bool GuardarSql5_13022023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            // Only the first column is checked. When it is present, the other two are assumed to
            // be present as well and none of the three is added. If only some of them exist, the
            // ALTERs inside the block fail on the ones that are already there.
            ts += "IF NOT EXISTS ";
            ts += "( ";
            ts += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            ts += "    WHERE [TABLE_NAME] = 'sucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_costopresentacionm1' ";
            ts += ") ";
            ts += "BEGIN ";

            // WITH VALUES puts '1' into every existing row of the three new columns.
            ts += "    ALTER TABLE sucursalespreciosarticulos ADD spre_costopresentacionm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
            ts += "    ALTER TABLE sucursalespreciosarticulos ADD spre_costounidadm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
            ts += "    ALTER TABLE sucursalespreciosarticulos ADD spre_preciom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";

            ts += "END " + Environment.NewLine;

            ts = ts + ClassC.FinSql("5-13022023");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version of update 5-13022023. Each column has its own IF NOT EXISTS, and the final
        /// UPDATE sets all three to '1' in every row on every run.
        /// </summary>
        public bool GuardarMy5_13022023()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts = ts + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_costopresentacionm1 VARCHAR(14) AFTER spre_costounidad; " + Environment.NewLine;
            // spre_costounidadm1 is placed after spre_costopresentacionm1, so the statement above
            // must run first.
            ts = ts + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_costounidadm1 NVARCHAR(14) AFTER spre_costopresentacionm1; " + Environment.NewLine;
            ts = ts + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_preciom1 NVARCHAR(14) AFTER spre_precio; " + Environment.NewLine;
            ts = ts + "UPDATE sucursalespreciosarticulos SET spre_costopresentacionm1 = '1', spre_costounidadm1 = '1', spre_preciom1 = '1'; " + Environment.NewLine;

            ts = ts + ClassC.FinMy("5-13022023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// SQL Server update 5-19022023 copies the current costs and price into the m1 columns. It
        /// needs those columns from update 5-13022023, so it must run after that update.
        /// </summary>
        public bool GuardarSql5_19022023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            // The m1 columns are NVARCHAR(14), so each copied value is converted to text. A value
            // whose text is longer than 14 characters makes the statement fail.
            ts += "UPDATE sucursalespreciosarticulos SET spre_costopresentacionm1 = spre_costopresentacion;";
            ts += "UPDATE sucursalespreciosarticulos SET spre_costounidadm1 = spre_costounidad;";
            ts += "UPDATE sucursalespreciosarticulos SET spre_preciom1 = spre_precio;";

            ts = ts + ClassC.FinSql("5-19022023");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version of update 5-19022023, with the same requirement that update 5-13022023 ran
        /// first.
        /// </summary>
        public bool GuardarMy5_19022023()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts += "UPDATE sucursalespreciosarticulos SET spre_costopresentacionm1 = spre_costopresentacion;";
            ts += "UPDATE sucursalespreciosarticulos SET spre_costounidadm1 = spre_costounidad;";
            ts += "UPDATE sucursalespreciosarticulos SET spre_preciom1 = spre_precio;";
            
            ts = ts + ClassC.FinMy("5-19022023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// This update has no schema change. It only records version 5-13032023.
        /// </summary>
        public bool GuardarSql5_13032023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            ts = ts + ClassC.FinSql("5-13032023");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version that only records version 5-13032023.
        /// </summary>
        public bool GuardarMy5_13032023()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts = ts + ClassC.FinMy("5-13032023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// This update has no schema change. It only records version 5-14032023.
        /// </summary>
        public bool GuardarSql5_14032023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string ts = "";
            ts = ClassC.InicioSql("upsql");

            ts = ts + ClassC.FinSql("5-14032023");
            exito = ClassC.GuardarSpNube(ts); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version that only records version 5-14032023.
        /// </summary>
        public bool GuardarMy5_14032023()
        {
            string ts = "";
            ts = ClassC.InicioMy("upmy");

            ts = ts + ClassC.FinMy("5-14032023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(ts);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

    }
}
