/*
 * Adds 24 public methods to claseActualizarLocal. Each applies one schema change to the local SQL
 * Server database through a stored procedure named upsql that is rebuilt each time. Every method
 * makes the same chain of ClassC calls: it drops any existing upsql, then builds the procedure
 * text from InicioSql("upsql"), its own T-SQL statements and FinSql with a tag unique to that
 * method. It then saves that text with GuardarSpLocal and runs it with LlamarSpLocal. Each call
 * runs only if the one before returned true, and the method returns the last result it got, so
 * false means the chain stopped at the step that failed. All methods share the single procedure
 * name upsql, so two of them running at once would replace each other's procedure.
 */
using System;

using System.Windows.Forms;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Security.Cryptography;

using MySql.Data.MySqlClient;
using System.Management;
using System.Security.Cryptography.X509Certificates;


namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Rebuilds sucursalesdirecciones from nothing: a guarded DROP TABLE is followed by CREATE
        /// TABLE, so any rows the table held are gone after each successful run, and a second run
        /// empties a populated table again. Returns true only when dropping upsql, saving the new
        /// upsql and calling it all report success.
        /// </summary>
        public bool GuardarSql5_04122023v2()
        {
            string consulta = string.Empty;
            // DROP PROCEDURE IF EXISTS succeeds whether or not an earlier method left upsql
            // behind. The drop comes first because the text saved below reuses the same procedure
            // name.
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                // The text is assembled strictly in the order InicioSql output, body statements,
                // FinSql output, and GuardarSpLocal receives it in that order. Body statements
                // must therefore be appended between these two calls.
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF EXISTS ";
                consulta += "( ";
                // TOP 1 1 only probes for a matching row and the constant is never read, so EXISTS
                // turns true as soon as INFORMATION_SCHEMA.TABLES lists a table with this name.
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.TABLES ";
                consulta += "    WHERE[TABLE_NAME] = 'sucursalesdirecciones' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "DROP TABLE sucursalesdirecciones; ";
                // Environment.NewLine separates statements in the saved text. Fragments inside one
                // statement are joined only by their trailing spaces, so removing a trailing space
                // would fuse words, e.g. 'TABLES' and 'WHERE' would become 'TABLESWHERE'.
                consulta += "END " + Environment.NewLine;
                consulta += "CREATE TABLE sucursalesdirecciones ";
                consulta += "( ";
                // No primary key, identity or NOT NULL is declared, so every column accepts NULL
                // and duplicate rows are allowed. sucd_consecutivo is BIGINT, while the id columns
                // are INT.
                consulta += "    sucd_consecutivo BIGINT, ";
                consulta += "    sucd_idsucursal INT, ";
                consulta += "    sucd_iddireccion INT, ";
                consulta += "    sucd_direccion NVARCHAR(300), ";
                consulta += "    sucd_idubicacion INT, ";
                consulta += "    sucd_tipoubicacion NVARCHAR(30), ";
                consulta += "    sucd_razonsocial NVARCHAR(500), ";
                consulta += "    sucd_rfc NVARCHAR(50), ";
                consulta += "    sucd_calle NVARCHAR(100), ";
                consulta += "    sucd_numext NVARCHAR(50), ";
                consulta += "    sucd_numint NVARCHAR(50), ";
                consulta += "    sucd_colonia NVARCHAR(100), ";
                consulta += "    sucd_coloniaclave NVARCHAR(50), ";
                consulta += "    sucd_estado NVARCHAR(100), ";
                consulta += "    sucd_estadoclave NVARCHAR(50), ";
                consulta += "    sucd_municipio NVARCHAR(100), ";
                consulta += "    sucd_municipioclave NVARCHAR(50), ";
                consulta += "    sucd_localidad NVARCHAR(100), ";
                consulta += "    sucd_localidadclave NVARCHAR(50), ";
                consulta += "    sucd_pais NVARCHAR(100), ";
                consulta += "    sucd_paisclave NVARCHAR(50), ";
                consulta += "    sucd_cp NVARCHAR(50), ";
                consulta += "    sucd_referencia NVARCHAR(500), ";
                // TINYINT holds 0 through 255, so sucd_status cannot store negative values.
                consulta += "    sucd_status TINYINT ";
                consulta += "); " + Environment.NewLine;
                // The two nonclustered indexes support lookups by sucd_idsucursal and by
                // sucd_iddireccion. Each index is named after its column, and index names only
                // need to be unique within their table.
                consulta += "CREATE NONCLUSTERED INDEX sucd_idsucursal ON sucursalesdirecciones(sucd_idsucursal); " + Environment.NewLine;
                consulta += "CREATE NONCLUSTERED INDEX sucd_iddireccion ON sucursalesdirecciones(sucd_iddireccion); " + Environment.NewLine;
                // Each method passes a different tag to FinSql. Whatever FinSql builds from it is
                // the last part of the procedure text.
                consulta += ClassC.FinSql("5-04122023v2");
                // GuardarSpLocal is reached only if the drop returned true. If the save returns
                // false, the call below is skipped and false is returned.
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    // The body statements take effect through this call, and its result becomes
                    // the method's return value.
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Uses the same drop-and-recreate sequence as GuardarSql5_04122023v2, here for
        /// sucursalesvehiculos, so existing rows are discarded on each successful run.
        /// </summary>
        public bool GuardarSql5_04122023v3()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.TABLES ";
                consulta += "    WHERE[TABLE_NAME] = 'sucursalesvehiculos' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "DROP TABLE sucursalesvehiculos; ";
                consulta += "END " + Environment.NewLine;
                consulta += "CREATE TABLE sucursalesvehiculos ";
                consulta += "( ";
                consulta += "    sucv_consecutivo BIGINT, ";
                consulta += "    sucv_idsucursal INT, ";
                consulta += "    sucv_idvehiculo INT, ";
                consulta += "    sucv_idconfiguracionvehicular INT, ";
                consulta += "    sucv_configuracionvehicularclave NVARCHAR(50), ";
                consulta += "    sucv_modelo NVARCHAR(300), ";
                // sucv_anio is a plain INT with no range check.
                consulta += "    sucv_anio INT, ";
                // DECIMAL(13, 3) keeps three decimals and ten integer digits, so the largest
                // storable weight is 9999999999.999. A value such as 12.3456 is rounded to 12.346.
                consulta += "    sucv_peso DECIMAL(13, 3), ";
                consulta += "    sucv_placas NVARCHAR(50), ";
                consulta += "    sucv_segurocivil NVARCHAR(500), ";
                consulta += "    sucv_polizacivil NVARCHAR(50), ";
                consulta += "    sucv_seguromedioambiente NVARCHAR(500), ";
                consulta += "    sucv_polizamedioambiente NVARCHAR(50), ";
                consulta += "    sucv_segurocarga NVARCHAR(500), ";
                consulta += "    sucv_polizacarga NVARCHAR(50), ";
                // DECIMAL(12,2) keeps two decimals, so sucv_primaseguro tops out at 9999999999.99.
                consulta += "    sucv_primaseguro DECIMAL(12,2), ";
                consulta += "    sucv_status TINYINT ";
                consulta += "); " + Environment.NewLine;
                // Indexes on sucv_idsucursal and sucv_idvehiculo. They are created after the table
                // in the same procedure, so they exist only if CREATE TABLE above succeeded.
                consulta += "CREATE NONCLUSTERED INDEX sucv_idsucursal ON sucursalesvehiculos(sucv_idsucursal); " + Environment.NewLine;
                consulta += "CREATE NONCLUSTERED INDEX sucv_idvehiculo ON sucursalesvehiculos(sucv_idvehiculo); " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v3");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Recreates sucursalesremolques with eight columns, using the same guarded DROP then
        /// CREATE. Existing rows are lost each time it runs successfully.
        /// </summary>
        public bool GuardarSql5_04122023v4()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.TABLES ";
                consulta += "    WHERE[TABLE_NAME] = 'sucursalesremolques' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "DROP TABLE sucursalesremolques; ";
                consulta += "END " + Environment.NewLine;
                consulta += "CREATE TABLE sucursalesremolques ";
                consulta += "( ";
                consulta += "    sucr_consecutivo BIGINT, ";
                consulta += "    sucr_idsucursal INT, ";
                consulta += "    sucr_idremolque INT, ";
                // sucr_idsubtiporemolque is an INT id, and sucr_subtiporemolqueclave beside it is
                // stored as text of up to 50 characters.
                consulta += "    sucr_idsubtiporemolque INT, ";
                consulta += "    sucr_subtiporemolqueclave NVARCHAR(50), ";
                consulta += "    sucr_modelo NVARCHAR(300), ";
                consulta += "    sucr_placas NVARCHAR(50), ";
                consulta += "    sucr_status TINYINT ";
                consulta += "); " + Environment.NewLine;
                // Indexes on sucr_idsucursal and sucr_idremolque. As in the other rebuilt tables,
                // no uniqueness is enforced by them.
                consulta += "CREATE NONCLUSTERED INDEX sucr_idsucursal ON sucursalesremolques(sucr_idsucursal); " + Environment.NewLine;
                consulta += "CREATE NONCLUSTERED INDEX sucr_idremolque ON sucursalesremolques(sucr_idremolque); " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v4");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Recreates empleadosdirecciones. Unlike the three sucursales tables, it has no
        /// consecutivo column and ends with empd_favorita instead of a status column. Existing rows
        /// are dropped each successful run.
        /// </summary>
        public bool GuardarSql5_04122023v5()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.TABLES ";
                consulta += "    WHERE[TABLE_NAME] = 'empleadosdirecciones' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "DROP TABLE empleadosdirecciones; ";
                consulta += "END " + Environment.NewLine;
                consulta += "CREATE TABLE empleadosdirecciones ";
                consulta += "( ";
                // The table starts with empd_idempleado. Both indexes created below are
                // nonclustered, so the table has no clustered index and is stored as a heap.
                consulta += "    empd_idempleado INT, ";
                consulta += "    empd_iddireccion INT, ";
                consulta += "    empd_direccion NVARCHAR(300), ";
                consulta += "    empd_razonsocial NVARCHAR(500), ";
                consulta += "    empd_rfc NVARCHAR(50), ";
                consulta += "    empd_licencia NVARCHAR(50), ";
                consulta += "    empd_idcatfigura INT, ";
                consulta += "    empd_catfiguraclave NVARCHAR(30), ";
                consulta += "    empd_calle NVARCHAR(100), ";
                consulta += "    empd_numext NVARCHAR(50), ";
                consulta += "    empd_numint NVARCHAR(50), ";
                consulta += "    empd_colonia NVARCHAR(100), ";
                consulta += "    empd_coloniaclave NVARCHAR(50), ";
                consulta += "    empd_estado NVARCHAR(100), ";
                consulta += "    empd_estadoclave NVARCHAR(50), ";
                consulta += "    empd_municipio NVARCHAR(100), ";
                consulta += "    empd_municipioclave NVARCHAR(50), ";
                consulta += "    empd_localidad NVARCHAR(100), ";
                consulta += "    empd_localidadclave NVARCHAR(50), ";
                consulta += "    empd_pais NVARCHAR(100), ";
                consulta += "    empd_paisclave NVARCHAR(50), ";
                consulta += "    empd_cp NVARCHAR(50), ";
                consulta += "    empd_referencia NVARCHAR(500), ";
                // TINYINT again limits empd_favorita to 0 through 255, and nothing here restricts
                // it to 0 and 1.
                consulta += "    empd_favorita TINYINT ";
                consulta += "); " + Environment.NewLine;
                consulta += "CREATE NONCLUSTERED INDEX empd_idempleado ON empleadosdirecciones(empd_idempleado); " + Environment.NewLine;
                consulta += "CREATE NONCLUSTERED INDEX empd_iddireccion ON empleadosdirecciones(empd_iddireccion); " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v5");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Changes zzclientesdirecciones in place instead of recreating it, so its existing rows
        /// survive: two columns are added and clid_consecutivo is removed.
        /// </summary>
        public bool GuardarSql5_04122023v6()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                // The guard checks only clid_idubicacion, yet its block adds two columns. A table
                // that already has clid_idubicacion gets neither column, and a repeat run adds
                // nothing.
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'zzclientesdirecciones' AND [COLUMN_NAME] = 'clid_idubicacion' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // WITH VALUES writes the default into existing rows instead of leaving them NULL.
                // Every current address row gets clid_idubicacion 1 and clid_tipoubicacion
                // 'Destino', and later inserts that omit these columns get the same defaults.
                consulta += "    ALTER TABLE zzclientesdirecciones ADD clid_idubicacion INT NULL DEFAULT 1 WITH VALUES; ";
                consulta += "    ALTER TABLE zzclientesdirecciones ADD clid_tipoubicacion NVARCHAR(30) NULL DEFAULT 'Destino' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                // The index is dropped before its column because SQL Server refuses to drop a
                // column that an index still references; swapping these two statements would make
                // the ALTER fail while the index exists. Both statements use IF EXISTS, so a
                // repeat run finds nothing and continues.
                consulta += "DROP INDEX IF EXISTS clid_consecutivo ON zzclientesdirecciones; " + Environment.NewLine;
                consulta += "ALTER TABLE zzclientesdirecciones DROP COLUMN IF EXISTS clid_consecutivo; " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v6");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds five columns to zzarticulos in one guarded block keyed on art_numcombosgru alone.
        /// If that column already exists, none of the other four are added.
        /// </summary>
        public bool GuardarSql5_04122023v7()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'zzarticulos' AND [COLUMN_NAME] = 'art_numcombosgru' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Three INT counters and two TINYINT flags are added, and WITH VALUES sets all
                // five to 0 on every existing article row.
                consulta += "    ALTER TABLE zzarticulos ADD art_numcombosgru INT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "    ALTER TABLE zzarticulos ADD art_numcombosres INT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "    ALTER TABLE zzarticulos ADD art_numcodigos INT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "    ALTER TABLE zzarticulos ADD art_comboreceta TINYINT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "    ALTER TABLE zzarticulos ADD art_venderenm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v7");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Drops com_status from zzarticuloscombos and renames com_idcombo to com_idartpadre. Both
        /// steps are written so that running the method again changes nothing.
        /// </summary>
        public bool GuardarSql5_04122023v8()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                // The index com_status comes off first for the same reason as in
                // GuardarSql5_04122023v6: the column cannot be dropped while an index references
                // it.
                consulta += "DROP INDEX IF EXISTS com_status ON zzarticuloscombos; " + Environment.NewLine;
                consulta += "ALTER TABLE zzarticuloscombos DROP COLUMN IF EXISTS com_status; " + Environment.NewLine;
                // The rename runs only while com_idcombo still exists. After one successful run
                // the column is already com_idartpadre, and this block is skipped.
                consulta += "IF EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'zzarticuloscombos' AND [COLUMN_NAME] = 'com_idcombo' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // sp_rename takes the old name qualified as dbo.table.column, the new name bare,
                // and 'COLUMN' as the object type. The column's data moves with it unchanged.
                consulta += "    EXEC sp_rename 'dbo.zzarticuloscombos.com_idcombo', 'com_idartpadre', 'COLUMN'; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v8");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds two display flags to zzambienteventas and renames amb_vendersinexistencia to
        /// amb_validarexistencia. Each part has its own existence guard.
        /// </summary>
        public bool GuardarSql5_04122023v9()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                // The guard tests amb_imprimircodigoarticulo only, so amb_mostrarexistencias is
                // added only together with it.
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimircodigoarticulo' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Both new flags start at 0 on existing rows through WITH VALUES.
                consulta += "    ALTER TABLE zzambienteventas ADD amb_imprimircodigoarticulo TINYINT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "    ALTER TABLE zzambienteventas ADD amb_mostrarexistencias TINYINT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                // The rename is guarded by the presence of the old name, so a second run finds
                // amb_vendersinexistencia gone and skips it. Stored values are carried over as
                // they are, with no conversion.
                consulta += "IF EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_vendersinexistencia' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "    EXEC sp_rename 'dbo.zzambienteventas.amb_vendersinexistencia', 'amb_validarexistencia', 'COLUMN'; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v9");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Has no statements of its own between InicioSql and FinSql, so the procedure it saves and
        /// calls contains only what those two return for tag 5-04122023v10. The drop, save and call
        /// chain and its return value work as in the other methods.
        /// </summary>
        public bool GuardarSql5_04122023v10()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += ClassC.FinSql("5-04122023v10");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds amb_idarticuloconsumo to zzambienterestaurant, guarded on that same column, so a
        /// repeat run leaves the table unchanged.
        /// </summary>
        public bool GuardarSql5_04122023v11()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'zzambienterestaurant' AND [COLUMN_NAME] = 'amb_idarticuloconsumo' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Existing rows receive 0 through WITH VALUES. The column stays nullable.
                consulta += "    ALTER TABLE zzambienterestaurant ADD amb_idarticuloconsumo INT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v11");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Reshapes ticketsdetalle: one column is dropped, two are renamed, and empty discount
        /// values are filled in. Every step is conditional, so a repeat run makes no further
        /// changes.
        /// </summary>
        public bool GuardarSql5_04122023v12()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                // Dropping det_precioreal discards whatever it held. No index is dropped first
                // here, and IF EXISTS lets a later run pass once the column is gone.
                consulta += "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_precioreal; " + Environment.NewLine;
                // Renames det_costofinal to det_costo only while the old name is present, keeping
                // the stored values.
                consulta += "IF EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_costofinal' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "    EXEC sp_rename 'dbo.ticketsdetalle.det_costofinal', 'det_costo', 'COLUMN'; ";
                consulta += "END " + Environment.NewLine;
                // Same guarded rename pattern, turning det_compradoconfactura into
                // det_compraespecial.
                consulta += "IF EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_compradoconfactura' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "    EXEC sp_rename 'dbo.ticketsdetalle.det_compradoconfactura', 'det_compraespecial', 'COLUMN'; ";
                consulta += "END " + Environment.NewLine;
                // Only ticket lines without a discount or discount amount get '0', written as
                // quoted text; stored discounts are kept.
                consulta += "UPDATE ticketsdetalle SET det_descuento = '0' WHERE det_descuento IS NULL OR det_descuento = ''; " + Environment.NewLine;
                consulta += "UPDATE ticketsdetalle SET det_descuentoimporte = '0' WHERE det_descuentoimporte IS NULL OR det_descuentoimporte = ''; " + Environment.NewLine;
                // The updates above are part of the procedure body, so they run during the upsql
                // call, after both renames in the same procedure.
                consulta += ClassC.FinSql("5-04122023v12");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_descuentoporciento to ticketsdetalle. From here to the end of the file, each
        /// method adds exactly one column and guards on that same column, so the check and the
        /// change always match.
        /// </summary>
        public bool GuardarSql5_04122023v13()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // The column is NVARCHAR(14), so the number is stored as text: '0' is quoted, WITH
                // VALUES writes it into every existing ticket line, and a value longer than 14
                // characters, such as '123456789.123456' (16), does not fit.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v13");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds the det_m2 flag to ticketsdetalle, skipped once the column exists.
        /// </summary>
        public bool GuardarSql5_04122023v14()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_m2' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // TINYINT with default 0, so existing ticket lines start with the flag at 0, and
                // values are limited to 0 through 255.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v14");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_tipocambio to ticketsdetalle, guarded by its own name.
        /// </summary>
        public bool GuardarSql5_04122023v15()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_tipocambio' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // DECIMAL(14,4) holds up to 9999999999.9999. The default 1 is stored as 1.0000 on
                // every existing line through WITH VALUES, so old lines keep a factor of one.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v15");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_precioplano as text with default '0', in the same one-column guarded form as
        /// GuardarSql5_04122023v13.
        /// </summary>
        public bool GuardarSql5_04122023v16()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_precioplano' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // A 14-character limit still allows values like '-1234567.12345', which is exactly
                // 14 characters including the sign and the point.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_precioplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v16");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_importeplano to ticketsdetalle, with the same NVARCHAR(14) type and '0' default
        /// as the other text-stored amounts.
        /// </summary>
        public bool GuardarSql5_04122023v17()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeplano' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Existing ticket lines get '0' through WITH VALUES, and a second run finds the
                // column and skips the ALTER.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_importeplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v17");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_descuentounitario, guarded on that column, following the same pattern as
        /// det_descuentoporciento.
        /// </summary>
        public bool GuardarSql5_04122023v18()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentounitario' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Stored as text with default '0', so existing lines start with no unit discount
                // in this column.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_descuentounitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v18");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_descuentoimporteunitario. At 28 characters it is the longest column name in
        /// this file, well within the SQL Server limit of 128.
        /// </summary>
        public bool GuardarSql5_04122023v19()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitario' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Same NVARCHAR(14) type and '0' default written into existing rows.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_descuentoimporteunitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v19");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_precioplanom1. This is the first of six methods that each add one m1-suffixed
        /// text column to ticketsdetalle.
        /// </summary>
        public bool GuardarSql5_04122023v20()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_precioplanom1' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Existing lines receive '0'. The column stays nullable, so inserts that pass NULL
                // explicitly store NULL.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_precioplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v20");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_importeplanom1, guarded on its own name so a repeat run is a no-op.
        /// </summary>
        public bool GuardarSql5_04122023v21()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeplanom1' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Text column of up to 14 characters, initialised to '0' on existing rows.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_importeplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v21");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_preciom1 to ticketsdetalle in the same guarded single-column form.
        /// </summary>
        public bool GuardarSql5_04122023v22()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_preciom1' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Default '0' is applied to existing rows by WITH VALUES and to later inserts that
                // omit the column.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_preciom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v22");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_preciounitariom1, skipped once the column is present.
        /// </summary>
        public bool GuardarSql5_04122023v23()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_preciounitariom1' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Same 14-character text type and '0' default as the other m1 columns.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_preciounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v23");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_importem1 to ticketsdetalle, with its own existence check.
        /// </summary>
        public bool GuardarSql5_04122023v24()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importem1' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Existing ticket lines get '0'. Values longer than 14 characters do not fit.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_importem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v24");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            return answ;
        }

        /// <summary>
        /// Adds det_importeunitariom1. This is the last change in the file, and like the others it
        /// returns false at the first ClassC step that fails.
        /// </summary>
        public bool GuardarSql5_04122023v25()
        {
            string consulta = string.Empty;
            bool answ = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (answ == true)
            {
                consulta = ClassC.InicioSql("upsql");
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_importeunitariom1' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Stored as NVARCHAR(14) with default '0', written into every existing ticket line
                // by WITH VALUES.
                consulta += "    ALTER TABLE ticketsdetalle ADD det_importeunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                consulta += "END " + Environment.NewLine;
                consulta += ClassC.FinSql("5-04122023v25");
                answ = ClassC.GuardarSpLocal(consulta);
                if (answ == true)
                {
                    answ = ClassC.LlamarSpLocal("upsql");
                }
            }
            // The result is the LlamarSpLocal outcome when all three steps ran, or the false from
            // whichever earlier step stopped the chain.
            return answ;
        }
    }
}
