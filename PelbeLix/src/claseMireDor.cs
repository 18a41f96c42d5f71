/*
 * An id-taking constructor fetches the origin row through LeerJalmenia and asks claseAssorted
 * whether the table has rows. Only then does it copy the first row's four columns into the
 * properties. The parameterless constructor runs no query.
 */
using System;
using System.Data;
using System.Linq.Expressions;

namespace PelbeLix{
    /// <summary>
    /// Holds the origin settings of one terminal, read from the local jalmenia table.
    /// </summary>
    class claseMireDor
    {
        claseAssorted ClassA = new claseAssorted();
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// These defaults are what the properties keep when no jalmenia row matches.
        /// </summary>
        public int IdSucursal { get; set; } = 0;
        public int IdTerminal { get; set; } = 0;
        public string VentanaVenta { get; set; } = string.Empty;
        public bool SincronizarVentasEnNube { get; set; } = false;

        public claseMireDor()
        {
        }

        /// <summary>
        /// Only row 0 is read, so further rows with the same ori_id are ignored. A DBNull in the id
        /// or sync columns makes Convert throw, while a DBNull in ori_ventanaventa becomes an empty
        /// string.
        /// </summary>
        public claseMireDor(int idorigo)
        {
            System.Data.DataTable dt = LeerJalmenia(idorigo);

            bool Registros = this.ClassA.DatatableWhithRows(dt);
            if (Registros)
            {
                IdSucursal = Convert.ToInt32(dt.Rows[0]["ori_idsucursal"]);
                IdTerminal = Convert.ToInt32(dt.Rows[0]["ori_idterminal"]);
                VentanaVenta = dt.Rows[0]["ori_ventanaventa"].ToString();
                SincronizarVentasEnNube = Convert.ToBoolean(dt.Rows[0]["ori_sincronizarventasennube"]);

            }
        }

        /// <summary>
        /// The integer id is written straight into the SQL text, and the result comes from the
        /// local connection through LeerTablaLocal.
        /// </summary>
        public DataTable LeerJalmenia(int idorigo)
        {
            string SQL = "SELECT ";
            SQL += "ori_idsucursal, ";
            SQL += "ori_idterminal, ";
            SQL += "ori_ventanaventa, ";
            SQL += "ori_sincronizarventasennube ";
            SQL += "FROM jalmenia ";
            SQL += "WHERE ori_id = " + idorigo;

            return ClassC.LeerTablaLocal(SQL);
        }

    }
}
