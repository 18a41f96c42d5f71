/*
 * Reads the catmeses catalog from the local database through claseConexion.LeerTablaLocal. It can
 * fetch one row by cat_id, run a text search that can be paged, or list the active rows. The id
 * constructor copies the row it reads into the public properties, or leaves them at 0 and empty
 * strings. LeerMesesFormateados builds on ListaCatalogo to give an id plus a single combined text
 * per month.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatMesesLocal
    {
        private claseConexion ClassConexion = new claseConexion();
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        public claseCatMesesLocal()
        {

        }
        /// <summary>
        /// Each row returned overwrites the properties, so with several rows the last one remains.
        /// </summary>
        public claseCatMesesLocal(int idcat)
        {
            DataTable dt = LeerMeses(idcat);

            if(dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }

            }
        }
        public DataTable LeerMeses(int idcat)
        {
            string comando = "SELECT * ";
            comando += "FROM catmeses ";
            comando += "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null text becomes empty and matches every active row; single quotes are doubled.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM catmeses ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            // Paging is added only when limite is true; inicio 0 and tamanio 12 give the first 12
            // matches by description.
            if (limite == true)
            {
                comando += " OFFSET " + inicio.ToString() + " ROWS ";
                comando += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable ListaCatalogo()
        {
            string comando = "SELECT * ";
            comando += "FROM catmeses ";
            comando += "WHERE cat_status = 1 ";
            // Sorted by clave rather than description, which sets the row order of
            // LeerMesesFormateados.
            comando += " ORDER BY cat_clave ASC";
            return ClassConexion.LeerTablaLocal(comando);
        }
        /// <summary>
        /// Returns a new two-column table holding each active row's id and the text "clave |
        /// DESCRIPCION"; for example, clave 05 with descripcion mayo becomes "05 | MAYO".
        /// </summary>
        public DataTable LeerMesesFormateados()
        {
            DataTable dt = ListaCatalogo();
            DataTable dtFormateada = new DataTable();
            // This column is typed as string, so the int Id added below is stored as its text, for
            // example 5 as "5".
            dtFormateada.Columns.Add("cat_id", typeof(string));
            dtFormateada.Columns.Add("cat_descripcion", typeof(string));

            foreach(DataRow row in dt.Rows)
            {
                int Id = Convert.ToInt32(row["cat_id"]);
                string Clave = row["cat_clave"].ToString();
                string Descripcion = row["cat_descripcion"].ToString();
                // Only the description is upper-cased, using the current culture's rules; the
                // clave is kept as read.
                string Cobranza = Clave + " | " + Descripcion.ToUpper();
                dtFormateada.Rows.Add(new object[] { Id, Cobranza });
            }
            return dtFormateada;
        }
    }
}
