/*
 * Mirrors the SQL Server purchase settings class for the MySQL cloud database. It updates the
 * ambientecompras row of a branch, computes the next consecutive number as the maximum plus one,
 * and reads rows newer than a given number, all through the MySQL methods of claseConexion.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace ZalviVan
{
    public class claseAmbComprasNubeMy
    {
        #region Variables
        claseConexion ClassC = new claseConexion();
        #endregion

        #region Metodos

        #region Modificar MySQL
        /// <summary>
        /// Sets the consecutive number and the purchase settings on every row of the branch; the
        /// columns and parameter names match the SQL Server class. The outcome is the value
        /// EjecutarComandoNubeMy returns.
        /// </summary>
        public bool UpdateAmbiente(long consecutivo, int idsucursal,
                                   int preguntarinventariar, int bloquearactualizarcosto,
                                   int actualizarcosto, int mostrarivas,
                                   int idiva, int cargarmargencla2)
        {
            MySqlCommand Comm = new MySqlCommand(("UPDATE ambientecompras SET " +
                                                "amb_consecutivo = @amb_consecutivo, " +
                                                "amb_preguntarinventariar = @amb_preguntarinventariar, " +
                                                "amb_bloquearactualizarcosto = @amb_bloquearactualizarcosto, " +
                                                "amb_actualizarcosto = @amb_actualizarcosto, " +
                                                "amb_mostrarivas = @amb_mostrarivas, " +
                                                "amb_idiva = @amb_idiva, " +
                                                "amb_cargarmargencla2 = @amb_cargarmargencla2 " +
                                                "WHERE amb_idsucursal = @amb_idsucursal"));
            // MySqlCommand binds by the @ names, so these calls may come in any order. Each
            // value's type follows its C# type.
            Comm.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            Comm.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@amb_preguntarinventariar", preguntarinventariar);
            Comm.Parameters.AddWithValue("@amb_bloquearactualizarcosto", bloquearactualizarcosto);
            Comm.Parameters.AddWithValue("@amb_actualizarcosto", actualizarcosto);
            Comm.Parameters.AddWithValue("@amb_mostrarivas", mostrarivas);
            Comm.Parameters.AddWithValue("@amb_idiva", idiva);
            Comm.Parameters.AddWithValue("@amb_cargarmargencla2", cargarmargencla2);
            bool Resp = false;
            Resp = ClassC.EjecutarComandoNubeMy(Comm);
            return Resp;
        }
        #endregion

        #region Consecutivos
        /// <summary>
        /// Highest amb_consecutivo over all branches plus one; for example, 3 gives 4. The number
        /// is not reserved or written here. For an empty table the result depends on
        /// LeerLongNubeMy.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string CadenaSQL = "SELECT ";
            CadenaSQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            CadenaSQL += "FROM ambientecompras ";
            long consecutivo = ClassC.LeerLongNubeMy(CadenaSQL) + 1;
            return consecutivo;
        }
        #endregion
        #region Modo Protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // Failed parsing leaves valor at 0, returning every row with a positive consecutive
            // number. With "4" only rows above 4 are read.
            long.TryParse(Consecutivo, out valor);
            string Cadenasql = "SELECT * ";
            Cadenasql += "FROM ambientecompras ";
            Cadenasql += "WHERE amb_consecutivo > " + valor.ToString();
            return ClassC.LeerTablaNubeMy(Cadenasql);
        }
        #endregion
        #endregion
    }
}
