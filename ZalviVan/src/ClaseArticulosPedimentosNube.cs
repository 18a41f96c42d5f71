/*
 * Updates, deletes and queries article pedimento rows in the cloud articulospedimentos table.
 * Writes use parameterized SqlCommands run by ClassConexion.EjecutarComandoNube, and reads build
 * SELECT text for LeerTablaNube or LeerLongNube. The artp_consecutivo column acts as a change
 * stamp: the update writes the stamp it is given, SiguienteConsecutivo yields one past the current
 * maximum, and LeerModoProtegido returns every row stamped above a known value. The search
 * overloads share one shape: an article filter, optional date and stock filters, oldest date
 * first, and optional OFFSET/FETCH paging.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosPedimentosNube
    {
        claseConexion ClassConexion = new claseConexion();
        #region METODOS ACTUALIZAR
        /// <summary>
        /// Adds cantidad to the stored quantity instead of overwriting it, so a negative amount
        /// subtracts: 10 available with cantidad -3 leaves 7. The row is also restamped with
        /// consecutivo.
        /// </summary>
        public bool UpdatePedimentoDisponibleBool(long consecutivo, int idarticulopedimento, decimal cantidad)
        {
            string sql;
            sql = "UPDATE articulospedimentos SET " +
                    "artp_consecutivo = @artp_consecutivo, " +
                    "artp_disponible = artp_disponible + @artp_disponible " +
                    "WHERE artp_id = @artp_id;";
            SqlCommand Comando = new SqlCommand(sql);
            Comando.Parameters.AddWithValue("@artp_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@artp_id", idarticulopedimento);
            Comando.Parameters.AddWithValue("@artp_disponible", cantidad);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        #endregion
        /// <summary>
        /// Removes the row outright; no stamp is written.
        /// </summary>
        public bool BorrarArticuloPedimento(int idarticulopedimento)
        {
            string sql;
            sql = "DELETE FROM articulospedimentos " + 
                "WHERE artp_id = @artp_id;";
            SqlCommand Comando = new SqlCommand(sql);
            Comando.Parameters.AddWithValue("@artp_id", idarticulopedimento);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        #region METODOS OBTENER
        /// <summary>
        /// Returns the highest stored artp_consecutivo plus one, e.g. 41 when LeerLongNube reads a
        /// maximum of 40.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string sql;
            sql = "SELECT ";
            sql += "MAX(artp_consecutivo) AS artp_consecutivo ";
            sql += "FROM articulospedimentos ";
            return ClassConexion.LeerLongNube(sql) + 1;
        }

        /// <summary>
        /// Returns only the artp_pedimento column of rows that match the text exactly, so the row
        /// count shows how many rows use that pedimento. A null argument becomes an empty string,
        /// and each single quote is doubled: AB'1 is sent as 'AB''1'.
        /// </summary>
        public DataTable LeerArtPedimentos(string pedimento)
        {
            string sql;
            sql = "SELECT ";
            sql += "artp_pedimento ";
            sql += "FROM articulospedimentos ";
            sql += "WHERE artp_pedimento = '" + (pedimento ?? string.Empty).Replace("'", "''") + "'";
            return ClassConexion.LeerTablaNube(sql);
        }
        public DataTable LeerArticulosPedimento(int IdArticuloPedimento)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM articulospedimentos ";
            sql += "WHERE artp_id = " + IdArticuloPedimento.ToString();
            return ClassConexion.LeerTablaNube(sql);
        }

        //Seleccionar pedimentos
        public DataTable BuscarArticulosPedimentoSeleccionar(int IdArticulo, bool ConExistencia,
            bool limite, int inicio, int tamanio)
        {
            // Same filtering, ordering and paging as the local search, run against the cloud
            // table.
            string sql;
            sql = "SELECT * ";
            sql += "FROM articulospedimentos ";
            sql += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            if (ConExistencia)
            {
                sql += " AND artp_disponible > 0 ";
            }
            sql += " ORDER BY artp_fechapedimento ASC ";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaNube(sql);
        }

        //Mostrar pedimentos en ventas
        public DataTable BuscarArticulosPedimento(int IdArticulo, int anio, int mes, bool ConExistencia,
            bool limite, int inicio, int tamanio)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM articulospedimentos ";
            sql += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            // Always limits the rows to one year of artp_fechapedimento.
            sql += " AND YEAR(artp_fechapedimento) = " + anio.ToString();
            // A mes above 0 also limits the rows to that month, so mes 3 adds MONTH(...) = 3; a
            // mes of 0 or below keeps the whole year.
            if (mes > 0)
            {
                sql += " AND MONTH(artp_fechapedimento) = " + mes.ToString();
            }
            if (ConExistencia)
            {
                sql += " AND artp_disponible > 0 ";
            }
            sql += " ORDER BY artp_fechapedimento ASC ";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaNube(sql);
        }

        //Mostrar pedimentos en ventas
        public DataTable BuscarArticulosPedimento(int IdArticulo, DateTime FechaInicio, DateTime FechaFin, bool ConExistencia,
            bool limite, int inicio, int tamanio)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM articulospedimentos ";
            sql += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            // Only the date part of FechaInicio is used, so the range starts at midnight. The
            // upper bound is the end date at 23:59:59, so BETWEEN includes the whole end day.
            sql += " AND artp_fechapedimento BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (ConExistencia)
            {
                sql += " AND artp_disponible > 0 ";
            }
            sql += " ORDER BY artp_fechapedimento ASC ";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaNube(sql);
        }


        /// <summary>
        /// Returns the rows whose stamp is greater than the given value, that is, those written
        /// with a later stamp.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string sql;
            long consecutivoValor;
            // If Consecutivo is not a valid number, TryParse leaves 0, and the query returns every
            // row stamped above 0.
            long.TryParse(Consecutivo, out consecutivoValor);
            sql = "SELECT * ";
            sql += "FROM articulospedimentos ";
            sql += "WHERE artp_consecutivo > " + consecutivoValor.ToString();

            return ClassConexion.LeerTablaNube(sql);
        }

        #endregion

    }
}
