/*
 * Builds one SQL script that drops and recreates twenty-two tables, each with its indexes, and has
 * ClassC store and run that script under the name upsql. The tables fall into four families: the
 * ta1tickets tables, the ta2tcancel tables, the ta3cortes tables and the ta4ccancel tables.
 * GuardarSql7_02032025 first has ClassC.BorrarSpNube drop any existing upsql procedure. It then
 * places the table statements between the texts from ClassC.InicioSql and ClassC.FinSql, passes
 * the finished text to ClassC.GuardarSpNube, and calls upsql through ClassC.LlamarSpNube. Each
 * ClassC step runs only when the one before it returned true, and the method returns the Boolean
 * from the last step it reached.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        #region 02032025
        /// <summary>
        /// Returns true only when the drop, the save and the call all return true. It returns false
        /// as soon as one of them fails, and the later steps are not attempted. The method keeps no
        /// state between calls and rebuilds the whole script each time. Each run drops the
        /// procedure, saves it again and calls it again, and every call drops and recreates all the
        /// tables listed below, so rows written to them before the run are gone afterwards.
        /// </summary>
        public Boolean GuardarSql7_02032025()
        {
            // IF EXISTS keeps this statement from failing when no upsql procedure exists yet, for
            // example on a first run. The name upsql also appears in the InicioSql and
            // LlamarSpNube calls below. All three must keep the same name, otherwise the procedure
            // dropped, the one framed by InicioSql and the one called would not be the same.
            Boolean bRes = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // When the drop reports failure, no script is built and nothing is saved or called.
            // bRes stays false and is returned as it is.
            if (bRes)
            {
                // Several hundred fragments are added one after another. StringBuilder collects
                // them without making a new string at each step, and the full text is produced
                // once by ToString just before the save.
                StringBuilder cadSql = new StringBuilder();
                // Append adds no line break of its own. Whatever separates the InicioSql text from
                // the first drop statement has to come from the text InicioSql returns.
                cadSql.Append(ClassC.InicioSql("upsql"));
                #region objetos
                #region ta1tickets
                // Every table in the script follows the same pattern: drop it if it exists, create
                // it, then create its indexes. Each statement ends in a semicolon and each
                // fragment goes through AppendLine, so every column definition and statement sits
                // on its own line in the saved text.
                cadSql.AppendLine("drop table if exists ta1tickets; ");
                cadSql.AppendLine("create table ta1tickets ");
                cadSql.AppendLine("( ");
                // No primary key or unique constraint is declared here or in any other table of
                // the script. A ticket is identified by the trio of tic_id, tic_idsucursal and
                // tic_idterminal, and the same trio can be inserted more than once without an
                // error.
                cadSql.AppendLine("	tic_id int, ");
                cadSql.AppendLine("    tic_idsucursal int, ");
                cadSql.AppendLine("	tic_idterminal int, ");
                cadSql.AppendLine("    tic_idcliente int, ");
                cadSql.AppendLine("    tic_iddireccion int, ");
                cadSql.AppendLine("    tic_idusuario int, ");
                cadSql.AppendLine("    tic_idvendedor int, ");
                // tic_fecha is the only date column in the header, and it has its own index below,
                // so queries filtering tickets by a date range can use that index.
                cadSql.AppendLine("    tic_fecha datetime, ");
                // Money amounts in the header are stored as text of at most 14 characters, not as
                // numbers. For example, "-1234567890.12" is exactly 14 characters and fits, but
                // one more digit would not. Readers must convert these values before doing
                // arithmetic. Sorting on them compares text, so "9.00" sorts after "10.00".
                cadSql.AppendLine("    tic_subtotal nvarchar(14), ");
                // tic_descuento allows 15 characters, one more than the other amount columns. A
                // value such as "-12345678901.12" fits here but would not fit in tic_subtotal or
                // tic_total.
                cadSql.AppendLine("    tic_descuento nvarchar(15), ");
                cadSql.AppendLine("    tic_iva nvarchar(14), ");
                cadSql.AppendLine("    tic_impuestos nvarchar(14), ");
                cadSql.AppendLine("    tic_retencionisr nvarchar(14), ");
                cadSql.AppendLine("    tic_retencioniva nvarchar(14), ");
                cadSql.AppendLine("    tic_retencioniep nvarchar(14), ");
                cadSql.AppendLine("    tic_total nvarchar(14), ");
                cadSql.AppendLine("    tic_cambio nvarchar(14), ");
                cadSql.AppendLine("    tic_idmoneda int, ");
                // The exchange rate in the header is text. The detail, tax and payment tables
                // store their tipocambio columns as decimal(14,4). Moving a rate between the
                // header and those rows therefore needs a conversion in one direction or the
                // other.
                cadSql.AppendLine("	tic_tipocambio nvarchar(14), ");
                // tic_comentarios has no fixed length cap, unlike every other text column in the
                // header.
                cadSql.AppendLine("    tic_comentarios nvarchar(max), ");
                cadSql.AppendLine("    tic_clientenumero nvarchar(100), ");
                // The header carries two separate corte ids, tic_idcortex and tic_idcortez. The
                // ta3 and ta4 tables carry the same pair under their own prefixes. Neither id is
                // part of either index on ta1tickets.
                cadSql.AppendLine("    tic_idcortex int, ");
                cadSql.AppendLine("    tic_idcortez  int, ");
                // Among the ta1 tables, only the header has an enviado column; none of the six ta1
                // detail tables has one. Every ta3 and ta4 table has its own enviado column.
                cadSql.AppendLine("    tic_enviado tinyint, ");
                cadSql.AppendLine("    tic_status tinyint ");
                cadSql.AppendLine("); ");
                // The composite index is not unique, so duplicate ticket trios are accepted. A
                // lookup can use it when it gives tic_id, alone or together with sucursal and
                // terminal. A filter on tic_idsucursal or tic_idterminal alone cannot seek through
                // it, because tic_id comes first. The name tic_id is reused for the index on
                // ta2tcancel.
                cadSql.AppendLine("create index tic_id on ta1tickets(tic_id,tic_idsucursal,tic_idterminal); ");
                // The index takes the same name as its column. The name tic_fecha is reused for
                // the index on ta2tcancel's date column.
                cadSql.AppendLine("create index tic_fecha on ta1tickets(tic_fecha); ");
                #endregion
                #region ta1ticketsdetalle
                // Detail rows link to their header only by sharing the ticket trio. No foreign key
                // is declared, so a detail row can exist without a matching ta1tickets row. It
                // also means the order in which the tables are dropped and created here does not
                // matter to the database.
                cadSql.AppendLine("drop table if exists ta1ticketsdetalle; ");
                cadSql.AppendLine("create table ta1ticketsdetalle ");
                cadSql.AppendLine("( ");
                // These three columns hold the same trio as the header index. The index at the end
                // of this table repeats that order so that all lines of one ticket can be found
                // together.
                cadSql.AppendLine("	det_idticket int, ");
                cadSql.AppendLine("    det_idsucursal int, ");
                cadSql.AppendLine("    det_idterminal int, ");
                // det_idtemp has a counterpart, ticdai_idtemp, in ta1ticketsdetivasimpuestos; no
                // other ta1 table has an idtemp column. Neither table indexes its idtemp column,
                // so matching the two by idtemp relies on the ticket-trio index to narrow the rows
                // first.
                cadSql.AppendLine("    det_idtemp int, ");
                cadSql.AppendLine("    det_idarticulo int, ");
                cadSql.AppendLine("    det_idescalaprecio int, ");
                // Quantities are text of up to 14 characters, like the other amounts in the detail
                // row. A quantity must be parsed before it is multiplied by a price.
                cadSql.AppendLine("    det_cantidad nvarchar(14), ");
                cadSql.AppendLine("    det_unidaddemedida nvarchar(30), ");
                // Both codes are limited to 30 characters, and the description below is limited to
                // 300. Longer values do not fit these columns.
                cadSql.AppendLine("    det_codigo nvarchar(30), ");
                cadSql.AppendLine("    det_codigoalterno nvarchar(30), ");
                cadSql.AppendLine("    det_descripcion nvarchar(300), ");
                // det_costom1 is declared among the plain columns, while det_costom2 sits inside
                // the m2 block further down. Column position only matters to inserts or copies
                // that list no column names. Such an insert must follow this exact order.
                cadSql.AppendLine("    det_costom1 nvarchar(14), ");
                cadSql.AppendLine("    det_margen nvarchar(14),    ");
                cadSql.AppendLine("    det_descuentoporciento nvarchar(14), ");
                // det_m2 is a small integer column. Together with det_tipocambio, it is one of the
                // few numeric, non-id columns in an otherwise text-heavy row.
                cadSql.AppendLine("    det_m2 tinyint, ");
                // decimal(14,4) keeps four decimal places and up to ten integer digits, so the
                // largest value it holds is 9999999999.9999.
                cadSql.AppendLine("    det_tipocambio decimal(14,4), ");
                // From here on the row holds three blocks of the same amount names: first
                // unsuffixed, then with an m1 suffix, then with an m2 suffix. All of them are text
                // of up to 14 characters.
                cadSql.AppendLine("    det_precioplano nvarchar(14), ");
                cadSql.AppendLine("    det_importeplano nvarchar(14), ");
                cadSql.AppendLine("    det_costo nvarchar(14), ");
                cadSql.AppendLine("    det_precio nvarchar(14), ");
                cadSql.AppendLine("    det_preciounitario nvarchar(14), ");
                cadSql.AppendLine("    det_importe nvarchar(14), ");
                cadSql.AppendLine("    det_importeunitario nvarchar(14), ");
                cadSql.AppendLine("    det_descuento nvarchar(14), ");
                cadSql.AppendLine("    det_descuentounitario nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimporte nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimporteunitario nvarchar(14), ");
                cadSql.AppendLine("    det_ivas nvarchar(14), ");
                cadSql.AppendLine("    det_ieps nvarchar(14), ");
                cadSql.AppendLine("    det_retisr nvarchar(14), ");
                cadSql.AppendLine("    det_retiva nvarchar(14), ");
                cadSql.AppendLine("    det_retiep nvarchar(14), ");
                // The m1 block repeats the plain amount names with an m1 suffix. Its cost column
                // was declared earlier, among the plain columns.
                cadSql.AppendLine("    det_precioplanom1 nvarchar(14), ");
                cadSql.AppendLine("    det_importeplanom1 nvarchar(14), ");
                cadSql.AppendLine("    det_preciom1 nvarchar(14), ");
                cadSql.AppendLine("    det_preciounitariom1 nvarchar(14), ");
                cadSql.AppendLine("    det_importem1 nvarchar(14), ");
                cadSql.AppendLine("    det_importeunitariom1 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentom1 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentounitariom1 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimportem1 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimporteunitariom1 nvarchar(14), ");
                cadSql.AppendLine("    det_ivasm1 nvarchar(14), ");
                cadSql.AppendLine("    det_iepsm1 nvarchar(14), ");
                cadSql.AppendLine("    det_retisrm1 nvarchar(14), ");
                cadSql.AppendLine("    det_retivam1 nvarchar(14), ");
                cadSql.AppendLine("    det_retiepm1 nvarchar(14), ");
                // The m2 block repeats the same names with an m2 suffix, and unlike the m1 block
                // it includes its own cost column in place.
                cadSql.AppendLine("    det_precioplanom2 nvarchar(14), ");
                cadSql.AppendLine("    det_importeplanom2 nvarchar(14), ");
                cadSql.AppendLine("    det_costom2 nvarchar(14), ");
                cadSql.AppendLine("    det_preciom2 nvarchar(14), ");
                cadSql.AppendLine("    det_preciounitariom2 nvarchar(14), ");
                cadSql.AppendLine("    det_importem2 nvarchar(14), ");
                cadSql.AppendLine("    det_importeunitariom2 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentom2 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentounitariom2 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimportem2 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimporteunitariom2 nvarchar(14), ");
                cadSql.AppendLine("    det_ivasm2 nvarchar(14), ");
                cadSql.AppendLine("    det_iepsm2 nvarchar(14), ");
                cadSql.AppendLine("    det_retisrm2 nvarchar(14), ");
                cadSql.AppendLine("    det_retivam2 nvarchar(14), ");
                cadSql.AppendLine("    det_retiepm2 nvarchar(14) ");
                cadSql.AppendLine("); ");
                // A lookup by ticket trio uses this index to reach all detail lines of one ticket.
                // The name det_idticket is reused for the matching index on ta2tcanceldetalle.
                cadSql.AppendLine("create index det_idticket on ta1ticketsdetalle(det_idticket, det_idsucursal, det_idterminal); ");
                #endregion
                #region ta1ticketsdetivasimpuestos
                // This table holds only ids: the ticket trio, a line's idtemp and a tax id. No
                // amounts are stored here. Amounts per tax are kept in ta1ticketsivasimpuestos
                // below.
                cadSql.AppendLine("drop table if exists ta1ticketsdetivasimpuestos; ");
                cadSql.AppendLine("create table ta1ticketsdetivasimpuestos ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	ticdai_idticket int, ");
                cadSql.AppendLine("    ticdai_idsucursal int, ");
                cadSql.AppendLine("    ticdai_idterminal int, ");
                cadSql.AppendLine("    ticdai_idtemp int, ");
                cadSql.AppendLine("    ticdai_idimpuesto int ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index ticdai_idticket on ta1ticketsdetivasimpuestos(ticdai_idticket, ticdai_idsucursal, ticdai_idterminal); ");
                #endregion
                #region ta1ticketsivasimpuestos
                // Unlike the header and detail tables, tax amounts here are real decimal(12,2)
                // numbers. They keep two decimals and up to ten integer digits, so the largest
                // value is 9999999999.99.
                cadSql.AppendLine("drop table if exists ta1ticketsivasimpuestos; ");
                cadSql.AppendLine("create table ta1ticketsivasimpuestos ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	tici_idticket int, ");
                cadSql.AppendLine("    tici_idsucursal int, ");
                cadSql.AppendLine("    tici_idterminal int, ");
                cadSql.AppendLine("	tici_idarticulo int, ");
                cadSql.AppendLine("	tici_idimpuesto int, ");
                cadSql.AppendLine("    tici_impuesto nvarchar(50), ");
                // tici_m2 is a tinyint here. Its counterpart cori_m2 in the ta3 and ta4 tax tables
                // is declared as int.
                cadSql.AppendLine("    tici_m2 tinyint, ");
                cadSql.AppendLine("    tici_tipocambio decimal(14,4), ");
                // Each tax row stores base, traslado and total. The same three are then repeated
                // with m1 and m2 suffixes.
                cadSql.AppendLine("    tici_base decimal(12,2), ");
                cadSql.AppendLine("    tici_traslado decimal(12,2), ");
                cadSql.AppendLine("    tici_total decimal(12,2), ");
                cadSql.AppendLine("    tici_basem1 decimal(12,2), ");
                cadSql.AppendLine("    tici_trasladom1 decimal(12,2), ");
                cadSql.AppendLine("    tici_totalm1 decimal(12,2), ");
                cadSql.AppendLine("    tici_basem2 decimal(12,2), ");
                // The capitalised Decimal is the same type as decimal, because SQL type names are
                // not case-sensitive.
                cadSql.AppendLine("    tici_trasladom2 Decimal(12,2), ");
                cadSql.AppendLine("    tici_totalm2 decimal(12,2) ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index tici_idticket on ta1ticketsivasimpuestos(tici_idticket, tici_idsucursal, tici_idterminal); ");
                #endregion
                #region ta1ticketsretenciones
                // Withholdings mirror ta1ticketsivasimpuestos column for column, except that
                // retencion takes the place of traslado in each of the three amount blocks.
                cadSql.AppendLine("drop table if exists ta1ticketsretenciones; ");
                cadSql.AppendLine("create table ta1ticketsretenciones ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	ticr_idticket int, ");
                cadSql.AppendLine("    ticr_idsucursal int, ");
                cadSql.AppendLine("    ticr_idterminal int, ");
                cadSql.AppendLine("	ticr_idarticulo int, ");
                cadSql.AppendLine("	ticr_idimpuesto int, ");
                // The ticr_ prefix used here is also used by ta1ticketsformasdepagorecibida. A
                // query that joins these two tables must qualify column names with table names or
                // aliases to avoid ambiguity.
                cadSql.AppendLine("    ticr_impuesto nvarchar(50), ");
                cadSql.AppendLine("    ticr_m2 tinyint, ");
                cadSql.AppendLine("    ticr_tipocambio decimal(14,4), ");
                cadSql.AppendLine("    ticr_base decimal(12,2), ");
                cadSql.AppendLine("    ticr_retencion decimal(12,2), ");
                cadSql.AppendLine("    ticr_total decimal(12,2), ");
                cadSql.AppendLine("    ticr_basem1 decimal(12,2), ");
                cadSql.AppendLine("    ticr_retencionm1 decimal(12,2), ");
                cadSql.AppendLine("    ticr_totalm1 decimal(12,2), ");
                cadSql.AppendLine("    ticr_basem2 decimal(12,2), ");
                cadSql.AppendLine("    ticr_retencionm2 Decimal(12,2), ");
                cadSql.AppendLine("    ticr_totalm2 decimal(12,2) ");
                cadSql.AppendLine("); ");
                // The index name ticr_idticket is also used on ta1ticketsformasdepagorecibida and
                // on both matching ta2 tables.
                cadSql.AppendLine("create index ticr_idticket on ta1ticketsretenciones(ticr_idticket, ticr_idsucursal, ticr_idterminal); ");
                #endregion
                #region ta1ticketsformasdepago
                // Payment rows carry an amount and an m1 amount, plus their own currency id and
                // exchange rate. There is no m2 amount in this table.
                cadSql.AppendLine("drop table if exists ta1ticketsformasdepago; ");
                cadSql.AppendLine("create table ta1ticketsformasdepago ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	ticf_idticket int, ");
                cadSql.AppendLine("    ticf_idsucursal int, ");
                cadSql.AppendLine("    ticf_idterminal int, ");
                cadSql.AppendLine("	ticf_idformapago int, ");
                cadSql.AppendLine("    ticf_cantidad decimal(12,2), ");
                cadSql.AppendLine("    ticf_cantidadm1 decimal(12,2), ");
                cadSql.AppendLine("    ticf_idmoneda int, ");
                // The rate here is decimal(14,4), a number, while tic_tipocambio on the header is
                // text.
                cadSql.AppendLine("    ticf_tipocambio decimal(14,4) ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index ticf_idticket on ta1ticketsformasdepago(ticf_idticket, ticf_idsucursal, ticf_idterminal); ");
                #endregion
                #region ta1ticketsformasdepagorecibida
                // This table has the same columns as ta1ticketsformasdepago, but uses the ticr_
                // prefix instead of ticf_ and adds a reference column with no length cap.
                cadSql.AppendLine("drop table if exists ta1ticketsformasdepagorecibida; ");
                cadSql.AppendLine("create table ta1ticketsformasdepagorecibida ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	ticr_idticket int, ");
                cadSql.AppendLine("    ticr_idsucursal int, ");
                cadSql.AppendLine("    ticr_idterminal int, ");
                cadSql.AppendLine("	ticr_idformapago int, ");
                cadSql.AppendLine("    ticr_cantidad decimal(12,2), ");
                cadSql.AppendLine("    ticr_cantidadm1 decimal(12,2), ");
                cadSql.AppendLine("    ticr_idmoneda int, ");
                cadSql.AppendLine("    ticr_tipocambio decimal(14,4), ");
                // ticr_referencia is the only column without a length cap among the ta1 payment
                // and tax tables.
                cadSql.AppendLine("    ticr_referencia nvarchar(max) ");
                cadSql.AppendLine("); ");
                // This index shares its name with the one on ta1ticketsretenciones.
                cadSql.AppendLine("create index ticr_idticket on ta1ticketsformasdepagorecibida(ticr_idticket, ticr_idsucursal, ticr_idterminal); ");
                #endregion
                #region ta2tcancel
                // ta2tcancel has the same columns as ta1tickets, with two differences. Its own id
                // is tic_idcancelado instead of tic_id, and it adds three columns that hold a
                // separate ticket trio. All the amounts stay text, exactly as on ta1tickets.
                cadSql.AppendLine("drop table if exists ta2tcancel; ");
                cadSql.AppendLine("create table ta2tcancel ");
                cadSql.AppendLine("( ");
                // tic_idcancelado, together with the row's sucursal and terminal, forms the trio
                // that the tic_id index below covers.
                cadSql.AppendLine("	tic_idcancelado int, ");
                cadSql.AppendLine("    tic_idsucursal int, ");
                cadSql.AppendLine("	tic_idterminal int, ");
                // The ticket trio is stored apart from the row's own sucursal and terminal, so the
                // two pairs can differ. None of these three columns is indexed, so a lookup by
                // tic_idticket scans the table.
                cadSql.AppendLine("	tic_idticket int, ");
                cadSql.AppendLine("    tic_idsucursalticket int, ");
                cadSql.AppendLine("    tic_idterminalticket int, ");
                cadSql.AppendLine("    tic_idcliente int, ");
                cadSql.AppendLine("    tic_iddireccion int, ");
                cadSql.AppendLine("    tic_idusuario int, ");
                cadSql.AppendLine("    tic_idvendedor int, ");
                cadSql.AppendLine("    tic_fecha datetime, ");
                cadSql.AppendLine("    tic_subtotal nvarchar(14), ");
                cadSql.AppendLine("    tic_descuento nvarchar(15), ");
                cadSql.AppendLine("    tic_iva nvarchar(14), ");
                cadSql.AppendLine("    tic_impuestos nvarchar(14), ");
                cadSql.AppendLine("    tic_retencionisr nvarchar(14), ");
                cadSql.AppendLine("    tic_retencioniva nvarchar(14), ");
                cadSql.AppendLine("    tic_retencioniep nvarchar(14), ");
                cadSql.AppendLine("    tic_total nvarchar(14), ");
                cadSql.AppendLine("    tic_cambio nvarchar(14), ");
                cadSql.AppendLine("    tic_idmoneda int, ");
                cadSql.AppendLine("	tic_tipocambio nvarchar(14), ");
                cadSql.AppendLine("    tic_comentarios nvarchar(max), ");
                cadSql.AppendLine("    tic_clientenumero nvarchar(100), ");
                cadSql.AppendLine("    tic_idcortex int, ");
                cadSql.AppendLine("    tic_idcortez  int, ");
                cadSql.AppendLine("    tic_enviado tinyint, ");
                cadSql.AppendLine("    tic_status tinyint ");
                cadSql.AppendLine("); ");
                // Although it is named tic_id like the ta1 index, this index starts with
                // tic_idcancelado, because ta2tcancel has no tic_id column.
                cadSql.AppendLine("create index tic_id on ta2tcancel(tic_idcancelado, tic_idsucursal, tic_idterminal); ");
                cadSql.AppendLine("create index tic_fecha on ta2tcancel(tic_fecha); ");
                #endregion
                #region ta2tcanceldetalle
                // The columns match ta1ticketsdetalle one for one, in the same order. A row can
                // therefore be copied between the two tables by column position.
                cadSql.AppendLine("drop table if exists ta2tcanceldetalle; ");
                cadSql.AppendLine("create table ta2tcanceldetalle ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	det_idticket int, ");
                cadSql.AppendLine("    det_idsucursal int, ");
                cadSql.AppendLine("    det_idterminal int, ");
                cadSql.AppendLine("    det_idtemp int, ");
                cadSql.AppendLine("    det_idarticulo int, ");
                cadSql.AppendLine("    det_idescalaprecio int, ");
                cadSql.AppendLine("    det_cantidad nvarchar(14), ");
                cadSql.AppendLine("    det_unidaddemedida nvarchar(30), ");
                cadSql.AppendLine("    det_codigo nvarchar(30), ");
                cadSql.AppendLine("    det_codigoalterno nvarchar(30), ");
                cadSql.AppendLine("    det_descripcion nvarchar(300), ");
                cadSql.AppendLine("    det_costom1 nvarchar(14), ");
                cadSql.AppendLine("    det_margen nvarchar(14),    ");
                cadSql.AppendLine("    det_descuentoporciento nvarchar(14), ");
                cadSql.AppendLine("    det_m2 tinyint, ");
                cadSql.AppendLine("    det_tipocambio decimal(14,4), ");
                cadSql.AppendLine("    det_precioplano nvarchar(14), ");
                cadSql.AppendLine("    det_importeplano nvarchar(14), ");
                cadSql.AppendLine("    det_costo nvarchar(14), ");
                cadSql.AppendLine("    det_precio nvarchar(14), ");
                cadSql.AppendLine("    det_preciounitario nvarchar(14), ");
                cadSql.AppendLine("    det_importe nvarchar(14), ");
                cadSql.AppendLine("    det_importeunitario nvarchar(14), ");
                cadSql.AppendLine("    det_descuento nvarchar(14), ");
                cadSql.AppendLine("    det_descuentounitario nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimporte nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimporteunitario nvarchar(14), ");
                cadSql.AppendLine("    det_ivas nvarchar(14), ");
                cadSql.AppendLine("    det_ieps nvarchar(14), ");
                cadSql.AppendLine("    det_retisr nvarchar(14), ");
                cadSql.AppendLine("    det_retiva nvarchar(14), ");
                cadSql.AppendLine("    det_retiep nvarchar(14), ");
                cadSql.AppendLine("    det_precioplanom1 nvarchar(14), ");
                cadSql.AppendLine("    det_importeplanom1 nvarchar(14), ");
                cadSql.AppendLine("    det_preciom1 nvarchar(14), ");
                cadSql.AppendLine("    det_preciounitariom1 nvarchar(14), ");
                cadSql.AppendLine("    det_importem1 nvarchar(14), ");
                cadSql.AppendLine("    det_importeunitariom1 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentom1 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentounitariom1 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimportem1 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimporteunitariom1 nvarchar(14), ");
                cadSql.AppendLine("    det_ivasm1 nvarchar(14), ");
                cadSql.AppendLine("    det_iepsm1 nvarchar(14), ");
                cadSql.AppendLine("    det_retisrm1 nvarchar(14), ");
                cadSql.AppendLine("    det_retivam1 nvarchar(14), ");
                cadSql.AppendLine("    det_retiepm1 nvarchar(14), ");
                cadSql.AppendLine("    det_precioplanom2 nvarchar(14), ");
                cadSql.AppendLine("    det_importeplanom2 nvarchar(14), ");
                cadSql.AppendLine("    det_costom2 nvarchar(14), ");
                cadSql.AppendLine("    det_preciom2 nvarchar(14), ");
                cadSql.AppendLine("    det_preciounitariom2 nvarchar(14), ");
                cadSql.AppendLine("    det_importem2 nvarchar(14), ");
                cadSql.AppendLine("    det_importeunitariom2 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentom2 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentounitariom2 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimportem2 nvarchar(14), ");
                cadSql.AppendLine("    det_descuentoimporteunitariom2 nvarchar(14), ");
                cadSql.AppendLine("    det_ivasm2 nvarchar(14), ");
                cadSql.AppendLine("    det_iepsm2 nvarchar(14), ");
                cadSql.AppendLine("    det_retisrm2 nvarchar(14), ");
                cadSql.AppendLine("    det_retivam2 nvarchar(14), ");
                cadSql.AppendLine("    det_retiepm2 nvarchar(14) ");
                cadSql.AppendLine("); ");
                // This index repeats the name and column order of the ta1 detail index.
                cadSql.AppendLine("create index det_idticket on ta2tcanceldetalle(det_idticket, det_idsucursal, det_idterminal); ");
                #endregion
                #region ta2tcanceldetivasimpuestos
                // Same five id columns as ta1ticketsdetivasimpuestos, in the same order.
                cadSql.AppendLine("drop table if exists ta2tcanceldetivasimpuestos; ");
                cadSql.AppendLine("create table ta2tcanceldetivasimpuestos ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	ticdai_idticket int, ");
                cadSql.AppendLine("    ticdai_idsucursal int, ");
                cadSql.AppendLine("    ticdai_idterminal int, ");
                cadSql.AppendLine("    ticdai_idtemp int, ");
                cadSql.AppendLine("    ticdai_idimpuesto int ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index ticdai_idticket on ta2tcanceldetivasimpuestos(ticdai_idticket, ticdai_idsucursal, ticdai_idterminal); ");
                #endregion
                #region ta2tcancelivasimpuestos
                // Same columns, types and order as ta1ticketsivasimpuestos, including the
                // capitalised Decimal.
                cadSql.AppendLine("drop table if exists ta2tcancelivasimpuestos; ");
                cadSql.AppendLine("create table ta2tcancelivasimpuestos ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	tici_idticket int, ");
                cadSql.AppendLine("    tici_idsucursal int, ");
                cadSql.AppendLine("    tici_idterminal int, ");
                cadSql.AppendLine("	tici_idarticulo int, ");
                cadSql.AppendLine("	tici_idimpuesto int, ");
                cadSql.AppendLine("    tici_impuesto nvarchar(50), ");
                cadSql.AppendLine("    tici_m2 tinyint, ");
                cadSql.AppendLine("    tici_tipocambio decimal(14,4), ");
                cadSql.AppendLine("    tici_base decimal(12,2), ");
                cadSql.AppendLine("    tici_traslado decimal(12,2), ");
                cadSql.AppendLine("    tici_total decimal(12,2), ");
                cadSql.AppendLine("    tici_basem1 decimal(12,2), ");
                cadSql.AppendLine("    tici_trasladom1 decimal(12,2), ");
                cadSql.AppendLine("    tici_totalm1 decimal(12,2), ");
                cadSql.AppendLine("    tici_basem2 decimal(12,2), ");
                cadSql.AppendLine("    tici_trasladom2 Decimal(12,2), ");
                cadSql.AppendLine("    tici_totalm2 decimal(12,2) ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index tici_idticket on ta2tcancelivasimpuestos(tici_idticket, tici_idsucursal, tici_idterminal); ");
                #endregion
                #region ta2tcancelretenciones
                // Same columns, types and order as ta1ticketsretenciones, and it shares that
                // table's ticr_ prefix and index name.
                cadSql.AppendLine("drop table if exists ta2tcancelretenciones; ");
                cadSql.AppendLine("create table ta2tcancelretenciones ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	ticr_idticket int, ");
                cadSql.AppendLine("    ticr_idsucursal int, ");
                cadSql.AppendLine("    ticr_idterminal int, ");
                cadSql.AppendLine("	ticr_idarticulo int, ");
                cadSql.AppendLine("	ticr_idimpuesto int, ");
                cadSql.AppendLine("    ticr_impuesto nvarchar(50), ");
                cadSql.AppendLine("    ticr_m2 tinyint, ");
                cadSql.AppendLine("    ticr_tipocambio decimal(14,4), ");
                cadSql.AppendLine("    ticr_base decimal(12,2), ");
                cadSql.AppendLine("    ticr_retencion decimal(12,2), ");
                cadSql.AppendLine("    ticr_total decimal(12,2), ");
                cadSql.AppendLine("    ticr_basem1 decimal(12,2), ");
                cadSql.AppendLine("    ticr_retencionm1 decimal(12,2), ");
                cadSql.AppendLine("    ticr_totalm1 decimal(12,2), ");
                cadSql.AppendLine("    ticr_basem2 decimal(12,2), ");
                cadSql.AppendLine("    ticr_retencionm2 Decimal(12,2), ");
                cadSql.AppendLine("    ticr_totalm2 decimal(12,2) ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index ticr_idticket on ta2tcancelretenciones(ticr_idticket, ticr_idsucursal, ticr_idterminal); ");
                #endregion
                #region ta2tcancelformasdepago
                // Same columns and types as ta1ticketsformasdepago; there is no m2 amount here
                // either.
                cadSql.AppendLine("drop table if exists ta2tcancelformasdepago; ");
                cadSql.AppendLine("create table ta2tcancelformasdepago ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	ticf_idticket int, ");
                cadSql.AppendLine("    ticf_idsucursal int, ");
                cadSql.AppendLine("    ticf_idterminal int, ");
                cadSql.AppendLine("	ticf_idformapago int, ");
                cadSql.AppendLine("    ticf_cantidad decimal(12,2), ");
                cadSql.AppendLine("    ticf_cantidadm1 decimal(12,2), ");
                cadSql.AppendLine("    ticf_idmoneda int, ");
                cadSql.AppendLine("    ticf_tipocambio decimal(14,4) ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index ticf_idticket on ta2tcancelformasdepago(ticf_idticket, ticf_idsucursal, ticf_idterminal); ");
                #endregion
                #region ta2tcancelformasdepagorecibida
                // Same columns and types as ta1ticketsformasdepagorecibida, including the uncapped
                // reference column.
                cadSql.AppendLine("drop table if exists ta2tcancelformasdepagorecibida; ");
                cadSql.AppendLine("create table ta2tcancelformasdepagorecibida ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	ticr_idticket int, ");
                cadSql.AppendLine("    ticr_idsucursal int, ");
                cadSql.AppendLine("    ticr_idterminal int, ");
                cadSql.AppendLine("	ticr_idformapago int, ");
                cadSql.AppendLine("    ticr_cantidad decimal(12,2), ");
                cadSql.AppendLine("    ticr_cantidadm1 decimal(12,2), ");
                cadSql.AppendLine("    ticr_idmoneda int, ");
                cadSql.AppendLine("    ticr_tipocambio decimal(14,4), ");
                cadSql.AppendLine("    ticr_referencia nvarchar(max) ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index ticr_idticket on ta2tcancelformasdepagorecibida(ticr_idticket, ticr_idsucursal, ticr_idterminal); ");
                #endregion
                #region ta3cortes
                // ta3cortes stores its amounts as decimal numbers instead of text. Next to several
                // ids it keeps a matching name column, so a row can be read on its own without
                // looking up other tables.
                cadSql.AppendLine("drop table if exists ta3cortes; ");
                cadSql.AppendLine("create table ta3cortes ");
                cadSql.AppendLine("( ");
                // cor_idtemp is a bigint here, while the idtemp columns of the ta3 tax,
                // withholding and payment tables are int. A value such as 3000000000 fits here but
                // exceeds the int limit of 2147483647 used in those tables.
                cadSql.AppendLine("	cor_idtemp bigint, ");
                cadSql.AppendLine("	cor_fecha datetime, ");
                cadSql.AppendLine("	cor_idsucursal int, ");
                cadSql.AppendLine("	cor_idterminal int, ");
                cadSql.AppendLine("	cor_idticket int, ");
                cadSql.AppendLine("	cor_idescalaprecio int, ");
                // decimal(16,6) keeps six decimals with up to ten integer digits, for example
                // 1234567890.123456.
                cadSql.AppendLine("	cor_margen decimal(16,6), ");
                cadSql.AppendLine("	cor_idarticulo int, ");
                cadSql.AppendLine("	cor_nombrearticulo nvarchar(300), ");
                // Quantities keep three decimals with up to ten integer digits, so a value like
                // 2.125 is stored exactly.
                cadSql.AppendLine("	cor_cantidadunidades decimal(13,3), ");
                cadSql.AppendLine("	cor_umimpresion nvarchar(100), ");
                cadSql.AppendLine("	cor_m2 tinyint, ");
                cadSql.AppendLine("	cor_tipocambio decimal(14,4), ");
                cadSql.AppendLine("	cor_precioplano decimal(12,2), ");
                cadSql.AppendLine("	cor_importeplano decimal(12,2), ");
                // Costs use decimal(16,6), which keeps four more decimals than the decimal(12,2)
                // prices and amounts around them. The m1 and m2 costs follow the same rule.
                cadSql.AppendLine("	cor_costo decimal(16,6), ");
                cadSql.AppendLine("	cor_precio decimal(12,2), ");
                cadSql.AppendLine("	cor_preciounitario decimal(12,2), ");
                cadSql.AppendLine("	cor_importe decimal(12,2), ");
                cadSql.AppendLine("	cor_importeunitario decimal(12,2), ");
                cadSql.AppendLine("	cor_descuento decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentounitario decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimporte decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimporteunitario decimal(12,2), ");
                cadSql.AppendLine("	cor_ivas decimal(12,2), ");
                cadSql.AppendLine("	cor_ieps decimal(12,2), ");
                cadSql.AppendLine("	cor_retisr decimal(12,2), ");
                cadSql.AppendLine("	cor_retiva decimal(12,2), ");
                cadSql.AppendLine("	cor_retiep decimal(12,2), ");
                // The m1 and m2 blocks repeat the unsuffixed names with the same types. Their cost
                // columns are also decimal(16,6).
                cadSql.AppendLine("	cor_precioplanom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_importeplanom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_costom1 decimal(16,6), ");
                cadSql.AppendLine("	cor_preciom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_preciounitariom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_importem1 decimal(12,2), ");
                cadSql.AppendLine("	cor_importeunitariom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentounitariom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimportem1 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimporteunitariom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_ivasm1 decimal(12,2), ");
                cadSql.AppendLine("	cor_iepsm1 decimal(12,2), ");
                cadSql.AppendLine("	cor_retisrm1 decimal(12,2), ");
                cadSql.AppendLine("	cor_retivam1 decimal(12,2), ");
                cadSql.AppendLine("	cor_retiepm1 decimal(12,2), ");
                cadSql.AppendLine("	cor_precioplanom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_importeplanom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_costom2 decimal(16,6), ");
                cadSql.AppendLine("	cor_preciom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_preciounitariom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_importem2 decimal(12,2), ");
                cadSql.AppendLine("	cor_importeunitariom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentounitariom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimportem2 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimporteunitariom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_ivasm2 decimal(12,2), ");
                cadSql.AppendLine("	cor_iepsm2 decimal(12,2), ");
                cadSql.AppendLine("	cor_retisrm2 decimal(12,2), ");
                cadSql.AppendLine("	cor_retivam2 decimal(12,2), ");
                cadSql.AppendLine("	cor_retiepm2 decimal(12,2), ");
                // Cliente, cajero, vendedor and the two filtros are each stored as an id with its
                // name text. No constraint ties either value to another table.
                cadSql.AppendLine("	cor_idcliente int, ");
                cadSql.AppendLine("	cor_nombrecliente nvarchar(300), ");
                cadSql.AppendLine("	cor_idcajero int, ");
                cadSql.AppendLine("	cor_nombrecajero nvarchar(300), ");
                cadSql.AppendLine("	cor_idvendedor int, ");
                cadSql.AppendLine("	cor_nombrevendedor nvarchar(300), ");
                cadSql.AppendLine("	cor_idfiltro1 int, ");
                cadSql.AppendLine("	cor_nombrefiltro1 nvarchar(300), ");
                cadSql.AppendLine("	cor_idfiltro2 int, ");
                cadSql.AppendLine("	cor_nombrefiltro2 nvarchar(300), ");
                cadSql.AppendLine("	cor_posicion int, ");
                // On ta3cortes, neither cor_idcortex nor cor_idcortez is indexed. The three
                // companion ta3 tables each index both of these ids.
                cadSql.AppendLine("    cor_idcortex int, ");
                cadSql.AppendLine("    cor_idcortez  int, ");
                cadSql.AppendLine("    cor_enviado tinyint ");
                cadSql.AppendLine("); ");
                // cor_idtemp is the only indexed column of ta3cortes. Filters on sucursal,
                // terminal, ticket or date get no index support here.
                cadSql.AppendLine("create index cor_idtemp on ta3cortes(cor_idtemp); ");
                #endregion
                #region ta3cortesivasimpuestos
                // Tax rows for cortes carry the ticket trio, an idtemp, a date and the ids of the
                // article, client, user and seller. Unlike ta3cortes, none of these ids has a name
                // column next to it.
                cadSql.AppendLine("drop table if exists ta3cortesivasimpuestos; ");
                cadSql.AppendLine("create table ta3cortesivasimpuestos ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	cori_idsucursal int, ");
                cadSql.AppendLine("	cori_idterminal int, ");
                cadSql.AppendLine("	cori_idticket int, ");
                cadSql.AppendLine("	cori_idtemp int, ");
                cadSql.AppendLine("	cori_fecha datetime, ");
                cadSql.AppendLine("	cori_idimpuesto int, ");
                cadSql.AppendLine("	cori_impuesto nvarchar(50), ");
                // cori_m2 is an int here, where tici_m2 in the ticket tax tables is a tinyint.
                cadSql.AppendLine("	cori_m2 int, ");
                cadSql.AppendLine("	cori_tipocambio decimal(14,4), ");
                cadSql.AppendLine("	cori_base decimal(12,2), ");
                // Besides base, traslado and total, each amount block here adds a baseacumulado
                // column. The m1 and m2 blocks do the same.
                cadSql.AppendLine("	cori_baseacumulado decimal(12,2), ");
                cadSql.AppendLine("	cori_traslado decimal(12,2), ");
                cadSql.AppendLine("	cori_total decimal(12,2), ");
                cadSql.AppendLine("	cori_basem1 decimal(12,2), ");
                cadSql.AppendLine("	cori_baseacumuladom1 decimal(12,2), ");
                cadSql.AppendLine("	cori_trasladom1 decimal(12,2), ");
                cadSql.AppendLine("	cori_totalm1 decimal(12,2), ");
                cadSql.AppendLine("	cori_basem2 decimal(12,2), ");
                cadSql.AppendLine("	cori_baseacumuladom2 decimal(12,2), ");
                cadSql.AppendLine("	cori_trasladom2 decimal(12,2), ");
                cadSql.AppendLine("	cori_totalm2 decimal(12,2), ");
                cadSql.AppendLine("	cori_idarticulo int, ");
                cadSql.AppendLine("	cori_idcliente int, ");
                cadSql.AppendLine("	cori_idusuario int, ");
                cadSql.AppendLine("	cori_idvendedor int, ");
                // cori_idcla1 and cori_idcla2 are plain int columns with no name text and no
                // index.
                cadSql.AppendLine("	cori_idcla1 int, ");
                cadSql.AppendLine("	cori_idcla2 int, ");
                cadSql.AppendLine("	cori_idcortex int, ");
                cadSql.AppendLine("    cori_idcortez  int, ");
                cadSql.AppendLine("    cori_enviado tinyint ");
                cadSql.AppendLine("); ");
                // This index and the one after it share the sucursal and terminal prefix, but end
                // in different corte ids. A query that gives sucursal, terminal and cortex can use
                // this index. A query that gives cortez uses the next one.
                cadSql.AppendLine("create index cori_idsucursalx on ta3cortesivasimpuestos(cori_idsucursal,cori_idterminal, cori_idcortex); ");
                // Both index names, cori_idsucursalx and cori_idsucursalz, are reused on
                // ta4ccancelivasimpuestos.
                cadSql.AppendLine("create index cori_idsucursalz on ta3cortesivasimpuestos(cori_idsucursal,cori_idterminal, cori_idcortez); ");
                #endregion
                #region ta3cortesretenciones
                // Withholding rows for cortes mirror ta3cortesivasimpuestos. The differences are
                // that retencion takes the place of traslado and that there are no baseacumulado
                // columns.
                cadSql.AppendLine("drop table if exists ta3cortesretenciones; ");
                cadSql.AppendLine("create table ta3cortesretenciones ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	corr_idsucursal int, ");
                cadSql.AppendLine("	corr_idterminal int, ");
                cadSql.AppendLine("	corr_idticket int, ");
                cadSql.AppendLine("	corr_idtemp int, ");
                cadSql.AppendLine("	corr_fecha datetime, ");
                cadSql.AppendLine("	corr_idimpuesto int, ");
                cadSql.AppendLine("	corr_impuesto nvarchar(50), ");
                cadSql.AppendLine("	corr_m2 int, ");
                cadSql.AppendLine("	corr_tipocambio decimal(14,4), ");
                cadSql.AppendLine("	corr_base decimal(12,2), ");
                cadSql.AppendLine("	corr_retencion decimal(12,2), ");
                cadSql.AppendLine("	corr_total decimal(12,2), ");
                cadSql.AppendLine("	corr_basem1 decimal(12,2), ");
                cadSql.AppendLine("	corr_retencionm1 decimal(12,2), ");
                cadSql.AppendLine("	corr_totalm1 decimal(12,2), ");
                cadSql.AppendLine("	corr_basem2 decimal(12,2), ");
                cadSql.AppendLine("	corr_retencionm2 decimal(12,2), ");
                cadSql.AppendLine("	corr_totalm2 decimal(12,2), ");
                cadSql.AppendLine("	corr_idarticulo int, ");
                cadSql.AppendLine("	corr_idcliente int, ");
                cadSql.AppendLine("	corr_idusuario int, ");
                cadSql.AppendLine("	corr_idvendedor int, ");
                cadSql.AppendLine("	corr_idcla1 int, ");
                cadSql.AppendLine("	corr_idcla2 int, ");
                cadSql.AppendLine("	corr_idcortex int, ");
                cadSql.AppendLine("    corr_idcortez  int, ");
                cadSql.AppendLine("    corr_enviado tinyint ");
                cadSql.AppendLine("); ");
                // These follow the same two-index pattern, one for cortex and one for cortez. The
                // names are reused on ta4ccancelretenciones.
                cadSql.AppendLine("create index corr_idsucursalx on ta3cortesretenciones(corr_idsucursal,corr_idterminal, corr_idcortex); ");
                cadSql.AppendLine("create index corr_idsucursalz on ta3cortesretenciones(corr_idsucursal,corr_idterminal, corr_idcortez); ");
                #endregion
                #region ta3cortesformapago
                // Payment rows for cortes add a cargo column next to cantidad, and a cargom1
                // column next to cantidadm1. This table has no m2 amounts.
                cadSql.AppendLine("drop table if exists ta3cortesformapago; ");
                cadSql.AppendLine("create table ta3cortesformapago ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	corf_idsucursal int, ");
                cadSql.AppendLine("	corf_idterminal int, ");
                cadSql.AppendLine("	corf_idticket int, ");
                cadSql.AppendLine("	corf_idtemp int, ");
                cadSql.AppendLine("	corf_fecha datetime, ");
                cadSql.AppendLine("	corf_idformapago int, ");
                cadSql.AppendLine("	corf_idmoneda int, ");
                // corf_tipocambio is text of up to 14 characters, while the payment rate in
                // ta1ticketsformasdepago is decimal(14,4). Copying one into the other needs a
                // conversion.
                cadSql.AppendLine("	corf_tipocambio nvarchar(14), ");
                cadSql.AppendLine("	corf_cantidad decimal(12,2), ");
                cadSql.AppendLine("    corf_cargo decimal(12,2), ");
                cadSql.AppendLine("	corf_cantidadm1 decimal(12,2), ");
                cadSql.AppendLine("    corf_cargom1 decimal(12,2), ");
                cadSql.AppendLine("    corf_idcortex int, ");
                cadSql.AppendLine("    corf_idcortez  int, ");
                cadSql.AppendLine("    corf_enviado tinyint ");
                cadSql.AppendLine("); ");
                // Same two-index pattern keyed by sucursal, terminal and each corte id. The names
                // are reused on ta4ccancelformapago.
                cadSql.AppendLine("create index corf_idsucursalx on ta3cortesformapago(corf_idsucursal,corf_idterminal, corf_idcortex); ");
                cadSql.AppendLine("create index corf_idsucursalz on ta3cortesformapago(corf_idsucursal,corf_idterminal, corf_idcortez); ");
                #endregion
                #region ta4ccancel
                // ta4ccancel has the same columns as ta3cortes, plus a marca id and name pair and
                // a reembolso flag. Because of these extra columns, its rows no longer line up
                // with ta3cortes by column position.
                cadSql.AppendLine("drop table if exists ta4ccancel; ");
                cadSql.AppendLine("create table ta4ccancel ");
                cadSql.AppendLine("( ");
                // As in ta3cortes, idtemp is a bigint while the ta4 companion tables use int, and
                // it is the table's only indexed column.
                cadSql.AppendLine("	cor_idtemp bigint, ");
                cadSql.AppendLine("	cor_fecha datetime, ");
                cadSql.AppendLine("	cor_idsucursal int, ");
                cadSql.AppendLine("	cor_idterminal int, ");
                cadSql.AppendLine("	cor_idticket int, ");
                cadSql.AppendLine("	cor_idescalaprecio int, ");
                cadSql.AppendLine("	cor_margen decimal(16,6), ");
                cadSql.AppendLine("	cor_idarticulo int, ");
                cadSql.AppendLine("	cor_nombrearticulo nvarchar(300), ");
                cadSql.AppendLine("	cor_cantidadunidades decimal(13,3), ");
                cadSql.AppendLine("	cor_umimpresion nvarchar(100), ");
                cadSql.AppendLine("	cor_m2 tinyint, ");
                cadSql.AppendLine("	cor_tipocambio decimal(14,4), ");
                cadSql.AppendLine("	cor_precioplano decimal(12,2), ");
                cadSql.AppendLine("	cor_importeplano decimal(12,2), ");
                cadSql.AppendLine("	cor_costo decimal(16,6), ");
                cadSql.AppendLine("	cor_precio decimal(12,2), ");
                cadSql.AppendLine("	cor_preciounitario decimal(12,2), ");
                cadSql.AppendLine("	cor_importe decimal(12,2), ");
                cadSql.AppendLine("	cor_importeunitario decimal(12,2), ");
                cadSql.AppendLine("	cor_descuento decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentounitario decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimporte decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimporteunitario decimal(12,2), ");
                cadSql.AppendLine("	cor_ivas decimal(12,2), ");
                cadSql.AppendLine("	cor_ieps decimal(12,2), ");
                cadSql.AppendLine("	cor_retisr decimal(12,2), ");
                cadSql.AppendLine("	cor_retiva decimal(12,2), ");
                cadSql.AppendLine("	cor_retiep decimal(12,2), ");
                cadSql.AppendLine("	cor_precioplanom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_importeplanom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_costom1 decimal(16,6), ");
                cadSql.AppendLine("	cor_preciom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_preciounitariom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_importem1 decimal(12,2), ");
                cadSql.AppendLine("	cor_importeunitariom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentounitariom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimportem1 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimporteunitariom1 decimal(12,2), ");
                cadSql.AppendLine("	cor_ivasm1 decimal(12,2), ");
                cadSql.AppendLine("	cor_iepsm1 decimal(12,2), ");
                cadSql.AppendLine("	cor_retisrm1 decimal(12,2), ");
                cadSql.AppendLine("	cor_retivam1 decimal(12,2), ");
                cadSql.AppendLine("	cor_retiepm1 decimal(12,2), ");
                cadSql.AppendLine("	cor_precioplanom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_importeplanom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_costom2 decimal(16,6), ");
                cadSql.AppendLine("	cor_preciom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_preciounitariom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_importem2 decimal(12,2), ");
                cadSql.AppendLine("	cor_importeunitariom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentounitariom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimportem2 decimal(12,2), ");
                cadSql.AppendLine("	cor_descuentoimporteunitariom2 decimal(12,2), ");
                cadSql.AppendLine("	cor_ivasm2 decimal(12,2), ");
                cadSql.AppendLine("	cor_iepsm2 decimal(12,2), ");
                cadSql.AppendLine("	cor_retisrm2 decimal(12,2), ");
                cadSql.AppendLine("	cor_retivam2 decimal(12,2), ");
                cadSql.AppendLine("	cor_retiepm2 decimal(12,2), ");
                cadSql.AppendLine("	cor_idcliente int, ");
                cadSql.AppendLine("	cor_nombrecliente nvarchar(300), ");
                cadSql.AppendLine("	cor_idcajero int, ");
                cadSql.AppendLine("	cor_nombrecajero nvarchar(300), ");
                cadSql.AppendLine("	cor_idvendedor int, ");
                cadSql.AppendLine("	cor_nombrevendedor nvarchar(300), ");
                // The marca pair sits between the vendedor pair and filtro1. Every column after it
                // is therefore two places further along than in ta3cortes.
                cadSql.AppendLine("	cor_idmarca int, ");
                cadSql.AppendLine("	cor_nombremarca nvarchar(300), ");
                cadSql.AppendLine("	cor_idfiltro1 int, ");
                cadSql.AppendLine("	cor_nombrefiltro1 nvarchar(300), ");
                cadSql.AppendLine("	cor_idfiltro2 int, ");
                cadSql.AppendLine("	cor_nombrefiltro2 nvarchar(300), ");
                cadSql.AppendLine("	cor_posicion int, ");
                cadSql.AppendLine("    cor_idcortex int, ");
                cadSql.AppendLine("    cor_idcortez  int, ");
                // cor_reembolso comes just before cor_enviado. The three ta4 companion tables each
                // add their own reembolso column at the same spot.
                cadSql.AppendLine("    cor_reembolso tinyint, ");
                cadSql.AppendLine("    cor_enviado tinyint ");
                cadSql.AppendLine("); ");
                // The index repeats the ta3cortes index name and covers only idtemp.
                cadSql.AppendLine("create index cor_idtemp on ta4ccancel(cor_idtemp); ");
                #endregion
                #region ta4ccancelivasimpuestos
                // Same columns as ta3cortesivasimpuestos, with cori_reembolso inserted just before
                // cori_enviado.
                cadSql.AppendLine("drop table if exists ta4ccancelivasimpuestos; ");
                cadSql.AppendLine("create table ta4ccancelivasimpuestos ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	cori_idsucursal int, ");
                cadSql.AppendLine("	cori_idterminal int, ");
                cadSql.AppendLine("	cori_idticket int, ");
                cadSql.AppendLine("	cori_idtemp int, ");
                cadSql.AppendLine("	cori_fecha datetime, ");
                cadSql.AppendLine("	cori_idimpuesto int, ");
                cadSql.AppendLine("	cori_impuesto nvarchar(50), ");
                cadSql.AppendLine("	cori_m2 int, ");
                cadSql.AppendLine("	cori_tipocambio decimal(14,4), ");
                cadSql.AppendLine("	cori_base decimal(12,2), ");
                cadSql.AppendLine("	cori_baseacumulado decimal(12,2), ");
                cadSql.AppendLine("	cori_traslado decimal(12,2), ");
                cadSql.AppendLine("	cori_total decimal(12,2), ");
                cadSql.AppendLine("	cori_basem1 decimal(12,2), ");
                cadSql.AppendLine("	cori_baseacumuladom1 decimal(12,2), ");
                cadSql.AppendLine("	cori_trasladom1 decimal(12,2), ");
                cadSql.AppendLine("	cori_totalm1 decimal(12,2), ");
                cadSql.AppendLine("	cori_basem2 decimal(12,2), ");
                cadSql.AppendLine("	cori_baseacumuladom2 decimal(12,2), ");
                cadSql.AppendLine("	cori_trasladom2 decimal(12,2), ");
                cadSql.AppendLine("	cori_totalm2 decimal(12,2), ");
                cadSql.AppendLine("	cori_idarticulo int, ");
                cadSql.AppendLine("	cori_idcliente int, ");
                cadSql.AppendLine("	cori_idusuario int, ");
                cadSql.AppendLine("	cori_idvendedor int, ");
                cadSql.AppendLine("	cori_idcla1 int, ");
                cadSql.AppendLine("	cori_idcla2 int, ");
                cadSql.AppendLine("	cori_idcortex int, ");
                cadSql.AppendLine("    cori_idcortez  int, ");
                cadSql.AppendLine("    cori_reembolso tinyint, ");
                cadSql.AppendLine("    cori_enviado tinyint ");
                cadSql.AppendLine("); ");
                // Same index names and columns as on ta3cortesivasimpuestos, one ending in cortex
                // and one in cortez.
                cadSql.AppendLine("create index cori_idsucursalx on ta4ccancelivasimpuestos(cori_idsucursal,cori_idterminal, cori_idcortex); ");
                cadSql.AppendLine("create index cori_idsucursalz on ta4ccancelivasimpuestos(cori_idsucursal,cori_idterminal, cori_idcortez); ");
                #endregion
                #region ta4ccancelretenciones
                // Same columns as ta3cortesretenciones, with corr_reembolso inserted just before
                // corr_enviado.
                cadSql.AppendLine("drop table if exists ta4ccancelretenciones; ");
                cadSql.AppendLine("create table ta4ccancelretenciones ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	corr_idsucursal int, ");
                cadSql.AppendLine("	corr_idterminal int, ");
                cadSql.AppendLine("	corr_idticket int, ");
                cadSql.AppendLine("	corr_idtemp int, ");
                cadSql.AppendLine("	corr_fecha datetime, ");
                cadSql.AppendLine("	corr_idimpuesto int, ");
                cadSql.AppendLine("	corr_impuesto nvarchar(50), ");
                cadSql.AppendLine("	corr_m2 int, ");
                cadSql.AppendLine("	corr_tipocambio decimal(14,4), ");
                cadSql.AppendLine("	corr_base decimal(12,2), ");
                cadSql.AppendLine("	corr_retencion decimal(12,2), ");
                cadSql.AppendLine("	corr_total decimal(12,2), ");
                cadSql.AppendLine("	corr_basem1 decimal(12,2), ");
                cadSql.AppendLine("	corr_retencionm1 decimal(12,2), ");
                cadSql.AppendLine("	corr_totalm1 decimal(12,2), ");
                cadSql.AppendLine("	corr_basem2 decimal(12,2), ");
                cadSql.AppendLine("	corr_retencionm2 decimal(12,2), ");
                cadSql.AppendLine("	corr_totalm2 decimal(12,2), ");
                cadSql.AppendLine("	corr_idarticulo int, ");
                cadSql.AppendLine("	corr_idcliente int, ");
                cadSql.AppendLine("	corr_idusuario int, ");
                cadSql.AppendLine("	corr_idvendedor int, ");
                cadSql.AppendLine("	corr_idcla1 int, ");
                cadSql.AppendLine("	corr_idcla2 int, ");
                cadSql.AppendLine("	corr_idcortex int, ");
                cadSql.AppendLine("    corr_idcortez  int, ");
                cadSql.AppendLine("    corr_reembolso tinyint, ");
                cadSql.AppendLine("    corr_enviado tinyint ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index corr_idsucursalx on ta4ccancelretenciones(corr_idsucursal,corr_idterminal, corr_idcortex); ");
                // The pair of indexes repeats the ta3 withholding index names and columns.
                cadSql.AppendLine("create index corr_idsucursalz on ta4ccancelretenciones(corr_idsucursal,corr_idterminal, corr_idcortez); ");
                #endregion
                #region ta4ccancelformapago
                // Same columns as ta3cortesformapago, with corf_reembolso inserted just before
                // corf_enviado.
                cadSql.AppendLine("drop table if exists ta4ccancelformapago; ");
                cadSql.AppendLine("create table ta4ccancelformapago ");
                cadSql.AppendLine("( ");
                cadSql.AppendLine("	corf_idsucursal int, ");
                cadSql.AppendLine("	corf_idterminal int, ");
                cadSql.AppendLine("	corf_idticket int, ");
                cadSql.AppendLine("	corf_idtemp int, ");
                cadSql.AppendLine("	corf_fecha datetime, ");
                cadSql.AppendLine("	corf_idformapago int, ");
                cadSql.AppendLine("	corf_idmoneda int, ");
                // As in ta3cortesformapago, the exchange rate is text of up to 14 characters, not
                // a decimal.
                cadSql.AppendLine("	corf_tipocambio nvarchar(14), ");
                cadSql.AppendLine("	corf_cantidad decimal(12,2), ");
                cadSql.AppendLine("    corf_cargo decimal(12,2), ");
                cadSql.AppendLine("	corf_cantidadm1 decimal(12,2), ");
                cadSql.AppendLine("    corf_cargom1 decimal(12,2), ");
                cadSql.AppendLine("    corf_idcortex int, ");
                cadSql.AppendLine("    corf_idcortez  int, ");
                cadSql.AppendLine("    corf_reembolso tinyint, ");
                cadSql.AppendLine("    corf_enviado tinyint ");
                cadSql.AppendLine("); ");
                cadSql.AppendLine("create index corf_idsucursalx on ta4ccancelformapago(corf_idsucursal,corf_idterminal, corf_idcortex); ");
                // The last index statement ends with a line break from AppendLine, so the FinSql
                // text starts on a new line.
                cadSql.AppendLine("create index corf_idsucursalz on ta4ccancelformapago(corf_idsucursal,corf_idterminal, corf_idcortez); ");
                #endregion
                #endregion
                // FinSql receives a label built from the 7 and the suffix in the method's name.
                // Append adds its text without a trailing line break, so the script ends exactly
                // where the returned text ends.
                cadSql.Append(ClassC.FinSql("7-02032025"));
                // The whole text is handed over in one call. If saving fails, upsql is not called
                // and false is returned.
                bRes = ClassC.GuardarSpNube(cadSql.ToString());
                if (bRes)
                {
                    // Calling upsql runs every drop, create and index statement saved above. The
                    // result of the call becomes the method's result.
                    bRes = ClassC.LlamarSpNube("upsql");
                }
            }
            // True here means all three steps succeeded. False means one of them failed, and no
            // later step was attempted.
            return bRes;
        }
        #endregion
    }
}
