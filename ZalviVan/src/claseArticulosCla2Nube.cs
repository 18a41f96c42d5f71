/*
 * Writes to and reads from the cloud articulosclasificacion2 table and the cloud articulos table
 * through claseConexion's Nube methods. Insert and update methods build parameterized SqlCommands,
 * pass them to EjecutarComandoNube and return its bool. Every update and the delete also set
 * fil_consecutivo, so each change carries a new number that LeerModoProtegido can later filter on.
 * Callers get that number from SiguienteConsecutivo, or from SiguienteConsecutivoStr inside a
 * script. Deleting here only sets fil_status to 0, and the reads that filter on fil_status = 1
 * then skip the row.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Holds no row state. Each method works only with its arguments and the shared ClassC
    /// connection helper.
    /// </summary>
    public class claseArticulosCla2Nube
    {
        /// <summary>
        /// Each instance creates its own connection helper, and every query and command here runs
        /// through it.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        //
        //  CONSTRUCTORES
        //

        public claseArticulosCla2Nube()
        {
        }

        /// <summary>
        /// Inserts one row and returns EjecutarComandoNube's bool. fil_id is not in the column
        /// list, so the database assigns it; UltimoFiltroIngresado or LeerIdFiltro can fetch it
        /// afterwards. Consecutivo should come from SiguienteConsecutivo and Posicion from
        /// SiguientePosicion, so the new row sorts after its siblings.
        /// </summary>
        public bool InsertFiltro2(long Consecutivo,
                                  int IdFiltro1,
                                  string Nombre,
                                  string ComisionVenta,
                                  int ComisionTipo,
                                  string CaracterRecibo,
                                  string NombreCorto,
                                  int ColorA,
                                  int ColorR,
                                  int ColorG,
                                  int ColorB,
                                  int LetraBold,
                                  int LetraBlanca,
                                  int MostrarNombre,
                                  byte[] Imagen,
                                  int ImgStretch,
                                  int Posicion,
                                  int ActivoEnVenta,
                                  int GrupoRestaurant,
                                  int idobjetoimpuesto,
                                  string margenutilidad,
                                  string porcientoespecial,
                                  string factor2,
                                  string factor3,
                                  string factor4,
                                  int idredondeo,
                                  int Statuss)
        {
            // Every value travels as a parameter, not as text, so quotes in names need no
            // doubling, unlike the string-built local scripts.
            SqlCommand _comando = new SqlCommand("INSERT articulosclasificacion2 " +
                                                 "(fil_consecutivo, " +
                                                 "fil_idfiltros1, " +
                                                 "fil_nombre, " +
                                                 "fil_comisionventa, " +
                                                 "fil_comisiontipo, " +
                                                 "fil_caracterrecibo, " +
                                                 "fil_nombrecorto, " +
                                                 "fil_a, " +
                                                 "fil_r, " +
                                                 "fil_g, " +
                                                 "fil_b, " +
                                                 "fil_bold, " +
                                                 "fil_white, " +
                                                 "fil_vernombre, " +
                                                 "fil_imagen, " +
                                                 "fil_imagenstretch, " +
                                                 "fil_posicion, " +
                                                 "fil_activoenventa, " +
                                                 "fil_gruporestaurant, " +
                                                 "fil_idobjetoimpuesto, " +
                                                 "fil_margenutilidad, " +
                                                 "fil_porcientoespecial, " +
                                                 "fil_factor2, " +
                                                 "fil_factor3, " +
                                                 "fil_factor4, " +
                                                 "fil_idredondeo, " +
                                                 "fil_status) " +
                                                 "VALUES " +
                                                 "(@fil_consecutivo, " +
                                                 "@fil_idfiltros1, " +
                                                 "@fil_nombre, " +
                                                 "@fil_comisionventa, " +
                                                 "@fil_comisiontipo, " +
                                                 "@fil_caracterrecibo, " +
                                                 "@fil_nombrecorto, " +
                                                 "@fil_a, " +
                                                 "@fil_r, " +
                                                 "@fil_g, " +
                                                 "@fil_b, " +
                                                 "@fil_bold, " +
                                                 "@fil_white, " +
                                                 "@fil_vernombre, " +
                                                 "@fil_imagen, " +
                                                 "@fil_imagenstretch, " +
                                                 "@fil_posicion, " +
                                                 "@fil_activoenventa, " +
                                                 "@fil_gruporestaurant, " +
                                                 "@fil_idobjetoimpuesto, " +
                                                 "@fil_margenutilidad, " +
                                                 "@fil_porcientoespecial, " +
                                                 "@fil_factor2, " +
                                                 "@fil_factor3, " +
                                                 "@fil_factor4, " +
                                                 "@fil_idredondeo, " +
                                                 "@fil_status)");
            // AddWithValue infers each parameter's SQL type from the .NET value. long, int, string
            // and byte[] arguments map to bigint, int, nvarchar and varbinary.
            _comando.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            _comando.Parameters.AddWithValue("@fil_idfiltros1", IdFiltro1);
            _comando.Parameters.AddWithValue("@fil_nombre", Nombre);
            _comando.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            _comando.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            _comando.Parameters.AddWithValue("@fil_caracterrecibo", CaracterRecibo);
            _comando.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            _comando.Parameters.AddWithValue("@fil_a", ColorA);
            _comando.Parameters.AddWithValue("@fil_r", ColorR);
            _comando.Parameters.AddWithValue("@fil_g", ColorG);
            _comando.Parameters.AddWithValue("@fil_b", ColorB);
            _comando.Parameters.AddWithValue("@fil_bold", LetraBold);
            _comando.Parameters.AddWithValue("@fil_white", LetraBlanca);
            _comando.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            // The image goes in as raw bytes, while the local script takes it through ClassAb's
            // text form.
            _comando.Parameters.AddWithValue("@fil_imagen", Imagen);
            _comando.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            _comando.Parameters.AddWithValue("@fil_posicion", Posicion);
            _comando.Parameters.AddWithValue("@fil_activoenventa", ActivoEnVenta);
            _comando.Parameters.AddWithValue("@fil_gruporestaurant", GrupoRestaurant);
            _comando.Parameters.AddWithValue("@fil_idobjetoimpuesto", idobjetoimpuesto);
            _comando.Parameters.AddWithValue("@fil_margenutilidad", margenutilidad);
            _comando.Parameters.AddWithValue("@fil_porcientoespecial", porcientoespecial);
            _comando.Parameters.AddWithValue("@fil_factor2", factor2);
            _comando.Parameters.AddWithValue("@fil_factor3", factor3);
            _comando.Parameters.AddWithValue("@fil_factor4", factor4);
            _comando.Parameters.AddWithValue("@fil_idredondeo", idredondeo);
            _comando.Parameters.AddWithValue("@fil_status", Statuss);
            return ClassC.EjecutarComandoNube(_comando);
        }

        /// <summary>
        /// Rewrites the editable fields of the row whose fil_id is IdFiltro. It leaves alone the
        /// parent, image, position, sale flag and status, which have their own methods below. A new
        /// Consecutivo is still required, because fil_consecutivo is overwritten too.
        /// </summary>
        public bool UpdateFiltro2(long Consecutivo,
                                  int IdFiltro,
                                  string Nombre,
                                  string ComisionVenta,
                                  int ComisionTipo,
                                  string CaracterRecibo,
                                  string NombreCorto,
                                  int ColorA,
                                  int ColorR,
                                  int ColorG,
                                  int ColorB,
                                  int LetraBold,
                                  int LetraBlanca,
                                  int MostrarNombre,
                                  int ImgStretch,
                                  int GrupoRestaurant,
                                  int idobjetoimpuesto,
                                  string margenutilidad,
                                  string porcientoespecial,
                                  string factor2,
                                  string factor3,
                                  string factor4,
                                  int idredondeo)
        {
            SqlCommand _comando = new SqlCommand("UPDATE articulosclasificacion2 SET " +
                                                 "fil_consecutivo = @fil_consecutivo, " +
                                                 "fil_nombre = @fil_nombre, " +
                                                 "fil_comisionventa = @fil_comisionventa, " +
                                                 "fil_comisiontipo = @fil_comisiontipo, " +
                                                 "fil_caracterrecibo = @fil_caracterrecibo, " +
                                                 "fil_nombrecorto = @fil_nombrecorto, " +
                                                 "fil_a = @fil_a, " +
                                                 "fil_r = @fil_r, " +
                                                 "fil_g = @fil_g, " +
                                                 "fil_b = @fil_b, " +
                                                 "fil_bold = @fil_bold, " +
                                                 "fil_white = @fil_white, " +
                                                 "fil_vernombre = @fil_vernombre, " +
                                                 "fil_imagenstretch = @fil_imagenstretch, " +
                                                 "fil_gruporestaurant = @fil_gruporestaurant, " +
                                                 "fil_idobjetoimpuesto = @fil_idobjetoimpuesto, " +
                                                 "fil_margenutilidad = @fil_margenutilidad, " +
                                                 "fil_porcientoespecial = @fil_porcientoespecial, " +
                                                 "fil_factor2 = @fil_factor2, " +
                                                 "fil_factor3 = @fil_factor3, " +
                                                 "fil_factor4 = @fil_factor4, " +
                                                 "fil_idredondeo = @fil_idredondeo " +
                                                 "WHERE fil_id = @fil_id ");
            _comando.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            // IdFiltro is used only in the WHERE clause, so this update cannot change a row's id.
            _comando.Parameters.AddWithValue("@fil_id", IdFiltro);
            _comando.Parameters.AddWithValue("@fil_nombre", Nombre);
            _comando.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            _comando.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            _comando.Parameters.AddWithValue("@fil_caracterrecibo", CaracterRecibo);
            _comando.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            _comando.Parameters.AddWithValue("@fil_a", ColorA);
            _comando.Parameters.AddWithValue("@fil_r", ColorR);
            _comando.Parameters.AddWithValue("@fil_g", ColorG);
            _comando.Parameters.AddWithValue("@fil_b", ColorB);
            _comando.Parameters.AddWithValue("@fil_bold", LetraBold);
            _comando.Parameters.AddWithValue("@fil_white", LetraBlanca);
            _comando.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            _comando.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            _comando.Parameters.AddWithValue("@fil_gruporestaurant", GrupoRestaurant);
            _comando.Parameters.AddWithValue("@fil_idobjetoimpuesto", idobjetoimpuesto);
            _comando.Parameters.AddWithValue("@fil_margenutilidad", margenutilidad);
            _comando.Parameters.AddWithValue("@fil_porcientoespecial", porcientoespecial);
            _comando.Parameters.AddWithValue("@fil_factor2", factor2);
            _comando.Parameters.AddWithValue("@fil_factor3", factor3);
            _comando.Parameters.AddWithValue("@fil_factor4", factor4);
            _comando.Parameters.AddWithValue("@fil_idredondeo", idredondeo);
            return ClassC.EjecutarComandoNube(_comando);
        }

        /// <summary>
        /// Replaces only the image bytes, and stamps the row with a new consecutive number so the
        /// change can be picked up later.
        /// </summary>
        public bool UpdateFiltro2ImagenTouch(long Consecutivo,
                                             int IdFiltro,
                                             byte[] ImagenTouch)
        {
            SqlCommand _comando = new SqlCommand("UPDATE articulosclasificacion2 SET " +
                                                 "fil_consecutivo = @fil_consecutivo, " +
                                                 "fil_imagen = @fil_imagen " +
                                                 "WHERE fil_id = @fil_id");
            _comando.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            _comando.Parameters.AddWithValue("@fil_id", IdFiltro);
            _comando.Parameters.AddWithValue("@fil_imagen", ImagenTouch);
            return ClassC.EjecutarComandoNube(_comando);
        }

        /// <summary>
        /// Moves one row to a new position. Other rows under the same parent keep their positions,
        /// so callers that swap or shift items issue one call per row.
        /// </summary>
        public bool UpdateFiltro2Posicion(long Consecutivo,
                                          int IdClasificacion,
                                          int Posicion)
        {
            SqlCommand _comando = new SqlCommand("UPDATE articulosclasificacion2 SET " +
                                                 "fil_consecutivo = @fil_consecutivo, " +
                                                 "fil_posicion = @fil_posicion " +
                                                 "WHERE fil_id = @fil_id");
            _comando.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            _comando.Parameters.AddWithValue("@fil_id", IdClasificacion);
            _comando.Parameters.AddWithValue("@fil_posicion", Posicion);
            return ClassC.EjecutarComandoNube(_comando);
        }

        /// <summary>
        /// Sets fil_activoenventa, the flag the local touch and restaurant reads require to be 1.
        /// Activo is passed as given.
        /// </summary>
        public bool UpdateFiltro2Activar(long Consecutivo,
                                         int IdClasificacion,
                                         int Activo)
        {
            SqlCommand _comando = new SqlCommand("UPDATE articulosclasificacion2 SET " +
                                                 "fil_consecutivo = @fil_consecutivo, " +
                                                 "fil_activoenventa = @fil_activoenventa " +
                                                 "WHERE fil_id = @fil_id");
            _comando.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            _comando.Parameters.AddWithValue("@fil_id", IdClasificacion);
            _comando.Parameters.AddWithValue("@fil_activoenventa", Activo);
            return ClassC.EjecutarComandoNube(_comando);
        }

        /// <summary>
        /// Despite the name, the row is kept. Setting fil_status to 0 hides it from reads filtering
        /// on fil_status = 1, such as LeerIdFiltro and SiguientePosicion, while the new consecutive
        /// number records the change.
        /// </summary>
        public bool DeleteFiltro2(long Consecutivo,
                                  int IdFiltro)
        {
            SqlCommand _comando = new SqlCommand("UPDATE articulosclasificacion2 SET " +
                                                       "fil_consecutivo = @fil_consecutivo, " +
                                                       "fil_status = 0 " +
                                                       "WHERE fil_id = @fil_id");
            _comando.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            _comando.Parameters.AddWithValue("@fil_id", IdFiltro);
            return ClassC.EjecutarComandoNube(_comando);
        }

        /// <summary>
        /// Finds a live row by parent id and exact name, for example to learn the id of a row just
        /// inserted. Quotes in the name are doubled, so "Kid's" is written as 'Kid''s'. The result
        /// is whatever LeerIntNube returns for a missing or multi-row match.
        /// </summary>
        public int LeerIdFiltro(int IdCla1,
                                string DescripcionCla2)
        {
            string _sql = "SELECT ";
            _sql += "fil_id ";
            _sql += "FROM articulosclasificacion2 ";
            _sql += "WHERE fil_status = 1 ";
            _sql += " AND fil_idfiltros1 = " + IdCla1.ToString();
            // Only the name is string text here; the parent id is an int formatted straight into
            // the clause.
            _sql += @" AND fil_nombre = '" + DescripcionCla2?.Replace("'", "''") + "'";
            return ClassC.LeerIntNube(_sql);
        }

        /// <summary>
        /// Returns the largest fil_id in the table, not limited to the caller's own insert or to
        /// live rows.
        /// </summary>
        public int UltimoFiltroIngresado()
        {
            string _sql = "SELECT MAX(fil_id) AS fil_id FROM articulosclasificacion2";
            return ClassC.LeerIntNube(_sql);
        }

        /// <summary>
        /// Returns one more than the largest position among live rows under IdCla1. If those
        /// positions reach 7, the next is 8. Deleted rows do not hold a position, so numbers they
        /// used can be reused.
        /// </summary>
        public int SiguientePosicion(int IdCla1)
        {
            string _sql = "SELECT MAX(fil_posicion) AS fil_posicion ";
            _sql += "FROM articulosclasificacion2 ";
            _sql += "WHERE fil_idfiltros1 = " + IdCla1.ToString();
            _sql += " AND fil_status = 1";
            return ClassC.LeerIntNube(_sql) + 1;
        }

        /// <summary>
        /// Returns one more than the largest fil_consecutivo over all rows. Deleted ones count too,
        /// since their numbers stay in the table.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string _sql = "SELECT ";
            _sql += "MAX(fil_consecutivo) AS fil_consecutivo ";
            _sql += "FROM articulosclasificacion2 ";
            return ClassC.LeerLongNube(_sql) + 1;
        }

        /// <summary>
        /// Script form of SiguientePosicion for use inside a larger statement. The variable named
        /// in sigpos must be declared by the caller. ISNULL turns a NULL MAX into 0, so a parent
        /// with no live rows starts at position 1.
        /// </summary>
        public string SiguientePosicionStr(string sigpos,
                                           int idcla1)
        {
            return "SET " + sigpos + " = (SELECT ISNULL(MAX(fil_posicion), 0) + 1 FROM articulosclasificacion2 WHERE fil_status = 1 AND fil_idfiltros1 = " + idcla1.ToString() + "); " + System.Environment.NewLine;
        }

        /// <summary>
        /// Script form of SiguienteConsecutivo. ISNULL makes an empty table yield 1 rather than
        /// NULL.
        /// </summary>
        public string SiguienteConsecutivoStr(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(fil_consecutivo), 0) + 1 FROM articulosclasificacion2); " + System.Environment.NewLine;
        }

        /// <summary>
        /// Assigns the largest fil_id with no ISNULL, so on an empty table the variable is set to
        /// NULL.
        /// </summary>
        public string UltimoCla2Ingresado(string ultimocla)
        {
            return "SET " + ultimocla + " = (SELECT MAX(fil_id) FROM articulosclasificacion2); " + System.Environment.NewLine;
        }

        /// <summary>
        /// Returns the ids of every cloud article in the classification, with no status filter, so
        /// inactive and deleted articles are included.
        /// </summary>
        public DataTable LeerIdsArticulosAll(int idcla2)
        {
            string _sql = "SELECT ";
            _sql += "art_id ";
            _sql += "FROM articulos ";
            _sql += "WHERE art_idfiltro2 = " + idcla2.ToString();
            return ClassC.LeerTablaNube(_sql);
        }

        /// <summary>
        /// Returns full rows whose fil_consecutivo is greater than the given number, meaning rows
        /// inserted or changed after that point. A value like the one the local
        /// LeerUltimaImportacion returns can be passed in. The string must parse as a whole number
        /// after trimming; null, empty or non-numeric input returns an empty table and no query
        /// runs.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string _sql = "SELECT * ";
            _sql += "FROM articulosclasificacion2 ";
            long _consecutivo;
            if (!long.TryParse((Consecutivo ?? string.Empty).Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out _consecutivo))
            {
                return new DataTable();
            }
            // The parsed number is written back in invariant form. "120" gives WHERE
            // fil_consecutivo > 120, so a row stamped 120 is excluded and 121 is included.
            _sql += @"WHERE fil_consecutivo > " + _consecutivo.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return ClassC.LeerTablaNube(_sql);
        }
    }
}
