/*
 * Builds and runs schema and data upgrade scripts for the cloud databases, with one SQL Server
 * method and one MySQL method per version label. Each SQL Server method passes a DROP PROCEDURE IF
 * EXISTS upsql statement to ClassC.BorrarSpNube and starts its script with the text from
 * ClassC.InicioSql. It then appends its statements, adds the text from ClassC.FinSql for its
 * label, hands the script to GuardarSpNube and calls LlamarSpNube with "upsql". The MySQL methods
 * follow the same path with InicioMy, FinMy, GuardarSpNubeMy and LlamarSpNubeMy under the name
 * "upmy". A false from any step ends the method with false. The 5_19022023 pair copies into
 * columns that the 5_13022023 pair adds, so that pair depends on order.
 */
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
        /// On SQL Server, copies detail-line ids out of det_id123 in five detail tables and drops
        /// that column, then strips three quote characters from name columns in six tables. Returns
        /// false as soon as the drop or save step fails; otherwise it returns what LlamarSpNube
        /// reports.
        /// </summary>
        public bool GuardarSql4_09122022()
        {
            // If this drop step fails, nothing else runs and the method returns false without
            // building the script.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            // The text InicioSql returns for "upsql" starts the script; every statement below is
            // appended to this one string, and nothing reaches the server until GuardarSpNube.
            sql = ClassC.InicioSql("upsql");

            // Each copy into the temp id column must come before the matching DROP COLUMN, because
            // the drop discards det_id123 together with its values.
            sql = sql + "UPDATE ticketsdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE ticketsdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            sql = sql + "UPDATE ticketscanceladosdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE ticketscanceladosdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            sql = sql + "UPDATE cfdisfacturasdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisfacturasdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            sql = sql + "UPDATE cfdisnotasdecreditodetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN det_id123;" + Environment.NewLine;
            // In cotizacionesdetalle the target column is cotd_idtemp, while the source column is
            // still named det_id123.
            sql = sql + "UPDATE cotizacionesdetalle SET cotd_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE cotizacionesdetalle DROP COLUMN det_id123;" + Environment.NewLine; 

            // Inside a SQL literal, four quote marks denote one single quote, so these six updates
            // remove every apostrophe from the name columns; for example MESA 2'A becomes MESA 2A.
            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '''', ''); " + Environment.NewLine;

            // The C# escape \" places a bare double quote inside the SQL literal, so this pass
            // removes double quotes from the same six columns; TUBO 1/2" becomes TUBO 1/2.
            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '\"', ''); " + Environment.NewLine;

            // This third pass removes the standalone acute accent ´ from the same six columns.
            // Each pass targets a different character, so the three passes can run in any order.
            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '´', ''); " + Environment.NewLine;

            // The version label given to FinSql matches this method's name suffix, and its text is
            // appended last.
            sql = sql + ClassC.FinSql("4-09122022");
            // LlamarSpNube is reached only when this call returns true; a failure here returns
            // false and leaves upsql unexecuted.
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            // The method's result is whatever this call reports.
            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL twin of GuardarSql4_09122022 with the same statements. Unlike the SQL Server path,
        /// it makes no separate drop call before GuardarSpNubeMy.
        /// </summary>
        public bool GuardarMy4_09122022()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            // As on SQL Server, each copy must run before the DROP COLUMN that removes its source.
            sql = sql + "UPDATE ticketsdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE ticketsdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            sql = sql + "UPDATE ticketscanceladosdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE ticketscanceladosdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            sql = sql + "UPDATE cfdisfacturasdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisfacturasdetalle DROP COLUMN det_id123;" + Environment.NewLine;
            sql = sql + "UPDATE cfdisnotasdecreditodetalle SET det_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN det_id123;" + Environment.NewLine;
            sql = sql + "UPDATE cotizacionesdetalle SET cotd_idtemp = det_id123;" + Environment.NewLine;
            sql = sql + "ALTER TABLE cotizacionesdetalle DROP COLUMN det_id123;" + Environment.NewLine;

            // MySQL also reads a doubled quote inside a single-quoted literal as one apostrophe,
            // so this pass strips the same character as its SQL Server counterpart.
            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '''', ''); " + Environment.NewLine;

            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '\"', ''); " + Environment.NewLine;

            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '´', ''); " + Environment.NewLine;

            // The same label as the SQL Server twin is passed to FinMy.
            sql = sql + ClassC.FinMy("4-09122022");
            
            // A false result here returns at once, so LlamarSpNubeMy runs only after this call
            // succeeds.
            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// On SQL Server, adds a favourite flag to articulosfiltrosespeciales and rebuilds the two
        /// removed-article tables.
        /// </summary>
        public bool GuardarSql4_16122022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            // The INFORMATION_SCHEMA.COLUMNS guard runs the ADD only when artf_favorito is
            // missing, so rerunning the procedure does not hit a duplicate column. WITH VALUES
            // writes the default 0 into existing rows instead of leaving them NULL.
            sql = sql + "IF NOT EXISTS ";
            sql = sql + "( ";
            sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            sql = sql + "    WHERE [TABLE_NAME] = 'articulosfiltrosespeciales' AND [COLUMN_NAME] = 'artf_favorito' ";
            sql = sql + ") ";
            sql = sql + "BEGIN ";
            sql = sql + "    ALTER TABLE articulosfiltrosespeciales ADD artf_favorito TINYINT NULL DEFAULT 0 WITH VALUES; ";
            sql = sql + "END " + Environment.NewLine;

            // An existing articulosremovidoscuentas is dropped and created again, so every run of
            // this procedure leaves the table empty. The MySQL twin keeps the table and its rows
            // instead.
            sql = sql + "IF EXISTS ";
            sql = sql + "( ";
            sql = sql + "    SELECT TOP 1 1 ";
            sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
            sql = sql + "    WHERE[TABLE_NAME] = 'articulosremovidoscuentas' ";
            sql = sql + ") ";
            sql = sql + "BEGIN ";
            sql = sql + "DROP TABLE articulosremovidoscuentas; ";
            sql = sql + "END ";
            sql = sql + "CREATE TABLE articulosremovidoscuentas ";
            sql = sql + "( ";
            sql = sql + "    artr_idsucursal INT, ";
            sql = sql + "    artr_idterminal INT, ";
            sql = sql + "    artr_idcortez INT, ";
            sql = sql + "    artr_idcortex INT, ";
            sql = sql + "    artr_idarticulo INT, ";
            sql = sql + "    artr_articulo NVARCHAR(300), ";
            sql = sql + "    artr_idusuario INT, ";
            sql = sql + "    artr_usuario NVARCHAR(300), ";
            // Quantity keeps three decimals and price keeps two, the same precision the order
            // detail table uses further down.
            sql = sql + "    artr_cantidad DECIMAL(13,3), ";
            sql = sql + "    artr_precio DECIMAL(12,2), ";
            sql = sql + "    artr_fecha DATETIME, ";
            sql = sql + "    artr_enviado TINYINT ";
            sql = sql + "); ";
            // SQL Server scopes index names to their table, so both removed-article tables can use
            // the index name artr_fecha.
            sql = sql + "CREATE NONCLUSTERED INDEX artr_fecha ON articulosremovidoscuentas(artr_fecha); " + Environment.NewLine;

            // articulosremovidosrecibos has the same columns and index as
            // articulosremovidoscuentas and is rebuilt the same way, losing its rows on each run.
            sql = sql + "IF EXISTS ";
            sql = sql + "( ";
            sql = sql + "    SELECT TOP 1 1 ";
            sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
            sql = sql + "    WHERE[TABLE_NAME] = 'articulosremovidosrecibos' ";
            sql = sql + ") ";
            sql = sql + "BEGIN ";
            sql = sql + "DROP TABLE articulosremovidosrecibos; ";
            sql = sql + "END ";
            sql = sql + "CREATE TABLE articulosremovidosrecibos ";
            sql = sql + "( ";
            sql = sql + "    artr_idsucursal INT, ";
            sql = sql + "    artr_idterminal INT, ";
            sql = sql + "    artr_idcortez INT, ";
            sql = sql + "    artr_idcortex INT, ";
            sql = sql + "    artr_idarticulo INT, ";
            sql = sql + "    artr_articulo NVARCHAR(300), ";
            sql = sql + "    artr_idusuario INT, ";
            sql = sql + "    artr_usuario NVARCHAR(300), ";
            sql = sql + "    artr_cantidad DECIMAL(13,3), ";
            sql = sql + "    artr_precio DECIMAL(12,2), ";
            sql = sql + "    artr_fecha DATETIME, ";
            sql = sql + "    artr_enviado TINYINT ";
            sql = sql + "); ";
            sql = sql + "CREATE NONCLUSTERED INDEX artr_fecha ON articulosremovidosrecibos(artr_fecha); " + Environment.NewLine;

            sql = sql + ClassC.FinSql("4-16122022");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL version: adds the favourite flag if it is missing and creates the two tables only
        /// when they are absent, so existing rows in them survive a rerun.
        /// </summary>
        public bool GuardarMy4_16122022()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            // AFTER artf_activoz fixes the new column's position, so the ALTER fails if
            // artf_activoz does not exist. The following UPDATE runs on every execution and sets
            // every row's flag to 0, which fills the role of WITH VALUES on SQL Server.
            sql = sql + "ALTER TABLE articulosfiltrosespeciales ADD COLUMN IF NOT EXISTS artf_favorito TINYINT AFTER artf_activoz; " + Environment.NewLine;
            sql = sql + "UPDATE articulosfiltrosespeciales SET artf_favorito = 0; " + Environment.NewLine;

            sql = sql + "CREATE TABLE IF NOT EXISTS articulosremovidoscuentas ";
            sql = sql + "( ";
            sql = sql + "    artr_idsucursal INT, ";
            sql = sql + "    artr_idterminal INT, ";
            sql = sql + "    artr_idcortez INT, ";
            sql = sql + "    artr_idcortex INT, ";
            sql = sql + "    artr_idarticulo INT, ";
            sql = sql + "    artr_articulo VARCHAR(300), ";
            sql = sql + "    artr_idusuario INT, ";
            sql = sql + "    artr_usuario VARCHAR(300), ";
            sql = sql + "    artr_cantidad DECIMAL(13,3), ";
            sql = sql + "    artr_precio DECIMAL(12,2), ";
            sql = sql + "    artr_fecha DATETIME, ";
            sql = sql + "    artr_enviado TINYINT, ";
            // A KEY clause inside CREATE TABLE declares the artr_fecha index that SQL Server
            // creates with a separate statement; MySQL index names are also scoped per table.
            sql = sql + "    KEY artr_fecha(artr_fecha) ";
            // VARCHAR columns with the utf8 charset are used here where SQL Server uses NVARCHAR.
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            sql = sql + "CREATE TABLE IF NOT EXISTS articulosremovidosrecibos ";
            sql = sql + "( ";
            sql = sql + "    artr_idsucursal INT, ";
            sql = sql + "    artr_idterminal INT, ";
            sql = sql + "    artr_idcortez INT, ";
            sql = sql + "    artr_idcortex INT, ";
            sql = sql + "    artr_idarticulo INT, ";
            sql = sql + "    artr_articulo VARCHAR(300), ";
            sql = sql + "    artr_idusuario INT, ";
            sql = sql + "    artr_usuario VARCHAR(300), ";
            sql = sql + "    artr_cantidad DECIMAL(13,3), ";
            sql = sql + "    artr_precio DECIMAL(12,2), ";
            sql = sql + "    artr_fecha DATETIME, ";
            sql = sql + "    artr_enviado TINYINT, ";
            sql = sql + "    KEY artr_fecha(artr_fecha) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            sql = sql + ClassC.FinMy("4-16122022");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// On SQL Server, adds a receipts total column to both cortesz and cortesx. Each column has
        /// its own existence check, so either one can be added while the other already exists.
        /// </summary>
        public bool GuardarSql4_25122022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            sql = sql + "IF NOT EXISTS ";
            sql = sql + "( ";
            sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            sql = sql + "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalrecibos' ";
            sql = sql + ") ";
            sql = sql + "BEGIN ";
            // NULL DEFAULT 0.00 WITH VALUES gives rows already in cortesz 0.00 rather than NULL.
            sql = sql + "    ALTER TABLE cortesz ADD corz_totalrecibos DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
            sql = sql + "END " + Environment.NewLine;

            sql = sql + "IF NOT EXISTS ";
            sql = sql + "( ";
            sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            sql = sql + "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalrecibos' ";
            sql = sql + ") ";
            sql = sql + "BEGIN ";
            // The same guarded add for cortesx, with the same 0.00 backfill.
            sql = sql + "    ALTER TABLE cortesx ADD corx_totalrecibos DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
            sql = sql + "END " + Environment.NewLine;

            sql = sql + ClassC.FinSql("4-25122022");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        public bool GuardarMy4_25122022()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            // The column is placed after corz_horafin and then zeroed in every row. The zeroing
            // also runs when the column already existed, which overwrites any totals stored there.
            sql = sql + "ALTER TABLE cortesz ADD COLUMN IF NOT EXISTS corz_totalrecibos DECIMAL(12,2) AFTER corz_horafin; " + Environment.NewLine;
            sql = sql + "UPDATE cortesz SET corz_totalrecibos = 0.00; " + Environment.NewLine;

            // The same add and zeroing is applied to cortesx after corx_horafin.
            sql = sql + "ALTER TABLE cortesx ADD COLUMN IF NOT EXISTS corx_totalrecibos DECIMAL(12,2) AFTER corx_horafin; " + Environment.NewLine;
            sql = sql + "UPDATE cortesx SET corx_totalrecibos = 0.00; " + Environment.NewLine;

            sql = sql + ClassC.FinMy("4-25122022");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// Rebuilds ticketspedimentos on SQL Server: any existing copy is dropped with its rows and
        /// created empty.
        /// </summary>
        public bool GuardarSql4_27122022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            sql = sql + "IF EXISTS ";
            sql = sql + "( ";
            sql = sql + "    SELECT TOP 1 1 ";
            sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
            sql = sql + "    WHERE[TABLE_NAME] = 'ticketspedimentos' ";
            sql = sql + ") ";
            sql = sql + "BEGIN ";
            sql = sql + "DROP TABLE ticketspedimentos; ";
            sql = sql + "END ";
            sql = sql + "CREATE TABLE ticketspedimentos ";
            sql = sql + "( ";
            sql = sql + "    ped_idticket INT, ";
            sql = sql + "    ped_idsucursal INT, ";
            sql = sql + "    ped_idterminal INT, ";
            sql = sql + "    ped_idtemp INT, ";
            sql = sql + "    ped_idartped INT, ";
            sql = sql + "    ped_pedimento NVARCHAR(100), ";
            // ped_cantidad is stored as text of up to 15 characters, not as a number, on both
            // engines.
            sql = sql + "    ped_cantidad NVARCHAR(15) ";
            sql = sql + "); ";
            // The composite index serves lookups that filter on ped_idticket, optionally narrowed
            // by sucursal, terminal and temp id in that order, because an index is used from its
            // leading column onward.
            sql = sql + "CREATE NONCLUSTERED INDEX ped_idticket ON ticketspedimentos(ped_idticket,ped_idsucursal,ped_idterminal,ped_idtemp); " + Environment.NewLine;

            sql = sql + ClassC.FinSql("4-27122022");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// The MySQL twin creates ticketspedimentos only if it is missing, so unlike SQL Server it
        /// keeps existing rows.
        /// </summary>
        public bool GuardarMy4_27122022()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            sql = sql + "CREATE TABLE IF NOT EXISTS ticketspedimentos ";
            sql = sql + "( ";
            sql = sql + "    ped_idticket INT, ";
            sql = sql + "    ped_idsucursal INT, ";
            sql = sql + "    ped_idterminal INT, ";
            sql = sql + "    ped_idtemp INT, ";
            sql = sql + "    ped_idartped INT, ";
            sql = sql + "    ped_pedimento VARCHAR(100), ";
            sql = sql + "    ped_cantidad VARCHAR(15), ";
            sql = sql + "    KEY ped_idticket(ped_idticket,ped_idsucursal,ped_idterminal,ped_idtemp) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            sql = sql + ClassC.FinMy("4-27122022");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// Adds no statements of its own. The script consists only of the InicioSql and FinSql text
        /// for this label, yet it still goes through the same drop, save and call steps.
        /// </summary>
        public bool GuardarSql5_01012023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            sql = sql + ClassC.FinSql("5-01012023");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL counterpart with an equally empty body between InicioMy and FinMy.
        /// </summary>
        public bool GuardarMy5_01012023()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            sql = sql + ClassC.FinMy("5-01012023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// On SQL Server, creates the basic customer order header and detail tables. Any existing
        /// copies are dropped with their rows first.
        /// </summary>
        public bool GuardarSql5_12022023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            // These lines use +=, which appends exactly as sql = sql + ... does in the earlier
            // methods.
            sql += "IF EXISTS ";
            sql += "( ";
            sql += "    SELECT TOP 1 1 ";
            sql += "    FROM INFORMATION_SCHEMA.TABLES ";
            sql += "    WHERE[TABLE_NAME] = 'pedidosctebasico' ";
            sql += ") ";
            sql += "BEGIN ";
            sql += "    DROP TABLE pedidosctebasico; ";
            sql += "END " + Environment.NewLine;

            sql += "CREATE TABLE pedidosctebasico ";
            sql += "( ";
            // pedcb_id is a plain BIGINT, not an identity column, and no primary key is declared.
            // Ids therefore have to be supplied by the code that inserts rows, and duplicate ids
            // are not rejected.
            sql += "        pedcb_id BIGINT, ";
            sql += "        pedcb_idcliente INT, ";
            sql += "        pedcb_nombrecliente NVARCHAR(300), ";
            sql += "        pedcb_telefono NVARCHAR(300), ";
            sql += "        pedcb_correo NVARCHAR(300), ";
            sql += "        pedcb_idsucursal INT, ";
            sql += "        pedcb_fecha DATETIME, ";
            sql += "        pedcb_fechaentrega DATETIME, ";
            sql += "        pedcb_fechaentregado DATETIME, ";
            sql += "        pedcb_total DECIMAL(12,2), ";
            sql += "        pedcb_surtido TINYINT, ";
            sql += "        pedcb_observaciones NVARCHAR(MAX) ";
            sql += "); ";
            // The header index (pedcb_id, pedcb_idsucursal) has the same shape as the detail index
            // (pcbd_idpedido, pcbd_idsucursal). No foreign key ties the two tables together.
            sql += "CREATE NONCLUSTERED INDEX pedcb_id ON pedidosctebasico(pedcb_id,pedcb_idsucursal); ";
            sql += "CREATE NONCLUSTERED INDEX pedcb_fechaentrega ON pedidosctebasico(pedcb_fechaentrega); " + Environment.NewLine;

            sql += "IF EXISTS ";
            sql += "( ";
            sql += "    SELECT TOP 1 1 ";
            sql += "    FROM INFORMATION_SCHEMA.TABLES ";
            sql += "    WHERE[TABLE_NAME] = 'pedidosctebasicodetalle' ";
            sql += ") ";
            sql += "BEGIN ";
            sql += "    DROP TABLE pedidosctebasicodetalle; ";
            sql += "END " + Environment.NewLine;

            sql += "CREATE TABLE pedidosctebasicodetalle ";
            sql += "( ";
            sql += "        pcbd_idpedido BIGINT, ";
            sql += "        pcbd_idsucursal INT, ";
            sql += "        pcbd_idarticulo INT, ";
            sql += "        pcbd_cantidad DECIMAL(13,3), ";
            sql += "        pcbd_um NVARCHAR(30), ";
            // Each detail line carries a second quantity and unit pair with the same types as the
            // first.
            sql += "        pcbd_cantidad2 DECIMAL(13,3), ";
            sql += "        pcbd_um2 NVARCHAR(30), ";
            sql += "        pcbd_precio DECIMAL(12,2), ";
            // pcbd_importe is a stored column, not one computed from quantity and price, so the
            // table itself does not keep them consistent.
            sql += "        pcbd_importe DECIMAL(12,2), ";
            // pcbd_posicion is a plain INT; nothing enforces unique or consecutive positions
            // within an order.
            sql += "        pcbd_posicion INT, ";
            sql += "        pcbd_observaciones NVARCHAR(MAX) ";
            sql += "); ";
            sql += "CREATE NONCLUSTERED INDEX pcbd_idpedido ON pedidosctebasicodetalle(pcbd_idpedido,pcbd_idsucursal); " + Environment.NewLine;

            sql = sql + ClassC.FinSql("5-12022023");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// The MySQL twin also drops and recreates both order tables, so existing orders and
        /// details are lost on every run here too.
        /// </summary>
        public bool GuardarMy5_12022023()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            // Because DROP TABLE IF EXISTS runs first, the IF NOT EXISTS on the next CREATE always
            // finds the table gone and creates it.
            sql = sql + "DROP TABLE IF EXISTS pedidosctebasico; " + Environment.NewLine;
            sql += "CREATE TABLE IF NOT EXISTS pedidosctebasico ";
            sql += "( ";
            sql += "    pedcb_id BIGINT, ";
            sql += "    pedcb_idcliente INT, ";
            sql += "    pedcb_nombrecliente VARCHAR(300), ";
            sql += "    pedcb_telefono VARCHAR(300), ";
            sql += "    pedcb_correo VARCHAR(300), ";
            sql += "    pedcb_idsucursal INT, ";
            sql += "    pedcb_fecha DATETIME, ";
            sql += "    pedcb_fechaentrega DATETIME, ";
            sql += "    pedcb_fechaentregado DATETIME, ";
            sql += "    pedcb_total DECIMAL(12,2), ";
            sql += "    pedcb_surtido TINYINT, ";
            // TEXT is used here where SQL Server uses NVARCHAR(MAX).
            sql += "    pedcb_observaciones TEXT, ";
            sql += "    KEY pedcb_id(pedcb_id, pedcb_idsucursal), ";
            sql += "    KEY pedcb_fechaentrega(pedcb_fechaentrega) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8;" + Environment.NewLine;

            sql = sql + "DROP TABLE IF EXISTS pedidosctebasicodetalle; " + Environment.NewLine;
            sql += "CREATE TABLE IF NOT EXISTS pedidosctebasicodetalle ";
            sql += "( ";
            sql += "    pcbd_idpedido BIGINT, ";
            sql += "    pcbd_idsucursal INT, ";
            sql += "    pcbd_idarticulo INT, ";
            sql += "    pcbd_cantidad DECIMAL(13,3), ";
            sql += "    pcbd_um VARCHAR(30), ";
            sql += "    pcbd_cantidad2 DECIMAL(13,3), ";
            sql += "    pcbd_um2 VARCHAR(30), ";
            sql += "    pcbd_precio DECIMAL(12,2), ";
            sql += "    pcbd_importe DECIMAL(12,2), ";
            sql += "    pcbd_posicion INT, ";
            sql += "    pcbd_observaciones TEXT, ";
            sql += "    KEY pcbd_idpedido(pcbd_idpedido, pcbd_idsucursal) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8;" + Environment.NewLine;

            sql = sql + ClassC.FinMy("5-12022023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// On SQL Server, adds three text cost and price columns to sucursalespreciosarticulos,
        /// each with the string '1' as its default.
        /// </summary>
        public bool GuardarSql5_13022023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            // Only spre_costopresentacionm1 is checked. All three ADDs run together when it is
            // missing and are all skipped when it exists.
            sql += "IF NOT EXISTS ";
            sql += "( ";
            sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            sql += "    WHERE [TABLE_NAME] = 'sucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_costopresentacionm1' ";
            sql += ") ";
            sql += "BEGIN ";

            // The values are stored as NVARCHAR(14) text, and WITH VALUES writes '1' into every
            // existing row of all three columns.
            sql += "    ALTER TABLE sucursalespreciosarticulos ADD spre_costopresentacionm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
            sql += "    ALTER TABLE sucursalespreciosarticulos ADD spre_costounidadm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
            sql += "    ALTER TABLE sucursalespreciosarticulos ADD spre_preciom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";

            sql += "END " + Environment.NewLine;

            sql = sql + ClassC.FinSql("5-13022023");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// The MySQL twin adds the same three columns at fixed positions, then sets all three to
        /// '1' in every row on each run.
        /// </summary>
        public bool GuardarMy5_13022023()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            // This column is VARCHAR(14), while the next two are NVARCHAR(14); MySQL treats
            // NVARCHAR as VARCHAR in its national character set.
            sql = sql + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_costopresentacionm1 VARCHAR(14) AFTER spre_costounidad; " + Environment.NewLine;
            // This column is placed after spre_costopresentacionm1, so it depends on the statement
            // above having added that column first.
            sql = sql + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_costounidadm1 NVARCHAR(14) AFTER spre_costopresentacionm1; " + Environment.NewLine;
            sql = sql + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_preciom1 NVARCHAR(14) AFTER spre_precio; " + Environment.NewLine;
            // Overwrites all three columns with '1' in every row, including rows that already held
            // other values.
            sql = sql + "UPDATE sucursalespreciosarticulos SET spre_costopresentacionm1 = '1', spre_costounidadm1 = '1', spre_preciom1 = '1'; " + Environment.NewLine;

            sql = sql + ClassC.FinMy("5-13022023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// Copies the current cost and price columns into the m1 columns that GuardarSql5_13022023
        /// adds. That method must have run first, or these UPDATEs name columns that do not exist.
        /// </summary>
        public bool GuardarSql5_19022023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            // The three UPDATEs are joined with no space after each semicolon; the semicolon alone
            // ends each statement.
            sql += "UPDATE sucursalespreciosarticulos SET spre_costopresentacionm1 = spre_costopresentacion;";
            sql += "UPDATE sucursalespreciosarticulos SET spre_costounidadm1 = spre_costounidad;";
            sql += "UPDATE sucursalespreciosarticulos SET spre_preciom1 = spre_precio;";

            sql = sql + ClassC.FinSql("5-19022023");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// The MySQL version runs the identical three UPDATEs, replacing the '1' values that
        /// GuardarMy5_13022023 wrote with each row's current cost and price.
        /// </summary>
        public bool GuardarMy5_19022023()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            sql += "UPDATE sucursalespreciosarticulos SET spre_costopresentacionm1 = spre_costopresentacion;";
            sql += "UPDATE sucursalespreciosarticulos SET spre_costounidadm1 = spre_costounidad;";
            sql += "UPDATE sucursalespreciosarticulos SET spre_preciom1 = spre_precio;";
            
            sql = sql + ClassC.FinMy("5-19022023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// Another body with no statements; only the InicioSql and FinSql text for this label is
        /// saved and called.
        /// </summary>
        public bool GuardarSql5_13032023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            sql = sql + ClassC.FinSql("5-13032023");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL counterpart, also without statements of its own.
        /// </summary>
        public bool GuardarMy5_13032023()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            sql = sql + ClassC.FinMy("5-13032023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

        /// <summary>
        /// No statements of its own; it goes through the same drop, save and call steps under its
        /// own label.
        /// </summary>
        public bool GuardarSql5_14032023()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"); if (!exito) { return exito; }
            string sql = "";
            sql = ClassC.InicioSql("upsql");

            sql = sql + ClassC.FinSql("5-14032023");
            exito = ClassC.GuardarSpNube(sql); if (!exito) { return exito; }

            exito = ClassC.LlamarSpNube("upsql");

            return exito;
        }

        /// <summary>
        /// MySQL counterpart with an empty body; the script is saved and called only through
        /// GuardarSpNubeMy and LlamarSpNubeMy.
        /// </summary>
        public bool GuardarMy5_14032023()
        {
            string sql = "";
            sql = ClassC.InicioMy("upmy");

            sql = sql + ClassC.FinMy("5-14032023");

            bool EjecutoBien = ClassC.GuardarSpNubeMy(sql);

            if (!EjecutoBien) { return EjecutoBien; }
            EjecutoBien = ClassC.LlamarSpNubeMy("upmy");

            return EjecutoBien;
        }

    }
}
