using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        #region LOCAL
        /// <summary>
        /// Funcion encargada de obtener los impuestos de los recibos de un usuario
        /// </summary>
        /// <param name="idcortex">Identificador relacional del los corte.</param>
        /// <returns>Datatable con los impuestos</returns>
        public DataTable LeerImpuestosXTotalii(int idcortex)
        {
            // Only the m1 columns are summed, over every row of the corte with no filter on
            // cori_m2. Grouping by id and description gives one row per tax.
            string sql =    "SELECT ";
            sql +=          "cori_idimpuesto, ";
            sql +=          "cori_impuesto, ";
            sql +=          "SUM(cori_basem1) AS cori_basem1, ";
            sql +=          "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql +=          "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql +=          "SUM(cori_totalm1) AS cori_totalm1 ";
            sql +=          "FROM cortesivasimpuestos ";
            sql +=          "WHERE cori_idcortex = "+idcortex;
            sql +=          " GROUP BY ";
            sql +=          " cori_idimpuesto, ";
            sql +=          " cori_impuesto ";
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Funcion encargada de obtener los impuestos de los recibos de un usuario, segun la moneda
        /// </summary>
        /// <param name="idcortex">Identificador relacional del los corte.</param>
        /// <param name="moneda">0. todos, 1. Pesos, 2. Dolares</param>
        /// <returns>Datatable con los impuestos</returns>
        public DataTable LeerImpuestosXTotal2M(int idcortex, int moneda)
        {
            string sql = "SELECT ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            // Cases 0 and 1 sum the m1 columns and case 2 sums the unsuffixed columns. Both
            // branches use the same aliases (cori_base, cori_baseacumulado, cori_traslado,
            // cori_total), so callers read one column set whatever the currency.
            switch (moneda)
            {
                case 0:
                case 1:
                    sql += "SUM(cori_basem1) AS cori_base, ";
                    sql += "SUM(cori_baseacumuladom1) AS cori_baseacumulado, ";
                    sql += "SUM(cori_trasladom1) AS cori_traslado, ";
                    sql += "SUM(cori_totalm1) AS cori_total ";
                    break;
                case 2:
                    sql += "SUM(cori_base) AS cori_base, ";
                    sql += "SUM(cori_baseacumulado) AS cori_baseacumulado, ";
                    sql += "SUM(cori_traslado) AS cori_traslado, ";
                    sql += "SUM(cori_total) AS cori_total ";
                    break;
            }            
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE cori_idcortex = " + idcortex;
            // The row filter is chosen separately from the summed columns. Value 1 keeps rows with
            // cori_m2 = 0 and value 2 keeps rows with cori_m2 = 1. Value 0 keeps every row while
            // still summing the m1 columns, so it gives the same totals as case 1 over both kinds
            // of row.
            switch (moneda)
            {                    
                case 1:
                    sql += " AND cori_m2 = 0 ";
                    break;
                case 2:
                    sql += " AND cori_m2 = 1 ";
                    break;
                case 0:
                    break;
            }            
            sql += " GROUP BY ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";            
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Funcion encargada de obtener los impuestos de los recibos de un usuario
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="conexion">Tipo de conexion</param>
        /// <returns>Datatable con los impuestos</returns>
        public DataTable LeerTraslados(int idsucursal, int idterminal, string recibos, string conexion)
        {
            // Rows are read by sucursal, terminal and receipt list, whatever their enviado value.
            string sql = "SELECT * ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE cori_idsucursal = " + idsucursal;
            sql += " AND cori_idterminal = " + idterminal;
            // The receipt list is rebuilt by NormalizarListaRecibos. It throws ArgumentException
            // on any non-integer entry before the query is run.
            sql += " AND cori_idticket IN(" + NormalizarListaRecibos(recibos) + ");";
            return ClassC.LeerDataTable(sql,conexion);
        }

        /// <summary>
        /// Reconstruye la lista de recibos separada por comas a partir de sus identificadores numericos.
        /// </summary>
        /// <param name="recibos">Lista de recibos separada por comas.</param>
        /// <returns>Lista de identificadores numericos separada por comas.</returns>
        private static string NormalizarListaRecibos(string recibos)
        {
            // Null, empty or whitespace-only input is returned exactly as it came, without parsing
            // and without throwing.
            if (string.IsNullOrWhiteSpace(recibos)) return recibos;
            StringBuilder sb = new StringBuilder();
            foreach (string parte in recibos.Split(','))
            {
                long id;
                // Each part is trimmed of spaces and then of single quotes, so quoted and unquoted
                // lists both parse. For example, "'12', 15,'7'" becomes "12,15,7".
                // NumberStyles.Integer also accepts a leading sign, so "+7" becomes "7" and "-3"
                // stays "-3".
                if (!long.TryParse(parte.Trim().Trim('\''), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                    throw new ArgumentException("Lista de recibos no válida.", nameof(recibos));
                if (sb.Length > 0) sb.Append(',');
                // Duplicates are kept. Ids are written back with the invariant culture, so no
                // group separators or local digits appear in the SQL.
                sb.Append(id.ToString(CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Funcion encargada de obtener un conjunto de recibos pendientes por enviar.
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="conexion">Tipo de conexion</param>
        /// <returns>Datatable con los recibos</returns>
        public DataTable LeerTrasladosRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // DISTINCT gives one row per ticket even when a ticket has several tax rows, so a page
            // of tamanio holds tamanio tickets, not tamanio rows.
            string sql = "SELECT DISTINCT ";
            sql += "cori_idticket ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE cori_enviado = 0 ";
            sql += " AND cori_idsucursal = " + idsucursal;
            sql += " AND cori_idterminal = " + idterminal;
            // A fixed order is needed for offset paging; without it the same offset could land on
            // different tickets from one call to the next.
            sql += " ORDER BY ";
            sql += " cori_idticket ASC ";
            // With limite false, or any conexion other than these three names, no paging clause is
            // added and every pending ticket is returned in one read.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        // OFFSET ... FETCH NEXT is only valid after an ORDER BY, which is why the
                        // ordering is emitted before this switch. For example, inicio 100 and
                        // tamanio 50 return the 101st to the 150th pending ticket id.
                        sql += " OFFSET " + inicio + " ROWS ";
                        sql += " FETCH NEXT " + tamanio + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        // LIMIT offset,count: inicio 100 and tamanio 50 read the same page as the
                        // OFFSET/FETCH branch.
                        sql += " LIMIT " + inicio + "," + tamanio;
                    }
                    break;
            }
            return ClassC.LeerDataTable(sql, conexion);
        }
        /// <summary>
        /// Funcion que genera el sql para almacenar los impuestos de la venta
        /// </summary>
        /// <param name="dtTras">Datatable con la venta.</param>
        /// <returns>String con el sql</returns>
        public string InsertTrasladosOT(DataTable dtTras, string idtic, string idter, int idcortex, int idcortez)
        {
            string sqlInsert = string.Empty;
            foreach (DataRow dr in dtTras.Rows)
            {
                // Sucursal, idtemp, the amounts and the catalog ids come from each row. Terminal,
                // ticket, idcortex and idcortez come from the parameters, so every row is written
                // under the same ticket and the same cortes.
                int _idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int _idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                DateTime _fecha = Convert.ToDateTime(dr["cori_fecha"]);
                int _idimpuesto = Convert.ToInt32(dr["cori_idimpuesto"]);
                string _impuesto = dr["cori_impuesto"].ToString();
                int _m2 = Convert.ToInt32(dr["cori_m2"]);
                // Amounts are converted with the mexico format provider, so string values parse
                // with that provider's separators regardless of the thread culture.
                decimal _tipocambio = Convert.ToDecimal(dr["cori_tipocambio"], mexico);
                decimal _base = Convert.ToDecimal(dr["cori_base"], mexico);
                decimal _baseacumulado = Convert.ToDecimal(dr["cori_baseacumulado"], mexico);
                decimal _traslado = Convert.ToDecimal(dr["cori_traslado"], mexico);
                decimal _total = Convert.ToDecimal(dr["cori_total"], mexico);
                decimal _basem1 = Convert.ToDecimal(dr["cori_basem1"], mexico);
                decimal _baseacumuladom1 = Convert.ToDecimal(dr["cori_baseacumuladom1"], mexico);
                decimal _trasladom1 = Convert.ToDecimal(dr["cori_trasladom1"], mexico);
                decimal _totalm1 = Convert.ToDecimal(dr["cori_totalm1"], mexico);
                decimal _basem2 = Convert.ToDecimal(dr["cori_basem2"], mexico);
                decimal _baseacumuladom2 = Convert.ToDecimal(dr["cori_baseacumuladom2"], mexico);
                decimal _trasladom2 = Convert.ToDecimal(dr["cori_trasladom2"], mexico);
                decimal _totalm2 = Convert.ToDecimal(dr["cori_totalm2"], mexico);
                int _idarticulo = Convert.ToInt32(dr["cori_idarticulo"]);
                int _idcliente = Convert.ToInt32(dr["cori_idcliente"]);
                int _idusuario = Convert.ToInt32(dr["cori_idusuario"]);
                int _idvendedor = Convert.ToInt32(dr["cori_idvendedor"]);
                int _idmarca = Convert.ToInt32(dr["cori_idmarca"]);
                int _idcla1 = Convert.ToInt32(dr["cori_idcla1"]);
                int _idcla2 = Convert.ToInt32(dr["cori_idcla2"]);
                // Rows built here are written with enviado 0 (pending). InsertCRtras and both
                // InsertCortesServicio overloads write 1 instead.
                int _enviado = 0;

                string sql = InsertCortesImpuestosBase
                (
                    _idsucursal,
                    idter,
                    idtic,
                    _idtemp,
                    _fecha,
                    _idimpuesto,
                    _impuesto,
                    _m2,
                    _tipocambio,
                    _base,
                    _baseacumulado,
                    _traslado,
                    _total,
                    _basem1,
                    _baseacumuladom1,
                    _trasladom1,
                    _totalm1,
                    _basem2,
                    _baseacumuladom2,
                    _trasladom2,
                    _totalm2,
                    _idarticulo,
                    _idcliente,
                    _idusuario,
                    _idvendedor,
                    _idmarca,
                    _idcla1,
                    _idcla2,
                    idcortex,
                    idcortez,
                    _enviado
                );
                // Statements are appended with no separator between them. An empty table yields an
                // empty string.
                sqlInsert += sql;
            }
            return sqlInsert;
        }

        /// <summary>
        /// Crea el sql de para borrar los impuestos por recibo
        /// </summary>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="idticket">Identificador del recibo.</param>
        /// <returns>String sql con el delete de los impuestos por venta</returns>
        public string BorrarTrasladosOT(int idterminal, int idticket)
        {
            // The match uses ticket and terminal only, so rows with that ticket and terminal under
            // any sucursal are removed. The trailing line break lets the result be appended to
            // other statements.
            string sql = string.Format
            (
                    "DELETE FROM cortesivasimpuestos " +
                    " WHERE cori_idticket = {0} " +
                    " AND cori_idterminal = {1};" 
                + Environment.NewLine, idticket, idterminal
            );
            return sql;
        }

        /// <summary>
        /// Funcion encargada de devolver una datatable de los traslados de un ticket.
        /// </summary>
        /// <param name="idticket">Identificador del recibo.</param>
        /// <returns>DataTable con los impuestos de la venta.</returns>
        public DataTable LeerTrasladosPorIdTicket(int idticket)
        {
            string sql = "SELECT * ";
            sql += "FROM cortesivasimpuestos ";
            // The filter is on ticket only, so rows with the same ticket id from any sucursal or
            // terminal are returned together.
            sql += "WHERE cori_idticket = "+idticket;
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Inserta el sql para los pagos de servicio
        /// </summary>
        /// <param name="dt">DataTable con los datos a insertar.</param>
        /// <returns>String con el sql de inserción.</returns>
        public string InsertCortesServicio(DataTable dt)
        {
            // A table rejected by ClassAb.DatatableWhithRows yields an empty string instead of
            // SQL.
            if (!ClassAb.DatatableWhithRows(dt)) return string.Empty;
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                //obtenemos los datos
                int _cors_idsucursal = Convert.ToInt32(dr["cors_idsucursal"]);
                // Sucursal and terminal are taken from each row here, unlike the overload below,
                // which takes them from its parameters.
                int _cors_idterminal = Convert.ToInt32(dr["cors_idterminal"]);
                int _cors_idcortex = Convert.ToInt32(dr["cors_idcortex"]);
                int _cors_idcortez = Convert.ToInt32(dr["cors_idcortez"]);
                int _cors_idticket = Convert.ToInt32(dr["cors_idticket"]);
                int _cors_idusuario = Convert.ToInt32(dr["cors_idusuario"]);
                int _cors_idformapago = Convert.ToInt32(dr["cors_idformapago"]);
                DateTime _cors_fecha = Convert.ToDateTime(dr["cors_fecha"]);
                int _cors_idmoneda = Convert.ToInt32(dr["cors_idmoneda"]);
                // These two conversions do not pass the mexico provider, so string values parse
                // with the current thread culture.
                decimal _cors_tipocambio = Convert.ToDecimal(dr["cors_tipocambio"]);
                decimal _cors_importem1 = Convert.ToDecimal(dr["cors_importem1"]);
                // Service rows are inserted as already sent, whatever cors_enviado held in the
                // source table.
                int _cors_enviado = 1;
                //Agregamos el sql para el insert
                sb.AppendLine(InsertCortesServicioBase(
                    _cors_idsucursal,
                    _cors_idterminal,
                    _cors_idcortex,
                    _cors_idcortez,
                    _cors_idticket,
                    _cors_idusuario,
                    _cors_idformapago,
                    _cors_fecha,
                    _cors_idmoneda,
                    _cors_tipocambio,
                    _cors_importem1,
                    _cors_enviado));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Inserta valores en corteservicio
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="recibos">Recibos a remover.</param>
        /// <param name="dtCortes">Datatable de los recibos a insertar.</param>
        /// <returns>String con el sql creado.</returns>
        public string InsertCortesServicio(int idsucursal, int idterminal, string recibos, DataTable dtCortes)
        {
            StringBuilder sb = new StringBuilder();
            //eliminamos los antiguos valores
            sb.AppendLine(DeleteCortesServicioRecibos(idsucursal, idterminal, recibos));
            //Recorremos los datatables
            foreach (DataRow dr in dtCortes.Rows)
            {
                //obtenemos los datos
                int _cors_idcortex = Convert.ToInt32(dr["cors_idcortex"]);
                int _cors_idcortez = Convert.ToInt32(dr["cors_idcortez"]);
                int _cors_idticket = Convert.ToInt32(dr["cors_idticket"]);
                int _cors_idusuario = Convert.ToInt32(dr["cors_idusuario"]);
                int _cors_idformapago = Convert.ToInt32(dr["cors_idformapago"]);
                DateTime _cors_fecha = Convert.ToDateTime(dr["cors_fecha"]);
                int _cors_idmoneda = Convert.ToInt32(dr["cors_idmoneda"]);
                decimal _cors_tipocambio = Convert.ToDecimal(dr["cors_tipocambio"]);
                decimal _cors_importem1 = Convert.ToDecimal(dr["cors_importem1"]);
                int _cors_enviado = 1;
                //Agregamos el sql para el insert
                sb.AppendLine(InsertCortesServicioBase(
                    idsucursal,
                    idterminal,
                    _cors_idcortex,
                    _cors_idcortez,
                    _cors_idticket,
                    _cors_idusuario,
                    _cors_idformapago,
                    _cors_fecha,
                    _cors_idmoneda,
                    _cors_tipocambio,
                    _cors_importem1,
                    _cors_enviado));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Creación base del sql de inserción de corteservicio
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="idcortex">Identificador relacional del los corte.</param>
        /// <param name="idcortez">Identificador relacional de los cortez.</param>
        /// <param name="idticket">Identificador del recibo.</param>
        /// <param name="idusuario">Identificador del usuario.</param>
        /// <param name="idformapago">Identificador de la forma de pago.</param>
        /// <param name="fecha">Fecha del insert.</param>
        /// <param name="idmoneda">Identificador de la moneda.</param>
        /// <param name="tipocambio">Tipo de cambio.</param>
        /// <param name="importem1">Importe en m1.</param>
        /// <param name="enviado">Recibo enviado.</param>
        /// <returns>String con el sql para insertar.</returns>
        public string InsertCortesServicioBase(
            int idsucursal,
            int idterminal,
            int idcortex,
            int idcortez,
            int idticket,
            int idusuario,
            int idformapago,
            DateTime fecha,
            int idmoneda,
            decimal tipocambio,
            decimal importem1,
            int enviado
            )
        {
            StringBuilder sb = new StringBuilder();
            // INTO is optional in both SQL Server and MySQL, so this form runs on either
            // connection type.
            sb.AppendLine("INSERT cortesservicios (");
            sb.AppendLine("cors_idsucursal, ");
            sb.AppendLine("cors_idterminal, ");
            sb.AppendLine("cors_idcortex, ");
            sb.AppendLine("cors_idcortez, ");
            sb.AppendLine("cors_idticket, ");
            sb.AppendLine("cors_idusuario, ");
            sb.AppendLine("cors_idformapago, ");
            sb.AppendLine("cors_fecha, ");
            sb.AppendLine("cors_idmoneda,");
            sb.AppendLine("cors_tipocambio, ");
            sb.AppendLine("cors_importem1,");
            sb.AppendLine("cors_enviado");
            sb.AppendLine(") VALUES (");

            sb.AppendFormat("{0}, ", idsucursal).AppendLine();
            sb.AppendFormat("{0}, ", idterminal).AppendLine();
            sb.AppendFormat("{0}, ", idcortex).AppendLine();
            sb.AppendFormat("{0}, ", idcortez).AppendLine();
            sb.AppendFormat("{0}, ", idticket).AppendLine();
            sb.AppendFormat("{0}, ", idusuario).AppendLine();
            sb.AppendFormat("{0},", idformapago).AppendLine();
            // The date is the only quoted value and is written as yyyy-MM-dd HH:mm:ss.
            sb.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sb.AppendFormat("{0},", idmoneda).AppendLine();
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", tipocambio).AppendLine();
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importem1).AppendLine();
            sb.AppendFormat("{0}", enviado).AppendLine();
            // Ending with ";" and a line break lets several of these statements be concatenated
            // into one batch.
            sb.AppendLine(");");
            return sb.ToString();
        }

        /// <summary>
        /// Actualiza los pagos de servicio.
        /// </summary>
        /// <param name="dtCortes">Datatable con la información a actualizar.</param>
        /// <param name="enviado">Estado de envio.</param>
        /// <returns></returns>
        public string UpdateCortesServicio(DataTable dtCortes, int enviado)
        {           
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dtCortes.Rows)
            {
                int _cors_idsucursal = Convert.ToInt32(dr["cors_idsucursal"]);
                int _cors_idterminal = Convert.ToInt32(dr["cors_idterminal"]);
                int _cors_idticket = Convert.ToInt32(dr["cors_idticket"]);
                // Each row yields one update keyed by sucursal, terminal and ticket, which marks
                // every service row of that ticket. A ticket repeated in the table just produces
                // repeated updates with the same effect. An empty table gives an empty string.
                sb.Append("UPDATE cortesservicios SET ");
                sb.AppendFormat("cors_enviado = {0} ", enviado);
                sb.AppendFormat("WHERE cors_idsucursal = {0} ", _cors_idsucursal);
                sb.AppendFormat("AND cors_idterminal = {0} ", _cors_idterminal);
                sb.AppendFormat("AND cors_idticket = {0};", _cors_idticket);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Elimina los recibos en cortesservicios por los recibos
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="recibos">Recibos a remover.</param>
        /// <returns>String con el sql de delete.</returns>
        public string DeleteCortesServicioRecibos(int idsucursal, int idterminal, string recibos)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM cortesservicios ");
            sb.AppendFormat("WHERE cors_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            // Every service row of the listed receipts under this sucursal and terminal is
            // removed, whatever its enviado or corte.
            sb.AppendFormat("AND cors_idticket IN({0});", NormalizarListaRecibos(recibos)).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Retorna los recibos que no se han enviado al server de un corte.
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="conexion">Tipo de conexión</param>
        /// <returns>Datatable con los recibos.</returns>
        public DataTable LeerCortesServicioRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            // DISTINCT gives one row per pending ticket even when it has several service rows, so
            // paging counts tickets, not payment rows.
            sb.AppendLine("SELECT DISTINCT ");
            sb.AppendLine("cors_idticket ");
            sb.AppendLine("FROM cortesservicios ");
            sb.AppendLine("WHERE cors_enviado = 0 ");
            sb.AppendFormat("AND cors_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cors_idticket ASC ");
            // Same paging rules as LeerTrasladosRecibos: OFFSET/FETCH for clocal and cnube, LIMIT
            // for cnubemy, and no paging for any other name or when limite is false.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        sb.AppendFormat("OFFSET {0} ROWS FETCH NEXT {1} ROWS ONLY ", inicio, tamanio).AppendLine();
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        sb.AppendFormat("LIMIT {0},{1} ", inicio, tamanio).AppendLine();
                    }
                    break;
            }
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Retorna los valores del cortes servicio con en quipos seleccionados
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="recibos">Recibos a remover.</param>
        /// <param name="conexion">Tipo de conexión.</param>
        /// <returns></returns>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, string recibos, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM cortesservicios ");
            sb.AppendFormat("WHERE cors_idsucursal = {0} ",idsucursal).AppendLine();
            sb.AppendFormat("AND cors_idterminal = {0} ",idterminal).AppendLine();
            // An invalid receipt list throws before the query is sent.
            sb.AppendFormat("AND cors_idticket IN({0});",NormalizarListaRecibos(recibos)).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Retorna los valores de un recibo especifico en cortesservicio
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="idrecibo">Identificador del recibo.</param>
        /// <param name="conexion">Tipo de conexión.</param>
        /// <returns></returns>
        public DataTable LeerCortesServicioRecibo(int idsucursal, int idterminal, int idrecibo, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM cortesservicios ");
            sb.AppendFormat("WHERE cors_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            // All service rows of the receipt are returned, both sent and pending.
            sb.AppendFormat("AND cors_idticket = {0};", idrecibo).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Retorna los valores del cortes servicio con en quipos seleccionados
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="idcortex">Identificador relacional del los corte.</param>
        /// <param name="conexion">Tipo de conexión.</param>
        /// <returns></returns>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, int idcortex, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("cat_descripcioninterna, ");
            sb.AppendLine("ISNULL(SUM(cors_importem1), 0) AS cors_importem1 ");
            sb.AppendLine("FROM cortesservicios ");
            // The inner join drops payments whose cors_idformapago has no matching cat_id. Totals
            // are grouped by description, so different payment forms that share a description are
            // summed into one row.
            sb.AppendLine("INNER JOIN zzcat33formadepago ");
            sb.AppendLine("ON cors_idformapago = cat_id ");
            sb.AppendFormat("WHERE cors_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            sb.AppendFormat("AND cors_idcortex = {0} ", idcortex).AppendLine();
            sb.AppendLine("GROUP BY cat_descripcioninterna;");
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        #endregion pagoservicio

        #region CURTEXIMPUESTOS

        /// <summary>
        /// Guarda el registro de los impuestos de un recibo en cortes1ivasImpuestos
        /// </summary>
        /// <param name="dtTraslados">DataTable con los traslados a guardar</param>
        /// <returns>Cadena del SQl</returns>
        public string InsertCRtras(DataTable dtTraslados)
        {
            string sqlInsert = string.Empty;
            HashSet<string> lineasBorradas = new HashSet<string>();
            foreach (DataRow dr in dtTraslados.Rows)
            {
                int _cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int _cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int _cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int _cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                DateTime _cori_fecha = Convert.ToDateTime(dr["cori_fecha"]);
                int _cori_idimpuesto = Convert.ToInt32(dr["cori_idimpuesto"]);
                string _cori_impuesto = dr["cori_impuesto"].ToString();
                int _cori_m2 = Convert.ToInt32(dr["cori_m2"]);
                decimal _cori_tipocambio = Convert.ToDecimal(dr["cori_tipocambio"], mexico);
                decimal _cori_base = Convert.ToDecimal(dr["cori_base"], mexico);
                decimal _cori_baseacumulado = Convert.ToDecimal(dr["cori_baseacumulado"], mexico);
                decimal _cori_traslado = Convert.ToDecimal(dr["cori_traslado"], mexico);
                decimal _cori_total = Convert.ToDecimal(dr["cori_total"], mexico);
                decimal _cori_basem1 = Convert.ToDecimal(dr["cori_basem1"], mexico);
                decimal _cori_baseacumuladom1 = Convert.ToDecimal(dr["cori_baseacumuladom1"], mexico);
                decimal _cori_trasladom1 = Convert.ToDecimal(dr["cori_trasladom1"], mexico);
                decimal _cori_totalm1 = Convert.ToDecimal(dr["cori_totalm1"], mexico);
                decimal _cori_basem2 = Convert.ToDecimal(dr["cori_basem2"], mexico);
                decimal _cori_baseacumuladom2 = Convert.ToDecimal(dr["cori_baseacumuladom2"], mexico);
                decimal _cori_trasladom2 = Convert.ToDecimal(dr["cori_trasladom2"], mexico);
                decimal _cori_totalm2 = Convert.ToDecimal(dr["cori_totalm2"], mexico);
                int _cori_idarticulo = Convert.ToInt32(dr["cori_idarticulo"]);
                int _cori_idcliente = Convert.ToInt32(dr["cori_idcliente"]);
                int _cori_idusuario = Convert.ToInt32(dr["cori_idusuario"]);
                int _cori_idvendedor = Convert.ToInt32(dr["cori_idvendedor"]);
                int _cori_idmarca = Convert.ToInt32(dr["cori_idmarca"]);
                int _cori_idcla1 = Convert.ToInt32(dr["cori_idcla1"]);
                int _cori_idcla2 = Convert.ToInt32(dr["cori_idcla2"]);
                int _cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int _cori_idcortez = Convert.ToInt32(dr["cori_idcortez"]);
                int _cori_reembolso = Convert.ToInt32(dr["cori_reembolso"]);
                // Rows written here are stored as already sent, whatever cori_enviado held in the
                // source table.
                int _cori_enviado = 1;

                // Each key gets a delete before its first insert, so applying the same batch twice
                // still leaves one copy of each row. The key is sucursal, terminal, ticket and
                // idtemp; rows sharing it (one line, several taxes) are all kept.
                string delete = lineasBorradas.Add(_cori_idsucursal + "|" + _cori_idterminal + "|" + _cori_idticket + "|" + _cori_idtemp)
                    ? DeleteCRtrasSingle(_cori_idsucursal, _cori_idterminal, _cori_idticket, _cori_idtemp) : string.Empty;
                string sql = delete;
                sql += InsertCortesCRtrasBase
                    (
                        _cori_idsucursal,
                        _cori_idterminal.ToString(),
                        _cori_idticket.ToString(),
                        _cori_idtemp,
                        _cori_fecha,
                        _cori_idimpuesto,
                        _cori_impuesto,
                        _cori_m2,
                        _cori_tipocambio,
                        _cori_base,
                        _cori_baseacumulado,
                        _cori_traslado,
                        _cori_total,
                        _cori_basem1,
                        _cori_baseacumuladom1,
                        _cori_trasladom1,
                        _cori_totalm1,
                        _cori_basem2,
                        _cori_baseacumuladom2,
                        _cori_trasladom2,
                        _cori_totalm2,
                        _cori_idarticulo,
                        _cori_idcliente,
                        _cori_idusuario,
                        _cori_idvendedor,
                        _cori_idmarca,
                        _cori_idcla1,
                        _cori_idcla2,
                        _cori_idcortex,
                        _cori_idcortez,
                        _cori_reembolso,
                        _cori_enviado
                    );
                sqlInsert += sql;
            }

            // Each row contributes a delete and an insert. An empty table yields an empty string.
            return sqlInsert;
        }

        /// <summary>
        /// Inserta la información en cortes1ivasimpuestos base
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="idticket">Identificador del recibo.</param>
        /// <param name="idtemp">En cuarentena idtemp en cortesivasimpuestos.</param>
        /// <param name="fecha">Fecha de inserción.</param>
        /// <param name="idimpuesto">Identificador del impuesto.</param>
        /// <param name="impuesto">Descripción del impuesto.</param>
        /// <param name="m2">Moneda secundaria.</param>
        /// <param name="tipocambio">Tipo de cambio.</param>
        /// <param name="basee">Base en pesos.</param>
        /// <param name="baseacumulado">Base acumulada en pesos.</param>
        /// <param name="traslado">Traslado en pesos.</param>
        /// <param name="total">Total en pesos.</param>
        /// <param name="basem1">Base en moneda local.</param>
        /// <param name="baseacumuladom1">Base acumulada en moneda local.</param>
        /// <param name="trasladom1">Traslado en moneda local.</param>
        /// <param name="totalm1">Total en moneda local.</param>
        /// <param name="basem2">Base en moneda secundaria.</param>
        /// <param name="baseacumuladom2">Base acumulada en moneda secundaria.</param>
        /// <param name="trasladom2">Traslado en moneda secundaria.</param>
        /// <param name="totalm2">Total en moneda secundaria.</param>
        /// <param name="idarticulo">Identificador del articulo.</param>
        /// <param name="idcliente">Identificador del cliente.</param>
        /// <param name="idusuario">Identificador del usuario.</param>
        /// <param name="idvendedor">Identificador del vendedor.</param>
        /// <param name="idmarca">Identificador de la marca.</param>
        /// <param name="idcla1">Identificador del clasificador 1.</param>
        /// <param name="idcla2">Identificador del clasificador 2.</param>
        /// <param name="idcortex">Identificador relacional del los corte.</param>
        /// <param name="idcortez">Identificador relacional del los cortez.</param>
        /// <param name="reembolso">Valor 1 marcado como reembolso.</param>
        /// <param name="enviado">Indicador del estatus</param>
        /// <returns>Cadena del SQl</returns>
        public string InsertCortesCRtrasBase
            (
                int idsucursal,
                string idterminal,
                string idticket,
                int idtemp,
                DateTime fecha,
                int idimpuesto,
                string impuesto,
                int m2,
                decimal tipocambio,
                decimal basee,
                decimal baseacumulado,
                decimal traslado,
                decimal total,
                decimal basem1,
                decimal baseacumuladom1,
                decimal trasladom1,
                decimal totalm1,
                decimal basem2,
                decimal baseacumuladom2,
                decimal trasladom2,
                decimal totalm2,
                int idarticulo,
                int idcliente,
                int idusuario,
                int idvendedor,
                int idmarca,
                int idcla1,
                int idcla2,
                int idcortex,
                int idcortez,
                int reembolso,
                int enviado
            )
        {
            // Placeholders 0 to 31 follow the column list one for one. A new column needs a name
            // and a placeholder at the same position, plus an argument in the same order. Only
            // fecha ({4}) and impuesto ({6}) are quoted. Single quotes in impuesto are doubled so
            // it stays one literal, and a null impuesto is rendered by string.Format as empty,
            // giving ''. idterminal and idticket are written unquoted, so they must hold numeric
            // text.
            return string.Format
            (
                    CultureInfo.InvariantCulture,
                    "INSERT cortes1ivasimpuestos " +
                    "(cori_idsucursal, " +
                    "cori_idterminal, " +
                    "cori_idticket, " +
                    "cori_idtemp, " +
                    "cori_fecha, " +
                    "cori_idimpuesto, " +
                    "cori_impuesto, " +
                    "cori_m2, " +
                    "cori_tipocambio, " +
                    "cori_base, " +
                    "cori_baseacumulado, " +
                    "cori_traslado, " +
                    "cori_total, " +
                    "cori_basem1, " +
                    "cori_baseacumuladom1, " +
                    "cori_trasladom1, " +
                    "cori_totalm1, " +
                    "cori_basem2, " +
                    "cori_baseacumuladom2, " +
                    "cori_trasladom2, " +
                    "cori_totalm2, " +
                    "cori_idarticulo, " +
                    "cori_idcliente, " +
                    "cori_idusuario, " +
                    "cori_idvendedor, " +
                    "cori_idmarca, " +
                    "cori_idcla1, " +
                    "cori_idcla2, " +
                    "cori_idcortex, " +
                    "cori_idcortez, " +
                    "cori_reembolso, " +
                    "cori_enviado) " +
                    "VALUES " +
                    "(" +
                    "{0}, " +
                    "{1}, " +
                    "{2}, " +
                    "{3}, " +
                    "'{4}', " +
                    "{5}, " +
                    "'{6}', " +
                    "{7}, " +
                    "{8}, " +
                    "{9}, " +
                    "{10}, " +
                    "{11}, " +
                    "{12}, " +
                    "{13}, " +
                    "{14}, " +
                    "{15}, " +
                    "{16}, " +
                    "{17}, " +
                    "{18}, " +
                    "{19}, " +
                    "{20}, " +
                    "{21}, " +
                    "{22}, " +
                    "{23}, " +
                    "{24}, " +
                    "{25}, " +
                    "{26}, " +
                    "{27}, " +
                    "{28}, " +
                    "{29}, " +
                    "{30}, " +
                    "{31} " +
                    ");"
                    + Environment.NewLine,
                    idsucursal,
                    idterminal,
                    idticket,
                    idtemp,
                    fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                    idimpuesto,
                    impuesto == null ? null : impuesto.Replace("'", "''"),
                    m2,
                    tipocambio,
                    basee,
                    baseacumulado,
                    traslado,
                    total,
                    basem1,
                    baseacumuladom1,
                    trasladom1,
                    totalm1,
                    basem2,
                    baseacumuladom2,
                    trasladom2,
                    totalm2,
                    idarticulo,
                    idcliente,
                    idusuario,
                    idvendedor,
                    idmarca,
                    idcla1,
                    idcla2,
                    idcortex,
                    idcortez,
                    reembolso,
                    enviado
            );
        }

        /// <summary>
        /// Actualiza cortes1ivasimpuestos por corte Z
        /// </summary>
        /// <param name="idcortez">Identificador relacional del los cortez.</param>
        /// <param name="enviado">Indicador del estatus</param>
        /// <returns>Cadena del SQl</returns>
        public string UpdateCRtras(int idcortez, int enviado)
        {
            // Every row of the cortez is marked, across all sucursales and terminals.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE cortes1ivasimpuestos SET ");
            sb.AppendFormat("cori_enviado = {0} ", enviado).AppendLine();
            sb.AppendFormat("WHERE cori_idcortez = {0};", idcortez).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Actualiza cortes1ivasimpuestos por suc-ter
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="enviado">Indicador del estatus</param>
        /// <returns>Cadena del SQl</returns>
        public string UpdateCRtras(int idsucursal, int idterminal, int enviado)
        {
            // Every row of the sucursal and terminal is marked, whatever corte it belongs to.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE cortes1ivasimpuestos SET ");
            sb.AppendFormat("cori_enviado = {0} ", enviado).AppendLine();
            sb.AppendFormat("WHERE cori_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND cori_idterminal = {0};", idterminal).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Actualiza el estatus de envio de los traslados en cortes1ivasimpuestos
        /// </summary>
        /// <param name="dtTraslados">DataTable con los traslados a actualizar.</param>
        /// <param name="enviado">Indicador del estatus</param>
        /// <returns>Cadena del SQl</returns>
        public string UpdateCRtras(DataTable dtTraslados, int enviado)
        {
            string sqlDelete = string.Empty;
            foreach (DataRow dr in dtTraslados.Rows)
            {
                int _cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int _cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int _cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int _cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int _cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                // The key adds idcortex to the four columns DeleteCRtrasSingle uses. A row whose
                // cortex no longer matches the table is left unchanged.
                string sql = "UPDATE cortes1ivasimpuestos SET ";
                sql += "cori_enviado = {0} ";
                sql += "WHERE cori_idsucursal = {1} ";
                sql += " AND cori_idterminal = {2} ";
                sql += " AND cori_idcortex = {3} ";
                sql += " AND cori_idticket = {4} ";
                sql += " AND cori_idtemp = {5};"
                + Environment.NewLine;
                // The format is applied once the whole template is built. Placeholders 0 to 5
                // follow the argument order below.
                sql = string.Format
                (
                    sql,
                    enviado,
                    _cori_idsucursal,
                    _cori_idterminal,
                    _cori_idcortex,
                    _cori_idticket,
                    _cori_idtemp
                );
                // An empty table yields an empty string.
                sqlDelete += sql;
            }

            return sqlDelete;
        }

        /// <summary>
        /// Elimina el registro del traslado en cortes1ivasimpuestos
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="idticket">Identificador del recibo.</param>
        /// <param name="idtemp">En cuarentena idtemp en cortesivasimpuestos.</param>
        /// <returns>Cadena del SQl</returns>
        public string DeleteCRtrasSingle(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // This four-column key is the one InsertCRtras deletes by before each insert, so the
            // key for a row must be the same in both places.
            return string.Format
            (
                    "DELETE FROM cortes1ivasimpuestos " +
                    "WHERE cori_idsucursal = {0} " +
                    " AND cori_idterminal = {1} " +
                    " AND cori_idticket = {2} " +
                    " AND cori_idtemp = {3}; " + Environment.NewLine
                , idsucursal, idterminal, idticket, idtemp
            );
        }

        /// <summary>
        /// Funcion encargada de obtener los impuestos de los recibos de un usuario
        /// </summary>
        /// <param name="idcortex">Identificador relacional del los corte.</param>
        /// <param name="reembolso">Valor 1 marcado como reembolso.</param>
        /// <returns>Datatable con los impuestos</returns>
        public DataTable LeerImpuestosCRxTotalii(int idcortex, int reembolso)
        {
            // Refund and non-refund rows are summed separately, chosen by reembolso. Only the m1
            // base, traslado and total are returned, with no accumulated base.
            string sql = "SELECT ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortes1ivasimpuestos ";
            sql += "WHERE cori_idcortex = " + idcortex;
            sql += " AND cori_reembolso = " + reembolso;
            sql += " GROUP BY ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Funcion encargada de obtener los impuestos de los recibos de un usuario
        /// </summary>
        /// <param name="idsucursal">Identificador de la sucursal.</param>
        /// <param name="idterminal">Identificador de la terminal.</param>
        /// <param name="conexion">Tipo de conexion</param>
        /// <returns>Datatable con los impuestos</returns>
        public DataTable LeerTrasladosCR(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string sql = "SELECT * ";
            sql += "FROM cortes1ivasimpuestos ";
            sql += "WHERE cori_enviado = 0 ";
            sql += " AND cori_idsucursal = " + idsucursal;
            sql += " AND cori_idterminal = " + idterminal;
            // Ordering down to idtemp gives the rows of one ticket a fixed position, so pages
            // split at the same row on every call.
            sql += " ORDER BY ";
            sql += " cori_idsucursal ASC, ";
            sql += " cori_idticket ASC, ";
            sql += " cori_idtemp ASC ";
            // Pages here count tax rows, not tickets, so one ticket's rows can be split across two
            // pages.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        sql += " OFFSET " + inicio + " ROWS ";
                        sql += " FETCH NEXT " + tamanio + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        sql += " LIMIT " + inicio + "," + tamanio;
                    }
                    break;
            }            
            return ClassC.LeerDataTable(sql, conexion);
        }

        /// <summary>
        /// Guarda el registro de los impuestos de un recibo
        /// </summary>
        /// <param name="dtTraslados">DataTable con los traslados a guardar</param>
        /// <returns>Cadena del SQl</returns>
        public string InsertDAtras(DataTable dtTraslados)
        {
            string sqlInsert = string.Empty;
            HashSet<string> lineasBorradas = new HashSet<string>();
            foreach (DataRow dr in dtTraslados.Rows)
            {
                int _cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int _cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int _cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int _cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                DateTime _cori_fecha = Convert.ToDateTime(dr["cori_fecha"]);
                int _cori_idimpuesto = Convert.ToInt32(dr["cori_idimpuesto"]);
                string _cori_impuesto = dr["cori_impuesto"].ToString();
                int _cori_m2 = Convert.ToInt32(dr["cori_m2"]);
                decimal _cori_tipocambio = Convert.ToDecimal(dr["cori_tipocambio"], mexico);
                decimal _cori_base = Convert.ToDecimal(dr["cori_base"], mexico);
                decimal _cori_baseacumulado = Convert.ToDecimal(dr["cori_baseacumulado"], mexico);
                decimal _cori_traslado = Convert.ToDecimal(dr["cori_traslado"], mexico);
                decimal _cori_total = Convert.ToDecimal(dr["cori_total"], mexico);
                decimal _cori_basem1 = Convert.ToDecimal(dr["cori_basem1"], mexico);
                decimal _cori_baseacumuladom1 = Convert.ToDecimal(dr["cori_baseacumuladom1"], mexico);
                decimal _cori_trasladom1 = Convert.ToDecimal(dr["cori_trasladom1"], mexico);
                decimal _cori_totalm1 = Convert.ToDecimal(dr["cori_totalm1"], mexico);
                decimal _cori_basem2 = Convert.ToDecimal(dr["cori_basem2"], mexico);
                decimal _cori_baseacumuladom2 = Convert.ToDecimal(dr["cori_baseacumuladom2"], mexico);
                decimal _cori_trasladom2 = Convert.ToDecimal(dr["cori_trasladom2"], mexico);
                decimal _cori_totalm2 = Convert.ToDecimal(dr["cori_totalm2"], mexico);
                int _cori_idarticulo = Convert.ToInt32(dr["cori_idarticulo"]);
                int _cori_idcliente = Convert.ToInt32(dr["cori_idcliente"]);
                int _cori_idusuario = Convert.ToInt32(dr["cori_idusuario"]);
                int _cori_idvendedor = Convert.ToInt32(dr["cori_idvendedor"]);
                int _cori_idmarca = Convert.ToInt32(dr["cori_idmarca"]);
                int _cori_idcla1 = Convert.ToInt32(dr["cori_idcla1"]);
                int _cori_idcla2 = Convert.ToInt32(dr["cori_idcla2"]);
                int _cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int _cori_idcortez = Convert.ToInt32(dr["cori_idcortez"]);
                int _cori_reembolso = Convert.ToInt32(dr["cori_reembolso"]);
                // As in InsertCRtras, rows are stored as already sent, whatever the source table
                // held.
                int _cori_enviado = 1;

                // The delete string is placed before the insert, as in InsertCRtras, so within the
                // batch the delete always runs first for each row.
                string delete = lineasBorradas.Add(_cori_idsucursal + "|" + _cori_idterminal + "|" + _cori_idticket + "|" + _cori_idtemp)
                    ? DeleteDAtrasSingle(_cori_idsucursal, _cori_idterminal, _cori_idticket, _cori_idtemp) : string.Empty;
                string sql = delete;
                sql += InsertCortesDAtrasBase
                    (
                        _cori_idsucursal,
                        _cori_idterminal.ToString(),
                        _cori_idticket.ToString(),
                        _cori_idtemp,
                        _cori_fecha,
                        _cori_idimpuesto,
                        _cori_impuesto,
                        _cori_m2,
                        _cori_tipocambio,
                        _cori_base,
                        _cori_baseacumulado,
                        _cori_traslado,
                        _cori_total,
                        _cori_basem1,
                        _cori_baseacumuladom1,
                        _cori_trasladom1,
                        _cori_totalm1,
                        _cori_basem2,
                        _cori_baseacumuladom2,
                        _cori_trasladom2,
                        _cori_totalm2,
                        _cori_idarticulo,
                        _cori_idcliente,
                        _cori_idusuario,
                        _cori_idvendedor,
                        _cori_idmarca,
                        _cori_idcla1,
                        _cori_idcla2,
                        _cori_idcortex,
                        _cori_idcortez,
                        _cori_reembolso,
                        _cori_enviado
                    );
                sqlInsert += sql;
            }

            return sqlInsert;
        }
        #endregion
    }
}
