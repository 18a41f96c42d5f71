/*
 * Migrates a cloud database schema in two dialects: one method builds a SQL Server script and one
 * builds a MySQL-family script, each stored as a procedure and then run. Both read the current
 * rows of cfdisnotasdecredito and cfdispagos first, turn each row into literal UPDATE statements,
 * and then add index, column and table changes that must run after those updates. The order inside
 * each script matters. Ids are copied into the cfd_idlocal and det_idlocal columns while cfd_id,
 * det_idcfdi and det_idcfdipago still exist. Only after that are those columns dropped, with their
 * indexes and keys removed first. Each method returns true only if both storing and calling the
 * procedure report success.
 */
using System;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Builds the SQL Server version of the migration as the body of a procedure named upsql.
        /// The cfdisnotasdecredito and cfdispagos rows are read when this method runs, not when the
        /// procedure runs, so the generated UPDATEs cover exactly the rows present at build time.
        /// If a read row has a null cfd_id, cfd_idsucursal or cfd_idterminal, Convert.ToInt32
        /// throws on DBNull. The method then exits by exception after the old procedure has already
        /// been dropped.
        /// </summary>
        public bool GuardarSql4_23022022()
        {
            bool exito = false;
            // The previous upsql procedure is dropped before the new one is built. If this step
            // fails, the method returns false without reading any rows or storing anything.
            exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                string mysql = ClassC.InicioSql("upsql");

                // The existence check makes the script safe to run again: the table and its index
                // are created only when the table is missing. Because the index sits inside the
                // same BEGIN block, it is never created twice. The check matches TABLE_NAME only,
                // so a table with this name in any schema counts as present.
                mysql += "IF NOT EXISTS ";
                mysql += "( ";
                mysql += "    SELECT TOP 1 1 ";
                mysql += "    FROM INFORMATION_SCHEMA.TABLES ";
                mysql += "    WHERE[TABLE_NAME] = 'cfdisfacturaspedimentos' ";
                mysql += ") ";
                mysql += "BEGIN ";
                mysql += "CREATE TABLE cfdisfacturaspedimentos ";
                mysql += "( ";
                mysql += "    ped_idlocal INT, ";
                mysql += "    ped_idsucursal INT, ";
                mysql += "    ped_idterminal INT, ";
                mysql += "    ped_idtemp INT, ";
                mysql += "    ped_idartped INT, ";
                mysql += "    ped_pedimento NVARCHAR(100), ";
                mysql += "    ped_cantidad NVARCHAR(15) ";
                mysql += "); ";
                mysql += "CREATE NONCLUSTERED INDEX ped_idlocal ON cfdisfacturaspedimentos(ped_idlocal, ped_idsucursal, ped_idterminal); ";
                mysql += "END ";

                // This repeats the guarded create for the credit-note version of the same
                // pedimento table. It uses the same columns and the same three-column index on
                // local id, sucursal and terminal.
                mysql += "IF NOT EXISTS ";
                mysql += "( ";
                mysql += "    SELECT TOP 1 1 ";
                mysql += "    FROM INFORMATION_SCHEMA.TABLES ";
                mysql += "    WHERE[TABLE_NAME] = 'cfdisnotasdecreditopedimentos' ";
                mysql += ") ";
                mysql += "BEGIN ";
                mysql += "CREATE TABLE cfdisnotasdecreditopedimentos ";
                mysql += "( ";
                mysql += "    ped_idlocal INT, ";
                mysql += "    ped_idsucursal INT, ";
                mysql += "    ped_idterminal INT, ";
                mysql += "    ped_idtemp INT, ";
                mysql += "    ped_idartped INT, ";
                mysql += "    ped_pedimento NVARCHAR(100), ";
                mysql += "    ped_cantidad NVARCHAR(15) ";
                mysql += "); ";
                mysql += "CREATE NONCLUSTERED INDEX ped_idlocal ON cfdisnotasdecreditopedimentos(ped_idlocal, ped_idsucursal, ped_idterminal); ";
                mysql += "END ";

                // cfdisglobal and its detail table are emptied before their keys, indexes and id
                // columns are reworked below. These two tables get no id-copy UPDATEs, so their
                // rows would otherwise keep no id in the new local-id columns.
                mysql += "DELETE FROM cfdisglobal; ";
                mysql += "DELETE FROM cfdisglobaldetalle; " + Environment.NewLine;

                string buscarNube = @"SELECT cfd_id, cfd_idsucursal, cfd_idterminal FROM cfdisnotasdecredito ORDER BY cfd_id ASC;";

                // The result feeds two loops below. A null or empty table adds no UPDATEs, and the
                // script goes on with the structural changes.
                System.Data.DataTable encontradoNube = ClassC.LeerTablaNube(buscarNube);

                if (encontradoNube != null && encontradoNube.Rows.Count > 0)
                {
                    // Each header row gets its own id copied into cfd_idlocal. For example, a row
                    // with cfd_id 57 produces "UPDATE cfdisnotasdecredito SET cfd_idlocal = 57
                    // WHERE cfd_id = 57;". This must precede the later DROP COLUMN of cfd_id,
                    // because that drop removes the only source of the value.
                    foreach (System.Data.DataRow n in encontradoNube.Rows)
                    {
                        int cfd_idlocal = Convert.ToInt32(n["cfd_id"]);
                        mysql += "UPDATE cfdisnotasdecredito SET cfd_idlocal = " + cfd_idlocal + " WHERE cfd_id = " + cfd_idlocal + "; " + Environment.NewLine;
                    }

                    // Detail rows are linked to their header through det_idcfdi and are given the
                    // header's id, sucursal and terminal. For a header with cfd_id 57, sucursal 2
                    // and terminal 3, this emits "UPDATE cfdisnotasdecreditodetalle SET
                    // det_idlocal = 57, det_idsucursal = 2, det_idterminal = 3 WHERE det_idcfdi =
                    // 57;". The line runs before det_idcfdi is dropped.
                    foreach (System.Data.DataRow n in encontradoNube.Rows)
                    {
                        int cfd_id = Convert.ToInt32(n["cfd_id"]);
                        int cfd_idsucursal = Convert.ToInt32(n["cfd_idsucursal"]);
                        int cfd_idterminal = Convert.ToInt32(n["cfd_idterminal"]);
                        mysql += "UPDATE cfdisnotasdecreditodetalle SET det_idlocal = " + cfd_id + ", det_idsucursal = " + cfd_idsucursal + ", det_idterminal = " + cfd_idterminal + " WHERE det_idcfdi = " + cfd_id + "; " + Environment.NewLine;
                    }
                }

                // The same two-pass copy is applied to payments. The detail table joins through
                // det_idcfdipago instead of det_idcfdi.
                buscarNube = @"SELECT cfd_id, cfd_idsucursal, cfd_idterminal FROM cfdispagos ORDER BY cfd_id ASC;";

                System.Data.DataTable encontradoNube2 = ClassC.LeerTablaNube(buscarNube);

                if (encontradoNube2 != null && encontradoNube2.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow n in encontradoNube2.Rows)
                    {
                        int cfd_idlocal = Convert.ToInt32(n["cfd_id"]);
                        mysql += "UPDATE cfdispagos SET cfd_idlocal = " + cfd_idlocal + " WHERE cfd_id = " + cfd_idlocal + "; " + Environment.NewLine;
                    }

                    foreach (System.Data.DataRow n in encontradoNube2.Rows)
                    {
                        int cfd_id = Convert.ToInt32(n["cfd_id"]);
                        int cfd_idsucursal = Convert.ToInt32(n["cfd_idsucursal"]);
                        int cfd_idterminal = Convert.ToInt32(n["cfd_idterminal"]);
                        mysql += "UPDATE cfdispagosdetalle SET det_idlocal = " + cfd_id + ", det_idsucursal = " + cfd_idsucursal + ", det_idterminal = " + cfd_idterminal + " WHERE det_idcfdipago = " + cfd_id + "; " + Environment.NewLine;
                    }
                }

                // A primary key's constraint name can differ between databases, so it is looked up
                // by table. ALTER TABLE DROP CONSTRAINT needs a literal name, which is why the
                // statement is built as a string and run through sp_executesql. When the table has
                // no primary key, the variable stays NULL and nothing is dropped. SQL Server
                // refuses to drop a column that a constraint or index depends on, so the keys and
                // indexes go before cfd_id is removed.
                mysql += "DECLARE @PKcfdisfacturas sysname = ";
                mysql += "(SELECT CONSTRAINT_NAME ";
                mysql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                mysql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cfdisfacturas' ";
                mysql += ") ";
                mysql += "IF @PKcfdisfacturas IS NOT NULL ";
                mysql += "BEGIN ";
                mysql += "    DECLARE @SQL_PKcfdisfacturas NVARCHAR(MAX) = 'ALTER TABLE dbo.cfdisfacturas DROP CONSTRAINT ' + @PKcfdisfacturas ";
                mysql += "    EXEC sp_executesql @SQL_PKcfdisfacturas; ";
                mysql += "END ";
                // The header indexes and the detail det_idcfdi index are dropped so that the id
                // columns they may reference can be removed later. cfd_idlocal and det_idlocal are
                // dropped as well, so they can be recreated below with a known column list.
                mysql += "DROP INDEX IF EXISTS cfd_folio ON cfdisfacturas; ";
                mysql += "DROP INDEX IF EXISTS cfd_fechaemision ON cfdisfacturas; ";
                mysql += "DROP INDEX IF EXISTS cfd_idlocal ON cfdisfacturas; ";
                mysql += "DROP INDEX IF EXISTS det_idlocal ON cfdisfacturasdetalle; ";
                mysql += "DROP INDEX IF EXISTS det_idcfdi ON cfdisfacturasdetalle; ";
                // The lookup, drop and index removal are repeated for credit notes. Each table has
                // its own variable name, because the whole script is one batch and a T-SQL
                // variable can be declared only once per batch.
                mysql += "DECLARE @PKcfdisnotasdecredito sysname = ";
                mysql += "(SELECT CONSTRAINT_NAME ";
                mysql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                mysql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cfdisnotasdecredito' ";
                mysql += ") ";
                mysql += "IF @PKcfdisnotasdecredito IS NOT NULL ";
                mysql += "BEGIN ";
                mysql += "    DECLARE @SQL_PKcfdisnotasdecredito NVARCHAR(MAX) = 'ALTER TABLE dbo.cfdisnotasdecredito DROP CONSTRAINT ' + @PKcfdisnotasdecredito ";
                mysql += "    EXEC sp_executesql @SQL_PKcfdisnotasdecredito; ";
                mysql += "END ";
                mysql += "DROP INDEX IF EXISTS cfd_folio ON cfdisnotasdecredito; ";
                mysql += "DROP INDEX IF EXISTS cfd_fechaemision ON cfdisnotasdecredito; ";
                mysql += "DROP INDEX IF EXISTS cfd_idlocal ON cfdisnotasdecredito; ";
                mysql += "DROP INDEX IF EXISTS det_idlocal ON cfdisnotasdecreditodetalle; ";
                mysql += "DROP INDEX IF EXISTS det_idcfdi ON cfdisnotasdecreditodetalle; ";
                // The same steps apply to the global invoice tables, which were already emptied
                // above.
                mysql += "DECLARE @PKcfdisglobal sysname = ";
                mysql += "(SELECT CONSTRAINT_NAME ";
                mysql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                mysql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cfdisglobal' ";
                mysql += ") ";
                mysql += "IF @PKcfdisglobal IS NOT NULL ";
                mysql += "BEGIN ";
                mysql += "    DECLARE @SQL_PKcfdisglobal NVARCHAR(MAX) = 'ALTER TABLE dbo.cfdisglobal DROP CONSTRAINT ' + @PKcfdisglobal ";
                mysql += "    EXEC sp_executesql @SQL_PKcfdisglobal; ";
                mysql += "END ";
                mysql += "DROP INDEX IF EXISTS cfd_folio ON cfdisglobal; ";
                mysql += "DROP INDEX IF EXISTS cfd_fechaemision ON cfdisglobal; ";
                mysql += "DROP INDEX IF EXISTS cfd_idlocal ON cfdisglobal; ";
                mysql += "DROP INDEX IF EXISTS det_idlocal ON cfdisglobaldetalle; ";
                mysql += "DROP INDEX IF EXISTS det_idcfdi ON cfdisglobaldetalle; ";
                // For payments, the detail index dropped is det_idcfdipago, which matches the
                // column this table uses to link to its header.
                mysql += "DECLARE @PKcfdispagos sysname = ";
                mysql += "(SELECT CONSTRAINT_NAME ";
                mysql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                mysql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cfdispagos' ";
                mysql += ") ";
                mysql += "IF @PKcfdispagos IS NOT NULL ";
                mysql += "BEGIN ";
                mysql += "    DECLARE @SQL_PKcfdispagos NVARCHAR(MAX) = 'ALTER TABLE dbo.cfdispagos DROP CONSTRAINT ' + @PKcfdispagos ";
                mysql += "    EXEC sp_executesql @SQL_PKcfdispagos; ";
                mysql += "END ";
                mysql += "DROP INDEX IF EXISTS cfd_folio ON cfdispagos; ";
                mysql += "DROP INDEX IF EXISTS cfd_fechaemision ON cfdispagos; ";
                mysql += "DROP INDEX IF EXISTS cfd_idlocal ON cfdispagos; ";
                mysql += "DROP INDEX IF EXISTS det_idlocal ON cfdispagosdetalle; ";
                mysql += "DROP INDEX IF EXISTS det_idcfdipago ON cfdispagosdetalle; ";

                // The cfd_fechaemision check guards all three creates in the block. Since that
                // index was just dropped, the block normally runs, and it relies on cfd_idlocal
                // and det_idlocal also being absent. If only one of them still existed, its CREATE
                // would fail. cfd_folio and the det_idcfdi and det_idcfdipago indexes are not
                // recreated.
                mysql += "IF NOT EXISTS(SELECT * FROM sys.indexes WHERE name = 'cfd_fechaemision' AND object_id = OBJECT_ID('cfdisfacturas')) ";
                mysql += "BEGIN ";
                mysql += "        CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdisfacturas(cfd_fechaemision); ";
                mysql += "        CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdisfacturas(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
                mysql += "        CREATE NONCLUSTERED INDEX det_idlocal ON cfdisfacturasdetalle(det_idlocal,det_idsucursal,det_idterminal); ";
                mysql += "END ";
                // The three indexes are recreated for credit notes with the same guard and the
                // same assumption as the invoice block.
                mysql += "IF NOT EXISTS(SELECT * FROM sys.indexes WHERE name = 'cfd_fechaemision' AND object_id = OBJECT_ID('cfdisnotasdecredito')) ";
                mysql += "BEGIN ";
                mysql += "        CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdisnotasdecredito(cfd_fechaemision); ";
                mysql += "        CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdisnotasdecredito(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
                mysql += "        CREATE NONCLUSTERED INDEX det_idlocal ON cfdisnotasdecreditodetalle(det_idlocal,det_idsucursal,det_idterminal); ";
                mysql += "END ";
                // The three indexes are recreated for the global invoice tables.
                mysql += "IF NOT EXISTS(SELECT * FROM sys.indexes WHERE name = 'cfd_fechaemision' AND object_id = OBJECT_ID('cfdisglobal')) ";
                mysql += "BEGIN ";
                mysql += "        CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdisglobal(cfd_fechaemision); ";
                mysql += "        CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdisglobal(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
                mysql += "        CREATE NONCLUSTERED INDEX det_idlocal ON cfdisglobaldetalle(det_idlocal,det_idsucursal,det_idterminal); ";
                mysql += "END ";
                // The three indexes are recreated for payments. None of the new indexes include
                // the columns dropped next, so those drops are not blocked.
                mysql += "IF NOT EXISTS(SELECT * FROM sys.indexes WHERE name = 'cfd_fechaemision' AND object_id = OBJECT_ID('cfdispagos')) ";
                mysql += "BEGIN ";
                mysql += "        CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdispagos(cfd_fechaemision); ";
                mysql += "        CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdispagos(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
                mysql += "        CREATE NONCLUSTERED INDEX det_idlocal ON cfdispagosdetalle(det_idlocal,det_idsucursal,det_idterminal); ";
                mysql += "END ";

                // The old id columns are removed last, after their values have been copied and
                // every primary key and index on them is gone. IF EXISTS lets a rerun pass over
                // columns that have already been dropped.
                mysql += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_id; ";
                mysql += "ALTER TABLE cfdisfacturasdetalle DROP COLUMN IF EXISTS det_idcfdi; ";
                mysql += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_id; ";
                mysql += "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN IF EXISTS det_idcfdi; ";
                mysql += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_id; ";
                mysql += "ALTER TABLE cfdisglobaldetalle DROP COLUMN IF EXISTS det_idcfdi; ";
                mysql += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_id; ";
                mysql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_idcfdipago; ";
                // porcobrar is rebuilt by creating a new table, copying rows into it and renaming
                // it. A fresh table carries no primary key, identity or index from the old one.
                // xco_id here is a plain BIGINT, and new values are expected to come from the
                // porcobrarid sequence created below.
                mysql += "DROP TABLE IF EXISTS porcobrarzz; ";
                mysql += "CREATE TABLE porcobrarzz ";
                mysql += "( ";
                mysql += "    xco_id BIGINT, ";
                mysql += "    xco_idsucursal INT, ";
                mysql += "    xco_sucursal NVARCHAR(100), ";
                mysql += "    xco_idterminal INT, ";
                mysql += "    xco_idticket INT, ";
                mysql += "    xco_ticket NVARCHAR(100), ";
                mysql += "    xco_idfactura INT, ";
                mysql += "    xco_factura NVARCHAR(100), ";
                mysql += "    xco_idotro INT, ";
                mysql += "    xco_otro NVARCHAR(100), ";
                mysql += "    xco_documento NVARCHAR(100), ";
                mysql += "    xco_idmoneda INT, ";
                mysql += "    xco_moneda NVARCHAR(100), ";
                mysql += "    xco_tipocambio NVARCHAR(100), ";
                mysql += "    xco_fecha DATETIME, ";
                mysql += "    xco_diascredito INT, ";
                mysql += "    xco_fechavencimiento DATETIME, ";
                mysql += "    xco_vencido TINYINT, ";
                mysql += "    xco_diasvencidos INT, ";
                mysql += "    xco_idcliente INT, ";
                mysql += "    xco_nombrecliente NVARCHAR(300), ";
                mysql += "    xco_clientecontacto NVARCHAR(300), ";
                mysql += "    xco_clientetelefonos NVARCHAR(300), ";
                mysql += "    xco_clientedireccion NVARCHAR(MAX), ";
                mysql += "    xco_idvendedor INT, ";
                mysql += "    xco_nombrevendedor NVARCHAR(300), ";
                mysql += "    xco_idvehiculo INT, ";
                mysql += "    xco_vehiculo NVARCHAR(300), ";
                mysql += "    xco_totalcargos DECIMAL(12,2), ";
                mysql += "    xco_abonos DECIMAL(12,2), ";
                mysql += "    xco_saldo DECIMAL(12,2), ";
                mysql += "    xco_marcado TINYINT ";
                mysql += "); ";
                // The copy runs only when porcobrar has at least one row. With an empty source,
                // the old table is still dropped and replaced by the empty new one.
                mysql += "IF EXISTS(SELECT TOP 1 xco_id FROM porcobrar) ";
                mysql += "BEGIN ";
                // The INSERT runs as dynamic SQL, so it is compiled only when this branch is
                // reached, not when the procedure body is created. Both column lists are in the
                // same order, and each value is converted to the new column's type. A value that
                // does not fit makes the statement fail.
                mysql += "EXEC(' ";
                mysql += "    INSERT INTO porcobrarzz ( ";
                mysql += "    xco_id, ";
                mysql += "    xco_idsucursal, ";
                mysql += "    xco_sucursal, ";
                mysql += "    xco_idterminal, ";
                mysql += "    xco_idticket, ";
                mysql += "    xco_ticket, ";
                mysql += "    xco_idfactura, ";
                mysql += "    xco_factura, ";
                mysql += "    xco_idotro, ";
                mysql += "    xco_otro, ";
                mysql += "    xco_documento, ";
                mysql += "    xco_idmoneda, ";
                mysql += "    xco_moneda, ";
                mysql += "    xco_tipocambio, ";
                mysql += "    xco_fecha, ";
                mysql += "    xco_diascredito, ";
                mysql += "    xco_fechavencimiento, ";
                mysql += "    xco_vencido, ";
                mysql += "    xco_diasvencidos, ";
                mysql += "    xco_idcliente, ";
                mysql += "    xco_nombrecliente, ";
                mysql += "    xco_clientecontacto, ";
                mysql += "    xco_clientetelefonos, ";
                mysql += "    xco_clientedireccion, ";
                mysql += "    xco_idvendedor, ";
                mysql += "    xco_nombrevendedor, ";
                mysql += "    xco_idvehiculo, ";
                mysql += "    xco_vehiculo, ";
                mysql += "    xco_totalcargos, ";
                mysql += "    xco_abonos, ";
                mysql += "    xco_saldo, ";
                mysql += "    xco_marcado ";
                mysql += "    ) ";
                mysql += "SELECT ";
                mysql += "    xco_id, ";
                mysql += "    xco_idsucursal, ";
                mysql += "    xco_sucursal, ";
                mysql += "    xco_idterminal, ";
                mysql += "    xco_idticket, ";
                mysql += "    xco_ticket, ";
                mysql += "    xco_idfactura, ";
                mysql += "    xco_factura, ";
                mysql += "    xco_idotro, ";
                mysql += "    xco_otro, ";
                mysql += "    xco_documento, ";
                mysql += "    xco_idmoneda, ";
                mysql += "    xco_moneda, ";
                mysql += "    xco_tipocambio, ";
                mysql += "    xco_fecha, ";
                mysql += "    xco_diascredito, ";
                mysql += "    xco_fechavencimiento, ";
                mysql += "    xco_vencido, ";
                mysql += "    xco_diasvencidos, ";
                mysql += "    xco_idcliente, ";
                mysql += "    xco_nombrecliente, ";
                mysql += "    xco_clientecontacto, ";
                mysql += "    xco_clientetelefonos, ";
                mysql += "    xco_clientedireccion, ";
                mysql += "    xco_idvendedor, ";
                mysql += "    xco_nombrevendedor, ";
                mysql += "    xco_idvehiculo, ";
                mysql += "    xco_vehiculo, ";
                mysql += "    xco_totalcargos, ";
                mysql += "    xco_abonos, ";
                mysql += "    xco_saldo, ";
                mysql += "    xco_marcado ";
                // HOLDLOCK with TABLOCKX takes an exclusive lock on the whole source table while
                // it is read. Other writers cannot change porcobrar during the copy.
                mysql += "FROM porcobrar WITH(HOLDLOCK TABLOCKX) ";
                mysql += "'); ";
                mysql += "END ";
                // The old table is dropped and the new one takes its name. The two indexes are
                // created after the rename, so they are attached to the final porcobrar table.
                mysql += "DROP TABLE IF EXISTS porcobrar; ";
                mysql += "EXECUTE sp_rename N'porcobrarzz', N'porcobrar', 'OBJECT'; ";
                mysql += "CREATE NONCLUSTERED INDEX xco_fecha ON porcobrar(xco_fecha); ";
                mysql += "CREATE NONCLUSTERED INDEX xco_idcliente ON porcobrar(xco_idcliente); ";
                // The sequence is dropped and recreated on every run, so its next value starts
                // again at 10000 no matter which xco_id values already exist.
                mysql += "DROP SEQUENCE IF EXISTS porcobrarid; ";
                mysql += "CREATE SEQUENCE porcobrarid AS BIGINT START WITH 10000 INCREMENT BY 1; ";

                // suc_nombreinterno is added only when the column is missing, which makes reruns
                // harmless. DEFAULT '' WITH VALUES fills existing sucursales rows with an empty
                // string rather than NULL.
                mysql += "IF NOT EXISTS ";
                mysql += "( ";
                mysql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                mysql += "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_nombreinterno' ";
                mysql += ") ";
                mysql += "BEGIN ";
                mysql += "    ALTER TABLE sucursales ADD suc_nombreinterno NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                mysql += "END ";

                // The script is closed with the ClassC.FinSql suffix. The MySQL method passes the
                // same tag string to its own closing helper.
                mysql += ClassC.FinSql("4-23022022");

                // The procedure is called only after it has been stored. If either step reports
                // failure, the method returns false.
                exito = ClassC.GuardarSpNube(mysql);

                if (exito)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Builds the MySQL-family version of the same migration as a procedure named upmy. Unlike
        /// the SQL Server method, this one does not drop an earlier procedure first. It reads its
        /// rows through LeerTablaNubeMy, and a null id in those rows makes Convert.ToInt32 throw
        /// before anything is stored.
        /// </summary>
        public bool GuardarMy4_23022022()
        {
            string mysql = ClassC.InicioMy("upmy");

            // The global invoice tables are emptied first here, before the pedimento tables are
            // created. In the SQL Server script this happens after those tables are created.
            mysql += "DELETE FROM cfdisglobal; ";
            mysql += "DELETE FROM cfdisglobaldetalle; ";

            // CREATE TABLE IF NOT EXISTS lets the script run again without error. The lookup index
            // is declared inline as a KEY, so it exists exactly when the table does.
            mysql += "CREATE TABLE IF NOT EXISTS cfdisfacturaspedimentos ";
            mysql += "( ";
            mysql += "    ped_idlocal INT, ";
            mysql += "    ped_idsucursal INT, ";
            mysql += "    ped_idterminal INT, ";
            mysql += "    ped_idtemp INT, ";
            mysql += "    ped_idartped INT, ";
            mysql += "    ped_pedimento VARCHAR(100), ";
            mysql += "    ped_cantidad VARCHAR(15), ";
            mysql += "    KEY ped_idlocal(ped_idlocal, ped_idsucursal, ped_idterminal) ";
            mysql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";

            mysql += "CREATE TABLE IF NOT EXISTS cfdisnotasdecreditopedimentos ";
            mysql += "( ";
            mysql += "    ped_idlocal INT, ";
            mysql += "    ped_idsucursal INT, ";
            mysql += "    ped_idterminal INT, ";
            mysql += "    ped_idtemp INT, ";
            mysql += "    ped_idartped INT, ";
            mysql += "    ped_pedimento VARCHAR(100), ";
            mysql += "    ped_cantidad VARCHAR(15), ";
            mysql += "    KEY ped_idlocal(ped_idlocal, ped_idsucursal, ped_idterminal) ";
            mysql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";

            // These are the same per-row id copies as in the SQL Server method, using the same two
            // passes and the same UPDATE text. They are emitted before the cfd_id, det_idcfdi and
            // det_idcfdipago columns are dropped at the end.
            string buscarNube = @"SELECT cfd_id, cfd_idsucursal, cfd_idterminal FROM cfdisnotasdecredito ORDER BY cfd_id ASC;";

            System.Data.DataTable encontradoNube = ClassC.LeerTablaNubeMy(buscarNube);

            if (encontradoNube != null && encontradoNube.Rows.Count > 0)
            {
                foreach (System.Data.DataRow n in encontradoNube.Rows)
                {
                    int cfd_idlocal = Convert.ToInt32(n["cfd_id"]);
                    mysql += "UPDATE cfdisnotasdecredito SET cfd_idlocal = " + cfd_idlocal + " WHERE cfd_id = " + cfd_idlocal + "; " + Environment.NewLine;
                }

                foreach (System.Data.DataRow n in encontradoNube.Rows)
                {
                    int cfd_id = Convert.ToInt32(n["cfd_id"]);
                    int cfd_idsucursal = Convert.ToInt32(n["cfd_idsucursal"]);
                    int cfd_idterminal = Convert.ToInt32(n["cfd_idterminal"]);
                    mysql += "UPDATE cfdisnotasdecreditodetalle SET det_idlocal = " + cfd_id + ", det_idsucursal = " + cfd_idsucursal + ", det_idterminal = " + cfd_idterminal + " WHERE det_idcfdi = " + cfd_id + "; " + Environment.NewLine;
                }
            }
            
            // Payments get the same treatment, with the detail rows matched on det_idcfdipago.
            buscarNube = @"SELECT cfd_id, cfd_idsucursal, cfd_idterminal FROM cfdispagos ORDER BY cfd_id ASC;";

            System.Data.DataTable encontradoNube2 = ClassC.LeerTablaNubeMy(buscarNube);

            if (encontradoNube2 != null && encontradoNube2.Rows.Count > 0)
            {
                foreach (System.Data.DataRow n in encontradoNube2.Rows)
                {
                    int cfd_idlocal = Convert.ToInt32(n["cfd_id"]);
                    mysql += "UPDATE cfdispagos SET cfd_idlocal = " + cfd_idlocal + " WHERE cfd_id = " + cfd_idlocal + "; " + Environment.NewLine;
                }

                foreach (System.Data.DataRow n in encontradoNube2.Rows)
                {
                    int cfd_id = Convert.ToInt32(n["cfd_id"]);
                    int cfd_idsucursal = Convert.ToInt32(n["cfd_idsucursal"]);
                    int cfd_idterminal = Convert.ToInt32(n["cfd_idterminal"]);
                    mysql += "UPDATE cfdispagosdetalle SET det_idlocal = " + cfd_id + ", det_idsucursal = " + cfd_idsucursal + ", det_idterminal = " + cfd_idterminal + " WHERE det_idcfdipago = " + cfd_id + "; " + Environment.NewLine;
                }
            }

            // There is no primary-key lookup for the cfdis tables in this version. Instead, an
            // index named cfd_id is dropped along with the others, so that nothing remains on the
            // columns removed below.
            mysql += "DROP INDEX IF EXISTS cfd_id ON cfdisfacturas; ";
            mysql += "DROP INDEX IF EXISTS cfd_folio ON cfdisfacturas; ";
            mysql += "DROP INDEX IF EXISTS cfd_fechaemision ON cfdisfacturas; ";
            mysql += "DROP INDEX IF EXISTS cfd_idlocal ON cfdisfacturas; ";
            mysql += "DROP INDEX IF EXISTS det_idlocal ON cfdisfacturasdetalle; ";
            mysql += "DROP INDEX IF EXISTS det_idcfdi ON cfdisfacturasdetalle; ";

            mysql += "DROP INDEX IF EXISTS cfd_id ON cfdisnotasdecredito; ";
            mysql += "DROP INDEX IF EXISTS cfd_folio ON cfdisnotasdecredito; ";
            mysql += "DROP INDEX IF EXISTS cfd_fechaemision ON cfdisnotasdecredito; ";
            mysql += "DROP INDEX IF EXISTS cfd_idlocal ON cfdisnotasdecredito; ";
            mysql += "DROP INDEX IF EXISTS det_idlocal ON cfdisnotasdecreditodetalle; ";
            mysql += "DROP INDEX IF EXISTS det_idcfdi ON cfdisnotasdecreditodetalle; ";

            mysql += "DROP INDEX IF EXISTS cfd_id ON cfdisglobal; ";
            mysql += "DROP INDEX IF EXISTS cfd_folio ON cfdisglobal; ";
            mysql += "DROP INDEX IF EXISTS cfd_fechaemision ON cfdisglobal; ";
            mysql += "DROP INDEX IF EXISTS cfd_idlocal ON cfdisglobal; ";
            mysql += "DROP INDEX IF EXISTS det_idlocal ON cfdisglobaldetalle; ";
            mysql += "DROP INDEX IF EXISTS det_idcfdi ON cfdisglobaldetalle; ";

            mysql += "DROP INDEX IF EXISTS cfd_id ON cfdispagos; ";
            mysql += "DROP INDEX IF EXISTS cfd_folio ON cfdispagos; ";
            mysql += "DROP INDEX IF EXISTS cfd_fechaemision ON cfdispagos; ";
            mysql += "DROP INDEX IF EXISTS cfd_idlocal ON cfdispagos; ";
            mysql += "DROP INDEX IF EXISTS det_idlocal ON cfdispagosdetalle; ";
            mysql += "DROP INDEX IF EXISTS det_idcfdipago ON cfdispagosdetalle; ";

            // Each CREATE INDEX carries its own IF NOT EXISTS. Any one of them can be skipped on
            // its own, unlike the SQL Server block, which creates all three or none.
            mysql += "CREATE INDEX IF NOT EXISTS cfd_fechaemision ON cfdisfacturas(cfd_fechaemision); ";
            mysql += "CREATE INDEX IF NOT EXISTS cfd_idlocal ON cfdisfacturas(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
            mysql += "CREATE INDEX IF NOT EXISTS det_idlocal ON cfdisfacturasdetalle(det_idlocal,det_idsucursal,det_idterminal); ";

            mysql += "CREATE INDEX IF NOT EXISTS cfd_fechaemision ON cfdisnotasdecredito(cfd_fechaemision); ";
            mysql += "CREATE INDEX IF NOT EXISTS cfd_idlocal ON cfdisnotasdecredito(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
            mysql += "CREATE INDEX IF NOT EXISTS det_idlocal ON cfdisnotasdecreditodetalle(det_idlocal,det_idsucursal,det_idterminal); ";

            mysql += "CREATE INDEX IF NOT EXISTS cfd_fechaemision ON cfdispagos(cfd_fechaemision); ";
            mysql += "CREATE INDEX IF NOT EXISTS cfd_idlocal ON cfdispagos(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
            mysql += "CREATE INDEX IF NOT EXISTS det_idlocal ON cfdispagosdetalle(det_idlocal,det_idsucursal,det_idterminal); ";

            mysql += "CREATE INDEX IF NOT EXISTS cfd_fechaemision ON cfdisglobal(cfd_fechaemision); ";
            mysql += "CREATE INDEX IF NOT EXISTS cfd_idlocal ON cfdisglobal(cfd_idlocal,cfd_idsucursal,cfd_idterminal); ";
            mysql += "CREATE INDEX IF NOT EXISTS det_idlocal ON cfdisglobaldetalle(det_idlocal,det_idsucursal,det_idterminal); ";

            // CHANGE restates the full column definition, so any AUTO_INCREMENT attribute on
            // xco_id is removed here. MySQL requires an auto-increment column to be part of a key.
            // Removing that attribute first is what lets the PRIMARY key be dropped on the next
            // line. A plain index on xco_id then keeps lookups by id indexed.
            mysql += "ALTER TABLE porcobrar CHANGE xco_id xco_id INT(11) NOT NULL; ";
            mysql += "ALTER TABLE porcobrar DROP INDEX IF EXISTS `PRIMARY`; ";
            mysql += "CREATE INDEX IF NOT EXISTS xco_id ON porcobrar(xco_id); ";
            // The sequence is recreated from 10000 on every run, like the SQL Server sequence.
            // NOCACHE makes each next value come from the sequence itself instead of a
            // preallocated block.
            mysql += "DROP SEQUENCE IF EXISTS porcobrarid; ";
            mysql += "CREATE SEQUENCE IF NOT EXISTS porcobrarid START WITH 10000 INCREMENT BY 1 NOCACHE; ";

            // The old id columns are dropped only after the UPDATEs above have copied their values
            // and the indexes on them have been removed.
            mysql += "ALTER TABLE cfdisfacturas DROP COLUMN IF EXISTS cfd_id; ";
            mysql += "ALTER TABLE cfdisfacturasdetalle DROP COLUMN IF EXISTS det_idcfdi; ";
            mysql += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_id; ";
            mysql += "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN IF EXISTS det_idcfdi; ";
            mysql += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_id; ";
            mysql += "ALTER TABLE cfdisglobaldetalle DROP COLUMN IF EXISTS det_idcfdi; ";
            mysql += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_id; ";
            mysql += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_idcfdipago; ";
            // The new column is placed after suc_nombre. It has no default, so existing sucursales
            // rows get NULL here, while the SQL Server script fills them with an empty string.
            mysql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_nombreinterno VARCHAR(300) AFTER suc_nombre; ";

            mysql += ClassC.FinMy("4-23022022");

            // As in the SQL Server method, upmy is called only if storing the script succeeded,
            // and the result of the last step that ran is returned.
            bool exito = ClassC.GuardarSpNubeMy(mysql);

            if (exito)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }

            return exito;
        }
    }
}
