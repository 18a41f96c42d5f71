/*
 * Reads the zzcat33tiporelacion catalog via claseConexion.LeerTablaLocal (held in ClassC) in three
 * ways: a single record by id copied into the properties, a search over clave and description with
 * optional OFFSET/FETCH paging, or all active rows ordered by description. The loading constructor
 * checks the table with ClassAb.DatatableWhithRows before walking its rows.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatTipoRelacionLocal
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }

        private readonly claseConexion ClassC = new claseConexion();
        private readonly claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCatTipoRelacionLocal()
        {
        }

        /// <summary>
        /// The columns are copied only when DatatableWhithRows returns true. Each row overwrites
        /// the previous one, so the last row's values remain.
        /// </summary>
        public claseCatTipoRelacionLocal(int idcat)
        {
            DataTable Tabla = LeerTipoRelacion(idcat);

            if (ClassAb.DatatableWhithRows(Tabla))
            {
                foreach (DataRow Registro in Tabla.Rows)
                {
                    IdCat = Convert.ToInt32(Registro["cat_id"]);
                    Clave = Registro["cat_clave"].ToString();
                    Descripcion = Registro["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(Registro["cat_status"]);
                }
            }
        }

        public DataTable LeerTipoRelacion(int idcat)
        {
            string Query = "SELECT * " +
            "FROM zzcat33tiporelacion " +
            "WHERE cat_id = " + idcat;

            return ClassC.LeerTablaLocal(Query);
        }


        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null letra is treated as empty, which matches every active row. Doubling single
            // quotes keeps the text inside the LIKE literal.
            string Filtro = (letra ?? string.Empty).Replace("'", "''");

            string Query = "SELECT * " +
                "FROM zzcat33tiporelacion " +
                "WHERE cat_status = 1 " +
                " AND (cat_clave LIKE '%" + Filtro + "%' " +
                " OR cat_descripcion LIKE '%" + Filtro + "%') " +
                " ORDER BY cat_descripcion ASC";


            if (limite == true)
            {
                // For example, inicio 40 and tamanio 20 skip 40 sorted matches and return up to
                // the next 20.
                Query += " OFFSET " + inicio + " ROWS " +
                         " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(Query);
        }

        public DataTable ListaCatalogo()
        {
            string Query = "SELECT * " +
                "FROM zzcat33tiporelacion " +
                "WHERE cat_status = 1 " +
                " ORDER BY cat_descripcion ASC";

            return ClassC.LeerTablaLocal(Query);
        }

    }
}
