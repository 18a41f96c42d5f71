/*
 * Runs each local database schema upgrade as a public method that returns whether it succeeded.
 * Every method makes the same calls on ClassC in the same order. It drops any stored procedure
 * named upsql. It builds a new T-SQL body framed by InicioSql("upsql") and FinSql with the step's
 * label. It stores that body with GuardarSpLocal and runs it with LlamarSpLocal. The schema
 * statements therefore run inside the database as one procedure call, not one at a time from C#.
 * All steps share the name upsql, so each step replaces the previous step's procedure, and a false
 * from any call ends the step with that false.
 */
using System;

namespace ZalviVan
{
#region 5-04012-07-2023
public partial class claseActualizarLocal
{
    /// <summary>
    /// Drops prov_idimpuesto and artp_idimpuesto, adds columns to tickets and ticketsdetalle, and
    /// recreates ticketsdetcomisiones, ticketsdetcomisionestemp, cortesretenciones and
    /// cortescomisiones. It returns false if the drop, the save or the call of upsql fails, and
    /// otherwise returns the result of running upsql.
    /// </summary>
    public bool GuardarSql5_04072023()
    {
        string _cadenasql = string.Empty;
        // Removes any upsql left by an earlier step, so the procedure saved below is the only one
        // under that name. If this returns false, the method returns false right away and builds,
        // saves and runs nothing.
        bool _EstadoSQL = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
        if (_EstadoSQL)
        {
            // From here on, every string appended becomes part of the upsql body. Each fragment
            // ends in a space so the concatenated pieces don't run together, and
            // Environment.NewLine only separates statement blocks.
            _cadenasql = ClassC.InicioSql("upsql");

            // Each column change first checks INFORMATION_SCHEMA.COLUMNS. Running this step again
            // on a database that no longer has the column skips the ALTER instead of failing on a
            // column that isn't there.
            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzproveedores' AND [COLUMN_NAME] = 'prov_idimpuesto' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "    ALTER TABLE zzproveedores DROP COLUMN prov_idimpuesto; ";
            _cadenasql += "END " + Environment.NewLine;


            // This guarded drop is independent of the one above, so either column can be removed
            // on its own if only one of them still exists.
            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzarticulosproveedores' AND [COLUMN_NAME] = 'artp_idimpuesto' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "    ALTER TABLE zzarticulosproveedores DROP COLUMN artp_idimpuesto; ";
            _cadenasql += "END " + Environment.NewLine;


            // The guard tests only tic_retencionisr, and the whole block depends on it. If that
            // column already exists, tic_retencioniva and tic_retencioniep are skipped too. For
            // example, a tickets table that has tic_retencionisr but not tic_retencioniva still
            // lacks tic_retencioniva after this step.
            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_retencionisr' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // WITH VALUES makes SQL Server write the default '0' into every existing row. Without
            // it, the new nullable column would be NULL on all old tickets. The values are stored
            // as NVARCHAR(14) text, so code reading them has to parse them.
            _cadenasql += "    ALTER TABLE tickets ADD tic_retencionisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";


            _cadenasql += "    ALTER TABLE tickets ADD tic_retencioniva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE tickets ADD tic_retencioniep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            // The same single-column guard applies here: det_ivas alone decides whether all five
            // ticketsdetalle columns are added.
            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_ivas' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";

            _cadenasql += "    ALTER TABLE ticketsdetalle ADD det_ivas NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE ticketsdetalle ADD det_ieps NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";

            _cadenasql += "    ALTER TABLE ticketsdetalle ADD det_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE ticketsdetalle ADD det_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE ticketsdetalle ADD det_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            // Unlike the column blocks, each table block drops the table if it exists and then
            // creates it again. Every run of this step therefore leaves ticketsdetcomisiones
            // empty, and any rows it held are discarded.
            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT TOP 1 1 ";
            _cadenasql += "    FROM INFORMATION_SCHEMA.TABLES ";
            _cadenasql += "    WHERE[TABLE_NAME] = 'ticketsdetcomisiones' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "DROP TABLE ticketsdetcomisiones; ";
            _cadenasql += "END " + Environment.NewLine;


            // CREATE TABLE sits outside any IF, so it depends on the DROP just above having
            // removed the table. Otherwise the create would fail because the name is already
            // taken.
            _cadenasql += "CREATE TABLE ticketsdetcomisiones ";
            _cadenasql += "( ";
            _cadenasql += "    detc_idticket INT, ";
            _cadenasql += "    detc_idsucursal INT, ";
            _cadenasql += "    detc_idterminal INT, ";
            _cadenasql += "    detc_idtemp INT, ";
            _cadenasql += "    detc_importe DECIMAL(12,2), ";
            _cadenasql += "    detc_importem1 DECIMAL(12,2), ";
            _cadenasql += "    detc_idtipo INT, ";
            _cadenasql += "    detc_tipo NVARCHAR(300), ";
            _cadenasql += "    detc_comision NVARCHAR(14) ";
            _cadenasql += "); " + Environment.NewLine;
            // The index goes on the freshly created table and covers detc_idticket only.
            _cadenasql += "CREATE NONCLUSTERED INDEX detc_idticket ON ticketsdetcomisiones(detc_idticket); " + Environment.NewLine;


            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT TOP 1 1 ";
            _cadenasql += "    FROM INFORMATION_SCHEMA.TABLES ";
            _cadenasql += "    WHERE[TABLE_NAME] = 'ticketsdetcomisionestemp' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "DROP TABLE ticketsdetcomisionestemp; ";
            _cadenasql += "END " + Environment.NewLine;

            // Holds the detc_ columns from detc_idtemp onward, without the ticket, sucursal and
            // terminal ids that ticketsdetcomisiones has. It gets no index.
            _cadenasql += "CREATE TABLE ticketsdetcomisionestemp ";
            _cadenasql += "( ";

            _cadenasql += "    detc_idtemp INT, ";
            _cadenasql += "    detc_importe DECIMAL(12,2), ";
            _cadenasql += "    detc_importem1 DECIMAL(12,2), ";
            _cadenasql += "    detc_idtipo INT, ";
            _cadenasql += "    detc_tipo NVARCHAR(300), ";
            _cadenasql += "    detc_comision NVARCHAR(14) ";
            _cadenasql += "); " + Environment.NewLine;

            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT TOP 1 1 ";
            _cadenasql += "    FROM INFORMATION_SCHEMA.TABLES ";
            _cadenasql += "    WHERE[TABLE_NAME] = 'cortesretenciones' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "DROP TABLE cortesretenciones; ";
            _cadenasql += "END " + Environment.NewLine;

            // Each retention value appears twice, once plain and once with an m1 suffix.
            // corr_tipocambio is NVARCHAR(14) text, and corr_enviado is a TINYINT.
            _cadenasql += "CREATE TABLE cortesretenciones ";
            _cadenasql += "( ";
            _cadenasql += "    corr_idsucursal INT, ";
            _cadenasql += "    corr_idterminal INT,";
            _cadenasql += "    corr_idticket INT, ";
            _cadenasql += "    corr_fecha DATETIME, ";
            _cadenasql += "    corr_idmoneda INT, ";
            _cadenasql += "    corr_tipocambio NVARCHAR(14), ";
            _cadenasql += "    corr_retisr DECIMAL(12,2), ";
            _cadenasql += "    corr_retiva DECIMAL(12,2), ";
            _cadenasql += "    corr_retiep DECIMAL(12,2), ";
            _cadenasql += "    corr_retisrm1 DECIMAL(12,2), ";
            _cadenasql += "    corr_retivam1 DECIMAL(12,2), ";
            _cadenasql += "    corr_retiepm1 DECIMAL(12,2), ";
            _cadenasql += "    corr_idcortex INT, ";
            _cadenasql += "    corr_idcortez INT, ";
            _cadenasql += "    corr_enviado TINYINT ";
            _cadenasql += "); " + Environment.NewLine;
            // The two indexes share the leading keys corr_idsucursal and corr_idterminal and
            // differ only in the last key, corr_idcortex or corr_idcortez. A lookup that fixes the
            // first two and either last id can use one of them.
            _cadenasql += "CREATE NONCLUSTERED INDEX corr_idsucursalx ON cortesretenciones(corr_idsucursal,corr_idterminal,corr_idcortex); " + Environment.NewLine;
            _cadenasql += "CREATE NONCLUSTERED INDEX corr_idsucursalz ON cortesretenciones(corr_idsucursal,corr_idterminal,corr_idcortez); " + Environment.NewLine;


            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT TOP 1 1 ";
            _cadenasql += "    FROM INFORMATION_SCHEMA.TABLES ";
            _cadenasql += "    WHERE[TABLE_NAME] = 'cortescomisiones' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "DROP TABLE cortescomisiones; ";
            _cadenasql += "END " + Environment.NewLine;

            // Here corc_tipocambio is DECIMAL(14, 4), while corr_tipocambio in cortesretenciones
            // is NVARCHAR(14). Code that reads both tables has to handle the two types.
            _cadenasql += "CREATE TABLE cortescomisiones ";
            _cadenasql += "( ";
            _cadenasql += "    corc_idsucursal INT, ";
            _cadenasql += "    corc_idterminal INT, ";
            _cadenasql += "    corc_idticket INT, ";
            _cadenasql += "    corc_idtemp INT, ";
            _cadenasql += "    corc_fecha DATETIME, ";
            _cadenasql += "    corc_idarticulo INT, ";
            _cadenasql += "    corc_articulo NVARCHAR(300), ";
            _cadenasql += "    corc_idmoneda INT, ";
            // The tab at the end of this fragment is plain whitespace to SQL Server and does not
            // change the column list.
            _cadenasql += "    corc_tipocambio DECIMAL(14, 4),\t";
            _cadenasql += "    corc_importe DECIMAL(12,2), ";
            _cadenasql += "    corc_importem1 DECIMAL(12,2), ";
            _cadenasql += "    corc_idtipo INT, ";
            _cadenasql += "    corc_tipo NVARCHAR(300), ";
            _cadenasql += "    corc_comision NVARCHAR(14), ";
            _cadenasql += "    corc_idcliente INT, ";
            _cadenasql += "    corc_nombrecliente NVARCHAR(300), ";
            _cadenasql += "    corc_idcajero INT, ";
            _cadenasql += "    corc_nombrecajero NVARCHAR(300), ";
            _cadenasql += "    corc_idvendedor INT, ";
            _cadenasql += "    corc_nombrevendedor NVARCHAR(300), ";
            _cadenasql += "    corc_idcortex INT, ";
            _cadenasql += "    corc_idcortez INT, ";
            _cadenasql += "    corc_enviado TINYINT ";
            _cadenasql += "); " + Environment.NewLine;

            // These use the same pair of index keys as cortesretenciones, applied to the corc_
            // columns.
            _cadenasql += "CREATE NONCLUSTERED INDEX corc_idsucursalx ON cortescomisiones(corc_idsucursal,corc_idterminal,corc_idcortex); " + Environment.NewLine;
            _cadenasql += "CREATE NONCLUSTERED INDEX corc_idsucursalz ON cortescomisiones(corc_idsucursal,corc_idterminal,corc_idcortez); " + Environment.NewLine;

            // FinSql closes the body with this step's label and is appended after every statement,
            // so all the schema changes come before it in the saved text.
            _cadenasql += ClassC.FinSql("5-04072023");

            // Saving only stores the text as upsql. No schema change has happened yet, because the
            // statements run only when the procedure is called.
            _EstadoSQL = ClassC.GuardarSpLocal(_cadenasql);

            if (_EstadoSQL)
            {
                // Running upsql applies every change above in the order it was appended. Its
                // result becomes the return value.
                _EstadoSQL = ClassC.LlamarSpLocal("upsql");
            }

        }

        // True only when the drop, the save and the call all returned true. Otherwise this is the
        // false from the first call that failed.
        return _EstadoSQL;

    }
    #endregion
    #region 5-05012-07-2023

