using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalviVan
{
    /// <summary>
    /// Local catalogue of withholdings in the zz-prefixed tables. Rows arrive already numbered: the
    /// caller supplies both the id and the sequence number, so ids here mirror the cloud ids rather
    /// than being generated locally.
    /// </summary>
    public class claseImpuestosRetencionesLocal
    {
        private claseConexion ClassC = new claseConexion();

        public string Descripcion { get; set; } = string.Empty;
        public string ClaveSat { get; set; } = string.Empty;
        public string DescripcionSat { get; set; } = string.Empty;
        public string Tasa { get; set; } = string.Empty;
        public string TasaoCuota { get; set; } = string.Empty;
        public string TipoFactor { get; set; } = string.Empty;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="claseImpuestosRetencionesLocal"/>.
        /// </summary>
        public claseImpuestosRetencionesLocal()
        {
        }

        /// <summary>
        /// Se inicializa con el id de retenciones
        /// </summary>
        /// <param name="IdRetencion">Id del retencion</param>
        public claseImpuestosRetencionesLocal(int IdRetencion)
        {
            //Leer la retencion
            var Tabla = LeerRetenciones(IdRetencion);
            //Si la tabla no es nula
            if (Tabla != null)
            {
                //Por cada fila de la tabla
                foreach (DataRow Fila in Tabla.Rows)
                {
                    // If the id is not found the properties keep their empty-string defaults.
                    // Every column is read as text, so a numeric rate arrives in whatever string
                    // form the database returns.
                    Descripcion = Fila["impr_descripcion"].ToString();
                    ClaveSat = Fila["impr_clavesat"].ToString();
                    DescripcionSat = Fila["impr_descripcionsat"].ToString();
                    // Tasa is kept as text, so a caller that needs a number must parse it and
                    // choose the culture for the decimal separator.
                    Tasa = Fila["impr_tasa"].ToString();
                    TasaoCuota = Fila["impr_tasaocuota"].ToString();
                    TipoFactor = Fila["impr_tipofactor"].ToString();
                }//Cerrar foreach (DataRow Fila in Tabla.Rows)
            }//Cerrar if (Tabla != null)
        }

        //************************************RETENCIONES

        /// <summary>
        /// Guarda una Retencion
        /// </summary>
        /// <param name="IdRetencion">Id de la retencion</param>
        /// <returns>Verdadero si el proceso se ejecuta correctamente</returns>
        public bool InsertRetenciones(long Consecutivo, int IdRetencion, string Descripcion, string ClaveSat,
                                string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor, int Statuss)
        {
            // Both impr_id and impr_consecutivo are written explicitly so the local copy keeps the
            // same id and sequence number as the cloud row it came from. Inserting an id that
            // already exists fails or duplicates depending on the table's keys.
            var Comando = new SqlCommand("INSERT zzimpuestosretenciones " +
                                               "(impr_consecutivo,  " +
                                                "impr_id,  " +
                                                "impr_descripcion,  " +
                                                "impr_clavesat, " +
                                                "impr_descripcionsat, " +
                                                "impr_tasa, " +
                                                "impr_tasaocuota, " +
                                                "impr_tipofactor, " +
                                                "impr_status) " +
                                         "VALUES " +
                                               "(@impr_consecutivo,  " +
                                                 "@impr_id,  " +
                                                 "@impr_descripcion,  " +
                                                 "@impr_clavesat, " +
                                                 "@impr_descripcionsat, " +
                                                 "@impr_tasa, " +
                                                 "@impr_tasaocuota, " +
                                                 "@impr_tipofactor, " +
                                                 "@impr_status)");
            // The sequence number stored here is what LeerUltimaImportacion later reads back as
            // the high-water mark for the next import.
            Comando.Parameters.AddWithValue("@impr_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@impr_id", IdRetencion);
            Comando.Parameters.AddWithValue("@impr_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@impr_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@impr_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@impr_tasa", Tasa);
            Comando.Parameters.AddWithValue("@impr_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@impr_tipofactor", TipoFactor);
            // Only rows with status 1 are listed or joined to products, so another status hides a
            // withholding without deleting it.
            Comando.Parameters.AddWithValue("@impr_status", Statuss);
            return ClassC.EjecutarComandoLocal(Comando);
        }//Cerrar InsertRetenciones

        /// <summary>
        /// Eliminar una Retencion
        /// </summary>
        /// <param name="idretencion">Id de la retencion</param>
        /// <returns>Verdadero si el proceso se ejecuta correctamente</returns>
        public bool DeleteRetenciones(int idretencion)
        {
            // Rows in zzarticulosretenciones that point to this id are not removed here. They stop
            // appearing in LeerArticulosRetenciones only because the inner join no longer finds a
            // match.
            var Comando = new SqlCommand("DELETE FROM zzimpuestosretenciones " +
                                                "WHERE impr_id = @impr_id");

            Comando.Parameters.AddWithValue("@impr_id", idretencion);
            return ClassC.EjecutarComandoLocal(Comando);
        }//Cerrar DeleteRetenciones

        /// <summary>
        /// Obtiene el listado de retenciones
        /// </summary>
        /// <returns>Tabla con la lista</returns>
        public DataTable ListaRetenciones()
        {
            // Only active withholdings, with status 1, are listed.
            string sql = "SELECT * ";
            sql += "FROM zzimpuestosretenciones ";
            sql += "WHERE impr_status = 1 ";
            // The sort is on impr_tasa, so whether "0.10" comes before "0.04" depends on that
            // column's type in the database, not on this code.
            sql += "ORDER BY impr_tasa ASC";
            return ClassC.LeerTablaLocal(sql);
        }//Cerrar ListaRetenciones

        /// <summary>
        /// Lee una retencion por su id
        /// </summary>
        /// <param name="idretencion">Id de la retencion</param>
        /// <returns>Tabla con la retencion</returns>
        public DataTable LeerRetenciones(int idretencion)
        {
            string sql = "SELECT * ";
            sql += "FROM zzimpuestosretenciones ";
            // The id is an int, so concatenating it into the SQL cannot inject text.
            sql += "WHERE impr_id = " + idretencion;
            return ClassC.LeerTablaLocal(sql);
        }//Cerrar LeerRetenciones

        /// <summary>
        /// Leer las retenciones por ids
        /// </summary>
        /// <param name="idretenciones">Ids de las retenciones separados por coma</param>
        /// <returns>Tabla Objeto de dats table</returns>
        public DataTable LeerRetencionesPorIds(string idretenciones)
        {
            //Solo se aceptan ids numericos
            var Ids = (idretenciones ?? string.Empty).Split(',')
                                                     .Select(Id => Id.Trim())
                                                     .Where(Id => long.TryParse(Id, out _));
            // Non-numeric entries are dropped before the SQL is built, so only digits and an
            // optional sign reach the IN list. For example "3, x, 7" becomes "3,7".
            string sql = "SELECT * ";
            sql += "FROM zzimpuestosretenciones ";
            // When no id survives the filter the statement ends in "IN()", so callers should not
            // pass an empty or all-invalid list.
            sql += "WHERE impr_id IN(" + string.Join(",", Ids) + ")";
            return ClassC.LeerTablaLocal(sql);
        }//Cerrar LeerRetencionesPorIds

        //******************************Tabla pivote de Articulos y Retenciones

        /// <summary>
        /// Sentencia sql para guardar la retencion de un producto
        /// </summary>
        /// <param name="IdArticulo">Id del articulo</param>
        /// <param name="IdSucursal">Id de la sucursal</param>
        /// <param name="IdRetencion">Id de la retencion</param>
        /// <returns>string con la sentencia</returns>
        public string InsertArticuloRetencionStr(int IdArticulo, int IdSucursal, int IdRetencion)
        {
            // This returns SQL text instead of running it, so the caller can batch several
            // statements. Each ends in ";" plus a newline to keep the batch valid when strings are
            // joined. The values are ints, so formatting cannot inject text.
            return string.Format("INSERT zzarticulosretenciones " +
                                       "(artr_idarticulo, " +
                                        "artr_idsucursal, " +
                                        "artr_idretencion) " +
                                 "VALUES " +
                                       "(" +
                                        "{0}, " +
                                        "{1}, " +
                                        "{2} " +
                                        ");" + Environment.NewLine, IdArticulo, IdSucursal, IdRetencion);
        }//Cerrar InsertArticuloRetencionStr

        /// <summary>
        /// Sentencia sql para borrar las retenciones de un producto
        /// </summary>
        /// <param name="idarticulo">Id del articulo</param>
        /// <returns>string con la sentencia</returns>
        public string DeleteArticuloRetencionesStr(int idarticulo)
        {
           // This deletes the links for every branch of the article, not just one. It is meant to
           // run before the new InsertArticuloRetencionStr lines in the same batch.
           return string.Format("DELETE FROM zzarticulosretenciones " +
                                "WHERE artr_idarticulo = {0};" + Environment.NewLine, idarticulo);
        }//Cerrar DeleteArticuloRetencionesStr

        /// <summary>
        /// Leer las retenciones del articulo
        /// </summary>
        /// <param name="IdArticulo">Id del articulo</param>
        /// <param name="IdSucursal">Id de la sucursal</param>
        /// <returns></returns>
        public DataTable LeerArticulosRetenciones(int IdArticulo, int IdSucursal)
        {
            //Leer las retenciones
            string sql = "SELECT ";
            // Both artr_idretencion and impr_id are selected. They always hold the same value
            // because of the join condition.
            sql += "artr_idretencion, ";
            sql += "impr_id, ";
            sql += "impr_clavesat, ";
            sql += "impr_tasaocuota, ";
            sql += "impr_tipofactor, ";
            sql += "impr_tasa, ";
            sql += "impr_descripcion ";
            sql += "FROM zzarticulosretenciones ";
            sql += "INNER JOIN zzimpuestosretenciones ";
            sql += "ON artr_idretencion = impr_id ";
            sql += "WHERE impr_status = 1 ";
            // An article only gets withholdings linked to the given branch, so the same article
            // can carry different withholdings in each branch.
            sql += " AND artr_idarticulo = " + IdArticulo;
            sql += " AND artr_idsucursal = " + IdSucursal;
            return ClassC.LeerTablaLocal(sql);
        }//Cerrar LeerArticulosRetenciones

        /// <summary>
        /// Leer el consecutivo del modo protegio
        /// </summary>
        /// <returns>Retorna el consecutivo</returns>
        public string LeerUltimaImportacion()
        {
            // This gives the highest sequence number already imported, the point from which the
            // next import resumes. The meaning of the true argument and the result on an empty
            // table depend on LeerStringLocal.
            string sql = "SELECT ";
            sql += "MAX(impr_consecutivo) AS impr_consecutivo ";
            sql += "FROM zzimpuestosretenciones ";
            return ClassC.LeerStringLocal(sql, true);
        }//Cerrar LeerUltimaImportacion

    }//Cerrar claseImpuestosRetencionesLocal
}//Cerrar namespace ZalviVan
