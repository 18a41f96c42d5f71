/*
 * Runs and builds T-SQL for filtro 3 records against the cloud SQL Server database through
 * claseConexion. Only UpdateFiltro3Posicion uses SqlCommand parameters and runs at once. The
 * methods that return strings produce SET lines for script variables, computed as MAX plus one, so
 * an empty table starts at 1. Reads go through LeerTablaNube and LeerLongNube.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosCla3Nube
    {
        #region CLASES DISPONIBLES
        claseConexion ClassC = new claseConexion();
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion permite actualizar la posicion del filtro 3.
        /// </summary>
        /// <param name="consecutivo">Consecutivo que se genero para cualquier cambio en los filtros.</param>
        /// <param name="idcla3">Clave del filtro 3.</param>
        /// <param name="posicion">Posicion del filtro 3.</param>
        public bool UpdateFiltro3Posicion(long consecutivo, int idcla3, int posicion)
        {
            SqlCommand com = new SqlCommand(
                "UPDATE articulosclasificacion3 SET " +
                "c3_consecutivo = @c3_consecutivo, " +
                "c3_posicion = @c3_posicion " +
                "WHERE c3_id = @c3_id");
            // Parameters are matched by name, so the order they are added in need not follow the
            // command text.
            com.Parameters.AddWithValue("@c3_consecutivo", consecutivo);
            com.Parameters.AddWithValue("@c3_id", idcla3);
            com.Parameters.AddWithValue("@c3_posicion", posicion);
            return ClassC.EjecutarComandoNube(com);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funciona devuelve el siguiente consecutivo disponible.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string script = "SELECT ";
            // ISNULL turns the NULL that MAX gives on an empty table into 0, so the first
            // consecutivo is 1. With a highest value of 41 the result is 42.
            script += "ISNULL(MAX(c3_consecutivo), 0) + 1 AS c3_consecutivo ";
            script += "FROM articulosclasificacion3 ";
            return ClassC.LeerLongNube(script);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funciona devuelve el script para obtener el siguiente id disponible.
        /// </summary>
        public string SiguienteIdCla3Str(string idcla3)
        {
            // Example: "@id" gives SET @id = (SELECT ISNULL(MAX(c3_id), 0) + 1 FROM
            // articulosclasificacion3); and T-SQL only accepts SET on a variable declared earlier
            // in the same batch.
            return "SET " + idcla3 + " = (SELECT ISNULL(MAX(c3_id), 0) + 1 FROM articulosclasificacion3); " + Environment.NewLine;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script para obtener la siguiente posicion del filtro 3.
        /// </summary>
        /// <param name="sigpos">Variable para almacenar la posicion.</param>
        /// <param name="idcla2">Filtro 2 que pertenece el filtro 3.</param>
        public string SiguientePosicionStr(string sigpos, int idcla2)
        {
            // Only rows with status 1 under the given filtro 2 count. If the highest position
            // belongs to a disabled row, the new position can repeat it.
            return "SET " + sigpos +
                " = (SELECT ISNULL(MAX(c3_posicion), 0) + 1 FROM articulosclasificacion3 " +
                "WHERE c3_status = 1 AND c3_idcla2 = " + idcla2.ToString() + "); " + Environment.NewLine;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve la instruccion para generar el consecutivo de forma automatica.
        /// </summary>
        public string SiguienteConsecutivoStr(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(c3_consecutivo), 0) + 1 FROM articulosclasificacion3); " + Environment.NewLine;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script de la clave del ultimo filtro 3 ingresado en la nube.
        /// </summary>
        /// <param name="ultimocla">Variable del script.</param>
        public string UltimoCla3Ingresado(string ultimocla)
        {
            // There is no + 1 here, so the result is the highest existing c3_id, or 0 when the
            // table is empty.
            return "SET " + ultimocla + " = (SELECT ISNULL(MAX(c3_id), 0) FROM articulosclasificacion3); " + Environment.NewLine;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve los ids de los articulos del filtro 3.
        /// </summary>
        public DataTable LeerIdsArticulosAll(int idcla3)
        {
            string script = "SELECT ";
            script += "art_id ";
            // Reads the cloud articulos table and includes articles of every status.
            script += "FROM articulos ";
            script += "WHERE art_idcla3 = " + idcla3.ToString();
            return ClassC.LeerTablaNube(script);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve los filtros 3 que su consecutivo es mayo que el solicitado.
        /// </summary>
        /// <param name="consecutivo">Consecutivo que se pide.</param>
        public DataTable LeerModoProtegido(string consecutivo)
        {
            long valor;
            // Text that does not parse as a whole number returns an empty table without any query.
            if (!long.TryParse(consecutivo, out valor))
            {
                return new DataTable();
            }
            string script = "SELECT * ";
            script += "FROM articulosclasificacion3 ";
            // The parsed number is written back with the invariant culture, so only digits and a
            // possible minus sign reach the SQL. For example, " 120 " becomes WHERE c3_consecutivo
            // > 120.
            script = script + "WHERE c3_consecutivo > " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return ClassC.LeerTablaNube(script);
        }
        #endregion
    }
}
