/*
 * Routes each call for quick warehouse exits to one of two storage classes:
 * claseAlmacenesSalidasRapidaNubeMy when claseTemporal.NubeAmazon is true, otherwise
 * claseAlmacenesSalidasRapidaNube. The flag is read on every call, so switching it mid-session
 * sends later reads and writes to the other store, where earlier records may not exist. An
 * instance can also hold one exit's header: the int constructor reads it through the same routed
 * LeerSalida and copies its columns into the properties. Every method passes its arguments through
 * unchanged and returns the chosen class's result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseAlmacenesSalidasRapida
    {
        //Declaracion de las clases
        claseAlmacenesSalidasRapidaNube ClassAlmSal = new claseAlmacenesSalidasRapidaNube();
        /// <summary>
        /// Both storage objects are created with every instance, although each call uses only one
        /// of them.
        /// </summary>
        claseAlmacenesSalidasRapidaNubeMy ClassAlmSalMy = new claseAlmacenesSalidasRapidaNubeMy();
        /// <summary>
        /// Its DatatableWhithRows result decides whether the constructor reads Rows[0] or returns
        /// early.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        //Propiedades
        public int IdSalida { get; set; }
        /// <summary>
        /// These defaults remain when no row is found: Fecha and FechaInventario keep the creation
        /// time, strings stay empty and numbers stay 0.
        /// </summary>
        public DateTime Fecha { get; set; } = DateTime.Now;

        public int IdSucursal { get; set; }
        public string Sucursal { get; set; } = string.Empty;
        public int IdUsuario { get; set; }
        public string Usuario { get; set; } = string.Empty;
        /// <summary>
        /// Inventario and InventarioInt are two views of the same alm_inventario column, one as
        /// bool and one as int.
        /// </summary>
        public bool Inventario { get; set; }
        public int InventarioInt { get; set; }
        public DateTime FechaInventario { get; set; } = DateTime.Now;
        public string Comentarios { get; set; } = string.Empty;

        //Constructor
        public claseAlmacenesSalidasRapida() {}
        
        /// <summary>
        /// Loads one header by id. If the read finds no rows, every property keeps its default,
        /// including IdSalida 0. The row must carry alm_idsucursal, suc_nombreinterno and
        /// empl_nombre besides the header columns, because the DataRow indexer throws for an
        /// unknown column name. A database null in any date or number column converted here also
        /// throws from Convert.
        /// </summary>
        public claseAlmacenesSalidasRapida(int idsalida)
        {
            DataTable Datos = new DataTable();

            Datos = LeerSalida(idsalida);
            if (ClassAb.DatatableWhithRows(Datos) == false) return;

            IdSalida = Convert.ToInt32(Datos.Rows[0]["alm_id"]);
            Fecha = Convert.ToDateTime(Datos.Rows[0]["alm_fecha"]);
            IdSucursal = Convert.ToInt32(Datos.Rows[0]["alm_idsucursal"]);
            Sucursal = Datos.Rows[0]["suc_nombreinterno"].ToString();
            IdUsuario = Convert.ToInt32(Datos.Rows[0]["alm_idempleado"]);
            Usuario = Datos.Rows[0]["empl_nombre"].ToString();
            Inventario = Convert.ToBoolean(Datos.Rows[0]["alm_inventario"]);
            InventarioInt = Convert.ToInt32(Datos.Rows[0]["alm_inventario"]);
            FechaInventario = Convert.ToDateTime(Datos.Rows[0]["alm_fechainventario"]);
            Comentarios = Datos.Rows[0]["alm_comentarios"].ToString();
        }

        //Funciones
        public bool InsertSalida(int idsalida, int idsucursal, int idterminal, DateTime fecha, string totalprecio, string totalcosto, string totaliva, string totalimpuesto,
            int idempleado, string empleado, int inventario, DateTime fechainventario, string comentarios)
        {
            // The header id is supplied by the caller rather than generated by the insert, and the
            // header takes a branch and terminal instead of origin and destination warehouses.
            bool ok = false;

            // The same NubeAmazon test repeats in every method below, and both branches take
            // identical arguments, so the two storage classes must keep matching signatures for
            // each call.
            if (claseTemporal.NubeAmazon == true)
            {
                ok = ClassAlmSalMy.InsertSalida(idsalida, idsucursal, idterminal, fecha, totalprecio, totalcosto, totaliva, totalimpuesto,
                 idempleado, empleado, inventario, fechainventario, comentarios);
            }
            else
            {
                ok = ClassAlmSal.InsertSalida(idsalida, idsucursal, idterminal, fecha, totalprecio, totalcosto, totaliva, totalimpuesto,
                 idempleado, empleado, inventario, fechainventario, comentarios);
            }

            return ok;
        }

        public bool UpdateSalida(int idsalida, int idsucursal, int idterminal, DateTime fecha, int idempleado, string empleado, string comentarios)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon == true)
            {
                ok = ClassAlmSalMy.UpdateSalida(idsalida, idsucursal, idterminal, fecha, idempleado, empleado, comentarios);
            }
            else
            {
                ok = ClassAlmSal.UpdateSalida(idsalida, idsucursal, idterminal, fecha, idempleado, empleado, comentarios);
            }

            return ok;
        }

        public bool UpdateInventario(int IdSalida, DateTime Fecha)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon == true)
            {
                ok = ClassAlmSalMy.UpdateInventario(IdSalida, Fecha);
            }
            else
            {
                ok = ClassAlmSal.UpdateInventario(IdSalida, Fecha);
            }

            return ok;
        }

        /// <summary>
        /// Asks the active store for the next folio; how that number is derived belongs to the
        /// chosen class.
        /// </summary>
        public int SiguienteSalida()
        {
           int folio = 0;

            if (claseTemporal.NubeAmazon == true)
            {
                folio = ClassAlmSalMy.SiguienteSalida();
            }
            else
            {
               folio = ClassAlmSal.SiguienteSalida();
            }

            return folio;
        }

        public DataTable LeerSalida(int idsalida)
        {
            DataTable Datos = new DataTable();

            if (claseTemporal.NubeAmazon == true)
            {
                Datos = ClassAlmSalMy.LeerSalida(idsalida);
            }
            else
            {
                Datos = ClassAlmSal.LeerSalida(idsalida);
            }

            return Datos;
        }

        /// <summary>
        /// Lookup by folio text; how non-numeric text is handled depends on the active store.
        /// </summary>
        public DataTable LeerSalidas(string Letra)
        {
            DataTable Datos = new DataTable();

            if (claseTemporal.NubeAmazon == true)
            {
                Datos = ClassAlmSalMy.LeerSalidas(Letra);
            }
            else
            {
                Datos = ClassAlmSal.LeerSalidas(Letra);
            }

            return Datos;
        }

        /// <summary>
        /// Month handling, such as whether 0 means a whole year, is decided by the active store.
        /// </summary>
        public DataTable LeerSalidas(int Anio, int Mes)
        {
            DataTable Datos = new DataTable();

            if (claseTemporal.NubeAmazon == true)
            {
                Datos = ClassAlmSalMy.LeerSalidas(Anio, Mes);
            }
            else
            {
                Datos = ClassAlmSal.LeerSalidas(Anio, Mes);
            }

            return Datos;
        }

        public DataTable LeerSalidas(DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable Datos = new DataTable();

            if (claseTemporal.NubeAmazon == true)
            {
                Datos = ClassAlmSalMy.LeerSalidas(FechaInicio, FechaFin);
            }
            else
            {
                Datos = ClassAlmSal.LeerSalidas(FechaInicio, FechaFin);
            }

            return Datos;
        }

        public bool BorrarSalida(int idsalida)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon == true)
            {
                ok = ClassAlmSalMy.BorrarSalida(idsalida);
            }
            else
            {
                ok = ClassAlmSal.BorrarSalida(idsalida);
            }

            return ok;
        }

        public bool UpdateComentarios(int idsalida, string comentarios)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon == true)
            {
                ok = ClassAlmSalMy.UpdateComentarios(idsalida, comentarios);
            }
            else
            {
                ok = ClassAlmSal.UpdateComentarios(idsalida, comentarios);
            }

            return ok;
        }

        /// <summary>
        /// Origin and destination warehouses are given per line here rather than on the header, and
        /// each line also carries separate iva and impuestos values and a second unit id. All of
        /// them are forwarded in the same order to either store.
        /// </summary>
        public bool InsertDetalleSalida(int idsalida, int idarticulo, string cantidad, string cantidad2, string descripcion, int idumc, decimal contenido,
            int idumv, int idumv2, decimal cantidadfinal, string costo, string iva, string impuestos,
            string costoimporte, string precio, string importe, int idalmacenorigen, int idalmacendestino, string nombrealmacenorigen, string nombrealmacendestino)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon == true)
            {
                ok = ClassAlmSalMy.InsertDetalleSalida(idsalida, idarticulo, cantidad, cantidad2, descripcion, idumc, contenido, idumv, idumv2, cantidadfinal, costo, iva, impuestos,
                    costoimporte, precio, importe, idalmacenorigen, idalmacendestino, nombrealmacenorigen, nombrealmacendestino);

            }
            else
            {
                ok = ClassAlmSal.InsertDetalleSalida(idsalida, idarticulo, cantidad, cantidad2, descripcion, idumc, contenido, idumv, idumv2, cantidadfinal, costo, iva, impuestos,
                    costoimporte, precio, importe, idalmacenorigen, idalmacendestino, nombrealmacenorigen, nombrealmacendestino);
            }

            return ok;
        }

        /// <summary>
        /// Takes the header id, like the other detail methods, so it addresses the lines of one
        /// exit as a group.
        /// </summary>
        public bool BorrarSalidaDetalle(int idsalida)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon == true)
            {
                ok = ClassAlmSalMy.BorrarSalidaDetalle(idsalida);
            }
            else
            {
                ok = ClassAlmSal.BorrarSalidaDetalle(idsalida);
            }

            return ok;
        }

        /// <summary>
        /// Reads the lines of one exit from the active store only; lines written while the flag had
        /// the other value are not found here.
        /// </summary>
        public DataTable LeerSalidaDetalle(int idsalida)
        {
            DataTable Datos = new DataTable();

            if (claseTemporal.NubeAmazon == true)
            {
                Datos = ClassAlmSalMy.LeerSalidaDetalle(idsalida);
            }
            else
            {
                Datos = ClassAlmSal.LeerSalidaDetalle(idsalida);
            }

            return Datos;
        }
    }
}
