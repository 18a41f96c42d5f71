/*
 * MySQL copy of claseSucursalesTerminalesNube that runs the same SQL through ClassConexion's
 * NubeMy methods. It reads the next terminal number and the rows newer than a consecutivo, and
 * builds a SET fragment.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseSucursalesTerminalesNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesTerminalesNubeMy()
        { }

        public int LeerSiguienteTerminalNumero(int idsucursal)
        {
            string sql = "SELECT ";
            sql += "MAX(suct_numero) AS suct_numero ";
            sql += "FROM sucursalesterminales ";
            sql += "WHERE suct_idsucursal = " + idsucursal.ToString();

            // One more than the branch's highest suct_numero, for example 5 becomes 6.
            return ClassConexion.LeerIntNubeMy(sql) + 1;
        }

        public string SiguienteConsecutivo(string consecutivo)
        {
            string temp = "SET " + consecutivo + " = (SELECT MAX(suct_consecutivo) + 1 FROM sucursalesterminales); ";
            temp += Environment.NewLine;

            return temp;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // If the text does not parse, TryParse leaves valor at 0, and the query returns rows
            // whose consecutivo is above 0.
            long.TryParse(Consecutivo, out valor);

            string sql = "SELECT * ";
            sql += "FROM sucursalesterminales ";
            sql += "WHERE suct_consecutivo > " + valor.ToString();

            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
