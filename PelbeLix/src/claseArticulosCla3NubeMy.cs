/*
 * Fetches articulosclasificacion3 rows with c3_consecutivo above a given value through
 * claseConexion.LeerTablaNubeMy.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosCla3NubeMy
    {
        claseConexion ClassC = new claseConexion();

        public DataTable LeerModoProtegido(string consecutivo)
        {
            long numero;
            // A failed parse leaves numero at 0, so null, empty or non-numeric input fetches every
            // row above 0.
            long.TryParse(consecutivo, out numero);

            string Comando = "SELECT * ";
            Comando += "FROM articulosclasificacion3 ";
            Comando += "WHERE c3_consecutivo > " + numero.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }
    }
}
