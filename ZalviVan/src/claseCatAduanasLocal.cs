/*
 * Loads and searches the catalog table cataduanas through claseConexion.LeerTablaLocal, building
 * each SQL statement as text. The int constructor calls LeerAduanas and copies cat_id, cat_clave,
 * cat_descripcion and cat_status into the properties. BuscarCatalogo and ListaCatalogo return only
 * rows with cat_status 1, ordered by description.
 */
using System.Data;

namespace ZalviVan
{
    public class claseCatAduanasLocal
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();
        public claseCatAduanasLocal() { }
        /// <summary>
        /// If the id matches no row, the properties keep their defaults of 0 and empty strings; if
        /// several rows matched, the last one read would win.
        /// </summary>
        public claseCatAduanasLocal(int idcat)
        {
            DataTable dt = this.LeerAduanas(idcat);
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
        public DataTable LeerAduanas(int idcat)
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM cataduanas ";
            sQuery = sQuery + "WHERE cat_id = " + idcat;
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null search becomes empty, and each single quote is doubled so it stays inside the
            // quoted LIKE literal; an empty letra matches every active row.
            letra = (letra ?? string.Empty).Replace("'", "''");
            string sQuery = "SELECT * ";
            sQuery += "FROM cataduanas ";
            sQuery += "WHERE cat_status = 1 ";
            sQuery = sQuery + " AND (cat_clave LIKE '%" + letra + "%' ";
            sQuery = sQuery + " OR cat_descripcion LIKE '%" + letra + "%') ";
            sQuery += " ORDER BY cat_descripcion ASC";
            // OFFSET/FETCH depends on the ORDER BY above; with inicio 20 and tamanio 10 the call
            // returns the 21st to 30th matching rows.
            if (limite)
            {
                sQuery = sQuery + " OFFSET " + inicio.ToString() + " ROWS ";
                sQuery = sQuery + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }
        public DataTable ListaCatalogo()
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM cataduanas ";
            sQuery += "WHERE cat_status = 1 ";
            sQuery += " ORDER BY cat_descripcion ASC";
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }
    }
}
