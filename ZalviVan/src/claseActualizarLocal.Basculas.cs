/*
 * Applies a series of schema changes to the local SQL Server database, one batch per method, each
 * built the same way. Every method first drops any procedure named upsql through
 * ClassC.BorrarSpLocal. It then builds a new T-SQL body in a StringBuilder, between the header
 * from ClassC.InicioSql and the trailer from ClassC.FinSql, stores it with ClassC.GuardarSpLocal
 * and runs it with ClassC.LlamarSpLocal. All methods reuse the name upsql, so each call replaces
 * whatever body the previous one left. Column additions and drops are guarded by existence checks
 * so they can be rerun, while the tables a batch creates are dropped and rebuilt on every run.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using Telerik.Reporting.Processing;
using System.Data.SqlClient;
using System.Security;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds two text columns to zzambienteventas and rebuilds the articulosvarextras and
        /// articulosvarextrasprecios tables. Returns true only when the drop, store and call steps
        /// all report success. On the first false it returns at once and the later steps are
        /// skipped.
        /// </summary>
        public bool GuardarSql8_12052026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // Stopping here keeps GuardarSpLocal from trying to create upsql while an older
            // procedure with that name may still be in place.
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            // The same name, upsql, is passed to InicioSql and later to LlamarSpLocal. If the
            // three uses fall out of step, the call would run a different procedure from the one
            // just stored.
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_touchflowa'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // WITH VALUES makes SQL Server write the default into rows that already exist, instead
            // of leaving them NULL. Every current row gets 'EXTRAS' (6 characters, within the 15
            // allowed), and later inserts that omit the column get it too.
            strContenido.AppendLine("    ALTER TABLE zzambienteventas ADD amb_touchflowa NVARCHAR(15) NULL DEFAULT 'EXTRAS' WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_touchflowb'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // 'INGREDIENTES' is 12 characters, so it fits in NVARCHAR(15) with 3 to spare. A
            // longer default would fail when the procedure runs.
            strContenido.AppendLine("    ALTER TABLE zzambienteventas ADD amb_touchflowb NVARCHAR(15) NULL DEFAULT 'INGREDIENTES' WITH VALUES;");
            strContenido.AppendLine("END");

            //Hacemos drop a la tabla
            strContenido.AppendLine("DROP TABLE IF EXISTS articulosvarextras;");

            //Creamos la tabla
            strContenido.AppendLine("CREATE TABLE articulosvarextras");
            strContenido.AppendLine("(");
            // The table has no primary key or uniqueness rule, so duplicate ave_id values are
            // accepted and rows are kept in no particular order.
            strContenido.AppendLine("    ave_id INT, "); //10
            strContenido.AppendLine("    ave_idarticulo INT, "); //20
            strContenido.AppendLine("    ave_idarticuloinsumo INT, "); //30
            // TINYINT stores whole numbers from 0 to 255, enough for a 0/1 flag.
            strContenido.AppendLine("    ave_mismoprecio TINYINT "); //70
            strContenido.AppendLine("); ");
            // Lookups by ave_idarticulo can use this index instead of scanning the whole table.
            // The index is rebuilt along with the table on every run.
            strContenido.AppendLine("CREATE NONCLUSTERED INDEX ave_idarticulo ON articulosvarextras(ave_idarticulo); ");

            //Hacemos drop a la tabla
            strContenido.AppendLine("DROP TABLE IF EXISTS articulosvarextrasprecios;");

            //Creamos la tabla
            strContenido.AppendLine("CREATE TABLE articulosvarextrasprecios");
            strContenido.AppendLine("(");
            // Same unconditional drop-and-create as the previous table: every run leaves it empty.
            strContenido.AppendLine("    avep_id INT, "); //10
            strContenido.AppendLine("    avep_idarticulo INT, "); //20
            strContenido.AppendLine("    avep_idarticuloinsumo INT, "); //30
            strContenido.AppendLine("    avep_idsucursal INT, "); //40
            strContenido.AppendLine("    avep_idhorario INT, "); //50
            // DECIMAL(10,2) keeps two decimal places and at most eight digits before the point, so
            // the largest price it holds is 99999999.99; a larger value makes the insert or update
            // fail.
            strContenido.AppendLine("    avep_precio DECIMAL(10,2), "); //60
            strContenido.AppendLine("    avep_precionuevo DECIMAL(10,2) "); //70
            strContenido.AppendLine("); ");
            // Index names only need to be unique within their table, so avep_idarticulo can share
            // its naming style with the index on the previous table without clashing.
            strContenido.AppendLine("CREATE NONCLUSTERED INDEX avep_idarticulo ON articulosvarextrasprecios(avep_idarticulo); ");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-12052026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            // The StringBuilder text is the whole procedure definition. If storing it fails, upsql
            // is left dropped and nothing of this batch has run.
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            // Only this call executes the ALTER, DROP and CREATE statements. Before it, they exist
            // only as the text of the stored procedure.
            if (blnFuncion == false) { return false; }

            // Every false result has already returned, so the value here is always true.
            return blnFuncion;
        }

        /// <summary>
        /// Adds the art_etiquetas flag to zzarticulos, using the same drop, build, store and call
        /// sequence and the same early return on any false step.
        /// </summary>
        public bool GuardarSql8_01062026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzarticulos' AND[COLUMN_NAME] = 'art_etiquetas'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Existing articles receive 0 because of WITH VALUES, so code reading the flag sees 0
            // rather than NULL for rows created before the column existed.
            strContenido.AppendLine("    ALTER TABLE zzarticulos ADD art_etiquetas TINYINT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-01062026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            // A failure here leaves no upsql procedure, and the ALTER above is not applied.
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            // The column is only added while the procedure runs, so a true result from the earlier
            // steps alone does not mean the schema changed.
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }

        /// <summary>
        /// Adds tic_clienteetiqueta to the tickets table. The following method adds the same column
        /// to two other ticket tables, so all three end up with the same definition.
        /// </summary>
        public bool GuardarSql8_02062026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'tickets' AND[COLUMN_NAME] = 'tic_clienteetiqueta'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // The default is an empty string rather than NULL. With WITH VALUES, existing tickets
            // get '' as well, so string handling of this column does not have to treat NULL on
            // those rows. The column holds up to 300 characters.
            strContenido.AppendLine("    ALTER TABLE tickets ADD tic_clienteetiqueta NVARCHAR(300) NULL DEFAULT '' WITH VALUES;");
            strContenido.AppendLine("END");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-02062026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }

        /// <summary>
        /// Adds tic_clienteetiqueta, with the same type and default used for tickets, to
        /// ticketscancelados and tickets3dev. Each table has its own guard, so one can be altered
        /// even if the other already has the column.
        /// </summary>
        public bool GuardarSql8_03062026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            // The existence check is per table. Finding the column on tickets does not skip this
            // ALTER on ticketscancelados.
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'ticketscancelados' AND[COLUMN_NAME] = 'tic_clienteetiqueta'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            strContenido.AppendLine("    ALTER TABLE ticketscancelados ADD tic_clienteetiqueta NVARCHAR(300) NULL DEFAULT '' WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'tickets3dev' AND[COLUMN_NAME] = 'tic_clienteetiqueta'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Matching the definition on tickets, NVARCHAR(300) with default '', keeps values
            // copied between these tables from being cut short or getting a different default.
            strContenido.AppendLine("    ALTER TABLE tickets3dev ADD tic_clienteetiqueta NVARCHAR(300) NULL DEFAULT '' WITH VALUES;");
            strContenido.AppendLine("END");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-03062026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }
        
        /// <summary>
        /// Reshapes the scale settings in zzbasculas. It adds bas_modolectura, drops
        /// bas_lecturarapida and renames bas_tipolectura to bas_unidadlectura, in that order inside
        /// one procedure.
        /// </summary>
        public bool GuardarSql8_04062026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_modolectura'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Existing scale rows get 'NORMAL' (6 of the 30 allowed characters) through WITH
            // VALUES.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_modolectura NVARCHAR(30) NULL DEFAULT 'NORMAL' WITH VALUES;");
            strContenido.AppendLine("END");

            // DROP COLUMN IF EXISTS does nothing when the column is already gone, so this line can
            // run on databases at any prior state without an explicit guard.
            strContenido.AppendLine("ALTER TABLE zzbasculas DROP COLUMN IF EXISTS bas_lecturarapida;");

            // The rename is guarded by the old name's presence. After the first successful run
            // bas_tipolectura no longer exists, so later runs skip the sp_RENAME call.
            strContenido.AppendLine("IF EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_tipolectura'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // sp_rename takes the qualified old name, the new bare column name and the object type
            // 'COLUMN'. The column keeps its type and data, and only its name changes.
            strContenido.AppendLine("    EXEC sp_RENAME 'zzbasculas.bas_tipolectura' , 'bas_unidadlectura', 'COLUMN';");
            strContenido.AppendLine("END");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-04062026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }

        /// <summary>
        /// Adds the bas_bytesevento setting to zzbasculas, with existing scales set to 1, through
        /// the same drop, build, store and call steps.
        /// </summary>
        public bool GuardarSql8_05062026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_bytesevento'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // INT with default 1. Because of WITH VALUES, every existing scale row reads 1 after
            // the upgrade rather than NULL.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_bytesevento INT NULL DEFAULT 1 WITH VALUES;");
            strContenido.AppendLine("END");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-05062026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }

        /// <summary>
        /// Adds amb_cargarmargencla2 to zzambientecompras and resets amb_mostrarinfolateral to 0
        /// for every row of zzambientearticulos.
        /// </summary>
        public bool GuardarSql8_06062026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzambientecompras' AND[COLUMN_NAME] = 'amb_cargarmargencla2'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Existing zzambientecompras rows get 0 through WITH VALUES, so the new option starts
            // switched off everywhere.
            strContenido.AppendLine("    ALTER TABLE zzambientecompras ADD amb_cargarmargencla2 TINYINT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            //Por estándar no mostramos la info del artículo en el lateral
            strContenido.AppendLine("IF EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzambientearticulos' AND[COLUMN_NAME] = 'amb_mostrarinfolateral'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // The UPDATE has no WHERE clause, so every row is set to 0, including rows a user had
            // changed to another value. Rerunning this batch resets them again.
            strContenido.AppendLine("    UPDATE zzambientearticulos SET amb_mostrarinfolateral = 0;");
            strContenido.AppendLine("END");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-06062026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }

        /// <summary>
        /// Replaces bas_validarlectura with a set of reading options on zzbasculas and adds
        /// amb_activararticulopaquetes to zzambienteventas. Each added column has its own existence
        /// guard, so a database that already has some of them still gets the rest.
        /// </summary>
        public bool GuardarSql8_07062026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("ALTER TABLE zzbasculas DROP COLUMN IF EXISTS bas_validarlectura;");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_lecturaextra'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Existing scales start at 0 through WITH VALUES.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_lecturaextra INT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_esperarmilisegundos'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Existing scales get 150 as their starting wait value. The name says milliseconds,
            // but the column is a plain INT with no unit enforced by the schema.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_esperarmilisegundos INT NULL DEFAULT 150 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_separarporenter'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Defaults differ from column to column in this batch: this one starts at 0 while the
            // next two start at 1. Existing rows take whichever default their own ALTER names.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_separarporenter TINYINT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_leersolonumeros'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // TINYINT default 1, so existing scales start with this option on.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_leersolonumeros TINYINT NULL DEFAULT 1 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_separarporletras'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_separarporletras TINYINT NULL DEFAULT 1 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_letras'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // NVARCHAR(30) with default 'K' (1 character), applied to existing rows through WITH
            // VALUES.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_letras NVARCHAR(30) NULL DEFAULT 'K' WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_eliminarsimbololectura'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_eliminarsimbololectura TINYINT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_simbololectura'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Default is the empty string, so existing rows hold '' rather than NULL after the
            // upgrade.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_simbololectura NVARCHAR(30) NULL DEFAULT '' WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_validardecimales'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // TINYINT default 1, so existing scales start with this validation on.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_validardecimales TINYINT NULL DEFAULT 1 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_activararticulopaquetes'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // The only column in this batch that goes to zzambienteventas instead of zzbasculas.
            // Existing rows get 1.
            strContenido.AppendLine("    ALTER TABLE zzambienteventas ADD amb_activararticulopaquetes TINYINT NULL DEFAULT 1 WITH VALUES;");
            strContenido.AppendLine("END");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-07062026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }

        /// <summary>
        /// Adds two printing flags to zzsucursalesimpresoras and rebuilds
        /// sucursalesetiquetasbixolon, whose columns hold one set of label-printing settings per
        /// row.
        /// </summary>
        public bool GuardarSql8_01072026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzsucursalesimpresoras' AND[COLUMN_NAME] = 'emp_imprimiretiquetas'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Both new flags default to 0 through WITH VALUES, so existing printer rows start with
            // them off.
            strContenido.AppendLine("    ALTER TABLE zzsucursalesimpresoras ADD emp_imprimiretiquetas TINYINT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzsucursalesimpresoras' AND[COLUMN_NAME] = 'emp_imprimiretiquetasbixolon'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            strContenido.AppendLine("    ALTER TABLE zzsucursalesimpresoras ADD emp_imprimiretiquetasbixolon TINYINT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            //Hacemos drop a la tabla
            strContenido.AppendLine("DROP TABLE IF EXISTS sucursalesetiquetasbixolon;");

            //Creamos la tabla
            strContenido.AppendLine("CREATE TABLE sucursalesetiquetasbixolon");
            strContenido.AppendLine("(");
            // eb_idsucursal is the only key-like column and it is not unique, so a branch id can
            // appear in more than one row.
            strContenido.AppendLine("    eb_idsucursal INT,  ");//20
            strContenido.AppendLine("    eb_interface INT, ");
            // DECIMAL(7,2) holds up to five digits before the point and two after, so the largest
            // value these four size and margin columns accept is 99999.99.
            strContenido.AppendLine("    eb_etiquetabase DECIMAL(7,2), ");
            strContenido.AppendLine("    eb_etiquetaalto DECIMAL(7,2), ");
            strContenido.AppendLine("    eb_margenhorizontal DECIMAL(7,2), ");
            strContenido.AppendLine("    eb_margenvertical DECIMAL(7,2), ");
            strContenido.AppendLine("    eb_velocidad INT, ");
            strContenido.AppendLine("    eb_densidad INT, ");
            strContenido.AppendLine("    eb_orientacion INT, ");
            strContenido.AppendLine("    eb_sensortipo INT, ");
            strContenido.AppendLine("    eb_sensortamano INT, ");
            strContenido.AppendLine("    eb_modooperacion TINYINT, ");
            strContenido.AppendLine("    eb_cortarcada INT, ");
            strContenido.AppendLine("    eb_alimentacioninversa TINYINT, ");
            strContenido.AppendLine("    eb_caracterset INT, ");
            strContenido.AppendLine("    eb_pagina INT, ");
            strContenido.AppendLine("    eb_compensar INT, ");
            strContenido.AppendLine("    eb_tipoimpresion TINYINT, ");
            strContenido.AppendLine("    eb_copias INT, ");
            strContenido.AppendLine("    eb_rotacion INT, ");
            strContenido.AppendLine("    eb_imprimircliente TINYINT, ");
            // The three font blocks (client, article, info) repeat the same six-column pattern:
            // font name up to 500 characters, size, spacing, then italic, bold and underline flags
            // as TINYINT.
            strContenido.AppendLine("    eb_clienteletra NVARCHAR(500), ");
            strContenido.AppendLine("    eb_clientetamano INT, ");
            strContenido.AppendLine("    eb_clienteespacio INT, ");
            strContenido.AppendLine("    eb_clienteitalica TINYINT, ");
            strContenido.AppendLine("    eb_clientebold TINYINT, ");
            strContenido.AppendLine("    eb_clientesubrayada TINYINT, ");
            strContenido.AppendLine("    eb_articuloletra NVARCHAR(500), ");
            strContenido.AppendLine("    eb_articulotamano INT, ");
            strContenido.AppendLine("    eb_articuloespacio INT, ");
            strContenido.AppendLine("    eb_articuloitalica TINYINT, ");
            strContenido.AppendLine("    eb_articulobold TINYINT, ");
            strContenido.AppendLine("    eb_articulosubrayada TINYINT, ");
            strContenido.AppendLine("    eb_infoletra NVARCHAR(500), ");
            strContenido.AppendLine("    eb_infotamano INT, ");
            strContenido.AppendLine("    eb_infoespacio INT, ");
            strContenido.AppendLine("    eb_infoitalica TINYINT, ");
            strContenido.AppendLine("    eb_infobold TINYINT, ");
            // The last column has no trailing comma. Adding a column after it means adding a comma
            // here, or the CREATE TABLE fails when the procedure runs.
            strContenido.AppendLine("    eb_infosubrayada TINYINT "); //70
            strContenido.AppendLine("); ");
            // The index serves lookups of a branch's settings by eb_idsucursal.
            strContenido.AppendLine("CREATE NONCLUSTERED INDEX eb_idsucursal ON sucursalesetiquetasbixolon(eb_idsucursal); ");


            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-01072026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }

        /// <summary>
        /// Rebuilds distribucionmonetariax and distribucionmonetariaotrosx. Both tables share the
        /// dis_idcortex, dis_idcortez, dis_idsucursal and dis_idterminal columns, and each gets an
        /// index on three of them.
        /// </summary>
        public bool GuardarSql8_02072026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Hacemos drop a la tabla
            strContenido.AppendLine("DROP TABLE IF EXISTS distribucionmonetariax;");

            //Creamos la tabla
            strContenido.AppendLine("CREATE TABLE distribucionmonetariax");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    dis_idcortex INT, "); //10
            strContenido.AppendLine("    dis_idcortez INT, "); //20
            strContenido.AppendLine("    dis_idsucursal INT, "); //30
            strContenido.AppendLine("    dis_idterminal INT, "); //40
            // The \t appended after the comma is only whitespace to SQL Server and does not change
            // the column definition.
            strContenido.AppendLine("    dis_caja NVARCHAR(300),\t"); //50

            // One INT per denomination column, holding counts; the DECIMAL column that closes each
            // currency group holds an amount.
            strContenido.AppendLine("    dis_mn1000 INT, "); //60
            strContenido.AppendLine("    dis_mn500 INT, "); //70
            strContenido.AppendLine("    dis_mn200 INT, "); //80
            strContenido.AppendLine("    dis_mn100 INT, "); //90
            strContenido.AppendLine("    dis_mn50 INT, "); //100
            strContenido.AppendLine("    dis_mn20 INT, "); //110
            strContenido.AppendLine("    dis_mn10 INT, "); //120
            // DECIMAL(12,2) allows ten digits before the point, up to 9999999999.99, for this and
            // the other amount columns in the table.
            strContenido.AppendLine("    dis_morrallapesos DECIMAL(12,2), "); //130

            strContenido.AppendLine("    dis_us100 INT, "); //140
            strContenido.AppendLine("    dis_us50 INT, "); //150
            strContenido.AppendLine("    dis_us20 INT, "); //160
            strContenido.AppendLine("    dis_us10 INT, "); //170
            strContenido.AppendLine("    dis_us5 INT, "); //180
            strContenido.AppendLine("    dis_us2 INT, "); //190
            strContenido.AppendLine("    dis_us1 INT, "); //200
            strContenido.AppendLine("    dis_morralladolar DECIMAL(12,2), "); //210
            // The exchange rate is kept as text, NVARCHAR(10), not as a number, so arithmetic on
            // it needs a conversion first.
            strContenido.AppendLine("    dis_tipocambio NVARCHAR(10), "); //220

            strContenido.AppendLine("    dis_efectivocorte DECIMAL(12,2), "); //230
            strContenido.AppendLine("    dis_efectivoingresado DECIMAL(12,2), "); //240
            strContenido.AppendLine("    dis_diferenciam1 DECIMAL(12,2), "); //250
            strContenido.AppendLine("    dis_diferenciam2 DECIMAL(12,2), "); //260

            strContenido.AppendLine("    dis_doccorte DECIMAL(12,2), "); //270
            strContenido.AppendLine("    dis_docingresado DECIMAL(12,2), "); //280
            strContenido.AppendLine("    dis_diferenciadocm1 DECIMAL(12,2), "); //290
            // The final column has no trailing comma; columns added after it need one here.
            strContenido.AppendLine("    dis_diferenciadocm2 DECIMAL(12,2) "); //300

            strContenido.AppendLine("); ");
            // A composite index serves lookups that filter on dis_idcortex alone, on dis_idcortex
            // with dis_idsucursal, or on all three columns. A filter on dis_idsucursal or
            // dis_idterminal alone cannot seek on it.
            strContenido.AppendLine("CREATE NONCLUSTERED INDEX dis_idcortex ON distribucionmonetariax(dis_idcortex,dis_idsucursal,dis_idterminal); ");

            //Hacemos drop a la tabla
            strContenido.AppendLine("DROP TABLE IF EXISTS distribucionmonetariaotrosx;");

            //Creamos la tabla
            strContenido.AppendLine("CREATE TABLE distribucionmonetariaotrosx ");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    dis_idcortex INT, "); //10
            strContenido.AppendLine("    dis_idcortez INT, "); //20
            strContenido.AppendLine("    dis_idsucursal INT, "); //30
            strContenido.AppendLine("    dis_idterminal INT, "); //40
            strContenido.AppendLine("    dis_forma NVARCHAR(300), "); //50

            // Quantity and exchange rate are both NVARCHAR(14) here, so values are stored as text,
            // while dis_moneda is an INT.
            strContenido.AppendLine("    dis_cantidad NVARCHAR(14), "); //60
            strContenido.AppendLine("    dis_moneda INT, "); //70
            strContenido.AppendLine("    dis_tipocambio NVARCHAR(14) "); //80

            strContenido.AppendLine("); ");
            // Reusing the index name dis_idcortex is allowed because SQL Server index names only
            // have to be unique within their own table.
            strContenido.AppendLine("CREATE NONCLUSTERED INDEX dis_idcortex ON distribucionmonetariaotrosx(dis_idcortex, dis_idsucursal, dis_idterminal); ");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-02072026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            return blnFuncion;
        }

        /// <summary>
        /// Adds a reading interval to zzbasculas and three options for the scale window to
        /// zzambienteventas, each under its own existence guard and through the same drop, build,
        /// store and call steps.
        /// </summary>
        public bool GuardarSql8_03072026()
        {
            //Hacemos drop del sp por si ya existe
            Boolean blnFuncion = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnFuncion == false) { return false; }

            //Iniciamos el contenido del sp
            System.Text.StringBuilder strContenido = new System.Text.StringBuilder();
            strContenido.AppendLine(ClassC.InicioSql("upsql"));

            //Campos nuevos si no existen la tabla
            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_intervalolecturapv'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // Existing scales get 500 through WITH VALUES. The schema adds no unit or range check
            // beyond INT.
            strContenido.AppendLine("    ALTER TABLE zzbasculas ADD bas_intervalolecturapv INT NULL DEFAULT 500 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_ventanabasculamostrarsiempre'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // The three window options are added separately, so a database that already has one or
            // two of them still gets the others.
            strContenido.AppendLine("    ALTER TABLE zzambienteventas ADD amb_ventanabasculamostrarsiempre TINYINT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_ventanabasculalecturamanual'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // This option starts at 1 and the other two window options start at 0, so existing
            // rows begin with only this one set.
            strContenido.AppendLine("    ALTER TABLE zzambienteventas ADD amb_ventanabasculalecturamanual TINYINT NULL DEFAULT 1 WITH VALUES;");
            strContenido.AppendLine("END");

            strContenido.AppendLine("IF NOT EXISTS");
            strContenido.AppendLine("(");
            strContenido.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            strContenido.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_ventanabasculalecturacontinua'");
            strContenido.AppendLine(")");
            strContenido.AppendLine("BEGIN");
            // TINYINT default 0, so existing rows start with this option off.
            strContenido.AppendLine("    ALTER TABLE zzambienteventas ADD amb_ventanabasculalecturacontinua TINYINT NULL DEFAULT 0 WITH VALUES;");
            strContenido.AppendLine("END");

            //Terminamos el contenido del sp
            strContenido.AppendLine(ClassC.FinSql("8-03072026"));

            //Guardamos el sp en la base de datos
            blnFuncion = ClassC.GuardarSpLocal(strContenido.ToString());
            if (blnFuncion == false) { return false; }

            //Ejecutamos el sp
            blnFuncion = ClassC.LlamarSpLocal("upsql");
            if (blnFuncion == false) { return false; }

            // Reached only after all three ClassC steps succeed, so the method returns true here.
            return blnFuncion;
        }
    }
}
