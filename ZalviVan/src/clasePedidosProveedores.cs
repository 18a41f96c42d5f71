/*
 * Holds a supplier order header and forwards every read and write to one of two backend classes,
 * chosen on each call by the static flag claseTemporal.NubeAmazon: clasePedidosProveedoresNubeMy
 * when the flag is true and clasePedidosProveedoresNube otherwise. The parameterless constructor
 * leaves the properties at their defaults, while the int constructor fills them from the first row
 * that LeerPedido returns. The insert, update, delete and read methods take their values as
 * arguments and return the backend result; they neither read nor change the properties, so a
 * loaded object and a later write through it are independent.
 */
using System;
using System.Data;


namespace ZalviVan
{
    public class clasePedidosProveedores
    {
        public string NombreProveedor { get; set; } = string.Empty;
        public int IdProveedor { get; set; } = 0;

        public string NombreSucursal { get; set; } = string.Empty;
        public int IdSucursal { get; set; } = 0;

        public string NombreAlmacen { get; set; } = string.Empty;
        public int IdAlmacen { get; set; } = 0;

        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);

        public decimal SubTotal { get; set; } = 0;
        public decimal Iva { get; set; } = 0;
        public decimal Impuesto { get; set; } = 0;
        public decimal Total { get; set; } = 0;
        /// <summary>
        /// Loaded with Convert.ToBoolean, while InsertPedidos and UpdatePedidos take the same
        /// setting as an int named MostrarTotales.
        /// </summary>
        public Boolean MostrarTotal { get; set; } = false;

        public string Usuario { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;

        /// <summary>
        /// Both backends are created for every instance, whichever one the flag selects. Field
        /// initializers run before a constructor body, so both already exist when the int
        /// constructor calls LeerPedido.
        /// </summary>
        clasePedidosProveedoresNube ClassPedProve = new clasePedidosProveedoresNube();
        clasePedidosProveedoresNubeMy ClassPedProveMy = new clasePedidosProveedoresNubeMy();

        public clasePedidosProveedores()
        {
        }

        public clasePedidosProveedores(int idpedido)
        {
            // Routed through the flag like any other read. If it returns null or no rows, every
            // property keeps its default value.
            DataTable Datos = LeerPedido(idpedido);

            if (Datos != null && Datos.Rows.Count > 0)
            {
                DataRow Row = Datos.Rows[0]; //Solo leo el primer renglon con la row

                // These column names must be present in what both backends return. The DataRow
                // indexer throws ArgumentException for an unknown column, and Convert.ToInt32,
                // Convert.ToDecimal and the other Convert calls throw on a DBNull value, so these
                // columns must hold values.
                IdProveedor = Convert.ToInt32(Row["ped_idproveedor"]);
                NombreProveedor = Row["ped_nombreproveedor"].ToString();
                IdSucursal = Convert.ToInt32(Row["ped_idsucursal"]);
                NombreSucursal = Row["ped_nombresucursal"].ToString();
                IdAlmacen = Convert.ToInt32(Row["ped_idalmacen"]);
                NombreAlmacen = Row["ped_nombrealmacen"].ToString();

                Fecha = Convert.ToDateTime(Row["ped_fecha"]);
                SubTotal = Convert.ToDecimal(Row["ped_subtotal"]);
                Iva = Convert.ToDecimal(Row["ped_iva"]);
                Impuesto = Convert.ToDecimal(Row["ped_impuesto"]);
                Total = Convert.ToDecimal(Row["ped_total"]);
                MostrarTotal = Convert.ToBoolean(Row["ped_mostrartotal"]);

                Observaciones = Row["ped_observaciones"].ToString();
                Usuario = Row["ped_usuario"].ToString();
            }
        }

        /// <summary>
        /// The parameters have the same names as the properties and hide them inside this method,
        /// so the passed values are sent on and the object's properties stay unchanged.
        /// </summary>
        public Boolean InsertPedidos(int IdProveedor, string NombreProveedor,
            int IdSucursal, string NombreSucursal,
            int IdAlmacen, string NombreAlmacen, DateTime Fecha,
            decimal SubTotal, decimal Iva, decimal Impuesto, decimal Total,
            int MostrarTotales, string Usuario, string Observaciones)
        {
            Boolean Retorno = false;

            // The flag is read on every call, so switching it between calls sends later calls to
            // the other backend.
            if (claseTemporal.NubeAmazon)
            {
                Retorno = ClassPedProveMy.InsertPedidos(
                    IdProveedor, NombreProveedor,
                    IdSucursal, NombreSucursal,
                    IdAlmacen, NombreAlmacen, Fecha,
                    SubTotal, Iva, Impuesto, Total,
                    MostrarTotales, Usuario, Observaciones);
            }
            else
            {
                Retorno = ClassPedProve.InsertPedidos(
                    IdProveedor, NombreProveedor,
                    IdSucursal, NombreSucursal,
                    IdAlmacen, NombreAlmacen, Fecha,
                    SubTotal, Iva, Impuesto, Total,
                    MostrarTotales, Usuario, Observaciones);
            }

            return Retorno;
        }

        public Boolean UpdatePedidos(int IdPedido,
            int IdSucursal, string NombreSucursal,
            int IdAlmacen, string NombreAlmacen, DateTime Fecha,
            decimal SubTotal, decimal Iva, decimal Impuesto, decimal Total,
            int MostrarTotales, string Usuario, string Observaciones)
        {
            Boolean Retorno = false;

            if (claseTemporal.NubeAmazon)
            {
                // No supplier id or name is passed here; only the listed header columns reach the
                // backend.
                Retorno = ClassPedProveMy.UpdatePedidos(IdPedido,
                    IdSucursal, NombreSucursal,
                    IdAlmacen, NombreAlmacen, Fecha,
                    SubTotal, Iva, Impuesto, Total,
                    MostrarTotales, Usuario, Observaciones);
            }
            else
            {
                Retorno = ClassPedProve.UpdatePedidos(IdPedido,
                    IdSucursal, NombreSucursal,
                    IdAlmacen, NombreAlmacen, Fecha,
                    SubTotal, Iva, Impuesto, Total,
                    MostrarTotales, Usuario, Observaciones);
            }

            return Retorno;
        }

        public Boolean DeletePedido(int IdPedido)
        {
            Boolean retorno = false;

            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassPedProveMy.DeletePedido(IdPedido);
            }
            else
            {
                retorno = ClassPedProve.DeletePedido(IdPedido);
            }

            return retorno;
        }

