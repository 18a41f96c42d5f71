/*
 * Builds SQL text for the local copy of branch data: insert and delete statements for branches,
 * their addresses, vehicles, trailers, article prices and zzsucursalesorigo, plus a few queries
 * run directly through claseConexion. Each insert and delete method only returns its statement,
 * ending in ";" and a newline, so a caller can join several into one batch. Values go into a
 * template of numbered placeholders through string.Format, with text routed through Texto and
 * numbers left unquoted. The LeerUltimaImportacion methods return the highest stored consecutivo
 * as a string, the type the cloud readers' LeerModoProtegido methods take as their lower bound.
 */
using System;
using System.Globalization;

namespace PelbeLix {
    class claseSucursalesaLocal {
        /// <summary>
        /// Used only by the Leer methods, which pass their SELECT to LeerIntLocal or
        /// LeerStringLocal at once instead of returning text.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        /// <summary>
        /// Used only by InsertSucursalStr to turn the two logo byte arrays into text for the
        /// statement.
        /// </summary>
        claseAssorted ClassAssorted = new claseAssorted();
        public claseSucursalesaLocal() { }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
        /// Plaza 'A' becomes Plaza ''A'', which the database reads back as the original. Null stays
        /// null, and string.Format renders a null argument as an empty string, so a null field is
        /// stored as '' rather than as SQL NULL. Braces pass through untouched, and they do no harm
        /// because string.Format does not re-parse the arguments it inserts.
        /// </summary>
        private static string Texto(string valor) {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds one INSERT for the 66 columns of zzsucursales, with placeholders {0} to {65} in
        /// the same order as both the column list and the argument list. A new column has to go at
        /// the same position in all three places, or every later value shifts into the wrong
        /// column.
        /// </summary>
        public string InsertSucursalStr(long Consecutivo, int IdSucursal, string Nombre, string NombreInterno, string razonsocial, string rfc, string atravesadquiriente, string telefonos, string email, string callefiscal, string numextfiscal, string numintfiscal, string coloniafiscal, string localidadfiscal, string municipiofiscal, string estadofiscal, string paisfiscal, string cpfiscal, string referenciafiscal, string calleexpedicion, string numextexpedicion, string numintexpedicion, string coloniaexpedicion, string localidadexpedicion, string municipioexpedicion, string estadoexpedicion, string paisexpedicion, string cpexpedicion, string referenciaexpedicion, byte[] logotipo, byte[] logotipoticket, string servidorcorreo, string puertocorreo, string cuentacorreo, string passcorreo, int sslcorreo, int autenticacioncorreo, string servidorcorreocfd, string puertocorreocfd, string cuentacorreocfd, string passcorreocfd, int sslcorreocfd, int autenticacioncorreocfd, string servidorcorreocot, string puertocorreocot, string cuentacorreocot, string passcorreocot, int sslcorreocot, int autenticacioncorreocot, int idregimenfiscal, int idalmacencedis, int idalmacenprincipal, int idalmacenventas, int idalmacennofacturado, int IdEmpresa, int idpermisosict, string numeropermisosict, int Sunday, int Monday, int Tuesday, int Wednesday, int Thursday, int Friday, int Saturday, int Statuss) {
            string Instruccion = "INSERT zzsucursales ";
            Instruccion += "(suc_consecutivo, ";
            Instruccion += "suc_id, ";
            Instruccion += "suc_nombre, ";
            Instruccion += "suc_nombreinterno, ";
            Instruccion += "suc_razonsocial, ";
            Instruccion += "suc_rfc, ";
            Instruccion += "suc_atravesadquiriente, ";
            Instruccion += "suc_idfoliosfacturacion, ";
            Instruccion += "suc_telefonos, ";
            Instruccion += "suc_email, ";
            Instruccion += "suc_callefiscal, ";
            Instruccion += "suc_numextfiscal, ";
            Instruccion += "suc_numintfiscal, ";
            Instruccion += "suc_coloniafiscal, ";
            Instruccion += "suc_localidadfiscal, ";
            Instruccion += "suc_municipiofiscal, ";
            Instruccion += "suc_estadofiscal, ";
            Instruccion += "suc_paisfiscal, ";
            Instruccion += "suc_cpfiscal, ";
            Instruccion += "suc_referenciafiscal, ";
            Instruccion += "suc_calleexpedicion, ";
            Instruccion += "suc_numextexpedicion, ";
            Instruccion += "suc_numintexpedicion, ";
            Instruccion += "suc_coloniaexpedicion, ";
            Instruccion += "suc_localidadexpedicion, ";
            Instruccion += "suc_municipioexpedicion, ";
            Instruccion += "suc_estadoexpedicion, ";
            Instruccion += "suc_paisexpedicion, ";
            Instruccion += "suc_cpexpedicion, ";
            Instruccion += "suc_referenciaexpedicion, ";
            Instruccion += "suc_logotipo, ";
            Instruccion += "suc_logotipoticket, ";
            Instruccion += "suc_servidorcor, ";
            Instruccion += "suc_puertocor, ";
            Instruccion += "suc_cuentacor, ";
            Instruccion += "suc_passcor, ";
            Instruccion += "suc_sslcor, ";
            Instruccion += "suc_autenticacioncor, ";
            Instruccion += "suc_cfdi_servidorcor, ";
            Instruccion += "suc_cfdi_puertocor, ";
            Instruccion += "suc_cfdi_cuentacor, ";
            Instruccion += "suc_cfdi_passcor, ";
            Instruccion += "suc_cfdi_sslcor, ";
            Instruccion += "suc_cfdi_autenticacioncor, ";
            Instruccion += "suc_cot_servidorcor, ";
            Instruccion += "suc_cot_puertocor, ";
            Instruccion += "suc_cot_cuentacor, ";
            Instruccion += "suc_cot_passcor, ";
            Instruccion += "suc_cot_sslcor, ";
            Instruccion += "suc_cot_autenticacioncor, ";
            Instruccion += "suc_idregimenfiscal, ";
            Instruccion += "suc_idalmacencedis, ";
            Instruccion += "suc_idalmacenprincipal, ";
            Instruccion += "suc_idalmacenventa, ";
            Instruccion += "suc_idalmacennofacturado, ";
            Instruccion += "suc_idempresa, ";
            Instruccion += "suc_idpermisosict, ";
            Instruccion += "suc_numeropermisosict, ";
            Instruccion += "suc_sunday, ";
            Instruccion += "suc_monday, ";
            Instruccion += "suc_tuesday, ";
            Instruccion += "suc_wednesday, ";
            Instruccion += "suc_thursday, ";
            Instruccion += "suc_friday, ";
            Instruccion += "suc_saturday, ";
            Instruccion += "suc_status) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            // Numeric placeholders go in bare: the consecutivo, the ids, the ssl and
            // authentication flags, the day flags and the status. Text placeholders are wrapped in
            // single quotes and receive Texto output.
            Instruccion += "{0},";
            Instruccion += "{1},";
            Instruccion += "'{2}',";
            Instruccion += "'{3}',";
            Instruccion += "'{4}',";
            Instruccion += "'{5}',";
            Instruccion += "'{6}',";
            // {7} fills suc_idfoliosfacturacion, which has no parameter; the format call always
            // passes the literal 0 here.
            Instruccion += "{7},";
            Instruccion += "'{8}',";
            Instruccion += "'{9}',";
            Instruccion += "'{10}',";
            Instruccion += "'{11}',";
            Instruccion += "'{12}',";
            Instruccion += "'{13}',";
            Instruccion += "'{14}',";
            Instruccion += "'{15}',";
            Instruccion += "'{16}',";
            Instruccion += "'{17}',";
            Instruccion += "'{18}',";
            Instruccion += "'{19}',";
            Instruccion += "'{20}',";
            Instruccion += "'{21}',";
            Instruccion += "'{22}',";
            Instruccion += "'{23}',";
            Instruccion += "'{24}',";
            Instruccion += "'{25}',";
            Instruccion += "'{26}',";
            Instruccion += "'{27}',";
            Instruccion += "'{28}',";
            Instruccion += "'{29}',";
            // The logos at {30} and {31} are not quoted, so the text from
            // ByteArrayToStringImageLoc has to be a complete SQL value by itself.
            Instruccion += "{30},";
            Instruccion += "{31},";
            Instruccion += "'{32}',";
            Instruccion += "'{33}',";
            Instruccion += "'{34}',";
            Instruccion += "'{35}',";
            Instruccion += "{36},";
            Instruccion += "{37},";
            Instruccion += "'{38}',";
            Instruccion += "'{39}',";
            Instruccion += "'{40}',";
            Instruccion += "'{41}',";
            Instruccion += "{42},";
            Instruccion += "{43},";
            Instruccion += "'{44}',";
            Instruccion += "'{45}',";
            Instruccion += "'{46}',";
            Instruccion += "'{47}',";
            Instruccion += "{48},";
            Instruccion += "{49},";
            Instruccion += "{50},";
            Instruccion += "{51},";
            Instruccion += "{52},";
            Instruccion += "{53},";
            Instruccion += "{54},";
            Instruccion += "{55},";
            Instruccion += "{56},";
            // numeropermisosict is the one text value among the trailing ids and flags, so {57} is
            // the only quoted placeholder from {50} to {65}.
            Instruccion += "'{57}',";
            Instruccion += "{58},";
            Instruccion += "{59},";
            Instruccion += "{60},";
            Instruccion += "{61},";
            Instruccion += "{62},";
            Instruccion += "{63},";
            Instruccion += "{64},";
            Instruccion += "{65}";
            Instruccion += ");" + Environment.NewLine;

            // Both logo arrays are converted before formatting, and their text goes into the
            // statement without a Texto pass.
            string Logotipo = ClassAssorted.ByteArrayToStringImageLoc(logotipo);
            string LogotipoTicket = ClassAssorted.ByteArrayToStringImageLoc(logotipoticket);
            // Formatting happens once, after the whole template is built. For example, Consecutivo
            // 15, IdSucursal 3 and Nombre Plaza 'A' open the values as (15,3,'Plaza ''A''', and so
            // on. A placeholder index beyond the argument count makes string.Format throw a
            // FormatException.
            Instruccion = string.Format(Instruccion, Consecutivo, IdSucursal, Texto(Nombre), Texto(NombreInterno), Texto(razonsocial), Texto(rfc), Texto(atravesadquiriente), 0, Texto(telefonos), Texto(email), Texto(callefiscal), Texto(numextfiscal), Texto(numintfiscal), Texto(coloniafiscal), Texto(localidadfiscal), Texto(municipiofiscal), Texto(estadofiscal), Texto(paisfiscal), Texto(cpfiscal), Texto(referenciafiscal), Texto(calleexpedicion), Texto(numextexpedicion), Texto(numintexpedicion), Texto(coloniaexpedicion), Texto(localidadexpedicion), Texto(municipioexpedicion), Texto(estadoexpedicion), Texto(paisexpedicion), Texto(cpexpedicion), Texto(referenciaexpedicion), Logotipo, LogotipoTicket, Texto(servidorcorreo), Texto(puertocorreo), Texto(cuentacorreo), Texto(passcorreo), sslcorreo, autenticacioncorreo, Texto(servidorcorreocfd), Texto(puertocorreocfd), Texto(cuentacorreocfd), Texto(passcorreocfd), sslcorreocfd, autenticacioncorreocfd, Texto(servidorcorreocot), Texto(puertocorreocot), Texto(cuentacorreocot), Texto(passcorreocot), sslcorreocot, autenticacioncorreocot, idregimenfiscal, idalmacencedis, idalmacenprincipal, idalmacenventas, idalmacennofacturado, IdEmpresa, idpermisosict, Texto(numeropermisosict), Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Statuss);
            return Instruccion;
        }

        /// <summary>
        /// Removes every zzsucursales row with this suc_id, whatever its suc_consecutivo; the
        /// statement is returned, not run.
        /// </summary>
        public string DeleteSucursalStr(int idsucursal) {
            string Instruccion = "DELETE FROM zzsucursales ";
            Instruccion += "WHERE suc_id = {0};" + Environment.NewLine;
            return string.Format(Instruccion, idsucursal);
        }

        /// <summary>
        /// Filters on suc_id and selects that same column, so any row found can only carry
        /// idsucursal itself; the query runs at once through LeerIntLocal.
        /// </summary>
        public int LeerIdSucursal(int idsucursal) {
            string Instruccion = "SELECT ";
            Instruccion += "suc_id ";
            Instruccion += "FROM zzsucursales ";
            Instruccion += "WHERE suc_id = " + idsucursal;
            return ClassConexion.LeerIntLocal(Instruccion);
        }

        /// <summary>
        /// Unlike the address, vehicle and trailer readers, MAX here is not wrapped in ISNULL, so
        /// an empty zzsucursales hands a NULL result to LeerStringLocal instead of 0.
        /// </summary>
        public string LeerUltimaImportacionSucursal() {
            string Instruccion = "SELECT ";
            Instruccion += "MAX(suc_consecutivo) AS suc_consecutivo ";
            Instruccion += "FROM zzsucursales ";
            return ClassConexion.LeerStringLocal(Instruccion, true);
        }

        /// <summary>
        /// Builds the INSERT for one sucursalesdirecciones row with 24 columns. The consecutivo,
        /// the three ids and the status go in bare, and every text field, the clave codes included,
        /// is quoted after Texto.
        /// </summary>
        public string InsertDireccion(long consecutivo, int idsucursal, int iddireccion, string direccion, int idubicacion, string tipoubicacion, string razonsocial, string rfc, string calle, string numext, string numint, string colonia, string coloniaclave, string estado, string estadoclave, string municipio, string municipioclave, string localidad, string localidadclave, string pais, string paisclave, string cp, string referencia, int statuss) {
            string Instruccion = "INSERT sucursalesdirecciones ";
            Instruccion += "(sucd_consecutivo, ";
            Instruccion += "sucd_idsucursal, ";
            Instruccion += "sucd_iddireccion, ";
            Instruccion += "sucd_direccion, ";
            Instruccion += "sucd_idubicacion, ";
            Instruccion += "sucd_tipoubicacion, ";
            Instruccion += "sucd_razonsocial, ";
            Instruccion += "sucd_rfc, ";
            Instruccion += "sucd_calle, ";
            Instruccion += "sucd_numext, ";
            Instruccion += "sucd_numint, ";
            Instruccion += "sucd_colonia, ";
            Instruccion += "sucd_coloniaclave, ";
            Instruccion += "sucd_estado, ";
            Instruccion += "sucd_estadoclave, ";
            Instruccion += "sucd_municipio, ";
            Instruccion += "sucd_municipioclave, ";
            Instruccion += "sucd_localidad, ";
            Instruccion += "sucd_localidadclave, ";
            Instruccion += "sucd_pais, ";
            Instruccion += "sucd_paisclave, ";
            Instruccion += "sucd_cp, ";
            Instruccion += "sucd_referencia, ";
            Instruccion += "sucd_status) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            Instruccion += "{0},"; //sucd_consecutivo
            Instruccion += "{1},"; //sucd_idsucursal
            Instruccion += "{2},"; //sucd_iddireccion
            Instruccion += "'{3}',"; //sucd_direccion
            Instruccion += "{4},"; //sucd_idubicacion
            Instruccion += "'{5}',"; //sucd_tipoubicacion
            Instruccion += "'{6}',"; //sucd_razonsocial
            Instruccion += "'{7}',"; //sucd_rfc
            Instruccion += "'{8}',"; //sucd_calle
            Instruccion += "'{9}',"; //sucd_numext
            Instruccion += "'{10}',"; //sucd_numint
            Instruccion += "'{11}',"; //sucd_colonia
            Instruccion += "'{12}',"; //sucd_coloniaclave
            Instruccion += "'{13}',"; //sucd_estado
            Instruccion += "'{14}',"; //sucd_estadoclave
            Instruccion += "'{15}',"; //sucd_municipio
            Instruccion += "'{16}',"; //sucd_municipioclave
            Instruccion += "'{17}',"; //sucd_localidad
            Instruccion += "'{18}',"; //sucd_localidadclave
            Instruccion += "'{19}',"; //sucd_pais
            Instruccion += "'{20}',"; //sucd_paisclave
            Instruccion += "'{21}',"; //sucd_cp
            Instruccion += "'{22}',"; //sucd_referencia
            Instruccion += "{23}"; //sucd_status
            Instruccion += ");" + Environment.NewLine;
            // For example, consecutivo 7, idsucursal 2 and iddireccion 30 open the values as
            // (7,2,30, and a null referencia becomes '' just before the status.
            Instruccion = string.Format(Instruccion, consecutivo, idsucursal, iddireccion, Texto(direccion), idubicacion, Texto(tipoubicacion), Texto(razonsocial), Texto(rfc), Texto(calle), Texto(numext), Texto(numint), Texto(colonia), Texto(coloniaclave), Texto(estado), Texto(estadoclave), Texto(municipio), Texto(municipioclave), Texto(localidad), Texto(localidadclave), Texto(pais), Texto(paisclave), Texto(cp), Texto(referencia), statuss);
            return Instruccion;
        }

        /// <summary>
        /// Deletes by sucd_iddireccion alone, so the branch id plays no part in the match.
        /// </summary>
        public string DeleteDireccion(int iddireccion) {
            string Instruccion = "DELETE FROM sucursalesdirecciones ";
            Instruccion += "WHERE sucd_iddireccion = {0};" + Environment.NewLine;
            return string.Format(Instruccion, iddireccion);
        }

        /// <summary>
        /// Two-argument ISNULL is SQL Server syntax. It turns the NULL that MAX gives on an empty
        /// table into 0, so no rows yields "0" and rows numbered 5 and 9 yield "9".
        /// </summary>
        public string LeerUltimaImportacionDireccion() {
            string Instruccion = "SELECT ";
            Instruccion += "ISNULL(MAX(sucd_consecutivo), 0) AS sucd_consecutivo ";
            Instruccion += "FROM sucursalesdirecciones ";
            return ClassConexion.LeerStringLocal(Instruccion, true);
        }

        /// <summary>
        /// peso and primaseguro are formatted with the invariant culture; peso goes unquoted into
        /// {7}, so a comma separator would split it into two values.
        /// </summary>
        public string InsertVehiculo(long consecutivo, int idsucursal, int idvehiculo, int idconfiguracionvehicular, string configuracionvehicularclave, string modelo, int anio, decimal peso, string placas, string segurocivil, string polizacivil, string seguromedioambiente, string polizamedioambiente, string segurocarga, string polizacarga, decimal primaseguro, int statuss) {
            // Builds the INSERT for one sucursalesvehiculos row with 17 columns, {0} to {16}; the
            // consecutivo, ids, anio, peso and status are unquoted.
            string Instruccion = "INSERT sucursalesvehiculos ";
            Instruccion += "(sucv_consecutivo, ";
            Instruccion += "sucv_idsucursal, ";
            Instruccion += "sucv_idvehiculo, ";
            Instruccion += "sucv_idconfiguracionvehicular, ";
            Instruccion += "sucv_configuracionvehicularclave, ";
            Instruccion += "sucv_modelo, ";
            Instruccion += "sucv_anio, ";
            Instruccion += "sucv_peso, ";
            Instruccion += "sucv_placas, ";
            Instruccion += "sucv_segurocivil, ";
            Instruccion += "sucv_polizacivil, ";
            Instruccion += "sucv_seguromedioambiente, ";
            Instruccion += "sucv_polizamedioambiente, ";
            Instruccion += "sucv_segurocarga, ";
            Instruccion += "sucv_polizacarga, ";
            Instruccion += "sucv_primaseguro, ";
            Instruccion += "sucv_status) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            Instruccion += "{0},";
            Instruccion += "{1},";
            Instruccion += "{2},";
            Instruccion += "{3},";
            Instruccion += "'{4}',";
            Instruccion += "'{5}',";
            Instruccion += "{6},";
            Instruccion += "{7},";
            Instruccion += "'{8}',";
            Instruccion += "'{9}',";
            Instruccion += "'{10}',";
            Instruccion += "'{11}',";
            Instruccion += "'{12}',";
            Instruccion += "'{13}',";
            Instruccion += "'{14}',";
            // primaseguro is quoted while peso is not, so sucv_primaseguro receives a string
            // literal such as '1500.75'.
            Instruccion += "'{15}',";
            Instruccion += "{16}";
            Instruccion += ");" + Environment.NewLine;
            // anio and the ids are ints and print with no separators. For example, peso 12.5m
            // becomes 12.5 and primaseguro 1500.75m becomes '1500.75', whatever the thread
            // culture.
            Instruccion = string.Format(Instruccion, consecutivo, idsucursal, idvehiculo, idconfiguracionvehicular, Texto(configuracionvehicularclave), Texto(modelo), anio, peso.ToString(CultureInfo.InvariantCulture), Texto(placas), Texto(segurocivil), Texto(polizacivil), Texto(seguromedioambiente), Texto(polizamedioambiente), Texto(segurocarga), Texto(polizacarga), primaseguro.ToString(CultureInfo.InvariantCulture), statuss);
            return Instruccion;
        }

        /// <summary>
        /// Removes the vehicle by sucv_idvehiculo only; the branch and the consecutivo play no
        /// part.
        /// </summary>
        public string DeleteVehiculo(int idvehiculo) {
            string Instruccion = "DELETE FROM sucursalesvehiculos ";
            Instruccion += "WHERE sucv_idvehiculo = {0};" + Environment.NewLine;
            return string.Format(Instruccion, idvehiculo);
        }

        /// <summary>
        /// Same ISNULL pattern as for addresses: an empty sucursalesvehiculos gives "0", otherwise
        /// the highest sucv_consecutivo.
        /// </summary>
        public string LeerUltimaImportacionVehiculo() {
            string Instruccion = "SELECT ";
            Instruccion += "ISNULL(MAX(sucv_consecutivo), 0) AS sucv_consecutivo ";
            Instruccion += "FROM sucursalesvehiculos ";
            return ClassConexion.LeerStringLocal(Instruccion, true);
        }

        /// <summary>
        /// Eight columns: the consecutivo, the three ids and the status are bare, and the clave,
        /// modelo and placas are quoted after Texto.
        /// </summary>
        public string InsertRemolques(long consecutivo, int idsucursal, int idremolque, int idsubtiporemolque, string subtiporemolqueclave, string modelo, string placas, int statuss) {
            string Instruccion = "INSERT sucursalesremolques ";
            Instruccion += "(sucr_consecutivo, ";
            Instruccion += "sucr_idsucursal, ";
            Instruccion += "sucr_idremolque, ";
            Instruccion += "sucr_idsubtiporemolque, ";
            Instruccion += "sucr_subtiporemolqueclave, ";
            Instruccion += "sucr_modelo, ";
            Instruccion += "sucr_placas, ";
            Instruccion += "sucr_status) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            Instruccion += "{0},";//sucr_consecutivo
            Instruccion += "{1},";//sucr_idsucursal
            Instruccion += "{2},";//sucr_idremolque
            Instruccion += "{3},";//sucr_idsubtiporemolque
            Instruccion += "'{4}',";//sucr_subtiporemolqueclave
            Instruccion += "'{5}',";//sucr_modelo
            Instruccion += "'{6}',";//sucr_placas
            Instruccion += "{7}";//sucr_status
            Instruccion += ");" + Environment.NewLine;
            Instruccion = string.Format(Instruccion, consecutivo, idsucursal, idremolque, idsubtiporemolque, Texto(subtiporemolqueclave), Texto(modelo), Texto(placas), statuss);
            return Instruccion;
        }

        /// <summary>
        /// Deletes by sucr_idremolque alone, across any branch.
        /// </summary>
        public string DeleteRemolque(int idremolque) {
            string Instruccion = "DELETE FROM sucursalesremolques ";
            Instruccion += "WHERE sucr_idremolque = {0};" + Environment.NewLine;
            return string.Format(Instruccion, idremolque);
        }

        /// <summary>
        /// Returns "0" for an empty sucursalesremolques, otherwise the highest sucr_consecutivo, as
        /// the address and vehicle readers do.
        /// </summary>
        public string LeerUltimaImportacionRemolque() {
            string Instruccion = "SELECT ";
            Instruccion += "ISNULL(MAX(sucr_consecutivo), 0) AS sucr_consecutivo ";
            Instruccion += "FROM sucursalesremolques ";
            return ClassConexion.LeerStringLocal(Instruccion, true);
        }

        //INICIO DE PRECIOS DE ARTICULOS
        public string InsertPrecioArticulosStr(int IdArticulo, int IdSucursal, int IdHorario, int Marcado, int ActivoVenta, string TipoCambio, string CostoPresentacion, string CostoUnidad, string CostoPresentacionm1, string CostoUnidadm1, string Margen, string Precio, string Preciom1, string Descuento, string precionuevo, string precionuevom1, decimal entradas, decimal salidas, DateTime ultimaventa, DateTime ultimacompra, int idcliente, int idproveedor, int venderenm2, string porcientoespecial, string factor1, string factor2, string factor3, string factor4) {
            string Instruccion = "INSERT zzsucursalespreciosarticulos ";
            Instruccion += "(spre_idarticulo, ";
            Instruccion += "spre_idsucursal, ";
            Instruccion += "spre_idhorario, ";
            Instruccion += "spre_marcado, ";
            Instruccion += "spre_activoventa, ";
            Instruccion += "spre_tipocambio, ";
            Instruccion += "spre_costopresentacion, ";
            Instruccion += "spre_costounidad, ";
            Instruccion += "spre_costopresentacionm1, ";
            Instruccion += "spre_costounidadm1, ";
            Instruccion += "spre_margen, ";
            Instruccion += "spre_precio, ";
            Instruccion += "spre_preciom1, ";
            Instruccion += "spre_descuento, ";
            Instruccion += "spre_precionuevo, ";
            Instruccion += "spre_precionuevom1, ";
            Instruccion += "spre_entradas, ";
            Instruccion += "spre_salidas, ";
            Instruccion += "spre_ultimaventa, ";
            Instruccion += "spre_ultimacompra, ";
            Instruccion += "spre_idcliente, ";
            Instruccion += "spre_idproveedor, ";
            Instruccion += "spre_venderenm2, ";
            Instruccion += "spre_porcientoespecial, ";
            Instruccion += "spre_factor1, ";
            Instruccion += "spre_factor2, ";
            Instruccion += "spre_factor3, ";
            Instruccion += "spre_factor4) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            Instruccion += "{0}, "; //SPRE_IDARTICULO,
            Instruccion += "{1}, "; //SPRE_IDSUCURSAL,
            Instruccion += "{2}, "; //SPRE_IDHORARIO,
            Instruccion += "{3}, "; //SPRE_MARCADO
            Instruccion += "{4}, "; //SPRE_ACTIVOVENTA
            Instruccion += "'{5}', "; //SPRE_TIPOCAMBIO,
            Instruccion += "'{6}', "; //SPRE_COSTOPRESENTACION
            Instruccion += "'{7}', "; //SPRE_COSTOUNIDAD
            Instruccion += "'{8}', "; //SPRE_COSTOPRESENTACIONM1
            Instruccion += "'{9}', "; //SPRE_COSTOUNIDADM1
            Instruccion += "'{10}', "; //spre_margen
            Instruccion += "'{11}', "; //spre_precio
            Instruccion += "'{12}', "; //spre_preciom1
            Instruccion += "'{13}', "; //spre_descuento
            Instruccion += "'{14}', "; //spre_precionuevo
            Instruccion += "'{15}', "; //spre_precionuevom1
            // entradas and salidas are unquoted decimals formatted with the invariant culture,
            // unlike the price fields, which arrive as already formatted strings.
            Instruccion += "{16}, "; //SPRE_ENTRADAS
            Instruccion += "{17}, "; //SPRE_SALIDAS
            // Both dates are written as quoted text with the year first and a 24-hour clock. The
            // custom pattern has no fraction field, so the milliseconds of ultimaventa and
            // ultimacompra are dropped.
            Instruccion += "'{18}', "; //SPRE_ULTIMAVENTA
            Instruccion += "'{19}', "; //SPRE_ULTIMACOMPRA
            // idcliente, idproveedor and venderenm2 are ints and go in bare.
            Instruccion += "{20}, "; //SPRE_IDCLIENTE
            Instruccion += "{21}, "; //SPRE_IDPROVEEDOR
            Instruccion += "{22}, "; //SPRE_VENDERENM2,
            Instruccion += "'{23}', "; //spre_porcientoespecial,
            Instruccion += "'{24}', "; //spre_factor1,
            Instruccion += "'{25}', "; //spre_factor2,
            Instruccion += "'{26}', "; //spre_factor3,
            Instruccion += "'{27}' "; //spre_factor4,
            Instruccion += ");" + Environment.NewLine;
            // The arguments must stay aligned with {0} to {27}. string.Format ignores extra
            // arguments without any error, so an extra value in the wrong spot shifts the data
            // silently rather than failing.
            Instruccion = string.Format(Instruccion, IdArticulo, IdSucursal, IdHorario, Marcado, ActivoVenta, Texto(TipoCambio), Texto(CostoPresentacion), Texto(CostoUnidad), Texto(CostoPresentacionm1), Texto(CostoUnidadm1), Texto(Margen), Texto(Precio), Texto(Preciom1), Texto(Descuento), Texto(precionuevo), Texto(precionuevom1), entradas.ToString(CultureInfo.InvariantCulture), salidas.ToString(CultureInfo.InvariantCulture), ultimaventa.ToString("yyyy-MM-dd HH:mm:ss"), ultimacompra.ToString("yyyy-MM-dd HH:mm:ss"), idcliente, idproveedor, venderenm2, Texto(porcientoespecial), Texto(factor1), Texto(factor2), Texto(factor3), Texto(factor4));
            return Instruccion;
        }

        /// <summary>
        /// Filters on spre_idarticulo only, so one statement removes the article's prices for every
        /// branch and horario at once.
        /// </summary>
        public string DeletePreciosArticuloStr(int idarticulo) {
            string Instruccion = "DELETE FROM zzsucursalespreciosarticulos ";
            Instruccion += "WHERE spre_idarticulo = {0};" + Environment.NewLine;
            return string.Format(Instruccion, idarticulo);
        }
        //FIN DE PRECIOS DE ARTICULOS
        public string InsertSucursalJalmeniaStr(long Consecutivo, int IdSucursal, string Nombre, int IdEmpresa, int idsuchereda, int Statuss) {
            string Instruccion = "INSERT zzsucursalesorigo ";
            Instruccion += "(suc_consecutivo, ";
            Instruccion += "suc_id, ";
            Instruccion += "suc_nombre, ";
            Instruccion += "suc_idempresa, ";
            Instruccion += "suc_idsuchereda, ";
            Instruccion += "suc_status) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            Instruccion += "{0},";
            Instruccion += "{1},";
            Instruccion += "'{2}',";
            Instruccion += "{3},";
            Instruccion += "{4},";
            Instruccion += "{5}";
            Instruccion += ");" + Environment.NewLine;

            Instruccion = string.Format(Instruccion, Consecutivo, IdSucursal, Texto(Nombre), IdEmpresa, idsuchereda, Statuss);
            return Instruccion;
        }

        /// <summary>
        /// Deletes every zzsucursalesorigo row with this suc_id; the statement is returned, not
        /// run.
        /// </summary>
        public string DeleteSucursalJalmeniaStr(int idsucursal) {
            string Instruccion = "DELETE FROM zzsucursalesorigo ";
            Instruccion += "WHERE suc_id = {0};" + Environment.NewLine;
            return string.Format(Instruccion, idsucursal);
        }

        /// <summary>
        /// Returns the suc_idsuchereda stored for this branch by InsertSucursalJalmeniaStr; the
        /// query runs at once through LeerIntLocal.
        /// </summary>
        public int LeerIdSucHeredarJalmenia(int idsucursal) {
            string Instruccion = "SELECT ";
            Instruccion += "suc_idsuchereda ";
            Instruccion += "FROM zzsucursalesorigo ";
            Instruccion += "WHERE suc_id = " + idsucursal;
            return ClassConexion.LeerIntLocal(Instruccion);
        }

        /// <summary>
        /// As in LeerUltimaImportacionSucursal, MAX has no ISNULL, so an empty zzsucursalesorigo
        /// gives NULL to LeerStringLocal rather than 0.
        /// </summary>
        public string LeerUltimaImportacionSucursalJalmenia() {
            string Instruccion = "SELECT ";
            Instruccion += "MAX(suc_consecutivo) AS suc_consecutivo ";
            Instruccion += "FROM zzsucursalesorigo ";
            return ClassConexion.LeerStringLocal(Instruccion, true);
        }
    }
}
