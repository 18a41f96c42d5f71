/*
 * Reads from the cloud tallervehiculos table every row whose consecutivo exceeds a given value,
 * through claseConexion.LeerTablaNube.
 */
using System.Data;

namespace PelbeLix {
    class claseTallerVehiculosNube {
        private claseConexion ClassConexion = new claseConexion();

        public claseTallerVehiculosNube() { }

        public DataTable LeerModoProtegido (string Consecutivo) {
            long ValorConsecutivo;
            // If the text does not parse, ValorConsecutivo stays 0, so empty or invalid input
            // returns all rows with consecutivo above zero.
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string Q = "SELECT * ";
            Q += "FROM tallervehiculos ";
            Q += "WHERE talu_consecutivo > " + ValorConsecutivo;
            return ClassConexion.LeerTablaNube(Q);
        }
    }
}
