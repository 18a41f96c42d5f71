/*
 * Builds SQL text that reads tickets for one branch and runs it through ClassC.LeerDataTableFgv,
 * filtering by date range, terminal, delivery route, seller, or X or Z cut. Each public DataTable
 * method reads claseTemporal.FacturaGlobalVersatilMotor on every call and picks a builder: Local
 * and Nube use builders that page with OFFSET/FETCH NEXT, while NubeMy and NubeMyLocal share a
 * MySQL builder that uses DATE() and LIMIT. Every builder follows the same order: a base SELECT
 * from a SelectBase* method, then WHERE on tic_idsucursal, then optional filters, then ORDER BY,
 * then optional paging. Numbers and dates are written straight into the text, and the search text
 * is only quote-escaped. LeerTicketsContarNubeBase returns text without running it.
 */
using System;
using System.Text;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        /// <summary>
        /// Returns the text of a count query on the Nube select base for one branch, optionally
        /// narrowed to a terminal and a search text. It has no date range, ORDER BY or paging, so
        /// the count covers every matching ticket of the branch. A null texto throws
        /// NullReferenceException at the Replace call, before any text is built.
        /// </summary>
        public string LeerTicketsContarNubeBase(int idsucursal, int idterminal, string texto)
        {
            // convirtiendo texto a numerico por si es un teremino de busqueda
            int idticket = ClassAb.Int32v0(texto);

            // escapando comillas del texto de busqueda
            string textoSql = texto.Replace("'", "''");

            // comenzando a construir el comando
            StringBuilder Comando = new StringBuilder();
            // The base text from SelectBaseNubeContar must end where a WHERE clause can follow,
            // because the next line starts one directly.
            Comando.AppendLine(SelectBaseNubeContar());
            // The branch filter is always present, and it is the only condition every later AND is
            // joined to.
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                // A zero or negative idterminal adds nothing here, so tickets from all terminals
                // of the branch are counted.
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // agregar terminos para busqueda de texto
            if (texto.Trim().Length > 0)
            {
                // The text filter is added only when texto holds something besides spaces. The
                // untrimmed text goes into LIKE, so leading or trailing spaces must match too.
                // idticket is written unquoted, as a number compared with tic_id.
                Comando.AppendFormat(@"AND (tic_id = {0} ", idticket).AppendLine();
                // tic_total is matched with LIKE, so the number is compared as text: searching 150
                // matches any total whose text contains those three digits.
                Comando.AppendFormat(@"OR tic_total LIKE '%{0}%' ", textoSql).AppendLine();
                // The closing parenthesis ends the group opened before tic_id. Without it, the ORs
                // would bind looser than the earlier ANDs and a name match could pull in tickets
                // from other branches or terminals.
                Comando.AppendFormat(@"OR cli_nombre LIKE '%{0}%') ", textoSql).AppendLine();
            }

            // comando
            return Comando.ToString();
        }

        /// <summary>
        /// Returns one page or all of the tickets of a branch within a date range, optionally
        /// narrowed by terminal and search text. It builds the text for the current engine and
        /// hands it to ClassC.LeerDataTableFgv. When limite is false, inicio and tamanio are
        /// ignored by every builder.
        /// </summary>
        public System.Data.DataTable LeerTicketsFgv(int idsucursal, int idterminal, string texto, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            
            // variables locales
            StringBuilder Comando = new StringBuilder();
            // The engine is read on each call rather than cached, so a change to
            // claseTemporal.FacturaGlobalVersatilMotor takes effect on the next query. A value
            // that matches none of the cases leaves Comando empty, so an empty string is passed
            // on.
            Fgv Motor = claseTemporal.FacturaGlobalVersatilMotor;

            // creando el comando
            switch (Motor)
            {
                // Local builds the same clauses as Nube. Only the base SELECT differs.
                case Fgv.Local:
                    Comando.AppendLine(LeerTicketsFgvLoc(
                        idsucursal, 
                        idterminal, 
                        texto,
                        fechainicio,
                        fechafin,
                        limite, 
                        inicio, 
                        tamanio));
                    break;

                case Fgv.Nube:
                    Comando.AppendLine(LeerTicketsFgvNube(
                        idsucursal,
                        idterminal,
                        texto,
                        fechainicio,
                        fechafin,
                        limite, 
                        inicio, 
                        tamanio));
                    break;

                case Fgv.NubeMy:
                // NubeMyLocal falls through to the same MySQL builder as NubeMy, so both produce
                // identical text.
                case Fgv.NubeMyLocal:
                    Comando.AppendLine(LeerTicketsFgvNubeMy(
                        idsucursal,
                        idterminal,
                        texto,
                        fechainicio,
                        fechafin,
                        limite,
                        inicio,
                        tamanio));
                    break;
            }

            // devolviendo el comando
            return ClassC.LeerDataTableFgv(Comando.ToString());
        }

        /// <summary>
        /// Builds the Local ticket query: branch, an inclusive day range, an optional terminal and
        /// search text, newest first, and optional OFFSET/FETCH paging. Unlike the count builder,
        /// the search here never compares tic_id.
        /// </summary>
        public string LeerTicketsFgvLoc(int idsucursal, int idterminal, string texto, 
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            // The base comes from SelectBaseLoc. Every *FgvLoc builder in this class starts from
            // it.
            Comando.AppendLine(SelectBaseLoc());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // Only the date part of fechainicio is kept, so the range starts at midnight of that
            // day whatever time the DateTime carries.
            Comando.AppendFormat(@"AND (tic_fecha BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            // The end bound is fechafin's day with 23:59:59 appended, so tickets stamped at any
            // whole second of the last day fall inside BETWEEN. A start and end on the same day
            // therefore return that single day.
            Comando.AppendFormat(@"AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // agregar terminos para busqueda de texto
            if (texto.Trim().Length > 0)
            {
                // Escaping happens inside the block, so blank text skips it. A null texto throws
                // on the Trim call just above.
                string textoSql = texto.Replace("'", "''");
                Comando.AppendFormat(@"AND (tic_total LIKE '%{0}%' ", textoSql).AppendLine();
                Comando.AppendFormat(@"OR cli_nombre LIKE '%{0}%') ", textoSql).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                // OFFSET/FETCH needs the ORDER BY written just before it. For example, inicio 40
                // and tamanio 20 skip 40 rows and return rows 41 to 60 of the newest-first list.
                Comando.AppendFormat(@"OFFSET {0} ROWS ", inicio).AppendLine();
                // The page text ends the statement with a semicolon. When limite is false, the
                // statement ends at the ORDER BY line without one.
                Comando.AppendFormat(@"FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Builds the same query as LeerTicketsFgvLoc, with identical filters, order and
        /// OFFSET/FETCH paging, but starts from SelectBaseNube.
        /// </summary>
        public string LeerTicketsFgvNube(int idsucursal, int idterminal, string texto, 
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            // Swapping this base is the only change from the Local builder, so the columns used
            // below must exist in this base too.
            Comando.AppendLine(SelectBaseNube());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND (tic_fecha BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            Comando.AppendFormat(@"AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // agregar terminos para busqueda de texto
            if (texto.Trim().Length > 0)
            {
                // As in the Local builder, only single quotes are doubled before the text goes
                // into the two LIKE patterns.
                string textoSql = texto.Replace("'", "''");
                Comando.AppendFormat(@"AND (tic_total LIKE '%{0}%' ", textoSql).AppendLine();
                Comando.AppendFormat(@"OR cli_nombre LIKE '%{0}%') ", textoSql).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                Comando.AppendFormat(@"OFFSET {0} ROWS ", inicio).AppendLine();
                Comando.AppendFormat(@"FETCH NEXT {0} ROWS ONLY ", tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Builds the MySQL form of the ticket query for both NubeMy engines. It uses DATE() for
        /// the range, escapes backslashes as well as quotes, and pages with LIMIT.
        /// </summary>
        public string LeerTicketsFgvNubeMy(int idsucursal, int idterminal, string texto,
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseNubeMy());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // DATE(tic_fecha) drops the time of day, so comparing whole days with >= and <=
            // includes every moment of both end days without a 23:59:59 suffix.
            Comando.AppendFormat(@"AND (DATE(tic_fecha) >= '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            Comando.AppendFormat(@"AND DATE(tic_fecha) <= '{0}') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // agregar terminos para busqueda de texto
            if (texto.Trim().Length > 0)
            {
                // MySQL reads a backslash inside a string literal as an escape, so backslashes are
                // doubled along with quotes: a\b'c becomes a\\b''c.
                string textoSql = texto.Replace("\\", "\\\\").Replace("'", "''");
                Comando.AppendFormat(@"AND (tic_total LIKE '%{0}%' ", textoSql).AppendLine();
                Comando.AppendFormat(@"OR cli_nombre LIKE '%{0}%') ", textoSql).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                // MySQL LIMIT takes the offset first and the count second. inicio 40 and tamanio
                // 20 give LIMIT 40,20, which returns rows 41 to 60.
                Comando.AppendFormat(@"LIMIT {0},{1};", inicio, tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Returns tickets of a branch in a date range, optionally narrowed to one terminal and one
        /// delivery route, using the builder that matches the current engine. The paging arguments
        /// pass through unchanged.
        /// </summary>
        public System.Data.DataTable LeerTicketsDeRutaFgv(int idsucursal, int idterminal, int idruta, 
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            // variables locales
            StringBuilder Comando = new StringBuilder();
            // Same engine switch as LeerTicketsFgv. An unmatched value sends an empty command.
            Fgv Motor = claseTemporal.FacturaGlobalVersatilMotor;

            // creando el comando
            switch (Motor)
            {
                case Fgv.Local:
                    Comando.AppendLine(LeerTicketsDeRutaFgvLoc(
                        idsucursal,
                        idterminal,
                        idruta,
                        fechainicio,
                        fechafin,
                        limite,
                        inicio,
                        tamanio));
                    break;

                case Fgv.Nube:
                    Comando.AppendLine(LeerTicketsDeRutaFgvNube(
                        idsucursal,
                        idterminal,
                        idruta,
                        fechainicio,
                        fechafin,
                        limite,
                        inicio,
                        tamanio));
                    break;

                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    Comando.AppendLine(LeerTicketsDeRutaFgvNubeMy(
                        idsucursal,
                        idterminal,
                        idruta,
                        fechainicio,
                        fechafin,
                        limite,
                        inicio,
                        tamanio));
                    break;
            }

            // devolviendo el comando
            return ClassC.LeerDataTableFgv(Comando.ToString());
        }

        /// <summary>
        /// Builds the Local route query. It has no text search; a zero idterminal or idruta leaves
        /// that filter out, so passing both as zero lists every ticket of the branch in the range.
        /// </summary>
        public string LeerTicketsDeRutaFgvLoc(int idsucursal, int idterminal, int idruta, 
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseLoc());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // The day range is built as in LeerTicketsFgvLoc: from midnight of fechainicio through
            // 23:59:59 of fechafin.
            Comando.AppendFormat(@"AND (tic_fecha BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            Comando.AppendFormat(@"AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            // Only a positive idruta filters on tic_idrutaentrega. Zero or negative means any
            // route, including tickets with no route.
            if (idruta > 0)
            {
                Comando.AppendFormat(@"AND tic_idrutaentrega = {0} ", idruta).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                // Paging again relies on the ORDER BY tic_fecha DESC written before it.
                Comando.AppendFormat(@"OFFSET {0} ROWS ", inicio).AppendLine();
                Comando.AppendFormat(@"FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Same route query as the Local form, built on SelectBaseNube.
        /// </summary>
        public string LeerTicketsDeRutaFgvNube(int idsucursal, int idterminal, int idruta, 
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            // Only this base differs from LeerTicketsDeRutaFgvLoc. The filters, order and paging
            // are identical.
            Comando.AppendLine(SelectBaseNube());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND (tic_fecha BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            Comando.AppendFormat(@"AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            // As in the Local form, a route filter is added only for a positive id.
            if (idruta > 0)
            {
                Comando.AppendFormat(@"AND tic_idrutaentrega = {0} ", idruta).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                Comando.AppendFormat(@"OFFSET {0} ROWS ", inicio).AppendLine();
                Comando.AppendFormat(@"FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// MySQL form of the route query, with whole-day DATE() bounds and LIMIT paging.
        /// </summary>
        public string LeerTicketsDeRutaFgvNubeMy(int idsucursal, int idterminal, int idruta,
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            // Starts from SelectBaseNubeMy, shared with every other MySQL builder here.
            Comando.AppendLine(SelectBaseNubeMy());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND (DATE(tic_fecha) >= '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            Comando.AppendFormat(@"AND DATE(tic_fecha) <= '{0}') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            // Route filter rule matches the other two engines: only positive ids narrow the
            // result.
            if (idruta > 0)
            {
                Comando.AppendFormat(@"AND tic_idrutaentrega = {0} ", idruta).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                // LIMIT offset,count: inicio 0 and tamanio 50 return the first 50 newest tickets.
                Comando.AppendFormat(@"LIMIT {0},{1};", inicio, tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Returns every ticket of one seller in a branch and date range for the current engine.
        /// There is no paging, so the whole range comes back in one table.
        /// </summary>
        public System.Data.DataTable LeerTicketsVendedorFgv(int idsucursal, int idterminal, int idvendedor,
            DateTime fechainicio, DateTime fechafin)
        {
            // variables locales
            StringBuilder Comando = new StringBuilder();
            // Engine selection matches the other dispatchers, with NubeMyLocal sharing the MySQL
            // builder.
            Fgv Motor = claseTemporal.FacturaGlobalVersatilMotor;

            // creando el comando
            switch (Motor)
            {
                case Fgv.Local:
                    Comando.AppendLine(LeerTicketsVendedorFgvLoc(
                        idsucursal, 
                        idterminal,
                        idvendedor,
                        fechainicio,
                        fechafin));
                    break;

                case Fgv.Nube:
                    Comando.AppendLine(LeerTicketsVendedorFgvNube(
                        idsucursal, 
                        idterminal,
                        idvendedor,
                        fechainicio,
                        fechafin));
                    break;

                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    Comando.AppendLine(LeerTicketsVendedorFgvNubeMy(
                        idsucursal,
                        idterminal,
                        idvendedor,
                        fechainicio,
                        fechafin));
                    break;
            }

            // devolviendo el comando
            return ClassC.LeerDataTableFgv(Comando.ToString());
        }

        /// <summary>
        /// Builds the Local seller query. The terminal filter is optional, but the seller filter is
        /// not.
        /// </summary>
        public string LeerTicketsVendedorFgvLoc(int idsucursal, int idterminal, int idvendedor,
            DateTime fechainicio, DateTime fechafin)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseLoc());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // Day range as in the other Local builders: midnight of fechainicio to 23:59:59 of
            // fechafin.
            Comando.AppendFormat(@"AND (tic_fecha BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            Comando.AppendFormat(@"AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            // tic_idvendedor is filtered even when idvendedor is zero, unlike the terminal filter,
            // so a zero id matches only tickets stored with seller 0.
            Comando.AppendFormat(@"AND tic_idvendedor = {0} ", idvendedor).AppendLine();

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC;");

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Same seller query on the Nube base, with no paging and the same mandatory seller filter.
        /// </summary>
        public string LeerTicketsVendedorFgvNube(int idsucursal, int idterminal, int idvendedor,
            DateTime fechainicio, DateTime fechafin)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseNube());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND (tic_fecha BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            Comando.AppendFormat(@"AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            // Written without a positive check, exactly as in the Local form.
            Comando.AppendFormat(@"AND tic_idvendedor = {0} ", idvendedor).AppendLine();

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC;");

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// MySQL seller query with whole-day DATE() bounds. The statement ends after ORDER BY
        /// because there is no LIMIT.
        /// </summary>
        public string LeerTicketsVendedorFgvNubeMy(int idsucursal, int idterminal, int idvendedor,
            DateTime fechainicio, DateTime fechafin)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseNubeMy());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND (DATE(tic_fecha) >= '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
            Comando.AppendFormat(@"AND DATE(tic_fecha) <= '{0}') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            // The seller filter is always present here too.
            Comando.AppendFormat(@"AND tic_idvendedor = {0} ", idvendedor).AppendLine();

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_fecha DESC;");

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Reads ticr_idformapago from the first row returned by the query text from
        /// LeerCantidadRecibidaMayorBase, or 0 when there is no row. The Dbs argument picks the
        /// dialect of that text.
        /// </summary>
        public int LeerIdCantRecibidaMayorFgv(int idsucursal, int idterminal, int idrecibo)
        {
            // variables locales
            System.Data.DataTable Datos = new System.Data.DataTable();
            // Unlike the other dispatchers, this switch groups Nube with Local, because both take
            // the same Dbs.Sql text.
            Fgv MotorFacturaGlobal = claseTemporal.FacturaGlobalVersatilMotor;

            // analizando el motor
            switch (MotorFacturaGlobal)
            {
                case Fgv.Nube:
                case Fgv.Local:
                    // Both branches pass the same three ids and differ only in the Dbs value given
                    // to the shared text builder.
                    string ComandoSql = LeerCantidadRecibidaMayorBase(
                        idsucursal, 
                        idterminal, 
                        idrecibo,
                        Dbs.Sql);
                    Datos = ClassC.LeerDataTableFgv(ComandoSql);
                    break;

                // Both MySQL engines request Dbs.MySql text.
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    string ComandoMySql = LeerCantidadRecibidaMayorBase(
                        idsucursal,
                        idterminal,
                        idrecibo,
                        Dbs.MySql);
                    Datos = ClassC.LeerDataTableFgv(ComandoMySql);
                    break;
            }

            // validando
            if (!ClassAb.DatatableWhithRows(Datos))
            {
                // When the check reports no rows, 0 is returned instead of indexing Rows[0]. An
                // engine that matches no case leaves Datos as the empty table created above. A
                // DBNull in ticr_idformapago would still make Convert.ToInt32 throw.
                return 0;
            }

            // devolviendo el resultado
            return Convert.ToInt32(Datos.Rows[0]["ticr_idformapago"]);
        }

        /// <summary>
        /// Returns the tickets belonging to one X cut of a branch, optionally for one terminal and
        /// paged, from the current engine's builder. There is no date range; the cut id alone
        /// bounds the set.
        /// </summary>
        public System.Data.DataTable LeerTicketsCorteXFgv(int idsucursal, int idterminal, int idcortex, bool limite, int inicio, int tamanio)
        {
            // variables locales
            StringBuilder Comando = new StringBuilder();
            Fgv Motor = claseTemporal.FacturaGlobalVersatilMotor;

            // creando el comando
            switch (Motor)
            {
                case Fgv.Local:
                    Comando.AppendLine(LeerTicketsCorteXFgvLoc(
                        idsucursal,
                        idterminal,
                        idcortex,
                        limite,
                        inicio,
                        tamanio));
                    break;

                case Fgv.Nube:
                    Comando.AppendLine(LeerTicketsCorteXFgvNube(
                        idsucursal,
                        idterminal,
                        idcortex,
                        limite,
                        inicio,
                        tamanio));
                    break;

                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    Comando.AppendLine(LeerTicketsCorteXFgvNubeMy(
                        idsucursal,
                        idterminal,
                        idcortex,
                        limite,
                        inicio,
                        tamanio));
                    break;
            }

            // devolviendo el comando
            return ClassC.LeerDataTableFgv(Comando.ToString());
        }

        /// <summary>
        /// Builds the Local X-cut query. It orders by tic_id DESC rather than by date, so paging
        /// follows ticket number, newest id first.
        /// </summary>
        public string LeerTicketsCorteXFgvLoc(int idsucursal, int idterminal, int idcortex, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseLoc());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // The cut filter is always added, so a zero idcortex returns only tickets whose
            // tic_idcortex is 0.
            Comando.AppendFormat(@"AND tic_idcortex = {0} ", idcortex).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_id DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                // OFFSET here depends on the ORDER BY tic_id DESC line just above.
                Comando.AppendFormat(@"OFFSET {0} ROWS ", inicio).AppendLine();
                Comando.AppendFormat(@"FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Same X-cut query on the Nube base, with identical filters and order.
        /// </summary>
        public string LeerTicketsCorteXFgvNube(int idsucursal, int idterminal, int idcortex, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            // The base SELECT is the only difference from LeerTicketsCorteXFgvLoc.
            Comando.AppendLine(SelectBaseNube());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND tic_idcortex = {0} ", idcortex).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_id DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                Comando.AppendFormat(@"OFFSET {0} ROWS ", inicio).AppendLine();
                Comando.AppendFormat(@"FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// MySQL X-cut query, paged with LIMIT instead of OFFSET/FETCH.
        /// </summary>
        public string LeerTicketsCorteXFgvNubeMy(int idsucursal, int idterminal, int idcortex, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseNubeMy());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND tic_idcortex = {0} ", idcortex).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_id DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                // inicio 20 and tamanio 10 give LIMIT 20,10: the 21st to 30th tickets by
                // descending id.
                Comando.AppendFormat(@"LIMIT {0},{1};", inicio, tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Returns the tickets of one Z cut, built the same way as the X-cut query but filtering on
        /// tic_idcortez.
        /// </summary>
        public System.Data.DataTable LeerTicketsCorteZFgv(int idsucursal, int idterminal, int idcortez, bool limite, int inicio, int tamanio)
        {
            // variables locales
            StringBuilder Comando = new StringBuilder();
            Fgv Motor = claseTemporal.FacturaGlobalVersatilMotor;

            // creando el comando
            switch (Motor)
            {
                case Fgv.Local:
                    Comando.AppendLine(LeerTicketsCorteZFgvLoc(
                        idsucursal,
                        idterminal,
                        idcortez,
                        limite,
                        inicio,
                        tamanio));
                    break;

                case Fgv.Nube:
                    Comando.AppendLine(LeerTicketsCorteZFgvNube(
                        idsucursal,
                        idterminal,
                        idcortez,
                        limite,
                        inicio,
                        tamanio));
                    break;

                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    Comando.AppendLine(LeerTicketsCorteZFgvNubeMy(
                        idsucursal,
                        idterminal,
                        idcortez,
                        limite,
                        inicio,
                        tamanio));
                    break;
            }

            // devolviendo el comando
            return ClassC.LeerDataTableFgv(Comando.ToString());
        }

        /// <summary>
        /// Local Z-cut builder: branch and cut are always filtered, the terminal only when
        /// positive, ordered by tic_id DESC.
        /// </summary>
        public string LeerTicketsCorteZFgvLoc(int idsucursal, int idterminal, int idcortez, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseLoc());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // A Z cut is matched only through tic_idcortez; the X-cut column is not consulted.
            Comando.AppendFormat(@"AND tic_idcortez = {0} ", idcortez).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_id DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                // Paging counts rows of the id-descending order, so page 0 holds the highest
                // ticket ids of the cut.
                Comando.AppendFormat(@"OFFSET {0} ROWS ", inicio).AppendLine();
                Comando.AppendFormat(@"FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Nube form of the Z-cut query, differing from the Local one only in its base.
        /// </summary>
        public string LeerTicketsCorteZFgvNube(int idsucursal, int idterminal, int idcortez, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseNube());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // Same mandatory cut filter as the Local form.
            Comando.AppendFormat(@"AND tic_idcortez = {0} ", idcortez).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_id DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                Comando.AppendFormat(@"OFFSET {0} ROWS ", inicio).AppendLine();
                Comando.AppendFormat(@"FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// MySQL Z-cut query with LIMIT paging.
        /// </summary>
        public string LeerTicketsCorteZFgvNubeMy(int idsucursal, int idterminal, int idcortez, bool limite, int inicio, int tamanio)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseNubeMy());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND tic_idcortez = {0} ", idcortez).AppendLine();

            // anadiendo el id del terminal si y solo si es valido
            if (idterminal > 0)
            {
                Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            // final del comnado
            Comando.AppendLine(@"ORDER BY tic_id DESC ");

            // limitando el numero de resultado si es que el valor es verdadero
            if (limite)
            {
                // Offset first, then count, as in every LIMIT clause in this class.
                Comando.AppendFormat(@"LIMIT {0},{1};", inicio, tamanio).AppendLine();
            }

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Returns all tickets of one branch, terminal and Z cut in ascending order, with no
        /// paging, using the current engine's builder.
        /// </summary>
        public System.Data.DataTable LeerTicketsParaGlobalTodosFgv(int idsucursal, int idterminal, int idcortez)
        {
            // variables locales
            StringBuilder Comando = new StringBuilder();
            // Same engine dispatch as the other methods. An unmatched engine sends an empty
            // command.
            Fgv Motor = claseTemporal.FacturaGlobalVersatilMotor;

            // creando el comando
            switch (Motor)
            {
                case Fgv.Local:
                    Comando.AppendLine(LeerTicketsParaGlobalTodosFgvLoc(
                        idsucursal,
                        idterminal,
                        idcortez
                        ));
                    break;

                case Fgv.Nube:
                    Comando.AppendLine(LeerTicketsParaGlobalTodosFgvNube(
                        idsucursal,
                        idterminal,
                        idcortez
                        ));
                    break;

                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    Comando.AppendLine(LeerTicketsParaGlobalTodosFgvNubeMy(
                        idsucursal,
                        idterminal,
                        idcortez
                        ));
                    break;
            }

            // devolviendo el comando
            return ClassC.LeerDataTableFgv(Comando.ToString());
        }

        /// <summary>
        /// Builds the Local query for every ticket of one Z cut on a terminal. Unlike the other
        /// builders, the terminal filter is always written, so an idterminal of 0 matches only
        /// tickets stored with terminal 0.
        /// </summary>
        public string LeerTicketsParaGlobalTodosFgvLoc(int idsucursal, int idterminal, int idcortez)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseLoc());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // No positive check guards this line: the terminal is part of the required key
            // together with branch and cut.
            Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            Comando.AppendFormat(@"AND tic_idcortez = {0} ", idcortez).AppendLine();

            // final
            Comando.AppendLine(@"ORDER BY ");
            // The WHERE fixes both branch and terminal to single values, so this three-column
            // order effectively sorts by tic_id ascending, oldest ticket first.
            Comando.AppendLine(@"tic_idsucursal ASC, ");
            Comando.AppendLine(@"tic_idterminal ASC, ");
            Comando.AppendLine(@"tic_id ASC;");

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// Nube form of the all-tickets Z-cut query, with the same mandatory terminal filter and
        /// ascending order.
        /// </summary>
        public string LeerTicketsParaGlobalTodosFgvNube(int idsucursal, int idterminal, int idcortez)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseNube());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            Comando.AppendFormat(@"AND tic_idcortez = {0} ", idcortez).AppendLine();

            // final
            Comando.AppendLine(@"ORDER BY ");
            // With branch and terminal fixed by the WHERE, only the final tic_id ASC key changes
            // the order.
            Comando.AppendLine(@"tic_idsucursal ASC, ");
            Comando.AppendLine(@"tic_idterminal ASC, ");
            Comando.AppendLine(@"tic_id ASC;");

            // devolviendo el comando
            return Comando.ToString();
        }

        /// <summary>
        /// MySQL form of the same query. It needs no DATE() or LIMIT, so its text matches the other
        /// two except for the base SELECT.
        /// </summary>
        public string LeerTicketsParaGlobalTodosFgvNubeMy(int idsucursal, int idterminal, int idcortez)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(SelectBaseNubeMy());
            Comando.AppendFormat(@"WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            Comando.AppendFormat(@"AND tic_idterminal = {0} ", idterminal).AppendLine();
            Comando.AppendFormat(@"AND tic_idcortez = {0} ", idcortez).AppendLine();

            // final
            Comando.AppendLine(@"ORDER BY ");
            // The same ascending three-key order as the Local and Nube builders, so all three
            // engines return the cut's tickets in the same order.
            Comando.AppendLine(@"tic_idsucursal ASC, ");
            Comando.AppendLine(@"tic_idterminal ASC, ");
            Comando.AppendLine(@"tic_id ASC;");

            // devolviendo el comando
            return Comando.ToString();
        }
    }
}
