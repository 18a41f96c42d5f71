/*
 * Reads and writes payment CFDI records in table cfdispagos and in its child tables for details,
 * abonos, traslados and retenciones, all through the claseConexion instance in ClassC. Each record
 * is keyed by the triple idlocal, idsucursal, idterminal. Child rows refer back either by their
 * own copy of that triple or by a parent triple held in the …padre columns. Listing queries start
 * from the column list and joins in LeerInfoBase, then append WHERE, ORDER BY and LIMIT text, with
 * status lists normalized by ListaStatus. The cfd_subido column tracks upload state, and the
 * methods that handle document bytes go through the NubeCfdiMy executor methods rather than the
 * NubeMy ones.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    public class claseCfdiFacturapagoNubeMy
    {
        /// <summary>
        /// Every query and command in the class runs through this single instance. The record and
        /// child-table methods call its NubeMy members, while the document-byte methods call its
        /// NubeCfdiMy members.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by GuardarDocsAsBytesMM, to pull the six document columns out of a DataRow as
        /// byte arrays.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Both fields are set by their initializers, so the constructor has nothing left to do.
        /// </summary>
        public claseCfdiFacturapagoNubeMy()
        {

        }

        /// <summary>
        /// Sets cfd_subido on the single record matched by the full key triple, through the NubeMy
        /// executor. Its boolean result is whatever EjecutarComandoNubeMy reports.
        /// UpdateDocsyCfdisSubidos calls it as the second step after the document-side update.
        /// </summary>
        public bool UpdateSubido(int idlocal, int idsucursal, int idterminal, int subido)
        {
            MySqlCommand MyCom = new MySqlCommand("UPDATE cfdispagos SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal;");
            MyCom.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            MyCom.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            MyCom.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            MyCom.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNubeMy(MyCom);
        }

        /// <summary>
        /// Writes the comments and at the same time forces cfd_subido back to 0. Because of that
        /// reset, the edited record matches the cfd_subido = 0 filter that LeerCfdisNoEnviados
        /// applies, so the change gets picked up for upload again.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string comentarios)
        {
            MySqlCommand MyCom = new MySqlCommand("UPDATE cfdispagos SET " +
                "cfd_comentarios = @cfd_comentarios, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal ");
            MyCom.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            MyCom.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            MyCom.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            MyCom.Parameters.AddWithValue("@cfd_comentarios", comentarios);
            return ClassC.EjecutarComandoNubeMy(MyCom);
        }

        /// <summary>
        /// Finds the highest det_parcialidad among the detail rows whose parent triple equals the
        /// given key, then adds one. For example, if the parent already has installments 1, 2 and
        /// 3, MAX returns 3 and the method returns 4. The result when no detail rows exist depends
        /// on how LeerIntNubeMy treats the NULL that MAX yields.
        /// </summary>
        public int LeerSiguienteParcialidad(int idlocalp, int idsucursalp,
            int idterminalp)
        {
            string Str = "SELECT ";
            Str += "MAX(det_parcialidad) AS det_parcialidad ";
            Str += "FROM cfdispagosdetalle ";
            Str += "WHERE det_idcfdipadre = " + idlocalp.ToString();
            Str += " AND det_idsucursalpadre = " + idsucursalp.ToString();
            Str += " AND det_idterminalpadre = " + idterminalp.ToString() + ";";

            return ClassC.LeerIntNubeMy(Str) + 1;
        }

        /// <summary>
        /// Starts from 1900-01-01 as a sentinel value. If anything throws while reading or
        /// converting (no matching row, a DBNull value, a failed query), the exception is swallowed
        /// and the sentinel is returned, so callers must treat that date as "not available".
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            DateTime Fecha = new DateTime(1900, 1, 1);
            string Str = "SELECT ";
            Str += "cfd_fechaprocesocancelacion ";
            Str += "FROM cfdispagos ";
            Str += "WHERE cfd_idlocal = " + idlocal.ToString();
            Str += " AND cfd_idsucursal = " + idsucursal.ToString();
            Str += " AND cfd_idterminal = " + idterminal.ToString();

            try
            {
                Fecha = Convert.ToDateTime(ClassC.LeerTablaNubeMy(Str).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception)
            {
            }
            return Fecha;
        }

        /// <summary>
        /// Returns the joined view from LeerInfoBase for exactly one key triple. The inner joins
        /// mean no row comes back if the record's currency or branch has no match.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            string Str = LeerInfoBase();
            Str += "WHERE cfd_idlocal = " + idlocal.ToString();
            Str += " AND cfd_idsucursal = " + idsucursal.ToString();
            Str += " AND cfd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Free-text search: the folio must start with the text, while the RFC and razón social may
        /// contain it anywhere. For example, "AB" gives folio LIKE 'AB%' OR rfc LIKE '%AB%' OR
        /// razón LIKE '%AB%'. A null Letra is treated as empty, which turns every pattern into a
        /// bare wildcard.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra,
            string statuss, bool limite, int inicio, int tamanio)
        {
            // The text is escaped through MySqlHelper.EscapeString before being placed inside the
            // quoted LIKE literals, because it is concatenated rather than bound as a parameter.
            string LetraSegura = MySqlHelper.EscapeString(Letra ?? "");
            string Str = LeerInfoBase();
            Str += "WHERE (cfd_folio LIKE '" + LetraSegura + "%' ";
            Str += " OR cfd_rfccliente LIKE '%" + LetraSegura + "%' ";
            Str += " OR cfd_razonsocialcliente LIKE '%" + LetraSegura + "%') ";
            // A branch or terminal id of 0 or less skips that filter, so 0 means "all branches" or
            // "all terminals". The same convention holds in the other two overloads.
            if (idsucursal > 0)
            {
                Str += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Str += " AND cfd_idterminal = " + idterminal.ToString();
            }
            Str += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            Str += " ORDER BY cfd_fechaemision DESC ";
            // MySQL's LIMIT offset,count form. For example, inicio 20 and tamanio 10 return the
            // 21st to 30th rows of the cfd_fechaemision DESC order.
            if (limite)
            {
                Str += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Filters by emission year, and by month only when mes is greater than 0. For example, mes
        /// 0 returns the whole year, while mes 3 narrows it to March of that year.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal,
                                            int anio, int mes, string statuss)
        {
            string Str = LeerInfoBase();
            Str += "WHERE YEAR(cfd_fechaemision) = " + anio.ToString();
            if (idsucursal > 0)
            {
                Str += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Str += " AND cfd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                Str += " AND MONTH(cfd_fechaemision) = " + mes.ToString();
            }
            Str += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            Str += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Both bounds are formatted as yyyy-MM-dd and compared against DATE(cfd_fechaemision), so
        /// the time of day of either argument is dropped and both end days are included in full.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal,
                                            DateTime FechaInicio, DateTime FechaFin,
                                            string statuss)
        {
            string Str = LeerInfoBase();
            Str += "WHERE DATE(cfd_fechaemision) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Str += " AND DATE(cfd_fechaemision) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0)
            {
                Str += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Str += " AND cfd_idterminal = " + idterminal.ToString();
            }
            Str += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            Str += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Rebuilds a comma-separated status list into SQL literals for an IN clause. Each trimmed
        /// piece is handled one of three ways: already-quoted pieces keep their quotes with the
        /// inner text escaped, numeric pieces are reprinted in invariant culture, and anything else
        /// is escaped and quoted. For example, " 3 ,'A', b" becomes 3,'A','b'.
        /// </summary>
        private static string ListaStatus(string statuss)
        {
            // A null list is treated as empty, which yields one empty piece. That piece ends up
            // wrapped in quotes rather than being dropped from the list.
            string[] partes = (statuss ?? "").Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                string p = partes[i].Trim();
                decimal n;
                // Checks for both an opening and a closing single quote. The length check of 2 or
                // more keeps a lone "'" from being read as an empty quoted value.
                if (p.Length >= 2 && p[0] == '\'' && p[p.Length - 1] == '\'')
                {
                    partes[i] = "'" + MySqlHelper.EscapeString(p.Substring(1, p.Length - 2)) + "'";
                }
                else if (decimal.TryParse(p, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
                {
                    partes[i] = n.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    partes[i] = "'" + MySqlHelper.EscapeString(p) + "'";
                }
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Returns full rows from cfdispagos that are still at cfd_subido = 0, meaning not yet
        /// uploaded. It reads the table directly, without the joins from LeerInfoBase.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagos ";
            Str += "WHERE cfd_subido = 0 ";
            // Ordering by cfd_idlocal, then branch and terminal, gives paging a fixed order, so
            // pages do not overlap while the set is unchanged.
            Str += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
            if (limite)
            {
                Str += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Shared SELECT prefix for the listing and single-record reads. It joins the currency
        /// description and the branch name, RFC and razón social. The trailing space lets callers
        /// append "WHERE …" directly. Because both joins are inner joins, a record whose currency
        /// or branch id has no match is never returned.
        /// </summary>
        public string LeerInfoBase()
        {
            return "SELECT " +
                "cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_serie, " +
                "cfd_folio, " +
                "cfd_monto, " +
                "cfd_idformapagop, " +
                "cfd_idmonedap, " +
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
                "cfd_fechapago, " +
                "cfd_comentarios, " +
                "cfd_idusuario, " +
                "cfd_enviadoxemail, " +
                "cfd_subido, " +
                "cfd_status, " +
                "mon_descripcion, " +
                "suc_nombreinterno, " +
                "suc_rfc, " +
                "suc_razonsocial " +
                "FROM cfdispagos " +
                "INNER JOIN monedas " +
                "ON cfd_idmonedap = mon_id " +
                "INNER JOIN sucursales " +
                "ON cfd_idsucursal = suc_id ";
        }

        /// <summary>
        /// Detail rows are matched by their own key triple here. LeerSiguienteParcialidad, by
        /// contrast, matches detail rows by the parent columns.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagosdetalle ";
            Str += "WHERE det_idlocal = " + idlocal.ToString();
            Str += " AND det_idsucursal = " + idsucursal.ToString();
            Str += " AND det_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Returns every abono row carrying this record's key triple, with no ORDER BY, so row
        /// order is up to the server.
        /// </summary>
        public DataTable LeerCfdiAbonos(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagosabonos ";
            Str += "WHERE abo_idlocal = " + idlocal.ToString();
            Str += " AND abo_idsucursal = " + idsucursal.ToString();
            Str += " AND abo_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Matches traslados by their own key only and orders them by tra_idtemp, which gives
        /// callers a stable sequence.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagostraslados ";
            Str += "WHERE tra_idlocal = " + idlocal.ToString();
            Str += " AND tra_idsucursal = " + idsucursal.ToString();
            Str += " AND tra_idterminal = " + idterminal.ToString();
            Str += " ORDER BY tra_idtemp ASC ";
            return ClassC.LeerTablaNubeMy(Str);
        }
        /// <summary>
        /// Narrows the traslados to those that carry both this record's own key and the given
        /// parent triple.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal,
                int idlocpadre, int idsucpadre, int idterpadre)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagostraslados ";
            Str += "WHERE tra_idlocal = " + idlocal.ToString();
            Str += " AND tra_idsucursal = " + idsucursal.ToString();
            Str += " AND tra_idterminal = " + idterminal.ToString();
            Str += " AND tra_idcfdipadre = " + idlocpadre.ToString();
            Str += " AND tra_idsucursalpadre = " + idsucpadre.ToString();
            Str += " AND tra_idterminalpadre = " + idterpadre.ToString();
            Str += " ORDER BY tra_idtemp ASC ";
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Looks the traslados up by parent key and keeps only those with tra_saldo above zero,
        /// that is, ones still carrying a balance.
        /// </summary>
        public DataTable LeerCfdiTrasladosConSaldo(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagostraslados ";
            Str += "WHERE tra_idcfdipadre = " + idlocal.ToString();
            Str += " AND tra_idsucursalpadre = " + idsucursal.ToString();
            Str += " AND tra_idterminalpadre = " + idterminal.ToString();
            Str += " AND tra_saldo > 0 ";
            Str += " ORDER BY tra_idtemp ASC ";
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Same parent-key and positive-balance filter as LeerCfdiTrasladosConSaldo, further
        /// limited to the factor types 'Tasa' and 'Cuota'. It has no ORDER BY, so row order is not
        /// fixed.
        /// </summary>
        public DataTable LeerCfdiTrasladosTipoFactor(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagostraslados ";
            Str += "WHERE tra_idcfdipadre = " + idlocal.ToString();
            Str += " AND tra_idsucursalpadre = " + idsucursal.ToString();
            Str += " AND tra_idterminalpadre = " + idterminal.ToString();
            Str += " AND tra_saldo > 0 ";
            Str += " AND tra_tipofactor IN('Tasa','Cuota')";
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Sums tra_saldo over every traslado of the parent triple, with no positive-balance
        /// filter. If no rows match, SUM yields NULL, and the returned value then depends on
        /// LeerDecimalNubeMy.
        /// </summary>
        public decimal SaldoTraslados(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT ";
            Str += "SUM(tra_saldo) AS tra_saldo ";
            Str += "FROM cfdispagostraslados ";
            Str += "WHERE tra_idcfdipadre = " + idlocal.ToString();
            Str += " AND tra_idsucursalpadre = " + idsucursal.ToString();
            Str += " AND tra_idterminalpadre = " + idterminal.ToString();
            return ClassC.LeerDecimalNubeMy(Str);
        }

        /// <summary>
        /// Matches retenciones by their own key triple, ordered by ret_idtemp, mirroring the first
        /// LeerCfdiTraslados overload.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagosretenciones ";
            Str += "WHERE ret_idlocal = " + idlocal.ToString();
            Str += " AND ret_idsucursal = " + idsucursal.ToString();
            Str += " AND ret_idterminal = " + idterminal.ToString();
            Str += " ORDER BY ret_idtemp ASC ";
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Narrows the retenciones to those that carry both this record's own key and the given
        /// parent triple.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal, int idterminal,
            int idlocpadre, int idsucpadre, int idterpadre)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagosretenciones ";
            Str += "WHERE ret_idlocal = " + idlocal.ToString();
            Str += " AND ret_idsucursal = " + idsucursal.ToString();
            Str += " AND ret_idterminal = " + idterminal.ToString();
            Str += " AND ret_idcfdipadre = " + idlocpadre.ToString();
            Str += " AND ret_idsucursalpadre = " + idsucpadre.ToString();
            Str += " AND ret_idterminalpadre = " + idterpadre.ToString();
            Str += " ORDER BY ret_idtemp ASC ";
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Looks the retenciones up by parent key and keeps only those with a positive ret_saldo,
        /// ordered by ret_idtemp.
        /// </summary>
        public DataTable LeerCfdiRetencionesConSaldo(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagosretenciones ";
            Str += "WHERE ret_idcfdipadre = " + idlocal.ToString();
            Str += " AND ret_idsucursalpadre = " + idsucursal.ToString();
            Str += " AND ret_idterminalpadre = " + idterminal.ToString();
            Str += " AND ret_saldo > 0 ";
            Str += " ORDER BY ret_idtemp ASC ";
            return ClassC.LeerTablaNubeMy(Str);
        }

        /// <summary>
        /// Sums ret_saldo over all retenciones of the parent triple. A parent with no rows gives a
        /// NULL SUM, which LeerDecimalNubeMy then interprets.
        /// </summary>
        public decimal SaldoRetenciones(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT ";
            Str += "SUM(ret_saldo) AS ret_saldo ";
            Str += "FROM cfdispagosretenciones ";
            Str += "WHERE ret_idcfdipadre = " + idlocal.ToString();
            Str += " AND ret_idsucursalpadre = " + idsucursal.ToString();
            Str += " AND ret_idterminalpadre = " + idterminal.ToString();
            return ClassC.LeerDecimalNubeMy(Str);
        }

        /// <summary>
        /// Replaces the stored documents for one record. It takes the key and the six byte columns
        /// from the first row of dtCfdi, deletes any existing row with that key, and inserts a
        /// fresh row marked subido = 1. An empty table throws IndexOutOfRangeException at Rows[0].
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            int subido = 1;
            byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");

            // The delete comes first so the insert does not collide with an earlier row for the
            // same key. If the delete reports false, no insert is attempted and false is returned.
            // The two steps run as separate commands.
            bool respuesta = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (respuesta)
            {
                respuesta = GuardarDocsAsBytes(idlocal, idsucursal, idterminal,
                acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            }
            return respuesta;
        }

        /// <summary>
        /// Inserts one full document row, with all six byte arrays passed as parameters, through
        /// the NubeCfdiMy executor. It is private because it is only called after DeleteDocsAsBytes
        /// in GuardarDocsAsBytesMM.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal,
            byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf,
            byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            MySqlCommand MyCom = new MySqlCommand("INSERT cfdispagos " +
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
            MyCom.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            MyCom.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            MyCom.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            MyCom.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            MyCom.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            MyCom.Parameters.AddWithValue("@cfd_docxml", docxml);
            MyCom.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            MyCom.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            MyCom.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            MyCom.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNubeCfdiMy(MyCom);
        }

        /// <summary>
        /// Sets the same subido value in two places: first through the NubeCfdiMy executor with
        /// UpdateDocsAsBytes, then through the NubeMy executor with UpdateSubido. The second step
        /// runs only if the first reports success. The key comes from the first row of dtCfdi, so
        /// an empty table throws.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            bool respuesta = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            if (respuesta)
            {
                respuesta = UpdateSubido(idlocal, idsucursal, idterminal, subido);
            }
            return respuesta;
        }

        /// <summary>
        /// Runs the same UPDATE as UpdateSubido, but through EjecutarComandoNubeCfdiMy, so it
        /// updates the record on the document side.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            MySqlCommand MyCom = new MySqlCommand("UPDATE cfdispagos SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");
            MyCom.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            MyCom.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            MyCom.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            MyCom.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNubeCfdiMy(MyCom);
        }

        /// <summary>
        /// Stores new acuse XML and PDF bytes and resets cfd_subido to 0, on the document side, for
        /// the matching key.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal,
            byte[] acusexml, byte[] acusepdf)
        {
            MySqlCommand MyCom = new MySqlCommand("UPDATE cfdispagos SET " +
                "cfd_acusexml = @cfd_acusexml, " +
                "cfd_acusepdf = @cfd_acusepdf, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");
            MyCom.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            MyCom.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            MyCom.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            MyCom.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            MyCom.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            return ClassC.EjecutarComandoNubeCfdiMy(MyCom);
        }

        /// <summary>
        /// Removes the document row for the key, as the first half of the delete-then-insert
        /// sequence in GuardarDocsAsBytesMM.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            MySqlCommand MyCom = new MySqlCommand("DELETE FROM cfdispagos " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");

            MyCom.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            MyCom.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            MyCom.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            return ClassC.EjecutarComandoNubeCfdiMy(MyCom);
        }

        /// <summary>
        /// Reads every column, including the document bytes, through LeerTablaNubeCfdiMy. This
        /// returns the full column set, the same columns that GuardarDocsAsBytesMM reads from its
        /// input table.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT * ";
            Str += "FROM cfdispagos ";
            Str += "WHERE cfd_idlocal = " + idlocal.ToString();
            Str += " AND cfd_idsucursal = " + idsucursal.ToString();
            Str += " AND cfd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeCfdiMy(Str);
        }

        /// <summary>
        /// Reads only the two acuse columns for one record on the document side, which avoids
        /// loading the other four document byte arrays.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            string Str = "SELECT ";
            Str += "cfd_acusexml, ";
            Str += "cfd_acusepdf ";
            Str += "FROM cfdispagos ";
            Str += "WHERE cfd_idlocal = " + idlocal.ToString();
            Str += " AND cfd_idsucursal = " + idsucursal.ToString();
            Str += " AND cfd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeCfdiMy(Str);
        }
    }
}