    /// <summary>
    /// Recreates upsql with nothing appended between InicioSql and FinSql, so the procedure
    /// contains only what those two calls produce for this step's label. The drop, save and call
    /// order and the return rule are the same as in the other steps.
    /// </summary>
    public bool GuardarSql5_05072023()
    {
        string _cadenasql = string.Empty;
        bool _EstadoSQL = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
        if (_EstadoSQL)
        {
            _cadenasql = ClassC.InicioSql("upsql");
           _cadenasql += ClassC.FinSql("5-05072023");
            _EstadoSQL = ClassC.GuardarSpLocal(_cadenasql);
            if (_EstadoSQL)
            {
                _EstadoSQL = ClassC.LlamarSpLocal("upsql");
            }

        }

        return _EstadoSQL;

    }
    #endregion

    #region 5-24012-07-2023
    /// <summary>
    /// Adds six columns to zzarticulos and two to zzsucursalespreciosarticulos. Each group is
    /// guarded by its first column, and the method returns as the other steps do.
    /// </summary>
    public bool GuardarSql5_24072023()
    {
        string _cadenasql = string.Empty;
        bool _EstadoSQL = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
        if (_EstadoSQL)
        {
            _cadenasql = ClassC.InicioSql("upsql");
            // Only art_etiquetalibre is tested, so the other five zzarticulos columns are added
            // only when it is missing. The defaults mix '' text, integer 0 and '0' text, and WITH
            // VALUES writes them into every existing row.
            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzarticulos' AND [COLUMN_NAME] = 'art_etiquetalibre' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";

            _cadenasql += "    ALTER TABLE zzarticulos ADD art_etiquetalibre NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzarticulos ADD art_matpeligroso TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzarticulos ADD art_idcatmatpeligroso INT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzarticulos ADD art_idcatembalaje INT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzarticulos ADD art_pesoenkg NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzarticulos ADD art_dimensiones NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzsucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_precionuevo' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // The guard depends on spre_precionuevo. Both price columns are NVARCHAR text
            // defaulting to '0', so existing rows read as the text zero instead of NULL.
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_precionuevo NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_precionuevom1 NVARCHAR(100) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;



            _cadenasql += ClassC.FinSql("5-24072023");

            _EstadoSQL = ClassC.GuardarSpLocal(_cadenasql);

            if (_EstadoSQL)
            {
                _EstadoSQL = ClassC.LlamarSpLocal("upsql");
            }

        }

        return _EstadoSQL;

    }
    #endregion
    #region 5-11012-08-2023
    /// <summary>
    /// Adds columns to six tables, each behind a guard on one column, then runs one unguarded
    /// UPDATE on zzimpuestos before closing the procedure.
    /// </summary>
    public bool GuardarSql5_11082023()
    {
        string _cadenasql = string.Empty;
        bool _EstadoSQL = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
        if (_EstadoSQL)
        {
            _cadenasql = ClassC.InicioSql("upsql");

            // spre_entradas decides the whole block of six zzsucursalespreciosarticulos columns.
            // The two DECIMAL(13,3) columns default to 0.000. The two DATETIME columns default to
            // one fixed datetime literal. spre_idcliente defaults to 1 and spre_idproveedor to 0.
            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzsucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_entradas' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_entradas DECIMAL(13,3) NULL DEFAULT 0.000 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_salidas DECIMAL(13,3) NULL DEFAULT 0.000 WITH VALUES; ";
            // The datetime default is written as a string literal that SQL Server converts to
            // DATETIME. WITH VALUES stores the converted value in every existing row.
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_ultimaventa DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_ultimacompra DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_idcliente INT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_idproveedor INT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_inventariocomprasnofacturadas' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // amb_inventariocomprasnofacturadas guards all three zzambientearticulos columns. It
            // defaults to 0, while amb_tiporedondeo and amb_tipoprecio default to 1.
            _cadenasql += "    ALTER TABLE zzambientearticulos ADD amb_inventariocomprasnofacturadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientearticulos ADD amb_tiporedondeo TINYINT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientearticulos ADD amb_tipoprecio TINYINT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_compradoconfactura' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // det_compradoconfactura guards both columns. Existing detail rows get 0 and 1
            // respectively.
            _cadenasql += "    ALTER TABLE ticketsdetalle ADD det_compradoconfactura TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE ticketsdetalle ADD det_idalmacen INT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;

            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion2' AND [COLUMN_NAME] = 'fil_porcientoespecial' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // This is a single-column guard and add. Values are kept as NVARCHAR(14) text starting
            // at '0'.
            _cadenasql += "    ALTER TABLE zzarticulosclasificacion2 ADD fil_porcientoespecial NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;



            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_creditopass' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // This is a single-column guard and add, with an empty-string default for existing
            // clients.
            _cadenasql += "    ALTER TABLE zzclientes ADD cli_creditopass NVARCHAR(50) NULL DEFAULT '' WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_idalmacennofacturado' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // Existing zzsucursales rows get suc_idalmacennofacturado = 1 through WITH VALUES.
            _cadenasql += "    ALTER TABLE zzsucursales ADD suc_idalmacennofacturado INT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;

            // Runs on every execution because no guard surrounds it. Setting imp_tipofactor to the
            // same text again leaves the row as it was, so repeating the step changes nothing
            // more. If no row has imp_id 1, nothing is updated.
            _cadenasql += "UPDATE zzimpuestos SET imp_tipofactor = 'Exento' WHERE imp_id = 1;" + Environment.NewLine;



            _cadenasql += ClassC.FinSql("5-11082023");

            _EstadoSQL = ClassC.GuardarSpLocal(_cadenasql);

            if (_EstadoSQL)
            {
                _EstadoSQL = ClassC.LlamarSpLocal("upsql");
            }

        }

        return _EstadoSQL;

    }
    #endregion


