/*
 * Holds one purchase from the compras table as properties, builds SQL statements for purchases and
 * their detail, lot, lot-per-warehouse, tax, price and history rows, and passes every read and
 * every immediate write to one of two helper objects. On each call, claseTemporal.NubeAmazon picks
 * the helper: ClassPorPagarMy when true, ClassPorPagar otherwise. The methods ending in Str, and
 * the other builders that return string, only produce text ending in ';' and a newline, so a
 * caller can join several into one batch and run it elsewhere. The int constructor loads a
 * purchase through LeerCompras and copies its columns. Text placed inside quotes passes through
 * EscaparTexto first.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// The SQL builders and forwarding methods never read the instance properties. Every value
    /// arrives as a parameter, and several parameter names shadow the properties. A caller that
    /// wants to save a loaded purchase must pass the property values in explicitly.
    /// </summary>
    public class clasePorPagar
    {
        /// <summary>
        /// Receives every forwarded call while claseTemporal.NubeAmazon is false. Whatever it
        /// returns, including an empty table, null, 0 or false, reaches the caller unchanged.
        /// </summary>
        private clasePorPagarNube ClassPorPagar = new clasePorPagarNube();
        /// <summary>
        /// Counterpart of ClassPorPagar. It receives the same calls, with identical arguments in
        /// identical order, while claseTemporal.NubeAmazon is true.
        /// </summary>
        private clasePorPagarNubeMy ClassPorPagarMy = new clasePorPagarNubeMy();

        /// <summary>
        /// The int constructor fills this from cxp_id. It stays 0 when LeerCompras returns no row.
        /// </summary>
        public int IdCompra { get; set; }
        public string Serie { get; set; } = string.Empty;
        public string Folio { get; set; } = string.Empty;
        public int IdProveedor { get; set; }
        public string Proveedor { get; set; } = string.Empty;
        public int IdSucursal { get; set; }
        public string NombreSucursal { get; set; } = string.Empty;
        /// <summary>
        /// Copied as raw text from cxp_sucursalesprecio. The same kind of text is written back
        /// through the sucursalesprecio parameter of InsertComprasStr and UpdateComprasStr, escaped
        /// and quoted.
        /// </summary>
        public string Sucursales { get; set; } = string.Empty;
        public int IdAlmacen { get; set; }
        public string NombreAlmacen { get; set; } = string.Empty;
        public int IdPedido { get; set; }
        public int IdAjuste { get; set; }
        /// <summary>
        /// Defaults to the moment the object is created, so an object built with the parameterless
        /// constructor already has a current date. A successful load replaces it with cxp_fecha.
        /// </summary>
        public DateTime Fecha { get; set; } = DateTime.Now;

        public bool EsFactura { get; set; }
        /// <summary>
        /// Unlike Fecha, this has no initializer, so it is DateTime.MinValue until a row is loaded
        /// or a caller sets it.
        /// </summary>
        public DateTime FechaInventariada { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public int DiasVencidos { get; set; }
        public bool Credito { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Iva { get; set; }
        public decimal Impuestos { get; set; }
        public decimal TotalCargos { get; set; }
        public decimal Abonos { get; set; }
        /// <summary>
        /// Read as stored in cxp_saldo. Nothing in this class computes it from TotalCargos and
        /// Abonos.
        /// </summary>
        public decimal Saldo { get; set; }
        public decimal totalpromo { get; set; }
        public decimal totalboni { get; set; }
        public decimal totalamortizacion { get; set; }
        public int IdMoneda { get; set; }
        public string Moneda { get; set; } = string.Empty;
        /// <summary>
        /// Kept as text, exactly as the column value's ToString renders it. The builders write the
        /// exchange rate back as an escaped, quoted string, not a bare number.
        /// </summary>
        public string TipoCambio { get; set; } = string.Empty;

        /// <summary>
        /// Desc1 and Desc2 are strings here, but InsertComprasStr and UpdateComprasStr take the
        /// first and second discounts as decimal. A caller reusing these properties has to convert
        /// them first.
        /// </summary>
        public string Desc1 { get; set; } = string.Empty;
        public string MotivoDesc1 { get; set; } = string.Empty;
        public string Desc2 { get; set; } = string.Empty;
        public string MotivoDesc2 { get; set; } = string.Empty;
        public decimal DescuentoaTotal { get; set; }
        public string Observaciones { get; set; } = string.Empty;
        /// <summary>
        /// Stored as an int rather than a bool. It is written bare into cxp_actualizarprecio, so
        /// the digit the caller passes is exactly what the statement contains.
        /// </summary>
        public int ActualizarPrecio { get; set; }
        public bool Inventariado { get; set; }
        public int TipoCompra { get; set; }
        public bool CompraEspecial { get; set; }
        public int IdIva { get; set; }

        /// <summary>
        /// Leaves every property at its initial value: empty strings, zero numbers and ids, false
        /// flags, Fecha at the creation time, and the other dates at DateTime.MinValue.
        /// </summary>
        public clasePorPagar()
        {
        }

        /// <summary>
        /// Loads the purchase with this id. If LeerCompras yields null or an empty table, the
        /// object keeps the same defaults as the parameterless constructor, so an IdCompra of 0
        /// afterwards signals that nothing was found.
        /// </summary>
        public clasePorPagar(int idcompra)
        {
            // The helper's table must contain the purchase columns and also prov_nombre,
            // suc_nombreinterno, alm_nombre and mon_descripcion. A missing column makes the
            // indexer throw ArgumentException.
            DataTable dtInfo = LeerCompras(idcompra);
            // Checks for both null and zero rows before any column is read, so an unknown id just
            // leaves the defaults instead of throwing.
            if (ValidarDT(dtInfo) == true)
            {
                // Each row overwrites the same properties, so if the table held more than one row,
                // the values of the last row win.
                foreach (DataRow Fila in dtInfo.Rows)
                {
                    // Convert.ToInt32, ToDecimal, ToBoolean and ToDateTime throw
                    // InvalidCastException on DBNull, so every column read this way must be
                    // non-null. The ToString reads instead turn DBNull into an empty string.
                    IdCompra = Convert.ToInt32(Fila["cxp_id"]);
                    Serie = Fila["cxp_serie"].ToString();
                    Folio = Fila["cxp_folio"].ToString();
                    IdProveedor = Convert.ToInt32(Fila["cxp_idproveedor"]);
                    Proveedor = Fila["prov_nombre"].ToString();
                    IdSucursal = Convert.ToInt32(Fila["cxp_idsucursal"]);
                    NombreSucursal = Fila["suc_nombreinterno"].ToString();
                    Sucursales = Fila["cxp_sucursalesprecio"].ToString();
                    IdAlmacen = Convert.ToInt32(Fila["cxp_idalmacen"]);
                    NombreAlmacen = Fila["alm_nombre"].ToString();
                    IdPedido = Convert.ToInt32(Fila["cxp_idpedido"]);
                    IdAjuste = Convert.ToInt32(Fila["cxp_idajuste"]);
                    // Convert.ToBoolean accepts the stored flag as a boolean or a number. For a
                    // numeric value, 0 gives false and any other number gives true.
                    EsFactura = Convert.ToBoolean(Fila["cxp_esfactura"]);
                    Fecha = Convert.ToDateTime(Fila["cxp_fecha"]);
                    FechaInventariada = Convert.ToDateTime(Fila["cxp_fechainventariada"]);
                    FechaVencimiento = Convert.ToDateTime(Fila["cxp_fechavencimiento"]);
                    // Copied as stored. This class never recalculates overdue days from
                    // FechaVencimiento; that only changes through UpdateVencidos or ResetVencidos.
                    DiasVencidos = Convert.ToInt32(Fila["cxp_diasvencidos"]);
                    Credito = Convert.ToBoolean(Fila["cxp_credito"]);
                    SubTotal = Convert.ToDecimal(Fila["cxp_subtotal"]);
                    Descuento = Convert.ToDecimal(Fila["cxp_descuento"]);
                    Iva = Convert.ToDecimal(Fila["cxp_iva"]);
                    Impuestos = Convert.ToDecimal(Fila["cxp_impuestos"]);
                    TotalCargos = Convert.ToDecimal(Fila["cxp_totalcargos"]);
                    Abonos = Convert.ToDecimal(Fila["cxp_abonos"]);
                    Saldo = Convert.ToDecimal(Fila["cxp_saldo"]);
                    totalpromo = Convert.ToDecimal(Fila["cxp_totalpromo"]);
                    totalboni = Convert.ToDecimal(Fila["cxp_totalbonificacion"]);
                    totalamortizacion = Convert.ToDecimal(Fila["cxp_totalamortizacion"]);
                    IdMoneda = Convert.ToInt32(Fila["cxp_idmoneda"]);
                    Moneda = Fila["mon_descripcion"].ToString();
                    // The exchange rate is copied as text, so its format depends on how the column
                    // value renders through ToString.
                    TipoCambio = Fila["cxp_tipocambio"].ToString();
                    Desc1 = Fila["cxp_descuento1"].ToString();
                    MotivoDesc1 = Fila["cxp_motivodesc1"].ToString();
                    Desc2 = Fila["cxp_descuento2"].ToString();
                    MotivoDesc2 = Fila["cxp_motivodesc2"].ToString();
                    DescuentoaTotal = Convert.ToDecimal(Fila["cxp_descuentoatotal"]);
                    Observaciones = Fila["cxp_observaciones"].ToString();
                    // Read with Convert.ToInt32, so a numeric or boolean column both work. True
                    // would become 1.
                    ActualizarPrecio = Convert.ToInt32(Fila["cxp_actualizarprecio"]);
                    Inventariado = Convert.ToBoolean(Fila["cxp_inventariado"]);
                    TipoCompra = Convert.ToInt32(Fila["cxp_tipocompra"]);
                    CompraEspecial = Convert.ToBoolean(Fila["cxp_esfactura"]);
                    IdIva = Convert.ToInt32(Fila["cxp_idiva"]);
                }
            }
        }

        #region COMPRAS

        /// <summary>
        /// Obtener el query para guardar una Nueva Compra
        /// </summary>
        public string InsertComprasStr(string idcompra, string Serie, string Folio, int IdProveedor, int IdSucursal, int IdAlmacen, int IdUsuario, int IdPedido, int idajuste,
                                       DateTime Fecha, DateTime FechaInventariada, DateTime FechaVencimiento, int Vencido, int DiasVencido, int DeCredito, decimal SubTotal, decimal Descuento,
                                       decimal Iva, decimal Impuestos, decimal TotalCargos, decimal Abonos, decimal Saldo, decimal totalpromo, decimal totalboni, decimal amortizacion, int IdMoneda, string TipoDeCambio, decimal Desc1,
                                       string MotivoDesc1, decimal Desc2, string MotivoDesc2, decimal DescuentoaTotal, string Observaciones, int ActualizarPrecio, string sucursalesprecio, int Inventariado, int tipocompra,
                                       int esfactura, int idiva)
        {
            // Builds, but does not run, an INSERT of one compras row with 39 columns. In the
            // interpolated string each {{n}} becomes a literal {n}, which string.Format then fills
            // by position; only Environment.NewLine is interpolated. The column list, the numbers
            // 0 to 38 and the argument order must therefore change together. Quoted placeholders
            // get escaped text or dates in yyyy-MM-dd HH:mm:ss form. Bare placeholders get numbers
            // and the idcompra string exactly as given. With Serie "A" and IdProveedor 7, the
            // values begin: the idcompra text, 'A', the folio, 7.
            string Valores = string.Format($"INSERT compras " +
                $"(cxp_id, " +
                $"cxp_serie, " +
                $"cxp_folio, " +
                $"cxp_idproveedor, " +
                $"cxp_idsucursal, " +
                $"cxp_idalmacen, " +
                $"cxp_idusuario, " +
                $"cxp_idpedido, " +
                $"cxp_idajuste, " +
                $"cxp_fecha, " +
                $"cxp_fechainventariada, " +
                $"cxp_fechavencimiento, " +
                $"cxp_vencido, " +
                $"cxp_diasvencidos, " +
                $"cxp_credito, " +
                $"cxp_subtotal, " +
                $"cxp_descuento, " +
                $"cxp_iva, " +
                $"cxp_impuestos, " +
                $"cxp_totalcargos, " +
                $"cxp_abonos, " +
                $"cxp_saldo, " +
                $"cxp_totalpromo, " +
                $"cxp_totalbonificacion, " +
                $"cxp_totalamortizacion, " +
                $"cxp_idmoneda, " +
                $"cxp_tipocambio, " +
                $"cxp_descuento1, " +
                $"cxp_motivodesc1, " +
                $"cxp_descuento2, " +
                $"cxp_motivodesc2, " +
                $"cxp_descuentoatotal, " +
                $"cxp_observaciones, " +
                $"cxp_actualizarprecio, " +
                $"cxp_sucursalesprecio, " +
                $"cxp_inventariado, " +
                $"cxp_tipocompra, " +
                $"cxp_esfactura, " +
                $"cxp_idiva) " +
                $"VALUES " +
                $"({{0}}, " +
                $"'{{1}}', " +
                $"'{{2}}', " +
                $"{{3}}, " +
                $"{{4}}, " +
                $"{{5}}, " +
                $"{{6}}, " +
                $"{{7}}, " +
                $"{{8}}, " +
                $"'{{9}}', " +
                $"'{{10}}', " +
                $"'{{11}}', " +
                $"{{12}}, " +
                $"{{13}}, " +
                $"{{14}}, " +
                $"{{15}}, " +
                $"{{16}}, " +
                $"{{17}}, " +
                $"{{18}}, " +
                $"{{19}}, " +
                $"{{20}}, " +
                $"{{21}}, " +
                $"{{22}}, " +
                $"{{23}}, " +
                $"{{24}}, " +
                $"{{25}}, " +
                $"'{{26}}', " +
                $"{{27}}, " +
                $"'{{28}}', " +
                $"{{29}}, " +
                $"'{{30}}', " +
                $"{{31}}, " +
                $"'{{32}}', " +
                $"{{33}}, " +
                $"'{{34}}', " +
                $"{{35}}, " +
                $"{{36}}, " +
                $"{{37}}, " +
                $"{{38}} " +
                $");{Environment.NewLine}",
                idcompra,
                EscaparTexto(Serie),
                EscaparTexto(Folio),
                IdProveedor,
                IdSucursal,
                IdAlmacen,
                IdUsuario,
                IdPedido,
                idajuste,
                Fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaInventariada.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaVencimiento.ToString("yyyy-MM-dd HH:mm:ss"),
                Vencido,
                DiasVencido,
                DeCredito,
                SubTotal,
                Descuento,
                Iva,
                Impuestos,
                TotalCargos,
                Abonos,
                Saldo,
                totalpromo,
                totalboni,
                amortizacion,
                IdMoneda,
                EscaparTexto(TipoDeCambio),
                Desc1,
                EscaparTexto(MotivoDesc1),
                Desc2,
                EscaparTexto(MotivoDesc2),
                DescuentoaTotal,
                EscaparTexto(Observaciones),
                ActualizarPrecio,
                EscaparTexto(sucursalesprecio),
                Inventariado,
                tipocompra,
                esfactura,
                idiva);

            // Flags such as Vencido, DeCredito, Inventariado and esfactura arrive as ints, not
            // bools, so they appear as digits rather than True or False. The closing ';' and
            // newline let this statement be joined with detail, lot, tax and price inserts that
            // reuse the same idcompra text.
            return Valores;
        }

        /// <summary>
        /// Obtener el query para actualizar una compra
        /// </summary>
        public string UpdateComprasStr(string IdCompra, string Serie, string Folio, int IdProveedor, int IdSucursal, int IdAlmacen, int IdUsuario, int IdPedido, int idajuste,
                                       DateTime Fecha, DateTime FechaVencimiento, int Vencido, int DiasVencido, int DeCredito, decimal SubTotal, decimal Descuento,
                                       decimal Iva, decimal Impuestos, decimal TotalCargos, decimal Abonos, decimal Saldo, decimal totalpromo, decimal totalboni, decimal amortizacion, int IdMoneda, string TipoCambio, decimal Desc1,
                                       string MotivoDesc1, decimal Desc2, string MotivoDesc2, decimal DescuentoaTotal, string Observaciones, int ActualizarPrecio, string sucursalesprecio, int esfactura,
                                       int idiva)
        {
            // Builds an UPDATE for the row whose cxp_id equals the IdCompra text, which goes bare
            // into the WHERE clause as the last argument {35}. It sets 35 columns and leaves
            // cxp_id, cxp_fechainventariada, cxp_inventariado and cxp_tipocompra unchanged. In
            // this class, the two inventory fields change only through UpdateInventariadoStr. As
            // in InsertComprasStr, each placeholder number must match its argument's position.
            string Valores = string.Format($"UPDATE compras SET " +
                $"cxp_serie = '{{0}}', " +
                $"cxp_folio = '{{1}}', " +
                $"cxp_idproveedor = {{2}}, " +
                $"cxp_idsucursal = {{3}}, " +
                $"cxp_idalmacen = {{4}}, " +
                $"cxp_idusuario = {{5}}, " +
                $"cxp_idpedido = {{6}}, " +
                $"cxp_idajuste = {{7}}, " +
                $"cxp_fecha = '{{8}}', " +
                $"cxp_fechavencimiento = '{{9}}', " +
                $"cxp_vencido = {{10}}, " +
                $"cxp_diasvencidos = {{11}}, " +
                $"cxp_credito = {{12}}, " +
                $"cxp_subtotal = {{13}}, " +
                $"cxp_descuento = {{14}}, " +
                $"cxp_iva = {{15}}, " +
                $"cxp_impuestos = {{16}}, " +
                $"cxp_totalcargos = {{17}}, " +
                $"cxp_abonos = {{18}}, " +
                $"cxp_saldo = {{19}}, " +
                $"cxp_totalpromo = {{20}}, " +
                $"cxp_totalbonificacion = {{21}}, " +
                $"cxp_totalamortizacion = {{22}}, " +
                $"cxp_idmoneda = {{23}}, " +
                $"cxp_tipocambio = '{{24}}', " +
                $"cxp_descuento1 = {{25}}, " +
                $"cxp_motivodesc1 = '{{26}}', " +
                $"cxp_descuento2 = {{27}}, " +
                $"cxp_motivodesc2 = '{{28}}', " +
                $"cxp_descuentoatotal = {{29}}, " +
                $"cxp_observaciones = '{{30}}', " +
                $"cxp_actualizarprecio = {{31}}, " +
                $"cxp_sucursalesprecio = '{{32}}', " +
                $"cxp_esfactura = {{33}}, " +
                $"cxp_idiva = {{34}} " +
                $"WHERE cxp_id = {{35}};" +
                $"{Environment.NewLine}",
                EscaparTexto(Serie),
                EscaparTexto(Folio),
                IdProveedor,
                IdSucursal,
                IdAlmacen,
                IdUsuario,
                IdPedido,
                idajuste,
                Fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaVencimiento.ToString("yyyy-MM-dd HH:mm:ss"),
                Vencido,
                DiasVencido,
                DeCredito,
                SubTotal,
                Descuento,
                Iva,
                Impuestos,
                TotalCargos,
                Abonos,
                Saldo,
                totalpromo,
                totalboni,
                amortizacion,
                IdMoneda,
                EscaparTexto(TipoCambio),
                Desc1,
                EscaparTexto(MotivoDesc1),
                Desc2,
                EscaparTexto(MotivoDesc2),
                DescuentoaTotal,
                EscaparTexto(Observaciones),
                ActualizarPrecio,
                EscaparTexto(sucursalesprecio),
                esfactura,
                idiva,
                IdCompra);

            // The UPDATE ends with ';' and a newline. If no row has that cxp_id, it affects no
            // rows and raises no error when run.
            return Valores;
        }

        /// <summary>
        /// Unlike the builders, this runs immediately through the selected helper and returns that
        /// helper's success flag. The purchase id is a long here, while the builders take it as
        /// text.
        /// </summary>
        public bool UpdateVencidos(long IdCompra, int Vencido, int Dias)
        {
            // The initial false is only a starting value. Both branches below replace it with the
            // helper's answer.
            bool Respuesta = false;

            // claseTemporal.NubeAmazon is read on every call, not stored, so changing the flag
            // redirects all later calls at once. The two helpers expose matching method
            // signatures, which is why both branches pass the same arguments.
            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.UpdateVencidos(IdCompra, Vencido, Dias);
            }
            else
            {
                Respuesta = ClassPorPagar.UpdateVencidos(IdCompra, Vencido, Dias);
            }

            return Respuesta;
        }

        /// <summary>
        /// Eliminar una compra
        /// </summary>
        /// <param name="idcompra">0 -> IdCompra</param>
        public string DeleteCompraStr(string idcompra)
        {
            // Removes only the header row. The detail, lot, lot-per-warehouse, tax, price and
            // history rows with the same id each have their own Delete builder, so a full removal
            // needs all of them in the batch.
            string Valores = String.Format("DELETE FROM compras " +
                "WHERE cxp_id = {0};" +
                $"{Environment.NewLine}",
                idcompra);
            return Valores;
        }

        /// <summary>
        /// Obtener el siguiente consecutivo de una compra agregar
        /// </summary>
        public int LeerSiguienteCompra()
        {
            // The 0 is replaced by either branch. A 0 result therefore comes from the helper
            // itself, not from a skipped call.
            int Siguiente = 0;

            if (claseTemporal.NubeAmazon)
            {
                // The method returns a plain int, while SiguienteCompraStr asks the helper for SQL
                // text instead, for use inside a batch.
                Siguiente = ClassPorPagarMy.LeerSiguienteCompra();
            }
            else
            {
                Siguiente = ClassPorPagar.LeerSiguienteCompra();
            }

            return Siguiente;
        }

        /// <summary>
        /// Obtener los join de COMPRAS, PROVEEDORES, ALMACENES
        /// </summary>
        /// <param name="idcompra">0 -> IdCompra</param>
        public DataTable LeerCompras(int idcompra)
        {
            // The new empty table is always replaced by the helper's result, which may be null.
            // The int constructor hands that result straight to ValidarDT.
            DataTable dtcompra = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtcompra = ClassPorPagarMy.LeerCompras(idcompra);
            }
            else
            {
                dtcompra = ClassPorPagar.LeerCompras(idcompra);
            }

            return dtcompra;
        }

        /// <summary>
        /// Passes all sixteen filter, search, sort and paging arguments to the selected helper in
        /// the same order. Nothing is checked or escaped here, so ordenarpor, modoordenarpor and
        /// buscartxt reach the helper exactly as given.
        /// </summary>
        public DataTable LeerPorCobrar(string idsproveedores, string idssucursales, string buscartxt, bool fechavencimiento, string mesdiarango, int anio, int mes, DateTime fechainicio, DateTime fechafin, string filtrarpor, int idmoneda, string ordenarpor, string modoordenarpor, bool limite, int inicio, int tamanio)
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerPorCobrar(idsproveedores, idssucursales, buscartxt, fechavencimiento, mesdiarango, anio, mes, fechainicio, fechafin, filtrarpor, idmoneda, ordenarpor, modoordenarpor, limite, inicio, tamanio);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerPorCobrar(idsproveedores, idssucursales, buscartxt, fechavencimiento, mesdiarango, anio, mes, fechainicio, fechafin, filtrarpor, idmoneda, ordenarpor, modoordenarpor, limite, inicio, tamanio);
            }

            return dtCompras;
        }

        /// <summary>
        /// Obtener las compras que no tiene todo el saldo pagado
        /// </summary>
        public DataTable LeerComprasConSaldo()
        {
            // Takes no filter at all. Which purchases count as having a balance is decided
            // entirely by the helper's query.
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerComprasConSaldo();
            }
            else
            {
                dtCompras = ClassPorPagar.LeerComprasConSaldo();
            }

            return dtCompras;
        }

        /// <summary>
        /// Takes no arguments and returns the helper's success flag unchanged, so the rows it
        /// affects are set by the helper alone.
        /// </summary>
        public bool ResetVencidos()
        {
            bool Respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.ResetVencidos();
            }
            else
            {
                Respuesta = ClassPorPagar.ResetVencidos();
            }

            return Respuesta;
        }

        /// <summary>
        /// Obtener la compras
        /// </summary>
        /// <param name="Anio">Filtro -> Fecha Requisición</param>
        /// <param name="Mes">Filtro -> Fecha Requisición</param>
        public DataTable LeerCompra(int Anio, int Mes, string letra)
        {
            // One of four LeerCompra overloads. C# picks this one for the argument types int, int,
            // string. The others take (string, bool, int, int), (DateTime, DateTime, string), or
            // six supplier-to-date values.
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerCompra(Anio, Mes, letra);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerCompra(Anio, Mes, letra);
            }

            return dtCompras;
        }

        /// <summary>
        /// Obtener las compras por semaforo
        /// </summary>
        public DataTable LeerCompra(string Letra, bool limite, int inicio, int tamanio)
        {
            // Chosen when the first argument is a string followed by the bool paging flag. limite,
            // inicio and tamanio pass through untouched.
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerCompra(Letra, limite, inicio, tamanio);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerCompra(Letra, limite, inicio, tamanio);
            }

            return dtCompras;
        }

        /// <summary>
        /// Chosen for two DateTime values and a string. Both bounds are forwarded exactly, time of
        /// day included, without being rounded to whole days.
        /// </summary>
        public DataTable LeerCompra(DateTime FechaInicio, DateTime FechaFin, string letra)
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerCompra(FechaInicio, FechaFin, letra);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerCompra(FechaInicio, FechaFin, letra);
            }

            return dtCompras;
        }

        /// <summary>
        /// Differs from LeerCompras(int), which the constructor uses. This overload takes a date
        /// range, the fechavencimiento flag and the limite, inicio and tamanio paging values, all
        /// forwarded unchanged.
        /// </summary>
        public DataTable LeerCompras(DateTime FechaInicio, DateTime FechaFin, bool fechavencimiento, bool limite, int inicio, int tamanio)
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerCompras(FechaInicio, FechaFin, fechavencimiento, limite, inicio, tamanio);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerCompras(FechaInicio, FechaFin, fechavencimiento, limite, inicio, tamanio);
            }

            return dtCompras;
        }

        /// <summary>
        /// Takes supplier, branch, warehouse, serie, folio and inventory date. serie and folio go
        /// to the helper raw, because no SQL text is built in this class for this call.
        /// </summary>
        public DataTable LeerCompra(int idproveedor, int idsucursal, int idalmacen, string serie, string folio, DateTime fechainventario)
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerCompra(idproveedor, idsucursal, idalmacen, serie, folio, fechainventario);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerCompra(idproveedor, idsucursal, idalmacen, serie, folio, fechainventario);
            }

            return dtCompras;
        }

        /// <summary>
        /// The table's shape, header and detail columns together, is whatever the helper returns
        /// for this id.
        /// </summary>
        public DataTable LeerComprayDetalle(int IdCompra)
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerComprayDetalle(IdCompra);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerComprayDetalle(IdCompra);
            }

            return dtCompras;
        }

        /// <summary>
        /// The currency is passed as a string, not as the numeric IdMoneda used by the builders.
        /// </summary>
        public DataTable LeerComprasCreditoAbonoaCuenta(int IdProveedor, string Moneda)
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerComprasCreditoAbonoaCuenta(IdProveedor, Moneda);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerComprasCreditoAbonoaCuenta(IdProveedor, Moneda);
            }

            return dtCompras;
        }

        /// <summary>
        /// Hands the seven values to the helper and returns the int it yields. The parameterless
        /// overload below asks only for the latest id, with nothing to match.
        /// </summary>
        public int UltimaCompraIngresada(string serie, string folio, int idproveedor, int idsucursal, int idalmacen, int idusuario, DateTime fecha)
        {
            int IdUltima = 0;

            if (claseTemporal.NubeAmazon)
            {
                IdUltima = ClassPorPagarMy.UltimaCompraIngresada(serie, folio, idproveedor, idsucursal, idalmacen, idusuario, fecha);
            }
            else
            {
                IdUltima = ClassPorPagar.UltimaCompraIngresada(serie, folio, idproveedor, idsucursal, idalmacen, idusuario, fecha);
            }

            return IdUltima;
        }

        /// <summary>
        /// Unlike the overload above, this one has no identifying values, so it depends entirely on
        /// the helper's notion of the latest purchase.
        /// </summary>
        public int UltimaCompraIngresada()
        {
            int IdUltima = 0;

            if (claseTemporal.NubeAmazon)
            {
                IdUltima = ClassPorPagarMy.UltimaCompraIngresada();
            }
            else
            {
                IdUltima = ClassPorPagar.UltimaCompraIngresada();
            }

            return IdUltima;
        }

        /// <summary>
        /// Returns SQL text from the helper rather than a number. The variable argument goes
        /// through unchanged, and the method starts from string.Empty before the branch assigns it.
        /// </summary>
        public string SiguienteCompraStr(string variable)
        {
            string Valores = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Valores = ClassPorPagarMy.SiguienteCompraStr(variable);
            }
            else
            {
                Valores = ClassPorPagar.SiguienteCompraStr(variable);
            }

            return Valores;
        }

        /// <summary>
        /// Marks one purchase as inventoried. It sets cxp_inventariado to the literal 1 and
        /// cxp_fechainventariada to the given date, the two columns UpdateComprasStr does not
        /// touch. With id text "15", the WHERE clause reads cxp_id = 15.
        /// </summary>
        public string UpdateInventariadoStr(string idcompra, DateTime fechainventario)
        {
            string Valores = String.Format("UPDATE compras SET " +
                "cxp_inventariado = 1, " +
                "cxp_fechainventariada = '{0}' " +
                "WHERE cxp_id = {1};" +
                $"{Environment.NewLine}",
                fechainventario.ToString("yyyy-MM-dd HH:mm:ss"),
                idcompra);
            return Valores;
        }

        /// <summary>
        /// Serie and Folio reach the helper as given. EscaparTexto applies only where this class
        /// writes the SQL itself.
        /// </summary>
        public bool ExisteCompra(int IdProveedor, string Serie, string Folio)
        {
            bool Respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.ExisteCompra(IdProveedor, Serie, Folio);
            }
            else
            {
                Respuesta = ClassPorPagar.ExisteCompra(IdProveedor, Serie, Folio);
            }

            return Respuesta;
        }
        #endregion

        #region COMPRAS DETALLES

        /// <summary>
        /// Obtener el query para insertar un registro en COMPRASDETALLE
        /// </summary>
        public string InsertDetalleCompraStr(string idcxp, int idtemp, DateTime Fecha, int IdProveedor, string Proveedor, int IdArticulo, string Cantidad, string Codigo,
                                            string CodigoAlterno, string Nombre, int idcla1, string cla1, int idcla2, string cla2, string cantidad2, string um2,
                                            int IdUmCompra, string UmCompra, string contenido, string cantidadporcontenido, int IdUmVenta, string UmVenta, string CodigoProveedor,
                                            string NombreProveedor, string Costo, string costofinal, string costofinalunidad, string precio, string costofinalm1,
                                            string costofinalunidadm1, string preciom1, string margen, string Importe, string ImporteDescuento, string Iva,
                                            string Impuesto, string total, string Desc1, string Desc2, string Desc3, string Desc4, string Desc5, string Desc6,
                                            string Cancelados, string Motivo, string Observaciones, int idredondeo, string factor1, string factor2, string factor3, string factor4, int lote, int posicion)
        {
            // Builds an INSERT of one comprasdetalle line with 53 values numbered 0 to 52, using
            // the same {{n}}-to-{n} step as InsertComprasStr. Eleven values go in bare: idcxp,
            // idtemp, IdProveedor, IdArticulo, idcla1, idcla2, IdUmCompra, IdUmVenta, idredondeo,
            // lote and posicion. Every other value, including quantities, costs, prices, taxes and
            // the six discounts, is a string that is escaped and quoted, so it is stored exactly
            // as the caller formatted it.
            string Valores = string.Format($"INSERT comprasdetalle " +
                $"(cxpd_idcxp, " +
                $"cxpd_idtemp, " +
                $"cxpd_fecha, " +
                $"cxpd_idproveedor, " +
                $"cxpd_proveedor, " +
                $"cxpd_idarticulo, " +
                $"cxpd_cantidad, " +
                $"cxpd_codigo, " +
                $"cxpd_codigoalterno, " +
                $"cxpd_nombre, " +
                $"cxpd_idcla1, " +
                $"cxpd_cla1, " +
                $"cxpd_idcla2, " +
                $"cxpd_cla2, " +
                $"cxpd_cantidad2, " +
                $"cxpd_umcompra2, " +
                $"cxpd_idumcompra, " +
                $"cxpd_umcompra, " +
                $"cxpd_contenido, " +
                $"cxpd_cantidadporcontenido, " +
                $"cxpd_idumventa, " +
                $"cxpd_umventa, " +
                $"cxpd_codigoproveedor, " +
                $"cxpd_nombreproveedor, " +
                $"cxpd_costo, " +
                $"cxpd_costofinal, " +
                $"cxpd_costofinalunidad, " +
                $"cxpd_precio, " +
                $"cxpd_costofinalm1, " +
                $"cxpd_costofinalunidadm1, " +
                $"cxpd_preciom1, " +
                $"cxpd_margen, " +
                $"cxpd_importe, " +
                $"cxpd_importedesc, " +
                $"cxpd_iva, " +
                $"cxpd_impuesto, " +
                $"cxpd_total, " +
                $"cxpd_desc1, " +
                $"cxpd_desc2, " +
                $"cxpd_desc3, " +
                $"cxpd_desc4, " +
                $"cxpd_desc5, " +
                $"cxpd_desc6, " +
                $"cxpd_cancelados, " +
                $"cxpd_motivo, " +
                $"cxpd_observaciones, " +
                $"cxpd_idredondeo, " +
                $"cxpd_factor1, " +
                $"cxpd_factor2, " +
                $"cxpd_factor3, " +
                $"cxpd_factor4, " +
                $"cxpd_lote, " +
                $"cxpd_posicion) " +
                $"VALUES " +
                $"({{0}}, " +
                $"{{1}}, " +
                $"'{{2}}', " +
                $"{{3}}, " +
                $"'{{4}}', " +
                $"{{5}}, " +
                $"'{{6}}', " +
                $"'{{7}}', " +
                $"'{{8}}', " +
                $"'{{9}}', " +
                $"{{10}}, " +
                $"'{{11}}', " +
                $"{{12}}, " +
                $"'{{13}}', " +
                $"'{{14}}', " +
                $"'{{15}}', " +
                $"{{16}}, " +
                $"'{{17}}', " +
                $"'{{18}}', " +
                $"'{{19}}', " +
                $"{{20}}, " +
                $"'{{21}}', " +
                $"'{{22}}', " +
                $"'{{23}}', " +
                $"'{{24}}', " +
                $"'{{25}}', " +
                $"'{{26}}', " +
                $"'{{27}}', " +
                $"'{{28}}', " +
                $"'{{29}}', " +
                $"'{{30}}', " +
                $"'{{31}}', " +
                $"'{{32}}', " +
                $"'{{33}}', " +
                $"'{{34}}', " +
                $"'{{35}}', " +
                $"'{{36}}', " +
                $"'{{37}}', " +
                $"'{{38}}', " +
                $"'{{39}}', " +
                $"'{{40}}', " +
                $"'{{41}}', " +
                $"'{{42}}', " +
                $"'{{43}}', " +
                $"'{{44}}', " +
                $"'{{45}}', " +
                $"{{46}}, " +
                $"'{{47}}', " +
                $"'{{48}}', " +
                $"'{{49}}', " +
                $"'{{50}}', " +
                $"{{51}}, " +
                $"{{52}} " +
                $");{Environment.NewLine}",
                idcxp,
                idtemp,
                Fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                IdProveedor,
                EscaparTexto(Proveedor),
                IdArticulo,
                EscaparTexto(Cantidad),
                EscaparTexto(Codigo),
                EscaparTexto(CodigoAlterno),
                EscaparTexto(Nombre),
                idcla1,
                EscaparTexto(cla1),
                idcla2,
                EscaparTexto(cla2),
                EscaparTexto(cantidad2),
                EscaparTexto(um2),
                IdUmCompra,
                EscaparTexto(UmCompra),
                EscaparTexto(contenido),
                EscaparTexto(cantidadporcontenido),
                IdUmVenta,
                EscaparTexto(UmVenta),
                EscaparTexto(CodigoProveedor),
                EscaparTexto(NombreProveedor),
                EscaparTexto(Costo),
                EscaparTexto(costofinal),
                EscaparTexto(costofinalunidad),
                EscaparTexto(precio),
                EscaparTexto(costofinalm1),
                EscaparTexto(costofinalunidadm1),
                EscaparTexto(preciom1),
                EscaparTexto(margen),
                EscaparTexto(Importe),
                EscaparTexto(ImporteDescuento),
                EscaparTexto(Iva),
                EscaparTexto(Impuesto),
                EscaparTexto(total),
                EscaparTexto(Desc1),
                EscaparTexto(Desc2),
                EscaparTexto(Desc3),
                EscaparTexto(Desc4),
                EscaparTexto(Desc5),
                EscaparTexto(Desc6),
                EscaparTexto(Cancelados),
                EscaparTexto(Motivo),
                EscaparTexto(Observaciones),
                idredondeo,
                EscaparTexto(factor1),
                EscaparTexto(factor2),
                EscaparTexto(factor3),
                EscaparTexto(factor4),
                lote,
                posicion);

            // idcxp is written bare, like the idcompra of InsertComprasStr, so giving both the
            // same text ties the line to its header. The same idtemp parameter also appears in the
            // lot, tax and price builders.
            return Valores;
        }

        /// <summary>
        /// Eliminar los detalles de una compras
        /// </summary>
        /// <param name="idcompra">0 -> IdCompra</param>
        public string DeleteDetCompra(string idcompra)
        {
            // Deletes every detail line of the purchase in one statement. Placed before fresh
            // InsertDetalleCompraStr statements in a batch, it replaces the lines; placed after
            // them, it would delete the new lines too.
            string Valores = String.Format("DELETE FROM comprasdetalle " +
                "WHERE cxpd_idcxp = {0};" +
                $"{Environment.NewLine}",
                idcompra);
            return Valores;
        }

        /// <summary>
        /// Obtener los detalles de una compras
        /// </summary>
        /// <param name="idcompra">0 -> IdCompra</param>
        public DataTable LeerDetalleCompraReporte(int idcompra)
        {
            // Serves the report variant of the detail. Its columns differ from
            // LeerDetalleCompraAll only as far as the helper defines them.
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerDetalleCompraReporte(idcompra);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerDetalleCompraReporte(idcompra);
            }

            return dtCompras;
        }

        /// <summary>
        /// Same dispatch as the report variant, with the purchase id passed unchanged.
        /// </summary>
        public DataTable LeerDetalleCompraAll(int idcompra)
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerDetalleCompraAll(idcompra);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerDetalleCompraAll(idcompra);
            }

            return dtCompras;
        }

        /// <summary>
        /// Takes no purchase id, so the rows returned are chosen by the helper alone.
        /// </summary>
        public DataTable LeerDetalleCompraCosto()
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerDetalleCompraCosto();
            }
            else
            {
                dtCompras = ClassPorPagar.LeerDetalleCompraCosto();
            }

            return dtCompras;
        }

        /// <summary>
        /// Obtener detalles de la compra
        /// </summary>
        public DataTable BuscaDetalleCompras(string Letra, bool limite, int inicio, int tamanio)
        {
            // Searches detail lines by the Letra text, with the same limite, inicio and tamanio
            // paging values as LeerCompra(string, bool, int, int).
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.BuscaDetalleCompras(Letra, limite, inicio, tamanio);
            }
            else
            {
                dtCompras = ClassPorPagar.BuscaDetalleCompras(Letra, limite, inicio, tamanio);
            }

            return dtCompras;
        }

        /// <summary>
        /// Runs at once through the helper. It takes a long detail id, the cancelled quantity as a
        /// decimal, and unescaped Motivo and Observaciones, since no SQL is built in this class for
        /// this call.
        /// </summary>
        public bool UpdateDetalle(long IdDetalle, decimal CantidadCancelada, string Motivo, string Observaciones)
        {
            bool Respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.UpdateDetalle(IdDetalle, CantidadCancelada, Motivo, Observaciones);
            }
            else
            {
                Respuesta = ClassPorPagar.UpdateDetalle(IdDetalle, CantidadCancelada, Motivo, Observaciones);
            }

            return Respuesta;
        }
        #endregion

        #region COMPRAS DETALLE LOTES
        /// <summary>
        /// Builds the comprasdetlotes INSERT with a StringBuilder, one fragment per line. The
        /// returned text spans several lines but is one statement, ending in ');' plus the newline
        /// from the final AppendLine.
        /// </summary>
        public string InsertDetCompraLoteStr(string idcxp, int idtemp, string lote, string loteidv, DateTime fabricacion, DateTime caducidad, decimal existenciainicial, decimal existenciaactual)
        {
            System.Text.StringBuilder sbQry = new System.Text.StringBuilder();
            sbQry.AppendLine("INSERT comprasdetlotes ");
            sbQry.AppendLine("(");
            sbQry.AppendLine("cxpdl_idcompra,");
            sbQry.AppendLine("cxpdl_idtemp,");
            sbQry.AppendLine("cxpdl_lote,");
            sbQry.AppendLine("cxpdl_loteidv,");
            sbQry.AppendLine("cxpdl_fabricacion,");
            sbQry.AppendLine("cxpdl_caducidad,");
            sbQry.AppendLine("cxpdl_existenciainicial,");
            sbQry.AppendLine("cxpdl_existenciaactual");
            sbQry.AppendLine(") VALUES (");
            // idcxp and idtemp are appended bare, matching the unquoted ids of the detail insert
            // so the lot row points at the same line.
            sbQry.AppendFormat("{0}, ", idcxp).AppendLine();
            sbQry.AppendFormat("{0}, ", idtemp).AppendLine();
            // The lot text and loteidv are escaped and wrapped in quotes.
            sbQry.AppendFormat("'{0}', ", EscaparTexto(lote)).AppendLine();
            sbQry.AppendFormat("'{0}', ", EscaparTexto(loteidv)).AppendLine();
            // Both lot dates use the same yyyy-MM-dd HH:mm:ss text as the other builders.
            sbQry.AppendFormat("'{0}', ", fabricacion.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sbQry.AppendFormat("'{0}', ", caducidad.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // Both stock amounts use CultureInfo.InvariantCulture, so a value such as 12.5 is
            // written as 12.5 whatever the machine's regional settings.
            sbQry.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0}, ", existenciainicial).AppendLine();
            sbQry.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0});", existenciaactual).AppendLine();
            return sbQry.ToString();
        }

        /// <summary>
        /// Removes every lot row of the purchase, keyed on cxpdl_idcompra.
        /// </summary>
        public string DeleteDetCompraLotes(string idcompra)
        {
            string Valores = String.Format("DELETE FROM comprasdetlotes " +
                "WHERE cxpdl_idcompra = {0};" +
                $"{Environment.NewLine}",
                idcompra);
            return Valores;
        }

        /// <summary>
        /// Returns the lots recorded for one purchase through the selected helper.
        /// </summary>
        public DataTable LeerDetCompraLotes(int idcompra)
        {
            DataTable dtLotes = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtLotes = ClassPorPagarMy.LeerDetCompraLotes(idcompra);
            }
            else
            {
                dtLotes = ClassPorPagar.LeerDetCompraLotes(idcompra);
            }

            return dtLotes;
        }
        #endregion

        #region COMPRAS DETALLE LOTES ALMACENES
        /// <summary>
        /// Uses the same StringBuilder layout as InsertDetCompraLoteStr, but targets
        /// comprasdetlotesalmacenes. It adds article and warehouse ids and keeps a single
        /// existencia amount.
        /// </summary>
        public string InsertDetCompraLoteAlmaStr(string idcxp, int idtemp, int idarticulo, int idalmacen, string lote, string loteidv, decimal existencia)
        {
            System.Text.StringBuilder sbQry = new System.Text.StringBuilder();
            sbQry.AppendLine("INSERT comprasdetlotesalmacenes ");
            sbQry.AppendLine("(");
            sbQry.AppendLine("cxpda_idcompra,");
            sbQry.AppendLine("cxpda_idtemp,");
            sbQry.AppendLine("cxpda_idarticulo,");
            sbQry.AppendLine("cxpda_idalmacen,");
            sbQry.AppendLine("cxpda_lote,");
            sbQry.AppendLine("cxpda_loteidv,");
            sbQry.AppendLine("cxpda_existencia");
            sbQry.AppendLine(") VALUES (");
            // The four ids go in bare. Only the two lot strings are quoted and escaped.
            sbQry.AppendFormat("{0}, ", idcxp).AppendLine();
            sbQry.AppendFormat("{0}, ", idtemp).AppendLine();
            sbQry.AppendFormat("{0}, ", idarticulo).AppendLine();
            sbQry.AppendFormat("{0}, ", idalmacen).AppendLine();
            sbQry.AppendFormat("'{0}', ", EscaparTexto(lote)).AppendLine();
            sbQry.AppendFormat("'{0}', ", EscaparTexto(loteidv)).AppendLine();
            // Closes the VALUES list and the statement. The trailing AppendLine supplies the
            // newline that separates it from the next statement in a batch.
            sbQry.AppendFormat("{0});", existencia).AppendLine();
            return sbQry.ToString();
        }

        /// <summary>
        /// Removes every lot-per-warehouse row of the purchase, keyed on cxpda_idcompra.
        /// </summary>
        public string DeleteDetCompraLoteAlma(string idcompra)
        {
            string Valores = String.Format("DELETE FROM comprasdetlotesalmacenes " +
                "WHERE cxpda_idcompra = {0};" +
                $"{Environment.NewLine}",
                idcompra);
            return Valores;
        }

        /// <summary>
        /// Reads back the rows written by InsertDetCompraLoteAlmaStr for one purchase.
        /// </summary>
        public DataTable LeerDetCompraLoteAlma(int idcompra)
        {
            DataTable dtLotes = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtLotes = ClassPorPagarMy.LeerDetCompraLoteAlma(idcompra);
            }
            else
            {
                dtLotes = ClassPorPagar.LeerDetCompraLoteAlma(idcompra);
            }

            return dtLotes;
        }
        #endregion

        #region COMPRAS DETALLE IMPUESTOS
        /// <summary>
        /// Obtener el query para un insert de impuesto de la compra
        /// </summary>
        public string InsertDetCompraImpuestos(string idcxp, int idsucursal, int idtemp, int idimpuesto)
        {
            // Every value here is bare, four ids with no quoted text, so EscaparTexto is never
            // needed. With idcxp "15", idsucursal 2, idtemp 3 and idimpuesto 1, the statement ends
            // VALUES (15, 2, 3, 1 ); followed by a newline.
            string Valores = string.Format("INSERT comprasdetivasimpuestos " +
                "(cxpdi_idcompra, " +
                "cxpdi_idsucursal, " +
                "cxpdi_idtemp, " +
                "cxpdi_idimpuesto) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "{3} " +
                ");" +
                Environment.NewLine,
                idcxp,
                idsucursal,
                idtemp,
                idimpuesto);

            return Valores;
        }

        /// <summary>
        /// Eliminar el registro de impuestos de una compra
        /// </summary>
        /// <param name="idcompra">0 -> IdCompra</param>
        public string DeleteDetCompraImpuestosStr(string idcompra)
        {
            // Removes all tax rows of the purchase, across every branch and idtemp.
            string Valores = String.Format("DELETE FROM comprasdetivasimpuestos " +
                 "WHERE cxpdi_idcompra = {0};" +
                 $"{Environment.NewLine}",
                 idcompra);
            return Valores;
        }

        /// <summary>
        /// Reads the tax rows recorded for one purchase through the selected helper.
        /// </summary>
        public DataTable LeerDetCompraImpuestos(int idcompra)
        {
            DataTable dtCompras = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompras = ClassPorPagarMy.LeerDetCompraImpuestos(idcompra);
            }
            else
            {
                dtCompras = ClassPorPagar.LeerDetCompraImpuestos(idcompra);
            }

            return dtCompras;
        }
        #endregion

        #region COMPRAS DETALLE PRECIOS
        /// <summary>
        /// Obtener el query para insertar un registro en COMPRASDETPRECIOS
        /// </summary>
        public string InsertDetCompraPrecios(string idcxp, int idsucursal, int idtemp, string costopresentacion, string costounidad, string precio, string margen, string costopresentacionm1, string costounidadm1, string preciom1)
        {
            // Builds one comprasdetprecios row per purchase, branch and idtemp. The three ids are
            // bare. The seven cost, price and margin values are escaped strings in quotes, so they
            // keep whatever number formatting the caller gave them.
            string Valores = string.Format("INSERT comprasdetprecios " +
                "(cxpdp_idcompra, " +
                "cxpdp_idsucursal, " +
                "cxpdp_idtemp, " +
                "cxpdp_costopresentacion, " +
                "cxpdp_costounidad, " +
                "cxpdp_precio, " +
                "cxpdp_margen, " +
                "cxpdp_costopresentacionm1, " +
                "cxpdp_costounidadm1, " +
                "cxpdp_preciom1) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "'{3}', " +
                "'{4}', " +
                "'{5}', " +
                "'{6}', " +
                "'{7}', " +
                "'{8}', " +
                "'{9}' " +
                ");" +
                Environment.NewLine,
                idcxp,
                idsucursal,
                idtemp,
                EscaparTexto(costopresentacion),
                EscaparTexto(costounidad),
                EscaparTexto(precio),
                EscaparTexto(margen),
                EscaparTexto(costopresentacionm1),
                EscaparTexto(costounidadm1),
                EscaparTexto(preciom1));

            return Valores;
        }

        /// <summary>
        /// Eliminar los registros de precios de una compra
        /// </summary>
        /// <param name="idcompra">0 -> IdCompra</param>
        public string DeleteDetCompraPreciosStr(string idcompra)
        {
            // Removes the price rows of the purchase for every branch at once.
            string Valores = String.Format("DELETE FROM comprasdetprecios " +
                 "WHERE cxpdp_idcompra = {0};" +
                 $"{Environment.NewLine}",
                 idcompra);
            return Valores;
        }

        /// <summary>
        /// Obtener los precios del detalle de una compra
        /// </summary>
        public DataTable LeerDetCompraPrecios(int idcompra)
        {
            // Returns all price rows of the purchase. The overload below narrows the result to one
            // idtemp.
            DataTable dtInfo = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtInfo = ClassPorPagarMy.LeerDetCompraPrecios(idcompra);
            }
            else
            {
                dtInfo = ClassPorPagar.LeerDetCompraPrecios(idcompra);
            }

            return dtInfo;
        }

        /// <summary>
        /// Obtener los precios del detalle de una compra pero un registro
        /// </summary>
        public DataTable LeerDetCompraPrecios(int idcompra, int idtemp)
        {
            // Passes both the purchase id and idtemp, so the helper can return the price rows of a
            // single detail line.
            DataTable dtInfo = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtInfo = ClassPorPagarMy.LeerDetCompraPrecios(idcompra, idtemp);
            }
            else
            {
                dtInfo = ClassPorPagar.LeerDetCompraPrecios(idcompra, idtemp);
            }

            return dtInfo;
        }
        #endregion

        #region COMPRAS HISTORIAL
        /// <summary>
        /// Insertar un registro en Historial de Compras
        /// </summary>
        public bool InsertCompraHistorial(int IdCompra, int IdTemp, DateTime Fecha, string Referencia, decimal Cargo,
                                          decimal Abono, decimal Saldo, int IdFormaPago, string Comentarios, int IdMoneda, string TipoCambio, int IdUsuario)
        {
            // Adds a history entry at once through the helper, with int ids.
            // InsertCompraHistorialStr produces the same entry as text, with string ids, for a
            // batch.
            bool Respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.InsertCompraHistorial(IdCompra, IdTemp, Fecha, Referencia, Cargo, Abono, Saldo, IdFormaPago, Comentarios, IdMoneda, TipoCambio, IdUsuario);
            }
            else
            {
                Respuesta = ClassPorPagar.InsertCompraHistorial(IdCompra, IdTemp, Fecha, Referencia, Cargo, Abono, Saldo, IdFormaPago, Comentarios, IdMoneda, TipoCambio, IdUsuario);
            }

            return Respuesta;
        }

        /// <summary>
        /// Insertar un registro en Historial de Compras
        /// </summary>
        public string InsertCompraHistorialStr(string IdCompra, string IdTemp, DateTime Fecha, string Referencia, decimal Cargo,
                                               decimal Abono, decimal Saldo, int IdFormaPago, string Comentarios, int IdMoneda, string TipoCambio, int IdUsuario)
        {
            // IdCompra and IdTemp are strings placed bare, so whatever SQL text the caller
            // supplies becomes the value expression. Cargo, Abono and Saldo are decimals placed
            // bare. The date, Referencia, Comentarios and TipoCambio are quoted, and the three
            // texts are escaped.
            string Valores = String.Format("INSERT comprashistorial " +
                "(cxph_idcompra, " +
                "cxph_idtemp, " +
                "cxph_fecha, " +
                "cxph_referencia, " +
                "cxph_cargo, " +
                "cxph_abono, " +
                "cxph_saldo, " +
                "cxph_idformapago, " +
                "cxph_comentarios, " +
                "cxph_idmoneda, " +
                "cxph_tipocambio, " +
                "cxph_idusuario) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "'{2}', " +
                "'{3}', " +
                "{4}, " +
                "{5}, " +
                "{6}, " +
                "{7}, " +
                "'{8}', " +
                "{9}, " +
                "'{10}', " +
                "{11} " +
                ");" +
                 $"{Environment.NewLine}",
                IdCompra,
                IdTemp,
                Fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                EscaparTexto(Referencia),
                Cargo,
                Abono,
                Saldo,
                IdFormaPago,
                EscaparTexto(Comentarios),
                IdMoneda,
                EscaparTexto(TipoCambio),
                IdUsuario);

            return Valores;
        }

        /// <summary>
        /// Passes the purchase id and the amount to the helper. How Abonos and Saldo change is
        /// decided there, and this method only returns the helper's success flag.
        /// </summary>
        public bool UpdateAbonosSaldoCompra(int IdCompra, decimal Cantidad)
        {
            bool Respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.UpdateAbonosSaldoCompra(IdCompra, Cantidad);
            }
            else
            {
                Respuesta = ClassPorPagar.UpdateAbonosSaldoCompra(IdCompra, Cantidad);
            }

            return Respuesta;
        }

        /// <summary>
        /// Borrar las Compras del Historial de Compras
        /// </summary>
        /// <param name="IdCompra">Compra</param>
        public bool DeleteCompraHistorial(int IdCompra)
        {
            // Deletes the purchase's history immediately. DeleteCompraHistorialStr below gives the
            // same removal as text for a batch.
            bool Respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.DeleteCompraHistorial(IdCompra);
            }
            else
            {
                Respuesta = ClassPorPagar.DeleteCompraHistorial(IdCompra);
            }

            return Respuesta;
        }

        public string DeleteCompraHistorialStr(string idcompra)
        {
            // The id is inserted bare, so the text must be a valid SQL value for cxph_idcompra.
            string Valores = String.Format("DELETE FROM comprashistorial " +
                "WHERE cxph_idcompra = {0};" +
                $"{Environment.NewLine}",
                idcompra);
            return Valores;
        }

        /// <summary>
        /// Obtener todos los movimientos de una Compra
        /// </summary>
        public DataTable LeerCompraHistorial(int IdCompra)
        {
            // Returns the history rows for one purchase through the selected helper.
            DataTable dtCompraHistorial = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtCompraHistorial = ClassPorPagarMy.LeerCompraHistorial(IdCompra);
            }
            else
            {
                dtCompraHistorial = ClassPorPagar.LeerCompraHistorial(IdCompra);
            }

            return dtCompraHistorial;
        }

        /// <summary>
        /// Obtiene el siguiente consecutivo de Id de Compra
        /// </summary>
        /// <param name="IdCompra">Filtro</param>
        public int LeerSigIdTempCompraHistorial(int IdCompra)
        {
            // Returns the next idtemp for the purchase's history as a number. The Str overload
            // below asks the helper for SQL text instead.
            int Siguiente = 0;

            if (claseTemporal.NubeAmazon)
            {
                Siguiente = ClassPorPagarMy.LeerSigIdTempCompraHistorial(IdCompra);
            }
            else
            {
                Siguiente = ClassPorPagar.LeerSigIdTempCompraHistorial(IdCompra);
            }

            return Siguiente;
        }

        /// <summary>
        /// Both arguments go to the helper unchanged, and the string it returns is passed back as
        /// is.
        /// </summary>
        public string LeerSigIdTempCompraHistorialStr(string idcompra, string variable)
        {
            string Valores = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Valores = ClassPorPagarMy.LeerSigIdTempCompraHistorialStr(idcompra, variable);
            }
            else
            {
                Valores = ClassPorPagar.LeerSigIdTempCompraHistorialStr(idcompra, variable);
            }

            return Valores;
        }
        #endregion

        #region COMPRAS DEVOLUCIONES
        /// <summary>
        /// Insertar una Devolución de Compra
        /// </summary>
        public bool InsertCompraDevolucion(int IdCompra, string DocumentoSerie, string DocumentoFolio, DateTime FechaDocumento,
                    int IdProveedor, string NombreProveedor, DateTime FechaDevolucion, decimal SubTotal, decimal Iva, decimal Total)
        {
            // Records a return immediately. Serie, folio and supplier name reach the helper
            // unescaped, since this class builds no SQL for it.
            bool Respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.InsertCompraDevolucion(IdCompra, DocumentoSerie, DocumentoFolio, FechaDocumento, IdProveedor, NombreProveedor, FechaDevolucion, SubTotal, Iva, Total);
            }
            else
            {
                Respuesta = ClassPorPagar.InsertCompraDevolucion(IdCompra, DocumentoSerie, DocumentoFolio, FechaDocumento, IdProveedor, NombreProveedor, FechaDevolucion, SubTotal, Iva, Total);
            }

            return Respuesta;
        }

        /// <summary>
        /// Obtiene el id de la ultima devolución ingresada
        /// </summary>
        public int UltimaCompraDevolucionIngresada()
        {
            // InsertDetalleCompraDevolucion needs an IdDevolucion, and this is the method here
            // that returns one.
            int IdDevolucion = 0;

            if (claseTemporal.NubeAmazon)
            {
                IdDevolucion = ClassPorPagarMy.UltimaCompraDevolucionIngresada();
            }
            else
            {
                IdDevolucion = ClassPorPagar.UltimaCompraDevolucionIngresada();
            }

            return IdDevolucion;
        }

        /// <summary>
        /// Obtener las devoluciones de una Compra
        /// </summary>
        /// <param name="IdCompra">Filtro</param>
        public DataTable LeerDevolucionesDeCompra(int IdCompra)
        {
            // Returns every return recorded against one purchase, keyed by the purchase id rather
            // than the return id.
            DataTable dtInfo = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtInfo = ClassPorPagarMy.LeerDevolucionesDeCompra(IdCompra);
            }
            else
            {
                dtInfo = ClassPorPagar.LeerDevolucionesDeCompra(IdCompra);
            }

            return dtInfo;
        }

        /// <summary>
        /// Obtener una devolución de compra
        /// </summary>
        /// <param name="IdDevolucion">Filtro</param>
        public DataTable LeerCompraDevolucion(int IdDevolucion)
        {
            // Overload with one int: a return id. The two-int overload below takes a month and a
            // supplier instead, so argument order matters.
            DataTable dtInfo = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtInfo = ClassPorPagarMy.LeerCompraDevolucion(IdDevolucion);
            }
            else
            {
                dtInfo = ClassPorPagar.LeerCompraDevolucion(IdDevolucion);
            }

            return dtInfo;
        }

        /// <summary>
        /// The month and supplier go to the helper unchanged. No year is passed, so the helper
        /// alone decides which year the month refers to.
        /// </summary>
        public DataTable LeerCompraDevolucion(int Mes, int IdProveedor)
        {
            DataTable dtInfo = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtInfo = ClassPorPagarMy.LeerCompraDevolucion(Mes, IdProveedor);
            }
            else
            {
                dtInfo = ClassPorPagar.LeerCompraDevolucion(Mes, IdProveedor);
            }

            return dtInfo;
        }

        /// <summary>
        /// Takes a supplier and a date range, and forwards both bounds with their time of day.
        /// </summary>
        public DataTable LeerCompraDevolucion(int IdProveedor, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable dtInfo = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtInfo = ClassPorPagarMy.LeerCompraDevolucion(IdProveedor, FechaInicio, FechaFin);
            }
            else
            {
                dtInfo = ClassPorPagar.LeerCompraDevolucion(IdProveedor, FechaInicio, FechaFin);
            }

            return dtInfo;
        }

        /// <summary>
        /// Insertar registro a Devolción de Artículos de una Compra
        /// </summary>
        public bool InsertDetalleCompraDevolucion(int IdDevolucion, int IdArticulo, string Cantidad, string Codigo,
                                                  string Nombre, decimal Precio, decimal Importe, string Motivo, string Observaciones)
        {
            // The quantity arrives as text while price and amount are decimals. All of them, and
            // the unescaped Motivo and Observaciones, are forwarded unchanged.
            bool Respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassPorPagarMy.InsertDetalleCompraDevolucion(IdDevolucion, IdArticulo, Cantidad, Codigo, Nombre, Precio, Importe, Motivo, Observaciones);
            }
            else
            {
                Respuesta = ClassPorPagar.InsertDetalleCompraDevolucion(IdDevolucion, IdArticulo, Cantidad, Codigo, Nombre, Precio, Importe, Motivo, Observaciones);
            }

            return Respuesta;
        }

        /// <summary>
        /// Obtener el detalle de una Devolución de Compra
        /// </summary>
        /// <param name="IdDevolucion">Filtro</param>
        public DataTable LeerDetalleCompraDevolucion(int IdDevolucion)
        {
            // Returns the article lines of one return, looked up by return id.
            DataTable dtInfo = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtInfo = ClassPorPagarMy.LeerDetalleCompraDevolucion(IdDevolucion);
            }
            else
            {
                dtInfo = ClassPorPagar.LeerDetalleCompraDevolucion(IdDevolucion);
            }

            return dtInfo;
        }
        #endregion

        #region COMPRAS CIERRE DE MES
        /// <summary>
        /// Obtener los ids de las compras para el reporte
        /// </summary>
        public DataTable LeerIdsCompraReporte(int IdProveedor, DateTime FechaInicio, DateTime FechaFin, string Filtro, int Saldo)
        {
            // Saldo is an int filter here, not an amount. It and Filtro are passed to the helper
            // exactly as given.
            DataTable dtInfo = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtInfo = ClassPorPagarMy.LeerIdsCompraReporte(IdProveedor, FechaInicio, FechaFin, Filtro, Saldo);
            }
            else
            {
                dtInfo = ClassPorPagar.LeerIdsCompraReporte(IdProveedor, FechaInicio, FechaFin, Filtro, Saldo);
            }

            return dtInfo;
        }
        #endregion

        #region COMPRAS
        /// <summary>
        /// Returns a decimal total from the helper for the given idcla2 and date parts, with dia
        /// passed alongside year and month.
        /// </summary>
        public decimal LeerRepComVenVenta(int idcla2, int anio, int mes, int dia)
        {
            // new decimal() is already zero, so the next assignment changes nothing. Both lines
            // only give the variable a value before the branch.
            decimal totalcompra = new decimal();
            totalcompra = 0;

            if (claseTemporal.NubeAmazon)
            {
                totalcompra = ClassPorPagarMy.LeerRepComVenVenta(idcla2, anio, mes, dia);
            }
            else
            {
                totalcompra = ClassPorPagar.LeerRepComVenVenta(idcla2, anio, mes, dia);
            }

            return totalcompra;
        }
        #endregion

        #region FUNCIONES PRIVADAS

        /// <summary>
        /// Returns true only for a non-null table with at least one row. The try/catch turns any
        /// exception raised during the check into false.
        /// </summary>
        private bool ValidarDT(DataTable dtInfo)
        {
            bool validado = false;
            try
            {
                if (dtInfo != null && dtInfo.Rows.Count > 0)
                {
                    validado = true;
                }
            }
            catch (Exception)
            {

            }
            return validado;
        }

        /// <summary>
        /// Returns null unchanged, and string.Format writes a null argument as an empty string, so
        /// a null Serie becomes ''. Any other text goes through MySqlHelper.EscapeString, so a name
        /// containing an apostrophe keeps it instead of ending the quoted literal early. The
        /// builders apply this only to values placed inside quotes, never to the bare id strings.
        /// </summary>
        private string EscaparTexto(string texto)
        {
            return texto == null ? texto : MySqlHelper.EscapeString(texto);
        }

        #endregion
    }
}
