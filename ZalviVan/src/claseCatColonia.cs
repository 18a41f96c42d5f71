/*
 * Reads the catalog table catcolonia, which, alongside key and description, carries a cat_cp
 * column stored in Cp. The int constructor pulls one row through LeerColonia and copies it into
 * the properties. BuscarCatalogo returns active rows whose key or description contains the search
 * text, optionally paged.
 */
using System.Data;

namespace ZalviVan
{
    public class claseCatColonia
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Cp { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();
        public claseCatColonia() { }
        /// <summary>
        /// cat_cp is read with ToString, so a DBNull cp becomes an empty string, while a DBNull
        /// cat_id or cat_status makes Convert.ToInt32 throw.
        /// </summary>
        public claseCatColonia(int idcat)
        {
            DataTable dt = this.LeerColonia(idcat);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    this.IdCat = System.Convert.ToInt32(dr["cat_id"]);
                    this.Clave = dr["cat_clave"].ToString();
                    this.Cp = dr["cat_cp"].ToString();
                    this.Descripcion = dr["cat_descripcion"].ToString();
                    this.Statuss = System.Convert.ToInt32(dr["cat_status"]);
                }
            }
        }

        public DataTable LeerColonia(int idcat)
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM catcolonia ";
            sQuery = sQuery + "WHERE cat_id = " + idcat;
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // The search does not look at cat_cp; only cat_clave and cat_descripcion are matched
            // against the text.
            letra = (letra ?? string.Empty).Replace("'", "''");
            string sQuery = "SELECT * ";
            sQuery += "FROM catcolonia ";
            sQuery += "WHERE cat_status = 1 ";
            sQuery = sQuery + " AND (cat_clave LIKE '%" + letra + "%' ";
            sQuery = sQuery + " OR cat_descripcion LIKE '%" + letra + "%') ";
            sQuery += " ORDER BY cat_descripcion ASC";
            if (limite)
            {
                sQuery = sQuery + " OFFSET " + inicio.ToString() + " ROWS ";
                sQuery = sQuery + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }
    }
}
