/*
 * Reads and updates the rows of gridcomprasdetalle, each keyed by g_id and holding a g_visible
 * value and a g_posicion value. The three update methods set g_visible, g_posicion or both for one
 * g_id through parameterized commands, and LeerGridCompras returns every row sorted by g_posicion,
 * so a position written by an update decides that row's place in the next read. All calls go
 * through the class's own claseConexion instance and pass its result back unchanged.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseGrids
    {
        /// <summary>
        /// Each claseGrids instance creates its own claseConexion, used by all four methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        public claseGrids()
        {

        }

        /// <summary>
        /// UPDATE DE GRID COMPRAS VISIBLE
        /// </summary>
        public bool UpdateGridComprasV(int idgrid, int visible)
        {
            SqlCommand myClassComando = new SqlCommand(
            "UPDATE gridcomprasdetalle SET " +
            "g_visible = @g_visible " +
            "WHERE g_id = @g_id");
            myClassComando.Parameters.AddWithValue("@g_id", idgrid);
            myClassComando.Parameters.AddWithValue("@g_visible", visible);
            bool Result = ClassConexion.EjecutarComandoLocal(myClassComando);
            return Result;
        }

        /// <summary>
        /// UPDATE DE GRID COMPRAS POSICION
        /// </summary>
        public bool UpdateGridComprasP(int idgrid, int posicion)
        {
            SqlCommand myClassComando = new SqlCommand(
            "UPDATE gridcomprasdetalle SET " +
            "g_posicion = @g_posicion " +
            "WHERE g_id = @g_id");
            myClassComando.Parameters.AddWithValue("@g_id", idgrid);
            myClassComando.Parameters.AddWithValue("@g_posicion", posicion);
            bool Result = ClassConexion.EjecutarComandoLocal(myClassComando);
            return Result;
        }

        /// <summary>
        /// UPDATE DE GRID COMPRAS VISIBLE POSICION
        /// </summary>
        public bool UpdateGridComprasVP(int idgrid, int visible, int posicion)
        {
            SqlCommand myClassComando = new SqlCommand(
            "UPDATE gridcomprasdetalle SET " +
            "g_visible = @g_visible, " +
            "g_posicion = @g_posicion " +
            "WHERE g_id = @g_id");
            myClassComando.Parameters.AddWithValue("@g_id", idgrid);
            myClassComando.Parameters.AddWithValue("@g_visible", visible);
            myClassComando.Parameters.AddWithValue("@g_posicion", posicion);
            bool Result = ClassConexion.EjecutarComandoLocal(myClassComando);
            return Result;
        }

        /// <summary>
        /// LEER GRID COMPRAS
        /// </summary>
        public DataTable LeerGridCompras()
        {
            // SELECT * returns every column; rows sharing the same g_posicion come back in no
            // fixed order relative to each other.
            string Query = "SELECT * ";
            Query += "FROM gridcomprasdetalle ";
            Query += " ORDER BY g_posicion ASC";
            DataTable Result = ClassConexion.LeerTablaLocal(Query);
            return Result;
        }
    }
}
