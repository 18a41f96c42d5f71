/*
 * Reads the uso CFDI catalog in zzcat33usocfdi through the local connection. The id constructor
 * copies one row into the properties. BuscarCatalogo and ListaCatalogo return active rows sorted
 * by description, with BuscarCatalogo adding a substring filter and optional paging.
 * LeerUsoCfdiFormateados reshapes the list into id plus display text, and LeerUsoIdxClave maps a
 * clave back to its id.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatUsoCfdiLocal
    {
        public Int32 IdUso { get; set; }
        public Int32 Statuss { get; set; }

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;

        claseConexion ClassConexion = new claseConexion();

        public claseCatUsoCfdiLocal()
        {

        }
        /// <summary>
        /// Only the first returned row is read. When there are none, the properties keep their
        /// defaults of 0 and empty strings.
        /// </summary>
        public claseCatUsoCfdiLocal(Int32 iduso)
        {
            DataTable Dt = LeerUsoCfdi(iduso);
            if (Dt != null && Dt.Rows.Count > 0)
            {
                IdUso = Convert.ToInt32(Dt.Rows[0]["cat_id"]);
                Clave = Dt.Rows[0]["cat_clave"].ToString();
                Descripcion = Dt.Rows[0]["cat_descripcion"].ToString();
                Statuss = Convert.ToInt32(Dt.Rows[0]["cat_status"]);
            }
        }
        public DataTable LeerUsoCfdi(Int32 iduso)
        {
            string sqlQuery;
            sqlQuery = "SELECT * ";
            sqlQuery += "FROM zzcat33usocfdi ";
            sqlQuery += "WHERE cat_id = " + iduso.ToString();

            return ClassConexion.LeerTablaLocal(sqlQuery);
        }
        public DataTable BuscarCatalogo(string letra, 
                                        bool limite,
                                        Int32 inicio,
                                        Int32 tamanio)
        {
            // A null input becomes empty, and single quotes are doubled so the text stays inside
            // the SQL literal: O'B becomes O''B. An empty search gives LIKE '%%', which matches
            // every non-null clave or description.
            string letraSegura = (letra ?? string.Empty).Replace("'", "''");
            string sqlQuery;
            sqlQuery = "SELECT * ";
            sqlQuery += "FROM zzcat33usocfdi ";
            sqlQuery += "WHERE cat_status = 1 ";
            sqlQuery += " AND (cat_clave LIKE '%" + letraSegura + "%' ";
            sqlQuery += " OR cat_descripcion LIKE '%" + letraSegura + "%') ";
            sqlQuery += " ORDER BY cat_descripcion ASC";
            // Paging applies only when limite is true. inicio rows are skipped and tamanio are
            // returned, so inicio 20 and tamanio 10 give the 21st to 30th rows of the description
            // order. The ORDER BY is placed before OFFSET because this syntax needs it there.
            if (limite)
            {
                sqlQuery += " OFFSET " + inicio.ToString() + " ROWS ";
                sqlQuery += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }            
            return ClassConexion.LeerTablaLocal(sqlQuery);
        }
        /// <summary>
        /// Returns every active row, sorted by description, with no filter or paging.
        /// </summary>
        public DataTable ListaCatalogo()
        {
            string sqlQuery;
            sqlQuery = "SELECT * ";
            sqlQuery += "FROM zzcat33usocfdi ";
            sqlQuery += "WHERE cat_status = 1 ";
            sqlQuery += " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(sqlQuery);
        }
        /// <summary>
        /// The id column is typed int, as the ids callers select it by. A clave "X" with
        /// description "abc" shows as "X | ABC".
        /// </summary>
        public DataTable LeerUsoCfdiFormateados()
        {
            DataTable Dt;
            DataTable DataTableFormateada;
            Int32 id;
            string clave, descripcion;
            string texto;
            Dt = ListaCatalogo();
            DataTableFormateada = new DataTable();
            DataTableFormateada.Columns.Add("cat_id", typeof(int));
            DataTableFormateada.Columns.Add("cat_descripcion", typeof(string));
            // Rows are copied in the order ListaCatalogo returns them, so the description sort is
            // kept.
            foreach (DataRow Row in Dt.Rows)
            {
                id = Convert.ToInt32(Row["cat_id"]);
                clave = Row["cat_clave"].ToString();
                descripcion = Row["cat_descripcion"].ToString();
                // Only the description is upper-cased; the clave is shown as stored.
                texto = clave + " | " + descripcion.ToUpper();

                DataTableFormateada.Rows.Add(new object[] { id, texto, });
            }
            return DataTableFormateada;
        }
        /// <summary>
        /// Returns 1 when no row matches or the value cannot be converted, because the exception
        /// from reading row 0 is swallowed. When several rows share the clave, the first one
        /// returned is used.
        /// </summary>
        public Int32 LeerUsoIdxClave(string Clave)
        {
            Int32 Id = 1;
            string sqlQuery;
            sqlQuery = "SELECT ";
            sqlQuery += "cat_id ";
            sqlQuery += "FROM zzcat33usocfdi ";
            // Quotes are doubled here and null is treated as empty, as in BuscarCatalogo.
            sqlQuery += "WHERE cat_clave = '" + (Clave ?? string.Empty).Replace("'", "''") + "'";

            DataTable Dt = ClassConexion.LeerTablaLocal(sqlQuery);
            try
            {
                Id = Convert.ToInt32(Dt.Rows[0]["cat_id"]);
            }
            catch (Exception)
            {                
            }
            
            return Id;
        }
    }
}
