/*
 * Performs the same delete-then-insert copy of one credit-note CFDI's documents as
 * claseCfdiNotacreditoNube, but builds MySqlCommand objects and runs them through
 * EjecutarComandoNubeCfdiMy. GuardarDocsAsBytesMM reads the key and six binary columns from the
 * first row of the given table and deletes any row with that key. Only if that delete reports
 * success does it insert the key, the documents and a cfd_subido of 1. The MySQL client accepts
 * the same @-prefixed parameter names, so the statement text matches the SqlCommand version.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseCfdiNotacreditoNubeMy
    {
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Guarda los documentos del Cfdi en la nube
        /// </summary>
        /// <param name="dtDoc"></param>
        /// <returns></returns>
        public Boolean GuardarDocsAsBytesMM(DataTable dtDoc)
        {
            // Only row 0 is read. An empty table throws IndexOutOfRangeException, and a DBNull key
            // value throws from Convert.ToInt32 before any command runs.
            int idlocal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtDoc.Rows[0]["cfd_idterminal"]);
            int subido = 1; //Ya que llegó al Centro, la bandera de subido es 1

            // Each document starts as a zero-length array. A failed cast, such as a missing column
            // or a DBNull value, is discarded and leaves the empty array, so a document that is
            // not present is stored as empty rather than stopping the copy.
            byte[] acusexml = new byte[0];
            try
            {
                acusexml = (byte[])dtDoc.Rows[0]["cfd_acusexml"];
            }
            catch (Exception) { }

            byte[] acusepdf = new byte[0];
            try
            {
                acusepdf = (byte[])dtDoc.Rows[0]["cfd_acusepdf"];
            }
            catch (Exception) { }

            byte[] docxml = new byte[0];
            try
            {
                docxml = (byte[])dtDoc.Rows[0]["cfd_docxml"];
            }
            catch (Exception) { }

            byte[] docpdf = new byte[0];
            try
            {
                docpdf = (byte[])dtDoc.Rows[0]["cfd_docpdf"];
            }
            catch (Exception) { }

            byte[] doc80pdf = new byte[0];
            try
            {
                doc80pdf = (byte[])dtDoc.Rows[0]["cfd_doc80pdf"];
            }
            catch (Exception) { }

            byte[] doc58pdf = new byte[0];
            try
            {
                doc58pdf = (byte[])dtDoc.Rows[0]["cfd_doc58pdf"];
            }
            catch (Exception) { }

            //borrar archivos xml y pdf
            Boolean resultado = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);

            // The insert runs only when the delete reports true; otherwise the method returns
            // false without inserting.
            if (resultado)
            {
                //guardar archivos xml y pdf
                resultado = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            }

            return resultado;
        }

        /// <summary>
        /// guarda los xml y pdf
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="subido">Se guarda en bandera de que ya llegó a Nube el documento</param>
        /// <returns></returns>
        private Boolean GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            // Writes just the key, the six document columns and cfd_subido; other columns of the
            // table are not set here.
            string query = "INSERT cfdisnotasdecredito ";
            query += "(cfd_idlocal, ";
            query += "cfd_idsucursal, ";
            query += "cfd_idterminal, ";
            query += "cfd_acusexml, ";
            query += "cfd_acusepdf, ";
            query += "cfd_docxml, ";
            query += "cfd_docpdf, ";
            query += "cfd_doc80pdf, ";
            query += "cfd_doc58pdf, ";
            query += "cfd_subido) ";
            query += "VALUES ";
            query += "(@cfd_idlocal, ";
            query += "@cfd_idsucursal, ";
            query += "@cfd_idterminal, ";
            query += "@cfd_acusexml, ";
            query += "@cfd_acusepdf, ";
            query += "@cfd_docxml, ";
            query += "@cfd_docpdf, ";
            query += "@cfd_doc80pdf, ";
            query += "@cfd_doc58pdf, ";
            query += "@cfd_subido); ";

            MySql.Data.MySqlClient.MySqlCommand sql = new MySql.Data.MySqlClient.MySqlCommand(query);
            sql.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            sql.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            sql.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            // Zero-length arrays are passed as empty binary values rather than NULL.
            sql.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            sql.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            sql.Parameters.AddWithValue("@cfd_docxml", docxml);
            sql.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            sql.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            sql.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            sql.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNubeCfdiMy(sql);
        }

        /// <summary>
        /// Eliminar actualizacion xml y pdf
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        private Boolean DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            // Matches the full three-part key, so every row for that record is removed before the
            // new one is inserted.
            string query = "DELETE FROM cfdisnotasdecredito ";
            query += "WHERE cfd_idlocal = @cfd_idlocal ";
            query += " AND cfd_idsucursal = @cfd_idsucursal ";
            query += " AND cfd_idterminal = @cfd_idterminal; ";

            MySql.Data.MySqlClient.MySqlCommand sql = new MySql.Data.MySqlClient.MySqlCommand(query);
            sql.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            sql.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            sql.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeCfdiMy(sql);
        }

    }
}
