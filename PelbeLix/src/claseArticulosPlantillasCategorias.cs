/*
 * Chooses the source for cloud category rows: when claseTemporal.NubeAmazon is true,
 * LeerModoProtegido asks the MySQL reader, otherwise the SQL Server one, passing Consecutivo
 * unchanged.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPlantillasCategorias
    {
        private claseArticulosPlantillasCategoriasNube ClassArtPlanCat = new claseArticulosPlantillasCategoriasNube();
        private claseArticulosPlantillasCategoriasNubeMy ClassArtPlanCatMy = new claseArticulosPlantillasCategoriasNubeMy();

        public claseArticulosPlantillasCategorias()
        {

        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // The empty table created here is always replaced in one of the branches, so the
            // caller never receives it.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPlanCatMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassArtPlanCat.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }
    }
}
