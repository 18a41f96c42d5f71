/*
 * Brings a database through a sequence of schema steps, one public method per step, and each
 * method follows the same path: it sends a DROP for the procedure named upsql to BorrarSpSpeculum,
 * builds a script from the InicioSql("upsql") text, an optional body of table statements and the
 * FinSql text for the step's label, hands that script to GuardarSpSpeculum, and finally calls
 * LlamarSpSpeculum("upsql"). Each stage runs only when the previous one returned true, and the
 * method returns the bool of the last stage it reached. The methods keep no fields of their own;
 * what they share is the single name upsql and the tables they change in the database. The table
 * steps build on one another: GuardarSql7_01012025 creates restcuentasdetallecombo, which
 * GuardarSql7_14032025 and GuardarSql7_17032025 then alter, and GuardarSql7_03022025 replaces the
 * conceptoscfdipagosdet table that GuardarSql7_01022025 creates.
 */
using System;
using System.Text;



namespace ZalviVan
{


    #region "NATIVO"

    public partial class claseActualizarSpeculum
    {

        /// <summary>
        /// Step with an empty body: only the InicioSql text and the FinSql text for this label are
        /// stored and run, yet it still goes through the full drop, store and call sequence. The
        /// label handed to FinSql is the method name's suffix with the underscore replaced by a
        /// hyphen, and every other step follows the same rule.
        /// </summary>
        public bool GuardarSql6_09112024()
        {
            // lReturn holds the result of the latest stage, and each later stage runs only while
            // it is true, so a false from any stage reaches the caller and skips everything after
            // it.
            bool lReturn;
            // IF EXISTS keeps this from failing on a database that has no upsql yet. Every step
            // reuses that one name for its script, so clearing it first is what lets a new script
            // be stored under it.
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                // The script is assembled as prefix + body + suffix; in this step nothing goes
                // between the two ClassC pieces.
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-09112024");
                // Storing is attempted only after the drop succeeded, and a false here skips the
                // call below.
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    // This name must stay the same as the one given to InicioSql and the one in
                    // the DROP statement. If only one of the three changes, the call no longer
                    // targets the script that was just stored.
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // True only when the drop, the store and the call all returned true.
            return lReturn;
        }

