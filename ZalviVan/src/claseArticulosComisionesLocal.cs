/*
 * Reads local commission data from zzarticuloscomisiones and builds statements for it. The two-int
 * constructor loads the commission of one article and branch into its properties. The Str methods
 * return statement text instead of running it.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosComisionesLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosComisionesLocal()
        {

        }

        public claseArticulosComisionesLocal(int idarticulo, int idsucursal)
        {
            // If several rows match, each loop pass overwrites the properties, so the last row
            // wins. With no rows, the properties keep their defaults: 0 and an empty ComisionStr.
            DataTable comisiones = LeerComisiones(idarticulo, idsucursal);
            if (comisiones != null)
            {
                foreach (DataRow rows in comisiones.Rows)
                {
                    IdArticulo = Convert.ToInt32(rows["artc_idarticulo"]);
                    IdSucursal = Convert.ToInt32(rows["artc_idsucursal"]);
                    // Comision and ComisionStr hold the same column, one converted to decimal and
                    // one as text; Convert.ToDecimal throws if the column is DBNull.
                    Comision = Convert.ToDecimal(rows["artc_comision"]);
                    ComisionStr = rows["artc_comision"].ToString();
                    IdTipo = Convert.ToInt32(rows["artc_idtipo"]);
                }
            }
        }

        private static string EscaparTexto(string valor)
        {
            return valor?.Replace("'", "''");
        }

        public string InsertComiStr(int idarticulo, int idsucursal, string comision, int tipo)
        {
            return string.Format("INSERT zzarticuloscomisiones " +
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

        /// <summary>
        /// Removes the article's commissions for every branch at once.
        /// </summary>
        public string DeleteComiArtStr(int idarticulo)
        {
            return string.Format("DELETE FROM zzarticuloscomisiones " +
            "WHERE artc_idarticulo = {0}; " + Environment.NewLine, idarticulo);
        }

        public DataTable LeerComisiones(int idarticulo)
        {
            string query = "SELECT * ";
            query += "FROM zzarticuloscomisiones ";
            query += "WHERE artc_idarticulo = " + idarticulo;

            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Adds the branch filter that the constructor relies on; the one-argument overload returns
        /// all branches.
        /// </summary>
        public DataTable LeerComisiones(int idarticulo, int idsucursal)
        {
            string query = "SELECT * ";
            query += "FROM zzarticuloscomisiones ";
            query += "WHERE artc_idarticulo = " + idarticulo;
            query += " AND artc_idsucursal = " + idsucursal;

            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Holds the text form of artc_comision as read; it stays empty until the constructor finds
        /// a row.
        /// </summary>
        public string ComisionStr { get; set; } = string.Empty;

        public int IdArticulo { get; set; }

        public int IdSucursal { get; set; }

        public decimal Comision { get; set; }

        public int IdTipo { get; set; }
    }
}
