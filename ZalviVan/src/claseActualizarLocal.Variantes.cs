/*
 * Applies a series of incremental schema changes to the local database, with one public method per
 * step, each returning true only when every stage of that step succeeded. Each method follows the
 * same sequence: ClassC.BorrarSpLocal drops the procedure upsql, a body is built in a
 * StringBuilder between ClassC.InicioSql("upsql") and ClassC.FinSql(label), ClassC.GuardarSpLocal
 * stores it and ClassC.LlamarSpLocal runs it; the first false result skips the remaining stages
 * and is returned. All methods share the one procedure name upsql, so two of them must not run
 * interleaved, or one would drop or replace the other's procedure before it is called. Every
 * column addition is guarded by an INFORMATION_SCHEMA.COLUMNS check so it can be repeated, while
 * each DROP TABLE/CREATE TABLE block rebuilds its table empty on every run. Some steps depend on
 * earlier ones; GuardarSql7_09042025, for instance, fills columns that GuardarSql7_08042025 adds.
 */
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Reshapes the credit-note and global-invoice detail tables, adds three columns to
        /// tickets3dev and rebuilds cfdisnotasdecreditodetalleglobal from scratch, returning false
        /// as soon as dropping, storing or running upsql fails.
        /// </summary>
        public bool GuardarSql7_27032025()
        {
            StringBuilder SSql = new StringBuilder();
            // The old upsql is dropped first so the new body can be stored under the same name; if
            // the drop reports false, nothing is built and false is returned untouched.
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                // InicioSql opens the procedure named upsql, and the statements appended after it
                // become its body, so everything must sit between this call and FinSql.
                SSql.Append(ClassC.InicioSql("upsql"));
                // DROP COLUMN IF EXISTS makes this line repeatable: on a second run the column is
                // already gone and the statement does nothing, but on the first run any data held
                // in that column is discarded.
                SSql.AppendLine("ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_idcfdipadre; ");

                // The IF NOT EXISTS test against INFORMATION_SCHEMA.COLUMNS, matched on table and
                // column name, lets the ALTER run only while the column is absent; without it a
                // second run would raise a duplicate-column error.
                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_tiponota' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // WITH VALUES makes SQL Server write the default into rows that already exist, so
                // a credit note stored before this step reads 'CLIENTE' instead of NULL; rows
                // inserted later without a value also get 'CLIENTE'.
                SSql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_tiponota NVARCHAR(20) NULL DEFAULT 'CLIENTE' WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idcortez' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // Existing global-detail rows get det_idcortez = 1 through WITH VALUES, not NULL.
                SSql.AppendLine("    ALTER TABLE cfdisglobaldetalle ADD det_idcortez INT NULL DEFAULT 1 WITH VALUES; ");
                SSql.AppendLine("END; ");

                // All five index names are dropped whether or not they exist; dropping det_idlocal
                // in particular keeps the CREATE below from failing on a rerun with an index that
                // already exists.
                SSql.AppendLine("DROP INDEX IF EXISTS det_idcfdi ON cfdisglobaldetalle; ");
                SSql.AppendLine("DROP INDEX IF EXISTS det_idlocal ON cfdisglobaldetalle; ");
                SSql.AppendLine("DROP INDEX IF EXISTS det_idsucursal ON cfdisglobaldetalle; ");
                SSql.AppendLine("DROP INDEX IF EXISTS det_idterminal ON cfdisglobaldetalle; ");
                SSql.AppendLine("DROP INDEX IF EXISTS det_idticket ON cfdisglobaldetalle; ");
                // The composite index leads with det_idlocal, so it serves lookups that filter on
                // det_idlocal alone or together with det_idsucursallocal and det_idterminallocal,
                // in that order.
                SSql.AppendLine("CREATE NONCLUSTERED INDEX det_idlocal ON cfdisglobaldetalle(det_idlocal,det_idsucursallocal,det_idterminallocal); ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3dev' AND [COLUMN_NAME] = 'tic_idformapagoglobal' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // Returned-ticket rows that exist before this step get tic_idformapagoglobal = 1.
                SSql.AppendLine("    ALTER TABLE tickets3dev ADD tic_idformapagoglobal INT NULL DEFAULT 1 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3dev' AND [COLUMN_NAME] = 'tic_formapagoglobal' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // The text column is filled with an empty string, not NULL, for existing rows.
                SSql.AppendLine("    ALTER TABLE tickets3dev ADD tic_formapagoglobal NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ");
                SSql.AppendLine("END; ");


                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3dev' AND [COLUMN_NAME] = 'tic_facturado' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // Existing rows start with tic_facturado = 0; rows added later without a value
                // also get 0.
                SSql.AppendLine("    ALTER TABLE tickets3dev ADD tic_facturado INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                // Dropping and recreating means every run leaves this table empty, so any rows
                // saved in it by the program are lost when the step is repeated.
                SSql.AppendLine("DROP TABLE IF EXISTS cfdisnotasdecreditodetalleglobal;");
                SSql.AppendLine("CREATE TABLE cfdisnotasdecreditodetalleglobal");
                SSql.AppendLine("(");
                SSql.AppendLine("    det_idlocal INT, ");
                SSql.AppendLine("    det_idsucursallocal INT, ");
                SSql.AppendLine("    det_idterminallocal INT, ");
                SSql.AppendLine("    det_idticket INT, ");
                SSql.AppendLine("    det_idsucursal INT, ");
                SSql.AppendLine("    det_idterminal INT, ");
                SSql.AppendLine("    det_idcortez INT, ");
                SSql.AppendLine("    det_iniciofolio NVARCHAR(15), ");
                SSql.AppendLine("    det_fecha DATETIME, ");
                // Quantity, unit price and amount columns are declared NVARCHAR(15), so they hold
                // text of at most 15 characters rather than numbers.
                SSql.AppendLine("    det_cantidad NVARCHAR(15), ");
                SSql.AppendLine("    det_descripcion NVARCHAR(MAX), ");
                SSql.AppendLine("    det_claveprodser NVARCHAR(30), ");
                SSql.AppendLine("    det_claveum NVARCHAR(30), ");
                SSql.AppendLine("    det_unidaddemedida NVARCHAR(30), ");
                SSql.AppendLine("    det_preciounitario NVARCHAR(15), ");
                SSql.AppendLine("    det_importeunitario NVARCHAR(15)");
                SSql.AppendLine(");");
                // The index name det_idlocal is reused from cfdisglobaldetalle; SQL Server scopes
                // index names to their table, so both can exist.
                SSql.AppendLine("CREATE NONCLUSTERED INDEX det_idlocal ON cfdisnotasdecreditodetalleglobal(det_idlocal,det_idsucursallocal,det_idterminallocal);");


                // The label passed to FinSql repeats the method-name suffix, and each method
                // passes its own label.
                SSql.Append(ClassC.FinSql("7-27032025"));
                // Only a stored body is run; if storing fails, upsql is not called and false is
                // returned.
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    // The result of running upsql becomes the method's result, so true means the
                    // drop, the store and the run all succeeded.
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            // Bol carries the result of the last stage reached: the drop, the store or the run.
            return Bol;
        }

        /// <summary>
        /// Adds six columns to cfdisnotasdecredito, three INT with default 0 and three
        /// NVARCHAR(100) with default '', each behind its own existence check, so a partially
        /// applied earlier run only adds the missing ones.
        /// </summary>
        public bool GuardarSql7_28032025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                // Starts the same upsql body; the previous step's procedure was dropped just
                // above, so no body from it remains.
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idlocalfg' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // With WITH VALUES, a credit note already stored gets cfd_idlocalfg = 0; the two
                // following INT columns behave the same way.
                SSql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_idlocalfg INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idsucursalfg' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_idsucursalfg INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idterminalfg' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_idterminalfg INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_seriefg' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // Existing rows get an empty string here, as they do for the next two text
                // columns.
                SSql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_seriefg NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_foliofg' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_foliofg NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_uuidnumerofg' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_uuidnumerofg NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ");
                SSql.AppendLine("END; ");

                // This step is labelled with its own suffix, so FinSql receives a different value
                // than in the other methods.
                SSql.Append(ClassC.FinSql("7-28032025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds a flag to zzambienteventas and rebuilds the ticket lot and ticket commission
        /// tables; only the column addition preserves data, since every table touched here is
        /// created empty.
        /// </summary>
        public bool GuardarSql7_29032025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_activarlotes' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // The TINYINT flag starts at 0 for existing rows of zzambienteventas.
                SSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_activarlotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                // ticketslotes is recreated empty on each run, so this step must not be repeated
                // once lot rows are stored.
                SSql.AppendLine("DROP TABLE IF EXISTS ticketslotes;");
                SSql.AppendLine("CREATE TABLE ticketslotes");
                SSql.AppendLine("(");
                SSql.AppendLine("    detl_idticket INT, ");
                SSql.AppendLine("    detl_idsucursal INT, ");
                SSql.AppendLine("    detl_idterminal INT, ");
                SSql.AppendLine("    detl_idtemp INT, ");
                SSql.AppendLine("    detl_idlote INT, ");
                // DECIMAL(13, 3) keeps three decimals and up to ten integer digits, so a quantity
                // like 1234.567 fits exactly.
                SSql.AppendLine("    detl_cantidad DECIMAL(13, 3) ");
                SSql.AppendLine(");");
                // The index covers ticket, branch and terminal together, in that order, matching
                // the three key columns of ticketslotes.
                SSql.AppendLine("CREATE NONCLUSTERED INDEX detl_idticket ON ticketslotes(detl_idticket,detl_idsucursal,detl_idterminal);");

                // Three tables are dropped here, two of which are not recreated anywhere in this
                // method, so after the step only ticketscomisiones and ticketscomisionestemp
                // remain.
                SSql.AppendLine("DROP TABLE IF EXISTS ticketsdetcomisiones;");
                SSql.AppendLine("DROP TABLE IF EXISTS ticketsdetcomisionestemp;");
                SSql.AppendLine("DROP TABLE IF EXISTS ticketscomisiones;");
                SSql.AppendLine("CREATE TABLE ticketscomisiones ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    detc_idticket INT, ");
                SSql.AppendLine("    detc_idsucursal INT, ");
                SSql.AppendLine("    detc_idterminal INT, ");
                SSql.AppendLine("    detc_idtemp INT, ");
                // Both amounts use DECIMAL(12,2): two decimals and up to ten integer digits.
                SSql.AppendLine("    detc_importe DECIMAL(12,2), ");
                SSql.AppendLine("    detc_importem1 DECIMAL(12,2), ");
                SSql.AppendLine("    detc_idtipo INT, ");
                SSql.AppendLine("    detc_tipo NVARCHAR(300), ");
                SSql.AppendLine("    detc_comision NVARCHAR(14) ");
                SSql.AppendLine("); ");
                // The index mirrors the one on ticketslotes, keyed on ticket, branch and terminal.
                SSql.AppendLine("CREATE NONCLUSTERED INDEX detc_idticket ON ticketscomisiones(detc_idticket,detc_idsucursal,detc_idterminal);");
                SSql.AppendLine("DROP TABLE IF EXISTS ticketscomisionestemp;");
                // The temp table has the same columns as ticketscomisiones minus the three ticket
                // keys, and it gets no index.
                SSql.AppendLine("CREATE TABLE ticketscomisionestemp ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    detc_idtemp INT, ");
                SSql.AppendLine("    detc_importe DECIMAL(12,2), ");
                SSql.AppendLine("    detc_importem1 DECIMAL(12,2), ");
                SSql.AppendLine("    detc_idtipo INT, ");
                SSql.AppendLine("    detc_tipo NVARCHAR(300), ");
                SSql.AppendLine("    detc_comision NVARCHAR(14) ");
                SSql.AppendLine("); ");

                SSql.Append(ClassC.FinSql("7-29032025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds det_subposicion to ticketsdetalle; existing detail rows get 0.
        /// </summary>
        public bool GuardarSql7_01042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                // This step and the six that follow each add a single guarded column to
                // ticketsdetalle, so they can be rerun without error.
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_subposicion' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_subposicion INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.Append(ClassC.FinSql("7-01042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds det_idvariante to ticketsdetalle with 0 for existing rows.
        /// </summary>
        public bool GuardarSql7_02042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idvariante' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_idvariante INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                // Each single-column step still rebuilds upsql in full, so a failure here leaves
                // the column absent and returns false.
                SSql.Append(ClassC.FinSql("7-02042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds det_idvarianteconsin to ticketsdetalle; existing rows read 0.
        /// </summary>
        public bool GuardarSql7_03042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idvarianteconsin' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_idvarianteconsin INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.Append(ClassC.FinSql("7-03042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds det_varidarticulopater to ticketsdetalle, defaulting existing rows to 0.
        /// </summary>
        public bool GuardarSql7_04042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_varidarticulopater' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_varidarticulopater INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.Append(ClassC.FinSql("7-04042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds det_varidarticuloinv to ticketsdetalle, with 0 written into existing rows.
        /// </summary>
        public bool GuardarSql7_05042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_varidarticuloinv' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_varidarticuloinv INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.Append(ClassC.FinSql("7-05042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds det_varidarticuloimpuestos to ticketsdetalle, existing rows set to 0.
        /// </summary>
        public bool GuardarSql7_06042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_varidarticuloimpuestos' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_varidarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.Append(ClassC.FinSql("7-06042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds det_cobrar to ticketsdetalle as a TINYINT whose default is 1, not 0, so every
        /// detail row already stored reads 1 after this step.
        /// </summary>
        public bool GuardarSql7_07042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_cobrar' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_cobrar TINYINT NULL DEFAULT 1 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.Append(ClassC.FinSql("7-07042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds an impuestos reference column to both variant tables and copies the seven columns
        /// added to ticketsdetalle by the previous steps onto ticketscanceladosdetalle, each behind
        /// its own existence check.
        /// </summary>
        public bool GuardarSql7_08042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));


                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'zzarticulosvariantes' AND [COLUMN_NAME] = 'artv_idarticuloimpuestos' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // The new column starts at 0 for every existing variant; GuardarSql7_09042025
                // later overwrites it for all rows.
                SSql.AppendLine("    ALTER TABLE zzarticulosvariantes ADD artv_idarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'zzarticulosvariantesconsin' AND [COLUMN_NAME] = 'artvc_idarticuloimpuestos' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE zzarticulosvariantesconsin ADD artvc_idarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_subposicion' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // Here det_subposicion defaults to 1, whereas GuardarSql7_01042025 gives existing
                // ticketsdetalle rows 0, so a cancelled detail row already stored reads 1 after
                // this step.
                SSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_subposicion INT NULL DEFAULT 1 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idvariante' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_idvariante INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idvarianteconsin' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_idvarianteconsin INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_varidarticulopater' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_varidarticulopater INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_varidarticuloinv' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_varidarticuloinv INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_varidarticuloimpuestos' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                SSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_varidarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.AppendLine("IF NOT EXISTS ");
                SSql.AppendLine("( ");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_cobrar' ");
                SSql.AppendLine(") ");
                SSql.AppendLine("BEGIN ");
                // As in ticketsdetalle, det_cobrar starts at 1 for existing cancelled rows.
                SSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_cobrar TINYINT NULL DEFAULT 1 WITH VALUES; ");
                SSql.AppendLine("END; ");

                SSql.Append(ClassC.FinSql("7-08042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }

        /// <summary>
        /// Adds a flag to zzambientecortesz and then copies each variant's artv_idarticulopater
        /// into the impuestos column added by GuardarSql7_08042025, so that step must have run
        /// first or the UPDATE statements have no target column.
        /// </summary>
        public bool GuardarSql7_09042025()
        {
            StringBuilder SSql = new StringBuilder();
            bool Bol = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Bol)
            {
                SSql.Append(ClassC.InicioSql("upsql"));


                // Same existence guard as elsewhere, so the flag is added only once and starts at
                // 0 for existing rows.
                SSql.AppendLine("IF NOT EXISTS");
                SSql.AppendLine("(");
                SSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
                SSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_borrarventas'");
                SSql.AppendLine(")");
                SSql.AppendLine("BEGIN");
                SSql.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_borrarventas TINYINT NULL DEFAULT 0 WITH VALUES;");
                SSql.AppendLine("END");

                // The UPDATE has no WHERE, so it touches every row on every run: a variant with
                // artv_idarticulopater 15 ends with artv_idarticuloimpuestos 15, replacing any
                // value set after the previous run.
                SSql.AppendLine("UPDATE zzarticulosvariantes SET artv_idarticuloimpuestos = artv_idarticulopater; ");
                // The same copy is applied to zzarticulosvariantesconsin, using its own artvc_
                // columns.
                SSql.AppendLine("UPDATE zzarticulosvariantesconsin SET artvc_idarticuloimpuestos = artvc_idarticulopater; ");
                SSql.Append(ClassC.FinSql("7-09042025"));
                Bol = ClassC.GuardarSpLocal(SSql.ToString());
                if (Bol)
                {
                    // The copy runs inside upsql, so the UPDATE statements execute only if the
                    // procedure was stored successfully.
                    Bol = ClassC.LlamarSpLocal("upsql");
                }
            }

            return Bol;
        }
    }
}
