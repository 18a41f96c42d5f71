/*
 * Brings the restcuentasdetalle and restcuentasdetallecombo tables up to the 7-01012025 layout by
 * generating one stored procedure named upsql and running it on the server. The method makes three
 * server calls through ClassC: it drops any earlier upsql, stores the newly built procedure text,
 * and then calls it, stopping at the first step that reports false. The procedure body stamps the
 * version row in versatile, adds the same 21 NVARCHAR(14) columns to each of the two tables when
 * they are missing, and drops cued_precioreal and cued_costofinal from both. Every schema step has
 * an existence check, so running the update again against a database that already has it leaves
 * the columns as they are.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using ZalviVan;

namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        /// <summary>
        /// Returns true only when the old procedure was dropped, the new one was stored and the
        /// call to it succeeded. A false from the drop or the store is returned without attempting
        /// the later steps. Nothing here catches exceptions, so an exception thrown inside the
        /// ClassC helpers reaches the caller unchanged.
        /// </summary>
        public bool GuardarSql7_01012025()
        {
            // Starts empty and is only filled when the drop succeeds; on the failure path it is
            // never read.
            string strg = string.Empty;
            // Removes any procedure called upsql left by an earlier run, so the one built below
            // can be stored under that name. IF EXISTS lets this statement succeed whether or not
            // such a procedure is present.
            bool Guardado = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            // Everything below depends on the drop; when it reports false the method skips
            // straight to returning false, without building or running anything.
            if (Guardado)
            {
                // InicioSql supplies the opening of the procedure text for the name upsql, and
                // FinSql at the end supplies its close. Every statement appended between them
                // becomes part of that one procedure body, so the order of the appends is the
                // order in which the server runs the statements.
                strg = ClassC.InicioSql("upsql");
                // Records the version in row 1 of versatile before any column change. If versatile
                // has no row with ver_id 1, the UPDATE matches nothing and the procedure carries
                // on with the column changes. The text 7-01012025 also appears in the FinSql call
                // and in the method name; nothing ties the three together, so an edit to one does
                // not carry over to the others.
                strg += "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
                // Each guarded block uses the same eight appends: an IF NOT EXISTS over
                // INFORMATION_SCHEMA.COLUMNS that matches the table and column name, then an ALTER
                // TABLE ADD inside BEGIN and END. The check is what lets the procedure run more
                // than once. Without it, a second run would stop at the first column that already
                // exists, because SQL Server rejects adding a duplicate column name.
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The match is on names only, so a column that already exists with a different
                // type or length counts as present and is left as it is.
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_descuentoporciento' ";
                strg += ") ";
                strg += "BEGIN ";
                // WITH VALUES makes SQL Server write the default '0' into every existing row, even
                // though the column allows NULL. Without it, rows already in the table would get
                // NULL and only later inserts would receive '0'. NVARCHAR(14) holds the value as
                // text of at most 14 characters: '12345678901.25' is exactly 14 and fits, while
                // one more digit would exceed the column.
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                // The newline after each END puts one guarded block per line in the stored
                // procedure text. The fragments inside a block stay separated by their own
                // trailing and leading spaces.
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_descuentounitario' ";
                strg += ") ";
                strg += "BEGIN ";
                // Every added column is nullable and has a default, so the ALTER succeeds on a
                // table that already contains rows.
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_descuentounitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_descuentounitarioimporte' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_descuentounitarioimporte NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_ivas' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_ivas NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_ieps' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_ieps NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_retisr' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_retiva' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_retiep' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The first eight columns, up to cued_retiep, carry no m2 suffix. The thirteen
                // from cued_preciom2 onward end in m2, and several of them repeat a name from the
                // first group with m2 appended, for example cued_ivas and cued_ivasm2.
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_preciom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_preciom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_importem2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_importem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_preciounitariom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_preciounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_importeunitariom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_importeunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_descuentom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_descuentom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_descuentoimportem2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_descuentounitariom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_descuentounitarioimportem2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_descuentounitarioimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_ivasm2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_ivasm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_iepsm2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_iepsm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_retisrm2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_retisrm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_retivam2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_retivam2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetalle' AND [COLUMN_NAME] = 'cued_retiepm2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetalle ADD cued_retiepm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                // The drops run after all adds for this table. IF EXISTS turns each drop into a
                // no-op when the column is already gone, so a repeated run does not fail here.
                // Data held in cued_precioreal or cued_costofinal is lost when the column is
                // removed, and none of the statements built in this method copy it elsewhere
                // first.
                strg += "ALTER TABLE restcuentasdetalle DROP COLUMN IF EXISTS cued_precioreal; " + Environment.NewLine;
                strg += "ALTER TABLE restcuentasdetalle DROP COLUMN IF EXISTS cued_costofinal; " + Environment.NewLine;
                // The second table receives the same 21 columns with the same names, type,
                // nullability and default, in the same order, followed by the same two drops. A
                // column added to one list needs a matching block in the other to keep the two
                // tables alike.
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The guards here filter on restcuentasdetallecombo but use the same cued_ column
                // names as the first table. Because the check includes the table name, a column
                // that exists in only one of the two tables is still added to the other.
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_descuentoporciento' ";
                strg += ") ";
                strg += "BEGIN ";
                // As in the first table, WITH VALUES fills rows already in the combo table with
                // '0'.
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_descuentounitario' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_descuentounitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_descuentounitarioimporte' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_descuentounitarioimporte NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_ivas' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_ivas NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_ieps' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_ieps NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_retisr' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_retiva' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_retiep' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_preciom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_preciom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_importem2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_importem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_preciounitariom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_preciounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_importeunitariom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_importeunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_descuentom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_descuentom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_descuentoimportem2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_descuentounitariom2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_descuentounitarioimportem2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_descuentounitarioimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_ivasm2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_ivasm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_iepsm2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_iepsm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_retisrm2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_retisrm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_retivam2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_retivam2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                strg += "IF NOT EXISTS ";
                strg += "( ";
                strg += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strg += "    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_retiepm2' ";
                strg += ") ";
                strg += "BEGIN ";
                strg += "    ALTER TABLE restcuentasdetallecombo ADD cued_retiepm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                strg += "END " + Environment.NewLine;
                // These are the same two drops for the combo table, placed after all of its adds.
                strg += "ALTER TABLE restcuentasdetallecombo DROP COLUMN IF EXISTS cued_precioreal; " + Environment.NewLine;
                strg += "ALTER TABLE restcuentasdetallecombo DROP COLUMN IF EXISTS cued_costofinal; " + Environment.NewLine;
                // FinSql receives the version text and closes the procedure, which makes strg the
                // complete body that GuardarSpServer stores next. Until that store, the statements
                // above exist only as this string on the client and have not reached the server.
                strg += ClassC.FinSql("7-01012025");
                // The full procedure text is stored on the server first and only executed when
                // storing reports true. A failed store leaves Guardado false and skips the call.
                Guardado = ClassC.GuardarSpServer(strg);
                if (Guardado == true)
                {
                    // The name passed here must match the one given to InicioSql and to the DROP
                    // at the start. The call's result becomes the method's return value.
                    Guardado = ClassC.LlamarSpServer("upsql");
                }
            }
            // True means all three server steps reported success. False does not say which step
            // failed. After a false from the drop or the store, the procedure was never called, so
            // none of the column changes built here have been applied by this method.
            return Guardado;
        }
    }
}
