/*
 * Reads the catunidadaduana catalogue and reshapes it for callers. Every query is built as a
 * string, with single quotes in text values doubled, and run through ClassC.LeerTablaLocal. The
 * active rows from ListaCatalogo, sorted by description, feed both LeerUnidadesFormateadas and
 * LeerDicCfdi. The string constructor loads one row by clave into the public properties and keeps
 * the defaults when none is found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseCatUnidadAduana
    {
        public int IdCat { get; set; } = 0;
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();

        public claseCatUnidadAduana()     { }

        public claseCatUnidadAduana(string clave)
        {
            DataTable dt = LeerCatalogoClave(clave);
            if (ClassAb.DatatableWhithRows(dt))
            {
                // Only the first row is used if several rows share the clave.
                IdCat = Convert.ToInt32(dt.Rows[0]["cat_id"]);
                Clave = dt.Rows[0]["cat_clave"].ToString();
                Descripcion = dt.Rows[0]["cat_descripcion"].ToString();
                Statuss = Convert.ToInt32(dt.Rows[0]["cat_status"]);
            }
        }

        public DataTable LeerCatalogo(int idcat) 
        {
            string consulta = "SELECT * ";
            consulta += "FROM catunidadaduana ";
            consulta += "WHERE cat_id = " + idcat.ToString(); 
            return ClassC.LeerTablaLocal(consulta);
        }

        public DataTable LeerCatalogoClave(string clave)
        {
            string consulta = "SELECT * ";
            consulta += "FROM catunidadaduana ";
            consulta += "WHERE cat_clave = '" + (clave ?? string.Empty).Replace("'", "''") + "'";
            return ClassC.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// Keeps only active rows. The parentheses keep the OR inside the status filter, so a match
        /// on clave or description still needs cat_status = 1. With limite, paging skips inicio
        /// rows and takes tamanio after the ORDER BY.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            string letraSegura = (letra ?? string.Empty).Replace("'", "''");
            string consulta = "SELECT * ";
            consulta += "FROM catunidadaduana ";
            consulta += "WHERE cat_status = 1 ";

            consulta += " AND (cat_clave LIKE '%" + letraSegura + "%' ";
            consulta += " OR cat_descripcion LIKE '%" + letraSegura + "%') ";

            consulta += " ORDER BY cat_descripcion ASC";
            if (limite == true)
            {
                consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(consulta);
        }

        public DataTable ListaCatalogo()
        {
            string consulta = "SELECT * ";
            consulta += "FROM catunidadaduana ";
            consulta += "WHERE cat_status = 1 ";
            consulta += " ORDER BY cat_descripcion ASC";
            return ClassC.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// Builds a new two-column table of id and "clave | DESCRIPCION", so clave ABC with
        /// description caja gives "ABC | CAJA". cat_id is declared as a string column, so the int
        /// is stored as its text.
        /// </summary>
        public DataTable LeerUnidadesFormateadas()
        {
            DataTable dtUnidades = ListaCatalogo();

            DataTable dtFormateado = new DataTable();
            dtFormateado.Columns.Add("cat_id", typeof(string));
            dtFormateado.Columns.Add("cat_descripcion", typeof(string));

            foreach (DataRow row in dtUnidades.Rows)
            {
                int idCat = Convert.ToInt32(row["cat_id"]);
                string clave = row["cat_clave"].ToString();
                string descripcion = row["cat_descripcion"].ToString();
                string unidadFormateada = clave + " | " + descripcion.ToUpper();

                dtFormateado.Rows.Add(idCat, unidadFormateada);
            }

            return dtFormateado;
        }

        /// <summary>
        /// Maps each active clave to its description, and a table without rows gives an empty
        /// dictionary. Dictionary.Add throws if the same clave appears twice.
        /// </summary>
        public Dictionary<string, string> LeerDicCfdi() 
        {
            Dictionary<string, string> dicCfdi = new Dictionary<string, string>();
            DataTable dt = ListaCatalogo();
            if(!ClassAb.DatatableWhithRows(dt)) { return dicCfdi; }
            foreach (DataRow row in dt.Rows)
            {
                string clave = row["cat_clave"].ToString();
                string descripcion = row["cat_descripcion"].ToString();
                dicCfdi.Add(clave, descripcion);
            }
            return dicCfdi;
        }
    }
}
