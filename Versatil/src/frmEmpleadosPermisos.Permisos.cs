/*
 * Loads, gathers and copies employee permissions for frmEmpleadosPermisos, and switches which
 * permission panel is on screen. CargarPermisos fills the checkboxes from a
 * claseEmpleadosPermisosLocal built for one employee. ListaPermisos reads the same checkboxes back
 * into a list of lowercase permission keys. SeleccionarUsuario lets the operator pick another
 * user, reads that user's permission rows and, after a confirmation, saves them for the employee
 * in _IdEmpleado, then syncs and closes the form. Each confirmation uses the shared _Respuesta
 * field, which is reset to false before the question and read right after it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviVan;
using System.Data.SqlClient;
using System.Data;
using System.Management;

namespace Versatil {
    public partial class frmEmpleadosPermisos:Form {
        /// <summary>
        /// Shows one employee's stored permissions on the form by setting each checkbox from the
        /// matching boolean property of a fresh claseEmpleadosPermisosLocal. A checkbox with no
        /// line here keeps whatever state it had before. ListaPermisos reads the same checkboxes
        /// the other way, so a new permission needs a line in both methods to be both shown and
        /// collected.
        /// </summary>
        void CargarPermisos(int idempleado) {
            // Replaces the ClassUserPerLoc field, so after this call it holds the permissions of
            // idempleado, not of any employee loaded earlier.
            ClassUserPerLoc = new claseEmpleadosPermisosLocal(idempleado);
            // Each line copies one flag. Property names do not always match the keys ListaPermisos
            // emits (ReimprimirFA here, "reimprimirfechaanterior" there), so pair the two methods
            // by checkbox name, not by spelling.
            chCobrar.Checked = ClassUserPerLoc.Cobrar;
            chCambiarPrecio.Checked = ClassUserPerLoc.CambiarPrecioAbierto;
            chCambiarCantidadArtPesado.Checked = ClassUserPerLoc.CambiarCantidadArtPesado;
            chCancelarTicket.Checked = ClassUserPerLoc.Cancelar;
            chDevolucionDeArticulos.Checked = ClassUserPerLoc.DevolucionDeArticulos;
            chCancelarAbonos.Checked = ClassUserPerLoc.CancelarAbonos;
            chReimprimirTicket.Checked = ClassUserPerLoc.Reimprimir;
            chReimprimirTicketFA.Checked = ClassUserPerLoc.ReimprimirFA;
            chCreditos.Checked = ClassUserPerLoc.Creditos;
            chApartados.Checked = ClassUserPerLoc.Apartados;
            // The three cut flags (Corteshistorial, Corteszprocesar, Cortesxprocesar) are assigned
            // separately, so loading one never sets the others.
            chCortes.Checked = ClassUserPerLoc.Corteshistorial;
            chCorteZprocesar.Checked = ClassUserPerLoc.Corteszprocesar;
            chCorteXprocesar.Checked = ClassUserPerLoc.Cortesxprocesar;
            chVerTotalesDeVenta.Checked = ClassUserPerLoc.VerTotalesDeVenta;
            chVerTotalesDeVentaFA.Checked = ClassUserPerLoc.VerTotalesDeVentaFA;
            chCortesImprimirTotalesDeVenta.Checked = ClassUserPerLoc.CortesImprimirTotalesDeVenta;
            chVentasPendientes.Checked = ClassUserPerLoc.Ventaspendientes;
            chBorrarRecibosPendientes.Checked = ClassUserPerLoc.BorrarRecibosPendientes;
            chImprimirRecibosPendientes.Checked = ClassUserPerLoc.ImprimirRecibosPendientes;
            chCotizaciones.Checked = ClassUserPerLoc.Cotizar;
            chCotizacionesModificar.Checked = ClassUserPerLoc.CotizacionesModificar;
            chCotizacionesBorrar.Checked = ClassUserPerLoc.CotizacionesBorrar;
            chCotizacionesImprimir.Checked = ClassUserPerLoc.CotizacionesImprimir;
            chCotizacionesEnviar.Checked = ClassUserPerLoc.CotizacionesEnviar;
            // Restaurant account flags are all read from RestCuentas* properties. ListaPermisos
            // emits them with the "restcuentas" prefix.
            chRestVerTodas.Checked = ClassUserPerLoc.RestCuentasVerTodas;
            chRestImprimir.Checked = ClassUserPerLoc.RestCuentasImprimir;
            chRestVerDetalle.Checked = ClassUserPerLoc.RestCuentasVerDetalle;
            chRestIngresarCuentas.Checked = ClassUserPerLoc.RestCuentasIngresarCuenta;
            chRestCancelarCuentas.Checked = ClassUserPerLoc.RestCuentasCancelar;
            chRestModificarCuentas.Checked = ClassUserPerLoc.RestCuentasModificarCuenta;
            chRestUnirCuentas.Checked = ClassUserPerLoc.RestCuentasUnirCuenta;
            chRestDividirCuentas.Checked = ClassUserPerLoc.RestCuentasDividirCuenta;
            chRestModificarReferencia.Checked = ClassUserPerLoc.RestCuentasModificarReferencia;
            chRestModificarPersonas.Checked = ClassUserPerLoc.RestCuentasModificarPersonas;
            chRestModificarAreas.Checked = ClassUserPerLoc.RestCuentasModificarAreas;
            chRestModificarClientes.Checked = ClassUserPerLoc.RestCuentasModificarClientes;
            chRestModificarServImporte.Checked = ClassUserPerLoc.RestCuentasModificarServImporte;
            chRestModificarServPorc.Checked = ClassUserPerLoc.RestCuentasModificarServPorc;
            chRestBorrarServicio.Checked = ClassUserPerLoc.RestCuentasBorrarServicio;
            chRestModificarMesero.Checked = ClassUserPerLoc.RestCuentasModificarMesero;
            chRestIngresarComandas.Checked = ClassUserPerLoc.RestCuentasIngresarComandas;
            chRestModificarComandas.Checked = ClassUserPerLoc.RestCuentasModificarComandas;
            // Sales-floor extras follow: discounts, removing captured items, selling without
            // stock, the cash drawer, the exchange rate and authorizing price scales. Each flag is
            // independent of the others.
            chDescuentos.Checked = ClassUserPerLoc.Descuentos;
            chQuitarArticulosCapturados.Checked = ClassUserPerLoc.Quitararticuloscapturados;
            chVenderArticulosSinExistencia.Checked = ClassUserPerLoc.Venderarticulossinexistencia;
            chAbrirCajon.Checked = ClassUserPerLoc.AbrirCajonDeDinero;
            chTipoCambio.Checked = ClassUserPerLoc.EditarTipoCambio;
            chvAutorizarEscalaDePrecio.Checked = ClassUserPerLoc.AutorizarEscalaDePrecio;
            // The six invoicing flags are loaded one by one. ListaPermisos emits keys that match
            // these property names in lowercase.
            chFacturarRecibos.Checked = ClassUserPerLoc.FacturarRecibos;
            chFacturarPublicoEnGeneral.Checked = ClassUserPerLoc.Facturarpublicoengeneral;
            chFacturarLibre.Checked = ClassUserPerLoc.FacturarLibre;
            chFacturarRecibosFechaAnterior.Checked = ClassUserPerLoc.FacturarRecibosFechaAnterior;
            chFacturarRecibosFacturados.Checked = ClassUserPerLoc.FacturarRecibosFacturados;
            chFacturarRetencion.Checked = ClassUserPerLoc.FacturarRetencion;
            // The Vc checkboxes load from properties ending in pv, and ListaPermisos emits keys
            // with the same pv suffix, for example "modificarimpuestospv".
            chVcImpuestos.Checked = ClassUserPerLoc.ModificarImpuestospv;
            chVcEscalaPrecio.Checked = ClassUserPerLoc.ModificarEscalaPreciopv;
            chVcEscalaDescuento.Checked = ClassUserPerLoc.ModificarEscalaDescuentopv;
            chVcAplicarPrecioDeCliennte.Checked = ClassUserPerLoc.AplicarPrecioClientepv;
            chVcMostrarSoloVentanaDeVenta.Checked = ClassUserPerLoc.MostrarSoloVentanaDeVentapv;
            // Product flags are loaded in a different order from the one ListaPermisos uses for
            // them. The price-quick-edit and cost-view flags swap places there.
            chIngresarProductos.Checked = ClassUserPerLoc.Ingresarproductos;
            chModificarProductos.Checked = ClassUserPerLoc.Modificarproductos;
            chModificarProductosExistencia.Checked = ClassUserPerLoc.ModificarproductosExistencia;
            chBorrarProductos.Checked = ClassUserPerLoc.Borrarproductos;
            chVerCostosArticulos.Checked = ClassUserPerLoc.VerCostosArticulos;
            chModificarArtPrecioRapido.Checked = ClassUserPerLoc.ModificarArtPrecioRapido;
            chArtVerExistencias.Checked = ClassUserPerLoc.ArtVerExistencia;
            chArtVerCardex.Checked = ClassUserPerLoc.ArtVerCardex;
            // Client flags cover entering, modifying, modifying balances, deleting, editing the
            // general public client and manual credit entry. Each comes from its own property.
            chIngresarClientes.Checked = ClassUserPerLoc.Ingresarclientes;
            chModificarClientes.Checked = ClassUserPerLoc.Modificarclientes;
            chModificarClientesSaldo.Checked = ClassUserPerLoc.ModificarclientesSaldos;
            chBorrarClientes.Checked = ClassUserPerLoc.Borrarclientes;
            chModificarPublicoGeneral.Checked = ClassUserPerLoc.Modificarpublicoengeneral;
            chClienteIngresarCreditoManual.Checked = ClassUserPerLoc.ClienteIngresarCreditoManual;
            // Company, backup, restore and password-viewing flags each come from their own
            // property, so any one can be granted without the others.
            chModificarEmpresa.Checked = ClassUserPerLoc.Modificarempresa;
            chRespaldarBaseDatos.Checked = ClassUserPerLoc.Respaldardatos;
            chRestaurarBaseDatos.Checked = ClassUserPerLoc.Restaurardatos;
            chVerContrasenas.Checked = ClassUserPerLoc.VerContrasenas;
            // chPermisos is paired with the Empleadospermisos property here and with the key
            // "empleadospermisos" in ListaPermisos.
            chIngresarEmpleados.Checked = ClassUserPerLoc.Ingresarempleados;
            chModificarEmpleados.Checked = ClassUserPerLoc.Modificarempleados;
            chBorrarEmpleados.Checked = ClassUserPerLoc.Borrarempleados;
            chPermisos.Checked = ClassUserPerLoc.Empleadospermisos;
            chIngresarProveedores.Checked = ClassUserPerLoc.Ingresarproveedores;
            chModificarProveedores.Checked = ClassUserPerLoc.Modificarproveedores;
            chBorrarProveedores.Checked = ClassUserPerLoc.Borrarproveedores;
            // Purchase and order flags: stocking purchases, changing margin or price in purchases,
            // and internal or customer orders.
            chInventariarCompra.Checked = ClassUserPerLoc.Inventariarcompras;
            chCambiarMargenEnCompras.Checked = ClassUserPerLoc.CambiarMargenEnCompras;
            chCambiarPrecioEnCompras.Checked = ClassUserPerLoc.CambiarPrecioEnCompras;
            chLevantarPedidosInternos.Checked = ClassUserPerLoc.LevantarpedidosInternos;
            chLevantarPedidosCtes.Checked = ClassUserPerLoc.LevantarpedidosDeClientes;
            // Transfer flags come in pairs for outgoing (Sal) and incoming (Ent) transfers, each
            // with an extra ts variant. ListaPermisos spells these out as "salida" and "entrada"
            // in the keys.
            chInventariarTrasSal.Checked = ClassUserPerLoc.InventariarTraspasoSal;
            chVerExiTraspaSal.Checked = ClassUserPerLoc.VerExistenciaTraspasoSal;
            chInventariarTrasSalts.Checked = ClassUserPerLoc.InventariarTraspasoSalts;
            chInventariarTrasEnt.Checked = ClassUserPerLoc.InventariarTraspasoEnt;
            chVerExiTraspaEnt.Checked = ClassUserPerLoc.VerExistenciaTraspasoEnt;
            chModificarExistenciaTrasEnt.Checked = ClassUserPerLoc.ModificarExistenciaTraspasoEnt;
            chModificarCantRecibidaTrasEnt.Checked = ClassUserPerLoc.ModificarCantRecibidaTraspasoEnt;
            chInventariarTrasEntts.Checked = ClassUserPerLoc.InventariarTraspasoEntts;
            // Warehouse, family, department, brand and tax flags follow the same enter, modify and
            // delete pattern. Taxes have no delete flag, and warehouses add BorrarAlmExistencias.
            chIngresarAlm.Checked = ClassUserPerLoc.IngresarAlm;
            chModificarAlm.Checked = ClassUserPerLoc.ModificarAlm;
            chBorrarAlm.Checked = ClassUserPerLoc.BorrarAlm;
            chBorrarAlmExistencias.Checked = ClassUserPerLoc.BorrarAlmExistencias;
            chIngresarFamilias.Checked = ClassUserPerLoc.Ingresarfamilias;
            chModificarFamilias.Checked = ClassUserPerLoc.Modificarfamilias;
            chBorrarFamilias.Checked = ClassUserPerLoc.Borrarfamilias;
            chIngresarDepartamentos.Checked = ClassUserPerLoc.Ingresardepartamentos;
            chModificarDepartamentos.Checked = ClassUserPerLoc.Modificardepartamentos;
            chBorrarDepartamentos.Checked = ClassUserPerLoc.Borrardepartamentos;
            chIngresarMarcas.Checked = ClassUserPerLoc.Ingresarmarcas;
            chModificarMarcas.Checked = ClassUserPerLoc.Modificarmarcas;
            chBorrarMarcas.Checked = ClassUserPerLoc.Borrarmarcas;
            chIngresarImpuestos.Checked = ClassUserPerLoc.Ingresarimpuestos;
            chModificarImpuestos.Checked = ClassUserPerLoc.Modificarimpuestos;
            // The inventory flags are InventarioHacer, InventarioSoloSumar and
            // InventarioPonerExistEnCero. Their keys in ListaPermisos put the words in a different
            // order, for example "hacerinventarios".
            chHacerInventarios.Checked = ClassUserPerLoc.InventarioHacer;
            chInvSoloSumar.Checked = ClassUserPerLoc.InventarioSoloSumar;
            chInvPonerExistenciaEnCero.Checked = ClassUserPerLoc.InventarioPonerExistEnCero;
            // Two parallel sets of stock adjustment flags follow: the AjustarExistencia*
            // checkboxes and the cbTerAjuExis* ones loaded from TerAjustarExistencia* properties.
            // The first set has Subir where the second has Inventariar, so the sets are not
            // mirrors of each other.
            chAjustarExistenciaIngresar.Checked = ClassUserPerLoc.AjustarExistenciaIngresar;
            chAjustarExistenciaModificar.Checked = ClassUserPerLoc.AjustarExistenciaModificar;
            chAjustarExistenciaBorrar.Checked = ClassUserPerLoc.AjustarExistenciaBorrar;
            chAjustarExistenciaSubir.Checked = ClassUserPerLoc.AjustarExistenciaSubir;
            chAjustarExistenciaSumar.Checked = ClassUserPerLoc.AjustarExistenciaSumar;
            chAjustarExistenciaRestar.Checked = ClassUserPerLoc.AjustarExistenciaRestar;
            chAjustarExistenciaSustituir.Checked = ClassUserPerLoc.AjustarExistenciaSustituir;
            cbTerAjuExisIngresar.Checked = ClassUserPerLoc.TerAjustarExistenciaIngresar;
            cbTerAjuExisModificar.Checked = ClassUserPerLoc.TerAjustarExistenciaModificar;
            cbTerAjuExisBorrar.Checked = ClassUserPerLoc.TerAjustarExistenciaBorrar;
            cbTerAjuExisInventariar.Checked = ClassUserPerLoc.TerAjustarExistenciaInventariar;
            cbTerAjuExisSumar.Checked = ClassUserPerLoc.TerAjustarExistenciaSumar;
            cbTerAjuExisRestar.Checked = ClassUserPerLoc.TerAjustarExistenciaRestar;
            cbTerAjuExisSustituir.Checked = ClassUserPerLoc.TerAjustarExistenciaSustituir;
            // Reports, the second purchase format and program updates close the list.
            // ListaPermisos emits "actualizarversatil" before "comprasformato2", the reverse of
            // this order.
            chLeerReportes.Checked = ClassUserPerLoc.Leerreportes;
            chCompras2.Checked = ClassUserPerLoc.ComprasFormato2;
            chActualizarVersatil.Checked = ClassUserPerLoc.Actualizarversatil;
        }

        /// <summary>
        /// Turns the current checkbox states into a list of permission keys, one lowercase string
        /// per checked box, in the order of the if blocks below. Unchecked boxes add nothing, so
        /// with every box cleared the result is an empty list, not null. Each key string appears
        /// once, so the list has no duplicates. Example: with only chCobrar and chCortes checked,
        /// the result is "cobrar" then "corteshistorial".
        /// </summary>
        List<string> ListaPermisos() {
            // A new list is built on each call, so later changes to the checkboxes do not affect a
            // list already returned.
            List<string> Lis = new List<string>();
            // The list carries these strings, not the checkbox names. Editing a string changes the
            // key produced for that box, but it does not change what CargarPermisos reads back.
            if (chCobrar.Checked) {
                Lis.Add("cobrar");
            }
            if (chCambiarPrecio.Checked) {
                Lis.Add("cambiarprecioabierto");
            }
            if (chCambiarCantidadArtPesado.Checked) {
                Lis.Add("cambiarcantidadartpesado");
            }
            if (chCancelarTicket.Checked) {
                Lis.Add("cancelar");
            }
            if (chDevolucionDeArticulos.Checked) {
                Lis.Add("devoluciondearticulos");
            }
            if (chCancelarAbonos.Checked) {
                Lis.Add("cancelarabonos");
            }
            if (chReimprimirTicket.Checked) {
                Lis.Add("reimprimir");
            }
            if (chReimprimirTicketFA.Checked) {
                // The FA checkbox produces the long form "reimprimirfechaanterior", not the
                // property name ReimprimirFA used when loading.
                Lis.Add("reimprimirfechaanterior");
            }
            if (chCreditos.Checked) {
                Lis.Add("creditos");
            }
            if (chApartados.Checked) {
                Lis.Add("apartados");
            }

            // chCortes produces "corteshistorial", which matches the Corteshistorial property it
            // was loaded from. The Z and X cut boxes follow with their own keys.
            if (chCortes.Checked) {
                Lis.Add("corteshistorial");
            }
            if (chCorteZprocesar.Checked) {
                Lis.Add("corteszprocesar");
            }
            if (chCorteXprocesar.Checked) {
                Lis.Add("cortesxprocesar");
            }
            if (chVerTotalesDeVenta.Checked) {
                Lis.Add("vertotalesdeventa");
            }
            if (chVerTotalesDeVentaFA.Checked) {
                Lis.Add("vertotalesdeventafechaanterior");
            }
            if (chCortesImprimirTotalesDeVenta.Checked) {
                Lis.Add("cortesimprimirtotalesdeventa");
            }

            if (chVentasPendientes.Checked) {
                Lis.Add("ventaspendientes");
            }
            if (chBorrarRecibosPendientes.Checked) {
                Lis.Add("borrarrecibospendientes");
            }
            if (chImprimirRecibosPendientes.Checked) {
                Lis.Add("imprimirrecibospendientes");
            }

            if (chCotizaciones.Checked) {
                Lis.Add("cotizar");
            }
            if (chCotizacionesModificar.Checked) {
                Lis.Add("cotizacionesmodificar");
            }
            if (chCotizacionesBorrar.Checked) {
                Lis.Add("cotizacionesborrar");
            }
            if (chCotizacionesImprimir.Checked) {
                Lis.Add("cotizacionesimprimir");
            }
            if (chCotizacionesEnviar.Checked) {
                Lis.Add("cotizacionesenviar");
            }

            // Every restaurant key starts with "restcuentas", followed by the action as written in
            // the RestCuentas* property.
            if (chRestVerTodas.Checked) {
                Lis.Add("restcuentasvertodas");
            }
            if (chRestImprimir.Checked) {
                Lis.Add("restcuentasimprimir");
            }
            if (chRestVerDetalle.Checked) {
                Lis.Add("restcuentasverdetalle");
            }
            if (chRestIngresarCuentas.Checked) {
                Lis.Add("restcuentasingresarcuenta");
            }
            if (chRestCancelarCuentas.Checked) {
                Lis.Add("restcuentascancelar");
            }
            if (chRestModificarCuentas.Checked) {
                Lis.Add("restcuentasmodificarcuenta");
            }
            if (chRestUnirCuentas.Checked) {
                Lis.Add("restcuentasunircuenta");
            }
            if (chRestDividirCuentas.Checked) {
                Lis.Add("restcuentasdividircuenta");
            }
            if (chRestModificarReferencia.Checked) {
                Lis.Add("restcuentasmodificarreferencia");
            }
            if (chRestModificarPersonas.Checked) {
                Lis.Add("restcuentasmodificarpersonas");
            }
            if (chRestModificarAreas.Checked) {
                Lis.Add("restcuentasmodificarareas");
            }
            if (chRestModificarClientes.Checked) {
                Lis.Add("restcuentasmodificarclientes");
            }
            if (chRestModificarServImporte.Checked) {
                Lis.Add("restcuentasmodificarservimporte");
            }
            if (chRestModificarServPorc.Checked) {
                Lis.Add("restcuentasmodificarservporc");
            }
            if (chRestBorrarServicio.Checked) {
                Lis.Add("restcuentasborrarservicio");
            }
            if (chRestModificarMesero.Checked) {
                Lis.Add("restcuentasmodificarmesero");
            }
            if (chRestIngresarComandas.Checked) {
                Lis.Add("restcuentasingresarcomandas");
            }
            if (chRestModificarComandas.Checked) {
                Lis.Add("restcuentasmodificarcomandas");
            }

            if (chDescuentos.Checked) {
                Lis.Add("descuentos");
            }
            if (chQuitarArticulosCapturados.Checked) {
                Lis.Add("quitararticuloscapturados");
            }
            if (chVenderArticulosSinExistencia.Checked) {
                Lis.Add("venderarticulossinexistencia");
            }
            if (chAbrirCajon.Checked) {
                Lis.Add("abrircajondedinero");
            }
            if (chTipoCambio.Checked) {
                Lis.Add("editartipocambio");
            }
            if (chvAutorizarEscalaDePrecio.Checked) {
                Lis.Add("autorizarescaladeprecio");
            }

            // Invoicing keys are the lowercase property names, for example
            // "facturarrecibosfechaanterior" for chFacturarRecibosFechaAnterior.
            if (chFacturarRecibos.Checked) {
                Lis.Add("facturarrecibos");
            }
            if (chFacturarPublicoEnGeneral.Checked) {
                Lis.Add("facturarpublicoengeneral");
            }
            if (chFacturarLibre.Checked) {
                Lis.Add("facturarlibre");
            }
            if (chFacturarRecibosFechaAnterior.Checked) {
                Lis.Add("facturarrecibosfechaanterior");
            }
            if (chFacturarRecibosFacturados.Checked) {
                Lis.Add("facturarrecibosfacturados");
            }
            if (chFacturarRetencion.Checked) {
                Lis.Add("facturarretencion");
            }

            // The Vc checkboxes produce keys ending in "pv", matching the properties they load
            // from.
            if (chVcImpuestos.Checked) {
                Lis.Add("modificarimpuestospv");
            }
            if (chVcEscalaPrecio.Checked) {
                Lis.Add("modificarescalapreciopv");
            }
            if (chVcEscalaDescuento.Checked) {
                Lis.Add("modificarescaladescuentopv");
            }
            if (chVcAplicarPrecioDeCliennte.Checked) {
                Lis.Add("aplicarprecioclientepv");
            }
            if (chVcMostrarSoloVentanaDeVenta.Checked) {
                Lis.Add("mostrarsoloventanadeventapv");
            }

            if (chIngresarProductos.Checked) {
                Lis.Add("ingresarproductos");
            }
            if (chModificarProductos.Checked) {
                Lis.Add("modificarproductos");
            }
            if (chModificarProductosExistencia.Checked) {
                Lis.Add("modificarproductosexistencia");
            }
            if (chBorrarProductos.Checked) {
                Lis.Add("borrarproductos");
            }
            // Here "modificarartpreciorapido" is added before "vercostosarticulos", the reverse of
            // the load order in CargarPermisos. Position in the list follows these blocks, not the
            // loader.
            if (chModificarArtPrecioRapido.Checked) {
                Lis.Add("modificarartpreciorapido");
            }
            if (chVerCostosArticulos.Checked) {
                Lis.Add("vercostosarticulos");
            }
            if (chArtVerExistencias.Checked) {
                Lis.Add("artverexistencia");
            }
            if (chArtVerCardex.Checked) {
                Lis.Add("artvercardex");
            }
            if (chIngresarClientes.Checked) {
                Lis.Add("ingresarclientes");
            }
            if (chModificarClientes.Checked) {
                Lis.Add("modificarclientes");
            }
            if (chModificarClientesSaldo.Checked) {
                Lis.Add("modificarclientessaldos");
            }
            if (chBorrarClientes.Checked) {
                Lis.Add("borrarclientes");
            }
            if (chModificarPublicoGeneral.Checked) {
                Lis.Add("modificarpublicoengeneral");
            }
            if (chClienteIngresarCreditoManual.Checked) {
                Lis.Add("clienteingresarcreditomanual");
            }
            if (chModificarEmpresa.Checked) {
                Lis.Add("modificarempresa");
            }
            if (chRespaldarBaseDatos.Checked) {
                Lis.Add("respaldardatos");
            }
            if (chRestaurarBaseDatos.Checked) {
                Lis.Add("restaurardatos");
            }
            if (chVerContrasenas.Checked) {
                Lis.Add("vercontrasenas");
            }
            if (chIngresarEmpleados.Checked) {
                Lis.Add("ingresarempleados");
            }
            if (chModificarEmpleados.Checked) {
                Lis.Add("modificarempleados");
            }
            if (chBorrarEmpleados.Checked) {
                Lis.Add("borrarempleados");
            }
            if (chPermisos.Checked) {
                Lis.Add("empleadospermisos");
            }
            if (chIngresarProveedores.Checked) {
                Lis.Add("ingresarproveedores");
            }
            if (chModificarProveedores.Checked) {
                Lis.Add("modificarproveedores");
            }
            if (chBorrarProveedores.Checked) {
                Lis.Add("borrarproveedores");
            }
            if (chInventariarCompra.Checked) {
                Lis.Add("inventariarcompras");
            }
            if (chCambiarMargenEnCompras.Checked) {
                Lis.Add("cambiarmargenencompras");
            }
            if (chCambiarPrecioEnCompras.Checked) {
                Lis.Add("cambiarprecioencompras");
            }
            if (chLevantarPedidosInternos.Checked) {
                Lis.Add("levantarpedidosinternos");
            }
            if (chLevantarPedidosCtes.Checked) {
                Lis.Add("levantarpedidosdeclientes");
            }
            if (chInventariarTrasSal.Checked) {
                // Transfer keys spell out "salida" and "entrada" where the checkbox and property
                // names use Sal and Ent. The ts variants get a trailing "ts".
                Lis.Add("inventariartraspasosalida");
            }
            if (chVerExiTraspaSal.Checked) {
                Lis.Add("verexistenciatraspasosalida");
            }
            if (chInventariarTrasSalts.Checked) {
                Lis.Add("inventariartraspasosalidats");
            }
            if (chInventariarTrasEnt.Checked) {
                Lis.Add("inventariartraspasoentrada");
            }
            if (chVerExiTraspaEnt.Checked) {
                Lis.Add("verexistenciatraspasoentrada");
            }
            if (chModificarExistenciaTrasEnt.Checked) {
                Lis.Add("modificarexistenciatraspasoentrada");
            }
            if (chModificarCantRecibidaTrasEnt.Checked) {
                Lis.Add("modificarcantrecibidatraspasoentrada");
            }
            if (chInventariarTrasEntts.Checked) {
                Lis.Add("inventariartraspasoentradats");
            }
            if (chIngresarAlm.Checked) {
                Lis.Add("ingresaralm");
            }
            if (chModificarAlm.Checked) {
                Lis.Add("modificaralm");
            }
            if (chBorrarAlm.Checked) {
                Lis.Add("borraralm");
            }
            if (chBorrarAlmExistencias.Checked) {
                Lis.Add("borraralmexistencias");
            }
            if (chIngresarFamilias.Checked) {
                Lis.Add("ingresarfamilias");
            }
            if (chModificarFamilias.Checked) {
                Lis.Add("modificarfamilias");
            }
            if (chBorrarFamilias.Checked) {
                Lis.Add("borrarfamilias");
            }
            if (chIngresarDepartamentos.Checked) {
                Lis.Add("ingresardepartamentos");
            }
            if (chModificarDepartamentos.Checked) {
                Lis.Add("modificardepartamentos");
            }
            if (chBorrarDepartamentos.Checked) {
                Lis.Add("borrardepartamentos");
            }
            if (chIngresarMarcas.Checked) {
                Lis.Add("ingresarmarcas");
            }
            if (chModificarMarcas.Checked) {
                Lis.Add("modificarmarcas");
            }
            if (chBorrarMarcas.Checked) {
                Lis.Add("borrarmarcas");
            }
            if (chIngresarImpuestos.Checked) {
                Lis.Add("ingresarimpuestos");
            }
            if (chModificarImpuestos.Checked) {
                Lis.Add("modificarimpuestos");
            }
            if (chHacerInventarios.Checked) {
                // chHacerInventarios produces "hacerinventarios", even though it is loaded from
                // InventarioHacer.
                Lis.Add("hacerinventarios");
            }
            if (chInvSoloSumar.Checked) {
                Lis.Add("inventariosolosumar");
            }
            if (chInvPonerExistenciaEnCero.Checked) {
                Lis.Add("inventarioponerexistenciaencero");
            }
            if (chAjustarExistenciaIngresar.Checked) {
                Lis.Add("ajustarexistenciaingresar");
            }
            if (chAjustarExistenciaModificar.Checked) {
                Lis.Add("ajustarexistenciamodificar");
            }
            if (chAjustarExistenciaBorrar.Checked) {
                Lis.Add("ajustarexistenciaborrar");
            }
            if (chAjustarExistenciaSubir.Checked) {
                Lis.Add("ajustarexistenciasubir");
            }
            if (chAjustarExistenciaSumar.Checked) {
                Lis.Add("ajustarexistenciasumar");
            }
            if (chAjustarExistenciaRestar.Checked) {
                Lis.Add("ajustarexistenciarestar");
            }
            if (chAjustarExistenciaSustituir.Checked) {
                Lis.Add("ajustarexistenciasustituir");
            }
            // The cbTerAjuExis* boxes produce short "terajuexis" keys, not the
            // TerAjustarExistencia* property names they are loaded from.
            if (cbTerAjuExisIngresar.Checked) {
                Lis.Add("terajuexisingresar");
            }
            if (cbTerAjuExisModificar.Checked) {
                Lis.Add("terajuexismodificar");
            }
            if (cbTerAjuExisBorrar.Checked) {
                Lis.Add("terajuexisborrar");
            }
            if (cbTerAjuExisInventariar.Checked) {
                Lis.Add("terajuexisinventariar");
            }
            if (cbTerAjuExisSumar.Checked) {
                Lis.Add("terajuexissumar");
            }
            if (cbTerAjuExisRestar.Checked) {
                Lis.Add("terajuexisrestar");
            }
            if (cbTerAjuExisSustituir.Checked) {
                Lis.Add("terajuexissustituir");
            }


            if (chLeerReportes.Checked) {
                Lis.Add("leerreportes");
            }
            // chActualizarVersatil is checked before chCompras2, so "actualizarversatil" comes
            // before "comprasformato2" whenever both are checked.
            if (chActualizarVersatil.Checked) {
                Lis.Add("actualizarversatil");
            }
            if (chCompras2.Checked) {
                Lis.Add("comprasformato2");
            }

            // Returns the list even when it is empty. The caller decides what an empty permission
            // set means.
            return Lis;
        }

        /// <summary>
        /// Copies another user's permissions onto the employee held in _IdEmpleado. Each stage runs
        /// only while val is still true: pick a user, read that user's permission rows, confirm,
        /// save them for _IdEmpleado, then sync and close. A false at any stage, such as closing
        /// the picker without choosing, stops the chain and leaves this form open with nothing
        /// saved by this method.
        /// </summary>
        void SeleccionarUsuario() {
            // Holds the rows read for the picked user. It is replaced by the table from
            // LeerPermisos only when a user was picked.
            DataTable TablaPermisos = new DataTable();
            // Collects the per_permiso values as plain strings. This is the form
            // GuardarPermisosBase takes together with the employee id.
            List<string> TablaPermisosNque = new List<string>();
            bool val;
            // The picker runs modally with _Seleccionar set. The using block disposes it once
            // ShowDialog returns, so its result is read from claseTemporalv afterwards, not from
            // the form.
            using (var frm = new frmUsuarios()) {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }

            // Whether a user was picked, and that user's id, come from claseTemporalv after the
            // picker closes. If nothing was picked, the chain ends here.
            val = claseTemporalv.Seleccionado;

            if (val) {
                // Reads the rows of the picked user (claseTemporalv.IdEmpleado), which is the
                // source. The target of the later save is _IdEmpleado.
                TablaPermisos = ClassUserPer.LeerPermisos(claseTemporalv.IdEmpleado);
                // The result of ClassAb.DatatableWhithRows for the read table gates the rest. When
                // it returns false, no question is asked and nothing is copied.
                val = ClassAb.DatatableWhithRows(TablaPermisos);
            }

            if (val) {
                // _Respuesta is cleared before asking because the answer comes back through that
                // field. An earlier true left in place would let the copy go ahead without a fresh
                // yes.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "USUARIOS", "DESEA CONTINUAR ?", this);
                val = _Respuesta;
            }
            if (val) {
                // Only the per_permiso column of each row is taken, through ToString, so other
                // columns of the source rows are not carried over.
                foreach (DataRow TablaPermisosrow in TablaPermisos.Rows) {
                    string permiso = TablaPermisosrow["per_permiso"].ToString();
                    TablaPermisosNque.Add(permiso);
                }
                // The collected keys are saved for _IdEmpleado, the employee this form edits. The
                // save's result decides whether the sync and success message follow.
                val = GuardarPermisosBase(_IdEmpleado, TablaPermisosNque);
            }
            if (val) {
                // Synchronization runs only after a successful save, and then the form closes. The
                // checkboxes are not reloaded because the form is going away.
                ClassAv.SincronizarDB("importandonube", "EMPLEADOS");
                ClassAv.Alerta(TipoAlerta.Éxito, "PERMISOS", "PERMISOS COPIADOS");
                this.Close();
            }
        }

        /// <summary>
        /// Shows the panel for the tree node named nombre and sets the title label. OcultarPaneles
        /// runs first, then at most one panel is made visible here. nodoRaiz only sets the title to
        /// PERMISOS and shows no panel. A name with no matching case leaves the title unchanged and
        /// makes no panel visible after OcultarPaneles.
        /// </summary>
        void SeleccionarNodo(string nombre) {
            OcultarPaneles();
            switch (nombre) {
                case "nodoRaiz":
                    lblTituloArbol.Text = "PERMISOS";
                    break;
                case "nodoVentas":
                    lblTituloArbol.Text = "VENTAS";
                    panelVentas.Visible = true;
                    // Each panel shown is docked to Fill, so it takes all free space of its
                    // container. Every other case repeats this visible-then-dock pair for its own
                    // panel.
                    panelVentas.Dock = DockStyle.Fill;
                    break;
                case "nodoProductos":
                    lblTituloArbol.Text = "PRODUCTOS";
                    panelProductos.Visible = true;
                    panelProductos.Dock = DockStyle.Fill;
                    break;

                case "nodoClientes":
                    lblTituloArbol.Text = "CLIENTES";
                    panelClientes.Visible = true;
                    panelClientes.Dock = DockStyle.Fill;
                    break;

                case "nodoEmpresa":
                    lblTituloArbol.Text = "EMPRESA";
                    panelEmpresa.Visible = true;
                    panelEmpresa.Dock = DockStyle.Fill;
                    break;
                case "nodoEmpleados":
                    lblTituloArbol.Text = "EMPLEADOS";
                    panelEmpleados.Visible = true;
                    panelEmpleados.Dock = DockStyle.Fill;
                    break;

                case "nodoProveedores":
                    lblTituloArbol.Text = "PROVEEDORES";
                    panelProveedores.Visible = true;
                    panelProveedores.Dock = DockStyle.Fill;
                    break;

                case "nodoFamilias":
                    lblTituloArbol.Text = "FAMILIAS";
                    panelFamilias.Visible = true;
                    panelFamilias.Dock = DockStyle.Fill;
                    break;

                case "nodoMarcas":
                    lblTituloArbol.Text = "MARCAS";
                    panelMarcas.Visible = true;
                    panelMarcas.Dock = DockStyle.Fill;
                    break;
                case "nodoImpuestos":
                    lblTituloArbol.Text = "IMPUESTOS";
                    panelImpuestos.Visible = true;
                    panelImpuestos.Dock = DockStyle.Fill;
                    break;

                case "nodoStocks":
                    lblTituloArbol.Text = "STOCKS";
                    panelStocks.Visible = true;
                    panelStocks.Dock = DockStyle.Fill;
                    break;

                case "nodoReportes":
                    lblTituloArbol.Text = "REPORTES";
                    panelReportes.Visible = true;
                    panelReportes.Dock = DockStyle.Fill;
                    break;

                case "nodoRestaurante":
                    lblTituloArbol.Text = "RESTAURANTE";
                    panelRestaurante.Visible = true;
                    panelRestaurante.Dock = DockStyle.Fill;
                    break;
            }
        }
        /// <summary>
        /// Asks a yes/no question and returns the answer read from _Respuesta. The field is reset
        /// to false first, so the method returns true only if the Alerta call sets it during the
        /// question.
        /// </summary>
        bool ValidarTodo() {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "USUARIOS", "DESEA CONTINUAR ?", this);
            Boolean val = _Respuesta;
            return val;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit Dispose (disposing true) and only if it
            // was created. base.Dispose runs in every case so the form's own resources are
            // released.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
