using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Reads and writes the local copies of the scale tables, zzescalasdeprecioarticulosfija and
    /// zzescalasdeprecioarticulosfijadetalle, and returns the results of the claseConexion Local
    /// helpers.
    /// </summary>
    public class claseEscalasDePrecioFijaLocal
    {
        /// <summary>
        /// Each instance creates its own claseConexion, and every local statement in this class
        /// goes through it.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Holds the escala name only when the int constructor finds a row. Otherwise, and after
        /// the parameterless constructor, it stays empty, never null.
        /// </summary>
        public string Nombre { get; set; } = string.Empty;

        public claseEscalasDePrecioFijaLocal() { }

        /// <summary>
        /// Loads one header row by id and copies only its name. A null table or no match leaves
        /// Nombre empty instead of throwing. If several rows share the id, the first returned row
        /// wins.
        /// </summary>
        public claseEscalasDePrecioFijaLocal(int idescala)
        {
            DataTable Detalle = LeerEscala(idescala);

            if (Detalle != null && Detalle.Rows.Count > 0)
            {
                Nombre = Detalle.Rows[0]["epaf_nombre"].ToString();
            }
        }

        /// <summary>
        /// Adds one local header row with values supplied by the caller. Nothing here checks that
        /// epaf_id is unused or that the name is new, so any such rule rests on the table itself.
        /// </summary>
        public bool InsertEscala(long consecutivo, int idescala, string nombre, int statuss)
        {

            SqlCommand Comando = new SqlCommand("INSERT zzescalasdeprecioarticulosfija " +
                                                "(epaf_consecutivo, " +
                                                "epaf_id, " +
                                                "epaf_nombre, " +
                                                "epaf_status) " +
                                                "VALUES " +
                                                "(@epaf_consecutivo, " +
                                                "@epaf_id, " +
                                                "@epaf_nombre, " +
                                                "@epaf_status)");

            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_nombre", nombre);
            Comando.Parameters.AddWithValue("@epaf_status", statuss);

            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Deletes every local header row with this id. The statement touches only the header
        /// table, so detail rows for the escala stay unless DeleteEscalaDetalle is also called.
        /// </summary>
        public bool DeleteEscala(int IdEscala)
        {

            SqlCommand Comando = new SqlCommand("DELETE FROM zzescalasdeprecioarticulosfija " +
                                                "WHERE epaf_id = @epaf_id");

            Comando.Parameters.AddWithValue("@epaf_id", IdEscala);

            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Returns every column of the header rows with the given id, whatever their status. The
        /// constructor reads Nombre from this result.
        /// </summary>
        public DataTable LeerEscala(int IdEscala)
        {

            string SQLSentence = "SELECT * ";
            SQLSentence += "FROM zzescalasdeprecioarticulosfija ";
            SQLSentence += $"WHERE epaf_id = {IdEscala}";

            return ClassC.LeerTablaLocal(SQLSentence);
        }

        /// <summary>
        /// Lists only headers with epaf_status = 1, sorted by name, so inactive escalas never
        /// appear here even though LeerEscala still finds them by id.
        /// </summary>
        public DataTable LeerEscalas()
        {

            string SQLSentence = "SELECT * ";
            SQLSentence += "FROM zzescalasdeprecioarticulosfija ";
            SQLSentence += "WHERE epaf_status = 1 ";
            SQLSentence += "ORDER BY epaf_nombre ASC";

            return ClassC.LeerTablaLocal(SQLSentence);
        }

        /// <summary>
        /// Asks for the highest epaf_consecutivo in the local header table and returns it as text.
        /// An empty table makes MAX return SQL NULL, so the string then depends on how
        /// LeerStringLocal renders a NULL.
        /// </summary>
        public string LeerUltimaImportacionEscala()
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "MAX(epaf_consecutivo) AS epaf_consecutivo ";
            SQLSentence += "FROM zzescalasdeprecioarticulosfija ";

            return ClassC.LeerStringLocal(SQLSentence, true);
        }


        /// <summary>
        /// Adds one local detail row for an escala, sucursal and articulo. It does not check for an
        /// existing row with the same three keys.
        /// </summary>
        public bool InsertEscalaDetalle(int idescala, int idsucursal, int idarticulo, string precio)
        {

            SqlCommand Comando = new SqlCommand("INSERT zzescalasdeprecioarticulosfijadetalle " +
                                                "(epafd_idescala, " +
                                                "epafd_idsucursal, " +
                                                "epafd_idarticulo, " +
                                                "epafd_precio) " +
                                                "VALUES " +
                                                "(@epafd_idescala, " +
                                                "@epafd_idsucursal, " +
                                                "@epafd_idarticulo, " +
                                                "@epafd_precio)");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@epafd_idarticulo", idarticulo);
            // The price goes in as a string parameter, so the database converts it to the column's
            // type, and whether "12.50" or "12,50" is accepted is decided there.
            Comando.Parameters.AddWithValue("@epafd_precio", precio);

            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes the detail rows of an escala for every sucursal at once, unlike the cloud
        /// overloads, which always narrow by sucursal.
        /// </summary>
        public bool DeleteEscalaDetalle(int idescala)
        {

            SqlCommand Comando = new SqlCommand("DELETE FROM zzescalasdeprecioarticulosfijadetalle " +
                                                "WHERE epafd_idescala = @epafd_idescala");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);

            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Lists one escala's prices for one sucursal, adding the escala name and the article name
        /// and codes, sorted by article name.
        /// </summary>
        public DataTable LeerEscalaDetalleArticulos(int idescala, int idsucursal)
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "epafd_idescala, ";
            SQLSentence += "epafd_idsucursal, ";
            SQLSentence += "epafd_idarticulo, ";
            SQLSentence += "epafd_precio, ";
            SQLSentence += "epaf_nombre, ";
            SQLSentence += "art_nombre, ";
            SQLSentence += "art_codigo, ";
            SQLSentence += "art_codigoalterno ";
            SQLSentence += "FROM zzescalasdeprecioarticulosfijadetalle ";
            // Both joins are INNER JOINs, so a detail row whose escala header or article row is
            // missing is left out of the result.
            SQLSentence += "INNER JOIN zzescalasdeprecioarticulosfija ";
            SQLSentence += "ON epafd_idescala = epaf_id ";
            SQLSentence += "INNER JOIN zzarticulos ";
            SQLSentence += "ON epafd_idarticulo = art_id ";
            SQLSentence += $"WHERE epaf_id = {idescala.ToString()}";
            SQLSentence += $" AND epafd_idsucursal = {idsucursal.ToString()}";
            SQLSentence += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaLocal(SQLSentence);
        }

        /// <summary>
        /// Uses the same column list and joins as LeerEscalaDetalleArticulos but filters by
        /// article: for article 7 at sucursal 2 it returns one row per escala that prices that
        /// article there, sorted by escala name. There is no status filter, so inactive escalas are
        /// included.
        /// </summary>
        public DataTable LeerEscalaDetalleEscalas(int idarticulo, int idsucursal)
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "epafd_idescala, ";
            SQLSentence += "epafd_idsucursal, ";
            SQLSentence += "epafd_idarticulo, ";
            SQLSentence += "epafd_precio, ";
            SQLSentence += "epaf_nombre, ";
            SQLSentence += "art_nombre, ";
            SQLSentence += "art_codigo, ";
            SQLSentence += "art_codigoalterno ";
            SQLSentence += "FROM zzescalasdeprecioarticulosfijadetalle ";
            SQLSentence += "INNER JOIN zzescalasdeprecioarticulosfija ";
            SQLSentence += "ON epafd_idescala = epaf_id ";
            SQLSentence += "INNER JOIN zzarticulos ";
            SQLSentence += "ON epafd_idarticulo = art_id ";
            SQLSentence += $"WHERE art_id = {idarticulo.ToString()}";
            SQLSentence += $" AND epafd_idsucursal = {idsucursal.ToString()}";
            SQLSentence += " ORDER BY epaf_nombre ASC ";

            return ClassC.LeerTablaLocal(SQLSentence);
        }

        /// <summary>
        /// Reads the price of one article in one escala at one sucursal. The statement uses no
        /// join, so it works even if the article row is missing, and what comes back when nothing
        /// matches depends on LeerDecimalLocal.
        /// </summary>
        public decimal LeerPrecioEscalaDet(int idescala, int idsucursal, int idarticulo)
        {

            string SQLSentence = $"SELECT ";
            SQLSentence += $"epafd_precio ";
            SQLSentence += $"FROM zzescalasdeprecioarticulosfijadetalle ";
            SQLSentence += $"WHERE epafd_idescala = { idescala.ToString()}";
            SQLSentence += $" AND epafd_idsucursal = { idsucursal.ToString()}";
            SQLSentence += $" AND epafd_idarticulo = { idarticulo.ToString()}";

            return ClassC.LeerDecimalLocal(SQLSentence);
        }

        /// <summary>
        /// Builds a delete statement for every local detail row of one article across all escalas
        /// and sucursales but does not run it. The caller runs the returned text.
        /// </summary>
        public string DeleteEscalasPreArtCom(int idarticulo)
        {

            // The trailing semicolon and newline let several of these strings be appended into one
            // batch. For article 15 the text is the DELETE with WHERE epafd_idarticulo = 15,
            // followed by "; " and a line break.
            string SQL = string.Format(
                     "DELETE FROM zzescalasdeprecioarticulosfijadetalle " +
                     "WHERE epafd_idarticulo = {0}; " + Environment.NewLine
                     , idarticulo);

            return SQL;
        }
    }

    /// <summary>
    /// Performs the same header and detail operations on the cloud SQL Server tables, which have no
    /// zz prefix, and adds updates, a sequence read and consecutivo handling that the local class
    /// lacks.
    /// </summary>
    public class claseEscalasDePrecioFijaNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEscalasDePrecioFijaNube() { }

        /// <summary>
        /// Adds a cloud header row. The id comes from the caller, which can get one from
        /// SiguienteIdEscala, and the consecutivo can come from SiguienteConsecutivo.
        /// </summary>
        public bool InsertEscala(int idescala, long consecutivo, string nombre, int statuss)
        {

            SqlCommand Comando = new SqlCommand("INSERT escalasdeprecioarticulosfija " +
                                                "(epaf_id, " +
                                                "epaf_consecutivo, " +
                                                "epaf_nombre, " +
                                                "epaf_status) " +
                                                "VALUES " +
                                                "(@epaf_id, " +
                                                "@epaf_consecutivo, " +
                                                "@epaf_nombre, " +
                                                "@epaf_status)");

            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@epaf_nombre", nombre);
            Comando.Parameters.AddWithValue("@epaf_status", statuss);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Renames an escala and stamps it with a new consecutivo in one statement, so a later
        /// LeerModoProtegidoEscala with a lower threshold returns the changed row.
        /// </summary>
        public bool UpdateEscala(int idescala, long consecutivo, string nombre)
        {

            SqlCommand Comando = new SqlCommand("UPDATE escalasdeprecioarticulosfija SET " +
                                                "epaf_consecutivo = @epaf_consecutivo, " +
                                                "epaf_nombre = @epaf_nombre " +
                                                "WHERE epaf_id = @epaf_id");

            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@epaf_nombre", nombre);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Changes only the consecutivo and leaves the name and status as they are, so the header
        /// is returned again by LeerModoProtegidoEscala even when nothing else changed.
        /// </summary>
        public bool UpdateEscala(int idescala, long consecutivo)
        {

            SqlCommand Comando = new SqlCommand("UPDATE escalasdeprecioarticulosfija SET " +
                                                "epaf_consecutivo = @epaf_consecutivo " +
                                                "WHERE epaf_id = @epaf_id");

            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Despite its name, this runs an UPDATE: the row stays, epaf_status becomes 0 and the new
        /// consecutivo is stored. Readers filtering on status = 1 stop seeing the escala, and
        /// readers filtering on consecutivo receive it with status 0. Detail rows are not touched.
        /// </summary>
        public bool DeleteEscala(int idescala, long consecutivo)
        {

            SqlCommand Comando = new SqlCommand("UPDATE escalasdeprecioarticulosfija SET " +
                                                "epaf_consecutivo = @epaf_consecutivo, " +
                                                "epaf_status = 0 " +
                                                "WHERE epaf_id = @epaf_id");

            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Draws the next value from the escalasdeprecioarticulosfijaid sequence. As with any SQL
        /// Server sequence, the value is used up even if the insert that follows is never made.
        /// </summary>
        public int SiguienteIdEscala()
        {

            string SQLSentence = "SELECT NEXT VALUE FOR escalasdeprecioarticulosfijaid";

            return ClassConexion.LeerIntNube(SQLSentence);
        }

        /// <summary>
        /// Reads the largest consecutivo stored in the cloud and adds one. With a maximum of 41 it
        /// returns 42. Soft-deleted rows keep their values, so they still count toward the maximum.
        /// </summary>
        public long SiguienteConsecutivo()
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "MAX(epaf_consecutivo) AS epaf_consecutivo ";
            SQLSentence += "FROM escalasdeprecioarticulosfija ";

            return ClassConexion.LeerLongNube(SQLSentence) + 1;
        }

        /// <summary>
        /// Returns true when at least one active cloud header has exactly this name. A name held
        /// only by escalas with status 0 counts as free, and a null table returns false.
        /// </summary>
        public bool ExisteEscala(string NombreEscala)
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "epaf_nombre ";
            SQLSentence += "FROM escalasdeprecioarticulosfija ";
            SQLSentence += "WHERE epaf_status = 1 ";
            // A null name becomes an empty string, and each single quote is doubled so the name
            // stays inside the SQL literal, turning Kid's into Kid''s.
            SQLSentence += "AND epaf_nombre = '" + (NombreEscala ?? string.Empty).Replace("'", "''") + "'";

            DataTable Datos = ClassConexion.LeerTablaNube(SQLSentence);

            if (Datos != null && Datos.Rows.Count > 0) { return true; }
            return false;
        }

        /// <summary>
        /// Returns every cloud header whose consecutivo is above the given value, both active and
        /// inactive rows.
        /// </summary>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            // The result of TryParse is ignored. When parsing fails, UltimoConsecutivo is 0, so
            // null, empty or "abc" filters with > 0, while "15" returns rows from consecutivo 16
            // upward.
            long.TryParse(Consecutivo, out long UltimoConsecutivo);

            string SQLSentence = "SELECT * ";
            SQLSentence += "FROM escalasdeprecioarticulosfija ";
            SQLSentence += $"WHERE epaf_consecutivo > {UltimoConsecutivo}";

            return ClassConexion.LeerTablaNube(SQLSentence);
        }

        /// <summary>
        /// Adds one cloud detail row with the price passed as text. It does not check for
        /// duplicates.
        /// </summary>
        public bool InsertEscalaDetalle(int idescala, int idsucursal, int idarticulo, string precio)
        {
            SqlCommand Comando = new SqlCommand("INSERT escalasdeprecioarticulosfijadetalle " +
                                                "(epafd_idescala, " +
                                                "epafd_idsucursal, " +
                                                "epafd_idarticulo, " +
                                                "epafd_precio) " +
                                                "VALUES " +
                                                "(@epafd_idescala, " +
                                                "@epafd_idsucursal, " +
                                                "@epafd_idarticulo, " +
                                                "@epafd_precio)");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@epafd_idarticulo", idarticulo);
            Comando.Parameters.AddWithValue("@epafd_precio", precio);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Changes only the price of the detail row found by its three keys. If no row matches,
        /// nothing is inserted, and the return value is whatever EjecutarComandoNube reports for a
        /// statement that affects no rows.
        /// </summary>
        public bool UpdateEscalaDetalle(int idescala, int idsucursal, int idarticulo, string precio)
        {

            SqlCommand Comando = new SqlCommand("UPDATE escalasdeprecioarticulosfijadetalle SET " +
                                                "epafd_precio = @epafd_precio " +
                                                "WHERE epafd_idescala = @epafd_idescala " +
                                                " AND epafd_idsucursal = @epafd_idsucursal " +
                                                " AND epafd_idarticulo = @epafd_idarticulo");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@epafd_idarticulo", idarticulo);
            Comando.Parameters.AddWithValue("@epafd_precio", precio);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Removes the cloud detail rows of an escala for one sucursal only, leaving that escala's
        /// rows at other sucursales in place.
        /// </summary>
        public bool DeleteEscalaDetalle(int idescala, int idsucursal)
        {

            SqlCommand Comando = new SqlCommand("DELETE FROM escalasdeprecioarticulosfijadetalle " +
                                                "WHERE epafd_idescala = @epafd_idescala " +
                                                " AND epafd_idsucursal = @epafd_idsucursal");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Removes at most the detail rows for a single article of one escala at one sucursal.
        /// </summary>
        public bool DeleteEscalaDetalle(int idescala, int idsucursal, int idarticulo)
        {

            SqlCommand Comando = new SqlCommand("DELETE FROM escalasdeprecioarticulosfijadetalle " +
                                                "WHERE epafd_idescala = @epafd_idescala " +
                                                " AND epafd_idsucursal = @epafd_idsucursal " +
                                                " AND epafd_idarticulo = @epafd_idarticulo");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@epafd_idarticulo", idarticulo);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Returns the raw cloud detail rows of an escala for every sucursal, with no joins, so
        /// rows for missing articles are kept.
        /// </summary>
        public DataTable LeerEscalaDetalle(int idescala)
        {

            string SQLSentence = "SELECT * ";
            SQLSentence += "FROM escalasdeprecioarticulosfijadetalle ";
            SQLSentence += $"WHERE epafd_idescala = {idescala.ToString()}";

            return ClassConexion.LeerTablaNube(SQLSentence);
        }

        /// <summary>
        /// Joins the escala name and article data onto one escala's cloud detail rows for one
        /// sucursal. The INNER JOINs drop rows without a matching header or article, and since
        /// there is no ORDER BY the row order is not fixed.
        /// </summary>
        public DataTable LeerEscalaDetalle(int idescala, int idsucursal)
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "epafd_idescala, ";
            SQLSentence += "epafd_idsucursal, ";
            SQLSentence += "epafd_idarticulo, ";
            SQLSentence += "epafd_precio, ";
            SQLSentence += "epaf_nombre, ";
            SQLSentence += "art_nombre, ";
            SQLSentence += "art_codigo, ";
            SQLSentence += "art_codigoalterno ";
            SQLSentence += "FROM escalasdeprecioarticulosfijadetalle ";
            SQLSentence += "INNER JOIN escalasdeprecioarticulosfija ";
            SQLSentence += "ON epafd_idescala = epaf_id ";
            SQLSentence += "INNER JOIN articulos ";
            SQLSentence += "ON epafd_idarticulo = art_id ";
            SQLSentence += $"WHERE epaf_id = {idescala.ToString()}";
            SQLSentence += $" AND epafd_idsucursal = {idsucursal.ToString()}";

            return ClassConexion.LeerTablaNube(SQLSentence);
        }
    }

    /// <summary>
    /// Mirrors claseEscalasDePrecioFijaNube against the cloud MySQL database through the NubeMy
    /// helpers of claseConexion, using MySqlCommand. It has no method that reads a sequence.
    /// </summary>
    public class claseEscalasDePrecioFijaNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEscalasDePrecioFijaNubeMy() { }

        /// <summary>
        /// Takes the same arguments as the SQL Server version, so a caller can send one prepared
        /// header to both cloud stores.
        /// </summary>
        public bool InsertEscala(int idescala, long consecutivo, string nombre, int statuss)
        {

            // An idescala of 0 lets AUTO_INCREMENT give the id.
            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand("INSERT escalasdeprecioarticulosfija " +
                                                "(epaf_id, " +
                                                "epaf_consecutivo, " +
                                                "epaf_nombre, " +
                                                "epaf_status) " +
                                                "VALUES " +
                                                "(@epaf_id, " +
                                                "@epaf_consecutivo, " +
                                                "@epaf_nombre, " +
                                                "@epaf_status)");

            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@epaf_nombre", nombre);
            Comando.Parameters.AddWithValue("@epaf_status", statuss);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Renames a MySQL cloud header and stores a new consecutivo together, in the same way as
        /// the SQL Server overload.
        /// </summary>
        public bool UpdateEscala(int idescala, long consecutivo, string nombre)
        {

            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand("UPDATE escalasdeprecioarticulosfija SET " +
                                                "epaf_consecutivo = @epaf_consecutivo, " +
                                                "epaf_nombre = @epaf_nombre " +
                                                "WHERE epaf_id = @epaf_id");

            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@epaf_nombre", nombre);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Changes only the consecutivo, so the header is returned again by LeerModoProtegidoEscala
        /// for thresholds below the new value.
        /// </summary>
        public bool UpdateEscala(int idescala, long consecutivo)
        {

            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand("UPDATE escalasdeprecioarticulosfija SET " +
                                                "epaf_consecutivo = @epaf_consecutivo " +
                                                "WHERE epaf_id = @epaf_id");

            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Like the SQL Server version, this is an UPDATE that keeps the row, sets epaf_status to 0
        /// and stamps the new consecutivo. Detail rows are left alone.
        /// </summary>
        public bool DeleteEscala(int idescala, long consecutivo)
        {

            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand("UPDATE escalasdeprecioarticulosfija SET " +
                                                "epaf_consecutivo = @epaf_consecutivo, " +
                                                "epaf_status = 0 " +
                                                "WHERE epaf_id = @epaf_id");

            Comando.Parameters.AddWithValue("@epaf_id", idescala);
            Comando.Parameters.AddWithValue("@epaf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Returns the MySQL maximum consecutivo plus one, so a stored maximum of 99 yields 100.
        /// This value is computed separately from the SQL Server one, and nothing here keeps the
        /// two stores' maximums equal.
        /// </summary>
        public long SiguienteConsecutivo()
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "MAX(epaf_consecutivo) AS epaf_consecutivo ";
            SQLSentence += "FROM escalasdeprecioarticulosfija ";

            return ClassConexion.LeerLongNubeMy(SQLSentence) + 1;
        }

        /// <summary>
        /// Checks for an active MySQL header with exactly this name. As in the SQL Server version,
        /// names held only by inactive escalas do not count.
        /// </summary>
        public bool ExisteEscala(string NombreEscala)
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "epaf_nombre ";
            SQLSentence += "FROM escalasdeprecioarticulosfija ";
            SQLSentence += "WHERE epaf_status = 1 ";
            // The name is escaped with MySqlHelper.EscapeString rather than by doubling quotes,
            // because MySQL string literals also treat backslashes as escape characters. A null
            // name becomes an empty string first.
            SQLSentence += $"AND epaf_nombre = '{MySql.Data.MySqlClient.MySqlHelper.EscapeString(NombreEscala ?? string.Empty)}'";

            DataTable Datos = ClassConexion.LeerTablaNubeMy(SQLSentence);

            if (Datos != null && Datos.Rows.Count > 0) { return true; }
            return false;
        }

        /// <summary>
        /// Returns all MySQL cloud headers whose consecutivo is above the given value, including
        /// rows with status 0.
        /// </summary>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            // A string that cannot be parsed leaves the threshold at 0, so the query returns every
            // row whose consecutivo is greater than zero.
            long.TryParse(Consecutivo, out long UltimoConsecutivo);

            string SQLSentence = "SELECT * ";
            SQLSentence += "FROM escalasdeprecioarticulosfija ";
            SQLSentence += $"WHERE epaf_consecutivo > {UltimoConsecutivo}";

            return ClassConexion.LeerTablaNubeMy(SQLSentence);
        }

        /// <summary>
        /// Adds one MySQL detail row. The price is passed as a string and converted by the server
        /// to the column's type.
        /// </summary>
        public bool InsertEscalaDetalle(int idescala, int idsucursal, int idarticulo, string precio)
        {

            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand("INSERT escalasdeprecioarticulosfijadetalle " +
                                                "(epafd_idescala, " +
                                                "epafd_idsucursal, " +
                                                "epafd_idarticulo, " +
                                                "epafd_precio) " +
                                                "VALUES " +
                                                "(@epafd_idescala, " +
                                                "@epafd_idsucursal, " +
                                                "@epafd_idarticulo, " +
                                                "@epafd_precio)");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@epafd_idarticulo", idarticulo);
            Comando.Parameters.AddWithValue("@epafd_precio", precio);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Changes the price of the MySQL detail row found by escala, sucursal and articulo. No row
        /// is created when none matches.
        /// </summary>
        public bool UpdateEscalaDetalle(int idescala, int idsucursal, int idarticulo, string precio)
        {

            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand("UPDATE escalasdeprecioarticulosfijadetalle SET " +
                                                "epafd_precio = @epafd_precio " +
                                                "WHERE epafd_idescala = @epafd_idescala " +
                                                " AND epafd_idsucursal = @epafd_idsucursal " +
                                                " AND epafd_idarticulo = @epafd_idarticulo");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@epafd_idarticulo", idarticulo);
            Comando.Parameters.AddWithValue("@epafd_precio", precio);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Removes the MySQL detail rows of an escala at a single sucursal, leaving other
        /// sucursales untouched.
        /// </summary>
        public bool DeleteEscalaDetalle(int idescala, int idsucursal)
        {

            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM escalasdeprecioarticulosfijadetalle " +
                                                "WHERE epafd_idescala = @epafd_idescala " +
                                                " AND epafd_idsucursal = @epafd_idsucursal");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Removes the MySQL detail rows for one article of one escala at one sucursal.
        /// </summary>
        public bool DeleteEscalaDetalle(int idescala, int idsucursal, int idarticulo)
        {

            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM escalasdeprecioarticulosfijadetalle " +
                                                "WHERE epafd_idescala = @epafd_idescala " +
                                                " AND epafd_idsucursal = @epafd_idsucursal " +
                                                " AND epafd_idarticulo = @epafd_idarticulo");

            Comando.Parameters.AddWithValue("@epafd_idescala", idescala);
            Comando.Parameters.AddWithValue("@epafd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@epafd_idarticulo", idarticulo);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Returns every column of an escala's MySQL detail rows across all sucursales, without
        /// joins.
        /// </summary>
        public DataTable LeerEscalaDetalle(int idescala)
        {

            string SQLSentence = "SELECT * ";
            SQLSentence += "FROM escalasdeprecioarticulosfijadetalle ";
            SQLSentence += $"WHERE epafd_idescala = {idescala.ToString()}";

            return ClassConexion.LeerTablaNubeMy(SQLSentence);
        }

        /// <summary>
        /// Uses the same joins and filters as the SQL Server overload on the MySQL tables. Rows
        /// without a matching header or article are dropped, and without an ORDER BY the row order
        /// is not fixed.
        /// </summary>
        public DataTable LeerEscalaDetalle(int idescala, int idsucursal)
        {

            string SQLSentence = "SELECT ";
            SQLSentence += "epafd_idescala, ";
            SQLSentence += "epafd_idsucursal, ";
            SQLSentence += "epafd_idarticulo, ";
            SQLSentence += "epafd_precio, ";
            SQLSentence += "epaf_nombre, ";
            SQLSentence += "art_nombre, ";
            SQLSentence += "art_codigo, ";
            SQLSentence += "art_codigoalterno ";
            SQLSentence += "FROM escalasdeprecioarticulosfijadetalle ";
            SQLSentence += "INNER JOIN escalasdeprecioarticulosfija ";
            SQLSentence += "ON epafd_idescala = epaf_id ";
            SQLSentence += "INNER JOIN articulos ";
            SQLSentence += "ON epafd_idarticulo = art_id ";
            SQLSentence += $"WHERE epaf_id = {idescala.ToString()}";
            SQLSentence += $" AND epafd_idsucursal = {idsucursal.ToString()}";

            return ClassConexion.LeerTablaNubeMy(SQLSentence);
        }
    }
}
