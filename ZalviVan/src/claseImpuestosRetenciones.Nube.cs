/*
 * Reads and writes tax withholding rows in a remote database. The two classes hold the same SQL:
 * claseImpuestosRetencionesNube runs it as SqlCommand through the *Nube methods of claseConexion,
 * and claseImpuestosRetencionesNubeMy runs it as MySqlCommand through the *NubeMy methods. Each
 * write builds a fresh parameterized command per call and returns the flag from the connection
 * object. The reads build plain SQL text and return it as a DataTable or long. Rows carry a
 * consecutivo number: SiguienteConsecutivo yields one past the stored maximum, and
 * LeerModoProtegidoImpRet returns only rows numbered above a given value.
 */
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// SQL Server variant; every query goes through the *Nube methods of its own claseConexion
    /// instance.
    /// </summary>
    public class claseImpuestosRetencionesNube {
        /// <summary>
        /// Created per instance, so each object of this class has its own connection helper; all
        /// methods here depend on it.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="claseImpuestosRetencionesNube"/>.
        /// </summary>
        public claseImpuestosRetencionesNube() { }

        /// <summary>
        /// Guardar una retencion
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de la retencion</param>
        /// <returns>Verdadero si el proceso se ejecuta correctamente</returns>
        public bool InsertImpuestosRetenciones(long Consecutivo, string Descripcion,
                 string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota,
                 string TipoFactor, int statuss)
        {
            // impr_id is not in the column list, so this insert never sets the row id; only the
            // eight descriptive and control columns are written, in the same order as the
            // placeholders.
            var Comando = new SqlCommand("INSERT impuestosretenciones " +
                                               "(impr_consecutivo,  " +
                                                "impr_descripcion,  " +
                                                "impr_clavesat, " +
                                                "impr_descripcionsat, " +
                                                "impr_tasa, " +
                                                "impr_tasaocuota, " +
                                                "impr_tipofactor, " +
                                                "impr_status) " +
                                         "VALUES " +
                                               "(@impr_consecutivo,  " +
                                                 "@impr_descripcion,  " +
                                                 "@impr_clavesat, " +
                                                 "@impr_descripcionsat, " +
                                                 "@impr_tasa, " +
                                                 "@impr_tasaocuota, " +
                                                 "@impr_tipofactor, " +
                                                 "@impr_status) ");
            // Parameters are bound by name, so each AddWithValue name must match a placeholder
            // exactly; the SQL type is inferred from the .NET value, e.g. long Consecutivo becomes
            // a bigint parameter and the string Tasa a text parameter.
            Comando.Parameters.AddWithValue("@impr_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@impr_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@impr_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@impr_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@impr_tasa", Tasa);
            Comando.Parameters.AddWithValue("@impr_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@impr_tipofactor", TipoFactor);
            // The status is only written on insert; UpdateImpuestosRetenciones has no status
            // argument and leaves impr_status as it was.
            Comando.Parameters.AddWithValue("@impr_status", statuss);
            // The result is whatever EjecutarComandoNube reports for the command.
            return ClassConexion.EjecutarComandoNube(Comando);
        }//Cerrar InsertImpuestosRetenciones

        /// <summary>
        /// Actualizar una retencion
        /// </summary>
        /// <param name="IdImpuesto">Id del impuesto</param>
        /// <returns>Verdadero si el proceso se ejecuta correctamente</returns>
        public bool UpdateImpuestosRetenciones(long Consecutivo, int IdImpuesto, string Descripcion, 
                                               string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota,
                                               string TipoFactor)
        {
            // Rewrites every descriptive column and the consecutivo of the row whose impr_id
            // matches; if no row has that id, nothing changes. Changing the consecutivo also
            // changes which later LeerModoProtegidoImpRet calls return this row.
            var Comando = new SqlCommand("UPDATE impuestosretenciones SET " +
                                                "impr_consecutivo = @impr_consecutivo, " +
                                                "impr_descripcion = @impr_descripcion, " +
                                                "impr_clavesat = @impr_clavesat, " +
                                                "impr_descripcionsat = @impr_descripcionsat, " +
                                                "impr_tasa = @impr_tasa, " +
                                                "impr_tasaocuota = @impr_tasaocuota, " +
                                                "impr_tipofactor = @impr_tipofactor " +
                                        "WHERE impr_id = @impr_id");
            Comando.Parameters.AddWithValue("@impr_consecutivo", Consecutivo);
            // @impr_id is added out of textual order; binding is by name, so its position among
            // the parameters does not matter.
            Comando.Parameters.AddWithValue("@impr_id", IdImpuesto);
            Comando.Parameters.AddWithValue("@impr_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@impr_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@impr_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@impr_tasa", Tasa);
            Comando.Parameters.AddWithValue("@impr_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@impr_tipofactor", TipoFactor);
            // Passes the finished command to the same executor used by the insert.
            return ClassConexion.EjecutarComandoNube(Comando);
        }//Cerrar UpdateImpuestosRetenciones

        /// <summary>
        /// Leer el siguiente consecutivo
        /// </summary>
        /// <returns>Retorna el consecutivo</returns>
        public long SiguienteConsecutivo() {
            // SiguienteConsecutivo computes the next number from existing data: it takes the
            // highest stored impr_consecutivo and adds one.
            string sql = "SELECT ";
            sql += "MAX(impr_consecutivo) AS impr_consecutivo ";
            sql += "FROM impuestosretenciones ";
            // The +1 is applied in C# to the long returned by LeerLongNube; e.g. a stored maximum
            // of 27 yields 28.
            return ClassConexion.LeerLongNube(sql) + 1;
        }//Cerrar SiguienteConsecutivo

        /// <summary>
        /// Leer las retenciones del articulo
        /// </summary>
        /// <param name="idarticulo">Id del articulo</param>
        /// <returns></returns>
        public DataTable LeerArticulosRetencionesTabla(int idarticulo)
        {
            //Leer las retenciones
            string sql = "SELECT * ";
            // This query reads the article-to-withholding link table, not impuestosretenciones,
            // and filters only by article; unlike the local LeerArticulosRetenciones there is no
            // branch condition.
            sql += "FROM articulosretenciones ";
            // idarticulo is an int, so the concatenated text holds only digits and an optional
            // minus sign; e.g. 42 gives WHERE artr_idarticulo = 42.
            sql += "WHERE artr_idarticulo = " + idarticulo;
            return ClassConexion.LeerTablaNube(sql);
        }//Cerrar LeerArticulosRetencionesTabla

        /// <summary>
        /// Leer las retenciones posteriores al consecutivo del modo protegio
        /// </summary>
        /// <returns>Tabla con las retenciones</returns>
        public DataTable LeerModoProtegidoImpRet(string Consecutivo)
        {
            // TryParse leaves ValorConsecutivo at 0 when Consecutivo is null, empty or not
            // numeric, so such input selects every row with a consecutivo above 0. For example,
            // "15" returns rows numbered 16 and up.
            long.TryParse(Consecutivo, out long ValorConsecutivo);
            string sql = "SELECT * ";
            sql += "FROM impuestosretenciones ";
            // The comparison is strict, so the row whose number equals the given consecutivo is
            // excluded.
            sql += "WHERE impr_consecutivo > " + ValorConsecutivo;
            // Result table comes straight from LeerTablaNube.
            return ClassConexion.LeerTablaNube(sql);
        }//Cerrar LeerModoProtegidoImpRet

    }//Cerrar claseImpuestosRetencionesNube

    /// <summary>
    /// MySQL variant with the same method signatures and SQL text; commands go through the *NubeMy
    /// methods instead.
    /// </summary>
    public class claseImpuestosRetencionesNubeMy
    {
        /// <summary>
        /// Objeto de la clase conexion
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="claseImpuestosRetencionesNubeMy"/>.
        /// </summary>
        public claseImpuestosRetencionesNubeMy() { }

        /// <summary>
        /// Guardar una retencion
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de la retencion</param>
        /// <returns>Verdadero si el proceso se ejecuta correctamente</returns>
        public bool InsertImpuestosRetenciones(long Consecutivo, string Descripcion,
                 string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota,
                 string TipoFactor, int statuss)
        {
            // The text matches the SQL Server insert; both SQL Server and MySQL accept INSERT
            // without INTO, so the same statement runs on either.
            var Comando = new MySqlCommand("INSERT impuestosretenciones " +
                                               "(impr_consecutivo,  " +
                                                "impr_descripcion,  " +
                                                "impr_clavesat, " +
                                                "impr_descripcionsat, " +
                                                "impr_tasa, " +
                                                "impr_tasaocuota, " +
                                                "impr_tipofactor, " +
                                                "impr_status) " +
                                         "VALUES " +
                                               "(@impr_consecutivo,  " +
                                                 "@impr_descripcion,  " +
                                                 "@impr_clavesat, " +
                                                 "@impr_descripcionsat, " +
                                                 "@impr_tasa, " +
                                                 "@impr_tasaocuota, " +
                                                 "@impr_tipofactor, " +
                                                 "@impr_status) ");
            // MySqlCommand also uses the @ prefix for named parameters, so the names match the SQL
            // Server variant.
            Comando.Parameters.AddWithValue("@impr_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@impr_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@impr_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@impr_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@impr_tasa", Tasa);
            Comando.Parameters.AddWithValue("@impr_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@impr_tipofactor", TipoFactor);
            // As in the SQL Server class, status is set only here and never by the update.
            Comando.Parameters.AddWithValue("@impr_status", statuss);
            // Uses the MySQL executor; the returned flag comes from EjecutarComandoNubeMy.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }//Cerrar InsertImpuestosRetenciones

        /// <summary>
        /// Actualizar una retencion
        /// </summary>
        /// <param name="IdImpuesto">Id del impuesto</param>
        /// <returns>Verdadero si el proceso se ejecuta correctamente</returns>
        public bool UpdateImpuestosRetenciones(long Consecutivo, int IdImpuesto, string Descripcion,
                                               string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota,
                                               string TipoFactor)
        {
            // Same update as the SQL Server class: all descriptive columns plus consecutivo,
            // matched by impr_id.
            var Comando = new MySqlCommand("UPDATE impuestosretenciones SET " +
                                                "impr_consecutivo = @impr_consecutivo, " +
                                                "impr_descripcion = @impr_descripcion, " +
                                                "impr_clavesat = @impr_clavesat, " +
                                                "impr_descripcionsat = @impr_descripcionsat, " +
                                                "impr_tasa = @impr_tasa, " +
                                                "impr_tasaocuota = @impr_tasaocuota, " +
                                                "impr_tipofactor = @impr_tipofactor " +
                                        "WHERE impr_id = @impr_id");
            Comando.Parameters.AddWithValue("@impr_consecutivo", Consecutivo);
            // Added second but bound by name like the rest.
            Comando.Parameters.AddWithValue("@impr_id", IdImpuesto);
            Comando.Parameters.AddWithValue("@impr_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@impr_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@impr_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@impr_tasa", Tasa);
            Comando.Parameters.AddWithValue("@impr_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@impr_tipofactor", TipoFactor);
            // Runs on the MySQL connection.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }//Cerrar UpdateImpuestosRetenciones

        /// <summary>
        /// Leer el siguiente consecutivo
        /// </summary>
        /// <returns>Retorna el consecutivo</returns>
        public long SiguienteConsecutivo()
        {
            // Same MAX-plus-one rule as the SQL Server class, read through the MySQL helper.
            string sql = "SELECT ";
            sql += "MAX(impr_consecutivo) AS impr_consecutivo ";
            sql += "FROM impuestosretenciones ";
            // E.g. a stored maximum of 40 returns 41.
            return ClassConexion.LeerLongNubeMy(sql) + 1;
        }//Cerrar SiguienteConsecutivo

        /// <summary>
        /// Leer impuesto retenciones del articulo
        /// </summary>
        /// <param name="idarticulo">Id del articulo</param>
        /// <returns></returns>
        public DataTable LeerArticulosRetencionesTabla(int idarticulo)
        {
            //Leer las retenciones
            string sql = "SELECT * ";
            // Reads the link table by article id only, with no branch filter.
            sql += "FROM articulosretenciones ";
            // An int argument, so the built text is numeric only, e.g. 7 gives WHERE
            // artr_idarticulo = 7.
            sql += "WHERE artr_idarticulo = " + idarticulo;
            return ClassConexion.LeerTablaNubeMy(sql);
        }//Cerrar LeerArticulosRetencionesTabla

        /// <summary>
        /// Leer las retenciones posteriores al consecutivo del modo protegio
        /// </summary>
        /// <returns>Tabla con las retenciones</returns>
        public DataTable LeerModoProtegidoImpRet(string Consecutivo)
        {
            // Non-numeric or null input falls back to 0, which makes the query return every row
            // numbered above 0.
            long.TryParse(Consecutivo, out long ValorConsecutivo);
            string sql = "SELECT * ";
            sql += "FROM impuestosretenciones ";
            // Strictly greater, so a caller passing the last consecutivo it already holds receives
            // only rows numbered after it.
            sql += "WHERE impr_consecutivo > " + ValorConsecutivo;
            // Table returned as produced by LeerTablaNubeMy.
            return ClassConexion.LeerTablaNubeMy(sql);
        }//Cerrar LeerModoProtegidoImpRet

    }//Cerrar claseImpuestosRetencionesNubeMy

}//Cerrar ZalviVan
