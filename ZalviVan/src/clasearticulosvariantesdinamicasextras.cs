/*
 * Builds SQL text for the articulosvarextras table, which links an article to an input article
 * with a same-price flag, and for its price table articulosvarextrasprecios, keyed by article,
 * input article, sucursal and horario. Most methods only return statement strings for the caller
 * to run; the Leer methods send their query to ClassC, against ClassAb.Clocal or a connection
 * string the caller passes. The DataTable overloads of the two Insert methods turn each row of a
 * table into one INSERT, and the tables read by LeerVarianteAll and LeerVariantePrecioAll from
 * another connection have the columns those overloads read. SiguienteId yields a SET statement
 * whose variable the string id parameter of the Insert methods can carry.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Holds one row of articulosvarextras in its four properties, filled only by the id
    /// constructor; none of the other members read or write these properties.
    /// </summary>
    public class claseArticulosVariantesDinamicasExtras
    {
        public int IdExtra { get; set; }
        public int IdArticulo { get; set; }
        public int IdArticuloInsumo { get; set; }
        /// <summary>
        /// The constructor reads this column with Convert.ToBoolean, while the row overload of
        /// InsertVariante reads the same column with Convert.ToInt32, so the flag ends up as 1 or 0
        /// in the SQL text.
        /// </summary>
        public bool MismoPrecio { get; set; }

        /// <summary>
        /// ClassAb supplies the row check and Clocal, the connection value for the local reads;
        /// ClassC runs every read. Each instance creates its own pair.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        #region Constructores
        public claseArticulosVariantesDinamicasExtras() { }

        /// <summary>
        /// Loads the row whose ave_id equals idextra. If ClassAb.DatatableWhithRows rejects the
        /// result, the constructor returns early and every property keeps its default, so an
        /// unknown id gives IdExtra 0 and MismoPrecio false rather than an exception.
        /// </summary>
        public claseArticulosVariantesDinamicasExtras(int idextra)
        {
            DataTable dt = LeerVariantes(idextra);

            if (!ClassAb.DatatableWhithRows(dt)) { return; }

            // Only the first row is read, since the query filters on a single ave_id.
            IdExtra = Convert.ToInt32(dt.Rows[0]["ave_id"]);
            IdArticulo = Convert.ToInt32(dt.Rows[0]["ave_idarticulo"]);
            IdArticuloInsumo = Convert.ToInt32(dt.Rows[0]["ave_idarticuloinsumo"]);
            MismoPrecio = Convert.ToBoolean(dt.Rows[0]["ave_mismoprecio"]);
        }
        #endregion

        #region Metodos publicos
        /// <summary>
        /// Returns an empty string when the table fails the row check; otherwise it returns one
        /// INSERT per row, in row order, each followed by a line break.
        /// </summary>
        public string InsertVariante(DataTable dt)
        {
            if (!ClassAb.DatatableWhithRows(dt)) { return string.Empty; }

            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in dt.Rows)
            {
                // ave_id is read as text and written unquoted, so the copied row keeps the source
                // id instead of taking a new one.
                String idextra = Convert.ToString(dr["ave_id"]);
                int idarticulo = Convert.ToInt32(dr["ave_idarticulo"]);
                int idarticuloinsumo = Convert.ToInt32(dr["ave_idarticuloinsumo"]);
                // Convert.ToInt32 turns a boolean true into 1 and false into 0, a literal the SQL
                // text can hold.
                int mismoprecio = Convert.ToInt32(dr["ave_mismoprecio"]);

                sb.AppendLine(InsertVariante(idextra, idarticulo, idarticuloinsumo, mismoprecio));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes every value unquoted. idextra is a string so it can hold either a number, as the
        /// row overload passes, or the name of the variable that a SiguienteId statement set
        /// earlier in the same batch.
        /// </summary>
        public string InsertVariante(string idextra, int idarticulo, int idarticuloinsumo, int mismoprecio)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT articulosvarextras (");
            sb.AppendLine("ave_id, ");
            sb.AppendLine("ave_idarticulo, ");
            sb.AppendLine("ave_idarticuloinsumo, ");
            sb.AppendLine("ave_mismoprecio");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},", idextra).AppendLine();
            sb.AppendFormat("{0},", idarticulo).AppendLine();
            sb.AppendFormat("{0},", idarticuloinsumo).AppendLine();
            sb.AppendFormat("{0}", mismoprecio).AppendLine();
            sb.AppendLine(");");

            return sb.ToString();
        }

        /// <summary>
        /// Changes only the same-price flag of the row with this ave_id; mismoprecio goes into the
        /// text verbatim as an integer.
        /// </summary>
        public string UpdateVariantePrecio(int idextra, int mismoprecio)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE articulosvarextras SET ");
            sb.AppendFormat("ave_mismoprecio = {0} ", mismoprecio).AppendLine();
            sb.AppendFormat("WHERE ave_id = {0};", idextra).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Deletes one link by ave_id. Its price rows in articulosvarextrasprecios stay;
        /// DeleteVariantePrecioVar and DeleteVariantePrecioArt build those statements.
        /// </summary>
        public string DeleteVariantes(int idextra)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM articulosvarextras ");
            sb.AppendFormat("WHERE ave_id = {0};", idextra).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Deletes every link of one article, matched on ave_idarticulo rather than ave_id.
        /// </summary>
        public string DeleteVariantesArt(int idarticulo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM articulosvarextras ");
            sb.AppendFormat("WHERE ave_idarticulo = {0};", idarticulo).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Reads all columns of the row with this ave_id from the local connection; the id
        /// constructor depends on this shape.
        /// </summary>
        public DataTable LeerVariantes(int idextra)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulosvarextras ");
            sb.AppendFormat("WHERE ave_id = {0};", idextra).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Joins each link to its input article in zzarticulostouch for the short name and to its
        /// price row. Both joins match on the input article alone, so the WHERE conditions on the
        /// price row's article, input article, sucursal and horario are what narrow the result to
        /// one price per link.
        /// </summary>
        public DataTable LeerVariantes(int idarticulo, int idarticuloinsumo, int idsucursal, int idhorario)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("ave_id, ");
            sb.AppendLine("ave_idarticulo, ");
            sb.AppendLine("ave_idarticuloinsumo, ");
            sb.AppendLine("artt_nombrecorto, ");
            sb.AppendLine("avep_precio ");
            sb.AppendLine("FROM articulosvarextras ");
            sb.AppendLine("INNER JOIN zzarticulostouch ");
            sb.AppendLine("ON ave_idarticuloinsumo = artt_id ");
            sb.AppendLine("INNER JOIN articulosvarextrasprecios ");
            sb.AppendLine("ON ave_idarticuloinsumo = avep_idarticuloinsumo ");
            sb.AppendFormat("WHERE ave_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendFormat("AND avep_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendFormat("AND avep_idarticuloinsumo = {0} ", idarticuloinsumo).AppendLine();
            sb.AppendFormat("AND avep_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND avep_idhorario = {0};", idhorario).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Appends the article filters to the shared BuscarBase query, whose WHERE already fixes
        /// horario 1. There is no sucursal filter, so a link priced differently in several
        /// sucursales comes back once per distinct price, since DISTINCT only merges identical
        /// rows.
        /// </summary>
        public DataTable LeerVariantesArt(int idarticulo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(BuscarBase());
            sb.AppendFormat("AND ave_idarticulo = {0} ", idarticulo).AppendLine();
            // The price join matches on the input article alone; without this condition, prices
            // stored for the same input article under other articles would join in as well.
            sb.AppendFormat("AND avep_idarticulo = {0};", idarticulo).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Returns the SELECT head up to WHERE avep_idhorario = 1, ending in a line break, so
        /// callers can append further conditions that begin with AND.
        /// </summary>
        private string BuscarBase()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT DISTINCT ");
            sb.AppendLine("ave_id, ");
            sb.AppendLine("ave_idarticulo, ");
            sb.AppendLine("ave_idarticuloinsumo, ");
            sb.AppendLine("artt_nombrecorto, ");
            sb.AppendLine("artt_a, ");
            sb.AppendLine("artt_r, ");
            sb.AppendLine("artt_g, ");
            sb.AppendLine("artt_b, ");
            sb.AppendLine("artt_bold, ");
            sb.AppendLine("artt_white, ");
            sb.AppendLine("artt_vernombre, ");
            sb.AppendLine("artt_imagen, ");
            sb.AppendLine("artt_imagenstretch, ");
            sb.AppendLine("avep_precio ");
            sb.AppendLine("FROM articulosvarextras ");
            sb.AppendLine("INNER JOIN zzarticulostouch ");
            sb.AppendLine("ON ave_idarticuloinsumo = artt_id ");
            sb.AppendLine("INNER JOIN articulosvarextrasprecios ");
            sb.AppendLine("ON ave_idarticuloinsumo = avep_idarticuloinsumo ");
            sb.AppendLine("WHERE avep_idhorario = 1 ");

            return sb.ToString();
        }

        /// <summary>
        /// Reads every link of one article, all columns, from the connection named by conexion; the
        /// result has the ave_ columns that InsertVariante(DataTable) reads to rebuild the rows as
        /// INSERT text.
        /// </summary>
        public DataTable LeerVarianteAll(int idarticulo, string conexion)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulosvarextras ");
            sb.AppendFormat("WHERE ave_idarticulo = {0};", idarticulo).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Builds SET variable = highest ave_id plus one, wrapping MAX(ave_id) in the function
        /// named by ClassC.CondicionIf with 0 as its second argument. With ids 1, 2 and 7 the
        /// variable becomes 8; the numbering spans the whole table, not one article.
        /// </summary>
        public string SiguienteId(string idvariante)
        {
            string condicion = ClassC.CondicionIf();

            return "SET " + idvariante + " = (SELECT " + condicion + "(MAX(ave_id), 0) + 1 AS ave_id FROM articulosvarextras);" + Environment.NewLine;
        }

        /// <summary>
        /// Follows the same row-by-row pattern as InsertVariante(DataTable), for price rows; an
        /// empty string comes back when the table fails the row check.
        /// </summary>
        public string InsertVariantePrecio(DataTable dt)
        {
            if (!ClassAb.DatatableWhithRows(dt)) { return string.Empty; }

            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in dt.Rows)
            {
                // avep_id is kept as text and written unquoted, so the source id carries over
                // unchanged.
                String idextra = Convert.ToString(dr["avep_id"]);
                int idarticulo = Convert.ToInt32(dr["avep_idarticulo"]);
                int idarticuloinsumo = Convert.ToInt32(dr["avep_idarticuloinsumo"]);
                int idsucursal = Convert.ToInt32(dr["avep_idsucursal"]);
                int idhorario = Convert.ToInt32(dr["avep_idhorario"]);
                decimal precio = Convert.ToDecimal(dr["avep_precio"]);
                decimal precionuevo = Convert.ToDecimal(dr["avep_precionuevo"]);

                sb.AppendLine(InsertVariantePrecio(idextra, idarticulo, idarticuloinsumo, idsucursal, idhorario, precio, precionuevo));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes one price row. The ids go in unquoted with default formatting, and both prices
        /// with the invariant culture.
        /// </summary>
        public string InsertVariantePrecio(string idextra, int idarticulo, int idarticuloinsumo, int idsucursal, int idhorario, decimal precio, decimal precionuevo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT articulosvarextrasprecios (");
            sb.AppendLine("avep_id, ");
            sb.AppendLine("avep_idarticulo, ");
            sb.AppendLine("avep_idarticuloinsumo, ");
            sb.AppendLine("avep_idsucursal, ");
            sb.AppendLine("avep_idhorario, ");
            sb.AppendLine("avep_precio, ");
            sb.AppendLine("avep_precionuevo");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},", idextra).AppendLine();
            sb.AppendFormat("{0},", idarticulo).AppendLine();
            sb.AppendFormat("{0},", idarticuloinsumo).AppendLine();
            sb.AppendFormat("{0},", idsucursal).AppendLine();
            sb.AppendFormat("{0},", idhorario).AppendLine();
            // The decimals are formatted with the invariant culture, so 12.5 stays "12.5" under
            // any thread culture.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", precio).AppendLine();
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0}", precionuevo).AppendLine();
            sb.AppendLine(");");

            return sb.ToString();
        }

        /// <summary>
        /// Updates avep_precio on every row matching all four keys; avep_precionuevo keeps its
        /// value. The invariant culture keeps the decimal point, so 15.75 is written as 15.75.
        /// </summary>
        public string UpdateVariantePrecio(int idarticulo, int idarticuloinsumo, int idsucursal, int idhorario, decimal precio)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE articulosvarextrasprecios SET ");
            sb.AppendFormat(CultureInfo.InvariantCulture, "avep_precio = {0} ", precio).AppendLine();
            sb.AppendFormat("WHERE avep_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendFormat("AND avep_idarticuloinsumo  = {0} ", idarticuloinsumo).AppendLine();
            sb.AppendFormat("AND avep_idsucursal  = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND avep_idhorario = {0};", idhorario).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Removes all prices of one article across every input article, sucursal and horario.
        /// </summary>
        public string DeleteVariantePrecioArt(int idarticulo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM articulosvarextrasprecios ");
            sb.AppendFormat("WHERE avep_idarticulo = {0};", idarticulo).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Removes price rows by avep_id, the column the insert fills from its idextra argument.
        /// </summary>
        public string DeleteVariantePrecioVar(int idextra)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM articulosvarextrasprecios ");
            sb.AppendFormat("WHERE avep_id = {0};", idextra).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Reads all price rows of one article from a caller-chosen connection, with the avep_
        /// columns that InsertVariantePrecio(DataTable) reads.
        /// </summary>
        public DataTable LeerVariantePrecioAll(int idarticulo, string conexion)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulosvarextrasprecios ");
            sb.AppendFormat("WHERE avep_idarticulo = {0};", idarticulo).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Selects avep_precio for one article, input article, sucursal and horario. The result is
        /// whatever ClassC.LeerDecimalLocal returns for this query, including the case where no row
        /// matches.
        /// </summary>
        public decimal LeerVariantePrecio(int idarticulo, int idarticuloinsumo, int idsucursal, int idhorario)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("avep_precio ");
            sb.AppendLine("FROM articulosvarextrasprecios ");
            sb.AppendFormat("WHERE avep_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendFormat("AND avep_idarticuloinsumo = {0} ", idarticuloinsumo).AppendLine();
            sb.AppendFormat("AND avep_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND avep_idhorario = {0};", idhorario).AppendLine();

            return ClassC.LeerDecimalLocal(sb.ToString());
        }
        #endregion
    }
}
