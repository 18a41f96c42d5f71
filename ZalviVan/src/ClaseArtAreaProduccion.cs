/*
 * Builds SQL text for the articulosareasproduccion table, which links an article to production
 * areas. The insert and delete methods only return statements, so a caller can join several of
 * them into one script and run it. InsertArea feeds each row of a DataTable through InsertAreaBase
 * for that. The two LeerAreas overloads build a SELECT and run it at once through ClassC with the
 * given connection string.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public class ClaseArtAreaProduccion
    {

        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public ClaseArtAreaProduccion() { }

        /// <summary>
        /// Returns an empty string for a table with no rows. Each row needs aap_idarticulo and
        /// aap_idarea columns, and a DBNull area makes Convert.ToInt32 throw.
        /// </summary>
        public string InsertArea(DataTable dt)
        {
            StringBuilder sqlQ = new StringBuilder();

            foreach (DataRow item in dt.Rows)
            {
                string idarticulo = Convert.ToString(item["aap_idarticulo"]);
                int idarea = Convert.ToInt32(item["aap_idarea"]);
                sqlQ.AppendLine(this.InsertAreaBase(idarticulo, idarea));
            }

            return sqlQ.ToString();
        }

        public string InsertAreaBase(string idarticulo, int idarea)
        {
            long articulo;
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("INSERT articulosareasproduccion (");
            sqlQ.AppendLine("aap_idarticulo,");
            sqlQ.AppendLine("aap_idarea");
            sqlQ.AppendLine(") VALUES (");
            // An id that does not parse as a long is written as NULL: "15" gives 15, while "" or
            // "abc" gives NULL.
            sqlQ.AppendFormat("{0},", long.TryParse(idarticulo, out articulo) ? articulo.ToString() : "NULL").AppendLine();
            sqlQ.AppendFormat("{0});", idarea).AppendLine();
            return sqlQ.ToString();
        }

        public string DeleteAreas(int idarticulo)
        {
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("DELETE FROM articulosareasproduccion ");
            sqlQ.AppendLine("WHERE ");
            sqlQ.AppendFormat("aap_idarticulo = {0};", idarticulo).AppendLine();
            return sqlQ.ToString();
        }

        public DataTable LeerAreas(int idarticulo, string conexion)
        {
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("SELECT * ");
            sqlQ.AppendLine("FROM articulosareasproduccion ");
            sqlQ.AppendFormat("WHERE aap_idarticulo = {0};", idarticulo).AppendLine();
            return ClassC.LeerDataTable(sqlQ.ToString(), conexion);
        }
        /// <summary>
        /// Yields a row only when that article and area pair exists, so a caller can test the link
        /// by row count.
        /// </summary>
        public DataTable LeerAreas(int idarea, int idarticulo, string conexion)
        {
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("SELECT ");
            sqlQ.AppendLine("aap_idarticulo ");
            sqlQ.AppendLine("FROM articulosareasproduccion ");
            sqlQ.AppendFormat("WHERE aap_idarea = {0} ", idarea).AppendLine();
            sqlQ.AppendFormat("AND aap_idarticulo = {0};", idarticulo).AppendLine();
            return ClassC.LeerDataTable(sqlQ.ToString(), conexion);
        }

    }
}
