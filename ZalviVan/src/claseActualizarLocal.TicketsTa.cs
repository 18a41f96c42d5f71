/*
 * Rebuilds 22 SQL Server tables and one extra index by generating the whole text of a stored
 * procedure and passing it to ClassC to drop, save and run. The tables form four families by
 * prefix: ta1 for tickets, ta2 for ticket cancellations, ta3 for closings and ta4 for cancelled
 * closings. Each family has a main table plus child tables for taxes, retenciones and payment
 * forms, and ta1 and ta2 also have line-detail tables. Control passes through three ClassC calls
 * in a fixed order (drop, save, call), and the single bool exito carries each step's result into
 * the next test. The only working state is the StringBuilder, which collects every statement
 * before anything is sent to the database.
 */
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Microsoft.Win32;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Replaces the stored procedure upsql with one that rebuilds the point-of-sale schema,
        /// then runs it. Returns the result of the last step reached: false if the drop, the save
        /// or the call reports failure, true only when all three succeed. Exceptions from ClassC
        /// are not caught here and reach the caller.
        /// </summary>
        public bool GuardarSql7_02032025 ()
        {
            // Each AppendLine adds its fragment followed by a line break, so every statement and
            // column definition sits on its own line of the procedure text. The builder is read
            // only once, by ToString just before the save, so nothing reaches the database while
            // the text is being assembled. InicioSql and FinSql are added with Append, not
            // AppendLine, so no line break is added after their text here.
            StringBuilder cadsql = new StringBuilder();

            // The old procedure must be gone before the new body is saved under the same name. If
            // this step reports false, nothing else runs and the method returns false.
            bool exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            // When the drop reports false, the builder is never filled and control falls straight
            // to the return with exito still false. No partial procedure text is built or sent in
            // that case.
            if (exito == true)
            {

                // The statements below are wrapped between InicioSql and FinSql. Anything appended
                // before this line or after FinSql falls outside that wrapper.
                cadsql.Append(ClassC.InicioSql("upsql"));

                // The index is dropped first so that running the update again does not fail on an
                // index name that already exists. Tables further down need no separate DROP INDEX,
                // because dropping a table also drops its indexes.
                cadsql.AppendLine("DROP INDEX IF EXISTS clid_idcliente ON zzclientesdirecciones; ");
                // The key columns cover lookups by customer, favourite flag and status. INCLUDE
                // adds company name and RFC to the index leaf level, so those two columns can be
                // read without going to the base table.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX clid_idcliente ON zzclientesdirecciones(clid_idcliente,clid_favorita,clid_status) INCLUDE (clid_razonsocial,clid_rfc); ");
                // Every table here is dropped and created again, so each run of the procedure
                // discards any rows already stored in it.
                cadsql.AppendLine("DROP TABLE IF EXISTS ta1tickets; ");
                // No table in this procedure gets a primary key, unique constraint or clustered
                // index, so each one is stored as a heap. The nonclustered indexes point at rows
                // by row identifier, and nothing in the schema rejects two rows with the same
                // tic_id, branch and terminal.
                cadsql.AppendLine("CREATE TABLE ta1tickets ");
                // The column order written here is the order SELECT * returns and the order an
                // INSERT without a column list has to follow. Moving a line changes both.
                cadsql.AppendLine("("); 
                // tic_id is a plain INT with no IDENTITY and no DEFAULT, so the database never
                // generates it. A row inserted without it gets NULL in this column.
                cadsql.AppendLine("    tic_id INT, "); 
                // tic_idsucursal and tic_idterminal are the second and third key columns of the
                // tic_id index. A query that filters only on branch and terminal, without tic_id,
                // cannot seek on that index and scans it or the heap instead.
                cadsql.AppendLine("    tic_idsucursal INT, "); 
                cadsql.AppendLine("    tic_idterminal INT, "); 
                cadsql.AppendLine("    tic_idcliente INT, "); 
                // No foreign key ties tic_idcliente or tic_iddireccion to any other table. The
                // database accepts ids here that match no customer or address row.
                cadsql.AppendLine("    tic_iddireccion INT, "); 
                cadsql.AppendLine("    tic_idusuario INT, "); 
                cadsql.AppendLine("    tic_idvendedor INT, "); 
                // SQL Server DATETIME rounds fractions of a second to steps of .000, .003 or .007.
                // For example, 10:15:30.001 is stored as 10:15:30.000 and 10:15:30.002 as
                // 10:15:30.003, so two times that differ by a millisecond can compare equal.
                cadsql.AppendLine("    tic_fecha DATETIME, "); 
                // Ticket amounts are stored as text, not DECIMAL. Any sum, comparison or sort on
                // them needs a conversion in the query, and text sorts character by character, so
                // "100" comes before "20".
                cadsql.AppendLine("    tic_subtotal NVARCHAR(14), "); 
                // tic_descuento is NVARCHAR(15), one character wider than the other amount
                // columns. A 15-character discount string fits here but would not fit any
                // NVARCHAR(14) amount column it is copied into. ta2tcancel keeps the same width.
                cadsql.AppendLine("    tic_descuento NVARCHAR(15), "); 
                // NVARCHAR(14) holds at most 14 characters, for example "-123456789.123" (minus
                // sign, nine digits, point, three decimals). With SQL Server's default
                // ANSI_WARNINGS setting, a longer string makes the insert fail instead of being
                // shortened.
                cadsql.AppendLine("    tic_iva NVARCHAR(14), "); 
                cadsql.AppendLine("    tic_impuestos NVARCHAR(14), "); 
                cadsql.AppendLine("    tic_retencionisr NVARCHAR(14), "); 
                cadsql.AppendLine("    tic_retencioniva NVARCHAR(14), "); 
                cadsql.AppendLine("    tic_retencioniep NVARCHAR(14), "); 
                cadsql.AppendLine("    tic_total NVARCHAR(14), "); 
                cadsql.AppendLine("    tic_cambio NVARCHAR(14), "); 
                // tic_idmoneda is an INT, but the exchange rate beside it is text. Code that
                // multiplies an amount by the rate has to convert both columns first.
                cadsql.AppendLine("    tic_idmoneda INT, "); 
                // The same exchange rate is DECIMAL(14,4) in det_tipocambio and in the tax and
                // payment tables. Joining or comparing this text column with those needs an
                // explicit conversion on this side.
                cadsql.AppendLine("    tic_tipocambio NVARCHAR(14), "); 
                // An NVARCHAR(MAX) column cannot be a key column of an index in SQL Server. It can
                // appear only in an INCLUDE list, so comments cannot be used to seek rows.
                cadsql.AppendLine("    tic_comentarios NVARCHAR(MAX), "); 
                // tic_clientenumero allows up to 100 characters and, like the other text columns
                // here, may hold NULL when an insert leaves it out.
                cadsql.AppendLine("    tic_clientenumero NVARCHAR(100), "); 
                // These two columns carry the same suffixes as cor_idcortex and cor_idcortez in
                // the ta3 and ta4 tables, and their type is INT in all of them.
                cadsql.AppendLine("    tic_idcortex INT, "); 
                cadsql.AppendLine("    tic_idcortez INT, "); 
                // TINYINT in SQL Server is unsigned and holds 0 to 255. Writing -1 or 256 into
                // tic_enviado or tic_status fails with an arithmetic overflow error.
                cadsql.AppendLine("    tic_enviado TINYINT, "); 
                // tic_status has no DEFAULT, so an insert that leaves it out stores NULL. A filter
                // such as tic_status = 0 does not match NULL rows.
                cadsql.AppendLine("    tic_status TINYINT "); 
                cadsql.AppendLine("); "); 
                // In SQL Server an index name only has to be unique within its table. That is why
                // tic_id and tic_fecha can be reused on ta2tcancel below.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX tic_id ON ta1tickets(tic_id, tic_idsucursal, tic_idterminal); "); 
                // This single-column index lets a date-range filter on tic_fecha seek instead of
                // scanning. The other ticket columns for matched rows then come from a row lookup
                // into the heap.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX tic_fecha ON ta1tickets(tic_fecha); "); 
                // The detail rows are tied to a ticket by ticket id, branch and terminal together.
                // Every ta1 child table below indexes that same three-column key.
                cadsql.AppendLine("DROP TABLE IF EXISTS ta1ticketsdetalle; "); 
                // Nothing in the schema limits how many detail rows share one ticket key. The
                // detail table also has no column that orders the lines except whatever det_idtemp
                // holds.
                cadsql.AppendLine("CREATE TABLE ta1ticketsdetalle ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    det_idticket INT, ");
                cadsql.AppendLine("    det_idsucursal INT, ");
                cadsql.AppendLine("    det_idterminal INT, ");
                // A column with the same suffix, ticdai_idtemp, appears in
                // ta1ticketsdetivasimpuestos next to the same three ticket columns. Both are INT.
                cadsql.AppendLine("    det_idtemp INT, ");
                cadsql.AppendLine("    det_idarticulo INT, ");
                cadsql.AppendLine("    det_idescalaprecio INT, ");
                // det_cantidad is text, while the closing tables use DECIMAL(13,3) for quantities.
                // Copying "2.5" gives 2.500 there, and a value with four decimals such as "0.1234"
                // is rounded to 0.123.
                cadsql.AppendLine("    det_cantidad NVARCHAR(14), ");
                cadsql.AppendLine("    det_unidaddemedida NVARCHAR(30), ");
                cadsql.AppendLine("    det_codigo NVARCHAR(30), ");
                cadsql.AppendLine("    det_codigoalterno NVARCHAR(30), ");
                // det_descripcion and cor_nombrearticulo are both NVARCHAR(300), so a description
                // copied from a detail row into a closing row always fits.
                cadsql.AppendLine("    det_descripcion NVARCHAR(300), ");
                // det_costom1 is declared here among the leading columns, not in the m1 group
                // further down where the other m1 amounts sit. Code that reads or inserts by
                // position has to follow this order, and it differs from ta3cortes.
                cadsql.AppendLine("    det_costom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_margen NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoporciento NVARCHAR(14), ");
                // det_m2 is a TINYINT, so it holds only 0 to 255. The closing child tables declare
                // their m2 columns as INT instead.
                cadsql.AppendLine("    det_m2 TINYINT, ");
                // The exchange rate is one of the few real numeric columns in this table.
                // DECIMAL(14,4) allows 10 integer digits and 4 decimals, for example 17.2345.
                cadsql.AppendLine("    det_tipocambio DECIMAL(14,4), ");
                // From here to det_retiep come the amounts without a suffix. Each has an m1 and an
                // m2 form below with the same base name.
                cadsql.AppendLine("    det_precioplano NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeplano NVARCHAR(14), ");
                // det_costo is text, while the matching closing columns use DECIMAL(16,6). A text
                // cost with more decimals is rounded when copied, so "1.2345678" becomes 1.234568.
                cadsql.AppendLine("    det_costo NVARCHAR(14), ");
                cadsql.AppendLine("    det_precio NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciounitario NVARCHAR(14), ");
                // det_importe is text, but cor_importe is DECIMAL(12,2), which allows 10 integer
                // digits. A string such as "12345678901.5" has 11 integer digits and fails with an
                // overflow when converted into that column.
                cadsql.AppendLine("    det_importe NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeunitario NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuento NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentounitario NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimporte NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimporteunitario NVARCHAR(14), ");
                // det_ivas and det_ieps hold per-line tax amounts as text. The per-tax breakdown
                // with numeric base and amount is kept separately in ta1ticketsivasimpuestos.
                cadsql.AppendLine("    det_ivas NVARCHAR(14), ");
                cadsql.AppendLine("    det_ieps NVARCHAR(14), ");
                cadsql.AppendLine("    det_retisr NVARCHAR(14), ");
                cadsql.AppendLine("    det_retiva NVARCHAR(14), ");
                cadsql.AppendLine("    det_retiep NVARCHAR(14), ");
                // Most amounts appear three times: without a suffix, with m1 and with m2. Any new
                // amount column should follow the same pattern in this table and in the matching
                // cancellation and closing tables.
                cadsql.AppendLine("    det_precioplanom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeplanom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciounitariom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importem1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeunitariom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentounitariom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimportem1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimporteunitariom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_ivasm1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_iepsm1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retisrm1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retivam1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retiepm1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_precioplanom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeplanom2 NVARCHAR(14), ");
                // Unlike det_costom1, det_costom2 sits inside the m2 group, between
                // det_importeplanom2 and det_preciom2, so the m1 and m2 groups are not laid out
                // the same way.
                cadsql.AppendLine("    det_costom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciounitariom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importem2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeunitariom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentounitariom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimportem2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimporteunitariom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_ivasm2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_iepsm2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retisrm2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retivam2 NVARCHAR(14), ");
                // det_retiepm2 is the last column and ends without a comma. A column added after
                // it needs a comma on this line first, or the two definitions run together and the
                // CREATE TABLE fails.
                cadsql.AppendLine("    det_retiepm2 NVARCHAR(14) ");
                cadsql.AppendLine("); ");
                // The index holds only its three key columns. Reading amounts or descriptions for
                // the matched lines needs one row lookup into the heap per row.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX det_idticket ON ta1ticketsdetalle(det_idticket, det_idsucursal, det_idterminal); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta1ticketsdetivasimpuestos; ");
                // This table holds only ids: the ticket key, ticdai_idtemp and ticdai_idimpuesto.
                // It has no amount, name or m2 column.
                cadsql.AppendLine("CREATE TABLE ta1ticketsdetivasimpuestos ");
                cadsql.AppendLine("("); 
                cadsql.AppendLine("    ticdai_idticket INT, ");
                cadsql.AppendLine("    ticdai_idsucursal INT, ");
                cadsql.AppendLine("    ticdai_idterminal INT, ");
                cadsql.AppendLine("    ticdai_idtemp INT, ");
                cadsql.AppendLine("    ticdai_idimpuesto INT ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX ticdai_idticket ON ta1ticketsdetivasimpuestos(ticdai_idticket, ticdai_idsucursal, ticdai_idterminal); ");
                // Tax amounts in this table use DECIMAL(12,2). That gives at most 10 integer
                // digits, with a largest value of 9,999,999,999.99. A larger value makes the
                // insert fail with an overflow.
                cadsql.AppendLine("DROP TABLE IF EXISTS ta1ticketsivasimpuestos; ");
                cadsql.AppendLine("CREATE TABLE ta1ticketsivasimpuestos "); 
                cadsql.AppendLine("(");
                cadsql.AppendLine("    tici_idticket INT, ");
                cadsql.AppendLine("    tici_idsucursal INT, ");
                cadsql.AppendLine("    tici_idterminal INT, ");
                cadsql.AppendLine("    tici_idarticulo INT, ");
                cadsql.AppendLine("    tici_idimpuesto INT, ");
                // tici_impuesto keeps up to 50 characters of text beside tici_idimpuesto. A longer
                // name fails the insert under default settings.
                cadsql.AppendLine("    tici_impuesto NVARCHAR(50), ");
                // tici_m2 is TINYINT here, while the ta3 and ta4 tax tables use INT for cori_m2. A
                // value above 255 fits those but not this column.
                cadsql.AppendLine("    tici_m2 TINYINT, ");
                cadsql.AppendLine("    tici_tipocambio DECIMAL(14,4), ");
                // DECIMAL(12,2) keeps two decimals. SQL Server rounds a numeric value with more
                // decimals on the way in, so 12.345 is stored as 12.35 and 12.344 as 12.34.
                cadsql.AppendLine("    tici_base DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_traslado DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_total DECIMAL(12,2), ");
                // The m1 and m2 groups repeat base, traslado and total with the same DECIMAL(12,2)
                // type, so the same overflow limit holds for all nine amount columns.
                cadsql.AppendLine("    tici_basem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_trasladom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_totalm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_basem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_trasladom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_totalm2 DECIMAL(12,2) ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX tici_idticket ON ta1ticketsivasimpuestos(tici_idticket, tici_idsucursal, tici_idterminal); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta1ticketsretenciones; ");
                // This table has the same layout as ta1ticketsivasimpuestos except that
                // ticr_retencion takes the place of tici_traslado and four more ids are added at
                // the end.
                cadsql.AppendLine("CREATE TABLE ta1ticketsretenciones ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    ticr_idticket INT, ");
                cadsql.AppendLine("    ticr_idsucursal INT, ");
                cadsql.AppendLine("    ticr_idterminal INT, ");
                cadsql.AppendLine("    ticr_idimpuesto INT, ");
                cadsql.AppendLine("    ticr_impuesto NVARCHAR(50), ");
                cadsql.AppendLine("    ticr_m2 TINYINT, ");
                cadsql.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    ticr_base DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_retencion DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_total DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_basem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_retencionm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_totalm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_basem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_retencionm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_totalm2 DECIMAL(12,2), ");
                // The article, brand and two class ids come after the m2 amounts, so in column
                // order they follow ticr_totalm2.
                cadsql.AppendLine("    ticr_idarticulo INT, ");
                cadsql.AppendLine("    ticr_idmarca INT, ");
                cadsql.AppendLine("    ticr_idcla1 INT, ");
                cadsql.AppendLine("    ticr_idcla2 INT ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX ticr_idticket ON ta1ticketsretenciones(ticr_idticket, ticr_idsucursal, ticr_idterminal); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta1ticketsformasdepago; ");
                // Payment rows carry only an amount and an m1 amount; unlike the tax tables, there
                // is no m2 column here.
                cadsql.AppendLine("CREATE TABLE ta1ticketsformasdepago ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    ticf_idticket INT, ");
                cadsql.AppendLine("    ticf_idsucursal INT, ");
                cadsql.AppendLine("    ticf_idterminal INT, ");
                cadsql.AppendLine("    ticf_idformapago INT, ");
                // ticf_cantidad is DECIMAL(12,2), while tic_total is text. Checking that payments
                // add up to a ticket total needs the text side converted first.
                cadsql.AppendLine("    ticf_cantidad DECIMAL(12,2), ");
                cadsql.AppendLine("    ticf_cantidadm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticf_idmoneda INT, ");
                // ticf_tipocambio is DECIMAL(14,4), which keeps four decimals, so 17.23456 is
                // stored as 17.2346.
                cadsql.AppendLine("    ticf_tipocambio DECIMAL(14,4) ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX ticf_idticket ON ta1ticketsformasdepago(ticf_idticket, ticf_idsucursal, ticf_idterminal); ");
                // This table reuses the ticr_ prefix and the index name ticr_idticket that
                // ta1ticketsretenciones also uses. The shared names are allowed because the tables
                // are different, but queries that join the two tables need aliases.
                cadsql.AppendLine("DROP TABLE IF EXISTS ta1ticketsformasdepagorecibida; ");
                cadsql.AppendLine("CREATE TABLE ta1ticketsformasdepagorecibida ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    ticr_idticket INT, ");
                cadsql.AppendLine("    ticr_idsucursal INT, ");
                cadsql.AppendLine("    ticr_idterminal INT, ");
                cadsql.AppendLine("    ticr_idformapago INT, ");
                cadsql.AppendLine("    ticr_cantidad DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_cantidadm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_idmoneda INT, ");
                cadsql.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
                // ticr_referencia is NVARCHAR(MAX), so, as with the comments column, it can go
                // only into an INCLUDE list, never into an index key.
                cadsql.AppendLine("    ticr_referencia NVARCHAR(MAX) ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX ticr_idticket ON ta1ticketsformasdepagorecibida(ticr_idticket, ticr_idsucursal, ticr_idterminal); ");
                // The cancellation tables repeat the ticket tables column for column. Changing a
                // column in one set without changing it in the other leaves the two sets with
                // different shapes.
                cadsql.AppendLine("DROP TABLE IF EXISTS ta2tcancel; ");
                cadsql.AppendLine("CREATE TABLE ta2tcancel ");
                cadsql.AppendLine("(");
                // The cancellation gets its own id, branch and terminal. The original ticket is
                // kept in the three ...ticket columns that follow.
                cadsql.AppendLine("    tic_idcancelado INT, ");
                cadsql.AppendLine("    tic_idsucursal INT, ");
                cadsql.AppendLine("    tic_idterminal INT, ");
                // The three ...ticket columns have no index. Finding the cancellation of a given
                // original ticket means scanning ta2tcancel.
                cadsql.AppendLine("    tic_idticket INT, ");
                cadsql.AppendLine("    tic_idsucursalticket INT, ");
                cadsql.AppendLine("    tic_idterminalticket INT, ");
                cadsql.AppendLine("    tic_idcliente INT, ");
                cadsql.AppendLine("    tic_iddireccion INT, ");
                cadsql.AppendLine("    tic_idusuario INT, ");
                cadsql.AppendLine("    tic_idvendedor INT, ");
                // tic_fecha here has the same DATETIME rounding as in ta1tickets.
                cadsql.AppendLine("    tic_fecha DATETIME, ");
                cadsql.AppendLine("    tic_subtotal NVARCHAR(14), ");
                // tic_descuento is again NVARCHAR(15), one wider than the other amount columns,
                // exactly as in ta1tickets.
                cadsql.AppendLine("    tic_descuento NVARCHAR(15), ");
                cadsql.AppendLine("    tic_iva NVARCHAR(14), ");
                cadsql.AppendLine("    tic_impuestos NVARCHAR(14), ");
                cadsql.AppendLine("    tic_retencionisr NVARCHAR(14), ");
                cadsql.AppendLine("    tic_retencioniva NVARCHAR(14), ");
                cadsql.AppendLine("    tic_retencioniep NVARCHAR(14), ");
                cadsql.AppendLine("    tic_total NVARCHAR(14), ");
                cadsql.AppendLine("    tic_cambio NVARCHAR(14), ");
                cadsql.AppendLine("    tic_idmoneda INT, ");
                cadsql.AppendLine("    tic_tipocambio NVARCHAR(14), ");
                cadsql.AppendLine("    tic_comentarios NVARCHAR(MAX), ");
                cadsql.AppendLine("    tic_clientenumero NVARCHAR(100), ");
                cadsql.AppendLine("    tic_idcortex INT, ");
                cadsql.AppendLine("    tic_idcortez INT, ");
                cadsql.AppendLine("    tic_enviado TINYINT, ");
                cadsql.AppendLine("    tic_status TINYINT ");
                cadsql.AppendLine("); ");
                // This index uses the cancellation's own key, not the original ticket's key.
                // Looking a row up by tic_idticket therefore gets no help from this index.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX tic_id ON ta2tcancel(tic_idcancelado, tic_idsucursal, tic_idterminal); ");
                // The second index name, tic_fecha, is reused from ta1tickets as well. A DROP
                // INDEX for either name must say which table it belongs to.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX tic_fecha ON ta2tcancel(tic_fecha); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta2tcanceldetalle; ");
                // The key columns have the same names as in ta1ticketsdetalle. ta2tcancel keeps
                // two keys, its own and the original ticket's, and nothing in the schema ties
                // det_idticket here to either one.
                cadsql.AppendLine("CREATE TABLE ta2tcanceldetalle ");
                cadsql.AppendLine("("); 
                cadsql.AppendLine("    det_idticket INT, ");
                cadsql.AppendLine("    det_idsucursal INT, ");
                cadsql.AppendLine("    det_idterminal INT, ");
                cadsql.AppendLine("    det_idtemp INT, ");
                cadsql.AppendLine("    det_idarticulo INT, ");
                cadsql.AppendLine("    det_idescalaprecio INT, ");
                cadsql.AppendLine("    det_cantidad NVARCHAR(14), ");
                cadsql.AppendLine("    det_unidaddemedida NVARCHAR(30), ");
                cadsql.AppendLine("    det_codigo NVARCHAR(30), ");
                cadsql.AppendLine("    det_codigoalterno NVARCHAR(30), ");
                cadsql.AppendLine("    det_descripcion NVARCHAR(300), ");
                // As in ta1ticketsdetalle, det_costom1 is declared among the leading columns, so
                // the two detail tables keep identical column positions.
                cadsql.AppendLine("    det_costom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_margen NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoporciento NVARCHAR(14), ");
                // det_m2 is TINYINT here too, with the same 0 to 255 range.
                cadsql.AppendLine("    det_m2 TINYINT, ");
                cadsql.AppendLine("    det_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    det_precioplano NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeplano NVARCHAR(14), ");
                cadsql.AppendLine("    det_costo NVARCHAR(14), ");
                cadsql.AppendLine("    det_precio NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciounitario NVARCHAR(14), ");
                cadsql.AppendLine("    det_importe NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeunitario NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuento NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentounitario NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimporte NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimporteunitario NVARCHAR(14), ");
                cadsql.AppendLine("    det_ivas NVARCHAR(14), ");
                cadsql.AppendLine("    det_ieps NVARCHAR(14), ");
                cadsql.AppendLine("    det_retisr NVARCHAR(14), ");
                cadsql.AppendLine("    det_retiva NVARCHAR(14), ");
                cadsql.AppendLine("    det_retiep NVARCHAR(14), ");
                cadsql.AppendLine("    det_precioplanom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeplanom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciounitariom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importem1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeunitariom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentounitariom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimportem1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimporteunitariom1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_ivasm1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_iepsm1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retisrm1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retivam1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retiepm1 NVARCHAR(14), ");
                cadsql.AppendLine("    det_precioplanom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeplanom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_costom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_preciounitariom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importem2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_importeunitariom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentounitariom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimportem2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_descuentoimporteunitariom2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_ivasm2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_iepsm2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retisrm2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retivam2 NVARCHAR(14), ");
                cadsql.AppendLine("    det_retiepm2 NVARCHAR(14) ");
                cadsql.AppendLine("); ");
                // The index name det_idticket is the same one used on ta1ticketsdetalle; each name
                // is unique only within its own table.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX det_idticket ON ta2tcanceldetalle(det_idticket, det_idsucursal, det_idterminal); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta2tcanceldetivasimpuestos; ");
                // Like its ta1 counterpart, this table holds only ids and has no amount columns.
                cadsql.AppendLine("CREATE TABLE ta2tcanceldetivasimpuestos ");
                cadsql.AppendLine("("); 
                cadsql.AppendLine("    ticdai_idticket INT, ");
                cadsql.AppendLine("    ticdai_idsucursal INT, ");
                cadsql.AppendLine("    ticdai_idterminal INT, ");
                cadsql.AppendLine("    ticdai_idtemp INT, ");
                cadsql.AppendLine("    ticdai_idimpuesto INT ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX ticdai_idticket ON ta2tcanceldetivasimpuestos(ticdai_idticket, ticdai_idsucursal, ticdai_idterminal); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta2tcancelivasimpuestos; ");
                // The tax table for cancellations has the same types as ta1ticketsivasimpuestos,
                // including TINYINT for tici_m2 and DECIMAL(12,2) for every amount.
                cadsql.AppendLine("CREATE TABLE ta2tcancelivasimpuestos "); 
                cadsql.AppendLine("(");
                cadsql.AppendLine("    tici_idticket INT, ");
                cadsql.AppendLine("    tici_idsucursal INT, ");
                cadsql.AppendLine("    tici_idterminal INT, ");
                cadsql.AppendLine("    tici_idarticulo INT, ");
                cadsql.AppendLine("    tici_idimpuesto INT, ");
                cadsql.AppendLine("    tici_impuesto NVARCHAR(50), ");
                cadsql.AppendLine("    tici_m2 TINYINT, ");
                cadsql.AppendLine("    tici_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    tici_base DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_traslado DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_total DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_basem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_trasladom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_totalm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_basem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_trasladom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    tici_totalm2 DECIMAL(12,2) ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX tici_idticket ON ta2tcancelivasimpuestos(tici_idticket, tici_idsucursal, tici_idterminal); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta2tcancelretenciones; ");
                // The retenciones table for cancellations keeps the four trailing ids after the m2
                // amounts, in the same positions as in ta1ticketsretenciones.
                cadsql.AppendLine("CREATE TABLE ta2tcancelretenciones ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    ticr_idticket INT, ");
                cadsql.AppendLine("    ticr_idsucursal INT, ");
                cadsql.AppendLine("    ticr_idterminal INT, ");
                cadsql.AppendLine("    ticr_idimpuesto INT, ");
                cadsql.AppendLine("    ticr_impuesto NVARCHAR(50), ");
                cadsql.AppendLine("    ticr_m2 TINYINT, ");
                cadsql.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    ticr_base DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_retencion DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_total DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_basem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_retencionm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_totalm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_basem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_retencionm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_totalm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_idarticulo INT, ");
                cadsql.AppendLine("    ticr_idmarca INT, ");
                cadsql.AppendLine("    ticr_idcla1 INT, ");
                cadsql.AppendLine("    ticr_idcla2 INT ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX ticr_idticket ON ta2tcancelretenciones(ticr_idticket, ticr_idsucursal, ticr_idterminal); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta2tcancelformasdepago; ");
                // As in ta1ticketsformasdepago, there is an m1 amount but no m2 amount.
                cadsql.AppendLine("CREATE TABLE ta2tcancelformasdepago ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    ticf_idticket INT, ");
                cadsql.AppendLine("    ticf_idsucursal INT, ");
                cadsql.AppendLine("    ticf_idterminal INT, ");
                cadsql.AppendLine("    ticf_idformapago INT, ");
                cadsql.AppendLine("    ticf_cantidad DECIMAL(12,2), ");
                cadsql.AppendLine("    ticf_cantidadm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticf_idmoneda INT, ");
                cadsql.AppendLine("    ticf_tipocambio DECIMAL(14,4) ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX ticf_idticket ON ta2tcancelformasdepago(ticf_idticket, ticf_idsucursal, ticf_idterminal); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta2tcancelformasdepagorecibida; ");
                cadsql.AppendLine("CREATE TABLE ta2tcancelformasdepagorecibida ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    ticr_idticket INT, ");
                cadsql.AppendLine("    ticr_idsucursal INT, ");
                cadsql.AppendLine("    ticr_idterminal INT, ");
                cadsql.AppendLine("    ticr_idformapago INT, ");
                cadsql.AppendLine("    ticr_cantidad DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_cantidadm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    ticr_idmoneda INT, ");
                cadsql.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    ticr_referencia NVARCHAR(MAX) ");
                cadsql.AppendLine("); ");
                // After this line an index named ticr_idticket exists on four tables: both
                // retenciones tables and both formasdepagorecibida tables. Any DROP INDEX for it
                // has to name the table, as the clid_idcliente drop does.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX ticr_idticket ON ta2tcancelformasdepagorecibida(ticr_idticket, ticr_idsucursal, ticr_idterminal); ");
                // Closing tables store amounts as DECIMAL, unlike the ticket tables. Text amounts
                // copied in here must parse as numbers and fit the precision of each column.
                cadsql.AppendLine("DROP TABLE IF EXISTS ta3cortes; ");
                cadsql.AppendLine("CREATE TABLE ta3cortes ");
                cadsql.AppendLine("("); 
                // cor_idtemp is BIGINT and is the only indexed column of this table. Lookups by
                // branch, terminal or closing id have no index here.
                cadsql.AppendLine("    cor_idtemp BIGINT, ");
                // cor_fecha has DATETIME precision, so the same rounding to .000, .003 or .007
                // seconds applies as in the ticket tables.
                cadsql.AppendLine("    cor_fecha DATETIME, ");
                cadsql.AppendLine("    cor_idsucursal INT, ");
                cadsql.AppendLine("    cor_idterminal INT, ");
                // cor_idticket has no index in this table, so looking up the closing rows for one
                // ticket scans the heap.
                cadsql.AppendLine("    cor_idticket INT, ");
                // cor_idescalaprecio has the same INT type as det_idescalaprecio, so it can be
                // copied from a detail line without conversion.
                cadsql.AppendLine("    cor_idescalaprecio INT, ");
                // Margin and cost keep 6 decimals in DECIMAL(16,6), which leaves 10 integer
                // digits. Prices and amounts in this table keep only 2 decimals.
                cadsql.AppendLine("    cor_margen DECIMAL(16,6), ");
                cadsql.AppendLine("    cor_idarticulo INT, ");
                // The article name is stored as text next to its id, so reading a closing row
                // needs no join to get the name.
                cadsql.AppendLine("    cor_nombrearticulo NVARCHAR(300), ");
                // Quantities keep 3 decimals, so a value like 1.255 is stored exactly.
                cadsql.AppendLine("    cor_cantidadunidades DECIMAL(13,3), ");
                // cor_umimpresion allows 100 characters, while det_unidaddemedida allows only 30,
                // so a unit copied from a detail row always fits here.
                cadsql.AppendLine("    cor_umimpresion NVARCHAR(100), ");
                // cor_m2 is TINYINT, but the ta3 child tables declare cori_m2, corr_m2 and their
                // like as INT. A value above 255 fits the child tables but overflows here.
                cadsql.AppendLine("    cor_m2 TINYINT, ");
                // DECIMAL(14,4) keeps four decimals and 10 integer digits, so 17.23456 is stored
                // as 17.2346.
                cadsql.AppendLine("    cor_tipocambio DECIMAL(14,4), ");
                // From here the amounts are numeric. A text amount copied from a detail line must
                // parse as a number, or the conversion fails and the insert stops.
                cadsql.AppendLine("    cor_precioplano DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeplano DECIMAL(12,2), ");
                // DECIMAL(16,6) allows up to 9,999,999,999.999999. Costs keep six decimals while
                // the prices next to them keep two.
                cadsql.AppendLine("    cor_costo DECIMAL(16,6), ");
                cadsql.AppendLine("    cor_precio DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_preciounitario DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importe DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeunitario DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuento DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentounitario DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimporte DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimporteunitario DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_ivas DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_ieps DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retisr DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retiva DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retiep DECIMAL(12,2), ");
                // In this table cor_costom1 sits inside the m1 group, between the plain m1 amounts
                // and cor_preciom1. Column positions therefore differ from ta1ticketsdetalle, and
                // a copy between them must list columns by name.
                cadsql.AppendLine("    cor_precioplanom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeplanom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_costom1 DECIMAL(16,6), ");
                cadsql.AppendLine("    cor_preciom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_preciounitariom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeunitariom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentounitariom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimportem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimporteunitariom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_ivasm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_iepsm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retisrm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retivam1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retiepm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_precioplanom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeplanom2 DECIMAL(12,2), ");
                // cor_costom2 uses DECIMAL(16,6) like the other two cost columns, while every
                // other m2 amount uses DECIMAL(12,2).
                cadsql.AppendLine("    cor_costom2 DECIMAL(16,6), ");
                cadsql.AppendLine("    cor_preciom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_preciounitariom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeunitariom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentounitariom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimportem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimporteunitariom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_ivasm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_iepsm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retisrm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retivam2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retiepm2 DECIMAL(12,2), ");
                // Customer, cashier and seller each get an id and a 300-character name, so a
                // closing row can be read without joining to other tables.
                cadsql.AppendLine("    cor_idcliente INT, ");
                cadsql.AppendLine("    cor_nombrecliente NVARCHAR(300), ");
                cadsql.AppendLine("    cor_idcajero INT, ");
                cadsql.AppendLine("    cor_nombrecajero NVARCHAR(300), ");
                cadsql.AppendLine("    cor_idvendedor INT, ");
                cadsql.AppendLine("    cor_nombrevendedor NVARCHAR(300), ");
                // The two filter ids come with names of the same 300-character width. ta4ccancel
                // places its brand columns just before these.
                cadsql.AppendLine("    cor_idfiltro1 INT, ");
                cadsql.AppendLine("    cor_nombrefiltro1 NVARCHAR(300), ");
                cadsql.AppendLine("    cor_idfiltro2 INT, ");
                cadsql.AppendLine("    cor_nombrefiltro2 NVARCHAR(300), ");
                // cor_posicion is a plain INT with no index and no DEFAULT.
                cadsql.AppendLine("    cor_posicion INT, ");
                // cortex and cortez are separate closing ids. Each closing child table below has
                // one index per id, each led by branch and terminal.
                cadsql.AppendLine("    cor_idcortex INT, ");
                cadsql.AppendLine("    cor_idcortez INT, ");
                // cor_enviado is the last column and ends without a comma. In ta4ccancel,
                // cor_reembolso comes before the matching column.
                cadsql.AppendLine("    cor_enviado TINYINT ");
                cadsql.AppendLine("); ");
                // The index is not unique, so two closing rows may share a cor_idtemp value.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX cor_idtemp ON ta3cortes(cor_idtemp); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta3cortesivasimpuestos; ");
                cadsql.AppendLine("CREATE TABLE ta3cortesivasimpuestos "); 
                cadsql.AppendLine("("); 
                cadsql.AppendLine("    cori_idsucursal INT, ");
                cadsql.AppendLine("    cori_idterminal INT, ");
                cadsql.AppendLine("    cori_idticket INT, ");
                // cori_idtemp is INT, while cor_idtemp in ta3cortes is BIGINT. A value above
                // 2,147,483,647 fits the parent column but overflows this one.
                cadsql.AppendLine("    cori_idtemp INT, ");
                // The date is stored again in the child row, so tax rows can be filtered by date
                // without joining back to ta3cortes. No index covers cori_fecha, though.
                cadsql.AppendLine("    cori_fecha DATETIME, ");
                cadsql.AppendLine("    cori_idimpuesto INT, ");
                cadsql.AppendLine("    cori_impuesto NVARCHAR(50), ");
                cadsql.AppendLine("    cori_m2 INT, ");
                cadsql.AppendLine("    cori_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    cori_base DECIMAL(12,2), ");
                // cori_baseacumulado and its m1 and m2 forms exist only in this tax table and its
                // ta4 copy. The retenciones tables have no matching column.
                cadsql.AppendLine("    cori_baseacumulado DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_traslado DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_total DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_basem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_baseacumuladom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_trasladom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_totalm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_basem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_baseacumuladom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_trasladom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_totalm2 DECIMAL(12,2), ");
                // The article, customer, user, seller and class ids are stored directly on each
                // tax row, so grouping by them needs no join.
                cadsql.AppendLine("    cori_idarticulo INT, ");
                cadsql.AppendLine("    cori_idcliente INT, ");
                cadsql.AppendLine("    cori_idusuario INT, ");
                cadsql.AppendLine("    cori_idvendedor INT, ");
                cadsql.AppendLine("    cori_idcla1 INT, ");
                cadsql.AppendLine("    cori_idcla2 INT, ");
                cadsql.AppendLine("    cori_idcortex INT, ");
                cadsql.AppendLine("    cori_idcortez INT, ");
                // cori_enviado is TINYINT with the usual 0 to 255 range, and with no DEFAULT it is
                // NULL unless the insert supplies it.
                cadsql.AppendLine("    cori_enviado TINYINT ");
                cadsql.AppendLine("); ");
                // The composite indexes only help queries that filter on cori_idsucursal first,
                // then cori_idterminal. A query that filters only on the closing id cannot seek on
                // these indexes.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX cori_idsucursalx ON ta3cortesivasimpuestos(cori_idsucursal, cori_idterminal, cori_idcortex); ");
                // This second index differs from the first only in its last key column, so each
                // closing id gets its own seek path under the same branch and terminal prefix.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX cori_idsucursalz ON ta3cortesivasimpuestos(cori_idsucursal, cori_idterminal, cori_idcortez); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta3cortesretenciones; ");
                cadsql.AppendLine("CREATE TABLE ta3cortesretenciones ");
                cadsql.AppendLine("("); 
                cadsql.AppendLine("    corr_idsucursal INT, ");
                cadsql.AppendLine("    corr_idterminal INT, ");
                cadsql.AppendLine("    corr_idticket INT, ");
                // corr_idtemp is INT here as well, with the same gap against the BIGINT cor_idtemp
                // of the parent table.
                cadsql.AppendLine("    corr_idtemp INT, ");
                cadsql.AppendLine("    corr_fecha DATETIME, ");
                cadsql.AppendLine("    corr_idimpuesto INT, ");
                cadsql.AppendLine("    corr_impuesto NVARCHAR(50), ");
                // corr_m2 is INT, matching cori_m2 and differing from the TINYINT cor_m2 of the
                // main closing table.
                cadsql.AppendLine("    corr_m2 INT, ");
                cadsql.AppendLine("    corr_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    corr_base DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_retencion DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_total DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_basem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_retencionm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_totalm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_basem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_retencionm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_totalm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_idarticulo INT, ");
                cadsql.AppendLine("    corr_idcliente INT, ");
                cadsql.AppendLine("    corr_idusuario INT, ");
                cadsql.AppendLine("    corr_idvendedor INT, ");
                cadsql.AppendLine("    corr_idcla1 INT, ");
                cadsql.AppendLine("    corr_idcla2 INT, ");
                cadsql.AppendLine("    corr_idcortex INT, ");
                cadsql.AppendLine("    corr_idcortez INT, ");
                cadsql.AppendLine("    corr_enviado TINYINT ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX corr_idsucursalx ON ta3cortesretenciones(corr_idsucursal, corr_idterminal, corr_idcortex); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX corr_idsucursalz ON ta3cortesretenciones(corr_idsucursal, corr_idterminal, corr_idcortez); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta3cortesformapago; ");
                // The payment table for closings has no article or customer columns; each row
                // carries the ticket key, a payment form and a currency.
                cadsql.AppendLine("CREATE TABLE ta3cortesformapago ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    corf_idsucursal INT, ");
                cadsql.AppendLine("    corf_idterminal INT, ");
                cadsql.AppendLine("    corf_idticket INT, ");
                cadsql.AppendLine("    corf_idtemp INT, ");
                cadsql.AppendLine("    corf_fecha DATETIME, ");
                cadsql.AppendLine("    corf_idformapago INT, ");
                cadsql.AppendLine("    corf_idmoneda INT, ");
                // Here the exchange rate is stored as text, while the other closing tables use
                // DECIMAL(14,4) for it.
                cadsql.AppendLine("    corf_tipocambio NVARCHAR(14), ");
                // corf_cargo sits next to corf_cantidad with the same DECIMAL(12,2) type, and each
                // has only an m1 form, no m2.
                cadsql.AppendLine("    corf_cantidad DECIMAL(12,2), ");
                cadsql.AppendLine("    corf_cargo DECIMAL(12,2), ");
                cadsql.AppendLine("    corf_cantidadm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corf_cargom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corf_idcortex INT, ");
                cadsql.AppendLine("    corf_idcortez INT, ");
                cadsql.AppendLine("    corf_enviado TINYINT ");
                cadsql.AppendLine("); ");
                // Both payment-form indexes lead with branch and terminal, like the tax and
                // retenciones indexes above.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX corf_idsucursalx ON ta3cortesformapago(corf_idsucursal, corf_idterminal, corf_idcortex); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX corf_idsucursalz ON ta3cortesformapago(corf_idsucursal, corf_idterminal, corf_idcortez); ");
                // The cancelled-closing tables repeat the ta3 closing tables and add a reembolso
                // flag. ta4ccancel also adds brand id and brand name, which ta3cortes does not
                // have.
                cadsql.AppendLine("DROP TABLE IF EXISTS ta4ccancel; ");
                cadsql.AppendLine("CREATE TABLE ta4ccancel "); 
                cadsql.AppendLine("("); 
                // cor_idtemp stays BIGINT here, while the child tables of this family again use
                // INT for their idtemp columns.
                cadsql.AppendLine("    cor_idtemp BIGINT, ");
                cadsql.AppendLine("    cor_fecha DATETIME, ");
                cadsql.AppendLine("    cor_idsucursal INT, ");
                cadsql.AppendLine("    cor_idterminal INT, ");
                cadsql.AppendLine("    cor_idticket INT, ");
                cadsql.AppendLine("    cor_idescalaprecio INT, ");
                cadsql.AppendLine("    cor_margen DECIMAL(16,6), ");
                cadsql.AppendLine("    cor_idarticulo INT, ");
                cadsql.AppendLine("    cor_nombrearticulo NVARCHAR(300), ");
                cadsql.AppendLine("    cor_cantidadunidades DECIMAL(13,3), ");
                cadsql.AppendLine("    cor_umimpresion NVARCHAR(100), ");
                cadsql.AppendLine("    cor_m2 TINYINT, ");
                cadsql.AppendLine("    cor_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    cor_precioplano DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeplano DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_costo DECIMAL(16,6), ");
                cadsql.AppendLine("    cor_precio DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_preciounitario DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importe DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeunitario DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuento DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentounitario DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimporte DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimporteunitario DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_ivas DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_ieps DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retisr DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retiva DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retiep DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_precioplanom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeplanom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_costom1 DECIMAL(16,6), ");
                cadsql.AppendLine("    cor_preciom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_preciounitariom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeunitariom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentounitariom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimportem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimporteunitariom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_ivasm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_iepsm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retisrm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retivam1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retiepm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_precioplanom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeplanom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_costom2 DECIMAL(16,6), ");
                cadsql.AppendLine("    cor_preciom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_preciounitariom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_importeunitariom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentounitariom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimportem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_descuentoimporteunitariom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_ivasm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_iepsm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retisrm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retivam2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_retiepm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cor_idcliente INT, ");
                cadsql.AppendLine("    cor_nombrecliente NVARCHAR(300), ");
                cadsql.AppendLine("    cor_idcajero INT, ");
                cadsql.AppendLine("    cor_nombrecajero NVARCHAR(300), ");
                cadsql.AppendLine("    cor_idvendedor INT, ");
                cadsql.AppendLine("    cor_nombrevendedor NVARCHAR(300), ");
                // cor_idmarca and cor_nombremarca are inserted before the filter columns. Every
                // column after this point therefore sits two positions later than in ta3cortes, so
                // a copy between the two tables must list columns by name.
                cadsql.AppendLine("    cor_idmarca INT, ");
                cadsql.AppendLine("    cor_nombremarca NVARCHAR(300), ");
                cadsql.AppendLine("    cor_idfiltro1 INT, ");
                cadsql.AppendLine("    cor_nombrefiltro1 NVARCHAR(300), ");
                cadsql.AppendLine("    cor_idfiltro2 INT, ");
                cadsql.AppendLine("    cor_nombrefiltro2 NVARCHAR(300), ");
                cadsql.AppendLine("    cor_posicion INT, ");
                cadsql.AppendLine("    cor_idcortex INT, ");
                cadsql.AppendLine("    cor_idcortez INT, ");
                // cor_reembolso is a TINYINT placed before cor_enviado, so the ta4 rows end with
                // the refund flag followed by the sent flag.
                cadsql.AppendLine("    cor_reembolso TINYINT, ");
                cadsql.AppendLine("    cor_enviado TINYINT ");
                cadsql.AppendLine("); ");
                // The index on cor_idtemp repeats the ta3cortes one and is also not unique.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX cor_idtemp ON ta4ccancel(cor_idtemp); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta4ccancelivasimpuestos; ");
                // Apart from cori_reembolso, this table matches ta3cortesivasimpuestos column for
                // column, including the INT cori_idtemp and cori_m2.
                cadsql.AppendLine("CREATE TABLE ta4ccancelivasimpuestos "); 
                cadsql.AppendLine("("); 
                cadsql.AppendLine("    cori_idsucursal INT, ");
                cadsql.AppendLine("    cori_idterminal INT, ");
                cadsql.AppendLine("    cori_idticket INT, ");
                cadsql.AppendLine("    cori_idtemp INT, ");
                cadsql.AppendLine("    cori_fecha DATETIME, ");
                cadsql.AppendLine("    cori_idimpuesto INT, ");
                cadsql.AppendLine("    cori_impuesto NVARCHAR(50), ");
                cadsql.AppendLine("    cori_m2 INT, ");
                cadsql.AppendLine("    cori_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    cori_base DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_baseacumulado DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_traslado DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_total DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_basem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_baseacumuladom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_trasladom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_totalm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_basem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_baseacumuladom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_trasladom2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_totalm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    cori_idarticulo INT, ");
                cadsql.AppendLine("    cori_idcliente INT, ");
                cadsql.AppendLine("    cori_idusuario INT, ");
                cadsql.AppendLine("    cori_idvendedor INT, ");
                cadsql.AppendLine("    cori_idcla1 INT, ");
                cadsql.AppendLine("    cori_idcla2 INT, ");
                cadsql.AppendLine("    cori_idcortex INT, ");
                cadsql.AppendLine("    cori_idcortez INT, ");
                // The refund flag comes right before cori_enviado, so the columns up to
                // cori_idcortez keep the same positions as in ta3cortesivasimpuestos.
                cadsql.AppendLine("    cori_reembolso TINYINT, ");
                cadsql.AppendLine("    cori_enviado TINYINT ");
                cadsql.AppendLine("); ");
                // The index names cori_idsucursalx and cori_idsucursalz now exist on two tables
                // each, ta3 and ta4, and are told apart only by the table they belong to.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX cori_idsucursalx ON ta4ccancelivasimpuestos(cori_idsucursal, cori_idterminal, cori_idcortex); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX cori_idsucursalz ON ta4ccancelivasimpuestos(cori_idsucursal, cori_idterminal, cori_idcortez); ");
                cadsql.AppendLine("DROP TABLE IF EXISTS ta4ccancelretenciones; ");
                // This table matches ta3cortesretenciones plus corr_reembolso before corr_enviado.
                cadsql.AppendLine("CREATE TABLE ta4ccancelretenciones ");
                cadsql.AppendLine("("); 
                cadsql.AppendLine("    corr_idsucursal INT, ");
                cadsql.AppendLine("    corr_idterminal INT, ");
                cadsql.AppendLine("    corr_idticket INT, ");
                cadsql.AppendLine("    corr_idtemp INT, ");
                cadsql.AppendLine("    corr_fecha DATETIME, ");
                cadsql.AppendLine("    corr_idimpuesto INT, ");
                cadsql.AppendLine("    corr_impuesto NVARCHAR(50), ");
                cadsql.AppendLine("    corr_m2 INT, ");
                cadsql.AppendLine("    corr_tipocambio DECIMAL(14,4), ");
                cadsql.AppendLine("    corr_base DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_retencion DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_total DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_basem1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_retencionm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_totalm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_basem2 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_retencionm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_totalm2 DECIMAL(12,2), ");
                cadsql.AppendLine("    corr_idarticulo INT, ");
                cadsql.AppendLine("    corr_idcliente INT, ");
                cadsql.AppendLine("    corr_idusuario INT, ");
                cadsql.AppendLine("    corr_idvendedor INT, ");
                cadsql.AppendLine("    corr_idcla1 INT, ");
                cadsql.AppendLine("    corr_idcla2 INT, ");
                cadsql.AppendLine("    corr_idcortex INT, ");
                cadsql.AppendLine("    corr_idcortez INT, ");
                cadsql.AppendLine("    corr_reembolso TINYINT, ");
                cadsql.AppendLine("    corr_enviado TINYINT ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX corr_idsucursalx ON ta4ccancelretenciones(corr_idsucursal, corr_idterminal, corr_idcortex); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX corr_idsucursalz ON ta4ccancelretenciones(corr_idsucursal, corr_idterminal, corr_idcortez); ");
                // This table matches ta3cortesformapago, including the text corf_tipocambio, plus
                // corf_reembolso.
                cadsql.AppendLine("DROP TABLE IF EXISTS ta4ccancelformapago; ");
                cadsql.AppendLine("CREATE TABLE ta4ccancelformapago ");
                cadsql.AppendLine("(");
                cadsql.AppendLine("    corf_idsucursal INT, ");
                cadsql.AppendLine("    corf_idterminal INT, ");
                cadsql.AppendLine("    corf_idticket INT, ");
                cadsql.AppendLine("    corf_idtemp INT, ");
                cadsql.AppendLine("    corf_fecha DATETIME, ");
                cadsql.AppendLine("    corf_idformapago INT, ");
                cadsql.AppendLine("    corf_idmoneda INT, ");
                cadsql.AppendLine("    corf_tipocambio NVARCHAR(14), ");
                cadsql.AppendLine("    corf_cantidad DECIMAL(12,2), ");
                cadsql.AppendLine("    corf_cargo DECIMAL(12,2), ");
                cadsql.AppendLine("    corf_cantidadm1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corf_cargom1 DECIMAL(12,2), ");
                cadsql.AppendLine("    corf_idcortex INT, ");
                cadsql.AppendLine("    corf_idcortez INT, ");
                cadsql.AppendLine("    corf_reembolso TINYINT, ");
                cadsql.AppendLine("    corf_enviado TINYINT ");
                cadsql.AppendLine("); ");
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX corf_idsucursalx ON ta4ccancelformapago(corf_idsucursal, corf_idterminal, corf_idcortex); ");
                // This is the last statement inside the wrapper. New tables or indexes go between
                // this line and the FinSql append.
                cadsql.AppendLine("CREATE NONCLUSTERED INDEX corf_idsucursalz ON ta4ccancelformapago(corf_idsucursal, corf_idterminal, corf_idcortez); ");

                // The label passed here identifies this schema update. It should change together
                // with the method name whenever the update changes.
                cadsql.Append(ClassC.FinSql("7-02032025"));

                // The procedure is saved only after its whole text is built. A failure while
                // saving leaves no procedure named upsql, because the old one was already dropped.
                exito = ClassC.GuardarSpLocal(cadsql.ToString());

                // Saving and calling are separate ClassC steps, so when the save succeeds and the
                // call then reports false, the newly saved upsql stays in the database.
                if (exito == true)
                {
                    // The procedure runs only when the save succeeded. Its result becomes the
                    // return value.
                    exito = ClassC.LlamarSpLocal("upsql");
                }

            }

            // A false here does not show which step failed. The drop, the save and the call all
            // report through the same variable, and each one overwrites the result of the step
            // before it.
            return exito;

        }


    }

}
