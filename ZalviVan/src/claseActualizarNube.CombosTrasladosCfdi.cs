/*
 * Each method brings the cloud database to one schema or data revision, with one variant for SQL
 * Server and, for some revisions, one for MySQL. Every method builds a single script as a string,
 * starting with the text from ClassC.InicioSql or InicioMy and ending with the text from FinSql or
 * FinMy plus the revision tag. It then passes the script to ClassC.GuardarSpNube or
 * GuardarSpNubeMy and runs it by name ("upsql" or "upmy") through LlamarSpNube or LlamarSpNubeMy.
 * All methods share that one procedure name, so each call replaces the previous body. Each call
 * returns false at the first step that fails, and later steps are then skipped.
 */
using MySql.Data.MySqlClient;
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
		#region Versatil Sql Server 5-31122023
		/// <summary>
		/// Rebuilds the transfer-invoice tables (cfdistraslados and cfdistrasladosdetalle) and the
		/// product combo and code tables on SQL Server, and removes older tables. Existing rows in
		/// every table it recreates are lost, because each is dropped before it is created. Returns
		/// true only if removing the old procedure, saving the new script and running it all
		/// succeed.
		/// </summary>
		public bool GuardarSql5_31122023()
		{
			// Removes any earlier "upsql" first, so the script saved below can reuse that name. If
			// this fails, the method returns false without building or sending anything.
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				// This SQL Server script uses IF EXISTS checks against INFORMATION_SCHEMA.TABLES
				// for conditional drops, where the MySQL version below uses DROP TABLE IF EXISTS.
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'cfdisdetraslado' ";
				sql += ") ";
				sql += "BEGIN ";
				// The three DROP statements in this block depend only on whether cfdisdetraslado
				// is present; the other two tables are not checked on their own.
				sql += "DROP TABLE cfdisdetraslado; ";
				sql += "DROP TABLE cfdisdetrasladodetalle; ";
				sql += "DROP TABLE cfdisdetrasladopedimentos; ";
				sql += "END " + Environment.NewLine;
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'cfdistraslados' ";
				sql += ") ";
				sql += "BEGIN ";
				sql += "    DROP TABLE cfdistraslados; ";
				sql += "END" + Environment.NewLine;
				// Rows are identified by the local id, branch and terminal triple, which the first
				// index below covers in that order.
				sql += "CREATE TABLE cfdistraslados" + Environment.NewLine;
				sql += "( ";
				sql += "    cfd_idlocal INT, ";
				sql += "    cfd_idsucursal INT, ";
				sql += "    cfd_idterminal INT, ";
				sql += "    cfd_serie NVARCHAR(100), ";
				sql += "    cfd_folio NVARCHAR(100), ";
				sql += "    cfd_version NVARCHAR(10), ";
				sql += "    cfd_tipofactura NVARCHAR(30), ";
				sql += "    cfd_idcliente INT, ";
				sql += "    cfd_razonsocialcliente NVARCHAR(300), ";
				sql += "    cfd_rfccliente NVARCHAR(20), ";
				sql += "    cfd_idmotivocancelacion INT, ";
				sql += "    cfd_motivocancelacion NVARCHAR(300), ";
				// The cancellation date is kept as text, while the process date and the issue date
				// below are DATETIME.
				sql += "    cfd_fechacancelacion NVARCHAR(50), ";
				sql += "    cfd_cancelable NVARCHAR(300), ";
				sql += "    cfd_statusprocesocancelacion NVARCHAR(300), ";
				sql += "    cfd_fechaprocesocancelacion DATETIME, ";
				sql += "    cfd_uuidnumero NVARCHAR(100), ";
				sql += "    cfd_fechaemision DATETIME, ";
				sql += "    cfd_comentarios NVARCHAR(MAX), ";
				sql += "    cfd_idusuario INT, ";
				sql += "    cfd_enviadoxemail TINYINT, ";
				sql += "    cfd_subido TINYINT, ";
				sql += "    cfd_status TINYINT ";
				sql += ");" + Environment.NewLine;
				// In SQL Server an index name only has to be unique within its table, so naming an
				// index after its first column does not clash with same-named indexes on other
				// tables.
				sql += "CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdistraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal);" + Environment.NewLine;
				sql += "CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdistraslados(cfd_fechaemision);" + Environment.NewLine;
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'cfdistrasladosdetalle' ";
				sql += ") ";
				sql += "BEGIN ";
				sql += "    DROP TABLE cfdistrasladosdetalle; ";
				sql += "END" + Environment.NewLine;
				sql += "CREATE TABLE cfdistrasladosdetalle" + Environment.NewLine;
				sql += "( ";
				sql += "    det_idlocal INT, ";
				sql += "    det_idsucursal INT, ";
				sql += "    det_idterminal INT, ";
				// Quantities are stored as text (NVARCHAR(15)), so any numeric formatting or
				// parsing is left to whatever code reads and writes them.
				sql += "    det_cantidad NVARCHAR(15), ";
				sql += "    det_cantidad2 NVARCHAR(15), ";
				sql += "    det_descripcion NVARCHAR(MAX), ";
				sql += "    det_um NVARCHAR(100), ";
				sql += "    det_um2 NVARCHAR(50), ";
				sql += "    det_idarticulo INT, ";
				sql += "    det_idtemp INT, ";
				sql += "    det_posicion INT ";
				sql += ");" + Environment.NewLine;
				sql += "CREATE NONCLUSTERED INDEX det_idlocal ON cfdistrasladosdetalle(det_idlocal, det_idsucursal, det_idterminal);" + Environment.NewLine;
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'sucursalescartaporte' ";
				sql += ") ";
				sql += "BEGIN ";
				// sucursalescartaporte is only dropped here and is not recreated in this script.
				sql += "DROP TABLE sucursalescartaporte; ";
				sql += "END " + Environment.NewLine;
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'articuloscombosgrupo' ";
				sql += ") ";
				sql += "BEGIN ";
				sql += "DROP TABLE articuloscombosgrupo; ";
				sql += "END " + Environment.NewLine;
				sql += "CREATE TABLE articuloscombosgrupo ";
				sql += "( ";
				sql += "    com_idartpadre INT, ";
				sql += "    com_idarticulo INT, ";
				sql += "    com_cantidad NVARCHAR(14) ";
				sql += "); ";
				// articuloscombosgrupo and articuloscombosreceta have the same columns and each
				// gets an index named com_idartpadre. This works because each index belongs to a
				// different table.
				sql += "CREATE NONCLUSTERED INDEX com_idartpadre ON articuloscombosgrupo(com_idartpadre); " + Environment.NewLine;
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'articuloscombosreceta' ";
				sql += ") ";
				sql += "BEGIN ";
				sql += "DROP TABLE articuloscombosreceta; ";
				sql += "END " + Environment.NewLine;
				sql += "CREATE TABLE articuloscombosreceta ";
				sql += "( ";
				sql += "    com_idartpadre INT, ";
				sql += "    com_idarticulo INT, ";
				sql += "    com_cantidad NVARCHAR(14) ";
				sql += "); ";
				sql += "CREATE NONCLUSTERED INDEX com_idartpadre ON articuloscombosreceta(com_idartpadre); " + Environment.NewLine;
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'articuloscodigos' ";
				sql += ") ";
				sql += "BEGIN ";
				sql += "DROP TABLE articuloscodigos; ";
				sql += "END " + Environment.NewLine;
				sql += "CREATE TABLE articuloscodigos ";
				sql += "( ";
				sql += "    artc_idarticulo INT, ";
				sql += "    artc_codigo NVARCHAR(30) ";
				sql += "); ";
				sql += "CREATE NONCLUSTERED INDEX artc_idarticulo ON articuloscodigos(artc_idarticulo); " + Environment.NewLine;
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'articulosgrupos' ";
				sql += ") ";
				sql += "BEGIN ";
				// articulosgrupos is also dropped without being recreated, so this script ends
				// with removals only.
				sql += "DROP TABLE articulosgrupos; ";
				sql += "END " + Environment.NewLine;

				// The tag passed to FinSql matches the revision in the region name. The same
				// string format is used for every revision in this class.
				sql += ClassC.FinSql("5-31122023");
				// The script is run only if it was saved, so a failed save never runs an older
				// body still stored under "upsql".
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil My 5-31122023
		/// <summary>
		/// MySQL counterpart of GuardarSql5_31122023, producing the same tables with VARCHAR and
		/// TEXT in place of NVARCHAR. It differs in that it does not call a separate
		/// remove-procedure step before building the script.
		/// </summary>
		public bool GuardarMy5_31122023()
		{
			string sql = ClassC.InicioMy("upmy");
			// DROP TABLE IF EXISTS makes each removal independent, unlike the single check that
			// guards three drops in the SQL Server script.
			sql += "DROP TABLE IF EXISTS cfdisdetraslado; " + Environment.NewLine;
			sql += "DROP TABLE IF EXISTS cfdisdetrasladodetalle; " + Environment.NewLine;
			sql += "DROP TABLE IF EXISTS cfdisdetrasladopedimentos; " + Environment.NewLine;
			sql += "DROP TABLE IF EXISTS cfdistraslados; " + Environment.NewLine;
			// Because the table was dropped just above, IF NOT EXISTS is always met here, and the
			// table is always created empty.
			sql += "CREATE TABLE IF NOT EXISTS cfdistraslados ";
			sql += "( ";
			sql += "    cfd_idlocal INT, ";
			sql += "    cfd_idsucursal INT, ";
			sql += "    cfd_idterminal INT, ";
			sql += "    cfd_serie VARCHAR(100), ";
			sql += "    cfd_folio VARCHAR(100), ";
			sql += "    cfd_version VARCHAR(10), ";
			sql += "    cfd_tipofactura VARCHAR(30), ";
			sql += "    cfd_idcliente INT, ";
			sql += "    cfd_razonsocialcliente VARCHAR(300), ";
			sql += "    cfd_rfccliente VARCHAR(20), ";
			sql += "    cfd_idmotivocancelacion INT, ";
			sql += "    cfd_motivocancelacion VARCHAR(300), ";
			sql += "    cfd_fechacancelacion VARCHAR(50), ";
			sql += "    cfd_cancelable VARCHAR(300), ";
			sql += "    cfd_statusprocesocancelacion VARCHAR(300), ";
			sql += "    cfd_fechaprocesocancelacion DATETIME, ";
			sql += "    cfd_uuidnumero VARCHAR(100), ";
			sql += "    cfd_fechaemision DATETIME, ";
			sql += "    cfd_comentarios TEXT, ";
			sql += "    cfd_idusuario INT, ";
			sql += "    cfd_enviadoxemail TINYINT, ";
			sql += "    cfd_subido TINYINT, ";
			sql += "    cfd_status TINYINT, ";
			// On MySQL the indexes are declared inline as KEY clauses, keeping the same names and
			// column order as the separate CREATE INDEX statements in the SQL Server version.
			sql += "    KEY cfd_idlocal(cfd_idlocal, cfd_idsucursal, cfd_idterminal), ";
			sql += "    KEY cfd_fechaemision(cfd_fechaemision) ";
			// Each table is created with the InnoDB engine and the utf8 character set.
			sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
			sql += "DROP TABLE IF EXISTS cfdistrasladosdetalle; " + Environment.NewLine;
			sql += "CREATE TABLE IF NOT EXISTS cfdistrasladosdetalle ";
			sql += "( ";
			sql += "    det_idlocal INT, ";
			sql += "    det_idsucursal INT, ";
			sql += "    det_idterminal INT, ";
			sql += "    det_cantidad VARCHAR(15), ";
			sql += "    det_cantidad2 VARCHAR(15), ";
			sql += "    det_descripcion TEXT, ";
			sql += "    det_um VARCHAR(100), ";
			sql += "    det_um2 VARCHAR(50), ";
			sql += "    det_idarticulo INT, ";
			sql += "    det_idtemp INT, ";
			sql += "    det_posicion INT, ";
			sql += "    KEY det_idlocal(det_idlocal, det_idsucursal, det_idterminal) ";
			sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
			// As on SQL Server, sucursalescartaporte and, further down, articulosgrupos are only
			// removed.
			sql += "DROP TABLE IF EXISTS sucursalescartaporte; " + Environment.NewLine;
			sql += "DROP TABLE IF EXISTS articuloscodigos; " + Environment.NewLine;
			sql += "CREATE TABLE IF NOT EXISTS articuloscodigos ";
			sql += "( ";
			sql += "    artc_idarticulo INT, ";
			sql += "    artc_codigo VARCHAR(30), ";
			sql += "    KEY artc_idarticulo(artc_idarticulo) ";
			sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
			sql += "DROP TABLE IF EXISTS articulosgrupos; " + Environment.NewLine;
			sql += "DROP TABLE IF EXISTS articuloscombosgrupo; " + Environment.NewLine;
			sql += "CREATE TABLE IF NOT EXISTS articuloscombosgrupo ";
			sql += "( ";
			sql += "    com_idartpadre INT, ";
			sql += "    com_idarticulo INT, ";
			sql += "    com_cantidad VARCHAR(14), ";
			sql += "    KEY com_idartpadre(com_idartpadre) ";
			sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
			sql += "DROP TABLE IF EXISTS articuloscombosreceta; " + Environment.NewLine;
			sql += "CREATE TABLE IF NOT EXISTS articuloscombosreceta ";
			sql += "( ";
			sql += "    com_idartpadre INT, ";
			sql += "    com_idarticulo INT, ";
			sql += "    com_cantidad VARCHAR(14), ";
			sql += "    KEY com_idartpadre(com_idartpadre) ";
			sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

			sql += ClassC.FinMy("5-31122023");
			// This method has no earlier failure point, so the save result decides whether "upmy"
			// is run.
			bool exito = ClassC.GuardarSpNubeMy(sql);
			if (exito)
				exito = ClassC.LlamarSpNubeMy("upmy");
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024
		/// <summary>
		/// Moves the articulos, pedimentos and cortes tables to the revision's columns on SQL
		/// Server. It adds text catalog columns, drops older id columns, renames columns with
		/// sp_rename and removes unused cut columns.
		/// </summary>
		public bool GuardarSql6_09012024()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				// Only art_catmatpeligroso is checked, and its absence adds all four catalog
				// columns together. A table that already has the first column but lacks the others
				// is left unchanged.
				sql += "IF NOT EXISTS ";
				sql += "( ";
				sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sql += "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_catmatpeligroso' ";
				sql += ") ";
				sql += "BEGIN ";
				// WITH VALUES fills the new nullable column with its default '' in existing rows
				// instead of leaving them NULL.
				sql += "    ALTER TABLE articulos ADD art_catmatpeligroso NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				sql += "    ALTER TABLE articulos ADD art_catembalaje NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				sql += "    ALTER TABLE articulos ADD art_cattipomateria NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				sql += "    ALTER TABLE articulos ADD art_catfraccionarancelaria NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				sql += "END " + Environment.NewLine;
				// DROP COLUMN IF EXISTS lets these removals be repeated without error when the
				// column is already gone.
				sql += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcatmatpeligroso; " + Environment.NewLine;
				sql += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcatembalaje; " + Environment.NewLine;
				sql += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcattipomateria; " + Environment.NewLine;
				// sp_rename keeps the column's data, and the next statement changes the renamed
				// column to NVARCHAR(30). The integer ids it held become text such as '5', which
				// GuardarSql6_09012024v1 and v2 match as strings.
				sql += "EXEC sp_rename 'dbo.articulos.art_idclavesat', 'art_catclaveprodserv', 'COLUMN'; " + Environment.NewLine;
				sql += "ALTER TABLE articulos ALTER COLUMN art_catclaveprodserv NVARCHAR(30) NULL; " + Environment.NewLine;
				sql += "ALTER TABLE articulos ALTER COLUMN art_matpeligroso NVARCHAR(30) NULL; " + Environment.NewLine;
				sql += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_consecutivofecha; " + Environment.NewLine;
				sql += "IF NOT EXISTS ";
				sql += "( ";
				sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sql += "    WHERE [TABLE_NAME] = 'pedimentos' AND [COLUMN_NAME] = 'ped_documentoaduanero' ";
				sql += ") ";
				sql += "BEGIN ";
				// This block is guarded the same way as the articulos block: ped_documentoaduanero
				// decides whether all three customs columns are added.
				sql += "    ALTER TABLE pedimentos ADD ped_documentoaduanero NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				sql += "    ALTER TABLE pedimentos ADD ped_foliodocumentoaduanero NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
				sql += "    ALTER TABLE pedimentos ADD ped_rfcimportador NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				sql += "END " + Environment.NewLine;
				// The five cortes amount columns get an m1 suffix, and their data is kept.
				sql += "EXEC sp_rename 'dbo.cortes.cor_costo', 'cor_costom1', 'COLUMN'; " + Environment.NewLine;
				sql += "EXEC sp_rename 'dbo.cortes.cor_importeunitario', 'cor_importeunitariom1', 'COLUMN'; " + Environment.NewLine;
				sql += "EXEC sp_rename 'dbo.cortes.cor_descuento', 'cor_descuentom1', 'COLUMN'; " + Environment.NewLine;
				sql += "EXEC sp_rename 'dbo.cortes.cor_descuentoimporte', 'cor_descuentoimportem1', 'COLUMN'; " + Environment.NewLine;
				sql += "EXEC sp_rename 'dbo.cortes.cor_importe', 'cor_importem1', 'COLUMN'; " + Environment.NewLine;
				// The nine drops below remove cortes columns and can be repeated safely because of
				// IF EXISTS.
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_costodescuento; " + Environment.NewLine;
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_ganancia; " + Environment.NewLine;
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idtasa; " + Environment.NewLine;
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasa; " + Environment.NewLine;
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasanombre; " + Environment.NewLine;
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasaimporte; " + Environment.NewLine;
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idproveedor; " + Environment.NewLine;
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_nombreproveedor; " + Environment.NewLine;
				sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idticketcancelado; " + Environment.NewLine;
				sql += ClassC.FinSql("6-09012024");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil My 6-09012024
		/// <summary>
		/// MySQL counterpart of GuardarSql6_09012024. Here every step is a single ALTER with IF
		/// EXISTS or IF NOT EXISTS, so no INFORMATION_SCHEMA checks are needed.
		/// </summary>
		public bool GuardarMy6_09012024()
		{
			string sql = ClassC.InicioMy("upmy");
			// AFTER sets the column order: art_catmatpeligroso goes after art_matpeligroso, and
			// each following column goes after the one added before it.
			sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_catmatpeligroso VARCHAR(30) AFTER art_matpeligroso; " + Environment.NewLine;
			sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_cattipomateria VARCHAR(30) AFTER art_catmatpeligroso; " + Environment.NewLine;
			sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_catembalaje VARCHAR(30) AFTER art_cattipomateria; " + Environment.NewLine;
			sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_catfraccionarancelaria VARCHAR(30) AFTER art_catembalaje; " + Environment.NewLine;
			// This UPDATE has no condition and runs on every call, setting all four catalog
			// columns to '' for every row, including rows that already had values.
			sql += "UPDATE articulos SET art_catmatpeligroso = '', art_cattipomateria = '', art_catembalaje = '', art_catfraccionarancelaria = ''; " + Environment.NewLine;
			sql += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcatmatpeligroso; " + Environment.NewLine;
			sql += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcatembalaje; " + Environment.NewLine;
			sql += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcattipomateria; " + Environment.NewLine;
			// CHANGE COLUMN renames and retypes in one statement, the MySQL equivalent of
			// sp_rename plus ALTER COLUMN.
			sql += "ALTER TABLE articulos CHANGE COLUMN IF EXISTS art_idclavesat art_catclaveprodserv VARCHAR(30); " + Environment.NewLine;
			// Using the same old and new name keeps art_matpeligroso and only changes its type to
			// VARCHAR(30).
			sql += "ALTER TABLE articulos CHANGE COLUMN IF EXISTS art_matpeligroso art_matpeligroso VARCHAR(30); " + Environment.NewLine;
			sql += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_consecutivofecha; " + Environment.NewLine;
			sql += "ALTER TABLE pedimentos ADD COLUMN IF NOT EXISTS ped_documentoaduanero VARCHAR(30) AFTER ped_fecha; " + Environment.NewLine;
			sql += "ALTER TABLE pedimentos ADD COLUMN IF NOT EXISTS ped_foliodocumentoaduanero VARCHAR(100) AFTER ped_documentoaduanero; " + Environment.NewLine;
			sql += "ALTER TABLE pedimentos ADD COLUMN IF NOT EXISTS ped_rfcimportador VARCHAR(30) AFTER ped_foliodocumentoaduanero; " + Environment.NewLine;
			// Like the articulos update, this clears the three customs columns on every row each
			// time the script runs.
			sql += "UPDATE pedimentos SET ped_documentoaduanero = '', ped_foliodocumentoaduanero = '', ped_rfcimportador = ''; " + Environment.NewLine;
			// CHANGE COLUMN needs the full type, so each renamed amount column states its
			// precision: DECIMAL(16,6) for cost and unit amount, DECIMAL(12,2) for discounts and
			// amount.
			sql += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_costo cor_costom1 DECIMAL(16,6); " + Environment.NewLine;
			sql += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_importeunitario cor_importeunitariom1 DECIMAL(16,6); " + Environment.NewLine;
			sql += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_descuento cor_descuentom1 DECIMAL(12,2); " + Environment.NewLine;
			sql += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_descuentoimporte cor_descuentoimportem1 DECIMAL(12,2); " + Environment.NewLine;
			sql += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_importe cor_importem1 DECIMAL(12,2); " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_costodescuento; " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_ganancia; " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idtasa; " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasa; " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasanombre; " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasaimporte; " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idproveedor; " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_nombreproveedor; " + Environment.NewLine;
			sql += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idticketcancelado; " + Environment.NewLine;

			sql += ClassC.FinMy("6-09012024");
			bool exito = ClassC.GuardarSpNubeMy(sql);
			if (exito)
				exito = ClassC.LlamarSpNubeMy("upmy");
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v1
		/// <summary>
		/// Replaces zero values in three articulos columns with 1 on SQL Server. For example, a row
		/// with art_idmoneda 0 and art_catclaveprodserv '0' ends up with art_idmoneda 1 and
		/// art_catclaveprodserv '1'.
		/// </summary>
		public bool GuardarSql6_09012024v1()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				// art_catclaveprodserv is text after the 6-09012024 rename, so it is compared with
				// the string '0' and not a number.
				sql += "UPDATE articulos SET art_catclaveprodserv = '1' WHERE art_catclaveprodserv = '0'; " + Environment.NewLine;
				sql += "UPDATE articulos SET art_idmoneda = 1 WHERE art_idmoneda = 0; " + Environment.NewLine;
				sql += "UPDATE articulos SET art_idmarca = 1 WHERE art_idmarca = 0; " + Environment.NewLine;
				sql += ClassC.FinSql("6-09012024v1");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v2
		/// <summary>
		/// Turns the numeric product-service ids in the cloud art_catclaveprodserv column into
		/// catalog keys. It reads the ids from the local zzarticulos table and looks up each key in
		/// zzcat33claveprodserv, writing one UPDATE per id into the script.
		/// </summary>
		public bool GuardarSql6_09012024v2()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				// DISTINCT produces one UPDATE per id value, not one per article.
				String consulta = "SELECT DISTINCT art_idclavesat FROM zzarticulos ORDER BY art_idclavesat ASC";
				foreach (var fila in ClassC.LeerTablaLocal(consulta).Rows)
				{
					// The id is read as an integer, so it is written back into the SQL as digits
					// and needs no quoting or escaping.
					int ID = Convert.ToInt32(((System.Data.DataRow)fila)["art_idclavesat"]);
					// consulta is reused for the per-id lookup; the loop already holds the rows of
					// the first query, so reassigning the variable does not affect them.
					consulta = "SELECT cat_clave FROM zzcat33claveprodserv WHERE cat_id = " + ID;
					string clave = ClassC.LeerStringLocal(consulta, false);
					// A null lookup result becomes '', and single quotes are doubled to make a
					// valid T-SQL literal. Example: id 5 with key ABC gives UPDATE articulos SET
					// art_catclaveprodserv = 'ABC' WHERE art_catclaveprodserv = '5'.
					sql += "UPDATE articulos SET art_catclaveprodserv = '" + (clave ?? "").Replace("'", "''") + "' WHERE art_catclaveprodserv = '" + ID + "'; " + Environment.NewLine;
				}
				// When zzarticulos returns no rows, the script contains only the start and end
				// text and still gets saved and run.
				sql += ClassC.FinSql("6-09012024v2");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v3
		/// <summary>
		/// Sets art_matpeligroso to 'No' on every articulos row on SQL Server, with no WHERE
		/// clause.
		/// </summary>
		public bool GuardarSql6_09012024v3()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				sql += "UPDATE articulos SET art_matpeligroso = 'No'; " + Environment.NewLine;
				sql += ClassC.FinSql("6-09012024v3");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v4
		/// <summary>
		/// Adds two flag columns to ambientefacturas on SQL Server. Existing rows get 0 through
		/// WITH VALUES.
		/// </summary>
		public bool GuardarSql6_09012024v4()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				// The presence of amb_mostrarvehiculotaller alone decides whether both columns are
				// added.
				sql += "IF NOT EXISTS ";
				sql += "( ";
				sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sql += "    WHERE [TABLE_NAME] = 'ambientefacturas' AND [COLUMN_NAME] = 'amb_mostrarvehiculotaller' ";
				sql += ") ";
				sql += "BEGIN ";
				sql += "    ALTER TABLE ambientefacturas ADD amb_mostrarvehiculotaller TINYINT NULL DEFAULT 0 WITH VALUES; ";
				sql += "    ALTER TABLE ambientefacturas ADD amb_mostraradenda TINYINT NULL DEFAULT 0 WITH VALUES; ";
				sql += "END " + Environment.NewLine;
				sql += ClassC.FinSql("6-09012024v4");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v5
		/// <summary>
		/// Recreates escalasdeprecioarticulosfijadetalle on SQL Server, which stores a price per
		/// scale, branch and article. Any rows already in it are lost because the table is dropped
		/// first.
		/// </summary>
		public bool GuardarSql6_09012024v5()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				sql += "IF EXISTS ";
				sql += "( ";
				sql += "    SELECT TOP 1 1 ";
				sql += "    FROM INFORMATION_SCHEMA.TABLES ";
				sql += "    WHERE[TABLE_NAME] = 'escalasdeprecioarticulosfijadetalle' ";
				sql += ") ";
				sql += "BEGIN ";
				sql += "DROP TABLE escalasdeprecioarticulosfijadetalle; ";
				sql += "END " + Environment.NewLine;
				sql += "CREATE TABLE escalasdeprecioarticulosfijadetalle ";
				sql += "( ";
				sql += "    epafd_idescala INT, ";
				sql += "    epafd_idsucursal INT, ";
				sql += "    epafd_idarticulo INT, ";
				// Prices are stored as text (NVARCHAR(14)), like the quantities in the combo
				// tables.
				sql += "    epafd_precio NVARCHAR(14) ";
				sql += "); ";
				// The three indexes build up left to right (scale, then scale and branch, then
				// scale, branch and article), so lookups by any leading part of that key can use
				// an index.
				sql += "CREATE NONCLUSTERED INDEX epafd_idescala ON escalasdeprecioarticulosfijadetalle(epafd_idescala); " + Environment.NewLine;
				sql += "CREATE NONCLUSTERED INDEX epafd_idsucursal ON escalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal); " + Environment.NewLine;
				sql += "CREATE NONCLUSTERED INDEX epafd_idarticulo ON escalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal, epafd_idarticulo); " + Environment.NewLine;
				sql += ClassC.FinSql("6-09012024v5");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v6
		/// <summary>
		/// Adds the cor_m2 flag to cortes on SQL Server if it is missing. WITH VALUES sets it to 0
		/// on existing rows, so later runs change nothing.
		/// </summary>
		public bool GuardarSql6_09012024v6()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				sql += "IF NOT EXISTS ";
				sql += "( ";
				sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_m2' ";
				sql += ") ";
				sql += "BEGIN ";
				sql += "    ALTER TABLE cortes ADD cor_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
				sql += "END " + Environment.NewLine;
				sql += ClassC.FinSql("6-09012024v6");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v7
		/// <summary>
		/// Adds cor_tipocambio to cortes on SQL Server when it is missing.
		/// </summary>
		public bool GuardarSql6_09012024v7()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				sql += "IF NOT EXISTS ";
				sql += "( ";
				sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_tipocambio' ";
				sql += ") ";
				sql += "BEGIN ";
				// DECIMAL(14,4) allows four decimals. WITH VALUES sets existing cuts to 1, so
				// amounts already stored behave as if converted at a rate of 1.
				sql += "    ALTER TABLE cortes ADD cor_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
				sql += "END " + Environment.NewLine;
				sql += ClassC.FinSql("6-09012024v7");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v8
		/// <summary>
		/// Adds cor_precioplano to cortes on SQL Server when it is missing. Only this column is
		/// checked, so repeated runs do nothing once it exists.
		/// </summary>
		public bool GuardarSql6_09012024v8()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string sql = ClassC.InicioSql("upsql");
				sql += "IF NOT EXISTS ";
				sql += "( ";
				sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precioplano' ";
				sql += ") ";
				sql += "BEGIN ";
				// Existing rows get 1.00 through WITH VALUES; DECIMAL(12,2) matches the precision
				// of the other cortes amounts such as cor_importem1.
				sql += "    ALTER TABLE cortes ADD cor_precioplano DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
				sql += "END " + Environment.NewLine;
				sql += ClassC.FinSql("6-09012024v8");
				exito = ClassC.GuardarSpNube(sql);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
	}
}
