/*
 * Maintains special article filters, and the articles linked to them, in MySQL cloud tables.
 * Writes are parameterized MySqlCommands run by ClassConexion.EjecutarComandoNubeMy; reads are
 * SELECT text passed to LeerTablaNubeMy, LeerIntNubeMy or LeerLongNubeMy. Filter rows carry
 * artf_consecutivo as a change stamp: insert, update and delete each write the stamp they receive,
 * SiguienteConsecutivo returns one past the current maximum, and LeerModoProtegido returns rows
 * stamped above a given value. Deleting a filter only sets its status to 0, so the row stays and
 * still appears in that change read. Link rows are keyed by filter id and can be inserted one at a
 * time, removed all at once or read back as a comma-separated id list.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseArticulosFiltrosEspecialesNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosFiltrosEspecialesNubeMy()
        {
        }

        #region Modificar
        /// <summary>
        /// Creates a filter row; unlike UpdateFiltro, it also sets artf_status from Statuss.
        /// </summary>
        public bool InsertFiltro(long Consecutivo, string Nombre, int ActivoX, int ActivoZ, int favorito, int Statuss)
        {
            string sql;
            sql = "INSERT articulosfiltrosespeciales " +
                "(artf_consecutivo, " +
                "artf_nombre, " +
                "artf_activox, " +
                "artf_activoz, " +
                "artf_favorito, " +
                "artf_status) " +
                "VALUES " +
                "(@artf_consecutivo, " +
                "@artf_nombre, " +
                "@artf_activox, " +
                "@artf_activoz, " +
                "@artf_favorito, " +
                "@artf_status) ";
            MySqlCommand Comando = new MySqlCommand(sql);
            Comando.Parameters.AddWithValue("@artf_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@artf_nombre", Nombre);
            Comando.Parameters.AddWithValue("@artf_activox", ActivoX);
            Comando.Parameters.AddWithValue("@artf_activoz", ActivoZ);
            Comando.Parameters.AddWithValue("@artf_favorito", favorito);
            Comando.Parameters.AddWithValue("@artf_status", Statuss);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Overwrites the name, flags and stamp of the filter whose artf_id is IdFiltro.
        /// artf_status is left unchanged, so a filter deleted through DeleteFiltro stays at status
        /// 0.
        /// </summary>
        public bool UpdateFiltro(long Consecutivo, int IdFiltro, string Nombre, int ActivoX, int ActivoZ, int favorito)
        {
            string sql;
            sql = "UPDATE articulosfiltrosespeciales SET " +
                "artf_consecutivo = @artf_consecutivo, " +
                "artf_nombre = @artf_nombre, " +
                "artf_activox = @artf_activox, " +
                "artf_activoz = @artf_activoz, " +
                "artf_favorito = @artf_favorito " +
                "WHERE artf_id = @artf_id";
            MySqlCommand Comando = new MySqlCommand(sql);
            Comando.Parameters.AddWithValue("@artf_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@artf_id", IdFiltro);
            Comando.Parameters.AddWithValue("@artf_nombre", Nombre);
            Comando.Parameters.AddWithValue("@artf_activox", ActivoX);
            Comando.Parameters.AddWithValue("@artf_activoz", ActivoZ);
            Comando.Parameters.AddWithValue("@artf_favorito", favorito);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Soft delete: the row is kept with artf_status 0 and a new stamp, and its detalle rows
        /// are not touched here.
        /// </summary>
        public bool DeleteFiltro(long Consecutivo, int IdFiltro)
        {
            string sql;
            sql = "UPDATE articulosfiltrosespeciales SET " +
                "artf_consecutivo = @artf_consecutivo, " +
                "artf_status = 0 " +
                "WHERE artf_id = @artf_id";
            MySqlCommand Comando = new MySqlCommand(sql);
            Comando.Parameters.AddWithValue("@artf_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@artf_id", IdFiltro);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }
        #endregion

        #region Consulta
        /// <summary>
        /// Returns the largest artf_id in the table, as read by LeerIntNubeMy.
        /// </summary>
        public int UltimoFiltroIngresado()
        {
            string sql;
            sql = "SELECT MAX(artf_id) AS artf_id ";
            sql += "FROM articulosfiltrosespeciales";

            return ClassConexion.LeerIntNubeMy(sql);
        }

        /// <summary>
        /// Returns one past the highest stored stamp, e.g. 13 when the maximum is 12.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string sql;
            sql = "SELECT ";
            sql += "MAX(artf_consecutivo) AS artf_consecutivo ";
            sql += "FROM articulosfiltrosespeciales ";

            return ClassConexion.LeerLongNubeMy(sql) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string sql;
            long consecutivoValor;
            // A non-numeric Consecutivo leaves 0, so every row stamped above 0 is returned.
            long.TryParse(Consecutivo, out consecutivoValor);
            sql = "SELECT * ";
            sql += "FROM articulosfiltrosespeciales ";
            sql += "WHERE artf_consecutivo > " + consecutivoValor.ToString();

            return ClassConexion.LeerTablaNubeMy(sql);
        }
        #endregion

        #region Detalle
        /// <summary>
        /// Links one article to a filter, adding one row per call.
        /// </summary>
        public bool InsertFiltroDetalle(int IdFiltro, int IdArticulo)
        {
            string sql;
            sql = "INSERT articulosfiltrosespecialesdetalle "  +
                "(afd_idfiltro, " +
                "afd_idarticulo) " +
                "VALUES " +
                "(@afd_idfiltro, " +
                "@afd_idarticulo)";
            MySqlCommand Comando = new MySqlCommand(sql);
            Comando.Parameters.AddWithValue("@afd_idfiltro", IdFiltro);
            Comando.Parameters.AddWithValue("@afd_idarticulo", IdArticulo);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Removes every article link of the filter in a single statement.
        /// </summary>
        public bool DeleteFiltroDetalle(int IdFiltro)
        {
            string sql;
            sql = "DELETE FROM articulosfiltrosespecialesdetalle " +
                "WHERE afd_idfiltro = @afd_idfiltro";
            MySqlCommand Comando = new MySqlCommand(sql);
            Comando.Parameters.AddWithValue("@afd_idfiltro", IdFiltro);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        public DataTable LeerFiltroDetalle(int IdFiltro)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM articulosfiltrosespecialesdetalle ";
            sql += "WHERE afd_idfiltro = " + IdFiltro.ToString();

            return ClassConexion.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Returns the filter's article ids, read through LeerFiltroDetalle, as comma-separated
        /// text.
        /// </summary>
        public string LeerListaArticulosDetalle(int IdFiltro)
        {
            DataTable dt = LeerFiltroDetalle(IdFiltro);
            // The seed "0" is what a filter with no articles returns, so the result is never
            // empty.
            string detalle = "0";
            foreach (DataRow de in dt.Rows)
            {
                detalle += "," + de["afd_idarticulo"].ToString();
            }

            // Each appended ",id" adds at least two characters, so a length above 2 means at least
            // one row was added. Dropping the first two characters then removes the seed and its
            // comma: "0,5,7" becomes "5,7".
            if (detalle.Length > 2)
            {
                detalle = detalle.Substring(2);
            }

            return detalle;
        }
        #endregion
    }
}
