/*
 * Moves rows of the cfdistraslados table and their cfdistrasladosdetalle lines between a local
 * database and a cloud one. claseCfdiFacturaTrasladoLocal reads rows whose cfd_subido is 0 and
 * builds SQL text that replaces a header and its lines by deleting and reinserting them. It also
 * sets cfd_subido to mark a row as uploaded. On the cloud side six document blobs are stored per
 * row: claseCfdiFacturaTraslado picks the MySQL class when claseTemporal.NubeAmazon is true and
 * the SQL Server class otherwise, and both delete the row by local id, branch and terminal before
 * inserting it again. The script builders only return text, while reads, updates and blob writes
 * go through claseConexion.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Entry point for cloud uploads of cfdistraslados documents: it holds one instance of each
    /// cloud class and forwards each call to one of them.
    /// </summary>
    class claseCfdiFacturaTraslado
    {
        /// <summary>
        /// Both cloud helpers are created with every instance, even though each call uses only one
        /// of them.
        /// </summary>
        claseCfdiFacturaTrasladoNube ClassFt = new claseCfdiFacturaTrasladoNube();
        claseCfdiFacturaTrasladoNubeMy ClassFtMy = new claseCfdiFacturaTrasladoNubeMy();
        public claseCfdiFacturaTraslado()
        {

        }

        /// <summary>
        /// Returns whatever the chosen cloud class returns. claseTemporal.NubeAmazon is read on
        /// every call, so changing it between calls switches the target database. dtCfdi must hold
        /// at least one row, because both cloud classes read only Rows[0].
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            bool result = false;
            if (claseTemporal.NubeAmazon) { result = ClassFtMy.GuardarDocsAsBytesMM(dtCfdi); }
            else { result = ClassFt.GuardarDocsAsBytesMM(dtCfdi); }
            return result;
        }
    }

    /// <summary>
    /// Local-side operations for cfdistraslados and cfdistrasladosdetalle. Some methods return SQL
    /// text for the caller to run, and others execute or read through the ClassC connection helper.
    /// </summary>
    class claseCfdiFacturaTrasladoLocal
    {
        claseConexion ClassC = new claseConexion();

        public claseCfdiFacturaTrasladoLocal()
        {

        }

        /// <summary>
        /// Builds one SQL script covering every row of dtCfdi and returns it without running it, so
        /// an empty table gives an empty string. For each row the script deletes the header and its
        /// lines, inserts the header with cfd_subido forced to 1, then inserts the lines, so
        /// running it twice still leaves one copy. Convert.ToInt32 and Convert.ToDateTime throw on
        /// DBNull, so the integer and date columns read here need values.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string result = string.Empty;
            foreach (DataRow row in dtCfdi.Rows)
            {
                int idlocal = Convert.ToInt32(row["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(row["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(row["cfd_idterminal"]);
                string serie = row["cfd_serie"].ToString();
                string folio = row["cfd_folio"].ToString();
                string versioncfdi = row["cfd_version"].ToString();
                string tipofactura = row["cfd_tipofactura"].ToString();
                int idmotivocancelacion = Convert.ToInt32(row["cfd_idmotivocancelacion"]);
                string motivocancelacion = row["cfd_motivocancelacion"].ToString();
                string fechacancelacion = row["cfd_fechacancelacion"].ToString();
                string cancelable = row["cfd_cancelable"].ToString();
                string statusprocesocancelacion = row["cfd_statusprocesocancelacion"].ToString();
                DateTime fechaprocesocancelacion = Convert.ToDateTime(row["cfd_fechaprocesocancelacion"]);
                string uuidnumero = row["cfd_uuidnumero"].ToString(); ;
                DateTime fechaemision = Convert.ToDateTime(row["cfd_fechaemision"]);
                string comentarios = row["cfd_comentarios"].ToString();
                int idusuario = Convert.ToInt32(row["cfd_idusuario"]);
                int enviadoxemail = Convert.ToInt32(row["cfd_enviadoxemail"]);
                // Every copied row is written as already uploaded, whatever cfd_subido held in the
                // source row.
                int subido = 1;
                int statuss = Convert.ToInt32(row["cfd_status"]);

                // Deletes come before the insert so the script can replace a row that already
                // exists at the target with the same local id, branch and terminal.
                result += BorrarCfdiSingle(idlocal, idsucursal, idterminal);
                result += BorrarCfdiDetSingle(idlocal, idsucursal, idterminal);
                result += InsertCfdi(idlocal, idsucursal, idterminal, serie, folio, versioncfdi, tipofactura, idmotivocancelacion,
                    motivocancelacion, fechacancelacion, cancelable, statusprocesocancelacion, fechaprocesocancelacion,
                    uuidnumero, fechaemision, comentarios, idusuario, enviadoxemail, subido, statuss);
                // Detail rows are looked up by local id and then kept only for this row's branch
                // and terminal. An invoice with no lines keeps only its header.
                DataTable dtConceptos = LeerCfdiDetalle(idlocal);
                // Clone copies only the columns, giving an empty table with the same schema that
                // ImportRow can fill.
                DataTable dtConceptosLlave = dtConceptos.Clone();
                // Example: idsucursal 2 and idterminal 5 give the filter "det_idsucursal = 2 AND
                // det_idterminal = 5". Both values are integers, so no quoting is needed.
                foreach (DataRow drDet in dtConceptos.Select("det_idsucursal = " + idsucursal + " AND det_idterminal = " + idterminal))
                {
                    dtConceptosLlave.ImportRow(drDet);
                }
                if (dtConceptosLlave.Rows.Count > 0)
                {
                    result += InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtConceptosLlave);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns a single INSERT statement as text rather than executing it. Numeric arguments
        /// are placed bare and text arguments go inside single quotes after Escapar doubles their
        /// quotes. The two DateTime values are written as four-digit year, month, day, 24-hour time
        /// and seconds, while fechacancelacion arrives as a string and is inserted as given, so its
        /// format is up to the caller.
        /// </summary>
        public string InsertCfdi(int idlocal, int idsucursal, int idterminal, string serie, string folio, string versioncfdi, string tipofactura,
            int idmotivocancelacion, string motivocancelacion, string fechacancelacion, string cancelable, string statusprocesocancelacion, DateTime fechaprocesocancelacion,
            string uuidnumero, DateTime fechaemision, string comentarios, int idusuario, int enviadoxemail, int subido, int statuss)
        {
            string datos = "INSERT cfdistraslados ";
            datos += "(cfd_idlocal, ";
            datos += "cfd_idsucursal, ";
            datos += "cfd_idterminal, ";
            datos += "cfd_serie, ";
            datos += "cfd_folio, ";
            datos += "cfd_version, ";
            datos += "cfd_tipofactura, ";
            datos += "cfd_idmotivocancelacion, ";
            datos += "cfd_motivocancelacion, ";
            datos += "cfd_fechacancelacion, ";
            datos += "cfd_cancelable, ";
            datos += "cfd_statusprocesocancelacion, ";
            datos += "cfd_fechaprocesocancelacion, ";
            datos += "cfd_uuidnumero, ";
            datos += "cfd_fechaemision, ";
            datos += "cfd_comentarios, ";
            datos += "cfd_idusuario, ";
            datos += "cfd_enviadoxemail, ";
            datos += "cfd_subido, ";
            datos += "cfd_status) ";
            datos += "VALUES ";
            datos += "(";
            datos += "{0}, ";
            datos += "{1}, ";
            datos += "{2}, ";
            datos += "'{3}', ";
            datos += "'{4}', ";
            datos += "'{5}', ";
            datos += "'{6}', ";
            datos += "{7}, ";
            datos += "'{8}', ";
            datos += "'{9}', ";
            datos += "'{10}', ";
            datos += "'{11}', ";
            datos += "'{12}', ";
            datos += "'{13}', ";
            datos += "'{14}', ";
            datos += "'{15}',";
            datos += "{16}, ";
            datos += "{17}, ";
            datos += "{18}, ";
            datos += "{19}";
            datos += "); ";
            // The argument order must match the placeholder numbers {0} to {19} above. A null from
            // Escapar is formatted as empty text, which gives '' in the statement.
            datos = string.Format(datos,
                        idlocal,
                        idsucursal,
                        idterminal,
                        Escapar(serie),
                        Escapar(folio),
                        Escapar(versioncfdi),
                        Escapar(tipofactura),
                        idmotivocancelacion,
                        Escapar(motivocancelacion),
                        Escapar(fechacancelacion),
                        Escapar(cancelable),
                        Escapar(statusprocesocancelacion),
                        fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"),
                        Escapar(uuidnumero),
                        fechaemision.ToString("yyyy-MM-dd HH:mm:ss"),
                        Escapar(comentarios),
                        idusuario,
                        enviadoxemail,
                        subido,
                        statuss);
            return datos;
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, so 5' cable
        /// becomes 5'' cable. Null is returned as null.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
        /// <summary>
        /// Sets the local upload flag for the row with this local id, branch and terminal.
        /// </summary>
        private bool UpdateSubidoFacturaLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string datos = "UPDATE cfdistraslados SET ";
            datos += "cfd_subido = @cfd_subido ";
            datos += "WHERE cfd_idlocal = @cfd_idlocal ";
            datos += " AND cfd_idsucursal = @cfd_idsucursal ";
            datos += " AND cfd_idterminal = @cfd_idterminal; ";
            // Values travel as parameters, so nothing needs quoting. The command is built without
            // a connection and handed to ClassC.EjecutarComandoLocal, whose bool result is
            // returned.
            System.Data.SqlClient.SqlCommand Comm = new System.Data.SqlClient.SqlCommand(datos);
            Comm.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comm.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            Comm.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoLocal(Comm);
        }
        /// <summary>
        /// Returns a DELETE for one header row as text. The three integer keys are formatted in
        /// bare, and together they select the row.
        /// </summary>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            string datos = "DELETE FROM cfdistraslados ";
            datos += "WHERE cfd_idlocal = {0} ";
            datos += " AND cfd_idsucursal = {1} ";
            datos += " AND cfd_idterminal = {2}; ";
            return string.Format(datos, idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Reads rows whose cfd_subido is 0, ordered by cfd_idlocal. With limite true the
        /// OFFSET/FETCH clause pages through them, so inicio 100 and tamanio 50 skip 100 rows and
        /// return the next 50. With limite false, inicio and tamanio are ignored and every such row
        /// comes back.
        /// </summary>
        public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            string datos = "SELECT * ";
            datos += "FROM cfdistraslados ";
            datos += "WHERE cfd_subido = 0 ";
            // In SQL Server, OFFSET ... FETCH is only valid after an ORDER BY.
            datos += " ORDER BY cfd_idlocal ASC ";
            if (limite)
            {
                datos += " OFFSET " + inicio + " ROWS ";
                datos += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(datos);
        }
        /// <summary>
        /// Returns one multi-row INSERT as text, taking idlocal, idsucursal and idterminal from the
        /// arguments and the other columns from each row of dtConceptos. dtConceptos must hold at
        /// least one row: with none, the Substring call below gets a length of -1 and throws, which
        /// is why InsertCfdiMM checks the count first.
        /// </summary>
        public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {
            string datos = "INSERT cfdistrasladosdetalle ";
            datos += "(det_idlocal, ";
            datos += "det_idsucursal, ";
            datos += "det_idterminal, ";
            datos += "det_cantidad, ";
            datos += "det_cantidad2, ";
            datos += "det_descripcion, ";
            datos += "det_um, ";
            datos += "det_um2, ";
            datos += "det_idarticulo, ";
            datos += "det_idtemp) ";
            datos += "VALUES ";
            string detalle = string.Empty;
            foreach (DataRow row in dtConceptos.Rows)
            {
                string partdet = "(";
                partdet += "{0}, ";
                partdet += "{1}, ";
                partdet += "{2}, ";
                partdet += "'{3}', ";
                partdet += "'{4}', ";
                partdet += "'{5}', ";
                partdet += "'{6}', ";
                partdet += "'{7}', ";
                partdet += "{8}, ";
                partdet += "{9} ";
                partdet += "),";
                // Values are taken as text through ToString. Cantidad, cantidad2, descripcion, um
                // and um2 are quoted in the statement, while idarticulo and idtemp are placed bare
                // as numeric literals.
                string cantidad = row["det_cantidad"].ToString();
                string cantidad2 = row["det_cantidad2"].ToString();
                string descripcion = row["det_descripcion"].ToString().Replace("'", "''");
                string um = row["det_um"].ToString();
                string um2 = row["det_um2"].ToString();
                string idarticulo = row["det_idarticulo"].ToString();
                string idtemp = row["det_idtemp"].ToString();

                partdet = string.Format(partdet,
                    idlocal,
                    idsucursal,
                    idterminal,
                    cantidad,
                    cantidad2,
                    descripcion,
                    um,
                    um2,
                    idarticulo,
                    idtemp);
                detalle += partdet;
            }
            // Each tuple ends with a comma, so the last character is cut and the statement closed.
            // Two rows go from "(…),(…)," to "(…),(…); ".
            detalle = detalle.Substring(0, detalle.Length - 1) + "; ";
            datos += detalle;
            return datos;
        }
        /// <summary>
        /// Returns a DELETE for all lines of one header as text. InsertCfdiMM puts it before the
        /// line insert so old lines are not kept alongside new ones.
        /// </summary>
        public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal)
        {
            string datos = "DELETE FROM cfdistrasladosdetalle ";
            datos += "WHERE det_idlocal = {0} ";
            datos += "AND det_idsucursal = {1} ";
            datos += "AND det_idterminal = {2}; ";
            return string.Format(datos, idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Filters only by det_idlocal, so lines from other branches or terminals that share the
        /// local id also come back, and InsertCfdiMM narrows them.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal)
        {
            string datos = "SELECT * ";
            datos += "FROM cfdistrasladosdetalle ";
            datos += "WHERE det_idlocal = " + idlocal;
            return ClassC.LeerTablaLocal(datos);
        }
        /// <summary>
        /// Marks one document with the given cfd_subido value, using the keys from the first row of
        /// dtCfdi only. Other rows are ignored and an empty table throws. The same UPDATE is sent
        /// first through EjecutarComandoLocalCfdi and then, only if that returned true, through
        /// EjecutarComandoLocal, so the result is true only when both calls report success.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            bool result = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            if (result) { result = UpdateSubidoFacturaLocal(idlocal, idsucursal, idterminal, subido); }
            return result;
        }
        /// <summary>
        /// Same UPDATE as UpdateSubidoFacturaLocal, but run through ClassC.EjecutarComandoLocalCfdi
        /// instead of EjecutarComandoLocal.
        /// </summary>
        private bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string datos = "UPDATE cfdistraslados SET ";
            datos += "cfd_subido = @cfd_subido ";
            datos += "WHERE cfd_idlocal = @cfd_idlocal ";
            datos += " AND cfd_idsucursal = @cfd_idsucursal ";
            datos += " AND cfd_idterminal = @cfd_idterminal; ";
            System.Data.SqlClient.SqlCommand Comm = new System.Data.SqlClient.SqlCommand(datos);
            Comm.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comm.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            Comm.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoLocalCfdi(Comm);
        }
        /// <summary>
        /// Reads the cfdistraslados rows with the given local id through LeerTablaLocalCfdi rather
        /// than LeerTablaLocal. Branch and terminal are not filtered.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal)
        {
            string datos = "SELECT * ";
            datos += "FROM cfdistraslados ";
            datos += "WHERE cfd_idlocal = " + idlocal;
            return ClassC.LeerTablaLocalCfdi(datos);
        }
    }

    /// <summary>
    /// Cloud store for cfdistraslados blobs in SQL Server, using SqlCommand and
    /// ClassC.EjecutarComandoNubeCfdi.
    /// </summary>
    class claseCfdiFacturaTrasladoNube
    {
        claseConexion ClassC = new claseConexion();

        public claseCfdiFacturaTrasladoNube()
        {

        }

        /// <summary>
        /// Copies the six document blobs of the first row of dtCfdi to the cloud, replacing any row
        /// with the same local id, branch and terminal, and no other rows are read. The insert runs
        /// only when the delete call returns true, so the result is false if either call reports
        /// failure.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // Each row stored in the cloud is flagged as uploaded.
            int subido = 1;
            byte[] acusexml = new byte[0];
            // A failed cast, as with DBNull or a missing column, is caught and leaves a
            // zero-length array. That document is then saved as an empty blob instead of stopping
            // the copy.
            try { acusexml = (byte[])dtCfdi.Rows[0]["cfd_acusexml"]; } catch (Exception) {}
            byte[] acusepdf = new byte[0];
            try { acusepdf = (byte[])dtCfdi.Rows[0]["cfd_acusepdf"]; } catch (Exception) {}
            byte[] docxml = new byte[0];
            try { docxml = (byte[])dtCfdi.Rows[0]["cfd_docxml"]; } catch (Exception) {}
            byte[] docpdf = new byte[0];
            try { docpdf = (byte[])dtCfdi.Rows[0]["cfd_docpdf"]; } catch (Exception) {}
            byte[] doc80pdf = new byte[0];
            try { doc80pdf = (byte[])dtCfdi.Rows[0]["cfd_doc80pdf"]; } catch (Exception) {}
            byte[] doc58pdf = new byte[0];
            try { doc58pdf = (byte[])dtCfdi.Rows[0]["cfd_doc58pdf"]; } catch (Exception) {}

            // Deleting first makes a repeat upload replace the row instead of adding a second
            // copy.
            bool result = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (result) { result = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido); }
            return result;
        }
        /// <summary>
        /// Writes only the three keys, the six blobs and cfd_subido, and leaves every other
        /// cfdistraslados column out of the insert.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            string datos = "INSERT cfdistraslados ";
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

            // The blobs go in as parameters, so the byte arrays are sent as binary values rather
            // than as SQL text.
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
        /// Removes the cloud row matching all three keys. Its bool from EjecutarComandoNubeCfdi
        /// decides whether the insert runs.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string datos = "DELETE FROM cfdistraslados ";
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
    /// MySQL counterpart of claseCfdiFacturaTrasladoNube, chosen when claseTemporal.NubeAmazon is
    /// true. The steps and SQL are the same, but it uses MySqlCommand and
    /// ClassC.EjecutarComandoNubeCfdiMy.
    /// </summary>
    class claseCfdiFacturaTrasladoNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public claseCfdiFacturaTrasladoNubeMy()
        {

        }

        /// <summary>
        /// Same flow as the SQL Server version: keys and blobs come from Rows[0] only, then the
        /// delete runs, then the insert runs only if the delete returned true.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            int subido = 1;
            byte[] acusexml = new byte[0];
            // A failed cast leaves an empty array, so that document is stored as an empty blob.
            try { acusexml = (byte[])dtCfdi.Rows[0]["cfd_acusexml"]; } catch (Exception) {}
            byte[] acusepdf = new byte[0];
            try { acusepdf = (byte[])dtCfdi.Rows[0]["cfd_acusepdf"]; } catch (Exception) {}
            byte[] docxml = new byte[0];
            try { docxml = (byte[])dtCfdi.Rows[0]["cfd_docxml"]; } catch (Exception) {}
            byte[] docpdf = new byte[0];
            try { docpdf = (byte[])dtCfdi.Rows[0]["cfd_docpdf"]; } catch (Exception) {}
            byte[] doc80pdf = new byte[0];
            try { doc80pdf = (byte[])dtCfdi.Rows[0]["cfd_doc80pdf"]; } catch (Exception) {}
            byte[] doc58pdf = new byte[0];
            try { doc58pdf = (byte[])dtCfdi.Rows[0]["cfd_doc58pdf"]; } catch (Exception) {}

            // Deleting before inserting makes a repeat upload replace the row rather than
            // duplicate it.
            bool result = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (result) { result = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido); }
            return result;
        }
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            // MySQL accepts INSERT without INTO, just as SQL Server does, so the text matches the
            // other class.
            string datos = "INSERT cfdistraslados ";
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

            // MySql.Data accepts the @ prefix for named parameters, so the same parameter names
            // work here.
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
        /// Removes the matching MySQL row. It must run before GuardarDocsAsBytes, and its result
        /// decides whether the insert runs.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string datos = "DELETE FROM cfdistraslados ";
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
