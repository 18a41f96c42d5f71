/*
 * Manages phrase rows in frasedeldia. InsertFrase and DeleteFrase write through
 * claseConexion.EjecutarComandoLocal, and LeerUltimaImportacion reads the highest fra_id.
 * LeerModoProtegido reads rows with a larger fra_id through LeerTablaVersatilMy. Unlike the other
 * tables here, fra_id serves both as the row key and as the lower bound for reading.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseFraseDelDia
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseFraseDelDia()
        {
        }
        //-----
        public bool InsertFrase(int idfrase, string frase)
        {
            string sqlcommand = "INSERT frasedeldia ";
            sqlcommand += "(fra_id, ";
            sqlcommand += "fra_frase) ";
            // There is no trailing space, so the text reads "VALUES(@fra_id, @fra_frase) ", which
            // SQL still parses.
            sqlcommand += "VALUES";
            sqlcommand += "(@fra_id, ";
            sqlcommand += "@fra_frase) ";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            //
            cmd.Parameters.AddWithValue("@fra_id", idfrase);
            cmd.Parameters.AddWithValue("@fra_frase", frase);
            //
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public bool DeleteFrase(int idfrase)
        {
            string sqlcommand = "DELETE FROM frasedeldia ";
            // The int id is written into the text itself, so the command needs no parameters
            // before it is executed.
            sqlcommand = sqlcommand + "WHERE fra_id = " + idfrase;
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            //
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public string LeerUltimaImportacion()
        {
            string sqlcommand;
            sqlcommand = "SELECT ";
            // The highest fra_id is used here where other tables use their consecutive column.
            sqlcommand = sqlcommand + "MAX(fra_id) AS fra_id ";
            sqlcommand = sqlcommand + "FROM frasedeldia ";
            //
            return ClassConexion.LeerStringLocal(sqlcommand, true);
        }
        //-----
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long numConsecutivo;
            // Unparseable input leaves 0, so every phrase with fra_id above 0 is returned.
            long.TryParse(Consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM frasedeldia ";
            // The lower bound applies to fra_id, so a phrase added later with a smaller id than
            // the stored maximum is not selected.
            sqlcommand = sqlcommand + "WHERE fra_id > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaVersatilMy(sqlcommand);
        }
    }
}
