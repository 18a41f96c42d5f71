/*
 * Writes discount scales into the local table zzescalasdescuento and reads back the highest
 * imported consecutive number. Inserts and deletes are parameterized SqlCommand objects that are
 * built without a connection and handed to claseConexion.EjecutarComandoLocal, whose bool result
 * is passed back unchanged. LeerUltimaImportacionEscala returns a string, which is the type that
 * the cloud readers' LeerModoProtegidoEscala accepts as its lower bound.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEscalasDescuentoLocal
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseEscalasDescuentoLocal()
        {
        }
        //-----
        public bool InsertEscala(Int64 Consecutivo, int IdEscala, string Nombre, string Descuento, int Autorizacion, int Statuss)
        {
            // T-SQL accepts INSERT without INTO. Each column name here lines up by position with
            // the @ placeholder of the same name in the VALUES list below.
            string sqlcommand = "INSERT zzescalasdescuento ";
            sqlcommand += "(edes_consecutivo, ";
            sqlcommand += "edes_id, ";
            sqlcommand += "edes_nombre, ";
            sqlcommand += "edes_descuento, ";
            sqlcommand += "edes_autorizacion, ";
            sqlcommand += "edes_status) ";
            sqlcommand += "VALUES ";
            sqlcommand += "(@edes_consecutivo, ";
            sqlcommand += "@edes_id, ";
            sqlcommand += "@edes_nombre, ";
            sqlcommand += "@edes_descuento, ";
            sqlcommand += "@edes_autorizacion, ";
            sqlcommand += "@edes_status)";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            //
            cmd.Parameters.AddWithValue("@edes_consecutivo", Consecutivo);
            // AddWithValue takes the SQL type from the .NET value. The Int64 Consecutivo is sent
            // as bigint, the ints as int, and Nombre and Descuento as text, so Descuento is stored
            // exactly as the caller formatted it.
            cmd.Parameters.AddWithValue("@edes_id", IdEscala);
            cmd.Parameters.AddWithValue("@edes_nombre", Nombre);
            cmd.Parameters.AddWithValue("@edes_descuento", Descuento);
            cmd.Parameters.AddWithValue("@edes_autorizacion", Autorizacion);
            cmd.Parameters.AddWithValue("@edes_status", Statuss);
            //
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public bool DeleteEscala(int IdEscala)
        {
            string sqlcommand = "DELETE FROM zzescalasdescuento ";
            // This removes every row with this edes_id, whatever its edes_consecutivo, so a scale
            // that appears several times is removed completely.
            sqlcommand = sqlcommand + "WHERE edes_id = @edes_id";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            cmd.Parameters.AddWithValue("@edes_id", IdEscala);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public string LeerUltimaImportacionEscala()
        {
            string sqlcommand;
            sqlcommand = "SELECT ";
            // MAX yields a single row holding the highest consecutive number stored locally. When
            // the table is empty, SQL returns NULL for it. LeerStringLocal turns that row into the
            // returned string.
            sqlcommand = sqlcommand + "MAX(edes_consecutivo) AS edes_consecutivo ";
            sqlcommand = sqlcommand + "FROM zzescalasdescuento ";
            //
            return ClassConexion.LeerStringLocal(sqlcommand, true);
        }
    }
}
