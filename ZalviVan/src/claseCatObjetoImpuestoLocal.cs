/*
 * Maps rows of the catobjetoimpuesto table to a small record and produces SQL against it. Read
 * methods compose SELECT text and pass it to claseConexion.LeerTablaLocal, while the insert and
 * delete methods only return SQL strings for the caller to run. The id constructor loads one
 * record through LeerObjetoImpuesto, and LeerCatFormateado turns the full list into an id-to-key
 * dictionary. Text values go into the SQL with each single quote doubled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public class claseCatObjetoImpuestoLocal
    {
        #region variables
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();
        #endregion
        #region constructores
        public claseCatObjetoImpuestoLocal()
        {
        }
        /// <summary>
        /// Loads the row with this cat_id, reading only the first row; if the table is rejected the
        /// properties keep 0 and empty strings.
        /// </summary>
        public claseCatObjetoImpuestoLocal(int idcat)
        {
            DataTable Tabla = new DataTable();
            Tabla = LeerObjetoImpuesto(idcat);
            if (ClassAb.DatatableWhithRows(Tabla))
            {
                IdCat = Convert.ToInt32(Tabla.Rows[0]["cat_id"]);
                Clave = Tabla.Rows[0]["cat_clave"].ToString();
                Descripcion = Tabla.Rows[0]["cat_descripcion"].ToString();
                Statuss = Convert.ToInt32(Tabla.Rows[0]["cat_status"]);
            }
        }
        #endregion
        #region insertar
        /// <summary>
        /// Returns an INSERT without running it. idcat is written unquoted, so it must be numeric
        /// text; null text values become empty strings. For idcat "5", clave "A'B", descripcion "x"
        /// and statuss 1 the values read 5,'A''B','x',1);
        /// </summary>
        public string InsertObjetoImpuestoBase(string idcat, string clave, string descripcion, int statuss)
        {
            StringBuilder mySqlQuery = new StringBuilder();
            mySqlQuery.AppendLine("INSERT catobjetoimpuesto (");
            mySqlQuery.AppendLine("cat_id,");
            mySqlQuery.AppendLine("cat_clave,");
            mySqlQuery.AppendLine("cat_descripcion,");
            mySqlQuery.AppendLine("cat_status");
            mySqlQuery.AppendLine(") VALUES (");
            mySqlQuery.AppendFormat("{0},", idcat);
            mySqlQuery.AppendFormat("'{0}',", (clave ?? string.Empty).Replace("'", "''"));
            mySqlQuery.AppendFormat("'{0}',", (descripcion ?? string.Empty).Replace("'", "''"));
            mySqlQuery.AppendFormat("{0});", statuss).AppendLine();
            return mySqlQuery.ToString();
        }
        #endregion
        #region eliminar
        /// <summary>
        /// Returns, without running, a DELETE that has no WHERE clause, so executing it empties the
        /// whole table.
        /// </summary>
        public string DeleteObjetoImpuesto()
        {
            StringBuilder mysqlQuery = new StringBuilder();
            mysqlQuery.AppendLine("DELETE FROM catobjetoimpuesto;");
            return mysqlQuery.ToString();
        }
        #endregion
        #region leertabla
        public DataTable LeerObjetoImpuesto(int idcat)
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM catobjetoimpuesto ";
            strSelect += "WHERE cat_id = ";
            strSelect += idcat.ToString();
            return ClassC.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Active rows (cat_status = 1) whose key or description contains letra, sorted by
        /// description; a null letra becomes empty and LIKE '%%' then matches every active row.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");
            string strSelect = "SELECT * ";
            strSelect += "FROM catobjetoimpuesto ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " AND (cat_clave LIKE '%" + letra + "%' ";
            strSelect += " OR cat_descripcion LIKE '%" + letra + "%') ";
            strSelect += " ORDER BY cat_descripcion ASC";
            // OFFSET/FETCH follows the ORDER BY so a page of the sorted result is taken: inicio 20
            // and tamanio 10 give rows 21 through 30.
            if (limite == true)
            {
                strSelect += " OFFSET " + inicio.ToString() + " ROWS ";
                strSelect += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(strSelect);
        }
        public DataTable ListaCatalogo()
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM catobjetoimpuesto ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " ORDER BY cat_descripcion ASC";
            return ClassC.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Unlike ListaCatalogo, keeps inactive rows.
        /// </summary>
        public DataTable ListaCatalogoCompleto()
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM catobjetoimpuesto ";
            strSelect += "ORDER BY cat_descripcion ASC";
            return ClassC.LeerTablaLocal(strSelect);
        }
        #endregion
        #region funciones
        /// <summary>
        /// Maps cat_id to cat_clave over every row, inactive ones included; an empty or rejected
        /// table yields an empty dictionary.
        /// </summary>
        public Dictionary<int, string> LeerCatFormateado()
        {
            Dictionary<int, string> Catalogo = new Dictionary<int, string>();
            DataTable Tabla = new DataTable();
            Tabla = ListaCatalogoCompleto();
            if (ClassAb.DatatableWhithRows(Tabla))
            {
                foreach (DataRow Registro in Tabla.Rows)
                {
                    int idcat = Convert.ToInt32(Registro["cat_id"]);
                    string clave = Registro["cat_clave"].ToString();
                    // Add throws ArgumentException if two rows share a cat_id.
                    Catalogo.Add(idcat, clave);
                }
            }
            return Catalogo;
        }
        #endregion
    }
}
