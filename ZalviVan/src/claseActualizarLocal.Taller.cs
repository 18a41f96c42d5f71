/*
 * Builds and runs T-SQL schema-update scripts for a SQL Server database, with one public method
 * per step. Each method first asks ClassC.BorrarSpLocal to drop a procedure named upsql. It then
 * appends its statements to the text returned by ClassC.InicioSql("upsql") and closes the script
 * with ClassC.FinSql and a tag. The result goes to ClassC.GuardarSpLocal, and
 * ClassC.LlamarSpLocal("upsql") is called only after that succeeds. All methods reuse the single
 * name upsql, so each call replaces whatever upsql an earlier call left behind. Table-building
 * methods drop and recreate their tables, discarding existing rows; column-adding methods check
 * INFORMATION_SCHEMA.COLUMNS first, so repeating them changes nothing.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.XPath;

namespace ZalviVan
{
	public partial class claseActualizarLocal
	{
		/// <summary>
		/// Recreates twenty tables in one script, each empty apart from the seed rows inserted into
		/// tallerordenesarticulospredeterminados and tallertemporal. Every block drops the table if
		/// present, so running this a second time erases all rows added since the first run.
		/// Returns true only when the drop, save and call steps all report success.
		/// </summary>
		public bool GuardarSql5_13032023()
		{
			string exSql = string.Empty;
			bool retVal;
			{
				// The drop is attempted before anything is built; if it returns false the method
				// returns false at once and no script is assembled, saved or run.
				retVal = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
				if (retVal)
				{
					// Everything below is appended to this prefix, so the name given here must
					// stay identical to the one dropped above and the one passed to LlamarSpLocal
					// further down.
					exSql = ClassC.InicioSql("upsql");
					// Each table follows the same three-part pattern: test
					// INFORMATION_SCHEMA.TABLES, DROP inside BEGIN/END, then CREATE. Every
					// fragment ends with a space because the pieces are joined with no separator;
					// without it "END " + "CREATE" would become "ENDCREATE" and the script would
					// not parse.
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					// T-SQL accepts the bracketed identifier directly after WHERE with no space,
					// so this compares TABLE_NAME with the literal table name.
					exSql += "    WHERE[TABLE_NAME] = 'clientessucursales' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE clientessucursales; ";
					exSql += "END ";
					exSql += "CREATE TABLE clientessucursales ";
					exSql += "( ";
					// No table in this script declares a primary key, unique constraint or foreign
					// key, so duplicate ids and orphan rows are accepted by the database and must
					// be prevented by the code that writes them.
					exSql += "    suc_idcliente INT, ";
					exSql += "    suc_nombre NVARCHAR(300) ";
					exSql += "); ";
					// The index is nonclustered and not unique, so it speeds lookups by
					// suc_idcliente without rejecting repeats. The index shares its column's name,
					// which is allowed because index names only need to be unique within one
					// table. Environment.NewLine only separates blocks visually.
					exSql += "CREATE NONCLUSTERED INDEX suc_idcliente ON clientessucursales(suc_idcliente); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallermateriales' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallermateriales; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallermateriales ";
					exSql += "( ";
					exSql += "    mat_id INT, ";
					exSql += "    mat_codigo NVARCHAR(20), ";
					exSql += "    mat_descripcion NVARCHAR(300), ";
					exSql += "    mat_unidaddemedida NVARCHAR(20), ";
					// DECIMAL(16,6) keeps 10 digits before the point and 6 after, so
					// 1234567890.123456 fits, while 12345678901 fails with an arithmetic overflow
					// error on insert.
					exSql += "    mat_costocompra DECIMAL(16,6), ";
					exSql += "    mat_costoventa DECIMAL(16,6), ";
					// DECIMAL(13,3) also keeps 10 integer digits but only 3 decimals; a quantity
					// of 2.5 is stored as 2.500, and 2.0005 is rounded to 3 places by SQL Server.
					exSql += "    mat_existencia DECIMAL(13,3), ";
					exSql += "    mat_fechaentrada DATETIME ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX mat_id ON tallermateriales(mat_id); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerordenes' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerordenes; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerordenes ";
					exSql += "( ";
					exSql += "    ord_id INT, ";
					exSql += "    ord_seriedeorden NVARCHAR(10), ";
					// TINYINT holds 0 to 255, so every TINYINT column in these tables rejects
					// negative values and anything above 255.
					exSql += "    ord_ordenpresupuesto TINYINT, ";
					exSql += "    ord_recibido DATE, ";
					exSql += "    ord_entregado DATE, ";
					exSql += "    ord_idcliente INT, ";
					exSql += "    ord_nombrecliente NVARCHAR(300), ";
					exSql += "    ord_sucursalcliente NVARCHAR(50), ";
					exSql += "    ord_marca NVARCHAR(50), ";
					exSql += "    ord_modelo NVARCHAR(50), ";
					exSql += "    ord_color NVARCHAR(50), ";
					exSql += "    ord_placas NVARCHAR(50), ";
					exSql += "    ord_numeroserie NVARCHAR(50), ";
					exSql += "    ord_tipo NVARCHAR(50), ";
					exSql += "    ord_trabajoautorizado NVARCHAR(MAX), ";
					exSql += "    ord_cristalesrotos TINYINT, ";
					exSql += "    ord_sincopas TINYINT, ";
					exSql += "    ord_espejosquebrados TINYINT, ";
					exSql += "    ord_radioestereo TINYINT, ";
					exSql += "    ord_moldurasrayadas TINYINT, ";
					exSql += "    ord_puertascaidas TINYINT, ";
					exSql += "    ord_llantarefaccion TINYINT, ";
					exSql += "    ord_rayonesencarroceria TINYINT, ";
					exSql += "    ord_inventarioextra NVARCHAR(MAX), ";
					exSql += "    ord_pinturageneral NVARCHAR(300), ";
					exSql += "    ord_pinturaparcial NVARCHAR(300), ";
					// DECIMAL(12,2) caps at 9999999999.99; amounts are rounded to cents, so 10.005
					// is stored as 10.01.
					exSql += "    ord_anticipo DECIMAL(12,2), ";
					exSql += "    ord_gasolina NVARCHAR(300), ";
					exSql += "    ord_kilometraje DECIMAL(13,3), ";
					exSql += "    ord_subtotal DECIMAL(12,2), ";
					exSql += "    ord_ivatasa DECIMAL(16,6), ";
					exSql += "    ord_iva DECIMAL(12,2), ";
					exSql += "    ord_total DECIMAL(12,2), ";
					exSql += "    ord_totalletra NVARCHAR(500), ";
					// ord_coniva is INT, unlike the TINYINT columns above, so it accepts values
					// outside 0 to 255.
					exSql += "    ord_coniva INT ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX ord_id ON tallerordenes(ord_id); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerordenesdetalle' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerordenesdetalle; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerordenesdetalle ";
					exSql += "( ";
					exSql += "    det_idorden INT, ";
					exSql += "    det_idarticulo INT, ";
					exSql += "    det_cantidad DECIMAL(13, 3), ";
					exSql += "    det_descripcion NVARCHAR(300), ";
					// These NVARCHAR(3) columns take at most three characters; under SQL Server's
					// default ANSI_WARNINGS setting a longer value makes the insert fail rather
					// than being cut short.
					exSql += "    det_trabajoextra NVARCHAR(3), ";
					exSql += "    det_manoobra NVARCHAR(3), ";
					exSql += "    det_pintura NVARCHAR(3), ";
					exSql += "    det_repuesto NVARCHAR(3), ";
					exSql += "    det_preciounitario DECIMAL(16,6), ";
					exSql += "    det_importe DECIMAL(12,2), ";
					exSql += "    det_costom1 DECIMAL(16,6), ";
					exSql += "    det_margen DECIMAL(16,6), ";
					exSql += "    det_iva TINYINT, ";
					exSql += "    det_monedanacional TINYINT ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX det_idorden ON tallerordenesdetalle(det_idorden); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerordenesfotos' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerordenesfotos; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerordenesfotos ";
					exSql += "( ";
					// The number of photo paths per row is fixed at fifteen by these columns;
					// storing a sixteenth requires adding a column here and in every query that
					// reads them.
					exSql += "    fot_idorden INT, ";
					exSql += "    fot_ruta1 NVARCHAR(300), ";
					exSql += "    fot_ruta2 NVARCHAR(300), ";
					exSql += "    fot_ruta3 NVARCHAR(300), ";
					exSql += "    fot_ruta4 NVARCHAR(300), ";
					exSql += "    fot_ruta5 NVARCHAR(300), ";
					exSql += "    fot_ruta6 NVARCHAR(300), ";
					exSql += "    fot_ruta7 NVARCHAR(300), ";
					exSql += "    fot_ruta8 NVARCHAR(300), ";
					exSql += "    fot_ruta9 NVARCHAR(300), ";
					exSql += "    fot_ruta10 NVARCHAR(300), ";
					exSql += "    fot_ruta11 NVARCHAR(300), ";
					exSql += "    fot_ruta12 NVARCHAR(300), ";
					exSql += "    fot_ruta13 NVARCHAR(300), ";
					exSql += "    fot_ruta14 NVARCHAR(300), ";
					exSql += "    fot_ruta15 NVARCHAR(300) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX fot_idorden ON tallerordenesfotos(fot_idorden); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerordenesfotos2' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerordenesfotos2; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerordenesfotos2 ";
					exSql += "( ";
					// Same shape as tallerordenesfotos but with the mfot_ prefix, so the two
					// tables have distinct column and index names.
					exSql += "    mfot_idorden INT, ";
					exSql += "    mfot_ruta1 NVARCHAR(300), ";
					exSql += "    mfot_ruta2 NVARCHAR(300), ";
					exSql += "    mfot_ruta3 NVARCHAR(300), ";
					exSql += "    mfot_ruta4 NVARCHAR(300), ";
					exSql += "    mfot_ruta5 NVARCHAR(300), ";
					exSql += "    mfot_ruta6 NVARCHAR(300), ";
					exSql += "    mfot_ruta7 NVARCHAR(300), ";
					exSql += "    mfot_ruta8 NVARCHAR(300), ";
					exSql += "    mfot_ruta9 NVARCHAR(300), ";
					exSql += "    mfot_ruta10 NVARCHAR(300), ";
					exSql += "    mfot_ruta11 NVARCHAR(300), ";
					exSql += "    mfot_ruta12 NVARCHAR(300), ";
					exSql += "    mfot_ruta13 NVARCHAR(300), ";
					exSql += "    mfot_ruta14 NVARCHAR(300), ";
					exSql += "    mfot_ruta15 NVARCHAR(300) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX mfot_idorden ON tallerordenesfotos2(mfot_idorden); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerordenesfotosimprimir' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerordenesfotosimprimir; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerordenesfotosimprimir ";
					exSql += "( ";
					// This table has only two path columns keyed by fot_id, reusing the fot_
					// prefix of tallerordenesfotos in a separate table.
					exSql += "    fot_id INT, ";
					exSql += "    fot_ruta1 NVARCHAR(300), ";
					exSql += "    fot_ruta2 NVARCHAR(300) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX fot_id ON tallerordenesfotosimprimir(fot_id); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerordenesarticulospredeterminados' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerordenesarticulospredeterminados; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerordenesarticulospredeterminados ";
					exSql += "( ";
					exSql += "    oap_id INT, ";
					exSql += "    oap_idarticulo INT ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX oap_id ON tallerordenesarticulospredeterminados(oap_id); " + Environment.NewLine;
					// Four seed rows, oap_id 1 to 4, all pointing at oap_idarticulo 1. Because the
					// table was just recreated, each run resets it to exactly these four rows.
					exSql += "INSERT INTO tallerordenesarticulospredeterminados(oap_id,oap_idarticulo) VALUES (1,1),(2,1),(3,1),(4,1); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallersolicitudes' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallersolicitudes; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallersolicitudes ";
					exSql += "( ";
					exSql += "    sol_id INT, ";
					exSql += "    sol_idorden INT, ";
					exSql += "    sol_fecha DATE, ";
					exSql += "    sol_idcarrocero INT, ";
					exSql += "    sol_nombrecarrocero NVARCHAR(300), ";
					exSql += "    sol_totalcompra DECIMAL(12,2), ";
					exSql += "    sol_totalventa DECIMAL(12,2), ";
					exSql += "    sol_comentarios NVARCHAR(MAX) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX sol_id ON tallersolicitudes(sol_id); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallersolicitudesdetalle' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallersolicitudesdetalle; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallersolicitudesdetalle ";
					exSql += "( ";
					exSql += "    dsol_idsolicitud INT, ";
					exSql += "    dsol_idorden INT, ";
					exSql += "    dsol_cantidad DECIMAL(13,3), ";
					exSql += "    dsol_codigo NVARCHAR(20), ";
					exSql += "    dsol_descripcion NVARCHAR(300), ";
					exSql += "    dsol_unidadmedida NVARCHAR(20), ";
					exSql += "    dsol_costocompra DECIMAL(16,6), ";
					exSql += "    dsol_costoventa DECIMAL(16,6) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX dsol_idsolicitud ON tallersolicitudesdetalle(dsol_idsolicitud); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallercontratos' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallercontratos; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallercontratos ";
					exSql += "( ";
					// tallercontratos has no id column and no index, as do the exterior, interior,
					// accessory, component and receipt tables below, so their rows can only be
					// told apart by their data.
					exSql += "    adh_nombrecliente NVARCHAR(300), ";
					exSql += "    adh_direccion NVARCHAR(300), ";
					exSql += "    adh_colonia NVARCHAR(300), ";
					exSql += "    adh_rfc NVARCHAR(30), ";
					exSql += "    adh_telefono NVARCHAR(30), ";
					exSql += "    adh_ciudad NVARCHAR(300), ";
					exSql += "    adh_numerocontrato NVARCHAR(30), ";
					exSql += "    adh_fecha DATE, ";
					exSql += "    adh_fecharecibido DATE, ";
					exSql += "    adh_fechaentrega DATE, ";
					exSql += "    adh_hora NVARCHAR(300), ";
					exSql += "    adh_marca NVARCHAR(300), ";
					exSql += "    adh_modelo NVARCHAR(300), ";
					exSql += "    adh_color NVARCHAR(300), ";
					exSql += "    adh_placas NVARCHAR(300), ";
					exSql += "    adh_numerodeserie NVARCHAR(300), ";
					exSql += "    adh_tipo NVARCHAR(300), ";
					exSql += "    adh_numeroeconomico NVARCHAR(30), ";
					exSql += "    adh_kmsrecorridos NVARCHAR(30), ";
					exSql += "    adh_planta NVARCHAR(30), ";
					exSql += "    adh_observaciones NVARCHAR(MAX), ";
					exSql += "    adh_diagnostico NVARCHAR(MAX), ";
					exSql += "    adh_consecuencias NVARCHAR(MAX), ";
					exSql += "    adh_trabajosolicitado NVARCHAR(MAX) ";
					exSql += "); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerexteriores' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerexteriores; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerexteriores ";
					exSql += "( ";
					// Twelve numbered TINYINT columns; tallerinteriores has thirteen,
					// talleraccesorios seven and tallercomponentes six, and code that reads them
					// must match these counts.
					exSql += "    ext_1 TINYINT, ";
					exSql += "    ext_2 TINYINT, ";
					exSql += "    ext_3 TINYINT, ";
					exSql += "    ext_4 TINYINT, ";
					exSql += "    ext_5 TINYINT, ";
					exSql += "    ext_6 TINYINT, ";
					exSql += "    ext_7 TINYINT, ";
					exSql += "    ext_8 TINYINT, ";
					exSql += "    ext_9 TINYINT, ";
					exSql += "    ext_10 TINYINT, ";
					exSql += "    ext_11 TINYINT, ";
					exSql += "    ext_12 TINYINT ";
					exSql += "); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerinteriores' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerinteriores; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerinteriores ";
					exSql += "( ";
					exSql += "    int_1 TINYINT, ";
					exSql += "    int_2 TINYINT, ";
					exSql += "    int_3 TINYINT, ";
					exSql += "    int_4 TINYINT, ";
					exSql += "    int_5 TINYINT, ";
					exSql += "    int_6 TINYINT, ";
					exSql += "    int_7 TINYINT, ";
					exSql += "    int_8 TINYINT, ";
					exSql += "    int_9 TINYINT, ";
					exSql += "    int_10 TINYINT, ";
					exSql += "    int_11 TINYINT, ";
					exSql += "    int_12 TINYINT, ";
					exSql += "    int_13 TINYINT ";
					exSql += "); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'talleraccesorios' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE talleraccesorios; ";
					exSql += "END ";
					exSql += "CREATE TABLE talleraccesorios ";
					exSql += "( ";
					exSql += "    acc_1 TINYINT, ";
					exSql += "    acc_2 TINYINT, ";
					exSql += "    acc_3 TINYINT, ";
					exSql += "    acc_4 TINYINT, ";
					exSql += "    acc_5 TINYINT, ";
					exSql += "    acc_6 TINYINT, ";
					exSql += "    acc_7 TINYINT ";
					exSql += "); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallercomponentes' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallercomponentes; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallercomponentes ";
					exSql += "( ";
					exSql += "    com_1 TINYINT, ";
					exSql += "    com_2 TINYINT, ";
					exSql += "    com_3 TINYINT, ";
					exSql += "    com_4 TINYINT, ";
					exSql += "    com_5 TINYINT, ";
					exSql += "    com_6 TINYINT ";
					exSql += "); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerrecibos' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerrecibos; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerrecibos ";
					exSql += "( ";
					// The folio is text, not a number, so ordering by it is textual: '10' sorts
					// before '9'.
					exSql += "    rec_folio NVARCHAR(300), ";
					exSql += "    rec_fecha DATE, ";
					exSql += "    rec_nombrecliente NVARCHAR(300), ";
					exSql += "    rec_cantidad DECIMAL(12,2), ";
					exSql += "    rec_cantidadletra NVARCHAR(300), ";
					exSql += "    rec_concepto NVARCHAR(MAX), ";
					exSql += "    rec_marca NVARCHAR(300), ";
					exSql += "    rec_modelo NVARCHAR(300), ";
					exSql += "    rec_color NVARCHAR(300), ";
					exSql += "    rec_placas NVARCHAR(300), ";
					exSql += "    rec_numerodeserie NVARCHAR(300), ";
					exSql += "    rec_tipo NVARCHAR(300), ";
					exSql += "    rec_numeroeconomico NVARCHAR(30), ";
					exSql += "    rec_kmsrecorridos NVARCHAR(30), ";
					exSql += "    rec_planta NVARCHAR(30) ";
					exSql += "); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallertemporal' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallertemporal; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallertemporal ";
					exSql += "( ";
					exSql += "    tem_id INT, ";
					exSql += "    tem_ruta1 NVARCHAR(MAX), ";
					exSql += "    tem_ruta2 NVARCHAR(MAX) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX tem_id ON tallertemporal(tem_id); " + Environment.NewLine;
					// INSERT without INTO is valid T-SQL. The single seed row has tem_id 1 and
					// paths of one space each, and it is rebuilt on every run.
					exSql += "INSERT tallertemporal (tem_id, tem_ruta1, tem_ruta2) VALUES (1, ' ', ' '); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallercheques' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallercheques; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallercheques ";
					exSql += "( ";
					exSql += "    che_id INT, ";
					// che_folio is text of up to 50 characters, so cheque folios sort and compare
					// as strings rather than numbers.
					exSql += "    che_folio NVARCHAR(50), ";
					exSql += "    che_fecha DATE, ";
					exSql += "    che_banco NVARCHAR(300), ";
					exSql += "    che_cantidad DECIMAL(12,2), ";
					exSql += "    che_cantidadletra NVARCHAR(300), ";
					exSql += "    che_nombre NVARCHAR(300), ";
					exSql += "    che_factura NVARCHAR(300), ";
					exSql += "    che_concepto NVARCHAR(300), ";
					exSql += "    che_observacion NVARCHAR(300) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX che_id ON tallercheques(che_id); " + Environment.NewLine;
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'tallerbancos' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE tallerbancos; ";
					exSql += "END ";
					exSql += "CREATE TABLE tallerbancos ";
					exSql += "( ";
					exSql += "    ban_id INT, ";
					exSql += "    ban_nombre NVARCHAR(300) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX ban_id ON tallerbancos(ban_id); " + Environment.NewLine;
					// FinSql receives a tag matching the method name's suffix and its text is
					// appended last, closing the script that InicioSql opened.
					exSql += ClassC.FinSql("5-13032023");
					// The script is handed over as one string. If saving returns false,
					// LlamarSpLocal is skipped and false is returned; otherwise the method's
					// result is whatever LlamarSpLocal returns.
					retVal = ClassC.GuardarSpLocal(exSql);
					if (retVal)
					{
						retVal = ClassC.LlamarSpLocal("upsql");
					}
				}
			}
			// No exception is caught in this method, so anything thrown by the ClassC calls
			// reaches the caller instead of becoming false.
			return retVal;
		}
		/// <summary>
		/// Same drop, build, save and call sequence, applied to the single table
		/// artinvpenpedimentos, which is dropped and recreated empty with a nonclustered index on
		/// artp_idtemp.
		/// </summary>
		public bool GuardarSql5_14032023()
		{
			string exSql = string.Empty;
			bool retVal;
			{
				retVal = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
				if (retVal)
				{
					exSql = ClassC.InicioSql("upsql");
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'artinvpenpedimentos' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "DROP TABLE artinvpenpedimentos; ";
					exSql += "END ";
					exSql += "CREATE TABLE artinvpenpedimentos ";
					exSql += "( ";
					exSql += "    artp_idtemp INT, ";
					exSql += "    artp_idticket INT, ";
					exSql += "    artp_idartped INT, ";
					// Quantity keeps three decimals and up to 10 integer digits, matching the
					// DECIMAL(13,3) quantity columns elsewhere in this class.
					exSql += "    artp_cantidad DECIMAL(13,3) ";
					exSql += "); ";
					exSql += "CREATE NONCLUSTERED INDEX artp_idtemp ON artinvpenpedimentos(artp_idtemp); " + Environment.NewLine;
					exSql += ClassC.FinSql("5-14032023");
					retVal = ClassC.GuardarSpLocal(exSql);
					if (retVal)
					{
						retVal = ClassC.LlamarSpLocal("upsql");
					}
				}
			}
			return retVal;
		}
		/// <summary>
		/// Adds columns to existing tables instead of recreating them, so existing rows survive.
		/// Each addition is guarded by a check on INFORMATION_SCHEMA.COLUMNS, and a second run
		/// finds the columns present and changes nothing.
		/// </summary>
		public bool GuardarSql5_17032023()
		{
			string exSql = string.Empty;
			bool retVal;
			{
				retVal = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
				if (retVal)
				{
					exSql = ClassC.InicioSql("upsql");
					exSql += "IF NOT EXISTS ";
					exSql += "( ";
					exSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
					exSql += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_idorden' ";
					exSql += ") ";
					exSql += "BEGIN ";
					// WITH VALUES fills existing rows with the default, so every row already in
					// cfdisfacturas gets 0 instead of NULL; later inserts that omit the column
					// also get 0.
					exSql += "    ALTER TABLE cfdisfacturas ADD cfd_idorden INT NULL DEFAULT 0 WITH VALUES; ";
					exSql += "END " + Environment.NewLine;
					exSql += "IF NOT EXISTS ";
					exSql += "( ";
					exSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
					// Only det_trabajoextra is checked, yet the block adds four columns, so the
					// four are handled as a group: if det_trabajoextra exists, none of them is
					// added by this step.
					exSql += "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_trabajoextra' ";
					exSql += ") ";
					exSql += "BEGIN ";
					// These columns are NVARCHAR(15) with an empty-string default, so existing
					// rows read back as '' rather than NULL.
					exSql += "    ALTER TABLE cfdisfacturasdetalle ADD det_trabajoextra NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
					exSql += "    ALTER TABLE cfdisfacturasdetalle ADD det_manoobra NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
					exSql += "    ALTER TABLE cfdisfacturasdetalle ADD det_pintura NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
					exSql += "    ALTER TABLE cfdisfacturasdetalle ADD det_repuesto NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
					exSql += "END " + Environment.NewLine;
					exSql += ClassC.FinSql("5-17032023");
					retVal = ClassC.GuardarSpLocal(exSql);
					if (retVal)
					{
						retVal = ClassC.LlamarSpLocal("upsql");
					}
				}
			}
			return retVal;
		}
		/// <summary>
		/// Rebuilds two tables of identical shape, one with the tra_ prefix and one with ret_, each
		/// dropped if present and created empty with a composite index.
		/// </summary>
		public bool GuardarSql5_10042023()
		{
			string exSql = string.Empty;
			bool retVal;
			{
				retVal = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
				if (retVal)
				{
					exSql = ClassC.InicioSql("upsql");
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'cfdispagostraslados' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "    DROP TABLE cfdispagostraslados; ";
					exSql += "END ";
					exSql += "CREATE TABLE cfdispagostraslados ";
					exSql += "( ";
					exSql += "    tra_idlocal INT, ";
					exSql += "    tra_idsucursal INT, ";
					exSql += "    tra_idterminal INT, ";
					exSql += "    tra_idcfdipadre INT, ";
					exSql += "    tra_idsucursalpadre INT, ";
					exSql += "    tra_idterminalpadre INT, ";
					exSql += "    tra_idtemp INT, ";
					// Amounts, bases and balances use DECIMAL(16,6), while the rates are stored as
					// NVARCHAR(30) text, so any arithmetic on a rate needs a conversion first.
					exSql += "    tra_importe DECIMAL(16, 6), ";
					exSql += "    tra_tasa NVARCHAR(30), ";
					exSql += "    tra_tasaocuota NVARCHAR(30), ";
					exSql += "    tra_tipofactor NVARCHAR(30), ";
					exSql += "    tra_idimpuesto INT, ";
					exSql += "    tra_claveimpuesto NVARCHAR(30), ";
					exSql += "    tra_descripcion NVARCHAR(30), ";
					exSql += "    tra_base DECIMAL(16, 6), ";
					exSql += "    tra_saldo DECIMAL(16, 6), ";
					exSql += "    tra_tasafactorimpuesto NVARCHAR(100) ";
					exSql += "); ";
					// Index column order matters: searches that filter on tra_idlocal, or on
					// tra_idlocal plus tra_idsucursal, can seek on it, but a search on
					// tra_idterminal alone cannot.
					exSql += "CREATE NONCLUSTERED INDEX tra_idlocal ON cfdispagostraslados(tra_idlocal, tra_idsucursal, tra_idterminal); ";
					exSql += "IF EXISTS ";
					exSql += "( ";
					exSql += "    SELECT TOP 1 1 ";
					exSql += "    FROM INFORMATION_SCHEMA.TABLES ";
					exSql += "    WHERE[TABLE_NAME] = 'cfdispagosretenciones' ";
					exSql += ") ";
					exSql += "BEGIN ";
					exSql += "    DROP TABLE cfdispagosretenciones; ";
					exSql += "END ";
					// Same column list as cfdispagostraslados with the ret_ prefix, so changes to
					// one table's shape normally need the matching change here.
					exSql += "CREATE TABLE cfdispagosretenciones ";
					exSql += "( ";
					exSql += "    ret_idlocal INT, ";
					exSql += "    ret_idsucursal INT, ";
					exSql += "    ret_idterminal INT, ";
					exSql += "    ret_idcfdipadre INT, ";
					exSql += "    ret_idsucursalpadre INT, ";
					exSql += "    ret_idterminalpadre INT, ";
					exSql += "    ret_idtemp INT, ";
					exSql += "    ret_importe DECIMAL(16, 6), ";
					exSql += "    ret_tasa NVARCHAR(30), ";
					exSql += "    ret_tasaocuota NVARCHAR(30), ";
					exSql += "    ret_tipofactor NVARCHAR(30), ";
					exSql += "    ret_idimpuesto INT, ";
					exSql += "    ret_claveimpuesto NVARCHAR(30), ";
					exSql += "    ret_descripcion NVARCHAR(30), ";
					exSql += "    ret_base DECIMAL(16, 6), ";
					exSql += "    ret_saldo DECIMAL(16, 6), ";
					exSql += "    ret_tasafactorimpuesto NVARCHAR(100) ";
					exSql += "); ";
					// Indexed on (ret_idlocal, ret_idsucursal, ret_idterminal), mirroring the
					// other table's index and with the same leading-column rule.
					exSql += "CREATE NONCLUSTERED INDEX ret_idlocal ON cfdispagosretenciones(ret_idlocal, ret_idsucursal, ret_idterminal); ";
					exSql += ClassC.FinSql("5-10042023");
					retVal = ClassC.GuardarSpLocal(exSql);
					if (retVal)
					{
						retVal = ClassC.LlamarSpLocal("upsql");
					}
				}
			}
			return retVal;
		}
		/// <summary>
		/// Adds one INT column to zzambienteventas only when it is absent; a repeat run leaves the
		/// table unchanged.
		/// </summary>
		public bool GuardarSql5_30042023()
		{
			string exSql = string.Empty;
			bool retVal;
			{
				retVal = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
				if (retVal)
				{
					exSql = ClassC.InicioSql("upsql");
					exSql += "IF NOT EXISTS ";
					exSql += "( ";
					exSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
					exSql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_idmonedaprecioabierto' ";
					exSql += ") ";
					exSql += "BEGIN ";
					// The default here is 1, not 0, so every existing row and every insert that
					// omits the column gets 1.
					exSql += "    ALTER TABLE zzambienteventas ADD amb_idmonedaprecioabierto INT NULL DEFAULT 1 WITH VALUES; ";
					exSql += "END " + Environment.NewLine;
					exSql += ClassC.FinSql("5-30042023");
					retVal = ClassC.GuardarSpLocal(exSql);
					if (retVal)
					{
						retVal = ClassC.LlamarSpLocal("upsql");
					}
				}
			}
			return retVal;
		}
		/// <summary>
		/// Adds cli_retenerimpuestos to zzclientes only if it is missing, following the same drop,
		/// build, save and call sequence as the other methods.
		/// </summary>
		public bool GuardarSql5_11052023()
		{
			string exSql = string.Empty;
			bool retVal;
			{
				retVal = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
				if (retVal)
				{
					exSql = ClassC.InicioSql("upsql");
					exSql += "IF NOT EXISTS ";
					exSql += "( ";
					exSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
					exSql += "    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_retenerimpuestos' ";
					exSql += ") ";
					exSql += "BEGIN ";
					// Existing clients receive 0 through WITH VALUES; as a TINYINT the column
					// accepts 0 to 255.
					exSql += "    ALTER TABLE zzclientes ADD cli_retenerimpuestos TINYINT NULL DEFAULT 0 WITH VALUES; ";
					exSql += "END " + Environment.NewLine;
					exSql += ClassC.FinSql("5-11052023");
					retVal = ClassC.GuardarSpLocal(exSql);
					if (retVal)
					{
						retVal = ClassC.LlamarSpLocal("upsql");
					}
				}
			}
			return retVal;
		}
	}
}
