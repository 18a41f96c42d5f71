/*
 * Migrates the cloud database schema: it adds, fills and drops columns on the ticket, branch,
 * payment-catalog and invoice tables, and it drops tables that are no longer used. Each method
 * builds one script by wrapping a run of statements between ClassC's opening text (InicioSql or
 * InicioMy) and its closing text (FinSql or FinMy). It stores that script as a procedure and calls
 * the procedure only if the store step returned true. Two methods write T-SQL for the upsql
 * procedure, and one writes the other dialect for the upmy procedure. GuardarSql4_15022022 fills
 * suc_idregimenfiscal and the det_id* columns that GuardarSql4_10022022 adds, so it must run after
 * it on the same database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Para cuando existe un cambio de layout en las tablas de la base de datos <br/>
        /// que tambien requieren un cambio para que la aplicacion pueda sincronizar correctamente.
        /// </summary>
        public bool GuardarSql4_10022022()
        {
            // The flag carries each step's result forward, so a false from any stage becomes the
            // method's return value.
            bool blnSalida = false;
            string strMantto;

            // Removes any earlier upsql procedure so a new one can be created under the same name;
            // if this returns false, no script is built and the method returns false.
            blnSalida = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (blnSalida)
            {
                // Every fragment appended from here to FinSql becomes part of the upsql script, so
                // new statements must go between these two calls.
                strMantto = ClassC.InicioSql("upsql"); //inicializar mantenimiento global
                // Guarded add: the INFORMATION_SCHEMA.COLUMNS check runs the ALTER only when the
                // column is missing, so a second run skips it instead of failing on a duplicate
                // column; WITH VALUES writes the default into existing rows, which would otherwise
                // stay NULL because the column allows NULL.
                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_saldoanterior' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE tickets ADD tic_saldoanterior NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strMantto += "END ";

                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cargo' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE tickets ADD tic_cargo NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strMantto += "END ";

                // Adds the same two columns to ticketscancelados with the same types and defaults
                // as tickets, so both ticket tables end up with matching columns.
                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_saldoanterior' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE ticketscancelados ADD tic_saldoanterior NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strMantto += "END ";

                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_cargo' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE ticketscancelados ADD tic_cargo NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strMantto += "END ";

                // New integer id column; WITH VALUES gives every existing address row the value 1.
                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'clientesdirecciones' AND [COLUMN_NAME] = 'clid_idregimen' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE clientesdirecciones ADD clid_idregimen INT NULL DEFAULT 1 WITH VALUES; ";
                strMantto += "END ";

                // Drops the table whether or not it holds rows; IF EXISTS keeps a rerun from
                // failing once the table is gone.
                strMantto += "DROP TABLE IF EXISTS cfdisfolios; ";

                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_idregimenfiscal' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE sucursales ADD suc_idregimenfiscal INT NULL DEFAULT 1 WITH VALUES; ";
                strMantto += "END ";

                // Two separate guards, so each of the two sucursales columns is added on its own
                // if it is missing.
                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_atravesadquiriente' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE sucursales ADD suc_atravesadquiriente NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
                strMantto += "END ";

                // Existing classification rows get fil_idobjetoimpuesto = 1 through WITH VALUES.
                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'articulosclasificacion2' AND [COLUMN_NAME] = 'fil_idobjetoimpuesto' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE articulosclasificacion2 ADD fil_idobjetoimpuesto INT NULL DEFAULT 1 WITH VALUES; ";
                strMantto += "END ";

                // IDENTITY_INSERT must be ON to write explicit cat_id values (21 and 22) into an
                // identity column, and SQL Server allows it ON for only one table per session, so
                // it is switched OFF right after the insert; 0x is an empty binary literal for
                // cat_imagen.
                strMantto += "SET IDENTITY_INSERT cat33formadepago ON; ";
                strMantto += "INSERT INTO cat33formadepago(cat_id,cat_consecutivo,cat_clave,cat_descripcionsat,cat_descripcioninterna,cat_cargo,cat_idarticulocargo,cat_imagen,cat_activoenventa,cat_activoencfdi,cat_pinpad,cat_favorito,cat_status) VALUES ";
                strMantto += "(21,0, N'30', N'Aplicacion de anticipos', N'Aplicacion de anticipos',0.00,0,0x,0,0,0,0,1), ";
                strMantto += "(22,0, N'31', N'Intermediario pagos', N'Intermediario pagos',0.00,0,0x,0,0,0,0,1); ";
                strMantto += "SET IDENTITY_INSERT cat33formadepago OFF; ";
                // This UPDATE has no WHERE, so every row of the catalog, not only the two new
                // ones, gets cat_consecutivo = 1.
                strMantto += "UPDATE cat33formadepago SET cat_consecutivo = 1; ";

                // Adds cat_status with default 1, filling existing payment-method rows with 1.
                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'cat33metododepago' AND [COLUMN_NAME] = 'cat_status' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE cat33metododepago ADD cat_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                strMantto += "END ";
                // The index named cat_consecutivo is dropped first because SQL Server refuses to
                // drop a column that an index still refers to.
                strMantto += "DROP INDEX IF EXISTS cat_consecutivo ON cat33metododepago; ";
                strMantto += "ALTER TABLE cat33metododepago DROP COLUMN IF EXISTS cat_consecutivo; ";

                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_tipofactura' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                // The index is created inside the cfd_tipofactura guard, so it is built only on
                // the run that adds that column; later runs find the column and skip both
                // statements, which avoids a duplicate index name.
                strMantto += "    CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdisfacturas(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
                strMantto += "    ALTER TABLE cfdisfacturas ADD cfd_tipofactura NVARCHAR(30) NULL DEFAULT 'cliente' WITH VALUES; ";
                strMantto += "END ";
                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_resumendetallado' ";
                strMantto += ") ";
                // NVARCHAR(MAX) with an empty-string default, so existing invoices get '' rather
                // than NULL.
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE cfdisfacturas ADD cfd_resumendetallado NVARCHAR(MAX) NULL DEFAULT '' WITH VALUES; ";
                strMantto += "END ";

                // Removes columns from cfdisfacturas one at a time; IF EXISTS lets each statement
                // succeed whether or not an earlier run already dropped that column.
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_sucursal; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_version; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_tipo; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_nombreempresa; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_rfcempresa; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_emailempresa; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_nombreempleado; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_kms; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_garantia; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_fingarantia; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_desglosariva; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_info; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_formadepago; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_metododepago; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_metododepagoclave; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_usocfdi; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_usocfdiclave; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_moneda; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_monedaclave; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_tipocambio; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_referenciacuenta; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_condiciones; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_selloacuse; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_xmlacuse; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_leyendalibre; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_certificadosat; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_sellocfdi; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_sellosat; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
                strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";

                // The guard tests only det_idlocal, so the three detail columns are added together
                // on the first run, each filled with 1 in existing rows; GuardarSql4_15022022
                // later overwrites those 1s with the real invoice ids.
                strMantto += "IF NOT EXISTS ";
                strMantto += "( ";
                strMantto += "    SELECT TOP 1 1 ";
                strMantto += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                strMantto += "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_idlocal' ";
                strMantto += ") ";
                strMantto += "BEGIN ";
                strMantto += "    ALTER TABLE cfdisfacturasdetalle ADD det_idlocal INT NULL DEFAULT 1 WITH VALUES; ";
                strMantto += "    ALTER TABLE cfdisfacturasdetalle ADD det_idsucursal INT NULL DEFAULT 1 WITH VALUES; ";
                strMantto += "    ALTER TABLE cfdisfacturasdetalle ADD det_idterminal INT NULL DEFAULT 1 WITH VALUES; ";
                strMantto += "END ";

                // Drops two detail columns after the new id columns are in place.
                strMantto += "ALTER TABLE cfdisfacturasdetalle DROP COLUMN IF EXISTS det_claveprodser; ";
                strMantto += "ALTER TABLE cfdisfacturasdetalle DROP COLUMN IF EXISTS det_claveum; ";

                // FinSql closes the script with the tag "4-10022022"; GuardarSpNube then stores
                // the whole text as the upsql procedure.
                strMantto += ClassC.FinSql("4-10022022"); //eliminar el archivo de la memoria
                blnSalida = ClassC.GuardarSpNube(strMantto); //crear el SP

                if (blnSalida)//si el SP se creo, ejecutarlo
                {
                    // The result of calling upsql becomes the return value, so true means the
                    // drop, the store and the call all returned true.
                    blnSalida = ClassC.LlamarSpNube("upsql");
                }
            }

            return blnSalida;
        }
        /// <summary>
        /// Para cuando existe un cambio de layout en las tablas de la base de datos <br/>
        /// que tambien requieren un cambio para que la aplicacion pueda sincronizar correctamente.
        /// </summary>
        public bool GuardarMy4_10022022()
        {
            // No DROP step comes before InicioMy here, so the result depends only on storing and
            // calling upmy.
            string strMantto;
            bool blnSalida;

            // Everything appended from here up to FinMy becomes the body of the upmy procedure.
            strMantto = ClassC.InicioMy("upmy"); //inicializar mantenimiento global

            // ADD COLUMN IF NOT EXISTS skips columns already present, and AFTER fixes their
            // position: tic_saldoanterior follows tic_cambio, and tic_cargo follows
            // tic_saldoanterior.
            strMantto += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_saldoanterior VARCHAR(14) AFTER tic_cambio; ";
            strMantto += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_cargo VARCHAR(14) AFTER tic_saldoanterior; ";
            // These columns are added without a default, so this UPDATE fills existing rows with
            // '0'; it has no WHERE and no guard, so each run sets every row to '0'.
            strMantto += "UPDATE tickets SET tic_saldoanterior = '0', tic_cargo = '0'; ";

            strMantto += "ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_saldoanterior VARCHAR(14) AFTER tic_cambio; ";
            strMantto += "ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_cargo VARCHAR(14) AFTER tic_saldoanterior; ";
            strMantto += "UPDATE ticketscancelados SET tic_saldoanterior = '0', tic_cargo = '0'; ";

            // clid_idregimen is placed after clid_rfc and then set to 1 on every address row.
            strMantto += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_idregimen INT AFTER clid_rfc; ";
            strMantto += "UPDATE clientesdirecciones SET clid_idregimen = 1; ";

            strMantto += "DROP TABLE IF EXISTS cfdisfolios; ";

            // The two sucursales columns are added at fixed positions and filled in one UPDATE
            // over all rows.
            strMantto += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_idregimenfiscal INT AFTER suc_autenticacioncor; ";
            strMantto += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_atravesadquiriente VARCHAR(30) AFTER suc_regimenfiscal; ";
            strMantto += "UPDATE sucursales SET suc_idregimenfiscal = 1, suc_atravesadquiriente = ''; ";

            // fil_idobjetoimpuesto is placed after fil_gruporestaurant and then set to 1 for every
            // classification row.
            strMantto += "ALTER TABLE articulosclasificacion2 ADD COLUMN IF NOT EXISTS fil_idobjetoimpuesto INT AFTER fil_gruporestaurant; ";            
            strMantto += "UPDATE articulosclasificacion2 SET fil_idobjetoimpuesto = 1; ";

            // Inserts catalog rows with explicit ids 21 and 22 and cat_imagen set to NULL; this
            // dialect needs no IDENTITY_INSERT switch to write explicit ids.
            strMantto += "INSERT INTO cat33formadepago(cat_id,cat_consecutivo,cat_clave,cat_descripcionsat,cat_descripcioninterna,cat_cargo,cat_idarticulocargo,cat_imagen,cat_activoenventa,cat_activoencfdi,cat_pinpad,cat_favorito,cat_status) VALUES ";
            strMantto += "(21,0,'30','Aplicacion de anticipos','Aplicacion de anticipos',0.00,0,NULL,0,1,0,0,1), ";
            strMantto += "(22,0,'31','Intermediario pagos','Intermediario pagos',0.00,0,NULL,0,1,0,0,1); ";
            // No WHERE, so every payment-form row gets cat_consecutivo = 1.
            strMantto += "UPDATE cat33formadepago SET cat_consecutivo = 1;";            
            
            // cat_status is added, cat_consecutivo is removed, and then every payment-method row
            // is set to status 1; this dialect drops no index before the column.
            strMantto += "ALTER TABLE cat33metododepago ADD COLUMN IF NOT EXISTS cat_status TINYINT AFTER cat_favorito; ";
            strMantto += "ALTER TABLE cat33metododepago DROP COLUMN IF EXISTS cat_consecutivo; ";
            strMantto += "UPDATE cat33metododepago SET cat_status = 1;";

            // TEXT holds the long summary; cfd_tipofactura is placed after cfd_folio, and
            // cfd_resumendetallado after it.
            strMantto += "ALTER TABLE cfdisfacturas ADD COLUMN IF NOT EXISTS cfd_tipofactura VARCHAR(30) AFTER cfd_folio; ";
            strMantto += "ALTER TABLE cfdisfacturas ADD COLUMN IF NOT EXISTS cfd_resumendetallado TEXT AFTER cfd_tipofactura; ";

            // Column drops on cfdisfacturas; IF EXISTS keeps reruns from failing on columns
            // already removed.
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_sucursal; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_version; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_tipo; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_nombreempresa; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_rfcempresa; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_emailempresa; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_nombreempleado; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_kms; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_garantia; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_fingarantia; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_desglosariva; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_info; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_formadepago; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_metododepago; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_metododepagoclave; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_usocfdi; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_usocfdiclave; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_moneda; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_monedaclave; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_tipocambio; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_referenciacuenta; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_condiciones; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_selloacuse; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_xmlacuse; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_leyendalibre; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_certificadosat; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_sellocfdi; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_sellosat; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
            strMantto += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";
            // Runs after the drops and sets every invoice to 'cliente' with an empty summary, on
            // every run.
            strMantto += "UPDATE cfdisfacturas SET cfd_tipofactura = 'cliente', cfd_resumendetallado = '';";

            // Each detail column has its own guard, and the AFTER chain orders them det_idcfdi,
            // det_idlocal, det_idsucursal, det_idterminal; the UPDATE then sets all three to 1 on
            // every row.
            strMantto += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_idlocal INT AFTER det_idcfdi; ";
            strMantto += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_idsucursal INT AFTER det_idlocal; ";
            strMantto += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_idterminal INT AFTER det_idsucursal; ";
            strMantto += "UPDATE cfdisfacturasdetalle SET det_idlocal = 1, det_idsucursal = 1, det_idterminal = 1; ";
            // Removes cat_consecutivo and the two code columns from the detail table if they are
            // present.
            strMantto += "ALTER TABLE cfdisfacturasdetalle DROP COLUMN IF EXISTS cat_consecutivo; ";
            strMantto += "ALTER TABLE cfdisfacturasdetalle DROP COLUMN IF EXISTS det_claveprodser; ";
            strMantto += "ALTER TABLE cfdisfacturasdetalle DROP COLUMN IF EXISTS det_claveum; ";

            // FinMy closes the script with the tag "4-10022022", and the full text is stored as
            // upmy.
            strMantto += ClassC.FinMy("4-10022022"); //Eliminar el archivo de la memoria
            blnSalida = ClassC.GuardarSpNubeMy(strMantto); //crear el SP

            if (blnSalida)//si el SP se creo, ejecutarlo
            {
                // upmy is called only when it was stored, and the call's result is returned.
                blnSalida = ClassC.LlamarSpNubeMy("upmy");
            }

            return blnSalida;
        }
        /// <summary>
        /// Para cuando existe un cambio de layout en las tablas de la base de datos <br/>
        /// que tambien requieren un cambio para que la aplicacion pueda sincronizar correctamente.
        /// </summary>
        public bool GuardarSql4_15022022()
        {
            // Starts false so the method returns false when the drop of upsql fails.
            bool blnSalida = false;
            string strMantto;            

            // Drops the upsql procedure left by any earlier migration so this script can be stored
            // under the same name.
            blnSalida = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (blnSalida)
            {
                // Opens a new upsql script; the branch update and the per-invoice updates below
                // are all appended into it.
                strMantto = ClassC.InicioSql("upsql"); //inicializar mantenimiento global
                // Default id, kept whenever the lookup returns null, throws, gives a string whose
                // length is not 3, or gives a code the switch does not list.
                int suc_idregimenfiscal = 1;

                // Any exception while reading or mapping the code is caught and ignored, so the
                // script still runs with the id left at 1.
                try
                {
                    // Reads the current branch's code from the local zzsucursales table; the
                    // branch id comes from ClassO.IdSucursal.
                    string strQuery = "SELECT suc_claveregimen FROM zzsucursales WHERE suc_id = " + ClassO.IdSucursal;
                    string strLeer = ClassC.LeerStringLocal(strQuery, false);

                    if (strLeer != null)
                    {
                        // Three levels of dispatch: only 3-character codes go on, then the third
                        // character picks a group, then the full string picks the id; for example
                        // "623" has length 3 and third character '3', and it matches "623", which
                        // gives 15.
                        switch (strLeer.Length)
                        {
                            case 3:
                                // Groups by the last digit; "699" reaches the '9' group but
                                // matches neither "609" nor "629", so the id stays 1.
                                switch (strLeer[2])
                                {
                                    case '1':
                                        switch (strLeer)
                                        {
                                            case "601":
                                                suc_idregimenfiscal = 1;
                                                break;
                                            case "611":
                                                suc_idregimenfiscal = 8;
                                                break;
                                            case "621":
                                                suc_idregimenfiscal = 13;
                                                break;
                                        }
                                        break;
                                    case '3':
                                        switch (strLeer)
                                        {
                                            case "603":
                                                suc_idregimenfiscal = 2;
                                                break;
                                            case "623":
                                                suc_idregimenfiscal = 15;
                                                break;
                                        }
                                        break;
                                    case '5':
                                        switch (strLeer)
                                        {
                                            case "605":
                                                suc_idregimenfiscal = 3;
                                                break;
                                            case "615":
                                                suc_idregimenfiscal = 21;
                                                break;
                                            case "625":
                                                suc_idregimenfiscal = 22;
                                                break;
                                        }
                                        break;
                                    case '6':
                                        switch (strLeer)
                                        {
                                            case "606":
                                                suc_idregimenfiscal = 4;
                                                break;
                                            case "616":
                                                suc_idregimenfiscal = 11;
                                                break;
                                            case "626":
                                                suc_idregimenfiscal = 23;
                                                break;
                                        }
                                        break;
                                    case '8':
                                        switch (strLeer)
                                        {
                                            case "608":
                                                suc_idregimenfiscal = 5;
                                                break;
                                            case "628":
                                                suc_idregimenfiscal = 17;
                                                break;
                                        }
                                        break;
                                    case '9':
                                        switch (strLeer)
                                        {
                                            case "609":
                                                suc_idregimenfiscal = 6;
                                                break;
                                            case "629":
                                                suc_idregimenfiscal = 19;
                                                break;
                                        }
                                        break;
                                    // Codes ending in '0' map as "610" to 7, "620" to 12 and "630"
                                    // to 20.
                                    case '0':
                                        switch (strLeer)
                                        {
                                            case "610":
                                                suc_idregimenfiscal = 7;
                                                break;
                                            case "620":
                                                suc_idregimenfiscal = 12;
                                                break;
                                            case "630":
                                                suc_idregimenfiscal = 20;
                                                break;
                                        }
                                        break;
                                    case '2':
                                        switch (strLeer)
                                        {
                                            case "612":
                                                suc_idregimenfiscal = 9;
                                                break;
                                            case "622":
                                                suc_idregimenfiscal = 14;
                                                break;
                                        }
                                        break;
                                    case '4':
                                        switch (strLeer)
                                        {
                                            case "614":
                                                suc_idregimenfiscal = 10;
                                                break;
                                            case "624":
                                                suc_idregimenfiscal = 16;
                                                break;
                                        }
                                        break;
                                    // Only "607" is listed in this group, and it maps to 18.
                                    case '7':
                                        switch (strLeer)
                                        {
                                            case "607":
                                                suc_idregimenfiscal = 18;
                                                break;
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                }
                catch (Exception)
                {

                }

                // The mapped id is applied only to the current branch's row of sucursales. The
                // old code columns are dropped only after this update has been built
                // in, so the id is taken from the local zzsucursales table and not from the cloud
                // columns being removed.
                strMantto += "UPDATE sucursales SET suc_idregimenfiscal = " + suc_idregimenfiscal + " WHERE suc_id = " + ClassO.IdSucursal + "; ";
                strMantto += "ALTER TABLE sucursales DROP COLUMN IF EXISTS suc_claveregimen; ";
                strMantto += "ALTER TABLE sucursales DROP COLUMN IF EXISTS suc_regimenfiscal; ";

                // Sets a fixed pac_pac value on the cfdispacs row with pac_id 1 only.
                strMantto += "UPDATE cfdispacs SET pac_pac = 'INVOICEONE' WHERE pac_id = 1; ";

                // Reads the id, branch and terminal of every cloud invoice when the script is
                // built, so the generated statements cover exactly the invoices present at this
                // moment, in ascending id order.
                string query = "SELECT cfd_id, cfd_idsucursal, cfd_idterminal FROM cfdisfacturas ORDER BY cfd_id ASC;";
                DataTable dtLeer = ClassC.LeerTablaNube(query);

                // With a null or empty table no per-invoice statements are added, and the rest of
                // the script still runs.
                if (dtLeer != null && dtLeer.Rows.Count > 0)
                {
                    // First pass: each invoice gets cfd_idlocal equal to its own cfd_id, so an
                    // invoice with id 7 gets cfd_idlocal 7.
                    foreach (DataRow dr in dtLeer.Rows)
                    {
                        int cfd_id = Convert.ToInt32(dr["cfd_id"]);
                        // Each statement ends with a newline, so the script carries one UPDATE per
                        // line.
                        strMantto += "UPDATE cfdisfacturas SET cfd_idlocal = " + cfd_id + " WHERE cfd_id = " + cfd_id + "; " + Environment.NewLine;
                    }

                    // Second pass: copies each invoice's ids onto its detail rows; for invoice 7
                    // at branch 2 and terminal 3, every detail row with det_idcfdi 7 gets
                    // det_idlocal 7, det_idsucursal 2 and det_idterminal 3.
                    foreach (DataRow dr in dtLeer.Rows)
                    {
                        int cfd_id = Convert.ToInt32(dr["cfd_id"]);
                        int cfd_idsucursal = Convert.ToInt32(dr["cfd_idsucursal"]);
                        int cfd_idterminal = Convert.ToInt32(dr["cfd_idterminal"]);
                        // This fills the det_idlocal, det_idsucursal and det_idterminal columns
                        // that GuardarSql4_10022022 adds, replacing the default 1 they were given
                        // there.
                        strMantto += "UPDATE cfdisfacturasdetalle SET det_idlocal = " + cfd_id + ", det_idsucursal = " + cfd_idsucursal + ", det_idterminal = " + cfd_idterminal + " WHERE det_idcfdi = " + cfd_id + "; " + Environment.NewLine;
                    }
                }

                // These DROP TABLE statements come after the updates in the script and use IF
                // EXISTS, so tables already removed do not stop the procedure.
                strMantto += "DROP TABLE IF EXISTS cfdisfacturasinfo; ";
                strMantto += "DROP TABLE IF EXISTS cfdisfacturastraslados; ";
                strMantto += "DROP TABLE IF EXISTS cfdisfacturasretenciones; ";
                strMantto += "DROP TABLE IF EXISTS cfdisfacturastrasladosretenciones; ";
                strMantto += "DROP TABLE IF EXISTS cfdisfacturasdomicilios; ";
                strMantto += "DROP TABLE IF EXISTS cfdisnotascreditoasociadas; ";
                strMantto += "DROP TABLE IF EXISTS cfdisfacturasrelacionados; ";
                strMantto += "DROP TABLE IF EXISTS cfdisfacturaspedimentos; ";

                // FinSql closes the script with the tag "4-15022022", and GuardarSpNube stores the
                // whole text as upsql.
                strMantto += ClassC.FinSql("4-15022022"); //eliminar el archivo de la memoria
                blnSalida = ClassC.GuardarSpNube(strMantto); //crear el SP

                if (blnSalida)//si el SP se creo, ejecutarlo
                {
                    // upsql is called only if it was stored, and the call's result replaces the
                    // flag.
                    blnSalida = ClassC.LlamarSpNube("upsql");
                }
            }

            // Returns true only when the drop, the store and the call of upsql all returned true.
            return blnSalida;
        }

    }//fin de la clase
}
