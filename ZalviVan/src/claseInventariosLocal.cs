/*
 * Builds T-SQL text for inventory adjustment headers (almacenesajustes), their detail lines and a
 * staging detail table, and runs reads and staging writes through ClassC on ClassAb.Clocal. The
 * header and detail insert, update and delete methods only return statement strings, so a caller
 * can chain them into one script: SiguienteAjuste sets a variable to the next id, and
 * InsertAjustes and InsertAjusteDetalle reuse that variable. The staging table
 * almacenesajustesdetalletemp is written and read directly, and LeerAjusteDetTemp returns every
 * column InsertAjusteDetalle reads. Every string id reaching SQL passes ComprobarIdAjuste, and
 * every quoted text value passes EscaparTexto. The almaju_enviado flag separates pending headers
 * (0), listed by LeerAjustes, from uploaded ones (1), set by UpdateAjusteSubir and listed by
 * LeerAjustesEnviados.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace ZalviVan
{
    public class claseInventariosLocal
    {
        /// <summary>
        /// Supplies Clocal, the connection argument given to every ClassC call here that does not
        /// take an explicit cn; each instance of this class creates its own.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Runs the generated SQL: LeerDataTable for SELECTs and EjecutarNonQuery for statements
        /// whose bool result is returned as is, plus QueryLimite and QueryFecha for paging and date
        /// fragments.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseInventariosLocal()
        {
        }

        /// <summary>
        /// Doubles each single quote so a value like it's becomes it''s and stays inside the
        /// surrounding '...' literal; null passes through as null, which AppendFormat writes as
        /// nothing, so the column receives ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        private static string ComprobarIdAjuste(string valor)
        {
            long numero;
            // After the @, the first character must be a letter, _, @ or #, and the rest may also
            // use digits and $; whitespace around the name is allowed by \s* on both ends and
            // stays in the returned value.
            if (valor != null &&
                (long.TryParse(valor, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero) ||
                 Regex.IsMatch(valor, @"^\s*@[\p{L}_@#][\p{L}\p{Nd}_@#$]*\s*$")))
            {
                return valor;
            }
            throw new ArgumentException("El identificador de ajuste no es un número ni una variable válida.", "idajuste");
        }

        /// <summary>
        /// Returns, without running it, one INSERT into almacenesajustes with fourteen columns in
        /// the same order as the VALUES list; idajuste may be a literal number or a variable filled
        /// earlier in the same batch by SiguienteAjuste. Integers go in unquoted, while both dates
        /// and the text fields go in single quotes.
        /// </summary>
        public string InsertAjustes(string idajuste, int idproveedor, int idsucursal, int idterminal,
            int idalmacen, int idempleado, DateTime fecha, string tipoajuste,
            string serie, string folio, DateTime fechadoc, int idmoneda, string comentarios, int enviado)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("INSERT almacenesajustes (");
            b.AppendLine("almaju_id, ");
            b.AppendLine("almaju_idproveedor, ");
            b.AppendLine("almaju_idsucursal, ");
            b.AppendLine("almaju_idterminal, ");
            b.AppendLine("almaju_idalmacen, ");
            b.AppendLine("almaju_idempleado, ");
            b.AppendLine("almaju_fecha, ");
            b.AppendLine("almaju_tipoajuste, ");
            b.AppendLine("almaju_serie, ");
            b.AppendLine("almaju_folio, ");
            b.AppendLine("almaju_fechadoc, ");
            b.AppendLine("almaju_idmoneda, ");
            b.AppendLine("almaju_comentarios, ");
            b.AppendLine("almaju_enviado");
            b.AppendLine(") VALUES (");
            // The id is checked first, so a bad value throws here and the method returns no text.
            b.AppendFormat("{0}, ", ComprobarIdAjuste(idajuste)).AppendLine();
            b.AppendFormat("{0}, ", idproveedor).AppendLine();
            b.AppendFormat("{0}, ", idsucursal).AppendLine();
            b.AppendFormat("{0}, ", idterminal).AppendLine();
            b.AppendFormat("{0}, ", idalmacen).AppendLine();
            b.AppendFormat("{0}, ", idempleado).AppendLine();
            // The date is written as year-month-day hour:minute:second in 24-hour form, dropping
            // fractional seconds; fechadoc below uses the same pattern.
            b.AppendFormat("'{0}', ", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            b.AppendFormat("'{0}', ", EscaparTexto(tipoajuste)).AppendLine();
            b.AppendFormat("'{0}', ", EscaparTexto(serie)).AppendLine();
            b.AppendFormat("'{0}', ", EscaparTexto(folio)).AppendLine();
            b.AppendFormat("'{0}', ", fechadoc.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            b.AppendFormat("{0}, ", idmoneda).AppendLine();
            b.AppendFormat("'{0}', ", EscaparTexto(comentarios)).AppendLine();
            // The last value carries no trailing comma; adding a column means moving the comma and
            // keeping this list aligned with the column list above.
            b.AppendFormat("{0}", enviado).AppendLine();
            b.AppendLine(");");
            return b.ToString();
        }

        /// <summary>
        /// Returns an UPDATE text that rewrites every editable header column for one id; almaju_id,
        /// almaju_fecha and almaju_enviado are not touched, so the creation date and the upload
        /// flag survive an edit.
        /// </summary>
        public string UpdateAjustes(string idajuste, int idproveedor, int idsucursal, int idterminal,
            int idalmacen, int idempleado, string tipoajuste,
            string serie, string folio, DateTime fechadoc, int idmoneda, string comentarios)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("UPDATE almacenesajustes SET ");
            b.AppendFormat("almaju_idproveedor = {0}, ", idproveedor).AppendLine();
            b.AppendFormat("almaju_idsucursal = {0}, ", idsucursal).AppendLine();
            b.AppendFormat("almaju_idterminal = {0}, ", idterminal).AppendLine();
            b.AppendFormat("almaju_idalmacen = {0}, ", idalmacen).AppendLine();
            b.AppendFormat("almaju_idempleado = {0}, ", idempleado).AppendLine();
            b.AppendFormat("almaju_tipoajuste = '{0}', ", EscaparTexto(tipoajuste)).AppendLine();
            b.AppendFormat("almaju_serie = '{0}', ", EscaparTexto(serie)).AppendLine();
            b.AppendFormat("almaju_folio = '{0}', ", EscaparTexto(folio)).AppendLine();
            b.AppendFormat("almaju_fechadoc = '{0}', ", fechadoc.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            b.AppendFormat("almaju_idmoneda = {0}, ", idmoneda).AppendLine();
            // No trailing comma here because the WHERE clause follows; the last SET item must stay
            // comma-free.
            b.AppendFormat("almaju_comentarios = '{0}' ", EscaparTexto(comentarios)).AppendLine();
            // The id is checked last, yet a bad value still throws before any text is returned.
            b.AppendFormat("WHERE almaju_id = {0};", ComprobarIdAjuste(idajuste)).AppendLine();
            return b.ToString();
        }

        /// <summary>
        /// Unlike the other header writers, this one executes at once on ClassAb.Clocal, setting
        /// almaju_enviado to 1 so the header drops out of both LeerAjustes overloads, which require
        /// 0, and appears in LeerAjustesEnviados. The int id needs no check since it can only
        /// format as a number.
        /// </summary>
        public bool UpdateAjusteSubir(int idajuste)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("UPDATE almacenesajustes SET ");
            b.AppendFormat("almaju_enviado = {0} ", 1).AppendLine();
            b.AppendFormat("WHERE almaju_id = {0};", idajuste).AppendLine();
            return ClassC.EjecutarNonQuery(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Returns a DELETE of the header row only; its detail lines need DeleteAjusteDetalle, as
        /// DeleteAjustes pairs them.
        /// </summary>
        public string DeleteAjuste(string idajuste)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("DELETE FROM almacenesajustes ");
            b.AppendFormat("WHERE almaju_id = {0};", ComprobarIdAjuste(idajuste)).AppendLine();
            return b.ToString();
        }

        /// <summary>
        /// Builds one script that, for each row of dtAjustes, deletes the header and then its
        /// detail lines, reading the id from the almaju_id column; an empty table yields an empty
        /// string. A DBNull almaju_id becomes an empty string, which ComprobarIdAjuste rejects, so
        /// the whole call throws and no script is returned.
        /// </summary>
        public string DeleteAjustes(DataTable dtAjustes)
        {
            StringBuilder b = new StringBuilder();
            foreach (DataRow ajuste in dtAjustes.Rows)
            {
                string idajuste = ajuste["almaju_id"].ToString();
                // AppendLine after each returned statement adds a blank line between statements;
                // within each pair the header is deleted before its detail.
                b.AppendLine(DeleteAjuste(idajuste));
                b.AppendLine(DeleteAjusteDetalle(idajuste));
            }
            return b.ToString();
        }

        /// <summary>
        /// Reads one header by id together with display columns from zzproveedores, zzsucursales,
        /// zzalmacenes, zzempleados and zzmonedas. Because every join is INNER, a header whose id
        /// in any of those five tables has no match returns an empty DataTable rather than a row
        /// with blanks; almaju_idterminal is not joined, so it never causes this.
        /// </summary>
        public DataTable LeerAjuste(int idajuste)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT ");
            b.AppendLine("almaju_id, ");
            b.AppendLine("almaju_idproveedor, ");
            b.AppendLine("almaju_idsucursal, ");
            b.AppendLine("almaju_idterminal, ");
            b.AppendLine("almaju_idalmacen, ");
            b.AppendLine("almaju_idempleado, ");
            b.AppendLine("almaju_fecha, ");
            b.AppendLine("almaju_tipoajuste, ");
            b.AppendLine("almaju_serie, ");
            b.AppendLine("almaju_folio, ");
            b.AppendLine("almaju_fechadoc, ");
            b.AppendLine("almaju_idmoneda, ");
            b.AppendLine("almaju_comentarios, ");
            b.AppendLine("almaju_enviado, ");
            b.AppendLine("prov_nombre, ");
            b.AppendLine("suc_nombre, ");
            b.AppendLine("alm_nombre, ");
            b.AppendLine("empl_nombre, ");
            b.AppendLine("mon_descripcion ");
            b.AppendLine("FROM almacenesajustes ");
            b.AppendLine("INNER JOIN zzproveedores ");
            b.AppendLine("ON almaju_idproveedor = prov_id ");
            b.AppendLine("INNER JOIN zzsucursales ");
            b.AppendLine("ON almaju_idsucursal = suc_id ");
            b.AppendLine("INNER JOIN zzalmacenes ");
            b.AppendLine("ON almaju_idalmacen = alm_id ");
            b.AppendLine("INNER JOIN zzempleados ");
            b.AppendLine("ON almaju_idempleado = empl_id ");
            b.AppendLine("INNER JOIN zzmonedas ");
            b.AppendLine("ON almaju_idmoneda = mon_id ");
            b.AppendFormat("WHERE almaju_id = {0};", idajuste).AppendLine();
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Lists pending headers (almaju_enviado = 0) of one sucursal in one calendar year, newest
        /// almaju_fecha first, with the same five INNER JOINs as LeerAjuste, so headers lacking a
        /// lookup match are left out.
        /// </summary>
        public DataTable LeerAjustes(int idsucursal, int anio, int mes, bool limite, int inicio, int tamanio)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT ");
            b.AppendLine("almaju_id, ");
            b.AppendLine("almaju_idproveedor, ");
            b.AppendLine("almaju_idsucursal, ");
            b.AppendLine("almaju_idterminal, ");
            b.AppendLine("almaju_idalmacen, ");
            b.AppendLine("almaju_idempleado, ");
            b.AppendLine("almaju_fecha, ");
            b.AppendLine("almaju_tipoajuste, ");
            b.AppendLine("almaju_serie, ");
            b.AppendLine("almaju_folio, ");
            b.AppendLine("almaju_fechadoc, ");
            b.AppendLine("almaju_idmoneda, ");
            b.AppendLine("almaju_comentarios, ");
            b.AppendLine("almaju_enviado, ");
            b.AppendLine("prov_nombre, ");
            b.AppendLine("suc_nombre, ");
            b.AppendLine("alm_nombre, ");
            b.AppendLine("empl_nombre, ");
            b.AppendLine("mon_descripcion ");
            b.AppendLine("FROM almacenesajustes ");
            b.AppendLine("INNER JOIN zzproveedores ");
            b.AppendLine("ON almaju_idproveedor = prov_id ");
            b.AppendLine("INNER JOIN zzsucursales ");
            b.AppendLine("ON almaju_idsucursal = suc_id ");
            b.AppendLine("INNER JOIN zzalmacenes ");
            b.AppendLine("ON almaju_idalmacen = alm_id ");
            b.AppendLine("INNER JOIN zzempleados ");
            b.AppendLine("ON almaju_idempleado = empl_id ");
            b.AppendLine("INNER JOIN zzmonedas ");
            b.AppendLine("ON almaju_idmoneda = mon_id ");
            //condiciones
            b.AppendLine("WHERE almaju_enviado = 0 ");
            b.AppendFormat("AND almaju_idsucursal = {0} ", idsucursal).AppendLine();
            b.AppendFormat("AND YEAR(almaju_fecha) = {0} ", anio).AppendLine();
            // mes of 0 or below adds no month filter and returns the whole year; mes = 3 keeps
            // only rows whose almaju_fecha falls in March of anio.
            if (mes > 0) b.AppendFormat("AND MONTH(almaju_fecha) = {0} ", mes).AppendLine();
            b.AppendLine("ORDER BY almaju_fecha DESC ");
            //Aplicar limit si fuera necesario
            if (limite) b.AppendLine(ClassC.QueryLimite(inicio, tamanio, Dbs.Sql));
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Same pending-header listing as the year and month overload, but the date condition on
        /// almaju_fecha is built by ClassC.QueryFecha from fechainicio and fechafin.
        /// </summary>
        public DataTable LeerAjustes(int idsucursal, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT ");
            b.AppendLine("almaju_id, ");
            b.AppendLine("almaju_idproveedor, ");
            b.AppendLine("almaju_idsucursal, ");
            b.AppendLine("almaju_idterminal, ");
            b.AppendLine("almaju_idalmacen, ");
            b.AppendLine("almaju_idempleado, ");
            b.AppendLine("almaju_fecha, ");
            b.AppendLine("almaju_tipoajuste, ");
            b.AppendLine("almaju_serie, ");
            b.AppendLine("almaju_folio, ");
            b.AppendLine("almaju_fechadoc, ");
            b.AppendLine("almaju_idmoneda, ");
            b.AppendLine("almaju_comentarios, ");
            b.AppendLine("almaju_enviado, ");
            b.AppendLine("prov_nombre, ");
            b.AppendLine("suc_nombre, ");
            b.AppendLine("alm_nombre, ");
            b.AppendLine("empl_nombre, ");
            b.AppendLine("mon_descripcion ");
            b.AppendLine("FROM almacenesajustes ");
            b.AppendLine("INNER JOIN zzproveedores ");
            b.AppendLine("ON almaju_idproveedor = prov_id ");
            b.AppendLine("INNER JOIN zzsucursales ");
            b.AppendLine("ON almaju_idsucursal = suc_id ");
            b.AppendLine("INNER JOIN zzalmacenes ");
            b.AppendLine("ON almaju_idalmacen = alm_id ");
            b.AppendLine("INNER JOIN zzempleados ");
            b.AppendLine("ON almaju_idempleado = empl_id ");
            b.AppendLine("INNER JOIN zzmonedas ");
            b.AppendLine("ON almaju_idmoneda = mon_id ");
            //condiciones
            b.AppendLine("WHERE almaju_enviado = 0 ");
            //Condiciones de fecha
            b.AppendLine("AND ");
            b.AppendLine(ClassC.QueryFecha("almaju_fecha", fechainicio, fechafin, Dbs.Sql));
            b.AppendFormat("AND almaju_idsucursal = {0} ", idsucursal).AppendLine();
            b.AppendLine("ORDER BY almaju_fecha DESC ");
            //Aplicar limit si fuera necesario
            if (limite) b.AppendLine(ClassC.QueryLimite(inicio, tamanio, Dbs.Sql));
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Lists uploaded headers (almaju_enviado = 1) from every sucursal in ascending id order,
        /// as raw table rows with no joins, so no lookup names are included and no row is dropped
        /// for a missing match.
        /// </summary>
        public DataTable LeerAjustesEnviados(bool limite, int inicio, int tamanio)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT * ");
            b.AppendLine("FROM almacenesajustes ");
            b.AppendLine("WHERE almaju_enviado = 1 ");
            b.AppendLine("ORDER BY almaju_id ASC ");
            //Aplicar limit si fuera necesario
            if (limite) b.AppendLine(ClassC.QueryLimite(inicio, tamanio, Dbs.Sql));
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Returns the raw detail rows of one adjustment with every column and no joins or
        /// ordering, unlike LeerAjusteDetalle.
        /// </summary>
        public DataTable LeerAjusteDetalleTabla(int idajuste)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT * ");
            b.AppendLine("FROM almacenesajustesdetalle ");
            b.AppendFormat("WHERE det_idajuste = {0};", idajuste).AppendLine();
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Returns a SET that stores the next header id, the highest almaju_id plus 1, in the given
        /// @ variable; ISNULL makes an empty table give 0 + 1 = 1, and a highest id of 41 gives 42.
        /// The variable must already be declared in the batch this text runs in, and later
        /// InsertAjustes and InsertAjusteDetalle calls can pass the same variable name as their id.
        /// </summary>
        public string SiguienteAjuste(string variable)
        {
            StringBuilder b = new StringBuilder();
            // A plain number also passes ComprobarIdAjuste, but SET needs a variable on its left,
            // so only an @ name gives a runnable statement.
            b.AppendFormat("SET {0} = ", ComprobarIdAjuste(variable)).AppendLine();
            b.AppendFormat("(SELECT ISNULL(MAX(almaju_id), 0) + 1 AS almaju_id FROM almacenesajustes);").AppendLine();
            return b.ToString();
        }

        /// <summary>
        /// Returns one INSERT into almacenesajustesdetalle per row of dtdetalle, all sharing
        /// idajuste; an empty table yields an empty string. The table must carry the ten det_
        /// columns read below; a DBNull in any numeric column makes Convert throw
        /// InvalidCastException, while DBNull in a code column becomes ''.
        /// </summary>
        public string InsertAjusteDetalle(string idajuste, DataTable dtdetalle)
        {
            StringBuilder b = new StringBuilder();
            // Checked once before the loop, so a bad id throws even when dtdetalle is empty, and
            // the same checked text is reused for every row.
            idajuste = ComprobarIdAjuste(idajuste);
            foreach (DataRow row in dtdetalle.Rows)
            {
                int det_idtemp = Convert.ToInt32(row["det_idtemp"]);
                int det_idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                string det_codigo = row["det_codigo"].ToString();
                string det_codigoingresado = row["det_codigoingresado"].ToString();
                decimal det_cantidad = Convert.ToDecimal(row["det_cantidad"]);
                decimal det_cantidad2 = Convert.ToDecimal(row["det_cantidad2"]);
                decimal det_nuevacantidad = Convert.ToDecimal(row["det_nuevacantidad"]);
                decimal det_nuevacantidad2 = Convert.ToDecimal(row["det_nuevacantidad2"]);
                int det_idumv = Convert.ToInt32(row["det_idumv"]);
                int det_idumv2 = Convert.ToInt32(row["det_idumv2"]);
                //sacar query
                b.AppendLine("INSERT almacenesajustesdetalle (");
                b.AppendLine("det_idajuste, ");
                b.AppendLine("det_idtemp, ");
                b.AppendLine("det_idarticulo, ");
                b.AppendLine("det_codigo, ");
                b.AppendLine("det_codigoingresado, ");
                b.AppendLine("det_cantidad, ");
                b.AppendLine("det_cantidad2, ");
                b.AppendLine("det_nuevacantidad, ");
                b.AppendLine("det_nuevacantidad2, ");
                b.AppendLine("det_idumv, ");
                b.AppendLine("det_idumv2");
                b.AppendLine(") VALUES (");
                b.AppendFormat("{0}, ", idajuste).AppendLine();
                b.AppendFormat("{0}, ", det_idtemp).AppendLine();
                b.AppendFormat("{0}, ", det_idarticulo).AppendLine();
                b.AppendFormat("'{0}', ", EscaparTexto(det_codigo)).AppendLine();
                b.AppendFormat("'{0}', ", EscaparTexto(det_codigoingresado)).AppendLine();
                // Decimals are formatted with the invariant culture, so 1.5 is written with a point
                // on every machine and stays a single value in the VALUES list.
                b.AppendFormat(CultureInfo.InvariantCulture, "{0}, ", det_cantidad).AppendLine();
                b.AppendFormat(CultureInfo.InvariantCulture, "{0}, ", det_cantidad2).AppendLine();
                b.AppendFormat(CultureInfo.InvariantCulture, "{0}, ", det_nuevacantidad).AppendLine();
                b.AppendFormat(CultureInfo.InvariantCulture, "{0}, ", det_nuevacantidad2).AppendLine();
                b.AppendFormat("{0}, ", det_idumv).AppendLine();
                b.AppendFormat("{0}", det_idumv2).AppendLine();
                b.AppendLine(");");
            }
            return b.ToString();
        }

        /// <summary>
        /// Returns a DELETE of every detail line of one adjustment, matched on det_idajuste.
        /// </summary>
        public string DeleteAjusteDetalle(string idajuste)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("DELETE FROM almacenesajustesdetalle ");
            b.AppendFormat("WHERE det_idajuste = {0};", ComprobarIdAjuste(idajuste)).AppendLine();
            return b.ToString();
        }

        /// <summary>
        /// Reads the detail lines of one adjustment in det_idtemp order with art_nombre and the
        /// print text of both units; zzunidadesdemedida is joined twice under the aliases um and
        /// um2, and the second um_impresion is renamed um_impresion2 so the DataTable does not get
        /// two columns with one name. INNER JOINs drop any line whose article or either unit has no
        /// match.
        /// </summary>
        public DataTable LeerAjusteDetalle(int idajuste)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT ");
            b.AppendLine("det_idajuste, ");
            b.AppendLine("det_idtemp, ");
            b.AppendLine("det_idarticulo, ");
            b.AppendLine("det_codigo, ");
            b.AppendLine("det_codigoingresado, ");
            b.AppendLine("det_cantidad, ");
            b.AppendLine("det_cantidad2, ");
            b.AppendLine("det_nuevacantidad, ");
            b.AppendLine("det_nuevacantidad2, ");
            b.AppendLine("det_idumv, ");
            b.AppendLine("det_idumv2, ");
            b.AppendLine("art_nombre, ");
            b.AppendLine("um.um_impresion, ");
            b.AppendLine("um2.um_impresion AS um_impresion2 ");
            b.AppendLine("FROM almacenesajustesdetalle ");
            b.AppendLine("INNER JOIN zzarticulos ");
            b.AppendLine("ON det_idarticulo = art_id ");
            b.AppendLine("INNER JOIN zzunidadesdemedida um ");
            b.AppendLine("ON det_idumv = um.um_id ");
            b.AppendLine("INNER JOIN zzunidadesdemedida um2 ");
            b.AppendLine("ON det_idumv2 = um2.um_id ");
            b.AppendFormat("WHERE det_idajuste = {0} ", idajuste).AppendLine();
            b.AppendLine("ORDER BY det_idtemp ASC;");
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Totals det_cantidad and det_cantidad2 per article, code and unit pair, so lines of one
        /// article entered with different units stay separate rows; the new quantities are not
        /// summed. MAX(det_idtemp) gives each group a position, so groups whose highest det_idtemp
        /// are 7 and 3 come out 3 then 7.
        /// </summary>
        public DataTable LeerAjusteDetalleResumen(int idajuste)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT ");
            b.AppendLine("det_idarticulo, ");
            b.AppendLine("det_codigo, ");
            b.AppendLine("SUM(det_cantidad) AS det_cantidad, ");
            b.AppendLine("SUM(det_cantidad2) AS det_cantidad2, ");
            b.AppendLine("MAX(det_idtemp) AS det_idtemp, ");
            b.AppendLine("art_nombre, ");
            b.AppendLine("um.um_impresion, ");
            b.AppendLine("um2.um_impresion AS um_impresion2 ");
            b.AppendLine("FROM almacenesajustesdetalle ");
            b.AppendLine("INNER JOIN zzarticulos ");
            b.AppendLine("ON det_idarticulo = art_id ");
            b.AppendLine("INNER JOIN zzunidadesdemedida um ");
            b.AppendLine("ON det_idumv = um.um_id ");
            b.AppendLine("INNER JOIN zzunidadesdemedida um2 ");
            b.AppendLine("ON det_idumv2 = um2.um_id ");
            b.AppendFormat("WHERE det_idajuste = {0} ", idajuste).AppendLine();
            b.AppendLine("GROUP BY ");
            b.AppendLine("det_idarticulo, ");
            b.AppendLine("det_codigo, ");
            b.AppendLine("art_nombre, ");
            b.AppendLine("um.um_impresion, ");
            b.AppendLine("um2.um_impresion ");
            // Here det_idtemp refers to the MAX alias from the select list, which SQL Server
            // allows in ORDER BY but not in GROUP BY.
            b.AppendLine("ORDER BY det_idtemp ASC;");
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Adds one row to the staging table and runs it at once on ClassAb.Clocal, returning
        /// EjecutarNonQuery's bool; det_idtemp is set explicitly, so the caller supplies idtemp.
        /// </summary>
        public bool InsertAjusteDetTemp(int idtemp, int idarticulo,
            string codigo, string codigoingresado, decimal cantidad, decimal cantidad2,
            decimal nuevacantidad, decimal nuevacantidad2, int idumv, int idumv2)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("INSERT almacenesajustesdetalletemp (");
            b.AppendLine("det_idtemp,");
            b.AppendLine("det_idarticulo,");
            b.AppendLine("det_codigo,");
            b.AppendLine("det_codigoingresado,");
            b.AppendLine("det_cantidad,");
            b.AppendLine("det_cantidad2,");
            b.AppendLine("det_nuevacantidad,");
            b.AppendLine("det_nuevacantidad2,");
            b.AppendLine("det_idumv,");
            b.AppendLine("det_idumv2");
            b.AppendLine(") VALUES (");
            b.AppendFormat("{0},", idtemp).AppendLine();
            b.AppendFormat("{0},", idarticulo).AppendLine();
            b.AppendFormat("'{0}',", EscaparTexto(codigo)).AppendLine();
            b.AppendFormat("'{0}',", EscaparTexto(codigoingresado)).AppendLine();
            // Invariant formatting keeps 2.5 from being written as 2,5 under a comma-decimal
            // culture, which would split it into two values.
            b.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidad).AppendLine();
            b.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidad2).AppendLine();
            b.AppendFormat(CultureInfo.InvariantCulture, "{0},", nuevacantidad).AppendLine();
            b.AppendFormat(CultureInfo.InvariantCulture, "{0},", nuevacantidad2).AppendLine();
            b.AppendFormat("{0},", idumv).AppendLine();
            b.AppendFormat("{0}", idumv2).AppendLine();
            b.AppendLine(");");
            return ClassC.EjecutarNonQuery(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Overwrites only the two current quantities of one staged line; det_nuevacantidad,
        /// det_nuevacantidad2 and the rest stay as inserted. It runs on the caller's cn rather than
        /// ClassAb.Clocal, like the keyed BorrarAjusteDetTemp overload.
        /// </summary>
        public bool UpdateAjusteDetTemp(int idtemp, decimal cantidad, decimal cantidad2, String cn)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("UPDATE almacenesajustesdetalletemp SET ");
            b.AppendFormat(CultureInfo.InvariantCulture, "det_cantidad = {0}, ", cantidad).AppendLine();
            b.AppendFormat(CultureInfo.InvariantCulture, "det_cantidad2 = {0} ", cantidad2).AppendLine();
            b.AppendFormat("WHERE det_idtemp = {0};", idtemp).AppendLine();
            return ClassC.EjecutarNonQuery(b.ToString(), cn);
        }

        /// <summary>
        /// Removes every row of the staging table, with no WHERE clause.
        /// </summary>
        public bool BorrarAjusteDetTemp()
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("DELETE FROM almacenesajustesdetalletemp;");
            return ClassC.EjecutarNonQuery(b.ToString(), ClassAb.Clocal);
        }
        /// <summary>
        /// Removes only the staged line with this det_idtemp, using the caller's cn.
        /// </summary>
        public bool BorrarAjusteDetTemp(int idtemp, String cn)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("DELETE FROM almacenesajustesdetalletemp ");
            b.AppendFormat("WHERE det_idtemp = {0};", idtemp).AppendLine();
            return ClassC.EjecutarNonQuery(b.ToString(), cn);
        }

        /// <summary>
        /// Reads every staged line with no filter or ORDER BY, so row order is left to the server;
        /// it carries all columns InsertAjusteDetalle reads, plus art_nombre and both unit print
        /// texts, and drops lines whose article or unit has no match.
        /// </summary>
        public DataTable LeerAjusteDetTemp()
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT ");
            b.AppendLine("det_idtemp, ");
            b.AppendLine("det_idarticulo, ");
            b.AppendLine("det_codigo, ");
            b.AppendLine("det_codigoingresado, ");
            b.AppendLine("det_cantidad, ");
            b.AppendLine("det_cantidad2, ");
            b.AppendLine("det_nuevacantidad, ");
            b.AppendLine("det_nuevacantidad2, ");
            b.AppendLine("det_idumv, ");
            b.AppendLine("det_idumv2, ");
            b.AppendLine("art_nombre, ");
            b.AppendLine("um.um_impresion, ");
            b.AppendLine("um2.um_impresion AS um_impresion2 ");
            b.AppendLine("FROM almacenesajustesdetalletemp ");
            b.AppendLine("INNER JOIN zzarticulos ");
            b.AppendLine("ON det_idarticulo = art_id ");
            b.AppendLine("INNER JOIN zzunidadesdemedida um ");
            b.AppendLine("ON det_idumv = um.um_id ");
            b.AppendLine("INNER JOIN zzunidadesdemedida um2 ");
            b.AppendLine("ON det_idumv2 = um2.um_id ");
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Collapses staged lines into one row per det_idarticulo, summing all four quantity
        /// columns across lines regardless of unit; the non-grouped columns use MAX because SQL
        /// Server needs an aggregate for them, so if one article was staged under two codes or
        /// units, the greater value of each is shown. det_idtemp is absent, so this result cannot
        /// feed InsertAjusteDetalle.
        /// </summary>
        public DataTable LeerAjusteDetTempGroup()
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT ");
            b.AppendLine("MAX(det_idarticulo) AS det_idarticulo, ");
            b.AppendLine("MAX(det_codigo) AS det_codigo, ");
            b.AppendLine("SUM(det_cantidad) AS det_cantidad, ");
            b.AppendLine("SUM(det_cantidad2) AS det_cantidad2, ");
            b.AppendLine("SUM(det_nuevacantidad) AS det_nuevacantidad, ");
            b.AppendLine("SUM(det_nuevacantidad2) AS det_nuevacantidad2, ");
            b.AppendLine("MAX(det_idumv) AS det_idumv, ");
            b.AppendLine("MAX(det_idumv2) AS det_idumv2, ");
            b.AppendLine("MAX(art_nombre) AS art_nombre, ");
            b.AppendLine("MAX(um.um_impresion) AS um_impresion, ");
            b.AppendLine("MAX(um2.um_impresion) AS um_impresion2 ");
            b.AppendLine("FROM almacenesajustesdetalletemp ");
            b.AppendLine("INNER JOIN zzarticulos ");
            b.AppendLine("ON det_idarticulo = art_id ");
            b.AppendLine("INNER JOIN zzunidadesdemedida um ");
            b.AppendLine("ON det_idumv = um.um_id ");
            b.AppendLine("INNER JOIN zzunidadesdemedida um2 ");
            b.AppendLine("ON det_idumv2 = um2.um_id ");
            b.AppendLine("GROUP BY ");
            b.AppendLine("det_idarticulo;");
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Totals det_cantidad and det_cantidad2 per code, article, unit pair and name, with no
        /// ordering, and leaves the new quantities out.
        /// </summary>
        public DataTable LeerAjusteDetTempResumen()
        {
            StringBuilder b = new StringBuilder();
            // Append is used instead of AppendLine, so every fragment must keep its trailing
            // space; dropping the one after um_impresion2 would produce um_impresion2FROM.
            b.Append("SELECT ");
            b.Append("det_idarticulo, ");
            b.Append("det_codigo, ");
            b.Append("SUM(det_cantidad) AS det_cantidad, ");
            b.Append("SUM(det_cantidad2) AS det_cantidad2, ");
            b.Append("art_nombre, ");
            b.Append("um.um_impresion, ");
            b.Append("um2.um_impresion AS um_impresion2 ");
            b.Append("FROM almacenesajustesdetalletemp ");
            b.Append("INNER JOIN zzarticulos ");
            b.Append("ON det_idarticulo = art_id ");
            b.Append("INNER JOIN zzunidadesdemedida um ");
            b.Append("ON det_idumv = um.um_id ");
            b.Append("INNER JOIN zzunidadesdemedida um2 ");
            b.Append("ON det_idumv2 = um2.um_id ");
            b.Append("GROUP BY ");
            b.Append("det_codigo, ");
            b.Append("det_idarticulo, ");
            b.Append("um.um_impresion, ");
            b.Append("um2.um_impresion, ");
            b.Append("art_nombre;");
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Finds staged lines whose det_codigoingresado equals the given text, returning raw
        /// columns without joins; an empty DataTable means no staged line has that code.
        /// </summary>
        public DataTable LeerAjusteDetTemp(string codigoingresado)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT * ");
            b.AppendLine("FROM almacenesajustesdetalletemp ");
            b.AppendFormat("WHERE det_codigoingresado = '{0}';", EscaparTexto(codigoingresado)).AppendLine();
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Returns the raw staged row for one det_idtemp, or an empty DataTable when none exists.
        /// </summary>
        public DataTable LeerAjusteDetTemp(int idtemp)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("SELECT * ");
            b.AppendLine("FROM almacenesajustesdetalletemp ");
            b.AppendFormat("WHERE det_idtemp = {0};", idtemp).AppendLine();
            return ClassC.LeerDataTable(b.ToString(), ClassAb.Clocal);
        }
    }
}
