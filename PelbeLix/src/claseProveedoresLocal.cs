/*
 * Writes supplier rows into the local zzproveedores table, deletes them by id and reads back the
 * table's highest consecutive number. Each method builds a T-SQL string, turns it into a
 * SqlCommand (with parameters for the insert and the delete) and hands it to the claseConexion
 * object held in ClassConexion. Each method returns that helper's result unchanged. The methods
 * share no state besides that helper, so they can be called in any order.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseProveedoresLocal
    {

        /// <summary>
        /// Created with each instance, so every claseProveedoresLocal object works through its own
        /// claseConexion; no code here opens or closes a connection itself.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseProveedoresLocal()
        {
        }

        /// <summary>
        /// Adds one supplier row. The 24 arguments map one to one, in the order listed, onto the 24
        /// prov_ columns, with Foto stored as binary data and Statuss as the status integer. No
        /// argument is checked, trimmed or defaulted here, so length limits and required columns
        /// are left to the database.
        /// </summary>
        public Boolean InsertProveedor(long Consecutivo, int IdProveedor, string Nombre, string RFC, string RazonSocial, string Direccion,
                                string Telefono, string Celular, string Correo, string Web, string Contacto, string calle,
                                string numext, string numint, string colonia, string localidad, string municipio, string estado,
                                string pais, string cp, string referencia, string Observaciones, byte[] Foto, int Statuss)
        {
            // The column list and the VALUES list are built in the same order. Adding, removing or
            // renaming a column means editing both lists and the matching AddWithValue line below,
            // or the INSERT fails on a count or name mismatch.
            string SQL = "INSERT zzproveedores ";
            SQL = SQL + "(prov_consecutivo, ";
            SQL = SQL + "prov_id, ";
            SQL = SQL + "prov_nombre, ";
            SQL = SQL + "prov_rfc, ";
            SQL = SQL + "prov_razonsocial, ";
            SQL = SQL + "prov_direccion, ";
            SQL = SQL + "prov_telefono, ";
            SQL = SQL + "prov_celular, ";
            SQL = SQL + "prov_correo, ";
            SQL = SQL + "prov_web, ";
            SQL = SQL + "prov_contacto, ";
            SQL = SQL + "prov_calle, ";
            SQL = SQL + "prov_numext, ";
            SQL = SQL + "prov_numint, ";
            SQL = SQL + "prov_colonia, ";
            SQL = SQL + "prov_localidad, ";
            SQL = SQL + "prov_municipio, ";
            SQL = SQL + "prov_estado, ";
            SQL = SQL + "prov_pais, ";
            SQL = SQL + "prov_cp, ";
            SQL = SQL + "prov_referencia, ";
            SQL = SQL + "prov_observaciones, ";
            SQL = SQL + "prov_foto, ";
            SQL = SQL + "prov_status) ";
            SQL = SQL + "VALUES ";
            SQL = SQL + "(@prov_consecutivo, ";
            SQL = SQL + "@prov_id, ";
            SQL = SQL + "@prov_nombre, ";
            SQL = SQL + "@prov_rfc, ";
            SQL = SQL + "@prov_razonsocial, ";
            SQL = SQL + "@prov_direccion, ";
            SQL = SQL + "@prov_telefono, ";
            SQL = SQL + "@prov_celular, ";
            SQL = SQL + "@prov_correo, ";
            SQL = SQL + "@prov_web, ";
            SQL = SQL + "@prov_contacto, ";
            SQL = SQL + "@prov_calle, ";
            SQL = SQL + "@prov_numext, ";
            SQL = SQL + "@prov_numint, ";
            SQL = SQL + "@prov_colonia, ";
            SQL = SQL + "@prov_localidad, ";
            SQL = SQL + "@prov_municipio, ";
            SQL = SQL + "@prov_estado, ";
            SQL = SQL + "@prov_pais, ";
            SQL = SQL + "@prov_cp, ";
            SQL = SQL + "@prov_referencia, ";
            SQL = SQL + "@prov_observaciones, ";
            SQL = SQL + "@prov_foto, ";
            SQL = SQL + "@prov_status)";
            // Values travel as parameters rather than being spliced into the text, so quotes or
            // commas in names and addresses reach the table as data. AddWithValue infers each SQL
            // type from the .NET type; for example, long becomes bigint and byte[] becomes
            // varbinary.
            SqlCommand Command = new SqlCommand(SQL);
            Command.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            Command.Parameters.AddWithValue("@prov_id", IdProveedor);
            Command.Parameters.AddWithValue("@prov_nombre", Nombre);
            Command.Parameters.AddWithValue("@prov_rfc", RFC);
            Command.Parameters.AddWithValue("@prov_razonsocial", RazonSocial);
            Command.Parameters.AddWithValue("@prov_direccion", Direccion);
            Command.Parameters.AddWithValue("@prov_telefono", Telefono);
            Command.Parameters.AddWithValue("@prov_celular", Celular);
            Command.Parameters.AddWithValue("@prov_correo", Correo);
            Command.Parameters.AddWithValue("@prov_web", Web);
            Command.Parameters.AddWithValue("@prov_contacto", Contacto);
            Command.Parameters.AddWithValue("@prov_calle", calle);
            Command.Parameters.AddWithValue("@prov_numext", numext);
            Command.Parameters.AddWithValue("@prov_numint", numint);
            Command.Parameters.AddWithValue("@prov_colonia", colonia);
            Command.Parameters.AddWithValue("@prov_localidad", localidad);
            Command.Parameters.AddWithValue("@prov_municipio", municipio);
            Command.Parameters.AddWithValue("@prov_estado", estado);
            Command.Parameters.AddWithValue("@prov_pais", pais);
            Command.Parameters.AddWithValue("@prov_cp", cp);
            Command.Parameters.AddWithValue("@prov_referencia", referencia);
            Command.Parameters.AddWithValue("@prov_observaciones", Observaciones);
            Command.Parameters.AddWithValue("@prov_foto", Foto);
            Command.Parameters.AddWithValue("@prov_status", Statuss);
            // The Boolean from EjecutarComandoLocal is passed straight back; this method adds no
            // handling of its own for a failed insert.
            return ClassConexion.EjecutarComandoLocal(Command);
        }

        /// <summary>
        /// Removes every row whose prov_id equals IdProveedor, so if several rows share that id,
        /// all of them go. An id with no rows deletes nothing.
        /// </summary>
        public Boolean DeleteProveedor(int IdProveedor)
        {
            string SQL = "DELETE FROM zzproveedores ";
            SQL = SQL + "WHERE prov_id = @prov_id";
            SqlCommand Command = new SqlCommand(SQL);
            Command.Parameters.AddWithValue("@prov_id", IdProveedor);
            return ClassConexion.EjecutarComandoLocal(Command);
        }

        /// <summary>
        /// Returns the largest prov_consecutivo as text; for rows numbered 1, 2 and 5 the query
        /// yields 5. On an empty table SQL MAX yields NULL, and the string that comes back then is
        /// whatever LeerStringLocal makes of it.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SQL = "SELECT ";
            SQL = SQL + "MAX(prov_consecutivo) AS prov_consecutivo ";
            SQL = SQL + "FROM zzproveedores ";
            return ClassConexion.LeerStringLocal(SQL, true);
        }


    }
}
