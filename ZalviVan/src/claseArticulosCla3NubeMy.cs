/*
 * Reads and writes the articulosclasificacion3 table in the MySQL cloud database through the
 * shared claseConexion helper. UpdateFiltro3Posicion and SiguienteConsecutivo run at once. The Str
 * methods and UltimoCla3Ingresado execute nothing: each returns one SET statement that assigns a
 * SQL variable, ending in a semicolon and newline so several can be joined into one script.
 * LeerModoProtegido returns the rows whose consecutive is above a given value.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseArticulosCla3NubeMy
    {
        claseConexion ClassC = new claseConexion();

        public claseArticulosCla3NubeMy()
        {

        }

        /// <summary>
        /// Sets the consecutive and the position together on the row whose c3_id is idcla3. All
        /// three values travel as command parameters.
        /// </summary>
        public bool UpdateFiltro3Posicion(long consecutivo, int idcla3, int posicion)
        {
            string query = "UPDATE articulosclasificacion3 SET " +
            "c3_consecutivo = @c3_consecutivo, " +
            "c3_posicion = @c3_posicion " +
            "WHERE c3_id = @c3_id";

            MySqlCommand cmd = new MySqlCommand(query);
            cmd.Parameters.AddWithValue("@c3_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@c3_id", idcla3);
            cmd.Parameters.AddWithValue("@c3_posicion", posicion);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        public long SiguienteConsecutivo()
        {
            string query = "SELECT ";
            // IFNULL turns the NULL maximum of an empty table into 0, so the result is 1; a
            // maximum of 41 gives 42.
            query += "IFNULL(MAX(c3_consecutivo), 0) + 1 AS c3_consecutivo ";
            query += "FROM articulosclasificacion3 ";

            return ClassC.LeerLongNubeMy(query);
        }

        public string SiguienteIdCla3Str(string idcla3)
        {
            // With idcla3 = "@id" the text is SET @id = (SELECT IFNULL(MAX(c3_id), 0) + 1 FROM
            // articulosclasificacion3); so the variable holds the next c3_id.
            return "SET " +
            idcla3 + " = (SELECT IFNULL(MAX(c3_id), 0) + 1 FROM articulosclasificacion3); " + Environment.NewLine;
        }

        public string SiguientePosicionStr(string sigpos, int idcla2)
        {
            // Positions are counted per parent, among active rows only: a parent whose active rows
            // use positions 1 to 3 gets 4, and a parent with none gets 1.
            return "SET " +
            sigpos + " = (SELECT IFNULL(MAX(c3_posicion), 0) + 1 FROM articulosclasificacion3 WHERE c3_status = 1 AND c3_idcla2 = " + idcla2 + "); " + Environment.NewLine;
        }

        public string SiguienteConsecutivoStr(string consecutivo)
        {
            return "SET " +
            consecutivo + " = (SELECT IFNULL(MAX(c3_consecutivo), 0) + 1 FROM articulosclasificacion3); " + Environment.NewLine;
        }

        public string UltimoCla3Ingresado(string ultimocla)
        {
            // Unlike the other helpers this adds nothing: the variable gets the current highest
            // c3_id, or 0 on an empty table.
            return "SET " +
            ultimocla + " = (SELECT IFNULL(MAX(c3_id), 0) FROM articulosclasificacion3); " + Environment.NewLine;
        }

        public DataTable LeerIdsArticulosAll(int idcla3)
        {
            string query = "SELECT ";
            query += "art_id ";
            query += "FROM articulos ";
            query += "WHERE art_idcla3 = " + idcla3;

            return ClassC.LeerTablaNubeMy(query);
        }

        public DataTable LeerModoProtegido(string consecutivo)
        {
            long desde;
            // If parsing fails, desde stays 0 and every row with a consecutive above 0 is
            // returned; "15" returns consecutives 16 and up.
            long.TryParse(consecutivo, out desde);

            string query = "SELECT * ";
            query += "FROM articulosclasificacion3 ";
            query += "WHERE c3_consecutivo > " + desde;

            return ClassC.LeerTablaNubeMy(query);
        }
    }
}
