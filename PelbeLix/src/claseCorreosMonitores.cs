/*
 * Creates two helper objects along with each instance and, on each call, uses
 * claseTemporal.NubeAmazon to pick which one answers.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseCorreosMonitores
    {
        claseCorreosMonitoresNube ClassCorrMon = new claseCorreosMonitoresNube();
        claseCorreosMonitoresNubeMy ClassCorrMonMy = new claseCorreosMonitoresNubeMy();
        public claseCorreosMonitores()
        {

        }
        /// <summary>
        /// The starting empty table is always replaced; whatever the chosen helper returns, null
        /// included, reaches the caller as is.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable vData = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                vData = ClassCorrMonMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                vData = ClassCorrMon.LeerModoProtegido(Consecutivo);
            }
            return vData;
        }



    }
}
