/*
 * Queries the catfraccionarancelaria catalog in the local database through
 * claseConexion.LeerTablaLocal. The constructor that takes a clave loads the matching row into the
 * public properties. Text values are placed into the SQL inside single quotes, with any quote in
 * them doubled. Searches and the full list return only rows with cat_status = 1, ordered by
 * description.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatFraccionArancelaria
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public string Umt { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();
        public claseCatFraccionArancelaria() { }
        /// <summary>
        /// Looks up the row by cat_clave and copies the first row returned. If
        /// ClassAb.DatatableWhithRows rejects the table, the properties keep their defaults: 0 and
        /// empty strings.
        /// </summary>
        public claseCatFraccionArancelaria(string clave)
        {
            DataTable dt = LeerCatalogoClave(clave);

            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            IdCat = Convert.ToInt32(dt.Rows[0]["cat_id"]);
            Clave = dt.Rows[0]["cat_clave"].ToString();
            Descripcion = dt.Rows[0]["cat_descripcion"].ToString();
            Umt = dt.Rows[0]["cat_umt"].ToString();
            Statuss = Convert.ToInt32(dt.Rows[0]["cat_status"]);
        }
        public DataTable LeerCatalogo(int idcat)
        {
            string comando = "SELECT * ";
            comando += "FROM catfraccionarancelaria ";
            comando += "WHERE cat_id = " + idcat.ToString();

            return ClassC.LeerTablaLocal(comando);
        }
        public DataTable LeerCatalogoClave(string clave)
        {
            string comando = "SELECT * ";
            comando += "FROM catfraccionarancelaria ";
            // A null clave becomes an empty string, and each quote is doubled, so A'B is sent as
            // 'A''B'.
            comando += "WHERE cat_clave = '" + (clave ?? string.Empty).Replace("'", "''") + "'";

            return ClassC.LeerTablaLocal(comando);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null search text becomes empty, which turns both LIKE patterns into '%%' and
            // matches every active row.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM catfraccionarancelaria ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            // With limite true, inicio rows are skipped and at most tamanio rows follow: inicio 20
            // and tamanio 10 give rows 21 to 30 of the ordered result. Otherwise every match is
            // returned.
            if (limite == true)
            {
                comando += " OFFSET " + inicio.ToString() + " ROWS ";
                comando += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(comando);
        }
        public DataTable ListaCatalogo()
        {
            string comando = "SELECT * ";
            comando += "FROM catfraccionarancelaria ";
            comando += "WHERE cat_status = 1 ";
            comando += " ORDER BY cat_descripcion ASC";

            return ClassC.LeerTablaLocal(comando);
        }
    }
}
