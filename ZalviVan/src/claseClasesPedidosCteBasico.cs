/*
 * Works with customer orders and their detail lines in the pedidosctebasico and
 * pedidosctebasicodetalle tables. clasePedidosCteBasico is what callers use: it loads one order
 * header into its properties, and it returns insert, update and delete SQL as text instead of
 * running it. Reads, the surtido update and next-id generation are handed to one of two back-end
 * objects, chosen per call by claseTemporal.NubeAmazon. clasePedidosCteBasicoNube builds SQL
 * Server queries and runs them through claseConexion. Each statement-building method ends its text
 * with ';' and a newline, so several can be appended into one batch string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
namespace ZalviVan
{
    /// <summary>
    /// Holds one order header and is the entry point for all order operations. The properties are
    /// filled only by the loading constructor; every other method works from its arguments, not
    /// from the properties.
    /// </summary>
    public class clasePedidosCteBasico
    {
        #region "Atributos"
        public int IdCliente { get; set; }
        public string Cliente { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Correo { get; set; } = string.Empty;
        public int IdSucursal { get; set; }
        /// <summary>
        /// The three dates default to the 1900-01-01 marker and keep it when the loading
        /// constructor finds no row.
        /// </summary>
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);
        public DateTime FechaEntrega { get; set; } = new DateTime(1900, 1, 1);
        public DateTime FechaEntregado { get; set; } = new DateTime(1900, 1, 1);
        public decimal Total { get; set; }
        public bool Surtido { get; set; }
        public string Observaciones { get; set; } = string.Empty;

        /// <summary>
        /// Each instance creates its own pair of back ends and a claseAssortedBase helper. Field
        /// initializers run before any constructor body, so these exist when the loading
        /// constructor calls LeerPedido.
        /// </summary>
        private clasePedidosCteBasicoNube ClassPedCte = new clasePedidosCteBasicoNube();
        private clasePedidosCteBasicoNubeMy ClassPedCteMy = new clasePedidosCteBasicoNubeMy();
        private claseAssortedBase ClassAb = new claseAssortedBase();
        #endregion
        #region "Constructor"
        public clasePedidosCteBasico()
        {
        }
        /// <summary>
        /// Loads the header identified by the pair (idpedido, idsucursal) through LeerPedido, so it
        /// uses whichever back end claseTemporal.NubeAmazon selects at that moment.
        /// </summary>
        public clasePedidosCteBasico(int idpedido, int idsucursal)
        {
            DataTable dt = LeerPedido(idpedido, idsucursal);
            // If the table fails the DatatableWhithRows check, the constructor returns and the
            // properties keep their defaults: zero ids, empty strings, 1900-01-01 dates, a zero
            // total and Surtido false.
            if(!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            // Only the first row is read. The (pedcb_id, pedcb_idsucursal) filter in LeerPedido
            // normally gives at most one.
            DataRow row = dt.Rows[0];
            this.IdCliente = Convert.ToInt32(row["pedcb_idcliente"]);
            this.Cliente = row["pedcb_nombrecliente"].ToString();
            this.Telefono = row["pedcb_telefono"].ToString();
            this.Correo = row["pedcb_correo"].ToString();
            this.IdSucursal = Convert.ToInt32(row["pedcb_idsucursal"]);
            // The string columns go through ToString, so a DBNull becomes an empty string. The
            // int, date, decimal and bool conversions throw InvalidCastException on DBNull
            // instead.
            this.Fecha = Convert.ToDateTime(row["pedcb_fecha"]);
            this.FechaEntrega = Convert.ToDateTime(row["pedcb_fechaentrega"]);
            this.FechaEntregado = Convert.ToDateTime(row["pedcb_fechaentregado"]);
            this.Total = Convert.ToDecimal(row["pedcb_total"]);
            this.Surtido = Convert.ToBoolean(row["pedcb_surtido"]);
            this.Observaciones = row["pedcb_observaciones"].ToString();
        }
        #endregion
        #region "Metodos
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// it's becomes it''s. A null input becomes an empty string.
        /// </summary>
        private static string EscaparTexto(string texto)
        {
            return (texto ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// idpedido is a string because it goes into the SQL unquoted. It can be a literal number,
        /// or a variable name such as the one SiguientePedido assigns earlier in the same batch.
        /// </summary>
        public string InsertPedidos(string idpedido, int idcliente, string cliente, string telefono, string correo, int idsucursal,
            DateTime fecha, DateTime fechaentrega, DateTime fechaentregado, decimal total, int surtido, string observaciones)
        {
            string strSQL = string.Empty;
            strSQL += "INSERT pedidosctebasico ";
            strSQL += "(pedcb_id, ";
            strSQL += "pedcb_idcliente, ";
            strSQL += "pedcb_nombrecliente, ";
            strSQL += "pedcb_telefono, ";
            strSQL += "pedcb_correo, ";
            strSQL += "pedcb_idsucursal, ";
            strSQL += "pedcb_fecha, ";
            strSQL += "pedcb_fechaentrega, ";
            strSQL += "pedcb_fechaentregado, ";
            strSQL += "pedcb_total, ";
            strSQL += "pedcb_surtido, ";
            strSQL += "pedcb_observaciones) ";
            strSQL += "VALUES ";
            strSQL += "(";
            // Placeholders 0, 1, 5, 9 and 10 are unquoted, so the id, client, branch, total and
            // surtido are written as raw values. The text fields and the dates are quoted.
            strSQL += "{0}, ";
            strSQL += "{1}, ";
            strSQL += "'{2}', '{3}', '{4}', {5}, '{6}', '{7}', '{8}', {9}, {10}, '{11}' ";
            strSQL += ");" + Environment.NewLine;
            // The dates are formatted as yyyy-MM-dd HH:mm:ss, so times are written to the second.
            // Only the three free-text fields go through EscaparTexto.
            return string.Format(strSQL, idpedido, idcliente, EscaparTexto(cliente), EscaparTexto(telefono), EscaparTexto(correo), idsucursal, fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                fechaentrega.ToString("yyyy-MM-dd HH:mm:ss"), fechaentregado.ToString("yyyy-MM-dd HH:mm:ss"),
                total, surtido, EscaparTexto(observaciones));
        }
        /// <summary>
        /// Rewrites the client data, the delivery date, the total and the observations. It leaves
        /// the branch, the order date, pedcb_fechaentregado and pedcb_surtido as they are; the last
        /// two are changed by UpdatePedido.
        /// </summary>
        public string UpdatePedidos(int idpedido, int idcliente, string cliente, string telefono, string correo,
            DateTime fechaentrega, decimal total, string observaciones)
        {
            string strSQL = string.Empty;
            strSQL += "UPDATE pedidosctebasico SET ";
            strSQL += "pedcb_idcliente = {0}, ";
            strSQL += "pedcb_nombrecliente = '{1}', ";
            strSQL += "pedcb_telefono = '{2}', ";
            strSQL += "pedcb_correo = '{3}', ";
            strSQL += "pedcb_fechaentrega = '{4}', ";
            strSQL += "pedcb_total = {5}, ";
            strSQL += "pedcb_observaciones = '{6}' ";
            // The order id is placeholder 7 and comes after all the SET values in the argument
            // list passed to string.Format.
            strSQL += "WHERE pedcb_id = {7};" + Environment.NewLine;
            return string.Format(strSQL, idcliente, EscaparTexto(cliente), EscaparTexto(telefono), EscaparTexto(correo), fechaentrega.ToString("yyyy-MM-dd HH:mm:ss"),
                total, EscaparTexto(observaciones), idpedido);
        }
        /// <summary>
        /// Unlike the text builders, this runs at once and returns the back end's bool result. It
        /// writes the inventario value into pedcb_surtido and fechainventario into
        /// pedcb_fechaentregado.
        /// </summary>
        public bool UpdatePedido(int idpedido, int inventario, DateTime fechainventario)
        {
            bool blExito = false;
            // The flag is read on every call, so changing claseTemporal.NubeAmazon at runtime
            // switches the back end for the next operation. The same dispatch pattern is repeated
            // in every read method below.
            if (claseTemporal.NubeAmazon) 
            {
                blExito = ClassPedCteMy.UpdatePedido(idpedido, inventario, fechainventario);
            }
            else 
            {
                blExito = ClassPedCte.UpdatePedido(idpedido, inventario, fechainventario);
            }
            return blExito;
        }
        /// <summary>
        /// Deletes only the header row for the (idpedido, idsucursal) pair. Detail lines are
        /// removed separately by DeleteDetallePedido.
        /// </summary>
        public string DeletePedido(int idpedido, int idsucursal)
        {
            string strSQL = string.Empty; ;
            strSQL += "DELETE FROM pedidosctebasico ";
            strSQL += " WHERE pedcb_id = {0} ";
            strSQL += " AND pedcb_idsucursal = {1};" + Environment.NewLine;
            return string.Format(strSQL, idpedido, idsucursal);
        }
        public string SiguientePedido(string idpedido, int idsucursal)
        {
            string strSQL = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                strSQL = ClassPedCteMy.SiguientePedido(idpedido, idsucursal);
            }
            else
            {
                strSQL = ClassPedCte.SiguientePedido(idpedido, idsucursal);
            }
            return strSQL;
        }
        /// <summary>
        /// Returns at most the header for one order, joined to its client name. The loading
        /// constructor relies on this overload.
        /// </summary>
        public DataTable LeerPedido(int idpedido, int idsucursal)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerPedido(idpedido, idsucursal);
            }
            else
            {
                dt = ClassPedCte.LeerPedido(idpedido, idsucursal);
            }
            return dt;
        }
        /// <summary>
        /// Searches one branch by a typed term that may be either an order number or part of a
        /// client name.
        /// </summary>
        public DataTable LeerPedido(string Letra, int idsucursal)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerPedido(Letra, idsucursal);
            }
            else
            {
                dt = ClassPedCte.LeerPedido(Letra, idsucursal);
            }
            return dt;
        }
        /// <summary>
        /// Mes and idcliente act as optional filters when they are 0; see the Nube implementation.
        /// </summary>
        public DataTable LeerPedidoCte(int Mes, int idcliente, int idsucursal)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerPedidoCte(Mes, idcliente, idsucursal);
            }
            else
            {
                dt = ClassPedCte.LeerPedidoCte(Mes, idcliente, idsucursal);
            }
            return dt;
        }
        /// <summary>
        /// Returns the orders whose delivery dates fall in an inclusive day range, optionally for
        /// one client.
        /// </summary>
        public DataTable LeerPedido(int idcliente, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerPedido(idcliente, idsucursal, FechaInicio, FechaFin);
            }
            else
            {
                dt = ClassPedCte.LeerPedido(idcliente, idsucursal, FechaInicio, FechaFin);
            }
            return dt;
        }
        /// <summary>
        /// clientes is a comma-separated id list; an empty string means all clients.
        /// </summary>
        public DataTable LeerPedidoRepHistorial(string clientes, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerPedidoRepHistorial(clientes, idsucursal, FechaInicio, FechaFin);
            }
            else
            {
                dt = ClassPedCte.LeerPedidoRepHistorial(clientes, idsucursal, FechaInicio, FechaFin);
            }
            return dt;
        }
        /// <summary>
        /// Returns one row per detail line instead of one per order.
        /// </summary>
        public DataTable LeerPedidoRepHistorialDet(string clientes, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerPedidoRepHistorialDet(clientes, idsucursal, FechaInicio, FechaFin);
            }
            else
            {
                dt = ClassPedCte.LeerPedidoRepHistorialDet(clientes, idsucursal, FechaInicio, FechaFin);
            }
            return dt;
        }
        /// <summary>
        /// As in InsertPedidos, idpedido is placed unquoted so it can be a batch variable. The
        /// detail lines share the order's id and branch, which the readers join on.
        /// </summary>
        public string InsertDetallePedido(string idpedido, int idsucursal, int idarticulo, decimal cantidad, string um, decimal cantidad2,
            string um2, decimal precio, decimal importe, int posicion, string observaciones)
        {
            string strSQL = string.Empty;
            strSQL += "INSERT pedidosctebasicodetalle ";
            strSQL += "(pcbd_idpedido, ";
            strSQL += "pcbd_idsucursal, ";
            strSQL += "pcbd_idarticulo, ";
            strSQL += "pcbd_cantidad, ";
            strSQL += "pcbd_um, ";
            strSQL += "pcbd_cantidad2, ";
            strSQL += "pcbd_um2, ";
            strSQL += "pcbd_precio, ";
            strSQL += "pcbd_importe, ";
            strSQL += "pcbd_posicion, ";
            strSQL += "pcbd_observaciones) ";
            strSQL += "VALUES ";
            strSQL += "(";
            strSQL += "{0}, ";
            strSQL += "{1}, ";
            // Only um, um2 and observaciones are quoted and escaped; the quantities, prices,
            // importe and posicion are written as raw numbers.
            strSQL += "{2}, {3}, '{4}', {5}, '{6}', {7}, {8}, {9}, '{10}' ";
            strSQL += ");" + Environment.NewLine;
            return string.Format(strSQL, idpedido, idsucursal, idarticulo, cantidad, EscaparTexto(um), cantidad2, EscaparTexto(um2), precio, importe, posicion, EscaparTexto(observaciones));
        }
        /// <summary>
        /// Removes every detail line of the order in that branch, which lets an edit delete the old
        /// lines and insert them again.
        /// </summary>
        public string DeleteDetallePedido(string idpedido, int idsucursal)
        {
            string strSQL = string.Empty; ;
            strSQL += "DELETE FROM pedidosctebasicodetalle ";
            strSQL += " WHERE pcbd_idpedido = {0} ";
            strSQL += " AND pcbd_idsucursal = {1};" + Environment.NewLine;
            return string.Format(strSQL, idpedido, idsucursal);
        }
        /// <summary>
        /// Returns the lines of one order in pcbd_posicion order, with article names and codes.
        /// </summary>
        public DataTable LeerDetallePedido(int idpedido, int idsucursal)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerDetallePedido(idpedido, idsucursal);
            }
            else
            {
                dt = ClassPedCte.LeerDetallePedido(idpedido, idsucursal);
            }
            return dt;
        }
        /// <summary>
        /// Returns quantities summed per article, unit, line note and customer name for production
        /// planning; idsucursal 0 means all branches.
        /// </summary>
        public DataTable LeerDetallePedidoProduccion(int idsucursal, string clientes, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerDetallePedidoProduccion(idsucursal, clientes, FechaInicio, FechaFin);
            }
            else
            {
                dt = ClassPedCte.LeerDetallePedidoProduccion(idsucursal, clientes, FechaInicio, FechaFin);
            }
            return dt;
        }
        /// <summary>
        /// Like LeerDetallePedidoProduccion, but the totals are summed across customers for each
        /// article.
        /// </summary>
        public DataTable LeerDetallePedidoProduccionDiferentesArticulos(int idsucursal, string clientes, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPedCteMy.LeerDetallePedidoProduccionDiferentesArticulos(idsucursal, clientes, FechaInicio, FechaFin);
            }
            else
            {
                dt = ClassPedCte.LeerDetallePedidoProduccionDiferentesArticulos(idsucursal, clientes, FechaInicio, FechaFin);
            }
            return dt;
        }
        #endregion
    }
    /// <summary>
    /// Runs the order queries on SQL Server through claseConexion. Most filters are concatenated
    /// into the SQL text; only UpdatePedido uses parameters.
    /// </summary>
    public class clasePedidosCteBasicoNube
    {
        private claseConexion ClassConexion = new claseConexion();
        #region "Constructor"
        public clasePedidosCteBasicoNube()
        {
        }
        #endregion
        #region "Métodos"
        /// <summary>
        /// Rebuilds a comma-separated id list by parsing each entry as an int with the invariant
        /// culture. For example, " 3, 17,,5 " becomes "3, 17, 5". Empty entries are skipped, and a
        /// non-numeric or out-of-range entry throws FormatException or OverflowException before any
        /// query runs.
        /// </summary>
        private static string ListaIdsClientes(string clientes)
        {
            List<string> ids = new List<string>();
            foreach (string parte in clientes.Split(','))
            {
                string valor = parte.Trim();
                if (valor.Length == 0)
                {
                    continue;
                }
                // Parsing and then calling ToString normalizes each entry, so only digits and an
                // optional minus sign reach the IN list.
                ids.Add(int.Parse(valor, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(", ", ids);
        }
        /// <summary>
        /// The values go in as parameters. AddWithValue infers their types from the int and
        /// DateTime arguments.
        /// </summary>
        public bool UpdatePedido(int idpedido, int inventario, DateTime fechainventario)
        {
            string strSQL = string.Empty;
            strSQL += "UPDATE pedidosctebasico SET ";
            strSQL += "pedcb_surtido = @pedcb_surtido, ";
            strSQL += "pedcb_fechaentregado = @pedcb_fechaentregado ";
            strSQL += "WHERE pedcb_id = @pedcb_id";
            // The command is created without a connection and handed to EjecutarComandoNube, whose
            // bool result is returned as the success flag.
            SqlCommand command = new SqlCommand(strSQL);
            command.Parameters.AddWithValue("@pedcb_surtido", inventario);
            command.Parameters.AddWithValue("@pedcb_fechaentregado", fechainventario);
            command.Parameters.AddWithValue("@pedcb_id", idpedido);
            return ClassConexion.EjecutarComandoNube(command);
        }
        /// <summary>
        /// Order ids are numbered per branch: the next id is the branch's highest pedcb_id plus
        /// one, or 1 when the branch has no orders yet. idpedido is written verbatim as the
        /// assignment target.
        /// </summary>
        public string SiguientePedido(string idpedido, int idsucursal)
        {
            string strSQL = string.Empty;
            strSQL += "SET " + idpedido + " = (SELECT ISNULL(MAX(pedcb_id), 0) + 1 AS pedcb_id FROM pedidosctebasico WHERE pedcb_idsucursal = " + idsucursal.ToString()
                + "); " + Environment.NewLine;
            return strSQL;
        }
        /// <summary>
        /// Filters on both id and branch, because the same pedcb_id can exist in different
        /// branches.
        /// </summary>
        public DataTable LeerPedido(int idpedido, int idsucursal)
        {
            string strSQL = this.LeerPedidoBase();
            strSQL += " WHERE pedcb_id = " + idpedido.ToString();
            strSQL += " AND pedcb_idsucursal = " + idsucursal.ToString();
            return ClassConexion.LeerTablaNube(strSQL);
        }
        /// <summary>
        /// The term is checked two ways: as an exact match against the id converted to text, or as
        /// a substring of the client name. For example, 12 matches order 12 and any client whose
        /// name contains 12. An empty term matches no id, but LIKE '%%' matches every client with a
        /// non-null name.
        /// </summary>
        public DataTable LeerPedido(string Letra, int idsucursal)
        {
            // Quotes are doubled here because this overload builds its SQL directly instead of
            // going through EscaparTexto.
            string letraSegura = (Letra ?? string.Empty).Replace("'", "''");
            string strSQL = this.LeerPedidoBase();
            strSQL += " WHERE pedcb_idsucursal = " + idsucursal.ToString();
            strSQL += " AND ";
            strSQL += " (";
            // The id is converted to VARCHAR so that it can be compared with the text term.
            strSQL += " CONVERT(VARCHAR(20), pedcb_id) = '" + letraSegura + "' OR ";
            strSQL += " cli_nombre LIKE '%" + letraSegura + "%' ";
            strSQL += " ) ";
            strSQL += " ORDER BY pedcb_fechaentrega DESC";
            return ClassConexion.LeerTablaNube(strSQL);
        }
        /// <summary>
        /// Always limited to the current year of the calling machine's clock (DateTime.Now), taken
        /// from the delivery date.
        /// </summary>
        public DataTable LeerPedidoCte(int Mes, int idcliente, int idsucursal)
        {
            string strSQL = this.LeerPedidoBase();
            strSQL += " WHERE YEAR(pedcb_fechaentrega) = " + DateTime.Now.Year.ToString();
            strSQL += " AND pedcb_idsucursal = " + idsucursal.ToString();
            // A Mes of 0 or less drops the month filter, so the whole year is returned; for
            // example, Mes 3 keeps only March deliveries. An idcliente of 0 or less likewise
            // includes every client.
            if (Mes > 0)
            {
                strSQL += " AND MONTH(pedcb_fechaentrega) = " + Mes.ToString();
            }
            if (idcliente > 0)
            {
                strSQL += " AND pedcb_idcliente = " + idcliente.ToString();
            }
            strSQL += " ORDER BY pedcb_fechaentrega DESC";
            return ClassConexion.LeerTablaNube(strSQL);
        }
        /// <summary>
        /// An idcliente of 0 or less returns the orders of all clients in the range.
        /// </summary>
        public DataTable LeerPedido(int idcliente, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSQL = this.LeerPedidoBase();
            // Only the date part of each argument is used. The range runs from midnight of
            // FechaInicio through 23:59:59 of FechaFin, so both end days are included. The same
            // bounds are used by the history and production queries.
            strSQL += " WHERE pedcb_fechaentrega BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strSQL += " AND pedcb_idsucursal = " + idsucursal.ToString();
            if (idcliente > 0)
            {
                strSQL += " AND pedcb_idcliente = " + idcliente.ToString();
            }
            strSQL += " ORDER BY pedcb_fechaentrega DESC";
            return ClassConexion.LeerTablaNube(strSQL);
        }
        /// <summary>
        /// clientes must not be null, because its Length is read. An empty string skips the IN
        /// filter, and anything else is normalized by ListaIdsClientes.
        /// </summary>
        public DataTable LeerPedidoRepHistorial(string clientes, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSQL = this.LeerPedidoBase();
            strSQL += " WHERE pedcb_fechaentrega BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strSQL += " AND pedcb_idsucursal = " + idsucursal.ToString();
            if (clientes.Length > 0)
            {
                strSQL += " AND pedcb_idcliente IN(" + ListaIdsClientes(clientes) + ") ";
            }
            strSQL += " ORDER BY pedcb_fechaentrega DESC";
            return ClassConexion.LeerTablaNube(strSQL);
        }
        /// <summary>
        /// Joins each header to its lines, client and articles. An order therefore appears once per
        /// detail line, and orders without lines are left out.
        /// </summary>
        public DataTable LeerPedidoRepHistorialDet(string clientes, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSQL = "SELECT ";
            strSQL += "pedcb_id, ";
            strSQL += "pedcb_idcliente, ";
            strSQL += "pedcb_idsucursal, ";
            strSQL += "pedcb_fecha, ";
            strSQL += "pedcb_fechaentrega, ";
            strSQL += "pedcb_fechaentregado, ";
            strSQL += "pedcb_total, ";
            strSQL += "pedcb_surtido, ";
            strSQL += "pedcb_observaciones, ";
            strSQL += "cli_nombre, ";
            strSQL += "pcbd_cantidad, ";
            strSQL += "pcbd_um, ";
            strSQL += "art_codigo, ";
            strSQL += "art_nombre, ";
            strSQL += "pcbd_precio, ";
            strSQL += "pcbd_importe, ";
            strSQL += "pcbd_observaciones, ";
            strSQL += "pcbd_posicion ";
            strSQL += "FROM pedidosctebasico ";
            strSQL += "INNER JOIN pedidosctebasicodetalle ";
            // The detail join matches on both id and branch, because ids repeat across branches.
            strSQL += "ON pedcb_id = pcbd_idpedido AND pedcb_idsucursal = pcbd_idsucursal ";
            strSQL += "INNER JOIN clientes ";
            strSQL += "ON pedcb_idcliente = cli_id ";
            strSQL += "INNER JOIN articulos ";
            strSQL += "ON pcbd_idarticulo = art_id ";
            strSQL += " WHERE pedcb_fechaentrega BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strSQL += " AND pedcb_idsucursal = " + idsucursal.ToString();
            if(clientes.Length > 0)
            {
                strSQL += " AND pedcb_idcliente IN(" + ListaIdsClientes(clientes) + ") ";
            }
            // Sorted by delivery date and then by line position, so each order's lines stay in
            // their entry order.
            strSQL += " ORDER BY pedcb_fechaentrega ASC, pcbd_posicion ASC";
            return ClassConexion.LeerTablaNube(strSQL);
        }
        /// <summary>
        /// Shared SELECT for header reads, returned without a WHERE clause so that callers can
        /// append " WHERE ...". Because of the inner join with clientes, orders whose
        /// pedcb_idcliente has no clientes row are not returned.
        /// </summary>
        public string LeerPedidoBase()
        {
            string strSQL = string.Empty;
            strSQL += "SELECT ";
            strSQL += "pedcb_id, ";
            strSQL += "pedcb_idcliente, ";
            strSQL += "pedcb_nombrecliente, ";
            strSQL += "pedcb_telefono, ";
            strSQL += "pedcb_correo, ";
            strSQL += "pedcb_idsucursal, ";
            strSQL += "pedcb_fecha, ";
            strSQL += "pedcb_fechaentrega, ";
            strSQL += "pedcb_fechaentregado,\t ";
            strSQL += "pedcb_total, ";
            strSQL += "pedcb_surtido, ";
            strSQL += "pedcb_observaciones, ";
            strSQL += "cli_nombre ";
            strSQL += "FROM pedidosctebasico ";
            strSQL += "INNER JOIN clientes ";
            strSQL += "ON pedcb_idcliente = cli_id ";
            return strSQL;
        }
        /// <summary>
        /// The inner join with articulos leaves out any line whose pcbd_idarticulo has no articulos
        /// row.
        /// </summary>
        public DataTable LeerDetallePedido(int idpedido, int idsucursal)
        {
            string strSQL = "SELECT ";
            strSQL += "pcbd_idpedido, ";
            strSQL += "pcbd_idsucursal, ";
            strSQL += "pcbd_idarticulo, ";
            strSQL += "pcbd_cantidad, ";
            strSQL += "pcbd_um, ";
            strSQL += "pcbd_cantidad2, ";
            strSQL += "pcbd_um2, ";
            strSQL += "pcbd_precio, ";
            strSQL += "pcbd_importe, ";
            strSQL += "pcbd_posicion, ";
            strSQL += "pcbd_observaciones, ";
            strSQL += "art_nombre, ";
            strSQL += "art_codigo, ";
            strSQL += "art_codigoalterno ";
            strSQL += "FROM pedidosctebasicodetalle ";
            strSQL += "INNER JOIN articulos ";
            strSQL += "ON pcbd_idarticulo = art_id ";
            strSQL += " WHERE pcbd_idpedido = " + idpedido.ToString();
            strSQL += " AND pcbd_idsucursal = " + idsucursal.ToString();
            strSQL += " ORDER BY pcbd_posicion ASC";
            return ClassConexion.LeerTablaNube(strSQL);
        }
        /// <summary>
        /// The SUM merges lines that share unit, article name, line note and the customer name
        /// stored on the order. For example, two lines of 5 and 3 with equal values give one row of
        /// 8, while a different note keeps them as separate rows.
        /// </summary>
        public DataTable LeerDetallePedidoProduccion(int idsucursal, string clientes, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSQL = "SELECT ";
            strSQL += "SUM(pcbd_cantidad) AS pcbd_cantidad, ";
            strSQL += "pcbd_um, ";
            strSQL += "art_nombre, ";
            strSQL += "pcbd_observaciones, ";
            strSQL += "pedcb_nombrecliente ";
            strSQL += "FROM pedidosctebasicodetalle ";
            strSQL += " INNER JOIN articulos ";
            strSQL += " ON pcbd_idarticulo = art_id ";
            strSQL += " INNER JOIN pedidosctebasico ";
            // The clientes join is used only as a filter here. The name in the result comes from
            // pedcb_nombrecliente on the order, not from cli_nombre.
            strSQL += " ON pcbd_idpedido = pedcb_id AND pcbd_idsucursal = pedcb_idsucursal ";
            strSQL += " INNER JOIN clientes ";
            strSQL += " ON pedcb_idcliente = cli_id ";
            strSQL += " WHERE pedcb_fechaentrega BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // An idsucursal of 0 or less covers every branch, which the other readers do not
            // allow.
            if (idsucursal > 0)
            {
                strSQL += " AND pedcb_idsucursal = " + idsucursal.ToString();
            }
            if (clientes.Length > 0)
            {
                strSQL += " AND pedcb_idcliente IN(" + ListaIdsClientes(clientes) + ") ";
            }
            strSQL += " GROUP BY ";
            strSQL += " pcbd_um, ";
            strSQL += " art_nombre, ";
            strSQL += " pcbd_observaciones, ";
            strSQL += " pedcb_nombrecliente ";
            strSQL += " ORDER BY art_nombre ASC";
            return ClassConexion.LeerTablaNube(strSQL);
        }
        /// <summary>
        /// Groups by pcbd_idarticulo instead of the customer name, so quantities of the same
        /// article, unit and note are added across all customers. There is no clientes join, so an
        /// order is counted even when its client has no clientes row.
        /// </summary>
        public DataTable LeerDetallePedidoProduccionDiferentesArticulos(int idsucursal, string clientes, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSQL = "SELECT ";
            strSQL += "SUM(pcbd_cantidad) AS pcbd_cantidad, ";
            strSQL += "pcbd_um, ";
            strSQL += "art_nombre, ";
            strSQL += "pcbd_observaciones, ";
            strSQL += "pcbd_idarticulo ";
            strSQL += "FROM pedidosctebasicodetalle ";
            strSQL += " INNER JOIN articulos ";
            strSQL += " ON pcbd_idarticulo = art_id ";
            strSQL += " INNER JOIN pedidosctebasico ";
            strSQL += " ON pcbd_idpedido = pedcb_id AND pcbd_idsucursal = pedcb_idsucursal ";
            strSQL += " WHERE pedcb_fechaentrega BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
            {
                strSQL += " AND pedcb_idsucursal = " + idsucursal.ToString();
            }
            if (clientes.Length > 0)
            {
                strSQL += " AND pedcb_idcliente IN(" + ListaIdsClientes(clientes) + ") ";
            }
            // Articles with the same name but different ids stay in separate rows, because
            // pcbd_idarticulo is one of the grouping keys.
            strSQL += " GROUP BY ";
            strSQL += " pcbd_um, ";
            strSQL += " art_nombre, ";
            strSQL += " pcbd_observaciones, ";
            strSQL += " pcbd_idarticulo ";
            strSQL += " ORDER BY art_nombre ASC";
            return ClassConexion.LeerTablaNube(strSQL);
        }
        #endregion
    }
}
