/*
 * Routes template reads to the MySQL or the SQL Server cloud class according to
 * claseTemporal.NubeAmazon, for both template headers and their detail lines. Each method forwards
 * Consecutivo unchanged, so headers and lines can be fetched from separate high-water marks.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPlantillasa
    {
        private claseArticulosPlantillasaNube ClassArtPlan = new claseArticulosPlantillasaNube();
        private claseArticulosPlantillasaNubeMy ClassArtPlanMy = new claseArticulosPlantillasaNubeMy();
        public claseArticulosPlantillasa()
        {

        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Placeholder only; one of the branches always overwrites it.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPlanMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassArtPlan.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }

        public DataTable LeerModoProtegidoDetalle(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPlanMy.LeerModoProtegidoDetalle(Consecutivo);
            }
            else
            {
                dt = ClassArtPlan.LeerModoProtegidoDetalle(Consecutivo);
            }
            return dt;
        }
    }
}