    #region 5-03012-09-2023
    /// <summary>
    /// Adds six zzambientecompras columns under one guard, using the same drop, save and call
    /// sequence and the same return rule.
    /// </summary>
    public bool GuardarSql5_03092023()
    {
        string _cadenasql = string.Empty;
        bool _EstadoSQL = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
        if (_EstadoSQL)
        {
            _cadenasql = ClassC.InicioSql("upsql");

            // amb_bloquearmargen decides the whole block. Five TINYINT columns default to 0, and
            // amb_idiva defaults to 1.
            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambientecompras' AND [COLUMN_NAME] = 'amb_bloquearmargen' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "    ALTER TABLE zzambientecompras ADD amb_bloquearmargen TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecompras ADD amb_bloquearpreciopublico TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecompras ADD amb_bloquearactualizarcosto TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecompras ADD amb_actualizarcosto TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecompras ADD amb_mostrarivas TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecompras ADD amb_idiva INT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;



            _cadenasql += ClassC.FinSql("5-03092023");

            _EstadoSQL = ClassC.GuardarSpLocal(_cadenasql);

            if (_EstadoSQL)
            {
                _EstadoSQL = ClassC.LlamarSpLocal("upsql");
            }

        }

        return _EstadoSQL;

    }
    #endregion
    #region 5-19012-10-2023
    /// <summary>
    /// Adds columns to zzambientecortesz, zzambientecortesx, zzambienteventas, zzambientearticulos
    /// and zzambienteclientes, each table behind its own guard.
    /// </summary>
    public bool GuardarSql5_19102023()
    {
        string _cadenasql = string.Empty;
        bool _EstadoSQL = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
        if (_EstadoSQL)
        {
            _cadenasql = ClassC.InicioSql("upsql");

            // zzambientecortesz and zzambientecortesx get parallel column sets, and each is
            // checked on its own table. One can be upgraded even when the other already has
            // amb_imprimirhora.
            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirhora' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "    ALTER TABLE zzambientecortesz ADD amb_imprimirhora TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecortesz ADD amb_imprimirm1m2separadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecortesz ADD amb_enviarcortez TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecortesz ADD amb_enviarhora TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecortesz ADD amb_enviarm1m2separadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;




            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirhora' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "    ALTER TABLE zzambientecortesx ADD amb_imprimirhora TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecortesx ADD amb_imprimirm1m2separadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
            // This is the only column that differs from the zzambientecortesz block:
            // amb_enviarcortex here, amb_enviarcortez there.
            _cadenasql += "    ALTER TABLE zzambientecortesx ADD amb_enviarcortex TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecortesx ADD amb_enviarhora TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambientecortesx ADD amb_enviarm1m2separadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;

            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirm1m2' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // amb_imprimirm1m2 decides all eight zzambienteventas columns. It and amb_cancelarreem
            // default to 1, and the other six default to 0.
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_imprimirm1m2 TINYINT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_mostrarmenuimprimir TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_concentrararticulos TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_cancelarreem TINYINT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_cancelarsolocan TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_cancelarcanmi TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_cancelarsaldofavor TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_cancelarmandaraalmacenespecial TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;

            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarinfoenpie' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // This is a single-column guard and add, and existing rows get 1.
            _cadenasql += "    ALTER TABLE zzambientearticulos ADD amb_mostrarinfoenpie TINYINT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambienteclientes' AND [COLUMN_NAME] = 'amb_buscarentiemporeal' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // This is a single-column guard and add, and existing rows get 1.
            _cadenasql += "    ALTER TABLE zzambienteclientes ADD amb_buscarentiemporeal TINYINT NULL DEFAULT 1 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;



            _cadenasql += ClassC.FinSql("5-19102023");

            _EstadoSQL = ClassC.GuardarSpLocal(_cadenasql);

            if (_EstadoSQL)
            {
                _EstadoSQL = ClassC.LlamarSpLocal("upsql");
            }

        }

        return _EstadoSQL;

    }

