/*
 * Builds MySQL statements for basic customer orders (pedidosctebasico) and their detail lines, and
 * runs them through claseConexion. The one update goes through EjecutarComandoNubeMy with
 * parameters. Every read builds its SELECT as text and passes it to LeerTablaNubeMy. Order reads
 * start from the column list and client join that LeerPedidoBase returns, then append a WHERE
 * clause, optional filters and an ORDER BY, in that order. An order is identified by its id and
 * sucursal together: SiguientePedido numbers ids per sucursal, and the detail joins match on both
 * columns. Client-id lists from callers pass through FiltrarIds before they go into an IN clause.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZalviVan
{
    public class clasePedidosCteBasicoNubeMy
    {
        /// <summary>
        /// Connection helper for this instance; every method here that runs SQL goes through it.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public clasePedidosCteBasicoNubeMy()
        {
           
        }

        /// <summary>
        /// Marks an order as filled: inventario goes into pedcb_surtido and fechainventario into
        /// pedcb_fechaentregado. The WHERE matches on pedcb_id alone, with no sucursal condition,
        /// so every row carrying that id is changed. Returns whatever EjecutarComandoNubeMy reports
        /// for the command.
        /// </summary>
        public bool UpdatePedido(int idpedido, int inventario, DateTime fechainventario)
        {
            MySqlCommand Comando = new MySqlCommand("UPDATE pedidosctebasico SET " +
                "pedcb_surtido = @pedcb_surtido, " +
                "pedcb_fechaentregado = @pedcb_fechaentregado " +
                "WHERE pedcb_id = @pedcb_id");

            Comando.Parameters.AddWithValue("@pedcb_surtido", inventario);
            Comando.Parameters.AddWithValue("@pedcb_fechaentregado", fechainventario);
            Comando.Parameters.AddWithValue("@pedcb_id", idpedido);
            
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }
        
    
        public string SiguientePedido(string idpedido, int idsucursal)
        {
            return "SET " + idpedido + " = " +
                "(SELECT IFNULL(MAX(pedcb_id), 0) + 1 AS pedcb_id FROM pedidosctebasico WHERE pedcb_idsucursal = " + idsucursal + "); "
                + Environment.NewLine;
        }


        /// <summary>
        /// Reads one order header by its id and sucursal.
        /// </summary>
        public DataTable LeerPedido(int idpedido, int idsucursal)
        {
            string strSql = LeerPedidoBase();
            strSql += " WHERE pedcb_id = " + idpedido;
            strSql += " AND pedcb_idsucursal = " + idsucursal;
            return ClassConexion.LeerTablaNubeMy(strSql);
        }

        /// <summary>
        /// Search for order lists: orders of the sucursal whose pedcb_id equals the text or whose
        /// client name contains it, newest delivery date first.
        /// </summary>
        public DataTable LeerPedido(string Letra, int idsucursal)
        {
            // The text is escaped before it goes inside the quoted literals. A null Letra
            // concatenates as nothing, giving pedcb_id = '' and LIKE '%%', so every order with a
            // non-null client name is returned; an empty string behaves the same way.
            string letra = Letra == null ? null : MySqlHelper.EscapeString(Letra);
            string strSql = LeerPedidoBase();
            strSql += " WHERE pedcb_idsucursal = " + idsucursal;
            strSql += " AND ";
            strSql += " (";
            // pedcb_id is compared with a quoted string, so MySQL converts types for the
            // comparison; a search for "15" finds order 15 and also any client whose name contains
            // 15.
            strSql += " pedcb_id = '" + letra + "' OR ";
            strSql += " cli_nombre LIKE '%" + letra + "%' ";
            strSql += " ) ";
            strSql += " ORDER BY pedcb_fechaentrega DESC";
            return ClassConexion.LeerTablaNubeMy(strSql);
        }

        /// <summary>
        /// The year comes from DateTime.Now, so only the current year's orders can be returned. A
        /// Mes of 0 or less leaves the month open, and an idcliente of 0 or less includes every
        /// client. For example, Mes 3 with idcliente 0 gives March of this year for all clients of
        /// the sucursal.
        /// </summary>
        public DataTable LeerPedidoCte(int Mes, int idcliente, int idsucursal)
        {
            string strSql = LeerPedidoBase();
            strSql += " WHERE YEAR(pedcb_fechaentrega) = " + DateTime.Now.Year;
            strSql += " AND pedcb_idsucursal = " + idsucursal;

            if (Mes > 0)
            {
                strSql += " AND MONTH(pedcb_fechaentrega) = " + Mes;
            }

            if (idcliente > 0)
            {
                strSql += " AND pedcb_idcliente = " + idcliente;
            }
            strSql += " ORDER BY pedcb_fechaentrega DESC";
            return ClassConexion.LeerTablaNubeMy(strSql);
        }

        public DataTable LeerPedido(int idcliente, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSql = LeerPedidoBase();
            // DATE() drops the time from pedcb_fechaentrega, so both bounds cover whole days and
            // an order due at 18:00 on FechaFin is still included. Only the date parts of
            // FechaInicio and FechaFin are used.
            strSql += " WHERE DATE(pedcb_fechaentrega) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND DATE(pedcb_fechaentrega) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND pedcb_idsucursal = " + idsucursal;

            // An idcliente of 0 or less means all clients.
            if (idcliente > 0)
            {
                strSql += " AND pedcb_idcliente = " + idcliente;
            }
            strSql += " ORDER BY pedcb_fechaentrega DESC";
            return ClassConexion.LeerTablaNubeMy(strSql);
        }

        /// <summary>
        /// Uses the same date window as the range read, but sorts by delivery date ascending and
        /// filters by an optional set of clients given as comma-separated ids.
        /// </summary>
        public DataTable LeerPedidoRepHistorial(string clientes, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSql = LeerPedidoBase();
            strSql += " WHERE DATE(pedcb_fechaentrega) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND DATE(pedcb_fechaentrega) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND pedcb_idsucursal = " + idsucursal;

            // An empty string skips the client filter, and a null clientes throws
            // NullReferenceException here. If clientes has text but no piece parses as an integer,
            // FiltrarIds returns an empty string and the clause becomes IN().
            if (clientes.Length > 0 )
            {
                strSql += " AND pedcb_idcliente IN(" + FiltrarIds(clientes) + ") ";
            }
            strSql += " ORDER BY pedcb_fechaentrega ASC";
            return ClassConexion.LeerTablaNubeMy(strSql);
        }


        /// <summary>
        /// Same filters and ordering as LeerPedidoRepHistorial, but returns one row per detail
        /// line, with the header columns repeated on each row and the lines of an order in
        /// pcbd_posicion order.
        /// </summary>
        public DataTable LeerPedidoRepHistorialDet(string clientes, int idsucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSql = "SELECT ";
            strSql += "pedcb_id, ";
            strSql += "pedcb_idcliente, ";
            strSql += "pedcb_nombrecliente, ";
            strSql += "pedcb_telefono, ";
            strSql += "pedcb_correo, ";
            strSql += "pedcb_idsucursal, ";
            strSql += "pedcb_fecha, ";
            strSql += "pedcb_fechaentrega, ";
            strSql += "pedcb_fechaentregado, ";
            strSql += "pedcb_total, ";
            strSql += "pedcb_surtido, ";
            strSql += "pedcb_observaciones, ";
            strSql += "cli_nombre, ";
            strSql += "pcbd_cantidad, ";
            strSql += "pcbd_um, ";
            strSql += "art_codigo, ";
            strSql += "art_nombre, ";
            strSql += "pcbd_precio, ";
            strSql += "pcbd_importe, ";
            strSql += "pcbd_observaciones, ";
            strSql += "pcbd_posicion ";
            strSql += "FROM pedidosctebasico ";
            strSql += "INNER JOIN pedidosctebasicodetalle ";
            // The detail join uses both id and sucursal because order ids restart per sucursal;
            // matching on the id alone would mix lines from different sucursales. The inner joins
            // drop any line whose article or client row is missing.
            strSql += "ON pedcb_id = pcbd_idpedido AND pedcb_idsucursal = pcbd_idsucursal ";
            strSql += "INNER JOIN clientes ";
            strSql += "ON pedcb_idcliente = cli_id ";
            strSql += "INNER JOIN articulos ";
            strSql += "ON pcbd_idarticulo = art_id ";
            strSql += " WHERE DATE(pedcb_fechaentrega) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND DATE(pedcb_fechaentrega) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND pedcb_idsucursal = " + idsucursal;

            if (clientes.Length > 0)
            {
                strSql += " AND pedcb_idcliente IN(" + FiltrarIds(clientes) + ") ";
            }
            strSql += " ORDER BY pedcb_fechaentrega ASC, pcbd_posicion ASC";
            return ClassConexion.LeerTablaNubeMy(strSql);
        }


        /// <summary>
        /// Shared SELECT prefix: the column list plus the client join, with no WHERE, so each
        /// caller must append text that starts with " WHERE". The inner join leaves out orders
        /// whose pedcb_idcliente has no row in clientes.
        /// </summary>
        public string LeerPedidoBase()
        {
            string strSql = string.Empty;

            strSql += "SELECT ";
            strSql += "pedcb_id, ";
            strSql += "pedcb_idcliente, ";
            strSql += "pedcb_nombrecliente, ";
            strSql += "pedcb_telefono, ";
            strSql += "pedcb_correo, ";
            strSql += "pedcb_idsucursal, ";
            strSql += "pedcb_fecha, ";
            strSql += "pedcb_fechaentrega, ";
            strSql += "pedcb_fechaentregado,\t ";
            strSql += "pedcb_total, ";
            strSql += "pedcb_surtido, ";
            strSql += "pedcb_observaciones, ";
            strSql += "cli_nombre ";
            strSql += "FROM pedidosctebasico ";
            strSql += "INNER JOIN clientes ";
            strSql += "ON pedcb_idcliente = cli_id ";
            return strSql;
        }




        //DETALLE*************************************************************
        public DataTable LeerDetallePedido(int idpedido, int idsucursal)
        {
            // Returns the lines of one order, matched on both id and sucursal for the same reason
            // as the header, sorted by pcbd_posicion.
            string strSql = "SELECT ";
            strSql += "pcbd_idpedido, ";
            strSql += "pcbd_idsucursal, ";
            strSql += "pcbd_idarticulo, ";
            strSql += "pcbd_cantidad, ";
            strSql += "pcbd_um, ";
            strSql += "pcbd_cantidad2, ";
            strSql += "pcbd_um2, ";
            strSql += "pcbd_precio, ";
            strSql += "pcbd_importe, ";
            strSql += "pcbd_posicion, ";
            strSql += "pcbd_observaciones, ";
            strSql += "art_nombre, ";
            strSql += "art_codigo, ";
            strSql += "art_codigoalterno ";
            strSql += "FROM pedidosctebasicodetalle ";
            strSql += "INNER JOIN articulos ";
            strSql += "ON pcbd_idarticulo = art_id ";
            strSql += " WHERE pcbd_idpedido = " + idpedido;
            strSql += " AND pcbd_idsucursal = " + idsucursal;
            strSql += " ORDER BY pcbd_posicion ASC";
            return ClassConexion.LeerTablaNubeMy(strSql);
        }






        /// <summary>
        /// Production summary: the total quantity per unit, article name, line observations and
        /// client name, across orders due in the date window. Lines that differ only in
        /// observations or in unit stay as separate rows. For example, 5 kg plus 3 kg of one
        /// article for one client, with equal observations, give a single row of 8 kg. An
        /// idsucursal of 0 or less covers every sucursal.
        /// </summary>
        public DataTable LeerDetallePedidoProduccion(int idsucursal, string clientes, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSql = "SELECT ";
            strSql += "SUM(pcbd_cantidad) AS pcbd_cantidad, ";
            strSql += "pcbd_um, ";
            strSql += "art_nombre, ";
            strSql += "pcbd_observaciones, ";
            strSql += "pedcb_nombrecliente ";
            strSql += "FROM pedidosctebasicodetalle ";
            strSql += " INNER JOIN articulos ";
            strSql += " ON pcbd_idarticulo = art_id ";
            strSql += " INNER JOIN pedidosctebasico ";
            strSql += " ON pcbd_idpedido = pedcb_id AND pcbd_idsucursal = pedcb_idsucursal ";
            strSql += " INNER JOIN clientes ";
            strSql += " ON pedcb_idcliente = cli_id ";
            strSql += " WHERE DATE(pedcb_fechaentrega) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND DATE(pedcb_fechaentrega) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            

            if (idsucursal > 0)
            {
                strSql += " AND pedcb_idsucursal = " + idsucursal;
            }


            // Same client-list rule as the report reads: an empty string skips the filter, null
            // throws, and text with no integers yields IN().
            if (clientes.Length > 0)
            {
                strSql += " AND pedcb_idcliente IN(" + FiltrarIds(clientes) + ") ";
            }


            strSql += " GROUP BY ";
            strSql += " pcbd_um, ";
            strSql += " art_nombre, ";
            strSql += " pcbd_observaciones, ";
            strSql += " pedcb_nombrecliente ";
            strSql += " ORDER BY art_nombre ASC";
            return ClassConexion.LeerTablaNubeMy(strSql);
        }


        /// <summary>
        /// Works like LeerDetallePedidoProduccion but leaves the client out of the grouping, so
        /// quantities for the same unit, article and observations add up across clients: 5 kg for
        /// one client and 3 kg for another become one 8 kg row. There is no clientes join here, so
        /// orders whose client row is missing still count.
        /// </summary>
        public DataTable LeerDetallePedidoProduccionDiferentesArticulos(int idsucursal, string clientes, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSql = "SELECT ";
            strSql += "SUM(pcbd_cantidad) AS pcbd_cantidad, ";
            strSql += "pcbd_um, ";
            strSql += "art_nombre, ";
            strSql += "pcbd_observaciones, ";
            strSql += "pcbd_idarticulo ";
            strSql += "FROM pedidosctebasicodetalle ";
            strSql += " INNER JOIN articulos ";
            strSql += " ON pcbd_idarticulo = art_id ";
            strSql += " INNER JOIN pedidosctebasico ";
            strSql += " ON pcbd_idpedido = pedcb_id AND pcbd_idsucursal = pedcb_idsucursal ";
            strSql += " WHERE DATE(pedcb_fechaentrega) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND DATE(pedcb_fechaentrega) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";


            if (idsucursal > 0)
            {
                strSql += " AND pedcb_idsucursal = " + idsucursal;
            }


            if (clientes.Length > 0)
            {
                strSql += " AND pedcb_idcliente IN(" + FiltrarIds(clientes) + ") ";
            }


            strSql += " GROUP BY ";
            strSql += " pcbd_um, ";
            strSql += " art_nombre, ";
            strSql += " pcbd_observaciones ";
            strSql += " ORDER BY art_nombre ASC";
            return ClassConexion.LeerTablaNubeMy(strSql);
        }


        /// <summary>
        /// Rebuilds a comma-separated id list, keeping only the pieces that parse as integers after
        /// trimming, so only integer text reaches the IN clause. For example, " 4, x,12" becomes
        /// "4,12", and a list with no valid piece becomes an empty string. Duplicates are kept.
        /// </summary>
        private string FiltrarIds(string clientes)
        {
            List<string> ids = new List<string>();

            foreach (string id in clientes.Split(','))
            {
                int valor;
                if (int.TryParse(id.Trim(), out valor))
                {
                    ids.Add(valor.ToString());
                }
            }

            return string.Join(",", ids);
        }
    }
}
