/*
 * Upgrades a SQL Server schema by building one T-SQL script in memory, having ClassC save it as
 * the procedure upsql, and then having ClassC run it. The steps run in a fixed chain: drop the old
 * upsql, build the text between InicioSql and FinSql, save it, call it. Each step runs only if the
 * previous one reported success, and the first false is what the caller gets back. The script adds
 * columns to the ticket, customer-address, branch, article-classification and jalmenia tables,
 * trims columns from the zzcat33 catalogs, and creates the cat* catalogs and the cfdisfacturas
 * header, detail and pedimento tables. Additions are guarded by existence checks and drops use IF
 * EXISTS, so a repeated run skips what is already in place, while the two UPDATE statements take
 * effect every time.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data;
using MySql.Data.MySqlClient;
using Telerik.Reporting;
using System.Text.Json;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Management;
using System.Net.Sockets;
using System.Security.Claims;
using System.Drawing.Imaging;
using Gma.QrCodeNet.Encoding;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Returns true only when dropping, saving and calling upsql all report success. A false
        /// from GuardarSpLocal means LlamarSpLocal is never reached, so this method does not run
        /// the script it built.
        /// </summary>
        public bool GuardarSql4_10022022()
        {
            // The DROP ... IF EXISTS form succeeds whether or not upsql is present, so this step
            // also passes on a fresh database. It clears the previous procedure before the new
            // text is saved under the same name.
            bool ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (ok == true)
            {
                // The script starts with whatever InicioSql returns for the name upsql and ends
                // with the text from FinSql further down. Every fragment in between is appended as
                // plain text with no separator.
                string sql = ClassC.InicioSql("upsql");

                // Each fragment ends with a space because the pieces are joined directly: without
                // the trailing space, "END " would run into the next "IF" as ENDIF and the script
                // would not parse. This block is the pattern for every added column: SELECT TOP 1
                // 1 only tests whether INFORMATION_SCHEMA.COLUMNS has a row for that table and
                // column name, and the ALTER inside BEGIN...END runs only when no such row exists.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_saldoanterior' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES makes SQL Server write the default into rows that already exist.
                // Without it, the new nullable column would be NULL on old tickets and only later
                // inserts would get '0'. The column is text, so the stored value is the string
                // '0', not a number.
                sql += "    ALTER TABLE tickets ADD tic_saldoanterior NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cargo' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE tickets ADD tic_cargo NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_saldoanterior' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketscancelados ADD tic_saldoanterior NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_cargo' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketscancelados ADD tic_cargo NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzclientesdirecciones' AND [COLUMN_NAME] = 'clid_idregimen' ";
                sql += ") ";
                sql += "BEGIN ";
                // Existing address rows are filled with 1 by WITH VALUES. The branch and
                // article-classification columns below follow the same rule, each with its own
                // default.
                sql += "    ALTER TABLE zzclientesdirecciones ADD clid_idregimen INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_idregimenfiscal' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzsucursales ADD suc_idregimenfiscal INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_atravesadquiriente' ";
                sql += ") ";
                sql += "BEGIN ";
                // suc_atravesadquiriente is text of up to 30 characters, and existing branch rows
                // receive its column default through WITH VALUES.
                sql += "    ALTER TABLE zzsucursales ADD suc_atravesadquiriente NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion2' AND [COLUMN_NAME] = 'fil_idobjetoimpuesto' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzarticulosclasificacion2 ADD fil_idobjetoimpuesto INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_tiposincronizacion' ";
                sql += ") ";
                sql += "BEGIN ";
                // Rows already present in jalmenia get 'NUBE' as their synchronization type.
                sql += "    ALTER TABLE jalmenia ADD ori_tiposincronizacion NVARCHAR(10) NULL DEFAULT 'NUBE' WITH VALUES; ";
                sql += "END ";

                // These drops need no separate existence check because DROP COLUMN IF EXISTS does
                // nothing once the column is gone. Any data held in these five columns is
                // discarded on the first run that finds them.
                sql += "ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_sincronizando; ";
                sql += "ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_sincronizandofecha; ";
                sql += "ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_creditos; ";
                sql += "ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_apartados; ";
                sql += "ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_adomicilios; ";

                // Runs on every call, not just the first. Row cor_id = 3 in zzcorreos has its
                // server set to smtp.office365.com each time the procedure executes, and nothing
                // changes if that row does not exist.
                sql += "UPDATE zzcorreos SET cor_servidor = 'smtp.office365.com' WHERE cor_id = 3; ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzcat33regimenfiscal' AND [COLUMN_NAME] = 'cat_status' ";
                sql += ") ";
                sql += "BEGIN ";
                // Starts the catalog cleanup. Each zzcat33 table gains cat_status (TINYINT, 0 to
                // 255), with 1 written into existing rows, and then loses its cat_consecutivo
                // index and column.
                sql += "    ALTER TABLE zzcat33regimenfiscal ADD cat_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                // SQL Server refuses to drop a column that an index still references, so the
                // cat_consecutivo index is dropped before the column. Swapping these two lines
                // would make the DROP COLUMN fail while the index exists.
                sql += "DROP INDEX IF EXISTS cat_consecutivo ON zzcat33regimenfiscal; ";
                sql += "ALTER TABLE zzcat33regimenfiscal DROP COLUMN IF EXISTS cat_consecutivo; ";
                sql += "ALTER TABLE zzcat33regimenfiscal DROP COLUMN IF EXISTS cat_fisica; ";
                sql += "ALTER TABLE zzcat33regimenfiscal DROP COLUMN IF EXISTS cat_moral; ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzcat33usocfdi' AND [COLUMN_NAME] = 'cat_status' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzcat33usocfdi ADD cat_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                sql += "DROP INDEX IF EXISTS cat_consecutivo ON zzcat33usocfdi; ";
                sql += "ALTER TABLE zzcat33usocfdi DROP COLUMN IF EXISTS cat_consecutivo; ";
                sql += "ALTER TABLE zzcat33usocfdi DROP COLUMN IF EXISTS cat_fisica; ";
                sql += "ALTER TABLE zzcat33usocfdi DROP COLUMN IF EXISTS cat_moral; ";

                // Rewrites row cat_id = 22 to key S01 on every run, after the structural changes
                // to the same table. If the catalog has no row 22, the statement affects nothing
                // and no row is inserted.
                sql += "UPDATE zzcat33usocfdi SET cat_clave = 'S01', cat_descripcion = 'Sin efectos fiscales.' WHERE cat_id = 22; ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzcat33tiporelacion' AND [COLUMN_NAME] = 'cat_status' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzcat33tiporelacion ADD cat_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                // tiporelacion, claveprodserv, metododepago and tipocadenapago lose only
                // cat_consecutivo, while the two catalogs above also lose cat_fisica and
                // cat_moral.
                sql += "DROP INDEX IF EXISTS cat_consecutivo ON zzcat33tiporelacion; ";
                sql += "ALTER TABLE zzcat33tiporelacion DROP COLUMN IF EXISTS cat_consecutivo; ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzcat33claveprodserv' AND [COLUMN_NAME] = 'cat_status' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzcat33claveprodserv ADD cat_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                sql += "DROP INDEX IF EXISTS cat_consecutivo ON zzcat33claveprodserv; ";
                sql += "ALTER TABLE zzcat33claveprodserv DROP COLUMN IF EXISTS cat_consecutivo; ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzcat33metododepago' AND [COLUMN_NAME] = 'cat_status' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzcat33metododepago ADD cat_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                sql += "DROP INDEX IF EXISTS cat_consecutivo ON zzcat33metododepago; ";
                sql += "ALTER TABLE zzcat33metododepago DROP COLUMN IF EXISTS cat_consecutivo; ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'zzcat33tipocadenapago' AND [COLUMN_NAME] = 'cat_status' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE zzcat33tipocadenapago ADD cat_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END ";

                sql += "DROP INDEX IF EXISTS cat_consecutivo ON zzcat33tipocadenapago; ";
                sql += "ALTER TABLE zzcat33tipocadenapago DROP COLUMN IF EXISTS cat_consecutivo; ";

                // Table creation checks INFORMATION_SCHEMA.TABLES by name alone. If the table
                // already exists, the whole BEGIN...END, index included, is skipped, so an
                // existing table with a different layout is left as it is. WHERE[TABLE_NAME]
                // parses without a space because the bracket already ends the keyword.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cattipocomprobante' ";
                sql += ") ";
                sql += "BEGIN ";
                // The ten cat* catalogs created from here on share this four-column shape. All
                // columns are nullable and none is declared a primary key.
                sql += "CREATE TABLE cattipocomprobante ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                // SQL Server scopes index names to their table, so reusing the name cat_id on each
                // catalog does not clash. The index is not UNIQUE, so the table itself accepts
                // repeated or NULL cat_id values.
                sql += "CREATE NONCLUSTERED INDEX cat_id ON cattipocomprobante(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'catimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE catimpuestos ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON catimpuestos(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cattipofactor' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE cattipofactor ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON cattipofactor(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cataduanas' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE cataduanas ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON cataduanas(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'catpais' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE catpais ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON catpais(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'catexportacion' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE catexportacion ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON catexportacion(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'catmeses' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE catmeses ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON catmeses(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'catobjetoimpuesto' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE catobjetoimpuesto ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON catobjetoimpuesto(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'catperiodicidad' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE catperiodicidad ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON catperiodicidad(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'catmotivocancelacion' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "CREATE TABLE catmotivocancelacion ";
                sql += "( ";
                sql += "    cat_id INT, ";
                sql += "    cat_clave NVARCHAR(10), ";
                sql += "    cat_descripcion NVARCHAR(300), ";
                sql += "    cat_status TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX cat_id ON catmotivocancelacion(cat_id); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cfdisfacturas' ";
                sql += ") ";
                sql += "BEGIN ";
                // Each header row links a ticket origin (local id, branch, terminal, ticket) with
                // the customer, totals, payment and usage catalog ids, cancellation data and the
                // emailed, uploaded and status flags.
                sql += "CREATE TABLE cfdisfacturas ";
                sql += "( ";
                sql += "    cfd_idlocal INT, ";
                sql += "    cfd_idsucursal INT, ";
                sql += "    cfd_idterminal INT, ";
                sql += "    cfd_idticket INT, ";
                sql += "    cfd_fechaticket DATETIME, ";
                sql += "    cfd_iniciofolioticket NVARCHAR(30), ";
                sql += "    cfd_serie NVARCHAR(100), ";
                sql += "    cfd_folio NVARCHAR(100), ";
                sql += "    cfd_tipofactura NVARCHAR(30), ";
                sql += "    cfd_resumendetallado NVARCHAR(MAX), ";
                sql += "    cfd_credito TINYINT, ";
                sql += "    cfd_diascredito INT, ";
                sql += "    cfd_fechaparapago DATETIME, ";
                // cfd_saldo is the only amount typed DECIMAL(12, 2): ten integer digits and two
                // decimals, so 9999999999.99 fits and 10000000000.00 overflows. The other amounts
                // below are NVARCHAR(15) text and need conversion before arithmetic; compared as
                // text, '9.00' sorts after '10.00'.
                sql += "    cfd_saldo DECIMAL(12, 2), ";
                sql += "    cfd_idcliente INT, ";
                sql += "    cfd_razonsocialcliente NVARCHAR(300), ";
                sql += "    cfd_rfccliente NVARCHAR(20), ";
                sql += "    cfd_idempleado INT, ";
                sql += "    cfd_idvehiculo INT, ";
                sql += "    cfd_descripcionvehiculo NVARCHAR(300), ";
                sql += "    cfd_subtotal NVARCHAR(15), ";
                sql += "    cfd_descuento NVARCHAR(15), ";
                sql += "    cfd_totaliva NVARCHAR(15), ";
                sql += "    cfd_totalieps NVARCHAR(15), ";
                sql += "    cfd_retecionisr NVARCHAR(15), ";
                sql += "    cfd_retencioniva NVARCHAR(15), ";
                sql += "    cfd_retecioniep NVARCHAR(15), ";
                sql += "    cfd_total NVARCHAR(15), ";
                sql += "    cfd_cotizacion NVARCHAR(15), ";
                sql += "    cfd_idformadepago INT, ";
                sql += "    cfd_idmetododepago INT, ";
                sql += "    cfd_idusocfdi INT, ";
                sql += "    cfd_idmoneda INT, ";
                sql += "    cfd_motivocancelacion NVARCHAR(300), ";
                sql += "    cfd_fechacancelacion NVARCHAR(50), ";
                sql += "    cfd_cancelable NVARCHAR(MAX), ";
                sql += "    cfd_statusprocesocancelacion NVARCHAR(MAX), ";
                sql += "    cfd_fechaprocesocancelacion DATETIME, ";
                sql += "    cfd_uuidnumero NVARCHAR(100), ";
                sql += "    cfd_fechaemision DATETIME, ";
                sql += "    cfd_pagado TINYINT, ";
                sql += "    cfd_fechapagado DATETIME, ";
                sql += "    cfd_comentarios NVARCHAR(MAX), ";
                sql += "    cfd_enviadoxemail TINYINT, ";
                sql += "    cfd_subido TINYINT, ";
                sql += "    cfd_status TINYINT ";
                sql += "); ";
                // The sequence is created only inside this block, together with the table, so if
                // cfdisfacturas already exists a missing cfdisfacturasid is not created. Its first
                // NEXT VALUE FOR returns 10000, then 10001, and nothing in this script binds it to
                // a column.
                sql += "CREATE SEQUENCE cfdisfacturasid AS INT START WITH 10000 INCREMENT BY 1; ";
                // This composite index leads with cfd_idlocal, so it serves lookups on idlocal
                // alone, on idlocal plus branch, or on all three. A search on branch or terminal
                // alone cannot seek on it. The detail and pedimento tables below carry the same
                // triple with an index of the same shape.
                sql += "CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdisfacturas(cfd_idlocal, cfd_idsucursal, cfd_idterminal); ";
                sql += "CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdisfacturas(cfd_fechaemision); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cfdisfacturasdetalle' ";
                sql += ") ";
                sql += "BEGIN ";
                // Holds line items with quantities, prices, taxes and withholdings as NVARCHAR(15)
                // text, plus det_idarticulo. det_idtemp is TINYINT, so it holds only 0 to 255.
                sql += "CREATE TABLE cfdisfacturasdetalle ";
                sql += "( ";
                sql += "    det_idlocal INT, ";
                sql += "    det_idsucursal INT, ";
                sql += "    det_idterminal INT, ";
                sql += "    det_cantidad NVARCHAR(15), ";
                sql += "    det_cantidad2 NVARCHAR(15), ";
                sql += "    det_descripcion NVARCHAR(MAX), ";
                sql += "    det_descuento NVARCHAR(15), ";
                sql += "    det_descuentounitimporte NVARCHAR(15), ";
                sql += "    det_um NVARCHAR(100), ";
                sql += "    det_um2 NVARCHAR(50), ";
                sql += "    det_precio NVARCHAR(15), ";
                sql += "    det_importe NVARCHAR(15), ";
                sql += "    det_preciounitario NVARCHAR(15), ";
                sql += "    det_importeunitario NVARCHAR(15), ";
                sql += "    det_costom1 NVARCHAR(15), ";
                sql += "    det_margen NVARCHAR(15), ";
                sql += "    det_ivas NVARCHAR(15), ";
                sql += "    det_ieps NVARCHAR(15), ";
                sql += "    det_retisr NVARCHAR(15), ";
                sql += "    det_retiva NVARCHAR(15), ";
                sql += "    det_retiep NVARCHAR(15), ";
                sql += "    det_idarticulo INT, ";
                sql += "    det_idtemp TINYINT ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX det_idlocal ON cfdisfacturasdetalle(det_idlocal, det_idsucursal, det_idterminal); ";
                sql += "END ";

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cfdisfacturaspedimentos' ";
                sql += ") ";
                sql += "BEGIN ";
                // Each row records a pedimento number and a text quantity for ped_idartped, under
                // the same local, branch and terminal triple as the header and detail tables.
                sql += "CREATE TABLE cfdisfacturaspedimentos ";
                sql += "( ";
                sql += "    ped_idlocal INT, ";
                sql += "    ped_idsucursal INT, ";
                sql += "    ped_idterminal INT, ";
                sql += "    ped_idtemp INT, ";
                sql += "    ped_idartped INT, ";
                sql += "    ped_pedimento NVARCHAR(100), ";
                sql += "    ped_cantidad NVARCHAR(15) ";
                sql += "); ";
                sql += "CREATE NONCLUSTERED INDEX ped_idlocal ON cfdisfacturaspedimentos(ped_idlocal, ped_idsucursal, ped_idterminal); ";
                sql += "END ";

                // FinSql supplies the closing text of the script. The label passed to it is the
                // same suffix this method's name carries.
                sql += ClassC.FinSql("4-10022022");
                // GuardarSpLocal receives the whole script as one string. Its result replaces ok,
                // so a failed save stops the chain before upsql is called.
                ok = ClassC.GuardarSpLocal(sql);

                if (ok == true)
                {
                    // Runs upsql by name once the save has succeeded, and the flag returned here
                    // becomes the method's result.
                    ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            // ok is false from whichever step failed first: BorrarSpLocal, GuardarSpLocal or
            // LlamarSpLocal.
            return ok;
        }
    }
}
