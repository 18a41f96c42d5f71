/*
 * Builds SQL for the compras purchase table and its related tables (detail lines, lots, taxes,
 * prices, payment history and returns) and runs it through the one claseConexion instance held in
 * ClassC. Reads are assembled as plain text: integers and dates are appended with ToString, free
 * text goes through EscaparTexto, and comma-separated id lists go through ListaIds. Writes use
 * SqlCommand objects whose values travel as parameters. Apart from ClassC the class keeps no
 * state. Two methods only return DECLARE/SET text for a caller to embed in a larger batch, and
 * several readers compute a next id as MAX plus one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Each method apart from the two that return SQL fragments makes a single call to ClassC and
    /// returns its result, in a few cases adjusted or turned into a bool.
    /// </summary>
    public class clasePorPagarNube
    {
        /// <summary>
        /// Each clasePorPagarNube creates its own claseConexion, and every query and command of
        /// that instance goes through it.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public clasePorPagarNube()
        {

        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the '...' literal it is
        /// concatenated into; for example, a'b becomes a''b. A null input comes back as null, and
        /// concatenating null in C# adds nothing, so callers then embed an empty string between the
        /// quotes.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Normalizes a comma-separated id list for an IN (...) clause by parsing every entry as a
        /// long and writing it back in invariant form. Example: " 3, 007,,-5 " splits into " 3", "
        /// 007", an empty entry and "-5 "; the empty entry is dropped and the result is "3,7,-5".
        /// Null gives an empty string. An entry that is not an integer makes long.Parse throw
        /// FormatException, and one outside the long range throws OverflowException, so no partial
        /// list is ever returned.
        /// </summary>
        private static string ListaIds(string ids)
        {
            if (ids == null)
            {
                return String.Empty;
            }
            // RemoveEmptyEntries drops only truly empty entries, such as the one between ",,". A
            // blank entry like " " survives, trims to an empty string and makes long.Parse throw.
            string[] partes = ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < partes.Length; i++)
            {
                // NumberStyles.Integer accepts a leading sign, so "-5" passes, while decimals or
                // group separators such as "1,5" or "1.0" do not.
                partes[i] = long.Parse(partes[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return String.Join(",", partes);
        }

        /// <summary>
        /// Sets the overdue flag and day count for the one purchase whose cxp_id equals IdCompra. A
        /// non-matching id updates no row, and the result is whatever EjecutarComandoNube reports.
        /// </summary>
        public bool UpdateVencidos(long IdCompra, int Vencido, int Dias)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE compras SET " +
                "cxp_vencido = @cxp_vencido, " +
                "cxp_diasvencidos = @cxp_diasvencidos " +
                "WHERE cxp_id = @cxp_id"
            );
            Comando.Parameters.AddWithValue("@cxp_id", IdCompra);
            Comando.Parameters.AddWithValue("@cxp_vencido", Vencido);
            Comando.Parameters.AddWithValue("@cxp_diasvencidos", Dias);
            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Returns the next purchase id as the current highest cxp_id plus one. ISNULL turns the
        /// MAX of an empty table into 0, so the first id is 1; a table whose top id is 41 yields
        /// 42.
        /// </summary>
        public int LeerSiguienteCompra()
        {
            String Consulta = "SELECT ISNULL(MAX(cxp_id), 0) + 1 AS cxp_id FROM compras";
            return ClassC.LeerIntNube(Consulta);
        }

        /// <summary>
        /// Reads one purchase header by id together with the provider, branch, warehouse, employee
        /// and currency names. Because all five joins are INNER, a purchase lacking a matching row
        /// in any of those tables is not returned and the query gives no rows.
        /// </summary>
        public DataTable LeerCompras(int idcompra)
        {
            string Consulta = "SELECT ";
            Consulta += "cxp_id, ";
            Consulta += "cxp_serie, ";
            Consulta += "cxp_folio, ";
            Consulta += "cxp_idproveedor, ";
            Consulta += "cxp_idsucursal, ";
            Consulta += "cxp_sucursalesprecio, ";
            Consulta += "cxp_idalmacen, ";
            Consulta += "cxp_idusuario, ";
            Consulta += "cxp_idpedido, ";
            Consulta += "cxp_idajuste, ";
            Consulta += "cxp_fecha, ";
            Consulta += "cxp_fechainventariada, ";
            Consulta += "cxp_fechavencimiento, ";
            Consulta += "cxp_vencido, ";
            Consulta += "cxp_diasvencidos, ";
            Consulta += "cxp_credito, ";
            Consulta += "cxp_subtotal, ";
            Consulta += "cxp_descuento, ";
            Consulta += "cxp_iva, ";
            Consulta += "cxp_impuestos, ";
            Consulta += "cxp_totalcargos, ";
            Consulta += "cxp_abonos, ";
            Consulta += "cxp_saldo, ";
            Consulta += "cxp_totalpromo, ";
            Consulta += "cxp_totalbonificacion, ";
            Consulta += "cxp_totalamortizacion, ";
            Consulta += "cxp_idmoneda, ";
            Consulta += "cxp_tipocambio, ";
            Consulta += "cxp_descuento1, ";
            Consulta += "cxp_motivodesc1, ";
            Consulta += "cxp_descuento2, ";
            Consulta += "cxp_motivodesc2, ";
            Consulta += "cxp_descuentoatotal, ";
            Consulta += "cxp_observaciones, ";
            Consulta += "cxp_actualizarprecio, ";
            Consulta += "cxp_inventariado, ";
            Consulta += "cxp_tipocompra, ";
            Consulta += "cxp_esfactura, ";
            Consulta += "cxp_idiva, ";
            Consulta += "prov_nombre, ";
            Consulta += "suc_nombreinterno, ";
            Consulta += "alm_nombre, ";
            Consulta += "empl_nombre, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM compras ";
            Consulta += "INNER JOIN proveedores ";
            Consulta += "ON cxp_idproveedor = prov_id ";
            Consulta += "INNER JOIN sucursales ";
            Consulta += "ON cxp_idsucursal = suc_id ";
            Consulta += "INNER JOIN almacenes ";
            Consulta += "ON cxp_idalmacen = alm_id ";
            Consulta += "INNER JOIN empleados ";
            Consulta += "ON cxp_idusuario = empl_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON cxp_idmoneda = mon_id ";
            Consulta += "WHERE cxp_id = " + idcompra.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Builds the filtered, sorted and optionally paged purchase list. Each string argument
        /// selects a clause by exact match, and a value not listed in a switch adds nothing.
        /// idsproveedores and buscartxt must be non-null because their Length is read; an empty
        /// value skips that filter.
        /// </summary>
        public DataTable LeerPorCobrar(
            string idsproveedores,
            string idssucursales,
            string buscartxt,
            bool fechavencimiento,
            string mesdiarango,
            int anio,
            int mes,
            DateTime fechainicio,
            DateTime fechafin,
            string filtrarpor,
            int idmoneda,
            string ordenarpor,
            string modoordenarpor,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            string Consulta = "SELECT ";
            Consulta += "cxp_id, ";
            Consulta += "cxp_serie, ";
            Consulta += "cxp_folio, ";
            Consulta += "cxp_idproveedor, ";
            Consulta += "cxp_idsucursal, ";
            Consulta += "cxp_sucursalesprecio, ";
            Consulta += "cxp_idalmacen, ";
            Consulta += "cxp_idusuario, ";
            Consulta += "cxp_idpedido, ";
            Consulta += "cxp_idajuste, ";
            Consulta += "cxp_fecha, ";
            Consulta += "cxp_fechainventariada, ";
            Consulta += "cxp_fechavencimiento, ";
            Consulta += "cxp_vencido, ";
            Consulta += "cxp_diasvencidos, ";
            Consulta += "cxp_credito, ";
            Consulta += "cxp_subtotal, ";
            Consulta += "cxp_descuento, ";
            Consulta += "cxp_iva, ";
            Consulta += "cxp_impuestos, ";
            Consulta += "cxp_totalcargos, ";
            Consulta += "cxp_abonos, ";
            Consulta += "cxp_saldo, ";
            Consulta += "cxp_idmoneda, ";
            Consulta += "cxp_tipocambio, ";
            Consulta += "cxp_descuento1, ";
            Consulta += "cxp_motivodesc1, ";
            Consulta += "cxp_descuento2, ";
            Consulta += "cxp_motivodesc2, ";
            Consulta += "cxp_descuentoatotal, ";
            Consulta += "cxp_observaciones, ";
            Consulta += "cxp_actualizarprecio, ";
            Consulta += "cxp_inventariado, ";
            Consulta += "cxp_tipocompra, ";
            Consulta += "cxp_esfactura, ";
            Consulta += "prov_nombre, ";
            Consulta += "suc_nombreinterno, ";
            Consulta += "alm_nombre, ";
            Consulta += "empl_nombre, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM compras ";
            Consulta += "INNER JOIN proveedores ";
            Consulta += "ON cxp_idproveedor = prov_id ";
            Consulta += "INNER JOIN sucursales ";
            Consulta += "ON cxp_idsucursal = suc_id ";
            Consulta += "INNER JOIN almacenes ";
            Consulta += "ON cxp_idalmacen = alm_id ";
            Consulta += "INNER JOIN empleados ";
            Consulta += "ON cxp_idusuario = empl_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON cxp_idmoneda = mon_id ";
            // The branch list is applied on every call and passes through ListaIds, so
            // idssucursales needs at least one id to give the IN list a member.
            Consulta += " WHERE cxp_idsucursal IN(" + ListaIds(idssucursales) + ") ";
            // "mes" filters by year and, when mes is above 0, by month, so mes 0 means the whole
            // year. fechavencimiento switches every date test from cxp_fecha to
            // cxp_fechavencimiento. Any other mesdiarango adds no date condition.
            switch(mesdiarango)
            {
                case "mes":
                    if(fechavencimiento)
                    {
                        Consulta += " AND YEAR(cxp_fechavencimiento) = " + anio.ToString();
                        if(mes > 0)
                        {
                            Consulta += " AND MONTH(cxp_fechavencimiento) = " + mes.ToString();
                        }
                    }
                    else
                    {
                        Consulta += " AND YEAR(cxp_fecha) = " + anio.ToString();
                        if (mes > 0)
                        {
                            Consulta += " AND MONTH(cxp_fecha) = " + mes.ToString();
                        }
                    }
                break;
                // "dia" strips the time with CONVERT(DATE, ...), so every row from fechainicio's
                // day matches regardless of its time.
                case "dia":
                    if(fechavencimiento)
                    {
                        Consulta += " AND CONVERT(DATE, cxp_fechavencimiento) = '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                    }
                    else
                    {
                        Consulta += " AND CONVERT(DATE, cxp_fecha) = '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                    }
                break;
                // "rango" runs from midnight of fechainicio to 23:59:59 of fechafin, so the end
                // day counts in full and fechafin's own time of day is ignored. Example: a range
                // from the 1st to the 10th includes a row stamped on the 10th at 18:00.
                case "rango":
                    if (fechavencimiento)
                    {
                        Consulta += " AND (cxp_fechavencimiento BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                        Consulta += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59') ";
                    }
                    else
                    {
                        Consulta += " AND (cxp_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                        Consulta += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59') ";
                    }
                break;
            }
            switch(filtrarpor)
            {
                case "CON SALDO":
                    Consulta += " AND cxp_saldo > 0 ";
                break;
                case "PAGADO":
                    Consulta += " AND cxp_saldo = 0 ";
                break;
                case "VENCIDO":
                    Consulta += " AND cxp_vencido = 1 ";
                break;
                case "TODO":
                break;
            }
            // An empty provider list skips the provider filter; a non-empty one goes through
            // ListaIds, with the same parsing rules as the branch list.
            if(idsproveedores.Length > 0)
            {
                Consulta += " AND cxp_idproveedor IN(" + ListaIds(idsproveedores) + ") ";
            }
            // An idmoneda of 0 or below keeps every currency.
            if(idmoneda > 0)
            {
                Consulta += " AND cxp_idmoneda = " + idmoneda.ToString();
            }
            // The folio test is a prefix match (text then %), while the provider name may contain
            // the text anywhere. Both copies of the text are quote-escaped.
            if(buscartxt.Length > 0)
            {
                Consulta += " AND (cxp_folio LIKE '" + EscaparTexto(buscartxt) + "%' ";
                Consulta += " OR prov_nombre LIKE '%" + EscaparTexto(buscartxt) + "%') ";
            }
            // A value outside these six adds no ORDER BY at all.
            switch(ordenarpor)
            {
                case "FOLIO":
                    Consulta += " ORDER BY cxp_id ";
                break;
                case "PROVEEDOR":
                    Consulta += " ORDER BY prov_nombre ";
                break;
                case "FECHA DOCUMENTO":
                    Consulta += " ORDER BY cxp_fecha ";
                break;
                case "FECHA VENCIMIENTO":
                    Consulta += " ORDER BY cxp_fechavencimiento ";
                break;
                case "TOTAL":
                    Consulta += " ORDER BY cxp_totalcargos ";
                break;
                case "SALDO":
                    Consulta += " ORDER BY cxp_saldo ";
                break;
            }
            // Appends only the direction keyword, so it attaches to the column chosen just above
            // and depends on ordenarpor having matched one of its cases.
            switch(modoordenarpor)
            {
                case "ASCENDENTE":
                    Consulta += " ASC ";
                break;
                case "DESCENDENTE":
                    Consulta += " DESC ";
                break;
            }
            // OFFSET skips inicio rows and FETCH returns up to tamanio; for example, inicio 40 and
            // tamanio 20 give rows 41 to 60 of the sorted result. SQL Server accepts OFFSET only
            // after an ORDER BY, so paging also needs a recognized ordenarpor.
            if(limite)
            {
                Consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                Consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns every column of each purchase whose balance is above zero, with no joins and no
        /// ordering.
        /// </summary>
        public DataTable LeerComprasConSaldo()
        {
            string Consulta = "SELECT * ";
            Consulta += "FROM compras ";
            Consulta += "WHERE cxp_saldo > 0";
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// With no WHERE clause, sets the overdue flag and day count to 0 on every row of compras
        /// at once.
        /// </summary>
        public bool ResetVencidos()
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE compras SET " +
                "cxp_vencido = 0, " +
                "cxp_diasvencidos = 0"
            );
            return ClassC.EjecutarComandoNube(Comando);
        }


        /// <summary>
        /// Lists purchases for a year, optionally narrowed to a month and a search text, one row
        /// per detail line of comprasdetalle.
        /// </summary>
        public DataTable LeerCompra(int Anio, int Mes, string letra)
        {
            String Consulta = "SELECT ";
            Consulta += "cxp_id, ";
            Consulta += "cxp_serie, ";
            Consulta += "cxp_folio, ";
            Consulta += "cxp_idproveedor, ";
            Consulta += "cxp_idpedido, ";
            Consulta += "cxp_idajuste, ";
            Consulta += "cxp_fecha, ";
            Consulta += "cxp_fechavencimiento, ";
            Consulta += "cxp_subtotal, ";
            Consulta += "cxp_iva, ";
            Consulta += "cxp_impuestos, ";
            Consulta += "cxp_totalcargos, ";
            Consulta += "cxp_saldo, ";
            Consulta += "cxp_esfactura, ";
            Consulta += "cxpd_cantidad, ";
            Consulta += "cxpd_codigo, ";
            Consulta += "cxpd_nombre, ";
            Consulta += "cxpd_costo, ";
            Consulta += "cxpd_importe, ";
            Consulta += "prov_nombre ";
            Consulta += "FROM compras ";
            Consulta += "INNER JOIN proveedores ";
            Consulta += "ON cxp_idproveedor = prov_id ";
            // The LEFT JOIN keeps purchases that have no detail lines: they appear once with null
            // cxpd_ columns, while a purchase with n lines appears n times.
            Consulta += "LEFT JOIN comprasdetalle ";
            Consulta += "ON cxp_id = cxpd_idcxp ";
            // The year is always filtered. Mes 0 keeps the whole year, and letra must be non-null
            // because its Length is read below.
            Consulta += "WHERE YEAR(cxp_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                Consulta += " AND MONTH(cxp_fecha) = " + Mes.ToString();
            }
            if (letra.Length > 0)
            {
                // cxp_id is compared as text, so non-numeric search text just does not match it.
                Consulta += " AND (CAST(cxp_id AS VARCHAR(20)) = '" + EscaparTexto(letra) + "' ";
                Consulta += " OR cxp_folio LIKE '%" + EscaparTexto(letra) + "%' ";
                Consulta += " OR prov_nombre LIKE '%" + EscaparTexto(letra) + "%') ";
            }
            Consulta += " ORDER BY cxp_id DESC ";

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Searches all years for purchases whose id equals Letra as text, whose folio contains it,
        /// or whose provider name contains it, one row per detail line, newest id first. An empty
        /// or null Letra leaves LIKE '%%', which matches every non-null folio, so all such
        /// purchases are listed.
        /// </summary>
        public DataTable LeerCompra(String Letra, bool limite, int inicio, int tamanio)
        {
            String Consulta = "SELECT ";
            Consulta += "cxp_id, ";
            Consulta += "cxp_serie, ";
            Consulta += "cxp_folio, ";
            Consulta += "cxp_idproveedor, ";
            Consulta += "cxp_idpedido, ";
            Consulta += "cxp_idajuste, ";
            Consulta += "cxp_fecha, ";
            Consulta += "cxp_fechavencimiento, ";
            Consulta += "cxp_subtotal, ";
            Consulta += "cxp_iva, ";
            Consulta += "cxp_impuestos, ";
            Consulta += "cxp_totalcargos, ";
            Consulta += "cxp_saldo, ";
            Consulta += "cxp_esfactura, ";
            Consulta += "cxpd_cantidad, ";
            Consulta += "cxpd_codigo, ";
            Consulta += "cxpd_nombre, ";
            Consulta += "cxpd_costo, ";
            Consulta += "cxpd_importe, ";
            Consulta += "prov_nombre ";
            Consulta += "FROM compras ";
            Consulta += "INNER JOIN proveedores ";
            Consulta += "ON cxp_idproveedor = prov_id ";
            Consulta += "LEFT JOIN comprasdetalle ";
            Consulta += "ON cxp_id = cxpd_idcxp ";
            Consulta += "WHERE ";
            // Casting cxp_id to text lets the same search string test the id without parsing it;
            // for example, "125" matches purchase 125, and "12a" simply matches no id.
            Consulta += "(CAST(cxp_id AS VARCHAR(20)) = '" + EscaparTexto(Letra) + "' ";
            Consulta += " OR cxp_folio LIKE '%" + EscaparTexto(Letra) + "%' ";
            Consulta += " OR prov_nombre LIKE '%" + EscaparTexto(Letra) + "%') ";
            Consulta += " ORDER BY cxp_id DESC ";
            // OFFSET/FETCH follows the ORDER BY cxp_id DESC, so pages run from the newest id
            // downward. inicio counts detail rows, not purchases, because each detail line is its
            // own row.
            if (limite)
            {
                Consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                Consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Uses the same columns and search as the other LeerCompra overloads, restricted to
        /// cxp_fecha between midnight of FechaInicio and 23:59:59 of FechaFin. An empty letra skips
        /// the search condition; letra must not be null since its Length is read.
        /// </summary>
        public DataTable LeerCompra(DateTime FechaInicio, DateTime FechaFin, string letra)
        {
            String Consulta = "SELECT ";
            Consulta += "cxp_id, ";
            Consulta += "cxp_serie, ";
            Consulta += "cxp_folio, ";
            Consulta += "cxp_idproveedor, ";
            Consulta += "cxp_idpedido, ";
            Consulta += "cxp_idajuste, ";
            Consulta += "cxp_fecha, ";
            Consulta += "cxp_fechavencimiento, ";
            Consulta += "cxp_subtotal, ";
            Consulta += "cxp_iva, ";
            Consulta += "cxp_impuestos, ";
            Consulta += "cxp_totalcargos, ";
            Consulta += "cxp_saldo, ";
            Consulta += "cxp_esfactura, ";
            Consulta += "cxpd_cantidad, ";
            Consulta += "cxpd_codigo, ";
            Consulta += "cxpd_nombre, ";
            Consulta += "cxpd_costo, ";
            Consulta += "cxpd_importe, ";
            Consulta += "prov_nombre ";
            Consulta += "FROM compras ";
            Consulta += "INNER JOIN proveedores ";
            Consulta += "ON cxp_idproveedor = prov_id ";
            Consulta += "LEFT JOIN comprasdetalle ";
            Consulta += "ON cxp_id = cxpd_idcxp ";
            Consulta += "WHERE cxp_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (letra.Length > 0)
            {
                Consulta += " AND (CAST(cxp_id AS VARCHAR(20)) = '" + EscaparTexto(letra) + "' ";
                Consulta += " OR cxp_folio LIKE '%" + EscaparTexto(letra) + "%' ";
                Consulta += " OR prov_nombre LIKE '%" + EscaparTexto(letra) + "%') ";
            }
            Consulta += " ORDER BY cxp_id DESC";

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns full purchase headers with the five joined names for a date range, newest id
        /// first. fechavencimiento chooses whether the range applies to the due date or the
        /// document date.
        /// </summary>
        public DataTable LeerCompras(DateTime FechaInicio, DateTime FechaFin, bool fechavencimiento, bool limite, int inicio, int tamanio)
        {
            // Only these two literal column names can reach the WHERE clause through this
            // variable.
            string campofechabusqueda = (fechavencimiento ? "cxp_fechavencimiento" : "cxp_fecha");
            String Consulta = "SELECT ";
            Consulta += "cxp_id, ";
            Consulta += "cxp_serie, ";
            Consulta += "cxp_folio, ";
            Consulta += "cxp_idproveedor, ";
            Consulta += "cxp_idsucursal, ";
            Consulta += "cxp_sucursalesprecio, ";
            Consulta += "cxp_idalmacen, ";
            Consulta += "cxp_idusuario, ";
            Consulta += "cxp_idpedido, ";
            Consulta += "cxp_idajuste, ";
            Consulta += "cxp_fecha, ";
            Consulta += "cxp_fechainventariada, ";
            Consulta += "cxp_fechavencimiento, ";
            Consulta += "cxp_vencido, ";
            Consulta += "cxp_diasvencidos, ";
            Consulta += "cxp_credito, ";
            Consulta += "cxp_subtotal, ";
            Consulta += "cxp_descuento, ";
            Consulta += "cxp_iva, ";
            Consulta += "cxp_impuestos, ";
            Consulta += "cxp_totalcargos, ";
            Consulta += "cxp_abonos, ";
            Consulta += "cxp_saldo, ";
            Consulta += "cxp_idmoneda, ";
            Consulta += "cxp_tipocambio, ";
            Consulta += "cxp_descuento1, ";
            Consulta += "cxp_motivodesc1, ";
            Consulta += "cxp_descuento2, ";
            Consulta += "cxp_motivodesc2, ";
            Consulta += "cxp_descuentoatotal, ";
            Consulta += "cxp_observaciones, ";
            Consulta += "cxp_actualizarprecio, ";
            Consulta += "cxp_inventariado, ";
            Consulta += "cxp_tipocompra, ";
            Consulta += "cxp_esfactura, ";
            Consulta += "prov_nombre, ";
            Consulta += "suc_nombreinterno, ";
            Consulta += "alm_nombre, ";
            Consulta += "empl_nombre, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM compras ";
            Consulta += "INNER JOIN proveedores ";
            Consulta += "ON cxp_idproveedor = prov_id ";
            Consulta += "INNER JOIN sucursales ";
            Consulta += "ON cxp_idsucursal = suc_id ";
            Consulta += "INNER JOIN almacenes ";
            Consulta += "ON cxp_idalmacen = alm_id ";
            Consulta += "INNER JOIN empleados ";
            Consulta += "ON cxp_idusuario = empl_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON cxp_idmoneda = mon_id ";
            Consulta += "WHERE " + campofechabusqueda + " BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Consulta += " ORDER BY cxp_id DESC ";
            // Paging counts header rows here because no detail table is joined; inicio 0 and
            // tamanio 50 return the 50 newest purchases in the range.
            if (limite)
            {
                Consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                Consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Looks up the ids of purchases that match provider, branch, warehouse, serie, folio and
        /// inventory timestamp all together. AppendLine after each AppendFormat only puts each
        /// condition on its own line of SQL text.
        /// </summary>
        public DataTable LeerCompra(int idproveedor, int idsucursal, int idalmacen, string serie, string folio, DateTime fechainventario)
        {
            StringBuilder Consulta = new StringBuilder();
            Consulta.AppendLine("SELECT ");
            Consulta.AppendLine("cxp_id ");
            Consulta.AppendLine("FROM compras ");
            Consulta.AppendFormat("WHERE cxp_idproveedor = {0} ", idproveedor).AppendLine();
            Consulta.AppendFormat("AND cxp_idsucursal = {0} ", idsucursal).AppendLine();
            Consulta.AppendFormat("AND cxp_idalmacen = {0} ", idalmacen).AppendLine();
            Consulta.AppendFormat("AND cxp_serie = '{0}' ", EscaparTexto(serie)).AppendLine();
            Consulta.AppendFormat("AND cxp_folio = '{0}' ", EscaparTexto(folio)).AppendLine();
            // The timestamp is written as text down to the second and compared with = against
            // cxp_fechainventariada, the column that UpdateInventariado fills.
            Consulta.AppendFormat("AND cxp_fechainventariada = '{0}' ", fechainventario.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            return ClassC.LeerTablaNube(Consulta.ToString());
        }

        /// <summary>
        /// Returns one purchase's header columns repeated on each of its detail lines. Thanks to
        /// the LEFT JOIN, a purchase without lines still yields one row with null detail columns;
        /// an unknown id, or one whose provider row is missing, yields none.
        /// </summary>
        public DataTable LeerComprayDetalle(int IdCompra)
        {
            String Consulta = "SELECT ";
            Consulta += "cxp_id, ";
            Consulta += "cxp_serie, ";
            Consulta += "cxp_folio, ";
            Consulta += "cxp_idproveedor, ";
            Consulta += "cxp_idpedido, ";
            Consulta += "cxp_idajuste, ";
            Consulta += "cxp_fecha, ";
            Consulta += "cxp_fechavencimiento, ";
            Consulta += "cxp_subtotal, ";
            Consulta += "cxp_iva, ";
            Consulta += "cxp_impuestos, ";
            Consulta += "cxp_totalcargos, ";
            Consulta += "cxp_saldo, ";
            Consulta += "cxp_esfactura, ";
            Consulta += "cxpd_cantidad, ";
            Consulta += "cxpd_codigo, ";
            Consulta += "cxpd_nombre, ";
            Consulta += "cxpd_costo, ";
            Consulta += "cxpd_importe, ";
            Consulta += "prov_nombre ";
            Consulta += "FROM compras ";
            Consulta += "INNER JOIN proveedores ";
            Consulta += "ON cxp_idproveedor = prov_id ";
            Consulta += "LEFT JOIN comprasdetalle ";
            Consulta += "ON cxp_id = cxpd_idcxp ";
            Consulta += "WHERE cxp_id = " + IdCompra.ToString();

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Lists the provider's purchases in one currency that still owe money, oldest document
        /// date first. The currency is matched as text in cxp_moneda, not by the numeric
        /// cxp_idmoneda that the other queries here use.
        /// </summary>
        public DataTable LeerComprasCreditoAbonoaCuenta(int IdProveedor, String Moneda)
        {
            String Consulta = "SELECT * ";
            Consulta += "FROM compras ";
            Consulta += "WHERE cxp_idproveedor = " + IdProveedor.ToString();
            Consulta += " AND cxp_moneda = '" + EscaparTexto(Moneda) + "' ";
            Consulta += " AND cxp_saldo > 0 ";
            Consulta += " ORDER BY cxp_fecha ASC";

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Reads the highest cxp_id without ISNULL, so on an empty table the query yields NULL, and
        /// the returned number is whatever LeerIntNube makes of that.
        /// </summary>
        public int UltimaCompraIngresada()
        {
            String Consulta = "SELECT MAX(cxp_id) AS cxp_id ";
            Consulta += "FROM compras";
            return ClassC.LeerIntNube(Consulta);
        }

        /// <summary>
        /// Finds the cxp_id of the purchase matching serie, folio, provider, branch, warehouse,
        /// user and the calendar day of cxp_fecha; LeerIntNube reads that single value.
        /// </summary>
        public int UltimaCompraIngresada(string serie, string folio, int idproveedor, int idsucursal, int idalmacen, int idusuario, DateTime fecha)
        {
            string Consulta = "SELECT cxp_id ";
            Consulta += "FROM compras ";
            Consulta += "WHERE cxp_serie = '{0}' ";
            Consulta += " AND cxp_folio = '{1}' ";
            Consulta += " AND cxp_idproveedor = {2} ";
            Consulta += " AND cxp_idsucursal = {3} ";
            Consulta += " AND cxp_idalmacen = {4} ";
            Consulta += " AND cxp_idusuario = {5} ";
            // CONVERT to DATE drops the time part, so any time on that day matches.
            Consulta += " AND CONVERT(DATE, cxp_fecha) = '{6}';";
            // String.Format fills the numbered placeholders in the text built above. {0} and {1}
            // sit inside quotes and receive escaped text, {2} to {5} are bare integers, and {6} is
            // the date written as year-month-day.
            Consulta = String.Format(Consulta, EscaparTexto(serie), EscaparTexto(folio), idproveedor, idsucursal, idalmacen, idusuario, fecha.ToString("yyyy-MM-dd"));
            return ClassC.LeerIntNube(Consulta);
        }

        public string SiguienteCompraStr(string variable)
        {
            return "DECLARE " + variable + " INT; " + Environment.NewLine +
                "SET " + variable + " = " +
                " (" +
                "SELECT " +
                "ISNULL(MAX(cxp_id),0) + 1 AS cxp_id " +
                "FROM compras " +
                ");" + Environment.NewLine;
        }

        /// <summary>
        /// Marks one purchase as inventoried and stamps cxp_fechainventariada with DateTime.Now,
        /// the local clock of the machine running this code.
        /// </summary>
        public bool UpdateInventariado(int IdCompra)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE compras SET " +
                "cxp_inventariado = 1, " +
                "cxp_fechainventariada = @cxp_fechainventariada " +
                "WHERE cxp_id = @cxp_id"
            );
            Comando.Parameters.AddWithValue("@cxp_id", IdCompra);
            Comando.Parameters.AddWithValue("@cxp_fechainventariada", DateTime.Now);
            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Returns true when any purchase from this provider has exactly this serie and folio. A
        /// null table from LeerTablaNube counts as not found, and the selected columns are only
        /// used for the row count.
        /// </summary>
        public bool ExisteCompra(int IdProveedor, String Serie, String Folio)
        {
            String Consulta = "SELECT * ";
            Consulta += "FROM compras ";
            Consulta += "WHERE cxp_idproveedor = " + IdProveedor.ToString();
            Consulta += " AND cxp_serie = '" + EscaparTexto(Serie) + "' ";
            Consulta += " AND cxp_folio = '" + EscaparTexto(Folio) + "'";
            DataTable Tabla = ClassC.LeerTablaNube(Consulta);
            return (Tabla != null && Tabla.Rows.Count > 0);
        }

        /// <summary>
        /// Returns one purchase's detail lines for a report in cxpd_posicion order, each with the
        /// sale price from sucursalespreciosarticulos for spre_idhorario 1. The price is taken for
        /// the purchase's own branch, which is why compras is joined in; a line whose article has
        /// no price row for that branch and horario drops out.
        /// </summary>
        public DataTable LeerDetalleCompraReporte(int idcompra)
        {
            string Consulta = "SELECT ";
            Consulta += "cxpd_idcxp, ";
            Consulta += "cxpd_idtemp, ";
            Consulta += "cxpd_idarticulo, ";
            Consulta += "cxpd_cantidad, ";
            Consulta += "cxpd_codigo, ";
            Consulta += "cxpd_codigoalterno, ";
            Consulta += "cxpd_nombre, ";
            Consulta += "cxpd_umcompra, ";
            Consulta += "cxpd_contenido, ";
            Consulta += "cxpd_umventa, ";
            Consulta += "cxpd_cantidadporcontenido, ";
            // The alias makes the branch price appear under a cxpd_ name alongside the detail
            // columns.
            Consulta += "spre_preciom1 AS cxpd_preciom1, ";
            Consulta += "cxpd_costo, ";
            Consulta += "cxpd_costofinal, ";
            Consulta += "cxpd_importe, ";
            Consulta += "cxpd_iva, ";
            Consulta += "cxpd_impuesto, ";
            Consulta += "cxpd_desc1, ";
            Consulta += "cxpd_desc2, ";
            Consulta += "cxpd_desc3, ";
            Consulta += "cxpd_desc4, ";
            Consulta += "cxpd_desc5, ";
            Consulta += "cxpd_desc6 ";
            Consulta += "FROM comprasdetalle ";
            Consulta += " INNER JOIN compras ";
            Consulta += " ON cxpd_idcxp = cxp_id ";
            Consulta += " INNER JOIN sucursalespreciosarticulos ";
            Consulta += " ON spre_idsucursal = cxp_idsucursal ";
            Consulta += " AND spre_idarticulo = cxpd_idarticulo ";
            Consulta += " WHERE spre_idhorario = 1 ";
            Consulta += " AND cxpd_idcxp = " + idcompra.ToString();
            Consulta += " ORDER BY cxpd_posicion ASC ";
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns all columns of one purchase's detail lines in cxpd_posicion order. With no
        /// joins, no line is dropped for lack of related rows.
        /// </summary>
        public DataTable LeerDetalleCompraAll(int idcompra)
        {
            string Consulta = "SELECT * ";
            Consulta += " FROM comprasdetalle ";
            Consulta += " WHERE cxpd_idcxp = " + idcompra.ToString();
            Consulta += " ORDER BY cxpd_posicion ASC ";
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns the id and cost of every detail line across all purchases; with no filter, the
        /// result covers the whole comprasdetalle table.
        /// </summary>
        public DataTable LeerDetalleCompraCosto()
        {
            String Consulta = "SELECT  ";
            Consulta += "cxpd_id, ";
            Consulta += "cxpd_costo ";
            Consulta += "FROM comprasdetalle ";
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Searches detail lines by article name or provider name, using the provider id stored on
        /// each line. Results are sorted by provider name A to Z and, within a provider, newest
        /// cxpd_fecha first; with limite, OFFSET/FETCH pages that order. An empty letra matches
        /// every line where either name is non-null.
        /// </summary>
        public DataTable BuscaDetalleCompras(String letra, bool limite, int inicio, int tamanio)
        {
            String Consulta = "SELECT ";
            Consulta += "cxpd_fecha, ";
            Consulta += "cxpd_cantidad, ";
            Consulta += "cxpd_umventa, ";
            Consulta += "cxpd_codigo, ";
            Consulta += "cxpd_codigoalterno, ";
            Consulta += "cxpd_nombre, ";
            Consulta += "cxpd_costo, ";
            Consulta += "prov_nombre ";
            Consulta += "FROM comprasdetalle ";
            Consulta += "INNER JOIN proveedores ";
            Consulta += "ON cxpd_idproveedor = prov_id ";
            Consulta += "WHERE ";
            Consulta += " (cxpd_nombre LIKE '%" + EscaparTexto(letra) + "%' ";
            Consulta += " OR prov_nombre LIKE '%" + EscaparTexto(letra) + "%') ";
            Consulta += " ORDER BY prov_nombre ASC, cxpd_fecha DESC ";

            if (limite)
            {
                Consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                Consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Adds CantidadCancelada to the running cxpd_cancelados total rather than replacing it, so
        /// a line with 2 cancelled that receives 3 ends with 5. cxpd_motivo and cxpd_observaciones
        /// are overwritten with the latest values, and only the line whose cxpd_id equals IdDetalle
        /// changes.
        /// </summary>
        public bool UpdateDetalle(long IdDetalle, Decimal CantidadCancelada, String Motivo, String Observaciones)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE comprasdetalle SET " +
                "cxpd_cancelados = cxpd_cancelados + @cxpd_cancelados, " +
                "cxpd_motivo = @cxpd_motivo, " +
                "cxpd_observaciones = @cxpd_observaciones " +
                "WHERE cxpd_id = @cxpd_id"
            );
            Comando.Parameters.AddWithValue("@cxpd_id", IdDetalle);
            Comando.Parameters.AddWithValue("@cxpd_cancelados", CantidadCancelada);
            Comando.Parameters.AddWithValue("@cxpd_motivo", Motivo);
            Comando.Parameters.AddWithValue("@cxpd_observaciones", Observaciones);
            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Returns all lot rows stored for one purchase; the query sets no order.
        /// </summary>
        public DataTable LeerDetCompraLotes(int idcompra)
        {
            string Consulta = "SELECT * ";
            Consulta += "FROM comprasdetlotes ";
            Consulta += "WHERE cxpdl_idcompra = " + idcompra.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns one purchase's lot quantities per warehouse with the warehouse name, keeping
        /// only warehouses whose alm_status is 1, sorted by name.
        /// </summary>
        public DataTable LeerDetCompraLoteAlma(int idcompra)
        {
            string Consulta = "SELECT ";
            Consulta += "cxpda_idcompra, ";
            Consulta += "cxpda_idtemp, ";
            Consulta += "cxpda_idarticulo, ";
            Consulta += "cxpda_idalmacen, ";
            Consulta += "cxpda_lote, ";
            Consulta += "cxpda_loteidv, ";
            Consulta += "cxpda_existencia, ";
            Consulta += "alm_nombre ";
            Consulta += "FROM comprasdetlotesalmacenes ";
            Consulta += " INNER JOIN almacenes ";
            Consulta += " ON cxpda_idalmacen = alm_id ";
            Consulta += " WHERE alm_status = 1 ";
            Consulta += " AND cxpda_idcompra = " + idcompra.ToString();
            Consulta += " ORDER BY alm_nombre ASC;";

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns all tax rows recorded for one purchase in comprasdetivasimpuestos.
        /// </summary>
        public DataTable LeerDetCompraImpuestos(int IdCompra)
        {
            string Consulta = "SELECT * ";
            Consulta += "FROM comprasdetivasimpuestos ";
            Consulta += "WHERE cxpdi_idcompra = " + IdCompra.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns all price rows recorded for one purchase.
        /// </summary>
        public DataTable LeerDetCompraPrecios(int IdCompra)
        {
            string Consulta = "SELECT * ";
            Consulta += "FROM comprasdetprecios ";
            Consulta += "WHERE cxpdp_idcompra = " + IdCompra.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Narrows the price rows to the single detail line identified by idtemp within the
        /// purchase.
        /// </summary>
        public DataTable LeerDetCompraPrecios(int idcompra, int idtemp)
        {
            String Consulta = "SELECT * ";
            Consulta += " FROM comprasdetprecios ";
            Consulta += " WHERE cxpdp_idcompra = " + idcompra.ToString();
            Consulta += " AND cxpdp_idtemp = " + idtemp.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Inserts one history movement for a purchase with its cargo, abono and resulting saldo.
        /// IdTemp numbers movements within that purchase, and LeerSigIdTempCompraHistorial supplies
        /// the next number. TipoCambio is passed as a string, unlike the decimal amounts.
        /// </summary>
        public bool InsertCompraHistorial(int IdCompra, int IdTemp, DateTime Fecha, String Referencia, Decimal Cargo, Decimal Abono, Decimal Saldo, int IdFormaPago, String Comentarios, int IdMoneda, String TipoCambio, int IdUsuario)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT comprashistorial " +
                "(cxph_idcompra, " +
                    "cxph_idtemp, " +
                    "cxph_fecha, " +
                    "cxph_referencia, " +
                    "cxph_cargo, " +
                    "cxph_abono, " +
                    "cxph_saldo, " +
                    "cxph_idformapago, " +
                    "cxph_comentarios, " +
                    "cxph_idmoneda, " +
                    "cxph_tipocambio, " +
                    "cxph_idusuario) " +
                "VALUES " +
                "(@cxph_idcompra, " +
                    "@cxph_idtemp, " +
                    "@cxph_fecha, " +
                    "@cxph_referencia, " +
                    "@cxph_cargo, " +
                    "@cxph_abono, " +
                    "@cxph_saldo, " +
                    "@cxph_idformapago, " +
                    "@cxph_comentarios, " +
                    "@cxph_idmoneda, " +
                    "@cxph_tipocambio, " +
                    "@cxph_idusuario)");
            Comando.Parameters.AddWithValue("@cxph_idcompra", IdCompra);
            Comando.Parameters.AddWithValue("@cxph_idtemp", IdTemp);
            Comando.Parameters.AddWithValue("@cxph_fecha", Fecha);
            Comando.Parameters.AddWithValue("@cxph_referencia", Referencia);
            Comando.Parameters.AddWithValue("@cxph_cargo", Cargo);
            Comando.Parameters.AddWithValue("@cxph_abono", Abono);
            Comando.Parameters.AddWithValue("@cxph_saldo", Saldo);
            Comando.Parameters.AddWithValue("@cxph_idformapago", IdFormaPago);
            Comando.Parameters.AddWithValue("@cxph_comentarios", Comentarios);
            Comando.Parameters.AddWithValue("@cxph_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@cxph_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@cxph_idusuario", IdUsuario);

            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Applies an amount in one statement: cxp_abonos grows and cxp_saldo shrinks by the same
        /// Cantidad, so their sum stays constant. Example: abonos 100 and saldo 400 with Cantidad
        /// 150 become 250 and 250; a negative Cantidad moves the amount back the other way.
        /// </summary>
        public bool UpdateAbonosSaldoCompra(int IdCompra, Decimal Cantidad)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE compras SET " +
                "cxp_abonos = cxp_abonos + @cantidad, " +
                "cxp_saldo = cxp_saldo - @cantidad " +
                "WHERE cxp_id = @cxp_id"
            );
            Comando.Parameters.AddWithValue("@cxp_id", IdCompra);
            Comando.Parameters.AddWithValue("@cantidad", Cantidad);
            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Removes every history row of the purchase, not a single movement.
        /// </summary>
        public bool DeleteCompraHistorial(int IdCompra)
        {
            SqlCommand Comando = new SqlCommand(
                "DELETE FROM comprashistorial " +
                "WHERE cxph_idcompra = @cxph_idcompra"
            );
            Comando.Parameters.AddWithValue("@cxph_idcompra", IdCompra);
            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Returns one purchase's history with payment-form description, currency and user name.
        /// The INNER JOINs drop movements whose payment form, currency or user has no matching row,
        /// and with no ORDER BY the row order is left to the server.
        /// </summary>
        public DataTable LeerCompraHistorial(int IdCompra)
        {
            string Consulta = "SELECT ";
            Consulta += "cxph_idcompra, ";
            Consulta += "cxph_idtemp, ";
            Consulta += "cxph_fecha, ";
            Consulta += "cxph_referencia, ";
            Consulta += "cxph_cargo, ";
            Consulta += "cxph_abono, ";
            Consulta += "cxph_saldo, ";
            Consulta += "cxph_idformapago, ";
            Consulta += "cxph_comentarios, ";
            Consulta += "cxph_idmoneda, ";
            Consulta += "cxph_tipocambio, ";
            Consulta += "cxph_idusuario, ";
            Consulta += "cat_descripcioninterna, ";
            Consulta += "mon_descripcion, ";
            Consulta += "empl_nombre ";
            Consulta += "FROM comprashistorial ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON cxph_idformapago = cat_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON cxph_idmoneda = mon_id ";
            Consulta += "INNER JOIN empleados ";
            Consulta += "ON cxph_idusuario = empl_id ";
            Consulta += "WHERE cxph_idcompra = " + IdCompra.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Adds one in C# to the highest cxph_idtemp of this purchase; for example, movements
        /// numbered 1 to 3 give 4. Without ISNULL, the MAX for a purchase with no history is NULL,
        /// so the first number depends on how LeerIntNube handles NULL, unlike the Str variant
        /// below.
        /// </summary>
        public int LeerSigIdTempCompraHistorial(int IdCompra)
        {
            String Consulta = "SELECT MAX(cxph_idtemp) AS cxph_idtemp ";
            Consulta += "FROM comprashistorial ";
            Consulta += "WHERE cxph_idcompra = " + IdCompra.ToString();
            return ClassC.LeerIntNube(Consulta) + 1;
        }

        /// <summary>
        /// Returns T-SQL that declares variable and sets it to the next cxph_idtemp for idcompra,
        /// starting at 1 when the purchase has no history. idcompra is inserted verbatim, so it can
        /// be a number or a T-SQL variable declared earlier in the same batch, such as one produced
        /// by SiguienteCompraStr.
        /// </summary>
        public string LeerSigIdTempCompraHistorialStr(string idcompra, string variable)
        {
            return "DECLARE " + variable + " INT; " + Environment.NewLine +
                "SET " + variable + " = " +
                " (" +
                "SELECT " +
                "ISNULL(MAX(cxph_idtemp),0) + 1 AS cxph_idtemp " +
                "FROM comprashistorial " +
                "WHERE cxph_idcompra = " + idcompra +
                ");" + Environment.NewLine;
        }

        /// <summary>
        /// Inserts a return header for a purchase, copying the provider document's serie, folio and
        /// date, the provider id and name, and the totals into the return row itself.
        /// </summary>
        public bool InsertCompraDevolucion(int IdCompra, String DocumentoSerie, String DocumentoFolio, DateTime FechaDocumento, int IdProveedor, String NombreProveedor, DateTime FechaDevolucion, Decimal SubTotal, Decimal Iva, Decimal Total)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT comprasdevoluciones " +
                "(cxp_idcompra, " +
                    "cxp_documentoprovserie, " +
                    "cxp_documentoprovfolio, " +
                    "cxp_fechadocumento, " +
                    "cxp_idproveedor, " +
                    "cxp_nombreproveedor, " +
                    "cxp_fechadevolucion, " +
                    "cxp_subtotal, " +
                    "cxp_iva, " +
                    "cxp_total) " +
                "VALUES " +
                "(@cxp_idcompra, " +
                    "@cxp_documentoprovserie, " +
                    "@cxp_documentoprovfolio, " +
                    "@cxp_fechadocumento, " +
                    "@cxp_idproveedor, " +
                    "@cxp_nombreproveedor, " +
                    "@cxp_fechadevolucion, " +
                    "@cxp_subtotal, " +
                    "@cxp_iva, " +
                    "@cxp_total)");
            Comando.Parameters.AddWithValue("@cxp_idcompra", IdCompra);
            Comando.Parameters.AddWithValue("@cxp_documentoprovserie", DocumentoSerie);
            Comando.Parameters.AddWithValue("@cxp_documentoprovfolio", DocumentoFolio);
            Comando.Parameters.AddWithValue("@cxp_fechadocumento", FechaDocumento);
            Comando.Parameters.AddWithValue("@cxp_idproveedor", IdProveedor);
            Comando.Parameters.AddWithValue("@cxp_nombreproveedor", NombreProveedor);
            Comando.Parameters.AddWithValue("@cxp_fechadevolucion", FechaDevolucion);
            Comando.Parameters.AddWithValue("@cxp_subtotal", SubTotal);
            Comando.Parameters.AddWithValue("@cxp_iva", Iva);
            Comando.Parameters.AddWithValue("@cxp_total", Total);
            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Reads the highest id in comprasdevoluciones. Like UltimaCompraIngresada it has no
        /// ISNULL, so an empty table hands NULL to LeerIntNube.
        /// </summary>
        public int UltimaCompraDevolucionIngresada()
        {
            String Consulta = "SELECT MAX(cxp_id) AS cxp_id ";
            Consulta += "FROM comprasdevoluciones";
            return ClassC.LeerIntNube(Consulta);
        }

        /// <summary>
        /// Returns all returns recorded against one purchase, matched on cxp_idcompra.
        /// </summary>
        public DataTable LeerDevolucionesDeCompra(int IdCompra)
        {
            String Consulta = "SELECT * ";
            Consulta += "FROM comprasdevoluciones ";
            Consulta += "WHERE cxp_idcompra = " + IdCompra.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns one return header by its own id, the cxp_id of comprasdevoluciones.
        /// </summary>
        public DataTable LeerCompraDevolucion(int IdDevolucion)
        {
            String Consulta = "SELECT * ";
            Consulta += "FROM comprasdevoluciones ";
            Consulta += "WHERE cxp_id = " + IdDevolucion.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns returns of the current calendar year, taken from DateTime.Now on this machine,
        /// so no other year can be requested here. Mes 0 keeps the whole year, IdProveedor 0 keeps
        /// every provider, and results are newest return first.
        /// </summary>
        public DataTable LeerCompraDevolucion(int Mes, int IdProveedor)
        {
            String Consulta = "SELECT * ";
            Consulta += "FROM comprasdevoluciones ";
            Consulta += "WHERE YEAR(cxp_fechadevolucion) = " + DateTime.Now.Year.ToString();
            if (Mes > 0)
            {
                Consulta += " AND MONTH(cxp_fechadevolucion) = " + Mes.ToString();
            }
            if (IdProveedor > 0)
            {
                Consulta += " AND cxp_idproveedor = " + IdProveedor.ToString();
            }
            Consulta += " ORDER BY cxp_fechadevolucion DESC";

            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns returns dated from midnight of FechaInicio to 23:59:59 of FechaFin, newest
        /// first; an IdProveedor of 0 or below means all providers.
        /// </summary>
        public DataTable LeerCompraDevolucion(int IdProveedor, DateTime FechaInicio, DateTime FechaFin)
        {
            String Consulta = "SELECT * ";
            Consulta += "FROM comprasdevoluciones ";
            Consulta += "WHERE cxp_fechadevolucion BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (IdProveedor > 0)
            {
                Consulta += " AND cxp_idproveedor = " + IdProveedor.ToString();
            }
            Consulta += " ORDER BY cxp_fechadevolucion DESC";
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Inserts one line of a return. Here cxpd_idcxp holds the return id from
        /// comprasdevoluciones, not a purchase id, and Cantidad is passed as a string.
        /// </summary>
        public bool InsertDetalleCompraDevolucion(int IdDevolucion, int IdArticulo, String Cantidad, String Codigo, String Nombre, Decimal Precio, Decimal Importe, String Motivo, String Observaciones)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT comprasdetalledevoluciones " +
                "(cxpd_idcxp, " +
                    "cxpd_idproducto, " +
                    "cxpd_cantidad, " +
                    "cxpd_codigo, " +
                    "cxpd_nombre, " +
                    "cxpd_precio, " +
                    "cxpd_importe, " +
                    "cxpd_motivo, " +
                    "cxpd_observaciones) " +
                "VALUES " +
                "(@cxpd_idcxp, " +
                    "@cxpd_idproducto, " +
                    "@cxpd_cantidad, " +
                    "@cxpd_codigo, " +
                    "@cxpd_nombre, " +
                    "@cxpd_precio, " +
                    "@cxpd_importe, " +
                    "@cxpd_motivo, " +
                    "@cxpd_observaciones)");
            Comando.Parameters.AddWithValue("@cxpd_idcxp", IdDevolucion);
            Comando.Parameters.AddWithValue("@cxpd_idproducto", IdArticulo);
            Comando.Parameters.AddWithValue("@cxpd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@cxpd_codigo", Codigo);
            Comando.Parameters.AddWithValue("@cxpd_nombre", Nombre);
            Comando.Parameters.AddWithValue("@cxpd_precio", Precio);
            Comando.Parameters.AddWithValue("@cxpd_importe", Importe);
            Comando.Parameters.AddWithValue("@cxpd_motivo", Motivo);
            Comando.Parameters.AddWithValue("@cxpd_observaciones", Observaciones);

            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Returns all lines of one return, matched on that same cxpd_idcxp column.
        /// </summary>
        public DataTable LeerDetalleCompraDevolucion(int IdDevolucion)
        {
            String Consulta = "SELECT * ";
            Consulta += "FROM comprasdetalledevoluciones ";
            Consulta += "WHERE cxpd_idcxp = " + IdDevolucion.ToString();
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Returns ids of one provider's purchases within the date range, oldest first. Filtro
        /// "acredito" keeps credit purchases and, only when Saldo is 1, just those with a balance;
        /// "decontado" keeps cash purchases and ignores Saldo; any other Filtro keeps both kinds.
        /// </summary>
        public DataTable LeerIdsCompraReporte(int IdProveedor, DateTime FechaInicio, DateTime FechaFin, String Filtro, int Saldo)
        {
            String Consulta = "SELECT ";
            Consulta += "cxp_id ";
            Consulta += "FROM compras ";
            Consulta += "WHERE cxp_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Consulta += " AND cxp_idproveedor = " + IdProveedor.ToString();
            switch (Filtro)
            {
                case "acredito":
                    Consulta += " AND cxp_credito = 1 ";
                    if (Saldo == 1)
                    {
                        Consulta += " AND cxp_saldo > 0 ";
                    }
                    break;
                case "decontado":
                    Consulta += " AND cxp_credito = 0 ";
                    break;
            }
            Consulta += " ORDER BY cxp_fecha ASC ";
            return ClassC.LeerTablaNube(Consulta);
        }

        /// <summary>
        /// Sums the detail amounts whose cxpd_idcla2 equals idcla2 on one calendar day given as
        /// year, month and day numbers. Each amount is cast to DECIMAL(12,2) before adding, and
        /// ISNULL returns 0 when nothing matches; an out-of-range part such as mes 13 just matches
        /// no row instead of failing.
        /// </summary>
        public Decimal LeerRepComVenVenta(int idcla2, int anio, int mes, int dia)
        {
            string Consulta = "SELECT ";
            Consulta += "ISNULL(SUM(CAST(cxpd_importe AS DECIMAL(12, 2))), 0) AS cxpd_importe ";
            Consulta += "FROM comprasdetalle ";
            Consulta += "WHERE cxpd_idcla2 = " + idcla2.ToString();
            Consulta += " AND YEAR(cxpd_fecha) = " + anio.ToString();
            Consulta += " AND MONTH(cxpd_fecha) = " + mes.ToString();
            Consulta += " AND DAY(cxpd_fecha) = " + dia.ToString();
            return ClassC.LeerDecimalNube(Consulta);
        }
    }
}
