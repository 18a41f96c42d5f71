/*
 * Turns an employee's permission keys into true/false rights and builds the SQL text that rewrites
 * those keys. The constructor that takes an id reads the key rows from the local
 * zzempleadospermisos table through ClassC and sets each boolean property by exact key match.
 * ListaPermisosStr reads the same rows and joins them into one sorted, comma-separated string. The
 * other four methods run nothing themselves: they return statement text, each ending in a
 * semicolon and a newline, for the local table and for empleadospermisos. A caller must put a
 * delete before the inserts in the same batch, or the delete would remove the new rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Builds the statements that copy employee permissions into the local zz mirror table. The
    /// importers join them into one batch with the other employee statements.
    /// </summary>
    public class claseEmpleadosPermisosLocal
    {
        /// <summary>
        /// Created by both constructors through the field initializer; only the id constructor and
        /// ListaPermisosStr read data through it, and the statement builders never touch it.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// An instance made this way has every right false, since nothing sets the properties. The
        /// statement builders still work, because none of them reads the properties.
        /// </summary>
        public claseEmpleadosPermisosLocal()
        { }

        #region Permisos
        // One property per right of frmEmpleadosPermisos; each is true when the employee holds the
        // key that ListaPermisos of that form writes for it.
        public bool Cobrar { get; set; }
        /// <summary>
        /// Every right starts false and stays false unless the id constructor finds its key.
        /// </summary>
        public bool CambiarPrecioAbierto { get; set; }
        public bool CambiarCantidadArtPesado { get; set; }
        public bool Cancelar { get; set; }
        public bool DevolucionDeArticulos { get; set; }
        public bool CancelarAbonos { get; set; }
        public bool Reimprimir { get; set; }
        public bool ReimprimirFA { get; set; }
        public bool Creditos { get; set; }
        public bool Apartados { get; set; }
        public bool Corteshistorial { get; set; }
        public bool Corteszprocesar { get; set; }
        public bool Cortesxprocesar { get; set; }
        public bool VerTotalesDeVenta { get; set; }
        public bool VerTotalesDeVentaFA { get; set; }
        public bool CortesImprimirTotalesDeVenta { get; set; }
        public bool Ventaspendientes { get; set; }
        public bool BorrarRecibosPendientes { get; set; }
        public bool ImprimirRecibosPendientes { get; set; }
        public bool Cotizar { get; set; }
        public bool CotizacionesModificar { get; set; }
        public bool CotizacionesBorrar { get; set; }
        public bool CotizacionesImprimir { get; set; }
        public bool CotizacionesEnviar { get; set; }
        public bool RestCuentasVerTodas { get; set; }
        public bool RestCuentasImprimir { get; set; }
        public bool RestCuentasVerDetalle { get; set; }
        public bool RestCuentasIngresarCuenta { get; set; }
        public bool RestCuentasCancelar { get; set; }
        public bool RestCuentasModificarCuenta { get; set; }
        public bool RestCuentasUnirCuenta { get; set; }
        public bool RestCuentasDividirCuenta { get; set; }
        public bool RestCuentasModificarReferencia { get; set; }
        public bool RestCuentasModificarPersonas { get; set; }
        public bool RestCuentasModificarAreas { get; set; }
        public bool RestCuentasModificarClientes { get; set; }
        public bool RestCuentasModificarServImporte { get; set; }
        public bool RestCuentasModificarServPorc { get; set; }
        public bool RestCuentasBorrarServicio { get; set; }
        public bool RestCuentasModificarMesero { get; set; }
        public bool RestCuentasIngresarComandas { get; set; }
        public bool RestCuentasModificarComandas { get; set; }
        public bool Descuentos { get; set; }
        public bool Quitararticuloscapturados { get; set; }
        public bool Venderarticulossinexistencia { get; set; }
        public bool AbrirCajonDeDinero { get; set; }
        public bool EditarTipoCambio { get; set; }
        public bool AutorizarEscalaDePrecio { get; set; }
        public bool FacturarRecibos { get; set; }
        public bool Facturarpublicoengeneral { get; set; }
        public bool FacturarLibre { get; set; }
        public bool FacturarRecibosFechaAnterior { get; set; }
        public bool FacturarRecibosFacturados { get; set; }
        public bool FacturarRetencion { get; set; }
        public bool ModificarImpuestospv { get; set; }
        public bool ModificarEscalaPreciopv { get; set; }
        public bool ModificarEscalaDescuentopv { get; set; }
        public bool AplicarPrecioClientepv { get; set; }
        public bool MostrarSoloVentanaDeVentapv { get; set; }
        public bool Ingresarproductos { get; set; }
        public bool Modificarproductos { get; set; }
        public bool ModificarproductosExistencia { get; set; }
        public bool Borrarproductos { get; set; }
        public bool VerCostosArticulos { get; set; }
        public bool ModificarArtPrecioRapido { get; set; }
        public bool ArtVerExistencia { get; set; }
        public bool ArtVerCardex { get; set; }
        public bool Ingresarclientes { get; set; }
        public bool Modificarclientes { get; set; }
        public bool ModificarclientesSaldos { get; set; }
        public bool Borrarclientes { get; set; }
        public bool Modificarpublicoengeneral { get; set; }
        public bool ClienteIngresarCreditoManual { get; set; }
        public bool Modificarempresa { get; set; }
        public bool Respaldardatos { get; set; }
        public bool Restaurardatos { get; set; }
        public bool VerContrasenas { get; set; }
        public bool Ingresarempleados { get; set; }
        public bool Modificarempleados { get; set; }
        public bool Borrarempleados { get; set; }
        public bool Empleadospermisos { get; set; }
        public bool Ingresarproveedores { get; set; }
        public bool Modificarproveedores { get; set; }
        public bool Borrarproveedores { get; set; }
        public bool Inventariarcompras { get; set; }
        public bool CambiarMargenEnCompras { get; set; }
        public bool CambiarPrecioEnCompras { get; set; }
        public bool LevantarpedidosInternos { get; set; }
        public bool LevantarpedidosDeClientes { get; set; }
        public bool InventariarTraspasoSal { get; set; }
        public bool VerExistenciaTraspasoSal { get; set; }
        public bool InventariarTraspasoSalts { get; set; }
        public bool InventariarTraspasoEnt { get; set; }
        public bool VerExistenciaTraspasoEnt { get; set; }
        public bool ModificarExistenciaTraspasoEnt { get; set; }
        public bool ModificarCantRecibidaTraspasoEnt { get; set; }
        public bool InventariarTraspasoEntts { get; set; }
        public bool IngresarAlm { get; set; }
        public bool ModificarAlm { get; set; }
        public bool BorrarAlm { get; set; }
        public bool BorrarAlmExistencias { get; set; }
        public bool Ingresarfamilias { get; set; }
        public bool Modificarfamilias { get; set; }
        public bool Borrarfamilias { get; set; }
        public bool Ingresardepartamentos { get; set; }
        public bool Modificardepartamentos { get; set; }
        public bool Borrardepartamentos { get; set; }
        public bool Ingresarmarcas { get; set; }
        public bool Modificarmarcas { get; set; }
        public bool Borrarmarcas { get; set; }
        public bool Ingresarimpuestos { get; set; }
        public bool Modificarimpuestos { get; set; }
        public bool InventarioHacer { get; set; }
        public bool InventarioSoloSumar { get; set; }
        public bool InventarioPonerExistEnCero { get; set; }
        public bool AjustarExistenciaIngresar { get; set; }
        public bool AjustarExistenciaModificar { get; set; }
        public bool AjustarExistenciaBorrar { get; set; }
        public bool AjustarExistenciaSubir { get; set; }
        public bool AjustarExistenciaSumar { get; set; }
        public bool AjustarExistenciaRestar { get; set; }
        public bool AjustarExistenciaSustituir { get; set; }
        public bool TerAjustarExistenciaIngresar { get; set; }
        public bool TerAjustarExistenciaModificar { get; set; }
        public bool TerAjustarExistenciaBorrar { get; set; }
        public bool TerAjustarExistenciaInventariar { get; set; }
        public bool TerAjustarExistenciaSumar { get; set; }
        public bool TerAjustarExistenciaRestar { get; set; }
        public bool TerAjustarExistenciaSustituir { get; set; }
        public bool Leerreportes { get; set; }
        public bool ComprasFormato2 { get; set; }
        /// <summary>
        /// A right declared in this region stays false until the constructor assigns it from its
        /// key.
        /// </summary>
        public bool Actualizarversatil { get; set; }
        #endregion

        /// <summary>
        /// Loads the employee's local rights into the properties above. The keys are compared
        /// whole, so "cancelar" does not grant "cancelarabonos".
        /// </summary>
        public claseEmpleadosPermisosLocal(int idempleado)
        {
            // No ORDER BY is needed here, because the rows are only tested for membership, never
            // listed.
            SqlCommand cmd = new SqlCommand("SELECT per_permiso FROM zzempleadospermisos " +
                "WHERE per_idempleado = @per_idempleado;");
            // The id is sent as a parameter value rather than placed into the SQL text.
            cmd.Parameters.AddWithValue("@per_idempleado", idempleado);
            // The rows come from the local database, not from empleadospermisos, which the Com
            // methods target.
            DataTable dt = ClassC.LeerTablaLocal(cmd);
            List<string> permisos = new List<string>();
            // When the read returns null the list stays empty, so every right below ends false and
            // no exception is raised.
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Trim strips padding, so a stored "cobrar  " still grants Cobrar. Case is not
                    // folded, so "Cobrar" grants nothing, because List.Contains compares strings
                    // ordinally.
                    permisos.Add(row["per_permiso"].ToString().Trim());
                }
            }
            // Each assignment is a separate linear Contains over the list. A duplicate row changes
            // nothing, and a key with no property here is read but ignored.
            Cobrar = permisos.Contains("cobrar");
            CambiarPrecioAbierto = permisos.Contains("cambiarprecioabierto");
            CambiarCantidadArtPesado = permisos.Contains("cambiarcantidadartpesado");
            Cancelar = permisos.Contains("cancelar");
            DevolucionDeArticulos = permisos.Contains("devoluciondearticulos");
            CancelarAbonos = permisos.Contains("cancelarabonos");
            Reimprimir = permisos.Contains("reimprimir");
            // The key for this right is longer than its property name, so searching for the
            // lowercased property name would not find it.
            ReimprimirFA = permisos.Contains("reimprimirfechaanterior");
            Creditos = permisos.Contains("creditos");
            Apartados = permisos.Contains("apartados");
            Corteshistorial = permisos.Contains("corteshistorial");
            Corteszprocesar = permisos.Contains("corteszprocesar");
            Cortesxprocesar = permisos.Contains("cortesxprocesar");
            VerTotalesDeVenta = permisos.Contains("vertotalesdeventa");
            // As with reimprimir, the key here is longer than the property name.
            VerTotalesDeVentaFA = permisos.Contains("vertotalesdeventafechaanterior");
            CortesImprimirTotalesDeVenta = permisos.Contains("cortesimprimirtotalesdeventa");
            Ventaspendientes = permisos.Contains("ventaspendientes");
            BorrarRecibosPendientes = permisos.Contains("borrarrecibospendientes");
            ImprimirRecibosPendientes = permisos.Contains("imprimirrecibospendientes");
            Cotizar = permisos.Contains("cotizar");
            CotizacionesModificar = permisos.Contains("cotizacionesmodificar");
            CotizacionesBorrar = permisos.Contains("cotizacionesborrar");
            CotizacionesImprimir = permisos.Contains("cotizacionesimprimir");
            CotizacionesEnviar = permisos.Contains("cotizacionesenviar");
            RestCuentasVerTodas = permisos.Contains("restcuentasvertodas");
            RestCuentasImprimir = permisos.Contains("restcuentasimprimir");
            RestCuentasVerDetalle = permisos.Contains("restcuentasverdetalle");
            RestCuentasIngresarCuenta = permisos.Contains("restcuentasingresarcuenta");
            RestCuentasCancelar = permisos.Contains("restcuentascancelar");
            RestCuentasModificarCuenta = permisos.Contains("restcuentasmodificarcuenta");
            RestCuentasUnirCuenta = permisos.Contains("restcuentasunircuenta");
            RestCuentasDividirCuenta = permisos.Contains("restcuentasdividircuenta");
            RestCuentasModificarReferencia = permisos.Contains("restcuentasmodificarreferencia");
            RestCuentasModificarPersonas = permisos.Contains("restcuentasmodificarpersonas");
            RestCuentasModificarAreas = permisos.Contains("restcuentasmodificarareas");
            RestCuentasModificarClientes = permisos.Contains("restcuentasmodificarclientes");
            RestCuentasModificarServImporte = permisos.Contains("restcuentasmodificarservimporte");
            RestCuentasModificarServPorc = permisos.Contains("restcuentasmodificarservporc");
            RestCuentasBorrarServicio = permisos.Contains("restcuentasborrarservicio");
            RestCuentasModificarMesero = permisos.Contains("restcuentasmodificarmesero");
            RestCuentasIngresarComandas = permisos.Contains("restcuentasingresarcomandas");
            RestCuentasModificarComandas = permisos.Contains("restcuentasmodificarcomandas");
            Descuentos = permisos.Contains("descuentos");
            Quitararticuloscapturados = permisos.Contains("quitararticuloscapturados");
            Venderarticulossinexistencia = permisos.Contains("venderarticulossinexistencia");
            AbrirCajonDeDinero = permisos.Contains("abrircajondedinero");
            EditarTipoCambio = permisos.Contains("editartipocambio");
            AutorizarEscalaDePrecio = permisos.Contains("autorizarescaladeprecio");
            FacturarRecibos = permisos.Contains("facturarrecibos");
            Facturarpublicoengeneral = permisos.Contains("facturarpublicoengeneral");
            FacturarLibre = permisos.Contains("facturarlibre");
            FacturarRecibosFechaAnterior = permisos.Contains("facturarrecibosfechaanterior");
            FacturarRecibosFacturados = permisos.Contains("facturarrecibosfacturados");
            FacturarRetencion = permisos.Contains("facturarretencion");
            ModificarImpuestospv = permisos.Contains("modificarimpuestospv");
            ModificarEscalaPreciopv = permisos.Contains("modificarescalapreciopv");
            ModificarEscalaDescuentopv = permisos.Contains("modificarescaladescuentopv");
            AplicarPrecioClientepv = permisos.Contains("aplicarprecioclientepv");
            MostrarSoloVentanaDeVentapv = permisos.Contains("mostrarsoloventanadeventapv");
            Ingresarproductos = permisos.Contains("ingresarproductos");
            Modificarproductos = permisos.Contains("modificarproductos");
            ModificarproductosExistencia = permisos.Contains("modificarproductosexistencia");
            Borrarproductos = permisos.Contains("borrarproductos");
            VerCostosArticulos = permisos.Contains("vercostosarticulos");
            ModificarArtPrecioRapido = permisos.Contains("modificarartpreciorapido");
            ArtVerExistencia = permisos.Contains("artverexistencia");
            ArtVerCardex = permisos.Contains("artvercardex");
            Ingresarclientes = permisos.Contains("ingresarclientes");
            Modificarclientes = permisos.Contains("modificarclientes");
            ModificarclientesSaldos = permisos.Contains("modificarclientessaldos");
            Borrarclientes = permisos.Contains("borrarclientes");
            Modificarpublicoengeneral = permisos.Contains("modificarpublicoengeneral");
            ClienteIngresarCreditoManual = permisos.Contains("clienteingresarcreditomanual");
            Modificarempresa = permisos.Contains("modificarempresa");
            Respaldardatos = permisos.Contains("respaldardatos");
            Restaurardatos = permisos.Contains("restaurardatos");
            VerContrasenas = permisos.Contains("vercontrasenas");
            Ingresarempleados = permisos.Contains("ingresarempleados");
            Modificarempleados = permisos.Contains("modificarempleados");
            Borrarempleados = permisos.Contains("borrarempleados");
            Empleadospermisos = permisos.Contains("empleadospermisos");
            Ingresarproveedores = permisos.Contains("ingresarproveedores");
            Modificarproveedores = permisos.Contains("modificarproveedores");
            Borrarproveedores = permisos.Contains("borrarproveedores");
            Inventariarcompras = permisos.Contains("inventariarcompras");
            CambiarMargenEnCompras = permisos.Contains("cambiarmargenencompras");
            CambiarPrecioEnCompras = permisos.Contains("cambiarprecioencompras");
            LevantarpedidosInternos = permisos.Contains("levantarpedidosinternos");
            LevantarpedidosDeClientes = permisos.Contains("levantarpedidosdeclientes");
            // The four traspaso keys from here end in the full words salida and entrada, not in
            // the shorter endings the property names use.
            InventariarTraspasoSal = permisos.Contains("inventariartraspasosalida");
            VerExistenciaTraspasoSal = permisos.Contains("verexistenciatraspasosalida");
            InventariarTraspasoSalts = permisos.Contains("inventariartraspasosalidats");
            InventariarTraspasoEnt = permisos.Contains("inventariartraspasoentrada");
            VerExistenciaTraspasoEnt = permisos.Contains("verexistenciatraspasoentrada");
            ModificarExistenciaTraspasoEnt = permisos.Contains("modificarexistenciatraspasoentrada");
            ModificarCantRecibidaTraspasoEnt = permisos.Contains("modificarcantrecibidatraspasoentrada");
            InventariarTraspasoEntts = permisos.Contains("inventariartraspasoentradats");
            IngresarAlm = permisos.Contains("ingresaralm");
            ModificarAlm = permisos.Contains("modificaralm");
            BorrarAlm = permisos.Contains("borraralm");
            BorrarAlmExistencias = permisos.Contains("borraralmexistencias");
            Ingresarfamilias = permisos.Contains("ingresarfamilias");
            Modificarfamilias = permisos.Contains("modificarfamilias");
            Borrarfamilias = permisos.Contains("borrarfamilias");
            Ingresardepartamentos = permisos.Contains("ingresardepartamentos");
            Modificardepartamentos = permisos.Contains("modificardepartamentos");
            Borrardepartamentos = permisos.Contains("borrardepartamentos");
            Ingresarmarcas = permisos.Contains("ingresarmarcas");
            Modificarmarcas = permisos.Contains("modificarmarcas");
            Borrarmarcas = permisos.Contains("borrarmarcas");
            Ingresarimpuestos = permisos.Contains("ingresarimpuestos");
            Modificarimpuestos = permisos.Contains("modificarimpuestos");
            // Here the key puts the words in another order than the property name:
            // hacerinventarios.
            InventarioHacer = permisos.Contains("hacerinventarios");
            InventarioSoloSumar = permisos.Contains("inventariosolosumar");
            // The key spells out existencia in full, unlike the property name.
            InventarioPonerExistEnCero = permisos.Contains("inventarioponerexistenciaencero");
            AjustarExistenciaIngresar = permisos.Contains("ajustarexistenciaingresar");
            AjustarExistenciaModificar = permisos.Contains("ajustarexistenciamodificar");
            AjustarExistenciaBorrar = permisos.Contains("ajustarexistenciaborrar");
            AjustarExistenciaSubir = permisos.Contains("ajustarexistenciasubir");
            AjustarExistenciaSumar = permisos.Contains("ajustarexistenciasumar");
            AjustarExistenciaRestar = permisos.Contains("ajustarexistenciarestar");
            AjustarExistenciaSustituir = permisos.Contains("ajustarexistenciasustituir");
            // The Ter rights use the short prefix terajuexis in their keys, not the longer wording
            // in the property names.
            TerAjustarExistenciaIngresar = permisos.Contains("terajuexisingresar");
            TerAjustarExistenciaModificar = permisos.Contains("terajuexismodificar");
            TerAjustarExistenciaBorrar = permisos.Contains("terajuexisborrar");
            TerAjustarExistenciaInventariar = permisos.Contains("terajuexisinventariar");
            TerAjustarExistenciaSumar = permisos.Contains("terajuexissumar");
            TerAjustarExistenciaRestar = permisos.Contains("terajuexisrestar");
            TerAjustarExistenciaSustituir = permisos.Contains("terajuexissustituir");
            Leerreportes = permisos.Contains("leerreportes");
            ComprasFormato2 = permisos.Contains("comprasformato2");
            // A key that has no assignment in this constructor grants no property, even when it is
            // stored for the employee.
            Actualizarversatil = permisos.Contains("actualizarversatil");
        }

        /// <summary>
        /// The employee's local permissions joined with commas, the form kept in jalmenia
        /// (ori_permisos) and searched by claseAssortedv.Permisos.
        /// </summary>
        public string ListaPermisosStr(int idempleado)
        {
            // ORDER BY makes the result repeatable: rows cobrar and apartados always give
            // "apartados,cobrar", whatever order they were stored in.
            SqlCommand cmd = new SqlCommand("SELECT per_permiso FROM zzempleadospermisos " +
                "WHERE per_idempleado = @per_idempleado ORDER BY per_permiso;");
            // The id is sent as a parameter here too, so nothing from the caller is placed into
            // the SQL text.
            cmd.Parameters.AddWithValue("@per_idempleado", idempleado);
            // This is the same local read as in the constructor.
            DataTable dt = ClassC.LeerTablaLocal(cmd);
            List<string> permisos = new List<string>();
            // A null table leaves the list empty, so the method returns an empty string rather
            // than throwing.
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Unlike the constructor, this does not trim, so any padding stored with a key
                    // stays in the joined string.
                    permisos.Add(row["per_permiso"].ToString());
                }
            }
            // A single key gives no comma, and a duplicate row shows up twice.
            return string.Join(",", permisos);
        }

        /// <summary>
        /// One permission per statement, so an employee with several permissions needs one call
        /// each.
        /// </summary>
        public string InsertPermisos(int idempleado, string permiso)
        {
            // The id is placed unquoted and the key inside single quotes. SQL Server accepts
            // INSERT without INTO. For example, InsertPermisos(7, "o'k") gives INSERT
            // zzempleadospermisos (per_idempleado, per_permiso) VALUES (7,'o''k'); followed by a
            // newline. A null key does not throw, because it is replaced before Replace runs.
            string InsertCommand = "INSERT zzempleadospermisos " +
                "(per_idempleado, " +
                "per_permiso) " +
                "VALUES " +
                "(" +
                "{0}," +
                "'{1}'" +
                ");" +
                Environment.NewLine;

            // Quotes are doubled so the permission stays inside its literal.
            return string.Format(InsertCommand, idempleado, (permiso ?? string.Empty).Replace("'", "''"));
        }

        /// <summary>
        /// Clears all local permissions of the employee so a following reinsert does not duplicate
        /// rows.
        /// </summary>
        public string DeletePermisos(int idempleado)
        {
            // DeletePermisos(12) gives DELETE FROM zzempleadospermisos WHERE per_idempleado = 12;
            // followed by a newline. It must come before that employee's InsertPermisos statements
            // in the batch, or it would also remove the rows just inserted.
            string MyPostCommand = "DELETE FROM zzempleadospermisos " +
                "WHERE per_idempleado = {0};" +
                Environment.NewLine;

            // The id is an int, so formatting it cannot break out of the statement, and no quoting
            // is needed.
            return string.Format(MyPostCommand, idempleado);
        }

        /// <summary>
        /// Cloud statement that clears the employee's rights, for the batch frmEmpleadosPermisos
        /// sends with LlamarSp; InsertPermisosCom then writes the new set.
        /// </summary>
        public string DeletePermisosCom(int idempleado)
        {
            // This has the same shape as DeletePermisos, but targets the empleadospermisos table
            // instead of the zz table. It must precede InsertPermisosCom in the batch for the same
            // reason.
            string MyPostCommand = "DELETE FROM empleadospermisos " +
                "WHERE per_idempleado = {0};" +
                Environment.NewLine;

            // Only the text is returned; the caller decides where and when it runs.
            return string.Format(MyPostCommand, idempleado);
        }

        /// <summary>
        /// Cloud statements that insert each right of the list, one per statement; an empty list
        /// gives no statement.
        /// </summary>
        public string InsertPermisosCom(int idempleado, List<string> listapermisos)
        {
            // This is the same column layout as the local insert, written with INSERT INTO; {0}
            // stays unquoted and {1} is quoted.
            string InsertCommand = "INSERT INTO empleadospermisos " +
                "(per_idempleado, " +
                "per_permiso) " +
                "VALUES " +
                "(" +
                "{0}," +
                "'{1}'" +
                ");" +
                Environment.NewLine;

            // The StringBuilder gathers one statement per key. Because each already ends in a
            // semicolon and a newline, they can simply be appended.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The list must not be null, because foreach over null throws. Statements follow list
            // order, and a repeated key yields a repeated insert.
            foreach (string permiso in listapermisos)
            {
                // Quotes are doubled so the permission stays inside its literal.
                sb.Append(string.Format(InsertCommand, idempleado, (permiso ?? string.Empty).Replace("'", "''")));
            }
            // For id 3 and the list cobrar, cotizar, this returns two lines: INSERT INTO
            // empleadospermisos (per_idempleado, per_permiso) VALUES (3,'cobrar'); then the same
            // with 'cotizar'.
            return sb.ToString();
        }
    }
}
