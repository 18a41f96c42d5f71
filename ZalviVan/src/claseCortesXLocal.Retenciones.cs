using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Fecha: 30/08/2013
    /// Descripción: Clase que define metodos o procedimientos relacionados con los traslados y retenciones
    /// de los cortes locales.
    /// </summary>
    public partial class claseCortesXLocal
    {


        #region "Cortes Detalle de Ajustes 2"
        /// <summary>
        /// Fecha: 20/08/2020
        /// Descripción: Crear la cadena que permite agregar los registros en la tabla cortes2ivasimpuestos.
        /// </summary>
        /// <returns></returns>
        public string InsertCortesDAtrasBase(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, int idimpuesto, string impuesto, int m2,
          decimal tipocambio, decimal basee, decimal baseacumulado, decimal traslado, decimal total, decimal basem1, decimal baseacumuladom1, decimal trasladom1, decimal totalm1,
          decimal basem2, decimal baseacumuladom2, decimal trasladom2, decimal totalm2, int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1,
          int idcla2, int idcortex, int idcortez, int reembolso, int enviado)
        {
            // The statement list and the argument list are matched only by position, so adding or
            // moving a column means shifting every later placeholder and its argument together.
            // Only {4} (fecha) and {6} (impuesto) are quoted. idterminal and idticket arrive as
            // strings but are written without quotes, so they must hold numeric text. Doubling
            // single quotes keeps a tax name like O'Neil from closing the literal early. A null
            // impuesto becomes an empty quoted literal. The trailing newline lets callers join
            // many of these strings into one batch.
            return string.Format(
                @"INSERT cortes2ivasimpuestos " +
                @"(cori_idsucursal, " +
                @"cori_idterminal, " +
                @"cori_idticket, " +
                @"cori_idtemp, " +
                @"cori_fecha, " +
                @"cori_idimpuesto, " +
                @"cori_impuesto, " +
                @"cori_m2, " +
                @"cori_tipocambio, " +
                @"cori_base, " +
                @"cori_baseacumulado, " +
                @"cori_traslado, " +
                @"cori_total, " +
                @"cori_basem1, " +
                @"cori_baseacumuladom1, " +
                @"cori_trasladom1, " +
                @"cori_totalm1, " +
                @"cori_basem2, " +
                @"cori_baseacumuladom2, " +
                @"cori_trasladom2, " +
                @"cori_totalm2, " +
                @"cori_idarticulo, " +
                @"cori_idcliente, " +
                @"cori_idusuario, " +
                @"cori_idvendedor, " +
                @"cori_idmarca, " +
                @"cori_idcla1, " +
                @"cori_idcla2, " +
                @"cori_idcortex, " +
                @"cori_idcortez, " +
                @"cori_reembolso, " +
                @"cori_enviado) " +
                @"VALUES " +
                @"(" +
                @"{0}, " +
                @"{1}, " +
                @"{2}, " +
                @"{3}, " +
                @"'{4}', " +
                @"{5}, " +
                @"'{6}', " +
                @"{7}, " +
                @"{8}, " +
                @"{9}, " +
                @"{10}, " +
                @"{11}, " +
                @"{12}, " +
                @"{13}, " +
                @"{14}, " +
                @"{15}, " +
                @"{16}, " +
                @"{17}, " +
                @"{18}, " +
                @"{19}, " +
                @"{20}, " +
                @"{21}, " +
                @"{22}, " +
                @"{23}, " +
                @"{24}, " +
                @"{25}, " +
                @"{26}, " +
                @"{27}, " +
                @"{28}, " +
                @"{29}, " +
                @"{30}, " +
                @"{31} " +
                @");" + Environment.NewLine,
                idsucursal,
                idterminal,
                idticket,
                idtemp,
                fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                idimpuesto,
                impuesto?.Replace("'", "''"),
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
        /// Fecha: 20/08/2020
        /// Descripción: Permite actualizar los traslados del corte disponibles en la tabla cortes2ivasimpuestos.
        /// </summary>
        /// <param name="idcortez">Id de Z del corte a actualizar.</param>
        /// <param name="enviado">Bandera enviado.</param>
        /// <returns></returns>
        public string UpdateDAtras(int idcortez, int enviado)
        {
            //Inicializar variables
            StringBuilder cadena = new StringBuilder();
            //Main Update
            cadena.AppendLine("UPDATE cortes2ivasimpuestos SET ");
            // Every record of the given Z closing gets the flag, whatever its branch, terminal or
            // ticket.
            cadena.AppendFormat("cori_enviado = {0} ", enviado).AppendLine();
            cadena.AppendFormat("WHERE cori_idcortez = {0};", idcortez).AppendLine();
            //Regresar cadena
            return cadena.ToString();
        }
        /// <summary>
        /// Fecha: 20/08/2020
        /// Descripción: Permite actualizar los traslados del corte disponibles en la tabla cortes2ivasimpuestos.
        /// </summary>
        /// <param name="idsucursal">Id de la sucursal actual (Versatil).</param>
        /// <param name="idterminal">Id de la terminal actual (Versatil).</param>
        /// <param name="enviado">Bandera enviado.</param>
        /// <returns></returns>
        public string UpdateDAtras(int idsucursal, int idterminal, int enviado)
        {
            //Inicializar variables
            StringBuilder cadena = new StringBuilder();
            //Main Update
            cadena.AppendLine("UPDATE cortes2ivasimpuestos SET ");
            // Flags all records of this branch and terminal, across every closing.
            cadena.AppendFormat("cori_enviado = {0} ", enviado).AppendLine();
            cadena.AppendFormat("WHERE cori_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND cori_idterminal = {0};", idterminal).AppendLine();
            //Regresar cadena
            return cadena.ToString();
        }
        /// <summary>
        /// Fecha: 20/08/2020
        /// Descripción: Permite actualizar los traslados del corte disponibles en la tabla cortes2ivasimpuestos.
        /// </summary>
        /// <param name="dtTraslados">Listado de traslados a actualizar.</param>
        /// <param name="enviado">Bandera enviado.</param>
        /// <returns></returns>
        public string UpdateDAtras(DataTable dtTraslados, int enviado)
        {
            //Declarar variables
            string update = string.Empty;
            //Recorrer registros
            foreach (DataRow dr in dtTraslados.Rows)
            {
                //Inicializar variables
                int idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                // These five values form the key of each UPDATE. cori_idticket is converted to int
                // here even though InsertCortesDAtrasBase takes it as text, so the column must
                // hold numeric values.
                int idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int idticket = Convert.ToInt32(dr["cori_idticket"]);
                int idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                //Main Update
                string statement = "UPDATE cortes2ivasimpuestos SET ";
                statement += "cori_enviado = {0} ";
                statement += "WHERE cori_idsucursal = {1} ";
                statement += " AND cori_idterminal = {2} ";
                statement += " AND cori_idcortex = {3} ";
                statement += " AND cori_idticket = {4} ";
                statement += " AND cori_idtemp = {5};" + Environment.NewLine;
                // The format runs once per row, producing one statement per record. An empty table
                // returns an empty string.
                statement = string.Format(statement, enviado, idsucursal, idterminal, idcortex, idticket, idtemp);
                //Concatenar cadena
                update += statement;
            }
            //Regresar cadena
            return update;
        }
        /// <summary>
        /// Fecha: 20/08/2020
        /// Descripción: Eliminar traslados único.
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idticket"></param>
        /// <param name="idtemp"></param>
        /// <returns></returns>
        public string DeleteDAtrasSingle(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // This key has no closing id, so it matches the record of that idtemp on the ticket
            // whichever closing it belongs to.
            return string.Format(
              @"DELETE FROM cortes2ivasimpuestos " +
              @"WHERE cori_idsucursal = {0} " +
              @" AND cori_idterminal = {1} " +
              @" AND cori_idticket = {2} " +
              @" AND cori_idtemp = {3}; " + Environment.NewLine,
              idsucursal,
              idterminal,
              idticket,
              idtemp);
        }
        /// <summary>
        /// Fecha: 19/08/2020
        /// Descripción: Leer los importes por impuesto del IVA en la tabla temporal de traslados temporales en base a idtemp = idcortex, idcortez.
        /// </summary>
        /// <param name="idcortex">Id de cortex del que se quiere leer los impuestos.</param>
        /// <returns></returns>
        public DataTable LeerImpuestosDAxTotalii(int idcortex, int reembolso)
        {
            //Declarar variables;
            string query = "SELECT ";
            query += "cori_idimpuesto, ";
            query += "cori_impuesto, ";
            // Only the m1 amounts are totalled, one row per tax. reembolso keeps refund records
            // apart from sale records of the same closing. The query runs on the local connection.
            query += "SUM(cori_basem1) AS cori_basem1, ";
            query += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            query += "SUM(cori_totalm1) AS cori_totalm1 ";
            query += "FROM cortes2ivasimpuestos ";
            // The comparison is against the X closing only, so records from every branch and
            // terminal that share this idcortex are summed together.
            query += "WHERE cori_idcortex = " + idcortex.ToString();
            query += " AND cori_reembolso = " + reembolso.ToString();
            query += " GROUP BY ";
            query += " cori_idimpuesto, ";
            query += " cori_impuesto ";
            //Leer datos locales
            return ClassC.LeerTablaLocal(query);
        }
        /// <summary>
        /// Fecha: 20/08/2020
        /// Descripción: Permite leer los traslados en la tabla cortes2ivasimpuestos.
        /// </summary>
        /// <param name="idsucursal">Id de la sucursal actual (Versatil).</param>
        /// <param name="idterminal">Id de la terminal actual (Versatil).</param>
        /// <returns></returns>
        public DataTable LeerTrasladosDA(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            //Declarar variables
            string query = "SELECT * ";
            query += "FROM cortes2ivasimpuestos ";
            // Only records still pending upload (0) are read. The branch and terminal filters
            // limit the read to one point of sale.
            query += "WHERE cori_enviado = 0 ";
            query += " AND cori_idsucursal = " + idsucursal.ToString();
            query += " AND cori_idterminal = " + idterminal.ToString();
            // OFFSET/FETCH is only valid after an ORDER BY in SQL Server, so this ordering must
            // stay before any paging text. Ordering by ticket and then idtemp keeps each page in
            // the same sequence between calls.
            query += " ORDER BY ";
            query += " cori_idsucursal ASC, ";
            query += " cori_idticket ASC, ";
            query += " cori_idtemp ASC ";
            //Validar paginado
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        // In LIMIT a,b the first number is the number of rows to skip and the
                        // second is the row count, which matches inicio and tamanio.
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }
            //Leer datos locales
            return ClassC.LeerDataTable(query, conexion);
        }
        #endregion

        #region "Cortes Detalle Retenciones 1"
        /// <summary>
        /// Fecha: 25/08/2020
        /// Descripción: Crear la cadena que permite agregar registros en la tabla cortesretenciones. ret_.
        /// </summary>
        /// <param name="dtRetenciones">Tabla con los datos a guardar.</param>
        /// <returns></returns>
        public string InsertCortesRets(DataTable dtRetenciones)
        {
            //Declarar variables
            string insert = string.Empty;
            //Validar si se cobro el boleto
            if (ClassAb.DatatableWhithRows(dtRetenciones))
            {
                //Recorrer registros
                foreach (DataRow dr in dtRetenciones.Rows)
                {
                    //Inicializar variables
                    int idsucursal = Convert.ToInt32(dr["corr_idsucursal"]);
                    // corr_idterminal is read as an int and turned back into text for
                    // InsertCortesRetencionesBase, so the stored terminal is always numeric here.
                    int idterminal = Convert.ToInt32(dr["corr_idterminal"]);
                    int idticket = Convert.ToInt32(dr["corr_idticket"]);
                    int idtemp = Convert.ToInt32(dr["corr_idtemp"]);
                    DateTime fecha = Convert.ToDateTime(dr["corr_fecha"]);
                    int idimpuesto = Convert.ToInt32(dr["corr_idimpuesto"]);
                    string impuesto = dr["corr_impuesto"].ToString();
                    int m2 = Convert.ToInt32(dr["corr_m2"]);
                    // The mexico provider only affects cells that hold text. Numeric cells are
                    // converted without it.
                    decimal tipocambio = Convert.ToDecimal(dr["corr_tipocambio"], mexico);
                    decimal basee = Convert.ToDecimal(dr["corr_base"], mexico);
                    decimal retencion = Convert.ToDecimal(dr["corr_retencion"], mexico);
                    decimal total = Convert.ToDecimal(dr["corr_total"], mexico);
                    decimal basem1 = Convert.ToDecimal(dr["corr_basem1"], mexico);
                    decimal retencionm1 = Convert.ToDecimal(dr["corr_retencionm1"], mexico);
                    decimal totalm1 = Convert.ToDecimal(dr["corr_totalm1"], mexico);
                    decimal basem2 = Convert.ToDecimal(dr["corr_basem2"], mexico);
                    decimal retencionm2 = Convert.ToDecimal(dr["corr_retencionm2"], mexico);
                    decimal totalm2 = Convert.ToDecimal(dr["corr_totalm2"], mexico);
                    int idarticulo = Convert.ToInt32(dr["corr_idarticulo"]);
                    int idcliente = Convert.ToInt32(dr["corr_idcliente"]);
                    int idusuario = Convert.ToInt32(dr["corr_idusuario"]);
                    int idvendedor = Convert.ToInt32(dr["corr_idvendedor"]);
                    int idmarca = Convert.ToInt32(dr["corr_idmarca"]);
                    int idcla1 = Convert.ToInt32(dr["corr_idcla1"]);
                    int idcla2 = Convert.ToInt32(dr["corr_idcla2"]);
                    int idcortex = Convert.ToInt32(dr["corr_idcortex"]);
                    int idcortez = Convert.ToInt32(dr["corr_idcortez"]);
                    // Rows are written as pending (0), and no DELETE comes first, so this method
                    // only adds rows.
                    int enviado = 0;
                    //Concatenar retenciones
                    string statement = InsertCortesRetencionesBase(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp,
                        fecha, idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo,
                        idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, enviado);
                    //Concatenar todos los inserts
                    insert += statement;
                }
            }
            //Regresar cadena
            return insert;
        }
        /// <summary>
        /// Fecha: 25/08/2020
        /// Descripción: Crear la cadena que permite agregar registros en la tabla cortesretenciones.
        /// </summary>
        /// <param name="dtRetenciones">Tabla con los datos a guardar.</param>
        /// <returns></returns>
        public string InsertCortesRetenciones(DataTable dtRetenciones)
        {
            //Declarar variables
            string insert = string.Empty;
            HashSet<string> lineasBorradas = new HashSet<string>();
            //Recorrer registros
            foreach (DataRow dr in dtRetenciones.Rows)
            {
                //Inicializar variables
                int idsucursal = Convert.ToInt32(dr["corr_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["corr_idterminal"]);
                int idticket = Convert.ToInt32(dr["corr_idticket"]);
                int idtemp = Convert.ToInt32(dr["corr_idtemp"]);
                DateTime fecha = Convert.ToDateTime(dr["corr_fecha"]);
                int idimpuesto = Convert.ToInt32(dr["corr_idimpuesto"]);
                string impuesto = dr["corr_impuesto"].ToString();
                int m2 = Convert.ToInt32(dr["corr_m2"]);
                decimal tipocambio = Convert.ToDecimal(dr["corr_tipocambio"], mexico);
                decimal basee = Convert.ToDecimal(dr["corr_base"], mexico);
                decimal retencion = Convert.ToDecimal(dr["corr_retencion"], mexico);
                decimal total = Convert.ToDecimal(dr["corr_total"], mexico);
                decimal basem1 = Convert.ToDecimal(dr["corr_basem1"], mexico);
                decimal retencionm1 = Convert.ToDecimal(dr["corr_retencionm1"], mexico);
                decimal totalm1 = Convert.ToDecimal(dr["corr_totalm1"], mexico);
                decimal basem2 = Convert.ToDecimal(dr["corr_basem2"], mexico);
                decimal retencionm2 = Convert.ToDecimal(dr["corr_retencionm2"], mexico);
                decimal totalm2 = Convert.ToDecimal(dr["corr_totalm2"], mexico);
                int idarticulo = Convert.ToInt32(dr["corr_idarticulo"]);
                int idcliente = Convert.ToInt32(dr["corr_idcliente"]);
                int idusuario = Convert.ToInt32(dr["corr_idusuario"]);
                int idvendedor = Convert.ToInt32(dr["corr_idvendedor"]);
                int idmarca = Convert.ToInt32(dr["corr_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["corr_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["corr_idcla2"]);
                int idcortex = Convert.ToInt32(dr["corr_idcortex"]);
                int idcortez = Convert.ToInt32(dr["corr_idcortez"]);
                // Rows written here are marked as already sent (1). LeerRetenciones only returns
                // rows with 0, so these rows are never picked up for upload.
                int enviado = 1;
                //Concat: Eliminar idtemp ya existente.
                string statement = lineasBorradas.Add(idsucursal + "|" + idterminal + "|" + idticket + "|" + idtemp)
                    ? DeleteRetencionesSingle(idsucursal, idterminal, idticket, idtemp) : string.Empty;
                //Concatenar retenciones
                statement += InsertCortesRetencionesBase(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp,
                    fecha, idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo,
                    idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, enviado);
                //Concatenar todos los inserts
                insert += statement;
            }
            //Regresar cadena
            return insert;
        }
        /// <summary>
        /// Fecha: 09/02/2023
        /// Descripción: Crear la cadena que permite agregar registros en la tabla cortesretenciones con los datos del ticket.
        /// </summary>
        /// <param name="dtTicket">Tabla con los datos del ticket.</param>
        /// <param name="dtRetenciones">Tabla con los datos a guardar.</param>
        /// <returns></returns>
        public string InsertCortesRetenciones(DataTable dtTicket, DataTable dtRetenciones)
        {
            //Declarar variables
            string insert = string.Empty;
            // Only the first ticket row is read, and every retention row inherits its branch,
            // terminal, ticket, customer, user, seller and closing ids. An empty dtTicket makes
            // Rows[0] throw IndexOutOfRangeException.
            int idsucursal = Convert.ToInt32(dtTicket.Rows[0]["tic_idsucursal"]);
            int idterminal = Convert.ToInt32(dtTicket.Rows[0]["tic_idterminal"]);
            int idticket = Convert.ToInt32(dtTicket.Rows[0]["tic_id"]);
            DateTime fecha = Convert.ToDateTime(dtTicket.Rows[0]["tic_fecha"]);
            int idcliente = Convert.ToInt32(dtTicket.Rows[0]["tic_idcliente"]);
            int idusuario = Convert.ToInt32(dtTicket.Rows[0]["tic_idusuario"]);;
            int idvendedor = Convert.ToInt32(dtTicket.Rows[0]["tic_idvendedor"]);;
            int idcortex = Convert.ToInt32(dtTicket.Rows[0]["tic_idcortex"]);;
            int idcortez = Convert.ToInt32(dtTicket.Rows[0]["tic_idcortez"]);;
            // This value goes into the last argument of InsertCortesRetencionesBase, which lands
            // in corr_enviado, so every row is stored as pending (0).
            int reembolso = 0;
            // Numbering always starts at 1, so this overload expects the ticket to have no
            // retention rows yet. With three rows, the inserted idtemp values are 1, 2 and 3.
            int idtemp = 1;
            //Recorrer registros
            foreach (DataRow dr in dtRetenciones.Rows)
            {
                //Inicializar variables
                int idimpuesto = Convert.ToInt32(dr["ret_idimpuesto"]);
                // The ret_ columns describe a single tax line. Ticket-level ids come from
                // dtTicket, not from these rows.
                string impuesto = dr["ret_impuesto"].ToString();
                int m2 = Convert.ToInt32(dr["ret_m2"]);
                decimal tipocambio = Convert.ToDecimal(dr["ret_tipocambio"], mexico);
                decimal basee = Convert.ToDecimal(dr["ret_base"], mexico);
                decimal retencion = Convert.ToDecimal(dr["ret_retencion"], mexico);
                decimal total = Convert.ToDecimal(dr["ret_total"], mexico);
                decimal basem1 = Convert.ToDecimal(dr["ret_basem1"], mexico);
                decimal retencionm1 = Convert.ToDecimal(dr["ret_retencionm1"], mexico);
                decimal totalm1 = Convert.ToDecimal(dr["ret_totalm1"], mexico);
                decimal basem2 = Convert.ToDecimal(dr["ret_basem2"], mexico);
                decimal retencionm2 = Convert.ToDecimal(dr["ret_retencionm2"], mexico);
                decimal totalm2 = Convert.ToDecimal(dr["ret_totalm2"], mexico);
                int idarticulo = Convert.ToInt32(dr["ret_idarticulo"]);
                int idmarca = Convert.ToInt32(dr["ret_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["ret_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["ret_idcla2"]);
                //Concatenar retenciones
                string statement = InsertCortesRetencionesBase(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp,
                    fecha, idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo,
                    idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, reembolso);
                //Concatenar todos los inserts
                insert += statement;
                //Incrementar numero de articulo
                idtemp++;
            }
            //Regresar cadena
            return insert;
        }
        /// <summary>
        /// Fecha: 24/08/2020
        /// Descripción: Crear la cadena que permite agregar registros en la tabla cortesretenciones.
        /// </summary>
        /// <param name="idsucursal">Id de la sucursal actual (Versatil).</param>
        /// <param name="idterminal">Id de la terminal versatil.</param>
        /// <param name="idticket">Ticket con idterminal.</param>
        /// <param name="idcliente">Id del cliente de este ticket.</param>
        /// <param name="idusuario">Id del usuario que cobro este ticket.</param>
        /// <param name="idvendedor">Id del vendedor que cobro este ticket.</param>
        /// <param name="idtemp">Nueva temporal de este registro que se quiere insertar.</param>
        /// <param name="idcortex">Corte que incluye este ticket cobrado.</param>
        /// <param name="idcortez">Id de Z de la caja que realizó este corte.</param>
        /// <param name="fecha">Fecha que se agrega este registro a la tabla.</param>
        /// <param name="dtRetTemp">Informacion temporal de retenciones.</param>
        /// <returns></returns>
        public string InsertCortesRetenciones(int idsucursal, int idterminal, int idticket, int idcliente, int idusuario,
            int idvendedor, int idtemp, int idcortex, int idcortez, DateTime fecha, DataTable dtRetTemp)
        {
            //Declarar variables
            string insert = string.Empty;
            //Validar si se cobro el boleto
            if (!ClassAb.DatatableWhithRows(dtRetTemp)) { return string.Empty; }
            //Recorrer registros
            foreach (DataRow dr in dtRetTemp.Rows)
            {
                //Inicializar variables
                int idimpuesto = Convert.ToInt32(dr["ret_idimpuesto"]);
                // idtemp is the first number to use and goes up by one per row. A start of 4 with
                // two rows yields 4 and 5, usually following SiguienteIdTempRetenciones.
                string impuesto = dr["ret_impuesto"].ToString();
                int m2 = Convert.ToInt32(dr["ret_m2"]);
                decimal tipocambio = Convert.ToDecimal(dr["ret_tipocambio"], mexico);
                decimal basee = Convert.ToDecimal(dr["ret_base"], mexico);
                decimal retencion = Convert.ToDecimal(dr["ret_retencion"], mexico);
                decimal total = Convert.ToDecimal(dr["ret_total"], mexico);
                decimal basem1 = Convert.ToDecimal(dr["ret_basem1"], mexico);
                decimal retencionm1 = Convert.ToDecimal(dr["ret_retencionm1"], mexico);
                decimal totalm1 = Convert.ToDecimal(dr["ret_totalm1"], mexico);
                decimal basem2 = Convert.ToDecimal(dr["ret_basem2"], mexico);
                decimal retencionm2 = Convert.ToDecimal(dr["ret_retencionm2"], mexico);
                decimal totalm2 = Convert.ToDecimal(dr["ret_totalm2"], mexico);
                int idarticulo = Convert.ToInt32(dr["ret_idarticulo"]);
                int idmarca = Convert.ToInt32(dr["ret_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["ret_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["ret_idcla2"]);
                
                // As in the other overloads, this 0 is passed in the corr_enviado position, so the
                // rows are stored as pending.
                int reembolso = 0;
                //Concatenar retenciones
                string statement = InsertCortesRetencionesBase(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp,
                    fecha, idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo,
                    idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, reembolso);
                //Concatenar todos los inserts
                insert += statement;
                //Incrementar numero de articulo
                idtemp++;
            }
            //Regresar cadena
            return insert;
        }
        /// <summary>
        /// Fecha: 30/11/2020
        /// Descripción: Crear la cadena que permite agregar registros en la tabla cortesretenciones.
        /// </summary>
        /// <param name="idsucursal">Id de la sucursal actual (Versatil).</param>
        /// <param name="idterminal">Id de la terminal versatil.</param>
        /// <param name="idticket">Ticket con idterminal.</param>
        /// <param name="idcliente">Id del cliente de este ticket.</param>
        /// <param name="idusuario">Id del usuario que cobro este ticket.</param>
        /// <param name="idvendedor">Id del vendedor que cobro este ticket.</param>
        /// <param name="idtemp">Nueva temporal de este registro que se quiere insertar.</param>
        /// <param name="idcortex">Corte que incluye este ticket cobrado.</param>
        /// <param name="idcortez">Id de Z de la caja que realizó este corte.</param>
        /// <param name="fecha">Fecha que se agrega este registro a la tabla.</param>
        /// <param name="dtRetencionescp">Informacion temporal de retenciones.</param>
        /// <returns></returns>
        public string InsertCortesRetencionesCobrado(int idsucursal, int idterminal, int idticket, int idcliente, int idusuario,
            int idvendedor, int idtemp, int idcortex, int idcortez, DateTime fecha, DataTable dtRetencionescp)
        {
            //Declarar variables
            string insert = string.Empty;
            //Validar si se cobro el boleto
            if (!ClassAb.DatatableWhithRows(dtRetencionescp)) { return string.Empty; }
            //Recorrer registros
            foreach (DataRow dr in dtRetencionescp.Rows)
            {
                //Inicializar variables
                int idimpuesto = Convert.ToInt32(dr["ticr_idimpuesto"]);
                // Columns use the ticr_ prefix here, unlike the ret_ prefix of the temporary-table
                // overloads, so the source table must carry these exact names.
                string impuesto = dr["ticr_impuesto"].ToString();
                int m2 = Convert.ToInt32(dr["ticr_m2"]);
                decimal tipocambio = Convert.ToDecimal(dr["ticr_tipocambio"], mexico);
                decimal basee = Convert.ToDecimal(dr["ticr_base"], mexico);
                decimal retencion = Convert.ToDecimal(dr["ticr_retencion"], mexico);
                decimal total = Convert.ToDecimal(dr["ticr_total"], mexico);
                decimal basem1 = Convert.ToDecimal(dr["ticr_basem1"], mexico);
                decimal retencionm1 = Convert.ToDecimal(dr["ticr_retencionm1"], mexico);
                decimal totalm1 = Convert.ToDecimal(dr["ticr_totalm1"], mexico);
                decimal basem2 = Convert.ToDecimal(dr["ticr_basem2"], mexico);
                decimal retencionm2 = Convert.ToDecimal(dr["ticr_retencionm2"], mexico);
                decimal totalm2 = Convert.ToDecimal(dr["ticr_totalm2"], mexico);
                int idarticulo = Convert.ToInt32(dr["ticr_idarticulo"]);
                int idmarca = Convert.ToInt32(dr["ticr_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["ticr_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["ticr_idcla2"]);

                // Passed in the corr_enviado position, so the rows are stored as pending (0).
                int reembolso = 0;
                //Concatenar retenciones
                string statement = InsertCortesRetencionesBase(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp,
                    fecha, idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo,
                    idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, reembolso);
                //Concatenar todos los inserts
                insert += statement;
                //Incrementar numero de articulo
                idtemp++;
            }
            //Regresar cadena
            return insert;
        }
        /// <summary>
        /// Fecha: 24/08/2020
        /// Descripción: Crear la cadena que permite agregar los registros en la tabla cortesretenciones.
        /// </summary>
        /// <returns></returns>
        public string InsertCortesRetencionesBase(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, int idimpuesto,
            string impuesto, int m2, decimal tipocambio, decimal basee, decimal retencion, decimal total, decimal basem1, decimal retencionm1, decimal totalm1,
            decimal basem2, decimal retencionm2, decimal totalm2, int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1,
            int idcla2, int idcortex, int idcortez, int enviado)
        {
            return string.Format(
                @"INSERT cortesretenciones " +
                @"(corr_idsucursal, " +
                @"corr_idterminal, " +
                @"corr_idticket, " +
                @"corr_idtemp, " +
                @"corr_fecha, " +
                @"corr_idimpuesto, " +
                @"corr_impuesto, " +
                @"corr_m2, " +
                @"corr_tipocambio, " +
                @"corr_base, " +
                @"corr_retencion, " +
                @"corr_total, " +
                @"corr_basem1, " +
                @"corr_retencionm1, " +
                @"corr_totalm1, " +
                @"corr_basem2, " +
                @"corr_retencionm2, " +
                @"corr_totalm2, " +
                @"corr_idarticulo, " +
                @"corr_idcliente, " +
                @"corr_idusuario, " +
                @"corr_idvendedor, " +
                @"corr_idmarca, " +
                @"corr_idcla1, " +
                @"corr_idcla2, " +
                @"corr_idcortex, " +
                @"corr_idcortez, " +
                @"corr_enviado) " +
                @"VALUES " +
                @"(" +
                @"{0}, " +
                @"{1}, " +
                @"{2}, " +
                @"{3}, " +
                @"'{4}', " +
                @"{5}, " +
                @"'{6}', " +
                @"{7}, " +
                @"{8}, " +
                @"{9}, " +
                @"{10}, " +
                @"{11}, " +
                @"{12}, " +
                @"{13}, " +
                @"{14}, " +
                @"{15}, " +
                @"{16}, " +
                @"{17}, " +
                @"{18}, " +
                @"{19}, " +
                @"{20}, " +
                @"{21}, " +
                @"{22}, " +
                @"{23}, " +
                @"{24}, " +
                @"{25}, " +
                @"{26}, " +
                @"{27} " +
                @");" + Environment.NewLine,
                idsucursal,
                idterminal,
                idticket,
                idtemp,
                fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                idimpuesto,
                impuesto?.Replace("'", "''"),
                m2,
                tipocambio,
                basee,
                retencion,
                total,
                basem1,
                retencionm1,
                totalm1,
                basem2,
                retencionm2,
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
                enviado
                );
        }
        /// <summary>
        /// Fecha: 25/08/2020
        /// Descripción: Permite actualizar los registros creados en la tabla cortesretenciones.
        /// </summary>
        /// <param name="dtRetenciones">Listado de retenciones a actualizar.</param>
        /// <param name="enviado">Bandera enviado.</param>
        /// <returns></returns>
        public string UpdateRetenciones(DataTable dtRetenciones, int enviado)
        {
            //Declarar variables
            string update = string.Empty;
            //Recorrer registros
            foreach (DataRow dr in dtRetenciones.Rows)
            {
                //Inicializar variables
                int idsucursal = Convert.ToInt32(dr["corr_idsucursal"]);
                // Same five-part key as the transfer updates: branch, terminal, X closing, ticket
                // and idtemp.
                int idterminal = Convert.ToInt32(dr["corr_idterminal"]);
                int idcortex = Convert.ToInt32(dr["corr_idcortex"]);
                int idticket = Convert.ToInt32(dr["corr_idticket"]);
                int idtemp = Convert.ToInt32(dr["corr_idtemp"]);
                //Main Update
                string statement = "UPDATE cortesretenciones SET ";
                statement += "corr_enviado = {0} ";
                statement += "WHERE corr_idsucursal = {1} ";
                statement += " AND corr_idterminal = {2} ";
                statement += " AND corr_idcortex = {3} ";
                statement += " AND corr_idticket = {4} ";
                statement += " AND corr_idtemp = {5};" + Environment.NewLine;
                // One UPDATE per row is appended. An empty table gives an empty string.
                statement = string.Format(statement, enviado, idsucursal, idterminal, idcortex, idticket, idtemp);
                //Concatenar cadena
                update += statement;
            }
            //Regresar cadena
            return update;
        }
        /// <summary>
        /// Fecha: 25/08/2020
        /// Descripción: Eliminar TODAS las retenciones.
        /// </summary>
        /// <returns></returns>
        public string DeleteCortesRetenciones()
        {
            // Has no WHERE clause, so it removes every retention row of every ticket, sent or not.
            return
              @"DELETE FROM cortesretenciones;" + Environment.NewLine;
        }
        /// <summary>
        /// Fecha: 30/11/2020
        /// Descripción: Eliminar retenciones de un ticket.
        /// </summary>
        /// <returns></returns>
        public string DeleteCortesRetenciones(int idsucursal, int idterminal, int idticket)
        {
            // Removes all idtemp rows of the ticket in a single statement. This differs from
            // DeleteRetencionesSingle, which removes only one.
            return string.Format(
              @"DELETE FROM cortesretenciones " +
              @" WHERE corr_idsucursal = {0} " +
              @" AND corr_idterminal = {1} " +
              @" AND corr_idticket = {2}; " + Environment.NewLine,
              idsucursal,
              idterminal,
              idticket);
        }
        /// <summary>
        /// Fecha: 25/08/2020
        /// Descripción: Eliminar retenciones único.
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idticket"></param>
        /// <param name="idtemp"></param>
        /// <returns></returns>
        public string DeleteRetencionesSingle(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // This key must match the one used in InsertCortesRetenciones(DataTable) so that the
            // delete and insert pair refer to the same record.
            return string.Format(
              @"DELETE FROM cortesretenciones " +
              @"WHERE corr_idsucursal = {0} " +
              @" AND corr_idterminal = {1} " +
              @" AND corr_idticket = {2} " +
              @" AND corr_idtemp = {3}; " + Environment.NewLine,
              idsucursal,
              idterminal,
              idticket,
              idtemp);
        }
        /// <summary>
        /// Leer las retenciones de {idticket}.
        /// </summary>
        /// <param name="idticket"></param>
        /// <returns></returns>
        public DataTable LeerCorteRetenciones(int idticket)
        {
            //Declarar variables
            string query = "SELECT * ";
            query += "FROM cortesretenciones ";
            // Only the ticket number is filtered on, so tickets with the same number on other
            // branches or terminals are returned as well.
            query += "WHERE corr_idticket = " + idticket.ToString();
            //Leer datos locales
            return ClassC.LeerTablaLocal(query);
        }
        /// <summary>
        /// Fecha: 25/08/2020
        /// Descripción: Leer el siguiente Id de temporal en cortesretenciones.
        /// </summary>
        /// <param name="idsucursal">Id de la sucursal actual (Versatil).</param>
        /// <param name="idterminal">Id de la terminal actual (Versatil).</param>
        /// <param name="idticket">Ticket con idterminal.</param>
        /// <returns></returns>
        public int SiguienteIdTempRetenciones(int idsucursal, int idterminal, int idticket)
        {
            //Declarar variables
            string query = "SELECT ";
            // When the ticket has no rows, ISNULL turns the MAX into 0 and the result is 1. When
            // the highest idtemp is 3, the result is 4. ISNULL is SQL Server syntax, and the query
            // runs on the local connection.
            query += "ISNULL(MAX(corr_idtemp), 0) + 1 AS corr_idtemp ";
            query += "FROM cortesretenciones ";
            query += "WHERE corr_idsucursal = " + idsucursal.ToString();
            query += " AND corr_idterminal = " + idterminal.ToString();
            query += " AND corr_idticket = " + idticket.ToString();
            //Leer datos locales
            return ClassC.LeerIntLocal(query);
        }
        /// <summary>
        /// Fecha: 25/08/2020
        /// Descripción: Permite leer las retenciones en la tabla corteretenciones.
        /// </summary>
        /// <param name="idsucursal">Id de la sucursal actual (Versatil).</param>
        /// <param name="idterminal">Id de la terminal actual (Versatil).</param>
        /// <returns></returns>
        public DataTable LeerRetenciones(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            //Declarar variables
            string query = "SELECT * ";
            query += "FROM cortesretenciones ";
            // Same pending-only filter as the transfer read. Rows inserted with 1 never appear
            // here.
            query += "WHERE corr_enviado = 0 ";
            query += " AND corr_idsucursal = " + idsucursal.ToString();
            query += " AND corr_idterminal = " + idterminal.ToString();
            // OFFSET/FETCH requires this ORDER BY. Ticket then idtemp fixes the order in which
            // rows are split across pages.
            query += " ORDER BY ";
            query += " corr_idsucursal ASC, ";
            query += " corr_idticket ASC, ";
            query += " corr_idtemp ASC ";
            //Validar paginado
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        // MySQL form: skip inicio rows and return up to tamanio rows.
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }
            //Leer datos locales
            return ClassC.LeerDataTable(query, conexion);
        }
        /// <summary>
        /// Descripción: Crear la cadena que permite agregar en cortesretenciones las retenciones de otro ticket.
        /// </summary>
        /// <param name="dtRets">Tabla con las retenciones a copiar.</param>
        /// <param name="idtic">Ticket destino.</param>
        /// <param name="idter">Terminal destino.</param>
        /// <param name="idcortex">Corte que incluye el ticket.</param>
        /// <param name="idcortez">Id de Z de la caja que realizó el corte.</param>
        /// <returns></returns>
        public string InsertRetencionesOT(DataTable dtRets, string idtic, string idter, int idcortex, int idcortez)
        {
            //Declarar variables
            string insert = string.Empty;
            //Validar si hay registros
            if (ClassAb.DatatableWhithRows(dtRets))
            {
                //Recorrer registros
                foreach (DataRow dr in dtRets.Rows)
                {
                    //Inicializar variables
                    int idsucursal = Convert.ToInt32(dr["corr_idsucursal"]);
                    // corr_idsucursal and corr_idtemp are kept from the source row, while
                    // terminal, ticket and both closing ids are replaced by the arguments.
                    int idtemp = Convert.ToInt32(dr["corr_idtemp"]);
                    DateTime fecha = Convert.ToDateTime(dr["corr_fecha"]);
                    int idimpuesto = Convert.ToInt32(dr["corr_idimpuesto"]);
                    string impuesto = dr["corr_impuesto"].ToString();
                    int m2 = Convert.ToInt32(dr["corr_m2"]);
                    decimal tipocambio = Convert.ToDecimal(dr["corr_tipocambio"], mexico);
                    decimal basee = Convert.ToDecimal(dr["corr_base"], mexico);
                    // The amounts are read from columns named corr_retencion, corr_retencionm1 and
                    // corr_retencionm2, so dtRets must expose those names or the indexer throws
                    // ArgumentException.
                    decimal retencion = Convert.ToDecimal(dr["corr_retencion"], mexico);
                    decimal total = Convert.ToDecimal(dr["corr_total"], mexico);
                    decimal basem1 = Convert.ToDecimal(dr["corr_basem1"], mexico);
                    decimal retencionm1 = Convert.ToDecimal(dr["corr_retencionm1"], mexico);
                    decimal totalm1 = Convert.ToDecimal(dr["corr_totalm1"], mexico);
                    decimal basem2 = Convert.ToDecimal(dr["corr_basem2"], mexico);
                    decimal retencionm2 = Convert.ToDecimal(dr["corr_retencionm2"], mexico);
                    // Values are passed in retention order, so each retencionX amount becomes the
                    // matching corr_retencionX in the new row.
                    decimal totalm2 = Convert.ToDecimal(dr["corr_totalm2"], mexico);
                    int idarticulo = Convert.ToInt32(dr["corr_idarticulo"]);
                    int idcliente = Convert.ToInt32(dr["corr_idcliente"]);
                    int idusuario = Convert.ToInt32(dr["corr_idusuario"]);
                    int idvendedor = Convert.ToInt32(dr["corr_idvendedor"]);
                    int idmarca = Convert.ToInt32(dr["corr_idmarca"]);
                    int idcla1 = Convert.ToInt32(dr["corr_idcla1"]);
                    int idcla2 = Convert.ToInt32(dr["corr_idcla2"]);
                    int enviado = 0;
                    //Concatenar retenciones
                    string statement = InsertCortesRetencionesBase(idsucursal, idter, idtic, idtemp,
                        fecha, idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo,
                        idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, enviado);
                    //Concatenar todos los inserts
                    insert += statement;
                }
            }
            //Regresar cadena
            return insert;
        }
        /// <summary>
        /// Descripción: Eliminar las retenciones de un ticket de una terminal.
        /// </summary>
        /// <param name="idterminal"></param>
        /// <param name="idticket"></param>
        /// <returns></returns>
        public string BorrarRetencionesOT(int idterminal, int idticket)
        {
            // There is no branch filter, so the matching ticket and terminal are deleted in every
            // branch.
            return string.Format(
              @"DELETE FROM cortesretenciones " +
              @" WHERE corr_idticket = {0} " +
              @" AND corr_idterminal = {1};" + Environment.NewLine,
              idticket,
              idterminal);
        }
        #endregion
    }
}
