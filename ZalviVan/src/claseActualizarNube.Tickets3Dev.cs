/*
 * Builds versioned schema changes for two remote databases: one through the T-SQL helpers
 * (BorrarSpNube, GuardarSpNube, LlamarSpNube) and one through the MySQL-style ...My helpers. Each
 * method assembles a stored procedure body in a StringBuilder. Its statements sit between the
 * header from InicioSql or InicioMy and the footer from FinSql or FinMy, and the footer receives a
 * label equal to the method name's suffix. The text is then saved and the procedure is called by
 * name, upsql or upmy, so every method reuses the same procedure name. Steps are chained on bool
 * results: a false from any helper stops the chain and is returned, and no exception handling is
 * done here.
 */
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {

        /// <summary>
        /// Drops and recreates articuloslotes with two single-column nonclustered indexes, then
        /// saves and runs the result as upsql. Returns true only when the old procedure's removal,
        /// the save and the call all report success.
        /// </summary>
        public bool GuardarSql7_13032025()
        {
            bool ok = false;
            // Removes any upsql left by an earlier method before the new body is saved. If this
            // reports false, nothing is built and false is returned, so the save and the call are
            // both skipped.
            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (ok)
            {
                StringBuilder builder = new StringBuilder();
                // The upsql header goes first and the FinSql footer last. Every DDL statement of
                // this step is appended between the two.
                builder.Append(ClassC.InicioSql("upsql"));
                // DROP TABLE IF EXISTS before CREATE TABLE lets the procedure run again without a
                // "table exists" error. The cost is that every run discards all rows already
                // stored in articuloslotes.
                builder.AppendLine("DROP TABLE IF EXISTS articuloslotes; ");
                builder.AppendLine("CREATE TABLE articuloslotes ");
                builder.AppendLine("(");
                builder.AppendLine("    alot_id INT, ");
                builder.AppendLine("    alot_idsucursal INT, ");
                builder.AppendLine("    alot_idarticulo INT, ");
                builder.AppendLine("    alot_idcla1 INT, ");
                builder.AppendLine("    alot_idcla2 INT, ");
                builder.AppendLine("    alot_idcompra INT, ");
                builder.AppendLine("    alot_idtraspaso INT, ");
                builder.AppendLine("    alot_folio NVARCHAR(50), ");
                builder.AppendLine("    alot_fabricacion DATETIME, ");
                builder.AppendLine("    alot_caducidad DATETIME, ");
                // DECIMAL(13,3) keeps ten digits before the point and three after. For example,
                // 1234567890.125 fits, but 12345678901 exceeds the precision.
                builder.AppendLine("    alot_existenciainicial DECIMAL(13,3), ");
                builder.AppendLine("    alot_existenciaactual DECIMAL(13,3), ");
                // TINYINT on SQL Server holds 0 to 255, so these two flags cannot hold negative
                // values.
                builder.AppendLine("    alot_caducado TINYINT, ");
                builder.AppendLine("    alot_status TINYINT ");
                builder.AppendLine("); ");
                // No primary key or unique constraint is declared, so duplicate alot_id values are
                // accepted. These nonclustered indexes only speed lookups by alot_id and by
                // alot_caducidad.
                builder.AppendLine("CREATE NONCLUSTERED INDEX alot_id ON articuloslotes(alot_id); ");
                builder.AppendLine("CREATE NONCLUSTERED INDEX alot_caducidad ON articuloslotes(alot_caducidad); ");
                // The label matches the method name's suffix, and GuardarMy7_13032025 passes the
                // same label to FinMy.
                builder.Append(ClassC.FinSql("7-13032025"));
                // A false from the save is returned as is and skips the call below.
                ok = ClassC.GuardarSpNube(builder.ToString());
                if (ok)
                {
                    // The result of running upsql becomes the method's result.
                    ok = ClassC.LlamarSpNube("upsql");
                }
            }
            return ok;
        }

        /// <summary>
        /// MySQL-side counterpart of GuardarSql7_13032025, building the same articuloslotes layout
        /// into procedure upmy. Unlike the T-SQL path, it calls no drop first and goes straight to
        /// GuardarSpNubeMy.
        /// </summary>
        public bool GuardarMy7_13032025()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ClassC.InicioMy("upmy"));
            builder.AppendLine("DROP TABLE IF EXISTS articuloslotes; ");
            builder.AppendLine("CREATE TABLE IF NOT EXISTS articuloslotes ");
            builder.AppendLine("(");
            builder.AppendLine("    alot_id INT, ");
            builder.AppendLine("    alot_idsucursal INT, ");
            builder.AppendLine("    alot_idarticulo INT, ");
            builder.AppendLine("    alot_idcla1 INT, ");
            builder.AppendLine("    alot_idcla2 INT, ");
            builder.AppendLine("    alot_idcompra INT, ");
            builder.AppendLine("    alot_idtraspaso INT, ");
            // VARCHAR takes the place of NVARCHAR here. The character set comes from the DEFAULT
            // CHARSET=utf8 given at the end of the table definition.
            builder.AppendLine("    alot_folio VARCHAR(50), ");
            builder.AppendLine("    alot_fabricacion DATETIME, ");
            builder.AppendLine("    alot_caducidad DATETIME, ");
            builder.AppendLine("    alot_existenciainicial DECIMAL(13,3), ");
            builder.AppendLine("    alot_existenciaactual DECIMAL(13,3), ");
            builder.AppendLine("    alot_caducado TINYINT, ");
            builder.AppendLine("    alot_status TINYINT, ");
            // The indexes are declared inline as KEY entries rather than as separate CREATE INDEX
            // statements. They match the two T-SQL indexes by name and column.
            builder.AppendLine("    KEY alot_id (alot_id), ");
            builder.AppendLine("    KEY alot_caducidad (alot_caducidad) ");
            // InnoDB and utf8 are set explicitly, so the table does not take these from the server
            // defaults.
            builder.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");
            builder.Append(ClassC.FinMy("7-13032025"));
            // Only a successful save leads to the upmy call; otherwise false is returned without
            // calling.
            bool ok = ClassC.GuardarSpNubeMy(builder.ToString());
            if (ok)
            {
                ok = ClassC.LlamarSpNubeMy("upmy");
            }
            return ok;
        }

        /// <summary>
        /// Rebuilds the indexes on cortes. Seven index names are dropped if present and four
        /// composite indexes are created, each with cor_idsucursal and cor_idterminal after its
        /// leading column. cor_enviadoacaja, cor_idsucursal and cor_idterminal are dropped and not
        /// recreated.
        /// </summary>
        public bool GuardarSql7_14032025()
        {
            bool ok = false;
            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (ok)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(ClassC.InicioSql("upsql"));
                // Dropping every name first is what lets the CREATE statements below reuse
                // cor_fecha, cor_idcortex, cor_idcortez and cor_enviado. Creating an index whose
                // name already exists on the table would raise an error.
                builder.AppendLine("DROP INDEX IF EXISTS cor_enviadoacaja ON cortes; ");
                builder.AppendLine("DROP INDEX IF EXISTS cor_enviado ON cortes; ");
                builder.AppendLine("DROP INDEX IF EXISTS cor_fecha ON cortes; ");
                builder.AppendLine("DROP INDEX IF EXISTS cor_idcortex ON cortes; ");
                builder.AppendLine("DROP INDEX IF EXISTS cor_idcortez ON cortes; ");
                builder.AppendLine("DROP INDEX IF EXISTS cor_idsucursal ON cortes; ");
                builder.AppendLine("DROP INDEX IF EXISTS cor_idterminal ON cortes; ");
                // Column order decides which queries can seek on each index. A filter on cor_fecha
                // alone, or on cor_fecha plus sucursal and terminal, can use this index. A filter
                // only on cor_idsucursal cannot, because that column is not the leading key.
                builder.AppendLine("CREATE NONCLUSTERED INDEX cor_fecha ON cortes(cor_fecha,cor_idsucursal,cor_idterminal); ");
                builder.AppendLine("CREATE NONCLUSTERED INDEX cor_idcortex ON cortes(cor_idcortex,cor_idsucursal,cor_idterminal); ");
                builder.AppendLine("CREATE NONCLUSTERED INDEX cor_idcortez ON cortes(cor_idcortez,cor_idsucursal,cor_idterminal); ");
                builder.AppendLine("CREATE NONCLUSTERED INDEX cor_enviado ON cortes(cor_enviado,cor_idsucursal,cor_idterminal); ");
                builder.Append(ClassC.FinSql("7-14032025"));
                ok = ClassC.GuardarSpNube(builder.ToString());
                if (ok)
                {
                    ok = ClassC.LlamarSpNube("upsql");
                }
            }
            return ok;
        }

        /// <summary>
        /// MySQL-side counterpart of GuardarSql7_14032025, with the same seven drops and the same
        /// four composite indexes on cortes.
        /// </summary>
        public bool GuardarMy7_14032025()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ClassC.InicioMy("upmy"));
            builder.AppendLine("DROP INDEX IF EXISTS cor_enviadoacaja ON cortes; ");
            builder.AppendLine("DROP INDEX IF EXISTS cor_enviado ON cortes; ");
            builder.AppendLine("DROP INDEX IF EXISTS cor_fecha ON cortes; ");
            builder.AppendLine("DROP INDEX IF EXISTS cor_idcortex ON cortes; ");
            builder.AppendLine("DROP INDEX IF EXISTS cor_idcortez ON cortes; ");
            builder.AppendLine("DROP INDEX IF EXISTS cor_idsucursal ON cortes; ");
            builder.AppendLine("DROP INDEX IF EXISTS cor_idterminal ON cortes; ");
            // IF NOT EXISTS skips an index whose name is still present, so a rerun does not stop
            // on a duplicate-name error.
            builder.AppendLine("CREATE INDEX IF NOT EXISTS cor_fecha ON cortes(cor_fecha,cor_idsucursal,cor_idterminal); ");
            builder.AppendLine("CREATE INDEX IF NOT EXISTS cor_idcortex ON cortes(cor_idcortex,cor_idsucursal,cor_idterminal); ");
            builder.AppendLine("CREATE INDEX IF NOT EXISTS cor_idcortez ON cortes(cor_idcortez,cor_idsucursal,cor_idterminal); ");
            builder.AppendLine("CREATE INDEX IF NOT EXISTS cor_enviado ON cortes(cor_enviado,cor_idsucursal,cor_idterminal); ");
            builder.Append(ClassC.FinMy("7-14032025"));
            bool ok = ClassC.GuardarSpNubeMy(builder.ToString());
            if (ok)
            {
                ok = ClassC.LlamarSpNubeMy("upmy");
            }
            return ok;
        }

        /// <summary>
        /// Builds a procedure with no statements of its own. Nothing is appended between the
        /// InicioSql header and the FinSql footer, so running upsql executes only what those two
        /// helpers emit for label 7-15032025. The drop, save and call chain is the same as in the
        /// other T-SQL methods.
        /// </summary>
        public bool GuardarSql7_15032025()
        {
            bool ok = false;
            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (ok)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(ClassC.InicioSql("upsql"));
                builder.Append(ClassC.FinSql("7-15032025"));
                ok = ClassC.GuardarSpNube(builder.ToString());
                if (ok)
                {
                    ok = ClassC.LlamarSpNube("upsql");
                }
            }
            return ok;
        }

        /// <summary>
        /// Same empty-body pattern on the upmy side. Only the InicioMy and FinMy output for label
        /// 7-15032025 is saved and called.
        /// </summary>
        public bool GuardarMy7_15032025()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ClassC.InicioMy("upmy"));
            builder.Append(ClassC.FinMy("7-15032025"));
            bool ok = ClassC.GuardarSpNubeMy(builder.ToString());
            if (ok)
            {
                ok = ClassC.LlamarSpNubeMy("upmy");
            }
            return ok;
        }

        /// <summary>
        /// Another T-SQL step with an empty body, label 7-16032025. The result still depends on all
        /// three helper calls succeeding.
        /// </summary>
        public bool GuardarSql7_16032025()
        {
            bool ok = false;
            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (ok)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(ClassC.InicioSql("upsql"));
                builder.Append(ClassC.FinSql("7-16032025"));
                ok = ClassC.GuardarSpNube(builder.ToString());
                if (ok)
                {
                    ok = ClassC.LlamarSpNube("upsql");
                }
            }
            return ok;
        }

        /// <summary>
        /// Empty-body upmy step with label 7-16032025. The save gates the call exactly as in the
        /// other My methods.
        /// </summary>
        public bool GuardarMy7_16032025()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ClassC.InicioMy("upmy"));
            builder.Append(ClassC.FinMy("7-16032025"));
            bool ok = ClassC.GuardarSpNubeMy(builder.ToString());
            if (ok)
            {
                ok = ClassC.LlamarSpNubeMy("upmy");
            }
            return ok;
        }

        /// <summary>
        /// Adds two TINYINT columns to ambienterestaurant on the T-SQL side. Each column is guarded
        /// by an INFORMATION_SCHEMA.COLUMNS check, so the procedure can run again without a
        /// duplicate-column error.
        /// </summary>
        public bool GuardarSql7_17032025()
        {
            bool ok = false;
            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (ok)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(ClassC.InicioSql("upsql"));
                // The existence test matches only TABLE_NAME and COLUMN_NAME, not the schema. A
                // same-named table in any schema of the database therefore counts as already
                // having the column.
                builder.AppendLine("IF NOT EXISTS ");
                builder.AppendLine("( ");
                builder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                builder.AppendLine("    WHERE [TABLE_NAME] = 'ambienterestaurant' AND [COLUMN_NAME] = 'amb_comanderocantar' ");
                builder.AppendLine(") ");
                builder.AppendLine("BEGIN ");
                // WITH VALUES fills existing rows with the default, so every current row gets
                // amb_comanderocantar = 1. Without it, a nullable column added this way would
                // leave existing rows NULL. New rows that omit the column also get 1.
                builder.AppendLine("    ALTER TABLE ambienterestaurant ADD amb_comanderocantar TINYINT NULL DEFAULT 1 WITH VALUES; ");
                builder.AppendLine("END ");
                builder.AppendLine("IF NOT EXISTS ");
                builder.AppendLine("( ");
                builder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                builder.AppendLine("    WHERE [TABLE_NAME] = 'ambienterestaurant' AND [COLUMN_NAME] = 'amb_servercantar' ");
                builder.AppendLine(") ");
                builder.AppendLine("BEGIN ");
                // Same guard and WITH VALUES pattern with default 0, so existing rows, and new
                // rows that omit the column, read amb_servercantar = 0.
                builder.AppendLine("    ALTER TABLE ambienterestaurant ADD amb_servercantar TINYINT NULL DEFAULT 0 WITH VALUES; ");
                builder.AppendLine("END ");
                builder.Append(ClassC.FinSql("7-17032025"));
                ok = ClassC.GuardarSpNube(builder.ToString());
                if (ok)
                {
                    ok = ClassC.LlamarSpNube("upsql");
                }
            }
            return ok;
        }

        /// <summary>
        /// MySQL-side version of GuardarSql7_17032025. It uses ADD COLUMN IF NOT EXISTS instead of
        /// an INFORMATION_SCHEMA check and places each new column with AFTER.
        /// </summary>
        public bool GuardarMy7_17032025()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ClassC.InicioMy("upmy"));
            // AFTER refers to the existing columns amb_idarticuloconsumo and
            // amb_comanderomostrartotalm2, and the ALTER fails if the referenced column is not on
            // the table. No DEFAULT is given for either new column.
            builder.AppendLine("ALTER TABLE ambienterestaurant ADD COLUMN IF NOT EXISTS amb_comanderocantar TINYINT AFTER amb_idarticuloconsumo; ");
            builder.AppendLine("ALTER TABLE ambienterestaurant ADD COLUMN IF NOT EXISTS amb_servercantar TINYINT AFTER amb_comanderomostrartotalm2; ");
            // This UPDATE has no WHERE clause and runs on every call. It sets amb_comanderocantar
            // = 1 and amb_servercantar = 0 on all rows, overwriting any values changed since the
            // columns were added. It is what gives existing rows the 1 and 0 that the T-SQL side
            // gets from DEFAULT ... WITH VALUES.
            builder.AppendLine("UPDATE ambienterestaurant SET ");
            builder.AppendLine("amb_comanderocantar = 1, ");
            builder.AppendLine("amb_servercantar = 0; ");
            builder.Append(ClassC.FinMy("7-17032025"));
            bool ok = ClassC.GuardarSpNubeMy(builder.ToString());
            if (ok)
            {
                ok = ClassC.LlamarSpNubeMy("upmy");
            }
            return ok;
        }

        /// <summary>
        /// Empty-body T-SQL step, label 7-18032025, using the same drop, save and call gating.
        /// </summary>
        public bool GuardarSql7_18032025()
        {
            bool ok = false;
            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (ok)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(ClassC.InicioSql("upsql"));
                builder.Append(ClassC.FinSql("7-18032025"));
                ok = ClassC.GuardarSpNube(builder.ToString());
                if (ok)
                {
                    ok = ClassC.LlamarSpNube("upsql");
                }
            }
            return ok;
        }

        /// <summary>
        /// Empty-body upmy step, label 7-18032025. The save gates the call as before.
        /// </summary>
        public bool GuardarMy7_18032025()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ClassC.InicioMy("upmy"));
            builder.Append(ClassC.FinMy("7-18032025"));
            bool ok = ClassC.GuardarSpNubeMy(builder.ToString());
            if (ok)
            {
                ok = ClassC.LlamarSpNubeMy("upmy");
            }
            return ok;
        }

        /// <summary>
        /// Sets the reembolso flag to 1 on every row of six cortes tables and adds three flag
        /// columns if they are missing. It then drops and recreates seven tickets3dev tables, each
        /// with a composite nonclustered index.
        /// </summary>
        public bool GuardarSql7_19032025()
        {
            bool ok = false;
            ok = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (ok)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(ClassC.InicioSql("upsql"));
                // These six UPDATEs have no WHERE clause, so every existing row in cortes1,
                // cortes2 and their formapago and ivasimpuestos tables gets its reembolso flag set
                // to 1 on each run. They rely on those reembolso columns already existing on the
                // tables.
                builder.AppendLine("UPDATE cortes1 SET cor_reembolso = 1;");
                builder.AppendLine("UPDATE cortes1formapago SET corf_reembolso = 1;");
                builder.AppendLine("UPDATE cortes1ivasimpuestos SET cori_reembolso = 1;");
                builder.AppendLine("UPDATE cortes2 SET cor_reembolso = 1;");
                builder.AppendLine("UPDATE cortes2formapago SET corf_reembolso = 1;");
                builder.AppendLine("UPDATE cortes2ivasimpuestos SET cori_reembolso = 1;");
                // tic_reembolso is added to ticketscancelados with DEFAULT 1 WITH VALUES, so
                // existing rows there read 1, in line with the flags just set on the cortes
                // tables.
                builder.AppendLine("IF NOT EXISTS ");
                builder.AppendLine("( ");
                builder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                builder.AppendLine("    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_reembolso' ");
                builder.AppendLine(") ");
                builder.AppendLine("BEGIN ");
                builder.AppendLine("    ALTER TABLE ticketscancelados ADD tic_reembolso TINYINT NULL DEFAULT 1 WITH VALUES; ");
                builder.AppendLine("END ");
                builder.AppendLine("IF NOT EXISTS ");
                builder.AppendLine("( ");
                builder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // Both ambientefacturas flags below use DEFAULT 0 WITH VALUES, so existing rows
                // read 0 until changed. Each flag is guarded separately, so a partly applied
                // earlier run adds only the missing one.
                builder.AppendLine("    WHERE [TABLE_NAME] = 'ambientefacturas' AND [COLUMN_NAME] = 'amb_notacreditopordevoluciones' ");
                builder.AppendLine(") ");
                builder.AppendLine("BEGIN ");
                builder.AppendLine("    ALTER TABLE ambientefacturas ADD amb_notacreditopordevoluciones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                builder.AppendLine("END ");
                builder.AppendLine("IF NOT EXISTS ");
                builder.AppendLine("( ");
                builder.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                builder.AppendLine("    WHERE [TABLE_NAME] = 'ambientefacturas' AND [COLUMN_NAME] = 'amb_mostrarcancelacionesencorte' ");
                builder.AppendLine(") ");
                builder.AppendLine("BEGIN ");
                builder.AppendLine("    ALTER TABLE ambientefacturas ADD amb_mostrarcancelacionesencorte TINYINT NULL DEFAULT 0 WITH VALUES; ");
                builder.AppendLine("END ");
                // Each tickets3dev table is dropped before it is created, so any rows already
                // stored in it are lost whenever this procedure runs. None of the seven tables
                // declares a primary key, so duplicate ids are accepted.
                builder.AppendLine("DROP TABLE IF EXISTS tickets3dev;");
                builder.AppendLine("CREATE TABLE tickets3dev");
                builder.AppendLine("(");
                builder.AppendLine("	tic_id INT,");
                builder.AppendLine("	tic_idsucursal INT,");
                builder.AppendLine("	tic_idterminal INT,");
                builder.AppendLine("	tic_tipodevolucion NVARCHAR(300),");
                builder.AppendLine("	tic_numeroarticulos INT,");
                builder.AppendLine("	tic_idcliente INT,");
                builder.AppendLine("	tic_iddireccion INT,");
                builder.AppendLine("	tic_idrutaentrega INT,");
                builder.AppendLine("	tic_idusuario INT,");
                builder.AppendLine("	tic_idvendedor INT,");
                builder.AppendLine("	tic_fecha DATETIME,");
                // Money values in tickets3dev are stored as NVARCHAR text, not DECIMAL, so
                // sorting, summing or comparing them in SQL requires a conversion. tic_descuento
                // allows 15 characters, while the other amounts allow 14.
                builder.AppendLine("	tic_subtotal NVARCHAR(14),");
                builder.AppendLine("	tic_descuento NVARCHAR(15),");
                builder.AppendLine("	tic_iva NVARCHAR(14),");
                builder.AppendLine("	tic_impuestos NVARCHAR(14),");
                builder.AppendLine("	tic_total NVARCHAR(14),");
                builder.AppendLine("	tic_cambio NVARCHAR(14),");
                builder.AppendLine("	tic_saldoanterior NVARCHAR(14),");
                builder.AppendLine("	tic_cargo NVARCHAR(14),");
                builder.AppendLine("	tic_idmoneda INT,");
                builder.AppendLine("	tic_tipocambio NVARCHAR(14),");
                builder.AppendLine("	tic_comentarios NVARCHAR(MAX),");
                builder.AppendLine("	tic_clientenumero NVARCHAR(100),");
                builder.AppendLine("	tic_idcortex INT,");
                builder.AppendLine("	tic_idcortez INT,");
                builder.AppendLine("	tic_reembolso TINYINT,");
                builder.AppendLine("	tic_enviado TINYINT");
                builder.AppendLine(");");
                // Both indexes put sucursal and terminal after the leading column, the same
                // composite pattern used on cortes. A lookup by id or by date within a given
                // sucursal and terminal can seek on them.
                builder.AppendLine("CREATE NONCLUSTERED INDEX tic_id ON tickets3dev(tic_id,tic_idsucursal,tic_idterminal);");
                builder.AppendLine("CREATE NONCLUSTERED INDEX tic_fecha ON tickets3dev(tic_fecha,tic_idsucursal,tic_idterminal);");
                builder.AppendLine("DROP TABLE IF EXISTS tickets3devdetalle;");
                builder.AppendLine("CREATE TABLE tickets3devdetalle");
                builder.AppendLine("(");
                builder.AppendLine("	det_id INT,");
                builder.AppendLine("	det_idsucursal INT,");
                builder.AppendLine("	det_idterminal INT,");
                builder.AppendLine("	det_idarticulo INT,");
                builder.AppendLine("	det_idescalaprecio INT,");
                // Quantities, prices and taxes in the detail rows are also NVARCHAR(14) text.
                // det_tipocambio, det_cantidadventa and det_cantidadespecial are DECIMAL, so code
                // reading this table has to handle both kinds.
                builder.AppendLine("	det_cantidad NVARCHAR(14),");
                builder.AppendLine("	det_cantidad2 NVARCHAR(14),");
                builder.AppendLine("	det_unidaddemedida NVARCHAR(30),");
                builder.AppendLine("	det_unidaddemedida2 NVARCHAR(30),");
                builder.AppendLine("	det_claveunidaddemedida NVARCHAR(30),");
                builder.AppendLine(" det_claveprodser NVARCHAR(30),");
                builder.AppendLine("	det_codigo NVARCHAR(30),");
                builder.AppendLine("	det_codigoalterno NVARCHAR(30),");
                builder.AppendLine("	det_descripcion NVARCHAR(300),");
                builder.AppendLine("	det_idmarca INT,");
                builder.AppendLine("	det_marca NVARCHAR(300),");
                builder.AppendLine("	det_costom1 NVARCHAR(14),");
                builder.AppendLine("	det_margen NVARCHAR(14),");
                builder.AppendLine("	det_descuentoporciento NVARCHAR(14),");
                builder.AppendLine("	det_m2 TINYINT,");
                // DECIMAL(14,4) keeps ten integer digits and four decimals. For example, 17.1234
                // is stored as given, while 17.12345 is rounded to four places.
                builder.AppendLine("	det_tipocambio DECIMAL(14,4),");
                builder.AppendLine("	det_precioplano NVARCHAR(14),");
                builder.AppendLine("	det_importeplano NVARCHAR(14),");
                builder.AppendLine("	det_costo NVARCHAR(14),");
                builder.AppendLine("	det_precio NVARCHAR(14),");
                builder.AppendLine("	det_preciounitario NVARCHAR(14),");
                builder.AppendLine("	det_importe NVARCHAR(14),");
                builder.AppendLine("	det_importeunitario NVARCHAR(14),");
                builder.AppendLine("	det_descuento NVARCHAR(14),");
                builder.AppendLine("	det_descuentounitario NVARCHAR(14),");
                builder.AppendLine("	det_descuentoimporte NVARCHAR(14),");
                builder.AppendLine("	det_descuentoimporteunitario NVARCHAR(14),");
                builder.AppendLine("	det_ivas NVARCHAR(14),");
                builder.AppendLine(" det_ieps NVARCHAR(14),");
                builder.AppendLine(" det_retisr NVARCHAR(14),");
                builder.AppendLine(" det_retiva NVARCHAR(14),");
                builder.AppendLine(" det_retiep NVARCHAR(14),");
                // The same price, discount and tax columns appear three times: unsuffixed, with m1
                // and with m2. Each block uses NVARCHAR(14) for every amount.
                builder.AppendLine("	det_precioplanom1 NVARCHAR(14),");
                builder.AppendLine("	det_importeplanom1 NVARCHAR(14),");
                builder.AppendLine("	det_preciom1 NVARCHAR(14),");
                builder.AppendLine("	det_preciounitariom1 NVARCHAR(14),");
                builder.AppendLine("	det_importem1 NVARCHAR(14),");
                builder.AppendLine("	det_importeunitariom1 NVARCHAR(14),");
                builder.AppendLine("	det_descuentom1 NVARCHAR(14),");
                builder.AppendLine("	det_descuentounitariom1 NVARCHAR(14),");
                builder.AppendLine("	det_descuentoimportem1 NVARCHAR(14),");
                builder.AppendLine("	det_descuentoimporteunitariom1 NVARCHAR(14),");
                builder.AppendLine("	det_ivasm1 NVARCHAR(14),");
                builder.AppendLine(" det_iepsm1 NVARCHAR(14),");
                builder.AppendLine(" det_retisrm1 NVARCHAR(14),");
                builder.AppendLine(" det_retivam1 NVARCHAR(14),");
                builder.AppendLine(" det_retiepm1 NVARCHAR(14),");
                builder.AppendLine("	det_precioplanom2 NVARCHAR(14),");
                builder.AppendLine("	det_importeplanom2 NVARCHAR(14),");
                builder.AppendLine("	det_costom2 NVARCHAR(14),");
                builder.AppendLine("	det_preciom2 NVARCHAR(14),");
                builder.AppendLine("	det_preciounitariom2 NVARCHAR(14),");
                builder.AppendLine("	det_importem2 NVARCHAR(14),");
                builder.AppendLine("	det_importeunitariom2 NVARCHAR(14),");
                builder.AppendLine("	det_descuentom2 NVARCHAR(14),");
                builder.AppendLine("	det_descuentounitariom2 NVARCHAR(14),");
                builder.AppendLine("	det_descuentoimportem2 NVARCHAR(14),");
                builder.AppendLine("	det_descuentoimporteunitariom2 NVARCHAR(14),");
                builder.AppendLine("	det_ivasm2 NVARCHAR(14),");
                builder.AppendLine(" det_iepsm2 NVARCHAR(14),");
                builder.AppendLine(" det_retisrm2 NVARCHAR(14),");
                builder.AppendLine(" det_retivam2 NVARCHAR(14),");
                builder.AppendLine(" det_retiepm2 NVARCHAR(14),");
                // det_idtemp has counterparts in ticdai_idtemp and ped_idtemp in the tables below,
                // but no foreign key is declared between them.
                builder.AppendLine("	det_idtemp INT,");
                builder.AppendLine("	det_posicion INT,");
                builder.AppendLine("	det_concargo TINYINT,");
                builder.AppendLine("	det_idalmacenventa INT,");
                builder.AppendLine("	det_idalmacenespecial INT,");
                // DECIMAL(13,3) quantities keep three decimals, so 2.5 is stored as 2.500.
                builder.AppendLine("	det_cantidadventa DECIMAL(13,3),");
                builder.AppendLine("	det_cantidadespecial DECIMAL(13,3)");
                builder.AppendLine(");");
                builder.AppendLine("CREATE NONCLUSTERED INDEX det_id ON tickets3devdetalle(det_id,det_idsucursal,det_idterminal);");
                builder.AppendLine("DROP TABLE IF EXISTS tickets3devdetivasimpuestos;");
                builder.AppendLine("CREATE TABLE tickets3devdetivasimpuestos");
                builder.AppendLine("(");
                builder.AppendLine("	ticdai_id INT,");
                builder.AppendLine("	ticdai_idsucursal INT,");
                builder.AppendLine("	ticdai_idterminal INT,");
                builder.AppendLine("	ticdai_idtemp INT,");
                builder.AppendLine("	ticdai_idimpuesto INT");
                builder.AppendLine(");");
                // Indexed on id, sucursal and terminal like the other tables; ticdai_idtemp is not
                // part of this index.
                builder.AppendLine("CREATE NONCLUSTERED INDEX ticdai_id ON tickets3devdetivasimpuestos(ticdai_id,ticdai_idsucursal,ticdai_idterminal);");
                builder.AppendLine("DROP TABLE IF EXISTS tickets3devivasimpuestos;");
                builder.AppendLine("CREATE TABLE tickets3devivasimpuestos");
                builder.AppendLine("(");
                builder.AppendLine("	tici_id INT,");
                builder.AppendLine("	tici_idsucursal INT,");
                builder.AppendLine("	tici_idterminal INT,");
                builder.AppendLine("	tici_idimpuesto INT,");
                builder.AppendLine("	tici_impuesto NVARCHAR(50),");
                builder.AppendLine("	tici_m2 TINYINT,");
                builder.AppendLine("	tici_tipocambio DECIMAL(14,4),");
                // Tax amounts here use DECIMAL(12,2), with ten integer digits and two decimals, so
                // a value such as 16.005 is rounded to 16.01 on insert.
                builder.AppendLine("	tici_base DECIMAL(12,2),");
                builder.AppendLine("	tici_traslado DECIMAL(12,2),");
                builder.AppendLine("	tici_total DECIMAL(12,2),");
                builder.AppendLine("	tici_basem1 DECIMAL(12,2),");
                builder.AppendLine("	tici_trasladom1 DECIMAL(12,2),");
                builder.AppendLine("	tici_totalm1 DECIMAL(12,2),");
                builder.AppendLine("	tici_basem2 DECIMAL(12,2),");
                builder.AppendLine("	tici_trasladom2 DECIMAL(12,2),");
                builder.AppendLine("	tici_totalm2 DECIMAL(12,2),");
                builder.AppendLine("	tici_idarticulo INT,");
                builder.AppendLine("	tici_idmarca INT,");
                builder.AppendLine("	tici_idcla1 INT,");
                builder.AppendLine("	tici_idcla2 INT");
                builder.AppendLine(");");
                builder.AppendLine("CREATE NONCLUSTERED INDEX tici_id ON tickets3devivasimpuestos(tici_id,tici_idsucursal,tici_idterminal);");
                builder.AppendLine("DROP TABLE IF EXISTS tickets3devretenciones;");
                builder.AppendLine("CREATE TABLE tickets3devretenciones");
                builder.AppendLine("(");
                builder.AppendLine("	ticr_id INT,");
                builder.AppendLine("	ticr_idsucursal INT,");
                builder.AppendLine("	ticr_idterminal INT,");
                builder.AppendLine("	ticr_idimpuesto INT,");
                builder.AppendLine("	ticr_impuesto NVARCHAR(50),");
                builder.AppendLine("	ticr_m2 TINYINT,");
                builder.AppendLine("	ticr_tipocambio DECIMAL(14,4),");
                builder.AppendLine("	ticr_base DECIMAL(12,2),");
                // Same shape as tickets3devivasimpuestos, with retencion columns in place of
                // traslado, and an index on the same three key columns.
                builder.AppendLine("	ticr_retencion DECIMAL(12,2),");
                builder.AppendLine("	ticr_total DECIMAL(12,2),");
                builder.AppendLine("	ticr_basem1 DECIMAL(12,2),");
                builder.AppendLine("	ticr_retencionm1 DECIMAL(12,2),");
                builder.AppendLine("	ticr_totalm1 DECIMAL(12,2),");
                builder.AppendLine("	ticr_basem2 DECIMAL(12,2),");
                builder.AppendLine("	ticr_retencionm2 DECIMAL(12,2),");
                builder.AppendLine("	ticr_totalm2 DECIMAL(12,2),");
                builder.AppendLine("	ticr_idarticulo INT,");
                builder.AppendLine("	ticr_idmarca INT,");
                builder.AppendLine("	ticr_idcla1 INT,");
                builder.AppendLine("	ticr_idcla2 INT");
                builder.AppendLine(");");
                builder.AppendLine("CREATE NONCLUSTERED INDEX ticr_id ON tickets3devretenciones(ticr_id,ticr_idsucursal,ticr_idterminal);");
                builder.AppendLine("DROP TABLE IF EXISTS tickets3devformasdepago;");
                builder.AppendLine("CREATE TABLE tickets3devformasdepago");
                builder.AppendLine("(");
                builder.AppendLine("	ticf_id INT,");
                builder.AppendLine("	ticf_idsucursal INT,");
                builder.AppendLine("	ticf_idterminal INT,");
                builder.AppendLine("	ticf_idformapago INT,");
                // Unlike the amounts in tickets3dev, payment amounts here are real DECIMAL(12,2)
                // values, so they can be summed in SQL without conversion.
                builder.AppendLine("	ticf_cantidad DECIMAL(12,2),");
                builder.AppendLine("	ticf_cantidadm1 DECIMAL(12,2),");
                builder.AppendLine("	ticf_idmoneda INT,");
                builder.AppendLine("	ticf_tipocambio DECIMAL(14,4)");
                builder.AppendLine(");");
                builder.AppendLine("CREATE NONCLUSTERED INDEX ticf_id ON tickets3devformasdepago(ticf_id,ticf_idsucursal,ticf_idterminal);");
                builder.AppendLine("DROP TABLE IF EXISTS tickets3devpedimentos;");
                builder.AppendLine("CREATE TABLE tickets3devpedimentos");
                builder.AppendLine("(");
                builder.AppendLine("	ped_idlocal INT,");
                builder.AppendLine("	ped_idsucursal INT,");
                builder.AppendLine("	ped_idterminal INT,");
                builder.AppendLine("	ped_idtemp INT,");
                builder.AppendLine("	ped_idartped INT,");
                builder.AppendLine("	ped_pedimento NVARCHAR(100),");
                // ped_cantidad is NVARCHAR(15) text, and the id column is ped_idlocal rather than
                // a ped_id column.
                builder.AppendLine("	ped_cantidad NVARCHAR(15)");
                builder.AppendLine(");");
                // This is the only index with a fourth key. Adding ped_idtemp lets a lookup seek
                // down to one ped_idtemp within an id, sucursal and terminal.
                builder.AppendLine("CREATE NONCLUSTERED INDEX ped_idlocal ON tickets3devpedimentos(ped_idlocal,ped_idsucursal,ped_idterminal,ped_idtemp);");
                // Label 7-19032025 for the footer. The save and call below follow the same gating
                // as the other T-SQL steps.
                builder.Append(ClassC.FinSql("7-19032025"));
                ok = ClassC.GuardarSpNube(builder.ToString());
                if (ok)
                {
                    ok = ClassC.LlamarSpNube("upsql");
                }
            }
            return ok;
        }
    }
}
