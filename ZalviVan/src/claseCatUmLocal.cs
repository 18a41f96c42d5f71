/*
 * Keeps a local units-of-measure table, zzunidadesdemedida, through claseConexion's local methods.
 * It offers parameterized insert and delete commands, plain reads of active units, lookups by id
 * or by um_clavesat, and the highest stored consecutivo. The id constructor loads one unit's
 * columns into the properties. Inserts carry both the consecutivo and the unit id given by the
 * caller, so local rows keep the caller's numbering.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseCatUmLocal
    {
        public string Descripcion { get; set; } = string.Empty;
        public string Impresion { get; set; } = string.Empty;
        public string ClaveSat { get; set; } = string.Empty;
        public string DescripcionSat { get; set; } = string.Empty;
        public int Favorita { get; set; }
        public int Statuss { get; set; }

        private readonly claseConexion ClassC = new claseConexion();
        private readonly claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCatUmLocal()
        {
        }

        /// <summary>
        /// Reads only the first row, and only when DatatableWhithRows accepts the table. Otherwise
        /// the strings stay empty and Favorita and Statuss stay 0.
        /// </summary>
        public claseCatUmLocal(int idcat)
        {
            DataTable Tabla = LeerUnidades(idcat);

            if (ClassAb.DatatableWhithRows(Tabla))
            {
                Descripcion = Tabla.Rows[0]["um_descripcion"].ToString();
                Impresion = Tabla.Rows[0]["um_impresion"].ToString();
                ClaveSat = Tabla.Rows[0]["um_clavesat"].ToString();
                DescripcionSat = Tabla.Rows[0]["um_descripcionsat"].ToString();
                Favorita = Convert.ToInt32(Tabla.Rows[0]["um_favorita"]);
                Statuss = Convert.ToInt32(Tabla.Rows[0]["um_status"]);
            }
        }

        #region ALTAS-BAJAS-CAMBIOS

        /// <summary>
        /// Unlike the insert in claseCatUmNube, um_id is written from IdUnidad, so the local row
        /// carries the id the caller supplies.
        /// </summary>
        public bool InsertUnidad(long Consecutivo, int IdUnidad, string Descripcion, string Impresion, string ClaveSat, string DescripcionSat, int Favorita, int Statuss)
        {
            SqlCommand Comando = new SqlCommand("INSERT zzunidadesdemedida " +
                "(um_consecutivo, " +
                "um_id, " +
                "um_descripcion, " +
                "um_impresion, " +
                "um_clavesat, " +
                "um_descripcionsat, " +
                "um_favorita, " +
                "um_status) " +
                "VALUES " +
                "(@um_consecutivo, " +
                "@um_id, " +
                "@um_descripcion, " +
                "@um_impresion, " +
                "@um_clavesat, " +
                "@um_descripcionsat, " +
                "@um_favorita, " +
                "@um_status)");

            Comando.Parameters.AddWithValue("@um_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@um_id", IdUnidad);
            Comando.Parameters.AddWithValue("@um_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@um_impresion", Impresion);
            Comando.Parameters.AddWithValue("@um_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@um_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@um_favorita", Favorita);
            Comando.Parameters.AddWithValue("@um_status", Statuss);

            // Values go in as SqlCommand parameters, so descriptions containing quotes need no
            // escaping. The bool comes straight from EjecutarComandoLocal.
            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes the row outright, whereas DeleteUnidad in claseCatUmNube only sets um_status to
        /// 0.
        /// </summary>
        public bool DeleteUnidad(int IdUnidad)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM zzunidadesdemedida " +
               "WHERE um_id = @um_id");

            Comando.Parameters.AddWithValue("@um_id", IdUnidad);

            return ClassC.EjecutarComandoLocal(Comando);
        }

        #endregion

        #region LECTURA-DE-DATOS

        /// <summary>
        /// Returns only active units (um_status 1), ordered by description. LeerUnidadesFormateadas
        /// builds its rows from this list.
        /// </summary>
        public DataTable LeerUnidades()
        {
            string Query = "SELECT * " +
                "FROM zzunidadesdemedida " +
                "WHERE um_status = 1 " +
                "ORDER BY um_descripcion ASC";

            return ClassC.LeerTablaLocal(Query);
        }

        /// <summary>
        /// Looks up by id with no status filter, so inactive units are still found. The id
        /// constructor relies on this.
        /// </summary>
        public DataTable LeerUnidades(int IdUnidad)
        {
            string Query = "SELECT * " +
                           "FROM zzunidadesdemedida " +
                           "WHERE um_id = " + IdUnidad;

            return ClassC.LeerTablaLocal(Query);
        }

        /// <summary>
        /// Produces a two-column display table with um_id as text and a label joining the clave and
        /// the uppercased description. For example, clave "ABC" and description "caja" give the
        /// label "ABC | CAJA".
        /// </summary>
        public DataTable LeerUnidadesFormateadas()
        {
            DataTable Tabla = LeerUnidades();

            DataTable formateada = new DataTable();
            formateada.Columns.Add("um_id", typeof(string));
            formateada.Columns.Add("um_descripcion", typeof(string));

            foreach (DataRow Registro in Tabla.Rows)
            {
                // um_id is converted to int, then stored in a string column, where the DataTable
                // turns it back into text.
                int idum = Convert.ToInt32(Registro["um_id"]);
                string clave = Registro["um_clavesat"].ToString();
                string descripcion = Registro["um_descripcion"].ToString();
                string ddescripcion = clave + " | " + descripcion.ToUpper();

                formateada.Rows.Add(idum, ddescripcion);
            }

            return formateada;
        }

        public int LeerIdUnidadFavorita()
        {
            string Query = "SELECT ";
            Query += "um_id ";
            Query += "FROM zzunidadesdemedida ";
            Query += "WHERE um_status = 1 ";
            // Both flags must be 1, so a favorite unit that has been made inactive is not
            // returned.
            Query += " AND um_favorita = 1";

            return ClassC.LeerIntLocal(Query);
        }

        public int LeerIdUnidad(string clavesat)
        {
            string Query = "SELECT ";
            Query += "um_id ";
            Query += "FROM zzunidadesdemedida ";
            // Matches the clave exactly, with no status filter. A null clave becomes an empty
            // literal, and single quotes are doubled.
            Query += "WHERE um_clavesat = '" + (clavesat ?? string.Empty).Replace("'", "''") + "'";

            return ClassC.LeerIntLocal(Query);
        }

        public string LeerUltimaImportacion()
        {
            string Query = "SELECT ";
            // MAX runs over the whole table, including inactive rows. On an empty table MAX yields
            // NULL, and the second argument to LeerStringLocal is passed as true.
            Query += "MAX(um_consecutivo) AS um_consecutivo ";
            Query += "FROM zzunidadesdemedida ";

            return ClassC.LeerStringLocal(Query, true);
        }

        #endregion
    }
}
