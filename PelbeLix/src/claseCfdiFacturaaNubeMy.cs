/*
 * Does the same replace-by-key upload as the SQL Server writer, but for a MySQL target. It takes
 * the first row of a table, keeps its three keys and six document blobs, deletes the cfdisfacturas
 * row with those keys and inserts a new one marked cfd_subido = 1. Both statements are
 * MySqlCommand objects with @-named parameters, run by claseConexion.EjecutarComandoNubeCfdiMy,
 * and the insert is skipped when the delete reports false.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    class claseCfdiFacturaaNubeMy
    {
        /// <summary>
        /// Executes every command of this class, since the commands carry no connection of their
        /// own.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseCfdiFacturaaNubeMy() { }

        /// <summary>
        /// An empty table fails at Rows[0], and rows after the first are never read. Missing or
        /// DBNull key columns make Convert.ToInt32 throw, and that is not caught here.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {

            int idlocal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idterminal"]);
            // The new row is always written as uploaded; nothing here reads cfd_subido from the
            // input.
            int subido = 1;

            // A DBNull or absent blob column makes the cast or the column lookup throw. The empty
            // catch then leaves a zero-length array, which is bound as an empty blob rather than
            // NULL. The same pattern covers all six documents.
            byte[] acusexml = new byte[0];
            try { acusexml = (byte[])dtDoc.Rows[0]["cfd_acusexml"]; }
            catch (Exception) { }

            byte[] acusepdf = new byte[0];
            try { acusepdf = (byte[])dtDoc.Rows[0]["cfd_acusepdf"]; }
            catch (Exception) { }

            byte[] docxml = new byte[0];
            try { docxml = (byte[])dtDoc.Rows[0]["cfd_docxml"]; }
            catch (Exception) { }

            byte[] docpdf = new byte[0];
            try { docpdf = (byte[])dtDoc.Rows[0]["cfd_docpdf"]; }
            catch (Exception) { }

            byte[] doc80pdf = new byte[0];
            try { doc80pdf = (byte[])dtDoc.Rows[0]["cfd_doc80pdf"]; }
            catch (Exception) { }

            byte[] doc58pdf = new byte[0];
            try { doc58pdf = (byte[])dtDoc.Rows[0]["cfd_doc58pdf"]; }
            catch (Exception) { }

            // If the delete succeeds but the insert then fails, false is returned and the previous
            // row for these keys is already removed.
            bool exito = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);

            if (exito)
            {
                exito = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            }

            return exito;
        }

        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            // MySQL, like T-SQL, accepts INSERT without INTO. The connector binds each @ name to
            // the matching AddWithValue entry below.
            string query = $"INSERT cfdisfacturas ";
            query += $"(cfd_idlocal, ";
            query += $"cfd_idsucursal, "; 
            query += $"cfd_idterminal, ";
            query += $"cfd_acusexml, ";
            query += $"cfd_acusepdf, ";
            query += $"cfd_docxml, ";
            query += $"cfd_docpdf, ";
            query += $"cfd_doc80pdf, ";
            query += $"cfd_doc58pdf, ";
            query += $"cfd_subido) ";
            query += $"VALUES ";
            query += $"(@cfd_idlocal, ";
            query += $"@cfd_idsucursal, ";
            query += $"@cfd_idterminal, ";
            query += $"@cfd_acusexml, ";
            query += $"@cfd_acusepdf, ";
            query += $"@cfd_docxml, ";
            query += $"@cfd_docpdf, ";
            query += $"@cfd_doc80pdf, ";
            query += $"@cfd_doc58pdf, ";
            query += $"@cfd_subido); ";

            MySqlCommand command = new MySqlCommand(query);

            command.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            command.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            command.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            command.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            command.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            command.Parameters.AddWithValue("@cfd_docxml", docxml);
            command.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            command.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            command.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            command.Parameters.AddWithValue("@cfd_subido", subido);
            
            return ClassConexion.EjecutarComandoNubeCfdiMy(command);
        }

        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string query = "DELETE FROM cfdisfacturas ";
            query += "WHERE cfd_idlocal = @cfd_idlocal ";
            query += " AND cfd_idsucursal = @cfd_idsucursal ";
            query += " AND cfd_idterminal = @cfd_idterminal; ";

            MySqlCommand command = new MySqlCommand(query);
            command.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            command.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            command.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassConexion.EjecutarComandoNubeCfdiMy(command);
        }
    }
}
