/*
 * Reads rows numbered above a given value, sending the call to claseAmbRestNubeMy or
 * claseAmbRestNube depending on claseTemporal.NubeAmazon.
 */
namespace PelbeLix{
    class claseAmbRest
    {
        claseAmbRestNube ClassAmbRest = new claseAmbRestNube();
        claseAmbRestNubeMy ClassAmbRestMy = new claseAmbRestNubeMy();

        public claseAmbRest()
        {

        }

        /// <summary>
        /// The flag is read on each call, so consecutive calls can reach different databases.
        /// </summary>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();

            if (claseTemporal.NubeAmazon) {
                dataTable = this.ClassAmbRestMy.LeerModoProtegido(Consecutivo);
            }            else             {
                dataTable = this.ClassAmbRest.LeerModoProtegido(Consecutivo);
            }
            return dataTable;
        }
    }
}
