/*
 * Runs the same queries as claseSucursalesaNube over the same tables and columns, but sends them
 * through claseConexion.LeerTablaNubeMy. SiguienteConsecutivo uses IFNULL in place of ISNULL. Each
 * reader builds one SELECT, runs it and returns the DataTable. The LeerModoProtegido readers
 * return only rows whose consecutivo is strictly above the value passed as text.
 */
using System;
using System.Data;

namespace PelbeLix {
    class claseSucursalesaNubeMy {
        private claseConexion ClassConexion = new claseConexion();
        public claseSucursalesaNubeMy() { }

        public string SiguienteConsecutivo(string consecutivo) {
            // IFNULL is the MySQL form of two-argument ISNULL. For "@c", an empty sucursales
            // yields 1 and a highest suc_consecutivo of 41 yields 42; the statement is only
            // returned, not run.
            string Instruccion = "SET " + consecutivo + " = (SELECT IFNULL(MAX(suc_consecutivo), 0) + 1 FROM sucursales); " + Environment.NewLine;
            return Instruccion;
        }

        public DataTable LeerSucursal(int IdSucursal) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursales ";
            Instruccion += "WHERE suc_id = " + IdSucursal;
            return ClassConexion.LeerTablaNubeMy(Instruccion);
        }

        public DataTable LeerModoProtegidoSucursal(string Consecutivo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursales ";
            Instruccion += "WHERE suc_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(Instruccion);
        }

        public DataTable LeerModoProtegidoDireccion(string consecutivo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursalesdirecciones ";
            Instruccion += "WHERE sucd_consecutivo > " + consecutivo;
            return ClassConexion.LeerTablaNubeMy(Instruccion);
        }

        public DataTable LeerModoProtegidoVehiculo(string consecutivo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursalesvehiculos ";
            Instruccion += "WHERE sucv_consecutivo > " + consecutivo;
            return ClassConexion.LeerTablaNubeMy(Instruccion);
        }

        public DataTable LeerModoProtegidoRemolque(string consecutivo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursalesremolques ";
            Instruccion += "WHERE sucr_consecutivo > " + consecutivo;
            return ClassConexion.LeerTablaNubeMy(Instruccion);
        }

        /// <summary>
        /// Returns every price row of the article across all branches and horarios, since no other
        /// filter is applied.
        /// </summary>
        public DataTable LeerPrecioArticuloArt(int idarticulo) {
            string Instruccion = "SELECT * ";
            Instruccion += "FROM sucursalespreciosarticulos ";
            Instruccion += "WHERE spre_idarticulo = " + idarticulo;
            return ClassConexion.LeerTablaNubeMy(Instruccion);
        }
    }
}