    #endregion

    #region 5-23012-10-2023
    /// <summary>
    /// Recreates three articulosfactores tables and adds columns to zzsucursalespreciosarticulos,
    /// zzambienteventas and zzambientearticulos.
    /// </summary>
    public bool GuardarSql5_23102023()
    {
        string _cadenasql = string.Empty;
        bool _EstadoSQL = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
        if (_EstadoSQL)
        {
            _cadenasql = ClassC.InicioSql("upsql");

            // articulosfactores, articulosfactores3 and articulosfactores4 are each dropped and
            // created again. Their rows are lost every time this step runs.
            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT TOP 1 1 ";
            _cadenasql += "    FROM INFORMATION_SCHEMA.TABLES ";
            _cadenasql += "    WHERE[TABLE_NAME] = 'articulosfactores' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "DROP TABLE articulosfactores; ";
            _cadenasql += "END " + Environment.NewLine;

            _cadenasql += "CREATE TABLE articulosfactores ";
            _cadenasql += "( ";
            _cadenasql += "    artf_id INT, ";
            _cadenasql += "    artf_consecutivo BIGINT, ";
            _cadenasql += "    artf_nombre NVARCHAR(300) ";
            // No newline follows this statement, so the first CREATE INDEX ends up on the same
            // line. T-SQL accepts that.
            _cadenasql += "); ";
            // Index names only have to be unique within one table. That is why articulosfactores3
            // and articulosfactores4 can reuse the names artf_id and artf_consecutivo below.
            _cadenasql += "CREATE NONCLUSTERED INDEX artf_id ON articulosfactores(artf_id); " + Environment.NewLine;
            _cadenasql += "CREATE NONCLUSTERED INDEX artf_consecutivo ON articulosfactores(artf_consecutivo); " + Environment.NewLine;


            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT TOP 1 1 ";
            _cadenasql += "    FROM INFORMATION_SCHEMA.TABLES ";
            _cadenasql += "    WHERE[TABLE_NAME] = 'articulosfactores3' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "DROP TABLE articulosfactores3; ";
            _cadenasql += "END " + Environment.NewLine;

            // Shares artf_id and artf_consecutivo with articulosfactores but has artf_valor
            // NVARCHAR(14) and artf_status TINYINT instead of artf_nombre. articulosfactores4
            // below has the same layout.
            _cadenasql += "CREATE TABLE articulosfactores3 ";
            _cadenasql += "( ";
            _cadenasql += "    artf_id INT, ";
            _cadenasql += "    artf_consecutivo BIGINT, ";
            _cadenasql += "    artf_valor NVARCHAR(14), ";
            _cadenasql += "    artf_status TINYINT ";
            _cadenasql += "); ";
            _cadenasql += "CREATE NONCLUSTERED INDEX artf_id ON articulosfactores3(artf_id); " + Environment.NewLine;
            _cadenasql += "CREATE NONCLUSTERED INDEX artf_consecutivo ON articulosfactores3(artf_consecutivo); " + Environment.NewLine;


            _cadenasql += "IF EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT TOP 1 1 ";
            _cadenasql += "    FROM INFORMATION_SCHEMA.TABLES ";
            _cadenasql += "    WHERE[TABLE_NAME] = 'articulosfactores4' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "DROP TABLE articulosfactores4; ";
            _cadenasql += "END " + Environment.NewLine;

            _cadenasql += "CREATE TABLE articulosfactores4 ";
            _cadenasql += "( ";
            _cadenasql += "    artf_id INT, ";
            _cadenasql += "    artf_consecutivo BIGINT, ";
            _cadenasql += "    artf_valor NVARCHAR(14), ";
            _cadenasql += "    artf_status TINYINT ";
            _cadenasql += "); ";
            _cadenasql += "CREATE NONCLUSTERED INDEX artf_id ON articulosfactores4(artf_id); " + Environment.NewLine;
            _cadenasql += "CREATE NONCLUSTERED INDEX artf_consecutivo ON articulosfactores4(artf_consecutivo); " + Environment.NewLine;


            // spre_venderenm2 decides all five columns. The three factor columns default to the
            // text '1', and spre_venderenm2 and spre_porcientoespecial default to 0 and '0'.
            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzsucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_venderenm2' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_venderenm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_porcientoespecial NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_factor1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_factor2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
            _cadenasql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_factor3 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;



            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_validarivamayorquecero' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // This is a single-column guard and add, and existing zzambienteventas rows get 0.
            _cadenasql += "    ALTER TABLE zzambienteventas ADD amb_validarivamayorquecero TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            _cadenasql += "IF NOT EXISTS ";
            _cadenasql += "( ";
            _cadenasql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            _cadenasql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_venderarticulosenm2' ";
            _cadenasql += ") ";
            _cadenasql += "BEGIN ";
            // This is a single-column guard and add, and existing zzambientearticulos rows get 0.
            _cadenasql += "    ALTER TABLE zzambientearticulos ADD amb_venderarticulosenm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
            _cadenasql += "END " + Environment.NewLine;


            // The label closes this step's body, and the save and call that follow use the same
            // return rule as every other step.
            _cadenasql += ClassC.FinSql("5-23102023");

            _EstadoSQL = ClassC.GuardarSpLocal(_cadenasql);

            if (_EstadoSQL)
            {
                _EstadoSQL = ClassC.LlamarSpLocal("upsql");
            }

        }

        return _EstadoSQL;

    }

    #endregion

}
}
