/*
 * Brings a local database schema forward through a series of T-SQL steps, each adding missing
 * columns with defaults and some rebuilding working tables. Every method follows the same
 * sequence: drop any procedure named upsql through ClassC.BorrarSpLocal, build a body between
 * ClassC.InicioSql("upsql") and ClassC.FinSql with a tag, store it with GuardarSpLocal and run it
 * with LlamarSpLocal. The name upsql is shared by all steps, so each method replaces whatever
 * procedure the previous one left and two steps must not overlap. Column additions are guarded by
 * INFORMATION_SCHEMA checks and can be repeated, while each DROP TABLE/CREATE TABLE pair empties
 * and rebuilds its table on every run. Each method returns false at the first failed step and true
 * only when all three steps succeed.
 */
using MySql.Data.MySqlClient;
using System.Text;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds a flag column to zzambienteventas and creates a fresh cortesxaperturadecajon table
        /// with an index, returning true only after the procedure has been both stored and
        /// executed.
        /// </summary>
        public bool GuardarSql8_04072026()
        {
            // Dropping upsql first lets GuardarSpLocal create it again under the same name; if the
            // drop reports failure the method stops before any SQL is built, so nothing from this
            // step runs.
            bool guar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!guar) { return false; }

            // One StringBuilder holds the whole procedure body, and AppendLine puts each piece on
            // its own line.
            StringBuilder SQL = new StringBuilder();
            // The name given here must stay equal to the one dropped above and the one passed to
            // LlamarSpLocal, or the call would run a different or missing procedure.
            SQL.AppendLine(ClassC.InicioSql("upsql"));
            // Guard pattern used for every column: the ALTER runs only when
            // INFORMATION_SCHEMA.COLUMNS has no row for this table and column name, so running the
            // step twice leaves the schema unchanged. A column that already exists keeps its
            // current type and default even if the text below is later edited.
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_pedirmotivoaperturacajon'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // WITH VALUES fills the new nullable column with the default in rows that already
            // exist, so every old row reads 0 instead of NULL; later inserts that omit the column
            // also get 0.
            SQL.AppendLine("    ALTER TABLE zzambienteventas ADD amb_pedirmotivoaperturacajon TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");

            // Unlike the guarded columns, this pair is unconditional: each run drops the table
            // with all its rows and recreates it empty.
            SQL.AppendLine("DROP TABLE IF EXISTS cortesxaperturadecajon;");
            SQL.AppendLine("CREATE TABLE cortesxaperturadecajon ");
            SQL.AppendLine("(");
            SQL.AppendLine("    ape_idsucursal INT, ");
            SQL.AppendLine("    ape_idterminal INT, ");
            SQL.AppendLine("    ape_idcortex INT, ");
            SQL.AppendLine("    ape_idcortez INT, ");
            SQL.AppendLine("    ape_idusuario INT, ");
            SQL.AppendLine("    ape_fecha DATETIME, ");
            // NVARCHAR(MAX) puts no fixed length limit on this text, unlike the sized NVARCHAR
            // columns elsewhere.
            SQL.AppendLine("    ape_motivo NVARCHAR(MAX) ");
            SQL.AppendLine("); ");

            // The old index went away with the dropped table, so creating one with the same name
            // does not clash. With ape_idcortex as the leading key, filters on it can seek the
            // index; a filter on only sucursal and terminal cannot seek it.
            SQL.AppendLine("CREATE NONCLUSTERED INDEX ape_idcortex ON cortesxaperturadecajon(ape_idcortex,ape_idsucursal,ape_idterminal); ");

            // The tag passed to FinSql mirrors the suffix of this method's name; keep the two in
            // step when adding a new step.
            SQL.AppendLine(ClassC.FinSql("8-04072026"));
            // Stores the assembled text; a false result ends the method before the procedure is
            // called.
            guar = ClassC.GuardarSpLocal(SQL.ToString());
            if (!guar) { return false; }
            // Only this call runs the ALTER and CREATE statements; until it succeeds this step has
            // not touched the tables.
            guar = ClassC.LlamarSpLocal("upsql");
            if (!guar) { return false; }

            // guar can only be true here, because each failure already returned false.
            return guar;
        }

        /// <summary>
        /// Adds one guarded column, for_salto, to zzformatocomanda with 0 filled into existing
        /// rows; no tables are rebuilt, so once the column exists rerunning this step changes
        /// nothing.
        /// </summary>
        public bool GuardarSql8_05072026()
        {
            bool guar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!guar) { return false; }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(ClassC.InicioSql("upsql"));
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'zzformatocomanda' AND[COLUMN_NAME] = 'for_salto'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE zzformatocomanda ADD for_salto INT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine(ClassC.FinSql("8-05072026"));
            
            // Same store-then-run order as every other step: the procedure has to be stored before
            // LlamarSpLocal can call it by name.
            guar = ClassC.GuardarSpLocal(SQL.ToString());
            if (!guar) { return false; }
            guar = ClassC.LlamarSpLocal("upsql");
            if (!guar) { return false; }

            return guar;
        }

        /// <summary>
        /// Adds a batch of layout columns to sucursalesetiquetasbixolon, each checked and added on
        /// its own, so a database that already has some of them gains only the missing ones. All
        /// blocks go into one procedure body, so if storing fails none of them runs.
        /// </summary>
        public bool GuardarSql8_06072026()
        {
            bool guar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!guar) { return false; }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(ClassC.InicioSql("upsql"));
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_cb'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // Example of the default fill: a row that existed before this step reads eb_cb = 7
            // afterwards, and the same holds for eb_cbaltura, which reads 48, instead of NULL.
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_cb INT NULL DEFAULT 7 WITH VALUES;");
            SQL.AppendLine("END");
            // Each following block repeats the same check-then-add shape for one column; only the
            // column name, type and default change.
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_cbancho'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_cbancho INT NULL DEFAULT 2 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_cbbase'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_cbbase INT NULL DEFAULT 3 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_cbaltura'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_cbaltura INT NULL DEFAULT 48 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_cbespacio'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_cbespacio INT NULL DEFAULT 3 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_cbmargen'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_cbmargen INT NULL DEFAULT 2 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_imprimircodigo'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // TINYINT columns here start at 0 and accept whole numbers from 0 to 255.
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_imprimircodigo TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_codigoletra'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // NVARCHAR(500) caps the stored text at 500 characters; existing rows receive 'Arial'
            // through WITH VALUES.
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_codigoletra NVARCHAR(500) NULL DEFAULT 'Arial' WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_codigotamano'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_codigotamano INT NULL DEFAULT 12 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_codigoespacio'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_codigoespacio INT NULL DEFAULT 3 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_codigomargen'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_codigomargen INT NULL DEFAULT 2 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_codigoitalica'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_codigoitalica TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_codigobold'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_codigobold TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_codigosubrayada'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_codigosubrayada TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_precioletra'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // The precio columns mirror the codigo columns above with the same defaults: 'Arial',
            // size 12, spacing 3, margin 2 and the three style flags at 0.
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_precioletra NVARCHAR(500) NULL DEFAULT 'Arial' WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_preciotamano'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_preciotamano INT NULL DEFAULT 12 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_precioespacio'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_precioespacio INT NULL DEFAULT 3 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_preciomargen'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_preciomargen INT NULL DEFAULT 2 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_precioitalica'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_precioitalica TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_preciobold'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_preciobold TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_preciosubrayada'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_preciosubrayada TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_columnados'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // All three eb_columna columns start at 0 in every existing row; eb_columnados is
            // TINYINT while the two that follow are INT.
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_columnados TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_columnarenglones'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_columnarenglones INT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_columnamargen'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_columnamargen INT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine(ClassC.FinSql("8-06072026"));

            // A false result from storing or calling stops the method, so the caller sees false
            // and can decide whether to retry the step.
            guar = ClassC.GuardarSpLocal(SQL.ToString());
            if (!guar) { return false; }
            guar = ClassC.LlamarSpLocal("upsql");
            if (!guar) { return false; }

            return guar;
        }

        /// <summary>
        /// Adds three position columns to sucursalesetiquetasbixolon and rebuilds two tables,
        /// sucursaleseventos and temporal, from scratch. Running it again keeps the position
        /// columns as they are but empties both tables.
        /// </summary>
        public bool GuardarSql8_07072026()
        {
            bool guar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!guar) { return false; }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(ClassC.InicioSql("upsql"));
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_posicion1'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // Defaults 1, 2 and 3 give the three position columns distinct values in every
            // existing row right after the step runs.
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_posicion1 TINYINT NULL DEFAULT 1 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_posicion2'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_posicion2 TINYINT NULL DEFAULT 2 WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'sucursalesetiquetasbixolon' AND[COLUMN_NAME] = 'eb_posicion3'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE sucursalesetiquetasbixolon ADD eb_posicion3 TINYINT NULL DEFAULT 3 WITH VALUES;");
            SQL.AppendLine("END");

            // Every row in sucursaleseventos is lost here each time this step runs, whatever its
            // se_enviado value.
            SQL.AppendLine("DROP TABLE IF EXISTS sucursaleseventos;");
            SQL.AppendLine("CREATE TABLE sucursaleseventos ");
            SQL.AppendLine("(");
            // se_idtemp is BIGINT, while the other id columns are INT with a maximum of
            // 2147483647.
            SQL.AppendLine("    se_idtemp BIGINT, ");
            SQL.AppendLine("    se_fecha DATETIME, ");
            SQL.AppendLine("    se_idsucursal INT, ");
            SQL.AppendLine("    se_idterminal INT, ");
            SQL.AppendLine("    se_idticket INT, ");
            SQL.AppendLine("    se_idescalaprecio INT, ");
            // DECIMAL(16,6) keeps 10 digits before the point and 6 after, so 1234.5678919 is
            // stored as 1234.567892 after rounding, and a value of 10000000000 or more overflows.
            SQL.AppendLine("    se_margen DECIMAL(16, 6), ");
            SQL.AppendLine("    se_idarticulo INT, ");
            SQL.AppendLine("    se_nombrearticulo NVARCHAR(300), ");
            // DECIMAL(13,3) keeps three decimals, for example 2.125 units, with up to 10 digits
            // before the point.
            SQL.AppendLine("    se_cantidadunidades DECIMAL(13,3), ");
            SQL.AppendLine("    se_umimpresion NVARCHAR(100), ");
            SQL.AppendLine("    se_cantidadunidades2 DECIMAL(13,3), ");
            SQL.AppendLine("    se_umimpresion2 NVARCHAR(30), ");
            // The DECIMAL(12,2) columns hold up to 9999999999.99 and round extra decimals, so
            // 10.005 is stored as 10.01.
            SQL.AppendLine("    se_precioplanom1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_importeplanom1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_costom1 DECIMAL(16,6), ");
            SQL.AppendLine("    se_preciom1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_preciounitariom1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_importem1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_importeunitariom1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_descuentom1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_descuentounitariom1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_descuentoimportem1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_descuentoimporteunitariom1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_ivasm1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_iepsm1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_retisrm1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_retivam1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_retiepm1 DECIMAL(12,2), ");
            SQL.AppendLine("    se_idcliente INT, ");
            SQL.AppendLine("    se_nombrecliente NVARCHAR(300), ");
            SQL.AppendLine("    se_idcajero INT, ");
            SQL.AppendLine("    se_nombrecajero NVARCHAR(300), ");
            SQL.AppendLine("    se_idvendedor INT, ");
            SQL.AppendLine("    se_nombrevendedor NVARCHAR(300), ");
            SQL.AppendLine("    se_idmarca INT, ");
            SQL.AppendLine("    se_nombremarca NVARCHAR(300), ");
            SQL.AppendLine("    se_idfiltro1 INT, ");
            SQL.AppendLine("    se_nombrefiltro1 NVARCHAR(300), ");
            SQL.AppendLine("    se_idfiltro2 INT, ");
            SQL.AppendLine("    se_nombrefiltro2 NVARCHAR(300), ");
            SQL.AppendLine("    se_posicion INT, ");
            SQL.AppendLine("    se_idcortex INT, ");
            SQL.AppendLine("    se_idcortez INT, ");
            SQL.AppendLine("    se_tipopreciomayoreo TINYINT, ");
            SQL.AppendLine("    se_enviado TINYINT ");
            SQL.AppendLine("); ");
            // This is the only index on the table, so searches by other columns such as
            // se_idsucursal cannot seek an index.
            SQL.AppendLine("CREATE NONCLUSTERED INDEX se_fecha ON sucursaleseventos(se_fecha); ");

            // temporal is rebuilt empty in the same way, and its index t_idtemp covers the column
            // of the same name.
            SQL.AppendLine("DROP TABLE IF EXISTS temporal;");
            SQL.AppendLine("CREATE TABLE temporal ");
            SQL.AppendLine("(");
            SQL.AppendLine("    t_idtemp INT, ");
            SQL.AppendLine("    t_idarticulo INT, ");
            SQL.AppendLine("    t_cantidad DECIMAL(13,3), ");
            SQL.AppendLine("    t_idcla2 NVARCHAR(300) ");
            SQL.AppendLine("); ");
            SQL.AppendLine("CREATE NONCLUSTERED INDEX t_idtemp ON temporal(t_idtemp); ");

            SQL.AppendLine(ClassC.FinSql("8-07072026"));
            guar = ClassC.GuardarSpLocal(SQL.ToString());
            if (!guar) { return false; }
            guar = ClassC.LlamarSpLocal("upsql");
            if (!guar) { return false; }

            return guar;
        }

        /// <summary>
        /// Adds art_venderpor to zzarticulos; existing articles receive the text 'PIEZA' through
        /// WITH VALUES, and the column holds at most 30 characters.
        /// </summary>
        public bool GuardarSql8_08072026()
        {
            bool guar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!guar) { return false; }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(ClassC.InicioSql("upsql"));
            
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'zzarticulos' AND[COLUMN_NAME] = 'art_venderpor'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE zzarticulos ADD art_venderpor NVARCHAR(30) NULL DEFAULT 'PIEZA' WITH VALUES;");
            SQL.AppendLine("END");
            SQL.AppendLine(ClassC.FinSql("8-08072026"));

            guar = ClassC.GuardarSpLocal(SQL.ToString());
            if (!guar) { return false; }
            guar = ClassC.LlamarSpLocal("upsql");
            if (!guar) { return false; }

            return guar;
        }

        /// <summary>
        /// Adds three columns to zzambienteventas and one to zzambientefacturas in one procedure.
        /// Each column has its own guard, so a database that already has amb_basepanela still gains
        /// the other three.
        /// </summary>
        public bool GuardarSql8_01082026()
        {
            bool guar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!guar) { return false; }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(ClassC.InicioSql("upsql"));
            
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_basepanela'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // Unlike the 0 or 1 defaults around it, this INT column starts at 545 in every
            // existing row.
            SQL.AppendLine("    ALTER TABLE zzambienteventas ADD amb_basepanela INT NULL DEFAULT 545 WITH VALUES;");
            SQL.AppendLine("END");

            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_mostrarsaldocliente'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // amb_mostrarsaldocliente starts at 1 while amb_cargartotalalcobrar below starts at 0,
            // so existing rows have the first set and the second unset after the step.
            SQL.AppendLine("    ALTER TABLE zzambienteventas ADD amb_mostrarsaldocliente TINYINT NULL DEFAULT 1 WITH VALUES;");
            SQL.AppendLine("END");

            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_cargartotalalcobrar'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE zzambienteventas ADD amb_cargartotalalcobrar TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");

            // This block checks and alters zzambientefacturas, a different table from the three
            // blocks before it, though its column uses the same amb_ prefix.
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'zzambientefacturas' AND[COLUMN_NAME] = 'amb_fgimpuestos'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            // N'DETALLE' is a Unicode literal matching the NVARCHAR(20) type; existing rows
            // receive it through WITH VALUES.
            SQL.AppendLine("    ALTER TABLE zzambientefacturas ADD amb_fgimpuestos NVARCHAR(20) NULL DEFAULT N'DETALLE' WITH VALUES;");
            SQL.AppendLine("END");

            SQL.AppendLine(ClassC.FinSql("8-01082026"));

            guar = ClassC.GuardarSpLocal(SQL.ToString());
            if (!guar) { return false; }
            guar = ClassC.LlamarSpLocal("upsql");
            if (!guar) { return false; }

            return guar;
        }

        /// <summary>
        /// Adds one guarded column, removes zzambientepedidosinternos and rebuilds
        /// ambientealmacenes empty, all within one procedure run.
        /// </summary>
        public bool GuardarSql8_02082026()
        {
            bool guar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!guar) { return false; }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(ClassC.InicioSql("upsql"));
            
            SQL.AppendLine("IF NOT EXISTS");
            SQL.AppendLine("(");
            SQL.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SQL.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_pedirclientealcobrar'");
            SQL.AppendLine(")");
            SQL.AppendLine("BEGIN");
            SQL.AppendLine("    ALTER TABLE zzambienteventas ADD amb_pedirclientealcobrar TINYINT NULL DEFAULT 0 WITH VALUES;");
            SQL.AppendLine("END");

            // No CREATE follows this drop, so after the step the table no longer exists; IF EXISTS
            // keeps the statement from failing where it is already gone.
            SQL.AppendLine("DROP TABLE IF EXISTS zzambientepedidosinternos;");

            // ambientealmacenes is rebuilt empty on every run, so rows stored in it do not survive
            // a rerun of this step.
            SQL.AppendLine("DROP TABLE IF EXISTS ambientealmacenes;");
            SQL.AppendLine("CREATE TABLE ambientealmacenes ");
            SQL.AppendLine("(");
            SQL.AppendLine("    amb_consecutivo BIGINT, ");
            SQL.AppendLine("    amb_idsucursal INT, ");
            SQL.AppendLine("    amb_pivalidarexistenciaendestino TINYINT, ");
            SQL.AppendLine("    amb_tepreguntarinventariar TINYINT, ");
            SQL.AppendLine("    amb_tspreguntarinventariar TINYINT ");
            SQL.AppendLine("); ");
            // Two separate single-column indexes, one for lookups by amb_consecutivo and one for
            // lookups by amb_idsucursal.
            SQL.AppendLine("CREATE NONCLUSTERED INDEX amb_consecutivo ON ambientealmacenes(amb_consecutivo); ");
            SQL.AppendLine("CREATE NONCLUSTERED INDEX amb_idsucursal ON ambientealmacenes(amb_idsucursal); ");

            SQL.AppendLine(ClassC.FinSql("8-02082026"));

            guar = ClassC.GuardarSpLocal(SQL.ToString());
            if (!guar) { return false; }
            guar = ClassC.LlamarSpLocal("upsql");
            if (!guar) { return false; }

            // As in the other steps, reaching this line means the drop, store and call all
            // reported success.
            return guar;
        }
    }
}
