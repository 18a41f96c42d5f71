/*
 * Replaces the cloud copy of one invoice's stored documents. It reads the three keys and six
 * document blobs from the first row of a table, deletes any cfdisfacturas row with the same
 * idlocal, sucursal and terminal, then inserts a fresh row with cfd_subido set to 1. Both
 * statements are parameterized SqlCommand objects handed to claseConexion.EjecutarComandoNubeCfdi,
 * whose bool is passed back, and the insert runs only after the delete reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCfdiFacturaaNube
    {
        /// <summary>
        /// The commands are created with query text only and no connection attached, so
        /// EjecutarComandoNubeCfdi on this object is what runs them.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseCfdiFacturaaNube() { }

        /// <summary>
        /// Only Rows[0] is read, so an empty table throws IndexOutOfRangeException and any extra
        /// rows are ignored. The three key columns go through Convert.ToInt32, which throws on
        /// DBNull, so the keys must be present.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {

            int idlocal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idterminal"]);
            int subido = 1;

            // Each blob starts as an empty array. If the column is DBNull or absent, the cast or
            // the column lookup throws, the catch swallows it, and the empty array is what gets
            // stored. The same holds for the five blobs below.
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

            // The delete runs first so the insert replaces, rather than duplicates, the row for
            // these three keys. If the delete reports false, nothing is inserted and false is
            // returned. A false from the insert after a true delete also returns false, with the
            // delete already done.
            bool exito = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);

            if (exito)
            {
                exito = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            }

            return exito;
        }

        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            // INTO is optional in T-SQL, so INSERT cfdisfacturas is a full insert. Each @ name
            // here matches one AddWithValue call below.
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

            SqlCommand command = new SqlCommand(query);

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
            
            return ClassConexion.EjecutarComandoNubeCfdi(command);
        }

        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string query = "DELETE FROM cfdisfacturas ";
            query += "WHERE cfd_idlocal = @cfd_idlocal ";
            query += " AND cfd_idsucursal = @cfd_idsucursal ";
            query += " AND cfd_idterminal = @cfd_idterminal; ";

            SqlCommand command = new SqlCommand(query);
            command.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            command.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            command.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassConexion.EjecutarComandoNubeCfdi(command);
        }
    }
}
