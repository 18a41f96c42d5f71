using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Keeps the temporary-account counter in row con_id 1 of the local consecutivos table.
    /// </summary>
    public class claseConsecutivosLocal
    {
        claseConexion ClassCon = new claseConexion();

        public claseConsecutivosLocal()
        {

        }

        public bool UpdateCuentaTemporal()
        {
            // Incrementing inside the UPDATE keeps the read and write in a single statement, so
            // two calls never write the same value.
            SqlCommand Comando = new SqlCommand("UPDATE consecutivos SET " +
                "con_cuentatemporal = con_cuentatemporal + 1 " +
                "WHERE con_id = 1");
            return ClassCon.EjecutarComandoLocal(Comando);
        }//Fin del método UpdateCuentaTemporal

        public bool ResetCuentaTemporal()
        {
            SqlCommand Comando = new SqlCommand("UPDATE consecutivos SET " +
                "con_cuentatemporal = 1 " +
                "WHERE con_id = 1");
            return ClassCon.EjecutarComandoLocal(Comando);
        }//Fin del método ResetCuentaTemporal

        public int LeerSiguienteCuentaTemporal()
        {
            string strSQL = "SELECT ";
            // If row con_id 1 does not exist, this returns 1, matching the value
            // ResetCuentaTemporal writes. MAX reads only row con_id 1, the same row the updates
            // touch.
            strSQL += " ISNULL(MAX(con_cuentatemporal), 1) ";
            strSQL += " FROM consecutivos ";
            strSQL += " WHERE con_id = 1 ";

            return ClassCon.LeerIntLocal(strSQL);
        }//Fin del método LeerSiguienteCuentaTemporal

    }//Fin de la clase claseConsecutivosLocal
}
