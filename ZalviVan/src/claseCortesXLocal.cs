/*
 * Reads and writes cortesx rows, the corte X records of a branch (corx_idsucursal) and terminal
 * (corx_idterminal) grouped under a corte Z (corx_idcortez). When
 * claseTemporal.FacturaGlobalVersatilActivar is set, the read methods go through the Fgv path, and
 * claseTemporal.FacturaGlobalVersatilMotor picks the SQL dialect. Otherwise they query the local
 * database when the requested branch and terminal equal the caller's own (idsuco, idtero), and
 * hand off to claseCortesX when they differ. Many methods return SQL text without running it, so
 * callers can join them into scripts. InsertCorteAll builds a delete-then-insert script for a
 * corte and its related tables, and NumeroCorteX opens a new corte through a stored procedure when
 * the current one is closed or absent.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Helper objects used across the methods: ClassCx answers reads for another branch or
        /// terminal, ClassOf supplies folio-based ids, ClassC runs SQL against named connections,
        /// and ClassAb provides connection names and row checks.
        /// </summary>
        private claseCortesX ClassCx = new claseCortesX();
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCortesXLocal()
        {

        }

        /// <summary>
        /// Routes a search by corte id. With FacturaGlobalVersatilActivar set, the Fgv query runs
        /// whatever the branch. Otherwise the local table is read when idsucursal and idterminal
        /// both equal idsuco and idtero, and any mismatch goes to ClassCx. The &amp; on two bools
        /// evaluates both comparisons and gives the same result as &amp;&amp;.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, string texto, bool limite, int inicio,
            int tamanio, int idsuco, int idtero)
        {
            DataTable dt0 = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt0 = LeerCortesXFgv(idsucursal, idterminal, texto, limite, inicio, tamanio);
            }
            else if (idsuco == idsucursal & idtero == idterminal)
            {
                dt0 = LeerCortesX(idsucursal, idterminal, texto, limite, inicio, tamanio);
            }
            else
            {
                dt0 = ClassCx.LeerCortesX(idsucursal, idterminal, texto, limite, inicio, tamanio);
            }

            return dt0;
        }

        /// <summary>
        /// Picks the SQL dialect from the Fgv engine: Nube and Local use Dbs.Sql, while NubeMy and
        /// NubeMyLocal use Dbs.MySql. The dialect only changes the paging clause built by
        /// QueryLimite. Any other engine value leaves the query text empty before it reaches
        /// LeerDataTableFgv.
        /// </summary>
        public DataTable LeerCortesXFgv(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio)
        {
            StringBuilder cadena = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                    cadena.AppendLine(LeerCortesXFgvBase(idsucursal, idterminal, texto, limite, inicio, tamanio, Dbs.Sql));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    cadena.AppendLine(LeerCortesXFgvBase(idsucursal, idterminal, texto, limite, inicio, tamanio, Dbs.MySql));
                    break;
            }

            return ClassC.LeerDataTableFgv(cadena.ToString());
        }

        /// <summary>
        /// Builds, without running it, an exact-id search: texto goes through ClassAb.Int32v0 and
        /// is compared with corx_id within the branch. An idterminal of 0 or less drops the
        /// terminal filter, so every terminal of the branch matches.
        /// </summary>
        public string LeerCortesXFgvBase(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio, Dbs db)
        {
            int idticket = ClassAb.Int32v0(texto);
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM cortesx ");
            cadena.AppendFormat("WHERE corx_id = {0} ", idticket).AppendLine();
            cadena.AppendFormat("AND corx_idsucursal = {0} ", idsucursal).AppendLine();

            if (idterminal > 0)
            {
                cadena.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            }

            cadena.AppendLine("ORDER BY corx_id DESC ");

            if (limite)
            {
                // Paging is appended only when limite is true, after the ORDER BY it depends on;
                // QueryLimite writes it for inicio and tamanio in the given dialect.
                cadena.AppendLine(ClassC.QueryLimite(inicio, tamanio, db));
            }

            return cadena.ToString();
        }

        /// <summary>
        /// All four engines share one query here because the base text uses YEAR and MONTH, which
        /// SQL Server and MySQL both accept. An engine outside the four leaves the query empty.
        /// </summary>
        public DataTable LeerCortesXFgv(int idsucursal, int idterminal, int anio, int mes)
        {
            StringBuilder cadena = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    cadena.AppendLine(LeerCortesXFgvBase(idsucursal, idterminal, anio, mes));
                    break;
            }

            return ClassC.LeerDataTableFgv(cadena.ToString());
        }

        /// <summary>
        /// Filters on the year of corx_horainicio and, when mes is above 0, on its month too, so
        /// mes = 0 returns the whole year. An idterminal of 0 or less covers every terminal. No
        /// paging is added.
        /// </summary>
        public string LeerCortesXFgvBase(int idsucursal, int idterminal, int anio, int mes)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM cortesx ");
            cadena.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND YEAR(corx_horainicio) = {0} ", anio).AppendLine();

            if (mes > 0)
            {
                cadena.AppendFormat("AND MONTH(corx_horainicio) = {0} ", mes).AppendLine();
            }

            if (idterminal > 0)
            {
                cadena.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            }

            cadena.AppendLine("ORDER BY corx_id DESC;");

            return cadena.ToString();
        }

        /// <summary>
        /// Uses the same engine-to-dialect mapping as the text search; here the dialect reaches
        /// QueryFecha, which writes the date-range condition.
        /// </summary>
        public DataTable LeerCortesXFgv(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            StringBuilder cadena = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                    cadena.AppendLine(LeerCortesXFgvBase(idsucursal, idterminal, inicio, fin, Dbs.Sql));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    cadena.AppendLine(LeerCortesXFgvBase(idsucursal, idterminal, inicio, fin, Dbs.MySql));
                    break;
            }

            return ClassC.LeerDataTableFgv(cadena.ToString());
        }

        /// <summary>
        /// The bare AND line comes before the QueryFecha text, so that text must be a complete
        /// predicate on corx_horainicio. The terminal filter is added only when idterminal is above
        /// 0.
        /// </summary>
        public string LeerCortesXFgvBase(int idsucursal, int idterminal, DateTime inicio, DateTime fin, Dbs db)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM cortesx ");
            cadena.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();

            cadena.AppendLine("AND ");
            cadena.AppendLine(ClassC.QueryFecha("corx_horainicio", inicio, fin, db));

            if (idterminal > 0)
            {
                cadena.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            }

            cadena.AppendLine("ORDER BY corx_id DESC;");

            return cadena.ToString();
        }

        /// <summary>
        /// Local-only id search that writes SQL Server syntax directly. Paging uses OFFSET/FETCH,
        /// which needs the ORDER BY before it. With inicio 20 and tamanio 10, rows 21 to 30 of the
        /// descending list come back.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio)
        {
            int idticket = ClassAb.Int32v0(texto);
            string q0 = "SELECT * ";
            q0 += "FROM cortesx ";
            q0 += "WHERE corx_id = " + idticket.ToString();
            q0 += " AND corx_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                q0 += " AND corx_idterminal = " + idterminal.ToString();
            }

            q0 += " ORDER BY corx_id DESC ";

            if (limite)
            {
                q0 += " OFFSET " + inicio.ToString() + " ROWS ";
                q0 += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            DataTable dt0 = ClassC.LeerTablaLocal(q0);

            return dt0;
        }

        /// <summary>
        /// Reads the cortesx rows of corte Z idcz. Outside Fgv mode, the connection name is Clocal
        /// when branch and terminal match the caller's own and Cnube otherwise; the same query runs
        /// on either connection.
        /// </summary>
        public DataTable LeerCortesXdeZ(int idsucursal, int idterminal, int idcz, int idsuco, int idtero)
        {
            DataTable dt0 = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt0 = LeerCortesXdeZFgv(idsucursal, idterminal, idcz);
            }
            else
            {
                string cx = (idsuco == idsucursal && idtero == idterminal) ? ClassAb.Clocal : ClassAb.Cnube;
                dt0 = LeerCortesXdeZ(idsucursal, idterminal, idcz, cx);
            }

            return dt0;
        }

        /// <summary>
        /// Same routing as the overload above, with an extra cerrado value passed to the corte Z
        /// query builders.
        /// </summary>
        public DataTable LeerCortesXdeZ(int idsucursal, int idterminal, int idcz, int idsuco, int idtero, int cerrado)
        {
            DataTable dt0 = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt0 = LeerCortesXdeZFgv(idsucursal, idterminal, idcz, cerrado);
            }
            else
            {
                string cx = (idsuco == idsucursal && idtero == idterminal) ? ClassAb.Clocal : ClassAb.Cnube;
                dt0 = LeerCortesXdeZ(idsucursal, idterminal, idcz, cerrado, cx);
            }

            return dt0;
        }

        /// <summary>
        /// Year/month listing with a fallback when nothing matches. Locally it loads the row of the
        /// current corte X folio (ActualCorteX(1)); for another branch or terminal it asks ClassCx
        /// for its maximum row. The Fgv path has no fallback, so its table can come back empty.
        /// </summary>
        public DataTable LeerCortesXtwice(int idsucursal, int idterminal, int anio, int mes, int idsuco, int idtero)
        {
            DataTable dt0 = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt0 = LeerCortesXFgv(idsucursal, idterminal, anio, mes);
            }
            else if (idsuco == idsucursal & idtero == idterminal)
            {
                dt0 = LeerCortesX(idsucursal, idterminal, anio, mes);

                // DatatableWhithRows decides whether the month query found anything; only an empty
                // result triggers the single-row read.
                if (!ClassAb.DatatableWhithRows(dt0))
                {
                    int idcortez = ClassOf.ActualCorteX(1);
                    dt0 = LeerCorteXSingle(idcortez);
                }
            }
            else
            {
                dt0 = ClassCx.LeerCortesX(idsucursal, idterminal, anio, mes);

                if (!ClassAb.DatatableWhithRows(dt0))
                {
                    dt0 = ClassCx.LeerCorteXMaximo(idsucursal, idterminal);
                }
            }

            return dt0;
        }

        /// <summary>
        /// Date-range listing with the same three-way routing as the id search: Fgv first, then
        /// local when branch and terminal match, otherwise ClassCx.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idsuco,
            int idtero)
        {
            DataTable dt0 = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt0 = LeerCortesXFgv(idsucursal, idterminal, inicio, fin);
            }
            else if (idsuco == idsucursal & idtero == idterminal)
            {
                dt0 = LeerCortesX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                dt0 = ClassCx.LeerCortesX(idsucursal, idterminal, inicio, fin);
            }

            return dt0;
        }


        /// <summary>
        /// Produces a replacement script for one corte X. The ids come from the first row of dtX,
        /// so dtX must hold a row or Rows[0] throws. The fourteen related tables are read from
        /// connection c before any text is written. Every delete comes before every insert, so
        /// running the script where the corte already exists replaces its rows instead of
        /// duplicating them. The script is returned, not executed.
        /// </summary>
        public string InsertCorteAll(DataTable dtX, string c)
        {
            int idcortex = Convert.ToInt32(dtX.Rows[0]["corx_id"]);
            int idsucursal = Convert.ToInt32(dtX.Rows[0]["corx_idsucursal"]);
            int idterminal = Convert.ToInt32(dtX.Rows[0]["corx_idterminal"]);

            DataTable dtA = LeerApertura(idsucursal, idterminal, idcortex, c);
            DataTable dtB = LeerDistribucionEfectivoX(idsucursal, idterminal, idcortex, c);
            DataTable dtC = LeerDistribucionOtrosX(idsucursal, idterminal, idcortex, c);
            DataTable dtD = LeerAperturaCajonX(idsucursal, idterminal, idcortex, c);
            DataTable dtE = LeerEntrada(idsucursal, idterminal, idcortex, c);
            DataTable dtF = LeerRetiro(idsucursal, idterminal, idcortex, c);
            DataTable dtG = LeerRetiroBoveda(idsucursal, idterminal, idcortex, c);
            DataTable dtH = LeerPagoProveedor(idsucursal, idterminal, idcortex, c);
            DataTable dtI = LeerValeEmpleado(idsucursal, idterminal, idcortex, c);
            DataTable dtJ = LeerEnvase(idsucursal, idterminal, idcortex, c);
            DataTable dtK = LeerEnvaseDetalle(idsucursal, idterminal, idcortex, c);
            DataTable dtL = LeerServiciosLibresTabla(idsucursal, idterminal, idcortex, c);
            DataTable dtM = LeerArtRemCuentaTabla(idsucursal, idterminal, idcortex, c);
            DataTable dtN = LeerArtRemReciboTabla(idsucursal, idterminal, idcortex, c);

            StringBuilder cadena = new StringBuilder();

            // Each delete is scoped by the same branch, terminal and corte id taken from the first
            // row.
            cadena.AppendLine(DeleteCorte(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteApertura(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteDistribucionEfectivoX(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteDistribucionOtrosX(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteAperturaCajonX(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteEntrada(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteRetiro(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteRetiroBoveda(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeletePagoProveedor(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteValeEmpleado(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteEnvase(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteEnvaseDetalle(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteCxServicioLibre(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteCxArtRemCuenta(idsucursal, idterminal, idcortex));
            cadena.AppendLine(DeleteCxArtRemRecibo(idsucursal, idterminal, idcortex));
            // InsertCorte writes every row of dtX, not only the first, and marks each one as sent.
            cadena.AppendLine(InsertCorte(dtX));
            cadena.AppendLine(InsertApertura(dtA));
            cadena.AppendLine(InsertDistribucionEfectivoX(dtB));
            cadena.AppendLine(InsertDistribucionOtrosX(dtC));
            cadena.AppendLine(InsertAperturaCajonX(dtD));
            cadena.AppendLine(InsertEntrada(dtE));
            cadena.AppendLine(InsertRetiro(dtF));
            cadena.AppendLine(InsertRetiroBoveda(dtG));
            cadena.AppendLine(InsertPagoProveedor(dtH));
            cadena.AppendLine(InsertValeEmpleado(dtI));
            cadena.AppendLine(InsertEnvase(dtJ));
            cadena.AppendLine(InsertEnvaseDetalle(dtK));
            cadena.AppendLine(InsertCxServicioLibre(dtL));
            cadena.AppendLine(InsertArtRemCuenta(dtM));
            cadena.AppendLine(InsertArtRemRecibo(dtN));

            return cadena.ToString();
        }

        /// <summary>
        /// Turns each row of dtC into an INSERT statement; a table without rows yields an empty
        /// string.
        /// </summary>
        public string InsertCorte(DataTable dtC)
        {
            if (!ClassAb.DatatableWhithRows(dtC)) return string.Empty;

            StringBuilder cadena = new StringBuilder();

            foreach (DataRow row in dtC.Rows)
            {
                int idcortex = Convert.ToInt32(row["corx_id"]);
                int idsucursal = Convert.ToInt32(row["corx_idsucursal"]);
                int idterminal = Convert.ToInt32(row["corx_idterminal"]);
                int idcajeroinicio = Convert.ToInt32(row["corx_idcajeroinicio"]);
                string cajeroinicio = row["corx_cajeroinicio"].ToString();
                int idcajerofin = Convert.ToInt32(row["corx_idcajerofin"]);
                string cajerofin = row["corx_cajerofin"].ToString();
                DateTime horainicio = Convert.ToDateTime(row["corx_horainicio"]);
                DateTime horafin = Convert.ToDateTime(row["corx_horafin"]);
                decimal totalrecibos = Convert.ToDecimal(row["corx_totalrecibos"]);
                decimal totalrecibosc = Convert.ToDecimal(row["corx_totalrecibosc"]);
                decimal totalrecibosr = Convert.ToDecimal(row["corx_totalrecibosr"]);
                decimal totalartc = Convert.ToDecimal(row["corx_totalartc"]);
                decimal totalartr = Convert.ToDecimal(row["corx_totalartr"]);
                int cerrado = Convert.ToInt32(row["corx_cerrado"]);
                int idcortez = Convert.ToInt32(row["corx_idcortez"]);
                // The copy is written with corx_enviado = 1 whatever the source row holds.
                int enviado = 1;

                cadena.AppendLine(InsertCortesXsingle(
                    idcortex,
                    idsucursal,
                    idterminal,
                    idcajeroinicio,
                    cajeroinicio,
                    idcajerofin,
                    cajerofin,
                    horainicio,
                    horafin,
                    totalrecibos,
                    totalrecibosc,
                    totalrecibosr,
                    totalartc,
                    totalartr,
                    cerrado,
                    idcortez,
                    enviado));
            }

            return cadena.ToString();
        }

        public string InsertCortesXsingle(int idcortex, int idsucursal, int idterminal, int idcajeroinicio,
            string cajeroinicio, int idcajerofin, string cajerofin, DateTime horainicio, DateTime horafin,
            decimal totalrecibos, decimal totalrecibosc, decimal totalrecibosr, decimal totalartc, decimal totalartr,
            int cerrado, int idcortez, int enviado)
        {
            // Text values have single quotes doubled, so a name containing ' becomes '' inside the
            // literal, and null names become empty strings. Dates use the fixed pattern yyyy-MM-dd
            // HH:mm:ss, while ids, totals and flags go in unquoted. Each statement ends with a
            // semicolon and newline so several can be concatenated.
            return string.Format(
                "INSERT cortesx " +
                "(corx_id, " +
                "corx_idsucursal, " +
                "corx_idterminal, " +
                "corx_idcajeroinicio, " +
                "corx_cajeroinicio, " +
                "corx_idcajerofin, " +
                "corx_cajerofin, " +
                "corx_horainicio, " +
                "corx_horafin, " +
                "corx_totalrecibos, " +
                "corx_totalrecibosc, " +
                "corx_totalrecibosr, " +
                "corx_totalartc, " +
                "corx_totalartr, " +
                "corx_cerrado, " +
                "corx_idcortez, " +
                "corx_enviado) " +
                "VALUES " +
                "( " +
                "{0}, " +    // idcortex
                "{1}, " +    // idsucursal
                "{2}, " +    // idterminal
                "{3}, " +    // idcajeroinicio
                "'{4}', " +  // cajeroinicio
                "{5}, " +    // idcajerofin
                "'{6}', " +  // cajerofin
                "'{7}', " +  // horainicio
                "'{8}', " +  // horafin
                "{9}, " +    // totalrecibos
                "{10}, " +   // totalrecibosc
                "{11}, " +   // totalrecibosr
                "{12}, " +   // totalartc
                "{13}, " +   // totalartr
                "{14}, " +   // cerrado
                "{15}, " +   // idcortez
                "{16} " +    // enviado
                ");" + Environment.NewLine,
                idcortex,
                idsucursal,
                idterminal,
                idcajeroinicio,
                (cajeroinicio ?? string.Empty).Replace("'", "''"),
                idcajerofin,
                (cajerofin ?? string.Empty).Replace("'", "''"),
                horainicio.ToString("yyyy-MM-dd HH:mm:ss"),
                horafin.ToString("yyyy-MM-dd HH:mm:ss"),
                totalrecibos,
                totalrecibosc,
                totalrecibosr,
                totalartc,
                totalartr,
                cerrado,
                idcortez,
                enviado);
        }

        /// <summary>
        /// Resets corx_totalrecibos and corx_enviado to 0 on every corte X of corte Z idcortez for
        /// the branch and terminal; the other totals keep their values.
        /// </summary>
        public string UpdateCortesXb1(int idsucursal, int idterminal, int idcortez)
        {
            return string.Format(
                "UPDATE cortesx SET " +
                "corx_totalrecibos = 0, " +
                "corx_enviado = 0 " +
                "WHERE corx_idsucursal = {0} " +
                " AND corx_idterminal = {1} " +
                " AND corx_idcortez = {2}; " + Environment.NewLine,
                idsucursal,
                idterminal,
                idcortez);
        }

        /// <summary>
        /// Builds one UPDATE that sets corx_enviado for every id in dtC. Ids are gathered with a
        /// leading comma, which Substring(1) strips: ids 5 and 7 give ",5,7" and then IN(5,7). A
        /// table without rows returns an empty string, since an empty IN list is not valid SQL.
        /// </summary>
        public string UpdateCortes(DataTable dtC, int enviado)
        {
            string codigos = string.Empty;

            foreach (DataRow row in dtC.Rows)
            {
                int idcortex = Convert.ToInt32(row["corx_id"]);
                bool cerrado = Convert.ToBoolean(row["corx_cerrado"]);
                codigos += "," + idcortex.ToString();
            }

            if (!(codigos.Trim().Length > 0)) return string.Empty;

            codigos = codigos.Substring(1);

            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("UPDATE cortesx SET ");
            cadena.AppendFormat("corx_enviado = {0} ", enviado).AppendLine();
            cadena.AppendFormat("WHERE corx_id IN({0});", codigos).AppendLine();

            return cadena.ToString();
        }

        /// <summary>
        /// Returns the delete statement for one corte X, matched on branch, terminal and id
        /// together.
        /// </summary>
        public string DeleteCorte(int idsucursal, int idterminal, int idcortex)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("DELETE FROM cortesx ");
            cadena.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            cadena.AppendFormat("AND corx_id = {0};", idcortex).AppendLine();

            return cadena.ToString();
        }

        /// <summary>
        /// Closes a corte X by running UpdateCorteXbase at once on connection c, and returns the
        /// bool from EjecutarNonQuery.
        /// </summary>
        public bool CerrarCorteX(int idsucursal, int idterminal, int idcortex, int idcajerofin, string cajerofin,
            DateTime horafin, decimal totalrecibos, decimal totalrecibosc, decimal totalrecibosr, decimal totalartc,
            decimal totalartr, int enviado, string c)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine(UpdateCorteXbase(idsucursal, idterminal, idcortex, idcajerofin, cajerofin, horafin, totalrecibos, 
                totalrecibosc, totalrecibosr, totalartc, totalartr, enviado, c));

            return ClassC.EjecutarNonQuery(cadena.ToString(), c);
        }

        /// <summary>
        /// Closing update: besides the totals and enviado, it records the final cashier and time
        /// and sets corx_cerrado to 1. The cashier name has its quotes doubled and horafin uses the
        /// yyyy-MM-dd HH:mm:ss pattern. Only the row matching branch, terminal and id changes.
        /// </summary>
        public string UpdateCorteXbase(int idsucursal, int idterminal, int idcortex, int idcajerofin, string cajerofin,
            DateTime horafin, decimal totalrecibos, decimal totalrecibosc, decimal totalrecibosr, decimal totalartc,
            decimal totalartr, int enviado, string c)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("UPDATE cortesx SET ");
            cadena.AppendFormat("corx_idcajerofin = {0}, ", idcajerofin).AppendLine();
            cadena.AppendFormat("corx_cajerofin = '{0}', ", (cajerofin ?? string.Empty).Replace("'", "''")).AppendLine();
            cadena.AppendFormat("corx_horafin = '{0}', ", horafin.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadena.AppendFormat("corx_cerrado = {0}, ", 1).AppendLine();
            cadena.AppendFormat("corx_totalrecibos = {0}, ", totalrecibos).AppendLine();
            cadena.AppendFormat("corx_totalrecibosc = {0}, ", totalrecibosc).AppendLine();
            cadena.AppendFormat("corx_totalrecibosr = {0}, ", totalrecibosr).AppendLine();
            cadena.AppendFormat("corx_totalartc = {0}, ", totalartc).AppendLine();
            cadena.AppendFormat("corx_totalartr = {0}, ", totalartr).AppendLine();
            cadena.AppendFormat("corx_enviado = {0} ", enviado).AppendLine();
            cadena.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            cadena.AppendFormat("AND corx_id = {0};", idcortex).AppendLine();

            return cadena.ToString();
        }

        /// <summary>
        /// Refreshes the totals and enviado of a corte X without closing it; cashier, horafin and
        /// corx_cerrado are left untouched. Unlike the string builders, it runs the statement at
        /// once on connection c.
        /// </summary>
        public bool UpdateCorteX(int idsucursal, int idterminal, int idcortex, decimal totalrecibos, 
            decimal totalrecibosc, decimal totalrecibosr, decimal totalartc, decimal totalartr, 
            int enviado, string c)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("UPDATE cortesx SET ");
            cadena.AppendFormat("corx_totalrecibos = {0}, ", totalrecibos).AppendLine();
            cadena.AppendFormat("corx_totalrecibosc = {0}, ", totalrecibosc).AppendLine();
            cadena.AppendFormat("corx_totalrecibosr = {0}, ", totalrecibosr).AppendLine();
            cadena.AppendFormat("corx_totalartc = {0}, ", totalartc).AppendLine();
            cadena.AppendFormat("corx_totalartr = {0}, ", totalartr).AppendLine();
            cadena.AppendFormat("corx_enviado = {0} ", enviado).AppendLine();
            cadena.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            cadena.AppendFormat("AND corx_id = {0};", idcortex).AppendLine();

            return ClassC.EjecutarNonQuery(cadena.ToString(), c);
        }

        /// <summary>
        /// Marks every corte X of corte Z idcortez with the given enviado value, across all
        /// branches and terminals.
        /// </summary>
        public string UpdateCorte(int idcortez, int enviado)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("UPDATE cortesx SET ");
            cadena.AppendFormat("corx_enviado = {0} ", enviado).AppendLine();
            cadena.AppendFormat("WHERE corx_idcortez = {0};", idcortez).AppendLine();

            return cadena.ToString();
        }

        /// <summary>
        /// Marks every corte X of one branch and terminal with the given enviado value, whatever
        /// corte Z it belongs to.
        /// </summary>
        public string UpdateCorte(int idsucursal, int idterminal, int enviado)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("UPDATE cortesx SET ");
            cadena.AppendFormat("corx_enviado = {0} ", enviado).AppendLine();
            cadena.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND corx_idterminal = {0};", idterminal).AppendLine();

            return cadena.ToString();
        }

        /// <summary>
        /// Reads two kinds of row from the Cnube connection in one query: the next corte X id for
        /// the branch and terminal (maximum plus one), and ver_id from versatile. Each value goes
        /// through the function named by CondicionIf with 0 as its second argument. col_x tags each
        /// part, and the ORDER BY puts the next id first; a maximum of 41 gives 42 in row 0. Column
        /// names come from the first SELECT, so both values appear under corx_id.
        /// </summary>
        public DataTable SiguienteCorteXNube(int idsucursal, int idterminal)
        {
            string ifnull = ClassC.CondicionIf();
            string nube = ClassAb.Cnube;

            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * FROM ");
            cadena.AppendLine("(");
            cadena.AppendFormat("SELECT {0}(MAX(corx_id), 0) + 1 AS corx_id, 0 AS col_x FROM cortesx WHERE corx_idsucursal = {1} AND corx_idterminal = {2}", ifnull, idsucursal, idterminal).AppendLine();
            cadena.AppendLine("UNION ");
            cadena.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", ifnull).AppendLine();
            cadena.AppendLine(") AS V ");
            cadena.AppendLine("ORDER BY V.col_x ASC");

            DataTable dt0 = ClassC.LeerDataTable(cadena.ToString(), nube);

            return dt0;
        }

        /// <summary>
        /// Next corte X id across the whole local table, not per branch or terminal; ISNULL makes
        /// an empty table give 1.
        /// </summary>
        public int SiguienteCorteXLoc()
        {
            string q0 = "SELECT ISNULL(MAX(corx_id), 0) + 1 AS corx_id FROM cortesx;";

            int id = ClassC.LeerIntLocal(q0);

            return id;
        }

        /// <summary>
        /// Returns the highest corte X id of a branch and terminal, with 0 when none exists. The
        /// connection name picks the null function: ISNULL for clocal and cnube, IFNULL for
        /// cnubemy. Any other name leaves the query empty.
        /// </summary>
        public int CorteXMax(int idsucursal, int idterminal, string c)
        {
            StringBuilder cadena = new StringBuilder();

            switch (c)
            {
                case "clocal":
                    cadena.AppendFormat("SELECT ISNULL(MAX(corx_id), 0) AS coxz_id FROM cortesx WHERE corx_idsucursal = {0} AND corx_idterminal = {1};", idsucursal, idterminal);
                    break;

                case "cnube":
                    cadena.AppendFormat("SELECT ISNULL(MAX(corx_id), 0) AS coxz_id FROM cortesx WHERE corx_idsucursal = {0} AND corx_idterminal = {1};", idsucursal, idterminal);
                    break;

                case "cnubemy":
                    cadena.AppendFormat("SELECT IFNULL(MAX(corx_id), 0) AS corx_id FROM cortesx WHERE corx_idsucursal = {0} AND corx_idterminal = {1};", idsucursal, idterminal);
                    break;
            }

            int idcortex = ClassC.LeerDataInt(cadena.ToString(), c);

            return idcortex;
        }

        /// <summary>
        /// Returns the corte X to use, opening one when needed. The row of the current folio
        /// (ActualCorteX(1)) is reused while corx_cerrado is false. When it is closed or missing, a
        /// new id comes from SiguienteCortex(1), and one script inserts the cortesx row, its
        /// opening record and the folio update, so all three go through a single stored procedure
        /// call.
        /// </summary>
        public int NumeroCorteX(int idcortez, int idusuario, string usuario)
        {
            // These locals include a claseMireDorFolios that hides the field of the same name;
            // this method works with its own instance.
            claseMireDor ClassAmb = new claseMireDor(1);
            claseMireDorFolios ClassOf = new claseMireDorFolios();
            claseMonedasLocal ClassMo = new claseMonedasLocal();

            int idcortex = 1;
            // Branch and terminal come from claseMireDor, not from the arguments.
            int idsucursal = ClassAmb.IdSucursal;
            int idterminal = ClassAmb.IdTerminal;
            int idcajeroinicio = idusuario;
            string cajeroinicio = usuario;
            int idcajerofin = 0;
            string cajerofin = string.Empty;
            DateTime horainicio = DateTime.Now;
            // A new corte X starts with zero totals, cerrado 0 and horafin 1900-01-01;
            // UpdateCorteXbase later writes the real closing time and sets cerrado to 1.
            DateTime horafin = new DateTime(1900, 1, 1);
            decimal totalrecibos = 0;
            decimal totalrecibosc = 0;
            decimal totalrecibosr = 0;
            decimal totalartc = 0;
            decimal totalartr = 0;
            int cerrado = 0;
            int enviado = 0;

            // Reloads the currency object with the id from LeerMonedaDosId, so its TipoCambioStr
            // can go into the opening record.
            ClassMo = new claseMonedasLocal(ClassMo.LeerMonedaDosId());

            bool aperturar = false;
            int idcortezx = ClassOf.ActualCorteX(1);
            DataTable dtX = LeerCorteXSingle(idcortezx);

            if (ClassAb.DatatableWhithRows(dtX))
            {
                idcortex = Convert.ToInt32(dtX.Rows[0]["corx_id"]);
                // A closed current corte means a new one must be opened; an open one is returned
                // as it is.
                aperturar = Convert.ToBoolean(dtX.Rows[0]["corx_cerrado"]) ? true : false;
            }
            else
            {
                aperturar = true;
            }

            if (aperturar)
            {
                idcortex = ClassOf.SiguienteCortex(1);
                // The opening record gets 1 when claseTemporal.NubeActualizada is set and 0
                // otherwise.
                int conectado = claseTemporal.NubeActualizada ? 1 : 0;

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(InsertCortesXsingle(idcortex, idsucursal, idterminal, idcajeroinicio, cajeroinicio,
                   idcajerofin, cajerofin, horainicio, horafin, totalrecibos, totalrecibosc, totalrecibosr, totalartc,
                   totalartr, cerrado, idcortez, enviado));

                sb.AppendLine(InsertAperturaBase(
                    idsucursal,
                    idterminal,
                    idcortex,
                    idcortez,
                    "0",
                    "0",
                    ClassMo.TipoCambioStr,
                    "0",
                    idcajeroinicio,
                    horainicio,
                    conectado
                    ));

                sb.AppendLine(ClassOf.UpdateCortex(1));

                // The procedure name is built from branch and terminal: branch 3 and terminal 2
                // give acxs3t2, which runs on the local connection.
                string nombresp = "acxs" + idsucursal.ToString() + "t" + idterminal.ToString();

                ClassC.LlamarSp(nombresp, sb.ToString(), "local");
            }

            // When no new corte was opened, idcortez is not used and the existing id is returned.
            return idcortex;
        }

        /// <summary>
        /// Looks up the open (corx_cerrado = 0) corte X of corte Z idcortez in the local table,
        /// without any branch or terminal filter.
        /// </summary>
        public int CorteXIdAbierto(int idcortez)
        {
            string q0 = "SELECT ";
            q0 += "corx_id ";
            q0 += "FROM cortesx ";
            q0 += "WHERE corx_cerrado = 0 ";
            q0 = q0 + " AND corx_idcortez = " + idcortez.ToString();

            int idcortex = ClassC.LeerIntLocal(q0);

            return idcortex;
        }

        /// <summary>
        /// Local read by id alone; NumeroCorteX and LeerCortesXtwice use it to load the current
        /// folio's row.
        /// </summary>
        public DataTable LeerCorteXSingle(int idcortex)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM cortesx ");
            cadena.AppendFormat("WHERE corx_id = {0};", idcortex).AppendLine();

            DataTable dtX = ClassC.LeerTablaLocal(cadena.ToString());

            return dtX;
        }

        /// <summary>
        /// Reads one corte X on a named connection, matched on branch, terminal and id.
        /// </summary>
        public DataTable LeerCorteXSingle(int idsucursal, int idterminal, int idcortex, string c)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM cortesx ");
            cadena.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            cadena.AppendFormat("AND corx_id = {0};", idcortex).AppendLine();

            DataTable dtX = ClassC.LeerDataTable(cadena.ToString(), c);

            return dtX;
        }

        /// <summary>
        /// Local listing for every branch and terminal over a year, or over one month when Mes is
        /// above 0.
        /// </summary>
        public DataTable LeerCortesX(int Anio, int Mes)
        {
            string q0 = "SELECT * ";
            q0 += "FROM cortesx ";
            q0 = q0 + "WHERE YEAR(corx_horainicio) = " + Anio.ToString();

            if (Mes > 0)
            {
                q0 = q0 + " AND MONTH(corx_horainicio) = " + Mes.ToString();
            }

            q0 += " ORDER BY corx_id DESC";

            DataTable dt0 = ClassC.LeerTablaLocal(q0);

            return dt0;
        }

        /// <summary>
        /// Only the date part of each bound is used: rows from Inicio at midnight through Fin at
        /// 23:59:59 match, so Inicio equal to Fin covers that whole day.
        /// </summary>
        public DataTable LeerCortesX(DateTime Inicio, DateTime Fin)
        {
            string q0 = "SELECT * ";
            q0 += "FROM cortesx ";
            q0 = q0 + "WHERE corx_horainicio BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            q0 = q0 + "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            q0 += "ORDER BY corx_id DESC";

            DataTable dt0 = ClassC.LeerTablaLocal(q0);

            return dt0;
        }

        /// <summary>
        /// Lists unsent cortes (corx_enviado = 0) of a branch and terminal on the named connection,
        /// oldest corx_horainicio first. Paging follows the connection: clocal and cnube use the
        /// Dbs.Sql form and cnubemy the Dbs.MySql form. Any other name gets no paging, even when
        /// limite is true.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string q0 = "SELECT * ";
            q0 += "FROM cortesx ";
            q0 += "WHERE corx_enviado = 0 ";
            q0 = q0 + " AND corx_idsucursal = " + idsucursal.ToString();
            q0 = q0 + " AND corx_idterminal = " + idterminal.ToString();
            q0 += " ORDER BY corx_horainicio ASC ";

            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        q0 += ClassC.QueryLimite(inicio, tamanio, Dbs.Sql);
                    }
                    break;

                case "cnubemy":
                    if (limite)
                    {
                        q0 += ClassC.QueryLimite(inicio, tamanio, Dbs.MySql);
                    }
                    break;
            }

            DataTable dt0 = ClassC.LeerDataTable(q0, conexion);

            return dt0;
        }

        /// <summary>
        /// Uses the same day-bound rule as the range overload above, limited to one branch; an
        /// idterminal of 0 or less keeps every terminal.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, DateTime Inicio, DateTime Fin)
        {
            string q0 = "SELECT * ";
            q0 += "FROM cortesx ";
            q0 = q0 + "WHERE corx_idsucursal = " + idsucursal.ToString();
            q0 = q0 + " AND (corx_horainicio BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            q0 = q0 + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59') ";

            if (idterminal > 0)
            {
                q0 = q0 + " AND corx_idterminal = " + idterminal.ToString();
            }

            q0 += " ORDER BY corx_id DESC";

            DataTable dt0 = ClassC.LeerTablaLocal(q0);

            return dt0;
        }

        /// <summary>
        /// Local year/month listing for one branch; mes 0 keeps the whole year and an idterminal of
        /// 0 or less keeps every terminal.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, int anio, int mes)
        {
            string q0 = "SELECT * ";
            q0 += "FROM cortesx ";
            q0 = q0 + "WHERE corx_idsucursal = " + idsucursal.ToString();
            q0 = q0 + " AND YEAR(corx_horainicio) = " + anio.ToString();

            if (mes > 0)
            {
                q0 = q0 + " AND MONTH(corx_horainicio) = " + mes.ToString();
            }

            if (idterminal > 0)
            {
                q0 = q0 + " AND corx_idterminal = " + idterminal.ToString();
            }

            q0 += " ORDER BY corx_id DESC ";

            DataTable dt0 = ClassC.LeerTablaLocal(q0);

            return dt0;
        }

        /// <summary>
        /// Runs the corte Z query from LeerCortesXdeZBase on whichever connection the caller chose.
        /// </summary>
        public DataTable LeerCortesXdeZ(int idsucursal, int idterminal, int idcz, string conexion)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine(LeerCortesXdeZBase(idsucursal, idterminal, idcz));

            return ClassC.LeerDataTable(cadena.ToString(), conexion);
        }

        /// <summary>
        /// Same as the overload above, with the cerrado value passed through to the query builder.
        /// </summary>
        public DataTable LeerCortesXdeZ(int idsucursal, int idterminal, int idcz, int cerrado, string conexion)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine(LeerCortesXdeZBase(idsucursal, idterminal, idcz, cerrado));

            return ClassC.LeerDataTable(cadena.ToString(), conexion);
        }
    }
}
