/*
 * Builds SQL for the local global-invoice tables cfdisglobal and cfdisglobaldetalle and runs a few
 * commands against them. InsertCfdiMM walks a table of headers and, for each one, appends a header
 * delete, a line delete, a header insert and the line inserts, using BorrarCfdiSingle,
 * BorrarCfdiDetSingle, InsertCfdi, LeerDetalle and InsertCFDI_Detalle. The whole script is
 * returned as text and nothing in it is executed here. These builders inline values with
 * string.Format, passing text through Txt. Reads go through LeerTablaLocal or LeerTablaLocalCfdi,
 * and the cfd_subido updates are parameterized commands run through EjecutarComandoLocal or
 * EjecutarComandoLocalCfdi.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCfdiFacturaglobalLocal
    {

        /// <summary>
        /// Runs every read and every cfd_subido update here. The script builders reach it only
        /// through LeerDetalle.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseCfdiFacturaglobalLocal() { }

        /// <summary>
        /// Doubles each apostrophe so a value can sit inside the single-quoted literals of the
        /// built statements; for example, O'Neil becomes O''Neil. A null input returns null, which
        /// string.Format writes as an empty string, giving ''.
        /// </summary>
        private static string Txt(string valor)
        {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Returns one script for all rows, in row order, and an empty string for an empty table.
        /// Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so the key columns,
        /// cfd_idcliente, cfd_idmoneda, cfd_idmotivocancelacion, cfd_idusuario, cfd_subido,
        /// cfd_status and cfd_fechaemision must be filled. Text columns that are DBNull become
        /// empty strings.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string result = string.Empty;

            foreach (DataRow row in dtCfdi.Rows)
            {
                int idlocal = Convert.ToInt32(row["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(row["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(row["cfd_idterminal"]);
                string resumendetallado = row["cfd_resumendetallado"].ToString();
                string serie = row["cfd_serie"].ToString();
                string folio = row["cfd_folio"].ToString();
                string versioncfdi = row["cfd_version"].ToString();
                int idcliente = Convert.ToInt32(row["cfd_idcliente"]);
                string razonsocialcliente = row["cfd_razonsocialcliente"].ToString();
                string rfccliente = row["cfd_rfccliente"].ToString();
                string subtotal = row["cfd_subtotal"].ToString();
                string totaliva = row["cfd_totaliva"].ToString();
                string totalieps = row["cfd_totalieps"].ToString();
                string total = row["cfd_total"].ToString();
                int idmoneda = Convert.ToInt32(row["cfd_idmoneda"]);
                int idmotivocancelacion = Convert.ToInt32(row["cfd_idmotivocancelacion"]);
                string motivocancelacion = row["cfd_motivocancelacion"].ToString();
                string fechacancelacion = row["cfd_fechacancelacion"].ToString();
                string cancelable = row["cfd_cancelable"].ToString();
                string statusprocesocancelacion = row["cfd_statusprocesocancelacion"].ToString();
                // Only this date has a fallback: when the cell is DBNull or cannot be converted,
                // 1900-01-01 00:00:00 is written instead.
                DateTime fechaprocesocancelacion = new DateTime(1900, 1, 1);
                try { fechaprocesocancelacion = Convert.ToDateTime(row["cfd_fechaprocesocancelacion"]); } catch (Exception) { }
                string uuidnumero = row["cfd_uuidnumero"].ToString();
                DateTime fechaemision = Convert.ToDateTime(row["cfd_fechaemision"]);
                string comentarios = row["cfd_comentarios"].ToString();
                int idusuario = Convert.ToInt32(row["cfd_idusuario"]);
                int subido = Convert.ToInt32(row["cfd_subido"]);
                int status = Convert.ToInt32(row["cfd_status"]);

                // The deletes come before the inserts in the script, so running it twice for the
                // same header replaces the header and its lines instead of adding copies.
                result += BorrarCfdiSingle(idlocal, idsucursal, idterminal);

                result += BorrarCfdiDetSingle(idlocal, idsucursal, idterminal);

                result += InsertCfdi(idlocal, idsucursal, idterminal, resumendetallado, serie, folio, versioncfdi, idcliente, razonsocialcliente, rfccliente, subtotal, totaliva, totalieps, total, idmoneda, idmotivocancelacion, motivocancelacion, fechacancelacion, cancelable, statusprocesocancelacion, fechaprocesocancelacion, uuidnumero, fechaemision, comentarios, idusuario, subido, status);

                // Lines are read by idlocal and kept only for the header's branch and terminal,
                // then written under all three keys of the header.
                DataTable dt = LeerDetalle(idlocal);
                // Clone copies only the columns, so dtLlave starts empty with the same schema and
                // ImportRow can copy the filtered rows into it. LeerDetalle runs now, before
                // anyone executes the returned DELETE statements, so it sees the lines as they
                // currently stand.
                DataTable dtLlave = dt.Clone();
                // Example: for header 5/2/1, this keeps only the lines with det_idsucursallocal =
                // 2 and det_idterminallocal = 1 out of all lines whose det_idlocal is 5.
                foreach (DataRow drDet in dt.Select("det_idsucursallocal = " + idsucursal + " AND det_idterminallocal = " + idterminal))
                {
                    dtLlave.ImportRow(drDet);
                }

                result += InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtLlave);

            }

            return result;

        }

        /// <summary>
        /// Returns a single INSERT statement and runs nothing. Placeholders 0, 1, 2, 7, 14, 15, 24,
        /// 25 and 26 take ints and stay unquoted. The rest are quoted text, with both dates
        /// formatted as yyyy-MM-dd HH:mm:ss. For keys 5, 2, 1 the VALUES list begins (5, 2, 1,
        /// '...'. The statuss argument fills cfd_status.
        /// </summary>
        public string InsertCfdi(int idlocal, int idsucursal, int idterminal, string resumendetallado, string serie, string folio, string versioncfdi, int idcliente, string razonsocialcliente, string rfccliente, string subtotal, string totaliva, string totalieps, string total, int idmoneda, int idmotivocancelacion, string motivocancelacion, string fechacancelacion, string cancelable, string statusprocesocancelacion, DateTime fechaprocesocancelacion, string uuidnumero, DateTime fechaemision, string comentarios, int idusuario, int subido, int statuss)
        {
            string query = "INSERT cfdisglobal ";
            query += "(cfd_idlocal, ";
            query += "cfd_idsucursal, ";
            query += "cfd_idterminal, ";
            query += "cfd_resumendetallado, ";
            query += "cfd_serie, ";
            query += "cfd_folio, ";
            query += "cfd_version, ";
            query += "cfd_idcliente, ";
            query += "cfd_razonsocialcliente, ";
            query += "cfd_rfccliente, ";
            query += "cfd_subtotal, ";
            query += "cfd_totaliva, ";
            query += "cfd_totalieps, ";
            query += "cfd_total, ";
            query += "cfd_idmoneda, ";
            query += "cfd_idmotivocancelacion, ";
            query += "cfd_motivocancelacion, ";
            query += "cfd_fechacancelacion, ";
            query += "cfd_cancelable, ";
            query += "cfd_statusprocesocancelacion, ";
            query += "cfd_fechaprocesocancelacion, ";
            query += "cfd_uuidnumero, ";
            query += "cfd_fechaemision, ";
            query += "cfd_comentarios, ";
            query += "cfd_idusuario, ";
            query += "cfd_subido, ";
            query += "cfd_status) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "'{3}', ";
            query += "'{4}', ";
            query += "'{5}', ";
            query += "'{6}', ";
            query += "{7}, ";
            query += "'{8}', ";
            query += "'{9}', ";
            query += "'{10}', ";
            query += "'{11}', ";
            query += "'{12}', ";
            query += "'{13}', ";
            query += "{14}, ";
            query += "{15}, ";
            query += "'{16}', ";
            query += "'{17}', ";
            query += "'{18}', ";
            query += "'{19}', ";
            query += "'{20}', ";
            query += "'{21}', ";
            query += "'{22}', ";
            query += "'{23}',";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}";
            query += "); ";

            // The argument order must match the placeholder numbers above. The subtotal and total
            // values arrive as text and are quoted, so they are stored exactly as their ToString
            // form.
            query = string.Format(query, idlocal, idsucursal, idterminal, Txt(resumendetallado), Txt(serie), Txt(folio), Txt(versioncfdi), idcliente, Txt(razonsocialcliente), Txt(rfccliente), Txt(subtotal), Txt(totaliva), Txt(totalieps), Txt(total), idmoneda, idmotivocancelacion, Txt(motivocancelacion), Txt(fechacancelacion), Txt(cancelable), Txt(statusprocesocancelacion), fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"), Txt(uuidnumero), fechaemision.ToString("yyyy-MM-dd HH:mm:ss"), Txt(comentarios), idusuario, subido, statuss);

            return query;
        }

        /// <summary>
        /// Builds, without running, a delete of the header matched on all three keys. For 5, 2, 1
        /// it yields DELETE FROM cfdisglobal WHERE cfd_idlocal = 5 AND cfd_idsucursal = 2 AND
        /// cfd_idterminal = 1;
        /// </summary>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            string query = "DELETE FROM cfdisglobal ";
            query += "WHERE cfd_idlocal = {0} ";
            query += "AND cfd_idsucursal = {1} ";
            query += "AND cfd_idterminal = {2}; ";

            query = string.Format(query, idlocal, idsucursal, idterminal);

            return query;
        }

        /// <summary>
        /// Marks the local global invoice with this idlocal, sucursal and terminal.
        /// </summary>
        public bool UpdateSubidoFacturaLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string query = $"UPDATE cfdisglobal SET ";
            query += $"cfd_subido = @cfd_subido ";
            query += $"WHERE cfd_idlocal = @cfd_idlocal ";
            query += $" AND cfd_idsucursal = @cfd_idsucursal ";
            query += $" AND cfd_idterminal = @cfd_idterminal; ";
            // Unlike the script builders, this runs at once, with bound parameters, through
            // EjecutarComandoLocal, and that call's bool is the result.
            SqlCommand command = new SqlCommand(query);
            command.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            command.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            command.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            command.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassConexion.EjecutarComandoLocal(command);
        }

        /// <summary>
        /// Returns headers with cfd_subido = 0, ordered by cfd_idlocal. With limite true,
        /// OFFSET/FETCH returns one page: inicio 100 and tamanio 50 skip 100 rows and return rows
        /// 101 to 150. T-SQL accepts OFFSET only after an ORDER BY, so that clause must stay. With
        /// limite false every pending row comes back and inicio and tamanio are ignored.
        /// </summary>
        public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            string query = "SELECT * ";
            query += "FROM cfdisglobal ";
            query += "WHERE cfd_subido = 0 ";
            query += " ORDER BY cfd_idlocal ASC ";
            if (limite) {
                query += $" OFFSET {inicio} ROWS ";
                query += $" FETCH NEXT {tamanio} ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(query);
            
        }

        /// <summary>
        /// Returns one INSERT per row of dtConceptos, each ending in a newline, and an empty string
        /// for an empty table. The three header keys fill the det_*local columns of every line,
        /// while det_idsucursal, det_idterminal, det_idticket and det_idcortez come from the row
        /// itself.
        /// </summary>
        public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, System.Data.DataTable dtConceptos)
        {
            string result = string.Empty;

            foreach (DataRow row in dtConceptos.Rows)
            {
                // The template is rebuilt on every pass because string.Format below overwrites
                // detquery with the filled text, which leaves no placeholders for the next row.
                string detquery = "INSERT cfdisglobaldetalle ";
                detquery += "(det_idlocal, ";
                detquery += "det_idsucursallocal, ";
                detquery += "det_idterminallocal, ";
                detquery += "det_idticket, ";
                detquery += "det_idsucursal, ";
                detquery += "det_idterminal, ";
                detquery += "det_idcortez, ";
                detquery += "det_iniciofolio, ";
                detquery += "det_fecha, ";
                detquery += "det_cantidad, ";
                detquery += "det_descripcion, ";
                detquery += "det_claveprodser, ";
                detquery += "det_claveum, ";
                detquery += "det_unidaddemedida, ";
                detquery += "det_preciounitario, ";
                detquery += "det_importeunitario) ";
                detquery += "VALUES ";
                detquery += "(";
                detquery += "{0}, ";
                detquery += "{1}, ";
                detquery += "{2}, ";
                detquery += "{3}, ";
                detquery += "{4}, ";
                detquery += "{5}, ";
                detquery += "{6}, ";
                detquery += "'{7}', ";
                detquery += "'{8}', ";
                detquery += "'{9}', ";
                detquery += "'{10}', ";
                detquery += "'{11}', ";
                detquery += "'{12}', ";
                detquery += "'{13}', ";
                detquery += "'{14}', ";
                detquery += "'{15}' ";
                detquery += ");"+Environment.NewLine;

                // Ticket, sucursal, terminal and cortez go unquoted into placeholders 3 to 6, so
                // they are written as numbers. det_fecha must convert to a date, since
                // Convert.ToDateTime throws on DBNull.
                string idticket = row["det_idticket"].ToString();
                string idsucursaldet = row["det_idsucursal"].ToString();
                string idterminaldet = row["det_idterminal"].ToString();
                string idcortez = row["det_idcortez"].ToString();
                string iniciofolio = row["det_iniciofolio"].ToString();
                string fecha = Convert.ToDateTime(row["det_fecha"]).ToString("yyyy-MM-dd HH:mm:ss");
                string cantidad = row["det_cantidad"].ToString();
                string descripcion = row["det_descripcion"].ToString();
                string claveprodser = row["det_claveprodser"].ToString();
                string claveum = row["det_claveum"].ToString();
                string unidaddemedida = row["det_unidaddemedida"].ToString();
                string preciounitario = row["det_preciounitario"].ToString();
                string importeunitario = row["det_importeunitario"].ToString();

                detquery = string.Format(detquery, idlocal, idsucursal, idterminal, idticket, idsucursaldet, idterminaldet, idcortez, Txt(iniciofolio), fecha, Txt(cantidad), Txt(descripcion), Txt(claveprodser), Txt(claveum), Txt(unidaddemedida), Txt(preciounitario), Txt(importeunitario));

                result += detquery;
            }

            return result;
        }

        /// <summary>
        /// Builds the delete of every line stored under the header's three keys, matching on the
        /// det_*local columns that InsertCFDI_Detalle fills.
        /// </summary>
        public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal)
        {
            string query = "DELETE FROM cfdisglobaldetalle ";
            query += "WHERE det_idlocal = {0} ";
            query += "AND det_idsucursallocal = {1} ";
            query += "AND det_idterminallocal = {2}; ";
            query = string.Format(query, idlocal, idsucursal, idterminal);

            return query;
        }

        /// <summary>
        /// Reads every line whose det_idlocal matches, across all branches and terminals;
        /// InsertCfdiMM narrows the result itself.
        /// </summary>
        public DataTable LeerDetalle(int idlocal)
        {
            string query = "SELECT * ";
            query += "FROM cfdisglobaldetalle ";
            query += "WHERE det_idlocal = " + idlocal;

            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Reads only the line id, branch, terminal and ticket of every line with this det_idlocal,
        /// again without filtering by branch or terminal.
        /// </summary>
        public DataTable LeerDetalleRecibos(int idlocal)
        {
            string query = "SELECT ";
            query += "det_idcfdi, ";
            query += "det_idsucursal, ";
            query += "det_idterminal, ";
            query += "det_idticket ";
            query += "FROM cfdisglobaldetalle ";
            query += "WHERE det_idlocal = " + idlocal;

            return ClassConexion.LeerTablaLocal(query);
        }
        
        /// <summary>
        /// Marks the first row's invoice as uploaded by all three keys, once on each connection.
        /// The second update runs only if the first succeeds. Needs at least one row.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            // If UpdateSubidoFacturaLocal then fails, this first update has already been run and
            // false is returned.
            bool exito = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);

            if (exito) {
                exito = UpdateSubidoFacturaLocal(idlocal, idsucursal, idterminal, subido);
            }

            return exito;

        }

        /// <summary>
        /// Runs the same UPDATE as UpdateSubidoFacturaLocal, but sends it through
        /// EjecutarComandoLocalCfdi instead of EjecutarComandoLocal.
        /// </summary>
        private bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string query = $"UPDATE cfdisglobal SET ";
            query += $"cfd_subido = @cfd_subido ";
            query += $"WHERE cfd_idlocal = @cfd_idlocal ";
            query += $" AND cfd_idsucursal = @cfd_idsucursal ";
            query += $" AND cfd_idterminal = @cfd_idterminal; ";

            SqlCommand command = new SqlCommand(query);
            command.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            command.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            command.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            command.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassConexion.EjecutarComandoLocalCfdi(command);

        }
        
        /// <summary>
        /// Reads every cfdisglobal row for this idlocal through LeerTablaLocalCfdi, for all
        /// branches and terminals, so more than one row can come back.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal)
        {
            string query = "SELECT * ";
            query += "FROM cfdisglobal ";
            query += "WHERE cfd_idlocal = " + idlocal;

            return ClassConexion.LeerTablaLocalCfdi(query);
        }

    }
}
