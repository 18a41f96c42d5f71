/*
 * Keeps the local zzmarcas copy of brands. Parameterized insert and delete commands go to
 * claseConexion.EjecutarComandoLocal, whose bool result they return. LeerUltimaImportacion reports
 * the highest mar_consecutivo stored, the same kind of value claseMarcas.LeerModoProtegido filters
 * cloud rows by.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseMarcasLocal
    {
        //Variables de Clases
        claseConexion ClassConexion = new claseConexion();

        //Metodos
        //Insert
        public bool InsertMarca(long Consecutivo, int IdMarca, string Nombre, int Statuss)
        {
            string Query = "INSERT zzmarcas ";
            Query += "(mar_consecutivo, ";
            Query += "mar_id, ";
            Query += "mar_nombre, ";
            Query += "mar_status) ";
            Query += "VALUES ";
            Query += "(@mar_consecutivo, ";
            Query += "@mar_id, ";
            Query += "@mar_nombre, ";
            Query += "@mar_status)";

            SqlCommand myCommand = new SqlCommand(Query);
            myCommand.Parameters.AddWithValue("@mar_consecutivo", Consecutivo);
            myCommand.Parameters.AddWithValue("@mar_id", IdMarca);
            myCommand.Parameters.AddWithValue("@mar_nombre", Nombre);
            myCommand.Parameters.AddWithValue("@mar_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(myCommand);
        }
        //Delete
        public bool DeleteMarca(int IdMarca)
        {
            // Deletes by mar_id, so every local row with that id goes, whatever its consecutive.
            string Query = "DELETE FROM zzmarcas ";
            Query += "WHERE mar_id = @mar_id";

            SqlCommand myCommand = new SqlCommand(Query);
            myCommand.Parameters.AddWithValue("@mar_id", IdMarca);

            return ClassConexion.EjecutarComandoLocal(myCommand);
        }

        public string LeerUltimaImportacion()
        {
            string Query = "SELECT ";
            // On an empty zzmarcas, MAX yields NULL rather than 0.
            Query += "MAX(mar_consecutivo) AS mar_consecutivo ";
            Query += "FROM zzmarcas ";
            return ClassConexion.LeerStringLocal(Query, true);
        }
    }
}
