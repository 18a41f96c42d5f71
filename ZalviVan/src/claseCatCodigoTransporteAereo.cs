/*
 * Reads the catalog table catcodigotransporteaereo through claseConexion, with SQL assembled as
 * strings. The int constructor loads one row by cat_id via LeerCodigoTransporteAereo and copies
 * its four columns into the properties. BuscarCatalogo filters active rows (cat_status 1) by a
 * fragment of key or description, with optional paging. ListaCatalogo returns every active row
 * sorted by description.
 */
using System.Data;

namespace ZalviVan
{
    public class claseCatCodigoTransporteAereo
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();

        public claseCatCodigoTransporteAereo() { }

        /// <summary>
        /// Properties are set only from rows found, so no match leaves IdCat at 0 and Clave and
        /// Descripcion empty.
        /// </summary>
        public claseCatCodigoTransporteAereo(int idcat)
        {
            DataTable dt = this.LeerCodigoTransporteAereo(idcat);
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

        public DataTable LeerCodigoTransporteAereo(int idcat)
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM catcodigotransporteaereo ";
            // idcat is an int, so it goes into the WHERE clause unquoted as a number.
            sQuery = sQuery + "WHERE cat_id = " + idcat;
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // Null becomes empty, which makes both LIKE '%%' patterns match any active row, and
            // each quote is doubled.
            letra = (letra ?? string.Empty).Replace("'", "''");
            string sQuery = "SELECT * ";
            sQuery += "FROM catcodigotransporteaereo ";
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

        /// <summary>
        /// There is no paging and no filter other than cat_status = 1, so the full active catalog
        /// comes back in one table.
        /// </summary>
        public DataTable ListaCatalogo()
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM catcodigotransporteaereo ";
            sQuery += "WHERE cat_status = 1 ";
            sQuery += " ORDER BY cat_descripcion ASC";
            return this.ClassConexion.LeerTablaLocal(sQuery);
        }
    }
}
