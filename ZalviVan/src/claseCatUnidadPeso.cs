/*
 * Reads the weight-unit catalog table catunidadpeso through the local connection. The id
 * constructor fills the four properties from the row returned for that id, and the parameterless
 * overload lists only active entries, sorted by description.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatUnidadPeso
    {
        public Int32 IdCat { get; set; }
        public Int32 Statuss { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;

        claseConexion ClassConexion = new claseConexion();

        public claseCatUnidadPeso()
        {

        }
        /// <summary>
        /// The loop copies every row in turn, so if several rows came back the last one would win.
        /// With no rows, the properties keep their defaults of 0 and empty strings.
        /// </summary>
        public claseCatUnidadPeso(Int32 idcat)
        {
            DataTable Dt = LeerUnidadPeso(idcat);
            if (Dt != null)
            {
                foreach(DataRow Row in Dt.Rows)
                {
                    IdCat = Convert.ToInt32(Row["cat_id"]);
                    Clave = Row["cat_clave"].ToString();
                    Descripcion = Row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(Row["cat_status"]);
                }
            }
        }
        /// <summary>
        /// Only rows with cat_status = 1 are returned, in ascending description order.
        /// </summary>
        public DataTable LeerUnidadPeso()
        {
            string sqlQuery;
            sqlQuery = "SELECT * ";
            sqlQuery += "FROM catunidadpeso ";
            sqlQuery += "WHERE cat_status = 1 ";
            sqlQuery += "ORDER BY cat_descripcion ASC";
            return ClassConexion.LeerTablaLocal(sqlQuery);
        }
        public DataTable LeerUnidadPeso(Int32 idcat)
        {
            string sqlQuery;
            sqlQuery = "SELECT * ";
            sqlQuery += "FROM catunidadpeso ";
            // idcat is an Int32, so the concatenated text can only be a number.
            sqlQuery += "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(sqlQuery);
        }
    }
}
