/*
 * Serves as the NubeAmazon counterpart of claseSucursalesTerminalesNube. It builds the same
 * next-number SET statement and newer-rows read, using IFNULL and running through LeerTablaNubeMy.
 */
using System;
using System.Data;

namespace PelbeLix
{
    internal class claseSucursalesTerminalesNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        //constructores
        public claseSucursalesTerminalesNubeMy()
        {
        }

        //metodos de la clase
        public string SiguienteConsecutivo(string consecutivo)
        {
            // IFNULL maps the NULL MAX of an empty table to 0, so the name passed in receives 1
            // first, and 42 after a MAX of 41.
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(suct_consecutivo), 0) + 1 FROM sucursalesterminales); " + Environment.NewLine;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string SqlStr = "SELECT * ";
            SqlStr = SqlStr + "FROM sucursalesterminales ";
            SqlStr = SqlStr + "WHERE suct_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(SqlStr);
        }
    }
}
