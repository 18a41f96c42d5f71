/*
 * Updates and reads the purchase settings table ambientecompras on SQL Server through
 * claseConexion. It derives the next consecutive number as the table's maximum plus one, which
 * lets readers fetch only rows newer than a known number.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbComprasNube
    {
        #region Variables
        claseConexion ClassC = new claseConexion();
        #endregion

        #region Metodos

        #region Modificar SQL Server
        /// <summary>
        /// Writes the consecutive number and every purchase setting to all rows of the branch,
        /// binding the values by name. The result is whatever EjecutarComandoNube returns; an
        /// UPDATE matching no row inserts nothing.
        /// </summary>
        public bool UpdateAmbiente(long consecutivo, int idsucursal,
                                   int preguntarinventariar, int bloquearactualizarcosto,
                                   int actualizarcosto, int mostrarivas, 
                                   int idiva, int cargarmargencla2)
        {
            SqlCommand Comm = new SqlCommand(("UPDATE ambientecompras SET " +
                                             "amb_consecutivo = @amb_consecutivo, " +
                                             "amb_preguntarinventariar = @amb_preguntarinventariar, " +
                                             "amb_bloquearactualizarcosto = @amb_bloquearactualizarcosto, " + 
                                             "amb_actualizarcosto = @amb_actualizarcosto, "+
                                             "amb_mostrarivas = @amb_mostrarivas, " +
                                             "amb_idiva = @amb_idiva, " +
                                             "amb_cargarmargencla2 = @amb_cargarmargencla2 " +
                                             "WHERE amb_idsucursal = @amb_idsucursal"));
            Comm.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            Comm.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@amb_preguntarinventariar", preguntarinventariar);
            Comm.Parameters.AddWithValue("@amb_bloquearactualizarcosto", bloquearactualizarcosto);
            Comm.Parameters.AddWithValue("@amb_actualizarcosto", actualizarcosto);
            Comm.Parameters.AddWithValue("@amb_mostrarivas", mostrarivas);
            Comm.Parameters.AddWithValue("@amb_idiva", idiva);
            Comm.Parameters.AddWithValue("@amb_cargarmargencla2", cargarmargencla2);
            bool Resp = false;
            Resp = ClassC.EjecutarComandoNube(Comm);
            return Resp;
        }
        #endregion

        #region Consecutivos
        /// <summary>
        /// Maximum over all branches plus one; for example, 9 gives 10. Nothing is written, so the
        /// number is only claimed once UpdateAmbiente stores it. On an empty table the result
        /// depends on LeerLongNube.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string CadenaSQL = "SELECT ";
            CadenaSQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            CadenaSQL += "FROM ambientecompras ";
            long consecutivo = ClassC.LeerLongNube(CadenaSQL) + 1;
            return consecutivo;
        }
        #endregion
        #region Modo Protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // Unparseable or empty text leaves valor at 0, which selects every row with a positive
            // consecutive number. With "9" only rows above 9 come back. Only the parsed long
            // reaches the SQL.
            long.TryParse(Consecutivo, out valor);
            string Cadenasql = "SELECT * ";
            Cadenasql += "FROM ambientecompras ";
            Cadenasql += "WHERE amb_consecutivo > " + valor.ToString();
            return ClassC.LeerTablaNube(Cadenasql);
        }
        #endregion
        #endregion
    }
}
