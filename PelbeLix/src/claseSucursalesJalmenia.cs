/*
 * Forwards LeerModoProtegido(Consecutivo) to one of two reader objects chosen on each call by
 * claseTemporal.NubeAmazon: true sends it to ClassSucuOriMy and false to ClassSucuOri, and the
 * table that object returns is passed back unchanged.
 */
using System.Data;

namespace PelbeLix {
    class claseSucursalesJalmenia {
        private claseSucursalesJalmeniaNube ClassSucuOri = new claseSucursalesJalmeniaNube();
        private claseSucursalesJalmeniaNubeMy ClassSucuOriMy = new claseSucursalesJalmeniaNubeMy();
        public claseSucursalesJalmenia() { }

        public DataTable LeerModoProtegido(string Consecutivo) {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassSucuOriMy.LeerModoProtegido(Consecutivo);
            } else {
                Tabla = ClassSucuOri.LeerModoProtegido(Consecutivo);
            }
            return Tabla;
        }
    }
}
