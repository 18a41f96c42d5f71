/*
 * Applies a numbered series of schema changes to the cloud SQL Server database, one change per
 * method, each tagged "5-04122023vN" through FinSql. Every method follows the same sequence: it
 * drops any existing procedure named upsql through ClassC.BorrarSpNube, builds a new upsql body
 * that starts with ClassC.InicioSql and ends with ClassC.FinSql, stores it with GuardarSpNube, and
 * then runs it with LlamarSpNube. Each call happens only when the one before it returned true, and
 * the method returns the result of the last call it reached. All methods share the procedure name
 * upsql, so they must run one after another and never overlap. The first four steps drop and
 * recreate whole tables, while the later ones add, drop or rename columns behind existence checks,
 * so running them again leaves an already changed schema as it is.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        #region Versión v5

        /// <summary>
        /// Rebuilds sucursalesdirecciones from scratch. If dropping the old upsql fails, the method
        /// returns false without building anything; otherwise it returns false when GuardarSpNube
        /// fails, or else whatever LlamarSpNube returns.
        /// </summary>
        public bool GuardarSql5_04122023v2()
        {
            // The old procedure has to be gone before a new body with the same name can be stored.
            // When this call reports failure, the rest of the step is skipped and false is
            // returned.
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                // InicioSql supplies the opening of the procedure named upsql, each fragment
                // appended below becomes its body, and FinSql closes it, so every fragment must be
                // appended between those two calls.
                string sql = ClassC.InicioSql("upsql");
                // Each fragment ends in a space so that adjacent pieces stay apart once they are
                // concatenated; without it, "BEGIN " + "DROP TABLE" would read BEGINDROP.
                sql += "IF EXISTS ";
                sql += "( ";
                // TOP 1 1 returns a constant row only to prove that the table exists; no column
                // data is read.
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'sucursalesdirecciones' ";
                sql += ") ";
                sql += "BEGIN ";
                // Dropping the table discards every row in it, so running this step on a populated
                // database leaves sucursalesdirecciones empty.
                sql += "DROP TABLE sucursalesdirecciones; ";
                // Environment.NewLine separates statements inside the procedure body, and within a
                // statement only the trailing spaces separate the tokens.
                sql += "END " + Environment.NewLine;

                // The table is created without a primary key or constraints, so nothing stops
                // duplicate sucd_consecutivo values.
                sql += "CREATE TABLE sucursalesdirecciones ";
                sql += "( ";
                sql += "    sucd_consecutivo BIGINT, ";
                sql += "    sucd_idsucursal INT, ";
                sql += "    sucd_iddireccion INT, ";
                // Address parts are stored as text, each next to a matching *clave column (for
                // example sucd_estado with sucd_estadoclave), so a name and its code are kept side
                // by side.
                sql += "    sucd_direccion NVARCHAR(300), ";
                sql += "    sucd_idubicacion INT, ";
                sql += "    sucd_tipoubicacion NVARCHAR(30), ";
                sql += "    sucd_razonsocial NVARCHAR(500), ";
                sql += "    sucd_rfc NVARCHAR(50), ";
                sql += "    sucd_calle NVARCHAR(100), ";
                sql += "    sucd_numext NVARCHAR(50), ";
                sql += "    sucd_numint NVARCHAR(50), ";
                sql += "    sucd_colonia NVARCHAR(100), ";
                sql += "    sucd_coloniaclave NVARCHAR(50), ";
                sql += "    sucd_estado NVARCHAR(100), ";
                sql += "    sucd_estadoclave NVARCHAR(50), ";
                sql += "    sucd_municipio NVARCHAR(100), ";
                sql += "    sucd_municipioclave NVARCHAR(50), ";
                sql += "    sucd_localidad NVARCHAR(100), ";
                sql += "    sucd_localidadclave NVARCHAR(50), ";
                sql += "    sucd_pais NVARCHAR(100), ";
                sql += "    sucd_paisclave NVARCHAR(50), ";
                sql += "    sucd_cp NVARCHAR(50), ";
                sql += "    sucd_referencia NVARCHAR(500), ";
                // As a TINYINT, sucd_status holds values from 0 to 255.
                sql += "    sucd_status TINYINT ";
                sql += "); " + Environment.NewLine;

                // Both indexes are nonclustered and the table has no clustered index, so its rows
                // stay in a heap. These indexes let filters on sucd_idsucursal or sucd_iddireccion
                // seek instead of scanning the table. The index names repeat the column names,
                // which is allowed because index names only have to be unique within their table.
                sql += "CREATE NONCLUSTERED INDEX sucd_idsucursal ON sucursalesdirecciones(sucd_idsucursal); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX sucd_iddireccion ON sucursalesdirecciones(sucd_iddireccion); " + Environment.NewLine;

                // The tag passed to FinSql matches the suffix of the method name, 5-04122023v2, so
                // keep the two in step when this method is copied for a new change.
                sql += ClassC.FinSql("5-04122023v2");

                // Storing the procedure is a separate call from running it; when storing fails,
                // upsql is never called and false is returned.
                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    // Only this call runs the schema change, and its result becomes the method's
                    // return value.
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Rebuilds sucursalesvehiculos with the same drop, store and call sequence as
        /// GuardarSql5_04122023v2, and any rows already in the table are discarded.
        /// </summary>
        public bool GuardarSql5_04122023v3()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'sucursalesvehiculos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE sucursalesvehiculos; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE sucursalesvehiculos ";
                sql += "( ";
                sql += "    sucv_consecutivo BIGINT, ";
                sql += "    sucv_idsucursal INT, ";
                sql += "    sucv_idvehiculo INT, ";
                sql += "    sucv_idconfiguracionvehicular INT, ";
                sql += "    sucv_configuracionvehicularclave NVARCHAR(50), ";
                sql += "    sucv_modelo NVARCHAR(300), ";
                sql += "    sucv_anio INT, ";
                // DECIMAL(13, 3) keeps three decimals and up to ten integer digits, so the largest
                // weight it can hold is 9999999999.999.
                sql += "    sucv_peso DECIMAL(13, 3), ";
                sql += "    sucv_placas NVARCHAR(50), ";
                sql += "    sucv_segurocivil NVARCHAR(500), ";
                sql += "    sucv_polizacivil NVARCHAR(50), ";
                sql += "    sucv_seguromedioambiente NVARCHAR(500), ";
                sql += "    sucv_polizamedioambiente NVARCHAR(50), ";
                sql += "    sucv_segurocarga NVARCHAR(500), ";
                sql += "    sucv_polizacarga NVARCHAR(50), ";
                // DECIMAL(12,2) allows up to ten integer digits and two decimals, so 1234567890.12
                // fits but 12345678901.00 does not.
                sql += "    sucv_primaseguro DECIMAL(12,2), ";
                sql += "    sucv_status TINYINT ";
                sql += "); " + Environment.NewLine;

                // As in the address table, the two nonclustered indexes cover lookups by branch id
                // and by vehicle id on a table that has no key.
                sql += "CREATE NONCLUSTERED INDEX sucv_idsucursal ON sucursalesvehiculos(sucv_idsucursal); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX sucv_idvehiculo ON sucursalesvehiculos(sucv_idvehiculo); " + Environment.NewLine;

                // The tag 5-04122023v3 must stay matched to the method name.
                sql += ClassC.FinSql("5-04122023v3");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Rebuilds sucursalesremolques, an eight-column table indexed on sucr_idsucursal and
        /// sucr_idremolque. As in the two steps before it, any existing rows are lost when the
        /// table is dropped.
        /// </summary>
        public bool GuardarSql5_04122023v4()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'sucursalesremolques' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE sucursalesremolques; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE sucursalesremolques ";
                sql += "( ";
                sql += "    sucr_consecutivo BIGINT, ";
                sql += "    sucr_idsucursal INT, ";
                sql += "    sucr_idremolque INT, ";
                sql += "    sucr_idsubtiporemolque INT, ";
                sql += "    sucr_subtiporemolqueclave NVARCHAR(50), ";
                sql += "    sucr_modelo NVARCHAR(300), ";
                sql += "    sucr_placas NVARCHAR(50), ";
                sql += "    sucr_status TINYINT ";
                sql += "); " + Environment.NewLine;

                sql += "CREATE NONCLUSTERED INDEX sucr_idsucursal ON sucursalesremolques(sucr_idsucursal); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX sucr_idremolque ON sucursalesremolques(sucr_idremolque); " + Environment.NewLine;

                // The FinSql tag follows the same suffix rule as the other steps.
                sql += ClassC.FinSql("5-04122023v4");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Rebuilds empleadosdirecciones. Unlike the three branch tables, it has no consecutive
        /// column and its last column is empd_favorita instead of a status column.
        /// </summary>
        public bool GuardarSql5_04122023v5()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'empleadosdirecciones' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE empleadosdirecciones; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE empleadosdirecciones ";
                sql += "( ";
                sql += "    empd_idempleado INT, ";
                sql += "    empd_iddireccion INT, ";
                sql += "    empd_direccion NVARCHAR(300), ";
                sql += "    empd_razonsocial NVARCHAR(500), ";
                sql += "    empd_rfc NVARCHAR(50), ";
                // The license number and the empd_idcatfigura/empd_catfiguraclave pair sit next to
                // the address columns, so each row carries both the person's data and the address.
                sql += "    empd_licencia NVARCHAR(50), ";
                sql += "    empd_idcatfigura INT, ";
                sql += "    empd_catfiguraclave NVARCHAR(30), ";
                sql += "    empd_calle NVARCHAR(100), ";
                sql += "    empd_numext NVARCHAR(50), ";
                sql += "    empd_numint NVARCHAR(50), ";
                sql += "    empd_colonia NVARCHAR(100), ";
                sql += "    empd_coloniaclave NVARCHAR(50), ";
                sql += "    empd_estado NVARCHAR(100), ";
                sql += "    empd_estadoclave NVARCHAR(50), ";
                sql += "    empd_municipio NVARCHAR(100), ";
                sql += "    empd_municipioclave NVARCHAR(50), ";
                sql += "    empd_localidad NVARCHAR(100), ";
                sql += "    empd_localidadclave NVARCHAR(50), ";
                sql += "    empd_pais NVARCHAR(100), ";
                sql += "    empd_paisclave NVARCHAR(50), ";
                sql += "    empd_cp NVARCHAR(50), ";
                sql += "    empd_referencia NVARCHAR(500), ";
                sql += "    empd_favorita TINYINT ";
                sql += "); " + Environment.NewLine;

                // The indexes on empd_idempleado and empd_iddireccion follow the same pattern as
                // those on the branch tables.
                sql += "CREATE NONCLUSTERED INDEX empd_idempleado ON empleadosdirecciones(empd_idempleado); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX empd_iddireccion ON empleadosdirecciones(empd_iddireccion); " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v5");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Changes clientesdirecciones in place instead of rebuilding it, so existing rows survive.
        /// It adds the location id and location type columns, then removes clid_consecutivo
        /// together with its index.
        /// </summary>
        public bool GuardarSql5_04122023v6()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                // The check tests only clid_idubicacion, and clid_tipoubicacion is added in the
                // same block. If the first column already exists, this step does not add the
                // second one either.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'clientesdirecciones' AND [COLUMN_NAME] = 'clid_idubicacion' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES fills existing rows with the default instead of NULL, so every
                // current address gets clid_idubicacion = 1 and clid_tipoubicacion = 'Destino'.
                // Without it, the nullable columns would stay NULL on old rows.
                sql += "    ALTER TABLE clientesdirecciones ADD clid_idubicacion INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE clientesdirecciones ADD clid_tipoubicacion NVARCHAR(30) NULL DEFAULT 'Destino' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                // The index has to be dropped before the column, because SQL Server refuses to
                // drop a column that an index still references. Both statements use IF EXISTS, so
                // a second run does nothing.
                sql += "DROP INDEX IF EXISTS clid_consecutivo ON clientesdirecciones; ";
                sql += "ALTER TABLE clientesdirecciones DROP COLUMN IF EXISTS clid_consecutivo; " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v6");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds five counter and flag columns to articulos, and existing rows get 0 in each of
        /// them.
        /// </summary>
        public bool GuardarSql5_04122023v7()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only art_numcombosgru is checked, so the other four columns are added only
                // together with it. A table that already has art_numcombosgru is left as it is,
                // even if some of the other four are absent.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_numcombosgru' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE articulos ADD art_numcombosgru INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE articulos ADD art_numcombosres INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE articulos ADD art_numcodigos INT NULL DEFAULT 0 WITH VALUES; ";
                // The TINYINT flags hold values from 0 to 255, while the INT counters can hold
                // much larger values; WITH VALUES starts every existing article at 0.
                sql += "    ALTER TABLE articulos ADD art_comboreceta TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE articulos ADD art_venderenm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v7");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Reshapes articuloscombos by dropping com_status with its index and renaming com_idcombo
        /// to com_idartpadre.
        /// </summary>
        public bool GuardarSql5_04122023v8()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                // The index is dropped before the column for the same reason as in
                // GuardarSql5_04122023v6, and both statements are conditional, so later runs
                // change nothing.
                sql += "DROP INDEX IF EXISTS com_status ON articuloscombos; ";
                sql += "ALTER TABLE articuloscombos DROP COLUMN IF EXISTS com_status; " + Environment.NewLine;

                // The rename is guarded on the old name. After the first run com_idcombo no longer
                // exists, so the rename is skipped.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'articuloscombos' AND [COLUMN_NAME] = 'com_idcombo' ";
                sql += ") ";
                sql += "BEGIN ";
                // sp_rename takes the old name qualified as schema.table.column, the new bare
                // column name, and the object type 'COLUMN'. After this step, any query that still
                // names com_idcombo fails.
                sql += "    EXEC sp_rename 'dbo.articuloscombos.com_idcombo', 'com_idartpadre', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v8");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds two display flags to ambienteventas and renames amb_vendersinexistencia to
        /// amb_validarexistencia.
        /// </summary>
        public bool GuardarSql5_04122023v9()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                // The add block depends on amb_imprimircodigoarticulo alone, so
                // amb_mostrarexistencias is added only together with it.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimircodigoarticulo' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambienteventas ADD amb_imprimircodigoarticulo TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE ambienteventas ADD amb_mostrarexistencias TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_vendersinexistencia' ";
                sql += ") ";
                sql += "BEGIN ";
                // A rename keeps the stored values, so each row reads the same value under
                // amb_validarexistencia that it held under the old name.
                sql += "    EXEC sp_rename 'dbo.ambienteventas.amb_vendersinexistencia', 'amb_validarexistencia', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v9");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds amb_idarticuloconsumo to ambienterestaurant, and existing rows get 0 through WITH
        /// VALUES.
        /// </summary>
        public bool GuardarSql5_04122023v10()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambienterestaurant' AND [COLUMN_NAME] = 'amb_idarticuloconsumo' ";
                sql += ") ";
                sql += "BEGIN ";
                // A value of 0 is what old rows hold after this step, so code reading the column
                // sees 0 rather than NULL for them.
                sql += "    ALTER TABLE ambienterestaurant ADD amb_idarticuloconsumo INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v10");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Cleans up ticketsdetalle: drops det_precioreal, renames det_costofinal and
        /// det_compradoconfactura, and replaces missing discount text with '0'.
        /// </summary>
        public bool GuardarSql5_04122023v11()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                // DROP COLUMN IF EXISTS turns this statement into a no-op on later runs.
                sql += "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_precioreal; " + Environment.NewLine;

                // Both renames are guarded on the old names, so each runs once; they touch
                // different columns, so their order does not matter.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_costofinal' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    EXEC sp_rename 'dbo.ticketsdetalle.det_costofinal', 'det_costo', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_compradoconfactura' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    EXEC sp_rename 'dbo.ticketsdetalle.det_compradoconfactura', 'det_compraespecial', 'COLUMN'; ";
                sql += "END " + Environment.NewLine;

                // Only ticket lines without a discount or discount amount get '0'; stored
                // discounts are kept.
                sql += "UPDATE ticketsdetalle SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; " + Environment.NewLine;
                // The comparison with '' shows that these discount columns hold text. Both UPDATE
                // statements run on every call, but they change nothing once no NULL or empty
                // values remain.
                sql += "UPDATE ticketsdetalle SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v11");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_descuentoporciento to ticketsdetalle. This step and each step through
        /// GuardarSql5_04122023v25 add exactly one column to that table under its own existence
        /// check.
        /// </summary>
        public bool GuardarSql5_04122023v12()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                sql += ") ";
                sql += "BEGIN ";
                // NVARCHAR(14) stores the number as text of at most 14 characters, such as
                // '-123456789.123'. Combined with WITH VALUES, the default gives every existing
                // ticket line the string '0', the same value GuardarSql5_04122023v11 writes into
                // empty discount columns.
                sql += "    ALTER TABLE ticketsdetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v12");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_m2 to ticketsdetalle as a TINYINT flag.
        /// </summary>
        public bool GuardarSql5_04122023v13()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_m2' ";
                sql += ") ";
                sql += "BEGIN ";
                // Unlike the text amount columns, this is a numeric flag, and existing lines get
                // 0.
                sql += "    ALTER TABLE ticketsdetalle ADD det_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v13");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_tipocambio as the only DECIMAL column among the ticketsdetalle additions in
        /// this series.
        /// </summary>
        public bool GuardarSql5_04122023v14()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_tipocambio' ";
                sql += ") ";
                sql += "BEGIN ";
                // DECIMAL(14,4) holds up to ten integer digits and four decimals, such as 17.2534.
                // With the default of 1 and WITH VALUES, existing lines get a rate of 1.0000, so
                // multiplying by it leaves old amounts unchanged.
                sql += "    ALTER TABLE ticketsdetalle ADD det_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v14");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_precioplano as text with the usual '0' default.
        /// </summary>
        public bool GuardarSql5_04122023v15()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_precioplano' ";
                sql += ") ";
                sql += "BEGIN ";
                // Existing lines read '0' after this step rather than NULL, so code that parses
                // the text gets a number for old rows.
                sql += "    ALTER TABLE ticketsdetalle ADD det_precioplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v15");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_importeplano under its own check.
        /// </summary>
        public bool GuardarSql5_04122023v16()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeplano' ";
                sql += ") ";
                sql += "BEGIN ";
                // Each change is stored and run as a separate upsql, so when this step fails the
                // column added by GuardarSql5_04122023v15 stays in place.
                sql += "    ALTER TABLE ticketsdetalle ADD det_importeplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v16");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_descuentounitario to ticketsdetalle, following the same text-with-'0' pattern.
        /// </summary>
        public bool GuardarSql5_04122023v17()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentounitario' ";
                sql += ") ";
                sql += "BEGIN ";
                // The length limit of 14 characters includes the sign and the decimal point, so
                // '1234567890.123' (14 characters) fits while a longer string is rejected.
                sql += "    ALTER TABLE ticketsdetalle ADD det_descuentounitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v17");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_descuentoimporteunitario, which pairs with det_descuentounitario added in the
        /// step before it.
        /// </summary>
        public bool GuardarSql5_04122023v18()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitario' ";
                sql += ") ";
                sql += "BEGIN ";
                // The check and the ADD name the same column, so this step adds the column once
                // and then becomes a no-op.
                sql += "    ALTER TABLE ticketsdetalle ADD det_descuentoimporteunitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v18");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_precioplanom1. From here on, the m1 columns added through
        /// GuardarSql5_04122023v25 each have their own check, so a database that already has some
        /// of them gets only the missing ones.
        /// </summary>
        public bool GuardarSql5_04122023v19()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_precioplanom1' ";
                sql += ") ";
                sql += "BEGIN ";
                // Existing ticket lines get '0' through WITH VALUES.
                sql += "    ALTER TABLE ticketsdetalle ADD det_precioplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v19");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_importeplanom1 as NVARCHAR(14) with a '0' default.
        /// </summary>
        public bool GuardarSql5_04122023v20()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeplanom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketsdetalle ADD det_importeplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                // The tag 5-04122023v20 must match the method suffix, as in every step.
                sql += ClassC.FinSql("5-04122023v20");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_preciom1 under the same single-column existence check.
        /// </summary>
        public bool GuardarSql5_04122023v21()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_preciom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketsdetalle ADD det_preciom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v21");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_preciounitariom1 as text with a '0' default.
        /// </summary>
        public bool GuardarSql5_04122023v22()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_preciounitariom1' ";
                sql += ") ";
                sql += "BEGIN ";
                // Like the other amount columns, the value is stored as text, so arithmetic on it
                // needs a conversion to a numeric type.
                sql += "    ALTER TABLE ticketsdetalle ADD det_preciounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v22");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_importem1 under its own check.
        /// </summary>
        public bool GuardarSql5_04122023v23()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importem1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketsdetalle ADD det_importem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v23");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_importeunitariom1 with the same '0' default for existing lines.
        /// </summary>
        public bool GuardarSql5_04122023v24()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeunitariom1' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketsdetalle ADD det_importeunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v24");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            return Resultado;
        }

        /// <summary>
        /// Adds det_descuentom1, the last of the m1 columns in this series.
        /// </summary>
        public bool GuardarSql5_04122023v25()
        {
            bool Resultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Resultado)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentom1' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES gives old rows '0', the same starting value the other discount
                // columns receive.
                sql += "    ALTER TABLE ticketsdetalle ADD det_descuentom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("5-04122023v25");

                Resultado = ClassC.GuardarSpNube(sql);
                if (Resultado)
                {
                    Resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            // Like every step, this returns the result of the last of the three calls it reached:
            // false from BorrarSpNube or GuardarSpNube, or the result of LlamarSpNube.
            return Resultado;
        }

        #endregion
    }
}
