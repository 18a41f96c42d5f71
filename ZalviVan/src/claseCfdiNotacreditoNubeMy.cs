/*
 * Reads and writes credit-note CFDI records in MySQL, with every row located by the three-part key
 * of idlocal, idsucursal and idterminal. All SQL goes through ClassC, which has two pairs of
 * methods. EjecutarComandoNubeMy and LeerTablaNubeMy handle record data and listings.
 * EjecutarComandoNubeCfdiMy and LeerTablaNubeCfdiMy handle the stored document bytes. Listings
 * start from the joined SELECT in LeerInfoBase, then add WHERE filters, and status lists pass
 * through ListaStatus. The cfd_subido flag ties the methods together: several updates reset it to
 * 0, LeerCfdisNoEnviados returns the rows where it is 0, and the upload methods set it again.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseCfdiNotacreditoNubeMy
    {
        /// <summary>
        /// Runs every command and query in this class; each method returns ClassC's bool or
        /// DataTable result unchanged.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by GuardarDocsAsBytesMM, to pull the byte columns out of a DataRow.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiNotacreditoNubeMy()
        {
        }

        #region Subidos
        /// <summary>
        /// Writes the given value to cfd_subido on the matching record-side row; the values are
        /// bound as parameters, not concatenated.
        /// </summary>
        public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
        {
            MySqlCommand comando = new MySqlCommand("UPDATE cfdisnotasdecredito SET "
                + "cfd_subido = @cfd_subido "
                + "WHERE cfd_idlocal = @cfd_idlocal "
                + " AND cfd_idsucursal = @cfd_idsucursal "
                + " AND cfd_idterminal = @cfd_idterminal;");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Overwrites the comments and also sets cfd_subido to 0, so the edited row shows up again
        /// in LeerCfdisNoEnviados.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios)
        {
            MySqlCommand comando = new MySqlCommand("UPDATE cfdisnotasdecredito SET "
                + "cfd_comentarios = @cfd_comentarios, "
                + "cfd_subido = 0 "
                + "WHERE cfd_idlocal = @cfd_idlocal "
                + " AND cfd_idsucursal = @cfd_idsucursal "
                + " AND cfd_idterminal = @cfd_idterminal ");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_comentarios", Comentarios);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Adds Cantidad to the stored balance instead of replacing it. For example, a saldo of 100
        /// with Cantidad -30 becomes 70, so pass a negative amount to reduce it. It also resets
        /// cfd_subido to 0.
        /// </summary>
        public bool UpdateSaldoCfdi(int idlocal, int idsucursal, int idterminal, decimal Cantidad)
        {
            MySqlCommand comando = new MySqlCommand("UPDATE cfdisnotasdecredito SET "
                + "cfd_subido = 0, "
                + "cfd_saldo = cfd_saldo + @cantidad "
                + "WHERE cfd_idlocal = @cfd_idlocal "
                + " AND cfd_idsucursal = @cfd_idsucursal "
                + " AND cfd_idterminal = @cfd_idterminal ");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cantidad", Cantidad);
            return ClassC.EjecutarComandoNubeMy(comando);
        }
        #endregion

        #region Lectura
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            // Fallback result returned whenever the lookup below throws, so callers can treat
            // 1900-01-01 as "no date".
            DateTime fecha = new DateTime(1900, 1, 1);
            string Comando = "SELECT ";
            Comando += "cfd_fechaprocesocancelacion ";
            Comando += "FROM cfdisnotasdecredito ";
            // The key values are ints, so concatenating them puts only digits into the SQL text.
            Comando += "WHERE cfd_idlocal = " + idlocal;
            Comando += " AND cfd_idsucursal = " + idsucursal;
            Comando += " AND cfd_idterminal = " + idterminal;
            // The catch swallows several cases. No matching row makes Rows[0] throw. A NULL column
            // makes Convert.ToDateTime(DBNull) throw. A null table makes the access throw. All of
            // these leave the fallback date in place.
            try {
                fecha = Convert.ToDateTime(ClassC.LeerTablaNubeMy(Comando).Rows[0]["cfd_fechaprocesocancelacion"]);
            } catch (Exception) {
            }
            return fecha;
        }

        /// <summary>
        /// Returns the joined row for one key. Because LeerInfoBase uses inner joins, a note whose
        /// currency or branch id has no match in monedas or sucursales yields an empty table.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE cfd_idlocal = " + idlocal;
            Comando += " AND cfd_idsucursal = " + idsucursal;
            Comando += " AND cfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Free-text search: the escaped Letra must prefix the folio or appear anywhere in RFC,
        /// name, vehicle description or info. For example, "A1" gives folio LIKE 'A1%' and rfc LIKE
        /// '%A1%'. The parentheses keep the later AND filters applying to every OR branch.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            string LetraSegura = MySqlHelper.EscapeString(Letra ?? "");
            string Comando = LeerInfoBase();
            Comando += "WHERE (cfd_folio LIKE '" + LetraSegura + "%' ";
            Comando += " OR cfd_rfccliente LIKE '%" + LetraSegura + "%' ";
            Comando += " OR cfd_razonsocialcliente LIKE '%" + LetraSegura + "%' ";
            Comando += " OR cfd_descripcionvehiculo LIKE '%" + LetraSegura + "%' ";
            Comando += " OR cfd_info LIKE '%" + LetraSegura + "%') ";
            // A branch or terminal id of 0 or less means no filter on that column; the same rule
            // holds in every listing below.
            if (idsucursal > 0) {
                Comando += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0) {
                Comando += " AND cfd_idterminal = " + idterminal;
            }
            Comando += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC ";
            // LIMIT takes an offset then a count. For example, inicio 20 with tamanio 10 returns
            // the 21st to 30th rows in emission-date order.
            if (limite) {
                Comando += " LIMIT " + inicio + "," + tamanio;
            }
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Filters by emission year and, when Mes is above 0, by month, so Mes 0 returns the whole
        /// year.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string Moneda, string statuss)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE YEAR(cfd_fechaemision) = " + Anio;
            if (idsucursal > 0) {
                Comando += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0) {
                Comando += " AND cfd_idterminal = " + idterminal;
            }
            if (Mes > 0) {
                Comando += " AND MONTH(cfd_fechaemision) = " + Mes;
            }
            if (Moneda != "todo") {
                Comando += " AND mon_clavesat = '" + MySqlHelper.EscapeString(Moneda ?? "") + "' ";
            }
            Comando += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Both ends of the range are inclusive and compare calendar days only. DATE() drops the
        /// stored time and the arguments are formatted without time, so a note emitted late on the
        /// FechaFin day is still included.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio,
            DateTime FechaFin, string Moneda, string statuss)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE DATE(cfd_fechaemision) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND DATE(cfd_fechaemision) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0) {
                Comando += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0) {
                Comando += " AND cfd_idterminal = " + idterminal;
            }
            if (Moneda != "todo") {
                Comando += " AND mon_clavesat = '" + MySqlHelper.EscapeString(Moneda ?? "") + "' ";
            }
            Comando += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Same day-range filter as above, but applied to the stamping date (cfd_fechatimbrado)
        /// while still sorting by emission date.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaDesde, DateTime FechaHasta, string statuss)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE DATE(cfd_fechatimbrado) >= '" + FechaDesde.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND DATE(cfd_fechatimbrado) <= '" + FechaHasta.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0) {
                Comando += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0) {
                Comando += " AND cfd_idterminal = " + idterminal;
            }
            Comando += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Lists the notes tied to one vehicle id, with the same optional branch, terminal and
        /// status filters as the other listings.
        /// </summary>
        public DataTable LeerCfdisDeVehiculo(int idsucursal, int idterminal, int IdVehiculo, string statuss)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE cfd_idvehiculo = " + IdVehiculo;
            if (idsucursal > 0) {
                Comando += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0) {
                Comando += " AND cfd_idterminal = " + idterminal;
            }
            Comando += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC ";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Turns a comma-separated status list into a quoted SQL IN list. Each item is trimmed,
        /// loses one pair of matching outer quotes, and is escaped and wrapped in single quotes.
        /// For example, " 'A', B " becomes 'A','B'. A null argument is handled like an empty string
        /// and gives one empty quoted item.
        /// </summary>
        private static string ListaStatus(string statuss)
        {
            string[] partes = (statuss ?? "").Split(',');
            for (int i = 0; i < partes.Length; i++) {
                string valor = partes[i].Trim();
                // The length check stops a lone quote character from being stripped to nothing.
                // Mismatched quotes such as 'A" are kept and escaped as part of the value.
                if (valor.Length >= 2 && (valor[0] == '\'' || valor[0] == '"') && valor[valor.Length - 1] == valor[0]) {
                    valor = valor.Substring(1, valor.Length - 2);
                }
                partes[i] = "'" + MySqlHelper.EscapeString(valor) + "'";
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Reads full rows, without joins, whose cfd_subido is 0; rows holding NULL there do not
        /// match. Ordering by the whole key keeps the order fixed, so paging with inicio and
        /// tamanio does not skip or repeat rows between calls.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisnotasdecredito ";
            Comando += "WHERE cfd_subido = 0 ";
            Comando += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
            if (limite) {
                Comando += " LIMIT " + inicio + "," + tamanio;
            }
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Shared column list and joins for the listing queries. It has no WHERE, so each caller
        /// must begin its appended text with "WHERE". The trailing space lets that text follow
        /// directly. mon_descripcion and the suc_ columns come from the joined tables.
        /// </summary>
        public string LeerInfoBase()
        {
            string Comando = "SELECT "
                + "cfd_idlocal, "
                + "cfd_idsucursal, "
                + "cfd_idterminal, "
                + "cfd_serie, "
                + "cfd_folio, "
                + "cfd_tiponota, "
                + "cfd_idlocalfg, "
                + "cfd_idsucursalfg, "
                + "cfd_idterminalfg, "
                + "cfd_seriefg, "
                + "cfd_foliofg, "
                + "cfd_uuidnumerofg, "
                + "cfd_idcliente, "
                + "cfd_razonsocialcliente, "
                + "cfd_rfccliente, "
                + "cfd_subtotal, "
                + "cfd_descuento, "
                + "cfd_totaliva, "
                + "cfd_totalieps, "
                + "cfd_retecionisr, "
                + "cfd_retencioniva, "
                + "cfd_retecioniep, "
                + "cfd_total, "
                + "cfd_idformadepago, "
                + "cfd_idmetododepago, "
                + "cfd_idusocfdi, "
                + "cfd_idmoneda, "
                + "cfd_idmotivocancelacion, "
                + "cfd_motivocancelacion, "
                + "cfd_fechacancelacion, "
                + "cfd_cancelable, "
                + "cfd_statusprocesocancelacion, "
                + "cfd_fechaprocesocancelacion, "
                + "cfd_uuidnumero, "
                + "cfd_fechaemision, "
                + "cfd_comentarios, "
                + "cfd_idusuario, "
                + "cfd_enviadoxemail, "
                + "cfd_subido, "
                + "cfd_status, "
                + "mon_descripcion, "
                + "suc_nombreinterno, "
                + "suc_rfc, "
                + "suc_razonsocial "
                + "FROM cfdisnotasdecredito "
                + "INNER JOIN monedas "
                + "ON cfd_idmoneda = mon_id "
                + "INNER JOIN sucursales "
                + "ON cfd_idsucursal = suc_id ";
            return Comando;
        }

        /// <summary>
        /// Returns all detail lines for one note from the per-client detail table.
        /// </summary>
        public DataTable LeerCfdiDetalleCliente(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisnotasdecreditodetalle ";
            Comando += "WHERE det_idlocal = " + idlocal;
            Comando += " AND det_idsucursal = " + idsucursal;
            Comando += " AND det_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// The global detail table names its branch and terminal columns det_idsucursallocal and
        /// det_idterminallocal, unlike the other detail table.
        /// </summary>
        public DataTable LeerCfdiDetalleGlobal(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisnotasdecreditodetalleglobal ";
            Comando += "WHERE det_idlocal = " + idlocal;
            Comando += " AND det_idsucursallocal = " + idsucursal;
            Comando += " AND det_idterminallocal = " + idterminal;
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Returns every pedimento row for the note, with no filter on ped_idtemp.
        /// </summary>
        public DataTable LeerCfdiPedimentos(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisnotasdecreditopedimentos ";
            Comando += "WHERE ped_idlocal = " + idlocal;
            Comando += " AND ped_idsucursal = " + idsucursal;
            Comando += " AND ped_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Same as LeerCfdiPedimentos, narrowed to one ped_idtemp value.
        /// </summary>
        public DataTable LeerCfdiPedimentosTemp(int idlocal, int idsucursal, int idterminal, int idtemp)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisnotasdecreditopedimentos ";
            Comando += "WHERE ped_idlocal = " + idlocal;
            Comando += " AND ped_idsucursal = " + idsucursal;
            Comando += " AND ped_idterminal = " + idterminal;
            Comando += " AND ped_idtemp = " + idtemp;
            return ClassC.LeerTablaNubeMy(Comando);
        }
        #endregion

        #region Despues de timbrado Bytes
        /// <summary>
        /// Stores the document bytes from the first row of dtCfdi on the document side. Any other
        /// rows are ignored, and an empty table throws at Rows[0]. It deletes the row with that key
        /// and then inserts a new one with subido set to 1. The insert runs only if the delete
        /// reports success.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            int subido = Convert.ToInt32(1);
            // ColumnToByteArray reads each document column from the row; the six arrays go into
            // the INSERT unchanged.
            byte[] acppdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] acpxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");
            bool ok = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            // GuardarDocsAsBytes takes the XML acknowledgment before the PDF, the reverse of the
            // order the two are read above.
            if (ok)
                ok = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acpxml, acppdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            return ok;
        }

        /// <summary>
        /// Inserts a row holding only the key, the six document blobs and the subido flag, through
        /// the document-side executor.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            MySqlCommand comando = new MySqlCommand("INSERT cfdisnotasdecredito "
                + "(cfd_idlocal, "
                + "cfd_idsucursal, "
                + "cfd_idterminal, "
                + "cfd_acusexml, "
                + "cfd_acusepdf, "
                + "cfd_docxml, "
                + "cfd_docpdf, "
                + "cfd_doc80pdf, "
                + "cfd_doc58pdf, "
                + "cfd_subido) "
                + "VALUES "
                + "(@cfd_idlocal, "
                + "@cfd_idsucursal, "
                + "@cfd_idterminal, "
                + "@cfd_acusexml, "
                + "@cfd_acusepdf, "
                + "@cfd_docxml, "
                + "@cfd_docpdf, "
                + "@cfd_doc80pdf, "
                + "@cfd_doc58pdf, "
                + "@cfd_subido); ");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            comando.Parameters.AddWithValue("@cfd_docxml", docxml);
            comando.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            comando.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            comando.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            comando.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNubeCfdiMy(comando);
        }

        /// <summary>
        /// Sets the upload flag on both sides for the note in the first row of dtCfdi. The document
        /// side goes first, and the record side is updated only if that succeeds, so a false result
        /// may mean only the first update ran.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, System.Data.DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            bool ok = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            if (ok)
                ok = UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            return ok;
        }

        /// <summary>
        /// Same statement as UpdateSubidoFactura, but run through the document-side executor.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            MySqlCommand comando = new MySqlCommand("UPDATE cfdisnotasdecredito SET "
                + "cfd_subido = @cfd_subido "
                + "WHERE cfd_idlocal = @cfd_idlocal "
                + " AND cfd_idsucursal = @cfd_idsucursal "
                + " AND cfd_idterminal = @cfd_idterminal;");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNubeCfdiMy(comando);
        }

        /// <summary>
        /// Replaces the two acknowledgment blobs and resets cfd_subido to 0 on the document side.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            MySqlCommand comando = new MySqlCommand("UPDATE cfdisnotasdecredito SET "
                + "cfd_acusexml = @cfd_acusexml, "
                + "cfd_acusepdf = @cfd_acusepdf, "
                + "cfd_subido = 0 "
                + "WHERE cfd_idlocal = @cfd_idlocal "
                + " AND cfd_idsucursal = @cfd_idsucursal "
                + " AND cfd_idterminal = @cfd_idterminal; ");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            return ClassC.EjecutarComandoNubeCfdiMy(comando);
        }

        /// <summary>
        /// Removes the whole document-side row for the key. GuardarDocsAsBytesMM calls it just
        /// before re-inserting.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            MySqlCommand comando = new MySqlCommand("DELETE FROM cfdisnotasdecredito "
                + "WHERE cfd_idlocal = @cfd_idlocal "
                + " AND cfd_idsucursal = @cfd_idsucursal "
                + " AND cfd_idterminal = @cfd_idterminal; ");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            return ClassC.EjecutarComandoNubeCfdiMy(comando);
        }

        /// <summary>
        /// Reads every column, blobs included, of the document-side row for the key.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisnotasdecredito ";
            Comando += "WHERE cfd_idlocal = " + idlocal;
            Comando += " AND cfd_idsucursal = " + idsucursal;
            Comando += " AND cfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeCfdiMy(Comando);
        }

        /// <summary>
        /// Reads only the two acknowledgment columns, which avoids loading the larger document
        /// blobs.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT ";
            Comando += "cfd_acusexml, ";
            Comando += "cfd_acusepdf ";
            Comando += "FROM cfdisnotasdecredito ";
            Comando += "WHERE cfd_idlocal = " + idlocal;
            Comando += " AND cfd_idsucursal = " + idsucursal;
            Comando += " AND cfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeCfdiMy(Comando);
        }
        #endregion
    }
}
