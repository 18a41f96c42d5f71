/*
 * Keeps the local table zzambienteclientes through the single claseConexion instance in ClassC.
 * InsertAmbiente adds one row of eight values for a branch, and DeleteAmbiente clears every row of
 * a branch. LeerUltimaImportacion returns the highest amb_consecutivo over the whole table, as a
 * string from LeerStringLocal. Each method builds its own command, and no state is kept between
 * calls.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbCtesLocal
    {
        //Nos auxiliamos de la clase de conexion
        claseConexion ClassC = new claseConexion();

        //Constructor de clase
        public claseAmbCtesLocal()
        { //Vacio
        }

        //Insertar ambiente
        public bool InsertAmbiente(long Consecutivo, Int32 IdSucursal, string Estado, string Municipio, string Localidad, string Pais, Int32 buscarentiemporeal, Int32 Statuss)
        {
            // The eight columns and the eight placeholders below pair up by position, so both
            // lists must change together.
            string Instruccion = "INSERT zzambienteclientes ";
            Instruccion += "(amb_consecutivo, ";
            Instruccion += "amb_idsucursal, ";
            Instruccion += "amb_estado, ";
            Instruccion += "amb_municipio, ";
            Instruccion += "amb_localidad, ";
            Instruccion += "amb_pais, ";
            Instruccion += "amb_buscarentiemporeal, ";
            Instruccion += "amb_status) ";
            Instruccion += "VALUES ";
            Instruccion += "(@amb_consecutivo, ";
            Instruccion += "@amb_idsucursal, ";
            Instruccion += "@amb_estado, ";
            Instruccion += "@amb_municipio, ";
            Instruccion += "@amb_localidad, ";
            Instruccion += "@amb_pais, ";
            Instruccion += "@amb_buscarentiemporeal, ";
            Instruccion += "@amb_status)";

            // Estado, Municipio, Localidad and Pais go in as parameters rather than spliced text,
            // so quotes inside them need no escaping.
            SqlCommand MyCommand = new SqlCommand(Instruccion);
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@amb_estado", Estado);
            MyCommand.Parameters.AddWithValue("@amb_municipio", Municipio);
            MyCommand.Parameters.AddWithValue("@amb_localidad", Localidad);
            MyCommand.Parameters.AddWithValue("@amb_pais", Pais);
            MyCommand.Parameters.AddWithValue("@amb_buscarentiemporeal", buscarentiemporeal);
            MyCommand.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        //Eliminar ambiente
        public bool DeleteAmbiente(int IdSucursal)
        {
            // Only the branch filters this delete, so every row for that branch is removed,
            // whatever its consecutivo.
            string Instruccion = "DELETE FROM zzambienteclientes ";
            Instruccion += "WHERE amb_idsucursal = @amb_idsucursal";

            SqlCommand MyCommand = new SqlCommand(Instruccion);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);

            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        //Leer ultimo archivo
        public string LeerUltimaImportacion()
        {
            // Without a WHERE the maximum spans all branches, and an empty table makes MAX yield
            // NULL.
            string SqlCommand = "SELECT ";
            SqlCommand += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SqlCommand += "FROM zzambienteclientes ";

            return ClassC.LeerStringLocal(SqlCommand, true);
        }
    }
}
