/*
 * Builds the SQL for the X cuts of a terminal and for the records kept under each cut: cash
 * counted by denomination, other payment forms, cash-drawer openings and free-service entries.
 * Most methods only compose statement text with StringBuilder and return it, so the caller chooses
 * the connection and can chain several statements into one batch. The Leer methods and a few
 * others pass their text to ClassC right away and return its result. Every table is keyed by
 * branch, terminal and an X or Z cut id, so each one has a Delete…X that clears one X cut and a
 * Delete…Z that clears every row filed under a Z cut. The DataTable overloads of the Insert
 * methods turn each row of a table that carries the target column names into one INSERT, with text
 * values escaped by EscaparTextoSqlCortesX before they are quoted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        #region CortesX
        /// <summary>
        /// Returns a SELECT over every X cut of one Z cut on one terminal of one branch, highest
        /// corx_id first. The three ids are integers written straight into the text, so they need
        /// no quoting. The text is returned and not executed, so the caller picks the connection.
        /// </summary>
        public String LeerCortesXdeZBase(Int32 idsucursal, Int32 idterminal, Int32 idcz)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("SELECT * ");
            Sentencia.AppendLine("FROM cortesx ");
            Sentencia.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND corx_idcortez = {0} ", idcz).AppendLine();
            Sentencia.AppendLine("ORDER BY corx_id DESC;");
            return Sentencia.ToString();
        }
        /// <summary>
        /// Uses the same filter as the three-argument overload and adds corx_cerrado equal to
        /// cerrado. It has no ORDER BY, so the rows come back in whatever order the server returns
        /// them. cerrado is written as given, so cerrado = 1 produces AND corx_cerrado = 1;.
        /// </summary>
        public String LeerCortesXdeZBase(Int32 idsucursal, Int32 idterminal, Int32 idcz, Int32 cerrado)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("SELECT * ");
            Sentencia.AppendLine("FROM cortesx ");
            Sentencia.AppendFormat("WHERE corx_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND corx_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND corx_idcortez = {0} ", idcz).AppendLine();
            Sentencia.AppendFormat("AND corx_cerrado = {0};", cerrado).AppendLine();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Runs the three-argument query through ClassC.LeerDataTableFgv, but only builds it when
        /// claseTemporal.FacturaGlobalVersatilMotor is Interno, Externo, Sicofi or Electronica.
        /// </summary>
        public DataTable LeerCortesXdeZFgv(Int32 idsucursal, Int32 idterminal, Int32 idcz)
        {
            StringBuilder Sentencia = new StringBuilder();
            var fgv = claseTemporal.FacturaGlobalVersatilMotor;
            // For any other Fgv value Sentencia stays empty and an empty string goes to
            // LeerDataTableFgv. What comes back in that case depends on that method.
            if ((fgv == Fgv.Interno) || (fgv == Fgv.Externo) || (fgv == Fgv.Sicofi) || (fgv == Fgv.Electronica))
            {
                Sentencia.AppendLine(this.LeerCortesXdeZBase(idsucursal,idterminal,idcz));
            }
            return this.ClassC.LeerDataTableFgv(Sentencia.ToString());
        }
        /// <summary>
        /// Applies the same engine check as the overload above and adds the corx_cerrado filter to
        /// the query.
        /// </summary>
        public DataTable LeerCortesXdeZFgv(Int32 idsucursal, Int32 idterminal, Int32 idcz, Int32 cerrado)
        {
            StringBuilder Sentencia = new StringBuilder();
            var fgv = claseTemporal.FacturaGlobalVersatilMotor;
            if ((fgv == Fgv.Interno) || (fgv == Fgv.Externo) || (fgv == Fgv.Sicofi) || (fgv == Fgv.Electronica))
            {
                Sentencia.AppendLine(this.LeerCortesXdeZBase(idsucursal, idterminal, idcz, cerrado));
            }
            return this.ClassC.LeerDataTableFgv(Sentencia.ToString());
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside the '…' literal that the Insert
        /// builders wrap around it. For example, d'a becomes d''a and is written as 'd''a'. A null
        /// value becomes an empty string, so the column receives '' and not NULL.
        /// </summary>
        private static String EscaparTextoSqlCortesX(String valor)
        {
            return valor == null ? String.Empty : valor.Replace("'", "''");
        }
        #endregion
        #region DistribucionMonetariaX
        /// <summary>
        /// Turns each row of dt into one INSERT for distribucionmonetariax and joins the statements
        /// line by line. Two rows give two statements in one string, and nothing is executed here.
        /// </summary>
        public String InsertDistribucionEfectivoX(DataTable dt)
        {
            // When the DatatableWhithRows check on dt fails, the method returns an empty string,
            // so a caller can append the result to a batch without its own guard.
            if (!this.ClassAb.DatatableWhithRows(dt))
            {
                return String.Empty;
            }
            StringBuilder Sentencia = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                // Columns are read by the same names the INSERT writes them to. Convert.ToInt32
                // and Convert.ToDecimal throw on DBNull, so every numeric column must hold a
                // value. Convert.ToString turns DBNull into an empty string.
                int idsucursal = Convert.ToInt32(row["dis_idsucursal"]);
                int idterminal = Convert.ToInt32(row["dis_idterminal"]);
                int idcx = Convert.ToInt32(row["dis_idcortex"]);
                int idcz = Convert.ToInt32(row["dis_idcortez"]);
                String caja = Convert.ToString(row["dis_caja"]);
                // The mn and us columns are read as integers, while the two morralla columns and
                // the amounts further down are read as Decimal.
                int mn1000 = Convert.ToInt32(row["dis_mn1000"]);
                int mn500 = Convert.ToInt32(row["dis_mn500"]);
                int mn200 = Convert.ToInt32(row["dis_mn200"]);
                int mn100 = Convert.ToInt32(row["dis_mn100"]);
                int mn50 = Convert.ToInt32(row["dis_mn50"]);
                int mn20 = Convert.ToInt32(row["dis_mn20"]);
                int mn10 = Convert.ToInt32(row["dis_mn10"]);
                Decimal morrallapesos = Convert.ToDecimal(row["dis_morrallapesos"]);
                int us100 = Convert.ToInt32(row["dis_us100"]);
                int us50 = Convert.ToInt32(row["dis_us50"]);
                int us20 = Convert.ToInt32(row["dis_us20"]);
                int us10 = Convert.ToInt32(row["dis_us10"]);
                int us5 = Convert.ToInt32(row["dis_us5"]);
                int us2 = Convert.ToInt32(row["dis_us2"]);
                int us1 = Convert.ToInt32(row["dis_us1"]);
                Decimal morralladolar = Convert.ToDecimal(row["dis_morralladolar"]);
                // tipocambio is kept as text here and is later written inside quotes, unlike the
                // Decimal amounts that follow it.
                String tipocambio = Convert.ToString(row["dis_tipocambio"]);
                Decimal efectivocorte = Convert.ToDecimal(row["dis_efectivocorte"]);
                Decimal efectivoingresado = Convert.ToDecimal(row["dis_efectivoingresado"]);
                Decimal difm1 = Convert.ToDecimal(row["dis_diferenciam1"]);
                Decimal difm2 = Convert.ToDecimal(row["dis_diferenciam2"]);
                Decimal doccorte = Convert.ToDecimal(row["dis_doccorte"]);
                Decimal docingresado = Convert.ToDecimal(row["dis_docingresado"]);
                Decimal difdocm1 = Convert.ToDecimal(row["dis_diferenciadocm1"]);
                Decimal difdocm2 = Convert.ToDecimal(row["dis_diferenciadocm2"]);
                // The arguments follow the exact order of the parameters of
                // InsertDistribucionEfectivoXbase. Most of them are int or Decimal, so swapping
                // two neighbours still compiles and silently writes values into the wrong columns.
                Sentencia.AppendLine(this.InsertDistribucionEfectivoXbase(idsucursal, idterminal, idcx, idcz, caja, mn1000, mn500, mn200, mn100, mn50, mn20,
                    mn10, morrallapesos, us100, us50, us20, us10, us5, us2, us1, morralladolar, tipocambio, efectivocorte, efectivoingresado, difm1,
                    difm2, doccorte, docingresado, difdocm1, difdocm2));
            }
            return Sentencia.ToString();
        }
        /// <summary>
        /// Builds one INSERT for distribucionmonetariax from 30 values. The column list and the
        /// VALUES list must keep the same order and count, so a new column needs a line in both
        /// halves and a new parameter.
        /// </summary>
        public String InsertDistribucionEfectivoXbase(Int32 idsucursal, Int32 idterminal, Int32 idcx, Int32 idcz, String caja, Int32 mn1000,
            Int32 mn500, Int32 mn200, Int32 mn100, Int32 mn50, Int32 mn20, Int32 mn10, Decimal morrallapesos, Int32 us100, Int32 us50, Int32 us20,
            Int32 us10, Int32 us5, Int32 us2, Int32 us1, Decimal morralladolar, String tipocambio, Decimal efectivocorte, Decimal efectivoingresado,
            Decimal difm1, Decimal difm2, Decimal doccorte, Decimal docingresado, Decimal difdocm1, Decimal difdocm2)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("INSERT distribucionmonetariax (");
            Sentencia.AppendLine("dis_idsucursal, ");
            Sentencia.AppendLine("dis_idterminal, ");
            Sentencia.AppendLine("dis_idcortex, ");
            Sentencia.AppendLine("dis_idcortez, ");
            Sentencia.AppendLine("dis_caja, ");
            Sentencia.AppendLine("dis_mn1000, ");
            Sentencia.AppendLine("dis_mn500, ");
            Sentencia.AppendLine("dis_mn200, ");
            Sentencia.AppendLine("dis_mn100, ");
            Sentencia.AppendLine("dis_mn50, ");
            Sentencia.AppendLine("dis_mn20, ");
            Sentencia.AppendLine("dis_mn10, ");
            Sentencia.AppendLine("dis_morrallapesos, ");
            Sentencia.AppendLine("dis_us100, ");
            Sentencia.AppendLine("dis_us50, ");
            Sentencia.AppendLine("dis_us20, ");
            Sentencia.AppendLine("dis_us10, ");
            Sentencia.AppendLine("dis_us5, ");
            Sentencia.AppendLine("dis_us2, ");
            Sentencia.AppendLine("dis_us1, ");
            Sentencia.AppendLine("dis_morralladolar, ");
            Sentencia.AppendLine("dis_tipocambio, ");
            Sentencia.AppendLine("dis_efectivocorte, ");
            Sentencia.AppendLine("dis_efectivoingresado, ");
            Sentencia.AppendLine("dis_diferenciam1, ");
            Sentencia.AppendLine("dis_diferenciam2, ");
            Sentencia.AppendLine("dis_doccorte, ");
            Sentencia.AppendLine("dis_docingresado, ");
            Sentencia.AppendLine("dis_diferenciadocm1, ");
            // The last column has no trailing comma, and the last value below has none either. A
            // stray comma at either end makes the statement invalid.
            Sentencia.AppendLine("dis_diferenciadocm2");
            Sentencia.AppendLine(") VALUES (");
            // Numbers are written bare through their default formatting. Only caja and tipocambio
            // are quoted text.
            Sentencia.AppendFormat("{0},", idsucursal).AppendLine();
            Sentencia.AppendFormat("{0},", idterminal).AppendLine();
            Sentencia.AppendFormat("{0},", idcx).AppendLine();
            Sentencia.AppendFormat("{0},", idcz).AppendLine();
            // caja passes through EscaparTextoSqlCortesX before it is wrapped in quotes, so an
            // apostrophe in it cannot end the literal early.
            Sentencia.AppendFormat("'{0}',", EscaparTextoSqlCortesX(caja)).AppendLine();
            Sentencia.AppendFormat("{0},", mn1000).AppendLine();
            Sentencia.AppendFormat("{0},", mn500).AppendLine();
            Sentencia.AppendFormat("{0},", mn200).AppendLine();
            Sentencia.AppendFormat("{0},", mn100).AppendLine();
            Sentencia.AppendFormat("{0},", mn50).AppendLine();
            Sentencia.AppendFormat("{0},", mn20).AppendLine();
            Sentencia.AppendFormat("{0},", mn10).AppendLine();
            Sentencia.AppendFormat("{0},", morrallapesos).AppendLine();
            Sentencia.AppendFormat("{0},", us100).AppendLine();
            Sentencia.AppendFormat("{0},", us50).AppendLine();
            Sentencia.AppendFormat("{0},", us20).AppendLine();
            Sentencia.AppendFormat("{0},", us10).AppendLine();
            Sentencia.AppendFormat("{0},", us5).AppendLine();
            Sentencia.AppendFormat("{0},", us2).AppendLine();
            Sentencia.AppendFormat("{0},", us1).AppendLine();
            Sentencia.AppendFormat("{0},", morralladolar).AppendLine();
            Sentencia.AppendFormat("'{0}',", EscaparTextoSqlCortesX(tipocambio)).AppendLine();
            Sentencia.AppendFormat("{0},", efectivocorte).AppendLine();
            Sentencia.AppendFormat("{0},", efectivoingresado).AppendLine();
            Sentencia.AppendFormat("{0},", difm1).AppendLine();
            Sentencia.AppendFormat("{0},", difm2).AppendLine();
            Sentencia.AppendFormat("{0},", doccorte).AppendLine();
            Sentencia.AppendFormat("{0},", docingresado).AppendLine();
            Sentencia.AppendFormat("{0},", difdocm1).AppendLine();
            // The final value closes the list with no comma, and the ");" after it ends the
            // statement, so several results can be concatenated into one batch.
            Sentencia.AppendFormat("{0}", difdocm2).AppendLine();
            Sentencia.AppendLine(");");
            return Sentencia.ToString();
        }
        /// <summary>
        /// Deletes the denomination counts of a single X cut, matched on branch, terminal and
        /// dis_idcortex.
        /// </summary>
        public String DeleteDistribucionEfectivoX(Int32 idsucursal, Int32 idterminal, Int32 idcx)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("DELETE FROM distribucionmonetariax ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("dis_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND dis_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND dis_idcortex = {0};", idcx).AppendLine();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Works on the same table as DeleteDistribucionEfectivoX but filters on dis_idcortez, so
        /// it removes the rows of every X cut recorded under that Z cut.
        /// </summary>
        public String DeleteDistribucionEfectivoZ(Int32 idsucursal, Int32 idterminal, Int32 idcz)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("DELETE FROM distribucionmonetariax ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("dis_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND dis_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND dis_idcortez = {0};", idcz).AppendLine();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Unlike the Insert and Delete builders, this method runs its SELECT at once through
        /// ClassC.LeerDataTable on the connection named by conexion and returns the resulting
        /// table.
        /// </summary>
        public DataTable LeerDistribucionEfectivoX(Int32 idsucursal, Int32 idterminal, Int32 idcx, String conexion)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("SELECT * ");
            Sentencia.AppendLine("FROM distribucionmonetariax ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("dis_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND dis_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND dis_idcortex = {0};", idcx).AppendLine();
            return ClassC.LeerDataTable(Sentencia.ToString(), conexion);
        }
        #endregion
        #region DistribucionMonetariaOtrosX
        /// <summary>
        /// Follows the same pattern as InsertDistribucionEfectivoX, for
        /// distribucionmonetariaotrosx. It builds one INSERT per row and returns an empty string
        /// when the DatatableWhithRows check fails.
        /// </summary>
        public String InsertDistribucionOtrosX(DataTable dt)
        {
            if (!this.ClassAb.DatatableWhithRows(dt))
            {
                return String.Empty;
            }
            StringBuilder Sentencia = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(row["dis_idsucursal"]);
                int idterminal = Convert.ToInt32(row["dis_idterminal"]);
                int idcx = Convert.ToInt32(row["dis_idcortex"]);
                int idcz = Convert.ToInt32(row["dis_idcortez"]);
                String forma = Convert.ToString(row["dis_forma"]);
                // dis_cantidad is read and written as text, while dis_moneda is converted to an
                // integer and written bare.
                String cantidad = Convert.ToString(row["dis_cantidad"]);
                Int32 moneda = Convert.ToInt32(row["dis_moneda"]);
                String tipocambio = Convert.ToString(row["dis_tipocambio"]);
                Sentencia.AppendLine(this.InsertDistribucionOtrosXbase(idsucursal, idterminal, idcx, idcz, forma, cantidad, moneda, tipocambio));
            }
            return Sentencia.ToString();
        }
        /// <summary>
        /// Writes eight columns and eight values in matching order. forma, cantidad and tipocambio
        /// are escaped and quoted; the ids and moneda are bare numbers.
        /// </summary>
        public String InsertDistribucionOtrosXbase(int idsucursal, int idterminal, int idcx, int idcz, String forma,
            String cantidad, Int32 moneda, String tipocambio)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("INSERT distribucionmonetariaotrosx (");
            Sentencia.AppendLine("dis_idsucursal, ");
            Sentencia.AppendLine("dis_idterminal, ");
            Sentencia.AppendLine("dis_idcortex, ");
            Sentencia.AppendLine("dis_idcortez, ");
            Sentencia.AppendLine("dis_forma, ");
            Sentencia.AppendLine("dis_cantidad, ");
            Sentencia.AppendLine("dis_moneda, ");
            Sentencia.AppendLine("dis_tipocambio");
            Sentencia.AppendLine(") VALUES (");
            Sentencia.AppendFormat("{0}, ",idsucursal).AppendLine();
            Sentencia.AppendFormat("{0}, ",idterminal).AppendLine();
            Sentencia.AppendFormat("{0}, ",idcx).AppendLine();
            Sentencia.AppendFormat("{0}, ",idcz).AppendLine();
            Sentencia.AppendFormat("'{0}', ",EscaparTextoSqlCortesX(forma)).AppendLine();
            Sentencia.AppendFormat("'{0}', ",EscaparTextoSqlCortesX(cantidad)).AppendLine();
            Sentencia.AppendFormat("{0}, ",moneda).AppendLine();
            Sentencia.AppendFormat("'{0}'",EscaparTextoSqlCortesX(tipocambio)).AppendLine();
            Sentencia.AppendLine(");");
            return Sentencia.ToString();
        }
        /// <summary>
        /// Removes the other-payment-form rows of one X cut.
        /// </summary>
        public String DeleteDistribucionOtrosX(Int32 idsucursal, Int32 idterminal, Int32 idcx)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("DELETE FROM distribucionmonetariaotrosx ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("dis_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND dis_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND dis_idcortex = {0};", idcx).AppendLine();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Removes the other-payment-form rows of every X cut filed under one Z cut, matched on
        /// dis_idcortez.
        /// </summary>
        public String DeleteDistribucionOtrosZ(Int32 idsucursal, Int32 idterminal, Int32 idcz)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("DELETE FROM distribucionmonetariaotrosx ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("dis_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND dis_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND dis_idcortez = {0};", idcz).AppendLine();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Reads the other-payment-form rows of one X cut from the connection named by conexion.
        /// </summary>
        public DataTable LeerDistribucionOtrosX(Int32 idsucursal, Int32 idterminal, Int32 idcx, String conexion)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("SELECT * ");
            Sentencia.AppendLine("FROM distribucionmonetariaotrosx ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("dis_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND dis_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND dis_idcortex = {0};", idcx).AppendLine();
            return ClassC.LeerDataTable(Sentencia.ToString(), conexion);
        }
        #endregion
        #region AperturaCajonX
        /// <summary>
        /// Builds one INSERT per drawer-opening row of dt and returns the joined text, or an empty
        /// string when the DatatableWhithRows check fails.
        /// </summary>
        public String InsertAperturaCajonX(DataTable dt)
        {
            if (!this.ClassAb.DatatableWhithRows(dt))
            {
                return String.Empty;
            }
            StringBuilder Sentencia = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(row["ape_idsucursal"]);
                int idterminal = Convert.ToInt32(row["ape_idterminal"]);
                int idcx = Convert.ToInt32(row["ape_idcortex"]);
                int idcz = Convert.ToInt32(row["ape_idcortez"]);
                int idusuario = Convert.ToInt32(row["ape_idusuario"]);
                // ape_fecha must hold a value, because Convert.ToDateTime throws
                // InvalidCastException on DBNull.
                DateTime fecha = Convert.ToDateTime(row["ape_fecha"]);
                String motivo = Convert.ToString(row["ape_motivo"]);
                Sentencia.AppendLine(this.InsertAperturaCajonXbase(idsucursal, idterminal, idcx, idcz, idusuario, fecha, motivo));
            }
            return Sentencia.ToString();
        }
        /// <summary>
        /// Unlike the string overload above, this one executes the INSERT right away through
        /// ClassC.EjecutarNonQuery on ClassAb.Clocal and returns the Boolean that call gives back.
        /// </summary>
        public Boolean InsertAperturaCajonX(int idsucursal, int idterminal, int idcx, int idcz, int idusuario, DateTime fecha,
            String motivo)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine(this.InsertAperturaCajonXbase(idsucursal, idterminal, idcx, idcz, idusuario, fecha,
                motivo));
            return ClassC.EjecutarNonQuery(Sentencia.ToString(), this.ClassAb.Clocal);
        }
        /// <summary>
        /// Builds a single INSERT for cortesxaperturadecajon. The three cut and terminal ids and
        /// the user id are bare integers, and motivo is escaped and quoted.
        /// </summary>
        public String InsertAperturaCajonXbase(int idsucursal, int idterminal, int idcx, int idcz, int idusuario, DateTime fecha,
            String motivo)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("INSERT cortesxaperturadecajon (");
            Sentencia.AppendLine("ape_idsucursal, ");
            Sentencia.AppendLine("ape_idterminal, ");
            Sentencia.AppendLine("ape_idcortex, ");
            Sentencia.AppendLine("ape_idcortez, ");
            Sentencia.AppendLine("ape_idusuario, ");
            Sentencia.AppendLine("ape_fecha, ");
            Sentencia.AppendLine("ape_motivo");
            Sentencia.AppendLine(") VALUES (");
            Sentencia.AppendFormat("{0},", idsucursal).AppendLine();
            Sentencia.AppendFormat("{0},", idterminal).AppendLine();
            Sentencia.AppendFormat("{0},", idcx).AppendLine();
            Sentencia.AppendFormat("{0},", idcz).AppendLine();
            Sentencia.AppendFormat("{0},", idusuario).AppendLine();
            // The date is written as quoted text with a 24-hour clock and no fraction of a second,
            // so a time of 14:05:07.250 is stored as 14:05:07.
            Sentencia.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            Sentencia.AppendFormat("'{0}'", EscaparTextoSqlCortesX(motivo)).AppendLine();
            Sentencia.AppendLine(");");
            return Sentencia.ToString();
        }
        /// <summary>
        /// Deletes the drawer openings of one X cut.
        /// </summary>
        public String DeleteAperturaCajonX(Int32 idsucursal, Int32 idterminal, Int32 idcx)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("DELETE FROM cortesxaperturadecajon ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("ape_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND ape_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND ape_idcortex = {0};", idcx).AppendLine();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Deletes the drawer openings of every X cut under one Z cut, matched on ape_idcortez.
        /// </summary>
        public String DeleteAperturaCajonZ(Int32 idsucursal, Int32 idterminal, Int32 idcz)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("DELETE FROM cortesxaperturadecajon ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("ape_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND ape_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND ape_idcortez = {0};", idcz).AppendLine();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Lists the drawer openings of one branch within a year, with the employee's short name
        /// and the terminal's number and letter. An idterminal of 0 or less covers every terminal,
        /// and a mes of 0 or less covers the whole year. For example, mes = 3 adds AND
        /// MONTH(ape_fecha) = 3, while mes = 0 leaves only the YEAR test.
        /// </summary>
        public DataTable LeerAperturaCajonX(Int32 idsucursal, Int32 idterminal, Int32 anio, Int32 mes, String conexion)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("SELECT ");
            Sentencia.AppendLine("ape_idsucursal, ");
            Sentencia.AppendLine("ape_idterminal, ");
            Sentencia.AppendLine("ape_idcortex, ");
            Sentencia.AppendLine("ape_idcortez, ");
            Sentencia.AppendLine("ape_idusuario, ");
            Sentencia.AppendLine("ape_fecha, ");
            Sentencia.AppendLine("ape_motivo, ");
            Sentencia.AppendLine("empl_nombrecorto, ");
            Sentencia.AppendLine("suct_numero, ");
            Sentencia.AppendLine("suct_letra ");
            Sentencia.AppendLine("FROM cortesxaperturadecajon ");
            // The joined tables depend on the connection name. "clocal" joins zzempleados and
            // zzsucursalesterminales, while "cnube" and "cnubemy" join empleados and
            // sucursalesterminales. Any other conexion value adds no JOIN.
            switch (conexion)
            {
                case "clocal":
                    Sentencia.AppendLine("INNER JOIN zzempleados ");
                    Sentencia.AppendLine("ON ape_idusuario = empl_id ");
                    Sentencia.AppendLine("INNER JOIN zzsucursalesterminales ");
                    Sentencia.AppendLine("ON ape_idterminal = suct_id ");
                    break;
                case "cnube":
                case "cnubemy":
                    Sentencia.AppendLine("INNER JOIN empleados ");
                    Sentencia.AppendLine("ON ape_idusuario = empl_id ");
                    Sentencia.AppendLine("INNER JOIN sucursalesterminales ");
                    Sentencia.AppendLine("ON ape_idterminal = suct_id ");
                    break;
            }
            Sentencia.AppendFormat("WHERE ape_idsucursal = {0} ", idsucursal).AppendLine();
            if (idterminal > 0)
            {
                Sentencia.AppendFormat("AND ape_idterminal = {0} ", idterminal).AppendLine();
            }
            // The year filter is always added, and anio is written as given.
            Sentencia.AppendFormat("AND YEAR(ape_fecha) = {0} ", anio).AppendLine();
            if (mes > 0)
            {
                Sentencia.AppendFormat("AND MONTH(ape_fecha) = {0} ", mes).AppendLine();
            }
            // Rows come back newest opening first, in the same order the other overloads use.
            Sentencia.AppendLine("ORDER BY ape_fecha DESC;");
            return ClassC.LeerDataTable(Sentencia.ToString(), conexion);
        }
        /// <summary>
        /// Uses the same select list and joins as the year/month overload, but bounds ape_fecha
        /// between inicio and fin with the condition returned by ClassC.QueryFecha. idterminal of 0
        /// or less again means every terminal.
        /// </summary>
        public DataTable LeerAperturaCajonX(Int32 idsucursal, Int32 idterminal, DateTime inicio, DateTime fin,
            String conexion)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("SELECT ");
            Sentencia.AppendLine("ape_idsucursal, ");
            Sentencia.AppendLine("ape_idterminal, ");
            Sentencia.AppendLine("ape_idcortex, ");
            Sentencia.AppendLine("ape_idcortez, ");
            Sentencia.AppendLine("ape_idusuario, ");
            Sentencia.AppendLine("ape_fecha, ");
            Sentencia.AppendLine("ape_motivo, ");
            Sentencia.AppendLine("empl_nombrecorto, ");
            Sentencia.AppendLine("suct_numero, ");
            Sentencia.AppendLine("suct_letra ");
            Sentencia.AppendLine("FROM cortesxaperturadecajon ");
            switch (conexion)
            {
                case "clocal":
                    Sentencia.AppendLine("INNER JOIN zzempleados ");
                    Sentencia.AppendLine("ON ape_idusuario = empl_id ");
                    Sentencia.AppendLine("INNER JOIN zzsucursalesterminales ");
                    Sentencia.AppendLine("ON ape_idterminal = suct_id ");
                    break;
                case "cnube":
                case "cnubemy":
                    Sentencia.AppendLine("INNER JOIN empleados ");
                    Sentencia.AppendLine("ON ape_idusuario = empl_id ");
                    Sentencia.AppendLine("INNER JOIN sucursalesterminales ");
                    Sentencia.AppendLine("ON ape_idterminal = suct_id ");
                    break;
            }
            Sentencia.AppendFormat("WHERE ape_idsucursal = {0} ", idsucursal).AppendLine();
            
            if (idterminal > 0)
            {
                Sentencia.AppendFormat("AND ape_idterminal = {0} ", idterminal).AppendLine();
            }
            // The bare AND is completed by the text from QueryFecha. "clocal" and "cnube" request
            // it with Dbs.Sql and "cnubemy" with Dbs.MySql.
            Sentencia.AppendLine("AND ");
            switch (conexion)
            {
                case "clocal":
                    Sentencia.AppendLine(ClassC.QueryFecha("ape_fecha", inicio, fin, Dbs.Sql));
                    break;
                case "cnube":
                    Sentencia.AppendLine(ClassC.QueryFecha("ape_fecha", inicio, fin, Dbs.Sql));
                    break;
                case "cnubemy":
                    Sentencia.AppendLine(ClassC.QueryFecha("ape_fecha", inicio, fin, Dbs.MySql));
                    break;
            }
            Sentencia.AppendLine("ORDER BY ape_fecha DESC;");
            return ClassC.LeerDataTable(Sentencia.ToString(), conexion);
        }
        /// <summary>
        /// This overload reads cortesx, not the drawer-opening table. It returns the cut rows of
        /// one branch and terminal with corx_enviado = 0, oldest corx_horainicio first. When limite
        /// is true, the paging clause from ClassC.QueryLimite for inicio and tamanio is appended
        /// after the ORDER BY; when it is false, every matching row is returned.
        /// </summary>
        public DataTable LeerAperturaCajonX(Int32 idsucursal, Int32 idterminal, Boolean limite, int inicio, int tamanio, String conexion)
        {
            var sqlSelect = "SELECT * ";
            sqlSelect += "FROM cortesx ";
            sqlSelect += "WHERE corx_enviado = 0 ";
            // Each piece added to the single-line string begins or ends with a space, so the
            // clauses stay apart once concatenated.
            sqlSelect += " AND corx_idsucursal = " + idsucursal.ToString();
            sqlSelect += " AND corx_idterminal = " + idterminal.ToString();
            // The space after ASC separates the ORDER BY from whatever QueryLimite appends. The
            // clause is added in Dbs.Sql form for "clocal" and "cnube" and in Dbs.MySql form for
            // "cnubemy".
            sqlSelect += " ORDER BY corx_horainicio ASC ";
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        sqlSelect += ClassC.QueryLimite(inicio, tamanio, Dbs.Sql);
                    }
                    break;

                case "cnubemy":
                    if (limite)
                    {
                        sqlSelect += ClassC.QueryLimite(inicio, tamanio, Dbs.MySql);
                    }
                    break;
            }
            return this.ClassC.LeerDataTable(sqlSelect, conexion);
        }
        /// <summary>
        /// Reads the drawer openings of one X cut, with no joins, from the connection named by
        /// conexion.
        /// </summary>
        public DataTable LeerAperturaCajonX(Int32 idsucursal, Int32 idterminal, int idcx, String conexion)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("SELECT * ");
            Sentencia.AppendLine("FROM cortesxaperturadecajon ");
            Sentencia.AppendLine("WHERE ");
            Sentencia.AppendFormat("ape_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND ape_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND ape_idcortex = {0};", idcx).AppendLine();
            return ClassC.LeerDataTable(Sentencia.ToString(), conexion);
        }
        #endregion
        #region ServicioLibreX
        /// <summary>
        /// Turns each free-service row of dt into an INSERT that keeps the row's own sl_id. It
        /// returns an empty string when the DatatableWhithRows check fails.
        /// </summary>
        public String InsertCxServicioLibre(DataTable dt)
        {
            if (!this.ClassAb.DatatableWhithRows(dt))
            {
                return String.Empty;
            }
            StringBuilder Sentencia = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                int idservicio = Convert.ToInt32(row["sl_id"]);
                int idsucursal = Convert.ToInt32(row["sl_idsucursal"]);
                int idterminal = Convert.ToInt32(row["sl_idterminal"]);
                int idcx = Convert.ToInt32(row["sl_idcortex"]);
                int idcz = Convert.ToInt32(row["sl_idcortez"]);
                int idusuario = Convert.ToInt32(row["sl_idusuario"]);
                int idformapago = Convert.ToInt32(row["sl_idformapago"]);
                DateTime fecha = Convert.ToDateTime(row["sl_fecha"]);
                int folio = Convert.ToInt32(row["sl_folio"]);
                int idmoneda = Convert.ToInt32(row["sl_idmoneda"]);
                Decimal tipocambio = Convert.ToDecimal(row["sl_tipocambio"]);
                Decimal importem1 = Convert.ToDecimal(row["sl_importem1"]);
                // sl_enviado is always written as 1, whatever the source row holds, while
                // sl_status is copied from the row.
                int enviado = 1;
                int status = Convert.ToInt32(row["sl_status"]);
                Sentencia.AppendLine(this.InsertCxServicioLibreBase(idservicio,idsucursal, idterminal, idcx, idcz, idusuario,
                    idformapago, fecha, folio, idmoneda, tipocambio, importem1, enviado, status));
            }
            return Sentencia.ToString();
        }
        public String InsertCortesXServicioLibre(int idsucursal, int idterminal, string recibos, DataTable dtCortes)
        {
            StringBuilder Sentencia = new StringBuilder();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Builds one INSERT for cortesxservicioslibres, with sl_id supplied by the caller.
        /// tipocambio and importem1 are written bare as Decimal values. fecha uses the same quoted
        /// yyyy-MM-dd HH:mm:ss text as the drawer openings.
        /// </summary>
        public string InsertCxServicioLibreBase(int idservicio, int idsucursal, int idterminal, int idcortex, int idcortez, int idusuario,
            int idformapago, DateTime fecha, int folio, int idmoneda, Decimal tipocambio, Decimal importem1, Int32 enviado, int statuss)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("INSERT cortesxservicioslibres (");
            Sentencia.AppendLine("sl_id, ");
            Sentencia.AppendLine("sl_idsucursal, ");
            Sentencia.AppendLine("sl_idterminal, ");
            Sentencia.AppendLine("sl_idcortex, ");
            Sentencia.AppendLine("sl_idcortez, ");
            Sentencia.AppendLine("sl_idusuario, ");
            Sentencia.AppendLine("sl_idformapago, ");
            Sentencia.AppendLine("sl_fecha, ");
            Sentencia.AppendLine("sl_folio, ");
            Sentencia.AppendLine("sl_idmoneda,");
            Sentencia.AppendLine("sl_tipocambio, ");
            Sentencia.AppendLine("sl_importem1,");
            Sentencia.AppendLine("sl_enviado,");
            Sentencia.AppendLine("sl_status");
            Sentencia.AppendLine(") VALUES (");
            Sentencia.AppendFormat("{0}, ", idservicio).AppendLine();
            Sentencia.AppendFormat("{0}, ", idsucursal).AppendLine();
            Sentencia.AppendFormat("{0}, ", idterminal).AppendLine();
            Sentencia.AppendFormat("{0}, ", idcortex).AppendLine();
            Sentencia.AppendFormat("{0}, ", idcortez).AppendLine();
            Sentencia.AppendFormat("{0}, ", idusuario).AppendLine();
            Sentencia.AppendFormat("{0},", idformapago).AppendLine();
            Sentencia.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            Sentencia.AppendFormat("{0},", folio).AppendLine();
            Sentencia.AppendFormat("{0},", idmoneda).AppendLine();
            Sentencia.AppendFormat("{0},", tipocambio).AppendLine();
            Sentencia.AppendFormat("{0},", importem1).AppendLine();
            Sentencia.AppendFormat("{0},", enviado).AppendLine();
            Sentencia.AppendFormat("{0}",statuss).AppendLine();
            Sentencia.AppendLine(");");
            return Sentencia.ToString();
        }
        /// <summary>
        /// Builds one UPDATE per row of dtCortes that sets sl_enviado to the given value for that
        /// row's branch, terminal and sl_idticket. The statements are joined with no line break,
        /// and each one ends in ";". There is no DatatableWhithRows check here: an empty table
        /// yields an empty string and a null one throws when Rows is read.
        /// </summary>
        public String UpdateCortesXServicioLibre(DataTable dtCortes, Int32 enviado)
        {
            StringBuilder Sentencia = new StringBuilder();
            foreach (DataRow row in dtCortes.Rows)
            {
                Int32 idsucursal = Convert.ToInt32(row["sl_idsucursal"]);
                Int32 idterminal = Convert.ToInt32(row["sl_idterminal"]);
                Int32 ticket = Convert.ToInt32(row["sl_idticket"]);
                Sentencia.Append("UPDATE cortesxservicioslibres SET ");
                Sentencia.AppendFormat("sl_enviado = {0} ", enviado);
                Sentencia.AppendFormat("WHERE sl_idsucursal = {0} ", idsucursal);
                Sentencia.AppendFormat("AND sl_idterminal = {0} ", idterminal);
                Sentencia.AppendFormat("AND sl_idticket = {0};", ticket);
            }
            return Sentencia.ToString();
        }
        /// <summary>
        /// This method leaves the row in place and marks it by setting sl_status to 0. It is the
        /// only method here that binds its values as SqlCommand parameters instead of formatting
        /// them into text. It runs at once through ClassC.EjecutarComandoLocal and returns that
        /// call's Boolean.
        /// </summary>
        public Boolean DeleteCxServicioLibreLocal(Int32 idsucursal, Int32 idterminal, Int32 idcx, Int32 idservicio)
        {
            SqlCommand Comando = new SqlCommand(
            "UPDATE cortesxservicioslibres SET " +
            "sl_status = 0 " +
            "WHERE sl_idsucursal = @sl_idsucursal " +
            "AND sl_idterminal = @sl_idterminal " +
            "AND sl_idcortex = @sl_idcortex " +
            "AND sl_id = @sl_id;"
            );
            Comando.Parameters.AddWithValue("@sl_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@sl_idterminal", idterminal);
            Comando.Parameters.AddWithValue("@sl_idcortex", idcx);
            Comando.Parameters.AddWithValue("@sl_id", idservicio);
            return ClassC.EjecutarComandoLocal(Comando);
        }
        /// <summary>
        /// Removes every free-service row of one X cut, including rows whose sl_status was set to
        /// 0.
        /// </summary>
        public String DeleteCxServicioLibre(Int32 idsucursal, Int32 idterminal, Int32 idcx)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("DELETE FROM cortesxservicioslibres ");
            Sentencia.AppendFormat("WHERE sl_idsucursal = {0} ", idsucursal).AppendLine();
            Sentencia.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            Sentencia.AppendFormat("AND sl_idcortex = {0};", idcx).AppendLine();
            return Sentencia.ToString();
        }
        /// <summary>
        /// Returns the next folio for an X cut: the highest sl_folio plus one, or 1 when the cut
        /// has no rows, because ISNULL turns the empty MAX into 0. For example, folios 1, 2 and 5
        /// give 6. The count is kept per sl_idcortex only, with no branch or terminal filter, and
        /// rows with sl_status 0 still count.
        /// </summary>
        public Int32 SiguienteFolioServicioLibre(Int32 idcortex)
        {
            StringBuilder Sentencia = new StringBuilder();
            Sentencia.AppendLine("SELECT ISNULL(MAX(sl_folio), 0) + 1 AS sl_folio ");
            Sentencia.AppendLine("FROM cortesxservicioslibres ");
            Sentencia.AppendFormat("WHERE sl_idcortex = {0};",idcortex);
            return ClassC.LeerIntLocal(Sentencia.ToString());
        }
        #endregion
    }
}
