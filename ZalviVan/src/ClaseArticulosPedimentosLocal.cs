/*
 * Writes and queries article pedimento rows in the local zzarticulospedimentos table. The insert
 * builds a parameterized SqlCommand, which ClassConexion.EjecutarComandoLocal runs, and returns
 * its bool result. The read methods build SELECT text from int and bool arguments and pass it to
 * ClassConexion.LeerTablaLocal. Every search orders by artp_fechapedimento ascending, so the
 * oldest pedimento comes first.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosPedimentosLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosPedimentosLocal()
        {
        }

        #region METODOS
        /// <summary>
        /// The command carries no connection of its own. AddWithValue infers each parameter's SQL
        /// type from its CLR type, so Consecutivo goes as bigint, FechaPedimento as datetime and
        /// Disponible as decimal.
        /// </summary>
        public bool InsertArticuloPedimento(long Consecutivo, int Id, int IdArticulo, int IdPedimento, string Pedimento, DateTime FechaPedimento, decimal Disponible)
        {
            string sql;
            sql = "INSERT zzarticulospedimentos " +
                "(artp_consecutivo, " +
                "artp_id, " +
                "artp_idarticulo, " +
                "artp_idpedimento, " +
                "artp_pedimento, " +
                "artp_fechapedimento, " +
                "artp_disponible) " +
                "VALUES " +
                "(@artp_consecutivo, " +
                "@artp_id, " +
                "@artp_idarticulo, " +
                "@artp_idpedimento, " +
                "@artp_pedimento, " +
                "@artp_fechapedimento, " +
                "@artp_disponible)";
            SqlCommand Comando = new SqlCommand(sql);
            Comando.Parameters.AddWithValue("@artp_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@artp_id", Id);
            Comando.Parameters.AddWithValue("@artp_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@artp_idpedimento", IdPedimento);
            Comando.Parameters.AddWithValue("@artp_pedimento", Pedimento);
            Comando.Parameters.AddWithValue("@artp_fechapedimento", FechaPedimento);
            Comando.Parameters.AddWithValue("@artp_disponible", Disponible);
            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        #endregion

        #region METODOS OBTENER
        /// <summary>
        /// Reads by the row key artp_id, not by article.
        /// </summary>
        public DataTable LeerArticulosPedimento(int IdArticuloPedimento)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM zzarticulospedimentos ";
            sql += "WHERE artp_id = " + IdArticuloPedimento.ToString();
            return ClassConexion.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Lists an article's pedimentos, optionally only those with stock and optionally one page
        /// at a time.
        /// </summary>
        public DataTable BuscarArticulosPedimento(int IdArticulo, bool ConExistencia, 
            bool limite, int inicio, int tamanio)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM zzarticulospedimentos ";
            sql += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            if (ConExistencia)
            {
                // The leading space separates this clause from the id digits that end the previous
                // fragment.
                sql += " AND artp_disponible > 0 ";
            }
            // ORDER BY must come before OFFSET/FETCH, so it is always emitted. With inicio 20 and
            // tamanio 10, the page holds rows 21 to 30 of the ordered result.
            sql += " ORDER BY artp_fechapedimento ASC ";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns an article's in-stock pedimentos dated in the given year, oldest first; the year
        /// is compared with YEAR() on the date column.
        /// </summary>
        public DataTable LeerPedimentosDeArticulo(int IdArticulo, int AnioInicial)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM zzarticulospedimentos ";
            sql += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            sql += " AND artp_disponible > 0 ";
            sql += "AND YEAR(artp_fechapedimento) = " + AnioInicial.ToString();
            sql += " ORDER BY artp_fechapedimento ASC ";
            return ClassConexion.LeerTablaLocal(sql);
        }
        #endregion
    }
}
