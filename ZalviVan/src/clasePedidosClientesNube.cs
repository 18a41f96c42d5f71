/*
 * Handles the order data on the SQL Server side. The surtido change runs as a parameterized
 * command through EjecutarComandoNube, and every read builds SQL text that LeerTablaNube executes.
 * Each header query starts from LeerPedidoBase and only appends a WHERE clause and sometimes an
 * ORDER BY, so they all return the same columns, including cli_nombre. UltimoPedidoIngresado runs
 * nothing and only returns text for a caller's batch.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class clasePedidosClientesNube
    {
        claseConexion ClassConexion = new claseConexion();

        public clasePedidosClientesNube()
        { 
        }

        // Update 
        public bool UpdatePedidos(int idpedido, int surtido)
        {
            // Only ped_surtido changes. The named parameters make the order of the AddWithValue
            // calls irrelevant.
            SqlCommand Consulta = new SqlCommand("UPDATE pedidosdectes SET " +
                                                                "ped_surtido = @ped_surtido " +
                                                                "WHERE ped_id = @ped_id");
            Consulta.Parameters.AddWithValue("@ped_id", idpedido);
            Consulta.Parameters.AddWithValue("@ped_surtido", surtido);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        // Ultimo pedido
        public string UltimoPedidoIngresado(string idpedido)
        {

            // idpedido becomes the variable name, so in SQL Server it must be a variable declared
            // earlier in the same batch; for example, @id gives SET @id = (SELECT MAX(ped_id)
            // ...).
            return "SET " + idpedido + " = (SELECT MAX(ped_id) AS ped_id FROM pedidosdectes); " + Environment.NewLine;
        }

        // Leer
        public DataTable LeerPedido(int idpedido)
        {
            string sSql;
            sSql = LeerPedidoBase();
            // The int id needs no quoting, and unlike the other overloads this query adds no ORDER
            // BY.
            sSql +=  "WHERE ped_id = " + idpedido.ToString();

            return ClassConexion.LeerTablaNube(sSql);
        }

        public DataTable LeerPedido(string Letra)
        {
            string sSql;
            sSql = LeerPedidoBase();
            // Doubling single quotes is all a SQL Server string literal needs; a null Letra
            // becomes empty text.
            sSql += "WHERE ped_id = '" + (Letra ?? string.Empty).Replace("'", "''") + "' ";
            sSql += " ORDER BY ped_fecha DESC";

            return ClassConexion.LeerTablaNube(sSql);
        }

        public DataTable LeerPedido(int Mes, int idcliente)
        {
            string sSql;
            sSql = LeerPedidoBase();
            // The year comes from the local clock, and Mes and idcliente narrow the result only
            // when positive.
            sSql += "WHERE YEAR(ped_fecha) = " + DateTime.Now.Year.ToString();
            if (Mes > 0)
                sSql += " AND MONTH(ped_fecha) = " + Mes.ToString();
            if (idcliente > 0)
                sSql += " AND ped_idcliente = " + idcliente.ToString();
            sSql += " ORDER BY ped_fecha DESC";

            return ClassConexion.LeerTablaNube(sSql);
        }

        public DataTable LeerPedido(int idcliente, DateTime FechaInicio, DateTime FechaFin)
        {
            string sSql;
            sSql = LeerPedidoBase();
            // FechaInicio is taken at midnight and FechaFin is extended to 23:59:59, so BETWEEN
            // covers both whole days; a range whose start and end fall on the same day spans that
            // whole day.
            sSql += "WHERE ped_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") +  "' ";
            sSql += "AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idcliente > 0)
                sSql += " AND ped_idcliente = " + idcliente.ToString();
            sSql += " ORDER BY ped_fecha DESC";

            return ClassConexion.LeerTablaNube(sSql);
        }

        // Leer Base
        public string LeerPedidoBase()
        {
            // The INNER JOIN leaves out orders whose ped_idcliente has no match in clientes. The
            // trailing space lets callers append WHERE directly.
            return "SELECT " +
                "ped_id, " +
                "ped_idcliente, " +
                "ped_idsucursal, " +
                "ped_idalmacen, " +
                "ped_fecha, " +
                "ped_fechaentrega, " +
                "ped_fechaentregado, " +
                "ped_subtotal, " +
                "ped_iva, " +
                "ped_impuesto, " +
                "ped_total, " +
                "ped_surtido, " +
                "ped_observaciones, " +
                "cli_nombre " +
                "FROM pedidosdectes " +
                "INNER JOIN clientes " +
                "ON ped_idcliente = cli_id ";
        }

        // Leer Detalle
        public DataTable LeerDetallePedido(int idpedido)
        {
            string sSql;
            sSql = "SELECT ";
            sSql += "pedd_idpedido, ";
            sSql += "pedd_idarticulo, ";
            sSql += "pedd_cantidad, ";
            sSql += "pedd_cantidadentregada, ";
            sSql += "pedd_cantidadsaldo, ";
            sSql += "pedd_um, ";
            sSql += "pedd_cantidad2, ";
            sSql += "pedd_cantidadentregada2, ";
            sSql += "pedd_cantidadsaldo2, ";
            sSql += "pedd_um2, ";
            sSql += "pedd_costo, ";
            sSql += "pedd_iva, ";
            sSql += "pedd_impuesto, ";
            sSql += "pedd_importe, ";
            sSql += "pedd_posicion, ";
            sSql += "art_nombre, ";
            sSql += "art_codigo, ";
            sSql += "art_codigoalterno ";
            sSql += "FROM pedidosdectesdetalle ";
            // The INNER JOIN with articulos leaves out lines whose article has no match, and it
            // supplies art_nombre, art_codigo and art_codigoalterno.
            sSql += "INNER JOIN articulos ";
            sSql += "ON pedd_idarticulo = art_id ";
            sSql += "WHERE pedd_idpedido = " + idpedido.ToString();
            sSql += " ORDER BY pedd_posicion ASC";

            return ClassConexion.LeerTablaNube(sSql);
        }
    }

}
