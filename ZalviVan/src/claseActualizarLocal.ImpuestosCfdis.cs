/*
 * Applies a series of one-off schema and data updates to the local SQL Server database through a
 * stored procedure named upsql. Each public method follows the same sequence: drop upsql, build
 * the procedure text between ClassC.InicioSql and ClassC.FinSql, save it, then call it. Each step
 * runs only if the one before returned true, and the method returns the result of the last step
 * reached. Because every method reuses the name upsql, each run replaces the procedure left by the
 * previous one. Most column additions are wrapped in IF NOT EXISTS checks against
 * INFORMATION_SCHEMA, so running them again skips columns that are already there.
 * AlmacenesExistenciasSql reads current table contents in C# and returns generated statements,
 * which GuardarSql4_16072022 embeds in its procedure.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
	public partial class claseActualizarLocal
	{
		/// <summary>
		/// Retires payment-form ids 21 and 22 from CFDI use and renames them. It replaces the fixed
		/// rows 9001 to 9007, which are all inactive for sale and CFDI with status 1. It also adds
		/// three columns to zzambienteventas.
		/// </summary>
		public bool GuardarSql4_11042022()
		{
			string sInsert = string.Empty;
			// The old upsql is dropped first so that saving a new procedure under the same name
			// does not clash. If the drop returns false, nothing else runs and false is returned.
			bool lRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				sInsert = ClassC.InicioSql("upsql");				
				//Formas de pago Cat SAT
				sInsert += "UPDATE zzcat33formadepago SET cat_activoencfdi = 0 WHERE cat_id IN(21,22); ";
				sInsert += "UPDATE zzcat33formadepago SET cat_descripcionsat = 'APLICACION DE ANTICIPOS', cat_descripcioninterna = 'ANTICIPOS' WHERE cat_id = 21; ";
				sInsert += "UPDATE zzcat33formadepago SET cat_descripcionsat = 'INTERMEDIARIO PAGOS', cat_descripcioninterna = 'PAGOS' WHERE cat_id = 22; ";
				// Deleting ids 9001 to 9007 before the multi-row INSERT lets the method run again
				// without inserting the same fixed ids a second time.
				sInsert += "DELETE FROM zzcat33formadepago WHERE cat_id IN(9001,9002,9003,9004,9005,9006,9007); ";
				sInsert += "INSERT INTO zzcat33formadepago(cat_id, cat_consecutivo, cat_clave, cat_descripcionsat, cat_descripcioninterna, cat_cargo, cat_idarticulocargo, cat_imagen, cat_activoenventa, cat_activoencfdi, cat_pinpad, cat_favorito, cat_status) VALUES ";
				sInsert += "(9001, 0, 'CREDITO', 'CREDITO', 'CREDITO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
				sInsert += "(9002, 0, 'APARTADO', 'APARTADO', 'APARTADO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
				sInsert += "(9003, 0, 'DOMICILIO', 'DOMICILIO', 'DOMICILIO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
				sInsert += "(9004, 0, 'AFAVOR', 'SALDO A FAVOR', 'SALDO A FAVOR', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
				sInsert += "(9005, 0, 'CREDENCIAL', 'CREDENCIAL', 'CREDENCIAL', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
				sInsert += "(9006, 0, 'BOLETO', 'BOLETO', 'BOLETO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
				sInsert += "(9007, 0, 'DEPBAN', 'DEPOSITO BANCARIO', 'DEPOSITO', 0.00, 0, NULL, 0, 0, 0, 0, 1); ";				
				// Only amb_automaticocobrarctecred is tested. The three ALTERs below are added
				// together as a unit, so once the first column exists the whole block is skipped.
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_automaticocobrarctecred' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				// WITH VALUES writes the default into existing rows. Without it, a nullable column
				// added with a default would leave every existing row NULL.
				sInsert += "    ALTER TABLE zzambienteventas ADD amb_automaticocobrarctecred TINYINT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzambienteventas ADD amb_valorctecred DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzambienteventas ADD amb_valorcteboleto DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "END ";
				// FinSql closes the text begun by InicioSql and receives the same string that
				// follows "GuardarSql" in this method's name.
				sInsert += ClassC.FinSql("4-11042022");
				// The procedure is only called if it was saved, so a failed save returns false
				// without running any of the statements above.
				lRes = ClassC.GuardarSpLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// Replaces zero production-area and resource-type ids on articles with 1, removes
		/// apostrophes from article names, and adds guarded columns to tickets and client
		/// addresses.
		/// </summary>
		public bool GuardarSql4_18042022()
		{
			string sInsert = string.Empty;
			bool lRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				sInsert = ClassC.InicioSql("upsql");
				// Only rows holding exactly 0 are changed; every other id is left alone.
				sInsert += "UPDATE zzarticulos SET art_idareaproduccion = 1 WHERE art_idareaproduccion = 0; ";
				sInsert += "UPDATE zzarticulos SET art_idtiporecurso = 1 WHERE art_idtiporecurso = 0; ";
				// In SQL the literal '''' is a single apostrophe, so every apostrophe is removed
				// from every article name; for example O'Hara becomes OHara. No WHERE clause, so
				// all rows are scanned.
				sInsert += "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre,'''',''); ";
				//Ticket
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_clientenumero' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				// The default is the text '1', not a number, because the column is NVARCHAR.
				sInsert += "    ALTER TABLE tickets ADD tic_clientenumero NVARCHAR(100) NULL DEFAULT '1' WITH VALUES; ";
				sInsert += "    ALTER TABLE ticketscancelados ADD tic_clientenumero NVARCHAR(100) NULL DEFAULT '1' WITH VALUES; ";
				sInsert += "END ";
				//Direcciones de clientes
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'zzclientesdirecciones' AND [COLUMN_NAME] = 'clid_latitud' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE zzclientesdirecciones ADD clid_latitud NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
				sInsert += "    ALTER TABLE zzclientesdirecciones ADD clid_longitud NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
				sInsert += "END ";
				sInsert += ClassC.FinSql("4-18042022");
				lRes = ClassC.GuardarSpLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// Adds cfd_tipocambio with text default '1' to invoices and credit notes. Each table has
		/// its own guard, so either one can be added on its own.
		/// </summary>
		public bool GuardarSql4_20042022()
		{
			string sInsert = string.Empty;
			bool lRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				sInsert = ClassC.InicioSql("upsql");
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_tipocambio' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE cfdisfacturas ADD cfd_tipocambio NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
				sInsert += "END ";
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_tipocambio' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE cfdisnotasdecredito ADD cfd_tipocambio NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
				sInsert += "END ";
				sInsert += ClassC.FinSql("4-20042022");
				lRes = ClassC.GuardarSpLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// Adds cfd_version with default '3.3' to four CFDI tables and recreates four tax-detail
		/// tables for invoice concepts and payments.
		/// </summary>
		public bool GuardarSql4_26042022()
		{
			string sInsert = string.Empty;
			bool lRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				sInsert = ClassC.InicioSql("upsql");
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_version' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE cfdisfacturas ADD cfd_version NVARCHAR(10) NULL DEFAULT '3.3' WITH VALUES; ";
				sInsert += "END ";

				//Impuestos de los conceptos de las facturas
				sInsert += "IF EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT TOP 1 1 ";
				sInsert += "    FROM INFORMATION_SCHEMA.TABLES ";
				sInsert += "    WHERE[TABLE_NAME] = 'cfdisfacturastraslados' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    DROP TABLE cfdisfacturastraslados; ";
				sInsert += "END ";
				// Amounts, bases and balances use DECIMAL(16, 6), while rate, factor and tax keys
				// are stored as text.
				sInsert += "CREATE TABLE cfdisfacturastraslados ";
				sInsert += "( ";
				sInsert += "    tra_idlocal INT, ";
				sInsert += "    tra_idsucursal INT, ";
				sInsert += "    tra_idterminal INT, ";
				sInsert += "    tra_idtemp INT, ";
				sInsert += "    tra_importe DECIMAL(16, 6), ";
				sInsert += "    tra_tasa NVARCHAR(30), ";
				sInsert += "    tra_tasaocuota NVARCHAR(30), ";
				sInsert += "    tra_tipofactor NVARCHAR(30), ";
				sInsert += "    tra_idimpuesto INT, ";
				sInsert += "    tra_claveimpuesto NVARCHAR(30), ";
				sInsert += "    tra_descripcion NVARCHAR(30), ";
				sInsert += "    tra_base DECIMAL(16, 6), ";
				sInsert += "    tra_saldo DECIMAL(16, 6), ";
				sInsert += "    tra_tasafactorimpuesto NVARCHAR(100) ";
				sInsert += "); ";
				// The nonclustered index covers the four identifying columns in this order, so
				// queries filtering on tra_idlocal first, or on a leading prefix of the four, can
				// use it.
				sInsert += "CREATE NONCLUSTERED INDEX tra_idlocal ON cfdisfacturastraslados(tra_idlocal, tra_idsucursal, tra_idterminal, tra_idtemp); ";

				//Retenciones de los conceptos de las facturas
				sInsert += "IF EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT TOP 1 1 ";
				sInsert += "    FROM INFORMATION_SCHEMA.TABLES ";
				sInsert += "    WHERE[TABLE_NAME] = 'cfdisfacturasretenciones' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "DROP TABLE cfdisfacturasretenciones; ";
				sInsert += "END ";
				sInsert += "CREATE TABLE cfdisfacturasretenciones ";
				sInsert += "( ";
				sInsert += "    ret_idlocal INT, ";
				sInsert += "    ret_idsucursal INT, ";
				sInsert += "    ret_idterminal INT, ";
				sInsert += "    ret_idtemp INT, ";
				sInsert += "    ret_importe DECIMAL(16, 6), ";
				sInsert += "    ret_tasa NVARCHAR(30), ";
				sInsert += "    ret_tasaocuota NVARCHAR(30), ";
				sInsert += "    ret_tipofactor NVARCHAR(30), ";
				sInsert += "    ret_idimpuesto INT, ";
				sInsert += "    ret_claveimpuesto NVARCHAR(30), ";
				sInsert += "    ret_descripcion NVARCHAR(30), ";
				sInsert += "    ret_base DECIMAL(16, 6), ";
				sInsert += "    ret_saldo DECIMAL(16, 6), ";
				sInsert += "    ret_tasafactorimpuesto NVARCHAR(100) ";
				sInsert += "); ";
				sInsert += "CREATE NONCLUSTERED INDEX ret_idlocal ON cfdisfacturasretenciones(ret_idlocal, ret_idsucursal, ret_idterminal, ret_idtemp); ";

				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_version' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE cfdisglobal ADD cfd_version NVARCHAR(10) NULL DEFAULT '3.3' WITH VALUES; ";
				sInsert += "END ";

				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_version' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE cfdisnotasdecredito ADD cfd_version NVARCHAR(10) NULL DEFAULT '3.3' WITH VALUES; ";
				sInsert += "END ";

				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_version' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE cfdispagos ADD cfd_version NVARCHAR(10) NULL DEFAULT '3.3' WITH VALUES; ";
				sInsert += "END ";

				//Impuestos en los pagos del CFDI
				sInsert += "IF EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT TOP 1 1 ";
				sInsert += "    FROM INFORMATION_SCHEMA.TABLES ";
				sInsert += "    WHERE[TABLE_NAME] = 'cfdispagostraslados' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "DROP TABLE cfdispagostraslados; ";
				sInsert += "END ";
				sInsert += "CREATE TABLE cfdispagostraslados ";
				sInsert += "( ";
				sInsert += "    tra_idcfdipadre INT, ";
				sInsert += "    tra_idsucursalpadre INT, ";
				sInsert += "    tra_idterminalpadre INT, ";
				sInsert += "    tra_idtemp INT, ";
				sInsert += "    tra_importe DECIMAL(16, 6), ";
				sInsert += "    tra_tasa NVARCHAR(30), ";
				sInsert += "    tra_tasaocuota NVARCHAR(30), ";
				sInsert += "    tra_tipofactor NVARCHAR(30), ";
				sInsert += "    tra_idimpuesto INT, ";
				sInsert += "    tra_claveimpuesto NVARCHAR(30), ";
				sInsert += "    tra_descripcion NVARCHAR(30), ";
				sInsert += "    tra_base DECIMAL(16, 6), ";
				sInsert += "    tra_saldo DECIMAL(16, 6), ";
				sInsert += "    tra_tasafactorimpuesto NVARCHAR(100) ";
				sInsert += "); ";

				//Retenciones en los pagos del CFDI
				sInsert += "IF EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT TOP 1 1 ";
				sInsert += "    FROM INFORMATION_SCHEMA.TABLES ";
				sInsert += "    WHERE[TABLE_NAME] = 'cfdispagosretenciones' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "DROP TABLE cfdispagosretenciones; ";
				sInsert += "END ";
				sInsert += "CREATE TABLE cfdispagosretenciones ";
				sInsert += "( ";
				sInsert += "    ret_idcfdipadre INT, ";
				sInsert += "    ret_idsucursalpadre INT, ";
				sInsert += "    ret_idterminalpadre INT, ";
				sInsert += "    ret_idtemp INT, ";
				sInsert += "    ret_importe DECIMAL(16, 6), ";
				sInsert += "    ret_tasa NVARCHAR(30), ";
				sInsert += "    ret_tasaocuota NVARCHAR(30), ";
				sInsert += "    ret_tipofactor NVARCHAR(30), ";
				sInsert += "    ret_idimpuesto INT, ";
				sInsert += "    ret_claveimpuesto NVARCHAR(30), ";
				sInsert += "    ret_descripcion NVARCHAR(30), ";
				sInsert += "    ret_base DECIMAL(16, 6), ";
				sInsert += "    ret_saldo DECIMAL(16, 6), ";
				sInsert += "    ret_tasafactorimpuesto NVARCHAR(100) ";
				sInsert += "); ";				

				sInsert += ClassC.FinSql("4-26042022");
				lRes = ClassC.GuardarSpLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// Adds five invoice-printing settings to zzsucursalesimpresoras. Only emp_imprimirfacturas
		/// is tested, so the five columns are added together or not at all.
		/// </summary>
		public bool GuardarSql4_13062022()
		{
			string sInsert = string.Empty;
			bool lRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				sInsert = ClassC.InicioSql("upsql");
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'zzsucursalesimpresoras' AND [COLUMN_NAME] = 'emp_imprimirfacturas' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE zzsucursalesimpresoras ADD emp_imprimirfacturas TINYINT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzsucursalesimpresoras ADD emp_impresorafacturas NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
				sInsert += "    ALTER TABLE zzsucursalesimpresoras ADD emp_driverfacturas INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzsucursalesimpresoras ADD emp_cortarfacturas NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
				sInsert += "    ALTER TABLE zzsucursalesimpresoras ADD emp_papelfacturas NVARCHAR(10) NULL DEFAULT '' WITH VALUES; ";
				sInsert += "END ";
				sInsert += ClassC.FinSql("4-13062022");
				lRes = ClassC.GuardarSpLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// Adds schedule ids with default 1 to employees and clients, each under its own guard.
		/// </summary>
		public bool GuardarSql4_30062022()
		{
			string sInsert = string.Empty;
			bool lRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				sInsert = ClassC.InicioSql("upsql");
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'zzempleados' AND [COLUMN_NAME] = 'empl_idhorario' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE zzempleados ADD empl_idhorario INT NULL DEFAULT 1 WITH VALUES; ";
				sInsert += "END ";
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_idhorario' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE zzclientes ADD cli_idhorario INT NULL DEFAULT 1 WITH VALUES; ";
				sInsert += "END ";
				sInsert += ClassC.FinSql("4-30062022");
				lRes = ClassC.GuardarSpLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// Adds per-article count columns, purges inactive rows, removes status and consecutivo
		/// columns from several article-related tables, and resets article consecutive values. From
		/// here on, statements are separated by newlines as well as semicolons.
		/// </summary>
		public bool GuardarSql4_15072022()
		{
			string sInsert = string.Empty;
			bool lRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				sInsert = ClassC.InicioSql("upsql");
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'zzarticulos' AND [COLUMN_NAME] = 'art_numatributos' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				// The ten count columns share one guard on art_numatributos.
				sInsert += "    ALTER TABLE zzarticulos ADD art_numatributos INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numcombos INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numimpuestos INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numretenciones INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numproveedores INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numvariantes INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numvariantesconsin INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numexistencias INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numprecios INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "    ALTER TABLE zzarticulos ADD art_numescalaspre INT NULL DEFAULT 0 WITH VALUES; ";
				sInsert += "END " + Environment.NewLine;


				//Borrar datos no necesarios


				sInsert += "DELETE FROM zzarticulosproveedores WHERE artp_status = 0;" + Environment.NewLine;
				// Each index is dropped before its column because SQL Server will not drop a
				// column that an index still references. IF EXISTS lets both statements succeed
				// when they run again.
				sInsert += "DROP INDEX IF EXISTS artp_status ON zzarticulosproveedores;" + Environment.NewLine;
				sInsert += "ALTER TABLE zzarticulosproveedores DROP COLUMN IF EXISTS artp_status;" + Environment.NewLine;
				sInsert += "DROP INDEX IF EXISTS artp_consecutivo ON zzarticulosproveedores;" + Environment.NewLine;
				sInsert += "ALTER TABLE zzarticulosproveedores DROP COLUMN IF EXISTS artp_consecutivo;" + Environment.NewLine;

				sInsert += "DELETE FROM zzarticuloscombos WHERE com_status = 0;" + Environment.NewLine;
				sInsert += "DROP INDEX IF EXISTS com_status ON zzarticuloscombos;" + Environment.NewLine;
				sInsert += "ALTER TABLE zzarticuloscombos DROP COLUMN IF EXISTS com_status;" + Environment.NewLine;

				// These tables have no status column here, so only their consecutivo index and
				// column are removed and no rows are deleted.
				sInsert += "DROP INDEX IF EXISTS artv_consecutivo ON zzarticulosvariantes;" + Environment.NewLine;
				sInsert += "ALTER TABLE zzarticulosvariantes DROP COLUMN IF EXISTS artv_consecutivo;" + Environment.NewLine;

				sInsert += "DROP INDEX IF EXISTS artvc_consecutivo ON zzarticulosvariantesconsin;" + Environment.NewLine;
				sInsert += "ALTER TABLE zzarticulosvariantesconsin DROP COLUMN IF EXISTS artvc_consecutivo;" + Environment.NewLine;

				sInsert += "DROP INDEX IF EXISTS exi_consecutivo ON zzalmacenesexistencias;" + Environment.NewLine;
				sInsert += "ALTER TABLE zzalmacenesexistencias DROP COLUMN IF EXISTS exi_consecutivo;" + Environment.NewLine;

				sInsert += "DROP INDEX IF EXISTS art_consecutivo ON zzarticuloscampos;" + Environment.NewLine;
				sInsert += "ALTER TABLE zzarticuloscampos DROP COLUMN IF EXISTS art_consecutivo;" + Environment.NewLine;

				sInsert += "DROP INDEX IF EXISTS fil_consecutivo ON zzarticulosclasificacion2impuestos;" + Environment.NewLine;
				sInsert += "ALTER TABLE zzarticulosclasificacion2impuestos DROP COLUMN IF EXISTS fil_consecutivo;" + Environment.NewLine;

				// No WHERE clause: every article row gets art_consecutivo 1 and the same fixed
				// art_consecutivofecha text.
				sInsert += "UPDATE zzarticulos SET ";
				sInsert += "art_consecutivo = 1, ";
				sInsert += "art_consecutivofecha = '0|0|1900-01-01 00:00:00';" + Environment.NewLine;

				sInsert += ClassC.FinSql("4-15072022");
				lRes = ClassC.GuardarSpLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// Rebuilds the per-warehouse stock rows and adds suc_idsuchereda to zzsucursalesorigo.
		/// </summary>
		public bool GuardarSql4_16072022()
		{
			string sInsert = string.Empty;
			bool lRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				sInsert = ClassC.InicioSql("upsql");
				// AlmacenesExistenciasSql runs its SELECTs now, while the text is being built. The
				// generated DELETEs and INSERTs therefore reflect the data at this moment, not at
				// the moment upsql executes.
				sInsert += AlmacenesExistenciasSql();

				//Campo suc_idsuchereda para sucursales
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT TOP 1 1 ";
				sInsert += "    FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'zzsucursalesorigo' AND [COLUMN_NAME] = 'suc_idsuchereda' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				// Existing branches receive 1 through WITH VALUES.
				sInsert += "    ALTER TABLE zzsucursalesorigo ADD suc_idsuchereda INT NULL DEFAULT 1 WITH VALUES; ";
				sInsert += "END ";

				sInsert += ClassC.FinSql("4-16072022");
				lRes = ClassC.GuardarSpLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// This targets the Jalmenia database through its own drop, save and call methods. The table
		/// here is zzsucursales, while the local database uses zzsucursalesorigo.
		/// </summary>
		public bool GuardarJalmenia4_16072022()
		{
			// Same drop, save and call sequence as the local methods, using the Jalmenia variants
			// of each ClassC call.
			bool lRes = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
			if (lRes)
			{
				string sInsert = ClassC.InicioSql("upsql");
				sInsert += "IF NOT EXISTS ";
				sInsert += "( ";
				sInsert += "    SELECT TOP 1 1 ";
				sInsert += "    FROM INFORMATION_SCHEMA.COLUMNS ";
				sInsert += "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_idsuchereda' ";
				sInsert += ") ";
				sInsert += "BEGIN ";
				sInsert += "    ALTER TABLE zzsucursales ADD suc_idsuchereda INT NULL DEFAULT 1 WITH VALUES; ";
				sInsert += "END ";

				// Unlike the other methods, FinSql is given an empty string here.
				sInsert += ClassC.FinSql("");
				lRes = ClassC.GuardarSpJalmeniaLocal(sInsert);
				if (lRes)
				{
					lRes = ClassC.LlamarSpJalmeniaLocal("upsql");
				}
			}
			return lRes;
		}
		/// <summary>
		/// Returns SQL text that makes zzalmacenesexistencias hold exactly one row for each article
		/// in each warehouse. For each warehouse it deletes rows pointing to articles no longer in
		/// zzarticulos, then inserts zeroed rows for articles that have none. If there are no
		/// warehouses, or the read returns null, it returns an empty string.
		/// </summary>
		private string AlmacenesExistenciasSql()
		{
			StringBuilder Array = new StringBuilder();
			// Only the date part is written later through yyyy-MM-dd, so the one o'clock time
			// never reaches the SQL.
			DateTime Fecha = new DateTime(1900, 01, 01, 01, 00, 00);

			// Warehouses are processed in ascending alm_id, which fixes the order of the generated
			// statements.
			string Sql = "SELECT * FROM zzalmacenes ORDER BY alm_id ASC";
			DataTable TablaDatos = ClassC.LeerTablaLocal(Sql);
			if (TablaDatos != null && TablaDatos.Rows.Count > 0)
			{
				foreach (DataRow Fila in TablaDatos.Rows)
				{
					int alm_id = Convert.ToInt32(Fila["alm_id"]);

					//Eliminar existencias que no existan en el catalogo de articulos
					Sql = "SELECT exi_idarticulo ";
					Sql += "FROM zzalmacenesexistencias ";
					Sql += " WHERE exi_idalmacen = " + alm_id.ToString();
					Sql += " AND exi_idarticulo NOT IN(SELECT art_id FROM zzarticulos)";
					DataTable Tabla = ClassC.LeerTablaLocal(Sql);
					if (Tabla != null && Tabla.Rows.Count > 0)
					{
						// The list starts with "0" so that each id can be added with a leading
						// comma. For example, orphan articles 5 and 8 give IN(0,5,8).
						string existencias = "0";
						foreach (DataRow fila in Tabla.Rows)
						{
							int exi_idarticulo = Convert.ToInt32(fila["exi_idarticulo"]);
							existencias += "," + exi_idarticulo.ToString();
						}
						// One DELETE per warehouse removes all of that warehouse's orphan rows at
						// once.
						Array.Append("DELETE FROM zzalmacenesexistencias WHERE exi_idalmacen = " + alm_id.ToString() + " AND exi_idarticulo IN(" + existencias + ");" + Environment.NewLine);
					}

					Sql = "SELECT art_id ";
					Sql += "FROM zzarticulos ";
					// If any exi_idarticulo for this warehouse is NULL, NOT IN matches nothing
					// under SQL's NULL rules, and no inserts are generated for that warehouse.
					Sql += "WHERE art_id NOT IN(SELECT exi_idarticulo FROM zzalmacenesexistencias WHERE exi_idalmacen = " + alm_id.ToString() + ")";
					Tabla = ClassC.LeerTablaLocal(Sql);
					if (Tabla != null && Tabla.Rows.Count > 0)
					{
						foreach (DataRow fila in Tabla.Rows)
						{
							int exi_idarticulo = Convert.ToInt32(fila["art_id"]);

							// One INSERT statement is appended for each missing article; with many
							// articles and warehouses the returned text grows accordingly.
							Array.Append("INSERT zzalmacenesexistencias ");
							Array.Append("(exi_idarticulo, ");
							Array.Append("exi_idalmacen, ");
							Array.Append("exi_existencia, ");
							Array.Append("exi_existencia2, ");
							Array.Append("exi_minimo, ");
							Array.Append("exi_maximo, ");
							Array.Append("exi_entradas, ");
							Array.Append("exi_salidas, ");
							Array.Append("exi_ultimaventa, ");
							Array.Append("exi_ultimacompra, ");
							Array.Append("exi_numerodeinventario, ");
							Array.Append("exi_ubicacion, ");
							Array.Append("exi_marcado, ");
							Array.Append("exi_nuevaexistencia, ");
							Array.Append("exi_nuevaexistencia2, ");
							Array.Append("exi_diferencia, ");
							Array.Append("exi_diferencia2, ");
							Array.Append("exi_caja) ");

							Array.Append("VALUES ");
							Array.Append("(");
							Array.Append(exi_idarticulo.ToString() + ",");
							Array.Append(alm_id.ToString() + ",");
							// decimal.Zero.ToString() yields "0", which contains no decimal
							// separator, so the current culture cannot change the SQL.
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							// Both last-sale and last-purchase dates are written as the quoted
							// literal '1900-01-01'.
							Array.Append("'" + Fecha.ToString("yyyy-MM-dd") + "',");
							Array.Append("'" + Fecha.ToString("yyyy-MM-dd") + "',");
							Array.Append(0.ToString() + ",");
							// exi_ubicacion is set to an empty SQL string.
							Array.Append("''" + ",");
							Array.Append(0.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append(decimal.Zero.ToString() + ",");
							Array.Append("'0000_0000'");
							Array.Append(");" + Environment.NewLine);
						}
					}
				}
			}
			// Returns the whole accumulated text, which is empty when no warehouse needed a delete
			// or insert.
			return Array.ToString();
		}
	}
}
