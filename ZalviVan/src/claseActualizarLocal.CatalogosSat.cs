/*
 * Builds one long SQL script that brings a local database's tax catalogs to a new layout, stores
 * it under the procedure name upsql, runs it, and reports success as a bool. The script marks
 * retired codes inactive with cat_status = 0 rather than deleting them. It adds new regime,
 * product-service and payment-form rows, and fills the voucher-type, tax, factor, customs,
 * country, export, month, tax-object, periodicity and cancellation-reason tables with fixed ids.
 * Before the script runs, the C# code reads the current branch's old three-character regime key,
 * maps it to a new regime row id, and appends an UPDATE that stores that id on the branch; the
 * script then drops the old regime columns. The steps form a chain: the drop of any earlier upsql
 * must report success, then the store, then the call.
 */
using System;
using System.Windows.Forms;

namespace ZalviVan {
	public partial class claseActualizarLocal {
		/// <summary>
		/// Returns true only when the drop, the store and the call of upsql all report success. A
		/// false from any step stops the chain and is returned as is. Takes no arguments: the
		/// branch id comes from ClassO.IdSucursal and all database work goes through ClassC.
		/// </summary>
		public bool GuardarSql4_15022022() {
			// The name dropped here, "upsql", is the same name passed to InicioSql and to
			// LlamarSpLocal below, so all three must change together if the name changes. Dropping
			// first clears the name so the body built below can be stored under it.
			bool bHecho = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

			// If the drop reports failure, nothing is built, read or stored, and false goes
			// straight to the return.
			if (bHecho) {
				// The string returned by InicioSql for "upsql" is the head of the script. Every
				// statement below is appended with +=, and the output of FinSql is appended last,
				// so any new statement must go between those two calls. Each statement ends with
				// "; " so concatenated statements stay separated.
				string cCadenaSql = ClassC.InicioSql("upsql");

				// Retired regime keys keep their rows and are only flagged cat_status = 0. Four of
				// these keys ('609', '628', '629', '630') are still mapped by the switch further
				// down, so a branch on one of them ends up pointing at an inactive row.
				cCadenaSql += "UPDATE zzcat33regimenfiscal SET cat_status = 0 WHERE cat_clave IN('609','628','629','630'); ";
				// Row 22 is removed right before the INSERT that gives id 22 to key '625'. Within
				// this script, that INSERT therefore never meets an existing row 22, whatever that
				// row held.
				cCadenaSql += "DELETE FROM zzcat33regimenfiscal WHERE cat_id = 22; ";
				// The ids set here, 22 for '625' and 23 for the next row's '626', are the same
				// numbers the switch below assigns to those keys. Renumbering either place without
				// the other makes branches point at the wrong regime row.
				cCadenaSql += "INSERT INTO zzcat33regimenfiscal (cat_id,cat_clave,cat_descripcion,cat_status) VALUES (22,'625','Régimen de las Actividades Empresariales con ingresos a través de Plataformas Tecnológicas',1); ";
				cCadenaSql += "INSERT INTO zzcat33regimenfiscal (cat_id,cat_clave,cat_descripcion,cat_status) VALUES (23,'626','Régimen Simplificado de Confianza',1); ";

				// Same soft disable for relation types: rows with keys '08' and '09' remain but
				// get status 0.
				cCadenaSql += "UPDATE zzcat33tiporelacion SET cat_status = 0 WHERE cat_clave IN('08','09'); ";

				// The five new product-service keys take consecutive explicit ids 52840 through
				// 52844. Another key added here needs the next id after 52844, because the ids are
				// written into the statement rather than assigned by the table.
				cCadenaSql += "INSERT INTO zzcat33claveprodserv (cat_id,cat_clave,cat_descripcion,cat_status) VALUES (52840,'15101514','Gasolina regular menor a 91 octanos',1); ";
				cCadenaSql += "INSERT INTO zzcat33claveprodserv (cat_id,cat_clave,cat_descripcion,cat_status) VALUES (52841,'15101515','Gasolina premium mayor o igual a 91 octanos',1); ";
				cCadenaSql += "INSERT INTO zzcat33claveprodserv (cat_id,cat_clave,cat_descripcion,cat_status) VALUES (52842,'15111512','Gas natural',1); ";
				cCadenaSql += "INSERT INTO zzcat33claveprodserv (cat_id,cat_clave,cat_descripcion,cat_status) VALUES (52843,'51201650','Vacuna contra el virus del COVID',1); ";
				cCadenaSql += "INSERT INTO zzcat33claveprodserv (cat_id,cat_clave,cat_descripcion,cat_status) VALUES (52844,'85121811','Servicios de laboratorios de detección del COVID',1); ";

				// This single UPDATE runs until the item "'95122703'); ". Every item in between
				// ends with "', " and only that last item carries the closing parenthesis and
				// semicolon. Adding a code after it means moving the closer, or the IN list
				// becomes invalid SQL and the whole stored script with it. The listed codes are
				// only flagged status 0; none are deleted.
				cCadenaSql += "UPDATE zzcat33claveprodserv SET cat_status = 0 WHERE cat_clave IN(";
				// Codes are written as quoted strings because cat_clave holds text with leading
				// digits kept, so an unquoted number would compare differently.
				cCadenaSql += "'11131601', ";
				cCadenaSql += "'11131606', ";
				cCadenaSql += "'15101506', ";
				cCadenaSql += "'46111500', ";
				cCadenaSql += "'46111501', ";
				cCadenaSql += "'46111502', ";
				cCadenaSql += "'46111503', ";
				cCadenaSql += "'46111600', ";
				cCadenaSql += "'46111601', ";
				cCadenaSql += "'46111602', ";
				cCadenaSql += "'46111800', ";
				cCadenaSql += "'46111801', ";
				cCadenaSql += "'46121500', ";
				cCadenaSql += "'46121501', ";
				cCadenaSql += "'46121502', ";
				cCadenaSql += "'46121503', ";
				cCadenaSql += "'46121504', ";
				cCadenaSql += "'46121505', ";
				cCadenaSql += "'46121506', ";
				cCadenaSql += "'46121507', ";
				cCadenaSql += "'46121508', ";
				cCadenaSql += "'46121509', ";
				cCadenaSql += "'46121510', ";
				cCadenaSql += "'46121511', ";
				cCadenaSql += "'46121512', ";
				cCadenaSql += "'46121600', ";
				cCadenaSql += "'46121601', ";
				cCadenaSql += "'46121602', ";
				cCadenaSql += "'46121603', ";
				cCadenaSql += "'46121604', ";
				cCadenaSql += "'46121605', ";
				cCadenaSql += "'46131500', ";
				cCadenaSql += "'46131501', ";
				cCadenaSql += "'46131502', ";
				cCadenaSql += "'46131503', ";
				cCadenaSql += "'46131504', ";
				cCadenaSql += "'46131505', ";
				cCadenaSql += "'46131600', ";
				cCadenaSql += "'46131601', ";
				cCadenaSql += "'46131602', ";
				cCadenaSql += "'46131603', ";
				cCadenaSql += "'46131604', ";
				cCadenaSql += "'46141500', ";
				cCadenaSql += "'46141501', ";
				cCadenaSql += "'46141502', ";
				cCadenaSql += "'51142236', ";
				cCadenaSql += "'51142926', ";
				cCadenaSql += "'51151729', ";
				cCadenaSql += "'85131601', ";
				cCadenaSql += "'85151509', ";
				cCadenaSql += "'85151602', ";
				cCadenaSql += "'85151606', ";
				cCadenaSql += "'85151701', ";
				cCadenaSql += "'85151702', ";
				cCadenaSql += "'85151703', ";
				cCadenaSql += "'85151704', ";
				cCadenaSql += "'85151705', ";
				cCadenaSql += "'86101809', ";
				cCadenaSql += "'86131801', ";
				cCadenaSql += "'86131802', ";
				cCadenaSql += "'86131803', ";
				cCadenaSql += "'86131804', ";
				cCadenaSql += "'86141504', ";
				cCadenaSql += "'91111702', ";
				cCadenaSql += "'91111802', ";
				cCadenaSql += "'91111804', ";
				cCadenaSql += "'92101502', ";
				cCadenaSql += "'92101701', ";
				cCadenaSql += "'92101702', ";
				cCadenaSql += "'92101703', ";
				cCadenaSql += "'92101704', ";
				cCadenaSql += "'92101801', ";
				cCadenaSql += "'92101802', ";
				cCadenaSql += "'92101803', ";
				cCadenaSql += "'92101805', ";
				cCadenaSql += "'92111500', ";
				cCadenaSql += "'92111501', ";
				cCadenaSql += "'92111502', ";
				cCadenaSql += "'92111503', ";
				cCadenaSql += "'92111504', ";
				cCadenaSql += "'92111505', ";
				cCadenaSql += "'92111506', ";
				cCadenaSql += "'92111507', ";
				cCadenaSql += "'92111600', ";
				cCadenaSql += "'92111601', ";
				cCadenaSql += "'92111602', ";
				cCadenaSql += "'92111603', ";
				cCadenaSql += "'92111604', ";
				cCadenaSql += "'92111605', ";
				cCadenaSql += "'92111606', ";
				cCadenaSql += "'92111700', ";
				cCadenaSql += "'92111701', ";
				cCadenaSql += "'92111702', ";
				cCadenaSql += "'92111703', ";
				cCadenaSql += "'92111704', ";
				cCadenaSql += "'92111705', ";
				cCadenaSql += "'92111706', ";
				cCadenaSql += "'92111707', ";
				cCadenaSql += "'92111708', ";
				cCadenaSql += "'92111801', ";
				cCadenaSql += "'92111802', ";
				cCadenaSql += "'92111803', ";
				cCadenaSql += "'92111804', ";
				cCadenaSql += "'92111805', ";
				cCadenaSql += "'92111806', ";
				cCadenaSql += "'92111807', ";
				cCadenaSql += "'92111808', ";
				cCadenaSql += "'92111809', ";
				cCadenaSql += "'92111810', ";
				cCadenaSql += "'92111900', ";
				cCadenaSql += "'92111901', ";
				cCadenaSql += "'92111902', ";
				cCadenaSql += "'92111903', ";
				cCadenaSql += "'92111904', ";
				cCadenaSql += "'92111905', ";
				cCadenaSql += "'92112000', ";
				cCadenaSql += "'92112001', ";
				cCadenaSql += "'92112002', ";
				cCadenaSql += "'92112003', ";
				cCadenaSql += "'92112004', ";
				cCadenaSql += "'92112100', ";
				cCadenaSql += "'92112101', ";
				cCadenaSql += "'92112102', ";
				cCadenaSql += "'92112103', ";
				cCadenaSql += "'92112200', ";
				cCadenaSql += "'92112201', ";
				cCadenaSql += "'92112202', ";
				cCadenaSql += "'92112203', ";
				cCadenaSql += "'92112204', ";
				cCadenaSql += "'92112205', ";
				cCadenaSql += "'92112206', ";
				cCadenaSql += "'92112207', ";
				cCadenaSql += "'92112300', ";
				cCadenaSql += "'92112301', ";
				cCadenaSql += "'92112302', ";
				cCadenaSql += "'92112303', ";
				cCadenaSql += "'92112400', ";
				cCadenaSql += "'92112401', ";
				cCadenaSql += "'92112402', ";
				cCadenaSql += "'92112403', ";
				cCadenaSql += "'92112404', ";
				cCadenaSql += "'92112405', ";
				cCadenaSql += "'93101502', ";
				cCadenaSql += "'93101503', ";
				cCadenaSql += "'93101504', ";
				cCadenaSql += "'93101505', ";
				cCadenaSql += "'93101506', ";
				cCadenaSql += "'93101600', ";
				cCadenaSql += "'93101601', ";
				cCadenaSql += "'93101602', ";
				cCadenaSql += "'93101603', ";
				cCadenaSql += "'93101604', ";
				cCadenaSql += "'93101605', ";
				cCadenaSql += "'93101606', ";
				cCadenaSql += "'93101607', ";
				cCadenaSql += "'93101608', ";
				cCadenaSql += "'93101700', ";
				cCadenaSql += "'93101701', ";
				cCadenaSql += "'93101702', ";
				cCadenaSql += "'93101703', ";
				cCadenaSql += "'93101704', ";
				cCadenaSql += "'93101705', ";
				cCadenaSql += "'93101706', ";
				cCadenaSql += "'93101707', ";
				cCadenaSql += "'93111500', ";
				cCadenaSql += "'93111501', ";
				cCadenaSql += "'93111502', ";
				cCadenaSql += "'93111503', ";
				cCadenaSql += "'93111504', ";
				cCadenaSql += "'93111505', ";
				cCadenaSql += "'93111506', ";
				cCadenaSql += "'93111507', ";
				cCadenaSql += "'93111600', ";
				cCadenaSql += "'93111601', ";
				cCadenaSql += "'93111602', ";
				cCadenaSql += "'93111603', ";
				cCadenaSql += "'93111604', ";
				cCadenaSql += "'93111605', ";
				cCadenaSql += "'93111606', ";
				cCadenaSql += "'93111607', ";
				cCadenaSql += "'93111608', ";
				cCadenaSql += "'93121501', ";
				cCadenaSql += "'93121502', ";
				cCadenaSql += "'93121504', ";
				cCadenaSql += "'93121505', ";
				cCadenaSql += "'93121506', ";
				cCadenaSql += "'93121507', ";
				cCadenaSql += "'93121508', ";
				cCadenaSql += "'93121509', ";
				cCadenaSql += "'93121601', ";
				cCadenaSql += "'93121602', ";
				cCadenaSql += "'93121603', ";
				cCadenaSql += "'93121604', ";
				cCadenaSql += "'93121605', ";
				cCadenaSql += "'93121606', ";
				cCadenaSql += "'93121607', ";
				cCadenaSql += "'93121609', ";
				cCadenaSql += "'93121610', ";
				cCadenaSql += "'93121611', ";
				cCadenaSql += "'93121612', ";
				cCadenaSql += "'93121613', ";
				cCadenaSql += "'93121614', ";
				cCadenaSql += "'93121615', ";
				cCadenaSql += "'93121701', ";
				cCadenaSql += "'93121702', ";
				cCadenaSql += "'93121703', ";
				cCadenaSql += "'93121704', ";
				cCadenaSql += "'93121705', ";
				cCadenaSql += "'93121706', ";
				cCadenaSql += "'93121707', ";
				cCadenaSql += "'93121708', ";
				cCadenaSql += "'93121709', ";
				cCadenaSql += "'93121710', ";
				cCadenaSql += "'93121711', ";
				cCadenaSql += "'93141501', ";
				cCadenaSql += "'93141502', ";
				cCadenaSql += "'93141503', ";
				cCadenaSql += "'93141506', ";
				cCadenaSql += "'93141507', ";
				cCadenaSql += "'93141508', ";
				cCadenaSql += "'93141509', ";
				cCadenaSql += "'93141512', ";
				cCadenaSql += "'93141513', ";
				cCadenaSql += "'93141603', ";
				cCadenaSql += "'93141604', ";
				cCadenaSql += "'93141607', ";
				cCadenaSql += "'93141611', ";
				cCadenaSql += "'93141612', ";
				cCadenaSql += "'93141613', ";
				cCadenaSql += "'93141805', ";
				cCadenaSql += "'93141807', ";
				cCadenaSql += "'93141907', ";
				cCadenaSql += "'93141908', ";
				cCadenaSql += "'93151503', ";
				cCadenaSql += "'93151504', ";
				cCadenaSql += "'93151505', ";
				cCadenaSql += "'93151506', ";
				cCadenaSql += "'93151507', ";
				cCadenaSql += "'93151508', ";
				cCadenaSql += "'93151509', ";
				cCadenaSql += "'93151510', ";
				cCadenaSql += "'93151511', ";
				cCadenaSql += "'93151513', ";
				cCadenaSql += "'93151514', ";
				cCadenaSql += "'93151515', ";
				cCadenaSql += "'93151517', ";
				cCadenaSql += "'93151518', ";
				cCadenaSql += "'93151519', ";
				cCadenaSql += "'93151601', ";
				cCadenaSql += "'93151602', ";
				cCadenaSql += "'93151603', ";
				cCadenaSql += "'93151604', ";
				cCadenaSql += "'93151605', ";
				cCadenaSql += "'93151606', ";
				cCadenaSql += "'93151607', ";
				cCadenaSql += "'93151610', ";
				cCadenaSql += "'93151700', ";
				cCadenaSql += "'93151701', ";
				cCadenaSql += "'93151702', ";
				cCadenaSql += "'93161701', ";
				cCadenaSql += "'93161703', ";
				cCadenaSql += "'93161704', ";
				cCadenaSql += "'93161801', ";
				cCadenaSql += "'93161802', ";
				cCadenaSql += "'93161805', ";
				cCadenaSql += "'93161806', ";
				cCadenaSql += "'93161807', ";
				cCadenaSql += "'93161808', ";
				cCadenaSql += "'93171601', ";
				cCadenaSql += "'93171602', ";
				cCadenaSql += "'93171603', ";
				cCadenaSql += "'93171604', ";
				cCadenaSql += "'93171703', ";
				cCadenaSql += "'94101802', ";
				cCadenaSql += "'94101803', ";
				cCadenaSql += "'94101804', ";
				cCadenaSql += "'94101805', ";
				cCadenaSql += "'94101806', ";
				cCadenaSql += "'94101807', ";
				cCadenaSql += "'94101808', ";
				cCadenaSql += "'94101809', ";
				cCadenaSql += "'94101810', ";
				cCadenaSql += "'94131801', ";
				cCadenaSql += "'94131802', ";
				cCadenaSql += "'94131803', ";
				cCadenaSql += "'94131804', ";
				cCadenaSql += "'95101801', ";
				cCadenaSql += "'95101802', ";
				cCadenaSql += "'95101803', ";
				cCadenaSql += "'95101804', ";
				cCadenaSql += "'95101805', ";
				cCadenaSql += "'95101806', ";
				cCadenaSql += "'95111601', ";
				cCadenaSql += "'95111604', ";
				cCadenaSql += "'95111605', ";
				cCadenaSql += "'95111606', ";
				cCadenaSql += "'95111607', ";
				cCadenaSql += "'95111608', ";
				cCadenaSql += "'95111611', ";
				cCadenaSql += "'95111612', ";
				cCadenaSql += "'95111613', ";
				cCadenaSql += "'95111614', ";
				cCadenaSql += "'95111616', ";
				cCadenaSql += "'95111617', ";
				cCadenaSql += "'95121625', ";
				cCadenaSql += "'95121626', ";
				cCadenaSql += "'95121627', ";
				cCadenaSql += "'95121628', ";
				cCadenaSql += "'95121629', ";
				cCadenaSql += "'95121630', ";
				cCadenaSql += "'95121631', ";
				cCadenaSql += "'95121632', ";
				cCadenaSql += "'95121633', ";
				cCadenaSql += "'95121634', ";
				cCadenaSql += "'95121635', ";
				cCadenaSql += "'95121636', ";
				cCadenaSql += "'95121637', ";
				cCadenaSql += "'95121638', ";
				cCadenaSql += "'95121639', ";
				cCadenaSql += "'95121645', ";
				cCadenaSql += "'95121713', ";
				cCadenaSql += "'95121803', ";
				cCadenaSql += "'95121807', ";
				cCadenaSql += "'95121809', ";
				cCadenaSql += "'95122601', ";
				cCadenaSql += "'95122602', ";
				cCadenaSql += "'95122603', ";
				cCadenaSql += "'95122604', ";
				cCadenaSql += "'95122605', ";
				cCadenaSql += "'95122701', ";
				cCadenaSql += "'95122702', ";
				// The terminator of the IN list. Any further code must be added above this line,
				// with this line kept last.
				cCadenaSql += "'95122703'); ";

				// From here on, catalog tables are filled with explicit cat_id values starting at
				// 1. The ids are fixed by the script rather than generated by the database. These
				// INSERTs have no existence check, so the result of running them against a table
				// that already holds these ids depends on the table's keys. The N prefix marks
				// national character literals; the omitted INTO keyword is accepted by the same
				// dialect as the INSERT INTO statements elsewhere in the script.
				cCadenaSql += "INSERT cattipocomprobante (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, N'I', N'Ingreso', 1); ";
				cCadenaSql += "INSERT cattipocomprobante (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, N'E', N'Egreso', 1); ";
				cCadenaSql += "INSERT cattipocomprobante (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, N'T', N'Traslado', 1); ";
				cCadenaSql += "INSERT cattipocomprobante (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(4, N'N', N'Nómina', 1); ";
				cCadenaSql += "INSERT cattipocomprobante (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(5, N'P', N'Pago', 1); ";

				// Tax rows pair ids 1 to 3 with the three-digit keys '001' to '003'. Callers that
				// look up a tax by key get the matching id from this fixed pairing.
				cCadenaSql += "INSERT catimpuestos (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, N'001', N'ISR', 1); ";
				cCadenaSql += "INSERT catimpuestos (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, N'002', N'IVA', 1); ";
				cCadenaSql += "INSERT catimpuestos (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, N'003', N'IEPS', 1); ";

				// Factor types use the key column for the factor name itself ('Tasa', 'Cuota',
				// 'Exento'), unlike the numeric keys of the other catalogs.
				cCadenaSql += "INSERT cattipofactor (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, N'Tasa', N'', 1); ";
				cCadenaSql += "INSERT cattipofactor (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, N'Cuota', N'', 1); ";
				cCadenaSql += "INSERT cattipofactor (cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, N'Exento', N'', 1); ";

				// Customs offices use one multi-row INSERT. Rows are separated by "), " and only
				// the last row ends with "); ", so a new row must be placed before the final one,
				// or that terminator must be moved. The ids run 1 to 49 without gaps, while the
				// keys skip numbers: id 3 has key '05' and id 49 has key '84'. The id therefore
				// cannot be derived from the key.
				cCadenaSql += "INSERT INTO cataduanas(cat_id, cat_clave, cat_descripcion, cat_status) VALUES ";
				cCadenaSql += "(1, '01', 'ACAPULCO, ACAPULCO DE JUAREZ, GUERRERO.', 1), ";
				cCadenaSql += "(2, '02', 'AGUA PRIETA, AGUA PRIETA, SONORA.', 1), ";
				cCadenaSql += "(3, '05', 'SUBTENIENTE LOPEZ, SUBTENIENTE LOPEZ, QUINTANA ROO.', 1), ";
				cCadenaSql += "(4, '06', 'CIUDAD DEL CARMEN, CIUDAD DEL CARMEN, CAMPECHE.', 1), ";
				cCadenaSql += "(5, '07', 'CIUDAD JUAREZ, CIUDAD JUAREZ, CHIHUAHUA.', 1), ";
				cCadenaSql += "(6, '08', 'COATZACOALCOS, COATZACOALCOS, VERACRUZ.', 1), ";
				cCadenaSql += "(7, '11', 'ENSENADA, ENSENADA, BAJA CALIFORNIA.', 1), ";
				cCadenaSql += "(8, '12', 'GUAYMAS, GUAYMAS, SONORA.', 1), ";
				cCadenaSql += "(9, '14', 'LA PAZ, LA PAZ, BAJA CALIFORNIA SUR.', 1), ";
				cCadenaSql += "(10, '16', 'MANZANILLO, MANZANILLO, COLIMA.', 1), ";
				cCadenaSql += "(11, '17', 'MATAMOROS, MATAMOROS, TAMAULIPAS.', 1), ";
				cCadenaSql += "(12, '18', 'MAZATLAN, MAZATLAN, SINALOA.', 1), ";
				cCadenaSql += "(13, '19', 'MEXICALI, MEXICALI, BAJA CALIFORNIA.', 1), ";
				cCadenaSql += "(14, '20', 'MEXICO, DISTRITO FEDERAL.', 1), ";
				cCadenaSql += "(15, '22', 'NACO, NACO, SONORA.', 1), ";
				cCadenaSql += "(16, '23', 'NOGALES, NOGALES, SONORA.', 1), ";
				cCadenaSql += "(17, '24', 'NUEVO LAREDO, NUEVO LAREDO, TAMAULIPAS.', 1), ";
				cCadenaSql += "(18, '25', 'OJINAGA, OJINAGA, CHIHUAHUA.', 1), ";
				cCadenaSql += "(19, '26', 'PUERTO PALOMAS, PUERTO PALOMAS, CHIHUAHUA.', 1), ";
				cCadenaSql += "(20, '27', 'PIEDRAS NEGRAS, PIEDRAS NEGRAS, COAHUILA.', 1), ";
				cCadenaSql += "(21, '28', 'PROGRESO, PROGRESO, YUCATAN.', 1), ";
				cCadenaSql += "(22, '30', 'CIUDAD REYNOSA, CIUDAD REYNOSA, TAMAULIPAS.', 1), ";
				cCadenaSql += "(23, '31', 'SALINA CRUZ, SALINA CRUZ, OAXACA.', 1), ";
				cCadenaSql += "(24, '33', 'SAN LUIS RIO COLORADO, SAN LUIS RIO COLORADO, SONORA.', 1), ";
				cCadenaSql += "(25, '34', 'CIUDAD MIGUEL ALEMAN, CIUDAD MIGUEL ALEMAN, TAMAULIPAS.', 1), ";
				cCadenaSql += "(26, '37', 'CIUDAD HIDALGO, CIUDAD HIDALGO, CHIAPAS.', 1), ";
				cCadenaSql += "(27, '38', 'TAMPICO, TAMPICO, TAMAULIPAS.', 1), ";
				cCadenaSql += "(28, '39', 'TECATE, TECATE, BAJA CALIFORNIA.', 1), ";
				cCadenaSql += "(29, '40', 'TIJUANA, TIJUANA, BAJA CALIFORNIA.', 1), ";
				cCadenaSql += "(30, '42', 'TUXPAN, TUXPAN DE RODRIGUEZ CANO, VERACRUZ.', 1), ";
				cCadenaSql += "(31, '43', 'VERACRUZ, VERACRUZ, VERACRUZ.', 1), ";
				cCadenaSql += "(32, '44', 'CIUDAD ACUÑA, CIUDAD ACUÑA, COAHUILA.', 1), ";
				cCadenaSql += "(33, '46', 'TORREON, TORREON, COAHUILA.', 1), ";
				cCadenaSql += "(34, '47', 'AEROPUERTO INTERNACIONAL DE LA CIUDAD DE MEXICO,', 1), ";
				cCadenaSql += "(35, '48', 'GUADALAJARA, TLACOMULCO DE ZUÑIGA, JALISCO.', 1), ";
				cCadenaSql += "(36, '50', 'SONOYTA, SONOYTA, SONORA.', 1), ";
				cCadenaSql += "(37, '51', 'LAZARO CARDENAS, LAZARO CARDENAS, MICHOACAN.', 1), ";
				cCadenaSql += "(38, '52', 'MONTERREY, GENERAL MARIANO ESCOBEDO, NUEVO LEON.', 1), ";
				cCadenaSql += "(39, '53', 'CANCUN, CANCUN, QUINTANA ROO.', 1), ";
				cCadenaSql += "(40, '64', 'QUERÉTARO, EL MARQUÉS Y COLON, QUERÉTARO.', 1), ";
				cCadenaSql += "(41, '65', 'TOLUCA, TOLUCA, ESTADO DE MEXICO.', 1), ";
				cCadenaSql += "(42, '67', 'CHIHUAHUA, CHIHUAHUA, CHIHUAHUA.', 1), ";
				cCadenaSql += "(43, '73', 'AGUASCALIENTES, AGUASCALIENTES, AGUASCALIENTES.', 1), ";
				cCadenaSql += "(44, '75', 'PUEBLA, HEROICA PUEBLA DE ZARAGOZA, PUEBLA.', 1), ";
				cCadenaSql += "(45, '80', 'COLOMBIA, COLOMBIA, NUEVO LEON.', 1), ";
				cCadenaSql += "(46, '81', 'ALTAMIRA, ALTAMIRA, TAMAULIPAS.', 1), ";
				cCadenaSql += "(47, '82', 'CIUDAD CAMARGO, CIUDAD CAMARGO, TAMAULIPAS.', 1), ";
				cCadenaSql += "(48, '83', 'DOS BOCAS, PARAISO, TABASCO.', 1), ";
				cCadenaSql += "(49, '84', 'GUANAJUATO, SILAO, GUANAJUATO.', 1); ";

				// Countries follow the same multi-row pattern, with ids 1 to 250 and three-letter
				// country codes as keys. The final row, 'ZZZ', carries the statement terminator,
				// so new countries belong before it.
				cCadenaSql += "INSERT INTO catpais(cat_id, cat_clave, cat_descripcion, cat_status) VALUES ";
				cCadenaSql += "(1, 'AFG', 'Afganistán', 1), ";
				cCadenaSql += "(2, 'ALA', 'Islas Aland', 1), ";
				cCadenaSql += "(3, 'ALB', 'Albania', 1), ";
				cCadenaSql += "(4, 'DEU', 'Alemania', 1), ";
				cCadenaSql += "(5, 'AND', 'Andorra', 1), ";
				cCadenaSql += "(6, 'AGO', 'Angola', 1), ";
				cCadenaSql += "(7, 'AIA', 'Anguila', 1), ";
				cCadenaSql += "(8, 'ATA', 'Antártida', 1), ";
				cCadenaSql += "(9, 'ATG', 'Antigua y Barbuda', 1), ";
				cCadenaSql += "(10, 'SAU', 'Arabia Saudita', 1), ";
				cCadenaSql += "(11, 'DZA', 'Argelia', 1), ";
				cCadenaSql += "(12, 'ARG', 'Argentina', 1), ";
				cCadenaSql += "(13, 'ARM', 'Armenia', 1), ";
				cCadenaSql += "(14, 'ABW', 'Aruba', 1), ";
				cCadenaSql += "(15, 'AUS', 'Australia', 1), ";
				cCadenaSql += "(16, 'AUT', 'Austria', 1), ";
				cCadenaSql += "(17, 'AZE', 'Azerbaiyán', 1), ";
				cCadenaSql += "(18, 'BHS', 'Bahamas (las)', 1), ";
				cCadenaSql += "(19, 'BGD', 'Bangladés', 1), ";
				cCadenaSql += "(20, 'BRB', 'Barbados', 1), ";
				cCadenaSql += "(21, 'BHR', 'Baréin', 1), ";
				cCadenaSql += "(22, 'BEL', 'Bélgica', 1), ";
				cCadenaSql += "(23, 'BLZ', 'Belice', 1), ";
				cCadenaSql += "(24, 'BEN', 'Benín', 1), ";
				cCadenaSql += "(25, 'BMU', 'Bermudas', 1), ";
				cCadenaSql += "(26, 'BLR', 'Bielorrusia', 1), ";
				cCadenaSql += "(27, 'MMR', 'Myanmar', 1), ";
				cCadenaSql += "(28, 'BOL', 'Bolivia, Estado Plurinacional de', 1), ";
				cCadenaSql += "(29, 'BIH', 'Bosnia y Herzegovina', 1), ";
				cCadenaSql += "(30, 'BWA', 'Botsuana', 1), ";
				cCadenaSql += "(31, 'BRA', 'Brasil', 1), ";
				cCadenaSql += "(32, 'BRN', 'Brunéi Darussalam', 1), ";
				cCadenaSql += "(33, 'BGR', 'Bulgaria', 1), ";
				cCadenaSql += "(34, 'BFA', 'Burkina Faso', 1), ";
				cCadenaSql += "(35, 'BDI', 'Burundi', 1), ";
				cCadenaSql += "(36, 'BTN', 'Bután', 1), ";
				cCadenaSql += "(37, 'CPV', 'Cabo Verde', 1), ";
				cCadenaSql += "(38, 'KHM', 'Camboya', 1), ";
				cCadenaSql += "(39, 'CMR', 'Camerún', 1), ";
				cCadenaSql += "(40, 'CAN', 'Canadá', 1), ";
				cCadenaSql += "(41, 'QAT', 'Catar', 1), ";
				cCadenaSql += "(42, 'BES', 'Bonaire, San Eustaquio y Saba', 1), ";
				cCadenaSql += "(43, 'TCD', 'Chad', 1), ";
				cCadenaSql += "(44, 'CHL', 'Chile', 1), ";
				cCadenaSql += "(45, 'CHN', 'China', 1), ";
				cCadenaSql += "(46, 'CYP', 'Chipre', 1), ";
				cCadenaSql += "(47, 'COL', 'Colombia', 1), ";
				cCadenaSql += "(48, 'COM', 'Comoras', 1), ";
				cCadenaSql += "(49, 'PRK', 'Corea (la República Democrática Popular de)', 1), ";
				cCadenaSql += "(50, 'KOR', 'Corea (la República de)', 1), ";
				cCadenaSql += "(51, 'CIV', 'Cote dIvoire', 1), ";
				cCadenaSql += "(52, 'CRI', 'Costa Rica', 1), ";
				cCadenaSql += "(53, 'HRV', 'Croacia', 1), ";
				cCadenaSql += "(54, 'CUB', 'Cuba', 1), ";
				cCadenaSql += "(55, 'CUW', 'Curacao', 1), ";
				cCadenaSql += "(56, 'DNK', 'Dinamarca', 1), ";
				cCadenaSql += "(57, 'DMA', 'Dominica', 1), ";
				cCadenaSql += "(58, 'ECU', 'Ecuador', 1), ";
				cCadenaSql += "(59, 'EGY', 'Egipto', 1), ";
				cCadenaSql += "(60, 'SLV', 'El Salvador', 1), ";
				cCadenaSql += "(61, 'ARE', 'Emiratos Árabes Unidos (Los)', 1), ";
				cCadenaSql += "(62, 'ERI', 'Eritrea', 1), ";
				cCadenaSql += "(63, 'SVK', 'Eslovaquia', 1), ";
				cCadenaSql += "(64, 'SVN', 'Eslovenia', 1), ";
				cCadenaSql += "(65, 'ESP', 'España', 1), ";
				cCadenaSql += "(66, 'USA', 'Estados Unidos (los)', 1), ";
				cCadenaSql += "(67, 'EST', 'Estonia', 1), ";
				cCadenaSql += "(68, 'ETH', 'Etiopía', 1), ";
				cCadenaSql += "(69, 'PHL', 'Filipinas (las)', 1), ";
				cCadenaSql += "(70, 'FIN', 'Finlandia', 1), ";
				cCadenaSql += "(71, 'FJI', 'Fiyi', 1), ";
				cCadenaSql += "(72, 'FRA', 'Francia', 1), ";
				cCadenaSql += "(73, 'GAB', 'Gabón', 1), ";
				cCadenaSql += "(74, 'GMB', 'Gambia (La)', 1), ";
				cCadenaSql += "(75, 'GEO', 'Georgia', 1), ";
				cCadenaSql += "(76, 'GHA', 'Ghana', 1), ";
				cCadenaSql += "(77, 'GIB', 'Gibraltar', 1), ";
				cCadenaSql += "(78, 'GRD', 'Granada', 1), ";
				cCadenaSql += "(79, 'GRC', 'Grecia', 1), ";
				cCadenaSql += "(80, 'GRL', 'Groenlandia', 1), ";
				cCadenaSql += "(81, 'GLP', 'Guadalupe', 1), ";
				cCadenaSql += "(82, 'GUM', 'Guam', 1), ";
				cCadenaSql += "(83, 'GTM', 'Guatemala', 1), ";
				cCadenaSql += "(84, 'GUF', 'Guayana Francesa', 1), ";
				cCadenaSql += "(85, 'GGY', 'Guernsey', 1), ";
				cCadenaSql += "(86, 'GIN', 'Guinea', 1), ";
				cCadenaSql += "(87, 'GNB', 'Guinea-Bisáu', 1), ";
				cCadenaSql += "(88, 'GNQ', 'Guinea Ecuatorial', 1), ";
				cCadenaSql += "(89, 'GUY', 'Guyana', 1), ";
				cCadenaSql += "(90, 'HTI', 'Haití', 1), ";
				cCadenaSql += "(91, 'HND', 'Honduras', 1), ";
				cCadenaSql += "(92, 'HKG', 'Hong Kong', 1), ";
				cCadenaSql += "(93, 'HUN', 'Hungría', 1), ";
				cCadenaSql += "(94, 'IND', 'India', 1), ";
				cCadenaSql += "(95, 'IDN', 'Indonesia', 1), ";
				cCadenaSql += "(96, 'IRQ', 'Irak', 1), ";
				cCadenaSql += "(97, 'IRN', 'Irán (la República Islámica de)', 1), ";
				cCadenaSql += "(98, 'IRL', 'Irlanda', 1), ";
				cCadenaSql += "(99, 'BVT', 'Isla Bouvet', 1), ";
				cCadenaSql += "(100, 'IMN', 'Isla de Man', 1), ";
				cCadenaSql += "(101, 'CXR', 'Isla de Navidad', 1), ";
				cCadenaSql += "(102, 'NFK', 'Isla Norfolk', 1), ";
				cCadenaSql += "(103, 'ISL', 'Islandia', 1), ";
				cCadenaSql += "(104, 'CYM', 'Islas Caimán (las)', 1), ";
				cCadenaSql += "(105, 'CCK', 'Islas Cocos (Keeling)', 1), ";
				cCadenaSql += "(106, 'COK', 'Islas Cook (las)', 1), ";
				cCadenaSql += "(107, 'FRO', 'Islas Feroe (las)', 1), ";
				cCadenaSql += "(108, 'SGS', 'Georgia del sur y las islas sandwich del sur', 1), ";
				cCadenaSql += "(109, 'HMD', 'Isla Heard e Islas McDonald', 1), ";
				cCadenaSql += "(110, 'FLK', 'Islas Malvinas [Falkland] (las)', 1), ";
				cCadenaSql += "(111, 'MNP', 'Islas Marianas del Norte (las)', 1), ";
				cCadenaSql += "(112, 'MHL', 'Islas Marshall (las)', 1), ";
				cCadenaSql += "(113, 'PCN', 'Pitcairn', 1), ";
				cCadenaSql += "(114, 'SLB', 'Islas Salomón (las)', 1), ";
				cCadenaSql += "(115, 'TCA', 'Islas Turcas y Caicos (las)', 1), ";
				cCadenaSql += "(116, 'UMI', 'Islas de Ultramar Menores de Estados Unidos (las)', 1), ";
				cCadenaSql += "(117, 'VGB', 'Islas Vírgenes (Británicas)', 1), ";
				cCadenaSql += "(118, 'VIR', 'Islas Vírgenes (EE.UU.)', 1), ";
				cCadenaSql += "(119, 'ISR', 'Israel', 1), ";
				cCadenaSql += "(120, 'ITA', 'Italia', 1), ";
				cCadenaSql += "(121, 'JAM', 'Jamaica', 1), ";
				cCadenaSql += "(122, 'JPN', 'Japón', 1), ";
				cCadenaSql += "(123, 'JEY', 'Jersey', 1), ";
				cCadenaSql += "(124, 'JOR', 'Jordania', 1), ";
				cCadenaSql += "(125, 'KAZ', 'Kazajistán', 1), ";
				cCadenaSql += "(126, 'KEN', 'Kenia', 1), ";
				cCadenaSql += "(127, 'KGZ', 'Kirguistán', 1), ";
				cCadenaSql += "(128, 'KIR', 'Kiribati', 1), ";
				cCadenaSql += "(129, 'KWT', 'Kuwait', 1), ";
				cCadenaSql += "(130, 'LAO', 'Lao, (la) República Democrática Popular', 1), ";
				cCadenaSql += "(131, 'LSO', 'Lesoto', 1), ";
				cCadenaSql += "(132, 'LVA', 'Letonia', 1), ";
				cCadenaSql += "(133, 'LBN', 'Líbano', 1), ";
				cCadenaSql += "(134, 'LBR', 'Liberia', 1), ";
				cCadenaSql += "(135, 'LBY', 'Libia', 1), ";
				cCadenaSql += "(136, 'LIE', 'Liechtenstein', 1), ";
				cCadenaSql += "(137, 'LTU', 'Lituania', 1), ";
				cCadenaSql += "(138, 'LUX', 'Luxemburgo', 1), ";
				cCadenaSql += "(139, 'MAC', 'Macao', 1), ";
				cCadenaSql += "(140, 'MDG', 'Madagascar', 1), ";
				cCadenaSql += "(141, 'MYS', 'Malasia', 1), ";
				cCadenaSql += "(142, 'MWI', 'Malaui', 1), ";
				cCadenaSql += "(143, 'MDV', 'Maldivas', 1), ";
				cCadenaSql += "(144, 'MLI', 'Malí', 1), ";
				cCadenaSql += "(145, 'MLT', 'Malta', 1), ";
				cCadenaSql += "(146, 'MAR', 'Marruecos', 1), ";
				cCadenaSql += "(147, 'MTQ', 'Martinica', 1), ";
				cCadenaSql += "(148, 'MUS', 'Mauricio', 1), ";
				cCadenaSql += "(149, 'MRT', 'Mauritania', 1), ";
				cCadenaSql += "(150, 'MYT', 'Mayotte', 1), ";
				cCadenaSql += "(151, 'MEX', 'México', 1), ";
				cCadenaSql += "(152, 'FSM', 'Micronesia (los Estados Federados de)', 1), ";
				cCadenaSql += "(153, 'MDA', 'Moldavia (la República de)', 1), ";
				cCadenaSql += "(154, 'MCO', 'Mónaco', 1), ";
				cCadenaSql += "(155, 'MNG', 'Mongolia', 1), ";
				cCadenaSql += "(156, 'MNE', 'Montenegro', 1), ";
				cCadenaSql += "(157, 'MSR', 'Montserrat', 1), ";
				cCadenaSql += "(158, 'MOZ', 'Mozambique', 1), ";
				cCadenaSql += "(159, 'NAM', 'Namibia', 1), ";
				cCadenaSql += "(160, 'NRU', 'Nauru', 1), ";
				cCadenaSql += "(161, 'NPL', 'Nepal', 1), ";
				cCadenaSql += "(162, 'NIC', 'Nicaragua', 1), ";
				cCadenaSql += "(163, 'NER', 'Níger (el)', 1), ";
				cCadenaSql += "(164, 'NGA', 'Nigeria', 1), ";
				cCadenaSql += "(165, 'NIU', 'Niue', 1), ";
				cCadenaSql += "(166, 'NOR', 'Noruega', 1), ";
				cCadenaSql += "(167, 'NCL', 'Nueva Caledonia', 1), ";
				cCadenaSql += "(168, 'NZL', 'Nueva Zelanda', 1), ";
				cCadenaSql += "(169, 'OMN', 'Omán', 1), ";
				cCadenaSql += "(170, 'NLD', 'Países Bajos (los)', 1), ";
				cCadenaSql += "(171, 'PAK', 'Pakistán', 1), ";
				cCadenaSql += "(172, 'PLW', 'Palaos', 1), ";
				cCadenaSql += "(173, 'PSE', 'Palestina, Estado de', 1), ";
				cCadenaSql += "(174, 'PAN', 'Panamá', 1), ";
				cCadenaSql += "(175, 'PNG', 'Papúa Nueva Guinea', 1), ";
				cCadenaSql += "(176, 'PRY', 'Paraguay', 1), ";
				cCadenaSql += "(177, 'PER', 'Perú', 1), ";
				cCadenaSql += "(178, 'PYF', 'Polinesia Francesa', 1), ";
				cCadenaSql += "(179, 'POL', 'Polonia', 1), ";
				cCadenaSql += "(180, 'PRT', 'Portugal', 1), ";
				cCadenaSql += "(181, 'PRI', 'Puerto Rico', 1), ";
				cCadenaSql += "(182, 'GBR', 'Reino Unido (el)', 1), ";
				cCadenaSql += "(183, 'CAF', 'República Centroafricana (la)', 1), ";
				cCadenaSql += "(184, 'CZE', 'República Checa (la)', 1), ";
				cCadenaSql += "(185, 'MKD', 'Macedonia (la antigua República Yugoslava de)', 1), ";
				cCadenaSql += "(186, 'COG', 'Congo', 1), ";
				cCadenaSql += "(187, 'COD', 'Congo (la República Democrática del)', 1), ";
				cCadenaSql += "(188, 'DOM', 'República Dominicana (la)', 1), ";
				cCadenaSql += "(189, 'REU', 'Reunión', 1), ";
				cCadenaSql += "(190, 'RWA', 'Ruanda', 1), ";
				cCadenaSql += "(191, 'ROU', 'Rumania', 1), ";
				cCadenaSql += "(192, 'RUS', 'Rusia, (la) Federación de', 1), ";
				cCadenaSql += "(193, 'ESH', 'Sahara Occidental', 1), ";
				cCadenaSql += "(194, 'WSM', 'Samoa', 1), ";
				cCadenaSql += "(195, 'ASM', 'Samoa Americana', 1), ";
				cCadenaSql += "(196, 'BLM', 'San Bartolomé', 1), ";
				cCadenaSql += "(197, 'KNA', 'San Cristóbal y Nieves', 1), ";
				cCadenaSql += "(198, 'SMR', 'San Marino', 1), ";
				cCadenaSql += "(199, 'MAF', 'San Martín (parte francesa)', 1), ";
				cCadenaSql += "(200, 'SPM', 'San Pedro y Miquelón', 1), ";
				cCadenaSql += "(201, 'VCT', 'San Vicente y las Granadinas', 1), ";
				cCadenaSql += "(202, 'SHN', 'Santa Helena, Ascensión y Tristán de Acuña', 1), ";
				cCadenaSql += "(203, 'LCA', 'Santa Lucía', 1), ";
				cCadenaSql += "(204, 'STP', 'Santo Tomé y Príncipe', 1), ";
				cCadenaSql += "(205, 'SEN', 'Senegal', 1), ";
				cCadenaSql += "(206, 'SRB', 'Serbia', 1), ";
				cCadenaSql += "(207, 'SYC', 'Seychelles', 1), ";
				cCadenaSql += "(208, 'SLE', 'Sierra leona', 1), ";
				cCadenaSql += "(209, 'SGP', 'Singapur', 1), ";
				cCadenaSql += "(210, 'SXM', 'Sint Maarten (parte holandesa)', 1), ";
				cCadenaSql += "(211, 'SYR', 'Siria, (la) República Árabe', 1), ";
				cCadenaSql += "(212, 'SOM', 'Somalia', 1), ";
				cCadenaSql += "(213, 'LKA', 'Sri Lanka', 1), ";
				cCadenaSql += "(214, 'SWZ', 'Suazilandia', 1), ";
				cCadenaSql += "(215, 'ZAF', 'Sudáfrica', 1), ";
				cCadenaSql += "(216, 'SDN', 'Sudán (el)', 1), ";
				cCadenaSql += "(217, 'SSD', 'Sudán del Sur', 1), ";
				cCadenaSql += "(218, 'SWE', 'Suecia', 1), ";
				cCadenaSql += "(219, 'CHE', 'Suiza', 1), ";
				cCadenaSql += "(220, 'SUR', 'Surinam', 1), ";
				cCadenaSql += "(221, 'SJM', 'Svalbard y Jan Mayen', 1), ";
				cCadenaSql += "(222, 'THA', 'Tailandia', 1), ";
				cCadenaSql += "(223, 'TWN', 'Taiwán (Provincia de China)', 1), ";
				cCadenaSql += "(224, 'TZA', 'Tanzania, República Unida de', 1), ";
				cCadenaSql += "(225, 'TJK', 'Tayikistán', 1), ";
				cCadenaSql += "(226, 'IOT', 'Territorio Británico del Océano Índico (el)', 1), ";
				cCadenaSql += "(227, 'ATF', 'Territorios Australes Franceses (los)', 1), ";
				cCadenaSql += "(228, 'TLS', 'Timor-Leste', 1), ";
				cCadenaSql += "(229, 'TGO', 'Togo', 1), ";
				cCadenaSql += "(230, 'TKL', 'Tokelau', 1), ";
				cCadenaSql += "(231, 'TON', 'Tonga', 1), ";
				cCadenaSql += "(232, 'TTO', 'Trinidad y Tobago', 1), ";
				cCadenaSql += "(233, 'TUN', 'Túnez', 1), ";
				cCadenaSql += "(234, 'TKM', 'Turkmenistán', 1), ";
				cCadenaSql += "(235, 'TUR', 'Turquía', 1), ";
				cCadenaSql += "(236, 'TUV', 'Tuvalu', 1), ";
				cCadenaSql += "(237, 'UKR', 'Ucrania', 1), ";
				cCadenaSql += "(238, 'UGA', 'Uganda', 1), ";
				cCadenaSql += "(239, 'URY', 'Uruguay', 1), ";
				cCadenaSql += "(240, 'UZB', 'Uzbekistán', 1), ";
				cCadenaSql += "(241, 'VUT', 'Vanuatu', 1), ";
				cCadenaSql += "(242, 'VAT', 'Santa Sede[Estado de la Ciudad del Vaticano] (la)', 1), ";
				cCadenaSql += "(243, 'VEN', 'Venezuela, República Bolivariana de', 1), ";
				cCadenaSql += "(244, 'VNM', 'Viet Nam', 1), ";
				cCadenaSql += "(245, 'WLF', 'Wallis y Futuna', 1), ";
				cCadenaSql += "(246, 'YEM', 'Yemen', 1), ";
				cCadenaSql += "(247, 'DJI', 'Yibuti', 1), ";
				cCadenaSql += "(248, 'ZMB', 'Zambia', 1), ";
				cCadenaSql += "(249, 'ZWE', 'Zimbabue', 1), ";
				// The only row in this statement ending with "); ". Changing the list means
				// keeping that ending on whichever row is last.
				cCadenaSql += "(250, 'ZZZ', 'Países no declarados', 1); ";

				// Export types take ids 1 to 3, each with a two-digit key equal to the zero-padded
				// id.
				cCadenaSql += "INSERT catexportacion(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, N'01', N'No aplica', 1); ";
				cCadenaSql += "INSERT catexportacion(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, N'02', N'Definitiva', 1); ";
				cCadenaSql += "INSERT catexportacion(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, N'03', N'Temporal', 1); ";

				// Months take ids 1 to 12 for single months and 13 to 18 for two-month periods.
				// The key is always the zero-padded id, for example id 9 with key '09', and id 13
				// with key '13' for 'Enero-Febrero'.
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, N'01', N'Enero', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, N'02', N'Febrero', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, N'03', N'Marzo', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(4, N'04', N'Abril', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(5, N'05', N'Mayo', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(6, N'06', N'Junio', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(7, N'07', N'Julio', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(8, N'08', N'Agosto', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(9, N'09', N'Septiembre', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(10, N'10', N'Octubre', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(11, N'11', N'Noviembre', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(12, N'12', N'Diciembre', 1); ";
				// The two-month periods continue the same numbering, so a lookup by key for a
				// bimonthly period finds ids 13 to 18, not a separate range.
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(13, N'13', N'Enero-Febrero', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(14, N'14', N'Marzo-Abril', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(15, N'15', N'Mayo-Junio', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(16, N'16', N'Julio-Agosto', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(17, N'17', N'Septiembre-Octubre', 1); ";
				cCadenaSql += "INSERT catmeses(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(18, N'18', N'Noviembre-Diciembre', 1); ";

				// Tax-object rows use ids 1 to 3 and keys '01' to '03'; the third row covers items
				// subject to tax that are not required to show it broken down.
				cCadenaSql += "INSERT catobjetoimpuesto(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, N'01', N'No objeto de impuesto.', 1); ";
				cCadenaSql += "INSERT catobjetoimpuesto(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, N'02', N'Sí objeto de impuesto.', 1); ";
				cCadenaSql += "INSERT catobjetoimpuesto(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, N'03', N'Sí objeto del impuesto y no obligado al desglose.', 1); ";

				// Periodicity rows use ids 1 to 5 and keys '01' to '05', from daily to bimonthly.
				cCadenaSql += "INSERT catperiodicidad(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, N'01', N'Diario', 1); ";
				cCadenaSql += "INSERT catperiodicidad(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, N'02', N'Semanal', 1); ";
				cCadenaSql += "INSERT catperiodicidad(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, N'03', N'Quincenal', 1); ";
				cCadenaSql += "INSERT catperiodicidad(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(4, N'04', N'Mensual', 1); ";
				cCadenaSql += "INSERT catperiodicidad(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(5, N'05', N'Bimestral', 1); ";

				// Cancellation reasons use ids 1 to 4 and keys '01' to '04'. Reasons 01 and 02
				// differ only by whether the cancelled voucher has a related replacement.
				cCadenaSql += "INSERT catmotivocancelacion(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, N'01', N'Comprobantes emitidos con errores con relación', 1); ";
				cCadenaSql += "INSERT catmotivocancelacion(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, N'02', N'Comprobantes emitidos con errores sin relación', 1); ";
				cCadenaSql += "INSERT catmotivocancelacion(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, N'03', N'No se llevó a cabo la operación', 1); ";
				cCadenaSql += "INSERT catmotivocancelacion(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(4, N'04', N'Operación nominativa relacionada en una factura global', 1); ";

				// Payment forms have more columns than the other catalogs, so the column list must
				// match each value tuple position by position. For the two rows below, the values
				// are: cat_consecutivo 0, cat_id 21 and 22, keys '30' and '31', cargo 0.00,
				// idarticulocargo 0, activoenventa 0, activoencfdi 1, pinpad 0, favorito 0, status
				// 1. Both rows are therefore available for CFDI use but not for sales.
				cCadenaSql += "INSERT INTO zzcat33formadepago (cat_consecutivo, cat_id, cat_clave, cat_descripcionsat, cat_descripcioninterna, cat_cargo, cat_idarticulocargo, cat_imagen, cat_activoenventa, cat_activoencfdi, cat_pinpad, cat_favorito, cat_status) VALUES ";
				cCadenaSql += "(0, 21, N'30', N'Aplicacion de anticipos', N'Aplicacion de anticipos', 0.00, 0, 0x, 0, 1, 0, 0, 1), ";
				cCadenaSql += "(0, 22, N'31', N'Intermediario pagos', N'Intermediario pagos', 0.00, 0, 0x, 0, 1, 0, 0, 1); ";
				// There is no WHERE clause, so every row of zzcat33formadepago gets
				// cat_consecutivo = 1, including the two rows just inserted with 0. Those zeros
				// never survive the script.
				cCadenaSql += "UPDATE zzcat33formadepago SET cat_consecutivo = 1;";

				// 1 is the id the switch assigns to key "601". The branch gets this id whenever
				// its old key cannot be read, has the wrong length, or matches no case below.
				int iNuevoReg = 1;
				// The whole read-and-map step sits in a try. Any exception leaves iNuevoReg at 1,
				// and the script is still built and run; the failure is not reported to the
				// caller.
				try {
					// This SELECT runs now, from C#, against the current local data, not inside
					// the procedure. It has to, because the script being built drops
					// suc_claveregimen at its end. Once the script has run, the column is gone,
					// and a later run can only get the default of 1 from this step.
					string cSql = "SELECT suc_claveregimen FROM zzsucursales WHERE suc_id = ";
					// The same branch id is read again from ClassO.IdSucursal when the UPDATE is
					// appended. The key read here and the row updated there both come from that
					// property.
					int iSucursal = ClassO.IdSucursal;
					cSql = cSql + iSucursal.ToString();
					// A null result skips the mapping and keeps the default id.
					string cValorReg = ClassC.LeerStringLocal(cSql, false);
					if (cValorReg != null) {
						int iLen = cValorReg.Length;
						// Only keys exactly three characters long are mapped. Any other length,
						// including a key padded with spaces, keeps id 1.
						if (iLen == 3) {
							// The outer switch narrows on the third character, the last digit of
							// the key, and each inner switch then compares the full string.
							// Example: "616" has third character '6', matches "616" in the inner
							// switch, and gives 11. A three-character key that is not listed, such
							// as "699", enters case '9', matches neither inner case, and keeps 1.
							switch (cValorReg[2]) {
								// Keys ending in 1: "601" gives 1, "611" gives 8, "621" gives 13.
								case '1':
									switch (cValorReg) {
										case "601": iNuevoReg = 1; break;
										case "611": iNuevoReg = 8; break;
										case "621": iNuevoReg = 13; break;
									}
									break;
								case '3':
									switch (cValorReg) {
										case "603": iNuevoReg = 2; break;
										case "623": iNuevoReg = 15; break;
									}
									break;
								// "625" gives 22, the id the script inserted for that key at its
								// start, so a branch already on this regime points at the newly
								// inserted row.
								case '5':
									switch (cValorReg) {
										case "605": iNuevoReg = 3; break;
										case "615": iNuevoReg = 21; break;
										case "625": iNuevoReg = 22; break;
									}
									break;
								// "626" gives 23, again the id the script inserts for that key.
								case '6':
									switch (cValorReg) {
										case "606": iNuevoReg = 4; break;
										case "616": iNuevoReg = 11; break;
										case "626": iNuevoReg = 23; break;
									}
									break;
								// "628" gives 17, although the script's first UPDATE flags key
								// '628' as inactive.
								case '8':
									switch (cValorReg) {
										case "608": iNuevoReg = 5; break;
										case "628": iNuevoReg = 17; break;
									}
									break;
								// "609" gives 6 and "629" gives 19; both keys are among those the
								// script flags inactive.
								case '9':
									switch (cValorReg) {
										case "609": iNuevoReg = 6; break;
										case "629": iNuevoReg = 19; break;
									}
									break;
								// Keys ending in 0 group "610", "620" and "630", giving 7, 12 and
								// 20. "630" is also flagged inactive by the script.
								case '0':
									switch (cValorReg) {
										case "610": iNuevoReg = 7; break;
										case "620": iNuevoReg = 12; break;
										case "630": iNuevoReg = 20; break;
									}
									break;
								case '2':
									switch (cValorReg) {
										case "612": iNuevoReg = 9; break;
										case "622": iNuevoReg = 14; break;
									}
									break;
								case '4':
									switch (cValorReg) {
										case "614": iNuevoReg = 10; break;
										case "624": iNuevoReg = 16; break;
									}
									break;
								// Only "607" ends in 7 here, and it gives 18, so the ids are not
								// in key order.
								case '7':
									switch (cValorReg) {
										case "607": iNuevoReg = 18; break;
									}
									break;
							}
						}
					}
				} catch (Exception) {
				}
				// Only the current branch's row gets the id derived from its regime
				// (ClassO.IdSucursal). The numbers are concatenated as plain digits from ints.
				cCadenaSql = cCadenaSql + "UPDATE zzsucursales SET suc_idregimenfiscal = " + iNuevoReg.ToString() + " WHERE suc_id = " + ClassO.IdSucursal.ToString() + "; ";

				// These drops come after the UPDATE that stores suc_idregimenfiscal, and the old
				// key was already read in C# before the script was stored. IF EXISTS lets the
				// statements pass when a column is already gone. suc_regimenfiscal is dropped
				// without being read anywhere here.
				cCadenaSql += "ALTER TABLE zzsucursales DROP COLUMN IF EXISTS suc_claveregimen; ";
				cCadenaSql += "ALTER TABLE zzsucursales DROP COLUMN IF EXISTS suc_regimenfiscal; ";

				// FinSql receives the label "4-15022022" and its output closes the script started
				// by InicioSql. Nothing may be appended after this line.
				cCadenaSql += ClassC.FinSql("4-15022022");
				// All catalog and branch changes exist only in this string until it is stored. If
				// storing fails, LlamarSpLocal is never called, the database keeps its catalogs
				// unchanged, and false is returned.
				bHecho = ClassC.GuardarSpLocal(cCadenaSql);
				if (bHecho) {
					// Calling upsql executes every appended statement, from the inactive flags
					// through the column drops. Its bool becomes the method's result.
					bHecho = ClassC.LlamarSpLocal("upsql");
				}
			}
			// false can come from the drop, the store or the call, and the caller gets no
			// indication of which. A swallowed read failure still returns true if all three steps
			// succeed, with the branch set to regime id 1.
			return bHecho;
		}
	}
}