        public bool GuardarSql6_10112024()
        {
            bool lReturn;
            // The drop stage receives a complete SQL statement, while the call stage further down
            // receives only the bare name.
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                // Only this label sets this step apart from the other empty steps; the surrounding
                // code is the same.
                tsql = tsql + ClassC.FinSql("6-10112024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// There is no try/catch, so an exception from any ClassC call leaves the method without
        /// returning a value and skips the remaining stages.
        /// </summary>
        public bool GuardarSql6_15112024()
        {
            bool lReturn;
            // lReturn is declared without a value; the compiler accepts the return because this
            // first assignment happens on every path.
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-15112024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql6_26112024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-26112024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Rebuilds conceptosglobal from scratch. DROP TABLE IF EXISTS discards the old table with
        /// all its rows, and the CREATE that follows defines the whole column list, so running this
        /// step again leaves an empty table.
        /// </summary>
        public bool GuardarSql6_01122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                // The newline ends the DROP before the CREATE starts. The column fragments that
                // follow rely on their own trailing spaces instead: for example, "CREATE TABLE
                // conceptosglobal " plus "( " keeps the table name and the parenthesis apart.
                tsql = tsql + "DROP TABLE IF EXISTS conceptosglobal; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE conceptosglobal ";
                tsql = tsql + "( ";
                // Each column fragment ends with a comma and a space so that the concatenated list
                // stays valid; only the last column has no comma.
                tsql = tsql + "    tic_idsucursal INT, ";
                tsql = tsql + "    tic_sucursal NVARCHAR(300), ";
                tsql = tsql + "    tic_idterminal INT, ";
                tsql = tsql + "    tic_idticket INT, ";
                tsql = tsql + "    tic_iniciofolio NVARCHAR(30), ";
                tsql = tsql + "    tic_fecha DATETIME, ";
                tsql = tsql + "    tic_claveprodser NVARCHAR(15), ";
                tsql = tsql + "    tic_claveum NVARCHAR(15), ";
                tsql = tsql + "    tic_um NVARCHAR(300), ";
                tsql = tsql + "    tic_descripcion NVARCHAR(300), ";
                tsql = tsql + "    tic_idmoneda INT, ";
                tsql = tsql + "    tic_moneda NVARCHAR(300), ";
                // tic_tipocambio and tic_cantidad are text, unlike the DECIMAL amount columns
                // below. Reads must parse them, and comparing them compares strings, so "9" sorts
                // after "10".
                tsql = tsql + "    tic_tipocambio NVARCHAR(14), ";
                tsql = tsql + "    tic_cantidad NVARCHAR(30), ";
                // DECIMAL(12,2) allows 10 digits before the point and 2 after, so the largest
                // value is 9999999999.99, and an input such as 1.005 is rounded to 1.01.
                tsql = tsql + "    tic_unitario DECIMAL(12,2), ";
                tsql = tsql + "    tic_importeunitario DECIMAL(12,2), ";
                tsql = tsql + "    tic_descuentounitario DECIMAL(12,2), ";
                // A new column added after this one needs a comma appended here, or the CREATE
                // TABLE fails.
                tsql = tsql + "    tic_objetodeimpuesto NVARCHAR(14) ";
                // The newline keeps the end of the table definition apart from whatever the FinSql
                // text begins with.
                tsql = tsql + "); " + Environment.NewLine;
                tsql = tsql + ClassC.FinSql("6-01122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// No body of its own; its whole effect is the InicioSql and FinSql text plus this label.
        /// </summary>
        public bool GuardarSql6_03122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-03122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql6_04122024()
        {
            bool lReturn;
            // Every step drops upsql again, even though the previous step has just stored and
            // called a script under that same name.
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-04122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql6_05122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-05122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Nothing in this step touches a table, so the only things that can make it return false
        /// are the three ClassC calls.
        /// </summary>
        public bool GuardarSql6_06122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-06122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql6_07122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-07122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql6_08122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-08122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql6_09122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-09122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql6_10122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-10122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql6_11122024()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("6-11122024");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Writes this step's label into versatile and then rebuilds restcuentasdetallecombo. The
        /// same label string appears again in the FinSql call, so keep the two in step when
        /// editing.
        /// </summary>
        public bool GuardarSql7_01012025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                // The UPDATE changes only the row whose ver_id is 1. If that row is absent, it
                // affects nothing and raises no error.
                tsql = tsql + "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
                // Removes restcuentasdetallecombotemp if it is present; nothing in this step
                // recreates it.
                tsql = tsql + "DROP TABLE IF EXISTS restcuentasdetallecombotemp; " + Environment.NewLine;
                // Drops the table before creating it, so any rows already there are lost and the
                // CREATE cannot collide with an existing table of the same name.
                tsql = tsql + "DROP TABLE IF EXISTS restcuentasdetallecombo; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE restcuentasdetallecombo ";
                tsql = tsql + "( ";
                // BIGINT is the only 64-bit column here, reaching 9,223,372,036,854,775,807 while
                // the INT columns stop at 2,147,483,647; the index created after the table is
                // built on this column.
                tsql = tsql + "    cued_idcuenta BIGINT, ";
                tsql = tsql + "    cued_idsucursal INT, ";
                tsql = tsql + "    cued_idterminal INT, ";
                tsql = tsql + "    cued_comanda INT, ";
                tsql = tsql + "    cued_fecha DATETIME, ";
                tsql = tsql + "    cued_persona INT, ";
                tsql = tsql + "    cued_idarticulo INT, ";
                tsql = tsql + "    cued_idarticulopadre INT, ";
                tsql = tsql + "    cued_posicionpadre INT, ";
                tsql = tsql + "    cued_idescalaprecio INT, ";
                tsql = tsql + "    cued_idvariante INT, ";
                // GuardarSql7_14032025 renames this column to cued_idvarianteconsin. Running this
                // step again after that would restore the old name and undo the rename.
                tsql = tsql + "    cued_idvariantegrupo INT, ";
                tsql = tsql + "    cued_descripcion NVARCHAR(300), ";
                tsql = tsql + "    cued_comentarios NVARCHAR(1000), ";
                // The quantity, price, tax and discount columns are NVARCHAR(14), stored as text
                // of at most 14 characters. For example, "12345678901.23" just fits; values are
                // compared as strings and must be parsed before any arithmetic.
                tsql = tsql + "    cued_cantidad NVARCHAR(14), ";
                tsql = tsql + "    cued_costom1 NVARCHAR(14), ";
                tsql = tsql + "    cued_margen NVARCHAR(14), ";
                tsql = tsql + "    cued_descuentoporciento NVARCHAR(14), ";
                tsql = tsql + "    cued_precio NVARCHAR(14), ";
                tsql = tsql + "    cued_importe NVARCHAR(14), ";
                tsql = tsql + "    cued_preciounitario NVARCHAR(14), ";
                tsql = tsql + "    cued_importeunitario NVARCHAR(14), ";
                tsql = tsql + "    cued_descuento NVARCHAR(14), ";
                tsql = tsql + "    cued_descuentoimporte NVARCHAR(14), ";
                tsql = tsql + "    cued_descuentounitario NVARCHAR(14), ";
                tsql = tsql + "    cued_descuentounitarioimporte NVARCHAR(14), ";
                tsql = tsql + "    cued_ivas NVARCHAR(14), ";
                tsql = tsql + "    cued_ieps NVARCHAR(14), ";
                tsql = tsql + "    cued_retisr NVARCHAR(14), ";
                tsql = tsql + "    cued_retiva NVARCHAR(14), ";
                tsql = tsql + "    cued_retiep NVARCHAR(14), ";
                // The m2 columns repeat the block above one for one, each with the same
                // NVARCHAR(14) type.
                tsql = tsql + "    cued_preciom2 NVARCHAR(14), ";
                tsql = tsql + "    cued_importem2 NVARCHAR(14), ";
                tsql = tsql + "    cued_preciounitariom2 NVARCHAR(14), ";
                tsql = tsql + "    cued_importeunitariom2 NVARCHAR(14), ";
                tsql = tsql + "    cued_descuentom2 NVARCHAR(14), ";
                tsql = tsql + "    cued_descuentoimportem2 NVARCHAR(14), ";
                tsql = tsql + "    cued_descuentounitariom2 NVARCHAR(14), ";
                tsql = tsql + "    cued_descuentounitarioimportem2 NVARCHAR(14), ";
                tsql = tsql + "    cued_ivasm2 NVARCHAR(14), ";
                tsql = tsql + "    cued_iepsm2 NVARCHAR(14), ";
                tsql = tsql + "    cued_retisrm2 NVARCHAR(14), ";
                tsql = tsql + "    cued_retivam2 NVARCHAR(14), ";
                tsql = tsql + "    cued_retiepm2 NVARCHAR(14), ";
                // TINYINT holds 0 to 255. GuardarSql7_14032025 later drops this column.
                tsql = tsql + "    cued_cantada TINYINT, ";
                tsql = tsql + "    cued_posicion INT, ";
                tsql = tsql + "    cued_subposicion INT, ";
                tsql = tsql + "    cued_idtemporal INT, ";
                tsql = tsql + "    cued_idareaproduccion INT, ";
                tsql = tsql + "    cued_cobrar TINYINT, ";
                // The last column has no trailing comma. cued_impresa is not defined here;
                // GuardarSql7_17032025 adds it, so rerunning this step on its own gives a table
                // without it.
                tsql = tsql + "    cued_statusmonitor TINYINT ";
                tsql = tsql + "); " + Environment.NewLine;
                // The index shares its name with the column it covers. Dropping the table above
                // also drops any earlier index, so this CREATE does not clash with an existing
                // one.
                tsql = tsql + "CREATE NONCLUSTERED INDEX cued_idcuenta ON restcuentasdetallecombo(cued_idcuenta); " + Environment.NewLine;
                tsql = tsql + ClassC.FinSql("7-01012025");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_02012025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("7-02012025");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Like the other steps, the return value only says that some stage stopped, not which one.
        /// </summary>
        public bool GuardarSql7_03012025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("7-03012025");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_04012025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("7-04012025");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_05012025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("7-05012025");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Rebuilds seven tables in one script, each with a drop followed by a create, so all their
        /// existing rows are lost. None of them declares a key or a foreign-key constraint, so the
        /// order of the tables inside the script carries no dependency.
        /// </summary>
        public bool GuardarSql7_01022025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + "DROP TABLE IF EXISTS conceptoscfdipagos; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE conceptoscfdipagos ";
                tsql = tsql + "( ";
                tsql = tsql + "    cfd_idtemp INT, ";
                tsql = tsql + "    cfd_serie NVARCHAR(30), ";
                tsql = tsql + "    cfd_folio NVARCHAR(30), ";
                tsql = tsql + "    cfd_version NVARCHAR(30), ";
                tsql = tsql + "    cfd_fechaemision DATETIME, ";
                tsql = tsql + "    cfd_certificadoemisor NVARCHAR(100), ";
                // NVARCHAR(MAX) columns can hold large text but cannot serve as index key columns.
                tsql = tsql + "    cfd_comentarios NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_nombreempresa NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_razonsocialempresa NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_rfcempresa NVARCHAR(100), ";
                tsql = tsql + "    cfd_telefonoempresa NVARCHAR(100), ";
                tsql = tsql + "    cfd_emailempresa NVARCHAR(100), ";
                tsql = tsql + "    cfd_regimenfiscalempresaclave NVARCHAR(30), ";
                tsql = tsql + "    cfd_regimenfiscalempresa NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_idcliente INT, ";
                tsql = tsql + "    cfd_razonsocialcliente NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_rfccliente NVARCHAR(100), ";
                tsql = tsql + "    cfd_regimenfiscalclienteclave NVARCHAR(30), ";
                tsql = tsql + "    cfd_regimenfiscalcliente NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_fechapago DATETIME, ";
                // cfd_monto follows the DECIMAL(12,2) rule, with values up to 9999999999.99 and
                // two decimals. cfd_tipocambiop, further down, is kept as text.
                tsql = tsql + "    cfd_monto DECIMAL(12,2), ";
                tsql = tsql + "    cfd_idmonedap INT, ";
                tsql = tsql + "    cfd_monedap NVARCHAR(30), ";
                tsql = tsql + "    cfd_monedapclave NVARCHAR(30), ";
                tsql = tsql + "    cfd_idformapagop INT, ";
                tsql = tsql + "    cfd_formapagop NVARCHAR(300), ";
                tsql = tsql + "    cfd_formapagopclave NVARCHAR(30), ";
                tsql = tsql + "    cfd_referenciacuenta NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_tipocambiop NVARCHAR(30), ";
                tsql = tsql + "    cfd_numerooperacion NVARCHAR(300), ";
                tsql = tsql + "    cfd_rfcemisorctaord NVARCHAR(300), ";
                tsql = tsql + "    cfd_nombancoordext NVARCHAR(300), ";
                tsql = tsql + "    cfd_ctaordenante NVARCHAR(300), ";
                tsql = tsql + "    cfd_rfcemisorctaben NVARCHAR(300), ";
                tsql = tsql + "    cfd_ctabeneficiario NVARCHAR(300), ";
                tsql = tsql + "    cfd_tipocadenapago NVARCHAR(300), ";
                tsql = tsql + "    cfd_tipocadenapagoclave NVARCHAR(300), ";
                tsql = tsql + "    cfd_certpago NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_cadenapago NVARCHAR(MAX), ";
                tsql = tsql + "    cfd_sellopago NVARCHAR(MAX) ";
                tsql = tsql + "); " + Environment.NewLine;
                // This version of conceptoscfdipagosdet stores the three balance and payment
                // columns as NVARCHAR(30). GuardarSql7_03022025 recreates the table with
                // DECIMAL(12,2) for them, so the table's shape depends on which of the two steps
                // ran last.
                tsql = tsql + "DROP TABLE IF EXISTS conceptoscfdipagosdet; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE conceptoscfdipagosdet ";
                tsql = tsql + "( ";
                tsql = tsql + "    det_idcfdipadre INT, ";
                tsql = tsql + "    det_idsucursalpadre INT, ";
                tsql = tsql + "    det_idterminalpadre INT, ";
                tsql = tsql + "    det_seriecfdipadre NVARCHAR(30), ";
                tsql = tsql + "    det_foliocfdipadre NVARCHAR(30), ";
                tsql = tsql + "    det_fechacfdipadre DATETIME, ";
                tsql = tsql + "    det_uuidcfdipadre NVARCHAR(100), ";
                tsql = tsql + "    det_monedaclavecfdipadre NVARCHAR(30), ";
                tsql = tsql + "    det_metodopagoclavecfdipadre NVARCHAR(30), ";
                tsql = tsql + "    det_tipocambiocfdipadre NVARCHAR(30), ";
                tsql = tsql + "    det_parcialidad INT, ";
                tsql = tsql + "    det_saldoanterior NVARCHAR(30), ";
                tsql = tsql + "    det_importepagado NVARCHAR(30), ";
                tsql = tsql + "    det_saldoinsoluto NVARCHAR(30), ";
                tsql = tsql + "    det_objetodeimpuesto NVARCHAR(16) ";
                tsql = tsql + "); " + Environment.NewLine;
                tsql = tsql + "DROP TABLE IF EXISTS conceptoscfdipagosabonos; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE conceptoscfdipagosabonos ";
                tsql = tsql + "( ";
                // Unlike the det_ table above, the abo_ amounts are already DECIMAL(12,2).
                tsql = tsql + "    abo_idcfdipadre INT, ";
                tsql = tsql + "    abo_idsucursalpadre INT, ";
                tsql = tsql + "    abo_idterminalpadre INT, ";
                tsql = tsql + "    abo_idtemp INT, ";
                tsql = tsql + "    abo_saldoanterior DECIMAL(12,2), ";
                tsql = tsql + "    abo_importepagado DECIMAL(12,2), ";
                tsql = tsql + "    abo_saldoinsoluto DECIMAL(12,2) ";
                tsql = tsql + "); " + Environment.NewLine;
                tsql = tsql + "DROP TABLE IF EXISTS conceptoscfdipagostraslados; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE conceptoscfdipagostraslados ";
                tsql = tsql + "( ";
                // The _padre columns are plain INT and NVARCHAR with no constraint, so nothing
                // enforces that a matching parent row exists.
                tsql = tsql + "    tra_idcfdipadre INT, ";
                tsql = tsql + "    tra_idsucursalpadre INT, ";
                tsql = tsql + "    tra_idterminalpadre INT, ";
                tsql = tsql + "    tra_seriepadre NVARCHAR(30), ";
                tsql = tsql + "    tra_foliopadre NVARCHAR(30), ";
                tsql = tsql + "    tra_idtemp INT, ";
                tsql = tsql + "    tra_importe DECIMAL(12,2), ";
                tsql = tsql + "    tra_tasa NVARCHAR(30), ";
                tsql = tsql + "    tra_tasaocuota NVARCHAR(30), ";
                tsql = tsql + "    tra_tipofactor NVARCHAR(30), ";
                tsql = tsql + "    tra_idimpuesto INT, ";
                tsql = tsql + "    tra_claveimpuesto NVARCHAR(30), ";
                tsql = tsql + "    tra_descripcion NVARCHAR(30), ";
                // DECIMAL(16,6) keeps 10 digits before the point and 6 after, so an input of
                // 1234.5678905 is stored as 1234.567891.
                tsql = tsql + "    tra_base DECIMAL(16,6), ";
                tsql = tsql + "    tra_tasafactorimpuesto NVARCHAR(100) ";
                tsql = tsql + "); " + Environment.NewLine;
                tsql = tsql + "DROP TABLE IF EXISTS conceptoscfdipagosretenciones; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE conceptoscfdipagosretenciones ";
                tsql = tsql + "( ";
                tsql = tsql + "    ret_idcfdipadre INT, ";
                tsql = tsql + "    ret_idsucursalpadre INT, ";
                tsql = tsql + "    ret_idterminalpadre INT, ";
                tsql = tsql + "    ret_seriepadre NVARCHAR(30), ";
                tsql = tsql + "    ret_foliopadre NVARCHAR(30), ";
                tsql = tsql + "    ret_idtemp INT, ";
                tsql = tsql + "    ret_importe DECIMAL(12,2), ";
                tsql = tsql + "    ret_tasa NVARCHAR(30), ";
                tsql = tsql + "    ret_tasaocuota NVARCHAR(30), ";
                tsql = tsql + "    ret_tipofactor NVARCHAR(30), ";
                tsql = tsql + "    ret_idimpuesto INT, ";
                tsql = tsql + "    ret_claveimpuesto NVARCHAR(30), ";
                tsql = tsql + "    ret_descripcion NVARCHAR(30), ";
                tsql = tsql + "    ret_base DECIMAL(16,6), ";
                tsql = tsql + "    ret_tasafactorimpuesto NVARCHAR(100) ";
                tsql = tsql + "); " + Environment.NewLine;
                // This table has the same columns as conceptoscfdipagostraslados minus the five
                // parent columns and shares the tra_ prefix, so a query over both tables needs
                // table qualifiers to avoid ambiguous column names.
                tsql = tsql + "DROP TABLE IF EXISTS conceptoscfditraslados; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE conceptoscfditraslados ";
                tsql = tsql + "( ";
                tsql = tsql + "    tra_idtemp INT, ";
                tsql = tsql + "    tra_importe DECIMAL(12,2), ";
                tsql = tsql + "    tra_tasa NVARCHAR(30), ";
                tsql = tsql + "    tra_tasaocuota NVARCHAR(30), ";
                tsql = tsql + "    tra_tipofactor NVARCHAR(30), ";
                tsql = tsql + "    tra_idimpuesto INT, ";
                tsql = tsql + "    tra_claveimpuesto NVARCHAR(30), ";
                tsql = tsql + "    tra_descripcion NVARCHAR(30), ";
                tsql = tsql + "    tra_base DECIMAL(16,6), ";
                tsql = tsql + "    tra_tasafactorimpuesto NVARCHAR(100) ";
                tsql = tsql + "); " + Environment.NewLine;
                // This table mirrors conceptoscfdipagosretenciones in the same way, without its
                // parent columns and with the same ret_ prefix.
                tsql = tsql + "DROP TABLE IF EXISTS conceptoscfdiretenciones; " + Environment.NewLine;
                tsql = tsql + "CREATE TABLE conceptoscfdiretenciones ";
                tsql = tsql + "( ";
                tsql = tsql + "    ret_idtemp INT, ";
                tsql = tsql + "    ret_importe DECIMAL(12,2), ";
                tsql = tsql + "    ret_tasa NVARCHAR(30), ";
                tsql = tsql + "    ret_tasaocuota NVARCHAR(30), ";
                tsql = tsql + "    ret_tipofactor NVARCHAR(30), ";
                tsql = tsql + "    ret_idimpuesto INT, ";
                tsql = tsql + "    ret_claveimpuesto NVARCHAR(30), ";
                tsql = tsql + "    ret_descripcion NVARCHAR(30), ";
                tsql = tsql + "    ret_base DECIMAL(16,6), ";
                tsql = tsql + "    ret_tasafactorimpuesto NVARCHAR(100) ";
                tsql = tsql + "); " + Environment.NewLine;
                tsql = tsql + ClassC.FinSql("7-01022025");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_02022025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                string tsql = ClassC.InicioSql("upsql");
                tsql = tsql + ClassC.FinSql("7-02022025");
                lReturn = ClassC.GuardarSpSpeculum(tsql);
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Recreates conceptoscfdipagosdet, discarding whatever GuardarSql7_01022025 left in it,
        /// this time with the saldoanterior, importepagado and saldoinsoluto columns as
        /// DECIMAL(12,2). The script is built with a StringBuilder, and AppendLine ends each
        /// fragment with Environment.NewLine, so each column sits on its own line.
        /// </summary>
        public bool GuardarSql7_03022025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                // Append, not AppendLine, adds the prefix, so any break between it and the DROP
                // comes only from the text InicioSql returns, the same as in the concatenated
                // steps.
                sb.Append(ClassC.InicioSql("upsql"));
                sb.AppendLine("DROP TABLE IF EXISTS conceptoscfdipagosdet;");
                sb.AppendLine("CREATE TABLE conceptoscfdipagosdet");
                sb.AppendLine("(");
                sb.AppendLine("    det_idcfdipadre INT,");
                sb.AppendLine("    det_idsucursalpadre INT,");
                sb.AppendLine("    det_idterminalpadre INT,");
                sb.AppendLine("    det_seriecfdipadre NVARCHAR(30),");
                sb.AppendLine("    det_foliocfdipadre NVARCHAR(30),");
                sb.AppendLine("    det_fechacfdipadre DATETIME,");
                sb.AppendLine("    det_uuidcfdipadre NVARCHAR(100),");
                sb.AppendLine("    det_monedaclavecfdipadre NVARCHAR(30),");
                sb.AppendLine("    det_metodopagoclavecfdipadre NVARCHAR(30),");
                sb.AppendLine("    det_tipocambiocfdipadre NVARCHAR(30),");
                sb.AppendLine("    det_parcialidad INT,");
                // These three columns change from NVARCHAR(30) to DECIMAL(12,2). Because the table
                // is dropped first, no existing text values are converted; the rows are simply
                // gone.
                sb.AppendLine("    det_saldoanterior DECIMAL(12,2),");
                sb.AppendLine("    det_importepagado DECIMAL(12,2),");
                sb.AppendLine("    det_saldoinsoluto DECIMAL(12,2),");
                sb.AppendLine("    det_objetodeimpuesto NVARCHAR(16)");
                sb.AppendLine(");");
                // The FinSql text follows directly after the line break that AppendLine put after
                // the closing parenthesis.
                sb.Append(ClassC.FinSql("7-03022025"));
                // ToString produces the whole script in a single string, which is passed once to
                // the store stage.
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// With an empty body, the StringBuilder produces the same text as the concatenated empty
        /// steps: the prefix immediately followed by the suffix.
        /// </summary>
        public bool GuardarSql7_01032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_02032025()
        {
            bool lReturn;
            // The drop is still sent as its own statement before the script is built, exactly as
            // in the concatenated steps.
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-02032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_13032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-13032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Renames one column of restcuentasdetallecombo and drops another. Both statements need
        /// the table to exist, so this step depends on the table created by GuardarSql7_01012025.
        /// </summary>
        public bool GuardarSql7_14032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                // Checking INFORMATION_SCHEMA first means a rerun after the rename does not fail,
                // since sp_rename raises an error when the old column no longer exists.
                sb.AppendLine("IF EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_idvariantegrupo' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // The first argument is table.column. The new name is given bare, because
                // sp_rename would otherwise take a table prefix as part of the new column name.
                sb.AppendLine("    EXEC sp_RENAME 'restcuentasdetallecombo.cued_idvariantegrupo' , 'cued_idvarianteconsin', 'COLUMN'; ");
                sb.AppendLine("END ");
                // IF EXISTS makes the column drop safe to repeat, but the ALTER TABLE still fails
                // if restcuentasdetallecombo itself does not exist.
                sb.AppendLine("ALTER TABLE restcuentasdetallecombo DROP COLUMN IF EXISTS cued_cantada;");
                sb.Append(ClassC.FinSql("7-14032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// This step has no body, so unlike its two neighbours it does not depend on
        /// restcuentasdetallecombo existing.
        /// </summary>
        public bool GuardarSql7_15032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-15032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_16032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                // The label is the only line that changes from one empty StringBuilder step to the
                // next.
                sb.Append(ClassC.FinSql("7-16032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Adds cued_impresa to restcuentasdetallecombo only if it is missing, which makes the step
        /// safe to run more than once on the same database.
        /// </summary>
        public bool GuardarSql7_17032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                // Without this guard, a second run would fail because the column name is already
                // in use.
                sb.AppendLine("IF NOT EXISTS ");
                sb.AppendLine("( ");
                sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sb.AppendLine("    WHERE [TABLE_NAME] = 'restcuentasdetallecombo' AND [COLUMN_NAME] = 'cued_impresa' ");
                sb.AppendLine(") ");
                sb.AppendLine("BEGIN ");
                // WITH VALUES fills the new column with 1 in the rows that already exist; without
                // it, those rows would get NULL. New rows that omit the column also get 1 from the
                // default.
                sb.AppendLine("ALTER TABLE restcuentasdetallecombo ADD cued_impresa TINYINT NULL DEFAULT 1 WITH VALUES; ");
                sb.AppendLine("END ");
                sb.Append(ClassC.FinSql("7-17032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_18032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-18032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Has no body; it reaches the database only through the upsql drop, store and call stages.
        /// </summary>
        public bool GuardarSql7_19032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-19032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        public bool GuardarSql7_20032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-20032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Like the other empty steps, it returns true only if BorrarSpSpeculum, GuardarSpSpeculum
        /// and LlamarSpSpeculum all return true.
        /// </summary>
        public bool GuardarSql7_21032025()
        {
            bool lReturn;
            lReturn = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (lReturn)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-21032025"));
                lReturn = ClassC.GuardarSpSpeculum(sb.ToString());
                if (lReturn)
                {
                    lReturn = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return lReturn;
        }
    }
    #endregion
}
