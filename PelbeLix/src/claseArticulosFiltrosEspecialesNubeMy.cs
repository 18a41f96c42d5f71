/*
 * Reads articulosfiltrosespeciales rows above a consecutivo and the detail rows of one filter
 * through claseConexion.LeerTablaNubeMy.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosFiltrosEspecialesNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosFiltrosEspecialesNubeMy()
        {

        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long numero;
            // A failed parse leaves numero at 0, so null, empty or non-numeric input fetches every
            // row above 0.
            long.TryParse(Consecutivo, out numero);

            string Comando = "SELECT * ";
            Comando += "FROM articulosfiltrosespeciales ";
            Comando += "WHERE artf_consecutivo > " + numero.ToString();
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Returns every detail row with that afd_idfiltro.
        /// </summary>
        public DataTable LeerFiltroDetalle(int IdFiltro)
        {
            string comando = "SELECT * ";
            comando += "FROM articulosfiltrosespecialesdetalle ";
            comando += "WHERE afd_idfiltro = " + IdFiltro.ToString();
            return ClassConexion.LeerTablaNubeMy(comando);

        }
    }
}
