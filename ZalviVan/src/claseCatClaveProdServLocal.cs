/*
 * Reads the catalog table zzcat33claveprodserv by its text key cat_clave rather than by id. The
 * string constructor fetches the row through LeerClaveProdServ and fills the properties from it.
 * BuscarCatalogo pages through active rows that contain a search text, and LeerClaveId returns
 * only cat_id for a key through LeerIntLocal.
 */
using System.Data;

namespace ZalviVan
{
    public class claseCatClaveProdServLocal
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();
        public claseCatClaveProdServLocal() { }
        /// <summary>
        /// The lookup key here is cat_clave, not cat_id; an unknown key leaves IdCat at 0 and the
        /// strings empty.
        /// </summary>
        public claseCatClaveProdServLocal(string clavesat)
        {
            DataTable dt = this.LeerClaveProdServ(clavesat);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    this.IdCat = System.Convert.ToInt32(dr["cat_id"]);
                    this.Clave = dr["cat_clave"].ToString();
                    this.Descripcion = dr["cat_descripcion"].ToString();
                    this.Statuss = System.Convert.ToInt32(dr["cat_status"]);
                }
            }
        }

        public DataTable LeerClaveProdServ(string clavesat)
        {
            // Null turns into an empty key and quotes are doubled, so a key such as O'1 is sent as
            // 'O''1' and compared literally.
            clavesat = (clavesat ?? string.Empty).Replace("'", "''");
            string sQuery = "SELECT * ";
            sQuery += "FROM zzcat33claveprodserv ";
            sQuery = sQuery + "WHERE cat_clave = '" + clavesat + "'";
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");
            string sQuery = "SELECT * ";
            sQuery += "FROM zzcat33claveprodserv ";
            sQuery += "WHERE cat_status = 1 ";
            sQuery = sQuery + " AND (cat_clave LIKE '%" + letra + "%' OR cat_descripcion LIKE '%" + letra + "%') ";
            sQuery += " ORDER BY cat_descripcion ASC ";
            // When limite is false the whole filtered, sorted set is returned; when it is true,
            // inicio rows are skipped and at most tamanio rows follow.
            if (limite)
            {
                sQuery = sQuery + " OFFSET " + inicio.ToString() + " ROWS ";
                sQuery = sQuery + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }

        public int LeerClaveId(string clavesat)
        {
            // Uses the same key handling as LeerClaveProdServ, but only cat_id is selected, so
            // LeerIntLocal can read a single integer.
            clavesat = (clavesat ?? string.Empty).Replace("'", "''");
            string sQuery = "SELECT cat_id ";
            sQuery += "FROM zzcat33claveprodserv ";
            sQuery = sQuery + "WHERE cat_clave = '" + clavesat + "'";
            return this.ClassConexion.LeerIntLocal(sQuery);
        }
    }
}
