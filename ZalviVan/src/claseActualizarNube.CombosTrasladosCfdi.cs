using MySql.Data.MySqlClient;
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
		#region Versatil Sql Server 5-31122023
		public bool GuardarSql5_31122023()
		{
			// Every SQL Server step reuses the procedure name upsql, so the old procedure is
			// dropped first. If the drop fails, the step returns false without building, saving or
			// calling anything.
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				// The text built between InicioSql and FinSql becomes the procedure body. The tag
				// passed to FinSql identifies this step and must match the region label.
				string C = ClassC.InicioSql("upsql");
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'cfdisdetraslado' ";
				C += ") ";
				C += "BEGIN ";
				// All three legacy tables are dropped only when cfdisdetraslado exists. If one of
				// the other two is missing at that point, the DROP fails.
				C += "DROP TABLE cfdisdetraslado; ";
				C += "DROP TABLE cfdisdetrasladodetalle; ";
				C += "DROP TABLE cfdisdetrasladopedimentos; ";
				C += "END " + Environment.NewLine;
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'cfdistraslados' ";
				C += ") ";
				C += "BEGIN ";
				// The table is dropped and recreated unconditionally, so any transfer invoices
				// stored in the cloud are lost on each run.
				C += "    DROP TABLE cfdistraslados; ";
				C += "END" + Environment.NewLine;
				C += "CREATE TABLE cfdistraslados" + Environment.NewLine;
				C += "( ";
				C += "    cfd_idlocal INT, ";
				C += "    cfd_idsucursal INT, ";
				C += "    cfd_idterminal INT, ";
				C += "    cfd_serie NVARCHAR(100), ";
				C += "    cfd_folio NVARCHAR(100), ";
				C += "    cfd_version NVARCHAR(10), ";
				C += "    cfd_tipofactura NVARCHAR(30), ";
				C += "    cfd_idcliente INT, ";
				C += "    cfd_razonsocialcliente NVARCHAR(300), ";
				C += "    cfd_rfccliente NVARCHAR(20), ";
				C += "    cfd_idmotivocancelacion INT, ";
				C += "    cfd_motivocancelacion NVARCHAR(300), ";
				C += "    cfd_fechacancelacion NVARCHAR(50), ";
				C += "    cfd_cancelable NVARCHAR(300), ";
				C += "    cfd_statusprocesocancelacion NVARCHAR(300), ";
				C += "    cfd_fechaprocesocancelacion DATETIME, ";
				C += "    cfd_uuidnumero NVARCHAR(100), ";
				C += "    cfd_fechaemision DATETIME, ";
				C += "    cfd_comentarios NVARCHAR(MAX), ";
				C += "    cfd_idusuario INT, ";
				C += "    cfd_enviadoxemail TINYINT, ";
				C += "    cfd_subido TINYINT, ";
				C += "    cfd_status TINYINT ";
				C += ");" + Environment.NewLine;
				// SQL Server index names only have to be unique per table, so reusing the column
				// name as the index name is allowed.
				C += "CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdistraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal);" + Environment.NewLine;
				C += "CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdistraslados(cfd_fechaemision);" + Environment.NewLine;
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'cfdistrasladosdetalle' ";
				C += ") ";
				C += "BEGIN ";
				C += "    DROP TABLE cfdistrasladosdetalle; ";
				C += "END" + Environment.NewLine;
				C += "CREATE TABLE cfdistrasladosdetalle" + Environment.NewLine;
				C += "( ";
				C += "    det_idlocal INT, ";
				C += "    det_idsucursal INT, ";
				C += "    det_idterminal INT, ";
				C += "    det_cantidad NVARCHAR(15), ";
				C += "    det_cantidad2 NVARCHAR(15), ";
				C += "    det_descripcion NVARCHAR(MAX), ";
				C += "    det_um NVARCHAR(100), ";
				C += "    det_um2 NVARCHAR(50), ";
				C += "    det_idarticulo INT, ";
				C += "    det_idtemp INT, ";
				C += "    det_posicion INT ";
				C += ");" + Environment.NewLine;
				C += "CREATE NONCLUSTERED INDEX det_idlocal ON cfdistrasladosdetalle(det_idlocal, det_idsucursal, det_idterminal);" + Environment.NewLine;
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'sucursalescartaporte' ";
				C += ") ";
				C += "BEGIN ";
				C += "DROP TABLE sucursalescartaporte; ";
				C += "END " + Environment.NewLine;
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'articuloscombosgrupo' ";
				C += ") ";
				C += "BEGIN ";
				C += "DROP TABLE articuloscombosgrupo; ";
				C += "END " + Environment.NewLine;
				// This table is recreated empty on every run.
				C += "CREATE TABLE articuloscombosgrupo ";
				C += "( ";
				C += "    com_idartpadre INT, ";
				C += "    com_idarticulo INT, ";
				C += "    com_cantidad NVARCHAR(14) ";
				C += "); ";
				C += "CREATE NONCLUSTERED INDEX com_idartpadre ON articuloscombosgrupo(com_idartpadre); " + Environment.NewLine;
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'articuloscombosreceta' ";
				C += ") ";
				C += "BEGIN ";
				C += "DROP TABLE articuloscombosreceta; ";
				C += "END " + Environment.NewLine;
				C += "CREATE TABLE articuloscombosreceta ";
				C += "( ";
				C += "    com_idartpadre INT, ";
				C += "    com_idarticulo INT, ";
				C += "    com_cantidad NVARCHAR(14) ";
				C += "); ";
				// This index name is also used on articuloscombosgrupo, which is allowed because
				// each name belongs to its own table.
				C += "CREATE NONCLUSTERED INDEX com_idartpadre ON articuloscombosreceta(com_idartpadre); " + Environment.NewLine;
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'articuloscodigos' ";
				C += ") ";
				C += "BEGIN ";
				C += "DROP TABLE articuloscodigos; ";
				C += "END " + Environment.NewLine;
				// Any product codes already stored are discarded when the table is recreated.
				C += "CREATE TABLE articuloscodigos ";
				C += "( ";
				C += "    artc_idarticulo INT, ";
				C += "    artc_codigo NVARCHAR(30) ";
				C += "); ";
				C += "CREATE NONCLUSTERED INDEX artc_idarticulo ON articuloscodigos(artc_idarticulo); " + Environment.NewLine;
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'articulosgrupos' ";
				C += ") ";
				C += "BEGIN ";
				C += "DROP TABLE articulosgrupos; ";
				// articulosgrupos is only dropped in this step and is not recreated.
				C += "END " + Environment.NewLine;

				// The procedure is saved and then called. A failed save skips the call, and the
				// method returns whichever result came last.
				C += ClassC.FinSql("5-31122023");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil My 5-31122023
		/// <summary>
		/// MySQL has no drop of upmy beforehand, so replacing the old procedure must be handled by
		/// InicioMy or GuardarSpNubeMy.
		/// </summary>
		public bool GuardarMy5_31122023()
		{
			string C = ClassC.InicioMy("upmy");
			// MySQL accepts DROP TABLE IF EXISTS directly, so these lines need none of the
			// INFORMATION_SCHEMA checks used in the SQL Server version.
			C += "DROP TABLE IF EXISTS cfdisdetraslado; " + Environment.NewLine;
			C += "DROP TABLE IF EXISTS cfdisdetrasladodetalle; " + Environment.NewLine;
			C += "DROP TABLE IF EXISTS cfdisdetrasladopedimentos; " + Environment.NewLine;
			C += "DROP TABLE IF EXISTS cfdistraslados; " + Environment.NewLine;
			// IF NOT EXISTS never applies here, because the DROP on the line before always removes
			// the table first.
			C += "CREATE TABLE IF NOT EXISTS cfdistraslados ";
			C += "( ";
			C += "    cfd_idlocal INT, ";
			C += "    cfd_idsucursal INT, ";
			C += "    cfd_idterminal INT, ";
			C += "    cfd_serie VARCHAR(100), ";
			C += "    cfd_folio VARCHAR(100), ";
			C += "    cfd_version VARCHAR(10), ";
			C += "    cfd_tipofactura VARCHAR(30), ";
			C += "    cfd_idcliente INT, ";
			C += "    cfd_razonsocialcliente VARCHAR(300), ";
			C += "    cfd_rfccliente VARCHAR(20), ";
			C += "    cfd_idmotivocancelacion INT, ";
			C += "    cfd_motivocancelacion VARCHAR(300), ";
			C += "    cfd_fechacancelacion VARCHAR(50), ";
			C += "    cfd_cancelable VARCHAR(300), ";
			C += "    cfd_statusprocesocancelacion VARCHAR(300), ";
			C += "    cfd_fechaprocesocancelacion DATETIME, ";
			C += "    cfd_uuidnumero VARCHAR(100), ";
			C += "    cfd_fechaemision DATETIME, ";
			C += "    cfd_comentarios TEXT, ";
			C += "    cfd_idusuario INT, ";
			C += "    cfd_enviadoxemail TINYINT, ";
			C += "    cfd_subido TINYINT, ";
			C += "    cfd_status TINYINT, ";
			C += "    KEY cfd_idlocal(cfd_idlocal, cfd_idsucursal, cfd_idterminal), ";
			C += "    KEY cfd_fechaemision(cfd_fechaemision) ";
			// utf8 covers the NVARCHAR columns used in the SQL Server version, while TEXT stands
			// in for NVARCHAR(MAX).
			C += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
			C += "DROP TABLE IF EXISTS cfdistrasladosdetalle; " + Environment.NewLine;
			C += "CREATE TABLE IF NOT EXISTS cfdistrasladosdetalle ";
			C += "( ";
			C += "    det_idlocal INT, ";
			C += "    det_idsucursal INT, ";
			C += "    det_idterminal INT, ";
			C += "    det_cantidad VARCHAR(15), ";
			C += "    det_cantidad2 VARCHAR(15), ";
			C += "    det_descripcion TEXT, ";
			C += "    det_um VARCHAR(100), ";
			C += "    det_um2 VARCHAR(50), ";
			C += "    det_idarticulo INT, ";
			C += "    det_idtemp INT, ";
			C += "    det_posicion INT, ";
			C += "    KEY det_idlocal(det_idlocal, det_idsucursal, det_idterminal) ";
			C += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
			C += "DROP TABLE IF EXISTS sucursalescartaporte; " + Environment.NewLine;
			C += "DROP TABLE IF EXISTS articuloscodigos; " + Environment.NewLine;
			C += "CREATE TABLE IF NOT EXISTS articuloscodigos ";
			C += "( ";
			C += "    artc_idarticulo INT, ";
			C += "    artc_codigo VARCHAR(30), ";
			C += "    KEY artc_idarticulo(artc_idarticulo) ";
			C += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
			C += "DROP TABLE IF EXISTS articulosgrupos; " + Environment.NewLine;
			// This drops and rebuilds the combo tables just like SQL Server does, only in a
			// different order. The order does not matter because the tables have no foreign keys
			// between them.
			C += "DROP TABLE IF EXISTS articuloscombosgrupo; " + Environment.NewLine;
			C += "CREATE TABLE IF NOT EXISTS articuloscombosgrupo ";
			C += "( ";
			C += "    com_idartpadre INT, ";
			C += "    com_idarticulo INT, ";
			C += "    com_cantidad VARCHAR(14), ";
			C += "    KEY com_idartpadre(com_idartpadre) ";
			C += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
			C += "DROP TABLE IF EXISTS articuloscombosreceta; " + Environment.NewLine;
			C += "CREATE TABLE IF NOT EXISTS articuloscombosreceta ";
			C += "( ";
			C += "    com_idartpadre INT, ";
			C += "    com_idarticulo INT, ";
			C += "    com_cantidad VARCHAR(14), ";
			C += "    KEY com_idartpadre(com_idartpadre) ";
			C += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

			C += ClassC.FinMy("5-31122023");
			bool exito = ClassC.GuardarSpNubeMy(C);
			if (exito)
				exito = ClassC.LlamarSpNubeMy("upmy");
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024
		public bool GuardarSql6_09012024()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				// The check looks only at art_catmatpeligroso. If that column exists while the
				// other three do not, none of the four ADDs runs.
				C += "IF NOT EXISTS ";
				C += "( ";
				C += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				C += "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_catmatpeligroso' ";
				C += ") ";
				C += "BEGIN ";
				C += "    ALTER TABLE articulos ADD art_catmatpeligroso NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				C += "    ALTER TABLE articulos ADD art_catembalaje NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				C += "    ALTER TABLE articulos ADD art_cattipomateria NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				C += "    ALTER TABLE articulos ADD art_catfraccionarancelaria NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				C += "END " + Environment.NewLine;
				C += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcatmatpeligroso; " + Environment.NewLine;
				C += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcatembalaje; " + Environment.NewLine;
				C += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcattipomateria; " + Environment.NewLine;
				// sp_rename has no IF EXISTS guard, so a second run, after art_idclavesat is
				// already gone, raises an error inside the procedure. The ALTER COLUMN below
				// relies on this rename having happened first.
				C += "EXEC sp_rename 'dbo.articulos.art_idclavesat', 'art_catclaveprodserv', 'COLUMN'; " + Environment.NewLine;
				// Changing to NVARCHAR(30) turns the old numeric ids into text, for example 15
				// becomes '15'. The later steps v1 and v2 compare against that text form.
				C += "ALTER TABLE articulos ALTER COLUMN art_catclaveprodserv NVARCHAR(30) NULL; " + Environment.NewLine;
				C += "ALTER TABLE articulos ALTER COLUMN art_matpeligroso NVARCHAR(30) NULL; " + Environment.NewLine;
				C += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_consecutivofecha; " + Environment.NewLine;
				// As above, only the first column guards the whole block of three ADDs.
				C += "IF NOT EXISTS ";
				C += "( ";
				C += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				C += "    WHERE [TABLE_NAME] = 'pedimentos' AND [COLUMN_NAME] = 'ped_documentoaduanero' ";
				C += ") ";
				C += "BEGIN ";
				C += "    ALTER TABLE pedimentos ADD ped_documentoaduanero NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				C += "    ALTER TABLE pedimentos ADD ped_foliodocumentoaduanero NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
				C += "    ALTER TABLE pedimentos ADD ped_rfcimportador NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
				C += "END " + Environment.NewLine;
				// These renames have no existence check either. When the cor_* columns already
				// carry the m1 suffix, these lines fail on a repeat run.
				C += "EXEC sp_rename 'dbo.cortes.cor_costo', 'cor_costom1', 'COLUMN'; " + Environment.NewLine;
				C += "EXEC sp_rename 'dbo.cortes.cor_importeunitario', 'cor_importeunitariom1', 'COLUMN'; " + Environment.NewLine;
				C += "EXEC sp_rename 'dbo.cortes.cor_descuento', 'cor_descuentom1', 'COLUMN'; " + Environment.NewLine;
				C += "EXEC sp_rename 'dbo.cortes.cor_descuentoimporte', 'cor_descuentoimportem1', 'COLUMN'; " + Environment.NewLine;
				C += "EXEC sp_rename 'dbo.cortes.cor_importe', 'cor_importem1', 'COLUMN'; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_costodescuento; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_ganancia; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idtasa; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasa; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasanombre; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasaimporte; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idproveedor; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_nombreproveedor; " + Environment.NewLine;
				C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idticketcancelado; " + Environment.NewLine;
				C += ClassC.FinSql("6-09012024");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil My 6-09012024
		public bool GuardarMy6_09012024()
		{
			string C = ClassC.InicioMy("upmy");
			// Each AFTER clause names the column added on the line before, so these four lines
			// must keep this order. art_matpeligroso must already exist as the anchor.
			C += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_catmatpeligroso VARCHAR(30) AFTER art_matpeligroso; " + Environment.NewLine;
			C += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_cattipomateria VARCHAR(30) AFTER art_catmatpeligroso; " + Environment.NewLine;
			C += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_catembalaje VARCHAR(30) AFTER art_cattipomateria; " + Environment.NewLine;
			C += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_catfraccionarancelaria VARCHAR(30) AFTER art_catembalaje; " + Environment.NewLine;
			// MySQL ADD COLUMN gives no default here, so this fills the four new columns with ''
			// on every row. The SQL Server path gets the same result from DEFAULT '' WITH VALUES.
			// The UPDATE has no WHERE, so rerunning it also blanks any values already entered.
			C += "UPDATE articulos SET art_catmatpeligroso = '', art_cattipomateria = '', art_catembalaje = '', art_catfraccionarancelaria = ''; " + Environment.NewLine;
			C += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcatmatpeligroso; " + Environment.NewLine;
			C += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcatembalaje; " + Environment.NewLine;
			C += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_idcattipomateria; " + Environment.NewLine;
			// CHANGE COLUMN IF EXISTS makes the rename idempotent here, unlike the SQL Server
			// path, and it also sets the type to VARCHAR(30) in the same statement.
			C += "ALTER TABLE articulos CHANGE COLUMN IF EXISTS art_idclavesat art_catclaveprodserv VARCHAR(30); " + Environment.NewLine;
			// The column keeps its name and only its type changes to VARCHAR(30). That lets it
			// hold text such as 'No', which SQL Server step v3 writes.
			C += "ALTER TABLE articulos CHANGE COLUMN IF EXISTS art_matpeligroso art_matpeligroso VARCHAR(30); " + Environment.NewLine;
			C += "ALTER TABLE articulos DROP COLUMN IF EXISTS art_consecutivofecha; " + Environment.NewLine;
			// ped_fecha must exist in pedimentos, because it anchors the position of the new
			// columns.
			C += "ALTER TABLE pedimentos ADD COLUMN IF NOT EXISTS ped_documentoaduanero VARCHAR(30) AFTER ped_fecha; " + Environment.NewLine;
			C += "ALTER TABLE pedimentos ADD COLUMN IF NOT EXISTS ped_foliodocumentoaduanero VARCHAR(100) AFTER ped_documentoaduanero; " + Environment.NewLine;
			C += "ALTER TABLE pedimentos ADD COLUMN IF NOT EXISTS ped_rfcimportador VARCHAR(30) AFTER ped_foliodocumentoaduanero; " + Environment.NewLine;
			// The UPDATE has no WHERE, so a rerun blanks customs-document data already stored,
			// just like the articulos update above.
			C += "UPDATE pedimentos SET ped_documentoaduanero = '', ped_foliodocumentoaduanero = '', ped_rfcimportador = ''; " + Environment.NewLine;
			C += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_costo cor_costom1 DECIMAL(16,6); " + Environment.NewLine;
			C += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_importeunitario cor_importeunitariom1 DECIMAL(16,6); " + Environment.NewLine;
			C += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_descuento cor_descuentom1 DECIMAL(12,2); " + Environment.NewLine;
			C += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_descuentoimporte cor_descuentoimportem1 DECIMAL(12,2); " + Environment.NewLine;
			C += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_importe cor_importem1 DECIMAL(12,2); " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_costodescuento; " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_ganancia; " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idtasa; " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasa; " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasanombre; " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasaimporte; " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idproveedor; " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_nombreproveedor; " + Environment.NewLine;
			C += "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idticketcancelado; " + Environment.NewLine;

			C += ClassC.FinMy("6-09012024");
			bool exito = ClassC.GuardarSpNubeMy(C);
			if (exito)
				exito = ClassC.LlamarSpNubeMy("upmy");
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v1
		public bool GuardarSql6_09012024v1()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				// Before v2 maps the numeric ids to claves, id '0' is moved to '1', and the same
				// is done for currency and brand ids 0. v2 then finds no row still holding '0'.
				C += "UPDATE articulos SET art_catclaveprodserv = '1' WHERE art_catclaveprodserv = '0'; " + Environment.NewLine;
				C += "UPDATE articulos SET art_idmoneda = 1 WHERE art_idmoneda = 0; " + Environment.NewLine;
				C += "UPDATE articulos SET art_idmarca = 1 WHERE art_idmarca = 0; " + Environment.NewLine;
				C += ClassC.FinSql("6-09012024v1");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v2
		public bool GuardarSql6_09012024v2()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				// The loop reads the local database rather than the cloud. Only ids present
				// locally get an UPDATE, so any cloud rows with other ids keep their numeric text.
				String T = "SELECT DISTINCT art_idclavesat FROM zzarticulos ORDER BY art_idclavesat ASC";
				foreach (var X in ClassC.LeerTablaLocal(T).Rows)
				{
					// Each distinct value read from the local zzarticulos table is taken as a
					// cat_id in zzcat33claveprodserv. Convert.ToInt32 throws on a DBNull value,
					// which ends the whole step before anything reaches the cloud.
					int ID = Convert.ToInt32(((System.Data.DataRow)X)["art_idclavesat"]);
					T = "SELECT cat_clave FROM zzcat33claveprodserv WHERE cat_id = " + ID;
					string S = ClassC.LeerStringLocal(T, false);
					// This rewrites cloud rows whose art_catclaveprodserv still holds the numeric
					// id as text, e.g. '15', into the clave read for cat_id 15. A null lookup
					// becomes '' and quotes are doubled so the literal stays valid. The statements
					// run in ascending id order, and a clave that equals a later id would be
					// rewritten again.
					C += "UPDATE articulos SET art_catclaveprodserv = '" + (S ?? "").Replace("'", "''") + "' WHERE art_catclaveprodserv = '" + ID + "'; " + Environment.NewLine;
				}
				C += ClassC.FinSql("6-09012024v2");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v3
		public bool GuardarSql6_09012024v3()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				// There is no WHERE clause, so every article is set to 'No', including any already
				// marked.
				C += "UPDATE articulos SET art_matpeligroso = 'No'; " + Environment.NewLine;
				C += ClassC.FinSql("6-09012024v3");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v4
		public bool GuardarSql6_09012024v4()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				C += "IF NOT EXISTS ";
				// Only amb_mostrarvehiculotaller is checked, and amb_mostraradenda is added under
				// the same condition.
				C += "( ";
				C += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				C += "    WHERE [TABLE_NAME] = 'ambientefacturas' AND [COLUMN_NAME] = 'amb_mostrarvehiculotaller' ";
				C += ") ";
				C += "BEGIN ";
				C += "    ALTER TABLE ambientefacturas ADD amb_mostrarvehiculotaller TINYINT NULL DEFAULT 0 WITH VALUES; ";
				C += "    ALTER TABLE ambientefacturas ADD amb_mostraradenda TINYINT NULL DEFAULT 0 WITH VALUES; ";
				C += "END " + Environment.NewLine;
				C += ClassC.FinSql("6-09012024v4");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v5
		public bool GuardarSql6_09012024v5()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				C += "IF EXISTS ";
				C += "( ";
				C += "    SELECT TOP 1 1 ";
				C += "    FROM INFORMATION_SCHEMA.TABLES ";
				C += "    WHERE[TABLE_NAME] = 'escalasdeprecioarticulosfijadetalle' ";
				C += ") ";
				C += "BEGIN ";
				C += "DROP TABLE escalasdeprecioarticulosfijadetalle; ";
				C += "END " + Environment.NewLine;
				// The table is recreated empty on each run, so fixed scale prices for each branch
				// are cleared.
				C += "CREATE TABLE escalasdeprecioarticulosfijadetalle ";
				C += "( ";
				C += "    epafd_idescala INT, ";
				C += "    epafd_idsucursal INT, ";
				C += "    epafd_idarticulo INT, ";
				C += "    epafd_precio NVARCHAR(14) ";
				C += "); ";
				C += "CREATE NONCLUSTERED INDEX epafd_idescala ON escalasdeprecioarticulosfijadetalle(epafd_idescala); " + Environment.NewLine;
				// The indexes overlap: the three-column index also serves lookups by escala or by
				// escala and sucursal.
				C += "CREATE NONCLUSTERED INDEX epafd_idsucursal ON escalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal); " + Environment.NewLine;
				C += "CREATE NONCLUSTERED INDEX epafd_idarticulo ON escalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal, epafd_idarticulo); " + Environment.NewLine;
				C += ClassC.FinSql("6-09012024v5");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v6
		public bool GuardarSql6_09012024v6()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				C += "IF NOT EXISTS ";
				C += "( ";
				C += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				C += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_m2' ";
				C += ") ";
				C += "BEGIN ";
				C += "    ALTER TABLE cortes ADD cor_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
				C += "END " + Environment.NewLine;
				C += ClassC.FinSql("6-09012024v6");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v7
		public bool GuardarSql6_09012024v7()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				C += "IF NOT EXISTS ";
				C += "( ";
				C += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				C += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_tipocambio' ";
				C += ") ";
				C += "BEGIN ";
				// Existing cuts get a rate of 1, which leaves their amounts unchanged when they
				// are multiplied by it.
				C += "    ALTER TABLE cortes ADD cor_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
				C += "END " + Environment.NewLine;
				C += ClassC.FinSql("6-09012024v7");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
		#region Versatil Sql Server 6-09012024v8
		public bool GuardarSql6_09012024v8()
		{
			bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
			if (exito)
			{
				string C = ClassC.InicioSql("upsql");
				C += "IF NOT EXISTS ";
				C += "( ";
				C += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				C += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precioplano' ";
				C += ") ";
				C += "BEGIN ";
				// Existing cuts get a precioplano of 1, not 0.
				C += "    ALTER TABLE cortes ADD cor_precioplano DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
				C += "END " + Environment.NewLine;
				C += ClassC.FinSql("6-09012024v8");
				exito = ClassC.GuardarSpNube(C);
				if (exito)
					exito = ClassC.LlamarSpNube("upsql");
			}
			return exito;
		}
		#endregion
	}
}
