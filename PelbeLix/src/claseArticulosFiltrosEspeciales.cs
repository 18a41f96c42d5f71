/*
 * Routes two special-filter reads, rows after a consecutivo and the detail rows of one filter.
 * Each call goes to claseArticulosFiltrosEspecialesNubeMy when claseTemporal.NubeAmazon is true
 * and to claseArticulosFiltrosEspecialesNube otherwise.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosFiltrosEspeciales
    {
        claseArticulosFiltrosEspecialesNube ClassArtFilEsp = new claseArticulosFiltrosEspecialesNube();
        claseArticulosFiltrosEspecialesNubeMy ClassArtFilEspMy = new claseArticulosFiltrosEspecialesNubeMy();

        public claseArticulosFiltrosEspeciales()
        {

        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtFilEspMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Tabla = ClassArtFilEsp.LeerModoProtegido(Consecutivo);
            }
            return Tabla;
        }

        /// <summary>
        /// Returns the detail rows of one filter, keyed by afd_idfiltro, unchanged from the chosen
        /// helper.
        /// </summary>
        public DataTable LeerFiltroDetalle(int IdFiltro)
        {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtFilEspMy.LeerFiltroDetalle(IdFiltro);
            }
            else
            {
                Tabla = ClassArtFilEsp.LeerFiltroDetalle(IdFiltro);
            }
            return Tabla;
        }
    }
}
