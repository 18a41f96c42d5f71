/*
 * Facade for internal orders and their detail lines. Each data method reads the static
 * claseTemporal.NubeAmazon flag at the moment of the call and passes its arguments unchanged to
 * ClassPedInterMy when the flag is true, or to ClassPedInter, a clasePedidosInternosNube,
 * otherwise. It then returns that store's result. Because the flag is read on every call, changing
 * it between writing a header and writing its lines would send them to different stores. The
 * constructor that takes an id uses the same dispatch to load one header into the public
 * properties.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class clasePedidosInternos
    {
        public clasePedidosInternos()
        {

        }

        /// <summary>
        /// Field initializers run before this body, so both store objects exist when
        /// LeerPedidoSingle is called. If the table is null or has no row, the properties keep
        /// their defaults; if it has several rows, the last one wins. A DBNull in an id or date
        /// column makes Convert throw InvalidCastException, while a DBNull in a text column becomes
        /// an empty string.
        /// </summary>
        public clasePedidosInternos(int idpedido)
        {
            DataTable DatosOrigen = LeerPedidoSingle(idpedido);

            if (DatosOrigen != null)
            {
                foreach (DataRow row in DatosOrigen.Rows)
                {
                    IdPedido = Convert.ToInt32(row["ped_id"]);
                    Fecha = Convert.ToDateTime(row["ped_fecha"]);
                    IdEmpresa = Convert.ToInt32(row["ped_idempresa"]);
                    Empresa = row["ped_empresa"].ToString();
                    IdSucursal = Convert.ToInt32(row["ped_idsucursal"]);
                    Sucursal = row["ped_sucursal"].ToString();
                    IdEmpleado = Convert.ToInt32(row["ped_idempleado"]);
                    Empleado = (row["ped_nombreempleado"]).ToString();
                    Comentarios = (row["ped_comentarios"]).ToString();
                }
            }
        }

        public int IdPedido { get; set; }

        /// <summary>
        /// 1900-01-01 is the value left when no order was loaded.
        /// </summary>
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);


        public int IdEmpresa { get; set; }

        public string Empresa { get; set; } = string.Empty;

        public int IdSucursal { get; set; }

        public string Sucursal { get; set; } = string.Empty;

        public int IdEmpleado { get; set; }

        public string Empleado { get; set; } = string.Empty;
        public string Comentarios { get; set; } = string.Empty;

        /// <summary>
        /// Both stores are created for every instance, whichever one the flag selects.
        /// </summary>
        clasePedidosInternosNube ClassPedInter = new clasePedidosInternosNube();
        clasePedidosInternosNubeMy ClassPedInterMy = new clasePedidosInternosNubeMy();

        /// <summary>
        /// Returns only the store's success flag, not the new order's id.
        /// </summary>
        public bool InsertPedido(DateTime Fecha, int IdEmpresa, string Empresa, int IdSucursal, string Sucursal, int IdEmpleado, string NombreEmpleado, string Comentarios)
        {
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassPedInterMy.InsertPedido(Fecha, IdEmpresa, Empresa, IdSucursal, Sucursal, IdEmpleado, NombreEmpleado, Comentarios);
            }
            else
            {
                respuesta = ClassPedInter.InsertPedido(Fecha, IdEmpresa, Empresa, IdSucursal, Sucursal, IdEmpleado, NombreEmpleado, Comentarios);
            }

            return respuesta;
        }


        /// <summary>
        /// Passes only the employee and comments, so the date, company and sucursal cannot be
        /// changed through this call.
        /// </summary>
        public bool UpdatePedido(int IdPedido, int IdEmpleado, string NombreEmpleado, string Comentarios)
        {
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassPedInterMy.UpdatePedido(IdPedido, IdEmpleado, NombreEmpleado, Comentarios);
            }
            else
            {
                respuesta = ClassPedInter.UpdatePedido(IdPedido, IdEmpleado, NombreEmpleado, Comentarios);
            }

            return respuesta;
        }


        /// <summary>
        /// Writes the ped_idstr text. In the clasePedidosInternosNube store, the letter search in
        /// LeerPedidos matches this text by prefix.
        /// </summary>
        public bool UpdatePedidoIdStr(int IdPedido, string IdStr)
        {
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassPedInterMy.UpdatePedidoIdStr(IdPedido, IdStr);
            }
            else
            {
                respuesta = ClassPedInter.UpdatePedidoIdStr(IdPedido, IdStr);
            }

            return respuesta;
        }


        /// <summary>
        /// In the clasePedidosInternosNube store this deletes the header row alone, so removing a
        /// whole order there also needs BorrarDetallePedido.
        /// </summary>
        public bool BorrarPedido(int IdPedido)
        {
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassPedInterMy.BorrarPedido(IdPedido);
            }
            else
            {
                respuesta = ClassPedInter.BorrarPedido(IdPedido);
            }

            return respuesta;
        }

        /// <summary>
        /// Meant to follow InsertPedido. The MySQL store returns the id of the order this instance
        /// inserted; the other store reads its highest id, which with concurrent inserts can be
        /// another user's order.
        /// </summary>
        public int UltimoPedidoIngresado()
        {
            int respuesta = 0;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassPedInterMy.UltimoPedidoIngresado();
            }
            else
            {
                respuesta = ClassPedInter.UltimoPedidoIngresado();
            }

            return respuesta;
        }


        public DataTable LeerPedidoSingle(int IdPedido)
        {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassPedInterMy.LeerPedidoSingle(IdPedido);
            }
            else
            {
                Tabla = ClassPedInter.LeerPedidoSingle(IdPedido);
            }

            return Tabla;
        }


        /// <summary>
        /// In the clasePedidosInternosNube store, limite turns on paging: inicio rows are skipped
        /// and at most tamanio rows are returned. When limite is false, both numbers are ignored.
        /// </summary>
        public DataTable LeerPedidos(int IdSucursal, string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassPedInterMy.LeerPedidos(IdSucursal, Letra, limite, inicio, tamanio);
            }
            else
            {
                Tabla = ClassPedInter.LeerPedidos(IdSucursal, Letra, limite, inicio, tamanio);
            }

            return Tabla;
        }


        /// <summary>
        /// In the clasePedidosInternosNube store, a Mes of 0 or less returns the whole current
        /// year.
        /// </summary>
        public DataTable LeerPedidos(int IdSucursal, int Mes)
        {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassPedInterMy.LeerPedidos(IdSucursal, Mes);
            }
            else
            {
                Tabla = ClassPedInter.LeerPedidos(IdSucursal, Mes);
            }

            return Tabla;
        }


        public DataTable LeerPedidos(int IdSucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassPedInterMy.LeerPedidos(IdSucursal, FechaInicio, FechaFin);
            }
            else
            {
                Tabla = ClassPedInter.LeerPedidos(IdSucursal, FechaInicio, FechaFin);
            }

            return Tabla;
        }




        /////////////DETALLE/////////////////
        public bool InsertDetallePedido(int IdPedido, int Idarticulo, string Cantidad, string Cantidad2, string Codigo, string CodigoAlterno, string UM, string UM2, string Descripcion, int idumc, decimal contenido, int idumv, decimal cantidadfinal, string Costo, string CostoImporte, string Precio, string Importe, int Posicion)
        {
            // Quantities, costs, prices and amounts arrive as strings and are passed on untouched.
            // IdPedido links the line to its header; nothing here checks that the header exists.
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassPedInterMy.InsertDetallePedido(IdPedido, Idarticulo, Cantidad, Cantidad2, Codigo, CodigoAlterno, UM, UM2, Descripcion, idumc, contenido,  idumv,  cantidadfinal, Costo, CostoImporte, Precio, Importe, Posicion);
            }
            else
            {
                respuesta = ClassPedInter.InsertDetallePedido(IdPedido, Idarticulo, Cantidad, Cantidad2, Codigo, CodigoAlterno, UM, UM2, Descripcion, idumc, contenido, idumv, cantidadfinal, Costo, CostoImporte, Precio, Importe, Posicion);
            }

            return respuesta;
        }


        /// <summary>
        /// Clears all lines of the given order at once; this class has no per-line delete.
        /// </summary>
        public bool BorrarDetallePedido(int IdPedido)
        {
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassPedInterMy.BorrarDetallePedido(IdPedido);
            }
            else
            {
                respuesta = ClassPedInter.BorrarDetallePedido(IdPedido);
            }

            return respuesta;
        }


        /// <summary>
        /// In the clasePedidosInternosNube store the line order is unspecified, because that query
        /// has no ORDER BY.
        /// </summary>
        public DataTable LeerDetallePedido(int IdPedido)
        {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassPedInterMy.LeerDetallePedido(IdPedido);
            }
            else
            {
                Tabla = ClassPedInter.LeerDetallePedido(IdPedido);
            }

            return Tabla;
        }
    }
}
