/*
 * Runs the queries for stock-out headers and their detail lines through the claseConexion helper.
 * The read methods build SQL text from int values or formatted dates and hand it to LeerTablaNube
 * or LeerIntNube. The write methods build SqlCommand objects with named parameters, hand them to
 * EjecutarComandoNube and return the bool it gives back. Detail rows hold the salida id in det_id,
 * so detail reads and deletes act on all lines of one salida at once.
 */
using Microsoft.Win32;
using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

using System.Windows.Forms;
using System.Data;

using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Net.WebSockets;
using System.Text.Json;
using System.Reflection.Emit;
using System.Data.SqlTypes;

namespace ZalviVan
{
    /// <summary>
    /// Holds only the claseConexion helper, and each method builds its statement afresh on every
    /// call.
    /// </summary>
    public class claseAlmacenesSalidasNube
    {
        #region Local Properties

        claseConexion ClassC = new claseConexion();

        #endregion
        public claseAlmacenesSalidasNube()
        {
        }

        #region Methods

        /// <summary>
        /// Reads the largest alm_id; on an empty table MAX yields NULL, and the result then depends
        /// on how LeerIntNube handles it.
        /// </summary>
        public int UltimaSalidaIngresada()
        {
            int Salida = 0;
            string Sql = "SELECT MAX(alm_id) AS alm_id FROM almacenessalidas";
            Salida = ClassC.LeerIntNube(Sql);
            return Salida;
        }

        /// <summary>
        /// Sets the inventory flag to 1 and stores the given date. The values travel as parameters,
        /// so the DateTime keeps its time part and needs no string formatting.
        /// </summary>
        public bool UpdateInventario(int IdSalida, DateTime Fecha)
        {
            string cmd = "UPDATE almacenessalidas SET " +
                "alm_fechainventario = @alm_fechainventario, " +
                "alm_inventario = @alm_inventario " +
                "WHERE alm_id = @alm_id";

            SqlCommand sqcmd = new SqlCommand(cmd);
            sqcmd.Parameters.AddWithValue("@alm_id", IdSalida);
            sqcmd.Parameters.AddWithValue("@alm_fechainventario", (Fecha));
            sqcmd.Parameters.AddWithValue("@alm_inventario", 1);
            bool Actualizado = ClassC.EjecutarComandoNube(sqcmd);
            return Actualizado;
        }

        /// <summary>
        /// IdSalida is an int, so the concatenation can add only digits and a possible minus sign
        /// to the query.
        /// </summary>
        public DataTable LeerSalida(int IdSalida)
        {
            string strSql = "SELECT * ";
            strSql += "FROM almacenessalidas ";
            strSql += "WHERE alm_id = " + IdSalida.ToString();
            DataTable dtdatos = ClassC.LeerTablaNube(strSql);
            return dtdatos;
        }

        /// <summary>
        /// Letra is read as an id. Text that is not a whole number, or is out of int range, is
        /// caught and leaves 0, so the query then looks for alm_id 0; a null Letra converts to 0
        /// without throwing.
        /// </summary>
        public DataTable LeerSalidas(string Letra)
        {
            int xIdSalida = 0;
            try
            {
                xIdSalida = Convert.ToInt32(Letra);
            }
            catch (System.Exception)
            {
            }

            string strSql = @"SELECT * ";
            strSql += "FROM almacenessalidas ";
            strSql += "WHERE alm_id = " + xIdSalida.ToString();
            DataTable dtdatos = ClassC.LeerTablaNube(strSql);
            return dtdatos;
        }

        /// <summary>
        /// Filters by calendar year and, when Mes is above 0, by month as well; a Mes of 0 returns
        /// the whole year, newest first.
        /// </summary>
        public DataTable LeerSalidas(int Anio, int Mes)
        {
            string strSql = "SELECT * ";
            strSql += "FROM almacenessalidas ";
            strSql += "WHERE YEAR(alm_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                strSql += " AND MONTH(alm_fecha) = " + Mes.ToString();
            }
            strSql += " ORDER BY alm_fecha DESC";
            DataTable dtdatos = ClassC.LeerTablaNube(strSql);
            return dtdatos;
        }

        /// <summary>
        /// The start is written as a date only, which the database reads as midnight, and the end
        /// gets 23:59:59 appended. Both end days are therefore fully included, and any time parts
        /// of the arguments are ignored. Equal start and end dates return that whole day.
        /// </summary>
        public DataTable LeerSalidas(DateTime FechaInicio, DateTime FechaFin)
        {
            string strSql = "SELECT * ";
            strSql += "FROM almacenessalidas ";
            strSql += "WHERE alm_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strSql += " ORDER BY alm_fecha DESC";
            DataTable dtdatos = ClassC.LeerTablaNube(strSql);
            return dtdatos;
        }

        /// <summary>
        /// Deletes only the header row; the detail lines need BorrarSalidaDetalle.
        /// </summary>
        public bool BorrarSalida(
            int IdSalida)
        {
            string cmd = "DELETE FROM almacenessalidas WHERE alm_id = @alm_id";
            SqlCommand sqcmd = new SqlCommand(cmd);
            sqcmd.Parameters.AddWithValue("@alm_id", IdSalida);
            bool Borrado = ClassC.EjecutarComandoNube(sqcmd);
            return Borrado;
        }

        public bool UpdateComentarios(int IdSalida, string Comentarios)
        {
            string cmd = "UPDATE almacenessalidas SET " +
                "alm_comentarios = @alm_comentarios " +
                "WHERE alm_id = @alm_id ";

            SqlCommand sqcmd = new SqlCommand(cmd);
            sqcmd.Parameters.AddWithValue("@alm_id", IdSalida);
            sqcmd.Parameters.AddWithValue("@alm_comentarios", Comentarios);
            bool Actualizado = ClassC.EjecutarComandoNube(sqcmd);
            return Actualizado;
        }

        public bool BorrarSalidaDetalle(
         int IdSalida)
        {
            string cmd = "DELETE FROM almacenessalidasdetalle WHERE det_id = @det_id";
            SqlCommand sqcmd = new SqlCommand(cmd);
            sqcmd.Parameters.AddWithValue("@det_id", IdSalida);
            bool Borrado = ClassC.EjecutarComandoNube(sqcmd);
            return Borrado;
        }

        /// <summary>
        /// Returns all detail lines of the salida in whatever order the database gives, since no
        /// ORDER BY is set.
        /// </summary>
        public DataTable LeerSalidaDetalle(int IdSalida)
        {
            string strSql = "SELECT * ";
            strSql += "FROM almacenessalidasdetalle ";
            strSql += "WHERE det_id = " + IdSalida.ToString();
            DataTable dtdatos = ClassC.LeerTablaNube(strSql);
            return dtdatos;
        }
        #endregion
    }
}