        //Lee el siguiente pedido a asignark
        public int LeerSiguientePedido()
        {
            int retorno = 0;

            if (claseTemporal.NubeAmazon)
            {
                // This method only routes the call. How the next number is produced is decided
                // inside the selected backend.
                retorno = ClassPedProveMy.LeerSiguientePedido();
            }
            else
            {
                retorno = ClassPedProve.LeerSiguientePedido();
            }

            return retorno;
        }

        //Lee ultimo pedido ingresado
        public int UltimoPedidoIngresado()
        {
            int retorno = 0;

            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassPedProveMy.UltimoPedidoIngresado();
            }
            else
            {
                retorno = ClassPedProve.UltimoPedidoIngresado();
            }

            return retorno;

        }

        /// <summary>
        /// The empty DataTable is always replaced by the backend's result, so a null from the
        /// backend reaches the caller as null.
        /// </summary>
        public DataTable LeerPedido(int IdPedido)
        {
            DataTable retorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassPedProveMy.LeerPedido(IdPedido);
            }
            else
            {
                retorno = ClassPedProve.LeerPedido(IdPedido);
            }

            return retorno;

        }

        /// <summary>
        /// The string overload passes the search text unchanged; how it is matched depends on the
        /// selected backend.
        /// </summary>
        public DataTable LeerPedido(string Letra)
        {
            DataTable retorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassPedProveMy.LeerPedido(Letra);
            }
            else
            {
                retorno = ClassPedProve.LeerPedido(Letra);
            }

            return retorno;
        }

        /// <summary>
        /// Differs from LeerPedido(int IdPedido) only in argument count, so any call with two int
        /// arguments resolves to this overload.
        /// </summary>
        public DataTable LeerPedido(int Mes, int IdProveedor)
        {
            DataTable retorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassPedProveMy.LeerPedido(Mes, IdProveedor);
            }
            else
            {
                retorno = ClassPedProve.LeerPedido(Mes, IdProveedor);
            }

            return retorno;
        }

        public DataTable LeerPedido(int IdProveedor, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable retorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassPedProveMy.LeerPedido(IdProveedor, FechaInicio, FechaFin);
            }
            else
            {
                retorno = ClassPedProve.LeerPedido(IdProveedor, FechaInicio, FechaFin);
            }

            return retorno;
        }

        public DataTable LeerPedidoyDetalle(int IdPedido)
        {
            DataTable retorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassPedProveMy.LeerPedidoyDetalle(IdPedido);
            }
            else
            {
                retorno = ClassPedProve.LeerPedidoyDetalle(IdPedido);
            }

            return retorno;
        }

        //DETALLE DE PEDIDO **********************************************

        public Boolean InsertDetallePedido(int idpedido, int idarticulo, decimal cantidad, decimal saldo,
            decimal cantidad2, decimal saldo2, string codigo, string articulo, decimal costo, string iva,
            string impuesto, string importe, string um, string um2, int posicion)
        {
            Boolean Retorno = false;

            if (claseTemporal.NubeAmazon)
            {
                // costo is a decimal while iva, impuesto and importe are strings. All of them
                // reach the backend exactly as given, in the same argument order.
                Retorno = ClassPedProveMy.InsertDetallePedido(idpedido, idarticulo, cantidad, saldo,
                cantidad2, saldo2, codigo, articulo, costo, iva,
                impuesto, importe, um, um2, posicion);
            }
            else
            {
                Retorno = ClassPedProve.InsertDetallePedido(idpedido, idarticulo, cantidad, saldo,
                cantidad2, saldo2, codigo, articulo, costo, iva,
                impuesto, importe, um, um2, posicion);
            }

            return Retorno;
        }

        public Boolean DeleteDetallePedido(int IdPedido)
        {
            // Removes the lines of the order by header id in whichever backend the flag selects at
            // the time of the call.
            Boolean Retorno = false;

            if (claseTemporal.NubeAmazon)
            {
                Retorno = ClassPedProveMy.DeleteDetallePedido(IdPedido);
            }
            else
            {
                Retorno = ClassPedProve.DeleteDetallePedido(IdPedido);
            }

            return Retorno;
        }

        public DataTable LeerDetallePedido(int IdPedido)
        {
            DataTable Retorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                // Routed like LeerPedido. The result is the backend's table, or null if the
                // backend returns null.
                Retorno = ClassPedProveMy.LeerDetallePedido(IdPedido);
            }
            else
            {
                Retorno = ClassPedProve.LeerDetallePedido(IdPedido);
            }

            return Retorno;
        }
    }
}
