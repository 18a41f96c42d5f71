/*
 * Builds one MySQL script in memory that drops and recreates 22 cloud tables, then hands it to
 * ClassC to be stored and run. The text is gathered in a single StringBuilder.
 * ClassC.InicioMy("upmy") opens it. Then come seven ta1 ticket tables and their seven ta2
 * cancellation twins, followed by four ta3 closing tables and their four ta4 cancellation twins.
 * ClassC.FinMy closes it. Each call rebuilds the full text, and nothing is kept between calls. The
 * order of the last steps matters: GuardarSpNubeMy must return true before LlamarSpNubeMy is
 * tried.
 */
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Recreates every sales, cancellation and closing table in the cloud database. It returns
        /// true only if the procedure was both stored and run. A false result does not say which of
        /// the two steps failed.
        /// </summary>
        public bool GuardarMy7_02032025()
        {
            // The builder is local, so each call assembles the script from nothing. Its text
            // leaves this method only through the single ToString passed to GuardarSpNubeMy. Every
            // piece appended below therefore ends up in one string, in exactly the order it was
            // appended.
            StringBuilder sb = new StringBuilder();
            // Append, unlike the AppendLine calls that follow, adds no line break, so the first
            // DROP statement sits directly after the text InicioMy returns. This code adds no
            // separator between that opening text and the first statement, so any separator needed
            // there has to come from the returned text.
            sb.Append(ClassC.InicioMy("upmy"));

            // Each table is dropped before it is created, so every row already in the cloud copy
            // is lost on each run. Because of the drop, the IF NOT EXISTS that follows always
            // creates the table anew, and the column list below is always the layout that results.
            sb.AppendLine("DROP TABLE IF EXISTS ta1tickets; ");
            // The name after CREATE must match the name in the DROP just above it. If the two
            // differed, the DROP would remove some other table, and IF NOT EXISTS would leave an
            // existing table of this name with its old columns. A layout change made here would
            // then not reach the cloud.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta1tickets ");
            sb.AppendLine("(");
            // No column in these tables is declared NOT NULL and none has a DEFAULT, so an insert
            // that leaves a column out stores NULL in it. INT here is signed and holds values from
            // -2147483648 to 2147483647.
            sb.AppendLine("    tic_id INT, ");
            sb.AppendLine("    tic_idsucursal INT, ");
            sb.AppendLine("    tic_idterminal INT, ");
            sb.AppendLine("    tic_idcliente INT, ");
            sb.AppendLine("    tic_iddireccion INT, ");
            sb.AppendLine("    tic_idusuario INT, ");
            sb.AppendLine("    tic_idvendedor INT, ");
            // DATETIME stores date and time to the whole second, with no time zone. A value sent
            // with fractional seconds is rounded on insert, for example 10:15:30.6 becomes
            // 10:15:31. Whatever clock produced the value is kept as given, because no conversion
            // happens in this table.
            sb.AppendLine("    tic_fecha DATETIME, ");
            // Ticket amounts are stored as text of at most 14 characters, not as numbers. The
            // writer must format each value to fit. Sorting or comparing these columns in SQL
            // compares text, so "9.00" orders after "10.00".
            sb.AppendLine("    tic_subtotal VARCHAR(14), ");
            // This column is one character wider than the other amount columns, 15 against 14. The
            // copy in ta2tcancel keeps the same width.
            sb.AppendLine("    tic_descuento VARCHAR(15), ");
            sb.AppendLine("    tic_iva VARCHAR(14), ");
            sb.AppendLine("    tic_impuestos VARCHAR(14), ");
            sb.AppendLine("    tic_retencionisr VARCHAR(14), ");
            sb.AppendLine("    tic_retencioniva VARCHAR(14), ");
            sb.AppendLine("    tic_retencioniep VARCHAR(14), ");
            // As a worked size, a total of 1234567890.12 is 13 characters and fits in VARCHAR(14),
            // but 12345678901.123 is 15 characters and does not. Under strict SQL mode that insert
            // fails. Without strict mode the text is cut to 14 characters and only a warning is
            // raised.
            sb.AppendLine("    tic_total VARCHAR(14), ");
            sb.AppendLine("    tic_cambio VARCHAR(14), ");
            sb.AppendLine("    tic_idmoneda INT, ");
            // The ticket header stores its exchange rate as text, while the line and tax tables
            // use DECIMAL(14,4). Joins or comparisons between the two need a cast.
            sb.AppendLine("    tic_tipocambio VARCHAR(14), ");
            // TEXT holds up to 65535 bytes. Under utf8 a character can take three bytes, so a
            // comment made entirely of such characters fits only 21845 of them. Plain ASCII text
            // fits the full 65535.
            sb.AppendLine("    tic_comentarios TEXT, ");
            // VARCHAR lengths in MySQL count characters, not bytes. Under utf8 this column can
            // still use up to 300 bytes plus a length prefix, and that counts toward InnoDB's
            // 65535-byte row limit whenever columns are widened.
            sb.AppendLine("    tic_clientenumero VARCHAR(100), ");
            // tic_idcortex and tic_idcortez are not indexed in this table. The closing tables
            // below index their own cortex and cortez columns together with branch and terminal,
            // so a lookup by these ids is served by an index there but reads every ticket row
            // here.
            sb.AppendLine("    tic_idcortex INT, ");
            sb.AppendLine("    tic_idcortez INT, ");
            // tic_enviado and tic_status each hold one small signed number. Because every run
            // empties the table, no earlier flag value survives. Rows written afterwards carry
            // whatever the writer sends, or NULL if the column is left out.
            sb.AppendLine("    tic_enviado TINYINT, ");
            sb.AppendLine("    tic_status TINYINT, ");
            // KEY declares a plain, non-unique index and the table has no primary key. Rows that
            // repeat the same ticket, branch and terminal are therefore accepted, and a resend
            // that inserts again will duplicate the ticket.
            sb.AppendLine("    KEY tic_id (tic_id, tic_idsucursal, tic_idterminal), ");
            // Index names only need to be unique within their own table. This is why tic_fecha and
            // the other key names can repeat across the ticket and cancellation tables.
            sb.AppendLine("    KEY tic_fecha (tic_fecha) ");
            // The charset utf8 in MySQL is the three-byte form. Characters outside the Basic
            // Multilingual Plane, such as emoji in comments, cannot be stored in these columns.
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // DROP and CREATE are DDL statements, which MySQL commits as each one runs. If a later
            // statement in this script fails, every table handled before it stays dropped and
            // recreated. If the run stops at that point, the tables after it keep their old form,
            // and the cloud holds a mix of new and old layouts.
            sb.AppendLine("DROP TABLE IF EXISTS ta1ticketsdetalle; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta1ticketsdetalle ");
            sb.AppendLine("(");
            sb.AppendLine("    det_idticket INT, ");
            sb.AppendLine("    det_idsucursal INT, ");
            sb.AppendLine("    det_idterminal INT, ");
            // det_idtemp matches ticdai_idtemp in the per-line tax table. Together with the ticket
            // triple, it ties each tax row to a single line.
            sb.AppendLine("    det_idtemp INT, ");
            sb.AppendLine("    det_idarticulo INT, ");
            sb.AppendLine("    det_idescalaprecio INT, ");
            // Quantities are text here as well. If this text is later put into a DECIMAL column
            // such as cor_cantidadunidades, "2.5" becomes 2.500. Text with a thousands separator
            // such as "1,250" is not a number to MySQL: only the leading "1" is read, and only if
            // the SQL mode lets the conversion through at all.
            sb.AppendLine("    det_cantidad VARCHAR(14), ");
            sb.AppendLine("    det_unidaddemedida VARCHAR(30), ");
            // Codes and units are limited to 30 characters each, and longer values follow the same
            // strict or cut rule as the amounts. The closing tables keep their unit in
            // cor_umimpresion, which allows 100 characters, so a unit copied there from this table
            // always fits.
            sb.AppendLine("    det_codigo VARCHAR(30), ");
            sb.AppendLine("    det_codigoalterno VARCHAR(30), ");
            // det_descripcion has the same 300-character limit as cor_nombrearticulo and
            // cor_nombrearticulo in ta4ccancel, so a description copied into a closing row fits
            // without being cut.
            sb.AppendLine("    det_descripcion VARCHAR(300), ");
            // The m1 cost sits here, between det_idescalaprecio-related columns and det_margen,
            // and not inside the m1 run further down. If a writer inserts by position, without
            // naming columns, this column order is the contract. Moving any column here shifts
            // every value after it.
            sb.AppendLine("    det_costom1 VARCHAR(14), ");
            sb.AppendLine("    det_margen VARCHAR(14), ");
            sb.AppendLine("    det_descuentoporciento VARCHAR(14), ");
            sb.AppendLine("    det_m2 TINYINT, ");
            // DECIMAL(14,4) allows ten digits before the point and four after it. A rate of 18.5
            // is stored and read back as 18.5000, so code that compares it with text must not
            // expect the shorter form.
            sb.AppendLine("    det_tipocambio DECIMAL(14,4), ");
            // The unsuffixed amount group runs from det_precioplano to det_retiep and has sixteen
            // columns. The m1 and m2 groups also have sixteen each, once det_costom1 above is
            // counted. A column added to one group has no counterpart in the other two unless it
            // is added there as well.
            sb.AppendLine("    det_precioplano VARCHAR(14), ");
            sb.AppendLine("    det_importeplano VARCHAR(14), ");
            sb.AppendLine("    det_costo VARCHAR(14), ");
            sb.AppendLine("    det_precio VARCHAR(14), ");
            sb.AppendLine("    det_preciounitario VARCHAR(14), ");
            sb.AppendLine("    det_importe VARCHAR(14), ");
            sb.AppendLine("    det_importeunitario VARCHAR(14), ");
            sb.AppendLine("    det_descuento VARCHAR(14), ");
            sb.AppendLine("    det_descuentounitario VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimporte VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimporteunitario VARCHAR(14), ");
            sb.AppendLine("    det_ivas VARCHAR(14), ");
            sb.AppendLine("    det_ieps VARCHAR(14), ");
            sb.AppendLine("    det_retisr VARCHAR(14), ");
            sb.AppendLine("    det_retiva VARCHAR(14), ");
            sb.AppendLine("    det_retiep VARCHAR(14), ");
            // This m1 run has fifteen columns because its cost column is the earlier det_costom1.
            // In ta3cortes the m1 cost sits third in the run, as cor_costom1. A copy between
            // detail rows and closing rows must therefore name its columns rather than rely on
            // position.
            sb.AppendLine("    det_precioplanom1 VARCHAR(14), ");
            sb.AppendLine("    det_importeplanom1 VARCHAR(14), ");
            sb.AppendLine("    det_preciom1 VARCHAR(14), ");
            sb.AppendLine("    det_preciounitariom1 VARCHAR(14), ");
            sb.AppendLine("    det_importem1 VARCHAR(14), ");
            sb.AppendLine("    det_importeunitariom1 VARCHAR(14), ");
            sb.AppendLine("    det_descuentom1 VARCHAR(14), ");
            sb.AppendLine("    det_descuentounitariom1 VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimportem1 VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimporteunitariom1 VARCHAR(14), ");
            sb.AppendLine("    det_ivasm1 VARCHAR(14), ");
            sb.AppendLine("    det_iepsm1 VARCHAR(14), ");
            sb.AppendLine("    det_retisrm1 VARCHAR(14), ");
            sb.AppendLine("    det_retivam1 VARCHAR(14), ");
            sb.AppendLine("    det_retiepm1 VARCHAR(14), ");
            // In the m2 run the cost column det_costom2 sits third, after the two plano columns.
            // This matches the place of det_costo in the unsuffixed group and of cor_costom2 in
            // the closing tables.
            sb.AppendLine("    det_precioplanom2 VARCHAR(14), ");
            sb.AppendLine("    det_importeplanom2 VARCHAR(14), ");
            sb.AppendLine("    det_costom2 VARCHAR(14), ");
            sb.AppendLine("    det_preciom2 VARCHAR(14), ");
            sb.AppendLine("    det_preciounitariom2 VARCHAR(14), ");
            sb.AppendLine("    det_importem2 VARCHAR(14), ");
            sb.AppendLine("    det_importeunitariom2 VARCHAR(14), ");
            sb.AppendLine("    det_descuentom2 VARCHAR(14), ");
            sb.AppendLine("    det_descuentounitariom2 VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimportem2 VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimporteunitariom2 VARCHAR(14), ");
            sb.AppendLine("    det_ivasm2 VARCHAR(14), ");
            sb.AppendLine("    det_iepsm2 VARCHAR(14), ");
            sb.AppendLine("    det_retisrm2 VARCHAR(14), ");
            sb.AppendLine("    det_retivam2 VARCHAR(14), ");
            sb.AppendLine("    det_retiepm2 VARCHAR(14), ");
            // Line items are linked to their ticket only through this shared triple of ticket,
            // branch and terminal. No foreign key is declared, so orphan lines are not rejected.
            sb.AppendLine("    KEY det_idticket (det_idticket, det_idsucursal, det_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This table links each ticket line to the tax ids that apply to it. It holds ids
            // only; the amounts are kept in ta1ticketsivasimpuestos.
            sb.AppendLine("DROP TABLE IF EXISTS ta1ticketsdetivasimpuestos; ");
            // Rows here carry the ticket triple plus det_idtemp's counterpart and one tax id, so a
            // line with two taxes has two rows. There are no amount columns, and no row says how
            // much tax was applied.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta1ticketsdetivasimpuestos ");
            sb.AppendLine("(");
            sb.AppendLine("    ticdai_idticket INT, ");
            sb.AppendLine("    ticdai_idsucursal INT, ");
            sb.AppendLine("    ticdai_idterminal INT, ");
            // ticdai_idtemp is not part of the index, so finding the taxes of one line reads every
            // row of that ticket through the key and then filters. For a ticket with 3 lines and 2
            // taxes each, that means 6 rows read to return 2.
            sb.AppendLine("    ticdai_idtemp INT, ");
            sb.AppendLine("    ticdai_idimpuesto INT, ");
            sb.AppendLine("    KEY ticdai_idticket (ticdai_idticket, ticdai_idsucursal, ticdai_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // Tax amounts per ticket and article are stored in three sets of base, transfer and
            // total columns, one unsuffixed and one each for the m1 and m2 suffixes, matching the
            // det_ columns.
            sb.AppendLine("DROP TABLE IF EXISTS ta1ticketsivasimpuestos; ");
            // Rows here carry tici_idarticulo but no idtemp, so the amounts are tied to an article
            // within a ticket rather than to a single line.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta1ticketsivasimpuestos ");
            sb.AppendLine("(");
            sb.AppendLine("    tici_idticket INT, ");
            sb.AppendLine("    tici_idsucursal INT, ");
            sb.AppendLine("    tici_idterminal INT, ");
            sb.AppendLine("    tici_idarticulo INT, ");
            sb.AppendLine("    tici_idimpuesto INT, ");
            // The tax text is stored beside its id in each row. The two are kept together only by
            // whatever the writer sends, and nothing in this table ties one to the other.
            sb.AppendLine("    tici_impuesto VARCHAR(50), ");
            sb.AppendLine("    tici_m2 TINYINT, ");
            // DECIMAL(14,4) keeps exchange rates to four decimals, for example 17.12345 is stored
            // as 17.1235.
            sb.AppendLine("    tici_tipocambio DECIMAL(14,4), ");
            // DECIMAL(12,2) holds at most 9999999999.99, and values are kept to the cent. A larger
            // amount fails to insert or is clipped, depending on the server's SQL mode.
            sb.AppendLine("    tici_base DECIMAL(12,2), ");
            sb.AppendLine("    tici_traslado DECIMAL(12,2), ");
            sb.AppendLine("    tici_total DECIMAL(12,2), ");
            sb.AppendLine("    tici_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    tici_trasladom1 DECIMAL(12,2), ");
            sb.AppendLine("    tici_totalm1 DECIMAL(12,2), ");
            sb.AppendLine("    tici_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    tici_trasladom2 DECIMAL(12,2), ");
            sb.AppendLine("    tici_totalm2 DECIMAL(12,2), ");
            sb.AppendLine("    KEY tici_idticket (tici_idticket, tici_idsucursal, tici_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // The withholding table has the same column order as ta1ticketsivasimpuestos, with
            // retencion in the place of traslado. A UNION of the two lines up column for column.
            sb.AppendLine("DROP TABLE IF EXISTS ta1ticketsretenciones; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta1ticketsretenciones ");
            sb.AppendLine("(");
            sb.AppendLine("    ticr_idticket INT, ");
            sb.AppendLine("    ticr_idsucursal INT, ");
            sb.AppendLine("    ticr_idterminal INT, ");
            sb.AppendLine("    ticr_idarticulo INT, ");
            sb.AppendLine("    ticr_idimpuesto INT, ");
            sb.AppendLine("    ticr_impuesto VARCHAR(50), ");
            sb.AppendLine("    ticr_m2 TINYINT, ");
            sb.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    ticr_base DECIMAL(12,2), ");
            sb.AppendLine("    ticr_retencion DECIMAL(12,2), ");
            sb.AppendLine("    ticr_total DECIMAL(12,2), ");
            sb.AppendLine("    ticr_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_retencionm1 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_totalm1 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_retencionm2 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_totalm2 DECIMAL(12,2), ");
            sb.AppendLine("    KEY ticr_idticket (ticr_idticket, ticr_idsucursal, ticr_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // Payment rows carry only an unsuffixed and an m1 amount. There is no m2 amount and no
            // m2 flag, unlike the tax and withholding tables.
            sb.AppendLine("DROP TABLE IF EXISTS ta1ticketsformasdepago; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta1ticketsformasdepago ");
            sb.AppendLine("(");
            sb.AppendLine("    ticf_idticket INT, ");
            sb.AppendLine("    ticf_idsucursal INT, ");
            sb.AppendLine("    ticf_idterminal INT, ");
            sb.AppendLine("    ticf_idformapago INT, ");
            // Payment amounts are DECIMAL(12,2), while the header's tic_total is text. Matching
            // the sum of payments against a ticket total therefore needs a cast on the header
            // side, for example CAST(tic_total AS DECIMAL(12,2)).
            sb.AppendLine("    ticf_cantidad DECIMAL(12,2), ");
            sb.AppendLine("    ticf_cantidadm1 DECIMAL(12,2), ");
            sb.AppendLine("    ticf_idmoneda INT, ");
            sb.AppendLine("    ticf_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    KEY ticf_idticket (ticf_idticket, ticf_idsucursal, ticf_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This table reuses the ticr_ prefix that ta1ticketsretenciones also uses. Code
            // reading both tables in one query must qualify the column names. It adds
            // ticr_referencia, which the other payment table does not have.
            sb.AppendLine("DROP TABLE IF EXISTS ta1ticketsformasdepagorecibida; ");
            // Apart from ticr_referencia, these columns match ta1ticketsformasdepago one for one,
            // in the same order and with the same types, under the ticr_ prefix instead of ticf_.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta1ticketsformasdepagorecibida ");
            sb.AppendLine("(");
            sb.AppendLine("    ticr_idticket INT, ");
            sb.AppendLine("    ticr_idsucursal INT, ");
            sb.AppendLine("    ticr_idterminal INT, ");
            sb.AppendLine("    ticr_idformapago INT, ");
            sb.AppendLine("    ticr_cantidad DECIMAL(12,2), ");
            sb.AppendLine("    ticr_cantidadm1 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_idmoneda INT, ");
            sb.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    ticr_referencia TEXT, ");
            sb.AppendLine("    KEY ticr_idticket (ticr_idticket, ticr_idsucursal, ticr_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // The cancellation tables repeat the ticket layouts. The header's own id is
            // tic_idcancelado, and the cancelled ticket is referenced through the three
            // tic_...ticket columns. Any column change to a ta1 table likely needs the same change
            // in its ta2 twin.
            sb.AppendLine("DROP TABLE IF EXISTS ta2tcancel; ");
            // The cancellation header has three more columns than ta1tickets, and they come before
            // tic_idcliente. An INSERT ... SELECT from ta1tickets into this table must therefore
            // list its columns, because copying by position would put the client id into a ticket
            // column.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta2tcancel ");
            sb.AppendLine("(");
            sb.AppendLine("    tic_idcancelado INT, ");
            sb.AppendLine("    tic_idsucursal INT, ");
            sb.AppendLine("    tic_idterminal INT, ");
            // These three columns hold the triple of the cancelled ticket. They are separate from
            // tic_idsucursal and tic_idterminal, which belong to the cancellation row itself, so
            // the two pairs can hold different values.
            sb.AppendLine("    tic_idticket INT, ");
            sb.AppendLine("    tic_idsucursalticket INT, ");
            sb.AppendLine("    tic_idterminalticket INT, ");
            sb.AppendLine("    tic_idcliente INT, ");
            sb.AppendLine("    tic_iddireccion INT, ");
            sb.AppendLine("    tic_idusuario INT, ");
            sb.AppendLine("    tic_idvendedor INT, ");
            sb.AppendLine("    tic_fecha DATETIME, ");
            sb.AppendLine("    tic_subtotal VARCHAR(14), ");
            sb.AppendLine("    tic_descuento VARCHAR(15), ");
            sb.AppendLine("    tic_iva VARCHAR(14), ");
            sb.AppendLine("    tic_impuestos VARCHAR(14), ");
            sb.AppendLine("    tic_retencionisr VARCHAR(14), ");
            sb.AppendLine("    tic_retencioniva VARCHAR(14), ");
            sb.AppendLine("    tic_retencioniep VARCHAR(14), ");
            sb.AppendLine("    tic_total VARCHAR(14), ");
            sb.AppendLine("    tic_cambio VARCHAR(14), ");
            sb.AppendLine("    tic_idmoneda INT, ");
            sb.AppendLine("    tic_tipocambio VARCHAR(14), ");
            sb.AppendLine("    tic_comentarios TEXT, ");
            sb.AppendLine("    tic_clientenumero VARCHAR(100), ");
            sb.AppendLine("    tic_idcortex INT, ");
            sb.AppendLine("    tic_idcortez INT, ");
            sb.AppendLine("    tic_enviado TINYINT, ");
            sb.AppendLine("    tic_status TINYINT, ");
            // The index is still named tic_id, but here it covers tic_idcancelado rather than the
            // original ticket id. Lookups by the original ticket are not covered by any index.
            sb.AppendLine("    KEY tic_id (tic_idcancelado, tic_idsucursal, tic_idterminal), ");
            sb.AppendLine("    KEY tic_fecha (tic_fecha) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // The cancellation detail keeps the det_idticket name. The same names, sizes and types
            // as ta1ticketsdetalle are kept so rows can be copied column for column.
            sb.AppendLine("DROP TABLE IF EXISTS ta2tcanceldetalle; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta2tcanceldetalle ");
            sb.AppendLine("(");
            sb.AppendLine("    det_idticket INT, ");
            sb.AppendLine("    det_idsucursal INT, ");
            sb.AppendLine("    det_idterminal INT, ");
            sb.AppendLine("    det_idtemp INT, ");
            sb.AppendLine("    det_idarticulo INT, ");
            sb.AppendLine("    det_idescalaprecio INT, ");
            sb.AppendLine("    det_cantidad VARCHAR(14), ");
            sb.AppendLine("    det_unidaddemedida VARCHAR(30), ");
            sb.AppendLine("    det_codigo VARCHAR(30), ");
            sb.AppendLine("    det_codigoalterno VARCHAR(30), ");
            sb.AppendLine("    det_descripcion VARCHAR(300), ");
            sb.AppendLine("    det_costom1 VARCHAR(14), ");
            sb.AppendLine("    det_margen VARCHAR(14), ");
            sb.AppendLine("    det_descuentoporciento VARCHAR(14), ");
            sb.AppendLine("    det_m2 TINYINT, ");
            sb.AppendLine("    det_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    det_precioplano VARCHAR(14), ");
            sb.AppendLine("    det_importeplano VARCHAR(14), ");
            sb.AppendLine("    det_costo VARCHAR(14), ");
            sb.AppendLine("    det_precio VARCHAR(14), ");
            sb.AppendLine("    det_preciounitario VARCHAR(14), ");
            sb.AppendLine("    det_importe VARCHAR(14), ");
            sb.AppendLine("    det_importeunitario VARCHAR(14), ");
            sb.AppendLine("    det_descuento VARCHAR(14), ");
            sb.AppendLine("    det_descuentounitario VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimporte VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimporteunitario VARCHAR(14), ");
            sb.AppendLine("    det_ivas VARCHAR(14), ");
            sb.AppendLine("    det_ieps VARCHAR(14), ");
            sb.AppendLine("    det_retisr VARCHAR(14), ");
            sb.AppendLine("    det_retiva VARCHAR(14), ");
            sb.AppendLine("    det_retiep VARCHAR(14), ");
            sb.AppendLine("    det_precioplanom1 VARCHAR(14), ");
            sb.AppendLine("    det_importeplanom1 VARCHAR(14), ");
            sb.AppendLine("    det_preciom1 VARCHAR(14), ");
            sb.AppendLine("    det_preciounitariom1 VARCHAR(14), ");
            sb.AppendLine("    det_importem1 VARCHAR(14), ");
            sb.AppendLine("    det_importeunitariom1 VARCHAR(14), ");
            sb.AppendLine("    det_descuentom1 VARCHAR(14), ");
            sb.AppendLine("    det_descuentounitariom1 VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimportem1 VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimporteunitariom1 VARCHAR(14), ");
            sb.AppendLine("    det_ivasm1 VARCHAR(14), ");
            sb.AppendLine("    det_iepsm1 VARCHAR(14), ");
            sb.AppendLine("    det_retisrm1 VARCHAR(14), ");
            sb.AppendLine("    det_retivam1 VARCHAR(14), ");
            sb.AppendLine("    det_retiepm1 VARCHAR(14), ");
            sb.AppendLine("    det_precioplanom2 VARCHAR(14), ");
            sb.AppendLine("    det_importeplanom2 VARCHAR(14), ");
            sb.AppendLine("    det_costom2 VARCHAR(14), ");
            sb.AppendLine("    det_preciom2 VARCHAR(14), ");
            sb.AppendLine("    det_preciounitariom2 VARCHAR(14), ");
            sb.AppendLine("    det_importem2 VARCHAR(14), ");
            sb.AppendLine("    det_importeunitariom2 VARCHAR(14), ");
            sb.AppendLine("    det_descuentom2 VARCHAR(14), ");
            sb.AppendLine("    det_descuentounitariom2 VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimportem2 VARCHAR(14), ");
            sb.AppendLine("    det_descuentoimporteunitariom2 VARCHAR(14), ");
            sb.AppendLine("    det_ivasm2 VARCHAR(14), ");
            sb.AppendLine("    det_iepsm2 VARCHAR(14), ");
            sb.AppendLine("    det_retisrm2 VARCHAR(14), ");
            sb.AppendLine("    det_retivam2 VARCHAR(14), ");
            sb.AppendLine("    det_retiepm2 VARCHAR(14), ");
            sb.AppendLine("    KEY det_idticket (det_idticket, det_idsucursal, det_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This twin matches ta1ticketsdetivasimpuestos column for column, including the index
            // name. Like that table, it holds ids only.
            sb.AppendLine("DROP TABLE IF EXISTS ta2tcanceldetivasimpuestos; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta2tcanceldetivasimpuestos ");
            sb.AppendLine("(");
            sb.AppendLine("    ticdai_idticket INT, ");
            sb.AppendLine("    ticdai_idsucursal INT, ");
            sb.AppendLine("    ticdai_idterminal INT, ");
            sb.AppendLine("    ticdai_idtemp INT, ");
            sb.AppendLine("    ticdai_idimpuesto INT, ");
            sb.AppendLine("    KEY ticdai_idticket (ticdai_idticket, ticdai_idsucursal, ticdai_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This twin has the same columns, order and types as ta1ticketsivasimpuestos. An
            // INSERT ... SELECT between the two can move rows without listing columns.
            sb.AppendLine("DROP TABLE IF EXISTS ta2tcancelivasimpuestos; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta2tcancelivasimpuestos ");
            sb.AppendLine("(");
            sb.AppendLine("    tici_idticket INT, ");
            sb.AppendLine("    tici_idsucursal INT, ");
            sb.AppendLine("    tici_idterminal INT, ");
            sb.AppendLine("    tici_idarticulo INT, ");
            sb.AppendLine("    tici_idimpuesto INT, ");
            sb.AppendLine("    tici_impuesto VARCHAR(50), ");
            sb.AppendLine("    tici_m2 TINYINT, ");
            sb.AppendLine("    tici_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    tici_base DECIMAL(12,2), ");
            sb.AppendLine("    tici_traslado DECIMAL(12,2), ");
            sb.AppendLine("    tici_total DECIMAL(12,2), ");
            sb.AppendLine("    tici_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    tici_trasladom1 DECIMAL(12,2), ");
            sb.AppendLine("    tici_totalm1 DECIMAL(12,2), ");
            sb.AppendLine("    tici_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    tici_trasladom2 DECIMAL(12,2), ");
            sb.AppendLine("    tici_totalm2 DECIMAL(12,2), ");
            sb.AppendLine("    KEY tici_idticket (tici_idticket, tici_idsucursal, tici_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This twin matches ta1ticketsretenciones in order and types, so positional copies
            // between the two line up.
            sb.AppendLine("DROP TABLE IF EXISTS ta2tcancelretenciones; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta2tcancelretenciones ");
            sb.AppendLine("(");
            sb.AppendLine("    ticr_idticket INT, ");
            sb.AppendLine("    ticr_idsucursal INT, ");
            sb.AppendLine("    ticr_idterminal INT, ");
            sb.AppendLine("    ticr_idarticulo INT, ");
            sb.AppendLine("    ticr_idimpuesto INT, ");
            sb.AppendLine("    ticr_impuesto VARCHAR(50), ");
            sb.AppendLine("    ticr_m2 TINYINT, ");
            sb.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    ticr_base DECIMAL(12,2), ");
            sb.AppendLine("    ticr_retencion DECIMAL(12,2), ");
            sb.AppendLine("    ticr_total DECIMAL(12,2), ");
            sb.AppendLine("    ticr_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_retencionm1 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_totalm1 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_retencionm2 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_totalm2 DECIMAL(12,2), ");
            sb.AppendLine("    KEY ticr_idticket (ticr_idticket, ticr_idsucursal, ticr_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This twin matches ta1ticketsformasdepago, down to the missing m2 amount.
            sb.AppendLine("DROP TABLE IF EXISTS ta2tcancelformasdepago; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta2tcancelformasdepago ");
            sb.AppendLine("(");
            sb.AppendLine("    ticf_idticket INT, ");
            sb.AppendLine("    ticf_idsucursal INT, ");
            sb.AppendLine("    ticf_idterminal INT, ");
            sb.AppendLine("    ticf_idformapago INT, ");
            sb.AppendLine("    ticf_cantidad DECIMAL(12,2), ");
            sb.AppendLine("    ticf_cantidadm1 DECIMAL(12,2), ");
            sb.AppendLine("    ticf_idmoneda INT, ");
            sb.AppendLine("    ticf_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    KEY ticf_idticket (ticf_idticket, ticf_idsucursal, ticf_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This twin matches ta1ticketsformasdepagorecibida, including the ticr_ prefix and the
            // ticr_referencia column.
            sb.AppendLine("DROP TABLE IF EXISTS ta2tcancelformasdepagorecibida; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta2tcancelformasdepagorecibida ");
            sb.AppendLine("(");
            sb.AppendLine("    ticr_idticket INT, ");
            sb.AppendLine("    ticr_idsucursal INT, ");
            sb.AppendLine("    ticr_idterminal INT, ");
            sb.AppendLine("    ticr_idformapago INT, ");
            sb.AppendLine("    ticr_cantidad DECIMAL(12,2), ");
            sb.AppendLine("    ticr_cantidadm1 DECIMAL(12,2), ");
            sb.AppendLine("    ticr_idmoneda INT, ");
            sb.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    ticr_referencia TEXT, ");
            sb.AppendLine("    KEY ticr_idticket (ticr_idticket, ticr_idsucursal, ticr_idterminal) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // The closing tables store amounts as DECIMAL rather than text, unlike the ticket
            // tables. Values copied from tickets are converted on insert, and text that is not a
            // number fails or becomes zero, depending on the SQL mode.
            sb.AppendLine("DROP TABLE IF EXISTS ta3cortes; ");
            // A closing row stores the ticket triple, the article, all three amount groups, and a
            // name as text beside each of its ids for client, cashier, seller and two filters. The
            // six VARCHAR(300) name columns can take 902 bytes each under utf8, which is 5412
            // bytes of the 65535-byte row limit.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta3cortes ");
            sb.AppendLine("(");
            // The closing row id is BIGINT here, but the matching idtemp columns in the closing
            // tax, withholding and payment tables are INT. An id above 2147483647 fits here and
            // does not fit there.
            sb.AppendLine("    cor_idtemp BIGINT, ");
            sb.AppendLine("    cor_fecha DATETIME, ");
            sb.AppendLine("    cor_idsucursal INT, ");
            sb.AppendLine("    cor_idterminal INT, ");
            // cor_idticket, cor_idsucursal and cor_idterminal hold a ticket's triple, but they are
            // not indexed together here. Matching closing rows back to ta1tickets by that triple
            // reads this whole table.
            sb.AppendLine("    cor_idticket INT, ");
            sb.AppendLine("    cor_idescalaprecio INT, ");
            // DECIMAL(16,6) keeps 10 digits before the point and 6 after, so margins and costs
            // keep more precision than prices. Costs up to 9999999999.999999 fit.
            sb.AppendLine("    cor_margen DECIMAL(16,6), ");
            sb.AppendLine("    cor_idarticulo INT, ");
            sb.AppendLine("    cor_nombrearticulo VARCHAR(300), ");
            // DECIMAL(13,3) allows 10 integer digits and 3 decimals. MySQL rounds extra decimals
            // on insert, so a quantity of 1.2345 is stored as 1.235.
            sb.AppendLine("    cor_cantidadunidades DECIMAL(13,3), ");
            sb.AppendLine("    cor_umimpresion VARCHAR(100), ");
            sb.AppendLine("    cor_m2 TINYINT, ");
            sb.AppendLine("    cor_tipocambio DECIMAL(14,4), ");
            // Amounts are rounded to the cent on insert. For example, 1234.565 is stored as
            // 1234.57, and 0.004 is stored as 0.00.
            sb.AppendLine("    cor_precioplano DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplano DECIMAL(12,2), ");
            // Costs keep six decimals. A text cost of "12.3456789" from det_costo is stored here
            // as 12.345679, and a cost of 5 is read back as 5.000000.
            sb.AppendLine("    cor_costo DECIMAL(16,6), ");
            sb.AppendLine("    cor_precio DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_importe DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuento DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporte DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivas DECIMAL(12,2), ");
            sb.AppendLine("    cor_ieps DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisr DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiva DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiep DECIMAL(12,2), ");
            // In this table the m1 group is one unbroken run of sixteen columns, with cor_costom1
            // third. The m2 run below has the same order.
            sb.AppendLine("    cor_precioplanom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplanom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_costom1 DECIMAL(16,6), ");
            sb.AppendLine("    cor_preciom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importem1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimportem1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivasm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_iepsm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisrm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retivam1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiepm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_precioplanom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplanom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_costom2 DECIMAL(16,6), ");
            sb.AppendLine("    cor_preciom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importem2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimportem2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivasm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_iepsm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisrm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retivam2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiepm2 DECIMAL(12,2), ");
            // Each id is followed by its name as text. A later change to a name elsewhere does not
            // alter closing rows that are already stored.
            sb.AppendLine("    cor_idcliente INT, ");
            sb.AppendLine("    cor_nombrecliente VARCHAR(300), ");
            sb.AppendLine("    cor_idcajero INT, ");
            sb.AppendLine("    cor_nombrecajero VARCHAR(300), ");
            sb.AppendLine("    cor_idvendedor INT, ");
            sb.AppendLine("    cor_nombrevendedor VARCHAR(300), ");
            sb.AppendLine("    cor_idfiltro1 INT, ");
            sb.AppendLine("    cor_nombrefiltro1 VARCHAR(300), ");
            sb.AppendLine("    cor_idfiltro2 INT, ");
            sb.AppendLine("    cor_nombrefiltro2 VARCHAR(300), ");
            sb.AppendLine("    cor_posicion INT, ");
            sb.AppendLine("    cor_idcortex INT, ");
            sb.AppendLine("    cor_idcortez INT, ");
            sb.AppendLine("    cor_enviado TINYINT, ");
            // Only cor_idtemp is indexed, so queries by branch, terminal or closing id scan the
            // whole table.
            sb.AppendLine("    KEY cor_idtemp (cor_idtemp) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            sb.AppendLine("DROP TABLE IF EXISTS ta3cortesivasimpuestos; ");
            // Besides the ticket triple and closing ids, each tax row carries its own date,
            // article, client, user, seller and two cla ids. A tax total can therefore be filtered
            // on any of these without joining back to ta3cortes.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta3cortesivasimpuestos ");
            sb.AppendLine("(");
            sb.AppendLine("    cori_idsucursal INT, ");
            sb.AppendLine("    cori_idterminal INT, ");
            sb.AppendLine("    cori_idticket INT, ");
            sb.AppendLine("    cori_idtemp INT, ");
            sb.AppendLine("    cori_fecha DATETIME, ");
            sb.AppendLine("    cori_idimpuesto INT, ");
            sb.AppendLine("    cori_impuesto VARCHAR(50), ");
            // cori_m2 is INT here, while the ticket tables use TINYINT for their m2 flags. The
            // same holds for corr_m2.
            sb.AppendLine("    cori_m2 INT, ");
            sb.AppendLine("    cori_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    cori_base DECIMAL(12,2), ");
            // Only the closing tax tables have the baseacumulado columns. ta1ticketsivasimpuestos
            // has none, so a copy from ticket tax rows has to supply these three values itself.
            sb.AppendLine("    cori_baseacumulado DECIMAL(12,2), ");
            sb.AppendLine("    cori_traslado DECIMAL(12,2), ");
            sb.AppendLine("    cori_total DECIMAL(12,2), ");
            sb.AppendLine("    cori_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    cori_baseacumuladom1 DECIMAL(12,2), ");
            sb.AppendLine("    cori_trasladom1 DECIMAL(12,2), ");
            sb.AppendLine("    cori_totalm1 DECIMAL(12,2), ");
            sb.AppendLine("    cori_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    cori_baseacumuladom2 DECIMAL(12,2), ");
            sb.AppendLine("    cori_trasladom2 DECIMAL(12,2), ");
            sb.AppendLine("    cori_totalm2 DECIMAL(12,2), ");
            sb.AppendLine("    cori_idarticulo INT, ");
            sb.AppendLine("    cori_idcliente INT, ");
            sb.AppendLine("    cori_idusuario INT, ");
            sb.AppendLine("    cori_idvendedor INT, ");
            sb.AppendLine("    cori_idcla1 INT, ");
            sb.AppendLine("    cori_idcla2 INT, ");
            sb.AppendLine("    cori_idcortex INT, ");
            sb.AppendLine("    cori_idcortez INT, ");
            sb.AppendLine("    cori_enviado TINYINT, ");
            // Two indexes cover the branch and terminal pair, one with the cortex id and one with
            // the cortez id. This serves lookups by either kind of closing.
            sb.AppendLine("    KEY cori_idsucursalx (cori_idsucursal, cori_idterminal, cori_idcortex), ");
            // A composite index serves queries that fix its leading columns. Filtering by branch
            // alone, or by branch and terminal, can use either index, but filtering by cortez
            // alone cannot use this one.
            sb.AppendLine("    KEY cori_idsucursalz (cori_idsucursal, cori_idterminal, cori_idcortez) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // The closing withholding table matches ta3cortesivasimpuestos except that it has no
            // baseacumulado columns and uses retencion in place of traslado. The two are therefore
            // not aligned by position.
            sb.AppendLine("DROP TABLE IF EXISTS ta3cortesretenciones; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta3cortesretenciones ");
            sb.AppendLine("(");
            sb.AppendLine("    corr_idsucursal INT, ");
            sb.AppendLine("    corr_idterminal INT, ");
            sb.AppendLine("    corr_idticket INT, ");
            sb.AppendLine("    corr_idtemp INT, ");
            sb.AppendLine("    corr_fecha DATETIME, ");
            sb.AppendLine("    corr_idimpuesto INT, ");
            sb.AppendLine("    corr_impuesto VARCHAR(50), ");
            sb.AppendLine("    corr_m2 INT, ");
            sb.AppendLine("    corr_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    corr_base DECIMAL(12,2), ");
            sb.AppendLine("    corr_retencion DECIMAL(12,2), ");
            sb.AppendLine("    corr_total DECIMAL(12,2), ");
            sb.AppendLine("    corr_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    corr_retencionm1 DECIMAL(12,2), ");
            sb.AppendLine("    corr_totalm1 DECIMAL(12,2), ");
            sb.AppendLine("    corr_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    corr_retencionm2 DECIMAL(12,2), ");
            sb.AppendLine("    corr_totalm2 DECIMAL(12,2), ");
            sb.AppendLine("    corr_idarticulo INT, ");
            sb.AppendLine("    corr_idcliente INT, ");
            sb.AppendLine("    corr_idusuario INT, ");
            sb.AppendLine("    corr_idvendedor INT, ");
            sb.AppendLine("    corr_idcla1 INT, ");
            sb.AppendLine("    corr_idcla2 INT, ");
            sb.AppendLine("    corr_idcortex INT, ");
            sb.AppendLine("    corr_idcortez INT, ");
            sb.AppendLine("    corr_enviado TINYINT, ");
            sb.AppendLine("    KEY corr_idsucursalx (corr_idsucursal, corr_idterminal, corr_idcortex), ");
            sb.AppendLine("    KEY corr_idsucursalz (corr_idsucursal, corr_idterminal, corr_idcortez) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // Only the closing payment tables have the cargo and cargom1 columns. Their ticket
            // counterparts have none, so a copy from ta1ticketsformasdepago leaves these columns
            // NULL unless the writer fills them.
            sb.AppendLine("DROP TABLE IF EXISTS ta3cortesformapago; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta3cortesformapago ");
            sb.AppendLine("(");
            sb.AppendLine("    corf_idsucursal INT, ");
            sb.AppendLine("    corf_idterminal INT, ");
            sb.AppendLine("    corf_idticket INT, ");
            sb.AppendLine("    corf_idtemp INT, ");
            sb.AppendLine("    corf_fecha DATETIME, ");
            sb.AppendLine("    corf_idformapago INT, ");
            sb.AppendLine("    corf_idmoneda INT, ");
            // The payment exchange rate in the closing tables is text of up to 14 characters,
            // unlike the DECIMAL(14,4) rates in the other closing tables.
            sb.AppendLine("    corf_tipocambio VARCHAR(14), ");
            sb.AppendLine("    corf_cantidad DECIMAL(12,2), ");
            sb.AppendLine("    corf_cargo DECIMAL(12,2), ");
            sb.AppendLine("    corf_cantidadm1 DECIMAL(12,2), ");
            sb.AppendLine("    corf_cargom1 DECIMAL(12,2), ");
            sb.AppendLine("    corf_idcortex INT, ");
            sb.AppendLine("    corf_idcortez INT, ");
            sb.AppendLine("    corf_enviado TINYINT, ");
            sb.AppendLine("    KEY corf_idsucursalx (corf_idsucursal, corf_idterminal, corf_idcortex), ");
            sb.AppendLine("    KEY corf_idsucursalz (corf_idsucursal, corf_idterminal, corf_idcortez) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // The cancelled closing tables copy the ta3 layouts and add reembolso flags.
            // ta4ccancel also adds the marca id and name columns, which ta3cortes does not have.
            sb.AppendLine("DROP TABLE IF EXISTS ta4ccancel; ");
            // ta4ccancel places cor_idmarca and cor_nombremarca between the seller and filter
            // columns, and cor_reembolso before cor_enviado. Copying a ta3cortes row here by
            // position would shift every value from cor_idfiltro1 on. Its seven VARCHAR(300) name
            // columns can take 6314 bytes of the row limit.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta4ccancel ");
            sb.AppendLine("(");
            sb.AppendLine("    cor_idtemp BIGINT, ");
            sb.AppendLine("    cor_fecha DATETIME, ");
            sb.AppendLine("    cor_idsucursal INT, ");
            sb.AppendLine("    cor_idterminal INT, ");
            sb.AppendLine("    cor_idticket INT, ");
            sb.AppendLine("    cor_idescalaprecio INT, ");
            sb.AppendLine("    cor_margen DECIMAL(16,6), ");
            sb.AppendLine("    cor_idarticulo INT, ");
            sb.AppendLine("    cor_nombrearticulo VARCHAR(300), ");
            sb.AppendLine("    cor_cantidadunidades DECIMAL(13,3), ");
            sb.AppendLine("    cor_umimpresion VARCHAR(100), ");
            sb.AppendLine("    cor_m2 TINYINT, ");
            sb.AppendLine("    cor_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    cor_precioplano DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplano DECIMAL(12,2), ");
            sb.AppendLine("    cor_costo DECIMAL(16,6), ");
            sb.AppendLine("    cor_precio DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_importe DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuento DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporte DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivas DECIMAL(12,2), ");
            sb.AppendLine("    cor_ieps DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisr DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiva DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiep DECIMAL(12,2), ");
            sb.AppendLine("    cor_precioplanom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplanom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_costom1 DECIMAL(16,6), ");
            sb.AppendLine("    cor_preciom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importem1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimportem1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivasm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_iepsm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisrm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retivam1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiepm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_precioplanom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplanom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_costom2 DECIMAL(16,6), ");
            sb.AppendLine("    cor_preciom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importem2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimportem2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivasm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_iepsm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisrm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retivam2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiepm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_idcliente INT, ");
            sb.AppendLine("    cor_nombrecliente VARCHAR(300), ");
            sb.AppendLine("    cor_idcajero INT, ");
            sb.AppendLine("    cor_nombrecajero VARCHAR(300), ");
            sb.AppendLine("    cor_idvendedor INT, ");
            sb.AppendLine("    cor_nombrevendedor VARCHAR(300), ");
            sb.AppendLine("    cor_idmarca INT, ");
            sb.AppendLine("    cor_nombremarca VARCHAR(300), ");
            sb.AppendLine("    cor_idfiltro1 INT, ");
            sb.AppendLine("    cor_nombrefiltro1 VARCHAR(300), ");
            sb.AppendLine("    cor_idfiltro2 INT, ");
            sb.AppendLine("    cor_nombrefiltro2 VARCHAR(300), ");
            sb.AppendLine("    cor_posicion INT, ");
            sb.AppendLine("    cor_idcortex INT, ");
            sb.AppendLine("    cor_idcortez INT, ");
            // cor_reembolso is TINYINT, so it holds values from -128 to 127. Only the reembolso
            // columns of the ta4 tables carry it.
            sb.AppendLine("    cor_reembolso TINYINT, ");
            sb.AppendLine("    cor_enviado TINYINT, ");
            sb.AppendLine("    KEY cor_idtemp (cor_idtemp) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This twin of ta3cortesivasimpuestos adds cori_reembolso just before cori_enviado and
            // keeps both index names.
            sb.AppendLine("DROP TABLE IF EXISTS ta4ccancelivasimpuestos; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta4ccancelivasimpuestos ");
            sb.AppendLine("(");
            sb.AppendLine("    cori_idsucursal INT, ");
            sb.AppendLine("    cori_idterminal INT, ");
            sb.AppendLine("    cori_idticket INT, ");
            sb.AppendLine("    cori_idtemp INT, ");
            sb.AppendLine("    cori_fecha DATETIME, ");
            sb.AppendLine("    cori_idimpuesto INT, ");
            sb.AppendLine("    cori_impuesto VARCHAR(50), ");
            sb.AppendLine("    cori_m2 INT, ");
            sb.AppendLine("    cori_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    cori_base DECIMAL(12,2), ");
            sb.AppendLine("    cori_baseacumulado DECIMAL(12,2), ");
            sb.AppendLine("    cori_traslado DECIMAL(12,2), ");
            sb.AppendLine("    cori_total DECIMAL(12,2), ");
            sb.AppendLine("    cori_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    cori_baseacumuladom1 DECIMAL(12,2), ");
            sb.AppendLine("    cori_trasladom1 DECIMAL(12,2), ");
            sb.AppendLine("    cori_totalm1 DECIMAL(12,2), ");
            sb.AppendLine("    cori_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    cori_baseacumuladom2 DECIMAL(12,2), ");
            sb.AppendLine("    cori_trasladom2 DECIMAL(12,2), ");
            sb.AppendLine("    cori_totalm2 DECIMAL(12,2), ");
            sb.AppendLine("    cori_idarticulo INT, ");
            sb.AppendLine("    cori_idcliente INT, ");
            sb.AppendLine("    cori_idusuario INT, ");
            sb.AppendLine("    cori_idvendedor INT, ");
            sb.AppendLine("    cori_idcla1 INT, ");
            sb.AppendLine("    cori_idcla2 INT, ");
            sb.AppendLine("    cori_idcortex INT, ");
            sb.AppendLine("    cori_idcortez INT, ");
            sb.AppendLine("    cori_reembolso TINYINT, ");
            sb.AppendLine("    cori_enviado TINYINT, ");
            sb.AppendLine("    KEY cori_idsucursalx (cori_idsucursal, cori_idterminal, cori_idcortex), ");
            sb.AppendLine("    KEY cori_idsucursalz (cori_idsucursal, cori_idterminal, cori_idcortez) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This twin of ta3cortesretenciones adds corr_reembolso just before corr_enviado. Its
            // other columns and both indexes are unchanged.
            sb.AppendLine("DROP TABLE IF EXISTS ta4ccancelretenciones; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta4ccancelretenciones ");
            sb.AppendLine("(");
            sb.AppendLine("    corr_idsucursal INT, ");
            sb.AppendLine("    corr_idterminal INT, ");
            sb.AppendLine("    corr_idticket INT, ");
            sb.AppendLine("    corr_idtemp INT, ");
            sb.AppendLine("    corr_fecha DATETIME, ");
            sb.AppendLine("    corr_idimpuesto INT, ");
            sb.AppendLine("    corr_impuesto VARCHAR(50), ");
            sb.AppendLine("    corr_m2 INT, ");
            sb.AppendLine("    corr_tipocambio DECIMAL(14,4), ");
            sb.AppendLine("    corr_base DECIMAL(12,2), ");
            sb.AppendLine("    corr_retencion DECIMAL(12,2), ");
            sb.AppendLine("    corr_total DECIMAL(12,2), ");
            sb.AppendLine("    corr_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    corr_retencionm1 DECIMAL(12,2), ");
            sb.AppendLine("    corr_totalm1 DECIMAL(12,2), ");
            sb.AppendLine("    corr_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    corr_retencionm2 DECIMAL(12,2), ");
            sb.AppendLine("    corr_totalm2 DECIMAL(12,2), ");
            sb.AppendLine("    corr_idarticulo INT, ");
            sb.AppendLine("    corr_idcliente INT, ");
            sb.AppendLine("    corr_idusuario INT, ");
            sb.AppendLine("    corr_idvendedor INT, ");
            sb.AppendLine("    corr_idcla1 INT, ");
            sb.AppendLine("    corr_idcla2 INT, ");
            sb.AppendLine("    corr_idcortex INT, ");
            sb.AppendLine("    corr_idcortez INT, ");
            sb.AppendLine("    corr_reembolso TINYINT, ");
            sb.AppendLine("    corr_enviado TINYINT, ");
            sb.AppendLine("    KEY corr_idsucursalx (corr_idsucursal, corr_idterminal, corr_idcortex), ");
            sb.AppendLine("    KEY corr_idsucursalz (corr_idsucursal, corr_idterminal, corr_idcortez) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // This twin of ta3cortesformapago adds corf_reembolso just before corf_enviado, and it
            // keeps the text corf_tipocambio column.
            sb.AppendLine("DROP TABLE IF EXISTS ta4ccancelformapago; ");
            sb.AppendLine("CREATE TABLE IF NOT EXISTS ta4ccancelformapago ");
            sb.AppendLine("(");
            sb.AppendLine("    corf_idsucursal INT, ");
            sb.AppendLine("    corf_idterminal INT, ");
            sb.AppendLine("    corf_idticket INT, ");
            sb.AppendLine("    corf_idtemp INT, ");
            sb.AppendLine("    corf_fecha DATETIME, ");
            sb.AppendLine("    corf_idformapago INT, ");
            sb.AppendLine("    corf_idmoneda INT, ");
            sb.AppendLine("    corf_tipocambio VARCHAR(14), ");
            sb.AppendLine("    corf_cantidad DECIMAL(12,2), ");
            sb.AppendLine("    corf_cargo DECIMAL(12,2), ");
            sb.AppendLine("    corf_cantidadm1 DECIMAL(12,2), ");
            sb.AppendLine("    corf_cargom1 DECIMAL(12,2), ");
            sb.AppendLine("    corf_idcortex INT, ");
            sb.AppendLine("    corf_idcortez INT, ");
            sb.AppendLine("    corf_reembolso TINYINT, ");
            sb.AppendLine("    corf_enviado TINYINT, ");
            sb.AppendLine("    KEY corf_idsucursalx (corf_idsucursal, corf_idterminal, corf_idcortex), ");
            sb.AppendLine("    KEY corf_idsucursalz (corf_idsucursal, corf_idterminal, corf_idcortez) ");
            sb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // Every statement above ends in "; " because all of them are joined into one procedure
            // body between InicioMy and FinMy. A missing separator would break the whole script,
            // not just one table.
            sb.Append(ClassC.FinMy("7-02032025"));
            // The procedure must be stored before it can be called. If storing fails, exito stays
            // false and the call is skipped, so an older stored procedure is never run by this
            // method.
            bool exito = ClassC.GuardarSpNubeMy(sb.ToString());
            // When storing succeeds, its true is overwritten by the result of the call. The value
            // returned is therefore that of the last step attempted.
            if (exito)
            {
                // This runs under the same name that was passed to InicioMy at the start. The two
                // strings must be changed together, or the call will run a procedure other than
                // the one just stored.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            // No try or catch appears in this method, so an exception thrown by any of the ClassC
            // calls reaches the caller instead of becoming a false result.
            return exito;
        }
    }
}
