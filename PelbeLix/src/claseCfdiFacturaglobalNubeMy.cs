/*
 * Replaces the stored global-invoice document blobs for one local id, branch and terminal in the
 * cfdisglobal table. GuardarDocsAsBytesMM reads the three ids and nine byte-array columns from the
 * first row of the given table. It then calls DeleteDocsAsBytes and, only when that reports
 * success, GuardarDocsAsBytes, which inserts one new row flagged as uploaded. Both private methods
 * build parameterized MySqlCommand objects and hand them to the shared claseConexion instance, and
 * its boolean result is passed back. The delete and the insert run as two separate commands, and
 * no step restores the deleted row if the insert then reports failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    class claseCfdiFacturaglobalNubeMy
    {
		private claseConexion ClassC = new claseConexion();

		public claseCfdiFacturaglobalNubeMy(){}

        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {
			// Only Rows[0] is used and any further rows are ignored. None of these errors is
			// caught here: an empty table throws IndexOutOfRangeException, and a DBNull id makes
			// Convert.ToInt32 throw InvalidCastException.
			int idlocal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idlocal"]);
			int idsucursal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idsucursal"]);
			int idterminal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idterminal"]);
			// The inserted row gets cfd_subido = 1 whatever the incoming row holds; that column of
			// the input is never read.
			int subido = 1;

            // Each blob starts as a zero-length array. A DBNull value fails the cast and a missing
            // column fails the lookup, and both exceptions are swallowed, so such a column is
            // stored as an empty byte array rather than NULL. The same pattern repeats for all
            // nine columns.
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

            byte[] docpdfres = new byte[0];
            try { docpdfres = (byte[])dtDoc.Rows[0]["cfd_docresumenpdf"]; }
            catch (Exception) { }

            byte[] doc80pdfres = new byte[0];
            try { doc80pdfres = (byte[])dtDoc.Rows[0]["cfd_docresumen80pdf"]; }
            catch (Exception) { }

            byte[] doc58pdfres = new byte[0];
            try { doc58pdfres = (byte[])dtDoc.Rows[0]["cfd_docresumen58pdf"]; }
            catch (Exception) { }

            // Deleting first means the insert replaces any earlier rows for these three ids
            // instead of adding beside them. If the delete returns false, the insert is skipped
            // and false is returned; otherwise the insert's result is returned.
            bool v1 = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (v1)
            {
                v1 = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, docpdfres, doc80pdfres, doc58pdfres, subido);
            }
            
			return v1;
		}

		/// <summary>
		/// Parameters are matched to placeholders by name. The three summary columns receive
		/// docpdfres, doc80pdfres and doc58pdfres, whose names differ from the column names.
		/// </summary>
		private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, byte[] docpdfres, byte[] doc80pdfres, byte[] doc58pdfres, int subido)
		{
			string VarSQL = "INSERT cfdisglobal ";
			VarSQL += "(cfd_idlocal, ";
			VarSQL += "cfd_idsucursal, ";
			VarSQL += "cfd_idterminal, ";
			VarSQL += "cfd_acusexml, ";
			VarSQL += "cfd_acusepdf, ";
			VarSQL += "cfd_docxml, ";
			VarSQL += "cfd_docpdf, ";
			VarSQL += "cfd_doc80pdf, ";
			VarSQL += "cfd_doc58pdf, ";
			VarSQL += "cfd_docresumenpdf, ";
			VarSQL += "cfd_docresumen80pdf, ";
			VarSQL += "cfd_docresumen58pdf, ";
			VarSQL += "cfd_subido) ";
			VarSQL += "VALUES ";
			VarSQL += "(@cfd_idlocal, ";
			VarSQL += "@cfd_idsucursal, ";
			VarSQL += "@cfd_idterminal, ";
			VarSQL += "@cfd_acusexml, ";
			VarSQL += "@cfd_acusepdf, ";
			VarSQL += "@cfd_docxml, ";
			VarSQL += "@cfd_docpdf, ";
			VarSQL += "@cfd_doc80pdf, ";
			VarSQL += "@cfd_doc58pdf, ";
			VarSQL += "@cfd_docresumenpdf, ";
			VarSQL += "@cfd_docresumen80pdf, ";
			VarSQL += "@cfd_docresumen58pdf, ";
			VarSQL += "@cfd_subido)";

			MySqlCommand cmd_l = new MySqlCommand(VarSQL);
			cmd_l.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			cmd_l.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			cmd_l.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			cmd_l.Parameters.AddWithValue("@cfd_acusexml", acusexml);
			cmd_l.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
			cmd_l.Parameters.AddWithValue("@cfd_docxml", docxml);
			cmd_l.Parameters.AddWithValue("@cfd_docpdf", docpdf);
			cmd_l.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
			cmd_l.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
			cmd_l.Parameters.AddWithValue("@cfd_docresumenpdf", docpdfres);
			cmd_l.Parameters.AddWithValue("@cfd_docresumen80pdf", doc80pdfres);
			cmd_l.Parameters.AddWithValue("@cfd_docresumen58pdf", doc58pdfres);
			cmd_l.Parameters.AddWithValue("@cfd_subido", subido);

			// The command is built with no connection attached; connecting and executing are left
			// to EjecutarComandoNubeCfdiMy.
			return ClassC.EjecutarComandoNubeCfdiMy(cmd_l);
		}

        /// <summary>
        /// Removes every row matching all three ids; rows that share only some of them are kept.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
			string VarSQL = "DELETE FROM cfdisglobal ";
			VarSQL += "WHERE cfd_idlocal = @cfd_idlocal ";
			VarSQL += " AND cfd_idsucursal = @cfd_idsucursal ";
			VarSQL += " AND cfd_idterminal = @cfd_idterminal; ";

			MySqlCommand cmd_l = new MySqlCommand(VarSQL);
			cmd_l.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			cmd_l.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			cmd_l.Parameters.AddWithValue("@cfd_idterminal", idterminal);

			return ClassC.EjecutarComandoNubeCfdiMy(cmd_l);
		}
    }
}
