/*
 * Supplies the sucursalesterminales pieces for the path without NubeAmazon. One is a SET statement
 * that puts the next suct_consecutivo into a named variable; the other reads rows newer than a
 * given suct_consecutivo through LeerTablaNube.
 */
using System;
using System.Data;

namespace PelbeLix
{
    internal class claseSucursalesTerminalesNube
    {
        claseConexion ClassConexion = new claseConexion();

        //constructores
        public claseSucursalesTerminalesNube()
        {
        }

        //metodos de la clase
        public string SiguienteConsecutivo(string consecutivo)
        {
            // ISNULL turns the empty-table MAX into 0, so the first value is 1; after 41 it is 42.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(suct_consecutivo), 0) + 1 FROM sucursalesterminales); " + Environment.NewLine;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string SqlStr = "SELECT * ";
            SqlStr = SqlStr + "FROM sucursalesterminales ";
            SqlStr = SqlStr + "WHERE suct_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(SqlStr);
        }
    }
}
