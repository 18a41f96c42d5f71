/*
 * Reads every tallervehiculos row whose consecutivo exceeds a given value, as
 * claseTallerVehiculosNube does, but through claseConexion.LeerTablaNubeMy.
 */
using System.Data;

namespace PelbeLix {
    class claseTallerVehiculosNubeMy {
        private claseConexion ClassConexion = new claseConexion();

        public claseTallerVehiculosNubeMy() { }

        public DataTable LeerModoProtegido (string Consecutivo) {
            long ValorConsecutivo;
            // If the text does not parse, the value stays 0 and the query returns every row with a
            // consecutivo above zero.
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string Q = "SELECT * ";
            Q += "FROM tallervehiculos ";
            Q += "WHERE talu_consecutivo > " + ValorConsecutivo;
            return ClassConexion.LeerTablaNubeMy(Q);
        }
    }
}
