using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Sales order waiting to be invoiced. The properties hold one loaded order, and every data
    /// method sends the request to one of two stores depending on claseTemporal.NubeAmazon.
    /// </summary>
    public class clasePedidosPendientes
    {
        //propiedades
        public int IdPedido { get; set; }
        public int IdSucursal { get; set; }
        public int IdVendedor { get; set; }
        public int IdCliente { get; set; }
        public int IdRuta { get; set; }
        /// <summary>
        /// Route color parts read from rut_a, rut_r, rut_g and rut_b. They are stored as separate
        /// ints and not checked against any range.
        /// </summary>
        public int Ca { get; set; }
        public int Cr { get; set; }
        public int Cg { get; set; }
        public int Cb { get; set; }
        /// <summary>
        /// The default date and empty strings are what an object built without an id, or from an id
        /// that is not found, keeps.
        /// </summary>
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);
        public string Fechastr { get; set; } = string.Empty;
        public string Sucursal { get; set; } = string.Empty;
        public string Vendedor { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;
        public string Cliente { get; set; } = string.Empty;
        public string Ruta { get; set; } = string.Empty;

        //clases
        private clasePedidosPendientesNube ClassPedPen = new clasePedidosPendientesNube();
        /// <summary>
        /// Both store objects are created with every instance, even though each call uses only one
        /// of them.
        /// </summary>
        private clasePedidosPendientesNubeMy ClassPedPenMy = new clasePedidosPendientesNubeMy();

        //constructores
        public clasePedidosPendientes() { }
        /// <summary>
        /// Loads one order by id through the same store switch as the other methods. If no row
        /// comes back, the properties keep their defaults and no error is raised.
        /// </summary>
        public clasePedidosPendientes(int idpedido)
        {
            DataTable dtbPedido = LeerPedidoSingle(idpedido);
            if (dtbPedido != null)
            {
                // If more than one row came back, the last one would overwrite the values set from
                // the earlier ones.
                foreach (DataRow item in dtbPedido.Rows)
                {
                    IdPedido = Convert.ToInt32(item["pedp_id"]);
                    // Convert.ToInt32 and Convert.ToDateTime throw on DBNull. Every column read
                    // here must be non-null, or building the object fails.
                    Fecha = Convert.ToDateTime(item["pedp_fecha"]);
                    // "g" is the general short date and time format of the current culture, so the
                    // text changes with the machine's regional settings.
                    Fechastr = Fecha.ToString("g");
                    IdSucursal = Convert.ToInt32(item["pedp_idsucursal"]);
                    // Names such as suc_nombre, rut_nombre, cli_nombre and empl_nombre are not
                    // columns of the order itself. The single-order query of each store must
                    // return them, or reading them throws.
                    Sucursal = item["suc_nombre"].ToString();
                    IdRuta = Convert.ToInt32(item["pedp_idruta"]);
                    Ruta = item["rut_nombre"].ToString();
                    IdCliente = Convert.ToInt32(item["pedp_idcliente"]);
                    Cliente = item["cli_nombre"].ToString();
                    IdVendedor = Convert.ToInt32(item["pedp_idvendedor"]);
                    Vendedor = item["empl_nombre"].ToString();
                    Observaciones = item["pedp_observaciones"].ToString();
                    //color
                    Ca = Convert.ToInt32(item["rut_a"]);
                    Cr = Convert.ToInt32(item["rut_r"]);
                    Cg = Convert.ToInt32(item["rut_g"]);
                    Cb = Convert.ToInt32(item["rut_b"]);
                }
            }
        }

        //metodos
        //pedido
        /// <summary>
        /// Insertar pedido pendiente de facturar
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idcliente"></param>
        /// <param name="idvendedor"></param>
        /// <param name="idruta"></param>
        /// <param name="fecha"></param>
        /// <param name="observaciones"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool InsertPedido(int idsucursal, int idcliente, int idvendedor, int idruta,
            DateTime fecha, string observaciones, int statuss)
        {
            bool blnRetorno = false;
            // The flag is read on every call, not once at construction. If it changes at runtime,
            // later calls go to the other store.
            if (claseTemporal.NubeAmazon)
            {
                blnRetorno = ClassPedPenMy.InsertPedido(idsucursal, idcliente, idvendedor, idruta, fecha, observaciones, statuss);
            }
            else
            {
                blnRetorno = ClassPedPen.InsertPedido(idsucursal, idcliente, idvendedor, idruta, fecha, observaciones, statuss);
            }
            return blnRetorno;
        }
        /// <summary>
        /// Actualiza los datos del pedido pendiente de facturar
        /// </summary>
        /// <param name="idpedido"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idcliente"></param>
        /// <param name="idvendedor"></param>
        /// <param name="idruta"></param>
        /// <param name="fecha"></param>
        /// <param name="observaciones"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool UpdatePedido(int idpedido, int idsucursal, int idcliente, int idvendedor, int idruta,
            DateTime fecha, string observaciones)
        {
            bool blnRetorno = false;
            if (claseTemporal.NubeAmazon)
            {
                blnRetorno = ClassPedPenMy.UpdatePedido(idpedido, idsucursal, idcliente, idvendedor, idruta, fecha, observaciones);
            }
            else
            {
                blnRetorno = ClassPedPen.UpdatePedido(idpedido, idsucursal, idcliente, idvendedor, idruta, fecha, observaciones);
            }
            return blnRetorno;
        }
        /// <summary>
        /// Borrar un pedido pendiente de facturar
        /// </summary>
        /// <param name="idpedido"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool BorrarPedido(int idpedido)
        {
            bool blnRetorno = false;
            if (claseTemporal.NubeAmazon)
            {
                blnRetorno = ClassPedPenMy.BorrarPedido(idpedido);
            }
            else
            {
                blnRetorno = ClassPedPen.BorrarPedido(idpedido);
            }
            return blnRetorno;
        }
        /// <summary>
        /// Leer el último Id pedido ingresado
        /// </summary>
        /// <returns>Id pedido</returns>
        public int UltimoPedidoIngresado()
        {
            // With the switch, the last id comes from whichever store is active now. It is not
            // necessarily the store that handled the previous insert.
            int intRetorno = 0;
            if (claseTemporal.NubeAmazon)
            {
                intRetorno = ClassPedPenMy.UltimoPedidoIngresado();
            }
            else
            {
                intRetorno = ClassPedPen.UltimoPedidoIngresado();
            }
            return intRetorno;
        }
        /// <summary>
        /// Leer un registro de pedido pendiente de facturar
        /// </summary>
        /// <param name="idpedido"></param>
        /// <returns>DataTable con los registros</returns>
        public DataTable LeerPedidoSingle(int idpedido)
        {
            // This empty table is always replaced by what the chosen store returns, so callers
            // still get whatever that store gives, including null.
            DataTable dtbRetorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtbRetorno = ClassPedPenMy.LeerPedidoSingle(idpedido);
            }
            else
            {
                dtbRetorno = ClassPedPen.LeerPedidoSingle(idpedido);
            }
            return dtbRetorno;
        }
        /// <summary>
        /// Leer pedidos pendientes de facturar
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idruta"></param>
        /// <param name="letra"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns>DataTable con los registros</returns>
        public DataTable LeerPedidos(int idsucursal, int idruta, string letra, bool limite, int inicio, int tamanio)
        {
            DataTable dtbRetorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtbRetorno = ClassPedPenMy.LeerPedidos(idsucursal, idruta, letra, limite, inicio, tamanio);
            }
            else
            {
                dtbRetorno = ClassPedPen.LeerPedidos(idsucursal, idruta, letra, limite, inicio, tamanio);
            }
            return dtbRetorno;
        }
        /// <summary>
        /// Contar los registros de pedidos pendientes de facturas según fecha actual
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idruta"></param>
        /// <param name="letra"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns>int con el totoal encontrado</returns>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta, string letra, bool limite, int inicio, int tamanio)
        {
            int intRetorno = 0;
            if (claseTemporal.NubeAmazon)
            {
                intRetorno = ClassPedPenMy.LeerPedidosContarRegistros(idsucursal, idruta, letra, limite, inicio, tamanio);
            }
            else
            {
                intRetorno = ClassPedPen.LeerPedidosContarRegistros(idsucursal, idruta, letra, limite, inicio, tamanio);
            }
            return intRetorno;
        }
        /// <summary>
        /// Leer pedidos pendientes de facturas según mes
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idruta"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <param name="letra"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns></returns>
        public DataTable LeerPedidos(int idsucursal, int idruta, int anio, int mes, string letra, bool limite, int inicio, int tamanio)
        {
            // The year and month are passed straight to the store. Any handling of zero or
            // out-of-range values is done there.
            DataTable dtbRetorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtbRetorno = ClassPedPenMy.LeerPedidos(idsucursal, idruta, anio, mes, letra, limite, inicio, tamanio);
            }
            else
            {
                dtbRetorno = ClassPedPen.LeerPedidos(idsucursal, idruta, anio, mes, letra, limite, inicio, tamanio);
            }
            return dtbRetorno;
        }
        /// <summary>
        /// Contar registros de pedidos pendientes de facturar según fecha actual
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idruta"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <param name="letra"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns>int con la cantidad encontrada</returns>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta, int anio, int mes, string letra, bool limite, int inicio, int tamanio)
        {
            int intRetorno = 0;
            if (claseTemporal.NubeAmazon)
            {
                intRetorno = ClassPedPenMy.LeerPedidosContarRegistros(idsucursal, idruta, anio, mes, letra, limite, inicio, tamanio);
            }
            else
            {
                intRetorno = ClassPedPen.LeerPedidosContarRegistros(idsucursal, idruta, anio, mes, letra, limite, inicio, tamanio);
            }
            return intRetorno;
        }
        /// <summary>
        /// Leer los pedidos pendientes de facturar entre fechas
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idruta"></param>
        /// <param name="FechaInicio"></param>
        /// <param name="FechaFin"></param>
        /// <param name="letra"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns>DataTable con los registros</returns>
        public DataTable LeerPedidos(int idsucursal, int idruta, DateTime FechaInicio, DateTime FechaFin,
            string letra, bool limite, int inicio, int tamanio)
        {
            DataTable dtbRetorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtbRetorno = ClassPedPenMy.LeerPedidos(idsucursal, idruta, FechaInicio, FechaFin, letra, limite, inicio, tamanio);
            }
            else
            {
                dtbRetorno = ClassPedPen.LeerPedidos(idsucursal, idruta, FechaInicio, FechaFin, letra, limite, inicio, tamanio);
            }
            return dtbRetorno;
        }
        /// <summary>
        /// Contar registros de pedidos pendientes y fecha establcida
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idruta"></param>
        /// <param name="FechaInicio"></param>
        /// <param name="FechaFin"></param>
        /// <param name="letra"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns>int con el total encontrado</returns>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta, DateTime FechaInicio, DateTime FechaFin,
            string letra, bool limite, int inicio, int tamanio)
        {
            int intRetorno = 0;
            if (claseTemporal.NubeAmazon)
            {
                intRetorno = ClassPedPenMy.LeerPedidosContarRegistros(idsucursal, idruta, FechaInicio, FechaFin, letra, limite, inicio, tamanio);
            }
            else
            {
                intRetorno = ClassPedPen.LeerPedidosContarRegistros(idsucursal, idruta, FechaInicio, FechaFin, letra, limite, inicio, tamanio);
            }
            return intRetorno;
        }
        /// <summary>
        /// Insertar detalle al pedido pendiente de facturar
        /// </summary>
        /// <param name="idpedido"></param>
        /// <param name="idarticulo"></param>
        /// <param name="cantidad"></param>
        /// <param name="observaciones"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool InsertDetallePedido(int idpedido, int idarticulo, decimal cantidad, string observaciones)
        {
            // Here the quantity is a decimal, unlike the string quantities used for internal order
            // lines.
            bool blnRetorno = false;
            if (claseTemporal.NubeAmazon)
            {
                blnRetorno = ClassPedPenMy.InsertDetallePedido(idpedido, idarticulo, cantidad, observaciones);
            }
            else
            {
                blnRetorno = ClassPedPen.InsertDetallePedido(idpedido, idarticulo, cantidad, observaciones);
            }
            return blnRetorno;
        }
        /// <summary>
        /// Borrar el detalle del pedido pendiente de facturas
        /// </summary>
        /// <param name="idpedido"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool BorrarDetallePedido(int idpedido)
        {
            bool blnRetorno = false;
            if (claseTemporal.NubeAmazon)
            {
                blnRetorno = ClassPedPenMy.BorrarDetallePedido(idpedido);
            }
            else
            {
                blnRetorno = ClassPedPen.BorrarDetallePedido(idpedido);
            }
            return blnRetorno;
        }
        /// <summary>
        /// Leer del detalle del pedido pendiente de facturar
        /// </summary>
        /// <param name="idpedido"></param>
        /// <returns>DataTable con los registros</returns>
        public DataTable LeerDetallePedido(int idpedido)
        {
            DataTable dtbRetorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtbRetorno = ClassPedPenMy.LeerDetallePedido(idpedido);
            }
            else
            {
                dtbRetorno = ClassPedPen.LeerDetallePedido(idpedido);
            }
            return dtbRetorno;
        }
    }
}
