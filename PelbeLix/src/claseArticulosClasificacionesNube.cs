/*
 * Fetches articulosclasificaciones rows with fil_consecutivo above a given value through
 * claseConexion.LeerTablaNube.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosClasificacionesNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosClasificacionesNube()
        {

        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long numero;
            // A failed parse leaves numero at 0, so null, empty or non-numeric input fetches every
            // row above 0.
            long.TryParse(Consecutivo, out numero);

            string Comando = "SELECT * ";
            Comando += "FROM articulosclasificaciones ";
            Comando += "WHERE fil_consecutivo > " + numero.ToString();
            return ClassConexion.LeerTablaNube(Comando);
        }
    }
}
