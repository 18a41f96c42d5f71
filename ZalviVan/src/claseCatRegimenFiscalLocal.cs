/*
 * Reads the zzcat33regimenfiscal table into a record whose status is a bool and finds ids by key.
 * The id constructor loads one row through LeerRegimenFiscal, BuscarCatalogo and ListaCatalogo
 * return active rows, and LeerCatIdxClave resolves a key to its cat_id. Every query is SQL text
 * run by claseConexion.LeerTablaLocal.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public class claseCatRegimenFiscalLocal
    {
        #region variables
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public bool Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();
        #endregion
        #region constructores
        public claseCatRegimenFiscalLocal()
        {
        }
        /// <summary>
        /// Reads only the first row, and only when the table is non-null and has rows; otherwise
        /// the defaults stay.
        /// </summary>
        public claseCatRegimenFiscalLocal(int idcat)
        {
            DataTable Tabla = new DataTable();
            Tabla = LeerRegimenFiscal(idcat);
            if (Tabla != null && Tabla.Rows.Count > 0)
            {
                IdCat = Convert.ToInt32(Tabla.Rows[0]["cat_id"]);
                Clave = Tabla.Rows[0]["cat_clave"].ToString();
                Descripcion = Tabla.Rows[0]["cat_descripcion"].ToString();
                // Convert.ToBoolean turns a numeric 0 into false and any other number into true.
                Statuss = Convert.ToBoolean(Tabla.Rows[0]["cat_status"]);
            }
        }
        #endregion
        #region leer
        public DataTable LeerRegimenFiscal(int idcat)
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM zzcat33regimenfiscal ";
            strSelect += "WHERE cat_id = ";
            strSelect += idcat.ToString();
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Null letra becomes empty and matches every active row; doubled quotes keep the text
        /// inside the LIKE literals.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");
            string strSelect = "SELECT * ";
            strSelect += "FROM zzcat33regimenfiscal ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " AND (cat_clave LIKE '%" + letra + "%' ";
            strSelect += " OR cat_descripcion LIKE '%" + letra + "%') ";
            strSelect += " ORDER BY cat_descripcion ASC";
            // inicio 0 and tamanio 15 return the first 15 rows.
            if (limite == true)
            {
                strSelect += " OFFSET " + inicio.ToString() + " ROWS ";
                strSelect += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        public DataTable ListaCatalogo()
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM zzcat33regimenfiscal ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " ORDER BY cat_descripcion ASC";
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Returns the cat_id of the first row whose key equals Clave, or 1 when nothing is read. A
        /// null table, no matching row or a non-numeric value all throw inside the try and leave 1,
        /// so a real id of 1 and a miss look the same.
        /// </summary>
        public int LeerCatIdxClave(string Clave)
        {
            int idcat = 1;
            StringBuilder mysqlQuery = new StringBuilder();
            mysqlQuery.AppendLine("SELECT ");
            mysqlQuery.AppendLine("cat_id ");
            mysqlQuery.AppendLine("FROM zzcat33regimenfiscal ");
            mysqlQuery.AppendLine("WHERE cat_clave = '" + (Clave ?? string.Empty).Replace("'", "''") + "'");
            DataTable Tabla = ClassConexion.LeerTablaLocal(mysqlQuery.ToString());
            try
            {
                idcat = Convert.ToInt32(Tabla.Rows[0]["cat_id"]);
            }
            catch (Exception)
            {
            }
            return idcat;
        }
        #endregion
    }
}
