/*
 * Reads branch data from the sucursales tables. Each method builds one SELECT, hands it to
 * claseConexion.LeerTablaNube and returns the resulting DataTable. The LeerModoProtegido readers
 * take a consecutivo as text and fetch rows with a strictly greater value, so passing the highest
 * value already held returns only the rows beyond it. SiguienteConsecutivo only builds a SET
 * statement for a caller to embed.
 */
using System;
using System.Data;

namespace PelbeLix {
    class claseSucursalesaNube {
        private claseConexion ClassConexion = new claseConexion();
        public claseSucursalesaNube() { }

        public string SiguienteConsecutivo(string consecutivo) {
            // consecutivo is placed after SET as the target, not used as a number. For "@c" the
            // result is SET @c = (SELECT ISNULL(MAX(suc_consecutivo), 0) + 1 FROM sucursales);,
            // which gives 1 on an empty table and 42 when the highest is 41.
            string Instruccion = "SET " + consecutivo + " = (SELECT ISNULL(MAX(suc_consecutivo), 0) + 1 FROM sucursales); " + Environment.NewLine;
            return Instruccion;
        }

        public DataTable LeerSucursal(int IdSucursal) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursales ";
            Instruccion += "WHERE suc_id = " + IdSucursal;
            return ClassConexion.LeerTablaNube(Instruccion);
        }

        public DataTable LeerModoProtegidoSucursal(string Consecutivo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursales ";
            // Consecutivo is appended as raw text, so it must be numeric. The strict ">" excludes
            // the passed value itself; for example, "9" returns only rows above 9.
            Instruccion += "WHERE suc_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(Instruccion);
        }

        public DataTable LeerModoProtegidoDireccion(string consecutivo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursalesdirecciones ";
            Instruccion += "WHERE sucd_consecutivo > " + consecutivo;
            return ClassConexion.LeerTablaNube(Instruccion);
        }

        public DataTable LeerModoProtegidoVehiculo(string consecutivo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursalesvehiculos ";
            Instruccion += "WHERE sucv_consecutivo > " + consecutivo;
            return ClassConexion.LeerTablaNube(Instruccion);
        }

        public DataTable LeerModoProtegidoRemolque(string consecutivo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursalesremolques ";
            Instruccion += "WHERE sucr_consecutivo > " + consecutivo;
            return ClassConexion.LeerTablaNube(Instruccion);
        }

        public DataTable LeerPrecioArticuloArt(int idarticulo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursalespreciosarticulos ";
            Instruccion += "WHERE spre_idarticulo = " + idarticulo;
            return ClassConexion.LeerTablaNube(Instruccion);
        }
    }
}
