/*
 * Builds and reads MySQL statement text for pending tickets, which are kept in three tables:
 * headers in ticketspendientes, their lines in ticketspendientesdetalle, and line-to-tax links in
 * ticketspendientesdetivasimp. The read methods hand their query to ClassC and return the
 * DataTable or string it gives back. The insert and delete methods only return statement text,
 * which the caller must run. Both InsertDetTicPendiente overloads walk a table of lines and turn
 * each row into one INSERT through InsertDetTicPendienteBase. They then add one
 * InsertTicPenImpuesto statement for every tax row that shares that line's idtemp. Lines and their
 * taxes are tied together only by ticket id, terminal and idtemp, so those three values must agree
 * across every statement a caller runs together.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        #region Properties
        #endregion

        #region Operacion
        /// <summary>
        /// Reads every pending ticket in the date range through connection c, newest first.
        /// </summary>
        public DataTable LeerTicketsPendientesLoc(DateTime fechainicio, DateTime fechafin, string c) {
            // The query is assembled as plain text. AppendLine puts each clause on its own line,
            // so the clauses stay apart even where a fragment has no trailing space.
            StringBuilder sbCommand = new StringBuilder();
            // SELECT * returns every column of ticketspendientes. The DataTable's columns
            // therefore follow the table definition, and a column added to the table appears in
            // the result without any change here.
            sbCommand.AppendLine("SELECT * ");
            // Only the header table is read. The lines of each ticket live in
            // ticketspendientesdetalle and are fetched separately with LeerDetTicPendiente.
            sbCommand.AppendLine("FROM ticketspendientes ");
            // Only the date part of each bound is used. The start compares from 00:00:00 of its
            // day, and the end is stretched to 23:59:59, so both days are included whatever time
            // the DateTime values carry. A start value taken at 15:30 still matches a ticket
            // stamped 08:00 that day. A start later than the end returns no rows.
            sbCommand.AppendFormat("WHERE (ticp_fecha BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            // This closing parenthesis pairs with the one opened in the WHERE line, so the two
            // bounds form one grouped condition. Because the end bound carries a time of day, an
            // end value taken at any hour still reaches that day's last second.
            sbCommand.AppendFormat("AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            // The sort is on the full stamp, so tickets within the same day also come newest
            // first. Rows with exactly equal stamps have no fixed order between them.
            sbCommand.AppendLine("ORDER BY ticp_fecha DESC;");
            // The finished text and c are passed to ClassC.LeerDataTable, and this method returns
            // its DataTable without touching it.
            return ClassC.LeerDataTable(sbCommand.ToString(), c);
        }
        /// <summary>
        /// Same range and order as LeerTicketsPendientesLoc, limited to tickets whose ticp_cobrado
        /// is 0.
        /// </summary>
        public DataTable LeerTicketsPendientesNoCobrados(DateTime fechainicio, DateTime fechafin, string c) {
            // The text is built the same way as in LeerTicketsPendientesLoc, with one extra
            // condition placed ahead of the date range.
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT * ");
            sbCommand.AppendLine("FROM ticketspendientes ");
            // Only rows whose ticp_cobrado is exactly 0 pass. A row holding NULL there is dropped
            // as well, because in SQL a comparison with NULL is never true.
            sbCommand.AppendLine("WHERE ticp_cobrado = 0 ");
            // WHERE has already been used, so the range starts with AND. The parentheses keep the
            // BETWEEN bounds together as a single condition next to ticp_cobrado.
            sbCommand.AppendFormat("AND (ticp_fecha BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            // The end bound is built just as in LeerTicketsPendientesLoc, so both methods return
            // the same set of days for the same arguments.
            sbCommand.AppendFormat("AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            sbCommand.AppendLine("ORDER BY ticp_fecha DESC;");
            // The result comes from the same reader and connection argument as the full listing.
            // It is that listing minus the rows whose ticp_cobrado is not 0.
            return ClassC.LeerDataTable(sbCommand.ToString(), c);
        }
        /// <summary>
        /// A pending ticket is addressed by its id together with its terminal, so the same id saved
        /// from another terminal is not matched.
        /// </summary>
        public string LeerComentariosTicketPendiente(int idrecibo, int idterminal, string c) {
            // Only one column is selected, so the reader below returns a single string value
            // rather than a table.
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT ");
            sbCommand.AppendLine("ticp_comentarios ");
            sbCommand.AppendLine("FROM ticketspendientes ");
            // idrecibo is matched against ticp_id. The line methods further down write and read
            // this same value as detp_idpendiente, which is how a header and its lines correspond.
            sbCommand.AppendFormat("WHERE ticp_id = {0} ", idrecibo).AppendLine();
            // Without the terminal condition, the same ticket id saved on two terminals would
            // match two rows.
            sbCommand.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            // What LeerDataString gives back when no row matches, or when the column is NULL, is
            // decided inside that call and not by this method.
            return ClassC.LeerDataString(sbCommand.ToString(), c);
        }
        /// <summary>
        /// Same id and terminal lookup as the comments reader, returning ticp_nombreticket instead.
        /// </summary>
        public string LeerReferenciaTicketPendiente(int idrecibo, int idterminal, string c) {
            // This method is built like LeerComentariosTicketPendiente and differs only in the
            // selected column.
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT ");
            // Only ticp_nombreticket is selected. A caller that needs both the comments and this
            // value makes two calls with the same id and terminal pair.
            sbCommand.AppendLine("ticp_nombreticket ");
            sbCommand.AppendLine("FROM ticketspendientes ");
            sbCommand.AppendFormat("WHERE ticp_id = {0} ", idrecibo).AppendLine();
            sbCommand.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            // The single value is returned through LeerDataString, exactly as in the comments
            // reader.
            return ClassC.LeerDataString(sbCommand.ToString(), c);
        }
        /// <summary>
        /// Reads the whole table with no date or terminal filter. It goes through LeerTablaServer
        /// rather than a passed connection.
        /// </summary>
        public DataTable LeerTicketsPendientes4_08112022() {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT * ");
            // With no WHERE clause and no ORDER BY, every pending header on every terminal and
            // every date comes back, in whatever order the server returns them.
            sbCommand.AppendLine("FROM ticketspendientes;");
            // No connection argument is taken. The text alone goes to ClassC.LeerTablaServer,
            // unlike the date-range methods above, which also pass c.
            return ClassC.LeerTablaServer(sbCommand.ToString());
        }
        /// <summary>
        /// Builds the script without running anything. It holds one INSERT for every row of dtDet,
        /// followed by one tax INSERT for each matching dtDetImp row. All lines go under the given
        /// receipt and terminal. Source columns use the ctd_ prefix for lines and ticdai_ for
        /// taxes. An empty dtDet yields an empty string.
        /// </summary>
        public string InsertDetTicPendiente(int idrecibo, int idterminal, DataTable dtDet, DataTable dtDetImp) {
            // One builder collects the whole script, so the statements appear in the order the
            // lines are read from dtDet.
            StringBuilder sbCommand = new StringBuilder();
            // Rows are visited in dtDet's current row order, and that order decides statement
            // order. The stored detp_posicion, which comes from ctd_posicion, plays no part in it.
            // A row whose RowState is Deleted throws when its columns are read.
            foreach (DataRow dr in dtDet.Rows) {
                // Convert.ToInt32 and Convert.ToDecimal throw on DBNull, so every column read this
                // way must hold a value. Columns read with ToString turn DBNull into an empty
                // string instead.
                int IdArticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                int IdEscalaPrecio = Convert.ToInt32(dr["ctd_idescalaprecio"]);
                // Quantities and amounts stay as the text ToString produces and are passed on as
                // strings. They become numbers only when MySQL converts the quoted literal to the
                // column type.
                string Cantidad = dr["ctd_cantidad"].ToString();
                // The source and target names differ here: ctd_artumvimpre is stored as detp_um,
                // and ctd_artumvimpre2 as detp_um2. This mapping is visible only in this overload.
                string UM = dr["ctd_artumvimpre"].ToString();
                string Cantidad2 = dr["ctd_cantidad2"].ToString();
                string UM2 = dr["ctd_artumvimpre2"].ToString();
                // ctd_artumvclave is stored as detp_claveum, and ctd_artclavesat as
                // detp_claveprodser.
                string ClaveUm = dr["ctd_artumvclave"].ToString();
                string ClaveProdSer = dr["ctd_artclavesat"].ToString();
                // Codigo, CodigoAlterno and Descripcion are read through ClassAb.StringDataRow
                // rather than ToString. The detp_ overload reads the same three values with plain
                // ToString.
                string Codigo = ClassAb.StringDataRow(dr, "ctd_codigo");
                string CodigoAlterno = ClassAb.StringDataRow(dr, "ctd_codigoalterno");
                string Descripcion = ClassAb.StringDataRow(dr, "ctd_descripcion");
                string costom1 = dr["ctd_costom1"].ToString();
                string margen = dr["ctd_margen"].ToString();
                string descuentoporciento = dr["ctd_descuentoporciento"].ToString();
                // If ctd_m2 holds a decimal or double, Convert.ToInt32 rounds it half to even, so
                // 2.5 becomes 2 and 3.5 becomes 4 before it is written.
                int m2 = Convert.ToInt32(dr["ctd_m2"]);
                // tipocambio is the one non-id value kept as a number. It is written unquoted in
                // the INSERT, unlike the text amounts around it.
                decimal tipocambio = Convert.ToDecimal(dr["ctd_tipocambio"]);
                string precioplano = dr["ctd_precioplano"].ToString();
                string importeplano = dr["ctd_importeplano"].ToString();
                string costo = dr["ctd_costo"].ToString();
                string precio = dr["ctd_precio"].ToString();
                string preciounitario = dr["ctd_preciounitario"].ToString();
                string importe = dr["ctd_importe"].ToString();
                string importeunitario = dr["ctd_importeunitario"].ToString();
                string descuento = dr["ctd_descuento"].ToString();
                string descuentounitario = dr["ctd_descuentounitario"].ToString();
                string descuentoimporte = dr["ctd_descuentoimporte"].ToString();
                string descuentoimporteunitario = dr["ctd_descuentoimporteunitario"].ToString();
                string ivas = dr["ctd_ivas"].ToString();
                string ieps = dr["ctd_ieps"].ToString();
                string retisr = dr["ctd_retisr"].ToString();
                string retiva = dr["ctd_retiva"].ToString();
                // The local name is retieps, but the source column is ctd_retiep and the target is
                // detp_retiep. The same short form holds for the m1 and m2 variants below.
                string retieps = dr["ctd_retiep"].ToString();
                // The m1 group repeats the base amounts with an m1 suffix, and the m2 group
                // further down does the same. Each value is passed in the position that matches
                // its detp_ column in InsertDetTicPendienteBase.
                string precioplanom1 = dr["ctd_precioplanom1"].ToString();
                string importeplanom1 = dr["ctd_importeplanom1"].ToString();
                string preciom1 = dr["ctd_preciom1"].ToString();
                string preciounitariom1 = dr["ctd_preciounitariom1"].ToString();
                string importem1 = dr["ctd_importem1"].ToString();
                string importeunitariom1 = dr["ctd_importeunitariom1"].ToString();
                string descuentom1 = dr["ctd_descuentom1"].ToString();
                string descuentounitariom1 = dr["ctd_descuentounitariom1"].ToString();
                string descuentoimportem1 = dr["ctd_descuentoimportem1"].ToString();
                string descuentoimporteunitariom1 = dr["ctd_descuentoimporteunitariom1"].ToString();
                string ivasm1 = dr["ctd_ivasm1"].ToString();
                string iepsm1 = dr["ctd_iepsm1"].ToString();
                string retisrm1 = dr["ctd_retisrm1"].ToString();
                string retivam1 = dr["ctd_retivam1"].ToString();
                string retiepsm1 = dr["ctd_retiepm1"].ToString();
                string precioplanom2 = dr["ctd_precioplanom2"].ToString();
                string importeplanom2 = dr["ctd_importeplanom2"].ToString();
                string costom2 = dr["ctd_costom2"].ToString();
                string preciom2 = dr["ctd_preciom2"].ToString();
                string preciounitariom2 = dr["ctd_preciounitariom2"].ToString();
                string importem2 = dr["ctd_importem2"].ToString();
                string importeunitariom2 = dr["ctd_importeunitariom2"].ToString();
                string descuentom2 = dr["ctd_descuentom2"].ToString();
                string descuentounitariom2 = dr["ctd_descuentounitariom2"].ToString();
                string descuentoimportem2 = dr["ctd_descuentoimportem2"].ToString();
                string descuentoimporteunitariom2 = dr["ctd_descuentoimporteunitariom2"].ToString();
                string ivasm2 = dr["ctd_ivasm2"].ToString();
                string iepsm2 = dr["ctd_iepsm2"].ToString();
                string retisrm2 = dr["ctd_retisrm2"].ToString();
                string retivam2 = dr["ctd_retivam2"].ToString();
                string retiepsm2 = dr["ctd_retiepm2"].ToString();
                // idtemp is read as an int, so the filter below gets a bare number. A line with
                // idtemp 7 produces the filter text ticdai_idtemp = 7.
                int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                // posicion and subposicion are copied as given. LeerDetTicPendiente later sorts by
                // them, so these two values decide the order in which the lines are read back.
                int posicion = Convert.ToInt32(dr["ctd_posicion"]);
                int subposicion = Convert.ToInt32(dr["ctd_subposicion"]);
                int idvariante = Convert.ToInt32(dr["ctd_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(dr["ctd_idvarianteconsin"]);
                int varidarticulopater = Convert.ToInt32(dr["ctd_varidarticulopater"]);
                int varidarticuloinv = Convert.ToInt32(dr["ctd_varidarticuloinv"]);
                int varidarticuloimpuestos = Convert.ToInt32(dr["ctd_varidarticuloimpuestos"]);
                // cobrar and the ids that follow are copied unchanged. Nothing here checks their
                // range or whether the ids exist.
                int cobrar = Convert.ToInt32(dr["ctd_cobrar"]);
                int idtalla = Convert.ToInt32(dr["ctd_idtalla"]);
                int idobjetoimpuesto = Convert.ToInt32(dr["ctd_idobjetoimpuesto"]);
                int tipopreciomayoreo = Convert.ToInt32(dr["ctd_tipopreciomayoreo"]);
                // Every generated statement ends in ';', so the appended pieces form one
                // multi-statement script. Each line's INSERT comes before the INSERTs of its own
                // taxes.
                sbCommand.AppendLine(InsertDetTicPendienteBase(idrecibo, idterminal, IdArticulo, IdEscalaPrecio, Cantidad, UM, Cantidad2, UM2,
                    ClaveUm, ClaveProdSer, Codigo, CodigoAlterno, Descripcion, costom1, margen, descuentoporciento, m2, tipocambio,
                    precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario,
                    descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps, precioplanom1, importeplanom1, preciom1, preciounitariom1,
                    importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, 
                    retisrm1, retivam1, retiepsm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, 
                    descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2,
                    idtemp, posicion, subposicion, idvariante, idvarianteconsin, varidarticulopater, varidarticuloinv, varidarticuloimpuestos,
                    cobrar, idtalla, idobjetoimpuesto, tipopreciomayoreo));
                // Tax rows are linked to a line only through the temporary id, not by row
                // position. Rows in dtDetImp whose ticdai_idtemp matches no line are never
                // written. If two lines share an idtemp, each of them appends the same tax rows
                // again.
                foreach(DataRow drimp in dtDetImp.Select("ticdai_idtemp = " + idtemp.ToString())) {
                    // DataTable.Select returns the matching rows as an array. When nothing
                    // matches, the array is empty and the loop never runs, so a line with no tax
                    // rows gets only its own INSERT.
                    int idtempimp = Convert.ToInt32(drimp["ticdai_idtemp"]);
                    // The tax id is copied unchanged into tpdai_idimpuesto.
                    int idimpuesto = Convert.ToInt32(drimp["ticdai_idimpuesto"]);
                    // idtempimp equals idtemp, because the rows were selected by it. For example,
                    // a line with idtemp 3 and two tax rows yields one detail INSERT followed by
                    // two tax INSERTs, each carrying tpdai_idtemp 3.
                    sbCommand.AppendLine(InsertTicPenImpuesto(idrecibo, idterminal, idtempimp, idimpuesto));
                }
            }
            // The script is returned without being run. Running it, and any transaction around the
            // detail and tax INSERTs, is left to the caller.
            return sbCommand.ToString();
        }
        /// <summary>
        /// Same script as the overload above, but for rows already in the stored shape (detp_ and
        /// tpdai_ columns). Each line carries its own pending id and terminal, so one call can
        /// write lines for several tickets.
        /// </summary>
        public string InsertDetTicPendiente(DataTable dtDet, DataTable dtDetImp) {
            // The builder is filled line by line exactly as in the ctd_ overload, so the statement
            // order again follows dtDet's row order.
            StringBuilder sbCommand = new StringBuilder();
            foreach (DataRow dr in dtDet.Rows) {
                // The receipt and terminal are taken per row here, and the same pair is reused for
                // that row's tax INSERTs.
                int idrecibo = Convert.ToInt32(dr["detp_idpendiente"]);
                int idterminal = Convert.ToInt32(dr["detp_idterminal"]);
                // Apart from the two ids above, these reads mirror the ctd_ overload, but the
                // source column names here match the detp_ target columns one to one.
                int IdArticulo = Convert.ToInt32(dr["detp_idarticulo"]);
                int IdEscalaPrecio = Convert.ToInt32(dr["detp_idescalaprecio"]);
                string Cantidad = dr["detp_cantidad"].ToString();
                string UM = dr["detp_um"].ToString();
                string Cantidad2 = dr["detp_cantidad2"].ToString();
                string UM2 = dr["detp_um2"].ToString();
                string ClaveUm = dr["detp_claveum"].ToString();
                string ClaveProdSer = dr["detp_claveprodser"].ToString();
                // Codigo, CodigoAlterno and Descripcion use plain ToString here, so a DBNull value
                // becomes an empty string and is stored as ''.
                string Codigo = dr["detp_codigo"].ToString();
                string CodigoAlterno = dr["detp_codigoalterno"].ToString();
                string Descripcion = dr["detp_descripcion"].ToString();
                string costom1 = dr["detp_costom1"].ToString();
                string margen = dr["detp_margen"].ToString();
                string descuentoporciento = dr["detp_descuentoporciento"].ToString();
                // m2 and tipocambio are converted with Convert just as in the other overload, so
                // both must hold values in every row of dtDet.
                int m2 = Convert.ToInt32(dr["detp_m2"]);
                decimal tipocambio = Convert.ToDecimal(dr["detp_tipocambio"]);
                string precioplano = dr["detp_precioplano"].ToString();
                string importeplano = dr["detp_importeplano"].ToString();
                string costo = dr["detp_costo"].ToString();
                string precio = dr["detp_precio"].ToString();
                string preciounitario = dr["detp_preciounitario"].ToString();
                string importe = dr["detp_importe"].ToString();
                string importeunitario = dr["detp_importeunitario"].ToString();
                string descuento = dr["detp_descuento"].ToString();
                string descuentounitario = dr["detp_descuentounitario"].ToString();
                string descuentoimporte = dr["detp_descuentoimporte"].ToString();
                string descuentoimporteunitario = dr["detp_descuentoimporteunitario"].ToString();
                string ivas = dr["detp_ivas"].ToString();
                string ieps = dr["detp_ieps"].ToString();
                string retisr = dr["detp_retisr"].ToString();
                string retiva = dr["detp_retiva"].ToString();
                string retieps = dr["detp_retiep"].ToString();
                string precioplanom1 = dr["detp_precioplanom1"].ToString();
                string importeplanom1 = dr["detp_importeplanom1"].ToString();
                string preciom1 = dr["detp_preciom1"].ToString();
                string preciounitariom1 = dr["detp_preciounitariom1"].ToString();
                string importem1 = dr["detp_importem1"].ToString();
                string importeunitariom1 = dr["detp_importeunitariom1"].ToString();
                string descuentom1 = dr["detp_descuentom1"].ToString();
                string descuentounitariom1 = dr["detp_descuentounitariom1"].ToString();
                string descuentoimportem1 = dr["detp_descuentoimportem1"].ToString();
                string descuentoimporteunitariom1 = dr["detp_descuentoimporteunitariom1"].ToString();
                string ivasm1 = dr["detp_ivasm1"].ToString();
                string iepsm1 = dr["detp_iepsm1"].ToString();
                string retisrm1 = dr["detp_retisrm1"].ToString();
                string retivam1 = dr["detp_retivam1"].ToString();
                string retiepsm1 = dr["detp_retiepm1"].ToString();
                string precioplanom2 = dr["detp_precioplanom2"].ToString();
                string importeplanom2 = dr["detp_importeplanom2"].ToString();
                string costom2 = dr["detp_costom2"].ToString();
                string preciom2 = dr["detp_preciom2"].ToString();
                string preciounitariom2 = dr["detp_preciounitariom2"].ToString();
                string importem2 = dr["detp_importem2"].ToString();
                string importeunitariom2 = dr["detp_importeunitariom2"].ToString();
                string descuentom2 = dr["detp_descuentom2"].ToString();
                string descuentounitariom2 = dr["detp_descuentounitariom2"].ToString();
                string descuentoimportem2 = dr["detp_descuentoimportem2"].ToString();
                string descuentoimporteunitariom2 = dr["detp_descuentoimporteunitariom2"].ToString();
                string ivasm2 = dr["detp_ivasm2"].ToString();
                string iepsm2 = dr["detp_iepsm2"].ToString();
                string retisrm2 = dr["detp_retisrm2"].ToString();
                string retivam2 = dr["detp_retivam2"].ToString();
                string retiepsm2 = dr["detp_retiepm2"].ToString();
                // Reading detp_idtemp back and reusing it keeps each copied line and its copied
                // tax rows linked by the same idtemp as in the source rows.
                int idtemp = Convert.ToInt32(dr["detp_idtemp"]);
                int posicion = Convert.ToInt32(dr["detp_posicion"]);
                int subposicion = Convert.ToInt32(dr["detp_subposicion"]);
                int idvariante = Convert.ToInt32(dr["detp_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(dr["detp_idvarianteconsin"]);
                int varidarticulopater = Convert.ToInt32(dr["detp_varidarticulopater"]);
                int varidarticuloinv = Convert.ToInt32(dr["detp_varidarticuloinv"]);
                int varidarticuloimpuestos = Convert.ToInt32(dr["detp_varidarticuloimpuestos"]);
                int cobrar = Convert.ToInt32(dr["detp_cobrar"]);
                int idtalla = Convert.ToInt32(dr["detp_idtalla"]);
                int idobjetoimpuesto = Convert.ToInt32(dr["detp_idobjetoimpuesto"]);
                int tipopreciomayoreo = Convert.ToInt32(dr["detp_tipopreciomayoreo"]);
                sbCommand.AppendLine(InsertDetTicPendienteBase(idrecibo, idterminal, IdArticulo, IdEscalaPrecio, Cantidad, UM, Cantidad2, UM2,
                    ClaveUm, ClaveProdSer, Codigo, CodigoAlterno, Descripcion, costom1, margen, descuentoporciento, m2, tipocambio,
                    precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario,
                    descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps, precioplanom1, importeplanom1, preciom1, preciounitariom1,
                    importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1,
                    retisrm1, retivam1, retiepsm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2,
                    descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2,
                    idtemp, posicion, subposicion, idvariante, idvarianteconsin, varidarticulopater, varidarticuloinv, varidarticuloimpuestos,
                    cobrar, idtalla, idobjetoimpuesto, tipopreciomayoreo));
                // Matching is on tpdai_idtemp alone, while the ticket and terminal come from the
                // line row. When dtDet holds lines of several tickets, each idtemp in dtDetImp
                // must belong to only one of them, or a line picks up another ticket's taxes.
                foreach (DataRow drimp in dtDetImp.Select("tpdai_idtemp = " + idtemp.ToString())) {
                    // Only the idtemp and the tax id are taken from the tax row. Its own
                    // tpdai_idpendiente and tpdai_idterminal are never read, and the line's pair
                    // is used instead.
                    int idtempimp = Convert.ToInt32(drimp["tpdai_idtemp"]);
                    int idimpuesto = Convert.ToInt32(drimp["tpdai_idimpuesto"]);
                    // For example, copying a line with detp_idpendiente 12, detp_idterminal 2 and
                    // detp_idtemp 5 gives tax INSERTs with the values 12, 2, 5 and the tax id.
                    sbCommand.AppendLine(InsertTicPenImpuesto(idrecibo, idterminal, idtempimp, idimpuesto));
                }
            }
            // As with the other overload, the text is only returned, and an empty dtDet yields an
            // empty string.
            return sbCommand.ToString();
        }
        /// <summary>
        /// Builds a single INSERT for one line of ticketspendientesdetalle. Most amounts arrive as
        /// text and are written as quoted literals, leaving conversion to the column types to
        /// MySQL. The ids, m2 and tipocambio are written unquoted.
        /// </summary>
        public string InsertDetTicPendienteBase(int idrecibo, int idterminal, int IdArticulo, int IdEscalaPrecio, string Cantidad, string UM, 
            string Cantidad2, string UM2, string ClaveUm, string ClaveProdSer, string Codigo, string CodigoAlterno, 
            string Descripcion, string costom1, string margen, string descuentoporciento, int m2, decimal tipocambio, 
            string precioplano, string importeplano, string costo, string precio, string preciounitario, string importe, 
            string importeunitario, string descuento, string descuentounitario, string descuentoimporte, string descuentoimporteunitario, 
            string ivas, string ieps, string retisr, string retiva, string retieps, string precioplanom1, string importeplanom1, 
            string preciom1, string preciounitariom1, string importem1, string importeunitariom1, string descuentom1, string descuentounitariom1, 
            string descuentoimportem1, string descuentoimporteunitariom1, string ivasm1, string iepsm1, string retisrm1, string retivam1, 
            string retiepsm1, string precioplanom2, string importeplanom2, string costom2, string preciom2, string preciounitariom2, 
            string importem2, string importeunitariom2, string descuentom2, string descuentounitariom2, string descuentoimportem2,
            string descuentoimporteunitariom2, string ivasm2, string iepsm2, string retisrm2, string retivam2, string retiepsm2,
            int idtemp, int posicion, int subposicion, int idvariante, int idvarianteconsin, int varidarticulopater,
                    int varidarticuloinv, int varidarticuloimpuestos, int cobrar, int idtalla, int idobjetoimpuesto, 
                    int tipopreciomayoreo) {
            // The statement is built one column per line, so each value below can be checked
            // against the column name in the same position above.
            StringBuilder sbCommand = new StringBuilder();
            // MySQL accepts INSERT without INTO. No ON DUPLICATE clause is added, so a clash with
            // a unique key makes the statement fail.
            sbCommand.AppendLine("INSERT ticketspendientesdetalle (");
            sbCommand.AppendLine("detp_idpendiente, ");
            sbCommand.AppendLine("detp_idterminal, ");
            sbCommand.AppendLine("detp_idarticulo, ");
            sbCommand.AppendLine("detp_idescalaprecio, ");
            sbCommand.AppendLine("detp_cantidad, ");
            sbCommand.AppendLine("detp_um, ");
            sbCommand.AppendLine("detp_cantidad2, ");
            sbCommand.AppendLine("detp_um2, ");
            sbCommand.AppendLine("detp_claveum, ");
            sbCommand.AppendLine("detp_claveprodser, ");
            sbCommand.AppendLine("detp_codigo, ");
            // detp_codigoalterno has no space after its comma, but the line break from AppendLine
            // still separates it from the next name.
            sbCommand.AppendLine("detp_codigoalterno,");
            sbCommand.AppendLine("detp_descripcion, ");
            sbCommand.AppendLine("detp_costom1, ");
            sbCommand.AppendLine("detp_margen, ");
            sbCommand.AppendLine("detp_descuentoporciento, ");
            sbCommand.AppendLine("detp_m2, ");
            sbCommand.AppendLine("detp_tipocambio, ");
            sbCommand.AppendLine("detp_precioplano, ");
            sbCommand.AppendLine("detp_importeplano, ");
            sbCommand.AppendLine("detp_costo, ");
            sbCommand.AppendLine("detp_precio, ");
            sbCommand.AppendLine("detp_preciounitario, ");
            sbCommand.AppendLine("detp_importe, ");
            sbCommand.AppendLine("detp_importeunitario, ");
            sbCommand.AppendLine("detp_descuento, ");
            sbCommand.AppendLine("detp_descuentounitario, ");
            sbCommand.AppendLine("detp_descuentoimporte, ");
            sbCommand.AppendLine("detp_descuentoimporteunitario, ");
            sbCommand.AppendLine("detp_ivas, ");
            sbCommand.AppendLine("detp_ieps, ");
            sbCommand.AppendLine("detp_retisr, ");
            sbCommand.AppendLine("detp_retiva, ");
            sbCommand.AppendLine("detp_retiep, ");
            sbCommand.AppendLine("detp_precioplanom1, ");
            sbCommand.AppendLine("detp_importeplanom1, ");
            sbCommand.AppendLine("detp_preciom1, ");
            sbCommand.AppendLine("detp_preciounitariom1, ");
            sbCommand.AppendLine("detp_importem1, ");
            sbCommand.AppendLine("detp_importeunitariom1, ");
            sbCommand.AppendLine("detp_descuentom1, ");
            sbCommand.AppendLine("detp_descuentounitariom1, ");
            sbCommand.AppendLine("detp_descuentoimportem1, ");
            sbCommand.AppendLine("detp_descuentoimporteunitariom1, ");
            sbCommand.AppendLine("detp_ivasm1, ");
            sbCommand.AppendLine("detp_iepsm1, ");
            sbCommand.AppendLine("detp_retisrm1, ");
            sbCommand.AppendLine("detp_retivam1, ");
            sbCommand.AppendLine("detp_retiepm1, ");
            sbCommand.AppendLine("detp_precioplanom2, ");
            sbCommand.AppendLine("detp_importeplanom2, ");
            sbCommand.AppendLine("detp_costom2, ");
            sbCommand.AppendLine("detp_preciom2, ");
            sbCommand.AppendLine("detp_preciounitariom2, ");
            sbCommand.AppendLine("detp_importem2, ");
            sbCommand.AppendLine("detp_importeunitariom2, ");
            sbCommand.AppendLine("detp_descuentom2, ");
            sbCommand.AppendLine("detp_descuentounitariom2, ");
            sbCommand.AppendLine("detp_descuentoimportem2, ");
            sbCommand.AppendLine("detp_descuentoimporteunitariom2, ");
            sbCommand.AppendLine("detp_ivasm2, ");
            sbCommand.AppendLine("detp_iepsm2, ");
            sbCommand.AppendLine("detp_retisrm2, ");
            sbCommand.AppendLine("detp_retivam2, ");
            sbCommand.AppendLine("detp_retiepm2, ");
            sbCommand.AppendLine("detp_idtemp, ");
            sbCommand.AppendLine("detp_posicion, ");
            sbCommand.AppendLine("detp_subposicion, ");
            sbCommand.AppendLine("detp_idvariante, ");
            sbCommand.AppendLine("detp_idvarianteconsin, ");                   
            sbCommand.AppendLine("detp_varidarticulopater, ");
            sbCommand.AppendLine("detp_varidarticuloinv, ");
            sbCommand.AppendLine("detp_varidarticuloimpuestos, ");
            sbCommand.AppendLine("detp_cobrar,");
            sbCommand.AppendLine("detp_idtalla,");
            sbCommand.AppendLine("detp_idobjetoimpuesto,");
            // The final column name has no comma, and the VALUES list that follows must end the
            // same way.
            sbCommand.AppendLine("detp_tipopreciomayoreo");
            // The VALUES list below must keep the same order and count as the column list above. A
            // column added to one list and not the other shifts every later value into the wrong
            // column or makes the statement fail.
            sbCommand.AppendLine(") VALUES (");
            // The ids are formatted as plain integers without quotes, for example 15.
            sbCommand.AppendFormat("{0},", idrecibo).AppendLine();
            sbCommand.AppendFormat("{0},", idterminal).AppendLine();
            sbCommand.AppendFormat("{0},", IdArticulo).AppendLine();
            sbCommand.AppendFormat("{0},", IdEscalaPrecio).AppendLine();
            // Text and amount values are quoted and passed through Texto. An empty or
            // DBNull-derived string is stored as '', never as NULL.
            sbCommand.AppendFormat("'{0}',", Texto(Cantidad)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(UM)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(Cantidad2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(UM2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(ClaveUm)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(ClaveProdSer)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(Codigo)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(CodigoAlterno)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(Descripcion)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(costom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(margen)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentoporciento)).AppendLine();
            // m2 goes in unquoted as an int, for example 4.
            sbCommand.AppendFormat("{0},", m2).AppendLine();
            // tipocambio is written unquoted in its decimal form, which keeps the value's scale,
            // so 17.2500 is written as 17.2500.
            sbCommand.AppendFormat("{0},", tipocambio).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(precioplano)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importeplano)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(costo)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(precio)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(preciounitario)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importe)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importeunitario)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuento)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentounitario)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentoimporte)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentoimporteunitario)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(ivas)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(ieps)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retisr)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retiva)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retieps)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(precioplanom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importeplanom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(preciom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(preciounitariom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importem1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importeunitariom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentounitariom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentoimportem1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentoimporteunitariom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(ivasm1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(iepsm1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retisrm1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retivam1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retiepsm1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(precioplanom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importeplanom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(costom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(preciom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(preciounitariom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importem2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importeunitariom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentounitariom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentoimportem2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuentoimporteunitariom2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(ivasm2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(iepsm2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retisrm2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retivam2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(retiepsm2)).AppendLine();
            // This is the value tax rows store in tpdai_idtemp to refer back to this line. It must
            // equal the idtemp passed to InsertTicPenImpuesto for the line's taxes.
            sbCommand.AppendFormat("'{0}',", idtemp).AppendLine();
            // From posicion through tipopreciomayoreo, every value is an unquoted int.
            sbCommand.AppendFormat("{0},", posicion).AppendLine();
            sbCommand.AppendFormat("{0},", subposicion).AppendLine();
            sbCommand.AppendFormat("{0},", idvariante).AppendLine();
            sbCommand.AppendFormat("{0},", idvarianteconsin).AppendLine();
            sbCommand.AppendFormat("{0},", varidarticulopater).AppendLine();
            sbCommand.AppendFormat("{0},", varidarticuloinv).AppendLine();
            sbCommand.AppendFormat("{0},", varidarticuloimpuestos).AppendLine();
            sbCommand.AppendFormat("{0},", cobrar).AppendLine();
            sbCommand.AppendFormat("{0},", idtalla).AppendLine();
            sbCommand.AppendFormat("{0},", idobjetoimpuesto).AppendLine();
            // The last value has no trailing comma. When appending a column, add the comma here
            // and leave it off the new last value.
            sbCommand.AppendFormat("{0}", tipopreciomayoreo).AppendLine();
            // The closing parenthesis and semicolon end this statement, so several results of this
            // method can be joined into one script, as the two overloads above do.
            sbCommand.AppendLine(");");
            return sbCommand.ToString();
        }
        /// <summary>
        /// Fills only the columns listed. detp_idterminal and every tax, discount, exchange-rate
        /// and variant column are left to the table's defaults. Lines written this way are found by
        /// LeerDetTicPendiente only when that default terminal matches the one asked for.
        /// </summary>
        public string InsertDetTicPendienteStrTemp4_08112022(int idrecibo, int idarticulo, int idescalaprecio, string cantidad, string um, string cantidad2, 
            string um2, string claveum, string claveprodser, string codigo, string codigoalterno, string descripcion, string descuento, 
            string precio, string importe, string costom1, string margen, int posicion) {
            // The statement is built the same way as in InsertDetTicPendienteBase, but with a much
            // shorter column list.
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("INSERT ticketspendientesdetalle (");
            // Only eighteen columns are listed. detp_idtemp is not among them, so a line written
            // here gets the table's default idtemp, and InsertTicPenImpuesto rows cannot be
            // matched to it by a value chosen in this method.
            sbCommand.AppendLine("detp_idpendiente, ");
            sbCommand.AppendLine("detp_idarticulo, ");
            sbCommand.AppendLine("detp_idescalaprecio, ");
            sbCommand.AppendLine("detp_cantidad, ");
            sbCommand.AppendLine("detp_um, ");
            sbCommand.AppendLine("detp_cantidad2, ");
            sbCommand.AppendLine("detp_um2, ");
            sbCommand.AppendLine("detp_claveum, ");
            sbCommand.AppendLine("detp_claveprodser, ");
            sbCommand.AppendLine("detp_codigo, ");
            sbCommand.AppendLine("detp_codigoalterno,");
            sbCommand.AppendLine("detp_descripcion, ");
            // The column order here differs from InsertDetTicPendienteBase: descuento comes before
            // precio and importe, and costom1 and margen follow them. The VALUES list below keeps
            // this local order.
            sbCommand.AppendLine("detp_descuento, ");
            sbCommand.AppendLine("detp_precio, ");
            sbCommand.AppendLine("detp_importe, ");
            sbCommand.AppendLine("detp_costom1, ");
            sbCommand.AppendLine("detp_margen, ");
            // detp_subposicion is not set, so lines written this way sort by posicion and then by
            // the table's default subposicion.
            sbCommand.AppendLine("detp_posicion");
            sbCommand.AppendLine(") VALUES (");
            sbCommand.AppendFormat("{0},", idrecibo).AppendLine();
            sbCommand.AppendFormat("{0},", idarticulo).AppendLine();
            sbCommand.AppendFormat("{0},", idescalaprecio).AppendLine();
            // Text values are quoted and passed through Texto, as in the full insert.
            sbCommand.AppendFormat("'{0}',", Texto(cantidad)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(um)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(cantidad2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(um2)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(claveum)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(claveprodser)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(codigo)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(codigoalterno)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descripcion)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(descuento)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(precio)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(importe)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(costom1)).AppendLine();
            sbCommand.AppendFormat("'{0}',", Texto(margen)).AppendLine();
            // posicion is the last value and carries no comma, matching the last column name.
            sbCommand.AppendFormat("{0}", posicion).AppendLine();
            sbCommand.AppendLine(");");
            return sbCommand.ToString();
        }
        /// <summary>
        /// Removes every line of one ticket on one terminal and returns the statement text only. It
        /// touches ticketspendientesdetalle alone. Rows in ticketspendientesdetivasimp for the same
        /// ticket are not removed by this statement.
        /// </summary>
        public string BorrarDetTicPendiente(int idrecibo, int idterminal) {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("DELETE FROM ticketspendientesdetalle ");
            // Both filters are required, so a line with the same ticket id on another terminal is
            // kept.
            sbCommand.AppendFormat("WHERE detp_idpendiente = {0} ", idrecibo).AppendLine();
            sbCommand.AppendFormat("AND detp_idterminal = {0};", idterminal).AppendLine();
            // When replacing a ticket's lines, this must run before the INSERT script. Run
            // afterwards, it would remove the new lines too, since they share the same id and
            // terminal.
            return sbCommand.ToString();
        }
        /// <summary>
        /// Filters by id alone, so it removes the lines with that id on every terminal.
        /// </summary>
        public string BorrarDetTicPendiente4_08112022(int idrecibo) {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("DELETE FROM ticketspendientesdetalle ");
            // For example, if two terminals both hold lines for ticket 8, this removes the lines
            // of both.
            sbCommand.AppendFormat("WHERE detp_idpendiente = {0};", idrecibo).AppendLine();
            return sbCommand.ToString();
        }
        /// <summary>
        /// Lines come back in position order, with subposicion ordering the entries that share a
        /// position.
        /// </summary>
        public DataTable LeerDetTicPendiente(int idrecibo, int idterminal, string c) {
            // The filters match the pair that InsertDetTicPendienteBase writes into
            // detp_idpendiente and detp_idterminal.
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT * ");
            sbCommand.AppendLine("FROM ticketspendientesdetalle ");
            // Lines inserted with idrecibo 10 and idterminal 3 are read back only by passing those
            // same two values.
            sbCommand.AppendFormat("WHERE detp_idpendiente = {0} ", idrecibo).AppendLine();
            sbCommand.AppendFormat("AND detp_idterminal = {0} ",idterminal).AppendLine();
            sbCommand.AppendLine("ORDER BY ");
            // For example, rows with posicion and subposicion (2,1), (1,2) and (1,1) come back as
            // (1,1), (1,2), (2,1).
            sbCommand.AppendLine("detp_posicion ASC, ");
            sbCommand.AppendLine("detp_subposicion ASC;");
            // This uses the same reader and connection argument as the header queries at the top.
            return ClassC.LeerDataTable(sbCommand.ToString(), c);
        }
        /// <summary>
        /// There is no terminal filter and no ORDER BY. Lines from every terminal with this id are
        /// returned in no guaranteed order.
        /// </summary>
        public DataTable LeerDetTicPendiente4_08112022(int idrecibo) {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT * ");
            sbCommand.AppendLine("FROM ticketspendientesdetalle ");
            // SELECT * brings back every detp_ column, including detp_idterminal, so the caller
            // can tell which terminal each line came from.
            sbCommand.AppendFormat("WHERE detp_idpendiente = {0};", idrecibo).AppendLine();
            // This goes through LeerTablaServer with no connection argument, as
            // LeerTicketsPendientes4_08112022 does.
            return ClassC.LeerTablaServer(sbCommand.ToString());
        }
        /// <summary>
        /// Links one line, through its temporary id, to one tax id for the given ticket and
        /// terminal. A line with several taxes needs one of these statements per tax.
        /// </summary>
        public string InsertTicPenImpuesto(int idrecibo, int idterminal, int idtemp, int idimpuesto) {
            StringBuilder sbCommand = new StringBuilder();
            // Only four columns are written. The row ties a ticket, a terminal and a line's idtemp
            // to one tax id.
            sbCommand.AppendLine("INSERT ticketspendientesdetivasimp (");
            sbCommand.AppendLine("tpdai_idpendiente, ");
            sbCommand.AppendLine("tpdai_idterminal, ");
            sbCommand.AppendLine("tpdai_idtemp, ");
            sbCommand.AppendLine("tpdai_idimpuesto");
            sbCommand.AppendLine(") VALUES (");
            sbCommand.AppendFormat("{0},", idrecibo).AppendLine();
            sbCommand.AppendFormat("{0},", idterminal).AppendLine();
            // idtemp must equal the detp_idtemp of the line written in the same script. Both
            // overloads above pass the value read from a tax row that was selected by that same
            // idtemp.
            sbCommand.AppendFormat("{0},", idtemp).AppendLine();
            // idimpuesto is the last value and has no trailing comma.
            sbCommand.AppendFormat("{0}", idimpuesto).AppendLine();
            sbCommand.AppendLine(");");
            // Nothing here checks for an existing link, so calling this twice with the same four
            // values produces two identical INSERTs.
            return sbCommand.ToString();
        }
        #endregion
    }
}
