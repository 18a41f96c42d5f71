/*
 * Writes production areas to the cloud table areasdeproduccion through claseConexion's NubeMy
 * methods, using MySqlCommand parameters. Every write stamps are_consecutivo with the number the
 * caller passes in. SiguienteConsecutivo yields one more than the current maximum of that column.
 * LeerModoProtegido returns the rows stamped above a given number, so changed rows can be found
 * later by their stamp. Deleting changes the status and does not remove the row.
 */
using System.Data;
using MySql.Data.MySqlClient;
//
namespace ZalviVan
{
    public class claseAreasProduccionaNubeMy
    {
        private claseConexion ClassC = new claseConexion();
        //
        public claseAreasProduccionaNubeMy()
        {
        }
        //
        #region TransfArt
        public bool InsertArea(long Consecutivo, string Nombre, int Statuss)
        {
            string Comando = string.Empty;
            // MySQL accepts INSERT without INTO; are_id is left out, so the table supplies it.
            Comando += "INSERT areasdeproduccion ";
            Comando += "(are_consecutivo, ";
            Comando += "are_nombre, ";
            Comando += "are_status) ";
            Comando += "VALUES ";
            Comando += "(@are_consecutivo, ";
            Comando += "@are_nombre, ";
            Comando += "@are_status)";
            //
            MySqlCommand sqlCommand = new MySqlCommand(Comando);
            //
            sqlCommand.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            sqlCommand.Parameters.AddWithValue("@are_nombre", Nombre);
            sqlCommand.Parameters.AddWithValue("@are_status", Statuss);
            //
            return ClassC.EjecutarComandoNubeMy(sqlCommand);
        }
        //
        public bool UpdateArea(long Consecutivo, int IdArea, string Nombre)
        {
            string Comando = string.Empty;
            Comando += "UPDATE areasdeproduccion SET ";
            // are_consecutivo is rewritten on every update, so an edited area counts as newer in
            // LeerModoProtegido, while are_status keeps its current value.
            Comando += "are_consecutivo = @are_consecutivo, ";
            Comando += "are_nombre = @are_nombre ";
            Comando += "WHERE are_id = @are_id";
            //
            MySqlCommand sqlCommand = new MySqlCommand(Comando);
            //
            sqlCommand.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            sqlCommand.Parameters.AddWithValue("@are_id", IdArea);
            sqlCommand.Parameters.AddWithValue("@are_nombre", Nombre);
            //
            return ClassC.EjecutarComandoNubeMy(sqlCommand);
        }
        //
        public bool DeleteArea(long Consecutivo, int IdArea)
        {
            string Comando = string.Empty;
            // The row stays in the table: are_status becomes 0 and are_consecutivo is renewed, so
            // a reader asking for rows above an older number also sees the deletion.
            Comando += "UPDATE areasdeproduccion SET ";
            Comando += "are_consecutivo = @are_consecutivo, ";
            Comando += "are_status = 0 ";
            Comando += "WHERE are_id = @are_id";
            //
            MySqlCommand sqlCommand = new MySqlCommand(Comando);
            //
            sqlCommand.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            sqlCommand.Parameters.AddWithValue("@are_id", IdArea);
            //
            return ClassC.EjecutarComandoNubeMy(sqlCommand);
        }
        //
        public long SiguienteConsecutivo()
        {
            string Comando = "SELECT ";
            //
            Comando = Comando + "MAX(are_consecutivo) AS are_consecutivo ";
            Comando = Comando + "FROM areasdeproduccion ";
            //
            return (ClassC.LeerLongNubeMy(Comando)) + 1;
        }
        //
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNum = 0;
            // TryParse leaves 0 when the text is not a whole number, so input such as abc asks for
            // every row above 0; for 15 the result holds rows from 16 up, because the comparison
            // is strictly greater.
            long.TryParse(Consecutivo, out ConsecutivoNum);
            //
            string Comando = "SELECT * ";
            Comando = Comando + "FROM areasdeproduccion ";
            Comando = Comando + "WHERE are_consecutivo > " + ConsecutivoNum.ToString();
            //
            return ClassC.LeerTablaNubeMy(Comando);
        }
        #endregion
    }
}
