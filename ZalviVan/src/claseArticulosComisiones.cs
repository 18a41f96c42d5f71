/*
 * Builds SQL text for article commissions in articuloscomisiones and reads them from the cloud
 * back end chosen by claseTemporal.NubeAmazon. The Str methods only return statements ending in a
 * semicolon and newline for the caller to run. LeerComisionesTabla delegates to the MySQL class or
 * the SQL Server class according to the same flag.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseArticulosComisiones
    {
        claseArticulosComisionesNube ClassArtComi = new claseArticulosComisionesNube();
        claseArticulosComisionesNubeMy ClassArtComiMy = new claseArticulosComisionesNubeMy();

        public claseArticulosComisiones()
        {

        }

        /// <summary>
        /// Escaping follows the same flag as the reads: MySqlHelper.EscapeString for MySQL, doubled
        /// single quotes otherwise. A null value stays null and is written as ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            if (valor == null) return null;
            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }

        /// <summary>
        /// idarticulo is a string written unquoted, tipo is an int, and only comision is quoted;
        /// ("4", 2, "10", 1) gives VALUES (4, 2, '10', 1 );.
        /// </summary>
        public string InsertComiStr(string idarticulo, int idsucursal, string comision, int tipo)
        {
            return string.Format("INSERT articuloscomisiones " +
            "(artc_idarticulo, " +
            "artc_idsucursal, " +
            "artc_comision, " +
            "artc_idtipo) " +
            "VALUES " +
            "(" +
            "{0}, " +
            "{1}, " +
            "'{2}', " +
            "{3} " +
            ");" + Environment.NewLine, idarticulo, idsucursal, EscaparTexto(comision), tipo);
        }

        public string DeleteComiArtStr(string idarticulo)
        {
            return string.Format("DELETE FROM articuloscomisiones " +
            "WHERE artc_idarticulo = {0};" + Environment.NewLine, idarticulo);
        }

        /// <summary>
        /// Narrower than the one-argument overload: it removes the article's commission for one
        /// branch only instead of for all branches.
        /// </summary>
        public string DeleteComiArtStr(string idarticulo, int idsucursal)
        {
            return string.Format("DELETE FROM articuloscomisiones " +
            "WHERE artc_idarticulo = {0} " +
            " AND artc_idsucursal = {1};" + Environment.NewLine, idarticulo, idsucursal);
        }

        public DataTable LeerComisionesTabla(int idarticulo)
        {
            DataTable comisiones = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                comisiones = ClassArtComiMy.LeerComisionesTabla(idarticulo);
            }
            else
            {
                comisiones = ClassArtComi.LeerComisionesTabla(idarticulo);
            }

            return comisiones;
        }


    }
}
