/*
 * Builds and runs dated schema-upgrade scripts: each GuardarSql method writes T-SQL for SQL
 * Server, and for most dates a GuardarMy method writes the same change in MySQL/MariaDB syntax.
 * The SQL Server path hands a DROP PROCEDURE for upsql to ClassC.BorrarSpNube. It then places the
 * statements between ClassC.InicioSql and ClassC.FinSql, saves the text with GuardarSpNube and
 * calls upsql with LlamarSpNube. The MySQL path does the same with the My helpers and upmy,
 * without a drop call. Each step runs only if the one before returned true, and the last result is
 * returned. FinSql and FinMy receive a tag made of 4 and the change date.
 */
using Gma.QrCodeNet.Encoding;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Text.Json;
using System.Security.Cryptography;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        //========================
        //Fecha del cambio: 18/04/2022
        //========================

        public bool GuardarSql4_18042022()
        {
            // Every GuardarSql method reuses the procedure name upsql, so the old procedure is
            // dropped before the new body is saved under that name. If this returns false, no
            // script is built and the method returns false at once.
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Resultado)
            {
                string Sql;

                // InicioSql receives the procedure name and FinSql later receives the version tag,
                // and everything appended between them forms the body. Each fragment ends with a
                // space or semicolon so that adjacent statements do not run together when the
                // strings are concatenated.
                Sql = ClassC.InicioSql("upsql");

                // Only rows holding 0 are changed to 1, so running the script again finds nothing
                // left to update.
                Sql += "UPDATE articulos SET art_idareaproduccion = 1 WHERE art_idareaproduccion = 0; ";

                Sql += "UPDATE articulos SET art_idtiporecurso = 1 WHERE art_idtiporecurso = 0; ";

                // Inside a T-SQL literal a doubled quote is one quote character, so this removes
                // every apostrophe from article names. For example, Pan d'oro becomes Pan doro. It
                // is a no-op on names without one.
                Sql += "UPDATE articulos SET art_nombre = REPLACE(art_nombre,'''',''); ";

                // The guard checks only tickets.tic_clientenumero, yet the block adds the column
                // to both tickets and ticketscancelados. The two tables therefore gain it
                // together, and once tickets has the column neither ALTER runs again.
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_clientenumero' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // WITH VALUES writes the default '1' into every existing row even though the
                // column is nullable. Without it, existing rows would hold NULL and only later
                // inserts would pick up the default.
                Sql += "    ALTER TABLE tickets ADD tic_clientenumero NVARCHAR(100) NULL DEFAULT '1' WITH VALUES; ";
                Sql += "    ALTER TABLE ticketscancelados ADD tic_clientenumero NVARCHAR(100) NULL DEFAULT '1' WITH VALUES; ";
                Sql += "END ";

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The check on clid_latitud alone decides whether both coordinate columns are
                // added. Both are text columns whose existing rows receive an empty string.
                Sql += "    WHERE [TABLE_NAME] = 'clientesdirecciones' AND [COLUMN_NAME] = 'clid_latitud' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE clientesdirecciones ADD clid_latitud NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                Sql += "    ALTER TABLE clientesdirecciones ADD clid_longitud NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                Sql += "END ";



                // The tag 4-18042022 is the same one GuardarMy4_18042022 passes to FinMy, tying
                // both dialects to the same dated change.
                Sql += ClassC.FinSql("4-18042022");

                // upsql is executed only after the full text has been stored. If GuardarSpNube
                // returns false, none of the statements above run and false is returned.
                Resultado = ClassC.GuardarSpNube(Sql);

                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;

        }


        //========================
        //Fecha del cambio: 18/04/2022
        //========================
        public bool GuardarMy4_18042022()
        {
            string Sql;

            // Unlike the SQL Server methods, no drop call comes first; the script goes straight to
            // InicioMy with the procedure name upmy.
            Sql = ClassC.InicioMy("upmy");

            Sql += "UPDATE articulos SET art_idareaproduccion = 1 WHERE art_idareaproduccion = 0; ";

            Sql += "UPDATE articulos SET art_idtiporecurso = 1 WHERE art_idtiporecurso = 0; ";

            Sql += "UPDATE articulos SET art_nombre = REPLACE(art_nombre,'''',''); ";

            // ADD COLUMN IF NOT EXISTS skips a column that is already there. AFTER places the new
            // column right after tic_comentarios, so that column must already exist or the ALTER
            // fails.
            Sql += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_clientenumero VARCHAR(100) AFTER tic_comentarios; ";
            // With no WHERE clause, every row is set to '1' each time the script runs, not only
            // rows present when the column was added. The column has no DEFAULT here, so rows
            // inserted later hold NULL unless the insert supplies a value.
            Sql += "UPDATE tickets SET tic_clientenumero = '1'; ";
            Sql += "ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_clientenumero VARCHAR(100) AFTER tic_comentarios; ";
            Sql += "UPDATE ticketscancelados SET tic_clientenumero = '1'; ";

            Sql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_latitud VARCHAR(100) AFTER clid_registroextranjero; ";
            Sql += "UPDATE clientesdirecciones SET clid_latitud = ''; ";
            // clid_longitud is positioned after clid_latitud, so the ALTER two lines up must run
            // first to keep this AFTER reference valid.
            Sql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_longitud VARCHAR(100) AFTER clid_latitud; ";
            Sql += "UPDATE clientesdirecciones SET clid_longitud = ''; ";

            Sql += ClassC.FinMy("4-18042022");
         
            // A false from GuardarSpNubeMy stops the call to LlamarSpNubeMy, and whichever of the
            // two results came last is returned unchanged.
            bool Resultado = ClassC.GuardarSpNubeMy(Sql);

            if (Resultado)
            {
                Resultado = ClassC.LlamarSpNubeMy("upmy");
            }
           

            return Resultado;

        }

        //========================
        //Fecha del cambio: 20/04/2022
        //========================

        public bool GuardarSql4_20042022()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Resultado)
            {
                string Sql;

                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only pac_usuario is checked, and the block adds all three new text columns of
                // cfdispacs at once, each filled with an empty string on existing rows.
                Sql += "    WHERE [TABLE_NAME] = 'cfdispacs' AND [COLUMN_NAME] = 'pac_usuario' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cfdispacs ADD pac_usuario NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                Sql += "    ALTER TABLE cfdispacs ADD pac_contrasenia NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                Sql += "    ALTER TABLE cfdispacs ADD pac_contrato NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                Sql += "END ";

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Existing rows receive an empty string through WITH VALUES, so reads never see
                // NULL for rows that predate the column.
                Sql += "    WHERE [TABLE_NAME] = 'cfdisfoliossucs' AND [COLUMN_NAME] = 'cfd_contratopac' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cfdisfoliossucs ADD cfd_contratopac NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                Sql += "END ";

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The exchange-rate column is text, NVARCHAR(15), not a number. Every existing
                // invoice row reads '1' after the ALTER.
                Sql += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_tipocambio' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cfdisfacturas ADD cfd_tipocambio NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                Sql += "END ";

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Credit notes get their own existence check, so this table is upgraded even if
                // cfdisfacturas already had the column.
                Sql += "    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_tipocambio' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cfdisnotasdecredito ADD cfd_tipocambio NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                Sql += "END ";



                Sql += ClassC.FinSql("4-20042022");

                Resultado = ClassC.GuardarSpNube(Sql);

                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;

        }


        //========================
        //Fecha del cambio: 20/04/2022
        //========================
        public bool GuardarMy4_20042022()
        {
            string Sql;

            Sql = ClassC.InicioMy("upmy");


            // The three ALTERs chain their AFTER clauses: pac_usuario goes after pac_pac,
            // pac_contrasenia after pac_usuario, and pac_contrato after pac_contrasenia.
            // Reordering these lines would reference a column not yet created.
            Sql += "ALTER TABLE cfdispacs ADD COLUMN IF NOT EXISTS pac_usuario VARCHAR(100) AFTER pac_pac; ";
            Sql += "ALTER TABLE cfdispacs ADD COLUMN IF NOT EXISTS pac_contrasenia VARCHAR(100) AFTER pac_usuario; ";
            Sql += "ALTER TABLE cfdispacs ADD COLUMN IF NOT EXISTS pac_contrato VARCHAR(100) AFTER pac_contrasenia; ";
            // One UPDATE sets all three columns to an empty string on every row, each time the
            // script runs.
            Sql += "UPDATE cfdispacs SET pac_usuario = '', pac_contrasenia = '', pac_contrato = ''; ";

            // AFTER cfd_contrasenapac requires that column to exist already in cfdisfoliossucs.
            Sql += "ALTER TABLE cfdisfoliossucs ADD COLUMN IF NOT EXISTS cfd_contratopac VARCHAR(100) AFTER cfd_contrasenapac; ";
            Sql += "UPDATE cfdisfoliossucs SET cfd_contratopac = ''; ";

            // As on SQL Server, the rate is stored as VARCHAR(15) text, and the next UPDATE writes
            // '1' into every invoice row.
            Sql += "ALTER TABLE cfdisfacturas ADD COLUMN IF NOT EXISTS cfd_tipocambio VARCHAR(15) AFTER cfd_idmoneda; ";
            Sql += "UPDATE cfdisfacturas SET cfd_tipocambio = '1'; ";

            Sql += "ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_tipocambio VARCHAR(15) AFTER cfd_idmoneda; ";
            Sql += "UPDATE cfdisnotasdecredito SET cfd_tipocambio = '1'; ";

            Sql += ClassC.FinMy("4-20042022");

            bool Resultado = ClassC.GuardarSpNubeMy(Sql);

            if (Resultado)
            {
                Resultado = ClassC.LlamarSpNubeMy("upmy");
            }


            return Resultado;

        }

        //========================
        //Fecha del cambio: 26/04/2022
        //========================

        public bool GuardarSql4_26042022()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Resultado)
            {
                string Sql;

                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Existing invoices are marked with version '3.3' through WITH VALUES, and new
                // rows get the same default unless they supply a value.
                Sql += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_version' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cfdisfacturas ADD cfd_version NVARCHAR(10) NULL DEFAULT '3.3' WITH VALUES; ";
                Sql += "END ";

                // If the table exists it is dropped, then the CREATE below always runs. Any rows
                // in cfdisfacturastraslados are discarded each time this script executes, and the
                // table always ends with exactly the listed columns.
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cfdisfacturastraslados' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "DROP TABLE cfdisfacturastraslados; ";
                Sql += "END ";
                Sql += "CREATE TABLE cfdisfacturastraslados ";
                Sql += "( ";
                Sql += "    tra_idlocal INT, ";
                Sql += "    tra_idsucursal INT, ";
                Sql += "    tra_idterminal INT, ";
                Sql += "    tra_idtemp INT, ";
                // DECIMAL(16, 6) keeps 6 digits after the point and 10 before it, so the largest
                // storable amount is 9999999999.999999.
                Sql += "    tra_importe DECIMAL(16, 6), ";
                Sql += "    tra_tasa NVARCHAR(30), ";
                Sql += "    tra_tasaocuota NVARCHAR(30), ";
                Sql += "    tra_tipofactor NVARCHAR(30), ";
                Sql += "    tra_idimpuesto INT, ";
                Sql += "    tra_claveimpuesto NVARCHAR(30), ";
                Sql += "    tra_descripcion NVARCHAR(30), ";
                Sql += "    tra_base DECIMAL(16, 6), ";
                Sql += "    tra_saldo DECIMAL(16, 6), ";
                Sql += "    tra_tasafactorimpuesto NVARCHAR(100) ";
                Sql += "); ";

                // The table was recreated just above, so this index cannot exist yet and needs no
                // existence check. It is named after its leading column and covers the four id
                // columns in that order.
                Sql += "CREATE NONCLUSTERED INDEX tra_idlocal ON cfdisfacturastraslados(tra_idlocal, tra_idsucursal, tra_idterminal, tra_idtemp); ";


                // The withholdings table is rebuilt the same way and mirrors
                // cfdisfacturastraslados column for column, with the ret_ prefix instead of tra_.
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cfdisfacturasretenciones' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "DROP TABLE cfdisfacturasretenciones; ";
                Sql += "END ";
                Sql += "CREATE TABLE cfdisfacturasretenciones ";
                Sql += "( ";
                Sql += "    ret_idlocal INT, ";
                Sql += "    ret_idsucursal INT, ";
                Sql += "    ret_idterminal INT, ";
                Sql += "    ret_idtemp INT, ";
                Sql += "    ret_importe DECIMAL(16, 6), ";
                Sql += "    ret_tasa NVARCHAR(30), ";
                Sql += "    ret_tasaocuota NVARCHAR(30), ";
                Sql += "    ret_tipofactor NVARCHAR(30), ";
                Sql += "    ret_idimpuesto INT, ";
                Sql += "    ret_claveimpuesto NVARCHAR(30), ";
                Sql += "    ret_descripcion NVARCHAR(30), ";
                Sql += "    ret_base DECIMAL(16, 6), ";
                Sql += "    ret_saldo DECIMAL(16, 6), ";
                Sql += "    ret_tasafactorimpuesto NVARCHAR(100) ";
                Sql += "); ";

                Sql += "CREATE NONCLUSTERED INDEX ret_idlocal ON cfdisfacturasretenciones(ret_idlocal, ret_idsucursal, ret_idterminal, ret_idtemp); ";


                // The global, credit-note and payment tables each get the same cfd_version column
                // with default '3.3', each behind its own existence check.
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_version' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cfdisglobal ADD cfd_version NVARCHAR(10) NULL DEFAULT '3.3' WITH VALUES; ";
                Sql += "END ";



                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_version' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cfdisnotasdecredito ADD cfd_version NVARCHAR(10) NULL DEFAULT '3.3' WITH VALUES; ";
                Sql += "END ";

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_version' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cfdispagos ADD cfd_version NVARCHAR(10) NULL DEFAULT '3.3' WITH VALUES; ";
                Sql += "END ";


                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cfdispagostraslados' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "DROP TABLE cfdispagostraslados; ";
                Sql += "END ";
                // The payment tables identify their rows by the parent columns idcfdipadre,
                // idsucursalpadre and idterminalpadre, rather than the idlocal, idsucursal and
                // idterminal set used by the invoice tables.
                Sql += "CREATE TABLE cfdispagostraslados ";
                Sql += "( ";
                Sql += "    tra_idcfdipadre INT, ";
                Sql += "    tra_idsucursalpadre INT, ";
                Sql += "    tra_idterminalpadre INT, ";
                Sql += "    tra_idtemp INT, ";
                Sql += "    tra_importe DECIMAL(16, 6), ";
                Sql += "    tra_tasa NVARCHAR(30), ";
                Sql += "    tra_tasaocuota NVARCHAR(30), ";
                Sql += "    tra_tipofactor NVARCHAR(30), ";
                Sql += "    tra_idimpuesto INT, ";
                Sql += "    tra_claveimpuesto NVARCHAR(30), ";
                Sql += "    tra_descripcion NVARCHAR(30), ";
                Sql += "    tra_base DECIMAL(16, 6), ";
                Sql += "    tra_saldo DECIMAL(16, 6), ";
                Sql += "    tra_tasafactorimpuesto NVARCHAR(100) ";
                Sql += "); ";

                // This index covers only the three parent columns and leaves out tra_idtemp,
                // unlike the four-column indexes on the invoice tables.
                Sql += "CREATE NONCLUSTERED INDEX tra_idcfdipadre ON cfdispagostraslados(tra_idcfdipadre, tra_idsucursalpadre, tra_idterminalpadre); ";


                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'cfdispagosretenciones' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "DROP TABLE cfdispagosretenciones; ";
                Sql += "END ";
                // The payment withholdings table mirrors cfdispagostraslados with the ret_ prefix.
                // Like the other rebuilt tables, it loses its rows on every run.
                Sql += "CREATE TABLE cfdispagosretenciones ";
                Sql += "( ";
                Sql += "    ret_idcfdipadre INT, ";
                Sql += "    ret_idsucursalpadre INT, ";
                Sql += "    ret_idterminalpadre INT, ";
                Sql += "    ret_idtemp INT, ";
                Sql += "    ret_importe DECIMAL(16, 6), ";
                Sql += "    ret_tasa NVARCHAR(30), ";
                Sql += "    ret_tasaocuota NVARCHAR(30), ";
                Sql += "    ret_tipofactor NVARCHAR(30), ";
                Sql += "    ret_idimpuesto INT, ";
                Sql += "    ret_claveimpuesto NVARCHAR(30), ";
                Sql += "    ret_descripcion NVARCHAR(30), ";
                Sql += "    ret_base DECIMAL(16, 6), ";
                Sql += "    ret_saldo DECIMAL(16, 6), ";
                Sql += "    ret_tasafactorimpuesto NVARCHAR(100) ";
                Sql += "); ";

                Sql += "CREATE NONCLUSTERED INDEX ret_idcfdipadre ON cfdispagosretenciones(ret_idcfdipadre, ret_idsucursalpadre, ret_idterminalpadre); ";



                // FinSql closes the largest body in this set, which ends with four table rebuilds
                // and their indexes.
                Sql += ClassC.FinSql("4-26042022");

                Resultado = ClassC.GuardarSpNube(Sql);

                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;

        }


        //========================
        //Fecha del cambio: 26/04/2022
        //========================
        public bool GuardarMy4_26042022()
        {
            string Sql;

            Sql = ClassC.InicioMy("upmy");

            // The column is placed after cfd_folio, and the following UPDATE sets '3.3' on every
            // invoice row each time the script runs.
            Sql += "ALTER TABLE cfdisfacturas ADD COLUMN IF NOT EXISTS cfd_version VARCHAR(10) AFTER cfd_folio; ";
            Sql += "UPDATE cfdisfacturas SET cfd_version = '3.3'; ";
           
            // The table is dropped first, so the IF NOT EXISTS on CREATE never finds it and the
            // definition below is always applied. Previous rows are lost on each run.
            Sql += "DROP TABLE IF EXISTS cfdisfacturastraslados; ";
            Sql += "CREATE TABLE IF NOT EXISTS cfdisfacturastraslados ";
            Sql += "( ";
            Sql += "    tra_idlocal INT, ";
            Sql += "    tra_idsucursal INT, ";
            Sql += "    tra_idterminal INT, ";
            Sql += "    tra_idtemp INT, ";
            Sql += "    tra_importe DECIMAL(16, 6), ";
            Sql += "    tra_tasa VARCHAR(30), ";
            Sql += "    tra_tasaocuota VARCHAR(30), ";
            Sql += "    tra_tipofactor VARCHAR(30), ";
            Sql += "    tra_idimpuesto INT, ";
            Sql += "    tra_claveimpuesto VARCHAR(30), ";
            Sql += "    tra_descripcion VARCHAR(30), ";
            Sql += "    tra_base DECIMAL(16, 6), ";
            Sql += "    tra_saldo DECIMAL(16, 6), ";
            Sql += "    tra_tasafactorimpuesto VARCHAR(100), ";
            // This inline KEY declares the same composite index that the SQL Server version
            // creates with a separate CREATE NONCLUSTERED INDEX statement.
            Sql += "    KEY tra_idlocal(tra_idlocal, tra_idsucursal, tra_idterminal, tra_idtemp) ";
            // The table is created with the InnoDB engine and utf8 character set. The SQL Server
            // version instead uses NVARCHAR columns for its text.
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";

            Sql += "DROP TABLE IF EXISTS cfdisfacturasretenciones; ";
            Sql += "CREATE TABLE IF NOT EXISTS cfdisfacturasretenciones ";
            Sql += "( ";
            Sql += "    ret_idlocal INT, ";
            Sql += "    ret_idsucursal INT, ";
            Sql += "    ret_idterminal INT, ";
            Sql += "    ret_idtemp INT, ";
            Sql += "    ret_importe DECIMAL(16, 6), ";
            Sql += "    ret_tasa VARCHAR(30), ";
            Sql += "    ret_tasaocuota VARCHAR(30), ";
            Sql += "    ret_tipofactor VARCHAR(30), ";
            Sql += "    ret_idimpuesto INT, ";
            Sql += "    ret_claveimpuesto VARCHAR(30), ";
            Sql += "    ret_descripcion VARCHAR(30), ";
            Sql += "    ret_base DECIMAL(16, 6), ";
            Sql += "    ret_saldo DECIMAL(16, 6), ";
            Sql += "    ret_tasafactorimpuesto VARCHAR(100), ";
            Sql += "    KEY ret_idlocal(ret_idlocal, ret_idsucursal, ret_idterminal, ret_idtemp) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";


            // cfdisglobal, cfdisnotasdecredito and cfdispagos each get cfd_version after
            // cfd_folio, so every one of those tables must already have a cfd_folio column.
            Sql += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_version VARCHAR(10) AFTER cfd_folio; ";
            Sql += "UPDATE cfdisglobal SET cfd_version = '3.3'; ";


            Sql += "ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_version VARCHAR(10) AFTER cfd_folio; ";
            Sql += "UPDATE cfdisnotasdecredito SET cfd_version = '3.3'; ";

            Sql += "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_version VARCHAR(10) AFTER cfd_folio; ";
            Sql += "UPDATE cfdispagos SET cfd_version = '3.3'; ";

            // The payment tax tables are rebuilt the same way as the invoice ones. Their keys
            // cover only the three parent columns, matching the SQL Server indexes.
            Sql += "DROP TABLE IF EXISTS cfdispagostraslados; ";
            Sql += "CREATE TABLE IF NOT EXISTS cfdispagostraslados ";
            Sql += "( ";
            Sql += "    tra_idcfdipadre INT, ";
            Sql += "    tra_idsucursalpadre INT, ";
            Sql += "    tra_idterminalpadre INT, ";
            Sql += "    tra_idtemp INT, ";
            Sql += "    tra_importe DECIMAL(16, 6), ";
            Sql += "    tra_tasa VARCHAR(30), ";
            Sql += "    tra_tasaocuota VARCHAR(30), ";
            Sql += "    tra_tipofactor VARCHAR(30), ";
            Sql += "    tra_idimpuesto INT, ";
            Sql += "    tra_claveimpuesto VARCHAR(30), ";
            Sql += "    tra_descripcion VARCHAR(30), ";
            Sql += "    tra_base DECIMAL(16, 6), ";
            Sql += "    tra_saldo DECIMAL(16, 6), ";
            Sql += "    tra_tasafactorimpuesto VARCHAR(100), ";
            Sql += "    KEY tra_idcfdipadre(tra_idcfdipadre, tra_idsucursalpadre, tra_idterminalpadre) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";

            // As with the other dropped tables, the rows of cfdispagosretenciones do not survive
            // this statement.
            Sql += "DROP TABLE IF EXISTS cfdispagosretenciones; ";
            Sql += "CREATE TABLE IF NOT EXISTS cfdispagosretenciones ";
            Sql += "( ";
            Sql += "    ret_idcfdipadre INT, ";
            Sql += "    ret_idsucursalpadre INT, ";
            Sql += "    ret_idterminalpadre INT, ";
            Sql += "    ret_idtemp INT, ";
            Sql += "    ret_importe DECIMAL(16, 6), ";
            Sql += "    ret_tasa VARCHAR(30), ";
            Sql += "    ret_tasaocuota VARCHAR(30), ";
            Sql += "    ret_tipofactor VARCHAR(30), ";
            Sql += "    ret_idimpuesto INT, ";
            Sql += "    ret_claveimpuesto VARCHAR(30), ";
            Sql += "    ret_descripcion VARCHAR(30), ";
            Sql += "    ret_base DECIMAL(16, 6), ";
            Sql += "    ret_saldo DECIMAL(16, 6), ";
            Sql += "    ret_tasafactorimpuesto VARCHAR(100), ";
            Sql += "    KEY ret_idcfdipadre(ret_idcfdipadre, ret_idsucursalpadre, ret_idterminalpadre) ";
            Sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";


            // The tag 4-26042022 matches the one GuardarSql4_26042022 passes to FinSql.
            Sql += ClassC.FinMy("4-26042022");

            bool Resultado = ClassC.GuardarSpNubeMy(Sql);

            if (Resultado)
            {
                Resultado = ClassC.LlamarSpNubeMy("upmy");
            }


            return Resultado;

        }


        //========================
        //Fecha del cambio: 13/06/2022
        //========================

        public bool GuardarSql4_13062022()
        {
            // The same drop, save and call sequence applies here, and a false from any step is
            // returned to the caller.
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Resultado)
            {
                string Sql;

                Sql = ClassC.InicioSql("upsql");


               

                Sql += ClassC.FinSql("4-13062022");

                Resultado = ClassC.GuardarSpNube(Sql);

                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;

        }

        //========================
        //Fecha del cambio: 13/06/2022
        //========================
        public bool GuardarMy4_13062022()
        {
            string Sql;

            Sql = ClassC.InicioMy("upmy");

         
            // FinMy gets the tag 4-13062022, the same tag the SQL Server method for this date
            // passes to FinSql.
            Sql += ClassC.FinMy("4-13062022");

            bool Resultado = ClassC.GuardarSpNubeMy(Sql);

            if (Resultado)
            {
                Resultado = ClassC.LlamarSpNubeMy("upmy");
            }


            return Resultado;

        }

        //========================
        //Fecha del cambio: 30/06/2022
        //========================

        public bool GuardarSql4_30062022()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Resultado)
            {
                string Sql;

                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'empleados' AND [COLUMN_NAME] = 'empl_idhorario' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // The new schedule column is an INT defaulting to 1, and WITH VALUES writes 1 into
                // every existing employee row.
                Sql += "    ALTER TABLE empleados ADD empl_idhorario INT NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END ";

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Clients get their own existence check, so this ALTER runs even when empleados
                // was already upgraded.
                Sql += "    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_idhorario' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE clientes ADD cli_idhorario INT NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END ";

                Sql += ClassC.FinSql("4-30062022");

                Resultado = ClassC.GuardarSpNube(Sql);

                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;

        }

        //========================
        //Fecha del cambio: 30/06/2022
        //========================
        public bool GuardarMy4_30062022()
        {
            string Sql;

            Sql = ClassC.InicioMy("upmy");

            // The column goes after empl_agenda, and the next UPDATE sets 1 on every employee row
            // on each run.
            Sql += "ALTER TABLE empleados ADD COLUMN IF NOT EXISTS empl_idhorario INT AFTER empl_agenda; ";
            Sql += "UPDATE empleados SET empl_idhorario = 1; ";

            // cli_facturasiempre must exist for this AFTER clause, and every client row is then
            // set to 1.
            Sql += "ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_idhorario INT AFTER cli_facturasiempre; ";
            Sql += "UPDATE clientes SET cli_idhorario = 1; ";

            Sql += ClassC.FinMy("4-30062022");

            bool Resultado = ClassC.GuardarSpNubeMy(Sql);

            if (Resultado)
            {
                Resultado = ClassC.LlamarSpNubeMy("upmy");
            }


            return Resultado;

        }

        //========================
        //Fecha del cambio: 15/07/2022
        //========================

        public bool GuardarSql4_15072022()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (Resultado)
            {
                string Sql;

                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The check on art_numatributos alone decides whether all ten counter columns are
                // added. Each starts at 0 on existing articles through WITH VALUES.
                Sql += "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_numatributos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE articulos ADD art_numatributos INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numcombos INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numimpuestos INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numretenciones INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numproveedores INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numvariantes INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numvariantesconsin INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numexistencias INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numprecios INT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE articulos ADD art_numescalaspre INT NULL DEFAULT 0 WITH VALUES; ";
                // From here each statement ends with a line break. T-SQL treats line breaks like
                // spaces, so the concatenated statements stay separate.
                Sql += "END " + Environment.NewLine;

                // Rows flagged with status 0 are deleted while the flag still exists. After the
                // column is dropped, those rows could no longer be singled out.
                Sql += "DELETE FROM articulosproveedores WHERE artp_status = 0;" + Environment.NewLine;
                // The index is removed before its column because SQL Server will not drop a column
                // that an index still depends on. The IF EXISTS forms let a later run pass over
                // already-removed objects without error.
                Sql += "DROP INDEX IF EXISTS artp_status ON articulosproveedores;" + Environment.NewLine;
                Sql += "ALTER TABLE articulosproveedores DROP COLUMN IF EXISTS artp_status;" + Environment.NewLine;
                // The consecutivo column of articulosproveedores is removed the same way, index
                // first and then column.
                Sql += "DROP INDEX IF EXISTS artp_consecutivo ON articulosproveedores;" + Environment.NewLine;
                Sql += "ALTER TABLE articulosproveedores DROP COLUMN IF EXISTS artp_consecutivo;" + Environment.NewLine;

                // Combo rows with status 0 are purged before com_status and its index go away, in
                // the same delete, index, column order.
                Sql += "DELETE FROM articuloscombos WHERE com_status = 0;" + Environment.NewLine;
                Sql += "DROP INDEX IF EXISTS com_status ON articuloscombos;" + Environment.NewLine;
                Sql += "ALTER TABLE articuloscombos DROP COLUMN IF EXISTS com_status;" + Environment.NewLine;

                // The consecutivo columns of the variant, existence, field and classification-tax
                // tables follow; each pair drops the index before the column.
                Sql += "DROP INDEX IF EXISTS artv_consecutivo ON articulosvariantes;" + Environment.NewLine;
                Sql += "ALTER TABLE articulosvariantes DROP COLUMN IF EXISTS artv_consecutivo;" + Environment.NewLine;

                Sql += "DROP INDEX IF EXISTS artvc_consecutivo ON articulosvariantesconsin;" + Environment.NewLine;
                Sql += "ALTER TABLE articulosvariantesconsin DROP COLUMN IF EXISTS artvc_consecutivo;" + Environment.NewLine;

                Sql += "DROP INDEX IF EXISTS exi_consecutivo ON almacenesexistencias;" + Environment.NewLine;
                Sql += "ALTER TABLE almacenesexistencias DROP COLUMN IF EXISTS exi_consecutivo;" + Environment.NewLine;

                Sql += "DROP INDEX IF EXISTS art_consecutivo ON articuloscampos;" + Environment.NewLine;
                Sql += "ALTER TABLE articuloscampos DROP COLUMN IF EXISTS art_consecutivo;" + Environment.NewLine;

                Sql += "DROP INDEX IF EXISTS fil_consecutivo ON articulosclasificacion2impuestos;" + Environment.NewLine;
                Sql += "ALTER TABLE articulosclasificacion2impuestos DROP COLUMN IF EXISTS fil_consecutivo;" + Environment.NewLine;

                // Every article row is reset to art_consecutivo = 1 and to a fixed
                // art_consecutivofecha literal, each time the script runs.
                Sql += "UPDATE articulos SET ";
                Sql += "art_consecutivo = 1, ";
                Sql += "art_consecutivofecha = '0|0|1900-01-01 00:00:00';" + Environment.NewLine;

                // A primary key's constraint name can be system-generated, so it is read from
                // INFORMATION_SCHEMA instead of being written into the script. The scalar subquery
                // yields NULL when dbo.almacenes has no primary key.
                Sql += "DECLARE @PKalmacenes sysname = ";
                Sql += "(SELECT CONSTRAINT_NAME ";
                Sql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                Sql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'almacenes' ";
                Sql += ") " + Environment.NewLine;

                // When no primary key exists, neither the drop nor the new alm_idd column is
                // attempted. A later run after the key is gone therefore changes nothing here.
                Sql += "IF @PKalmacenes IS NOT NULL ";
                Sql += "BEGIN ";
                // DROP CONSTRAINT needs the name as part of the statement text, so the statement
                // is assembled as a string and run through sp_executesql.
                Sql += "    DECLARE @SQL_PKalmacenes NVARCHAR(MAX) = 'ALTER TABLE dbo.almacenes DROP CONSTRAINT ' + @PKalmacenes ";
                Sql += "    EXEC sp_executesql @SQL_PKalmacenes;";
                // alm_idd is added without a default, so every existing almacenes row holds NULL
                // in it.
                Sql += "    ALTER TABLE almacenes ADD alm_idd INT;";
                Sql += "END " + Environment.NewLine;

                // The tag 4-15072022 closes this body, following the same 4 plus date pattern as
                // the earlier methods.
                Sql += ClassC.FinSql("4-15072022");

                Resultado = ClassC.GuardarSpNube(Sql);

                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;

        }

    }
}
