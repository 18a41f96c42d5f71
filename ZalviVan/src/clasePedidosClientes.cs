/*
 * Holds the header fields of one pedidosdectes row and produces the statements that change that
 * table and pedidosdectesdetalle. InsertPedidos, the field-by-field UpdatePedidos, the Delete
 * methods and InsertDetallePedido only return SQL text, so a caller can join several into one
 * batch. For example, a batch can hold an insert, the SET line from UltimoPedidoIngresado, and
 * detail inserts that use the variable it sets. Reads and the surtido update run at once, through
 * clasePedidosClientesNubeMy when claseTemporal.NubeAmazon is true and through
 * clasePedidosClientesNube otherwise, and the flag is checked on every call. EscaparTexto adapts
 * its quoting to whichever backend the flag selects.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class clasePedidosClientes
    {
        public int IdCliente { get; set; }

        public string Cliente { get; set; } = string.Empty;

        public int IdSucursal { get; set; }

        public int IdAlmacen { get; set; }

        /// <summary>
        /// The three date properties keep the default set here unless the loading constructor
        /// replaces them.
        /// </summary>
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);

        public DateTime FechaEntrega { get; set; } = new DateTime(1900, 1, 1);

        public DateTime FechaEntregado { get; set; } = new DateTime(1900, 1, 1);

        public decimal SubTotal { get; set; }

        public decimal Iva { get; set; }

        public decimal Impuesto { get; set; }

        public decimal Total { get; set; }

        /// <summary>
        /// Loaded with Convert.ToBoolean, so a numeric 0 reads as false and any other number as
        /// true. The update and insert methods take surtido as an int instead.
        /// </summary>
        public bool Surtido { get; set; }

        public string Observaciones { get; set; } = string.Empty;

        // Clases
        private clasePedidosClientesNube ClassPedCte = new clasePedidosClientesNube();
        /// <summary>
        /// Both backend objects are created with every instance, and only the one selected by
        /// claseTemporal.NubeAmazon at call time is used.
        /// </summary>
        private clasePedidosClientesNubeMy ClassPedCteMy = new clasePedidosClientesNubeMy();

        public clasePedidosClientes()
        {
        }

        public clasePedidosClientes(int idpedido)
        {
            // The backend is chosen by the flag as it stands when the object is constructed.
            DataTable Tabla = LeerPedido(idpedido);

            // Only a null table is skipped, which leaves every property at its default. Otherwise
            // the values are copied from the first row.
            if (Tabla != null)
            {
                DataRow Fila = Tabla.Rows[0];

                IdCliente = Convert.ToInt32(Fila["ped_idcliente"]);
                // cli_nombre comes from the clientes join in LeerPedidoBase, so Cliente is filled
                // even though pedidosdectes stores only the client id.
                Cliente = Fila["cli_nombre"].ToString();
                IdSucursal = Convert.ToInt32(Fila["ped_idsucursal"]);
                IdAlmacen = Convert.ToInt32(Fila["ped_idalmacen"]);
                Fecha = Convert.ToDateTime(Fila["ped_fecha"]);
                FechaEntrega = Convert.ToDateTime(Fila["ped_fechaentrega"]);
                FechaEntregado = Convert.ToDateTime(Fila["ped_fechaentregado"]);
                SubTotal = Convert.ToDecimal (Fila["ped_subtotal"]);
                Iva = Convert.ToDecimal (Fila["ped_iva"]);
                Impuesto = Convert.ToDecimal (Fila["ped_impuesto"]);
                Total = Convert.ToDecimal (Fila["ped_total"]);
                Surtido = Convert.ToBoolean(Fila["ped_surtido"]);
                Observaciones = Fila["ped_observaciones"].ToString();
            }
        }

        // Texto seguro para literales SQL
        private static string EscaparTexto(string texto)
        {
            // Doubles each single quote so the text stays inside its quoted literal; for example,
            // it's becomes it''s, and null becomes empty text. For the MySQL backend, backslashes
            // are doubled as well, because MySQL string literals treat backslash as an escape by
            // default, so a\b is written a\\b.
            string Escapado = (texto ?? string.Empty).Replace("'", "''");
            if (claseTemporal.NubeAmazon)
                Escapado = Escapado.Replace("\\", "\\\\");
            return Escapado;
        }

        // Insertar
        public string InsertPedidos(int idcliente, int idsucursal, int idalmacen, DateTime fecha, DateTime fechaentrega,
            DateTime fechaentregado, decimal subtotal, decimal iva, decimal impuesto, decimal total, int surtido, string observaciones)
        {
            string sSql;
            sSql = "INSERT pedidosdectes " +
                "(ped_idcliente, " +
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
                "ped_observaciones) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "'{3}', " +
                "'{4}', " +
                "'{5}', " +
                "{6}, " +
                "{7}, " +
                "{8}, " +
                "{9}, " +
                "{10}, " +
                "'{11}' " +
                ");" + Environment.NewLine;
            // The dates go inside quotes as yyyy-MM-dd HH:mm:ss. The ints, decimals and surtido go
            // in unquoted, and only observaciones passes through EscaparTexto. The text ends with
            // a semicolon and a newline so more statements can follow it in the same batch.
            sSql = string.Format(sSql, idcliente, idsucursal, idalmacen, fecha.ToString("yyyy-MM-dd HH:mm:ss"), fechaentrega.ToString("yyyy-MM-dd HH:mm:ss"), fechaentregado.ToString("yyyy-MM-dd HH:mm:ss"), subtotal, iva, impuesto, total, surtido, EscaparTexto(observaciones));
            return sSql;
        }

        // Actualizar
        public string UpdatePedidos(int idpedido, int idcliente, DateTime fechaentrega, decimal subtotal, decimal iva, decimal impuesto, decimal total, string observaciones)
        {
            string sSql;
            sSql = "UPDATE pedidosdectes SET " +
                "ped_idcliente = {0}, " +
                "ped_fechaentrega = '{1}', " +
                "ped_subtotal = {2},  " +
                "ped_iva = {3}, " +
                "ped_impuesto = {4}, " +
                "ped_total = {5}, " +
                "ped_observaciones = '{6}' " +
                "WHERE ped_id = {7};" + Environment.NewLine;
            // Changes the client, delivery date, amounts and notes. ped_idsucursal, ped_idalmacen,
            // ped_fecha, ped_fechaentregado and ped_surtido keep their values.
            sSql = string.Format(sSql, idcliente, fechaentrega.ToString("yyyy-MM-dd HH:mm:ss"), subtotal, iva, impuesto, total, EscaparTexto(observaciones), idpedido);
            return sSql;
        }

        // Actualizar - Por medio de API
        public bool UpdatePedidos(int idpedido, int surtido)
        {
            // Unlike the text builders, this overload executes at once and returns the bool
            // reported by the chosen backend.
            bool UpdatePedidos = false;

            if (claseTemporal.NubeAmazon)
            {
                UpdatePedidos = ClassPedCteMy.UpdatePedidos(idpedido, surtido);
            }
            else
            {
                UpdatePedidos = ClassPedCte.UpdatePedidos(idpedido, surtido);
            }

            return UpdatePedidos;
        }

        // Borrar
        public string DeletePedido(int idpedido)
        {
            string sSql;
            // Removes only the header row; the detail lines are removed through
            // DeleteDetallePedido. This text ends at the semicolon, without the newline the other
            // builders add.
            sSql = "DELETE FROM pedidosdectes " +
                   "WHERE ped_id = {0};";
            sSql = string.Format(sSql, idpedido);
            return sSql;
        }

        // Ultimo pedido
        public string UltimoPedidoIngresado(string idpedido)
        {
            string UltimoPedido = string.Empty;

            // Both backends return the same SET text without running it. That text assigns the
            // highest ped_id to the variable named by idpedido, so right after InsertPedidos in a
            // batch it depends on the new order having the highest ped_id.
            if (claseTemporal.NubeAmazon)
            {
                UltimoPedido = ClassPedCteMy.UltimoPedidoIngresado(idpedido);
            }
            else
            {
                UltimoPedido = ClassPedCte.UltimoPedidoIngresado(idpedido);
            }

            return UltimoPedido;
        }

        // Leer
        public DataTable LeerPedido(int idpedido)
        {
            DataTable LeerPedido = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                LeerPedido = ClassPedCteMy.LeerPedido(idpedido);
            }
            else
            {
                LeerPedido = ClassPedCte.LeerPedido(idpedido);
            }

            return LeerPedido;
        }

        public DataTable LeerPedido(string Letra)
        {
            DataTable LeerPedido = new DataTable();

            // Each backend quotes Letra and escapes it by its own literal rules before comparing
            // it with ped_id.
            if (claseTemporal.NubeAmazon)
            {
                LeerPedido = ClassPedCteMy.LeerPedido(Letra);
            }
            else
            {
                LeerPedido = ClassPedCte.LeerPedido(Letra);
            }

            return LeerPedido;
        }

        public DataTable LeerPedido(int Mes, int idcliente)
        {
            DataTable LeerPedido = new DataTable();

            // Restricted to the current year. Mes and idcliente filter only when they are
            // positive; for example, (3, 0) gives March of this year for every client.
            if (claseTemporal.NubeAmazon)
            {
                LeerPedido = ClassPedCteMy.LeerPedido(Mes,idcliente);
            }
            else
            {
                LeerPedido = ClassPedCte.LeerPedido(Mes,idcliente);
            }

            return LeerPedido;
        }

        public DataTable LeerPedido(int idcliente, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable LeerPedido = new DataTable();

            // Both backends include the whole FechaFin day and ignore the time part of both dates.
            if (claseTemporal.NubeAmazon)
            {
                LeerPedido = ClassPedCteMy.LeerPedido(idcliente, FechaInicio, FechaFin);
            }
            else
            {
                LeerPedido = ClassPedCte.LeerPedido(idcliente, FechaInicio, FechaFin);
            }

            return LeerPedido;
        }

        // Detalle

        // Insertar
        public string InsertDetallePedido(string idpedido, int idarticulo, decimal cantidad, decimal cantidadentregada,
            decimal cantidadsaldo, string um, decimal cantidad2, decimal cantidadentregada2, decimal cantidadsaldo2, string um2, decimal costo, decimal iva,
            decimal impuesto, decimal importe, int posicion)
        {
            string sSql;
            // idpedido is placed without quotes, so it can be a numeric id or the variable set by
            // UltimoPedidoIngresado earlier in the same batch.
            sSql = "INSERT pedidosdectesdetalle " +
                "(pedd_idpedido, " +
                "pedd_idarticulo, " +
                "pedd_cantidad, " +
                "pedd_cantidadentregada, " +
                "pedd_cantidadsaldo, " +
                "pedd_um, " +
                "pedd_cantidad2, " +
                "pedd_cantidadentregada2, " +
                "pedd_cantidadsaldo2, " +
                "pedd_um2, " +
                "pedd_costo, " +
                "pedd_iva, " +
                "pedd_impuesto, " +
                "pedd_importe, " +
                "pedd_posicion) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "'{5}', " +
                "{6}, " +
                "{7}, " +
                "{8}, " +
                "'{9}', " +
                "{10}, " +
                "{11}, " +
                "{12}, " +
                "{13}, " +
                "{14} " +
                ");" + Environment.NewLine;
            // The arguments fill {0} to {14} in order. Only um and um2 are quoted, and they pass
            // through EscaparTexto.
            sSql = string.Format(sSql, idpedido, idarticulo, cantidad, cantidadentregada, cantidadsaldo, EscaparTexto(um), cantidad2, cantidadentregada2, cantidadsaldo2, EscaparTexto(um2), costo, iva, impuesto, importe, posicion);
            return sSql;
        }

        // Borrar
        public string DeleteDetallePedido(string idpedido)
        {
            string sSql;
            // Deletes every detail line of the order. idpedido is unquoted here too, so a batch
            // variable works the same way.
            sSql = "DELETE FROM pedidosdectesdetalle " +
                   "WHERE pedd_idpedido = {0};" + Environment.NewLine;
            sSql = string.Format(sSql, idpedido);
            return sSql;
        }

        // Leer
        public DataTable LeerDetallePedido(int idpedido)
        {
            DataTable LeerDetallePedido = new DataTable();

            // Either backend returns the lines ordered by pedd_posicion.
            if (claseTemporal.NubeAmazon)
            {
                LeerDetallePedido = ClassPedCteMy.LeerDetallePedido(idpedido);
            }
            else
            {
                LeerDetallePedido = ClassPedCte.LeerDetallePedido(idpedido);
            }

            return LeerDetallePedido;
        }
    }
}
