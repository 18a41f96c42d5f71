/*
 * Writes and deletes rows of the zzcorreosmonitores table and reads its highest cor_consecutivo,
 * sending every statement through the claseConexion instance each object creates for itself. The
 * insert and delete build a parameterized SqlCommand with no connection attached and return the
 * bool from EjecutarComandoLocal unchanged. The read returns the MAX value as text from
 * LeerStringLocal.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCorreosMonitoresLocal
    {
        claseConexion ClassConexion = new claseConexion();


        public claseCorreosMonitoresLocal()
        {
        }


        /// <summary>
        /// All five values go in as named parameters, so quotes in Cuenta or Monitor stay data.
        /// Consecutivo is an Int64, so consecutive numbers beyond the int range can be stored.
        /// </summary>
        public bool InsertCorreo(Int64 Consecutivo, int IdCorreo, string Cuenta, string Monitor, int Statuss)
        {

            string Qry = "INSERT zzcorreosmonitores ";
            Qry += "(cor_consecutivo, ";
            Qry += "cor_id, ";
            Qry += "cor_cuenta, ";
            Qry += "cor_monitor, ";
            Qry += "cor_status) ";
            Qry += "VALUES ";
            Qry += "(@cor_consecutivo, ";
            Qry += "@cor_id, ";
            Qry += "@cor_cuenta, ";
            Qry += "@cor_monitor, ";
            Qry += "@cor_status) ";

            SqlCommand Cmd = new SqlCommand(Qry);
            Cmd.Parameters.AddWithValue("@cor_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cor_id", IdCorreo);
            Cmd.Parameters.AddWithValue("@cor_cuenta", Cuenta);
            Cmd.Parameters.AddWithValue("@cor_monitor", Monitor);
            Cmd.Parameters.AddWithValue("@cor_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(Cmd);

        }


        /// <summary>
        /// Matches on cor_id alone, so every row with that id is removed, not only one.
        /// </summary>
        public bool DeleteCorreo(int IdCorreo)
        {

            string Qry = "DELETE FROM zzcorreosmonitores ";
            Qry += "WHERE cor_id = @cor_id";

            SqlCommand Cmd = new SqlCommand(Qry);
            Cmd.Parameters.AddWithValue("@cor_id", IdCorreo);

            return ClassConexion.EjecutarComandoLocal(Cmd);

        }


        /// <summary>
        /// Gives back the largest cor_consecutivo as text and leaves any conversion to the caller.
        /// </summary>
        public string LeerUltimaImportacion()
        {

            string Qry = "SELECT ";
            Qry += "MAX(cor_consecutivo) AS cor_consecutivo ";
            Qry += "FROM zzcorreosmonitores ";

            return ClassConexion.LeerStringLocal(Qry, true);

        }


    }
}
