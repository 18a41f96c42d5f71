/*
 * Keeps the local table zzambientecompras through claseConexion. InsertAmbiente adds one row per
 * call with every value bound as a named parameter, and DeleteAmbiente removes all rows of one
 * branch. LeerUltimaImportacion returns the highest amb_consecutivo as a string, the same kind of
 * value the cloud readers' LeerModoProtegido parses to fetch only rows above it.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Every method builds a fresh command and passes it to the one claseConexion instance created
    /// with the object, so no other state is kept between calls.
    /// </summary>
    class claseAmbComprasLocal
    {
        //Nos auxiliamos de la clase de conexion
        claseConexion ClassConexion = new claseConexion();

        //Constructor de clase
        public claseAmbComprasLocal()
        { //Vacio
        }

        //Insertar ambiente
        public bool InsertAmbiente(long consecutivo, int idsucursal, int preguntarinventariar, int bloquearmargen, int bloquearpreciopublico, int bloquearactualizarcosto, int actualizarcosto, int mostrarivas, int idiva)
        {
            // INTO is optional in T-SQL. The nine columns here and the nine placeholders below are
            // paired by position, so both lists must keep the same order.
            string Instruccion = "INSERT zzambientecompras ";
            Instruccion += "(amb_consecutivo, ";
            Instruccion += "amb_idsucursal, ";
            Instruccion += "amb_preguntarinventariar, ";
            Instruccion += "amb_bloquearmargen, ";
            Instruccion += "amb_bloquearpreciopublico, ";
            Instruccion += "amb_bloquearactualizarcosto, ";
            Instruccion += "amb_actualizarcosto, ";
            Instruccion += "amb_mostrarivas, ";
            Instruccion += "amb_idiva) ";
            Instruccion += "VALUES ";
            Instruccion += "(@amb_consecutivo, ";
            Instruccion += "@amb_idsucursal, ";
            Instruccion += "@amb_preguntarinventariar, ";
            Instruccion += "@amb_bloquearmargen, ";
            Instruccion += "@amb_bloquearpreciopublico, ";
            Instruccion += "@amb_bloquearactualizarcosto, ";
            Instruccion += "@amb_actualizarcosto, ";
            Instruccion += "@amb_mostrarivas, ";
            Instruccion += "@amb_idiva) ";

            // Placeholders bind by name, so these calls may come in any order, but each name must
            // match its placeholder exactly. AddWithValue sends the long as bigint and each int as
            // int.
            SqlCommand MyCommand = new SqlCommand(Instruccion);
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            MyCommand.Parameters.AddWithValue("@amb_preguntarinventariar", preguntarinventariar);
            MyCommand.Parameters.AddWithValue("@amb_bloquearmargen", bloquearmargen);
            MyCommand.Parameters.AddWithValue("@amb_bloquearpreciopublico", bloquearpreciopublico);
            MyCommand.Parameters.AddWithValue("@amb_bloquearactualizarcosto", bloquearactualizarcosto);
            MyCommand.Parameters.AddWithValue("@amb_actualizarcosto", actualizarcosto);
            MyCommand.Parameters.AddWithValue("@amb_mostrarivas", mostrarivas);
            MyCommand.Parameters.AddWithValue("@amb_idiva", idiva);

            return ClassConexion.EjecutarComandoLocal(MyCommand);
        }

        //Eliminar ambiente
        public bool DeleteAmbiente(int idsucursal)
        {
            // Only the branch filters the delete, so every row of that branch goes, whatever its
            // consecutivo.
            string Instruccion = "DELETE FROM zzambientecompras ";
            Instruccion += "WHERE amb_idsucursal = @amb_idsucursal";

            SqlCommand MyCommand = new SqlCommand(Instruccion);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", idsucursal);

            return ClassConexion.EjecutarComandoLocal(MyCommand);
        }

        //Leer ultimo archivo
        public string LeerUltimaImportacion()
        {
            // With no WHERE the maximum spans every branch, and on an empty table MAX yields NULL.
            string SqlCommand = "SELECT ";
            SqlCommand += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SqlCommand += "FROM zzambientecompras ";

            return ClassConexion.LeerStringLocal(SqlCommand, true);
        }
    }
}
