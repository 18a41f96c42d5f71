/*
 * Brings the local SQL Server schema for CFDI tables, branches and clients up to a series of
 * labelled revisions, one public method per label. Every method follows the same sequence: drop
 * any existing procedure named upsql with ClassC.BorrarSpLocal, build a new T-SQL body between
 * ClassC.InicioSql("upsql") and ClassC.FinSql(label), save it with ClassC.GuardarSpLocal, then run
 * it with ClassC.LlamarSpLocal("upsql"). Each step runs only if the previous one returned true,
 * and the last result is what the method returns. Some methods first read local rows and write
 * their ids or names into the body as literal UPDATE statements. Later methods expect columns that
 * earlier ones add, so they are meant to run in label order.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Reshapes cfdisglobal and cfdisglobaldetalle and creates the credit-note and payment
        /// tables with their sequences and indexes, all inside a single upsql procedure. Most
        /// statements are guarded by IF NOT EXISTS or IF EXISTS, so running it again on a database
        /// that already has these changes skips them instead of failing.
        /// </summary>
        public bool GuardarSql4_22022022()
        {
            // upsql is dropped before it is created again, because GuardarSpLocal is handed a
            // fresh definition each time. If the drop reports false, nothing else runs and false
            // is returned.
            bool Completo = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Completo == true)
            {
                string SQL = "";
                // The body starts with whatever InicioSql returns for the name upsql. The T-SQL
                // appended below must stay valid inside that wrapper.
                SQL = ClassC.InicioSql("upsql");
                // Each added column is guarded by a lookup in INFORMATION_SCHEMA.COLUMNS. Because
                // the new column is NULL with a DEFAULT and WITH VALUES, rows that already exist
                // receive the default instead of NULL. For example, every existing cfdisglobal row
                // gets cfd_idlocal = 0, and, below, cfd_idterminal = 1.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idlocal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobal ADD cfd_idlocal INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idterminal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobal ADD cfd_idterminal INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_subido' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobal ADD cfd_subido TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idmoneda' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobal ADD cfd_idmoneda INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                // DROP COLUMN IF EXISTS does nothing on a database where the column is already
                // gone. On the first run it discards the data those columns held in cfdisglobal.
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sucursal; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechainicio; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechafin; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_resumen; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_version; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_tipo; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_nombreempresa; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_rfcempresa; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_emailempresa; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_formadepago; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_metododepago; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_metododepagoclave; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_usocfdi; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_usocfdiclave; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_moneda; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_monedaclave; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_tipocambio; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_selloacuse; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlacuse; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_certificadosat; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sellocfdi; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sellosat; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_enviadoanube; ";

                // The three local-id columns on cfdisglobaldetalle are all added with a default of
                // 1, so existing detail rows start with det_idlocal, det_idsucursallocal and
                // det_idterminallocal equal to 1.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idlocal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobaldetalle ADD det_idlocal INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idsucursallocal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobaldetalle ADD det_idsucursallocal INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idterminallocal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobaldetalle ADD det_idterminallocal INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";

                // These three tables are dropped whole, together with any rows they contain, and
                // nothing in this method creates them again.
                SQL += "DROP TABLE IF EXISTS cfdisglobaltraslados; ";
                SQL += "DROP TABLE IF EXISTS cfdisglobaltrasladosretenciones; ";
                SQL += "DROP TABLE IF EXISTS cfdisglobaldomicilios; ";

                // The table check uses INFORMATION_SCHEMA.TABLES. The CREATE TABLE, its sequence
                // and its indexes all sit inside the same BEGIN…END, so they are created only when
                // the table does not exist yet.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                SQL += "    WHERE[TABLE_NAME] = 'cfdisnotasdecredito' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "CREATE TABLE cfdisnotasdecredito ";
                SQL += "( ";
                SQL += "    cfd_idlocal INT, ";
                SQL += "    cfd_idsucursal INT, ";
                SQL += "    cfd_idterminal INT, ";
                SQL += "    cfd_idcfdipadre INT, ";
                SQL += "    cfd_serie NVARCHAR(100), ";
                SQL += "    cfd_folio NVARCHAR(100), ";
                SQL += "    cfd_idcliente INT, ";
                SQL += "    cfd_razonsocialcliente NVARCHAR(300), ";
                SQL += "    cfd_rfccliente NVARCHAR(20), ";
                SQL += "    cfd_idempleado INT, ";
                // Money and tax amounts in this table are stored as NVARCHAR(15) text, not as a
                // numeric type, so any arithmetic on them has to convert the values first.
                SQL += "    cfd_subtotal NVARCHAR(15), ";
                SQL += "    cfd_descuento NVARCHAR(15), ";
                SQL += "    cfd_totaliva NVARCHAR(15), ";
                SQL += "    cfd_totalieps NVARCHAR(15), ";
                SQL += "    cfd_retecionisr NVARCHAR(15), ";
                SQL += "    cfd_retencioniva NVARCHAR(15), ";
                SQL += "    cfd_retecioniep NVARCHAR(15), ";
                SQL += "    cfd_total NVARCHAR(15), ";
                SQL += "    cfd_idformadepago INT, ";
                SQL += "    cfd_idmetododepago INT, ";
                SQL += "    cfd_idusocfdi INT, ";
                SQL += "    cfd_idmoneda INT, ";
                SQL += "    cfd_fechacancelacion NVARCHAR(50), ";
                SQL += "    cfd_motivocancelacion NVARCHAR(300), ";
                SQL += "    cfd_cancelable NVARCHAR(300), ";
                SQL += "    cfd_statusprocesocancelacion NVARCHAR(300), ";
                SQL += "    cfd_fechaprocesocancelacion DATETIME, ";
                SQL += "    cfd_uuidnumero NVARCHAR(100), ";
                SQL += "    cfd_fechaemision DATETIME, ";
                SQL += "    cfd_comentarios NVARCHAR(MAX), ";
                SQL += "    cfd_enviadoxemail TINYINT, ";
                SQL += "    cfd_subido TINYINT, ";
                SQL += "    cfd_status TINYINT ";
                SQL += "); ";

                // The sequence cfdisnotasdecreditoid starts at 10000 and steps by 1, so the first
                // value it hands out is 10000. Because it is inside the IF block, it is created
                // only when the table is created in this same run.
                SQL += "CREATE SEQUENCE cfdisnotasdecreditoid AS INT START WITH 10000 INCREMENT BY 1; ";
                // Index names only need to be unique per table, so cfd_idlocal can be reused below
                // as an index name on cfdispagos. The index key matches the three-part local id
                // (local id, branch, terminal).
                SQL += "CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdisnotasdecredito(cfd_idlocal, cfd_idsucursal, cfd_idterminal); ";
                SQL += "CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdisnotasdecredito(cfd_fechaemision); ";
                SQL += "END ";

                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                SQL += "    WHERE[TABLE_NAME] = 'cfdisnotasdecreditodetalle' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "CREATE TABLE cfdisnotasdecreditodetalle ";
                SQL += "( ";
                SQL += "    det_idlocal INT, ";
                SQL += "    det_idsucursal INT, ";
                SQL += "    det_idterminal INT, ";
                SQL += "    det_cantidad NVARCHAR(15), ";
                SQL += "    det_cantidad2 NVARCHAR(15), ";
                SQL += "    det_descripcion NVARCHAR(MAX), ";
                SQL += "    det_descuento NVARCHAR(15), ";
                SQL += "    det_descuentounitimporte NVARCHAR(15), ";
                SQL += "    det_um NVARCHAR(100), ";
                SQL += "    det_um2 NVARCHAR(100), ";
                SQL += "    det_precio NVARCHAR(15), ";
                SQL += "    det_importe NVARCHAR(15), ";
                SQL += "    det_preciounitario NVARCHAR(15), ";
                SQL += "    det_importeunitario NVARCHAR(15), ";
                SQL += "    det_costom1 NVARCHAR(15), ";
                SQL += "    det_margen NVARCHAR(15), ";
                SQL += "    det_ivas NVARCHAR(15), ";
                SQL += "    det_ieps NVARCHAR(15), ";
                SQL += "    det_retisr NVARCHAR(15), ";
                SQL += "    det_retiva NVARCHAR(15), ";
                SQL += "    det_retiep NVARCHAR(15), ";
                SQL += "    det_idarticulo INT, ";
                SQL += "    det_idtemp INT ";
                SQL += "); ";
                SQL += "CREATE NONCLUSTERED INDEX det_idlocal ON cfdisnotasdecreditodetalle(det_idlocal, det_idsucursal, det_idterminal); ";
                SQL += "END ";

                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                SQL += "    WHERE[TABLE_NAME] = 'cfdisnotasdecreditopedimentos' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "CREATE TABLE cfdisnotasdecreditopedimentos ";
                SQL += "( ";
                SQL += "    ped_idlocal INT, ";
                SQL += "    ped_idsucursal INT, ";
                SQL += "    ped_idterminal INT, ";
                SQL += "    ped_idtemp INT, ";
                SQL += "    ped_idartped INT, ";
                SQL += "    ped_pedimento NVARCHAR(100), ";
                SQL += "    ped_cantidad NVARCHAR(15) ";
                SQL += "); ";
                SQL += "CREATE NONCLUSTERED INDEX ped_idlocal ON cfdisnotasdecreditopedimentos(ped_idlocal, ped_idsucursal, ped_idterminal); ";
                SQL += "END ";

                // cfdispagos follows the same layout as the credit-note table: a three-part local
                // id, text amounts, and its own sequence, cfdispagosid, starting at 10000.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                SQL += "    WHERE[TABLE_NAME] = 'cfdispagos' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "CREATE TABLE cfdispagos ";
                SQL += "( ";
                SQL += "    cfd_idlocal INT, ";
                SQL += "    cfd_idsucursal INT, ";
                SQL += "    cfd_idterminal INT, ";
                SQL += "    cfd_serie NVARCHAR(100), ";
                SQL += "    cfd_folio NVARCHAR(100), ";
                SQL += "    cfd_total NVARCHAR(15), ";
                SQL += "    cfd_idformadepago INT, ";
                SQL += "    cfd_idmoneda INT, ";
                SQL += "    cfd_idcliente INT, ";
                SQL += "    cfd_razonsocialcliente NVARCHAR(300), ";
                SQL += "    cfd_rfccliente NVARCHAR(20), ";
                SQL += "    cfd_idempleado INT, ";
                SQL += "    cfd_fechacancelacion NVARCHAR(50), ";
                SQL += "    cfd_motivocancelacion NVARCHAR(300), ";
                SQL += "    cfd_cancelable NVARCHAR(MAX), ";
                SQL += "    cfd_statusprocesocancelacion NVARCHAR(MAX), ";
                SQL += "    cfd_fechaprocesocancelacion DATETIME, ";
                SQL += "    cfd_uuidnumero NVARCHAR(100), ";
                SQL += "    cfd_fechaemision DATETIME, ";
                SQL += "    cfd_comentarios NVARCHAR(MAX), ";
                SQL += "    cfd_enviadoxemail TINYINT, ";
                SQL += "    cfd_subido TINYINT, ";
                SQL += "    cfd_status TINYINT ";
                SQL += "); ";
                SQL += "CREATE SEQUENCE cfdispagosid AS INT START WITH 10000 INCREMENT BY 1; ";
                SQL += "CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdispagos(cfd_idlocal, cfd_idsucursal, cfd_idterminal); ";
                SQL += "CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdispagos(cfd_fechaemision); ";
                SQL += "END ";

                // Each payment detail row carries copies of the parent CFDI's series, folio, UUID,
                // currency and payment-method keys, along with the balance before and after the
                // payment, all stored as text.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.TABLES ";
                SQL += "    WHERE[TABLE_NAME] = 'cfdispagosdetalle' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "CREATE TABLE cfdispagosdetalle ";
                SQL += "( ";
                SQL += "    det_idlocal INT, ";
                SQL += "    det_idsucursal INT, ";
                SQL += "    det_idterminal INT, ";
                SQL += "    det_fechapago DATETIME, ";
                SQL += "    det_monto NVARCHAR(15), ";
                SQL += "    det_idmonedap INT, ";
                SQL += "    det_monedap NVARCHAR(30), ";
                SQL += "    det_monedapclave NVARCHAR(30), ";
                SQL += "    det_idformapagop INT, ";
                SQL += "    det_formapagop NVARCHAR(300), ";
                SQL += "    det_formapagopclave NVARCHAR(30), ";
                SQL += "    det_referenciacuenta NVARCHAR(300), ";
                SQL += "    det_tipocambiop NVARCHAR(30), ";
                SQL += "    det_idcfdipadre INT, ";
                SQL += "    det_seriecfdipadre NVARCHAR(30), ";
                SQL += "    det_foliocfdipadre NVARCHAR(30), ";
                SQL += "    det_uuidcfdipadre NVARCHAR(100), ";
                SQL += "    det_monedaclavecfdipadre NVARCHAR(30), ";
                SQL += "    det_metodopagoclavecfdipadre NVARCHAR(30), ";
                SQL += "    det_tipocambiocfdipadre NVARCHAR(30), ";
                SQL += "    det_parcialidad INT, ";
                SQL += "    det_saldoanterior NVARCHAR(30), ";
                SQL += "    det_importepagado NVARCHAR(30), ";
                SQL += "    det_saldoinsoluto NVARCHAR(30) ";
                SQL += "); ";
                SQL += "CREATE NONCLUSTERED INDEX det_idlocal ON cfdispagosdetalle(det_idlocal, det_idsucursal, det_idterminal); ";
                SQL += "END ";

                // The label passed to FinSql is appended after the last statement. The procedure
                // is saved and then called, and both must return true for the method to report
                // success.
                SQL += ClassC.FinSql("4-22022022");
                Completo = ClassC.GuardarSpLocal(SQL);
                if (Completo == true)
                {
                    // The call's result replaces Completo, so a failure while executing upsql is
                    // returned as false even though the procedure was saved.
                    Completo = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Completo;
        }
        /// <summary>
        /// Fills the local-id columns added by GuardarSql4_22022022 for every existing cfdisglobal
        /// row and its details, creates the cfdisglobalid sequence if missing, and adds
        /// suc_nombreinterno to zzsucursales. The UPDATEs name those columns, so this must run
        /// after that method has added them.
        /// </summary>
        public bool GuardarSql4_23022022()
        {
            bool Completo = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Completo == true)
            {
                string SQL = ClassC.InicioSql("upsql");
                // The ids are read now, while the procedure text is being built. They become
                // literals in the body, so rows inserted after this read are not covered when
                // upsql runs.
                string Query = "SELECT cfd_id FROM cfdisglobal ORDER BY cfd_id ASC;";
                DataTable Reg = ClassC.LeerTablaLocal(Query);
                // When the read returns null or no rows, no UPDATEs are written, and the procedure
                // still creates the sequence and the column.
                if (Reg != null && Reg.Rows.Count > 0)
                {
                    foreach (DataRow dr in Reg.Rows)
                    {
                        int Id = Convert.ToInt32(dr["cfd_id"]);
                        // Sets each header's local id to its own cfd_id and its terminal to
                        // ClassO.IdTerminal. For example, with rows 5 and 7 and IdTerminal 2, this
                        // emits "UPDATE cfdisglobal SET cfd_idlocal = 5, cfd_idterminal = 2 WHERE
                        // cfd_id = 5;" and the same statement for 7, each on its own line.
                        SQL += "UPDATE cfdisglobal SET cfd_idlocal = " + Id + ", cfd_idterminal = " + ClassO.IdTerminal + " WHERE cfd_id = " + Id + "; " + Environment.NewLine;
                    }
                    // A second pass over the same rows emits the detail UPDATEs after all header
                    // UPDATEs. Detail rows are matched by det_idcfdi to the header id and get the
                    // same local id, plus ClassO.IdSucursal and ClassO.IdTerminal.
                    foreach (DataRow dr in Reg.Rows)
                    {
                        int Id = Convert.ToInt32(dr["cfd_id"]);
                        SQL += "UPDATE cfdisglobaldetalle SET det_idlocal = " + Id + ", det_idsucursallocal = " + ClassO.IdSucursal + ", det_idterminallocal = " + ClassO.IdTerminal + " WHERE det_idcfdi = " + Id + "; " + Environment.NewLine;
                    }
                }
                // Unlike the sequences created in GuardarSql4_22022022, this one is checked in
                // sys.sequences by itself, so it is created whenever it is missing, regardless of
                // whether cfdisglobal was just created.
                SQL += "IF NOT EXISTS(SELECT name FROM sys.sequences WHERE name = 'cfdisglobalid') ";
                SQL += "BEGIN ";
                SQL += "        CREATE SEQUENCE cfdisglobalid AS INT START WITH 10000 INCREMENT BY 1; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_nombreinterno' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // Existing branch rows get an empty string rather than NULL because of DEFAULT ''
                // WITH VALUES. GuardarSql4_08032022 later fills this column.
                SQL += "    ALTER TABLE zzsucursales ADD suc_nombreinterno NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                SQL += "END ";
                SQL += ClassC.FinSql("4-23022022");
                Completo = ClassC.GuardarSpLocal(SQL);
                if (Completo == true)
                {
                    Completo = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Completo;
        }
        /// <summary>
        /// Adds cancellation-reason and user columns to the invoice, global, credit-note and
        /// payment tables, moves the employee column off cfdisglobal and cfdisnotasdecredito,
        /// rebuilds the global detail index over its three local-id columns, adds parent branch and
        /// terminal columns to payment details, and copies branch names into suc_nombreinterno.
        /// </summary>
        public bool GuardarSql4_08032022()
        {
            bool Completo = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Completo == true)
            {
                string SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_idmotivocancelacion' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // The cancellation-reason id defaults to 0 and the employee and user ids default
                // to 1, so invoices that already exist read as reason 0, employee 1 and user 1.
                SQL += "    ALTER TABLE cfdisfacturas ADD cfd_idmotivocancelacion INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_idempleado' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisfacturas ADD cfd_idempleado INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_idusuario' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisfacturas ADD cfd_idusuario INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";

                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idmotivocancelacion' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobal ADD cfd_idmotivocancelacion INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idusuario' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobal ADD cfd_idusuario INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                // This drop is unguarded apart from IF EXISTS, so any value already stored in
                // cfdisglobal.cfd_idempleado is lost once this runs.
                SQL += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_idempleado; ";

                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idsucursallocal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // The same column checks appear in GuardarSql4_22022022 with a default of 1. On a
                // database where that method already ran, these blocks are skipped and the default
                // of 0 here never applies.
                SQL += "    ALTER TABLE cfdisglobaldetalle ADD det_idsucursallocal INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idterminallocal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisglobaldetalle ADD det_idterminallocal INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END ";
                // The index is dropped and then created again so that a rerun does not fail on an
                // existing name and the index always ends up keyed on det_idlocal,
                // det_idsucursallocal and det_idterminallocal.
                SQL += "DROP INDEX IF EXISTS det_idlocal ON cfdisglobaldetalle; ";
                SQL += "CREATE NONCLUSTERED INDEX det_idlocal ON cfdisglobaldetalle(det_idlocal,det_idsucursallocal,det_idterminallocal); ";

                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idmotivocancelacion' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisnotasdecredito ADD cfd_idmotivocancelacion INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idusuario' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdisnotasdecredito ADD cfd_idusuario INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                SQL += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_idempleado; ";

                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_idmotivocancelacion' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdispagos ADD cfd_idmotivocancelacion INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_idusuario' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdispagos ADD cfd_idusuario INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                SQL += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_idempleado; ";

                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdispagosdetalle' AND [COLUMN_NAME] = 'det_idsucursalpadre' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // Existing payment detail rows get parent branch 1 and parent terminal 1 through
                // WITH VALUES.
                SQL += "    ALTER TABLE cfdispagosdetalle ADD det_idsucursalpadre INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cfdispagosdetalle' AND [COLUMN_NAME] = 'det_idterminalpadre' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cfdispagosdetalle ADD det_idterminalpadre INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END ";
                // Only suc_id and suc_nombre are read. The copy below matches rows by suc_id, so a
                // branch id that is missing from the local zzsucursales updates nothing.
                string Query = "SELECT suc_id, suc_nombre FROM zzsucursales ORDER BY suc_id ASC;";
                // Branch names are read through LeerTablaJalmeniaLocal rather than LeerTablaLocal. If
                // the result is null or empty, no names are copied, and the schema changes above
                // still run.
                DataTable Reg = ClassC.LeerTablaJalmeniaLocal(Query);
                if (Reg != null && Reg.Rows.Count > 0)
                {
                    foreach (DataRow dr in Reg.Rows)
                    {
                        int Id = Convert.ToInt32(dr["suc_id"]);
                        // Single quotes in the name are doubled so the value stays inside the
                        // T-SQL string literal. For example, a name like Norte's is written as
                        // 'Norte''s'.
                        string Nombre = dr["suc_nombre"].ToString().Replace("'", "''");
                        // One UPDATE is emitted per branch row read, with the id and name fixed as
                        // literals at build time. A newline follows each statement.
                        SQL += "UPDATE zzsucursales SET suc_nombreinterno = '" + Nombre + "' WHERE suc_id = " + Id + "; " + Environment.NewLine;
                    }
                }
                SQL += ClassC.FinSql("4-08032022");
                Completo = ClassC.GuardarSpLocal(SQL);
                if (Completo == true)
                {
                    Completo = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Completo;
        }
        /// <summary>
        /// The body holds only what InicioSql and FinSql produce for the label 4-30032022, with no
        /// statements in between. The usual drop, save and call sequence still runs, and its result
        /// is returned.
        /// </summary>
        public bool GuardarSql4_30032022()
        {
            bool Completo = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Completo == true)
            {
                string SQL = ClassC.InicioSql("upsql");
                SQL += ClassC.FinSql("4-30032022");
                Completo = ClassC.GuardarSpLocal(SQL);
                if (Completo == true)
                {
                    Completo = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Completo;
        }
        /// <summary>
        /// Adds cli_numero to zzclientes and then, with a second upsql procedure, sets each
        /// client's cli_numero to the text of its cli_id. The work is split into two procedures so
        /// that the UPDATEs naming cli_numero are created only after the procedure that adds that
        /// column has already run.
        /// </summary>
        public bool GuardarSql4_05042022()
        {
            // SQL is declared outside both blocks because the two phases reuse the same variable,
            // each building its own procedure body.
            string SQL = string.Empty;
            bool Completo = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Completo == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_numero' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // Clients that already exist get an empty string in cli_numero through DEFAULT ''
                // WITH VALUES, until the second phase overwrites it.
                SQL += "    ALTER TABLE zzclientes ADD cli_numero NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
                SQL += "END ";
                SQL += ClassC.FinSql("4-30032022");
                Completo = ClassC.GuardarSpLocal(SQL);
                if (Completo == true)
                {
                    Completo = ClassC.LlamarSpLocal("upsql");
                }
            }
            // The second phase starts only if every step of the first phase succeeded. upsql is
            // dropped again because it still holds the column-adding body.
            if (Completo == true)
            {
                Completo = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            }
            if (Completo == true)
            {
                // Reassigning SQL discards the first body, so the second procedure contains only
                // the client UPDATEs and the FinSql text.
                SQL = ClassC.InicioSql("upsql");
                string Query = "SELECT cli_id FROM zzclientes; ";
                // With a null or empty result, no UPDATEs are added, and the second procedure
                // holds only the start and end text.
                DataTable Reg = ClassC.LeerTablaLocal(Query);
                if (Reg != null && Reg.Rows.Count > 0)
                {
                    foreach (DataRow dr in Reg.Rows)
                    {
                        int Id = Convert.ToInt32(dr["cli_id"]);
                        // The numeric id is written as a quoted string into the NVARCHAR column.
                        // For example, client 42 gets cli_numero = '42'. Unlike the other loops,
                        // these statements are not separated by newlines.
                        SQL += "UPDATE zzclientes SET cli_numero = '" + Id + "' WHERE cli_id = " + Id + "; ";
                    }
                }
                SQL += ClassC.FinSql("4-05042022");
                Completo = ClassC.GuardarSpLocal(SQL);
                if (Completo == true)
                {
                    Completo = ClassC.LlamarSpLocal("upsql");
                }
            }
            // Returns false from the first step that failed in either phase, or the result of the
            // second call when every step succeeded.
            return Completo;
        }
    }
}
