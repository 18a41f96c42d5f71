/*
 * Builds, without running anything, SQL text for the local table zzclientesemails. One method
 * turns every row of a DataTable into an INSERT, and another turns every client row into a DELETE
 * of that client's emails. Each result is a chain of statements ending in semicolons, for the
 * caller to execute.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseClientesCorreosLocal
    {
        public claseClientesCorreosLocal()
        {
        }

        /// <summary>
        /// Expects the clie_ columns. Returns an empty string for an empty table, and a DBNull in a
        /// numeric column makes Convert throw and stops the whole batch.
        /// </summary>
        public String InsertCorElecLoc(DataTable dtCorreos)
        {
            String Sql = String.Empty;

            foreach (DataRow Dr in dtCorreos.Rows)
            {
                Int64 Consecutivo = Convert.ToInt64(Dr["clie_consecutivo"]);
                Int32 IdCorreo = Convert.ToInt32(Dr["clie_id"]);
                Int32 IdCliente = Convert.ToInt32(Dr["clie_idcliente"]);
                // Each single quote is doubled so the address stays inside the quoted literal
                // built below.
                String Correo = Dr["clie_correoelectronico"].ToString().Replace("'", "''");
                Int32 Favorito = Convert.ToInt32(Dr["clie_favorito"]);
                Int32 Statuss = Convert.ToInt32(Dr["clie_status"]);

                Sql += InsertCorElecLocSingle(Consecutivo, IdCorreo, IdCliente, Correo, Favorito, Statuss);
            }
            return Sql;
        }

        /// <summary>
        /// Only the email is quoted, and it is not escaped here, so callers must pass text whose
        /// quotes are already doubled.
        /// </summary>
        public String InsertCorElecLocSingle(Int64 Consecutivo, Int32 IdCorreo, Int32 IdCliente, String Correo,
                                             Int32 Favorito, Int32 Statuss)
        {
            String strSQL = "INSERT zzclientesemails ";
            strSQL += "(clie_consecutivo, ";
            strSQL += "clie_id, ";
            strSQL += "clie_idcliente, ";
            strSQL += "clie_correoelectronico, ";
            strSQL += "clie_favorito, ";
            strSQL += "clie_status) ";
            strSQL += "VALUES ";
            strSQL += "(";
            strSQL += "{0}, ";
            strSQL += "{1}, ";
            strSQL += "{2}, ";
            strSQL += "'{3}', ";
            strSQL += "{4}, ";
            strSQL += "{5} ";
            strSQL += "); ";

            strSQL = String.Format(strSQL, Consecutivo, IdCorreo, IdCliente, Correo, Favorito, Statuss);

            return strSQL;
        }

        /// <summary>
        /// Reads cli_id, so it expects client rows rather than email rows. For each client it emits
        /// one DELETE covering all of that client's emails.
        /// </summary>
        public String DeleteCorreosElectronicos(DataTable dtClientes)
        {
            String Sql = String.Empty;

            foreach (DataRow Dr in dtClientes.Rows)
            {
                Int32 IdCliente = Convert.ToInt32(Dr["cli_id"]);
                String SqlEliminar = "DELETE FROM zzclientesemails ";
                SqlEliminar += "WHERE clie_idcliente = {0}; ";

                SqlEliminar = String.Format(SqlEliminar, IdCliente);
                Sql += SqlEliminar;
            }
            return Sql;
        }
    }
}
