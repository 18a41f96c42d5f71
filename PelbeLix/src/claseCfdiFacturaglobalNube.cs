/*
 * Replaces the cloud cfdisglobal row for one global invoice with its stored documents.
 * GuardarDocsAsBytesMM reads the three keys and nine blobs from the first row of a table and calls
 * DeleteDocsAsBytes for those keys. Only if that returns true does it call GuardarDocsAsBytes to
 * insert a new row with cfd_subido = 1. Both methods build parameterized SqlCommand objects and
 * return the bool from claseConexion.EjecutarComandoNubeCfdi.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCfdiFacturaglobalNube
    {
        /// <summary>
        /// Executes both commands, which are created with query text only and no connection.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        public claseCfdiFacturaglobalNube() {

        }

        /// <summary>
        /// An empty table fails at Rows[0], and only the first row is used. Key columns that are
        /// DBNull make Convert.ToInt32 throw, and that is not caught, so no delete is attempted.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {

            int idlocal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idterminal"]);
            int subido = 1;

            // For each of the nine documents, a DBNull or missing column makes the cast or the
            // lookup throw. The catch keeps the zero-length array, which is then stored as an
            // empty blob.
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
            
            // The three resumen PDFs are sent only by this writer; the cfdisfacturas writers store
            // six documents. Here they come from the cfd_docresumen* columns and follow the same
            // empty-array fallback.
            byte[] docpdfres = new byte[0];
            try { docpdfres = (byte[])dtDoc.Rows[0]["cfd_docresumenpdf"]; }
            catch (Exception) { }

            byte[] doc80pdfres = new byte[0];
            try { doc80pdfres = (byte[])dtDoc.Rows[0]["cfd_docresumen80pdf"]; }
            catch (Exception) { }

            byte[] doc58pdfres = new byte[0];
            try { doc58pdfres = (byte[])dtDoc.Rows[0]["cfd_docresumen58pdf"]; }
            catch (Exception) { }

            // Deleting before inserting keeps one row for these keys. A false from the delete
            // skips the insert. A false from the insert after a successful delete still returns
            // false, with the old row already removed.
            bool exito = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);

            if (exito) {
                exito = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, docpdfres, doc80pdfres, doc58pdfres, subido);
            }

            return exito;
        }
        
        /// <summary>
        /// Writes thirteen columns: three keys, nine blobs and cfd_subido. Each @ name matches one
        /// AddWithValue call, and the three res arguments go to the cfd_docresumen* parameters.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, byte[] docpdfres, byte[] doc80pdfres, byte[] doc58pdfres, int subido)
        {
            string query = $"INSERT cfdisglobal ";
            query += $"(cfd_idlocal, ";
            query += $"cfd_idsucursal, ";
            query += $"cfd_idterminal, ";
            query += $"cfd_acusexml, ";
            query += $"cfd_acusepdf, ";
            query += $"cfd_docxml, ";
            query += $"cfd_docpdf, ";
            query += $"cfd_doc80pdf, ";
            query += $"cfd_doc58pdf, ";
            query += $"cfd_docresumenpdf, ";
            query += $"cfd_docresumen80pdf, ";
            query += $"cfd_docresumen58pdf, ";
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
            query += $"@cfd_docresumenpdf, ";
            query += $"@cfd_docresumen80pdf, ";
            query += $"@cfd_docresumen58pdf, ";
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
            command.Parameters.AddWithValue("@cfd_docresumenpdf", docpdfres);
            command.Parameters.AddWithValue("@cfd_docresumen80pdf", doc80pdfres);
            command.Parameters.AddWithValue("@cfd_docresumen58pdf", doc58pdfres);
            command.Parameters.AddWithValue("@cfd_subido", subido);
            
            return ClassC.EjecutarComandoNubeCfdi(command);
        }
        
        /// <summary>
        /// Removes only a cfdisglobal row that matches all three keys; a row that shares idlocal
        /// but has another branch or terminal is left alone.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string query = "DELETE FROM cfdisglobal ";
            query += "WHERE cfd_idlocal = @cfd_idlocal ";
            query += " AND cfd_idsucursal = @cfd_idsucursal ";
            query += " AND cfd_idterminal = @cfd_idterminal; ";

            SqlCommand command = new SqlCommand(query);
            command.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            command.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            command.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeCfdi(command);
        }

    }
}
