/*
 * Routes article-related cloud operations to one of two backends: claseArticulosaNubeMy when
 * claseTemporal.NubeAmazon is true, claseArticulosaNube otherwise. Every public method has the
 * same shape. It checks the flag when called, forwards its arguments unchanged and returns the
 * chosen object's result as is. The operations cover an article's extra codes, kardex inserts, the
 * next temporary kardex id, promotions with their schedule and detail, and the LeerModoProtegido
 * read of articulosa rows.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;


namespace PelbeLix
{
    class claseArticulosa
    {
        /// <summary>
        /// Both backend objects are built with every instance, whichever one the flag later
        /// selects.
        /// </summary>
        claseArticulosaNube ClassArt = new claseArticulosaNube();
        claseArticulosaNubeMy ClassArtMy = new claseArticulosaNubeMy();

        public claseArticulosa() {
        }
        /// <summary>
        /// Lee los datos del Codigo Extra D2 de la Clase Articulos por el Id del Articulo
        /// </summary>
        /// <param name="idarticulo"></param>
        /// <returns></returns>
        public DataTable LeerArticulosCodigoExtra(int idarticulo) {
            // The empty table exists only until one branch assigns the backend's result.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtMy.LeerArticulosCodigoExtra(idarticulo);
            }
            else {
                Tabla = ClassArt.LeerArticulosCodigoExtra(idarticulo);
            }
            return Tabla;
        }

        #region INSERCIONES
        /// <summary>
        /// All 59 arguments are forwarded in the same order to whichever backend is chosen. A new
        /// kardex field has to be added to this signature and to both calls below, in the same
        /// position. The backend's string is returned as is; String.Empty is only the starting
        /// value, since both branches assign Res.
        /// </summary>
        public string InsertKardex(string idtemp,DateTime fecha,int idmovimiento,string movimiento,int idsucursal,string sucursal,int idterminal,string terminal,int idusuario,string usuario,int idcliente,string cliente,int idticket,string ticket,int idticketcancel,string ticketcancel,int idfactura,string factura,int idnotacredito,string notacredito,int idcotizacion, int idcompra, int idinventario, int idtraspasoentrada, int idtraspasosalida, int idarticulo, string articulo,string codigo,string codigoalterno,string umc,string contenido,string umv,string clavesat, string costo, string margen, string precio, string moneda, string marca, string cla1, string cla2,string existenciaanterior,string existenciaajuste,string existenciafinal,string existenciaanterior2,string existenciaajuste2,string existenciafinal2,string compraumc,string compracontenido,string compraumv,string compramoneda, string compracosto, string compracostoant, string ventaprecio, string ventaprecioant, int idescala, string escala, string escalaprecio,string observaciones,int enviado) {
            string Res = String.Empty;
            if (claseTemporal.NubeAmazon) {
                Res = ClassArtMy.InsertKardex(idtemp, fecha, idmovimiento, movimiento, idsucursal, sucursal, idterminal, terminal, idusuario, usuario, idcliente, cliente, idticket, ticket, idticketcancel, ticketcancel, idfactura, factura, idnotacredito, notacredito, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, idarticulo, articulo, codigo, codigoalterno, umc, contenido, umv, clavesat, costo, margen, precio, moneda, marca, cla1, cla2, existenciaanterior, existenciaajuste, existenciafinal, existenciaanterior2, existenciaajuste2, existenciafinal2, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, observaciones, enviado);
            }
            else {
                Res = ClassArt.InsertKardex(idtemp, fecha, idmovimiento, movimiento, idsucursal, sucursal, idterminal, terminal, idusuario, usuario, idcliente, cliente, idticket, ticket, idticketcancel, ticketcancel, idfactura, factura, idnotacredito, notacredito, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, idarticulo, articulo, codigo, codigoalterno, umc, contenido, umv, clavesat, costo, margen, precio, moneda, marca, cla1, cla2, existenciaanterior, existenciaajuste, existenciafinal, existenciaanterior2, existenciaajuste2, existenciafinal2, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, observaciones, enviado);
            }
            return Res;
        }
        #endregion

        #region CONSECUTIVOS
        /// <summary>
        /// Despite the local name Tabla, this returns a string: the backend's answer for the given
        /// variable, passed back unchanged.
        /// </summary>
        public string SiguienteIdTempKardex(string variable) {
            string Tabla = String.Empty;
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtMy.SiguienteIdTempKardex(variable);
            }
            else {
                Tabla = ClassArt.SiguienteIdTempKardex(variable);
            }
            return Tabla;
        }
        #endregion

        #region EPO_Sincronizar Promociones
        /// <summary>
        /// LA SIGUIENTE RUTINA LEE LOS DATOS ESENCIALES DE LA PROMOCION DE CLIENTES
        /// </summary>
        /// <returns></returns>
        public DataTable LeerModoProtegidoPromocion(string consecutivo) {
            // consecutivo goes to the backend as text, unparsed, as in LeerModoProtegido below.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtMy.LeerModoProtegidoPromocion(consecutivo);
            }
            else {
                Tabla = ClassArt.LeerModoProtegidoPromocion(consecutivo);
            }
            return Tabla;
        }
        /// <summary>
        /// LEE EL HORARIO TODAS PARA SINCRONIZAR PROMOCION
        /// </summary>
        /// <returns></returns>
        public DataTable LeerPromocionHorarioTodas(int idpromocion) {
            // Keyed by the promotion id rather than by a consecutive number, and returns that
            // promotion's schedule rows from the backend selected at this call.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtMy.LeerPromocionHorarioTodas(idpromocion);
            }
            else {
                Tabla = ClassArt.LeerPromocionHorarioTodas(idpromocion);
            }
            return Tabla;
        }

        /// <summary>
        /// LEE EL DETALLE DE LAS PROMOCIONES A SINCRONIZAR
        /// </summary>
        public DataTable LeerPromocionDetalle(int idpromocion) {
            // Also keyed by promotion id. This and LeerPromocionHorarioTodas each check the flag
            // separately, so a flag change between the two calls would read schedule and detail
            // from different backends.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtMy.LeerPromocionDetalle(idpromocion);
            }
            else {
                Tabla = ClassArt.LeerPromocionDetalle(idpromocion);
            }
            return Tabla;
        }
        #endregion

        #region MODO PROTEGIDO
        /// <summary>
        /// LA SIGUIENTE RUTINA LEE LOS DATOS ESENCIALES DE LA TABLA ARTICULOSA EN MODO PROTEGIDO
        /// </summary>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string consecutivo) {
            // Uses the same dispatch as the other reads: consecutivo is forwarded as text, and the
            // backend returns the rows beyond that value.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtMy.LeerModoProtegido(consecutivo);
            }
            else {
                Tabla = ClassArt.LeerModoProtegido(consecutivo);
            }
            return Tabla;
        }
        #endregion
    }
}
