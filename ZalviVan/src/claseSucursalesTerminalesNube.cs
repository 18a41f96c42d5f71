/*
 * Handles sucursalesterminales on the SQL Server cloud connection through ClassConexion's Nube
 * methods. It reads the next terminal number and new rows by consecutivo, and returns a SET
 * fragment for scripts.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseSucursalesTerminalesNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesTerminalesNube()
        { }

        public int LeerSiguienteTerminalNumero(int idsucursal)
        {
            string sql = "SELECT ";
            sql += "MAX(suct_numero) AS suct_numero ";
            sql += "FROM sucursalesterminales ";
            sql += "WHERE suct_idsucursal = " + idsucursal.ToString();

            // Adds one to the highest number read for that branch, so if the highest is 3, the
            // next terminal is 4.
            return ClassConexion.LeerIntNube(sql) + 1;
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
            // Text that does not parse leaves valor at 0, so every row with a consecutivo above 0
            // is returned.
            long.TryParse(Consecutivo, out valor);

            string sql = "SELECT * ";
            sql += "FROM sucursalesterminales ";
            sql += "WHERE suct_consecutivo > " + valor.ToString();

            return ClassConexion.LeerTablaNube(sql);
        }
    }
}
