/*
 * Copies the six document blobs of a cfdispagos row from a DataTable into a cloud database, with
 * one class for SQL Server and one for MySQL. Each class reads the keys and blobs from the first
 * row only. It deletes the cloud row with the same local id, branch and terminal, and only if that
 * delete reports success does it insert the row again with cfd_subido set to 1. A blob column that
 * is missing or does not hold a byte array is stored as a zero-length array. Each class runs its
 * commands through its own claseConexion instance.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// SQL Server version, using SqlCommand and ClassC.EjecutarComandoNubeCfdi.
    /// </summary>
    class claseCfdiFacturapagoNube
    {
        claseConexion ClassC = new claseConexion();

        public claseCfdiFacturapagoNube()
        {

        }

        /// <summary>
        /// dtDoc must hold at least one row, and only Rows[0] is read. The result is false if the
        /// delete fails and otherwise is the insert's result.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {
            int idlocal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idterminal"]);
            int subido = 1;
            byte[] acusexml = new byte[0];
            // The empty catch keeps the zero-length default when the value is DBNull, is not a
            // byte array, or the column is absent.
            try { acusexml = (byte[])dtDoc.Rows[0]["cfd_acusexml"]; } catch (Exception) {}
            byte[] acusepdf = new byte[0];
            try { acusepdf = (byte[])dtDoc.Rows[0]["cfd_acusepdf"]; } catch (Exception) {}
            byte[] docxml = new byte[0];
            try { docxml = (byte[])dtDoc.Rows[0]["cfd_docxml"]; } catch (Exception) {}
            byte[] docpdf = new byte[0];
            try { docpdf = (byte[])dtDoc.Rows[0]["cfd_docpdf"]; } catch (Exception) {}
            byte[] doc80pdf = new byte[0];
            try { doc80pdf = (byte[])dtDoc.Rows[0]["cfd_doc80pdf"]; } catch (Exception) {}
            byte[] doc58pdf = new byte[0];
            try { doc58pdf = (byte[])dtDoc.Rows[0]["cfd_doc58pdf"]; } catch (Exception) {}

            // Deleting first keeps a repeat upload from adding a second row for the same keys.
            bool result = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (result) { result = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido); }
            return result;
        }
        /// <summary>
        /// Inserts only the three keys, the six blobs and cfd_subido into cfdispagos, naming no
        /// other columns.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            string datos = "INSERT cfdispagos ";
            datos += "(cfd_idlocal, ";
            datos += "cfd_idsucursal, ";
            datos += "cfd_idterminal, ";
            datos += "cfd_acusexml, ";
            datos += "cfd_acusepdf, ";
            datos += "cfd_docxml, ";
            datos += "cfd_docpdf, ";
            datos += "cfd_doc80pdf, ";
            datos += "cfd_doc58pdf, ";
            datos += "cfd_subido) ";
            datos += "VALUES ";
            datos += "(@cfd_idlocal, ";
            datos += "@cfd_idsucursal, ";
            datos += "@cfd_idterminal, ";
            datos += "@cfd_acusexml, ";
            datos += "@cfd_acusepdf, ";
            datos += "@cfd_docxml, ";
            datos += "@cfd_docpdf, ";
            datos += "@cfd_doc80pdf, ";
            datos += "@cfd_doc58pdf, ";
            datos += "@cfd_subido); ";

            // The byte arrays go in as parameters and travel as binary values, not as SQL text.
            SqlCommand Comm = new SqlCommand(datos);
            Comm.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comm.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            Comm.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            Comm.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            Comm.Parameters.AddWithValue("@cfd_docxml", docxml);
            Comm.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            Comm.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            Comm.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            Comm.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNubeCfdi(Comm);
        }
        /// <summary>
        /// Deletes by all three keys, so rows for other branches or terminals with the same local
        /// id stay in place.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string datos = "DELETE FROM cfdispagos ";
            datos += "WHERE cfd_idlocal = @cfd_idlocal ";
            datos += " AND cfd_idsucursal = @cfd_idsucursal ";
            datos += " AND cfd_idterminal = @cfd_idterminal; ";

            SqlCommand Comm = new SqlCommand(datos);
            Comm.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comm.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeCfdi(Comm);
        }
    }

    /// <summary>
    /// MySQL version with the same steps and SQL, using MySqlCommand and
    /// ClassC.EjecutarComandoNubeCfdiMy.
    /// </summary>
    class claseCfdiFacturapagoNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public claseCfdiFacturapagoNubeMy()
        {

        }

        /// <summary>
        /// Same contract as the SQL Server method: only the first row is read, the delete runs
        /// before the insert, and the result is false as soon as a step fails.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {
            int idlocal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idterminal"]);
            int subido = 1;
            byte[] acusexml = new byte[0];
            // A failed cast leaves the empty array in place, so the document is stored as a
            // zero-length blob.
            try { acusexml = (byte[])dtDoc.Rows[0]["cfd_acusexml"]; } catch (Exception) { }
            byte[] acusepdf = new byte[0];
            try { acusepdf = (byte[])dtDoc.Rows[0]["cfd_acusepdf"]; } catch (Exception) { }
            byte[] docxml = new byte[0];
            try { docxml = (byte[])dtDoc.Rows[0]["cfd_docxml"]; } catch (Exception) { }
            byte[] docpdf = new byte[0];
            try { docpdf = (byte[])dtDoc.Rows[0]["cfd_docpdf"]; } catch (Exception) { }
            byte[] doc80pdf = new byte[0];
            try { doc80pdf = (byte[])dtDoc.Rows[0]["cfd_doc80pdf"]; } catch (Exception) { }
            byte[] doc58pdf = new byte[0];
            try { doc58pdf = (byte[])dtDoc.Rows[0]["cfd_doc58pdf"]; } catch (Exception) { }

            bool result = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (result) { result = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido); }
            return result;
        }
        /// <summary>
        /// MySQL also accepts INSERT without INTO, so the statement text is the same as in the SQL
        /// Server class.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            string datos = "INSERT cfdispagos ";
            datos += "(cfd_idlocal, ";
            datos += "cfd_idsucursal, ";
            datos += "cfd_idterminal, ";
            datos += "cfd_acusexml, ";
            datos += "cfd_acusepdf, ";
            datos += "cfd_docxml, ";
            datos += "cfd_docpdf, ";
            datos += "cfd_doc80pdf, ";
            datos += "cfd_doc58pdf, ";
            datos += "cfd_subido) ";
            datos += "VALUES ";
            datos += "(@cfd_idlocal, ";
            datos += "@cfd_idsucursal, ";
            datos += "@cfd_idterminal, ";
            datos += "@cfd_acusexml, ";
            datos += "@cfd_acusepdf, ";
            datos += "@cfd_docxml, ";
            datos += "@cfd_docpdf, ";
            datos += "@cfd_doc80pdf, ";
            datos += "@cfd_doc58pdf, ";
            datos += "@cfd_subido); ";

            // MySql.Data resolves the @-prefixed names, so the parameter names match the SQL
            // Server version.
            MySqlCommand Comm = new MySqlCommand(datos);
            Comm.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comm.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            Comm.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            Comm.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            Comm.Parameters.AddWithValue("@cfd_docxml", docxml);
            Comm.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            Comm.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            Comm.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            Comm.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNubeCfdiMy(Comm);
        }
        /// <summary>
        /// Must run before GuardarDocsAsBytes, because its result decides whether the insert runs.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string datos = "DELETE FROM cfdispagos ";
            datos += "WHERE cfd_idlocal = @cfd_idlocal ";
            datos += " AND cfd_idsucursal = @cfd_idsucursal ";
            datos += " AND cfd_idterminal = @cfd_idterminal; ";

            MySqlCommand Comm = new MySqlCommand(datos);
            Comm.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comm.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeCfdiMy(Comm);
        }
    }
}
