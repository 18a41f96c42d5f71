using System.Data;

namespace PelbeLix
{
    /// <summary>
    /// Same read as the other cloud reader, but through the MySQL connection.
    /// </summary>
    class claseAmbCorZNubeMy
    {
        claseConexion ClassC = new claseConexion();
        public claseAmbCorZNubeMy()
        {
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string asd = "SELECT * ";
            asd += "FROM ambientecortesz ";
            // A failed parse leaves 0, which returns the whole table.
            asd += "WHERE amb_consecutivo > " + ConsecutivoNumero;
            return ClassC.LeerTablaNubeMy(asd);
        }
    }
}
