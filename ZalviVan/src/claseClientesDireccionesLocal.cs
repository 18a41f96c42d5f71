/*
 * Works on the local table zzclientesdirecciones in two ways. Reading methods build SELECT text
 * and run it at once through claseConexion's local readers. The id constructor uses LeerDireccion
 * to fill the public properties from one row joined with the zzcat33regimenfiscal catalog. Writing
 * methods only return statement text, and the caller runs the joined script. InsertDireccionLoc
 * walks a DataTable of rows, doubles quotes in most text columns and passes each row to
 * InsertDireccionBase, while DeleteDireccion builds one delete per client. Unlike the cloud
 * insert, the local insert carries clid_id, so local rows keep the ids of their source rows.
 */
namespace ZalviVan
{
    using System;
    using System.Data;

    public class claseClientesDireccionesLocal
    {
        /// <summary>
        /// Runs every SELECT of this class against the local database through LeerTablaLocal or
        /// LeerIntLocal.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only to check that the table from LeerDireccion has rows before the constructor
        /// reads row 0.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Stays 0 when the id constructor gets an id of 0 or less or finds no row, so callers can
        /// test it to see whether a load took place.
        /// </summary>
        public int IdDireccion { get; set; }
        public int IdCliente { get; set; }
        public string NombreDireccion { get; set; } = string.Empty;
        public string Contacto { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Celular { get; set; } = string.Empty;
        public string RazonSocial { get; set; } = string.Empty;
        public string Rfc { get; set; } = string.Empty;
        public int IdRegimen { get; set; }
        public string Calle { get; set; } = string.Empty;
        public string Numext { get; set; } = string.Empty;
        public string Numint { get; set; } = string.Empty;
        public string Colonia { get; set; } = string.Empty;
        public string Localidad { get; set; } = string.Empty;
        public string Municipio { get; set; } = string.Empty;
        public string Estado { get; set; } = string.Empty;
        public string Pais { get; set; } = string.Empty;
        public string CP { get; set; } = string.Empty;
        public string Referencia { get; set; } = string.Empty;
        /// <summary>
        /// Held as a bool here, while the statement builders take this column as an int.
        /// </summary>
        public bool Extranjero { get; set; } = false;
        public string RegistroExtranjero { get; set; } = string.Empty;
        public string Latitud { get; set; } = string.Empty;
        public string Longitud { get; set; } = string.Empty;
        public string Coloniaclave { get; set; } = string.Empty;
        public string Localidadclave { get; set; } = string.Empty;
        public string Municipioclave { get; set; } = string.Empty;
        public string Estadoclave { get; set; } = string.Empty;
        public string Paisclave { get; set; } = string.Empty;
        /// <summary>
        /// Distancia and Distanciastr both come from the clid_distancia column, once converted to
        /// decimal and once as its text; the text form is what the string-based statement builders
        /// take.
        /// </summary>
        public decimal Distancia { get; set; } = 0;
        public string Distanciastr { get; set; } = string.Empty;
        public int IdUbicacion { get; set; } = 0;
        public string TipoUbicacion { get; set; } = string.Empty;

        /// <summary>
        /// Filled from cat_clave and cat_descripcion of the LEFT JOIN in LeerDireccion. When
        /// clid_idregimen matches no catalog row these columns are DBNull, and DBNull.ToString()
        /// leaves both as empty strings.
        /// </summary>
        public string RegimenClave { get; set; } = string.Empty;
        public string RegimenNombre { get; set; } = string.Empty;

        public claseClientesDireccionesLocal() { }

        /// <summary>
        /// Loads one row by clid_id. An id of 0 or less skips the query entirely, and an id with no
        /// row leaves every property at its default. Only row 0 is read, since clid_id is matched
        /// exactly.
        /// </summary>
        public claseClientesDireccionesLocal(int iddireccion)
        {
            if (iddireccion > 0)
            {
                var dt = LeerDireccion(iddireccion);

                if (ClassAb.DatatableWhithRows(dt))
                {
                    IdDireccion = iddireccion;
                    // The Convert.ToInt32, ToBoolean and ToDecimal calls throw if their column
                    // holds DBNull, whereas the ToString() columns turn DBNull into empty strings.
                    IdCliente = Convert.ToInt32(dt.Rows[0]["clid_idcliente"]);
                    NombreDireccion = dt.Rows[0]["clid_nombredireccion"].ToString();
                    Contacto = dt.Rows[0]["clid_contacto"].ToString();
                    Telefono = dt.Rows[0]["clid_telefono"].ToString();
                    Celular = dt.Rows[0]["clid_celular"].ToString();
                    RazonSocial = dt.Rows[0]["clid_razonsocial"].ToString();
                    Rfc = dt.Rows[0]["clid_rfc"].ToString();
                    IdRegimen = Convert.ToInt32(dt.Rows[0]["clid_idregimen"]);
                    Calle = dt.Rows[0]["clid_calle"].ToString();
                    Numext = dt.Rows[0]["clid_numext"].ToString();
                    Numint = dt.Rows[0]["clid_numint"].ToString();
                    Colonia = dt.Rows[0]["clid_colonia"].ToString();
                    Localidad = dt.Rows[0]["clid_localidad"].ToString();
                    Municipio = dt.Rows[0]["clid_municipio"].ToString();
                    Estado = dt.Rows[0]["clid_estado"].ToString();
                    Pais = dt.Rows[0]["clid_pais"].ToString();
                    CP = dt.Rows[0]["clid_cp"].ToString();
                    Referencia = dt.Rows[0]["clid_referencia"].ToString();
                    // If the column comes back as a number, any nonzero value such as 1 becomes
                    // true.
                    Extranjero = Convert.ToBoolean(dt.Rows[0]["clid_extranjero"]);
                    RegistroExtranjero = dt.Rows[0]["clid_registroextranjero"].ToString();
                    Latitud = dt.Rows[0]["clid_latitud"].ToString();
                    Longitud = dt.Rows[0]["clid_longitud"].ToString();
                    Coloniaclave = dt.Rows[0]["clid_coloniaclave"].ToString();
                    Localidadclave = dt.Rows[0]["clid_localidadclave"].ToString();
                    Municipioclave = dt.Rows[0]["clid_municipioclave"].ToString();
                    Estadoclave = dt.Rows[0]["clid_estadoclave"].ToString();
                    Paisclave = dt.Rows[0]["clid_paisclave"].ToString();
                    Distancia = Convert.ToDecimal(dt.Rows[0]["clid_distancia"]);
                    Distanciastr = dt.Rows[0]["clid_distancia"].ToString();
                    IdUbicacion = Convert.ToInt32(dt.Rows[0]["clid_idubicacion"]);
                    TipoUbicacion = dt.Rows[0]["clid_tipoubicacion"].ToString();

                    RegimenClave = dt.Rows[0]["cat_clave"].ToString();
                    RegimenNombre = dt.Rows[0]["cat_descripcion"].ToString();
                }
            }
        }

        /// <summary>
        /// Returns one INSERT per row of dtCliDirecciones, joined in row order; an empty table
        /// gives an empty string. The table must carry every clid_ column read below, including
        /// clid_id, or the column indexer throws.
        /// </summary>
        public string InsertDireccionLoc(DataTable dtCliDirecciones)
        {
            string query = string.Empty;

            foreach (DataRow row in dtCliDirecciones.Rows)
            {
                // clid_id is copied from the row rather than left to the table, so the local row
                // keeps the same id as its source.
                int iddireccion = Convert.ToInt32(row["clid_id"]);
                int idcliente = Convert.ToInt32(row["clid_idcliente"]);
                // Doubling each single quote lets the text sit inside the quoted literals of
                // InsertDireccionBase; for example, O'Brien becomes O''Brien in the statement.
                string nombredireccion = row["clid_nombredireccion"].ToString().Replace("'", "''");
                string contacto = row["clid_contacto"].ToString().Replace("'", "''");
                string telefono = row["clid_telefono"].ToString().Replace("'", "''");
                string celular = row["clid_celular"].ToString().Replace("'", "''");
                string razonsocial = row["clid_razonsocial"].ToString().Replace("'", "''");
                string rfc = row["clid_rfc"].ToString().Replace("'", "''");
                int idregimen = Convert.ToInt32(row["clid_idregimen"]);
                string calle = row["clid_calle"].ToString().Replace("'", "''");
                string numext = row["clid_numext"].ToString().Replace("'", "''");
                string numint = row["clid_numint"].ToString().Replace("'", "''");
                string colonia = row["clid_colonia"].ToString().Replace("'", "''");
                string localidad = row["clid_localidad"].ToString().Replace("'", "''");
                string municipio = row["clid_municipio"].ToString().Replace("'", "''");
                string estado = row["clid_estado"].ToString().Replace("'", "''");
                string pais = row["clid_pais"].ToString().Replace("'", "''");
                // cp, the clave columns, distancia and tipoubicacion are taken as read, without
                // quote doubling.
                string cp = row["clid_cp"].ToString();
                string referencia = row["clid_referencia"].ToString().Replace("'", "''");
                // Convert.ToInt32 turns a boolean value into 0 or 1, which suits the bare {19}
                // placeholder.
                int extranjero = Convert.ToInt32(row["clid_extranjero"]);
                string registroextranjero = row["clid_registroextranjero"].ToString().Replace("'", "''");
                string latitud = row["clid_latitud"].ToString().Replace("'", "''");
                string longitud = row["clid_longitud"].ToString().Replace("'", "''");
                string coloniaclave = row["clid_coloniaclave"].ToString();
                string localidadclave = row["clid_localidadclave"].ToString();
                string municipioclave = row["clid_municipioclave"].ToString();
                string estadoclave = row["clid_estadoclave"].ToString();
                string paisclave = row["clid_paisclave"].ToString();
                string distancia = row["clid_distancia"].ToString();
                int idubicacion = Convert.ToInt32(row["clid_idubicacion"]);
                string tipoubicacion = row["clid_tipoubicacion"].ToString();
                int facturar = Convert.ToInt32(row["clid_facturar"]);
                int favorita = Convert.ToInt32(row["clid_favorita"]);
                int statuss = Convert.ToInt32(row["clid_status"]);

                // query grows by plain string concatenation, one statement per row.
                query += InsertDireccionBase(
                    iddireccion,
                    idcliente,
                    nombredireccion,
                    contacto,
                    telefono,
                    celular,
                    razonsocial,
                    rfc,
                    idregimen,
                    calle,
                    numext,
                    numint,
                    colonia,
                    localidad,
                    municipio,
                    estado,
                    pais,
                    cp,
                    referencia,
                    extranjero,
                    registroextranjero,
                    latitud,
                    longitud,
                    coloniaclave,
                    localidadclave,
                    municipioclave,
                    estadoclave,
                    paisclave,
                    distancia,
                    idubicacion,
                    tipoubicacion,
                    facturar,
                    favorita,
                    statuss);
            }

            return query;
        }

        /// <summary>
        /// Formats the local INSERT with no escaping of its own, so callers must pass text already
        /// prepared for the quoted slots, as InsertDireccionLoc does. Placeholders run from {0} to
        /// {33}, one more than the cloud insert, because clid_id comes first.
        /// </summary>
        public string InsertDireccionBase(
            int iddireccion,
            int idcliente,
            string nombredireccion,
            string contacto,
            string telefono,
            string celular,
            string razonsocial,
            string rfc,
            int idregimen,
            string calle,
            string numext,
            string numint,
            string colonia,
            string localidad,
            string municipio,
            string estado,
            string pais,
            string cp,
            string referencia,
            int extranjero,
            string registroextranjero,
            string latitud,
            string longitud,
            string coloniaclave,
            string localidadclave,
            string municipioclave,
            string estadoclave,
            string paisclave,
            string distancia,
            int idubicacion,
            string tipoubicacion,
            int facturar,
            int favorita,
            int statuss)
        {
            string queryClienteDireccion = "INSERT zzclientesdirecciones "
                + "("
                + "clid_id, "
                + "clid_idcliente, "
                + "clid_nombredireccion, "
                + "clid_contacto, "
                + "clid_telefono, "
                + "clid_celular, "
                + "clid_razonsocial, "
                + "clid_rfc, "
                + "clid_idregimen, "
                + "clid_calle, "
                + "clid_numext, "
                + "clid_numint, "
                + "clid_colonia, "
                + "clid_localidad, "
                + "clid_municipio, "
                + "clid_estado, "
                + "clid_pais, "
                + "clid_cp, "
                + "clid_referencia, "
                + "clid_extranjero, "
                + "clid_registroextranjero, "
                + "clid_latitud, "
                + "clid_longitud, "
                + "clid_coloniaclave, "
                + "clid_localidadclave, "
                + "clid_municipioclave, "
                + "clid_estadoclave, "
                + "clid_paisclave, "
                + "clid_distancia, "
                + "clid_idubicacion, "
                + "clid_tipoubicacion, "
                + "clid_facturar, "
                + "clid_favorita, "
                + "clid_status "
                + ") VALUES ("
                + "{0}, "
                + "{1}, "
                + "'{2}', "
                + "'{3}', "
                + "'{4}', "
                + "'{5}', "
                + "'{6}', "
                + "'{7}', "
                + "{8}, "
                + "'{9}', "
                + "'{10}', "
                + "'{11}', "
                + "'{12}', "
                + "'{13}', "
                + "'{14}', "
                + "'{15}', "
                + "'{16}', "
                + "'{17}', "
                + "'{18}', "
                + "{19}, "
                + "'{20}', "
                + "'{21}', "
                + "'{22}', "
                + "'{23}', "
                + "'{24}', "
                + "'{25}', "
                + "'{26}', "
                + "'{27}', "
                + "'{28}', "
                + "{29}, "
                + "'{30}', "
                + "{31}, "
                + "{32}, "
                + "{33} "
                + ");"
                + Environment.NewLine;

            // Argument order must track the placeholders: iddireccion at {0} and idcliente at {1}
            // are bare numbers, while distancia at {28} is quoted.
            return string.Format(queryClienteDireccion,
                iddireccion, idcliente, nombredireccion, contacto,
                telefono, celular, razonsocial, rfc, idregimen, calle, numext, numint, colonia,
                localidad, municipio, estado, pais, cp, referencia, extranjero, registroextranjero,
                latitud, longitud, coloniaclave, localidadclave, municipioclave, estadoclave, paisclave,
                distancia, idubicacion, tipoubicacion, facturar, favorita, statuss);
        }

        /// <summary>
        /// Takes a table of clients, not of address rows. For each row, its cli_id selects all of
        /// that client's local rows for deletion, whatever their clid_status. An empty table gives
        /// an empty string.
        /// </summary>
        public string DeleteDireccion(DataTable dtClientes)
        {
            string query = string.Empty;

            foreach (DataRow row in dtClientes.Rows)
            {
                int idcliente = Convert.ToInt32(row["cli_id"]);

                string queryDirecciones = "DELETE FROM zzclientesdirecciones ";
                queryDirecciones += "WHERE clid_idcliente = {0};" + Environment.NewLine;

                query += string.Format(queryDirecciones, idcliente);
            }

            return query;
        }

        /// <summary>
        /// Reads one row together with its catalog key and description. The LEFT JOIN keeps the row
        /// even when clid_idregimen has no catalog match. No status filter is applied, so rows with
        /// any clid_status are returned.
        /// </summary>
        public DataTable LeerDireccion(int iddireccion)
        {
            string query = "SELECT ";
            query += "clid_id, ";
            query += "clid_idcliente, ";
            query += "clid_nombredireccion, ";
            query += "clid_contacto, ";
            query += "clid_telefono, ";
            query += "clid_celular, ";
            query += "clid_razonsocial, ";
            query += "clid_rfc, ";
            query += "clid_idregimen, ";
            query += "clid_calle, ";
            query += "clid_numext, ";
            query += "clid_numint, ";
            query += "clid_colonia, ";
            query += "clid_localidad, ";
            query += "clid_municipio, ";
            query += "clid_estado, ";
            query += "clid_pais, ";
            query += "clid_cp, ";
            query += "clid_referencia, ";
            query += "clid_extranjero, ";
            query += "clid_registroextranjero, ";
            query += "clid_latitud, ";
            query += "clid_longitud, ";
            query += "clid_coloniaclave, ";
            query += "clid_localidadclave, ";
            query += "clid_municipioclave, ";
            query += "clid_estadoclave, ";
            query += "clid_paisclave, ";
            query += "clid_distancia, ";
            query += "clid_idubicacion, ";
            query += "clid_tipoubicacion, ";
            query += "clid_facturar, ";
            query += "clid_favorita, ";
            query += "clid_status, ";
            query += "cat_clave, ";
            query += "cat_descripcion ";
            query += "FROM zzclientesdirecciones ";
            query += "LEFT JOIN zzcat33regimenfiscal ";
            query += "ON clid_idregimen = cat_id ";
            // iddireccion is an int, so its ToString() contributes only digits, with a leading
            // minus sign if negative.
            query += "WHERE clid_id = " + iddireccion.ToString();

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Lists only rows with clid_status = 1 for the client, with all columns but none of the
        /// catalog fields.
        /// </summary>
        public DataTable LeerDirecciones(int idcliente)
        {
            string query = "SELECT * ";
            query += "FROM zzclientesdirecciones ";
            query += "WHERE clid_status = 1 ";
            query += "AND clid_idcliente = " + idcliente.ToString();

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Id of the client's active row with clid_facturar = 1, read through LeerIntLocal; the
        /// result when no row or several rows match is decided by that method.
        /// </summary>
        public int LeerIdFacturar(int idcliente)
        {
            string query = "SELECT ";
            query += "clid_id ";
            query += "FROM zzclientesdirecciones ";
            query += "WHERE clid_status = 1 ";
            query += "AND clid_facturar = 1 ";
            query += "AND clid_idcliente = " + idcliente.ToString();

            return ClassC.LeerIntLocal(query);
        }

        /// <summary>
        /// Same lookup as LeerIdFacturar, but for the active row with clid_favorita = 1.
        /// </summary>
        public int LeerIdFavorita(int idcliente)
        {
            string query = "SELECT ";
            query += "clid_id ";
            query += "FROM zzclientesdirecciones ";
            query += "WHERE clid_status = 1 ";
            query += "AND clid_favorita = 1 ";
            query += "AND clid_idcliente = " + idcliente.ToString();

            return ClassC.LeerIntLocal(query);
        }
    }
}
