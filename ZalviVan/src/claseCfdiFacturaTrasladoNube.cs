/*
 * Reads and writes transfer CFDI records in the cfdistraslados table and its cfdistrasladosdetalle
 * lines. Each record is identified by the triple of local id, branch id and terminal id, and every
 * query filters on all three or on a subset of them. Reads go through LeerTablaNube or
 * LeerTablaNubeCfdi and writes through EjecutarComandoNube or EjecutarComandoNubeCfdi on the
 * shared ClassC instance. The cfd_subido flag ties the methods together: comment and acuse edits
 * reset it to 0, LeerCfdisNoEnviados lists the rows still at 0, and the document copy and
 * upload-mark methods set it to a given value. Listing queries start from the LeerInfoBase SELECT,
 * then append filters, the status list and paging.
 */
#pragma warning disable IDE1006
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace ZalviVan
{
    public class claseCfdiFacturaTrasladoNube
    {
        #region Atributos y Constructores
        /// <summary>
        /// Both helpers are created per instance; every database call in this class goes through
        /// ClassC, and ClassAb is used only to pull byte arrays out of a DataRow.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiFacturaTrasladoNube() { }
        #endregion

        #region id, idsucursal, idterminal, serie, folio, tipofactura, subido, status
        /// <summary>
        /// Sets cfd_subido on every row matching the three keys through EjecutarComandoNube.
        /// UpdateDocsAsBytes(int, int, int, int) runs the same statement through
        /// EjecutarComandoNubeCfdi instead.
        /// </summary>
        public bool UpdateSubidoFactura(int idlocal,
                                        int idsucursal,
                                        int idterminal,
                                        int subido)
        {
            SqlCommand query =
                new SqlCommand(
                        "UPDATE cfdistraslados SET " +
                            "cfd_subido = @cfd_subido " +
                            "WHERE cfd_idlocal = @cfd_idlocal " +
                            " AND cfd_idsucursal = @cfd_idsucursal " +
                            " AND cfd_idterminal = @cfd_idterminal;");
            query.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            query.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            query.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            query.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNube(query);
        }

        /// <summary>
        /// Besides replacing the comments, this forces cfd_subido back to 0, so the edited row
        /// shows up again in LeerCfdisNoEnviados.
        /// </summary>
        public bool UpdateComentarios(int idlocal,
                                      int idsucursal,
                                      int idterminal,
                                      string Comentarios)
        {
            SqlCommand query =
                new SqlCommand(
                        "UPDATE cfdistraslados SET " +
                            "cfd_comentarios = @cfd_comentarios, " +
                            "cfd_subido = 0 " +
                            "WHERE cfd_idlocal = @cfd_idlocal " +
                            " AND cfd_idsucursal = @cfd_idsucursal " +
                            " AND cfd_idterminal = @cfd_idterminal ");
            query.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            query.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            query.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            query.Parameters.AddWithValue("@cfd_comentarios", Comentarios);

            return ClassC.EjecutarComandoNube(query);
        }

        /// <summary>
        /// Same as the shorter overload, but it also stores the paid flag and paid date in the same
        /// statement, still resetting cfd_subido to 0.
        /// </summary>
        public bool UpdateComentarios(int idlocal,
                                      int idsucursal,
                                      int idterminal,
                                      string Comentarios,
                                      int pagado,
                                      DateTime pagadofecha)
        {
            SqlCommand query =
                new SqlCommand(
                        "UPDATE cfdistraslados SET " +
                            "cfd_comentarios = @cfd_comentarios, " +
                            "cfd_pagado = @cfd_pagado, " +
                            "cfd_fechapagado = @cfd_fechapagado, " +
                            "cfd_subido = 0 " +
                            "WHERE cfd_idlocal = @cfd_idlocal " +
                            " AND cfd_idsucursal = @cfd_idsucursal " +
                            " AND cfd_idterminal = @cfd_idterminal ");
            query.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            query.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            query.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            query.Parameters.AddWithValue("@cfd_comentarios", Comentarios);
            query.Parameters.AddWithValue("@cfd_pagado", pagado);
            query.Parameters.AddWithValue("@cfd_fechapagado", pagadofecha);

            return ClassC.EjecutarComandoNube(query);
        }

        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            // This 1900-01-01 value is the sentinel that callers receive whenever the read below
            // does not produce a date.
            DateTime resultado = new DateTime(1900, 1, 1);

            string cadenaSQL =
                 "SELECT " +
                    "cfd_fechaprocesocancelacion " +
                    "FROM cfdistraslados " +
                    "WHERE cfd_idlocal = " + idlocal;
            cadenaSQL += " AND cfd_idsucursal = " + idsucursal;
            cadenaSQL += " AND cfd_idterminal = " + idterminal;

            // Any exception is swallowed, including Rows[0] on an empty result when no row
            // matches. In those cases the 1900-01-01 default is returned rather than an error.
            try
            {
                resultado =
                    Convert.ToDateTime(
                        ClassC.LeerTablaNube(cadenaSQL).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception) { }

            return resultado;
        }

        public DataTable LeerCfdiSingle(int idlocal,
                                          int idsucursal,
                                          int idterminal)
        {
            // LeerInfoBase ends with a trailing space, so the WHERE clause can be appended
            // directly. Because of its INNER JOIN, a record whose branch has no row in sucursales
            // returns an empty table.
            string cadenaSQL = LeerInfoBase();
            cadenaSQL += "WHERE cfd_idlocal = " + idlocal;
            cadenaSQL += " AND cfd_idsucursal = " + idsucursal;
            cadenaSQL += " AND cfd_idterminal = " + idterminal;

            return ClassC.LeerTablaNube(cadenaSQL);
        }

        /// <summary>
        /// Funcion para obtener CFDI's de una sucursal, lugar (matriz,sucursal..)
        /// lugar, desde la base de datos NUBE, se filtra con letra (sirve para 
        /// hacer Like en la tabla.
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="Letra"></param>
        /// <param name="statuss">Coleccion de estatus (1,1,0,3),</param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal,
                                          int idterminal,
                                          string Letra,
                                          string statuss,
                                          Boolean limite,
                                          int inicio,
                                          int tamanio)
        {
            // Doubling single quotes keeps the search term inside the quoted LIKE literals below.
            // A null Letra throws here before any query is built.
            Letra = Letra.Replace("'", "''"); //Se sustituye el caracter ' por ''
            string cadenaSQL = LeerInfoBase();
            // Folio is matched as a prefix, while the other four columns are matched anywhere in
            // the text. For example, Letra "AB" gives cfd_folio LIKE 'AB%' but cfd_rfccliente LIKE
            // '%AB%'. An empty Letra matches every row with a non-null value in any of these
            // columns.
            cadenaSQL += "WHERE (cfd_folio LIKE '" + Letra + "%' ";
            cadenaSQL += " OR cfd_rfccliente LIKE '%" + Letra + "%' ";
            cadenaSQL += " OR cfd_razonsocialcliente LIKE '%" + Letra + "%' ";
            cadenaSQL += " OR cfd_descripcionvehiculo LIKE '%" + Letra + "%' ";
            // The closing parenthesis groups all five ORs, so the branch, terminal and status
            // conditions that follow apply to the whole search.
            cadenaSQL += " OR cfd_uuidnumero LIKE '%" + Letra + "%') ";
            // A branch or terminal id of zero or less means no filter on that column.
            if (idsucursal > 0)
            {
                cadenaSQL += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                cadenaSQL += " AND cfd_idterminal = " + idterminal;
            }
            // ListaEstatus parses statuss before it is placed in the IN list, so a malformed list
            // throws before the query runs.
            cadenaSQL += " AND cfd_status IN(" + ListaEstatus(statuss) + ") ";
            cadenaSQL += " ORDER BY cfd_fechaemision DESC ";
            // OFFSET/FETCH is valid only after the ORDER BY above. inicio counts rows skipped and
            // tamanio counts rows returned, so inicio 20 and tamanio 10 yield the 21st through
            // 30th newest records.
            if (limite)
            {
                cadenaSQL += " OFFSET " + inicio + " ROWS ";
                cadenaSQL += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(cadenaSQL);
        }

        /// <summary>
        /// Funcion para obtener CFDI's de una sucursal, lugar (matriz,sucursal..)
        /// lugar, desde la base de datos NUBE, se filtra segun AnioMes.
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <param name="statuss">Coleccion de estatus (1,1,0,3),</param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal,
                                   int idterminal,
                                   int Anio,
                                   int Mes,
                                   string statuss)
        {
            string cadenaSQL = LeerInfoBase();
            // The year is always filtered. The month is filtered only when Mes is greater than
            // zero, so Mes 0 returns the whole year and Mes 3 returns only March of that year.
            cadenaSQL += "WHERE YEAR(cfd_fechaemision) = " + Anio;
            if (idsucursal > 0)
            {
                cadenaSQL += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                cadenaSQL += " AND cfd_idterminal = " + idterminal;
            }
            if (Mes > 0)
            {
                cadenaSQL += " AND MONTH(cfd_fechaemision) = " + Mes;
            }

            cadenaSQL += " AND cfd_status IN(" + ListaEstatus(statuss) + ") ";
            cadenaSQL += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNube(cadenaSQL);
        }

        /// <summary>
        /// Funcion para obtener CFDI's de una sucursal, lugar (matriz,sucursal..)
        /// lugar, desde la base de datos NUBE, se filtra segun AnioMes.
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="FechaInicio"></param>
        /// <param name="FechaFin"></param>
        /// <param name="statuss">Coleccion de estatus (1,1,0,3),</param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal,
                                   int idterminal,
                                   DateTime FechaInicio,
                                   DateTime FechaFin,
                                   string statuss)
        {
            string cadenaSQL = LeerInfoBase();
            // Only the date part of FechaInicio is used, so the range starts at midnight of that
            // day. Appending 23:59:59 to FechaFin's date makes the last day count in full rather
            // than stopping at its midnight.
            cadenaSQL += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadenaSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
            {
                cadenaSQL += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                cadenaSQL += " AND cfd_idterminal = " + idterminal;
            }

            cadenaSQL += " AND cfd_status IN(" + ListaEstatus(statuss) + ") ";
            cadenaSQL += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNube(cadenaSQL);
        }

        /// <summary>
        /// Lee las facturas que no se han enviado sincronizacion
        /// </summary>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns></returns>
        public DataTable LeerCfdisNoEnviados(bool limite,
                                              int inicio,
                                              int tamanio)
        {
            // Unlike the listing queries, this selects every column of cfdistraslados and does not
            // join sucursales.
            string cadenaSQL =
                    "SELECT * " +
                    "FROM cfdistraslados " +
                    "WHERE cfd_subido = 0 ";
            // Ordering by cfd_idlocal, then branch and terminal, gives a fixed order, so
            // consecutive OFFSET pages do not repeat or skip rows while the set is unchanged.
            cadenaSQL += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
            // When limite is false, inicio and tamanio are ignored and all pending rows are
            // returned.
            if (limite)
            {
                cadenaSQL += " OFFSET " + inicio + " ROWS ";
                cadenaSQL += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(cadenaSQL);
        }

        /// <summary>
        /// Rebuilds a comma-separated status list from parsed integers, so only signed integer text
        /// reaches the IN clause. For example, " 1, 3,0" becomes "1,3,0", and duplicates are kept.
        /// </summary>
        private static string ListaEstatus(string statuss)
        {
            string[] partes = statuss.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                // Trim is needed because NumberStyles.AllowLeadingSign permits no whitespace. An
                // empty part, non-numeric text or a value outside the int range throws, and so
                // does an empty statuss, since it splits into one empty part.
                partes[i] = int.Parse(partes[i].Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture)
                    .ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Returns only the SELECT and FROM/JOIN part of the listing query, ending in a space, so
        /// callers must append a clause starting with WHERE. The document byte columns are not in
        /// this list.
        /// </summary>
        public string LeerInfoBase()
        {
            return "SELECT " +
                "cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_serie, " +
                "cfd_folio, " +
                "cfd_tipofactura, " +
                "cfd_idcliente, " +
                "cfd_razonsocialcliente, " +
                "cfd_rfccliente, " +
                "cfd_idmotivocancelacion, " +
                "cfd_motivocancelacion, " +
                "cfd_fechacancelacion, " +
                "cfd_cancelable, " +
                "cfd_statusprocesocancelacion, " +
                "cfd_fechaprocesocancelacion, " +
                "cfd_uuidnumero, " +
                "cfd_fechaemision, " +
                "cfd_comentarios, " +
                "cfd_idusuario, " +
                "cfd_enviadoxemail, " +
                "cfd_subido, " +
                "cfd_status, " +
                "suc_nombreinterno, " +
                "suc_razonsocial, " +
                "suc_rfc " +
                "FROM cfdistraslados " +
                "INNER JOIN sucursales " +
                "ON cfd_idsucursal = suc_id ";
        }
        #endregion

        /// <summary>
        /// Returns the detail lines of one record from cfdistrasladosdetalle, matched on its det_
        /// key columns.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal,
                                    int idsucursal,
                                    int idterminal)
        {
            string cadenaSQL =
                    "SELECT * " +
                    "FROM cfdistrasladosdetalle ";
            cadenaSQL += "WHERE det_idlocal = " + idlocal;
            cadenaSQL += " AND det_idsucursal = " + idsucursal;
            cadenaSQL += " AND det_idterminal = " + idterminal;

            return ClassC.LeerTablaNube(cadenaSQL);
        }

        #region CRUD para los archivos
        //Documentos (Archivos) como BYTES
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idLocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idSucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idTerminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            int subido = 1;

            byte[] doc_acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] doc_acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] doc_docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] doc_docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc_doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc_doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");

            // The insert is attempted only when the delete reports success; otherwise false is
            // returned and nothing is inserted.
            bool existeeliminado = DeleteDocsAsBytes(idLocal, idSucursal, idTerminal);
            if (existeeliminado)
            {
                existeeliminado = GuardarDocsAsBytes(idLocal, idSucursal, idTerminal,
                    doc_acusexml, doc_acusepdf, doc_docxml, doc_docpdf,
                    doc_doc80pdf, doc_doc58pdf, subido);
            }

            return existeeliminado;
        }

        /// <summary>
        /// The inserted row contains only the three keys, the six document columns and cfd_subido.
        /// Any other column of cfdistraslados receives whatever the table defines when it is
        /// omitted from an INSERT.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal,
            int idsucursal,
            int idterminal,
            byte[] acusexml,
            byte[] acusepdf,
            byte[] docxml,
            byte[] docpdf,
            byte[] doc80pdf,
            byte[] doc58pdf,
            int subido)
        {
            SqlCommand query =
                new SqlCommand(
                        "INSERT cfdistraslados " +
                        "(cfd_idlocal, " +
                        "cfd_idsucursal, " +
                        "cfd_idterminal, " +
                        "cfd_acusexml, " +
                        "cfd_acusepdf, " +
                        "cfd_docxml, " +
                        "cfd_docpdf, " +
                        "cfd_doc80pdf, " +
                        "cfd_doc58pdf, " +
                        "cfd_subido) " +
                        "VALUES " +
                        "(@cfd_idlocal, " +
                        "@cfd_idsucursal, " +
                        "@cfd_idterminal, " +
                        "@cfd_acusexml, " +
                        "@cfd_acusepdf, " +
                        "@cfd_docxml, " +
                        "@cfd_docpdf, " +
                        "@cfd_doc80pdf, " +
                        "@cfd_doc58pdf, " +
                        "@cfd_subido); ");
            query.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            query.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            query.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            query.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            query.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            query.Parameters.AddWithValue("@cfd_docxml", docxml);
            query.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            query.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            query.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            query.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNubeCfdi(query);
        }

        /// <summary>
        /// UPDATE MAS SUBIDO,
        /// se pasa el parametro en diferente orden
        /// por compatibilidad con claseSubirDocs
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idLocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idSucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idTerminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            bool existeeliminado =
                UpdateDocsAsBytes(idLocal, idSucursal, idTerminal, subido);
            if (existeeliminado)
            {
                existeeliminado = UpdateSubidoFactura(idLocal, idSucursal, idTerminal, subido);
            }

            return existeeliminado;
        }

        /// <summary>
        /// Sets only cfd_subido. The overload with byte arrays replaces the acuse documents
        /// instead.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal,
            int idsucursal,
            int idterminal,
            int subido)
        {
            SqlCommand query =
                new SqlCommand(
                        "UPDATE cfdistraslados SET " +
                            "cfd_subido = @cfd_subido " +
                            "WHERE cfd_idlocal = @cfd_idlocal " +
                            " AND cfd_idsucursal = @cfd_idsucursal " +
                            " AND cfd_idterminal = @cfd_idterminal; ");
            query.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            query.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            query.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            query.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNubeCfdi(query);
        }

        /// <summary>
        /// Stores new acuse XML and PDF bytes and resets cfd_subido to 0 so the record is picked up
        /// again as not yet uploaded.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal,
            int idsucursal,
            int idterminal,
            byte[] acusexml,
            byte[] acusepdf)
        {
            SqlCommand query =
                new SqlCommand(
                        "UPDATE cfdistraslados SET " +
                            "cfd_acusexml = @cfd_acusexml, " +
                            "cfd_acusepdf = @cfd_acusepdf, " +
                            "cfd_subido = 0 " +
                            "WHERE cfd_idlocal = @cfd_idlocal " +
                            " AND cfd_idsucursal = @cfd_idsucursal " +
                            " AND cfd_idterminal = @cfd_idterminal; ");
            query.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            query.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            query.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            query.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            query.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);

            return ClassC.EjecutarComandoNubeCfdi(query);
        }

        /// <summary>
        /// Removes every row matching the three keys. GuardarDocsAsBytesMM calls it right before
        /// inserting the replacement row.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal,
            int idsucursal,
            int idterminal)
        {
            SqlCommand query =
                new SqlCommand(
                         "DELETE FROM cfdistraslados " +
                        "WHERE cfd_idlocal = @cfd_idlocal " +
                        " AND cfd_idsucursal = @cfd_idsucursal " +
                        " AND cfd_idterminal = @cfd_idterminal; ");
            query.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            query.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            query.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeCfdi(query);
        }

        /// <summary>
        /// Reads the full row, documents included, through LeerTablaNubeCfdi, the same call family
        /// that GuardarDocsAsBytes and the document updates use.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal,
            int idsucursal,
            int idterminal)
        {
            string cadenaSQL =
                    "SELECT * " +
                    "FROM cfdistraslados ";
            cadenaSQL += "WHERE cfd_idlocal = " + idlocal;
            cadenaSQL += " AND cfd_idsucursal = " + idsucursal;
            cadenaSQL += " AND cfd_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeCfdi(cadenaSQL);
        }

        /// <summary>
        /// Same key filter as LeerDocsCfdis but returns only the two acuse columns.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal,
            int idsucursal,
            int idterminal)
        {
            string cadenaSQL =
                "SELECT " +
                "cfd_acusexml, " +
                "cfd_acusepdf " +
                "FROM cfdistraslados ";
            cadenaSQL += "WHERE cfd_idlocal = " + idlocal;
            cadenaSQL += " AND cfd_idsucursal = " + idsucursal;
            cadenaSQL += " AND cfd_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeCfdi(cadenaSQL);
        }
        #endregion

    }
}
